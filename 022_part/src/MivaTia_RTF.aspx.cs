/*
 * Hands report content held in session state to the browser as a response body. An ajax request
 * with action ws_binary gets the session RTF bytes raw, and any other ajax action gets status 500.
 * Otherwise an excelopen query key sends the session workbook as a download. A session filename
 * with RTF text sends that text as an attachment. Both download paths clear the session entries
 * first, so a second request finds nothing to send.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Collections.Specialized;

public class MivaTia_RTF : System.Web.UI.Page, IRequiresSessionState
{
    protected HiddenField hdnCheckAX;
    protected HiddenField HdnValue;
    protected Literal LtrJs;
    protected HtmlForm frm;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    private void procWsBinary()
    {
        // The bytes are the whole body, and Response.End stops the page so no markup is appended
        // after them.
        byte[] retval = (byte[])Session["sRtfVal"];
        Response.Clear();
        Response.BinaryWrite(retval);
        Response.End();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        NameValueCollection nvcRequest = Request.QueryString;
        // Each ajax branch calls Response.End, so the code below runs only for non-ajax requests.
        if (nvcRequest["dispatch"] != null && nvcRequest["dispatch"] == "ajax")
        {
            string sAction = nvcRequest["action"];
            switch (sAction)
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

        bool vCloseWindow = false;
        bool booExport = false;
        // The flag lookups are skipped only when the query string is empty.
        if(nvcRequest!=null && nvcRequest.ToString() != "")
        {
            // Only the key's presence matters, so "?CLOSE_WINDOW=" with no value still sets the
            // flag.
            if (nvcRequest["CLOSE_WINDOW"] != null)
            {
                vCloseWindow = true;
            }
            if (nvcRequest["excelopen"] != null)
            {
                booExport = true;
            }
        }
       
       
       
        // The back action returns to the referring page, or closes the window when CLOSE_WINDOW
        // was given.
        String vGoBack = "window.location.href='" + Request.ServerVariables["http_referer"] + "'";
        if (vCloseWindow == true)
        {
            vGoBack = "window.close()";
        }

        String LtrJSstr = "<script type='text/javascript'>";
        LtrJSstr += "CheckAX();";
       
        // When err is falsy, the client previews the hidden value through objCOUtil. Otherwise
        // non-IE browsers send it over a WebSocket on localhost port 4649, and IE opens RTF2.aspx.
        // Each branch then runs the back action.
        LtrJSstr += "function ActiveXTask(){";
        LtrJSstr += "if(!err){";
        LtrJSstr += "objCOUtil.PreviewRTF(document.getElementById('HdnValue').value);";
        LtrJSstr += "document.getElementById('HdnValue').value = '';";
        LtrJSstr += vGoBack + ";";
        LtrJSstr += "} else if (bowser.name != 'Internet Explorer') { ";
        LtrJSstr += "var ws = new WebSocket('ws://localhost:4649/App?action=print');";
        LtrJSstr += "if (ws != undefined) {";
        LtrJSstr += "ws.onopen = function() { ";
        LtrJSstr += "ws.send(document.getElementById('HdnValue').value); document.getElementById('HdnValue').value = '';";
        LtrJSstr += vGoBack + ";";
        LtrJSstr += "}} ";
        LtrJSstr += "else {window.open('RTF2.aspx');" + vGoBack + ";}";
        LtrJSstr += "} else {window.open('RTF2.aspx')" + ";" + vGoBack + ";";
        LtrJSstr += "}}</script>";
        // The export flag takes precedence over any RTF or workbook content pending in session.
        if (booExport == true)
        {
            
            ExcelExport();
        }
        else if (Session["sFilename"] != null && Session["sFilename"].ToString() != "")
        {
           
            // RTF text is checked before the workbook, so when both are set the RTF is sent.
            if (Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
            {
                String sFilename = Session["sFilename"].ToString();
                String retval = Session["sRtfVal"].ToString();
                HdnValue.Value = retval;
                CloseRTF(sFilename, retval);
            }
            else if (Session["sXLVal"] != null && Session["sXLVal"].ToString() != "")
            {
               
                ExcelExport();
            }
        }
    }
   

    private string get_REMOTE_ADDR()
    {
        string remoteIpAddr = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string hoverIpAddr = "";
        string[] strIpAdrsArry = null;
        if (remoteIpAddr.Contains("."))
        {
            strIpAdrsArry = remoteIpAddr.Split('.');
            hoverIpAddr = strIpAdrsArry[strIpAdrsArry.Length - 1].ToString();
        }
        else if (remoteIpAddr.Contains(":"))
        {
            strIpAdrsArry = remoteIpAddr.Split(':');
            hoverIpAddr = strIpAdrsArry[strIpAdrsArry.Length - 1].ToString();
        }
        else
        {
            hoverIpAddr = remoteIpAddr;
        }
        return hoverIpAddr;
    }
    private void CloseRTF(String sFilename, string retval)
    {
        // The entries are removed before writing because Response.End ends the request, so nothing
        // after it runs.
        if (Session["sRtfVal"] != null)
        {
            Session.Remove("sRtfVal");
        }
        if (Session["sXLVal"] != null)
        {
            Session.Remove("sXLVal");
        }

        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        // Flush sends the download headers before the body is written.
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }


    private void ExcelExport()
    {
        // The download name is fixed and ignores any filename stored in session.
        String sFilename = "clt.xls";
        // The workbook is read before the session entry is removed, and the cast yields null when
        // no workbook is stored.
        byte[] sRetval = (byte[])Session["ExcelExcel"];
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
        Response.Flush();
        // With no workbook pending, the file is sent empty.
        if (sRetval != null)
            Response.BinaryWrite(sRetval);
        Response.End();
    }
    
}
