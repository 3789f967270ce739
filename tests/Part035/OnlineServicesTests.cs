extern alias PortableBC;
using System;
using System.IO;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using PortableBC::Org.BouncyCastle.Asn1.X509;
using PortableBC::Org.BouncyCastle.Crypto;
using PortableBC::Org.BouncyCastle.Crypto.Generators;
using PortableBC::Org.BouncyCastle.Crypto.Operators;
using PortableBC::Org.BouncyCastle.Pkcs;
using PortableBC::Org.BouncyCastle.Security;
using PortableBC::Org.BouncyCastle.X509;
using Xunit;

namespace Tests.Part035
{
    // The online-service, DSC and mail pages through the host, signed in as the administrator.
    public class OnlineServicesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        readonly Browser browser;

        public OnlineServicesTests(WebAppFixture app) { this.app = app; browser = app.SignedIn(); }

        static NameValueCollection Form(string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return post;
        }

        string Post(Uri url, string page, params string[] pairs) => Encoding.UTF8.GetString(browser.UploadValues(url, Form(page, pairs)));

        // A mail account the certificates arrive by: saved from its entry page, listed by the DSC mail setup, and read back
        // into the entry page when opened from the list.
        [Fact]
        public void DscMailAccountIsSavedListedAndOpened()
        {
            var entry = app.Host.Url("/Master/dsc/dscmailentry.aspx");
            string page = browser.DownloadString(entry);
            string saved = Post(entry, page, "txtEmailId", "dsc.inbox@office.example", "txtBelvanex", "secret", "DdlSProvider", "5",
                "txtMailServer", "mail.office.example", "txtPort", "995", "ChkSSL", "on", "btnSave", "Save");
            Assert.Contains("Successfully Updated", saved);

            string list = browser.DownloadString(app.Host.Url("/Master/dsc/emailsetup.aspx?GoTo=~/Master/dsc/DSCManagement.aspx"));
            var link = Regex.Match(list, "href=\"dscmailentry.aspx\\?iMailId=(\\d+)\">dsc.inbox@office.example</a>");
            Assert.True(link.Success, list);

            page = browser.DownloadString(app.Host.Url("/Master/dsc/dscmailentry.aspx?iMailId=" + link.Groups[1].Value));
            Assert.Contains("value=\"mail.office.example\"", page);
            Assert.Contains("value=\"995\"", page);
            Assert.Contains("<option selected=\"selected\" value=\"5\">", page);
            // its password is not sent back in the page's view state
            string state = Regex.Match(page, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
            Assert.DoesNotContain("secret", Encoding.UTF8.GetString(Convert.FromBase64String(WebUtility.HtmlDecode(state))));

            // its filters (the list's link beside it): a sender added with its PFX password as the grid sends a row, the same
            // sender refused, the password changed, the sender deleted
            Assert.Contains("href=\"Adddscfilters.aspx?AccId=" + link.Groups[1].Value + "\"", list);
            string filters = "/Master/dsc/Adddscfilters.aspx?QType=3&AccId=" + link.Groups[1].Value + "&ActionType=";
            string add = filters + "UPDATE&RowId=&ColId=EmailId&CellText=ca%40issuer.example&PFXBelvanex=pw1";
            string added = browser.DownloadString(app.Host.Url(add));
            var id = Regex.Match(added, "^(\\d+)~true~");
            Assert.True(id.Success, added);
            Assert.Contains("Email already Exist", browser.DownloadString(app.Host.Url(add)));
            browser.DownloadString(app.Host.Url(filters + "UPDATE&RowId=" + id.Groups[1].Value + "&ColId=PFXBelvanex&CellText=pw2&EmailId=ca%40issuer.example"));
            page = browser.DownloadString(app.Host.Url("/Master/dsc/Adddscfilters.aspx?AccId=" + link.Groups[1].Value));
            Assert.Contains("dsc.inbox@office.example", page);
            Assert.Contains("ca@issuer.example", page);
            Assert.Contains("pw2", page);
            // a delete sent with no signed-in session is not done: the login page follows
            new Browser().DownloadString(app.Host.Url(filters + "DELETE&RowId=" + id.Groups[1].Value));
            Assert.Contains("ca@issuer.example", browser.DownloadString(app.Host.Url("/Master/dsc/Adddscfilters.aspx?AccId=" + link.Groups[1].Value)));
            browser.DownloadString(app.Host.Url(filters + "DELETE&RowId=" + id.Groups[1].Value));
            Assert.DoesNotContain("ca@issuer.example", browser.DownloadString(app.Host.Url("/Master/dsc/Adddscfilters.aspx?AccId=" + link.Groups[1].Value)));
        }

        // The renewal form's details (DscRenewalForm's fields, as its print link sends them) kept and printed on the renewal
        // form's PDF template (web/Master/dsc/Format/for_renewal.pdf): the link to the filled form is answered and the form
        // recorded as generated.
        [Fact]
        public void DscRenewalIsKeptAndPrintedOnItsForm()
        {
            string answer = browser.DownloadString(app.Host.Url("/Master/dsc/PrintDSCRenewalForm.aspx?forformsave=yes&formType=1&fileMode=1" +
                "&Applicant_Name=Meera%20Iyer&CIN=U12345&Name_of_Organization=Iyer%20Traders&Class_of_Certificate=IIIb&Period_of_Renewal=2" +
                "&dscSignType=Only%20Sign&Email=meera%40office.example&Telephone=9800000001&Proposer_Name=Office&Department=Accounts" +
                "&Place=Pune&sCodeNo=R001&sPanNo=ABCDE1234F&Form_Date=15-Dec-2026"));
            var file = Regex.Match(answer, "href='([^']*)'");
            Assert.True(file.Success, answer);
            byte[] pdf = browser.DownloadData(app.Host.Url(file.Groups[1].Value));
            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            Assert.Equal(2, reader.NumberOfPages);
            Assert.Matches(@"\(Meera Iyer\)\s*Tj", Encoding.ASCII.GetString(reader.GetPageContent(1)));
            Assert.Matches(@"\(Pune\)\s*Tj", Encoding.ASCII.GetString(reader.GetPageContent(2)));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            {
                con.Open();
                var cmd = new SqlCommand("SELECT GeneratedFile, DSCType, dscSignType FROM tbl_tax_ProcessPfx WHERE PfxName = 'Meera Iyer'", con);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.EndsWith(".pdf", r.GetString(0));
                    Assert.Equal("IIIb", r.GetString(1));
                    Assert.Equal("1", r.GetString(2));
                }
            }
        }

