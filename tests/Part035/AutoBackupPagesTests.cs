using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part035
{
    // The pages that show what the automatic backup left (its error, the old backups to delete). The automatic
    // backup itself is no part here: its files are put where it writes them (~/Database/AutoBackup).
    public class AutoBackupPagesTests : IClassFixture<WebAppFixture>
    {
        readonly WebAppFixture app;

        public AutoBackupPagesTests(WebAppFixture app) { this.app = app; }

        string AutoBackupFile(string name)
        {
            string dir = Path.Combine(app.Host.Root, "Database", "AutoBackup");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        // The old backups listed are deleted as ticked, the others kept; the list is then gone and the login page follows.
        [Fact]
        public void OldBackupsTickedAreDeleted()
        {
            string first = AutoBackupFile("old1.bak"), second = AutoBackupFile("old2.bak"), list = AutoBackupFile("AutoBackupDelete.txt");
            File.WriteAllText(first, "1");
            File.WriteAllText(second, "2");
            File.WriteAllLines(list, new[] { first, second });
            var browser = new Browser();
            var url = app.Host.Url("/CalriMex/AutoBackupDeleteShow.aspx");
            string page = browser.DownloadString(url);
            Assert.Contains("<td>" + second + "</td>", page);
            var post = new NameValueCollection();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            post[Regex.Match(page, "name=\"([^\"]*chkDelete)\"").Groups[1].Value] = "on";
            post["Button1"] = "Button1";
            browser.UploadValues(url, post);
            Assert.EndsWith("/Default.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
            Assert.False(File.Exists(first));
            Assert.True(File.Exists(second));
            Assert.False(File.Exists(list));
        }

        // While the automatic backup's error is there, the login page sends the user to it; going on opens the login page.
        [Fact]
        public void BackupErrorIsShownBeforeTheLogin()
        {
            string error = AutoBackupFile("AutoBackupError.txt");
            File.WriteAllText(error, "Backup of CalriMex failed: disk full");
            try
            {
                var browser = new Browser();
                string page = browser.DownloadString(app.Host.Url("/Default.aspx"));
                Assert.EndsWith("/CalriMex/AutoBackupErrorShow.aspx", browser.LastResponse.ResponseUri.AbsolutePath);
                Assert.Contains("Backup of CalriMex failed: disk full", page);
                var post = new NameValueCollection { ["Button1"] = "Button1" };
                foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                    post[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
                string login = System.Text.Encoding.UTF8.GetString(browser.UploadValues(app.Host.Url("/CalriMex/AutoBackupErrorShow.aspx"), post));
                Assert.Contains("login_name", login);
            }
            finally { File.Delete(error); }
        }
    }
}
