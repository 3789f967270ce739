using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The last of the user and group pages' procedures: a party's Aadhaar link, the parties of a group, the pickers' lists
    public class AadhaarGroupsAndLabelsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public AadhaarGroupsAndLabelsTests(WebAppFixture app) { this.app = app; }

        object Scalar(string sql)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        string Post(Browser b, string path, string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return Encoding.UTF8.GetString(b.UploadValues(app.Host.Url(path), post));
        }

        // A party made on the party page (PartyCreation, tested in MasterTests), with the tax software and its PAN.
        void Party(Browser b, string code, string first, string last, string pan = "")
        {
            string path = "/CalriMexV2/PartyCreation.aspx?Status=1&SwId=1";
            b.FollowRedirects = false;
            Post(b, path, b.DownloadString(app.Host.Url(path)), "TxtRefCodeNo", code, "TxtFirstName", first, "TxtLastName", last,
                "TxtFirstFName", "Ram", "TxtPan", pan, "chkSwList$1", "1", "hdnStatus", "1", "btnSaveDt", "Save");
            b.FollowRedirects = true;
            Assert.Equal(first + " " + last, Scalar("SELECT name FROM pmnam WHERE codeno = '" + code + "'"));
        }

        // A party's Aadhaar number typed in the link grid's cell is kept: the party moves from the list of the parties not
        // linked to the list of those linked, with its number and its name as on the Aadhaar.
        [Fact]
        public void PartysAadhaarLinkIsKeptAndListed()
        {
            var b = app.SignedIn();
            Party(b, "AL1", "Aadhaar", "Party", "ABCPA1234K");
            string path = "/Master/OfficeAssistance/frmPMAadharLink.aspx?RqType=";
            Assert.Contains("\"Codeno\":\"AL1\"", b.DownloadString(app.Host.Url(path + "GETDATA&rqon=N&chk=true")));
            Assert.DoesNotContain("AL1", b.DownloadString(app.Host.Url(path + "GETDATA&rqon=Y&chk=true")));

            Assert.Equal("7", b.DownloadString(app.Host.Url(path + "SAVE&ColId=AadharNo&CellText=123456789012&CodeNo=AL1&RowId=7")));
            b.DownloadString(app.Host.Url(path + "SAVE&ColId=AadharName&CellText=A%20Party&CodeNo=AL1&RowId=7"));
            string linked = b.DownloadString(app.Host.Url(path + "GETDATA&rqon=Y&chk=true"));
            Assert.Contains("\"Codeno\":\"AL1\"", linked);
            Assert.Contains("\"AadharNo\":\"123456789012\",\"AadharName\":\"A Party\"", linked);
            Assert.DoesNotContain("AL1", b.DownloadString(app.Host.Url(path + "GETDATA&rqon=N&chk=true")));
        }

        // The Aadhaar-link report (ajaxPrintAadhar) prints the parties linked (their link kept on frmPMAadharLink, as above).
        [Fact]
        public void AadhaarLinkReportPrinted()
        {
            var b = app.SignedIn();
            Party(b, "AP1", "Printed", "Linker", "ABCPP1234K");
            b.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmPMAadharLink.aspx?RqType=SAVE&ColId=AadharNo&CellText=223456789012&CodeNo=AP1&RowId=8"));
            string rtf = b.DownloadString(app.Host.Url("/Master/OfficeAssistance/ajaxPrintAadhar.aspx?rqon=Y&chk=true"));
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("(Already Linked)", rtf);
            Assert.Contains("Printed Linker", rtf);
            Assert.Contains("223456789012", rtf);
        }

        // The parties picked on ManageGroup are put in the group chosen from its list (a group made on FrmGroup).
        [Fact]
        public void PickedPartiesArePutInAGroup()
        {
            var b = app.SignedIn();
            Party(b, "MG1", "First", "Party");
            Party(b, "MG2", "Second", "Party");
            Party(b, "MG3", "Third", "Party");
            string path = "/Forms/FrmGroup.aspx";
            Post(b, path, b.DownloadString(app.Host.Url(path)), "TxtGroupRefCodeNo", "MG01", "TxtGroupName", "Mehta family", "BtnSave", "Save");

            path = "/Master/Forms/ManageGroup.aspx";
            string page = b.DownloadString(app.Host.Url(path));
            string id = Regex.Match(page, "<option[^>]*value=\"(\\d+)\">MG01</option>").Groups[1].Value;
            Assert.NotEqual("", id);
            Post(b, path, page, "DropDownList1", id, "HdnSelectClientId", "MG1,MG2", "Button1", "Button1");
            Assert.Equal("MG01", Scalar("SELECT GRPNO FROM pmnam WHERE codeno = 'MG2'"));
            Assert.Equal(2, System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmnam WHERE GRPNO = 'MG01'")));

            // The group picked in ManageGroup's list and deleted: gone from the list (the other group stays), its parties in no group.
            Post(b, "/Forms/FrmGroup.aspx", b.DownloadString(app.Host.Url("/Forms/FrmGroup.aspx")), "TxtGroupRefCodeNo", "MG02",
                "TxtGroupName", "Shah family", "BtnSave", "Save");
            page = b.DownloadString(app.Host.Url(path));
            string row = Regex.Match(page, @"Select\$(\d+)[^>]*>MG01<").Groups[1].Value;
            Assert.NotEqual("", row);
            page = Post(b, path, page, "__EVENTTARGET", "Grid", "__EVENTARGUMENT", "Select$" + row);
            Assert.Contains("value=\"MG01\"", page);
            page = Post(b, path, page, "Button5", "Button5");
            Assert.DoesNotContain(">MG01<", page);
            Assert.Contains(">MG02<", page);
            Assert.Equal(0, System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmgroup WHERE grpno = 'MG01'")));
            Assert.Equal(0, System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmnam WHERE GRPNO = 'MG01'")));
        }

        // The only group left deleted on ManageGroup: neither its list nor its drop-down shows it any more.
        [Fact]
        public void LastGroupDeletedIsNoLongerListed()
        {
            var b = app.SignedIn();
            Scalar("DELETE FROM pmgroup; INSERT INTO pmgroup (grpno, groupnam, RefGrpNo) VALUES ('MZ01', 'Last family', 'MZ01')");
            string path = "/Master/Forms/ManageGroup.aspx";
            string page = Post(b, path, b.DownloadString(app.Host.Url(path)), "__EVENTTARGET", "Grid", "__EVENTARGUMENT", "Select$0");
            page = Post(b, path, page, "Button5", "Button5");
            Assert.Equal(0, System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM pmgroup")));
            Assert.DoesNotContain(">MZ01<", page);
        }

        // A new selection named on the client letters' page opens the picker; the parties ticked there are kept in it and
        // come back ticked when it is opened again.
        [Fact]
        public void PartiesArePickedIntoASelection()
        {
            var b = app.SignedIn();
            Party(b, "SC1", "Not", "Picked");
            Party(b, "SC2", "Was", "Picked");
            string path = "/ClientLetters/DefaultCL.aspx";
            string page = Post(b, path, b.DownloadString(app.Host.Url(path)), "hdnInput", "Picked clients", "RdoClient", "1", "BtnNewSelection", "New");
            string id = Regex.Match(page, @"SelectionId=(\d+)").Groups[1].Value;
            Assert.NotEqual("", id);
            Assert.Matches("name=\"[^\"]+ChkSel\"[^>]*>\\s*</td><td>SC1</td>", page);

            path = "/Master/OfficeAssistance/FrmClientSelect.aspx?SelectionId=" + id + "&gotopage=~/ClientLetters/DefaultCL.aspx";
            string box = Regex.Match(page, "name=\"([^\"]+ChkSel)\"[^>]*>\\s*</td><td>SC2</td>").Groups[1].Value;
            Post(b, path, page, box, "on", "ButtonOK", "ButtonOK");
            page = b.DownloadString(app.Host.Url(path));
            Assert.Matches("checked=\"checked\"[^>]*>\\s*</td><td>SC2</td>", page);
            Assert.DoesNotMatch("checked=\"checked\"[^>]*>\\s*</td><td>SC1</td>", page);
        }

        // The labels of all parties: each party's name printed on a label (the document handed back to the page's
        // printing control), and the parties listed on the labels' list.
        [Fact]
        public void PartiesLabelsArePrinted()
        {
            var b = app.SignedIn();
            Party(b, "LB1", "Label", "Printed");
            string path = "/Master/LabelPrint/FrmLabelPrint.aspx";
            string page = Post(b, path, b.DownloadString(app.Host.Url(path)), "RblClient", "0", "RblSort", "1", "hdnCheckAX", "true",
                "BtnPrintLabel", "BtnPrintLabel");
            string rtf = WebUtility.HtmlDecode(Regex.Match(page, "name=\"HdnValue\" value=\"([^\"]*)\"").Groups[1].Value);
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Label Printed", rtf);
            Assert.Contains("<td>LB1</td><td>Label Printed</td>", b.DownloadString(app.Host.Url("/Master/OfficeAssistance/ClientLabelList.aspx?Rblst=0")));
        }

        // The labels of a selection of groups: a new selection named on the labels page opens the picker beside it, the group
        // ticked there is printed with its own address and listed on the labels' list of all groups.
        [Fact]
        public void GroupsLabelsArePrintedForASelection()
        {
            var b = app.SignedIn();
            Post(b, "/Forms/FrmGroup.aspx", b.DownloadString(app.Host.Url("/Forms/FrmGroup.aspx")), "TxtGroupRefCodeNo", "LG01",
                "TxtGroupName", "Label family", "TxtAddress", "7 Mall Road", "BtnSave", "Save");
            string group = System.Convert.ToString(Scalar("SELECT GroupId FROM pmgroup WHERE RefGrpNo = 'LG01'"));
            string path = "/Master/LabelPrint/FrmLabelPrint.aspx";
            string page = Post(b, path, b.DownloadString(app.Host.Url(path)), "RblClient", "3", "hdnInput", "Label groups", "BtnNewSelection", "BtnNewSelection");
            string picker = b.LastResponse.ResponseUri.PathAndQuery;
            Assert.StartsWith("/Master/LabelPrint/FrmClientSelect.aspx?SelectionId=", picker);
            string box = Regex.Match(page, "name=\"([^\"]+ChkSel)\"[^>]*>\\s*</td><td>" + group + "</td>").Groups[1].Value;
            Assert.NotEqual("", box);
            page = Post(b, picker, page, box, "on", "ButtonOK", "ButtonOK");
            Assert.Equal(path, b.LastResponse.ResponseUri.AbsolutePath);

            // no printing control in the browser: the labels come from the viewer beside the page
            string rtf = Post(b, path, page, "RblClient", "3", "RadioButtonList2", picker.Substring(picker.IndexOf('=') + 1), "RblSort", "1",
                "BtnPrintLabel", "BtnPrintLabel");
            Assert.StartsWith("{\\rtf", rtf);
            Assert.Contains("Label family", rtf);
            Assert.Contains("7 Mall Road", rtf);
            Assert.Contains("<td>LG01</td><td>Label family</td><td>7 Mall Road</td>", b.DownloadString(app.Host.Url("/Master/OfficeAssistance/ClientLabelList.aspx?Rblst=2")));
        }

        // The parties picked (SelectMultipleParty) backed up on the backup page, in the year the session holds (set by the
        // bulk return status page when none is): a zip locked with the export's password, with each party's data.
        [Fact]
        public void PickedPartiesAreBackedUp()
        {
            var b = app.SignedIn();
            Party(b, "BK1", "Backed", "Up");
            b.UploadValues(app.Host.Url("/Master/Forms/SelectMultipleParty.aspx?QType=OK"), new NameValueCollection { { "codes", ",'BK1'" } });
            b.DownloadString(app.Host.Url("/Master/OfficeAssistance/frmRetstatue.aspx?ActionType=x"));
            string path = "/Master/BackupRestore/Default.aspx?SWID=0&ExitForm=x";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("<td>BK1</td><td>Backed Up</td>", page);
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            post["BttnExport"] = "BttnExport";
            byte[] zip = b.UploadValues(app.Host.Url(path), post);
            using (var z = new ICSharpCode.SharpZipLib.Zip.ZipFile(new System.IO.MemoryStream(zip)) { Password = "CHANGE_ME_EXPORT_ZIP_PASSWORD" })
            {
                Assert.Contains("<Code>BK1</Code>", new System.IO.StreamReader(z.GetInputStream(z.GetEntry("Export.xml"))).ReadToEnd());
                Assert.Contains("<name>Backed Up</name>", new System.IO.StreamReader(z.GetInputStream(z.GetEntry("BK1_Master.xml"))).ReadToEnd());
            }
        }

        // The VAT state chosen on the switchboard's page (1 Rajasthan, 2 UP, 3 MP, as the VAT modules read it) is the user's.
        [Fact]
        public void VatStateIsChosenForTheUser()
        {
            var b = app.SignedIn();
            string path = "/Master/Forms/FrmSwitchBoardVatSelect.aspx";
            string page = b.DownloadString(app.Host.Url(path));
            Assert.Contains("value=\"1\" /><label for=\"RadioButtonList1_0\">Rajasthan VAT</label>", page);
            Assert.Contains("setVt()", Post(b, path, page, "RadioButtonList1", "3", "Button1", "Button1"));
            Assert.Equal(3, System.Convert.ToInt32(Scalar("SELECT vatId FROM tbl_Coo_DefaultSetup WHERE UserId = 1")));
        }

        // The ribbon's Ajax page through the host: the tabs enabled, a tab's blocks as JSON, the error JSON without a tab.
        [Fact]
        public void RibbonAjaxAnswersTheTabsAndATabsDetails()
        {
            var b = app.SignedIn();
            string tabs = b.DownloadString(app.Host.Url("/CalriMexV2/Ajax_Ribbon.aspx?Action=2"));
            Assert.StartsWith("{\"Ribbon_Tab\":[1,", tabs);
            var tab = Newtonsoft.Json.Linq.JObject.Parse(b.DownloadString(app.Host.Url("/CalriMexV2/Ajax_Ribbon.aspx?Action=1&swId=1")));
            Assert.Equal(1, (int)tab["Id"]);
            Assert.NotEmpty(tab["blocks"]);
            Assert.StartsWith("{\"Error\":\"Error while Geting Software Detail From Ribbon :", b.DownloadString(app.Host.Url("/CalriMexV2/Ajax_Ribbon.aspx?Action=1")));
        }
    }
}
