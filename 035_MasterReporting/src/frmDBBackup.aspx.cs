/*
 * Backs up SQL Server databases. On first load it reads the server's major version, lists software
 * entries from UspBackupRestore, and builds a tree per grid row with one checked child per
 * existing yearly database. Rows with no existing database are hidden. On OK it gathers the chosen
 * databases, plus the CODBName and common databases when the first option is ticked, into a table
 * sorted by software id and year. It writes that table as XML under ~/Backup and redirects to
 * BackupDB.aspx with the file name and the Base64 target path. Tree node values use the form
 * "swId~dbName~year": CheckToInstall writes them and BttnOk_Click parses them back.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using System.IO;
using System.Text;

public class Master_BackupRestore_frmDBBackup : System.Web.UI.Page
{
    protected ScriptManager Sc1;
    protected Label LblHeading;
    protected Label Label1;
    protected TextBox TxtPath;
    protected Button BttnBrowse;
    protected CheckBoxList ChkOption;
    protected GridView Grd;
    protected Panel PaneGrd;
    protected Button BttnOk;
    protected Button BttnCancel;
    protected Image ImgWait;
    protected UpdatePanel Upnl1;
    protected HtmlForm form1;

    /// <summary>
    /// Static, so it is shared by every request in the application domain; it stays 9 until
    /// SetSqlServerVersion runs on a first load.
    /// </summary>
    public static int SqlServerVersion = 9;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            // The version query, folder creation and grid build run only on the first load. The
            // textbox is made read-only in the browser and defaults to the Backup folder.
            SetSqlServerVersion();
            if (!Directory.Exists(Server.MapPath("~\\Backup")))
            {
                Directory.CreateDirectory(Server.MapPath("~\\Backup"));
            }
            LoadDetail();
            TxtPath.Attributes.Add("readOnly", "true");
            TxtPath.Text = Server.MapPath("~\\Backup");
        }

        // Reattached on every request, including postbacks.
        BttnBrowse.Attributes.Add("onClick", "return OpenBrowse(" + TxtPath.ClientID + ");");
    }

    private void LoadDetail()
    {
        GF obj = new GF(0);
        // Runs UspBackupRestore with QryType "FillSWList" and binds its first table.
        DataTable dtb = ((DataSet)obj.ExecuteSP(GF.RetType.OnlyDataTable, "UspBackupRestore", "@QryType", new object[] { DbType.String, "FillSWList", 0 })).Tables[0];

        Grd.DataSource = dtb;
        Grd.DataBind();

        // Must follow DataBind, because it reads controls that exist only after the rows are
        // bound.
        CheckToInstall();

    }
    
    /// <summary>
    /// For each row, it fetches the databases registered for HdnSwId and treats a nonzero
    /// GetDatabaseId as proof that the database exists. Any existing database checks the root node
    /// of TView. A nonzero year adds a checked child labelled "N-(N+1)" whose value is
    /// "swId~name~N". A zero year stores "swId~name~0" on the root instead. Rows with no registered
    /// databases, or none that exist, are hidden. The row template must contain a TView with at
    /// least one root node and a HdnSwId field.
    /// </summary>
    private void CheckToInstall()
    {
        for (int i = 0; i < Grd.Rows.Count; i++)
        {
            GridViewRow row = Grd.Rows[i];
            TreeView tView = (TreeView) row.FindControl("TView");
            HiddenField _swId = (HiddenField)row.FindControl("HdnSwId");
            int _checkSwId = Convert.ToInt32(_swId.Value);

            object[] o = GetDatabaseNames(_checkSwId);

            // GetDatabaseNames returns names at index 0 and years at index 1 as index-aligned
            // lists.
            ArrayList dbNameList = (ArrayList)o[0];
            ArrayList dbYearList = (ArrayList)o[1];

            if (dbNameList.Count > 0 && dbYearList.Count > 0)
            {
                bool chk = false;

                for (int d = 0; d < dbNameList.Count; d++)
                {
                    string _dbName = dbNameList[d].ToString();
                    int _dbId = new GF(0).GetDatabaseId(_dbName);
                    if (_dbId != 0)
                    {
                        chk = true;
                        // Throws a FormatException if the stored Year text is not an integer.
                        int _dBYear = Convert.ToInt32(dbYearList[d]);
                        TreeNode node = tView.Nodes[0];
                        node.Checked = true;

                        if (_dBYear != 0)
                        {

                            TreeNode nodechild = new TreeNode(_dBYear.ToString() + "-" + (_dBYear + 1));
                            nodechild.SelectAction = TreeNodeSelectAction.None;
                            nodechild.Checked = true;
                            nodechild.Value = _checkSwId + "~" + _dbName + "~" + _dBYear.ToString();

                            node.ChildNodes.Add(nodechild);
                            tView.EnableClientScript = true;
                            tView.Attributes.Add("onClick", "CheckUncheck(" + tView.ClientID + ");");
                        }
                        else
                        {
                            node.Value = _checkSwId + "~" + _dbName + "~0";
                        }
                    }
                }
                // chk stays false when every registered name is missing from the server.
                if (!chk)
                {
                    row.Visible = false;
                }
            }
            else
            {
                row.Visible = false;
            }
        }
    }


    /// <summary>
    /// Reads tbl_co_AppDatabases for one software id, ordered by Year, and returns two parallel
    /// ArrayLists of trimmed strings: names first, years second.
    /// </summary>
    private object[] GetDatabaseNames(int SwId)
    {
        Database dbass = new Function().GetDatabaseConnection(0, 0);
        string qryAss = null;
       
        qryAss = "Select [Year],DataBaseNm From tbl_co_AppDatabases Where SoftId=" + SwId + " Order By [Year]";

        System.Data.Common.DbCommand dcommon = dbass.GetSqlStringCommand(qryAss);
        DataSet dsass = dbass.ExecuteDataSet(dcommon);

        ArrayList dbnm = new ArrayList();
        ArrayList dbyr = new ArrayList();

        for (int d = 0; d < dsass.Tables[0].Rows.Count; d++)
        {
            // Both lists gain one entry per result row, which keeps index d pointing at the same
            // database in each.
            dbnm.Add(dsass.Tables[0].Rows[d]["DataBaseNm"].ToString().Trim());
            dbyr.Add(dsass.Tables[0].Rows[d]["Year"].ToString().Trim());
        }

        object[] x = { dbnm, dbyr };
        return x;
    }
   

    protected void BttnOk_Click(object sender, EventArgs e)
    {

        if (TxtPath.Text.Trim() == "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js1", "alert('Please Select BackUp Path.');", true);
            return;
        }

        if (!Directory.Exists(Server.MapPath("~/BackUp")))
        {
            Directory.CreateDirectory(Server.MapPath("~/BackUp"));
        }

        string path = Server.MapPath("~/BackUp/");

        // The second option redirects output into a Temp subfolder. Directory.Delete without the
        // recursive flag removes only an empty folder and throws otherwise.
        if (ChkOption.Items[1].Selected)
        {
            if (Directory.Exists(path + "Temp\\")) { Directory.Delete(path + "Temp\\"); }
            Directory.CreateDirectory(path + "Temp\\");
            path = path + "Temp\\";
        }

        // Desc keeps the original "swId~name~year" string beside its parsed parts.
        DataTable tblDB = new DataTable("TblBackUpList");

        tblDB.Columns.Add("SwId", typeof(int));
        tblDB.Columns.Add("DBName", typeof(string));
        tblDB.Columns.Add("DbYear", typeof(int));
        tblDB.Columns.Add("Desc", typeof(string));

        //Backup CSOnlineDB
        if (ChkOption.Items[0].Selected)
        {
            // The first option always adds the CODBName database as id 0, year 0. It adds the
            // common database as id 99 only when GetCommonDatabaseName returns a non-empty name.
            string dbname = string.Empty;

            //CSOnlineDB
            string csdbname = System.Configuration.ConfigurationManager.AppSettings["CODBName"].ToString(); ;
            tblDB.Rows.Add(0, csdbname, 0, "0~" + csdbname + "~0");

            dbname = new DBBackupRestore.commonDataFunctions().GetCommonDatabaseName(99);

            if (dbname != String.Empty)
            {
                tblDB.Rows.Add(99, dbname, 0, "99~" + dbname + "~0");
            }

        }

        for (int i = 0; i < Grd.Rows.Count; i++)
        {
            GridViewRow row = Grd.Rows[i];

            TreeView tview = (TreeView)row.FindControl("TView");
            int swid = Convert.ToInt32(((HiddenField)row.FindControl("HdnSwId")).Value);

            // Rows with year children contribute each checked child. Rows without children
            // contribute their root only for software ids 7, 8, 9, 11 and 12.
            if (tview.Nodes[0].ChildNodes.Count > 0)
            {
                for (int j = 0; j < tview.Nodes[0].ChildNodes.Count; j++)
                {
                    if (tview.Nodes[0].ChildNodes[j].Checked)
                    {
                        string value = tview.Nodes[0].ChildNodes[j].Value;
                        string z = value;
                        // Splits on '~', e.g. "5~Acc~0" gives 5, "Acc" and 0. Convert.ToInt16
                        // throws for ids or years above 32767.
                        tblDB.Rows.Add(Convert.ToInt16(z.Split('~')[0].ToString()),
                            z.Split('~')[1].ToString(),
                            Convert.ToInt16(z.Split('~')[2].ToString()),
                            value);
                    }
                }
            }
            else
            {
                if (swid == 7 || swid == 8 || swid == 9 || swid == 12 || swid == 11)
                {
                    if (tview.Nodes[0].Checked)
                    {
                        string value = tview.Nodes[0].Value;
                        string z = value;
                        tblDB.Rows.Add(Convert.ToInt16(z.Split('~')[0].ToString()),
                            z.Split('~')[1].ToString(),
                            Convert.ToInt16(z.Split('~')[2].ToString()),
                            value);
                    }
                }
            }
        }

        // When nothing was collected, no file is written and the page stays as it is.
        if (tblDB.Rows.Count > 0)
        {
            //Sorting
            DataView dv = tblDB.DefaultView;
            // Sorting by id then year puts the id 0 entry ahead of the software rows and id 99
            // after the lower ids.
            dv.Sort = "SwId, DbYear";
            tblDB = dv.ToTable();

            //Making XML file and passing name to backup page
            string fn = Path.Combine(Server.MapPath("~/Backup/"), Path.GetRandomFileName() + ".xml");
            tblDB.WriteXml(fn);
            string _path = TxtPath.Text;
            // The trailing backslash is dropped before encoding. Encoding.ASCII turns any
            // non-ASCII character into '?' before the Base64 step.
            if (_path.EndsWith("\\")) { _path = _path.Substring(0, _path.Length - 1); }
            _path = Convert.ToBase64String(Encoding.ASCII.GetBytes(_path));
            Response.Redirect("BackupDB.aspx?util=true&xml=" + Path.GetFileName(fn) + "&path=" + _path);
        }
    }


    protected void BttnCancel_Click(object sender, EventArgs e)
    {
        // Leaves without backing anything up.
        Response.Redirect("../Forms/utilityForm.aspx");
    }

    /// <summary>
    /// Connects to master using the DBServer setting, with SQL login or SSPI chosen by
    /// IntegratedSecurity; pooling is off, so Close really ends the session.
    /// </summary>
    public void SetSqlServerVersion()
    {
        string dbserver = ConfigurationManager.AppSettings["DBServer"].ToString();
        string uid = ConfigurationManager.AppSettings["UID"].ToString();
        string belvanex = ConfigurationManager.AppSettings["BELVANEX"].ToString();
        bool integratedsecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

        SqlConnection con = new SqlConnection("Initial Catalog=master; Data Source=" + dbserver + ";" + ((!integratedsecurity) ? "user id=" + uid + "; password=" + belvanex + ";" : "Integrated security=SSPI;") + "pooling=false");
        con.Open();

        // ServerVersion has the form "##.##.####", so the first two characters are the major
        // version, e.g. "09" becomes 9.
        string ServerVersion = con.ServerVersion.Substring(0, 2);
        SqlServerVersion = Convert.ToInt16(ServerVersion);

        con.Close();
        con = null;
    }
}
