using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Starts the SQL Server stand-in (stubs/SqlServer) on a free loopback port with a temporary data folder and
    /// the schema of web/App_Data; shared by every test class in the "SqlServer" collection.</summary>
    public class SqlServerFixture : IDisposable
    {
        readonly Process process;
        public int Port { get; }
        public string DataDir { get; }
        /// <summary>The server as the settings name it (DBServer): "127.0.0.1,port".</summary>
        public string Server => "127.0.0.1," + Port;

        public SqlServerFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start(); Port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            DataDir = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            // The build output, not a shadow copy: the repository root lies above it.
            string exe = new Uri(typeof(SqlServerStandIn.Program).Assembly.CodeBase).LocalPath;
            string root = Path.GetDirectoryName(exe);
            while (root != null && !File.Exists(Path.Combine(root, "CalriMex.sln"))) root = Path.GetDirectoryName(root);
            string schema = Path.Combine(root ?? ".", "web", "App_Data");
            int self = Process.GetCurrentProcess().Id;
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --port {Port} --data \"{DataDir}\" --schema \"{schema}\" --user sa --password CalriMex1 --trusted --parent {self}")
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening")) throw new InvalidOperationException("SQL Server stand-in did not start: " + line);
        }

        public string ConnectionString(string database) =>
            $"Data Source={Server};Initial Catalog={database};User ID=sa;Password=CalriMex1;";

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
