/*
 * Streams RTF text that the preview page left in session to the browser as a file download.
 * Page_Load acts only when both "sFilename" and "sRtfVal" are non-empty. It removes both keys
 * before writing, so a reload produces no file, and CloseRTF sends the text as an attachment under
 * that file name.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Summary description for Challan_RTF2
/// used for Printing creating a rtf file.
/// </summary>
public partial class ChallanRegister_RTF2 : System.Web.UI.Page
{
    #region perperties
    protected new DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)Context.Profile);
        }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return (Context.ApplicationInstance);
        }
    }
    #endregion

    #region event

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["sFilename"] != null && Session["sFilename"].ToString() != "" && Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
        {
            string sFilename, retval;
            sFilename = Session["sFilename"].ToString();
            retval = Session["sRtfVal"].ToString();
            Session.Remove("sFilename");
            Session.Remove("sRtfVal");
            CloseRTF(sFilename, retval);
        }
    }

    #endregion

    #region function

    /// <summary>
    /// The headers are flushed before the body is written, so the content type and attachment name
    /// are sent first; the response is not ended here.
    /// </summary>
    private void CloseRTF(string sFilename, string retval)
    {
        // Clear Any content in Response
        Response.Clear();

        // Set content type
        Response.ContentType = "text/plain";

        // Add the Header Attachment.
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");

        // Flush Response
        Response.Flush();

        //Write RTF File
        Response.Write(retval);
    }

    #endregion
}
