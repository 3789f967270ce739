using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Text;
using Tests.Mail;
using Tests.Part037;
using Xunit;

namespace Tests.Part016
{
    /// <summary>016's start: "GalriNex.exe direct" processes the new mail of every account, run as the program
    /// from a copy of its folder with its settings pointing at the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public class GalriNexTests : IClassFixture<MailEnv>
    {
        readonly MailEnv env;

        public GalriNexTests(SqlServerFixture sql, MailEnv env)
        {
            this.env = env;
            env.Setup(sql);
        }

        [Fact]
        public void DirectRunReceivesAnAccountsNewMail()
        {
            string subject = "Service " + Guid.NewGuid().ToString("N");
            var m = new MailMessage("bob@mail.test", "alice@mail.test", subject, "Returns filed.");
            m.Attachments.Add(new Attachment(new MemoryStream(Encoding.ASCII.GetBytes("a,b\n1,2\n")), "data.csv", "text/csv"));
            using (var smtp = new SmtpClient("127.0.0.1", env.Servers.SmtpPort)) smtp.Send(m);
            env.Servers.WaitForDrop("alice", 1);

            string dir = Path.Combine(env.Root, "GalriNex");
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Path.Combine(MailServerFixture.RepoRoot, "016_GalriNex", "bin", "Debug")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)), true);
            string cfg = Path.Combine(dir, "GalriNex.exe.config");
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("127.0.0.1,14330", env.DbServer).Replace("CalriMex1", "standin"));

            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "GalriNex.exe") + "\" direct") { UseShellExecute = false, WorkingDirectory = dir };
            using (Process p = Process.Start(psi))
            {
                Assert.True(p.WaitForExit(120000));
                Assert.Equal(0, p.ExitCode);
            }

            DataTable mail = env.Query("SELECT * FROM tbl_mail_EmailList WHERE emailSubject = @s", "@s", subject);
            Assert.Equal(1, mail.Rows.Count);
            Assert.Equal("alice@mail.test", mail.Rows[0]["emailid"]);
            Assert.True(File.Exists(Path.Combine(dir, mail.Rows[0]["emailHtmlFile"].ToString().Replace('\\', '/'))));
            Assert.Equal("data.csv", env.Query("SELECT attFullFileName FROM tbl_mail_Attachments WHERE emailuniqueid = @id", "@id", mail.Rows[0]["emailuniqueid"]).Rows[0][0]);
            Assert.Empty(env.Servers.Drop("alice"));
            Assert.Contains("Inbox Process Completed" + env.Alice, File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "MailManager/logs"), "serviceemaillog*")[0]));
        }
    }
}
