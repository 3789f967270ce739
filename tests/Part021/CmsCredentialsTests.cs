using System;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.Hosting;
using Tests.Web;
using Xunit;

namespace Tests.Part021
{
    // 021 reads the CMS account from coffice.dll in the web root's bin (014's settings row) inside a web request.
    [Collection("SqlServer")]
    public class CmsCredentialsTests
    {
        public class InWeb : MarshalByRefObject
        {
            public string[] Credentials()
            {
                HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", TextWriter.Null));
                return new[] { PridaTix.CmsCredentials.UserId, PridaTix.CmsCredentials.Password };
            }

            public override object InitializeLifetimeService() { return null; }
        }

        readonly SqlServerFixture sql;

        public CmsCredentialsTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void AccountComesFromTheSettingsRowLowerCased()
        {
            using (var con = new SqlConnection(sql.ConnectionString("CalriMex")))
            {
                con.Open();
                var old = new SqlCommand("SELECT cmsUserId, cmsBelvanex FROM tblMast_Setup", con).ExecuteReader();
                object user = DBNull.Value, password = DBNull.Value;
                bool had = old.Read();
                if (had) { user = old[0]; password = old[1]; }
                old.Close();
                new SqlCommand(had ? "UPDATE tblMast_Setup SET cmsUserId = 'CA.Mehta', cmsBelvanex = 'Pw#1'"
                    : "INSERT INTO tblMast_Setup (cmsUserId, cmsBelvanex) VALUES ('CA.Mehta', 'Pw#1')", con).ExecuteNonQuery();
                try
                {
                    Assert.Equal(new[] { "ca.mehta", "Pw#1" }, SettingsDomain.Create<InWeb>(sql.Server).Credentials());
                }
                finally
                {
                    var back = new SqlCommand(had ? "UPDATE tblMast_Setup SET cmsUserId = @u, cmsBelvanex = @p" : "DELETE FROM tblMast_Setup", con);
                    back.Parameters.AddWithValue("@u", user);
                    back.Parameters.AddWithValue("@p", password);
                    back.ExecuteNonQuery();
                }
            }
        }
    }
}
