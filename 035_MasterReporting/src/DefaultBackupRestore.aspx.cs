/*
 * Runs an on-demand SQL Server backup behind a web page and answers with tilde-separated status
 * codes. Page_Load reads the server version, then either clears the session, emits a script that
 * calls sendRequest, or runs CreateBackup. CreateBackup lists the databases and adds the CODBName
 * database to the same table. ExecuteBackUp then checks each database with DBCC, repairs it once
 * if the check fails, backs it up into a Temp folder and zips that folder. The zip is then copied
 * to a per-user backup path when one is configured. The sBackupPath field is shared: CreateBackup
 * sets it to the Temp folder, then clears it so IsBackUpPathAvailable can fill it with the user's
 * path.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using System.Collections.Specialized;
using System.IO;
using System.Runtime.Remoting;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

public class Master_BackupRestore_DefaultBackupRestore : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.Image Image1;
    protected HtmlTableCell TD1;
    protected Literal Lt;
    protected HtmlForm form1;

    /// <summary>
    /// Starts at 9 but is overwritten on every request by SetSqlServerVersion. ExecuteBackUp uses
    /// it to choose which backup object to create.
    /// </summary>
    private int SqlServerVersion = 9;

    /// <summary>
    /// Created in Page_Load before any branch that calls FillDataset, so CreateBackup and
    /// IsBackUpPathAvailable rely on that order.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;

    CalriMex.CommFunctions.frontEndFunctions frn;

    string sRegisterJS;

    /// <summary>
    /// Set from the UserId query value. IsBackUpPathAvailable passes it to usp_Coo_DefaultSetup to
    /// find that user's extra backup folder.
    /// </summary>
    int iUserId;

    /// <summary>
    /// Holds the Temp folder while ExecuteBackUp runs. Afterwards it is reset to empty and refilled
    /// with the user's folder by IsBackUpPathAvailable.
    /// </summary>
    string sBackupPath = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // This opens a SQL connection on every request, including the RemoveSession call, so an
        // unreachable server fails the page before any branch runs.
        SetSqlServerVersion();
        if (!System.IO.Directory.Exists(Server.MapPath("~/Backup")))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("~/Backup"));
        }
        // RemoveSession=YesTrue only ends the session and answers "01~Success". Response.End stops
        // the page, so nothing below runs for that request.
        if ((Request.QueryString.Count > 0) && (Request.QueryString["RemoveSession"] != null) && (Request.QueryString["RemoveSession"] == "YesTrue"))
        {
            Session.Clear();

            Session.Abandon();
            WriteLog("A:" + Session.Count);
            Response.Write("01~Success");
            Response.End();

            return;
        }
        else
        {
            Session.Abandon();
        }

        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Request.QueryString["UserId"] != null)
        {
            // Convert.ToInt16 throws for a value above 32767 or for non-numeric text. A missing
            // UserId writes the 08 status but does not stop the page, so iUserId stays 0.
            iUserId = Convert.ToInt16(Request.QueryString["UserId"]);
        }
        else
        {
            Response.Write("08~User Not Available");
        }

        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        if (Request.QueryString.Count > 0)
        {
            NameValueCollection nvc = Request.QueryString;
            // OpenPageForBackup only renders a script into Lt that calls sendRequest with the user
            // id. CallPageForBackup is the branch that actually runs the backup and returns 01 or
            // 03.
            if (nvc["OpenPageForBackup"] != null)
            {
                WriteLog("");
                WriteLog("------------------------------------------------");
                WriteLog("Get Request From Server Time:1");
                sRegisterJS = "<script language='javascript' type='text/javascript' >";
                sRegisterJS += "sendRequest('" + iUserId + "');";
                sRegisterJS += "</script>";
                Lt.Text = sRegisterJS;
            }
            else if (nvc["CallPageForBackup"] != null)
            {
                try
                {
                    WriteLog("Process Started Time :2");
                    CreateBackup();
                    Response.Write("01~Backup Completed~~~");
                }
                catch (Exception ex)
                {
                    WriteLog("Backup Terminated with Error");
                    WriteLog(ex.Message);
                    WriteLog(ex.StackTrace);
                    Response.Write("03~Error in Database Backup~~~");
                }
                this.WriteLog(Session.Count.ToString());
            }
        }
    }

    /// <summary>
    /// Appends one line per call to BackupLog.txt beside the page, stamped with the time of day
    /// only. Every exception is swallowed, so a failed log write never stops a backup.
    /// </summary>
    private void WriteLog(String Remark)
    {
        try
        {
            System.IO.StreamWriter w;
            w = new System.IO.StreamWriter(Server.MapPath("BackupLog.txt"), true);
            w.WriteLine(DateTime.Now.TimeOfDay.ToString() + ":-" + Remark);
            w.Close();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Returns true only when the first row of usp_Coo_DefaultSetup has a non-blank BackupPath. It
    /// stores that path, with a trailing backslash, in sBackupPath and creates the folder if it is
    /// missing. For example, "D:\Bk" becomes "D:\Bk\".
    /// </summary>
    private bool IsBackUpPathAvailable()
    {
        DataSet data = dcn.FillDataset("usp_Coo_DefaultSetup", "@UserId", iUserId);
        if (data != null && data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0 && data.Tables[0].Rows[0]["BackupPath"] != null && (data.Tables[0].Rows[0]["BackupPath"].ToString().Trim() != ""))
        {
            sBackupPath = data.Tables[0].Rows[0]["BackupPath"].ToString();

            if (!sBackupPath.EndsWith("\\"))
            {
                sBackupPath += "\\";
            }
            WriteLog("Backup Path :" + sBackupPath + " ; User Id:" + iUserId);

            if (System.IO.Directory.Exists(sBackupPath))
            {
                return true;
            }
            else
            {
                System.IO.Directory.CreateDirectory(sBackupPath);
                return true;
            }
        }
        return false;
    }

    private void CreateBackup()
    {
        // The Temp folder is the working area for the .bak files. ExecuteBackUp deletes it after
        // zipping, so it is recreated here on each run.
        sBackupPath = Server.MapPath("../../Backup/Temp/");

        if (!System.IO.Directory.Exists(sBackupPath))
        {
            System.IO.Directory.CreateDirectory(sBackupPath);
        }

        string sZipFile = "";

        DataSet data1 = dcn.FillDataset("usp_Coo_AvailableDatabase");
        if (data1 != null && data1.Tables.Count > 0 && data1.Tables[0].Rows.Count > 0)
        {
            
            int stimeout1 = Server.ScriptTimeout;
            WriteLog("Backup Started");
            // Each database gets a DBCC check, possibly a repair and a backup, so the request
            // timeout is lifted to the maximum for the rest of the request.
            Server.ScriptTimeout = int.MaxValue;
            DataTable dt = data1.Tables[0];
            string sCOMasterDb = ConfigurationManager.AppSettings["CODBName"].ToString();
            // dt is the same table as data1.Tables[0], so this added CODBName row is backed up as
            // well. Rows.Add fills columns in order, so the procedure's result must have columns
            // matching these five values.
            data1.Tables[0].Rows.Add(new object[] { "0", sCOMasterDb, "0", 0, "0" + "~" + sCOMasterDb + "~" + "0" });
            sZipFile = ExecuteBackUp(sBackupPath, dt, true);

            WriteLog("Backup Completed");

            try
            {
                // Cleared first so the sBackupPath check below depends only on what
                // IsBackUpPathAvailable found, not on the Temp path left over from above.
                sBackupPath = "";
                if (IsBackUpPathAvailable() && sBackupPath != "")
                {
                    //File will be Stored for Server Backup.
                    string sAdditionalBackupFileName = sBackupPath + "AdditionalBackup " + DateTime.Now.Date.ToString("dd_MMM_yyyy") + ".zip";
                    // File.Copy without an overwrite flag throws when the target exists, so a copy
                    // already made the same day is deleted first.
                    if (System.IO.File.Exists(sAdditionalBackupFileName))
                    {
                        System.IO.File.Delete(sAdditionalBackupFileName);
                    }
                    System.IO.File.Copy(sZipFile, sAdditionalBackupFileName);
                }
            }
            catch (Exception ex)
            {
                // Failures in the extra copy are logged and not rethrown, so Page_Load still
                // reports the backup as completed.
                WriteLog("Error in Additional Backup : " + ex.Message);
                WriteLog(ex.StackTrace);
            }
        }
        else
        {
            Response.Write("02~Db Not Available~~");
        }

    }

    /// <summary>
    /// Returns the path of the zip when CreateZip is true, otherwise the path of the .bak file. Any
    /// error in the checks or backups is logged and rethrown to CreateBackup.
    /// </summary>
    private string ExecuteBackUp(string BackupPath, DataTable Tbl, bool CreateZip)
    {
        string Server1 = System.Configuration.ConfigurationManager.AppSettings["DBServer"].ToString();

        bool IntegratedSecurity = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
        string UserId = "";
        string Password = "";
        // With integrated security the UID and BELVANEX settings are not read here, and the login
        // strings stay empty.
        if (!IntegratedSecurity)
        {
            UserId = System.Configuration.ConfigurationManager.AppSettings["UID"].ToString();
            Password = System.Configuration.ConfigurationManager.AppSettings["BELVANEX"].ToString();
        }
        // Backups from the same day share one name, so an existing .bak with that name is deleted
        // before writing.
        string sFileName = "Backup_" + DateTime.Now.ToString("dd_MM_yyyy");
        string sZipFileName = "";
        if (System.IO.File.Exists(BackupPath + sFileName + ".bak"))
        {
            System.IO.File.Delete(BackupPath + sFileName + ".bak");
        }
        WriteLog("Backup In File" + BackupPath + sFileName + ".bak");
        sZipFileName = BackupPath + sFileName + ".bak";
        try
        {
            DBBackupRestore.BackupDatabase dbBack = null;
            DBBackupRestore.BackupDatabase dbBackR2 = null;
            // Only versions 9 and 10 create a backup object. For any other version both stay null,
            // and the StartBackup calls below are skipped.
            if (SqlServerVersion == 9)
            {
                dbBack = new DBBackupRestore.BackupDatabase(Server1, UserId, Password, IntegratedSecurity, BackupPath, sFileName);
            }
            else if (SqlServerVersion == 10)
            {
                dbBackR2 = new DBBackupRestore.BackupDatabase(Server1, UserId, Password, IntegratedSecurity, BackupPath, sFileName);
            }
            for (int i = 0; i < Tbl.Rows.Count; i++)
            {
                bool RepairPerformed = false;
                string SwId = Tbl.Rows[i]["SwId"].ToString();
                string DbName = Tbl.Rows[i]["DBName"].ToString();
                string Year = Tbl.Rows[i]["DbYear"].ToString();
                string DisplayName = Tbl.Rows[i]["Desc"].ToString();
                WriteLog("Backup Started For Database : " + DbName);

                // Check whether the database is corrupt
                string sCorrupt = "";
                // The loop runs at most two DBCC checks. If the first fails, RepairDatabase runs
                // and RepairPerformed is set, so the second check breaks out whatever it returns.
                // If DbccIg.log exists in the site root, the checks are skipped and sCorrupt stays
                // empty.
                while (true)
                {
                    if (System.IO.File.Exists(Server.MapPath("~/DbccIg.log")))
                    {
                        WriteLog("DBCC Ignored For Database : " + DbName);
                        break;
                    }
                    else
                    {
                        WriteLog("Executing DBCC For Database : " + DbName);
                        sCorrupt = this.ExecDBCC_WithoutRepair(DbName);

                        if (sCorrupt.Equals("OK") || RepairPerformed)
                        {
                            break;

                        }
                        else
                        {
                            WriteLog("Database [" + DbName + "] Found : \"Corrupt\"");
                            WriteLog("Repairing Database : [" + DbName + "]");
                            RepairDatabase(DbName);
                            WriteLog("Repair Process Completed");
                            RepairPerformed = true;
                        }
                    }
                }

                // After a repair, a second "ERROR" is logged as Corrupt and a second "OK" as OK.
                // With DBCC skipped neither line is written. The backup runs in every case.
                if (!sCorrupt.Equals("OK") && RepairPerformed)
                {
                    WriteLog("Database " + DbName + " Found : \"Corrupt\"");
                }
                else if (sCorrupt.Equals("OK"))
                {
                    WriteLog("Database " + DbName + " Found : \"OK\"");
                }
                if (SqlServerVersion == 9)
                {
                    dbBack.StartBackup(DbName, DisplayName);
                }
                else if (SqlServerVersion == 10)
                {
                    dbBackR2.StartBackup(DbName, DisplayName);
                }
                WriteLog("Backup Complete For Database [" + DbName + "]");
                WriteLog(new String('-', 70));
                WriteLog("");
            }

            if (CreateZip)
            {
                WriteLog("Creating Zip File >> ");
                // BackupPath ends with a separator, so GetParent returns the Temp folder itself
                // and Parent steps up one level. This puts the zip beside Temp rather than inside
                // the folder being zipped and deleted.
                string Prnt = System.IO.Directory.GetParent(BackupPath).Parent.FullName;
                ZipUnzipFileFolder.ZipFileFolder o = new ZipUnzipFileFolder.ZipFileFolder();
                string sZipPath = Prnt + "\\" + sFileName + ".zip";
                try
                {
                    using (ZipOutputStream s = new ZipOutputStream(System.IO.File.Create(sZipPath)))
                    {
                        s.Password = "CHANGE_ME_BACKUP_ZIP_PASSWORD";
                        // Uses compression level 2 on a 0 to 9 scale, trading size for speed on
                        // large .bak files.
                        s.SetLevel(2);
                        o.CreateFolderZip(s, BackupPath, "", "", null, null, 2);
                        o.AttachOtherFiles(s, Tbl, Server.MapPath("~\\"), null);
                        s.Finish();
                        s.Close();
                    }
                    // Deletes the Temp folder and its .bak files only after the zip stream has
                    // finished. If zipping throws, this line is skipped and the files stay in
                    // Temp.
                    System.IO.Directory.Delete(BackupPath, true);
                    o = null;
                    WriteLog("Zipping Complete >> ");
                }
                catch (Exception ex)
                {
                    WriteLog("Error Occured In Zipping. Error : " + ex.Message);
                }
                sFileName = sFileName + ".zip";
                // The zip path is returned even if zipping failed above, because that error is
                // only logged.
                sZipFileName = sZipPath;
            }
            else
            {
                sFileName = sFileName + ".bak";
            }
        }
        catch (Exception ex)
        {
            WriteLog("Error In Backup :");
            WriteLog(ex.Message);
            WriteLog(ex.StackTrace);

            throw ex;
        }
        return sZipFileName;
    }

    /// <summary>
    /// Wraps a name as a bracketed SQL identifier and doubles any closing bracket, so "a]b" becomes
    /// "[a]]b]".
    /// </summary>
    private static string QuoteDbName(string sName)
    {
        return "[" + sName.Replace("]", "]]") + "]";
    }

    /// <summary>
    /// Connects to master with pooling off and switches the database to EMERGENCY, then
    /// single_user. It then runs CHECKDB with repair_allow_data_loss and switches back to
    /// multi_user. Every error is swallowed, so the caller's loop detects a failed repair only
    /// through its second DBCC check.
    /// </summary>
    private void RepairDatabase(string sDatabase)
    {
        string Server1 = System.Configuration.ConfigurationManager.AppSettings["DBServer"].ToString();
        string MasterDb = System.Configuration.ConfigurationManager.AppSettings["CODBName"].ToString();
        string UserId = System.Configuration.ConfigurationManager.AppSettings["UID"].ToString();
        string Password = System.Configuration.ConfigurationManager.AppSettings["BELVANEX"].ToString();
        bool IntegratedSecurity = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

        // Temporarily take the database in single-user mode, repair it and then revert back to multi-user mode
        SqlConnection cn = new SqlConnection("Initial Catalog=master; Data Source=" + Server1 + ";" + (IntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + UserId + "; password=" + Password + ";") + "pooling=false");
        cn.Open();
        bool IsInSingleUserMode = false;
        SqlCommand cmd = new SqlCommand();
        // The timeout is in seconds, so 6000 allows a repair of up to 100 minutes.
        cmd.CommandTimeout = 6000;
        cmd.Connection = cn;
        string sQuotedDb = QuoteDbName(sDatabase);

        try
        {
            cmd.CommandText = "ALTER DATABASE " + sQuotedDb + " SET EMERGENCY";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "ALTER DATABASE " + sQuotedDb + " SET single_user";
            cmd.ExecuteNonQuery();

            // Set only after single_user succeeds, so the catch block restores multi_user only
            // when this method put the database into single-user mode.
            IsInSingleUserMode = true;

            cmd.CommandText = "DBCC checkdb (" + sQuotedDb + ", repair_allow_data_loss)";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "ALTER DATABASE " + sQuotedDb + " SET multi_user";
            cmd.ExecuteNonQuery();

            IsInSingleUserMode = false;
        }
        catch (Exception e)
        {
            try
            {
                if (cn.State == ConnectionState.Closed)
                    cn.Open();
                if (IsInSingleUserMode)
                {
                    cmd = new SqlCommand("ALTER DATABASE " + sQuotedDb + " SET multi_user", cn);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception exp)
            {
            }
        }
    }

    /// <summary>
    /// Returns "OK" when DBCC CHECKDB completes without an exception and "ERROR" for any exception.
    /// A connection or login failure therefore also leads the caller to attempt a repair.
    /// </summary>
    private string ExecDBCC_WithoutRepair(string DatabaseName)
    {
        string Server1 = System.Configuration.ConfigurationManager.AppSettings["DBServer"].ToString();
        string UserId = System.Configuration.ConfigurationManager.AppSettings["UID"].ToString();
        string Password = System.Configuration.ConfigurationManager.AppSettings["BELVANEX"].ToString();

        bool IntegratedSecurity = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
        string ReturnValue = string.Empty;

        try
        {
            SqlConnection cn = null;
            SqlCommand cmd = null;

            cn = new SqlConnection("Initial Catalog=master; Data Source=" + Server1 + ";" + (IntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + UserId + "; password=" + Password + ";") + "pooling=false");

            cn.Open();
            // The name is placed inside a quoted string literal, so single quotes are doubled, for
            // example "O'Brien" becomes "O''Brien".
            cmd = new SqlCommand("DBCC CHECKDB('" + DatabaseName.Replace("'", "''") + "')", cn);
            cmd.ExecuteNonQuery();
            if (cn.State == ConnectionState.Open)
                cn.Close();
            ReturnValue = "OK";
        }
        catch (Exception ex)
        {
            ReturnValue = "ERROR";// Database Corruption Found
        }
        return ReturnValue;
    }

    /// <summary>
    /// ServerVersion has the form "##.##.####", so the first two characters give the major version.
    /// "09.00.1399" yields 9 and "10.50.1600" yields 10.
    /// </summary>
    public void SetSqlServerVersion()
    {
        string Server1 = System.Configuration.ConfigurationManager.AppSettings["DBServer"].ToString();
        string UserId = System.Configuration.ConfigurationManager.AppSettings["UID"].ToString();
        string Password = System.Configuration.ConfigurationManager.AppSettings["BELVANEX"].ToString();
        bool IntegratedSecurity = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

        SqlConnection cn = new SqlConnection("Initial Catalog=master; Data Source=" + Server1 + ";" + (IntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + UserId + "; password=" + Password + ";") + "pooling=false");
        cn.Open();

        string sVersion = cn.ServerVersion.Substring(0, 2);
        SqlServerVersion = Convert.ToInt16(sVersion);
        cn.Close();
        cn = null;
    }
}
