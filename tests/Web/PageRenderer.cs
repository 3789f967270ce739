using System;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;

namespace Tests.Web
{
    // Runs a Page class of the tests through ASP.NET's own request path: an application domain made by
    // ApplicationHost (on an empty web root whose bin is the test output folder), a worker request, and the page
    // handler's ProcessRequest. Returns the HTML the page wrote.
    public class PageRenderer : MarshalByRefObject
    {
        static PageRenderer host;

        public static string Render(Type pageType)
        {
            if (host == null)
            {
                string root = Path.Combine(Path.GetTempPath(), "webroot-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(root);
                Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "\" \"" + Path.Combine(root, "bin") + "\"").WaitForExit();
                host = (PageRenderer)ApplicationHost.CreateApplicationHost(typeof(PageRenderer), "/", root);
            }
            return host.Run(pageType.AssemblyQualifiedName);
        }

        public string Run(string pageType)
        {
            var output = new StringWriter();
            var context = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", output));
            HttpContext.Current = context;
            var page = (Page)Activator.CreateInstance(Type.GetType(pageType));
            page.AppRelativeVirtualPath = "~/Default.aspx"; // as for a page compiled from ~/Default.aspx
            ((IHttpHandler)page).ProcessRequest(context);
            context.Response.Flush();
            return output.ToString();
        }

        public override object InitializeLifetimeService() { return null; }
    }
}
