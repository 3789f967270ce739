using System;
using System.Data;
using System.IO;
using System.Text;
using MelveVo;
using Xunit;

namespace Tests.Part018
{
    // dmsutil as the DMS pages call it: a document stored encrypted and read back, and the document rows written and
    // read on the DMS database (DmsDB_12) of the SQL Server stand-in, in a domain whose settings name it.
    [Collection("SqlServer")]
    public class DmsUtilTests
    {
        readonly SqlServerFixture sql;
        public DmsUtilTests(SqlServerFixture sql) { this.sql = sql; }

        public class Runner : MarshalByRefObject
        {
            public string[] SaveAndFind(string file)
            {
                var util = new dmsutil();
                string user = "admin".PadRight(8, 'a');
                util.EncryptFile1(new MemoryStream(Encoding.UTF8.GetBytes("invoice 42")), file, "KEYTEXT", user);
                int id = Convert.ToInt32(util.GetDataScalerExpress("SELECT CASE WHEN MAX(Doc_id) IS NULL THEN 0 ELSE MAX(Doc_id) END FROM tbl_DMS_DocumentMain")) + 1;
                util.UpdateDataExpress("INSERT INTO tbl_DMS_DocumentMain(Doc_id,Doc_Versionid,Doc_UserId,Doc_Ext,Doc_flname,Doc_IsApprove) VALUES(" + id + ",1,1,'.txt','" + Path.GetFileName(file) + "',0)");
                DataTable t = util.GetDataSetExpress("SELECT Doc_flname, Doc_IsApprove FROM tbl_DMS_DocumentMain WHERE Doc_id=" + id).Tables[0];
                string stored = Encoding.UTF8.GetString(File.ReadAllBytes(file));
                string back = Encoding.UTF8.GetString(util.DecryptFile(file, "KEYTEXT", user).ToArray());
                string wrongKey;
                try { wrongKey = Encoding.UTF8.GetString(util.DecryptFile(file, "OTHER", user).ToArray()); }
                catch (System.Security.Cryptography.CryptographicException) { wrongKey = "refused"; }
                return new[] { t.Rows.Count.ToString(), (string)t.Rows[0]["Doc_flname"], dmsutil.cBool(t.Rows[0]["Doc_IsApprove"]).ToString(), stored, back, wrongKey };
            }
        }

        [Fact]
        public void StoredDocumentRoundTripsAndItsRowIsFound()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dms-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string config = Path.Combine(dir, "dms.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"DBServer\" value=\"" + sql.Server + "\" /><add key=\"UID\" value=\"sa\" />"
                + "<add key=\"BELVANEX\" value=\"CalriMex1\" /><add key=\"IntegratedSecurity\" value=\"False\" /><add key=\"DmsDB_12\" value=\"compudms\" /></appSettings></configuration>");
            var domain = AppDomain.CreateDomain("dms", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                string[] r = runner.SaveAndFind(Path.Combine(dir, "doc1.txt"));
                Assert.Equal("1", r[0]);
                Assert.Equal("doc1.txt", r[1]);
                Assert.Equal("False", r[2]);
                Assert.DoesNotContain("invoice", r[3]);
                Assert.Equal("invoice 42", r[4]);
                Assert.NotEqual("invoice 42", r[5]);
            }
            finally { AppDomain.Unload(domain); Directory.Delete(dir, true); }
        }
        public class QueueRunner : MarshalByRefObject
        {
            // A document's expiry reminder queued, a second one queued and marked as taken by the gateway, then the
            // document's reminders taken back (as the capture page does when the validity changes).
            public string[] QueueAndTakeBack()
            {
                var util = new dmsutil();
                util.UpdateDataExpress("DELETE FROM tbl_dm_SMSQueue");
                string first = util.QueueSMS(1, "9812345678", "Your PAN card expires on 01/05/2025", new DateTime(2025, 4, 25, 9, 0, 0), true, "ExpiredDocs", 42L);
                string sent = util.QueueSMS(1, "9812345678", new string('x', 161), new DateTime(2025, 4, 20, 9, 0, 0), false, "ExpiredDocs", 42L);
                util.UpdateDataExpress("UPDATE tbl_dm_SMSQueue SET ResponseId = 7 WHERE SMSQueueId = " + sent);
                string units = Convert.ToString(util.GetDataScalerExpress("SELECT SMSUnits FROM tbl_dm_SMSQueue WHERE SMSQueueId = " + sent));
                string removed = util.UnqueueSMS(1, "ExpiredDocs", 42L);
                string left = Convert.ToString(util.GetDataScalerExpress("SELECT COUNT(*) FROM tbl_dm_SMSQueue WHERE MessageId = 42"));
                return new[] { first == sent ? "same" : "distinct", units, removed, left };
            }
        }

        [Fact]
        public void QueuedRemindersAreTakenBackUnlessTheGatewayHasThem()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dms-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string config = Path.Combine(dir, "dms.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"DBServer\" value=\"" + sql.Server + "\" /><add key=\"UID\" value=\"sa\" />"
                + "<add key=\"BELVANEX\" value=\"CalriMex1\" /><add key=\"IntegratedSecurity\" value=\"False\" /><add key=\"DmsDB_12\" value=\"compudms\" /></appSettings></configuration>");
            var domain = AppDomain.CreateDomain("dmsq", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                var runner = (QueueRunner)domain.CreateInstanceAndUnwrap(typeof(QueueRunner).Assembly.FullName, typeof(QueueRunner).FullName);
                Assert.Equal(new[] { "distinct", "2", "1", "1" }, runner.QueueAndTakeBack());
            }
            finally { AppDomain.Unload(domain); Directory.Delete(dir, true); }
        }

        // The query string GotoDocMan hands on and Default1 reads back (Application["passPhrase"]).
        [Fact]
        public void QueryStringEncryptedWithThePassPhraseReadsBack()
        {
            string q = dmsutil.Encrypt("uid=7&softid=12&dt=01/04/2024", "phrase");
            Assert.DoesNotContain("uid", q);
            Assert.Equal(q, Uri.EscapeDataString(q));
            Assert.Equal("uid=7&softid=12&dt=01/04/2024", dmsutil.Decrypt(q, "phrase"));
        }
    }
}
