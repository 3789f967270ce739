using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part005
{
    // The challan entry page (~/ChallanRegister/ChallanEntry.aspx) through the web host, signed in, with the SQL Server
    // stand-in behind it: a challan entered on the form is saved to the register and listed by the page.
    public class ChallanEntryTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public ChallanEntryTests(WebAppFixture app)
        {
            this.app = app;
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("IF NOT EXISTS (SELECT codeno FROM pmnam WHERE codeno = 'P005') INSERT INTO pmnam (codeno, name) VALUES ('P005', 'Asha Traders')", con).ExecuteNonQuery();
            }
        }

        const string Entry = "/ChallanRegister/ChallanEntry.aspx?ChallanYear=2024-2025&FormType=280&CodeNo=P005";

        // The form's hidden state fields with the given values, posted as the browser posts the form.
        internal static string Post(Browser browser, Uri url, string page, NameValueCollection values)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (string key in values) form[key] = values[key];
            try { return Encoding.UTF8.GetString(browser.UploadValues(url, "POST", form)); }
            catch (System.Net.WebException e) when (e.Response != null) { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        static NameValueCollection Challan(string tax, string payMode)
        {
            return new NameValueCollection
            {
                { "DdlAssYear", "2025" }, { "RbtnPayMode", payMode }, { "txtChallanDate", "15-Jun-2024" },
                { "RbtnTypeofPayment", "1" }, { "RbtnApplicable", "1" }, { "RdoAdvance", "1" },
                { "txtTaxAmount", tax }, { "txtSurcharge", "1000" }, { "txtEduCess", "200" }, { "txtHEduCess", "100" },
                { "BtnSaveAdd", "Save" },
            };
        }

        // The register's start page, entered from the switchboard through its module call (the session's software and
        // year): the software's button shows its forms, and a form's button sends the user to the party picker with the
        // entry page, which then opens on the form chosen (no form in its address). GST's form is not offered before 2016.
        [Fact]
        public void TheRegistersStartPageOpensTheEntryOfTheFormChosen()
        {
            var browser = app.SignedIn();
            string call = "frmswitchboardreturnstr.aspx?sessionSoftware=Challan&buttontext=Challan";
            Assert.Contains("OpenModule('Challan')", browser.DownloadString(app.Host.Url("/CalriMexV2/switchboard.aspx")));
            Assert.StartsWith("1#../ChallanRegister/Default.aspx#", browser.DownloadString(app.Host.Url("/CalriMexV2/" + call)));
            Uri start = app.Host.Url("/ChallanRegister/Default.aspx");
            string page = browser.DownloadString(start);
            Assert.DoesNotContain("ITNS 281", page);
            page = Post(browser, start, page, new NameValueCollection { { "btnGST", "GST" } });
            page = Post(browser, start, page, new NameValueCollection { { "DdlAssYear", "2010" }, { "Button9", "GST PMT-6" } });
            Assert.Contains("alert(\"'This form not available in this year'\");", page);
            page = Post(browser, start, page, new NameValueCollection { { "BtnTds", "TDS" } });
            Assert.Contains("ITNS 281", page);
            browser.FollowRedirects = false;
            Post(browser, start, page, new NameValueCollection { { "DdlAssYear", "2010" }, { "Button4", "ITNS 281" } });
            Assert.Equal("/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntry.aspx&ExitForm=~/ChallanRegister/Default.aspx",
                browser.LastResponse.Headers["Location"]);
            // The picker of the new switchboard (its client picks the party and opens hdnFrom's page with it), on the TDS parties.
            browser.DownloadString(app.Host.Url(browser.LastResponse.Headers["Location"]));
            browser.FollowRedirects = true;
            page = browser.DownloadString(app.Host.Url(browser.LastResponse.Headers["Location"]));
            Assert.Contains("name=\"hdnFrom\" value=\"~/ChallanRegister/ChallanEntry.aspx\"", page);
            Assert.Contains("name=\"hdnSoft\" value=\"2\"", page);
            page = browser.DownloadString(app.Host.Url("/ChallanRegister/ChallanEntry.aspx?CodeNo=P005"));
            Assert.Contains("id=\"LblFormNo\">281<", page);
            Assert.Contains("CompuTDS", page);
        }

        [Fact]
        public void AChallanEnteredIsSavedAndListedInTheRegister()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry);
            string page = browser.DownloadString(url);
            Assert.Contains("Asha Traders (P005)", page);

            page = Post(browser, url, page, Challan("10000", "1"));

            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var reader = new SqlCommand("SELECT FormNo, SoftNo, AssessmentYear, PaymentMode, PayType, TaxApplicable, Quarter, Total FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P005' AND isDeleted = 0", con).ExecuteReader();
                Assert.True(reader.Read(), app.Host.Log);
                Assert.Equal("280", reader["FormNo"]);
                Assert.Equal(1, Convert.ToInt32(reader["SoftNo"]));
                Assert.Equal(2025, Convert.ToInt32(reader["AssessmentYear"]));
                Assert.Equal(1, Convert.ToInt32(reader["PaymentMode"]));
                Assert.Equal(1, Convert.ToInt32(reader["Quarter"]));
                // The total is worked out by the page from the parts, whatever was typed in it.
                Assert.Equal(11300m, Convert.ToDecimal(reader["Total"]));
                Assert.False(reader.Read());
            }
            // The page reloads after the save and lists the challan in its register grid.
            Assert.Contains("11300", page);
            Assert.Contains("Asha Traders", page);
        }
    

        [Fact]
        public void PrintPreviewOfAFilledChallanSavesItAndServesTheForm280AsRtf()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry.Replace("P005", "P280"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('P280', 'Ravi Kumar')", con).ExecuteNonQuery();
            }
            string page = browser.DownloadString(url);
            var values = Challan("5000", "1");
            values.Remove("BtnSaveAdd");
            values["RbtnBlankChallan"] = "1";
            values["BtnPrintPreview"] = "Print";
            page = Post(browser, url, page, values);
            Assert.Contains("RTF2.aspx", page);

            string rtf = browser.DownloadString(app.Host.Url("/ChallanRegister/RTF2.aspx"));
            Assert.StartsWith("attachment; filename=\"ChallanPrinting280.rtf\"", browser.ResponseHeaders["Content-Disposition"]);
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("ITNS", rtf);
            Assert.Contains("Ravi Kumar", rtf);
            Assert.Contains("6300", rtf);
            Assert.Matches(@"SIX THOUSAND +THREE HUNDRED Only", rtf);
        }
    

        // The self-assessment tax of a 280 comes from the tax software's database of the year (getSwAmount.aspx, as the entry
        // page asks for it): tax, the heads' total with the interest and fee, the interest, the fee.
        [Fact]
        public void ASelfAssessmentChallanTakesThePartysTaxDueFromTheTaxSoftware()
        {
            var browser = app.SignedIn();
            browser.DownloadString(app.Host.Url(Entry.Replace("P005", "P400")));
            using (var con = new SqlConnection(app.Sql.ConnectionString("Tax")))
            {
                con.Open();
                new SqlCommand("INSERT INTO TblDU (clientid, MinorId, DUTAXNT, DUINTA, DUINTB, DUINTC, DUINTF) VALUES ('P400', 0, 12000, 300, 200, 100, 1000)", con).ExecuteNonQuery();
            }
            string amounts = browser.DownloadString(app.Host.Url("/ChallanRegister/getSwAmount.aspx?CodeNo=P400&FormNo=280&Year=2025&TypeofPayment=2&Qtr=1&Period=0"));
            Assert.Equal("12000~0~0~0~13600~600~1000~99", amounts);
        }

        [Fact]
        public void ATdsChallan281IsSavedUnderASectionOfTheTdsSoftware()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry.Replace("FormType=280", "FormType=281").Replace("P005", "T281"));
            string page = browser.DownloadString(url);
            // The sections of the TDS database's form 26Q, valued "<code>~<id>".
            Assert.Contains("<option value=\"194 C~2\">94C - Payments to contractors</option>", page);
            Assert.DoesNotContain("92B - Salaries", page);
            // The quarter the page starts on (today's) and its last month.
            string quarter = Regex.Match(page, "value=\"(\\d)\" checked=\"checked\"[^>]*name=\"RblstQrtr\"|name=\"RblstQrtr\" value=\"(\\d)\" checked").Value;
            quarter = Regex.Match(quarter, "value=\"(\\d)\"").Groups[1].Value;
            MatchCollection months = Regex.Matches(Regex.Match(page, "<select name=\"DdlPeriod\".*?</select>", RegexOptions.Singleline).Value, "value=\"(\\d+)\"");
            string month = months[months.Count - 1].Groups[1].Value;
            page = Post(browser, url, page, new NameValueCollection
            {
                { "DdlAssYear", "2025" }, { "RbtnPayMode", "1" }, { "txtChallanDate", "07-Jul-2024" }, { "RbtnTypeofPayment", "4" },
                { "DdlSection", "194 C~2" }, { "RblstQrtr", quarter }, { "DdlPeriod", month }, { "txtTaxAmount", "3200" }, { "BtnSaveAdd", "Save" },
            });
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var reader = new SqlCommand("SELECT SoftNo, SectionId, Quarter, Period, Total FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'T281' AND FormNo = '281'", con).ExecuteReader();
                Assert.True(reader.Read(), page);
                Assert.Equal(2, Convert.ToInt32(reader["SoftNo"]));
                Assert.Equal(2, Convert.ToInt32(reader["SectionId"]));
                Assert.Equal(quarter, reader["Quarter"].ToString());
                Assert.Equal(month, reader["Period"].ToString());
                Assert.Equal(3200m, Convert.ToDecimal(reader["Total"]));
            }
            // Picked again from the page's list, it opens under its section (the TDS database's general queries, 36).
            page = Post(browser, url, page, new NameValueCollection { { "__EVENTTARGET", "GvEdit" }, { "__EVENTARGUMENT", "Select$0" } });
            Assert.Contains("<option selected=\"selected\" value=\"194 C~2\">", page);
        }

        [Fact]
        public void ANilTotalIsRefusedAndAChallanWithoutAPayModeIsPaidInCash()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry.Replace("P005", "P000"));
            string page = browser.DownloadString(url);
            Assert.Contains("alert('Invalid Total Amount", Post(browser, url, page, new NameValueCollection
            {
                { "DdlAssYear", "2025" }, { "RbtnPayMode", "2" }, { "txtChallanDate", "15-Jun-2024" }, { "RbtnTypeofPayment", "1" },
                { "RbtnApplicable", "1" }, { "txtTaxAmount", "0" }, { "BtnSaveAdd", "Save" },
            }));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                Assert.Equal(0, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P000'", con).ExecuteScalar()));
                page = browser.DownloadString(url);
                var values = Challan("700", "1");
                values.Remove("RbtnPayMode");
                Post(browser, url, page, values);
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("SELECT PaymentMode FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P000'", con).ExecuteScalar()));
            }
        }

        [Fact]
        public void TheChallanReportListsAPartysGstChallansPaidInTheDates()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                foreach (string q in new[] {
                    "INSERT INTO pmnam (codeno, name) VALUES ('G001', 'Gita Stores')",
                    "INSERT INTO tbl_cr_Deductor (deductorcode, businessnm, gstin) VALUES ('G001', 'Gita Stores Pvt Ltd', '08ABCDE1234F1Z5')",
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, Period, PaymentMode, CPIN, AmountOfTax, Interest, EduCess, HEduCess, Total, ClearingDate, isClear, isDispatch) VALUES (16, 'PMT-6', 'G001', 2024, 5, 3, '24080800012345', 1800, 20, 900, 900, 3620, '2024-08-20', 1, 1)",
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, Period, PaymentMode, CPIN, AmountOfTax, Total, ClearingDate, isClear, isDispatch) VALUES (16, 'PMT-6', 'G001', 2025, 4, 3, '25050500099999', 700, 700, '2025-05-05', 1, 1)",
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, CPIN, AmountOfTax, Total, ClearingDate, isClear, isDispatch) VALUES (16, 'PMT-6', 'G002', 2024, 3, '24090900077777', 500, 500, '2024-09-09', 1, 1)" })
                    new SqlCommand(q, con).ExecuteNonQuery();
            }
            var browser = app.SignedIn();
            string report = "/ChallanRegister/ChallanEntryGSTAjax.aspx?action=challanreport&codeno=G001&year=2024&Period=4&ChdtForm=01-Apr-2024&ChdtTo=31-Mar-2025";
            var reply = Newtonsoft.Json.Linq.JObject.Parse(browser.DownloadString(app.Host.Url(report)));
            Assert.Equal("success", (string)reply["status"]);
            string rtf = (string)reply["data"];
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Challan Report from 01/Apr/2024 to 31/Mar/2025", rtf);
            Assert.Contains("Gita Stores Pvt Ltd(G001)", rtf);
            // A head's amount is its tax with interest, fee, penalty and others; challans of other dates and parties stay out.
            Assert.Contains("24080800012345", rtf);
            Assert.Contains("1,820.00", rtf);
            Assert.Contains("E-Payment", rtf);
            Assert.DoesNotContain("25050500099999", rtf);
            Assert.DoesNotContain("24090900077777", rtf);

            // Split by heads, the tax and the interest stand in columns of their own.
            reply = Newtonsoft.Json.Linq.JObject.Parse(browser.DownloadString(app.Host.Url(report + "&biferAmount=true")));
            rtf = (string)reply["data"];
            Assert.Contains("Late fees", rtf);
            Assert.Contains("1,800.00", rtf);
            Assert.DoesNotContain("1,820.00", rtf);
        }
    

        [Fact]
        public void ADispatchedAndClearedChallanCarriesItsBankDetailsAndLeavesTheEntryList()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry.Replace("P005", "P777"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('P777', 'Mohan Lal')", con).ExecuteNonQuery();
                string page = browser.DownloadString(url);
                // Tax on regular assessment: not passed on to the tax software's year database on clearing.
                var values = Challan("4000", "2");
                values["RbtnTypeofPayment"] = "3";
                page = Post(browser, url, page, values);
                Assert.Contains("Mohan Lal", page);
                string chid = Convert.ToString(new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P777'", con).ExecuteScalar());

                Assert.Equal("OK", browser.DownloadString(app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx?ChId=" + chid + "&CheckBox=true&DispatchDate=20-Jun-2024")));
                Assert.Equal("pass", browser.DownloadString(app.Host.Url("/ChallanRegister/ClearingEntry.aspx?chId=" + chid + "&bsrNo=0510308&chNo=00042&chDate=24-Jun-2024&trnType=Clearing")));

                var reader = new SqlCommand("SELECT isDispatch, DispatchDate, isClear, ClearingDate, ChallanNo, BSRCode FROM tbl_cr_ChallanRegister WHERE Chid = " + chid, con).ExecuteReader();
                Assert.True(reader.Read());
                Assert.True(Convert.ToBoolean(reader["isDispatch"]));
                Assert.Equal(new DateTime(2024, 6, 20), Convert.ToDateTime(reader["DispatchDate"]));
                Assert.True(Convert.ToBoolean(reader["isClear"]));
                Assert.Equal(new DateTime(2024, 6, 24), Convert.ToDateTime(reader["ClearingDate"]));
                Assert.Equal("00042", reader["ChallanNo"]);
                Assert.Equal("0510308", reader["BSRCode"]);
            }
            // The entry page lists only challans not yet dispatched.
            Assert.DoesNotContain("Mohan Lal</td>", browser.DownloadString(url));
        }
    

        // A branch of the bank master (tbl_Mst_Bank) found by its BSR or MICR code typed on the entry page: the bank and
        // branch chosen in the lists, the other code filled; a code no branch has is answered so.
        [Fact]
        public void ABranchOfTheBankMasterIsFoundByItsBsrOrMicrCode()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, MICRCode) VALUES ('0300441', 'Punjab National Bank', 'Ajmer Road', '302024003')", con).ExecuteNonQuery();
            }
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry);
            var branch = new Regex("selected=\"selected\" value=\"\\d+~0300441~302024003\">Ajmer Road<");
            string page = Post(browser, url, browser.DownloadString(url), new NameValueCollection { { "TxtBsrCode", "0300441" } });
            Assert.Matches(branch, page);
            Assert.Contains("value=\"302024003\"", page);
            page = Post(browser, url, browser.DownloadString(url), new NameValueCollection { { "txtMicr", "302024003" } });
            Assert.Matches(branch, page);
            Assert.Contains("value=\"0300441\"", page);
            Assert.Contains("Bsr Code Not found", Post(browser, url, browser.DownloadString(url), new NameValueCollection { { "TxtBsrCode", "0300999" } }));
        }

        // The text of an RTF document, its control words and groups taken out.
        static string Text(string rtf)
        {
            return Regex.Replace(Regex.Replace(Regex.Replace(rtf, @"\\[a-z]+-?\d* ?", ""), "[{}]", ""), @"\s+", " ");
        }

        [Theory]
        [InlineData("281", "T.D.S./T.C.S. TAX CHALLAN")]
        [InlineData("282", "SECURITES TRANSACTION TAX")]
        [InlineData("285", "EQUALISATION LEVY CHALLAN")]
        [InlineData("286", "INCOME DECLARATION SCHEME,2016 CHALLAN")]
        [InlineData("287", "PRADHAN MANTRI GARIB KALYAN YOJNA")]
        [InlineData("TR6", "FRINGE BENEFITS TAX")]
        public void EachFormPrintsABlankChallan(string form, string heading)
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry.Replace("FormType=280", "FormType=" + form));
            string page = browser.DownloadString(url);
            Assert.Contains("RTF2.aspx", Post(browser, url, page, new NameValueCollection { { "RbtnBlankChallan", "0" }, { "BtnPrintPreview", "Print" } }));
            string rtf = browser.DownloadString(app.Host.Url("/ChallanRegister/RTF2.aspx"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains(heading, Text(rtf));
        }
    

        [Fact]
        public void AChallanPickedFromTheListIsEditedInPlaceAndDeleted()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry.Replace("P005", "P321"));
            string page = browser.DownloadString(url);
            var values = Challan("4000", "2");
            values["RbtnTypeofPayment"] = "3";
            page = Post(browser, url, page, values);

            page = Post(browser, url, page, new NameValueCollection { { "__EVENTTARGET", "GvEdit" }, { "__EVENTARGUMENT", "Select$0" } });
            Assert.Contains("id=\"LblMode\">Edit<", page);
            Post(browser, url, page, new NameValueCollection { { "txtTaxAmount", "4500" }, { "BtnSaveAdd", "Save" } });
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("SELECT COUNT(*), MAX(AmountOfTax) FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P321'", con);
                var reader = cmd.ExecuteReader();
                reader.Read();
                Assert.Equal(1, Convert.ToInt32(reader[0]));
                Assert.Equal(4500m, Convert.ToDecimal(reader[1]));
                reader.Close();

                page = browser.DownloadString(url);
                page = Post(browser, url, page, new NameValueCollection { { "__EVENTTARGET", "GvEdit" }, { "__EVENTARGUMENT", "Delete$0" } });
                Assert.True(Convert.ToBoolean(new SqlCommand("SELECT isDeleted FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P321'", con).ExecuteScalar()));
            }
            Assert.DoesNotContain("Select$0", browser.DownloadString(url));
        }

        // The register's deletion, clearing and date pages, each a grid of its challans: one not yet dispatched is deleted
        // on the deletion page; one dispatched is listed for clearing and, once cleared, with its dates for editing.
        [Fact]
        public void TheDeletionClearingAndDatePagesListTheirChallans()
        {
            var browser = app.SignedIn();
            Uri url = app.Host.Url(Entry.Replace("P005", "P606"));
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('P606', 'Gupta Stores')", con).ExecuteNonQuery();
                // Tax on regular assessment: not passed on to the tax software's year database on clearing.
                var values = Challan("2500", "1");
                values["RbtnTypeofPayment"] = "3";
                string page = Post(browser, url, ChallanListsTests.Get(browser, url), values);
                values["txtTaxAmount"] = "7700";
                Post(browser, url, page, values);
                var ids = new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P606' ORDER BY AmountOfTax", con).ExecuteReader();
                ids.Read(); string first = ids[0].ToString(); ids.Read(); string second = ids[0].ToString(); ids.Close();
                Assert.Equal("OK", ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx?ChId=" + second + "&CheckBox=true&DispatchDate=20-Jun-2024")));

                Uri deletion = app.Host.Url("/ChallanRegister/ChallanDeletion.aspx");
                page = ChallanListsTests.Get(browser, deletion);
                var listed = Regex.Matches(page, "name=\"([^\"]*)ChkDelete\"[^>]*/>\\s*<input type=\"hidden\"[^>]*HdnChid\"[^>]*value=\"(\\d+)\"").Cast<Match>().ToList();
                Assert.DoesNotContain(second, listed.Select(m => m.Groups[2].Value));
                string box = listed.Single(m => m.Groups[2].Value == first).Groups[1].Value + "ChkDelete";
                Post(browser, deletion, page, new NameValueCollection { { box, "on" }, { "BtnDelete", "" } });
                Assert.True(Convert.ToBoolean(new SqlCommand("SELECT isDeleted FROM tbl_cr_ChallanRegister WHERE Chid = " + first, con).ExecuteScalar()));

                page = ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ClearingEntry.aspx"));
                Assert.Contains("Gupta Stores", page);
                Assert.Contains("20-Jun-2024", page);
                Assert.Equal("pass", ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ClearingEntry.aspx?chId=" + second + "&bsrNo=0510308&chNo=00077&chDate=24-Jun-2024&trnType=Clearing")));
                page = ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ChallanDateEdit.aspx?CodeNo=P606"));
                Assert.Contains("value=\"24-Jun-2024\"", page);
                Assert.Equal(new[] { second }, Regex.Matches(page, "HdnChid\"[^>]*value=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
                Assert.Contains("Search Challan of :Gupta Stores", ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/PendingChallan.aspx?CodeNo=P606")));
            }
        }

        // A user given one party (as the party picker lists it) deletes, dispatches, clears and dates that party's challans
        // from the register, and not those of a party given to another user.
        [Fact]
        public void AUserChangesTheChallansOfTheirOwnPartiesOnly()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var cmd = new SqlCommand("INSERT INTO pmnam (codeno, name) VALUES ('P701', 'Given Party'); INSERT INTO pmnam (codeno, name) VALUES ('P702', 'Other Party'); " +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, Total, ChallanDate) VALUES (1, '280', 'P701', 2025, 5000, '2024-06-15'); " +
                    "INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, Total, ChallanDate) VALUES (1, '280', 'P702', 2025, 6000, '2024-06-15'); " +
                    "INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId, IsActive, ExpiryDateTime) VALUES ('clerk7', @p, 'Clerk', 2, 1, 1, @e); " +
                    "INSERT INTO tblUserPartyPermission (UserGroupId, UserType, CodeGroup, CodeType) SELECT userid, 0, 'P701', 1 FROM tblUsers WHERE username = 'clerk7'", con);
                cmd.Parameters.AddWithValue("@p", CalriMex.OfficeUserLocal.Encrypt("pw"));
                cmd.Parameters.AddWithValue("@e", DateTime.Now.AddDays(30));
                cmd.ExecuteNonQuery();
                string given = Convert.ToString(new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P701'", con).ExecuteScalar());
                string other = Convert.ToString(new SqlCommand("SELECT Chid FROM tbl_cr_ChallanRegister WHERE DeductorCode = 'P702'", con).ExecuteScalar());

                var browser = new Browser();
                browser.DownloadString(app.Host.Url("/Default.aspx"));
                Assert.StartsWith("79~~Success~", browser.PostForm(app.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=clerk7&PassWd=pw&_=1"));
                ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/Default.aspx?FromMaster=1&swid=1"));
                Assert.Equal("OK", ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ChallanDeletion.aspx?RqType=deletechallan&chid=" + given + "," + other)));
                Assert.Equal("OK", ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/DispatchEntry_New.aspx?ChId=" + other + "&CheckBox=true&DispatchDate=20-Jun-2024")));
                ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ClearingEntry.aspx?chId=" + other + "&bsrNo=0510308&chNo=00077&chDate=24-Jun-2024&trnType=Clearing"));
                ChallanListsTests.Get(browser, app.Host.Url("/ChallanRegister/ChallanDateEdit.aspx?Chid=" + other + "&Chdt=24-Jun-2024&trn=Clearing&trnOn=Dispatch"));
                Assert.True(Convert.ToBoolean(new SqlCommand("SELECT isDeleted FROM tbl_cr_ChallanRegister WHERE Chid = " + given, con).ExecuteScalar()));
                Assert.Equal("0 0 0 -", Convert.ToString(new SqlCommand("SELECT CAST(isDeleted AS varchar(1)) + ' ' + CAST(isDispatch AS varchar(1)) + ' ' + CAST(isClear AS varchar(1)) + ' ' + " +
                    "ISNULL(CONVERT(varchar(11), ClearingDate, 106), '-') FROM tbl_cr_ChallanRegister WHERE Chid = " + other, con).ExecuteScalar()));
            }
        }
    }
}
