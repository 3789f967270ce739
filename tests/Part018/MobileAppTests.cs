using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json.Linq;
using Tests.Web;
using Xunit;

namespace Tests.Part018
{
    // The mobile app's job through the web root (web/Service/LoginHome.aspx and DataHandler.aspx on the WebHost
    // stand-in, web/App_Data's uspApkRequestHandler on the SQL Server stand-in): a user signs in with the access key the
    // office gave out, and lists a party's documents that the other modules handed to the DMS.
    [Collection("SqlServer")]
    public class MobileAppTests : IDisposable
    {
        readonly SqlServerFixture sql;
        readonly AppHost host;

        public MobileAppTests(SqlServerFixture sql)
        {
            this.sql = sql;
            host = new AppHost(sql.Server);
            Exec("CalriMex", "DELETE FROM tblUsers WHERE username = 'mobileuser'; "
                + "IF NOT EXISTS (SELECT * FROM tblMast_Setup) INSERT INTO tblMast_Setup (cmsUserId) VALUES ('cms01') ELSE UPDATE tblMast_Setup SET cmsUserId = 'cms01'; "
                + "INSERT INTO tblUsers (username, UserLevel, IsActive, AccessKey) VALUES ('mobileuser', 3, 1, 'AK-7731')");
            Exec("compudms", "DELETE FROM tbl_dms_SoftwareDocs WHERE CodeNo = 'MOB01'; "
                + "INSERT INTO tbl_dms_SoftwareDocs (CodeNo, DocumentId, AssYear, SoftwareId, FileNm, FilePath) VALUES ('MOB01', 2, 2024, 'TAX', 'ITRV_MOB01.pdf', 'PData/RenlarelTax/2024/MOB01'); "
                + "INSERT INTO tbl_dms_SoftwareDocs (CodeNo, DocumentId, AssYear, SoftwareId, FileNm, FilePath, IsDelink) VALUES ('MOB01', 3, 2024, 'TAX', 'Old_MOB01.xml', 'PData/RenlarelTax/2024/MOB01', 1)");
        }

        public void Dispose() { host.Dispose(); }

        void Exec(string db, string text)
        {
            using (var c = new SqlConnection(sql.ConnectionString(db))) { c.Open(); new SqlCommand(text, c).ExecuteNonQuery(); }
        }

        string Post(string path, params string[] values)
        {
            var form = new NameValueCollection();
            for (int i = 0; i < values.Length; i += 2) form[values[i]] = values[i + 1];
            return Encoding.UTF8.GetString(new Browser().UploadValues(host.Url(path), form));
        }

        string Login(string device)
        {
            return Post("/Service/LoginHome.aspx", "authType", "auth_0", "cmsUserId", "cms01", "accessKey", "AK-7731", "device_id", device, "device_info", "phone");
        }

        [Fact]
        public void SignedInWithTheAccessKeyTheAppListsThePartysLinkedDocuments()
        {
            JObject login = JObject.Parse(Login("DEV-1"));
            Assert.Equal("success", (string)login["status"]);
            Assert.Equal("Client", (string)login["type"]);
            string token = (string)login["token"];
            Assert.False(string.IsNullOrEmpty(token));

            JObject docs = JObject.Parse(Post("/Service/DataHandler.aspx", "Token", token, "cmsUserId", "cms01", "action", "doc_list", "codeNo", "MOB01", "softId", "TAX"));
            var rows = (JArray)docs["Table0"];
            Assert.Single(rows);
            Assert.Equal("PData/RenlarelTax/2024/MOB01/ITRV_MOB01.pdf", (string)rows[0]["FullPath"]);
            Assert.Null(rows[0]["IsDelink"]);
            Assert.Equal("user", (string)docs["Table1"][0]["ConnectionMode"]);

            // The token the first sign-in kept signs in again (auth_1), and the same device gets the same token.
            JObject again = JObject.Parse(Post("/Service/LoginHome.aspx", "authType", "auth_1", "cmsUserId", "cms01", "authToken", token));
            Assert.Equal("success", (string)again["status"]);
            Assert.Equal(token, (string)JObject.Parse(Login("DEV-1"))["token"]);
        }

        [Fact]
        public void TheKeyIsBoundToItsFirstDeviceAndAnUnknownTokenListsNothing()
        {
            Assert.Equal("success", (string)JObject.Parse(Login("DEV-1"))["status"]);
            Assert.Equal("error:Device mismatch", (string)JObject.Parse(Login("DEV-2"))["status"]);
            Assert.Equal("failed", (string)JObject.Parse(Post("/Service/LoginHome.aspx", "authType", "auth_0", "cmsUserId", "other", "accessKey", "AK-7731", "device_id", "DEV-1"))["status"]);

            string answer = Post("/Service/DataHandler.aspx", "Token", "forged", "cmsUserId", "cms01", "action", "doc_list", "codeNo", "MOB01");
            Assert.StartsWith("error:", answer);
        }

        // A file the app uploads for a party is stored under the token its sign-in gave, and not under a token made up.
        [Fact]
        public void AFileIsUploadedForAPartyOnlyWithTheTokenOfASignIn()
        {
            string token = (string)JObject.Parse(Login("DEV-1"))["token"];
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "receipt");
            Func<string, string> upload = t => Encoding.UTF8.GetString(new Browser().UploadFile(host.Url("/Service/DataHandler.aspx?fileupload=1&params="
                + Uri.EscapeDataString("Token=" + Uri.EscapeDataString(t) + "&cmsUserId=cms01&action=file_upload&party_code=MOB02&remark=March")), file));
            string folder = System.IO.Path.Combine(host.Root, "PData", "UserFiles", "MOB02");

            Assert.NotEqual("done", upload("made-up"));
            Assert.False(System.IO.Directory.Exists(folder));
            Assert.Equal("done", upload(token));
            Assert.Single(System.IO.Directory.GetDirectories(folder));
            System.IO.File.Delete(file);
        }
    }
}
