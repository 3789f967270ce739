using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.CSharp;

namespace Tests
{
    /// <summary>
    /// Runs a WinForms program's forms as the installed program runs them: from an install folder that holds the
    /// program's build output and its .config (with DBServer pointed at the SQL Server stand-in), so
    /// Application.StartupPath and the settings are the program's. A one-line driver exe in that folder calls a
    /// static method of the tests there (string[] -> int, its output on stdout); message boxes are answered
    /// through <see cref="Answer"/>, as a user clicks them.
    /// </summary>
    public static class ProgramHost
    {
        public static string RepoRoot()
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(ProgramHost).Assembly.CodeBase).LocalPath);
            while (dir != null && !File.Exists(Path.Combine(dir, "CalriMex.sln"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>A fresh install folder with the build output of `project` (e.g. 013_BrariVia) and exe's config pointed at `server`.</summary>
        public static string Install(string project, string exeName, string server)
        {
            string src = Path.Combine(RepoRoot(), project, "bin", "Debug");
            string dir = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid().ToString("N"));
            foreach (string f in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(dir, f.Substring(src.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            var config = XDocument.Load(Path.Combine(dir, exeName + ".config"));
            config.Descendants("add").Single(a => (string)a.Attribute("key") == "DBServer").SetAttributeValue("value", server);
            config.Save(Path.Combine(dir, "driver.exe.config"));
            config.Save(Path.Combine(dir, exeName + ".config"));
            var r = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { OutputAssembly = Path.Combine(dir, "driver.exe"), GenerateExecutable = true, ReferencedAssemblies = { "System.Core.dll" } },
                "using System.Linq; class Driver { [System.STAThread] static int Main(string[] a) { return (int)System.Reflection.Assembly.LoadFrom(a[0]).GetType(a[1]).GetMethod(a[2])" +
                ".Invoke(null, new object[] { a.Length > 3 ? a.Skip(3).ToArray() : new string[0] }); } }");
            if (r.Errors.HasErrors) throw new InvalidOperationException(r.Errors[0].ToString());
            return dir;
        }

        /// <summary>Runs `type.method(args)` in the install folder (under the X server of the test run); returns its exit code and output.</summary>
        public static int Run(string dir, Type type, string method, out string output, params string[] args)
        {
            string tests = new Uri(typeof(ProgramHost).Assembly.CodeBase).LocalPath;
            var psi = new ProcessStartInfo("mono", string.Join(" ", new[] { "driver.exe", tests, type.FullName, method }.Concat(args).Select(a => "\"" + a + "\"")))
            { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                var outp = p.StandardOutput.ReadToEndAsync();
                if (!p.WaitForExit(120000)) { p.Kill(); p.WaitForExit(); throw new TimeoutException(outp.Result + err.Result); }
                output = outp.Result + err.Result;
                return p.ExitCode;
            }
        }

        /// <summary>
        /// In the driven program: answers each message box with `answer`, writing its text to stdout as "msg: ...";
        /// other modal forms (a prompt, a file dialog) go to `other`, which answers them as a user would.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(Func<string, DialogResult> answer, Func<Form, bool> other = null)
        {
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.Visible && f.Modal && f.GetType().Name != "MessageBoxForm" && other != null && other(f)) continue;
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    string text = string.Join(" | ", AllText(f));
                    Console.WriteLine("msg: " + text.Replace(Environment.NewLine, " "));
                    f.DialogResult = answer(text);
                }
            };
            t.Start();
            return t;
        }

        /// <summary>A file dialog (Mono's CommonDialog form): its file name as the program set it (in the current folder when it names
        /// no folder), then Open/Save, as a user accepts it. False for any other form.</summary>
        public static bool AcceptFileDialog(Form f)
        {
            if (f.GetType().Name != "DialogForm") return false;
            object dialog = Field<object>(f, "owner");
            string file = ((FileDialog)dialog).FileName;
            Field<ComboBox>(dialog, "fileNameComboBox").Text = Path.IsPathRooted(file) ? file : Path.Combine(Environment.CurrentDirectory, file);
            Field<Button>(dialog, "openSaveButton").PerformClick();
            return true;
        }

        static System.Collections.Generic.IEnumerable<string> AllText(Control c)
        {
            var field = c.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (field != null) yield return (string)field.GetValue(c);
            foreach (Control child in c.Controls) foreach (string s in AllText(child)) if (!string.IsNullOrEmpty(s)) yield return s;
        }

        /// <summary>Calls a private member of a form (an event handler or the code it runs), as the form's own events do.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }
}
