using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MimeKit;
using Tests.Part020;
using Xunit;

namespace Tests.Part035
{
    // A user's forgotten password through the host, with the local mail servers: the reset link is mailed
    // through the office's outgoing account, opened, and sets the new password once.
    public class PasswordResetTests : IClassFixture<MailWebFixture>
    {
        readonly MailWebFixture web;

        public PasswordResetTests(MailWebFixture web) { this.web = web; }

        // Posts the page back from another browser than the fixture's (its hidden state fields with the given values).
        string Post(Browser b, string path, string page, params string[] pairs)
        {
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i < pairs.Length; i += 2) post[pairs[i]] = pairs[i + 1];
            return System.Text.Encoding.UTF8.GetString(b.UploadValues(web.App.Host.Url(path), post));
        }

        [Fact]
        public void MailedResetLinkSetsTheNewPasswordOnce()
        {
            string path = "/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2";
            web.Browser.FollowRedirects = false;
            web.PostBack(path, web.Get(path), new NameValueCollection {
                { "txtEmailId", "bob@mail.test" }, { "txtDisplayName", "Office" }, { "txtBelvanex", "bobpw" }, { "DdlSProvider", "1" },
                { "chkSetSmtp", "on" }, { "txtMailServer", "127.0.0.1" }, { "txtPort", web.Servers.SmtpPort.ToString() }, { "btnSave", "Save" } });
            web.Browser.FollowRedirects = true;
            web.Query("INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId, email) VALUES ('clerk', @p, 'Clerk', 2, 1, 'alice@mail.test')",
                "@p", CalriMex.OfficeUserLocal.Encrypt("old1"));

            var user = new Browser();
            string forgot = "/CalriMex/ForgetBELVANEX.aspx";
            string page = Post(user, forgot, user.DownloadString(web.App.Host.Url(forgot)), "txtUserId", "clerk", "btnSendRequest", "Send");
            Assert.Contains("successfully sent on your email id.:alice@mail.test", page);

            string file = web.Servers.WaitForDrop("alice", 1).Single(f => File.ReadAllText(f).Contains("ResetBelvanex.aspx"));
            string body = MimeMessage.Load(file).HtmlBody;
            File.Delete(file);
            string link = Regex.Match(body, "http://[^\\s<\"]*/CalriMex/UserManagement/ResetBelvanex\\.aspx\\?[^\\s<\"]*").Value;
            Assert.NotEqual("", link);

            string reset = link.Substring(link.IndexOf("/CalriMex/"));
            page = user.DownloadString(web.App.Host.Url(reset));
            Assert.Contains("Clerk [clerk]", page);
            Assert.Contains("Password Successfully Updated", Post(user, reset, page, "txtBELVANEX", "new2", "btnOK", "OK"));
            Assert.StartsWith("79~~Success~", user.PostForm(web.App.Host.Url("/CalriMex/frmValidateUserIDBelvanex.aspx"), "UserId=clerk&PassWd=new2&_=1"));
            // the link works once; one with another reset string never
            Assert.Contains("Your Reset Password Link has been Expired", user.DownloadString(web.App.Host.Url(reset)));
            string other = CalriMex.Function.QueryStringEncryption.EncryptQueryString("userId=" + web.Query("SELECT userid FROM tblUsers WHERE username = 'clerk'").Rows[0][0] + "&resetType=1&resetStr=abc");
            web.Query("UPDATE tblUserBelvanexReset SET pwdresetenabled = 1");
            Assert.Contains("Invalid Reset Password Link", user.DownloadString(web.App.Host.Url("/CalriMex/UserManagement/ResetBelvanex.aspx?" + other)));
        }
    }
}