        // A Class 2 application is saved from its form, which then opens the filled form's print page for its number: the
        // print hands back the application form's PDF (web/Master/dsc/Format/new_Class2.pdf) with the applicant's details on it.
        [Fact]
        public void DscClass2ApplicationIsSavedAndItsPrintOpened()
        {
            var url = app.Host.Url("/Master/dsc/frmRegClass2.aspx");
            string page = browser.DownloadString(url);
            string result = Post(url, page, "txtSurName", "Sharma", "txtFirstName", "Ravi", "txtPanNo", "ABCPS1234K",
                "txtCity", "Jaipur", "txtDate", "01/12/2026", "btnSave", "btnSave");
            var open = Regex.Match(result, "PrintDSCRenewalForm.aspx\\?regid=(\\d+)&formType=2&fileMode=2");
            Assert.True(open.Success, result);
            var reader = new iTextSharp.text.pdf.PdfReader(browser.DownloadData(app.Host.Url("/Master/dsc/" + open.Value)));
            Assert.Equal(3, reader.NumberOfPages);
            Assert.Matches(@"\(SHARMA\)\s*Tj", Encoding.ASCII.GetString(reader.GetPageContent(1)));
            Assert.Matches(@"RAVI SHARMA\)\s*Tj", Encoding.ASCII.GetString(reader.GetPageContent(3)));
            string second = Post(url, browser.DownloadString(url), "txtSurName", "Verma", "btnSave", "btnSave");
            Assert.Contains("PrintDSCRenewalForm.aspx?regid=" + (int.Parse(open.Groups[1].Value) + 1) + "&", second);
        }

