using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests.Part013
{
    /// <summary>start-web.sh run with no X display (a copy of it beside a copy of web/, whose DBServer is the SQL Server
    /// stand-in of the tests, and the built host): 035's BackupDB starts BrariVia.exe from the web root with a display.</summary>
    [Collection("SqlServer")]
    public class StartWebTests
    {
        readonly SqlServerFixture sql;
        public StartWebTests(SqlServerFixture sql) { this.sql = sql; }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>The environment of the process started from the given file (found by its command line), or null.</summary>
        static string StartedEnvironment(string exe)
        {
            for (int i = 0; i < 100; i++)
            {
                foreach (string dir in Directory.GetDirectories("/proc").Where(d => int.TryParse(Path.GetFileName(d), out int _)))
                {
                    try
                    {
                        if (File.ReadAllText(Path.Combine(dir, "cmdline")).Contains(exe)) return File.ReadAllText(Path.Combine(dir, "environ"));
                    }
                    catch (IOException) { }
                    catch (UnauthorizedAccessException) { }
                }
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void BackupPageStartsTheUtilityWithADisplayUnderStartWeb()
        {
            string root = Path.Combine(Path.GetTempPath(), "startweb-" + Guid.NewGuid().ToString("N"));
            string repo = WebHostFixture.RepoRoot;
            Copy(Path.Combine(repo, "web"), Path.Combine(root, "web"));
            string config = Path.Combine(root, "web", "web.config");
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "key=\"DBServer\" value=\"[^\"]*\"", "key=\"DBServer\" value=\"" + sql.Server + "\""));
            File.Copy(Path.Combine(repo, "start-web.sh"), Path.Combine(root, "start-web.sh"));
            Directory.CreateDirectory(Path.Combine(root, "stubs"));
            Process.Start("ln", "-s \"" + Path.Combine(repo, "stubs", "WebHost") + "\" \"" + Path.Combine(root, "stubs", "WebHost") + "\"").WaitForExit();
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // its own process group (setsid), ended as a whole: the script, xvfb-run, Xvfb and the host
            var psi = new ProcessStartInfo("setsid", "bash \"" + Path.Combine(root, "start-web.sh") + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables.Remove("DISPLAY");
            Process script = Process.Start(psi);
            try
            {
                string line;
                while ((line = script.StandardOutput.ReadLine()) != null && !line.Contains(" at http://")) { }
                Assert.NotNull(line);
                string page = new Browser().DownloadString("http://127.0.0.1:" + port + "/Master/BackupRestore/BackupDB.aspx");
                Assert.Contains("RefreshBackupLog()", page);
                string env = StartedEnvironment(Path.Combine(root, "web", "BrariVia.exe"));
                Assert.NotNull(env);
                Assert.Contains("\0DISPLAY=:", "\0" + env);
                Assert.True(Part035.StartedProgram.Stop(Path.Combine(root, "web", "BrariVia.exe")), "BrariVia.exe ended");
            }
            finally
            {
                Process.Start("kill", "-TERM -- -" + script.Id).WaitForExit();
                script.WaitForExit(10000);
                try { Directory.Delete(root, true); } catch (IOException) { }
            }
        }
    }
}
