using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests.Import
{
    /// <summary>
    /// A MariaDB server of the test run's own (Debian's mariadb-server) on 127.0.0.1:3306, the port of the MySQL
    /// server the importers open ("Data Source=localhost", user root, no password), with a fresh data folder.
    /// </summary>
    public class MariaDbFixture : IDisposable
    {
        readonly Process process;
        readonly string dir = Path.Combine(Path.GetTempPath(), "mariadb-" + Guid.NewGuid().ToString("N"));

        public MariaDbFixture()
        {
            string user = "--user=" + Environment.UserName;
            Run("mariadb-install-db", "--no-defaults --datadir=" + dir + "/data --auth-root-authentication-method=normal --skip-test-db " + user);
            process = Process.Start(new ProcessStartInfo("mariadbd", "--no-defaults --datadir=" + dir + "/data --port=3306 --bind-address=127.0.0.1 --socket=" + dir + "/sock " + user)
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            for (int i = 0; i < 300; i++)
            {
                try { using (new TcpClient("127.0.0.1", 3306)) return; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            throw new InvalidOperationException("MariaDB did not start");
        }

        static void Run(string file, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(file + ": " + output);
            }
        }

        public void Dispose()
        {
            try { if (!process.HasExited) process.Kill(); process.WaitForExit(10000); } catch (InvalidOperationException) { }
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("MariaDb")]
    public class MariaDbCollection : ICollectionFixture<MariaDbFixture> { }
}
