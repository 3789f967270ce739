using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part018
{
    // The SMS and mail templates (MelveVo/SmsMailTemplate.aspx, in the setup master page): a template saved for an event
    // kind is listed, and the list shows one kind at a time.
    public class SmsTemplateTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        public SmsTemplateTests(WebAppFixture app) { this.app = app; }

        string PostBack(Browser b, string path, string html, params string[] values)
        {
            var form = new System.Collections.Specialized.NameValueCollection();
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
                form[Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            foreach (Match m in Regex.Matches(html, "<select[^>]*name=\"([^\"]*)\"")) form[m.Groups[1].Value] = "0";
            for (int i = 0; i < values.Length; i += 2) form[values[i].StartsWith("__") ? values[i] : Field(html, values[i])] = values[i + 1];
            try { return System.Text.Encoding.UTF8.GetString(b.UploadValues(app.Host.Url(path), form)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        // The posted name of a control inside the master page's content.
        static string Field(string html, string id)
        {
            return Regex.Match(html, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value;
        }

        static string Rows(string html)
        {
            return string.Join("|", Regex.Matches(html, "<tr id=\"[^\"]*_Tr_\\d+\"[^>]*>\\s*<td>([^<]*)</td><td>([^<]*)</td>")
                .Cast<Match>().Select(m => m.Groups[1].Value + "/" + m.Groups[2].Value));
        }

        [Fact]
        public void ATemplateSavedForAnEventIsListedUnderItsKind()
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            const string page = "/MelveVo/SmsMailTemplate.aspx?TemplateType=1";
            string html = b.DownloadString(app.Host.Url(page));
            html = PostBack(b, page, html, "TxtTemplateName", "Birthday wish", "TxtTemplateDesc", "For clients", "CboEventType", "3",
                "TxtMessageBody", "Many happy returns of the day", "BttnSave", "Save");
            // After a save the page offers Add again; Add opens the boxes and shows Save.
            html = PostBack(b, page, html, "BttnAdd", "Add");
            html = PostBack(b, page, html, "TxtTemplateName", "Diwali", "TxtTemplateDesc", "Festival", "CboEventType", "7",
                "TxtMessageBody", "Happy Diwali", "BttnSave", "Save");
            Assert.Equal("Birthday wish/Birthday|Diwali/Festival", Rows(html));

            html = PostBack(b, page, html, "CboViewFor", "7", "__EVENTTARGET", Field(html, "CboViewFor"));
            Assert.Equal("Diwali/Festival", Rows(html));
        }

        [Fact]
        public void AMailTemplateIsSavedWithItsHtmlBody()
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            const string page = "/MelveVo/SmsMailTemplate.aspx?TemplateType=2";
            string html = b.DownloadString(app.Host.Url(page));
            PostBack(b, page, html, "TxtTemplateName", "New year", "TxtTemplateDesc", "Greeting", "CboEventType", "7",
                "FCKeditor1", "<p>Happy <b>new year</b></p>", "BttnSave", "Save");
            using (var c = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("compudms")))
            {
                c.Open();
                Assert.Equal("<p>Happy <b>new year</b></p>", new System.Data.SqlClient.SqlCommand("SELECT MessageBody FROM tbl_DMS_SmsEmailTemplate WHERE TemplateName = 'New year' AND TemplateType = 2", c).ExecuteScalar());
            }
        }

        // A recharge is credited only on the payment gateway's encrypted answer: the status page reached without it
        // reports an unknown status and adds no SMS pack.
        [Fact]
        public void AnSmsRechargeWithoutThePaymentGatewaysAnswerIsNotCredited()
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            string html = b.DownloadString(app.Host.Url("/CompuDMS/SMSRechargeStatus.aspx"));
            Assert.Contains("Unknown Status. Process Terminated !", html);
            using (var c = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("compudms")))
            {
                c.Open();
                Assert.Equal(0, Convert.ToInt32(new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM tbl_DMS_SMSPack", c).ExecuteScalar()));
            }
        }

        // A mail account (MelveVo/EmailSetup.aspx, the mail templates' accounts) whose POP port was typed with a letter O
        // for the zero is saved without that port, as one left empty.
        [Fact]
        public void AMailAccountWhosePortIsNoNumberIsSavedWithoutIt()
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            Uri page = app.Host.Url("/MelveVo/EmailSetup.aspx");
            string html = DocumentSearchTests.PostBack(b, page, b.DownloadString(page), "TxtAccName", "Office mail", "TxtEmailId", "office@mail.example",
                "TxtBelvanex", "secret", "DdlSProvider", "5", "TxtIserver", "pop.mail.example", "TxtIPort", "11O", "TxtOserver", "smtp.mail.example",
                "TxtOPort", "25", "BttnSave", "Save");
            Assert.Contains("office@mail.example", html);
            Assert.Equal("0/25", app.Sql.Scalar("compudms", "SELECT CAST(popport AS varchar(10)) + '/' + CAST(smtpport AS varchar(10)) FROM tbl_dms_emailsetup WHERE EmailId = 'office@mail.example'"));
        }
    }
}
