using System;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Web.Hosting;
using CalriMex;
using CalriMex.CommFunctions;
using SoltaLio;

namespace Tests.Part014
{
    // Runs 014's request-bound jobs inside an ASP.NET application domain made by ApplicationHost (on an empty web
    // root whose bin is the test output folder), with a request context, as the web application runs them.
    public class InWeb : MarshalByRefObject
    {
        static InWeb host;

        public static InWeb Host
        {
            get
            {
                if (host == null)
                {
                    string root = Path.Combine(Path.GetTempPath(), "webroot014-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(root);
                    Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + Path.Combine(root, "bin") + "\"").WaitForExit();
                    host = (InWeb)ApplicationHost.CreateApplicationHost(typeof(InWeb), "/", root);
                }
                return host;
            }
        }

        static void Request()
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", TextWriter.Null));
        }

        // The licence as the program reads it at start: IsLicenced, the Tax licence, and the party allowance.
        public string[] Licence()
        {
            Request();
            UserPermission.SetLicenceInSession();
            return new[] { UserPermission.IsLicenced.ToString(), UserPermission.GetSwLicence((int)sSoftwares.Tax, UserPermission.DeploymentYearStr),
                new UserLimits(1).ClientsAllowed.ToString() };
        }

        // The tab list of the ribbon for the application's tab flags (Application["V2"]); null flags: none set.
        public string RibbonTabs(string flags)
        {
            Request();
            HttpContext.Current.Application["V2"] = flags;
            return Ribbon.GetRibbonTab();
        }

        public override object InitializeLifetimeService() { return null; }
    }
}
