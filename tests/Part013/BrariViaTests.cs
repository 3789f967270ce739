using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests.Part013
{
    // BrariVia's backup/restore form (FrmBackupRestore), driven through its own handlers in an install folder of its
    // own (ProgramHost), against the SQL Server stand-in: a chosen database is backed up to a password zip and restored.
    [Collection("SqlServer")]
    public class BrariViaTests
    {
        readonly SqlServerFixture sql;
        public BrariViaTests(SqlServerFixture sql) { this.sql = sql; }

        void Exec(string db, string text)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db)))
            {
                con.Open();
                new SqlCommand(text, con).ExecuteNonQuery();
            }
        }

        object Scalar(string db, string text)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db)))
            {
                con.Open();
                return new SqlCommand(text, con).ExecuteScalar();
            }
        }

        [Fact]
        public void BacksUpAChosenDatabaseToAPasswordZipAndRestoresIt()
        {
            Exec("master", "IF DB_ID('Tax2031') IS NULL CREATE DATABASE Tax2031");
            Exec("Tax2031", "CREATE TABLE pmnam (Code varchar(10), Name varchar(50))");
            Exec("Tax2031", "INSERT INTO pmnam VALUES ('C1', 'First client')");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2031, 'Tax2031')");
            string dir = ProgramHost.Install("013_BrariVia", "BrariVia.exe", sql.Server);
            string chosen = Path.Combine(dir, "chosen");
            Directory.CreateDirectory(chosen);

            int rc = ProgramHost.Run(dir, typeof(BrariViaTests), nameof(Backup), out string output, chosen, "Tax2031");
            Assert.True(rc == 0, output);
            string zip = Path.Combine(chosen, "Backup_" + DateTime.Now.ToString("dd_MM_yyyy") + ".zip");
            Assert.True(File.Exists(zip), output);
            Assert.Contains("Backup Successfully Copy On Path", output);
            using (var z = new ZipFile(zip))
            {
                Assert.Contains(z.Cast<ZipEntry>(), e => e.Name.EndsWith("Tax2031.bak") && e.IsCrypted);
                z.Password = "pwdbkpfl";
                Assert.True(z.TestArchive(true));
            }

            Exec("Tax2031", "DELETE FROM pmnam");
            rc = ProgramHost.Run(dir, typeof(BrariViaTests), nameof(Restore), out output, zip, "Tax2031");
            Assert.True(rc == 0, output);
            Assert.Contains("Restore process complete", output);
            SqlConnection.ClearAllPools(); // the restore killed this process's (sleeping) connections to the database
            Assert.Equal("First client", Scalar("Tax2031", "SELECT Name FROM pmnam WHERE Code = 'C1'"));
            Directory.Delete(dir, true);
        }

        // ---- run in the install folder by ProgramHost ----

        static Form Open()
        {
            ProgramHost.Answer(text => text.Contains("Are You Sure") ? DialogResult.Yes : DialogResult.OK);
            var form = new BrariVia.FrmBackupRestore();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>args: chosen folder, database. Ticks only that database, with the zip option, and proceeds.</summary>
        public static int Backup(string[] args)
        {
            Form form = Open();
            var grid = ProgramHost.Field<DataGridView>(form, "GrdBackup");
            foreach (DataRow r in ((DataTable)grid.DataSource).Rows) r["Tick"] = r["DataBaseNm"].ToString() == args[1] ? 1 : 0;
            ProgramHost.Field<CheckBox>(form, "ChkCalriMex").Checked = false;
            ProgramHost.Field<CheckBox>(form, "ChkZip").Checked = true;
            ProgramHost.Field<TextBox>(form, "TxtBackupPath").Text = args[0] + "\\";
            ProgramHost.Call(form, "BttnProceed_Click", form, EventArgs.Empty);
            return 0;
        }

        /// <summary>args: zip, database. Starts behind the CMS authentication (the restore pane), loads the zip, ticks the database and proceeds.</summary>
        public static int Restore(string[] args)
        {
            Form form = Open();
            ProgramHost.Call(form, "continueRestore");
            ProgramHost.Field<TextBox>(form, "TxtRestorePath").Text = args[0];
            ProgramHost.Call(form, "LoadFile", args[0], Path.GetFileName(args[0]));
            var grid = ProgramHost.Field<DataGridView>(form, "GrdRestore");
            foreach (DataGridViewRow r in grid.Rows) r.Cells["ColSelect2"].Value = r.Cells["Col5"].Value.ToString() == args[1];
            ProgramHost.Call(form, "BttnProceed_Click", form, EventArgs.Empty);
            return 0;
        }
    }
}
