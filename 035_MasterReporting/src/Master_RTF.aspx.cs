/*
 * Serves report output kept in session state as a browser download. An ajax call with action
 * ws_binary returns the raw sRtfVal bytes. Either an excelopen query key or a stored sXLVal sends
 * the ExcelExcel bytes as clt.xls. A stored sFilename plus sRtfVal sends that text under that
 * filename. The attachment paths remove the report values from session before writing, so a repeat
 * request gets no report content.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
public partial class Master_RTF : System.Web.UI.Page
{
    /// <summary>
    /// Writes the session bytes with no content type or attachment header; the cast needs sRtfVal
    /// to hold a byte array here.
    /// </summary>
    private void procWsBinary()
    {
        Byte[] bytes = (Byte[])Session["sRtfVal"];
        Response.Clear();
        Response.BinaryWrite(bytes);
        Response.End();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        NameValueCollection reqNameVal = Request.QueryString;
        // Response.End in either branch ends the request, so an ajax call never reaches the
        // download logic below; any action other than ws_binary gets status 500.
        if (reqNameVal["dispatch"] != null && reqNameVal["dispatch"] == "ajax")
        {
            string action;
            switch (action = reqNameVal["action"])
            {
                case "ws_binary":
                    procWsBinary();
                    break;
                default:
                    Response.StatusCode = 500;
                    Response.End();
                    break;
            }
        }

        bool bPrintexcel = false;

        // Only the presence of excelopen matters, not its value; for example, ?excelopen= with
        // nothing after it still exports.
        if (reqNameVal != null && reqNameVal.ToString() != "")
        {
            if (reqNameVal["excelopen"] != null)
            { bPrintexcel = true; }
        }


        if( bPrintexcel == true )
        {
            ExcelExport();
            return;
        }

        // RTF text wins over the Excel path when both sRtfVal and sXLVal are set; both keys are
        // removed before CloseRTF writes, so no copy stays in session.
        if (Session["sFilename"] != null && Session["sFilename"].ToString() != "")
        {
            if (Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
            {
                string sFilename = Session["sFilename"].ToString();
                string retval = Session["sRtfVal"].ToString();

                Session.Remove("sFilename");
                Session.Remove("sRtfVal");
                CloseRTF(sFilename, retval);
            }
            else if (Session["sXLVal"] != null && Session["sXLVal"].ToString() != "")
            {
                ExcelExport();
            }


        }

    }
    private void ExcelExport()
    {
        string sFilename = "clt.xls";
        // Read before the removals below; a missing entry gives null and an empty clt.xls body.
        Byte[] retval = (Byte[])Session["ExcelExcel"];

        if (Session["sRtfVal"] != null)
        {
            Session.Remove("sRtfVal");
        }
        if (Session["sXLVal"] != null)
        {
            Session.Remove("sXLVal");
        }
        if (Session["ExcelExcel"] != null)
        {
            Session.Remove("ExcelExcel");
        }

        Response.Clear();
        Response.ContentType = "application/octet-stream";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        // The flush sends the headers before the body, so they have to be set before this point.
        Response.Flush();

        if (retval != null)
            Response.BinaryWrite(retval);
        Response.End();
    }

    private void CloseRTF(string sFilename, string retval)
    {
        if (Session["sRtfVal"] != null)
        {
            Session.Remove("sRtfVal");
        }
        if (Session["sXLVal"] != null)
        {
            Session.Remove("sXLVal");
        }

        if (Session["ExcelExcel"] != null)
        {
            Session.Remove("ExcelExcel");
        }



          Response.Clear();
        Response.ContentType = "text/plain";
        // The filename from session goes into the header exactly as stored.
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }
}
