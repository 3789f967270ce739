/*
 * Sends a document stored in session under DocContent to the browser as an attachment, then
 * removes it from session so each stored document is served once. DocType pdf, xml or html routes
 * to the helpers. Otherwise the file name may come from session FileNm, and Computation.rtf is
 * written as text while other contents are written as bytes.
 */
using System;


using System.Web;
using System.Data.Common;

public partial class CompuDMS_OpenRTF : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string flnm="Document";

        if (Request.QueryString["flnm"] != null)
            flnm = Request.QueryString["flnm"].ToString().Trim();
        if (Request.QueryString["DocType"] != null)
        {
            if (Request.QueryString["DocType"] == "pdf")
            {
                openpdf(flnm);
                return;
            }
            else if (Request.QueryString["DocType"] == "xml")
            {
                OpenOtherFile(flnm);
                return;
            }
            else if (Request.QueryString["DocType"] == "html")
                OpenOtherFile(flnm);
            // Any other DocType value returns with nothing written.
            return;
        }

        if (Session["FileNm"] != null)
        {
            flnm = Session["FileNm"].ToString();
            Session.Remove("FileNm");
        }
        // This test reads the query-string name, not a name replaced from FileNm above.
        if (Request.QueryString["flnm"] != null && Request.QueryString["flnm"] == "Computation.rtf")
            Response.Write(Convert.ToString(Session["DocContent"]));
        else
        {
            byte[] bytes = (byte[])HttpContext.Current.Session["DocContent"];
            Response.BinaryWrite(bytes);
        }
        Session.Remove("DocContent");
        string header = "attachment;filename=" + flnm;
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", header);
        Response.End();
    }
    /// <summary>
    /// The PDF is sent with an application/pdf type under the flnm name, which defaults to
    /// "Document".
    /// </summary>
    private void openpdf(string flnm)
    {
        byte[] bytes = (byte[])HttpContext.Current.Session["DocContent"];
        Session.Remove("DocContent");
        Response.ContentType = "Application/pdf";
        Response.AddHeader("Content-Disposition", "attachment;filename=" + flnm);
        Response.BinaryWrite(bytes);
        Response.End();
    }
    private void OpenOtherFile(string sFilename)
    {
        byte[] bytes = (byte[])HttpContext.Current.Session["DocContent"];
        Session.Remove("DocContent");
        // Clear drops anything already buffered before the headers are set.
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.BinaryWrite(bytes);
        Response.End();
    }
}
