using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Tests.Part006
{
    // Starts ChromeHelper.exe / ChromeHelperV2.exe as the web application's users do, from a copy in a folder of its
    // own, with its temp folder (TMPDIR: logs, the step script, downloads) there too. The copy's .config holds the
    // settings this machine needs: headless Chromium switches and the portal:<prefix> address of the stand-in.
    // The browser the program leaves open is ended by id; the test can also act as the user in it (accept an alert,
    // type, click) through the program's own chromedriver.
    public sealed class ChromeRun : IDisposable
    {
        public readonly string Dir, Temp, Exe;
        Process process;

        public ChromeRun(Type programType, params string[] settings)
        {
            Dir = Path.Combine(Path.GetTempPath(), "chromerun-" + Guid.NewGuid().ToString("N"));
            Temp = Path.Combine(Dir, "tmp");
            Directory.CreateDirectory(Temp);
            string bin = Path.GetDirectoryName(programType.Assembly.Location);
            Exe = Path.GetFileName(programType.Assembly.Location);
            foreach (string f in new[] { Exe, "WebDriver.dll", "WebDriver.Support.dll", "Newtonsoft.Json.dll", "ICSharpCode.SharpZipLib.dll" })
                File.Copy(Path.Combine(bin, f), Path.Combine(Dir, f));
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n");
            sb.AppendFormat("    <add key=\"ChromeArguments\" value=\"--headless --disable-gpu --disable-dev-shm-usage --disable-background-networking --disable-component-update --disable-sync --no-first-run --user-data-dir={0}\" />\n", Profile);
            for (int i = 0; i + 1 < settings.Length; i += 2)
                sb.AppendFormat("    <add key=\"{0}\" value=\"{1}\" />\n", settings[i], settings[i + 1]);
            sb.Append("  </appSettings>\n</configuration>\n");
            File.WriteAllText(Path.Combine(Dir, Exe + ".config"), sb.ToString());
        }

        string Profile { get { return Path.Combine(Dir, "profile"); } }

        public void Start(params string[] args)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, Exe) + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                WorkingDirectory = Dir,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            psi.EnvironmentVariables["TMPDIR"] = Temp;
            process = Process.Start(psi);
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        /// <summary>Waits for the program to end; false (and the program ended) when it runs past the time.</summary>
        public bool WaitForExit(int seconds)
        {
            if (process.WaitForExit(seconds * 1000))
                return true;
            process.Kill();
            return false;
        }

        public bool Run(int seconds, params string[] args)
        {
            Start(args);
            return WaitForExit(seconds);
        }

        public string Log
        {
            get { string f = Path.Combine(Temp, "log.txt"); return File.Exists(f) ? File.ReadAllText(f) : ""; }
        }

        /// <summary>The ids of the browser processes this run started (they carry its profile folder).</summary>
        public int[] BrowserProcesses()
        {
            return Processes("/cmdline", Profile);
        }

        static int[] Processes(string file, string mark)
        {
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(n => n.All(char.IsDigit))
                .Where(n => Has(n, file, mark)).Select(int.Parse).ToArray();
        }

        static bool Has(string pid, string file, string mark)
        {
            try { return File.ReadAllText("/proc/" + pid + file).Contains(mark); }
            catch { return false; }
        }

        // ---- the user: through the chromedriver that the program started ----

        string session;

        string Driver()
        {
            for (int i = 0; i < 60 && session == null; i++, Thread.Sleep(500))
            {
                foreach (string n in Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(n => n.All(char.IsDigit)))
                {
                    string stat, cmd;
                    try { stat = File.ReadAllText("/proc/" + n + "/stat"); cmd = File.ReadAllText("/proc/" + n + "/cmdline"); }
                    catch { continue; }
                    string ppid = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1];
                    if (ppid != process.Id.ToString() || !cmd.Contains("chromedriver")) continue;
                    string port = cmd.Split('\0').First(a => a.StartsWith("--port=")).Substring(7);
                    var sessions = (JArray)Call("GET", "http://127.0.0.1:" + port + "/sessions", null);
                    if (sessions != null && sessions.Count > 0)
                        session = "http://127.0.0.1:" + port + "/session/" + sessions[0]["id"];
                }
            }
            return session;
        }

        static JToken Call(string method, string url, string body)
        {
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = method;
            if (body != null)
            {
                byte[] b = Encoding.UTF8.GetBytes(body);
                req.ContentType = "application/json";
                using (Stream s = req.GetRequestStream()) s.Write(b, 0, b.Length);
            }
            try
            {
                using (var resp = req.GetResponse())
                    return JObject.Parse(new StreamReader(resp.GetResponseStream()).ReadToEnd())["value"];
            }
            catch (WebException) { return null; }
        }

        /// <summary>Waits for the browser to show an alert, accepts it and gives its text (null when none came).</summary>
        public string AcceptAlert(int seconds)
        {
            string s = Driver();
            for (int i = 0; i < seconds * 2; i++, Thread.Sleep(500))
            {
                JToken text = Call("GET", s + "/alert/text", null);
                if (text != null)
                {
                    Call("POST", s + "/alert/accept", "{}");
                    return (string)text;
                }
            }
            return null;
        }

        public void Type(string css, string text)
        {
            Call("POST", Element(css) + "/value", new JObject { ["text"] = text }.ToString());
        }

        public void Click(string css)
        {
            Call("POST", Element(css) + "/click", "{}");
        }

        string Element(string css)
        {
            JToken e = Call("POST", Driver() + "/element", new JObject { ["using"] = "css selector", ["value"] = css }.ToString());
            return Driver() + "/element/" + ((JObject)e).Properties().First().Value;
        }

        public void Dispose()
        {
            try { if (process != null && !process.HasExited) process.Kill(); } catch { }
            // The browser, and a chromedriver that a program ended on time-out leaves (it has the run's TMPDIR).
            int[] pids = BrowserProcesses().Concat(Processes("/cmdline", "chromedriver").Where(p => Has(p.ToString(), "/environ", "TMPDIR=" + Temp + "\0"))).Distinct().ToArray();
            if (pids.Length > 0)
                using (Process kill = Process.Start(new ProcessStartInfo("kill", string.Join(" ", pids)) { UseShellExecute = false, RedirectStandardError = true }))
                    kill.WaitForExit();
            Thread.Sleep(500);
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
