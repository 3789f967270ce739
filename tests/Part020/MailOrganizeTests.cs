using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part020
{
    /// <summary>020's jobs on the mailbox through the host: filters.</summary>
    public partial class MailManagerTests
    {
        static int nextAccount = 7000;

        /// <summary>A mail of a mailbox (account <paramref name="account"/>) in the inbox, as the engine files it.</summary>
        int Mail(int account, string from, string subject)
        {
            return Convert.ToInt32(web.Query("INSERT INTO tbl_mail_EmailList (emailAutoId, emailid, emailFrom, emailSubject, emailText) "
                + "VALUES (@a, 'box@mail.test', @f, @s, 'text'); SELECT SCOPE_IDENTITY()", "@a", account, "@f", from, "@s", subject).Rows[0][0]);
        }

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
    }
}
