using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part020
{
    /// <summary>020's jobs on the mailbox through the host: filters, folders, deleting and sharing mails,
    /// virtual accounts.</summary>
    public partial class MailManagerTests
    {
        static int nextAccount = 7000;

        /// <summary>A mail of a mailbox (account <paramref name="account"/>) in the inbox, as the engine files it.</summary>
        int Mail(int account, string from, string subject)
        {
            return Convert.ToInt32(web.Query("INSERT INTO tbl_mail_EmailList (emailAutoId, emailid, emailFrom, emailSubject, emailText) "
                + "VALUES (@a, 'box@mail.test', @f, @s, 'text'); SELECT SCOPE_IDENTITY()", "@a", account, "@f", from, "@s", subject).Rows[0][0]);
        }

        string MailList(int objId, int objType, int folder, string extra = "")
        {
            return web.Get("/GetDataByAjax.aspx?ReqType=GETMAILLIST&ObjId=" + objId + "&ObjType=" + objType + "&FolderId=" + folder + "&pageSize=20&pageNumber=1" + extra);
        }

        string MailAjax(string query) { return web.Get("/GetDataByAjax.aspx?" + query); }

        [Fact]
        public void SavedFilterKeepsOnlyTheMailsThatPassIt()
        {
            int box = ++nextAccount;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            Mail(box, "tax@office.test", "Invoice April " + tag);
            Mail(box, "tax@office.test", "Lunch " + tag);
            Mail(box, "friend@home.test", "Invoice copy " + tag);

            // From contains "office" and Subject begins with "Invoice".
            int id = Convert.ToInt32(SaveFilter("Invoices" + tag,
                "[{\"ItemId\":1,\"SubItemId\":1,\"FilterValue\":\"office\"},{\"ItemId\":3,\"SubItemId\":4,\"FilterValue\":\"Invoice\"}]"));
            Assert.Contains("{\"FilterId\":" + id + ",\"FilterName\":\"Invoices" + tag + "\"", web.Get("/MailManager/Filter/FilterScreen.aspx"));

            string list = FilteredList(box, "filterid%3D", "srchTextJS", id.ToString());
            Assert.Contains("Invoice April " + tag, list);
            Assert.DoesNotContain("Lunch " + tag, list);
            Assert.DoesNotContain("Invoice copy " + tag, list);
            Assert.Contains("totalMails=1", list);
        }

        string SaveFilter(string name, string rows)
        {
            web.Browser.Headers[HttpRequestHeader.ContentType] = "text/plain";
            return Lead(web.Browser.UploadString(web.App.Host.Url("/MailManager/Filter/FilterAjax.aspx?RqType=SaveFilter1&FilterId=0&FName=" + name), rows));
        }

        string FilteredList(int box, string srchText, string field, string value)
        {
            return Encoding.UTF8.GetString(web.Browser.UploadValues(web.App.Host.Url("/GetDataByAjax.aspx?ReqType=GETMAILLIST&ObjId=" + box
                + "&ObjType=1&FolderId=1&pageSize=20&pageNumber=1&mailStatus=99&srchText=" + srchText), new NameValueCollection { { field, value } }));
        }

        [Fact]
        public void JoinedFilterKeepsMailsThatPassEitherAndPostedRowsFilterUnsaved()
        {
            int box = ++nextAccount;
            Mail(box, "tax@office.test", "Notice");
            Mail(box, "friend@home.test", "Holiday plans");
            Mail(box, "shop@store.test", "Sale");
            string f1 = SaveFilter("FromOffice" + box, "[{\"ItemId\":1,\"SubItemId\":1,\"FilterValue\":\"office\"}]");
            string f2 = SaveFilter("Holiday" + box, "[{\"ItemId\":3,\"SubItemId\":3,\"FilterValue\":\"Holiday plans\"}]");
            string joined = Lead(web.Get("/MailManager/Filter/FilterAjax.aspx?RqType=SaveFilterJoin&FilterId=0&FName=Either" + box + "&F1=" + f1 + "&F2=" + f2 + "&FC=OR"));

            string list = FilteredList(box, "filterid%3D", "srchTextJS", joined);
            Assert.Contains("\"Notice\"", list);
            Assert.Contains("\"Holiday plans\"", list);
            Assert.DoesNotContain("\"Sale\"", list);

            list = FilteredList(box, "", "rows", "[{\"ItemId\":1,\"SubItemId\":2,\"FilterValue\":\"office\"}]");
            Assert.DoesNotContain("\"Notice\"", list);
            Assert.Contains("totalMails=2", list);
        }

        [Fact]
        public void MailMovedIntoAFolderGoesBackToTheInboxWhenTheFolderIsDeleted()
        {
            string name = "Folder" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int box = Convert.ToInt32(web.Query("INSERT INTO tbl_mail_EmailAccounts (EmailID) VALUES (@e); SELECT SCOPE_IDENTITY()", "@e", name + "@mail.test").Rows[0][0]);
            int mail = Mail(box, "a@mail.test", "To file " + name);
            Assert.Equal("OK", MailAjax("ReqType=ADDFOLDER&AccId=" + box + "&AccType=1&FolderName=" + name));
            int folder = Convert.ToInt32(web.Query("SELECT FolderId FROM tbl_mail_UserEmailFolder WHERE FolderName = @n", "@n", name).Rows[0][0]);
            Assert.True(folder > 100);
            // The mailbox page lists it under the account.
            Assert.Contains("{\"pObjId\":" + box + ",\"pObjType\":1,\"FolderId\":" + folder + ",\"FolderName\":\"" + name + "\"", MailAjax("ReqType=GETACCOUNTS"));

            Assert.Equal("OK", MailAjax("ReqType=MOVETOFOLDER&eList1=" + mail + "&eList2=&FolderId=" + folder + "&objtype=1&objid=" + box));
            Assert.Contains("To file " + name, MailList(box, 1, folder));
            Assert.Contains("\"pObjId\":" + box + ",\"pObjType\":1,\"FolderId\":" + folder + ",\"totalMails\":1,\"unreadMails\":1}", MailAjax("ReqType=GETACCOUNTSUMMERY"));
            Assert.DoesNotContain("To file " + name, MailList(box, 1, 1));

            Assert.Equal("OK", MailAjax("ReqType=REMOVEFOLDER&folderId=" + folder));
            Assert.Equal(0, web.Query("SELECT * FROM tbl_mail_UserEmailFolder WHERE FolderId = @f", "@f", folder).Rows.Count);
            Assert.Contains("To file " + name, MailList(box, 1, 1));
        }

        [Fact]
        public void DeletedMailLeavesTheMailbox()
        {
            int box = ++nextAccount;
            int mail = Mail(box, "a@mail.test", "Old news");
            int kept = Mail(box, "a@mail.test", "Still news");
            Assert.Equal("OK", MailAjax("ReqType=DELETEEMAILS&emailUniqueIds=" + mail + "&objid=" + box + "&objtype=1"));
            string list = MailList(box, 1, 1);
            Assert.DoesNotContain("Old news", list);
            Assert.Contains("\"emailuniqueid\":" + kept + ",", list);
            Assert.Equal(0, web.Query("SELECT * FROM tbl_mail_EmailList WHERE emailuniqueid = @m", "@m", mail).Rows.Count);
        }

        [Fact]
        public void SharedMailShowsInTheOtherUsersMailboxUntilTheyDeleteIt()
        {
            int box = ++nextAccount;
            int mail = Mail(box, "a@mail.test", "Please look " + box);
            int user = Convert.ToInt32(web.Query("INSERT INTO tblUsers (username, UserLevel, IsActive) VALUES (@u, 2, 1); SELECT SCOPE_IDENTITY()", "@u", "colleague" + box).Rows[0][0]);
            Assert.DoesNotContain("Please look " + box, MailList(user, 3, 1));

            Assert.Equal("OK", MailAjax("ReqType=SHAREEMAILS&emailUniqueIds=" + mail + "&UserId=" + user + "&Remark=check+the+figures"));
            Assert.Contains("Please look " + box, MailList(user, 3, 1));
            Assert.Equal("check the figures", web.Query("SELECT Remark FROM tbl_mail_EmailRemarks WHERE emailuniqueid = @m", "@m", mail).Rows[0][0]);

            // Deleting it from the user's mailbox ends the share; the account keeps the mail.
            Assert.Equal("OK", MailAjax("ReqType=DELETEEMAILS&emailUniqueIds=" + mail + "&objid=" + user + "&objtype=3"));
            Assert.DoesNotContain("Please look " + box, MailList(user, 3, 1));
            Assert.Contains("Please look " + box, MailList(box, 1, 1));
        }
    }
}
