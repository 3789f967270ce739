using System;
using System.Data.SqlClient;
using Xunit;

namespace Tests.Part035
{
    // The procedures the new switchboard's calls reach.
    public class SwitchboardProcsTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public SwitchboardProcsTests(WebAppFixture app) { this.app = app; }

        object Scalar(string db, string sql, params object[] nameValues)
        {
            using (var con = new SqlConnection(app.Sql.ConnectionString(db)))
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void PartyOpenedFromTheSwitchboardAsksForItsOwnPassword()
        {
            Scalar("CalriMex", "INSERT INTO pmnam (codeno, name, statu) VALUES ('SB01', 'Kept', '01'); INSERT INTO pmnam (codeno, name) VALUES ('SB02', 'Open')");
            Scalar("CalriMex", "INSERT INTO tbl_Mst_PartyPassword (CodeNo, Belvanex, BelvanexHint) VALUES ('SB01', @p, 'pet')",
                "@p", CalriMex.Function.QueryStringEncryption.EncryptQueryString("s3cret"));
            var b = app.SignedIn();
            var kept = Newtonsoft.Json.Linq.JObject.Parse(b.DownloadString(app.Host.Url("/CalriMexV2/AjaxV2.aspx?Action=4&swId=1&CodeNo=SB01")))["CodeSelect"];
            Assert.Equal(1, (int)kept["PA"]);
            Assert.Equal(SoltaLio.Common.GetMD5Hash("s3cret"), (string)kept["PHS"]);
            Assert.Equal("pet", (string)kept["PHI"]);
            Assert.Equal(0, (int)kept["WC"]);
            Assert.Equal("01", (string)kept["ST"]);
            var open = Newtonsoft.Json.Linq.JObject.Parse(b.DownloadString(app.Host.Url("/CalriMexV2/AjaxV2.aspx?Action=4&swId=1&CodeNo=SB02")))["CodeSelect"];
            Assert.Equal(0, (int)open["PA"]);
        }

        // A password hint with quotes in it comes back whole in the switchboard's answer.
        [Fact]
        public void PasswordHintWithQuotesIsAnsweredWhole()
        {
            Scalar("CalriMex", "INSERT INTO pmnam (codeno, name, statu) VALUES ('SB04', 'Quoted', '01')");
            Scalar("CalriMex", "INSERT INTO tbl_Mst_PartyPassword (CodeNo, Belvanex, BelvanexHint) VALUES ('SB04', @p, @h)",
                "@p", CalriMex.Function.QueryStringEncryption.EncryptQueryString("s3cret"), "@h", "my \"pet\"");
            var kept = Newtonsoft.Json.Linq.JObject.Parse(app.SignedIn().DownloadString(app.Host.Url("/CalriMexV2/AjaxV2.aspx?Action=4&swId=1&CodeNo=SB04")))["CodeSelect"];
            Assert.Equal("my \"pet\"", (string)kept["PHI"]);
        }

        [Fact]
        public void ReminderPageNamesTheCommonPartyMasterInTheDataDatabase()
        {
            Scalar("CalriMex", "INSERT INTO pmnam (codeno, name) VALUES ('SB03', 'Common')");
            app.SignedIn().DownloadString(app.Host.Url("/CalriMexV2/Reminder.aspx"));
            // the page's DBConnect.UpdateSynonym(99, 0): CompuData's pmnam is the common database's
            Assert.Equal("Common", Scalar("CompuData", "SELECT name FROM pmnam WHERE codeno = 'SB03'"));
        }
    }
}
