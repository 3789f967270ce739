using System;
using System.Diagnostics;
using System.IO;
using System.Web.Hosting;

namespace Tests.Web
{
    // An ASP.NET application domain (ApplicationHost) on an empty web root whose bin is the test output folder and whose
    // web.config holds the settings 014 reads, naming the tests' SQL Server stand-in; T runs a library's calls there.
    public static class SettingsDomain
    {
        public static T Create<T>(string sqlServer) where T : MarshalByRefObject
        {
            string root = Path.Combine(Path.GetTempPath(), "webroot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + Path.Combine(root, "bin") + "\"").WaitForExit();
            File.WriteAllText(Path.Combine(root, "web.config"), "<configuration><appSettings><add key=\"DBServer\" value=\"" + sqlServer
                + "\" /><add key=\"UID\" value=\"sa\" /><add key=\"BELVANEX\" value=\"CalriMex1\" /><add key=\"IntegratedSecurity\" value=\"false\" />"
                + "<add key=\"CODBName\" value=\"CalriMex\" /><add key=\"DBProvider\" value=\"System.Data.SqlClient\" /></appSettings></configuration>");
            return (T)ApplicationHost.CreateApplicationHost(typeof(T), "/", root);
        }
    }
}
