using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Tests.Part012
{
    // Serves a copy of the application's web/ with the tests' page RibbonProduct.aspx (tests/Part012/root) beside
    // RibbonTest.aspx; web.config's DBServer names a SQL Server stand-in, its own unless one is given.
    public class RibbonHost : WebHostFixture, IDisposable
    {
        static string prepared;
        readonly SqlServerFixture own;

        public RibbonHost() : this(new SqlServerFixture(), true) { }

        RibbonHost(SqlServerFixture sql, bool owned) : this(sql.Server) { own = sql; }

        public new void Dispose()
        {
            base.Dispose();
            own?.Dispose();
        }

        protected RibbonHost(string dbServer) : base(Prepare(dbServer))
        {
            Directory.Delete(prepared, true);
        }

        static string Prepare(string dbServer)
        {
            prepared = Path.Combine(Path.GetTempPath(), "ribbonroot-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(RepoRoot, "web"), prepared);
            File.Copy(Path.Combine(RepoRoot, "tests", "Part012", "root", "RibbonProduct.aspx"), Path.Combine(prepared, "RibbonProduct.aspx"));
            if (dbServer != null)
            {
                string config = Path.Combine(prepared, "web.config");
                File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "(key=\"DBServer\" value=\")[^\"]*", "${1}" + dbServer));
            }
            return prepared;
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        // Posts the page back as a click on the control with this UniqueID does (its hidden fields and __EVENTTARGET),
        // with the given other fields (name, value, ...).
        public static string PostBack(Browser browser, Uri url, string html, string target, params string[] fields)
        {
            var form = new NameValueCollection();
            foreach (Match m in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            form["__EVENTTARGET"] = target;
            form["__EVENTARGUMENT"] = "";
            for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            return Encoding.UTF8.GetString(browser.UploadValues(url, form));
        }
    }
}
