/*
 * Serves a document that an earlier request left in session state as a file download, picking the
 * source by which query-string key is present. Page_Load tests the keys in a fixed order, so only
 * the first match is served. The three handlers for "sIndData" share one session entry and remove
 * it before writing. CloseRTF runs only when no key matches and both its session entries hold
 * text. Each download path ends with Response.End, so no page markup follows.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Ionic.Zip;

public partial class Master_OfficeAssistance_RTF : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // This branch wins over every other key, and it reads "DLBT" without removing it, so the
        // same bytes can be downloaded again while the entry lasts.
        if (Request.QueryString["dpvl"] != null)
        {
            byte[] retval = null;
            retval = (byte[])Session["DLBT"];
            if (retval == null)
            {
                // When the entry is missing or expired, this message is written and the normal
                // page still renders after it.
                Response.Write("The requested document is no longer available. Please try again.");
                return;
            }

            Response.Clear();
            Response.ContentType = "application/msword";
            // The download name is taken directly from the "Codeno" query value.
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + Request.QueryString["Codeno"] + "\"");
            Response.Flush();
            Response.OutputStream.Write(retval, 0, retval.Length );
            Response.End();
        }
        else if (Request.QueryString["Int143"] != null)
        {
            OpenEmail();
        }
        else if (Request.QueryString["Int143pdf"] != null)
        {
            OpenIntimation();
        }
        else if (Request.QueryString["Int143htm"] != null)
        {
            Openhtm();
        }
        else if (Session["sFilename"] != null && Session["sFilename"].ToString() != "" && Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
        {

            string sFilename = Session["sFilename"].ToString();
            string retval = Session["sRtfVal"].ToString();
            // Both entries are cleared before writing, so the text downloads once and a refresh
            // falls through with no download.
            Session["sFilename"] = null;
            Session["sRtfVal"] = null;
            CloseRTF(sFilename, retval);
       }


    }

    /// <summary>
    /// Sends the text as a plain-text attachment under the caller's filename, and Response.End
    /// stops the page right after the body.
    /// </summary>
    private void CloseRTF(string sFilename,String retval)
    {
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }


    private void OpenIntimation()
    {

        // For a byte array, ToString returns the type name and never an empty string, so this test
        // only checks that the entry exists.
        if (Session["sIndData"] != null && Session["sIndData"].ToString() != "")
        {

            {
                byte[] PDFBuffer = (byte[])System.Web.HttpContext.Current.Session["sIndData"];
                // Removing the entry first makes the PDF a one-time download.
                Session.Remove("sIndData");
                Response.ContentType = "Application/pdf";
                Response.AddHeader("Content-Disposition", "attachment;filename=Intimationus143.pdf");
                Response.BinaryWrite(PDFBuffer);
                Response.End();



            }
        }
    }
    private void OpenEmail()
    {

        if (Session["sIndData"] != null && Session["sIndData"].ToString() != "")
        {

            {
                // This handler sets no ContentType, so the response keeps the page default and
                // only the .eml filename marks the file type.
                byte[] EBuffer = (byte[])System.Web.HttpContext.Current.Session["sIndData"];
                Session.Remove("sIndData");
                Response.AddHeader("Content-Disposition", "attachment;filename=Intimation.eml");
                Response.BinaryWrite(EBuffer);
                Response.End();
            }
        }
    }
   
    private void Openhtm()
    {

        if (Session["sIndData"] != null && Session["sIndData"].ToString() != "")
        {

            {
                // This HTML download uses the same one-shot entry, so only one of the three
                // handlers can consume a given buffer.
                byte[] EBuffer = (byte[])System.Web.HttpContext.Current.Session["sIndData"];
                Session.Remove("sIndData");
                Response.AddHeader("Content-Disposition", "attachment;filename=Intimation.html");
                Response.BinaryWrite(EBuffer);
                Response.End();
            }
        }
    }
}
