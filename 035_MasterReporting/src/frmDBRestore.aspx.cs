/*
 * Restores SQL Server databases from a chosen .bak file or a password-protected .zip. Browsing
 * calls LoadRestore, which extracts a zip into ~/Backup, keeps the .bak path in HdnBackFilePath,
 * and binds the grid to the sets reported by GetBackupDetail. OK collects the checked rows and
 * moves the id 0 row to the end. ExecuteRestore then backs up each existing target into a dated
 * AutoBackup folder, kills its connections and restores over it. Either way, the session is
 * abandoned and the user is sent to FrmRestoreExit.aspx with 1 for success or 2 for failure, the
 * error being written to Restore_Log.txt. OK relies on the hidden path set by an earlier browse.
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
using System.Collections.Generic;
using DBBackupRestore;
using System.IO;
using ZipUnzipFileFolder;
using ICSharpCode.SharpZipLib.Zip;
using CalriMex.Function;
using System.Configuration;

public class Master_BackupRestore_frmDBRestore : System.Web.UI.Page
{
    protected ScriptManager Sc1;
    protected Label LblHeading;
    protected Label Label1;
    protected TextBox TxtPath;
    protected Button BttnBrowse;
    protected GridView Grd;
    protected Panel PaneGrd;
    protected HiddenField HdnBackFilePath;
    protected Button BttnOk;
    protected Button BttnCancel;
    protected Image ImgWait;
    protected UpdatePanel Upnl1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Reattached on every request, so it is still present after postbacks.
        BttnBrowse.Attributes.Add("onClick", "return OpenBrowse(" + TxtPath.ClientID + ")");
        TxtPath.Attributes.Add("readOnly", "true");
    }

    protected void BttnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Forms/utilityForm.aspx?FromMaster=true");
    }

    /// <summary>
    /// Fills the restore grid for the file named in TxtPath; the path is opened on the web server,
    /// not the client.
    /// </summary>
    protected void LoadRestore()
    {
        if (TxtPath.Text.Trim() == "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js1", "alert('Please Select BackUp File First.');", true);
            return;
        }

        string fp = TxtPath.Text.Trim();
        string fn = new FileInfo(fp).Name;

        // Accepts only .bak or .zip, compared case-insensitively, so "DATA.ZIP" passes.
        if (!Path.GetExtension(fn).ToLower().Equals(".bak") && !Path.GetExtension(fn).ToLower().Equals(".zip"))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js1", "alert('Please Select a Valild Backup File.');", true);
            return;
        }

        string spath = Server.MapPath("~\\Backup");
        if (!Directory.Exists(spath)) { Directory.CreateDirectory(spath); }
        spath = spath + "\\";

        string bakPath = null;

        // The extension check above guarantees a dot, so LastIndexOf never returns -1 here.
        if (fn.Substring(fn.LastIndexOf('.')).ToLower().Equals(".zip"))
        {

            string fname = null;

            // Opened only to read the first entry's name. The archive is rejected unless that name
            // contains "backup" in any case: "Backup_1.bak" passes, "data.bak" does not, and later
            // entries are never examined.
            ZipInputStream x1 = new ZipInputStream(new FileStream(fp, FileMode.Open));
            // The same password is given to UnZipFileFolder below, so both readers can decrypt the
            // archive.
            x1.Password = "pwdbkpfl";
            ZipEntry ze = x1.GetNextEntry();
            if (ze == null)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js1", "alert('Zip File Does Not Contains Any Backup File.Please Select a Valid Backup File.');", true);
                x1.Close();
                return;
            }
            else
            {
                if (!ze.Name.ToLower().Contains("backup"))
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js1", "alert('Zip File Does Not Contains Any Backup File.Please Select a Valid Backup File.');", true);
                    x1.Close();
                    return;
                }
            }
            fname = ze.Name;
            x1.Close();
            x1 = null;

            UnZipFileFolder uz = new UnZipFileFolder();
            uz.setPassword = "pwdbkpfl";
            // Extracts the whole archive into ~/Backup. bakPath assumes the first entry lands
            // directly in that folder under its stored name.
            uz.UnZip(fp, spath);

            bakPath = spath + fname;
        }
        else
        {
            // A .bak file is used where it is, without copying.
            bakPath = fp;
        }

        // Carries the file path to ExecuteRestore on a later postback, since the restore reads
        // this field and not TxtPath.
        HdnBackFilePath.Value = bakPath;

        //Checking Selected Backup
        string dbserver = ConfigurationManager.AppSettings["DBServer"].ToString();
        string uid = ConfigurationManager.AppSettings["UID"].ToString();
        string belvanex = ConfigurationManager.AppSettings["BELVANEX"].ToString();
        bool integratedsecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
        string csdbname = ConfigurationManager.AppSettings["CODBName"].ToString();

        DBBackupRestore.RestoreDatabase objRestore = new DBBackupRestore.RestoreDatabase(dbserver, uid, belvanex, integratedsecurity);
        // CODBName is passed so the backup detail can relate its sets to the main database; the
        // returned table feeds the grid's hidden fields.
        DataTable dtb = objRestore.GetBackupDetail(bakPath,csdbname);

        Grd.DataSource = dtb;
        Grd.DataBind();
    }

       

    protected void Grd_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            CheckBox ck = (CheckBox)e.Row.FindControl("ChkYesNo");
            Image img = (Image)e.Row.FindControl("Img");
            // Lets the client-side SetImage react to each checkbox, given its row's image and row
            // ids.
            ck.Attributes.Add("onclick", "SetImage(this," + img.ClientID + "," + e.Row.ClientID + ")");
        }
    }


    /// <summary>
    /// Processes rows in table order, which is why the caller moves the id 0 row last. An exception
    /// on any row stops the rest and reaches BttnOk_Click.
    /// </summary>
    private void ExecuteRestore(DataTable Tbl)
    {
        string dbserver = ConfigurationManager.AppSettings["DBServer"].ToString();
        string uid = ConfigurationManager.AppSettings["UID"].ToString();
        string belvanex = ConfigurationManager.AppSettings["BELVANEX"].ToString();
        bool integratedsecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

        DateTime dt = System.DateTime.Now;
        // '/' in a custom format is the culture's date separator, so the replace yields
        // "dd_MM_yyyy" only where that separator is '/'.
        string sdty = dt.ToString("dd/MM/yyy").Replace("/", "_");
        if (!Directory.Exists(Server.MapPath("~\\Backup"))) { Directory.CreateDirectory(Server.MapPath("~\\Backup")); }
        if (!Directory.Exists(Server.MapPath("~\\Backup\\AutoBackup"))) { Directory.CreateDirectory(Server.MapPath("~\\Backup\\AutoBackup")); }
        if (!Directory.Exists(Server.MapPath("~\\Backup\\AutoBackup\\" + sdty))) { Directory.CreateDirectory(Server.MapPath("~\\Backup\\AutoBackup\\" + sdty)); }
        string spath = Server.MapPath("~\\Backup\\AutoBackup\\" + sdty + "\\");
        DBBackupRestore.RestoreDatabase objRestore = new DBBackupRestore.RestoreDatabase(dbserver, uid, belvanex, integratedsecurity);

        for (int i = 0; i < Tbl.Rows.Count; i++)
        {
            int syear = 0;
            int swid = Convert.ToInt32(Tbl.Rows[i]["SwId"].ToString());
            string dbname = Tbl.Rows[i]["SwName"].ToString();
            // For nonzero ids, the year is the first four characters of the grid's year label, so
            // a "start-end" label gives its start year. A shorter label leaves 0.
            if (swid != 0 && Tbl.Rows[i]["Year"].ToString().Trim().Length >= 4)
            {
                syear = Convert.ToInt32(Tbl.Rows[i]["Year"].ToString().Substring(0, 4));
            }
            string _mdf = Tbl.Rows[i]["MdfFile"].ToString();
            string _log = Tbl.Rows[i]["LogFile"].ToString();
            string _ldf = Tbl.Rows[i]["LdfFile"].ToString();
            int _position = Convert.ToInt32(Tbl.Rows[i]["Position"].ToString());

            string sDbCurName = null;

            // The restore target is resolved from configuration for id 0, and otherwise from
            // tbl_co_AppDatabases by SoftId and Year, not from the name inside the backup.
            if (swid == 0)
            {
                sDbCurName = ConfigurationManager.AppSettings["CODBName"].ToString();
            }
            else
            {
                sDbCurName = new GF(0).ExecuteScalerQuery("Select DataBaseNm From tbl_co_AppDatabases WHERE SoftId=" + swid + " And Year=" + syear);
            }

            int _chkdb = new GF(0).GetDatabaseId(sDbCurName);
            // Only an existing database gets a safety backup into today's AutoBackup folder and
            // has its connections killed before being overwritten.
            if (_chkdb != 0)
            {
                //Backup Original DB
                DBBackupRestore.BackupDatabase objBck = new DBBackupRestore.BackupDatabase(dbserver, uid, belvanex, integratedsecurity, spath, sDbCurName);
                objBck.StartBackup(sDbCurName, "AutoBackup Of " + sDbCurName);
                objBck = null;
                objRestore.KillActiveConnections(dbserver, sDbCurName, uid, belvanex, integratedsecurity, "System.Data.SqlClient");

            }
            try
            {
                string dtFldr = Server.MapPath("~/DataBase");
                if (!Directory.Exists(dtFldr)) { Directory.CreateDirectory(dtFldr); }
                dtFldr = dtFldr + "\\";

                // Data and log files go under ~/DataBase. Position picks the backup set inside the
                // file; dbname is the name in the backup and sDbCurName is the target.
                objRestore.StartRestore(dtFldr, _position, HdnBackFilePath.Value, dbname, sDbCurName, _mdf, _log, _ldf);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }


    protected void BttnOk_Click(object sender, EventArgs e)
    {
        if (TxtPath.Text.Trim() == "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js1", "alert('Please Select Backup File First.');", true);
            return;
        }

        string fp = TxtPath.Text.Trim();
        string fn = new FileInfo(fp).Name;

        if (!Path.GetExtension(fn).ToLower().Equals(".bak") && !Path.GetExtension(fn).ToLower().Equals(".zip"))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js1", "alert('Please Select Valild Backup File.');", true);
            return;
        }

        //Getting DB to restore
        bool chk = false;
        // Columns are untyped, so every value is stored as trimmed text taken from the row's
        // controls.
        DataTable tblDB = new DataTable("TblRestore");

        tblDB.Columns.Add("SwId");
        tblDB.Columns.Add("SwName");
        tblDB.Columns.Add("SwNameShow");
        tblDB.Columns.Add("Year");
        tblDB.Columns.Add("MdfFile");
        tblDB.Columns.Add("LogFile");
        tblDB.Columns.Add("LdfFile");
        tblDB.Columns.Add("Position");

        foreach (GridViewRow x in Grd.Rows)
        {
            CheckBox ck = (CheckBox)x.FindControl("ChkYesNo");
            if (ck.Checked)
            {
                chk = true;
                tblDB.Rows.Add(
                                    ((HiddenField)x.FindControl("HdnSwId")).Value.Trim(),
                                    ((HiddenField)x.FindControl("HdnSwName")).Value.Trim(),
                                    ((Label)x.FindControl("LblSWName")).Text.Trim(),
                                    ((Label)x.FindControl("LblYear")).Text.Trim(),
                                    ((HiddenField)x.FindControl("HdnMdfFile")).Value.Trim(),
                                    ((HiddenField)x.FindControl("HdnLogFile")).Value.Trim(),
                                    ((HiddenField)x.FindControl("HdnLdfFile")).Value.Trim(),
                                    ((HiddenField)x.FindControl("HdnPosition")).Value.Trim()
                                );
            }
        }
        // With nothing checked, the grid is rebuilt from TxtPath so the user can choose again.
        if (!chk)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js", "alert('Please Select Database From List To Restore.');", true);
            LoadRestore();
            return;
        }

        //Sorting in such a way that calrimex db restore should be last

        DataRow[] dr = tblDB.Select("SwId=0");
        // Re-adding the copied values moves the first id 0 row to the end, so the main database is
        // restored after the rest.
        if (dr.Length > 0)
        {
            object[] o = dr[0].ItemArray;
            tblDB.Rows.Remove(dr[0]);
            tblDB.Rows.Add(o);
            tblDB.AcceptChanges();
        }

        //End Sorting

        string result = "0";
        // result becomes "1" on success or "2" on any exception; the finally block redirects in
        // both cases.
        try
        {
            ExecuteRestore(tblDB);
            result = "1";
        }
        catch (Exception E)
        {
            // Quotes are stripped and '&' replaced before logging. Restore_Log.txt is overwritten,
            // so only the latest failure is kept.
            string ERes = E.ToString();
            ERes = ERes.Replace("'", "");
            ERes = ERes.Replace("&", "and");
            result = "2";
            string logpath = Server.MapPath("~\\Backup");
            if (!Directory.Exists(logpath)) { Directory.CreateDirectory(logpath); }
            if (File.Exists(logpath + "\\Restore_Log.txt")) { File.Delete(logpath + "\\Restore_Log.txt"); }
            System.IO.File.WriteAllText(logpath + "\\Restore_Log.txt", ERes);

        }
        finally
        {
            // Runs on both outcomes, clearing the session before leaving for the exit page.
            Session.Abandon();
            Response.Redirect("FrmRestoreExit.aspx?RestoreStatus=" + result);
        }

    }

    protected void BttnBrowse_Click(object sender, EventArgs e)
    {
        // Browsing is a server postback that loads the backup details for the path.
        LoadRestore();
    }

   
}
