using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;
using Tests.Mail;
using Tests.Part035;
using Xunit;

namespace Tests.Part020
{
    /// <summary>The web application (host, its own SQL Server stand-in) with the local mail servers, signed in.</summary>
    public class MailWebFixture : IDisposable
    {
        public readonly WebAppFixture App = new WebAppFixture();
        public readonly MailServerFixture Servers = new MailServerFixture();
        public readonly Browser Browser;

        public MailWebFixture() { Browser = App.SignedIn(); }

        public DataTable Query(string sql, params object[] nameValues)
        {
            using (var c = new SqlConnection(App.Sql.ConnectionString("CalriMex")))
            using (var cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                var t = new DataTable();
                c.Open();
                using (var r = cmd.ExecuteReader()) t.Load(r);
                return t;
            }
        }

        public string Get(string path) { return Browser.DownloadString(App.Host.Url(path)); }

        /// <summary>Posts a page's form back (its hidden state fields taken from the page as last rendered).</summary>
        public string PostBack(string path, string page, NameValueCollection fields, string fileField = null, string fileName = null, byte[] file = null)
        {
            foreach (string hidden in new[] { "__VIEWSTATE", "__EVENTVALIDATION", "__VIEWSTATEGENERATOR" })
            {
                Match m = Regex.Match(page, "id=\"" + hidden + "\" value=\"([^\"]*)\"");
                if (m.Success) fields[hidden] = WebUtility.HtmlDecode(m.Groups[1].Value);
            }
            if (fileField == null) return Encoding.UTF8.GetString(Browser.UploadValues(App.Host.Url(path), fields));
            string boundary = "----mail" + Guid.NewGuid().ToString("N");
            var body = new MemoryStream();
            Action<string> w = s => { byte[] b = Encoding.UTF8.GetBytes(s); body.Write(b, 0, b.Length); };
            foreach (string k in fields) w("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + k + "\"\r\n\r\n" + fields[k] + "\r\n");
            w("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileField + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            body.Write(file, 0, file.Length);
            w("\r\n--" + boundary + "--\r\n");
            Browser.Headers[HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;
            return Encoding.UTF8.GetString(Browser.UploadData(App.Host.Url(path), body.ToArray()));
        }

        public void Dispose()
        {
            Servers.Dispose();
            App.Dispose();
        }
    }

    /// <summary>020's jobs through the host: set up an account, receive mail and read it with its attachment, and
    /// compose and send a mail with an attachment.</summary>
    public partial class MailManagerTests : IClassFixture<MailWebFixture>
    {
        readonly MailWebFixture web;
        static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4 page test\n%%EOF\n");

        public MailManagerTests(MailWebFixture web) { this.web = web; }

        int SetUpAccount(string user, string password)
        {
            string path = "/MailManager/Setup/frmEmailAccount.aspx";
            string page = web.Get(path);
            var f = new NameValueCollection
            {
                { "txtEmailID", user + "@mail.test" }, { "txtEmailUserId", user + "@mail.test" }, { "txtDisplayName", user },
                { "txtPassword", password }, { "chkOutSame", "on" }, { "chkIncoming", "on" }, { "chkOutgoing", "on" },
                { "chkManualSetting", "on" }, { "txtInMailServer", "127.0.0.1" }, { "txtInPort", web.Servers.Pop3Port.ToString() },
                { "txtOutMailServer", "127.0.0.1" }, { "txtOutPort", web.Servers.SmtpPort.ToString() }, { "ddlDownloadInterval", "15" },
                { "hdnUserId", "" }, { "hdnView", "" }, { "btnOk", "OK" },
            };
            string result = web.PostBack(path, page, f);
            Assert.Contains("refreshMain()", result);
            DataTable t = web.Query("SELECT emailAutoId, emailBelvanex FROM tbl_mail_EmailAccounts WHERE EmailID = @e", "@e", user + "@mail.test");
            Assert.Equal(1, t.Rows.Count);
            // The password is stored encrypted, as the engine reads it back.
            Assert.NotEqual(password, t.Rows[0]["emailBelvanex"]);
            Assert.Equal(password, new CalriMex.CommFunctions.frontEndFunctions().FQSDecrypt(t.Rows[0]["emailBelvanex"].ToString()));
            return Convert.ToInt32(t.Rows[0]["emailAutoId"]);
        }

        [Fact]
        public void AccountSetUpReceivesMailThatIsReadWithItsAttachment()
        {
            int alice = SetUpAccount("alice", "alicepw");
            string subject = "Web receive " + Guid.NewGuid().ToString("N");
            var m = new MailMessage("bob@mail.test", "alice@mail.test", subject, "Statement attached. Total < 5 & rising");
            m.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(Pdf), "statement.pdf", "application/pdf"));
            using (var smtp = new SmtpClient("127.0.0.1", web.Servers.SmtpPort)) smtp.Send(m);
            web.Servers.WaitForDrop("alice", 1);

            Assert.Contains("End Receive", web.Get("/MailManager/ProcessEml.aspx?ptype=receive&accIds=" + alice));

            int id = Convert.ToInt32(web.Query("SELECT emailuniqueid FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows[0][0]);
            // The mailbox lists it in the account's inbox.
            string list = web.Get("/GetDataByAjax.aspx?ReqType=GETMAILLIST&ObjId=" + alice + "&ObjType=1&FolderId=1&pageSize=20&pageNumber=1");
            Assert.Contains("\"emailuniqueid\":" + id + ",", list);
            Assert.Contains(subject, list);
            Assert.Contains("totalMails=1", list);
            Assert.Contains(subject, web.Get("/GetDataByAjax.aspx?ReqType=GETMAIL&emailUniqueId=" + id + "&objtype=1"));
            string viewer = web.Get("/MailManager/frmMailViewer.aspx?mailAutoId=" + id);
            Assert.Matches("<title>\\s*" + subject + "\\s*</title>", viewer);
            Match link = Regex.Match(viewer, "href=\"(DownloadFiles.aspx[^\"]*)\">statement.pdf</a>");
            Assert.True(link.Success, viewer);
            Assert.Contains("Statement attached. Total &lt; 5 &amp; rising", web.Get("/MailManager/" + Regex.Match(viewer, "<iframe[^>]*src=\"([^\"]*)\"").Groups[1].Value));
            Assert.Equal(Pdf, web.Browser.DownloadData(web.App.Host.Url("/MailManager/" + WebUtility.HtmlDecode(link.Groups[1].Value))));
            // A mail whose page is gone gets it again from its text, read as text.
            string htm = Path.Combine(web.App.Host.Root, web.Query("SELECT emailHtmlFile FROM tbl_mail_EmailList WHERE emailuniqueid = @id", "@id", id).Rows[0][0].ToString().Replace('\\', '/'));
            File.Delete(htm);
            Assert.Contains(subject, web.Get("/GetDataByAjax.aspx?ReqType=GETMAIL&emailUniqueId=" + id));
            Assert.Contains("Statement attached. Total &lt; 5 &amp; rising", File.ReadAllText(htm));
        }

        [Fact]
        public void AccountWithMailIsNotDeleted()
        {
            int carol = SetUpAccount("carol", "carolpw");
            web.Query("INSERT INTO tbl_mail_EmailList (emailAutoId, emailid, emailSubject) VALUES (@a, 'carol@mail.test', 'kept')", "@a", carol);
            string path = "/MailManager/Setup/frmEmailAccount.aspx?emailAutoId=" + carol;

            Assert.Contains("alert('Emails Exist in this account.')", web.PostBack(path, web.Get(path), new NameValueCollection { { "btnDelete", "Delete" } }));
            Assert.Equal(1, web.Query("SELECT * FROM tbl_mail_EmailAccounts WHERE emailAutoId = @a", "@a", carol).Rows.Count);

            web.Query("DELETE FROM tbl_mail_EmailList WHERE emailAutoId = @a", "@a", carol);
            Assert.Contains("refreshMain()", web.PostBack(path, web.Get(path), new NameValueCollection { { "btnDelete", "Delete" } }));
            Assert.Equal(0, web.Query("SELECT * FROM tbl_mail_EmailAccounts WHERE emailAutoId = @a", "@a", carol).Rows.Count);
        }

        // An account opened again on its page and saved as the page shows it, only its interval changed: its password
        // (the box shows a placeholder, not the stored text) stays as it was, and the account still receives.
        [Fact]
        public void AccountEditedOnItsPageStillReceives()
        {
            int frank = SetUpAccount("frank", "frankpw");
            string path = "/MailManager/Setup/frmEmailAccount.aspx?emailAutoId=" + frank;
            string page = web.Get(path);
            var f = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input ([^>]*)>"))
            {
                string a = m.Groups[1].Value, type = Regex.Match(a, "type=\"([^\"]*)\"").Groups[1].Value;
                Match name = Regex.Match(a, "name=\"([^\"]*)\"");
                if (!name.Success || a.Contains("disabled") || type == "submit" || type == "checkbox" && !a.Contains("checked")) continue;
                f[name.Groups[1].Value] = type == "checkbox" ? "on" : WebUtility.HtmlDecode(Regex.Match(a, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            f["ddlDownloadInterval"] = "30";
            f["btnOk"] = "OK";
            Assert.Contains("refreshMain()", web.PostBack(path, page, f));
            Assert.Equal("30", web.Query("SELECT DownloadInterval FROM tbl_mail_EmailAccounts WHERE emailAutoId = @a", "@a", frank).Rows[0][0].ToString());

            string subject = "Edited " + Guid.NewGuid().ToString("N");
            using (var smtp = new SmtpClient("127.0.0.1", web.Servers.SmtpPort)) smtp.Send("bob@mail.test", "frank@mail.test", subject, "Still here.");
            web.Servers.WaitForDrop("frank", 1);
            web.Get("/MailManager/ProcessEml.aspx?ptype=receive&accIds=" + frank);
            Assert.Equal(1, web.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject).Rows.Count);
        }

        [Fact]
        public void LabelPutOnAMailShowsInTheViewerUntilTakenOff()
        {
            string label = "Label" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal("OK", web.Get("/MailManager/Setup/frmLabel.aspx?RqType=SAVE&LabelId=0&ltype=0&LabelText=" + label + "&LabelTag=t&BackColor=red"));
            Match m = Regex.Match(web.Get("/MailManager/Setup/frmLabel.aspx?RqType=LIST"), "\"LabelId\":(\\d+),\"UserId\":0,\"LabelText\":\"" + label + "\"");
            Assert.True(m.Success);
            int id = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_EmailList (emailid, emailSubject, emailHtmlFile, UserId) VALUES ('x@mail.test', 'Total < 5 & rising', 'x.htm', 1); SELECT SCOPE_IDENTITY()").Rows[0][0]);

            Assert.Equal("OK", web.Get("/GetDataByAjax.aspx?ReqType=ADDLABEL&emailUniqueIds=" + id + "&labelid=" + m.Groups[1].Value));
            string viewer = web.Get("/MailManager/frmMailViewer.aspx?mailAutoId=" + id);
            Assert.Contains(label, viewer);
            // The subject is shown as text.
            Assert.Contains("Total &lt; 5 &amp; rising", viewer);
            Assert.DoesNotContain("Total < 5", viewer);
            Assert.Equal("OK", web.Get("/GetDataByAjax.aspx?ReqType=REMOVELABEL&emailUniqueIds=" + id + "&labelid=" + m.Groups[1].Value));
            Assert.DoesNotContain(label, web.Get("/MailManager/frmMailViewer.aspx?mailAutoId=" + id));
        }

        // Another user's label, its id sent in a save or a delete, stays as it is.
        [Fact]
        public void AnotherUsersLabelStaysWhenItsIdIsSent()
        {
            int id = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_UserLabels (UserId, LabelText) VALUES (@u, 'Hers'); SELECT SCOPE_IDENTITY()", "@u", MailUser("lkim")).Rows[0][0]);
            web.Get("/MailManager/Setup/frmLabel.aspx?RqType=SAVE&LabelId=" + id + "&ltype=1&LabelText=Mine&LabelTag=t&BackColor=red");
            Assert.Equal("Hers", web.Query("SELECT LabelText FROM tbl_mail_UserLabels WHERE LabelId = @i", "@i", id).Rows[0][0]);
            web.Get("/MailManager/Setup/frmLabel.aspx?RqType=DELETE&LabelId=" + id);
            Assert.Equal(1, web.Query("SELECT LabelText FROM tbl_mail_UserLabels WHERE LabelId = @i", "@i", id).Rows.Count);
        }

        // Another user's contact, not shared, stays in the address book when its id is sent in a delete.
        [Fact]
        public void AnotherUsersContactStaysWhenItsIdIsSentToDelete()
        {
            int id = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_Address (Name, ParentUsrID) VALUES ('Hers', @u); SELECT SCOPE_IDENTITY()", "@u", MailUser("pmehta")).Rows[0][0]);
            Ajax("ReqType=DELCONT&AddressID=" + id);
            Assert.Equal(1, web.Query("SELECT Name FROM tbl_mail_Address WHERE AddressID = @i", "@i", id).Rows.Count);
        }

        // Another user's template, kept to that user, stays when its id is sent in a delete.
        [Fact]
        public void AnotherUsersTemplateStaysWhenItsIdIsSentToDelete()
        {
            int id = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_Template (TmplTitle, TmplBody, UserIDs, ParentUsrID) VALUES ('Hers', 'Dear Sir', '-1', @u); SELECT SCOPE_IDENTITY()", "@u", MailUser("pmehta")).Rows[0][0]);
            Ajax("ReqType=DELTEMP&TempID=" + id);
            Assert.Equal(1, web.Query("SELECT TmplTitle FROM tbl_mail_Template WHERE TempID = @i", "@i", id).Rows.Count);
        }

        // Another user's filter stays as it is when its id is sent in a save or a delete.
        [Fact]
        public void AnotherUsersFilterStaysWhenItsIdIsSent()
        {
            int id = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_fr_FilterMaster (UserId, FilterName) VALUES (@u, 'Hers'); SELECT SCOPE_IDENTITY()", "@u", MailUser("fjoshi")).Rows[0][0]);
            web.Get("/MailManager/Filter/FilterAjax.aspx?RqType=SaveFilterJoin&FilterId=" + id + "&FName=Mine&F1=" + id + "&F2=" + id + "&FC=OR");
            Assert.Equal("Hers", web.Query("SELECT FilterName FROM tbl_mail_fr_FilterMaster WHERE FilterId = @i", "@i", id).Rows[0][0]);
            web.Get("/MailManager/Filter/FilterAjax.aspx?RqType=DeleteFilter&FilterId=" + id);
            Assert.Equal(1, web.Query("SELECT FilterName FROM tbl_mail_fr_FilterMaster WHERE FilterId = @i", "@i", id).Rows.Count);
        }

        // Another user's own mail, not shared, is not read by its id, nor a mail without a sign-in.
        [Fact]
        public void AnotherUsersMailIsNotReadByItsId()
        {
            int id = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_EmailList (emailid, emailSubject, emailText, emailHtmlFile, UserId) VALUES ('x@mail.test', 'Her payslip', 'Salary', 'x.htm', @u); SELECT SCOPE_IDENTITY()", "@u", MailUser("mrao")).Rows[0][0]);
            Assert.DoesNotContain("Her payslip", web.Get("/GetDataByAjax.aspx?ReqType=GETMAIL&emailUniqueId=" + id + "&objtype=3&ObjId=1"));
            Assert.DoesNotContain("Her payslip", web.Get("/MailManager/frmMailViewer.aspx?mailAutoId=" + id));
            // a received mail (stored under no user) is not shown to a browser not signed in
            id = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_EmailList (emailid, emailSubject, emailText, emailHtmlFile, UserId) VALUES ('x@mail.test', 'Their notice', 'Notice', 'y.htm', 0); SELECT SCOPE_IDENTITY()").Rows[0][0]);
            Assert.DoesNotContain("Their notice", new Browser().DownloadString(web.App.Host.Url("/MailManager/frmMailViewer.aspx?mailAutoId=" + id)));
        }

        // A user numbered past 32767 (the mail pages read the session's user as a 16-bit number) has the
        // mailbox's lists and the templates answered.
        [Fact]
        public void UserNumberedPast32767HasTheMailboxListed()
        {
            web.Query("SET IDENTITY_INSERT tblUsers ON; INSERT INTO tblUsers (userid, username, password, FirstName, UserLevel, ParentId) "
                + "VALUES (40000, 'nisha', @p, 'Nisha', 2, 1); SET IDENTITY_INSERT tblUsers OFF", "@p", CalriMex.OfficeUserLocal.Encrypt("nishapw"));
            var nisha = new Browser();
            nisha.DownloadString(web.App.Host.Url("/Default.aspx"));
            Assert.StartsWith("79~~Success~", nisha.PostForm(web.App.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=nisha&PassWd=nishapw&_=1"));
            Assert.Contains("\"UserId\":40000,\"UserName\":\"nisha\"", nisha.DownloadString(web.App.Host.Url("/GetDataByAjax.aspx?ReqType=GETACCOUNTS")));
            Assert.StartsWith("{\"Table0\":[", nisha.DownloadString(web.App.Host.Url("/MailManager/GetAjxData.aspx?ReqType=GETTEMPLATELIST")));
        }

        // A template opened in the templates' window leaves the files attached to a mail being written.
        [Fact]
        public void TemplateOpenedLeavesTheAttachmentsOfAMailBeingWritten()
        {
            string pgId = "mail" + Guid.NewGuid().ToString("N"), path = "/MailManager/frmSendMail_Attachment.aspx?pgId=" + pgId;
            web.PostBack(path, web.Get(path), new NameValueCollection { { "hdnPageId", pgId }, { "btnUploadFile", "Upload" } }, "flUpload", "notes.pdf", Pdf);
            web.Browser.Headers.Remove(HttpRequestHeader.ContentType);
            int template = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_Template (TmplTitle, TmplBody, ParentUsrID) VALUES ('Greeting', 'Dear Sir', 1); SELECT SCOPE_IDENTITY()").Rows[0][0]);
            Assert.Contains("Greeting", Ajax("ReqType=GETTEMPDETAIL&TEMPID=" + template + "&pgId=tmpl" + Guid.NewGuid().ToString("N")));
            Assert.Contains("\"filename\":\"notes.pdf\"", web.Get("/MailManager/frmSendMail_Attachment.aspx?actType=GETATTLIST&pgId=" + pgId));
        }

        // A file attached to one mail being written is neither removed nor downloaded by its number from another mail's page.
        [Fact]
        public void AttachmentStaysWithItsOwnMail()
        {
            string pgId = "mail" + Guid.NewGuid().ToString("N"), other = "mail" + Guid.NewGuid().ToString("N"), path = "/MailManager/frmSendMail_Attachment.aspx?pgId=" + pgId;
            web.PostBack(path, web.Get(path), new NameValueCollection { { "hdnPageId", pgId }, { "btnUploadFile", "Upload" } }, "flUpload", "kept.pdf", Pdf);
            web.Browser.Headers.Remove(HttpRequestHeader.ContentType);
            string unicol = Regex.Match(web.Get("/MailManager/frmSendMail_Attachment.aspx?actType=GETATTLIST&pgId=" + pgId), "\"unicol\":\"?(\\d+)").Groups[1].Value;
            Assert.DoesNotContain("%PDF", web.Get("/MailManager/DownloadFiles.aspx?pgId=" + other + "&unicol=" + unicol));
            web.Get("/MailManager/frmSendMail_Attachment.aspx?actType=REMATT&unicol=" + unicol + "&pgId=" + other);
            Assert.Contains("\"filename\":\"kept.pdf\"", web.Get("/MailManager/frmSendMail_Attachment.aspx?actType=GETATTLIST&pgId=" + pgId));
        }

        // Pages opened for a mail, a contact, a user or a signature that is no longer there answer without a server error.
        [Fact]
        public void PagesOpenedForWhatIsGoneAnswer()
        {
            Assert.Contains("<form", web.Get("/MailManager/frmMailViewer.aspx?mailAutoId=987654"));
            Assert.Contains("\"Table0\":[]", Ajax("ReqType=GETADDRESSDETAIL&AddressID=987654"));
            Assert.Contains("<form", web.Get("/MailManager/Setup/frmModifyUser.aspx?UserId=987654"));
            Assert.Contains("<form", web.Get("/MailManager/Setup/frmSignatureSetup.aspx?ActType=FILL&objId=987654&objType=3"));
        }

        string Ajax(string query)
        {
            return web.Get("/MailManager/GetAjxData.aspx?" + query);
        }

        static string Lead(string response)
        {
            // Answers that end the response carry only the value; the others come before the page's own markup.
            int i = response.IndexOf('<');
            return (i < 0 ? response : response.Substring(0, i)).Trim();
        }

        [Fact]
        public void ContactInAGroupGivesTheGroupsAddressesUntilDeleted()
        {
            string name = "Contact" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = Convert.ToInt32(Ajax("ReqType=ADDRESSMAIN&Name=" + name + "&DisplayName=" + name + "&Gender=M&MobileNo=99&ShareType=2"));
            Ajax("ReqType=SAVEEMAILADD&AddressID=" + id + "&DisplayEmailNm=" + name + "&EmailID=" + name + "@mail.test&DbID=&IsDefault=1");
            string group = "Group" + name;
            Assert.Equal("", Lead(Ajax("ReqType=CHKGRPMST&GroupName=" + group + "&DisplayName=" + group)));
            int gid = Convert.ToInt32(Lead(Ajax("ReqType=CGRPMST&GroupName=" + group + "&DisplayName=" + group)));
            // A second group of the same name is refused.
            Assert.Equal("Duplicate Group Name", Lead(Ajax("ReqType=CHKGRPMST&GroupName=" + group + "&DisplayName=other")));
            Ajax("ReqType=GROUPMST&AddressID=" + id + "&GroupID=" + gid);

            Assert.Equal(name + "@mail.test", Lead(Ajax("ReqType=GROUPEMAILID&GroupID=" + gid + "&EmailIDs=")));
            // Addresses already on the mail are left out.
            Assert.Equal("", Lead(Ajax("ReqType=GROUPEMAILID&GroupID=" + gid + "&EmailIDs=" + name + "@mail.test")));
            Assert.Contains(group, Ajax("ReqType=GROUPLIST"));
            // The address list to pick from (the mailbox page sets the user's level first).
            web.Get("/MailManager/MailBox.aspx");
            Assert.Contains("<td>" + name + "@mail.test</td>", web.Get("/MailManager/ContactEmailIDList.aspx"));

            Assert.Equal("OK", Ajax("ReqType=DELCONT&AddressID=" + id));
            Assert.Equal("", Lead(Ajax("ReqType=GROUPEMAILID&GroupID=" + gid + "&EmailIDs=")));
        }
    }
}
