using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Part036
{
    // MigrationCallUtility.exe (036) from an install folder of its own (ProgramHost) with DataMigrationUtility.exe (025)
    // beside it, against the SQL Server stand-in: the user ticks a software and a year, and the utility starts
    // DataMigrationUtility.exe for it and waits for it.
    [Collection("SqlServer")]
    public class MigrationCallUtilityTests
    {
        readonly SqlServerFixture sql;
        public MigrationCallUtilityTests(SqlServerFixture sql) { this.sql = sql; }

        void Exec(string db, string text)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db)))
            {
                con.Open();
                new SqlCommand(text, con).ExecuteNonQuery();
            }
        }

        // FBT 2009: the path is kept for the next time (dmulSwPath.xml) and DataMigrationUtility.exe runs with
        // "SwId#4~SwYr#2009~SwPt#<path>": its log tells the FBT import's start; it stops at the old data's OLE DB
        // connection, which Mono lacks (its error box is left open, so the test ends it), and the utility reports the
        // end of the import process.
        [Fact]
        public void StartsTheMigrationUtilityForTheTickedSoftwareAndYear()
        {
            Exec("master", "IF DB_ID('FBT2009') IS NULL CREATE DATABASE FBT2009");
            Exec("CalriMex", "DELETE FROM tblAppDatabases WHERE SoftId = 4 AND [Year] = 2009");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (4, 2009, 'FBT2009')");
            string dir = ProgramHost.Install("036_MigrationCallUtility", "MigrationCallUtility.exe", sql.Server);
            File.Copy(Path.Combine(dir, "MigrationCallUtility.exe.config"), Path.Combine(dir, "DataMigrationUtility.exe.config"), true);
            string old = Path.Combine(dir, "OldFBT");
            Directory.CreateDirectory(old);

            ProgramHost.Run(dir, typeof(MigrationCallUtilityTests), nameof(ImportFbt), out string output, old);
            Assert.Contains("msg: Import Process Completed", output);
            Assert.Contains("child: SwId#4~SwYr#2009~SwPt#" + old, output);
            string log = File.ReadAllText(dir + "\\LogPath.txt");
            Assert.Contains("Import Starting For FBT For the Year :2009-2010 From Your Path " + old, log);
            Assert.Contains("OleDb is not implemented", log);
            Assert.Contains("<Swid>FBT</Swid>", File.ReadAllText(dir + "\\dmulSwPath.xml"));
            File.Delete(dir + "\\LogPath.txt");
            File.Delete(dir + "\\dmulSwPath.xml");
            Directory.Delete(dir, true);
        }

        // ---- run in the install folder by ProgramHost ----

        /// <summary>args: the old FBT folder. Ticks FBT and its year 2009, imports, and ends the migration window once its log tells the outcome.</summary>
        public static int ImportFbt(string[] args)
        {
            ProgramHost.Answer(text => DialogResult.OK);
            var form = new MigrationCallUtility.frmImportCall();
            form.Show();
            Application.DoEvents();
            bool done = false;
            ProgramHost.Field<BackgroundWorker>(form, "bgW").RunWorkerCompleted += (s, e) => done = true;
            ProgramHost.Field<CheckBox>(form, "chkFBT").Checked = true;
            ProgramHost.Call(form, "chkFBT_Click", form, EventArgs.Empty);
            ProgramHost.Field<TextBox>(form, "txtFbt").Text = args[0];
            ProgramHost.Field<CheckBox>(form, "ChkFBT09").Checked = true;
            ProgramHost.Call(form, "btnImport_Click", form, EventArgs.Empty);
            DateTime until = DateTime.Now.AddSeconds(90);
            while (!done && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                string log = Application.StartupPath + "\\LogPath.txt";
                if (File.Exists(log) && File.ReadAllText(log).Contains("OleDb is not implemented"))
                    foreach (int pid in Descendants(Process.GetCurrentProcess().Id))
                    {
                        string cmd = File.ReadAllText("/proc/" + pid + "/cmdline").Replace('\0', ' ');
                        if (!cmd.Contains("DataMigrationUtility.exe")) continue;
                        Console.WriteLine("child: " + cmd.Substring(cmd.IndexOf("SwId#")).Trim());
                        Process.GetProcessById(pid).Kill();
                    }
            }
            form.Close();
            return done ? 0 : 1;
        }

        static int[] Descendants(int pid)
        {
            var children = Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Select(int.Parse)
                .Where(p => { try { return File.ReadAllText("/proc/" + p + "/stat").Split(')')[1].Split(' ')[2] == pid.ToString(); } catch (IOException) { return false; } }).ToArray();
            return children.Concat(children.SelectMany(Descendants)).ToArray();
        }
    }
}
