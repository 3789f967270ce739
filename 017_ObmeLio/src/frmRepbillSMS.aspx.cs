/*
 * Builds a page that lists parties with outstanding bills so a user can tick recipients, edit
 * their mobile numbers and send each one an SMS filled from a template. Page_Load reads the report
 * settings from session and query string into fields on every request. On first load it fills the
 * grid, the message box and the template list. The All/Selected/Not selected switch, exit and
 * paging all save the typed numbers through SaveData before anything else happens. The send button
 * builds one message per ticked row, checks the account credit against the total SMS count, and
 * only then hands the whole list to the sender.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq;

public partial class Bill_frmRepbillSMS : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Report selector from the query string: only "1", "2", "3" and "9" choose a query. Any other
    /// value, or no query string at all, leaves DtSet empty and the grid shows no rows.
    /// </summary>
    string RID;
    /// <summary>
    /// This and the next four fields, plus sCase, come from the comma-separated Session["ReportST"]
    /// value in that order. They are rebuilt in Page_Load on each request, because a new page
    /// instance is created per request.
    /// </summary>
    int CompId;
    int bCompwise;
    int nOrder;
    int ascDsc;
    int costcenter;
    int userid;
    string sCase;
    /// <summary>
    /// Result of the first-load query; load_dataOutstanding guarantees it has at least one table.
    /// </summary>
    DataSet DtSet;
    DataTable TblGrid;
    /// <summary>
    /// Holds the latest full query result. The Get* methods overwrite it each time they run, and
    /// load_dataOutstanding fills it as a copy of DtSet.
    /// </summary>
    DataSet DtSetAll;
    Database DbMaster;
    /// <summary>
    /// Party code passed only to the RID 2 and 3 queries. GrpCode is used only by the RID 9 query.
    /// </summary>
    string sCodeno;
    string GrpCode;
    string sReportST;
    string[] sReportSTarr;
        //CompId, bCompwise, nOrder, ascDsc, costcenter, sCase

    private void fil_insertvalue()
    {
        // Clearing first keeps the placeholder list from growing on repeated calls.
        ddlmsg.Items.Clear();
        // Each item's text is what the user sees, and its value is the #...# token inserted into
        // the message. ReplaceTemplateMessage later swaps these tokens for each party's data when
        // sending.
        ListItem[] AY = new ListItem[] 
        { new ListItem("Party Name", "#partyName#"), new ListItem("Contact Person", "#cntper#"), new ListItem("fees Due","#fees Due#")
        ,  new ListItem("Birthday", "#Birthday#") };
        for (int I = 0; I < AY.Length; I++)
        {
            ddlmsg.Items.Add(AY[I]);

        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        // Opened on every request because SaveData, called from postback handlers, uses it and
        // instance fields do not survive between requests.
        DbMaster = (new CalriMex.Function.Function()).GetDatabaseConnection(0,0);
        // These three headers stop the browser caching the page, so going back re-requests it
        // instead of showing stale selections.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        // Convert.ToInt32 turns a missing session value into 0 rather than throwing.
        userid = Convert.ToInt32(Session["UserId"]);
        LblHeading.Text = "OUTSTANDING BILL REPORTS";

        costcenter = ascDsc = nOrder = bCompwise = CompId = 0;
        sCase = "";
        // Session["ReportST"] must exist and hold at least six comma-separated parts, or the
        // ToString call or the index reads below throw. Parts 0 to 4 must be numbers that fit in
        // Int16.
        sReportST = Session["ReportST"].ToString();
        sReportSTarr = sReportST.Split(',');
        CompId = Convert.ToInt16(sReportSTarr[0]);
        bCompwise = Convert.ToInt16(sReportSTarr[1]);
        nOrder = Convert.ToInt16(sReportSTarr[2]);
        ascDsc = Convert.ToInt16(sReportSTarr[3]);
        costcenter = Convert.ToInt16(sReportSTarr[4]);
        sCase = Convert.ToString(sReportSTarr[5]);

        // RID, sCodeno and GrpCode are only assigned when a query string is present. Without one,
        // RID stays null and no report branch matches.
        if (Request.QueryString.Count > 0)
        {
            RID = "0";
            if (Request.QueryString["RID"] != null)
                RID = Request.QueryString["RID"].ToString();
            sCodeno = "";
            if (Request.QueryString["sCodeno"] != null)
                sCodeno = Request.QueryString["sCodeno"].ToString();

            GrpCode = "";
            if (Request.QueryString["GrpCode"] != null)
                GrpCode = Request.QueryString["GrpCode"].ToString();
        }
        // Page_Load runs before postback event handlers, so the fields above are ready when
        // RdoLst1, the template list or the buttons fire. The grid itself is only filled on the
        // first request and is rebuilt by the handlers afterwards.
        if (!IsPostBack)
        {
            fil_insertvalue();
            load_dataOutstanding();
            load_SMSdata();
            FillTemplate();
            // Wires the template list and the check-all box to client-side script, passing the
            // client ids of the elements the scripts update.
            ddltemplete.Attributes.Add("onChange", "ddlch(" + ddltemplete.ClientID + "," + txtmsg.ClientID + ");");
            chall.Attributes.Add("onclick", "return checkUncheck(this,document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");            
        }
    }
    /// <summary>
    /// load all outstanding data from database and show on grid.
    /// </summary>
    private void load_dataOutstanding()
    {
        // Picks one of four stored queries by RID, builds display rows from it, binds the repeater
        // and writes the total, selected and unselected counts.
        Bill_outstanding.clsoutstanding objoutstand = new Bill_outstanding.clsoutstanding();
        DtSet = new DataSet();               
        // Session["Accounting_Year"] must hold two years joined by '-'. The range runs from 1
        // April of the first year to 31 March of the second, and the end is clamped to today. Both
        // strings are parsed with the current culture, so that culture must read day before month.
        string[] dyear =Convert.ToString(Session["Accounting_Year"]).Split('-');
        string bstdate = "01/04/" + dyear[0];
        string bendate = "31/03/" + dyear[1];       
        if (Convert.ToDateTime(bendate) > System.DateTime.Today)
            bendate = System.DateTime.Today.ToShortDateString();
        // A local userid shadows the field. Both are read from the same session key, so they hold
        // the same value.
        int nSelected = 0;
        int nUnselect = 0;        
        int userid = Convert.ToInt32(Session["UserId"]);
        // The due-from and due-to bounds are passed to every query. Missing session values become
        // 0.
        int selFrom = Convert.ToInt32(Session["duefrom"]);
        int selTo = Convert.ToInt32(Session["dueto"]);
        
        if (RID == "1")
        {
            DtSet = objoutstand.Print_outStandingBillsSMS(userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "2")
        {
            // Reports 2, 3 and 9 replace the accounting-year range with the from and to dates
            // stored in session. Those values must be present, or ToString throws.
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSet = objoutstand.Print_outStandingBillsPartySMS(sCodeno, userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), selFrom, selTo);
        }
        else if (RID == "3")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSet = objoutstand.Print_outStandingBillsCompDateSMS(sCodeno, userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), selFrom, selTo);
        }
        else if (RID == "9")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSet = objoutstand.Print_outStandingBillsCompDategrpSMS(userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, GrpCode, sCase, selFrom, selTo);
        }

        // When no branch ran or the query returned no tables, an empty table with the grid's
        // columns is added, so the loop and counts below see zero rows instead of failing.
        if (DtSet.Tables.Count == 0)
            DtSet.Tables.Add(GetTableStructure());
        // Copying keeps DtSetAll with the same rows and order as DtSet, so indexing both with i
        // reads the same record.
        DtSetAll = DtSet.Copy();

        TblGrid = GetTableStructure();
        for (int i = 0; i < DtSet.Tables[0].Rows.Count; i++)
        {
            // "sel" must convert to an Int16. Any positive value counts as selected.
            int sel = Convert.ToInt16(DtSet.Tables[0].Rows[i]["sel"].ToString());
            if (sel > 0)       
                nSelected += 1;       
            
             // Serial number is the 1-based position in the result, for example the third row
             // shows 3.
             int AY =i+1;
             string ag = DtSet.Tables[0].Rows[i]["codeno"].ToString();
             string bg = DtSet.Tables[0].Rows[i]["name"].ToString();
            string cg = DtSet.Tables[0].Rows[i]["namecont"].ToString();
            string dg = DtSetAll.Tables[0].Rows[i]["FeesDue"].ToString();
            string CC = DtSet.Tables[0].Rows[i]["cPhone"].ToString();
           
               // Repeats the assignments above, so the defaults before the override are the
               // contact name and phone columns.
               cg = DtSet.Tables[0].Rows[i]["namecont"].ToString();
               CC = DtSet.Tables[0].Rows[i]["cPhone"].ToString();
            // "cntmob" holds "name~phone". A bare "~" means there is no override and the defaults
            // are kept. Otherwise, for example, "A~123" gives contact A and phone 123. Any other
            // value must contain a '~', or index [1] throws.
            if (DtSet.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
            {
                cg = DtSet.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[0];
                 CC = DtSet.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[1];
            } 

                
                // Values follow GetTableStructure's column order: sno, codeno, name, namecont,
                // FeesDue, cPhone, sel.
                TblGrid.Rows.Add(new object[] { 
               AY.ToString(), ag, bg, cg, dg ,CC, sel });            

        }
        ExecBind(TblGrid);

        // The counter script runs on every key press with false and again on blur with true. The
        // onblur text is appended to any handler already set, not replaced.
        txtmsg.Attributes.Add("onkeyup", "updateTextBoxCounter(this,document.getElementById('" + lblmsgcount.ClientID + "'),false);");
        txtmsg.Attributes["onblur"] = txtmsg.Attributes["onblur"] + "updateTextBoxCounter(this,document.getElementById('" + lblmsgcount.ClientID + "'),true);";

        // show total count
        spntotal.InnerText = DtSet.Tables[0].Rows.Count.ToString();
        // Unselected is the total minus the selected count, for example 10 rows with 4 selected
        // shows 6.
        spntotsel.InnerText = nSelected.ToString();
        nUnselect = DtSet.Tables[0].Rows.Count - nSelected;
        spntotunsel.InnerText = nUnselect.ToString();
        // Runs the counter once at startup so the message length label matches the text already in
        // the box.
        ClientScript.RegisterStartupScript(this.GetType(), "JsSMSCount", "updateTextBoxCounter(document.getElementById('" + txtmsg.ClientID + "'),document.getElementById('" + lblmsgcount.ClientID + "'),false);", true);
      
    }
    private void load_SMSdata()
    {
        // Connection 99 is used for template data, while DbMaster uses connection 0 for report
        // data.
        Database db2 = (new CalriMex.Function.Function()).GetDatabaseConnection(99,0);
        DataSet ds = null;
        DbCommand dbc = db2.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
        db2.AddInParameter(dbc, "@qrytype", DbType.String, "selecteventid");
        db2.AddInParameter(dbc, "@softid", DbType.Int16, 0);
        ds = db2.ExecuteDataSet(dbc);
        // When no row comes back the message box keeps its current value. Otherwise it takes
        // MessageBody from the first row.
        if(ds.Tables[0].Rows.Count>0)
        txtmsg.Value = ds.Tables[0].Rows[0]["MessageBody"].ToString();



    }
  /// <summary>
  /// used to set the DataSource and bind data to repeater 
  /// </summary>
  /// <param name="TblGridData">rows to show in the repeater</param>
    private void ExecBind(DataTable TblGridData)
    {
        rptList.DataSource = TblGridData;
        rptList.DataBind();
    }

    /// <summary>
    /// Defines the shared column layout used by every grid source and by the save data. The first
    /// six columns are untyped strings and only "sel" is typed.
    /// </summary>
    private DataTable GetTableStructure()
    {
        DataTable Myt = new DataTable("tblpending");
        Myt.Columns.Add("sno");
        Myt.Columns.Add("codeno");
        Myt.Columns.Add("name");
        Myt.Columns.Add("namecont");
        Myt.Columns.Add("FeesDue");
        Myt.Columns.Add("cPhone");
        Myt.Columns.Add("sel", System.Type.GetType("System.Boolean"));
        return Myt;
    }

    protected void BttnExit_Click(object sender, EventArgs e)
    {
        // Saves the typed numbers before leaving the page, because the redirect discards the form.
        SaveData();
        Response.Redirect("frmoutrepsms.aspx");
    }
    protected void GrdGroup_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Skips header and footer rows. It expects the mobile box as control 1 of cell 4 and the
        // tick box as control 1 of cell 5, so changing the column layout breaks these casts.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand';");
            e.Row.Attributes.Add("onClick", "SelectRow(this);");
            CheckBox Chk = ((CheckBox)e.Row.Cells[5].Controls[1]);
            TextBox txtMobileNo = ((TextBox)e.Row.Cells[4].Controls[1]);
            // Ticking a row and leaving the mobile box call client functions that keep the
            // selected and unselected counters in step with the row's state.
            Chk.Attributes.Add("onclick", "return IsEmptyRow(this," + txtMobileNo.ClientID + ",document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),tblList);");
            txtMobileNo.Attributes.Add("onblur", "return check_sel(this," + Chk.ClientID + ",document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),tblList);");
        }
    }

    protected void NavigatePage(object sender, EventArgs e)
    {
        // Paging only saves the current numbers, with no rebind here.
        SaveData();
    }
    /// <summary>
    /// save the mobile numbers shown in the grid
    /// </summary>
    private void SaveData()
    {
        DbCommand cmd = null;

        // Sends the whole current list to the save procedure as one XML string. Because of the
        // attribute mapping, each row becomes a single element whose columns are attributes.
        cmd = DbMaster.GetStoredProcCommand("usp_saveMobile");
        DbMaster.AddInParameter(cmd, "@GrdData", DbType.String, GetDataSetForSave().GetXml());
        DbMaster.ExecuteNonQuery(cmd);
    }


    /// <summary>
    /// used to genrate the list of SELECTED invoice and setting the DataSource.
    /// </summary>
    /// <returns></returns>
    private DataTable GetSelected()
    {
        // Re-runs the same RID query as load_dataOutstanding and keeps only rows whose "sel" is
        // positive. The header counters still reflect the full result.
        int nSelected = 0;
        int nUnselect = 0;
        int rCount = 0;
        string[] dyear = Convert.ToString(Session["Accounting_Year"]).Split('-');
        string bstdate = "01/04/" + dyear[0];
        string bendate = "31/03/" + dyear[1];
        if (Convert.ToDateTime(bendate) > System.DateTime.Today)
            bendate = System.DateTime.Today.ToShortDateString();
        Bill_outstanding.clsoutstanding objoutstand = new Bill_outstanding.clsoutstanding();
        int selFrom = Convert.ToInt32(Session["duefrom"]);
        int selTo = Convert.ToInt32(Session["dueto"]);
        if (RID == "1")
        {
            DtSetAll = objoutstand.Print_outStandingBillsSMS(userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "2")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsPartySMS(sCodeno, userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "3")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsCompDateSMS(sCodeno, userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "9")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsCompDategrpSMS(userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, GrpCode, sCase, selFrom, selTo);
        }
        
        DataTable TblGridData = GetTableStructure();
        for (int i = 0; i < DtSetAll.Tables[0].Rows.Count; i++)
        {          
           
            rCount += 1;
            int sel = Convert.ToInt16(DtSetAll.Tables[0].Rows[i]["sel"].ToString());
            
            if (sel > 0)
            {
                nSelected += 1;

                // rCount counts every row, not just kept ones, so the serial numbers keep their
                // place in the full list. For example, with rows 1 to 5 and rows 2 and 4 selected,
                // the grid shows serials 2 and 4.
                int AY = rCount;
                string ag = DtSetAll.Tables[0].Rows[i]["codeno"].ToString();
                string bg = DtSetAll.Tables[0].Rows[i]["name"].ToString();
                string cg = DtSetAll.Tables[0].Rows[i]["namecont"].ToString();
                string dg = DtSetAll.Tables[0].Rows[i]["FeesDue"].ToString();

                string CC = DtSetAll.Tables[0].Rows[i]["cPhone"].ToString();

	         	if (DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
                {
                     cg = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[0];
                    CC = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[1];
                } 

                    TblGridData.Rows.Add(new object[] { 
               AY.ToString(), ag, bg, cg, dg, CC, sel });


            }
        }
        // show total count
        spntotal.InnerText = DtSetAll.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = nSelected.ToString();

        nUnselect = DtSetAll.Tables[0].Rows.Count - nSelected;
        spntotunsel.InnerText = nUnselect.ToString();

        DataSet ds = new DataSet();
        ds.Tables.Add(TblGridData);
        // The attribute mapping affects only XML output. The table is returned on its own and is
        // not read through its DataSet here.
        foreach (DataColumn dc in ds.Tables[0].Columns) dc.ColumnMapping = MappingType.Attribute;
        return ds.Tables[0];

    }
    /// <summary>
    /// used to genrate the list of NOT SELECTED invoice and setting the DataSource.
    /// </summary>
    /// <returns></returns>
    private DataTable GetNotSelected()
    {
        // Mirrors GetSelected but keeps rows whose "sel" is exactly 0. Every row is still counted
        // so the selected and unselected counters cover the full result.
        string[] dyear = Convert.ToString(Session["Accounting_Year"]).Split('-');
        string bstdate = "01/04/" + dyear[0];
        string bendate = "31/03/" + dyear[1];
        if (Convert.ToDateTime(bendate) > System.DateTime.Today)
            bendate = System.DateTime.Today.ToShortDateString();
        DataSet ds = new DataSet();
        int nSelected = 0;
        int nUnselect = 0;
        int rCount = 0;
        Bill_outstanding.clsoutstanding objoutstand = new Bill_outstanding.clsoutstanding();
        int selFrom = Convert.ToInt32(Session["duefrom"]);
        int selTo = Convert.ToInt32(Session["dueto"]);
        if (RID == "1")
        {
            DtSetAll = objoutstand.Print_outStandingBillsSMS(userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "2")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsPartySMS(sCodeno, userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "3")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsCompDateSMS(sCodeno, userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "9")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsCompDategrpSMS(userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, GrpCode, sCase, selFrom, selTo);
        }

        
        DataTable TblGridData = GetTableStructure();
        for (int i = 0; i < DtSetAll.Tables[0].Rows.Count; i++)
        {
            
            rCount += 1;
            int sel = Convert.ToInt16(DtSetAll.Tables[0].Rows[i]["sel"].ToString());
           
            if (sel > 0)
                nSelected += 1;
            // A negative "sel" is neither counted as selected nor listed here, though the
            // unselected counter still includes it.
            if (sel == 0)
            {

                int AY = rCount;
                string ag = DtSetAll.Tables[0].Rows[i]["codeno"].ToString();
                string bg = DtSetAll.Tables[0].Rows[i]["name"].ToString();
                string cg = DtSetAll.Tables[0].Rows[i]["namecont"].ToString();
                string dg = DtSetAll.Tables[0].Rows[i]["FeesDue"].ToString();
                string CC = DtSetAll.Tables[0].Rows[i]["cPhone"].ToString();

	         	if (DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
                {
                    cg = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[0];
                    CC = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[1];
                } 
                TblGridData.Rows.Add(new object[] { 
                AY.ToString(), ag, bg, cg, dg, CC, sel });
            

            }
        }
        // show total count
        spntotal.InnerText = DtSetAll.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = nSelected.ToString();

        nUnselect = DtSetAll.Tables[0].Rows.Count - nSelected;
        spntotunsel.InnerText = nUnselect.ToString();

        ds.Tables.Add(TblGridData);
         foreach (DataColumn dc in ds.Tables[0].Columns) dc.ColumnMapping = MappingType.Attribute;
        
        return ds.Tables[0];

    }
    /// <summary>
    ///  used to genrate the list of ALL invoice and setting the DataSource.
    /// </summary>
    /// <returns></returns>
    private DataTable GetAll()
    {
        // Re-runs the RID query and lists every row, numbering each by its position and updating
        // the counters.
        string[] dyear = Convert.ToString(Session["Accounting_Year"]).Split('-');
        string bstdate = "01/04/" + dyear[0];
        string bendate = "31/03/" + dyear[1];
        if (Convert.ToDateTime(bendate) > System.DateTime.Today)
            bendate = System.DateTime.Today.ToShortDateString();
        int nSelected = 0;
        int nUnselect = 0;
        int rCount = 0;

        DataSet ds = new DataSet();
        Bill_outstanding.clsoutstanding objoutstand = new Bill_outstanding.clsoutstanding();
        int selFrom = Convert.ToInt32(Session["duefrom"]);
        int selTo = Convert.ToInt32(Session["dueto"]);
        if (RID == "1")
        {
            DtSetAll = objoutstand.Print_outStandingBillsSMS(userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "2")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsPartySMS(sCodeno, userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), selFrom, selTo);
        }
        else if (RID == "3")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsCompDateSMS(sCodeno, userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise),selFrom,selTo);
        }
        else if (RID == "9")
        {
            bstdate = Session["Daterepfrom"].ToString();
            bendate = Session["Daterepto"].ToString();
            DtSetAll = objoutstand.Print_outStandingBillsCompDategrpSMS(userid, CompId, bstdate, bendate, nOrder, ascDsc, costcenter, GrpCode, sCase, selFrom, selTo);
        }
        
         DataTable TblGridData = GetTableStructure();
        for (int i = 0; i < DtSetAll.Tables[0].Rows.Count; i++)
        {
            rCount += 1;
            int sel = Convert.ToInt16(DtSetAll.Tables[0].Rows[i]["sel"].ToString());
            
            if (sel > 0)
                nSelected += 1;

                // Unlike the other two filters, no row is skipped, so these lines run for every
                // row regardless of "sel".
                int AY = rCount;
                string ag = DtSetAll.Tables[0].Rows[i]["codeno"].ToString();
                string bg = DtSetAll.Tables[0].Rows[i]["name"].ToString();
                string cg = DtSetAll.Tables[0].Rows[i]["namecont"].ToString();
                string dg = DtSetAll.Tables[0].Rows[i]["FeesDue"].ToString();

                string CC = DtSetAll.Tables[0].Rows[i]["cPhone"].ToString();

	         	if (DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
                {
                    cg = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[0];
                    CC = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[1];
                } 
                TblGridData.Rows.Add(new object[] { 
                AY.ToString(), ag, bg, cg, dg, CC, sel });
        }
        // show total count
        spntotal.InnerText = DtSetAll.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = nSelected.ToString();

        nUnselect = DtSetAll.Tables[0].Rows.Count - nSelected;
        spntotunsel.InnerText = nUnselect.ToString();

        ds.Tables.Add(TblGridData);
         foreach (DataColumn dc in ds.Tables[0].Columns) dc.ColumnMapping = MappingType.Attribute;
        
        return ds.Tables[0];
    }
    protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Item indexes are -1 for header and footer items, so only data rows are styled and wired.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            // Rows alternate colours by index, and the colour is also stored in a "cColor"
            // attribute so client script can restore it after highlighting a row.
            Tr.Style.Add("background-Color", (e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White"));
            Tr.Attributes.Add("cColor", (e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White"));

            CheckBox Chk = ((CheckBox)Tr.FindControl("Chk"));
            TextBox txtMobileNo = ((TextBox)Tr.FindControl("TxtMobileNo"));
            // Ticking a row and leaving its mobile box call client checks that update the selected
            // and unselected counters for that row.
            Chk.Attributes.Add("onclick", "return IsEmptyRow(this,document.getElementById('" + txtMobileNo.ClientID + "'),document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");

            txtMobileNo.Attributes.Add("onblur", "return check_sel(this,document.getElementById('" + Chk.ClientID + "'),document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");
        }

    }

    /// <summary>
    /// create DataSet of the grid rows for saving the mobile numbers.
    /// </summary>
    /// <returns></returns>
    private DataSet GetDataSetForSave()
    {
        // Builds the save payload from the repeater's current inputs rather than from a query, so
        // numbers the user typed are what get saved.
        DataTable tblSmsData = GetTableStructure();

        string gcode = string.Empty;
        string gname = string.Empty;
        string cName = string.Empty;
        int rCount;
        for (int i = 0; i < rptList.Items.Count; i++)
        {
            // Serial is the item's 1-based position in the repeater.
            rCount = i + 1;
            HtmlTableRow Tr = (HtmlTableRow)rptList.Items[i].FindControl("Tr");
            string codeno = ((HiddenField)Tr.FindControl("hdnCodeNo")).Value;
            string partyname = ((HiddenField)Tr.FindControl("hdnName")).Value;
            string ccname = ((HiddenField)Tr.FindControl("hdnnamecont")).Value;
           	string feesdue = ((HiddenField)Tr.FindControl("hdnFeesDue")).Value;

            string mobileno = ((TextBox)Tr.FindControl("TxtMobileNo")).Text;
            
            // Rows with an empty hidden party code are left out. Every saved row is marked 1 in
            // "sel" whether or not its box is ticked.
            if (codeno != "")
                tblSmsData.Rows.Add(new object[] { rCount.ToString(), codeno, partyname, ccname,feesdue, mobileno, 1 });
        }

        DataSet ds = new DataSet();
        ds.Tables.Add(tblSmsData);
        // With attribute mapping, GetXml writes each row as one "tblpending" element carrying the
        // seven columns as attributes, which is the form the save procedure receives.
        foreach (DataColumn dc in ds.Tables[0].Columns) dc.ColumnMapping = MappingType.Attribute;
        return ds;
    }

    #region Navigator Button event

    /// <summary>
    /// used for NavigatorButtonEventArgs  for SELECTING ALL Item
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void RdoLst1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Each choice saves the typed numbers first and then rebuilds the grid from a fresh query.
        // Without the save, edits in the current list would be lost when it is rebound. Any other
        // index does nothing.
        if (RdoLst1.SelectedIndex == 0)// --------select all
        {
            SaveData();
            TblGrid = GetAll();
            ExecBind(TblGrid);
           return;
        }
        if (RdoLst1.SelectedIndex == 1)// --------select
        {
            SaveData();
            TblGrid = GetSelected();
            ExecBind(TblGrid);
           return;
        }
        if (RdoLst1.SelectedIndex == 2) // --------unselect
        {
            SaveData();
            TblGrid = GetNotSelected();
            ExecBind(TblGrid);
           return;
        }  
    }
    #endregion Navigator Button event
    private IDataReader GetTemplate()
    {
        // Returns an open reader. The caller must close it to release the connection, as
        // FillTemplate does.
        Database db2 = (new CalriMex.Function.Function()).GetDatabaseConnection(99,0);
        IDataReader reader = null;
        DbCommand dbc = db2.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
        db2.AddInParameter(dbc, "@qrytype", DbType.String, "selectnameid");
        db2.AddInParameter(dbc, "@softid", DbType.Int16, 0);
        reader = db2.ExecuteReader(dbc);
        return reader;
    }
    private void FillTemplate()
    {
        IDataReader dr = GetTemplate();

        // The reader is read once by DataBind and can only be bound once.
        ddltemplete.DataSource = dr;
        ddltemplete.DataBind();
        dr.Close();
    }
    protected void ddltemplete_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only template values above 0 load a message. The value must parse as an Int16, or the
        // conversion throws.
        if (Convert.ToInt16(ddltemplete.Items[ddltemplete.SelectedIndex].Value) > 0)
        {

            Database db2 = (new CalriMex.Function.Function()).GetDatabaseConnection(99,0);
            DataSet ds = null;
            DbCommand dbc = db2.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
            db2.AddInParameter(dbc, "@qrytype", DbType.String, "selectmsgbyid");
            db2.AddInParameter(dbc, "@TemplateId", DbType.String, Convert.ToInt16(ddltemplete.Items[ddltemplete.SelectedIndex].Value));
            ds = db2.ExecuteDataSet(dbc);
            // Takes the first column of the first row as the message text. An empty result leaves
            // the box unchanged.
            if (ds.Tables[0].Rows.Count > 0)
                txtmsg.Value = ds.Tables[0].Rows[0][0].ToString();
        }

    }
    protected void Bttnsendnow_Click(object sender, EventArgs e)
    {
        //----------- check credential
        string CmsUserId = CalriMex.CMSSettings.CmsUserId;
        string CmsPassword = CalriMex.CMSSettings.CmsPassword;
        // Stops before building anything when either setting is empty and tells the user where to
        // enter them.
        if (CmsUserId.Equals(string.Empty) || CmsPassword.Equals(string.Empty))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsSend", "alert('UserId or Password not found. Please enter UserId & Password from CMSSetting.');", true);
            return;
        }
        string smsData = txtmsg.Value.Trim();
        Billing.SMSBILLUtil smsUtil = new Billing.SMSBILLUtil();
        CalriMex.SMSInfo smp = new CalriMex.SMSInfo();
        // Builds a "smslist" set whose table "r" has one row per ticked item, numbered from 1 in
        // "uniq". The "dt" column is defined but not filled here.
        DataSet dsSMSSendData = new DataSet("smslist");
        DataTable tblSendSMS = new DataTable("r");
        tblSendSMS.Columns.Add("uniq", System.Type.GetType("System.Int32"));
        tblSendSMS.Columns.Add("mob", System.Type.GetType("System.String"));
        tblSendSMS.Columns.Add("msg", System.Type.GetType("System.String"));
        tblSendSMS.Columns.Add("dt", System.Type.GetType("System.String"));
        int rCount = 0;
        int gTotalSMSCount = 0;
        // Only ticked rows are sent, using the mobile number currently in each row's text box
        // rather than the stored one.
        for (int i = 0; i < rptList.Items.Count; i++)
        {
            CheckBox chk = ((CheckBox)rptList.Items[i].FindControl("Chk"));
            if (chk.Checked)
            {
                string codeno = ((HiddenField)rptList.Items[i].FindControl("hdnCodeNo")).Value;
               string txtTelNo = ((TextBox)rptList.Items[i].FindControl("TxtMobileNo")).Text;

                // The placeholders in the shared message text are replaced separately for each
                // party code. Each result's SMS count is added to the total, so longer
                // personalised texts need more credit.
                string txtSmsTxt_AfterReplace = smsUtil.ReplaceTemplateMessage(codeno, smsData);
                gTotalSMSCount += smp.GetSMSCount(txtSmsTxt_AfterReplace);
                DataRow drx;
                drx = tblSendSMS.NewRow();
                drx["uniq"] = ++rCount;
                drx["mob"] = txtTelNo;
                drx["msg"] = txtSmsTxt_AfterReplace;
                tblSendSMS.Rows.Add(drx);
            }
        }
        dsSMSSendData.Tables.Add(tblSendSMS);
        // Credit is read before the user id and password are validated, and is compared below with
        // the total needed for the whole list.
        int smsCredit = smp.GetSMSCredit(CmsUserId, CmsPassword, true);

            string Message = "Message(s) sent successfully.";
            if (!smp.IsValidUserIdPassword(CmsUserId, CmsPassword, true))
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsSend", "alert('Invalid UserId or Password found. Please make sure you have entered correct UserId & Password in CMS Settings.');", true);
                return;
            }
            // When credit is short nothing is sent. The alert shows both figures, and the doubled
            // backslashes produce \n sequences that the browser's alert shows as line breaks.
            if (smsCredit < gTotalSMSCount)
            {
                Message = "You not have Sufficient credit to sent SMS. Please recharge your account.";
                Message += "\\n\\nTotal SMS Credit Remainder : " + smsCredit;
                Message += "\\nTotal SMS Credit Required : " + gTotalSMSCount;
            }
            else
            {
                // The whole list is sent in one call. Only an "insufficient credit" reply changes
                // the message, and any other reply is reported as success.
                string SMSResponse = smp.SendSMSList(CmsUserId, CmsPassword, true, dsSMSSendData, 1);
                if (SMSResponse.Equals("insufficient credit"))
                    Message = "You not have Sufficient credit to sent SMS. Please recharge your account.";
            }
            // Message text is embedded inside single quotes in the script, so it must not contain
            // a single quote itself.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsSend", "alert('" + Message + "');", true);

    }

    /// <summary>
    /// For Convert string to Double
    /// </summary>
    /// <param name="zz"></param>
    /// <returns></returns>
    private string return_Double(string zz)
    {
        // Adds ".00" only when there is no decimal point. For example "5" becomes "5.00", ""
        // becomes "0.00", and "5.5" is returned as is.
        if (zz.IndexOf(".") == -1)
        {
            if (zz == "")
                return zz + "0.00";
            else
                return zz + ".00";
        }
        else
            return zz;
    }
}
