using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests.Mail
{
    /// <summary>Debian's postfix (SMTP) and dovecot (POP3) on free loopback ports, from a scratch folder
    /// (mailservers.sh; the SMTP port given, else a free one), for the domain mail.test with the users alice, bob, frank and henry.</summary>
    public class MailServerFixture : IDisposable
    {
        public const string Domain = "mail.test";
        public string Dir { get; }
        public int SmtpPort { get; }
        public int Pop3Port { get; }

        public MailServerFixture(int smtpPort = 0)
        {
            Dir = Path.Combine(Path.GetTempPath(), "mailsrv-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(Dir);
            SmtpPort = smtpPort > 0 ? smtpPort : FreePort();
            Pop3Port = FreePort();
            string script = Path.Combine(RepoRoot, "tests", "Mail", "mailservers.sh");
            Run("bash", $"\"{script}\" start \"{Dir}\" {SmtpPort} {Pop3Port} {Domain} alice:alicepw bob:bobpw frank:frankpw henry:henrypw");
            Wait(SmtpPort);
            Wait(Pop3Port);
        }

        public static string RepoRoot
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (d != null && !File.Exists(Path.Combine(d, "CalriMex.sln"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
                return d;
            }
        }

        /// <summary>Files of the messages that wait in a user's POP3 drop.</summary>
        public string[] Drop(string user)
        {
            string md = Path.Combine(Dir, "mail", Domain, user);
            var files = new System.Collections.Generic.List<string>();
            foreach (string sub in new[] { "new", "cur" })
                if (Directory.Exists(Path.Combine(md, sub))) files.AddRange(Directory.GetFiles(Path.Combine(md, sub)));
            return files.ToArray();
        }

        /// <summary>Waits until postfix has delivered n messages to the user (up to two minutes, as the browser's waits: a
        /// loaded machine's postfix can take more than seconds).</summary>
        public string[] WaitForDrop(string user, int n)
        {
            for (int i = 0; i < 1200 && Drop(user).Length < n; i++) Thread.Sleep(100);
            return Drop(user);
        }

        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start(); int p = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            return p;
        }

        static void Wait(int port)
        {
            for (int i = 0; i < 600; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; } catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("mail server did not start on port " + port);
        }

        static void Run(string exe, string args)
        {
            var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false });
            p.WaitForExit();
            if (p.ExitCode != 0) throw new InvalidOperationException(exe + " " + args + " failed (" + p.ExitCode + ")");
        }

        public void Dispose()
        {
            Run("bash", $"\"{Path.Combine(RepoRoot, "tests", "Mail", "mailservers.sh")}\" stop \"{Dir}\"");
            try { Directory.Delete(Dir, true); } catch (Exception) { }
        }
    }
}
