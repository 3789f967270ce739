// WebHost: the compiled pages kept between hosts, for the tests (not part of IIS). ASP.NET compiles a page when it is
// first asked for; each test class serves its own copy of web/ from a host of its own, so each compiled the same pages
// again. A copy whose web.config names this provider (system.web/compilation/compilers, as the tests' WebHostFixture
// writes it) and whose host has CALRIMEX_PAGE_CACHE set (a folder) gets a batch back from that folder when the same
// sources (the web root's path aside), references and options were compiled before, as ASP.NET keeps its compiled
// pages between restarts. Without the setting it compiles as C#'s own provider does.
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace WebHost
{
    public class CompiledPages : Microsoft.CSharp.CSharpCodeProvider
    {
        public override CompilerResults CompileAssemblyFromFile(CompilerParameters options, params string[] fileNames)
        {
            string store = Environment.GetEnvironmentVariable("CALRIMEX_PAGE_CACHE");
            if (string.IsNullOrEmpty(store)) return base.CompileAssemblyFromFile(options, fileNames);
            string kept = Path.Combine(store, Key(options, fileNames));
            if (Directory.Exists(kept))
                return new CompilerResults(options.TempFiles) { PathToAssembly = Directory.GetFiles(kept, "*.dll").Single() };
            var results = base.CompileAssemblyFromFile(options, fileNames);
            if (results.NativeCompilerReturnValue == 0 && !results.Errors.HasErrors && File.Exists(results.PathToAssembly))
            {
                // Written beside, then moved into place whole: a host that looks meanwhile finds all of it or nothing.
                string part = kept + "." + Guid.NewGuid().ToString("N");
                Directory.CreateDirectory(part);
                foreach (string f in new[] { results.PathToAssembly, results.PathToAssembly + ".mdb" }.Where(File.Exists))
                    File.Copy(f, Path.Combine(part, Path.GetFileName(f)));
                try { Directory.Move(part, kept); } catch (IOException) { Directory.Delete(part, true); }
            }
            return results;
        }

        // A page's type hash is made from its file's path: the page kept answers with its own, as it renders and reads
        // its view state alike.
        static readonly Regex TypeHash = new Regex(@"(GetTypeHashCode\(\) \{\s*return )-?[0-9]+;");

        // The batch's sources with the web root's and the compilation folder's paths taken out, its options, and the
        // assemblies it references by name and size (the pages compiled before it by the names they were kept under).
        static string Key(CompilerParameters options, string[] fileNames)
        {
            string root = HttpRuntime.AppDomainAppPath.TrimEnd('/'), temp = options.TempFiles.TempDir.TrimEnd('/');
            var text = new StringBuilder(options.CompilerOptions + "|" + options.IncludeDebugInformation + "|" + options.WarningLevel + "\n");
            foreach (string r in options.ReferencedAssemblies)
                text.Append(Path.GetFileName(r)).Append(' ').Append(File.Exists(r) ? new FileInfo(r).Length : -1).Append('\n');
            foreach (string f in options.EmbeddedResources.Cast<string>().Concat(fileNames))
                text.Append(TypeHash.Replace(File.ReadAllText(f).Replace(root, "~").Replace(temp, "~temp"), "$1")).Append('\0');
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text.ToString())).Select(b => b.ToString("x2")));
        }
    }
}
