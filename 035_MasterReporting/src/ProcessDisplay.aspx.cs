/*
 * Runs the CoDisplaySetting sequence setValues, checkNDownloadXML, reSetValues, in that order, and
 * logs each run to SysFiles/CoDisplayLog.txt. The reply is plain text: "SUCCESS", or "ERROR~"
 * followed by the exception message and stack trace.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Xml.Serialization;

using System.Data.Odbc;
using CalriMex.CommFunctions;


public partial class Master_ProcessDisplay : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string Ret = "START";
        try
        {
            // WriteAllText overwrites the file, so the log only ever holds the latest run.
            System.IO.File.WriteAllText(Server.MapPath("~/Master/SysFiles/CoDisplayLog.txt"), "\r\n\r\nProcess Started With File Version " + CoDisplaySetting.FileVersion.ToString() + " on " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt"));
            CoDisplaySetting.setValues();
            CoDisplaySetting.checkNDownloadXML();
            CoDisplaySetting.reSetValues();
            System.IO.File.AppendAllText(Server.MapPath("~/Master/SysFiles/CoDisplayLog.txt"), "\r\n\r\nProcess Completed Successfully With File Version " + CoDisplaySetting.FileVersion.ToString() +"  on " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt") );
            Ret = "SUCCESS";
        }
        catch (Exception ex)
        {
            // If a step throws, the steps after it, including reSetValues, do not run; the error
            // is appended to the log and returned.
            Ret = "ERROR";
            Ret += "~" + ex.Message + ex.StackTrace;
            System.IO.File.AppendAllText(Server.MapPath("~/Master/SysFiles/CoDisplayLog.txt"), "\r\n\r\nProcess Completed With File Version "+ CoDisplaySetting.FileVersion.ToString() +"  With Error \r\n\r\n" + Ret + "\r\n\r\n on " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt"));

        }

        Response.Clear();
        Response.Write(Ret);
        Response.End();
    }
}