        // A Class 3 application (an organisation's) is saved from its form: the page says its number and opens its print.
        [Fact]
        public void DscClass3ApplicationIsSavedWithItsNumber()
        {
            var url = app.Host.Url("/Master/dsc/frmRegClass3.aspx");
            string page = browser.DownloadString(url);
            string result = Post(url, page, "txtSurName", "Mehta", "txtFirstName", "Asha", "txtComName", "Mehta Traders",
                "ddlDocType1", "2", "ddlDocType2", "1", "chkDocType3", "on", "btnSave", "Save");
            var saved = Regex.Match(result, "Data successfully saved:(\\d+)<");
            Assert.True(saved.Success, result);
            Assert.Contains("PrintDSCRenewalForm.aspx?regid=" + saved.Groups[1].Value + "&formType=3&fileMode=2", result);
        }

        // The mail log lists the mails sent with their errors: a mail composed to a party's wrong address is found by its
        // subject among those with an error, not among those without.
        [Fact]
        public void MailLogListsAMailWithItsError()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('ML01', 'Party ML01');" +
                    "INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, MailId1) VALUES ('ML01', 1, 2, '')", con).ExecuteNonQuery();
            }
            var compose = app.Host.Url("/Master/Forms/FrmMailCompose.aspx?CodeNo=ML01&GuId=gml01");
            Post(compose, browser.DownloadString(compose), "TxtEmail1", "not-an-address", "ChkSend1", "on", "RdoEmailLstOpt", "2",
                "TxtSub", "Log check 38", "TxtMessageBody", "Documents pending.", "BtnSend", "Send");

            string log = "/Master/Forms/FrmMailManagement.aspx?GetMore=1&SortName=SendDate&SortType=DESC&FromDate=&ToDate=" +
                "&SearchOn=Subject&SerachWhat=Log%20check%2038&Attachments=0&MailBunchFrom=-1&WithError=";
            string withError = browser.DownloadString(app.Host.Url(log + "1"));
            Assert.Contains("\"Subject\":\"Log check 38\"", withError);
            Assert.Contains("Invalid Email1 address.", withError);
            Assert.DoesNotContain("Log check 38", browser.DownloadString(app.Host.Url(log + "2")));
        }

        // The certificates kept from the mails (their reader, ReadIEmail.exe, is Windows only: the rows are put in as it
        // keeps them): listed by expiry or by name, and a certificate's file handed back as it was kept.
        [Fact]
        public void ProcessedPfxListSortsAndHandsBackTheFile()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CompuData")))
            {
                con.Open();
                var cmd = new SqlCommand("INSERT INTO tbl_tax_ProcessPfx (ClientId, PfxFileNm, PfxPAN, PfxName, pfxExpiryDt, PfxData)" +
                    " VALUES ('P1', 'zeta.pfx', 'ZZZPZ1111Z', 'Zeta Later', '2030-01-01', @d1), ('P2', 'alpha.pfx', 'AAAPA2222A', 'Alpha Soon', '2031-01-01', @d2)", con);
                cmd.Parameters.AddWithValue("@d1", new byte[] { 1, 2, 3 });
                cmd.Parameters.AddWithValue("@d2", new byte[] { 9, 8 });
                cmd.ExecuteNonQuery();
            }
            var url = app.Host.Url("/Master/dsc/PFXUploader/ProcessedPFXList.aspx");
            string page = browser.DownloadString(url);
            Assert.True(page.IndexOf("Zeta Later") > 0 && page.IndexOf("Zeta Later") < page.IndexOf("Alpha Soon"), page);
            string byName = Post(url, page, "Rdoopt", "PfxName", "__EVENTTARGET", "Rdoopt$1");
            Assert.True(byName.IndexOf("Alpha Soon") > 0 && byName.IndexOf("Alpha Soon") < byName.IndexOf("Zeta Later"), byName);

            string href = WebUtility.HtmlDecode(Regex.Match(page, "href=\"(ProcessedPFXList.aspx\\?RqType=OpenFile&amp;RowId=\\d+)\">zeta.pfx").Groups[1].Value);
            Assert.Equal(new byte[] { 1, 2, 3 }, browser.DownloadData(app.Host.Url("/Master/dsc/PFXUploader/" + href)));
        }

        // A banner counts down to its date: the days left are drawn on the image named and the PNG handed back, so the
        // last day's banner differs from one ten days off.
        [Fact]
        public void BannerDrawsTheDaysLeftOnItsImage()
        {
            string banner = "/Master/Forms/SendBaner.aspx?DType=CounterImage&ImageName=~/Master/Images/cut.png&Left=0&Top=0&fontSize=8&DtTo=";
            byte[] last = browser.DownloadData(app.Host.Url(banner + DateTime.Today.ToString("yyyy-MM-dd")));
            byte[] ten = browser.DownloadData(app.Host.Url(banner + DateTime.Today.AddDays(9).ToString("yyyy-MM-dd")));
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, last.Take(4).ToArray());
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, ten.Take(4).ToArray());
            Assert.NotEqual(last, ten);
        }

        // A certificate's .pfx (its key and self-signed certificate), saved with the password given.
        static byte[] Pfx(string subject, DateTime notAfter, string password)
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair keys = gen.GenerateKeyPair();
            var cg = new X509V3CertificateGenerator();
            cg.SetSerialNumber(PortableBC::Org.BouncyCastle.Math.BigInteger.One);
            cg.SetIssuerDN(new X509Name(subject));
            cg.SetSubjectDN(new X509Name(subject));
            cg.SetNotBefore(notAfter.AddYears(-2));
            cg.SetNotAfter(notAfter);
            cg.SetPublicKey(keys.Public);
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("key", new AsymmetricKeyEntry(keys.Private),
                new[] { new X509CertificateEntry(cg.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private))) });
            var ms = new MemoryStream();
            store.Save(ms, password.ToCharArray(), new SecureRandom());
            return ms.ToArray();
        }

        // Certificates arrived by mail (where the mail reader leaves them) are read with their password: a wrong password, an
        // expired certificate, one not of Class II and one not bought from the vendor are each refused with their reason.
        [Fact]
        public void ArrivedPfxIsReadAndRefusedWithItsReason()
        {
            string dir = Path.Combine(app.Host.Root, "Database", "PfxFiles");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "ravi.pfx"), Pfx("C=IN,O=Personal,SERIALNUMBER=abc123,CN=Ravi Sharma", DateTime.UtcNow.AddYears(1), "pw1"));
            File.WriteAllBytes(Path.Combine(dir, "old.pfx"), Pfx("C=IN,O=Personal,CN=Old Sharma", DateTime.UtcNow.AddDays(-1), "pw1"));
            File.WriteAllBytes(Path.Combine(dir, "firm.pfx"), Pfx("C=IN,O=Sharma Traders,CN=Ravi Sharma", DateTime.UtcNow.AddYears(1), "pw1"));
            Func<string, string, string> process = (file, password) => browser.DownloadString(app.Host.Url(
                "/Master/Setup/frmPfxProcess.aspx?RqType=ProcessFile&FileName=" + file + "&PfxBelvanex=" + password));
            Assert.Equal("2~Error:  wrong password or corrupted file.", process("ravi.pfx", "wrong"));
            Assert.Equal("5~Expired Certificate", process("old.pfx", "pw1"));
            Assert.Equal("4~This is not a Class II Certificate", process("firm.pfx", "pw1"));
            Assert.Equal("6~PFX not purchased from Selvalia or its associates ", process("ravi.pfx", "pw1"));
            Assert.True(File.Exists(Path.Combine(dir, "ravi.pfx")));

            // the pending files tried with the passwords of the DSC settings (saved as the upload page's script does)
            Assert.Equal("OK", browser.DownloadString(app.Host.Url("/EFiling/FrmUploadFile.aspx?forsave=yes&p1=nope&p2=pw1&p3=&p4=&p5=")));
            string pending = browser.DownloadString(app.Host.Url("/Master/Setup/frmPfxProcess.aspx?RqType=ProcessPending"));
            Assert.Contains("<div>ravi.pfx Unprocessed: PFX not purchased from Selvalia or its associates </div>", pending);
            Assert.Contains("<div>old.pfx Unprocessed: Expired Certificate</div>", pending);
            Assert.Contains("<div>firm.pfx Unprocessed: This is not a Class II Certificate</div>", pending);
        }

        // The portals are outside servers: the e-filing portal's forgot-password step (EVC) answers with the reason it
        // can't be reached, not a captcha.
        [Fact]
        public void EfilingPortalStepRefusesWithTheReason()
        {
            string answer = browser.DownloadString(app.Host.Url("/Master/OfficeAssistance/Forgot_Belvanex_doAjax.aspx?pan=ABCPS1234K&dob=01/01/1980"));
            Assert.StartsWith("b~The e-filing portal (", answer);
            Assert.Contains("can't be reached from here.", answer);
        }
    }
}
