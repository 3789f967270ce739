/*
 * Receives an uploaded file and saves the first one as Bill.zip in a folder under ~/Bill/formats/.
 * The folder name is built from the Company_id query value and the client's address, and the page
 * writes back how many files it found.
 */
using System;
using System.Web;
using System.Collections.Specialized;
using System.Web.Profile;

public partial class Bill_upload : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        NameValueCollection nvc = new NameValueCollection(Request.QueryString);
        if (Request.Files.Count > 0)
        {
            string baseDir = System.IO.Path.GetFullPath(Server.MapPath("~/Bill/formats/"));
            // With a trailing separator, the StartsWith check matches only paths inside baseDir,
            // not sibling folders that share its prefix.
            if (!baseDir.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                baseDir += System.IO.Path.DirectorySeparatorChar;
            // Only the last dot- or colon-separated part of the client address is used in the
            // folder name.
            string[] ipParts = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString().Split('.', ':');
            string mPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, "ixririo_" + nvc["Company_id"].ToString() + "_" + ipParts[ipParts.Length - 1].ToString()));
            // A folder name that resolves outside baseDir gets status 400 and nothing is saved.
            if (!mPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                Response.StatusCode = 400;
                return;
            }
            // Only the first file is saved, and the target folder must already exist.
            Request.Files[0].SaveAs(System.IO.Path.Combine(mPath, "Bill.zip"));
            Response.Write(Request.Files.Count + " File(s) found");
        }
        else
        {
            Response.Write("No file(s) found");
        }
    }
}
