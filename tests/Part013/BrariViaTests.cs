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

        [Fact]
        public void RestoresFromAChosenBakFileAndKeepsThatFile()
        {
            Exec("master", "IF DB_ID('Tax2032') IS NULL CREATE DATABASE Tax2032");
            Exec("Tax2032", "CREATE TABLE pmnam (Code varchar(10), Name varchar(50))");
            Exec("Tax2032", "INSERT INTO pmnam VALUES ('C1', 'First client')");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, 2032, 'Tax2032')");
            string dir = ProgramHost.Install("013_BrariVia", "BrariVia.exe", sql.Server);
            string chosen = Path.Combine(dir, "chosen");
            Directory.CreateDirectory(chosen);
            int rc = ProgramHost.Run(dir, typeof(BrariViaTests), nameof(Backup), out string output, chosen, "Tax2032", "bak");
            Assert.True(rc == 0, output);
            string bak = Path.Combine(dir, "Backup", "Tax2032.bak"); // without the zip, a .bak a database in the Backup folder
            Assert.True(File.Exists(bak), output);

            Exec("Tax2032", "DELETE FROM pmnam");
            rc = ProgramHost.Run(dir, typeof(BrariViaTests), nameof(Restore), out output, bak, "Tax2032");
            Assert.True(rc == 0, output);
            Assert.Contains("Restore process complete", output);
            Assert.True(File.Exists(bak), "the chosen backup file is gone after the restore");
            SqlConnection.ClearAllPools();
            Assert.Equal("First client", Scalar("Tax2032", "SELECT Name FROM pmnam WHERE Code = 'C1'"));
            Directory.Delete(dir, true);
        }

        static string Listed(string name, string date, string token)
        {
            return "{\"FileName\":\"" + name + "\",\"FileSize\":\"1048576\",\"DateTime\":\"" + date + "\",\"FileMD5\":\"x\",\"Token\":\"" + token + "\",\"Detail\":\"0:0\"}";
        }

        [Fact]
        public void DeletesTheCloudBackupClickedInTheSortedList()
        {
            // The cloud backup service (a stand-in that answers any GET): two backups, the newer first; a delete done.
            using (var cloud = new Part018.SmsGatewayStandIn())
            {
                cloud.Answer = q => q["action"] == "getlist"
                    ? "{\"List\":[" + Listed("full-cloud-backup-020125-100000.7z", "2025-01-02", "T-full") + "," + Listed("daily-cloud-backup-010125-100000.7z", "2025-01-01", "T-daily") + "]}"
                    : "{\"status\":\"deleted\"}";
                string dir = ProgramHost.Install("013_BrariVia", "BrariVia.exe", sql.Server);
                foreach (string config in new[] { "driver.exe.config", "BrariVia.exe.config" })
                    File.WriteAllText(Path.Combine(dir, config), File.ReadAllText(Path.Combine(dir, config)).Replace("http://127.0.0.1:8080/BackupUpload.ashx", cloud.Url));

                int rc = ProgramHost.Run(dir, typeof(BrariViaTests), nameof(DeleteFirstByName), out string output);
                Assert.True(rc == 0, output);
                Assert.Contains("Backup deleted successfully", output);
                lock (cloud.Calls) Assert.Equal("T-daily", cloud.Calls.Single(c => c["action"] == "deletebackup")["token"]);
                Directory.Delete(dir, true);
            }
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

        /// <summary>args: chosen folder, database[, "bak"]. Ticks only that database, with the zip option (without it for "bak"), and proceeds.</summary>
        public static int Backup(string[] args)
        {
            Form form = Open();
            var grid = ProgramHost.Field<DataGridView>(form, "GrdBackup");
            foreach (DataRow r in ((DataTable)grid.DataSource).Rows) r["Tick"] = r["DataBaseNm"].ToString() == args[1] ? 1 : 0;
            ProgramHost.Field<CheckBox>(form, "ChkCalriMex").Checked = false;
            ProgramHost.Field<CheckBox>(form, "ChkZip").Checked = args.Length < 3;
            ProgramHost.Field<TextBox>(form, "TxtBackupPath").Text = args[0] + "\\";
            ProgramHost.Call(form, "BttnProceed_Click", form, EventArgs.Empty);
            return 0;
        }

        /// <summary>Opens the cloud backup list, waits for it, sorts it by backup name and deletes the first row shown.</summary>
        public static int DeleteFirstByName(string[] args)
        {
            ProgramHost.Answer(text => text.StartsWith("Sure") ? DialogResult.Yes : DialogResult.OK);
            var form = new BrariVia.CloudBackupListWindow();
            form.Show();
            var grid = ProgramHost.Field<DataGridView>(form, "GridList");
            while (grid.Rows.Count == 0) Application.DoEvents();
            grid.Sort(grid.Columns["colBackupName"], System.ComponentModel.ListSortDirection.Ascending);
            ProgramHost.Call(form, "GridList_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["colDelete"].Index, 0));
            return 0;
        }

        /// <summary>args: zip (or .bak), database. Starts behind the CMS authentication (the restore pane), loads the file, ticks the database and proceeds.</summary>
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
