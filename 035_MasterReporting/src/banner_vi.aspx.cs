/*
 * Makes sure a requested image exists on local disk, fetching it from the online site when it is
 * missing, and answers with a short status text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using CalriMex;


public partial class CalriMexV2_banner_vi : System.Web.UI.Page
{
    private NameValueCollection q;

    protected void Page_Load(object sender, EventArgs e)
    {
        q = new NameValueCollection(Request.QueryString);

        Response.Clear();

        if (q.Count > 0 && q["imgurl"] != null)
        {
           string imgurlst = q["imgurl"];

           string filePath = Server.MapPath(imgurlst);
           // Only paths whose MIME type, judged from the extension, starts with image/ are
           // downloaded; any other path is only checked for existence.
           bool isImageFile = MimeMapping.GetMimeMapping(filePath).StartsWith("image/", StringComparison.OrdinalIgnoreCase);
           if (isImageFile && !File.Exists(filePath))
           {
               try
               {
                   //do the downloading and saving here
                   string url = CoSettings.sWebsiteOnline + imgurlst;
                   using (WebClient webClient = new WebClient())
                   {
                       webClient.DownloadFile(url, filePath);
                   }
               }
               catch (Exception) { }
           }
            
            // A response reads OK, or OKNA when the file is still missing, since download errors
            // are caught and dropped; without imgurl the response is empty.
            Response.Write("OK");
            if (!File.Exists(filePath))
           {
               Response.Write("NA");
           }
        }
        Response.End();
    }
}
