/*
 * Sends RTF text that another page left in session to the browser as a file download. Page_Load
 * acts only when both sFilename and sRtfVal hold non-empty strings. CloseRTF then replaces the
 * whole response with that text as an attachment under the stored file name.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Bill_RTF : System.Web.UI.Page
{
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["sFilename"] != null)
            {
                if (Session["sFilename"].ToString() != "" && Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
                {
                    CloseRTF(Session["sFilename"].ToString(), Session["sRtfVal"].ToString());
                    Session["sFilename"] = null;
                    Session["sRtfVal"] = null;
                }
            }
        }

     

        private void CloseRTF(String sFilename, String retval)
        {                      
            Response.Clear();            
            Response.ContentType = "text/plain";            
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");            
            Response.Flush();
            Response.Write(retval);
            // Response.End stops the page here, so nothing else is rendered after the text.
            Response.End();
        }


}
