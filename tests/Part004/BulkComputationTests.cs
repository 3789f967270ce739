using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using Microsoft.CSharp;
using Xunit;

namespace Tests.Part004
{
    // BulkComputation.exe is started as the nightly job starts it, from an install folder of its own: it runs the
    // four plug-in stages from Bin\, logs each to BulkComputation.log beside it and closes itself.
    public class BulkComputationTests
    {
        static string Run(Action<string> prepare, Action<string> check = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "bulk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(typeof(BulkComputation.Form1).Assembly.Location, Path.Combine(dir, "BulkComputation.exe"));
            prepare(dir);
            var psi = new ProcessStartInfo("mono", "BulkComputation.exe") { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_PATH"] = Path.GetDirectoryName(typeof(BulkComputationTests).Assembly.Location);
            using (var p = Process.Start(psi))
            {
                bool exited = p.WaitForExit(60000);
                if (!exited) p.Kill();
                Assert.True(exited, "BulkComputation.exe did not close itself");
            }
            string log = File.ReadAllText(Path.Combine(dir, "BulkComputation.log"));
            if (check != null) check(dir);
            Directory.Delete(dir, true);
            return log;
        }

        [Fact]
        public void RunsAndLogsEachAbsentStage()
        {
            string log = Run(dir => { });
            Assert.StartsWith("Start : ", log);
            foreach (string dll in new[] { "TaxData", "ServePrint", "TDSReporting2", "Bal_Report" })
                Assert.Contains("Bin/" + dll + ".dll", log);
            Assert.Contains("Error at Bal:", log);
            Assert.Contains("End : ", log);
        }

        // A plug-in that is present is loaded from its bytes and called with the start folder; a stage that
        // fails (here TaxData, whose method throws) is logged and the next stages still run.
        [Fact]
        public void PresentPluginIsCalledAndFailingStageDoesNotStopTheOthers()
        {
            string log = Run(dir =>
            {
                string bin = Path.Combine(dir, "Bin");
                Directory.CreateDirectory(bin);
                Compile(Path.Combine(bin, "TDSReporting2.dll"),
                    "namespace TDSReporting2 { public class TDSGeneralFunction { public void RunShiftingProcByUtil(string p) {" +
                    " System.IO.File.WriteAllText(System.IO.Path.Combine(p, \"tds.txt\"), p); } } }");
                Compile(Path.Combine(bin, "TaxData.dll"),
                    "namespace TaxData { public class ReProcessBulk { public void GenerateBulkFiles(string p) {" +
                    " throw new System.InvalidOperationException(\"tax stage failed\"); } } }");
            }, dir => Assert.Equal(dir, File.ReadAllText(Path.Combine(dir, "tds.txt"))));
            Assert.Contains("Error at TAX:", log);
            Assert.DoesNotContain("Error at TDS:", log);
            Assert.Contains("End TDS: ", log);
            Assert.Contains("Error at Bal:", log);
        }

        static void Compile(string output, string source)
        {
            var r = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { OutputAssembly = output }, source);
            Assert.False(r.Errors.HasErrors);
        }
    }
}
