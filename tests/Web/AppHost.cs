using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace Tests.Web
{
    // The application's own web root (web/, with the parts in its bin) served by the WebHost stand-in, its web.config
    // pointing at the tests' SQL Server stand-in, and a test folder's pages added where a control needs a page to sit on.
    public class AppHost : WebHostFixture
    {
        [ThreadStatic] static string prepared;

        public AppHost(string sqlServer, string pages = null) : base(Prepare(sqlServer, pages))
        {
            try { Directory.Delete(prepared, true); } catch (IOException) { }
        }

        static string Prepare(string sqlServer, string pages)
        {
            prepared = Path.Combine(Path.GetTempPath(), "approot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(prepared);
            Process.Start("cp", "-r \"" + Path.Combine(RepoRoot, "web") + "/.\" \"" + prepared + "\"").WaitForExit();
            if (pages != null) Process.Start("cp", "-r \"" + Path.Combine(RepoRoot, pages) + "/.\" \"" + prepared + "\"").WaitForExit();
            string config = Path.Combine(prepared, "web.config");
            if (sqlServer != null) File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1,14330", sqlServer));
            return prepared;
        }

        // Posts a rendered form back as the browser would: its hidden fields (view state, event validation, the
        // controls' own) with the given values set over them.
        public string PostBack(Browser browser, string path, string html, NameValueCollection values)
        {
            var form = HiddenFields(html);
            foreach (string key in values) form[key] = values[key];
            return System.Text.Encoding.UTF8.GetString(browser.UploadValues(Url(path), form));
        }

        static NameValueCollection HiddenFields(string html)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
            {
                string name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                form[name] = System.Net.WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            return form;
        }
    }
}
