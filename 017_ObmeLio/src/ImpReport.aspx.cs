/*
 * Builds a difference report through ImportData, chosen by the ReportType query value: 0 calls
 * ViewDiffReportOutstanding and 1 calls ViewDiffReportAcLedger. It stores the result text and a
 * file name in session, then writes an Exit button and a script that moves the browser to
 * rtf.aspx. A missing or empty ReportType writes nothing here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Billing;


public partial class Bill_ImpReport : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        Response.Clear();

        if (Convert.ToString(Request.QueryString["ReportType"]) != "" && Convert.ToString(Request.QueryString["ReportType"]) != null)
        {
            Session["SwPath"] = @"C:\CyraVel";
            ImportData iexp = new ImportData();
            // The script timeout is raised to the maximum only around the report call and restored
            // afterwards; an exception from the report skips the restore.
            int Timeout = Server.ScriptTimeout;
            Server.ScriptTimeout = System.Int32.MaxValue;

            string retval = "";
            // Any other ReportType leaves retval empty but still stores it and redirects.
            if (Convert.ToString(Request.QueryString["ReportType"]) == "0")
                retval = iexp.ViewDiffReportOutstanding(this.Page, Session["SwPath"].ToString());
            else if (Convert.ToString(Request.QueryString["ReportType"]) == "1")
                retval = iexp.ViewDiffReportAcLedger(this.Page, Session["SwPath"].ToString());

            Server.ScriptTimeout = Timeout;

            Session["sFilename"] = "Report.rtf";
            Session["sRtfVal"] = retval;

            string sScript = "<input type='button' value='Exit' onClick='javascript:history.back(1)'>\n";
            Response.Write(sScript);
            Response.Flush();

            // The button is flushed first, then this script navigates away, and Response.End stops
            // the rest of the page from rendering.
            sScript = "<script type=\"text/javascript\">document.location = 'rtf.aspx' </script>\n";

            Response.Write(sScript);
            Response.Flush();
            Response.End();
        }
    }
}
