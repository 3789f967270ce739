/*
 * Serves a small JSON endpoint whose behaviour is picked by the "action" query value. It can save
 * an uploaded zip into a per-cmsuid folder and record it in tbl_co_exportfilesList, start
 * PelriTo.exe with "-imp" unless it is already running, force-kill pelrito.exe through TaskKill,
 * or extract pelrito.exe from a zip in the site root. Every branch replies through Write2End,
 * which calls Response.End, so nothing after it runs in that request. Page_Load copies the query
 * string into qs, and both directory properties read cmsuid from that copy, so they can only be
 * used after Page_Load has run.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using ZipUnzipFileFolder;
using System.Diagnostics;
using CalriMex.CommFunctions;
using System.Runtime.Serialization.Json;
using Microsoft.Practices.EnterpriseLibrary.Data;

public class Master_BackupRestore_CloudBackupAction : System.Web.UI.Page
{

    /// <summary>
    /// Filled at the start of Page_Load; before that it is null and reading cmsuid through it
    /// throws a NullReferenceException.
    /// </summary>
    private NameValueCollection qs;
    protected HtmlForm form1;

    /// <summary>
    /// Site-relative folder, and the form stored in the database. For example, cmsuid "42" gives
    /// "UserData\ExportFiles\42", and a missing cmsuid gives "UserData\ExportFiles\".
    /// </summary>
    private string CloudExportFileDirectory_new
    {
        get 
        {
            string dirName = "UserData\\ExportFiles\\" + qs["cmsuid"];
            return dirName;
        }
    }

    /// <summary>
    /// Each read repeats MapPath, the containment check and folder creation. For example, cmsuid
    /// "..\x" resolves to UserData\x, which is outside the export base, so a 400 HttpException is
    /// thrown.
    /// </summary>
    private string CloudExportFileDirectory
    {
        get
        {
            string rootDir = HttpContext.Current.Server.MapPath("~/");
            // GetFullPath collapses ".." segments, so the check below compares the folder that
            // would really be used.
            string dirName = Path.GetFullPath(Path.Combine(rootDir, CloudExportFileDirectory_new));
            string baseDir = Path.GetFullPath(Path.Combine(rootDir, "UserData\\ExportFiles"));
            if (!IsWithinDirectory(dirName, baseDir))
            {
                throw new HttpException(400, "Invalid cmsuid");
            }
            if (!System.IO.Directory.Exists(dirName))
            {
                System.IO.Directory.CreateDirectory(dirName);
            }
            return dirName;
        }
    }

    /// <summary>
    /// Trailing separators are trimmed, then the test is a case-insensitive equality or prefix
    /// match. Adding a separator to the base keeps a sibling such as "ExportFiles2" from matching.
    /// An equal path counts as inside, so an empty cmsuid maps to the base folder itself.
    /// </summary>
    private static bool IsWithinDirectory(string path, string baseDir)
    {
        string p = path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        string b = baseDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        return p.Equals(b, StringComparison.OrdinalIgnoreCase)
            || p.StartsWith(b + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        qs = new NameValueCollection(Request.QueryString);
        String action = qs["action"];
        switch( action)
        {
            case "filesave":
                //do file saving into server and add into database
                FileSave();
                // Only reached when FileSave returns normally; if no file was posted, FileSave has
                // already ended the response with its own message.
                Write2End("{ \"status\":\"success\", \"message\":\"file saved successfully\" }", "application/json");
                break;
            case "run":
                //execute the process and return to main.
                bool result = RunPelrito("-imp");
                // RunPelrito returns false only when an instance is found, and both replies carry
                // status "success".
                if (result)
                {
                    Write2End("{ \"status\":\"success\", \"message\":\"import start\" }", "application/json");
                }
                else
                {
                    Write2End("{ \"status\":\"success\", \"message\":\"already running\" }", "application/json");
                }
                break;
            case "kill":
                //kill all process.
                KillApplication("pelrito.exe");
                // The kill is started but not awaited, so this reply can be sent before TaskKill
                // finishes.
                Write2End("{ \"status\":\"success\", \"message\":\"application killed\" }", "application/json");
                break;
            case "unzip":
                Unzip();
                Write2End("{ \"status\":\"success\", \"message\":\"application extracted\" }", "application/json");
                break;
            default:
                // A missing or unrecognised action lands here.
                Write2End("{ \"status\":\"failed\", \"error\":\"invalid use of url\" }", "application/json");
                break;
        }
    }

    private void Unzip()
    {
        UnZipFileFolder unzipper = new UnZipFileFolder();
        unzipper.UnZipSingleFile(
            Server.MapPath("~/pelrito.zip"),
            "pelrito.exe",
            Server.MapPath("~/")
        );
    }

    private void KillApplication(string AppName)
    {
        ProcessStartInfo procinfo = new ProcessStartInfo();
        procinfo.FileName = "TaskKill.exe";
        // /IM selects by image name and /F forces termination.
        procinfo.Arguments = "/IM " + AppName + " /F";
        procinfo.CreateNoWindow = true;
        procinfo.UseShellExecute = false;
        using (Process proc = new Process())
        {
            proc.StartInfo = procinfo;
            // Disposing the Process object only releases its handle; the started program keeps
            // running.
            proc.Start();
        }
    }

    private bool RunPelrito(string Param)
    {
        Process[] pname = Process.GetProcessesByName("PelriTo.exe");
        if (pname.Length > 0)
        {
            return false;
        }
        // A match from either name lookup counts as a running instance, so no second copy is
        // launched.
        pname = Process.GetProcessesByName("PelriTo");
        if (pname.Length > 0)
        {
            return false;
        }

        ProcessStartInfo procinfo = new ProcessStartInfo();
        // The executable is resolved from the site root and receives Param as its command line.
        procinfo.FileName = Path.Combine(Server.MapPath("~/"), "PelriTo.exe");
        procinfo.Arguments = Param;
        procinfo.CreateNoWindow = true;
        procinfo.UseShellExecute = false;
        using (Process proc = new Process())
        {
            proc.StartInfo = procinfo;
            proc.Start();
        }
        return true;
    }

    private void FileSave()
    {
        DateTime myDateTime = System.DateTime.Now;
        // The name is unique only to the second, e.g. "Export_" + the stamp + ".zip".
        String sqlFormattedDate = myDateTime.ToString("ddMMyy-HHmmss");
        // Reading CloudExportFileDirectory here validates cmsuid and creates the folder even when
        // no file was posted.
        string filename = Path.Combine(CloudExportFileDirectory, "Export_" + sqlFormattedDate + ".zip");

        if (Request.Files.Count == 0)
        {
            // Write2End ends the response, so the return below is not reached in practice.
            Write2End("{ \"status\":\"success\", \"message\":\"no file found to save\" }", "application/json");
            return;
        }
        if (Request.Files.Count > 0)
        {
            // Only the first posted file is saved; any others are ignored.
            Request.Files[0].SaveAs(filename);
        }

        // Switches to the relative path so the database row does not hold the server's absolute
        // path.
        filename = Path.Combine(CloudExportFileDirectory_new, "Export_" + sqlFormattedDate + ".zip");

        //Database Updations
        string query = "insert into dbo.tbl_co_exportfilesList( [cmsUid], [filename], [exportTime] ) ";
        // Single quotes are doubled so both values fit inside T-SQL string literals. A missing
        // cmsuid is stored as an empty string, and exportTime comes from the database server
        // clock.
        query = query + "values( '" + (qs["cmsuid"] ?? "").Replace("'", "''") + "', '" + filename.Replace("'", "''") + "', getDate() )";
        dataConnSQL dcon = new dataConnSQL(99, 0);
        dcon.ExecNonQryText(query);
    }

    private void Write2End(string content, string contentType)
    {
        // Clearing first means only the JSON body is sent, even if markup was already buffered.
        Response.Clear();
        Response.ContentType = contentType;
        Response.Write(content);
        Response.End();
    }
}
