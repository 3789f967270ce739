using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests.Part024
{
    // PelriTo's windows driven through their own handlers in an install folder of their own (ProgramHost), against
    // the SQL Server stand-in.
    [Collection("SqlServer")]
    public class PelriToTests
    {
        readonly SqlServerFixture sql;
        public PelriToTests(SqlServerFixture sql) { this.sql = sql; }

        void Exec(string db, string text)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db) + "Pooling=false;"))
            {
                con.Open();
                new SqlCommand(text, con).ExecuteNonQuery();
            }
        }

        object Scalar(string db, string text)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db) + "Pooling=false;"))
            {
                con.Open();
                return new SqlCommand(text, con).ExecuteScalar();
            }
        }

        [Fact]
        public void OpensWithTheDatabaseToolsOnAndGatesTableRestoreBehindItsPassword()
        {
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);
            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(Open), out string output, "wrong");
            Assert.True(rc == 0, output);
            Assert.Contains("tools on: True", output);
            Assert.Contains("msg: Wrong Password Entered.", output);
            Assert.DoesNotContain("table list opened", output);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void BacksUpATableToAPasswordZipAndRestoresIt()
        {
            Exec("master", "IF DB_ID('Ledger2032') IS NULL CREATE DATABASE Ledger2032");
            Exec("Ledger2032", "CREATE TABLE pmnam (Code varchar(10), Name varchar(50))");
            Exec("Ledger2032", "INSERT INTO pmnam VALUES ('C1', 'First client')");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);

            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(TableBackup), out string output, "Ledger2032", "pmnam");
            Assert.True(rc == 0, output);
            Assert.True(output.Contains("msg: Backup Complete."), output);
            string zip = Path.Combine(dir, "TablesBackup_Ledger2032.zip");
            using (var z = new ZipFile(zip))
            {
                Assert.True(z.Cast<ZipEntry>().All(e => e.IsCrypted));
                z.Password = "pwdtblbkpfl";
                Assert.True(z.TestArchive(true));
            }

            Exec("Ledger2032", "UPDATE pmnam SET Name = 'changed'");
            rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(TableRestore), out output, zip);
            Assert.True(rc == 0, output);
            Assert.True(output.Contains("msg: Data restore completed."), output);
            Assert.Equal("First client", Scalar("Ledger2032", "SELECT Name FROM pmnam WHERE Code = 'C1'"));
            Assert.Equal(1L, Convert.ToInt64(Scalar("Ledger2032", "SELECT COUNT(*) FROM pmnam")));
            // The table as it was before the restore is kept beside the program.
            Assert.True(File.Exists(Path.Combine(dir, "Database", "AutoBackup", "AutoBackup_Tables", "AutoBackup_Tables_Ledger2032.zip")), output);
            Directory.Delete(dir, true);
        }

        // A row of the backup that the table, changed since, no longer takes stops the restore: the table stays as it was.
        [Fact]
        public void RestoreOfARowTheTableNoLongerTakesLeavesTheTableAsItWas()
        {
            Exec("master", "IF DB_ID('Ledger2033') IS NULL CREATE DATABASE Ledger2033");
            Exec("Ledger2033", "CREATE TABLE pmnam (Code varchar(10), Name varchar(50))");
            Exec("Ledger2033", "INSERT INTO pmnam VALUES ('C1', 'First client')");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);
            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(TableBackup), out string output, "Ledger2033", "pmnam");
            Assert.True(output.Contains("msg: Backup Complete."), output);

            Exec("Ledger2033", "DELETE FROM pmnam; ALTER TABLE pmnam ADD Pan varchar(10) NOT NULL; INSERT INTO pmnam VALUES ('C2', 'Second client', 'ABCDE1234F')");
            rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(TableRestore), out output, Path.Combine(dir, "TablesBackup_Ledger2033.zip"));
            Assert.DoesNotContain("msg: Data restore completed.", output);
            Assert.Equal("Second client", Scalar("Ledger2033", "SELECT Name FROM pmnam WHERE Code = 'C2'"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CopyDatabaseRebuildsTheDatabaseFromItsCouKeepingItsRowsAndTheOldFiles()
        {
            // The source: a year database of software 5 as an older version left it (no Remark column, no version tables).
            Exec("master", "CREATE DATABASE Books2405");
            Exec("Books2405", "CREATE TABLE Bill (Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(10) NOT NULL, Amount decimal(18,2))");
            Exec("Books2405", "CREATE TABLE Party (Code varchar(10) PRIMARY KEY, Name varchar(50))");
            Exec("Books2405", "INSERT INTO Party VALUES ('C1', 'First client'); INSERT INTO Party VALUES ('C2', 'Second client')");
            Exec("Books2405", "INSERT INTO Bill (Code, Amount) VALUES ('C1', 100); INSERT INTO Bill (Code, Amount) VALUES ('C2', 250.5); DELETE FROM Bill WHERE Amount = 100; INSERT INTO Bill (Code, Amount) VALUES ('C1', 75)");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm, COUOption) VALUES (5, 2024, 'Books2405', 0)");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);
            // Its update script (COU) as the current version has it: Bill refers to Party and has a Remark.
            Directory.CreateDirectory(Path.Combine(dir, "cou_files"));
            using (var zip = new ZipOutputStream(File.Create(Path.Combine(dir, "cou_files", "soft05.cou"))))
            {
                zip.Password = "COU_ZIP_PASSWORD_PLACEHOLDER";
                foreach (var entry in new[] { new[] { "DBVER", "12" }, new[] { "01_tables.sql",
                    "CREATE TABLE tblObjectVersions (OBJECT_NAME varchar(100), Object_Type varchar(2), Object_TDVersion int)\nGO\n" +
                    "CREATE TABLE Bill (Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(10) NOT NULL REFERENCES Party(Code), Amount decimal(18,2), Remark varchar(50) NOT NULL DEFAULT 'none')\nGO\n" +
                    "CREATE TABLE Party (Code varchar(10) PRIMARY KEY, Name varchar(50))" } })
                {
                    zip.PutNextEntry(new ZipEntry(entry[0]));
                    byte[] b = System.Text.Encoding.UTF8.GetBytes(entry[1]);
                    zip.Write(b, 0, b.Length);
                }
            }

            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(CopyDatabase), out string output, "Books2405");
            Assert.True(rc == 0, output);
            Assert.True(output.Contains("msg: Process Complete !"), output);
            // Party, which Bill refers to, is copied first; the version tables are not copied.
            Assert.Contains("tables: Party=2 Bill=2\n", output.Replace("\r", ""));

            Assert.Equal(12, Convert.ToInt32(Scalar("Books2405", "SELECT MAX(version) FROM tblversion")));
            Assert.Equal("none", Scalar("Books2405", "SELECT Remark FROM Bill WHERE Id = 3"));
            Assert.Equal(250.5m, Convert.ToDecimal(Scalar("Books2405", "SELECT Amount FROM Bill WHERE Id = 2")));
            Assert.Null(Scalar("master", "SELECT DB_ID('Books2405_New')") as long?);
            // The database as it was is kept, detached, in a folder of the day.
            string kept = Path.Combine(dir, "Database", "CopyDB", DateTime.Now.ToString("dd_MM_yy"));
            Assert.True(File.Exists(Path.Combine(kept, "Books2405.mdf")) && File.Exists(Path.Combine(kept, "Books2405_log.ldf")), output);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CopyDatabaseWithoutTheDatabasesCouStopsBeforeTouchingIt()
        {
            Exec("master", "CREATE DATABASE Books2406");
            Exec("Books2406", "CREATE TABLE Party (Code varchar(10))");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm, COUOption) VALUES (6, 2024, 'Books2406', 2)");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);
            Directory.CreateDirectory(Path.Combine(dir, "cou_files"));

            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(CopyDatabase), out string output, "Books2406");
            Assert.True(rc == 0, output);
            // The COU of option 2 of software 6.
            Assert.True(output.Contains("ERR#COU File \"soft06_2.cou\" missing !"), output);
            Assert.Contains("msg: Process Complete With Error(s).", output);
            Assert.Equal(0L, Convert.ToInt64(Scalar("Books2406", "SELECT COUNT(*) FROM Party")));
            Assert.Null(Scalar("master", "SELECT DB_ID('Books2406_New')") as long?);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CopyDatabaseGoingOnPastATableThatFailsEndsWithErrors()
        {
            // The source as an older version left it: a party code twice, which the current version keys on.
            Exec("master", "CREATE DATABASE Books2407");
            Exec("Books2407", "CREATE TABLE Party (Code varchar(10), Name varchar(50)); CREATE TABLE Receipt (Code varchar(10), Amount decimal(18,2))");
            Exec("Books2407", "INSERT INTO Party VALUES ('C1', 'First client'); INSERT INTO Party VALUES ('C1', 'First client'); INSERT INTO Receipt VALUES ('C1', 10)");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm, COUOption) VALUES (7, 2024, 'Books2407', 0)");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);
            Directory.CreateDirectory(Path.Combine(dir, "cou_files"));
            using (var zip = new ZipOutputStream(File.Create(Path.Combine(dir, "cou_files", "soft07.cou"))))
            {
                zip.Password = "COU_ZIP_PASSWORD_PLACEHOLDER";
                foreach (var entry in new[] { new[] { "DBVER", "12" }, new[] { "01_tables.sql",
                    "CREATE TABLE tblObjectVersions (OBJECT_NAME varchar(100), Object_Type varchar(2), Object_TDVersion int)\nGO\n" +
                    "CREATE TABLE Party (Code varchar(10) PRIMARY KEY, Name varchar(50))\nGO\nCREATE TABLE Receipt (Code varchar(10), Amount decimal(18,2))" } })
                {
                    zip.PutNextEntry(new ZipEntry(entry[0]));
                    byte[] b = System.Text.Encoding.UTF8.GetBytes(entry[1]);
                    zip.Write(b, 0, b.Length);
                }
            }

            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(CopyDatabase), out string output, "Books2407", "continue on error");
            Assert.True(rc == 0, output);
            Assert.True(output.Contains("Party=-1") && output.Contains("Receipt=1"), output);
            Assert.Contains("msg: Process Complete With Error(s).", output);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DatabaseCopierCopiesTheTablesIntoAnotherDatabaseAfterBackingItUp()
        {
            Exec("master", "CREATE DATABASE Copy24From; CREATE DATABASE Copy24To");
            Exec("Copy24From", "CREATE TABLE Party (Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(10), Name varchar(50))");
            Exec("Copy24From", "INSERT INTO Party (Code, Name) VALUES ('C1', 'First'); INSERT INTO Party (Code, Name) VALUES ('C2', 'Second'); DELETE FROM Party WHERE Code = 'C1'");
            // The destination: the same table, with a row the flush empties, and the version tables the copy clears.
            Exec("Copy24To", "CREATE TABLE Party (Id int IDENTITY(1,1) PRIMARY KEY, Code varchar(10), Name varchar(50), Remark varchar(20) NOT NULL DEFAULT 'none')");
            Exec("Copy24To", "INSERT INTO Party (Code, Name) VALUES ('OLD', 'Old row')");
            Exec("Copy24To", "CREATE TABLE tblVersion (version int); INSERT INTO tblVersion VALUES (3); CREATE TABLE tblObjectVersions (OBJECT_NAME varchar(100))");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);

            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(CopyTables), out string output, "Copy24From", "Copy24To");
            Assert.True(rc == 0, output);
            Assert.True(output.Contains("msg: Copy Completed With No Error & No Warning !"), output);
            Assert.Equal("Second|none", Scalar("Copy24To", "SELECT Name + '|' + Remark FROM Party WHERE Id = 2"));
            Assert.Equal(1L, Convert.ToInt64(Scalar("Copy24To", "SELECT COUNT(*) FROM Party")));
            Assert.Equal(0L, Convert.ToInt64(Scalar("Copy24To", "SELECT COUNT(*) FROM tblVersion")));
            // The destination as it was, backed up first.
            Assert.True(File.Exists(Path.Combine(dir, "Backup", "CoUtilBackup", "Copy24To.bak")), output);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DatabaseCopierRefusesToCopyADatabaseOntoItself()
        {
            Exec("master", "CREATE DATABASE Copy24Self");
            Exec("Copy24Self", "CREATE TABLE Party (Code varchar(10), Name varchar(50)); INSERT INTO Party VALUES ('C1', 'First')");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);

            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(CopyTables), out string output, "Copy24Self", "Copy24Self");
            Assert.True(rc == 0, output);
            Assert.True(output.Contains("msg: Source And Destination Database Should Be Different !"), output);
            Assert.Equal("First", Scalar("Copy24Self", "SELECT Name FROM Party WHERE Code = 'C1'"));
            Assert.Equal(1L, Convert.ToInt64(Scalar("Copy24Self", "SELECT COUNT(*) FROM Party")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DeletePartyGivesTheTickedPartyADeletedCodeAndKeepsTheReason()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, RefCodeNo, name, statu) VALUES ('D024', 'D024', 'Closing Traders', '3')");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);

            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(DeleteParty), out string output, "D024");
            Assert.True(rc == 0, output);
            Assert.True(output.Contains("01~Success") && output.Contains("msg: Process Completed !"), output);
            Assert.StartsWith("ZZXX", (string)Scalar("CalriMex", "SELECT codeno FROM pmnam WHERE name = 'Closing Traders'"));
            Assert.Equal("Deleted from PelriTo", Scalar("CalriMex", "SELECT Remark FROM tbl_mst_DeletedParty WHERE Oldcode = 'D024'"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DataMigrationOfATickedPartyStopsAtTheCloudsRefusalBeforeTouchingLocalData()
        {
            Exec("CalriMex", "INSERT INTO pmnam (codeno, RefCodeNo, name, statu) VALUES ('M024', 'M024', 'Migrating Traders', '3')");
            string dir = ProgramHost.Install("024_PelriTo", "PelriTo.exe", sql.Server);
            // The cloud's SQL Server: this machine, on a port where nothing listens.
            foreach (string cfg in new[] { "PelriTo.exe.config", "driver.exe.config" })
            {
                var config = System.Xml.Linq.XDocument.Load(Path.Combine(dir, cfg));
                config.Descendants("add").Single(a => (string)a.Attribute("key") == "CloudSQLConnectionString")
                    .SetAttributeValue("value", "Data Source=127.0.0.1,1;Initial Catalog={0};User ID=sa;Password=x;Connect Timeout=5;");
                config.Save(Path.Combine(dir, cfg));
            }

            int rc = ProgramHost.Run(dir, typeof(PelriToTests), nameof(Migrate), out string output, "M024");
            Assert.True(rc == 0, output);
            Assert.True(output.Contains("window: Data Migration"), output);
            // The window's own message (the cloud's error), then it closes: the party's codes are not listed locally.
            Assert.Matches("msg: .*(?i:connect)", output);
            Assert.Contains("closed: True", output);
            Assert.Null(Scalar("CalriMex", "SELECT OBJECT_ID('tbl_co_MigrationCodeList')") as long?);
            Directory.Delete(dir, true);
        }

        // ---- run in the install folder by ProgramHost ----

        /// <summary>Closes file dialogs with OK (their file name as set by the form) and types `password` into a prompt.</summary>
        static void AnswerDialogs(string password)
        {
            ProgramHost.Answer(text => text.Contains("?") ? DialogResult.Yes : DialogResult.OK, f =>
            {
                if (f is PelriTo.InputBox)
                {
                    f.Controls.Find("txtInput", false)[0].Text = password;
                    f.DialogResult = DialogResult.OK;
                    return true;
                }
                if (ProgramHost.AcceptFileDialog(f)) return true;
                if (f is PelriTo.FrmTableList) { Console.WriteLine("table list opened"); f.Close(); return true; }
                return false;
            });
        }

        /// <summary>args: the password typed for the table restore.</summary>
        public static int Open(string[] args)
        {
            AnswerDialogs(args[0]);
            new PelriTo.ClsCommon().SetSqlServerVersion(); // as Program.Main does
            var form = new PelriTo.FrmMain();
            form.Show();
            Application.DoEvents();
            Console.WriteLine("tools on: " + ProgramHost.Field<Button>(form, "BttnTblBackup").Enabled);
            ProgramHost.Call(form, "BttnTblRestore_Click", form, EventArgs.Empty);
            return 0;
        }

        /// <summary>args: party code. FrmMain's Data Migration window (FrmImportExport for the cloud): ticks the party,
        /// and 2023-2024 (the common databases are migrated whatever software is ticked), proceeds, and waits for the MigrationWindow it opens to close.</summary>
        public static int Migrate(string[] args)
        {
            AnswerDialogs(null);
            var form = new PelriTo.FrmImportExport(true) { isCloudExport = true };
            form.Show();
            for (int i = 0; i < 600 && !ProgramHost.Field<bool>(form, "client_Loaded"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            foreach (DataGridViewRow r in ProgramHost.Field<DataGridView>(form, "GrdExport").Rows)
                r.Cells["gCol4"].Value = r.Cells["gCol1"].Value.ToString() == args[0];
            var years = ProgramHost.Field<CheckedListBox>(form, "chkCboYear");
            years.SetItemChecked(years.Items.IndexOf("2023-2024"), true);
            ProgramHost.Call(form, "BttnProceed_Click", form, EventArgs.Empty);
            var window = Application.OpenForms.OfType<PelriTo.MigrationWindow>().Single();
            Console.WriteLine("window: " + window.Text);
            ProgramHost.Call(window, "OnActivated", EventArgs.Empty); // its focus, which no window manager gives here
            for (int i = 0; i < 600 && !window.IsDisposed; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Console.WriteLine("closed: " + window.IsDisposed);
            return 0;
        }

        /// <summary>args: database[, anything to tick Continue On Error]. The Copy Database window: picks the database, starts and waits for the copy to end.</summary>
        public static int CopyDatabase(string[] args)
        {
            AnswerDialogs(null);
            var form = new PelriTo.FrmCopyDatabase();
            form.Show();
            Application.DoEvents();
            var cbo = ProgramHost.Field<ComboBox>(form, "CboSourceDB");
            cbo.SelectedIndex = ((string[])cbo.DataSource).ToList().IndexOf(args[0]);
            ProgramHost.Field<CheckBox>(form, "chkOnError").Checked = args.Length > 1;
            var start = ProgramHost.Field<Button>(form, "btnStart");
            ProgramHost.Call(form, "btnStart_Click", form, EventArgs.Empty);
            for (int i = 0; i < 600 && !start.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Console.WriteLine(ProgramHost.Field<TextBox>(form, "txtStatus").Text);
            Console.WriteLine("tables:" + string.Concat(ProgramHost.Field<DataGridView>(form, "Grd").Rows.Cast<DataGridViewRow>().Select(r => " " + r.Cells[0].Value + "=" + r.Cells[1].Value)));
            return 0;
        }

        /// <summary>args: source, destination. The Database Copier (FrmMain's Copy Database): both picked, the destination flushed first.</summary>
        public static int CopyTables(string[] args)
        {
            AnswerDialogs(null);
            var form = new PelriTo.FrmDatabaseCopier();
            form.Show();
            Application.DoEvents();
            var from = ProgramHost.Field<ComboBox>(form, "CboSourceDB");
            from.SelectedIndex = ((string[])from.DataSource).ToList().IndexOf(args[0]);
            var to = ProgramHost.Field<ComboBox>(form, "CboDestinationDB");
            to.SelectedIndex = ((string[])to.DataSource).ToList().IndexOf(args[1]);
            ProgramHost.Field<CheckBox>(form, "ChkFlush").Checked = true;
            Application.DoEvents();
            ProgramHost.Call(form, "BttnStartCopy_Click", form, EventArgs.Empty);
            return 0;
        }

        /// <summary>args: party code. The Delete Party Code window: ticks the party, proceeds and waits for the deletion to end.</summary>
        public static int DeleteParty(string[] args)
        {
            AnswerDialogs(null);
            var form = new PelriTo.FrmDeleteParty();
            form.Show();
            var proceed = ProgramHost.Field<Button>(form, "btnProceed");
            for (int i = 0; i < 600 && !proceed.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            foreach (DataRow r in ((DataTable)ProgramHost.Field<DataGridView>(form, "GrdExport").DataSource).Rows)
                r["Tick"] = r["CodeNo"].ToString() == args[0];
            ProgramHost.Call(form, "btnProceed_Click", form, EventArgs.Empty);
            var wait = ProgramHost.Field<PictureBox>(form, "picWait"); // hidden as the deletion ends, before its message
            for (int i = 0; i < 600 && wait.Visible; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            Console.WriteLine(ProgramHost.Field<TextBox>(form, "txtLog").Text);
            return 0;
        }

        /// <summary>args: database, table. The table backup window: picks the database and the table and backs it up.</summary>
        public static int TableBackup(string[] args)
        {
            AnswerDialogs(null);
            new PelriTo.ClsCommon().SetSqlServerVersion();
            var form = new PelriTo.FrmTableList(1);
            form.Show();
            Application.DoEvents();
            var cbo = ProgramHost.Field<ComboBox>(form, "CboDbList");
            cbo.SelectedIndex = ((DataTable)cbo.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r[0].ToString() == args[0]);
            Application.DoEvents();
            foreach (DataGridViewRow r in ProgramHost.Field<DataGridView>(form, "GrdList").Rows)
                r.Cells[2].Value = r.Cells[1].Value.ToString() == args[1];
            ProgramHost.Field<SaveFileDialog>(form, "FlDialog").InitialDirectory = Environment.CurrentDirectory; // the dialog opens here, not in the last folder used
            ProgramHost.Call(form, "BttnBackup_Click", form, EventArgs.Empty);
            return 0;
        }

        /// <summary>args: table backup zip. The table restore window (behind FrmMain's password): loads the zip, ticks every table and restores.</summary>
        public static int TableRestore(string[] args)
        {
            AnswerDialogs(null);
            var form = new PelriTo.FrmTableList(2);
            form.Show();
            Application.DoEvents();
            ProgramHost.Field<OpenFileDialog>(form, "FlOpenDialog").FileName = args[0];
            ProgramHost.Field<OpenFileDialog>(form, "FlOpenDialog").InitialDirectory = Path.GetDirectoryName(args[0]);
            ProgramHost.Call(form, "BttnSelPath_Click", form, EventArgs.Empty);
            Application.DoEvents();
            foreach (DataGridViewRow r in ProgramHost.Field<DataGridView>(form, "GrdRestore").Rows) r.Cells[0].Value = true;
            ProgramHost.Call(form, "BttnRestore_Click", form, EventArgs.Empty);
            return 0;
        }
    }
}
