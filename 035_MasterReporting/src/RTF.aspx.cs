/*
 * Delivers text held in session as a file download exactly once. With no query string, and both
 * sFilename and sRtfVal set and non-empty, Page_Load removes both keys and CloseRTF writes the
 * value as a text/plain attachment. Any other request gets an empty page.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

#endregion

public partial class CalriMexV2_RTF : System.Web.UI.Page
{
    #region EVENTS

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        if (System.Web.HttpContext.Current.Request.QueryString == null || System.Web.HttpContext.Current.Request.QueryString.Count == 0)
        {
            if (Session["sFilename"] != null && Session["sFilename"].ToString() != "" && Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
            {
                string sFilename = Session["sFilename"].ToString();
                string sRtfVal = Session["sRtfVal"].ToString();
                // The keys are removed before writing, so reloading the page returns an empty
                // response instead of the same file again.
                Session.Remove("sFilename");
                Session.Remove("sRtfVal");
                CloseRTF(sFilename, sRtfVal);
            }
        }
    }

    #endregion

    #region METHODS

    private void CloseRTF(string sFilename, string retval)
    {
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        // The first Flush sends the headers before the body is written; Response.End then stops
        // the page so nothing else is appended.
        Response.Flush();
        Response.Write(retval);
        Response.Flush();
        Response.End();

    }
   

    #endregion
}
