/*
 * Sends text stored in session as a Word attachment download. When both sFilename and sRtfVal are
 * set and non-empty, the text is written with an application/msword content type under that file
 * name, and the two session entries are then cleared.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;

public partial class ITForms_UPVAT_RTF : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["sFilename"] != null && Session["sFilename"].ToString() != "" && Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
        {
            string sFilename = Session["sFilename"].ToString();
            string retval = Session["sRtfVal"].ToString();
            this.CloseRTF(sFilename, retval);

            Session["sFilename"] = null;
            Session["sRtfVal"] = null;

            Session.Remove("sRtfVal");
            Session.Remove("sFilename");
        }
    }

    /// <summary>
    /// Clears any buffered page output first so only the stored text is sent. The file name is
    /// wrapped in quotes inside the Content-Disposition header.
    /// </summary>
    private void CloseRTF(string sFilename, string retval)
    {
        Response.Clear();
        Response.ContentType = "application/msword";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }
}
