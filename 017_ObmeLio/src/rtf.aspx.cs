/*
 * Sends a session-held byte buffer to the browser as a download. If Session["ExcelExcel"] is set,
 * those bytes go out under the Session["sFilename"] name with a content type picked from the
 * extension. Otherwise the Session["DLBT"] bytes go out as a text/plain attachment named Bill.rtf,
 * or receipt.rtf when receiptfalg is present.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Bill_RTF2 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The Excel branch takes priority and returns without touching the RTF session keys.
        if (Session["ExcelExcel"] != null)
        {
            Download_ExcelFile();
            return;
        }
            
        string retval = "";
        string sFilename = "Bill.rtf";
        // Only the presence of receiptfalg matters, not its value.
        if (Request.QueryString["receiptfalg"] != null)
            sFilename = "receipt.rtf";
        
        CloseRTF(sFilename, retval);
        Session["sFilename"] = null;
        Session["sRtfVal"] = null;
    }

    private void Download_ExcelFile()
    {
        // Session["sFilename"] must be set, or ToString throws NullReferenceException.
        string sFilename = Session["sFilename"].ToString();

        byte[] BufferBT = (byte[])Session["ExcelExcel"];
        // The buffer is removed before writing, so a repeated request falls through to the RTF
        // branch.
        Session.Remove("ExcelExcel");

        Response.Clear();
        // Contains rather than an ending match decides the type, so "a.pdf.zip" is sent as
        // application/pdf.
        if (sFilename.ToLower().Contains(".pdf"))
            Response.ContentType = "application/pdf";
        else
        {
            if (sFilename.ToLower().Contains(".zip"))
                Response.ContentType = "application/x-zip-compressed";
            else
                Response.ContentType = "application/octet-stream";
        }
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();   
        Response.BinaryWrite(BufferBT);
        Response.End();
    }

    private void CloseRTF(string sFilename, string retval)
    {
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();

        byte[] Buffer;
        // Session["DLBT"] must hold a byte array; if it is absent, Buffer.Length throws.
        Buffer = (byte[])Session["DLBT"];
        Response.OutputStream.Write(Buffer, 0, Buffer.Length);
        Response.End();
    }

}
