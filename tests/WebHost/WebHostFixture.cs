using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Tests
{
    // Starts the WebHost stand-in (stubs/WebHost) as a process on a free loopback port, serving a temporary copy
    // of a web root: by default the application's own web/ (build first, so that web/bin holds the parts).
    // Use it as IClassFixture<WebHostFixture>; Root is the served copy, so tests may read what the pages wrote.
    public class WebHostFixture : IDisposable
    {
        public string Root { get; }
        public Uri Address { get; }
        readonly StringBuilder log = new StringBuilder();
        readonly Process process;

        public WebHostFixture() : this(Path.Combine(RepoRoot, "web")) { }

        protected WebHostFixture(string sourceRoot)
        {
            Root = Path.Combine(Path.GetTempPath(), "webhost-" + Guid.NewGuid().ToString("N"));
            CopyDirectory(sourceRoot, Root);
            string config = Path.Combine(Root, "web.config");
            if (File.Exists(config)) File.WriteAllText(config, WithCompiledPages(File.ReadAllText(config)));
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(WebHostFixture).Assembly.CodeBase).LocalPath), "WebHost.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" --port " + port + " --root \"" + Root + "\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["CALRIMEX_PAGE_CACHE"] = PageCache.Value;
            var started = new ManualResetEvent(false);
            string address = null;
            process = new Process { StartInfo = psi };
            process.OutputDataReceived += (s, e) => { Append(e.Data); if (e.Data != null && e.Data.Contains(" at http://")) { address = e.Data.Substring(e.Data.LastIndexOf(" at ") + 4); started.Set(); } };
            process.ErrorDataReceived += (s, e) => Append(e.Data);
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            if (!started.WaitOne(30000))
            {
                Dispose();
                throw new InvalidOperationException("WebHost did not start:\n" + Log);
            }
            Address = new Uri(address);
        }

        // The pages compiled by the run's hosts, kept for the next host that compiles the same (stubs/WebHost's
        // CompiledPages, named as the C# compiler of the root's web.config).
        static readonly Lazy<string> PageCache = new Lazy<string>(() =>
        {
            string dir = Path.Combine(Path.GetTempPath(), "pagecache-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(dir, true); } catch (IOException) { } };
            return dir;
        });

        // The root's web.config as the host serves it: its C# compiler the provider that keeps the compiled pages.
        public static string WithCompiledPages(string config)
        {
            return System.Text.RegularExpressions.Regex.Replace(config, "<compilation([^>]*?)\\s*/>",
                "<compilation$1><compilers><compiler language=\"c#;cs;csharp\" extension=\".cs\" warningLevel=\"4\" type=\"WebHost.CompiledPages, WebHost\" /></compilers></compilation>");
        }

        // What the host wrote to its output and error streams.
        public string Log { get { lock (log) return log.ToString(); } }

        void Append(string line) { lock (log) log.AppendLine(line); }

        public Uri Url(string path) { return new Uri(Address, path); }

        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(Path.GetDirectoryName(new Uri(typeof(WebHostFixture).Assembly.CodeBase).LocalPath));
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "CalriMex.sln"))) dir = dir.Parent;
                return dir?.FullName;
            }
        }

        static void CopyDirectory(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) CopyDirectory(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public void Dispose()
        {
            try { if (!process.HasExited) process.Kill(); process.WaitForExit(5000); } catch { }
            try { Directory.Delete(Root, true); } catch { }
        }
    }

    // A browser for the tests: keeps cookies (so the session survives) and may stop at redirects. It waits as long as the
    // first page asked for in a folder takes, which waits for the folder's compilation (minutes under Mono on a busy machine).
    public class Browser : WebClient
    {
        public CookieContainer Cookies = new CookieContainer();
        public bool FollowRedirects = true;
        public HttpWebResponse LastResponse;

        public Browser() { Encoding = Encoding.UTF8; }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = (HttpWebRequest)base.GetWebRequest(address);
            request.CookieContainer = Cookies;
            request.AllowAutoRedirect = FollowRedirects;
            request.Timeout = 600000;
            // each request on a connection of its own: a POST sent on a kept connection was once reset by the host (CI, loaded)
            request.KeepAlive = false;
            return request;
        }

        // Posts the fields (name=value&..., encoded) as a page's script posts a form; gives the answer's text.
        public string PostForm(Uri address, string fields)
        {
            Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            try { return UploadString(address, fields); }
            finally { Headers.Remove(HttpRequestHeader.ContentType); }
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            var response = base.GetWebResponse(request);
            LastResponse = response as HttpWebResponse;
            return response;
        }
    }
}
