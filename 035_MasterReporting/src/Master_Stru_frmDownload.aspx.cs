/*
 * Downloads a file from the URL in the address query string into the site path given by filePath,
 * and answers with the plain text "success" or "fail". The target must map inside ~/Master/Stru
 * and end in .New or .htm; anything else is refused before a download starts.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_Stru_frmDownload : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        NameValueCollection nv = Request.QueryString;
        String address = nv["address"];
        String filePath = nv["filePath"];
        filePath = filePath.Replace("/", "\\");
        // The file is kept inside ~/Master/Stru and to the kinds the update pages read there (WhatsNew: .New and .htm)
        string struFolder = Path.GetFullPath(Server.MapPath("~/Master/Stru/")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string fullPath = Path.GetFullPath(Server.MapPath(filePath).Replace('\\', Path.DirectorySeparatorChar));
        if (!fullPath.StartsWith(struFolder, StringComparison.OrdinalIgnoreCase) || !(fullPath.EndsWith(".New", StringComparison.OrdinalIgnoreCase) || fullPath.EndsWith(".htm", StringComparison.OrdinalIgnoreCase)))
        {
            Response.Write("fail");
            return;
        }
        WebClient Client = new WebClient();
        // Missing folders on the target path are created first so DownloadFile can write the file.
        if (!Directory.Exists(Server.MapPath(Path.GetDirectoryName(filePath))))
        {
            Directory.CreateDirectory(Server.MapPath(Path.GetDirectoryName(filePath)));
        }

        try
        {
            Client.DownloadFile(address, Server.MapPath(filePath));
            if (File.Exists(Server.MapPath(filePath)))
                Response.Write("success");
            else
                Response.Write("fail");
        }
        catch (Exception)
        {
            Response.Write("fail");
        }
    }
}
