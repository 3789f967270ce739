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
