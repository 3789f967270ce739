/*
 * Serves a backup page in two modes. With readLog in the query string it returns the text of a
 * backup log file. Otherwise it starts the external backup executable and registers client script
 * that polls that log. Before a run it stops if a process named brarivia is already running, makes
 * sure the Backup and Backup/Temp folders exist, and deletes any earlier Backup.txt and
 * BackupDBCC.txt. In util mode the caller supplies an XML file name, a Base64-encoded folder and
 * an optional user id, and the log path for the script is rebuilt from the decoded folder.
 * IsBackupLogFile limits log reads to files named Backup.txt inside a folder named Backup.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;

public partial class Master_BackupRestore_BackupDB : System.Web.UI.Page
{    
    protected void Page_Load(object sender, EventArgs e)
    {
        // The client polls this page for the log repeatedly, so the response must not be cached or
        // it would keep showing stale log text.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        //---------------------------------------Set for Log
        if (Request.QueryString["readLog"] != null)
        {
            // GetFullPath resolves relative segments such as .. before the name checks, so the
            // checks see the real target.
            string logFile = Path.GetFullPath(Request.QueryString["readLog"].ToString());
            if (!IsBackupLogFile(logFile))
            {
                // Any other file gets an empty 404 response, and End stops the rest of the page.
                Response.Clear();
                Response.StatusCode = 404;
                Response.End();
                return;
            }
            string currentLog = File.ReadAllText(logFile);
            //Send log to client and close request.
            Response.Flush();
            // The response is cleared so only the raw log text reaches the client, and End stops
            // page rendering after it.
            Response.Clear();
            Response.Write(currentLog);
            Response.End();
        }
        //--------------------------------------End set for Log
        else
        {

            // Process names are matched without the .exe extension. One running instance is enough
            // to block a new backup, and the client function BackupTerminate shows the message.
            int brariviaCount = Process.GetProcessesByName("brarivia").Length;
            if (brariviaCount > 0)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "js_Response", "BackupTerminate('Another Backup is already running. Backup can not be continue !');", true);
                return;
            }
            string SoftPath = Server.MapPath("~/BrariVia.exe");
            //-------------------To delete existing log file if exists
            string Temppath = Server.MapPath("~/Backup");
            string mainTemppath = Temppath;
            string rmBhDbCTemppath = Temppath;
            if (!Directory.Exists(Temppath))
            {
                Directory.CreateDirectory(Temppath);
            }
            if (!Directory.Exists(Temppath + "/Temp")) //Create Temp Directory if notexits
            {
                Directory.CreateDirectory(Temppath + "/Temp");
            }
            //-------Delete If File Exists
            Temppath = Temppath + "/Backup.txt";
            rmBhDbCTemppath = rmBhDbCTemppath + "/BackupDBCC.txt";
            //----------Set Attribute if Hidden
            if (File.Exists(Temppath))
            {
                // Setting the attributes to Normal clears hidden or read-only flags, which would
                // otherwise make File.Delete fail.
                System.IO.File.SetAttributes(Temppath, System.IO.FileAttributes.Normal);
                System.IO.File.Delete(Temppath);
            }
            if (File.Exists(rmBhDbCTemppath) == true)
            {
                File.SetAttributes(rmBhDbCTemppath, System.IO.FileAttributes.Normal);
                File.Delete(rmBhDbCTemppath);
            }
            //-------------------------------

            if (File.Exists(SoftPath))
            {
                ProcessStartInfo proInfo = null;
                string sLogPath = Server.MapPath("~/Backup/Backup.txt");
                // Only util=true selects utility mode; any other value, or a missing parameter,
                // runs the plain backup.
                if (Request.QueryString["util"] != null && Request.QueryString["util"] == "true")
                {
                    // In this mode xml and path must both be present, because ToString on a
                    // missing value throws.
                    string fileName = Request.QueryString["xml"].ToString();
                    sLogPath = Request.QueryString["path"].ToString();
                    string userId = "0";
                    int parsedUserId;
                    // A missing, blank or non-numeric UserId leaves the id at "0".
                    if (Request.QueryString["UserId"] != null && Request.QueryString["UserId"].ToString().Trim().Length > 0 && int.TryParse(Request.QueryString["UserId"].ToString().Trim(), out parsedUserId))
                    {
                        userId = parsedUserId.ToString();
                    }
                    // Arguments are 3, 1, the user id, then the file name and the still-encoded
                    // path. Each is quoted with any double quotes stripped, so it stays a single
                    // argument.
                    proInfo = new ProcessStartInfo(SoftPath, "3 1 " + userId + " \"" + fileName.Replace("\"", "") + "\" \"" + sLogPath.Replace("\"", "") + "\"");
                    // The path parameter is Base64 of an ASCII folder path, and invalid Base64
                    // throws FormatException. Example: a decoded C:\Data gives
                    // C:\Data\Backup\Backup.txt, and C:\Data\ gives the same, because the
                    // separator is added only when missing.
                    sLogPath = System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(sLogPath));
                    if (sLogPath.EndsWith(@"\"))
                    {
                        sLogPath = sLogPath + @"Backup\Backup.txt";
                    }
                    else
                    {
                        sLogPath = sLogPath + @"\Backup\Backup.txt";
                    }
                }
                else
                {
                    int backupUserId;
                    // Mode 2 arguments. If UserId does not parse, the argument string ends with a
                    // space and no id.
                    proInfo = new ProcessStartInfo(SoftPath, "2 1" + " " + (int.TryParse(Request.QueryString["UserId"], out backupUserId) ? backupUserId.ToString() : ""));
                }
                // The path is placed inside a single-quoted JavaScript literal below; encoding
                // keeps backslashes and quotes from breaking that script.
                sLogPath = HttpUtility.JavaScriptStringEncode(sLogPath);
                // The executable runs with the site root as its working directory, and the page
                // does not wait for it to finish.
                proInfo.WorkingDirectory = Server.MapPath("~/");
                Process.Start(proInfo);
                // Sets sLogPath for the client and clears the info area. The first call to
                // RefreshBackupLog comes after 5000 ms.
                ClientScript.RegisterStartupScript(this.GetType(), "js_Response", "sLogPath = '" + sLogPath + "'; dvInfoWin.innerHTML = ''; setTimeout(\"RefreshBackupLog()\", 5000);", true);
            }
            else
            {

                ClientScript.RegisterStartupScript(this.GetType(), "js_Response", "BackupTerminate('Backup Utility File Not Found. Please Update CalriMex Through ServicePack.');", true);
            }

        }
    }
    //The backup log is always written as Backup\Backup.txt below the chosen folder.
    private static bool IsBackupLogFile(string fullPath)
    {
        // Both name tests ignore case. D:\X\Backup\Backup.txt passes. D:\X\Backup.txt fails
        // because its parent folder is X, and a file directly under a drive root fails because its
        // folder name is empty.
        string dir = Path.GetDirectoryName(fullPath);
        return string.Equals(Path.GetFileName(fullPath), "Backup.txt", StringComparison.OrdinalIgnoreCase)
            && !string.IsNullOrEmpty(dir)
            && string.Equals(Path.GetFileName(dir), "Backup", StringComparison.OrdinalIgnoreCase);
    }
}
