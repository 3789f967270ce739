using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Starts the SQL Server stand-in (stubs/SqlServer) on a free loopback port with a temporary data folder that
    /// holds a fresh install's databases (the schema of web/App_Data); shared by every test class in the "SqlServer" collection.</summary>
    public class SqlServerFixture : IDisposable
    {
        readonly Process process;
        public int Port { get; }
        public string DataDir { get; }
        /// <summary>The server as the settings name it (DBServer): "127.0.0.1,port".</summary>
        public string Server => "127.0.0.1," + Port;

        public SqlServerFixture()
        {
            DataDir = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            // A fresh install's databases, made once per run from web/App_Data and copied for each fixture.
            Directory.CreateDirectory(DataDir);
            foreach (string f in Directory.GetFiles(FreshInstall.Value)) File.Copy(f, Path.Combine(DataDir, Path.GetFileName(f)));
            process = Start(DataDir, null, out int port);
            Port = port;
        }

        static readonly Lazy<string> FreshInstall = new Lazy<string>(() =>
        {
            string dir = Path.Combine(Path.GetTempPath(), "sqlfresh-" + Guid.NewGuid().ToString("N"));
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(dir, true); } catch (IOException) { } };
            // The build output, not a shadow copy: the repository root lies above it.
            string root = Path.GetDirectoryName(new Uri(typeof(SqlServerStandIn.Program).Assembly.CodeBase).LocalPath);
            while (root != null && !File.Exists(Path.Combine(root, "CalriMex.sln"))) root = Path.GetDirectoryName(root);
            var maker = Start(dir, Path.Combine(root ?? ".", "web", "App_Data"), out _);
            maker.Kill();
            maker.WaitForExit();
            return dir;
        });

        // The stand-in on a free loopback port over a data folder (with the schema applied at start when one is named),
        // with the login start-web.sh gives it, once it listens.
        static Process Start(string data, string schema, out int port)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start(); port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            string exe = new Uri(typeof(SqlServerStandIn.Program).Assembly.CodeBase).LocalPath;
            int self = Process.GetCurrentProcess().Id;
            string args = $"\"{exe}\" --port {port} --data \"{data}\"" + (schema == null ? "" : $" --schema \"{schema}\"") + $" --user sa --password CalriMex1 --trusted --parent {self}";
            var process = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true });
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening")) throw new InvalidOperationException("SQL Server stand-in did not start: " + line);
            return process;
        }

        public string ConnectionString(string database) =>
            $"Data Source={Server};Initial Catalog={database};User ID=sa;Password=CalriMex1;";

        /// <summary>The first value the statements give, run in the database named.</summary>
        public object Scalar(string database, string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(ConnectionString(database)))
            {
                con.Open();
                return new System.Data.SqlClient.SqlCommand(sql, con).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            try { if (!process.HasExited) process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
            System.Data.SqlClient.SqlConnection.ClearAllPools(); // a later stand-in may get this port: no stale pooled connection to it
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }
}
