/*
 * Serves a query-string-dispatched endpoint: dispatch=vb6App returns a file under
 * ~/IndustrySolution/BankRecon as Base64 text, and dispatch=tallyData saves the first uploaded
 * file as Identifier.xml in a per-codeNo folder under the Data directory. Both paths go through
 * CombineWithin, which answers HTTP 400 when the resolved path falls outside its base folder.
 * Page_Load clears the response, writes one result, then ends it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BankReconWeb.BankRecon
{
    public partial class MSXmlHttpRequest : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string reqString = Request.QueryString["dispatch"];
            if (string.IsNullOrEmpty(reqString))
            {
                Response.Clear();
                Response.Write("Hi, you there ???");
                // Response.End stops the request here, so a missing dispatch never reaches the
                // switch.
                Response.End();
            }

            Response.Clear();
            switch (reqString)
            {
                case "vb6App":
                    transmitTool();
                    break;
                case "tallyData":
                    tallyDataStore();
                    break;

                default:
                    Response.Write("Hi, you there ???");
                    break;
            }

            Response.End();
        }

        private void tallyDataStore()
        {
            var docsPath = Server.MapPath("~/IndustrySolution/BankRecon/Data");
            if (!System.IO.Directory.Exists(docsPath))
                System.IO.Directory.CreateDirectory(docsPath);
            var codeno = Request.QueryString["codeNo"];
            // The codeNo subfolder is created only after its path passes the containment check.
            docsPath = CombineWithin(docsPath, codeno);
            if (!System.IO.Directory.Exists(docsPath))
                System.IO.Directory.CreateDirectory(docsPath);
            var fname = Request.QueryString["Identifier"] + ".xml";
            var filePath = CombineWithin(docsPath, fname);
            Request.Files[0].SaveAs(filePath);
            Response.Write("Ok");
        }

        private static string CombineWithin(string baseDir, string name)
        {
            // The root gets exactly one trailing separator, so a sibling such as Data2 cannot pass
            // the prefix check meant for Data.
            var root = System.IO.Path.GetFullPath(baseDir).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            // GetFullPath collapses .. segments before the check, so a name of ..\x under
            // base\Data\ resolves to base\x and is rejected.
            var full = System.IO.Path.GetFullPath(System.IO.Path.Combine(root, name));
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new HttpException(400, "Bad Request");
            return full;
        }

        private void transmitTool()
        {
            
            string filename = Request.Params["location"];
            // Path.Combine keeps the already-mapped absolute path as given, so the containment
            // check tests that mapped path directly.
            string pdfData = Convert.ToBase64String(System.IO.File.ReadAllBytes(CombineWithin(Server.MapPath("~/IndustrySolution/BankRecon"), Server.MapPath(filename))));
            Response.Write(pdfData);
        }
    }
}
