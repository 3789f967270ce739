/*
 * Builds a client list for bulk email and uses marker files in the site root to track a running
 * send and the codes already mailed. Page_Load first hands the request to frmRepMaildmsV2.aspx
 * with Server.Transfer, which ends this page's own processing there. The list steps are as
 * follows. chklastmail deletes lastMail.txt unless lastsend is given. load_List fetches rows from
 * usp_Mst_GetCodewiseclientRPT, passing codes read from lastMail.txt. It clears stored mail data
 * through usp_dms_setmail unless startMail.txt exists, then binds the rows and fills the total,
 * selected and unselected counts. setMailDataAll sends the selected rows to the same procedure as
 * XML.
 */
using CalriMex.CommFunctions;
using System;
using System.Data;
using System.IO;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class RenlarelDMS_frmRepMaildms : System.Web.UI.Page
{
    string sMasterDabaseName;
    dataConnSQL dcn;
    /// <summary>
    /// Caps only the displayed total count in load_List; the rows bound to the repeater are not
    /// limited by it.
    /// </summary>
    int gmaxclient = 4000;
    DataSet DtSetAll;
    DataTable TblGrid;
    #region event

    void chklastmail()
    {
        string lastsend = "";
        if (Request.QueryString["lastsend"] != null)
            lastsend = Request.QueryString["lastsend"].ToString();

        // An absent or blank lastsend deletes lastMail.txt, so the list is loaded without
        // excluding earlier codes; a non-blank lastsend keeps the file.
        if (lastsend.Trim() == "")
        {
            string path = HttpContext.Current.Server.MapPath("~/");
            string mpath = Path.Combine(path, "lastMail.txt");
            if (System.IO.File.Exists(mpath))
                System.IO.File.Delete(mpath);
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Server.Transfer("frmRepMaildmsV2.aspx");

        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        LblHeading.Text = "Info of cloud to Client";
        string siteurl1 = CalriMex.CMSSettings.CmsDomain;

        if (!IsPostBack)
        {
            chklastmail();
            // Each startup script goes through ScriptManager when one is on the page and through
            // ClientScript otherwise, so it is emitted in both cases.
            if (ScriptManager.GetCurrent(this.Page) != null)
                ScriptManager.RegisterStartupScript(this.Page, GetType(), "sDmss_run", "chkMailRunning();", true);
            else
                Page.ClientScript.RegisterStartupScript(Page.GetType(), "sDmss_run", "chkMailRunning();", true);
            
            // A blank CmsDomain runs onloadset instead of loading the list, and the button
            // handlers below are then not attached.
            if (siteurl1.Trim() == "")
                if (ScriptManager.GetCurrent(this.Page) != null)
                        ScriptManager.RegisterStartupScript(this.Page, GetType(), "sDmss", "onloadset();", true);
                else
                        Page.ClientScript.RegisterStartupScript(Page.GetType(), "sDmss", "onloadset();", true);
            else
            {
                load_List();
                chall.Attributes.Add("onclick", "return checkUncheck(this,document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");
                BttnExit.Attributes.Add("onclick", "return ExitButton();");
                Button1.Attributes.Add("onclick", "return SendEmailByServer(1);");
                Bttnsendnow.Attributes.Add("onclick", "return SendEmailByServer(0);");
                btnreport.Attributes.Add("onclick", "return display_report('frmSelectDateRangeMAIL_report.aspx');");
                BtnStop.Attributes.Add("onclick", "return StopSendEmailByServer();");
            }
        }
        // The radio handlers are attached on every request, including postbacks.
        RdoLst1.Attributes.Add("onclick", "Display_selectUnselect(1,document.getElementById('tblList'));");
        RdoLst2.Attributes.Add("onclick", "Display_selectUnselect(2,document.getElementById('tblList'));");
        RdoLst3.Attributes.Add("onclick", "Display_selectUnselect(3,document.getElementById('tblList'));");
    }


    public DataSet Print_ClientWisereport()
    {
        dcn = new dataConnSQL(sSoftwares.Software_Client );
        Database db = dcn.entDb;
        DbCommand dbCmd = null;
        DataSet myDataSet = null;
        string lstcodestr=lastMailString();
        int userid = Convert.ToInt32(Session["userid"]);

        dbCmd = db.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");

        db.AddInParameter(dbCmd, "@rtptp", DbType.Int16, 14);
        if(lstcodestr.Trim()!="")
            lstcodestr="(" + lstcodestr + ")";
        db.AddInParameter(dbCmd, "@softstr", DbType.String, lstcodestr);
        myDataSet = db.ExecuteDataSet(dbCmd);
        return myDataSet;
    }

    bool lastMail()
    {
        bool haslast=false;

        string path = HttpContext.Current.Server.MapPath("~/");
        string mpath = Path.Combine(path, "lastMail.txt");
        if (System.IO.File.Exists(mpath))
            haslast=true;

        return haslast;
    }

    /// <summary>
    /// File text "~A1~B2~" loses its first character, becomes "A1,B2,", and after empty parts are
    /// skipped yields 'A1','B2'.
    /// </summary>
    string lastMailString()
    {
        string affstr = "";
        string path = HttpContext.Current.Server.MapPath("~/");
        string mpath = Path.Combine(path, "lastMail.txt");
        if (System.IO.File.Exists(mpath))
           affstr= System.IO.File.ReadAllText(mpath);
        if(affstr.Trim()!="")
            affstr = affstr.Substring(1);
        
        affstr= affstr.Replace("~", ",");

        string ret = "";
        string[] spl = affstr.Split(',');
        for (int i = 0; i < spl.Length; i++)
        {
            if (spl[i].Trim() != "")
                ret += ",'" + spl[i] + "'";
        }

        if (ret.Trim() != "")
            ret = ret.Substring(1);

        return ret;
    }

    /// <summary>
    /// A code matches only when a ~ stands on both sides, so "A1" is not found in "~A12~".
    /// </summary>
    bool findlastMail(string fndstr)
    {
        bool res = false;
        string path = HttpContext.Current.Server.MapPath("~/");
        string mpath = Path.Combine(path, "lastMail.txt");
        if (System.IO.File.Exists(mpath))
        {
            string affstr = System.IO.File.ReadAllText(mpath);
            if (affstr.IndexOf("~" + fndstr + "~") != -1)
                res = true;
        }

        return res;
    }

    private int load_List()
    {
        lastMail();
        DataSet myDataSet = Print_ClientWisereport();
        DataTable TblGrid = myDataSet.Tables[0];
        int count = TblGrid.Rows.Count;
        // Rows with sel=1 count as selected and the rest as unselected.
        DataRow[] drowsel = TblGrid.Select("sel=1", "");
        int emcnt, emcntun;
        emcnt = emcntun = 0;
        emcnt = drowsel.Length;
        emcntun = count - emcnt;
        // With 4500 rows and 100 selected, the total shows 4000 and unselected shows 3900, while
        // all 4500 rows are still bound.
        if (count > gmaxclient)
            count = gmaxclient;

        // When startMail.txt is absent, no send is marked as running, so the stored mail data is
        // cleared with qtype 3.
        if (!ifStart())
            deleteMailDataAll();

        ExecBind(TblGrid);

        spntotal.InnerText = "(" + count + ")";
        spntotsel.InnerText = "(" + emcnt + ")";
        emcntun = count - emcnt;
        spntotunsel.InnerText = "(" + emcntun + ")";

        return count;
    }

    bool ifStart()
    {
        bool startpath = false;
        string path = HttpContext.Current.Server.MapPath("~/");
        string mpath = Path.Combine(path, "startMail.txt");
        if (System.IO.File.Exists(mpath))
            startpath = true;
        else
            startpath = false;

        return startpath;
    }
    void deleteMailDataAll()
    {
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbc = db.GetStoredProcCommand("usp_dms_setmail");
        db.AddInParameter(dbc, "@qtype", DbType.Int32, 3);
        db.ExecuteNonQuery(dbc);
    }

    void setMailDataAll(DataTable TblGrid)
    {
        DataSet dset = new DataSet();
        DataTable TblBulkCol = new DataTable("TblBulkCol");
        TblBulkCol.Columns.Add("CodeNo", Type.GetType("System.String"));
        TblBulkCol.Columns.Add("sname", Type.GetType("System.String"));
        TblBulkCol.Columns.Add("panno", Type.GetType("System.String"));
        TblBulkCol.Columns.Add("Email", Type.GetType("System.String"));
        TblBulkCol.Columns.Add("EmailSend", Type.GetType("System.String"));
        TblBulkCol.Columns.Add("dob", Type.GetType("System.String"));
        TblBulkCol.Columns.Add("Phone", Type.GetType("System.String"));

        for (int i = 0; i < TblGrid.Rows.Count; i++)
        {
            // sel counts as selected when its text is TRUE or 1 in any case, which covers both
            // boolean and numeric columns; Email fills both the Email and EmailSend columns.
            if (Convert.ToString(TblGrid.Rows[i]["sel"]).Trim().ToUpper() == "TRUE" || Convert.ToString(TblGrid.Rows[i]["sel"]).Trim().ToUpper() == "1")
                TblBulkCol.Rows.Add(Convert.ToString(TblGrid.Rows[i]["codeno"]), Convert.ToString(TblGrid.Rows[i]["name"]), Convert.ToString(TblGrid.Rows[i]["panno"]), Convert.ToString(TblGrid.Rows[i]["Email"]), Convert.ToString(TblGrid.Rows[i]["Email"]), Convert.ToString(TblGrid.Rows[i]["birth"]), Convert.ToString(TblGrid.Rows[i]["cPhone"]));

        }
        dset.Tables.Add(TblBulkCol);
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbc = db.GetStoredProcCommand("usp_dms_setmail");
        db.AddInParameter(dbc, "@qtype", DbType.Int32, 4);
        // GetXml serializes the rows as TblBulkCol elements inside the DataSet's default
        // NewDataSet root, and the procedure receives them with qtype 4.
        db.AddInParameter(dbc, "@MaxStr", DbType.String, dset.GetXml());
        db.ExecuteNonQuery(dbc);
    }


    #endregion

    #region user methods

    private void ExecBind(DataTable TblGridData)
    {
        DataView dView = TblGridData.DefaultView;
        rptList.DataSource = dView;
        rptList.DataBind();
    }

    #endregion

    protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
    }

    private DataTable GetTableStructure()
    {
        DataTable tbl = new DataTable("tblpending");

        tbl.Columns.Add("sno");
        tbl.Columns.Add("saveflag");
        tbl.Columns.Add("codeno");
        tbl.Columns.Add("name");
        tbl.Columns.Add("namecont");
        tbl.Columns.Add("Email");
        tbl.Columns.Add("sel", Type.GetType("System.Boolean"));
        tbl.Columns.Add("panno");
        tbl.Columns.Add("birth");
        tbl.Columns.Add("cPhone");

        return tbl;
    }
}
