// Stand-in for the government portals that ChromeHelper (006) and ChromeHelperV2 (007) drive (the income tax and MCA
// portals and others): not those sites. A plain web server on 127.0.0.1 that serves the static pages of a folder
// (a login form, a menu, a download), checks a login posted to /login against the credentials it was started with,
// answers a POST elsewhere with "ok", and records every request.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web;

namespace PortalStandIn
{
    public class Portal : IDisposable
    {
        readonly string root, user, password;
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> answers = new Dictionary<string, string>();

        /// <summary>Every request: "METHOD /path?query" followed by " " and the body when there is one.</summary>
        public readonly List<string> Requests = new List<string>();
        /// <summary>Every login posted to /login: "userid ok" or "userid refused".</summary>
        public readonly List<string> Logins = new List<string>();
        /// <summary>Whether each request is also written to the console (as the program does).</summary>
        public bool Echo;
        public int Port { get; private set; }
        public string Url { get { return "http://127.0.0.1:" + Port + "/"; } }

        public Portal(string root, string user, string password, int port = 0)
        {
            this.root = Path.GetFullPath(root);
            this.user = user;
            this.password = password;
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener.Prefixes.Add(Url);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        /// <summary>A fixed answer for a path that is not a page of the portal (e.g. a call to another server).</summary>
        public void Answer(string path, string body)
        {
            lock (answers) answers[path] = body;
        }

        void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); }
            catch (Exception) { return; }
            listener.BeginGetContext(OnContext, null);
            try { Handle(ctx); }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { ctx.Response.Close(); }
        }

        void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string body = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
            string path = req.Url.AbsolutePath;
            string line = req.HttpMethod + " " + req.Url.PathAndQuery + (body.Length > 0 ? " " + body : "");
            lock (Requests) Requests.Add(line);
            if (Echo) Console.WriteLine(line);

            string answer;
            lock (answers) answers.TryGetValue(path, out answer);
            if (answer != null)
            {
                Send(ctx, 200, answer, "application/json");
                return;
            }
            if (req.HttpMethod == "POST" && path == "/login")
            {
                NameValueCollection form = HttpUtility.ParseQueryString(body);
                bool ok = form["userid"] == user && form["password"] == password;
                lock (Logins) Logins.Add(form["userid"] + (ok ? " ok" : " refused"));
                Send(ctx, ok ? 200 : 401, ok ? "ok" : "Invalid Password, Please retry.", "text/plain");
                return;
            }
            if (req.HttpMethod == "POST")
            {
                Send(ctx, 200, "ok", "text/plain");
                return;
            }
            string file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(path).TrimStart('/')));
            if (Directory.Exists(file) && !path.EndsWith("/"))
            {
                ctx.Response.Redirect(path + "/" + req.Url.Query);
                return;
            }
            if (Directory.Exists(file))
                file = Path.Combine(file, "index.html");
            if (!file.StartsWith(root) || !File.Exists(file))
            {
                Send(ctx, 404, "not found", "text/plain");
                return;
            }
            byte[] data = File.ReadAllBytes(file);
            ctx.Response.ContentType = MimeMapping.GetMimeMapping(file);
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
        }

        static void Send(HttpListenerContext ctx, int status, string text, string type)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type + "; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
        }

        public void Dispose()
        {
            listener.Close();
        }

        /// <summary>PortalStandIn.exe [--port N] [--root folder] [--user U] [--password P]: serves until Enter (or until ended, without a console).</summary>
        static void Main(string[] args)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "portal"), u = "user", p = "password";
            int port = 8090;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--root") folder = args[i + 1];
                else if (args[i] == "--user") u = args[i + 1];
                else if (args[i] == "--password") p = args[i + 1];
            }
            using (Portal portal = new Portal(folder, u, p, port) { Echo = true })
            {
                Console.WriteLine("PortalStandIn: serving " + folder + " at " + portal.Url);
                if (Console.ReadLine() == null)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
