using System.IO;
using DBBackupRestore;
using Xunit;

namespace Tests.Part026
{
    public class CalriMexSetupTests
    {
        [Fact]
        public void LicenceKeysGiveTheSoftwareIds()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<licenses><license product=\"prod01\" key=\"a\" /><license product=\"PROD16\" key=\"b\" /></licenses>");
            try
            {
                var table = CalriMexSetup.ReadLicenceKeysXml(file);
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal(1, table.Rows[0]["SoftwareId"]);
                Assert.Equal(16, table.Rows[1]["SoftwareId"]);

                File.WriteAllText(file, "<licenses />");
                Assert.Equal(0, CalriMexSetup.ReadLicenceKeysXml(file).Rows.Count);
            }
            finally { File.Delete(file); }
        }
    }
}
