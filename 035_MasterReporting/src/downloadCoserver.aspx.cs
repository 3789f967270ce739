/*
 * Fetches update files for the site when called with one of two query-string values. One value
 * calls downloadFiles, which calls downloadFile for three files in turn. downloadFile downloads
 * each one beside its target under an "_upd" name and asks Windows to swap it in at the next
 * reboot. The other value downloads an installer into the site root. Errors from both paths
 * accumulate in sErr, and the per-file result letters are written back to the response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Net;
using Excel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

public partial class Master_Forms_downloadCoserver : System.Web.UI.Page
{
    /// <summary>
    /// Collects error messages with a "&lt;br&gt;" before each; an empty value after
    /// downloadActivex is the only condition for writing SUCCESS1 in that branch.
    /// </summary>
    string sErr = "";
    string sWebURL = "http://webupdate.example/calrimex/";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["ondown"] == "downwith125abc")
        {
            downloadFiles();
            Response.Write("SUCCESS1");
        }
        else if (Request.QueryString["ondown"] == "downwith953zxb")
        {
            downloadActivex();
            if (sErr == "")
            {
                Response.Write("SUCCESS1");
            }
        }
        // Written for every request, including those with neither query value.
        Response.Write("SUCCESS2");
    }
    private void downloadActivex()
    {
        string URLIS = "http://download.example/CalriMex ActiveX Setup.exe";
        string Targetfile = Server.MapPath("~/CalriMex ActiveX Setup.exe");
        CalriMex.CoSettings.Writefile("ActiveX Download Started:");

        WebClient wc = new WebClient();
        try
        {
            CalriMex.CoSettings.Writefile(URLIS + "\n" + Targetfile);
            wc.DownloadFile(URLIS, Targetfile);
        }
        catch (Exception ex)
        {
            CalriMex.CoSettings.Writefile(ex.Message);
            CalriMex.CoSettings.Writefile(ex.StackTrace);
            sErr = sErr + "<br>" + ex.Message;
        }
    }
    private void downloadFiles()
    {
        if (!Directory.Exists(Server.MapPath("~/coserver/")))
        {
            Directory.CreateDirectory(Server.MapPath("~/coserver/"));
        }

        string Dl = "";
        CalriMex.CoSettings.Writefile("Update Started:");

        // Each call contributes one letter: the given letter when a replacement was scheduled, "U"
        // when getUpdateFile returns false, and "N" on error. For example "WUN" means the first
        // file was scheduled, the second was not fetched and the third failed.
        Dl = Dl + downloadFile("WebUpdate.exe", "W", "02-APR-2010");
        Dl = Dl + downloadFile("coserver/CalriMexMonitorService.exe", "M", "30-MAR-2010");
        Dl = Dl + downloadFile("coserver/CoWebServer.exe", "S", "26-OCT-2009");
      

        CalriMex.CoSettings.Writefile("Update Date " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt") + "\n" + Dl + "~~~<br>" + sErr + "<br>");
        Response.Write(Dl + "~~~<br>" + sErr + "<br>");
    }
    private string downloadFile(string sFile,string sVl,string sDate)
    {
        string WEBFilePath = sWebURL + sFile;

        string LocalfileName = sFile + "_upd";
        // The downloaded copy sits next to the target two folders up, with "_upd" appended, so the
        // live file is not overwritten during the download.
        string Targetfile = Server.MapPath("../../" + LocalfileName);
        string Targetfile2 = Server.MapPath("../../" + sFile);
        if (!Softwares.getUpdateFile(Targetfile2, sDate))
        {
            return "U";
        }
        WebClient wc = new WebClient();
        try
        {
            CalriMex.CoSettings.Writefile(WEBFilePath + "\n" + Targetfile);
            wc.DownloadFile(WEBFilePath, Targetfile);
            string lpExistingFileName = Targetfile;
            string lpNewFileName = Targetfile2;

            // With DELAY_UNTIL_REBOOT, Windows only records a pending rename; the new file
            // replaces the old one at the next restart, and REPLACE_EXISTING lets it overwrite the
            // existing file then.
            if (!MoveFileEx(lpExistingFileName,lpNewFileName ,  MoveFileFlags.MOVEFILE_REPLACE_EXISTING | MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT))
            {
                // Turns the Win32 error code into an exception so the catch block below logs it
                // and returns "N".
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
            }
            return sVl;
        }
        catch (Exception ex)
        {
            CalriMex.CoSettings.Writefile(ex.Message);
            CalriMex.CoSettings.Writefile(ex.StackTrace);
            sErr = sErr + "<br>" + ex.Message;
            return "N";
        }
    }
    #region COMMON SHAREVARIABLE
    /// <summary>
    /// Bit values passed straight to the Win32 MoveFileEx call, combined with bitwise OR.
    /// </summary>
    [Flags]
    enum MoveFileFlags
    {

        MOVEFILE_REPLACE_EXISTING = 0x00000001,
        MOVEFILE_COPY_ALLOWED = 0x00000002,
        MOVEFILE_DELAY_UNTIL_REBOOT = 0x00000004,
        MOVEFILE_WRITE_THROUGH = 0x00000008,
        MOVEFILE_CREATE_HARDLINK = 0x00000010,
        MOVEFILE_FAIL_IF_NOT_TRACKABLE = 0x00000020

    }

    [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    static extern bool MoveFileEx(string lpExistingFileName,
        string lpNewFileName, MoveFileFlags dwFlags);
    #endregion

}
