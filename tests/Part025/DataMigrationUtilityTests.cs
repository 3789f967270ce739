using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests.Part025
{
    // DataMigrationUtility.exe (025) run as MigrationCallUtility starts it, from an install folder of its own
    // (ProgramHost), against the SQL Server stand-in: one software and year of an old edition's data folder.
    [Collection("SqlServer")]
    public class DataMigrationUtilityTests
    {
        readonly SqlServerFixture sql;
        public DataMigrationUtilityTests(SqlServerFixture sql) { this.sql = sql; }

        void Exec(string db, string text)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db)))
            {
                con.Open();
                new SqlCommand(text, con).ExecuteNonQuery();
            }
        }

        // The old TDS edition keeps its year's masters in FoxPro tables (Database\TData922 for 2012); the VFP OLE DB
        // provider exists only on Windows (Mono has no OleDb at all), so the run goes as far as the old data's first
        // OLE DB connection (the per-code importer's): the log
        // tells the import's start for the software, year and path, and the program reports the error of the old
        // data's connection. (Mono's OleDbConnection then also fails in its finalizer, so the exit code is not the program's.)
        [Fact]
        public void ImportsOneSoftwareAndYearAsFarAsTheOldDataProviderGoes()
        {
            Exec("master", "IF DB_ID('TDS2012') IS NULL CREATE DATABASE TDS2012");
            Exec("CalriMex", "DELETE FROM tblAppDatabases WHERE SoftId = 2 AND [Year] = 2012");
            Exec("CalriMex", "INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (2, 2012, 'TDS2012')");
            string dir = ProgramHost.Install("025_ImportCalriMexData", "DataMigrationUtility.exe", sql.Server);
            string old = Path.Combine(dir, "OldTDS");
            Directory.CreateDirectory(Path.Combine(old, "Database", "TData922"));

            ProgramHost.Run(dir, typeof(DataMigrationUtilityTests), nameof(Migrate), out string output, "SwId#2~SwYr#2012~SwPt#" + old);
            Assert.Contains("msg: OleDb is not implemented", output);
            string log = File.ReadAllText(dir + "\\LogPath.txt");
            Assert.Contains("Import Starting For TDS For the Year :2012-2013 From Your Path " + old, log);
            Assert.Contains("OleDb is not implemented", log);
            File.Delete(dir + "\\LogPath.txt");
            Directory.Delete(dir, true);
        }

        // The program's own database missing (CODBName of its config): the check before the import tells it, and the
        // import is not reported as completed.
        [Fact]
        public void DoesNotReportCompletedWhenTheDatabaseIsMissing()
        {
            string dir = ProgramHost.Install("025_ImportCalriMexData", "DataMigrationUtility.exe", sql.Server);
            string cfg = Path.Combine(dir, "driver.exe.config");
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("\"CODBName\" value=\"CalriMex\"", "\"CODBName\" value=\"NoSuchDb025\""));

            ProgramHost.Run(dir, typeof(DataMigrationUtilityTests), nameof(MigrateAndTellStatus), out string output, "SwId#2~SwYr#2012~SwPt#" + dir);
            Assert.Contains("msg: Calrimex Database Not Available", output);
            Assert.Contains("status: Calrimex Database Not Available", output);
            Directory.Delete(dir, true);
        }

        // ---- run in the install folder by ProgramHost ----

        /// <summary>args: the argument MigrationCallUtility passes. Runs the program's form until it ends itself.</summary>
        public static int Migrate(string[] args)
        {
            ProgramHost.Answer(text => DialogResult.OK);
            Application.Run(new ImportCalriMexData.FrmImport1(args[0]));
            return 0;
        }

        /// <summary>args: as <see cref="Migrate"/>; then writes the master row's status as the window left it.</summary>
        public static int MigrateAndTellStatus(string[] args)
        {
            ProgramHost.Answer(text => DialogResult.OK);
            var form = new ImportCalriMexData.FrmImport1(args[0]);
            Application.Run(form);
            Console.WriteLine("status: " + ProgramHost.Field<Label>(form, "LblMasterStatus").Text);
            return 0;
        }
    }
}
