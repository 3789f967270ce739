using System.Data.SqlClient;
using Tests.Part035;
using Xunit;

namespace Tests.Part019
{
    // The statutory forms (019) in Chromium from the login, as a user reaches them: the switchboard's "Online Forms",
    // the party clicked, the forms' first page (~/CompuForms/Forms/Default.aspx), its scripts running.
    public class FormsBrowserTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public FormsBrowserTests(WebAppFixture app) { this.app = app; }

        [Fact]
        public void FormsPageIsReachedFromTheSwitchboardAndLeftWithExit()
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString("CalriMex")))
            {
                con.Open();
                new SqlCommand("IF NOT EXISTS (SELECT * FROM pmnam WHERE codeno = 'B019') INSERT INTO pmnam (codeno, name, statu) VALUES ('B019', 'ONLINE FORMS PARTY', '01')", con).ExecuteNonQuery();
            }
            using (var c = new Chromium(app.Host.Address))
            {
                c.SignIn();
                c.Module("Online Forms");
                c.PickParty("B019");
                c.WaitForPage("/CompuForms/Forms/Default.aspx");
                Assert.Contains("ONLINE FORMS PARTY", c.Find("#lblPartyName").Text);
                c.ClickAndWait("#BtnExit");
                // Exit leads to the page its code names when no caller named one (itexit): the IT forms' dashboard.
                c.WaitForPage("/ITForms/Default.aspx");
            }
        }
    }
}
