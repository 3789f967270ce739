using System;
using System.Net;
using System.Text.RegularExpressions;
using Tests.Part035;
using Xunit;

namespace Tests.Part018
{
    // The DMS contacts through the web root, as a signed-in user reaches them: the DMS entry (MelveVo/Default.aspx)
    // fills the session, the add-contact page saves each field as it is typed (MelveVo/Ajax/Contact.aspx), the
    // contact list (MelveVo/ContactList.aspx, in its master page) shows and deletes them.
    public class ContactsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        public ContactsTests(WebAppFixture app) { this.app = app; }

        Browser EnterDms()
        {
            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            Get(b, "/MelveVo/Default.aspx");
            // The administrator may capture documents: the entry sends him to the capture page.
            Assert.EndsWith("/MelveVo/capture.aspx", b.LastResponse.Headers["Location"]);
            return b;
        }

        string Get(Browser b, string path)
        {
            try { return b.DownloadString(app.Host.Url(path)); }
            catch (WebException e) when (e.Response != null)
            {
                throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e);
            }
        }

        // A field of a contact as the add-contact page's script saves it; the answer before the page's own markup.
        string SaveField(Browser b, int contactId, string field, string value, string type = "S")
        {
            string answer = Get(b, "/MelveVo/Ajax/Contact.aspx?AjaxId=1&FieldName=" + field + "&FieldValue=" + Uri.EscapeDataString(value) + "&FieldType=" + type + "&ContactId=" + contactId);
            return answer.Substring(0, answer.IndexOf("<html>", StringComparison.Ordinal));
        }

        [Fact]
        public void AContactSavedFieldByFieldIsListedAndDeleted()
        {
            Browser b = EnterDms();
            string created = SaveField(b, 0, "FirstName", "Asha");
            Assert.Matches("^Cnt_Id#[0-9]+$", created);
            int id = int.Parse(created.Substring("Cnt_Id#".Length));
            Assert.Equal("", SaveField(b, id, "LastName", "Rao"));
            Assert.Equal("", SaveField(b, id, "MobileNo1", "9812345678"));
            Assert.Equal("", SaveField(b, id, "BirthDate", "1985-06-15", "D"));

            string list = Get(b, "/MelveVo/ContactList.aspx");
            Assert.Matches("<tr id=\"[^\"]*_Tr_0\"[^>]*>\\s*<td>1</td><td>Asha Rao</td><td>9812345678</td><td></td><td>15/06/1985</td>", list);

            Assert.Equal("", Get(b, "/MelveVo/ContactList.aspx?ToDelete=1&ContactId=" + id));
            Assert.DoesNotContain("Asha Rao", Get(b, "/MelveVo/ContactList.aspx"));
        }

        // A page's form posted back as the browser does (its hidden fields with the given values over them).
        string PostBack(Browser b, string path, string html, params string[] values)
        {
            var form = new System.Collections.Specialized.NameValueCollection();
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
                form[Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
            try { return System.Text.Encoding.UTF8.GetString(b.UploadValues(app.Host.Url(path), form)); }
            catch (WebException e) when (e.Response != null) { throw new Exception(new System.IO.StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e); }
        }

        [Fact]
        public void AGroupMadeInItsDialogListsTheContactsPutInIt()
        {
            Browser b = EnterDms();
            int id = int.Parse(SaveField(b, 0, "FirstName", "Ravi").Substring("Cnt_Id#".Length));
            SaveField(b, id, "LastName", "Shah");
            SaveField(b, id, "MobileNo1", "9900112233");

            string dialog = Get(b, "/RenlarelDMS/GroupInfo.aspx");
            Assert.Contains("Group Successfully Added.", PostBack(b, "/RenlarelDMS/GroupInfo.aspx", dialog,
                "TxtGroupName", "Auditors", "TxtGroupDetail", "Statutory audit clients", "BttnAddGroup", "Add"));

            Assert.Equal("", Get(b, "/RenlarelDMS/AddContact.aspx?AttachGroup=1&Attach=1&AttachContactId=" + id + "&AttachGroupId=1"));
            string groups = Get(b, "/MelveVo/Group.aspx");
            Assert.Contains(">Auditors</a>", groups);
            Assert.Matches("<tr id=\"[^\"]*_Tr_0\"[^>]*>\\s*<td>1</td><td>Ravi Shah</td><td>9900112233</td>", groups);

            // Taken out of the group (Attach absent), the contact is no member any more.
            Assert.Equal("", Get(b, "/RenlarelDMS/AddContact.aspx?AttachGroup=1&AttachContactId=" + id + "&AttachGroupId=1"));
            Assert.DoesNotContain("Ravi Shah", Get(b, "/MelveVo/Group.aspx"));
        }

        [Fact]
        public void TheUsersOwnProfileIsNotDeletedAndBadFieldsAreRefused()
        {
            Browser b = EnterDms();
            int id = int.Parse(SaveField(b, 0, "FirstName", "Office").Substring("Cnt_Id#".Length));
            SaveField(b, id, "LastName", "Profile");
            Assert.Equal("", SaveField(b, id, "IsUserProfile", "1", "N"));
            Assert.Equal("ErrAjx#User Profile can not be deleted !", Get(b, "/MelveVo/ContactList.aspx?ToDelete=1&ContactId=" + id));
            Assert.Contains("Office Profile", Get(b, "/MelveVo/ContactList.aspx"));

            Assert.StartsWith("ErrAjx#System.ArgumentException: Invalid field name", SaveField(b, id, "FullName='x',Notes", "y"));
            Assert.StartsWith("ErrAjx#System.FormatException: Invalid numeric value", SaveField(b, id, "Version", "1;DROP", "N"));
        }

        [Fact]
        public void ACalendarEventSavedInItsDialogIsOpenedAgainWithItsFields()
        {
            Browser b = EnterDms();
            string dialog = Get(b, "/CalriMex3/CalenderEvent.aspx?ded=2026@12@21");
            Assert.Contains("value=\"21/Dec/2026\"", dialog);
            PostBack(b, "/CalriMex3/CalenderEvent.aspx?ded=2026@12@21", dialog, "CboEvent", "1", "TxtSMSDate", "21/Dec/2026",
                "TxtAlertDate", "", "TxtSubject", "Audit", "TxtMessage", "Books of Shah and Co", "TxtLocation", "Pune", "BttnSave", "Save");

            object id;
            using (var c = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("compudms")))
            {
                c.Open();
                id = new System.Data.SqlClient.SqlCommand("SELECT AutoId FROM tbl_DMS_CalenderEvents WHERE EventSubject = 'Audit'", c).ExecuteScalar();
            }
            string saved = Get(b, "/CalriMex3/CalenderEvent.aspx?EventId=" + id);
            Assert.Contains("value=\"21-Dec-2026\"", saved);
            Assert.Contains("Books of Shah and Co", saved);
            Assert.Contains("value=\"Pune\"", saved);
            Assert.Contains("<option selected=\"selected\" value=\"1\">Meeting</option>", saved);
        }

        [Fact]
        public void ACalendarEventWhoseDateIsNoDateIsRefusedAtSave()
        {
            Browser b = EnterDms();
            string dialog = Get(b, "/CalriMex3/CalenderEvent.aspx?ded=2027@1@5");
            var e = Assert.Throws<Exception>(() => PostBack(b, "/CalriMex3/CalenderEvent.aspx?ded=2027@1@5", dialog, "CboEvent", "1",
                "TxtSMSDate", "31/Abc/2027", "TxtAlertDate", "", "TxtSubject", "Bad day", "TxtMessage", "", "TxtLocation", "", "BttnSave", "Save"));
            Assert.Contains("Conversion failed when converting date and/or time from character string.", e.Message);
            using (var c = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("compudms")))
            {
                c.Open();
                Assert.Equal(0, Convert.ToInt32(new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM tbl_DMS_CalenderEvents WHERE EventSubject = 'Bad day'", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void TheMonthViewListsTheEventsSavedInTheMonth()
        {
            Browser b = EnterDms();
            string dialog = Get(b, "/CalriMex3/CalenderEvent.aspx?ded=2027@3@9");
            PostBack(b, "/CalriMex3/CalenderEvent.aspx?ded=2027@3@9", dialog, "CboEvent", "6", "TxtSMSDate", "09/Mar/2027",
                "TxtAlertDate", "", "TxtSubject", "GST return", "TxtMessage", "File for February", "TxtLocation", "Office", "BttnSave", "Save");

            // The month chosen in the view's list (the day and year as the page holds them).
            string view = Get(b, "/MelveVo/Calender.aspx");
            string month = PostBack(b, "/MelveVo/Calender.aspx", view, "__EVENTTARGET", "ctl00$ContentPlaceHolder1$CboMonth",
                "ctl00$ContentPlaceHolder1$CboMonth", "3", "ctl00$ContentPlaceHolder1$CboYear", "2027",
                "ctl00$ContentPlaceHolder1$rdoDWM", "M", "ctl00$ContentPlaceHolder1$ChkAll", "on");
            Assert.Matches("<td>1</td><td>Reminder</td><td>09-Mar-2027<br />", month);
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("GST return File for February Office")), month);
        }

        [Fact]
        public void AMonthlyEventOfAnEarlierYearIsListedOnItsDayOfTheNewYear()
        {
            Browser b = EnterDms();
            string dialog = Get(b, "/CalriMex3/CalenderEvent.aspx?ded=2027@11@9");
            PostBack(b, "/CalriMex3/CalenderEvent.aspx?ded=2027@11@9", dialog, "CboEvent", "6", "TxtSMSDate", "09/Nov/2027",
                "TxtAlertDate", "", "TxtSubject", "TDS payment", "TxtMessage", "Pay by the 9th", "TxtLocation", "Bank",
                "ChkRepeat", "on", "CboRepeat", "3", "BttnSave", "Save");

            // The day view of 9 January of the next year.
            string view = Get(b, "/MelveVo/Calender.aspx");
            string day = PostBack(b, "/MelveVo/Calender.aspx", view, "__EVENTTARGET", "ctl00$ContentPlaceHolder1$CboMonth",
                "ctl00$ContentPlaceHolder1$CboMonth", "1", "ctl00$ContentPlaceHolder1$CboYear", "2028", "ctl00$ContentPlaceHolder1$HdnDAY", "9",
                "ctl00$ContentPlaceHolder1$rdoDWM", "D", "ctl00$ContentPlaceHolder1$ChkAll", "on");
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("TDS payment Pay by the 9th Bank")), day);
        }

        // An office past 32767 contacts makes a contact and saves its later fields (its id read as 32-bit);
        // a first field refused (a date that is none) answers the error alone and leaves no contact behind.
        [Fact]
        public void AContactNumberedPast32767IsSavedAndABadFirstFieldMakesNone()
        {
            Browser b = EnterDms();
            Func<string, object> scalar = sql =>
            {
                using (var c = new System.Data.SqlClient.SqlConnection(app.Sql.ConnectionString("compudms")))
                {
                    c.Open();
                    return new System.Data.SqlClient.SqlCommand(sql, c).ExecuteScalar();
                }
            };
            scalar("SET IDENTITY_INSERT tbl_DMS_ContactMaster ON; INSERT INTO tbl_DMS_ContactMaster (ContactId, ShowInContact) VALUES (40000, 0); SET IDENTITY_INSERT tbl_DMS_ContactMaster OFF");
            string created = SaveField(b, 0, "FirstName", "Meera");
            Assert.Matches("^Cnt_Id#4[0-9]{4}$", created);
            int id = int.Parse(created.Substring("Cnt_Id#".Length));
            Assert.Equal("", SaveField(b, id, "LastName", "Iyer"));
            Assert.Contains("<td>Meera Iyer</td>", Get(b, "/MelveVo/ContactList.aspx"));

            object count = scalar("SELECT COUNT(*) FROM tbl_DMS_ContactMaster");
            Assert.StartsWith("ErrAjx#System.FormatException", SaveField(b, 0, "BirthDate", "31/02/1985", "D"));
            Assert.Equal(count, scalar("SELECT COUNT(*) FROM tbl_DMS_ContactMaster"));
        }
    }

    // The groups page (MelveVo/Group.aspx) of a user whose first group is gone (its own fixture: the group ids above
    // count from the office's first group).
    public class GroupPageTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;
        public GroupPageTests(WebAppFixture app) { this.app = app; }

        // The group outlined on the first load is the one whose members are listed.
        [Fact]
        public void TheFirstGroupListedShowsItsMembers()
        {
            app.Sql.Scalar("compudms", "INSERT INTO tbl_DMS_Group (UserId, AssId, GroupName) VALUES (1, 0, 'Partners')");
            app.Sql.Scalar("compudms", "INSERT INTO tbl_DMS_Group (UserId, AssId, GroupName) VALUES (1, 0, 'Auditors')");
            app.Sql.Scalar("compudms", "DELETE FROM tbl_DMS_Group WHERE GroupName = 'Partners'");
            app.Sql.Scalar("compudms", "INSERT INTO tbl_DMS_ContactMaster (UserId, AssId, FirstName, LastName, MobileNo1) VALUES (1, 0, 'Meera', 'Iyer', '9811122233')");
            app.Sql.Scalar("compudms", "INSERT INTO tbl_DMS_GroupContacts (GroupId, ContactId, UserId) SELECT g.GroupId, c.ContactId, 1 FROM tbl_DMS_Group g, tbl_DMS_ContactMaster c WHERE g.GroupName = 'Auditors' AND c.FirstName = 'Meera'");

            Browser b = app.SignedIn();
            b.FollowRedirects = false;
            b.DownloadString(app.Host.Url("/MelveVo/Default.aspx"));
            string groups = b.DownloadString(app.Host.Url("/MelveVo/Group.aspx"));
            Assert.Contains(">Auditors</a>", groups);
            Assert.Matches("<tr id=\"[^\"]*_Tr_0\"[^>]*>\\s*<td>1</td><td>Meera Iyer</td><td>9811122233</td>", groups);
        }
    }
}
