using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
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

        /// <summary>Runs GalriNex.exe from a copy of its build folder (settings pointed at the stand-in); answers the folder.</summary>
        string Run(string args)
        {
            string dir = Path.Combine(env.Root, "GalriNex");
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Path.Combine(MailServerFixture.RepoRoot, "016_GalriNex", "bin", "Debug")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)), true);
            string cfg = Path.Combine(dir, "GalriNex.exe.config");
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("127.0.0.1,14330", env.DbServer).Replace("CalriMex1", "standin"));
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "GalriNex.exe") + "\" " + args) { UseShellExecute = false, WorkingDirectory = dir };
            using (Process p = Process.Start(psi))
            {
                Assert.True(p.WaitForExit(120000));
                Assert.Equal(0, p.ExitCode);
            }
            return dir;
        }

        [Fact]
        public void WorkerRunSendsTheAccountsOutbox()
        {
            string subject = "Worker " + Guid.NewGuid().ToString("N");
            string html = "MailManager/MailEmls/OutBox/bob@mail.test/" + Guid.NewGuid().ToString("N") + ".htm";
            Directory.CreateDirectory(Path.Combine(env.Root, "GalriNex", Path.GetDirectoryName(html)));
            File.WriteAllText(Path.Combine(env.Root, "GalriNex", html), "<p>Queued for the next run.</p>");
            int id = Convert.ToInt32(env.Exec("usp_mail_EmailList", "@Qtype", 101, "@emailid", "bob@mail.test", "@emailFrom", "bob@mail.test",
                "@emailTo", "alice@mail.test", "@emailHtmlFile", html, "@emailSubject", subject, "@emailAttachmentXml", "<d />",
                "@mailType", 2, "@isInstant", 0, "@FolderId", 4).Rows[0][0]);
            // Filed under this class's bob (other test classes' accounts of the same address share the database).
            env.Query("UPDATE tbl_mail_EmailList SET emailAutoId = @a WHERE emailuniqueid = @id", "@a", env.Bob, "@id", id);

            Run("processemail " + env.Bob + " 15");

            Assert.Equal(2, Convert.ToInt32(env.Query("SELECT FolderId FROM tbl_mail_EmailList WHERE emailuniqueid = @id", "@id", id).Rows[0][0]));
            string file = env.Servers.WaitForDrop("alice", 1).Single();
            Assert.Contains(subject, File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void DirectRunReceivesAnAccountsNewMail()
        {
            string subject = "Service " + Guid.NewGuid().ToString("N");
            var m = new MailMessage("bob@mail.test", "alice@mail.test", subject, "Returns filed.");
            m.Attachments.Add(new Attachment(new MemoryStream(Encoding.ASCII.GetBytes("a,b\n1,2\n")), "data.csv", "text/csv"));
            using (var smtp = new SmtpClient("127.0.0.1", env.Servers.SmtpPort)) smtp.Send(m);
            env.Servers.WaitForDrop("alice", 1);
            // The run reads every account. Those that other test classes left point at their stopped servers, whose
            // ports a listener that never answers may have taken since (a 60 s wait each): only this class's two read.
            env.Query("UPDATE tbl_mail_EmailAccounts SET IncomingUse = 0 WHERE emailAutoId NOT IN (@a, @b)", "@a", env.Alice, "@b", env.Bob);

            string dir = Run("direct");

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
