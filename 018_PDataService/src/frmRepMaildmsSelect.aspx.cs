/*
 * Lists up to 4000 clients with e-mail details from the usp_Mst_getEmail procedure so the user can
 * tick which ones to e-mail. Optional datefrom and dateto query values narrow the procedure call.
 * Rows are copied into a fixed-column table and bound to a repeater whose rows carry client-side
 * click handlers, and the total, selected and unselected counts go into span elements. Selection
 * is tracked by browser script; the two buttons only redirect to frmRepMaildms.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;



public partial class CompuDMS_frmRepMaildmsSelect : System.Web.UI.Page
{
    #region  Declaration
    /// <summary>
    /// Upper bound on rows shown; further rows returned by the procedure are dropped.
    /// </summary>
    int gmaxclient = 4000;
    private string sMasterDabaseName;
    CalriMex.CommFunctions.dataConnSQL dcn;
    private DataSet DtSetAll;
    private DataTable TblGrid;
    #endregion  Declaration
    #region  PageEvents
    protected void Page_Load(object sender, EventArgs e)
    {
        // These three settings stop browsers and proxies from caching the list, so returning to it
        // reloads fresh data.
        this.Response.CacheControl = "no-cache";
        this.Response.AddHeader("Pragma", "no-cache");
        this.Response.Expires = 0; 
        LblHeading.Text = "Select Client To Email";
        string cmsdmn = CalriMex.CMSSettings.CmsDomain;
        if (!IsPostBack)
        {
            load_List();
            // The select-all checkbox gets its handler only on the first request, with the count
            // spans and the table passed by id.
            AttributeCollection a = this.chall.Attributes;
            a.Add("onclick", "return checkUncheck(this,document.getElementById('" + this.spntotsel.ClientID + "'),document.getElementById('" + this.spntotunsel.ClientID + "'),document.getElementById('tblList'));");
        }
        // The three radio buttons pass modes 1, 2 and 3 to Display_selectUnselect to change which
        // rows of tblList are shown.
        this.RdoLst1.Attributes.Add("onclick", "Display_selectUnselect(1,document.getElementById('tblList'));");
        this.RdoLst2.Attributes.Add("onclick", "Display_selectUnselect(2,document.getElementById('tblList'));");
        this.RdoLst3.Attributes.Add("onclick", "Display_selectUnselect(3,document.getElementById('tblList'));");
    }
    #endregion  PageEvents
    #region  ControlEvents
    protected void BttnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("frmRepMaildms.aspx");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Returns to the mail page with lastsend=1 in the query string.
        Response.Redirect("frmRepMaildms.aspx?lastsend=1");
    }
    #endregion  ControlEvents
    #region  UserDefine Functions
    public DataSet Print_ClientWisereport()
    {
        this.dcn = new dataConnSQL(99, 0);
        Database db = dcn.entDb;
        DbCommand cmd = null;
        DataSet dsFull = null;

        cmd = db.GetStoredProcCommand("usp_Mst_getEmail");
        // The master database name, query type and software id are fixed values.
        db.AddInParameter(cmd, "@sMasterD", DbType.String, "calrimex");
        db.AddInParameter(cmd, "@qtype", DbType.Int16, 3);
        db.AddInParameter(cmd, "@softid", DbType.Int16, 12);
        string datefrom="",dateto="";

        if (Request.QueryString["datefrom"] != null)
            datefrom = Request.QueryString["datefrom"];
      
        if (Request.QueryString["dateto"] != null)
            dateto = Request.QueryString["dateto"];

        // Dates are sent only when both are non-blank; each is parsed with Convert.ToDateTime,
        // which throws on unparsable text, and reformatted as day, abbreviated month and
        // four-digit year.
        if (datefrom.Trim() != "" &&  dateto.Trim() != "")
        {
            datefrom=Convert.ToDateTime(datefrom).ToString("dd/MMM/yyyy");
            dateto=Convert.ToDateTime(dateto).ToString("dd/MMM/yyyy");

            db.AddInParameter(cmd, "@fromdate", DbType.String,datefrom);
            db.AddInParameter(cmd, "@todate", DbType.String, dateto);
        }

        dsFull = db.ExecuteDataSet(cmd);

        return dsFull;
    }
    private int load_List()
    {
        System.Data.DataSet ds1 = new System.Data.DataSet();
        ds1 = Print_ClientWisereport();
        System.Data.DataSet ds = new System.Data.DataSet();
        int total_sel = 0;
        int total_unsel = 0;
        ds = ds1;
        DtSetAll = ds.Copy();
        TblGrid = GetTableStructure();
        // With 4500 returned rows, total_count becomes 4000 and only the first 4000 rows are
        // copied.
        int total_count = ds.Tables[0].Rows.Count;
        if (total_count > gmaxclient)
            total_count = gmaxclient;
        
        int SetVal = 0;
        for (int i = 0; i < total_count; i++)
        {
            int sno = i + 1;
            string codeno = ds.Tables[0].Rows[i]["codeno"].ToString();
            string Name = ds.Tables[0].Rows[i]["name"].ToString();
            string Cname =ds.Tables[0].Rows[i]["namecont"].ToString();
            string Email = ds.Tables[0].Rows[i]["eMail"].ToString();
           
            // Every row starts unselected, so total_sel stays 0 and the unselected count equals
            // the total.
            SetVal = 0;
            if (SetVal > 0)
                total_sel++;
            // Values are added in the column order of GetTableStructure: sno, codeno, name,
            // namecont, Email, sel.
            TblGrid.Rows.Add(new object[] { sno.ToString(), codeno, Name, Cname,Email,SetVal});
        }
        ExecBind(TblGrid);
        // Counts are shown in brackets, for example "(4000)".
        spntotal.InnerText = "(" + total_count.ToString() + ")";
        spntotsel.InnerText = "(" + total_sel.ToString() + ")";
        total_unsel = total_count - total_sel;
        spntotunsel.InnerText = "(" + total_unsel.ToString() + ")";
        return total_count;
    }
    private void ExecBind(DataTable TblGridData)
    {
        this.rptList.DataSource = TblGridData;
        this.rptList.DataBind();
    }
    protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemIndex >= 0)
        {

            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            Tr.Style.Add("background-Color", ((e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White"));
            Tr.Attributes.Add("cColor", ((e.Item.ItemIndex % 2) == 0 ? "#F7F6F3" : "White"));
            CheckBox Chk = (CheckBox)Tr.FindControl("Chk");
            HiddenField hdnCodeNo = (HiddenField)Tr.FindControl("hdnCodeNo");

            AttributeCollection a = Chk.Attributes;
            // The checkbox passes its row's codeno and the count spans to SetCodeno so the script
            // can update selection and counters without a postback.
            a.Add("onclick", "return SetCodeno(this,'" + hdnCodeNo.Value + "',document.getElementById('" + this.spntotsel.ClientID + "'),document.getElementById('" + this.spntotunsel.ClientID + "'),document.getElementById('tblList'));");
        }
    }
    private DataTable GetTableStructure()
    {
        DataTable DtSetTable = new DataTable("tblpending");
        DtSetTable.Columns.Add("sno");
        DtSetTable.Columns.Add("codeno");
        DtSetTable.Columns.Add("name");
        DtSetTable.Columns.Add("namecont");
        DtSetTable.Columns.Add("Email");
        // Only sel is typed Boolean; the other columns default to string.
        DtSetTable.Columns.Add("sel", System.Type.GetType("System.Boolean"));
        
        return DtSetTable;
    }
    #endregion  UserDefine Functions
}
