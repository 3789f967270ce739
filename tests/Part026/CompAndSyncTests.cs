using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests.Part026
{
    /// <summary>CalriMex.CompAndSync.UpdateDatabase (the step CopyDatabase builds its new copy with) against the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public class CompAndSyncTests
    {
        readonly SqlServerFixture server;
        public CompAndSyncTests(SqlServerFixture fixture) { server = fixture; }

        static string Cou(params string[] nameAndText)
        {
            string path = Path.Combine(Path.GetTempPath(), "soft" + Guid.NewGuid().ToString("N") + ".cou");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)))
            {
                zip.Password = "COU_ZIP_PASSWORD_PLACEHOLDER";
                for (int i = 0; i < nameAndText.Length; i += 2)
                {
                    zip.PutNextEntry(new ZipEntry(nameAndText[i]));
                    byte[] b = Encoding.UTF8.GetBytes(nameAndText[i + 1]);
                    zip.Write(b, 0, b.Length);
                }
            }
            return path;
        }

        [Fact]
        public void CreatesTheDatabaseRunsTheScriptsAndRecordsTheVersion()
        {
            string cou = Cou("DBVER", "7",
                "02_data.sql", "INSERT INTO tbl_party (Code) VALUES ('P1')\nGO\nINSERT INTO tbl_party (Code) VALUES ('P2')",
                "01_tables.sql", "CREATE TABLE tbl_party (Code varchar(10))\ngo\n");
            string msg = CalriMex.CompAndSync.CompAndSync.UpdateDatabase(cou, server.Server, "CompSyncDb", false, "sa", "CalriMex1", Path.GetTempPath());

            Assert.Contains("updated", msg);
            using (SqlConnection con = new SqlConnection(server.ConnectionString("CompSyncDb")))
            {
                con.Open();
                Assert.Equal(2, Convert.ToInt32(new SqlCommand("select count(*) from tbl_party", con).ExecuteScalar()));
                Assert.Equal(7, Convert.ToInt32(new SqlCommand("select max(version) from tblversion", con).ExecuteScalar()));
            }
            File.Delete(cou);
        }

        [Fact]
        public void AFailingScriptIsReportedNotUpdated()
        {
            string cou = Cou("DBVER", "3", "01.sql", "INSERT INTO tbl_missing (a) VALUES (1)");
            string msg = CalriMex.CompAndSync.CompAndSync.UpdateDatabase(cou, server.Server, "CompSyncBad", false, "sa", "CalriMex1", Path.GetTempPath());
            Assert.DoesNotContain("updated", msg);
            Assert.Contains("tbl_missing", msg);

            Assert.DoesNotContain("updated", CalriMex.CompAndSync.CompAndSync.UpdateDatabase(cou + ".none", server.Server, "CompSyncBad", false, "sa", "CalriMex1", Path.GetTempPath()));
            File.Delete(cou);
        }
    }
}
