/*
 * Shows an ASP.NET page that lists clients from a report, lets the user tick which ones get an
 * SMS, and sends a template-based message to each ticked row's mobile number. Page_Load reads the
 * report kind (RID) and its filters from the query string. On the first request it fills the
 * placeholder and template drop-downs, fetches the report through clstaxprint, flattens table 0
 * into a six-column grid bound to the repeater, loads the default message and shows the SMS credit
 * balance. The radio list rebinds the grid to all, selected or unselected rows by fetching the
 * report again. The send button walks the repeater's ticked rows, builds one message per row and
 * submits them as a single list after the credential and credit checks. DtSet, DtSetAll and
 * TblGrid are page fields, so they live for one request only, and each handler that needs report
 * data fetches it again.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Common;
using System.Web.Security;

using Microsoft.Practices.EnterpriseLibrary.Data;
using MasterReporting;
using System.Data.SqlClient;
using CalriMex.Function;

/// <summary>
/// RID decides every branch: "1" selects the pending-returns report and "2" the returns-filed
/// report. Any other value leaves the heading, the placeholder list, the grid and the EventId
/// parameter unset.
/// </summary>
public class Master_Reports_frmRepSMSmaster : System.Web.UI.Page
{
    private int SoftId = 1;

    protected HtmlHead Head1;
    protected ScriptManager sc;
    protected Label LblClientCode;
    protected Label LblHeading;
    protected Label LblAssYear;
    protected Label lblTotalCreditRemainder;
    protected CheckBox chall;
    protected Repeater rptList;
    protected Panel PaneGrid;
    protected TextBox lblmsgcount;
    protected RadioButtonList RdoLst1;
    protected HtmlGenericControl spntotal;
    protected DropDownList ddltemplete;
    protected HtmlTextArea txtmsg;
    protected HtmlGenericControl spntotsel;
    protected DropDownList ddlmsg;
    protected HtmlGenericControl spntotunsel;
    protected Label Label1;
    protected Button Bttnsendnow;
    protected UpdateProgress UpdtPrg;
    protected UpdatePanel Upnl1;
    protected HiddenField HdnRowNumber;
    protected HiddenField HdnTemp;
    protected HiddenField HdnAnnex;
    protected HiddenField HdnF5;
    protected HiddenField HdnStrRTF;
    protected HiddenField hdnCheckAX;
    protected HtmlForm form1;

    /// <summary>
    /// Filter values copied from the query string in Page_Load and passed unchanged to the report
    /// calls. rpttype is converted with Convert.ToInt16 at each call, so a missing rpttype reaches
    /// the report as 0.
    /// </summary>
    private string rpttype;
    private string bPrintExcels;
    private string RID;
    private string prn;
    private string swstr;
    private string salpha;
    private bool bPrintExcel;
    private short qtr;
    private short mmflag;
    private short bid;
    private short modeRet;
    private short Audittype;
    private short entrytype;
    /// <summary>
    /// DtSet holds the report fetched on first load and DtSetAll a copy of it. The GetAll,
    /// GetSelected and GetNotSelected methods overwrite DtSetAll with a fresh fetch, and
    /// PendingContact reads its contact tables from it.
    /// </summary>
    private DataSet DtSet;
    private DataTable TblGrid;
    private Database DbMaster;
    private DataSet DtSetAll;
    /// <summary>
    /// Created in Bttnsendnow_Click and used there to fill each recipient's tags into the message.
    /// </summary>
    private SMSUtilmas _objSMSUtil;

    /// <summary>
    /// Typed access to the request's profile, cast from the untyped Context.Profile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Fills the placeholder drop-down with display names whose values are the #tag# strings the
    /// message body can contain. RID "1" gets five entries, including the return due date. RID "2"
    /// gets four, without it. Any other RID leaves the list empty. Clearing the items first keeps
    /// repeated calls from adding duplicates.
    /// </summary>
    private void fil_insertvalue()
    {
        ddlmsg.Items.Clear();
        if (RID == "1")
        {
            ListItem[] li = new ListItem[5];
            li[0] = new ListItem("Party Name", "#partyName#");
            li[1] = new ListItem("Contact Person", "#cntper#");
            li[2] = new ListItem("fees Due", "#fees Due#");
            li[3] = new ListItem("Due Date of Return filing", "#Due Date#");
            li[4] = new ListItem("Birthday", "#Birthday#");
            int i = 0;
            for (; i < li.Length; i++)
            {
                ddlmsg.Items.Add(li[i]);
            }
        }
        if (RID == "2")
        {
            ListItem[] li1 = new ListItem[4];
            li1[0] = new ListItem("Party Name", "#partyName#");
            li1[1] = new ListItem("Contact Person", "#cntper#");
            li1[2] = new ListItem("fees Due", "#fees Due#");
          
            li1[3] = new ListItem("Birthday", "#Birthday#");
            int i = 0;
            for (; i < li1.Length; i++)
            {
                ddlmsg.Items.Add(li1[i]);
            }
        }
    }
    /// <summary>
    /// Sets the no-cache headers on every request, so the browser fetches a fresh list instead of
    /// reusing a cached one.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        DbMaster = new Function().GetDatabaseConnection(0, 0);
        // RID is taken by position from the first query-string value, not by name, so links to
        // this page must put it first. Every later parameter is read by name and is optional.
        if (Request.QueryString.Count > 0)
        {
            RID = Convert.ToString(Request.QueryString[0]);
            if (RID == "1")
            {
                LblHeading.Text = "PENDING RETURNS (PREPARED)";
            }
            else if (RID == "2")
            {
                LblHeading.Text = "LIST OF CLIENTS WHOSE RETURN FILED";
            }

            // Each numeric filter is parsed only when present, and Convert.ToInt16 throws on
            // non-numeric text. Absent filters keep their default of 0 or null.
            if (Request.QueryString["entrytype"] != null)
                entrytype = Convert.ToInt16(Request.QueryString["entrytype"].ToString());
            if (Request.QueryString["bid"] != null)
                bid = Convert.ToInt16(Request.QueryString["bid"].ToString());
            if (Request.QueryString["Audittype"] != null)
                Audittype = Convert.ToInt16(Request.QueryString["Audittype"].ToString());
            if (Request.QueryString["modeRet"] != null)
                modeRet = Convert.ToInt16(Request.QueryString["modeRet"].ToString());
            if (Request.QueryString["mmflag"] != null)
                mmflag = Convert.ToInt16(Request.QueryString["mmflag"].ToString());
            if (Request.QueryString["swstr"] != null)
                swstr = Request.QueryString["swstr"].ToString();
            if (Request.QueryString["salpha"] != null)
                salpha = Request.QueryString["salpha"].ToString();
            if (Request.QueryString["prn"] != null)
                prn = Request.QueryString["prn"].ToString();
            // Only the text "true", in any letter case, turns Excel mode on. Any other value
            // leaves bPrintExcel false.
            if (Request.QueryString["bPrintExcel"] != null)
            {
                bPrintExcels = Convert.ToString(Request.QueryString["bPrintExcel"]);
                if (bPrintExcels.ToLower() == "true")
                    bPrintExcel = true;
            }
            if (Request.QueryString["rpttype"] != null)
                rpttype = Request.QueryString["rpttype"].ToString();
            if (Request.QueryString["qtr"] != null)
                qtr = Convert.ToInt16(Request.QueryString["qtr"].ToString());
        }
        // Everything below runs only on the first GET. Postbacks rely on the controls' view state
        // to keep the bound rows and the message text.
        if (!IsPostBack)
        {
            fil_insertvalue();
            FillTemplate();
            // The grid is loaded before load_SMSdata so the counter script registered inside the
            // loaders runs in the browser against the final message text.
            if (RID == "1")
            {
                load_dataPendingReturn();
            }
            else if (RID == "2")
            {
                load_dataReturnFiled();
            }

            // Wires the check-all box to client script that ticks or clears every row of tblList
            // and updates the selected and unselected counters.
            chall.Attributes.Add("onclick", "return checkUncheck(this,document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");
            load_SMSdata();
            // Template changes are also handled in the browser by ddlch, which receives the
            // drop-down and textarea client IDs as bare identifiers.
            ddltemplete.Attributes.Add("onChange", "ddlch(" + ddltemplete.ClientID + "," + txtmsg.ClientID + ");");
            set_smsReminder();
        }

    }
    /// <summary>
    /// Queries the SMS gateway for the remaining credit, using the user ID and password from the
    /// CMS settings, and writes it into the header label.
    /// </summary>
    private void set_smsReminder()
    {
        CalriMex.SMSInfo smsInfo = new CalriMex.SMSInfo();
        string userId = CalriMex.CMSSettings.CmsUserId;
        string password = CalriMex.CMSSettings.CmsPassword;
        int SMSRemainder = smsInfo.GetSMSCredit(userId, password, true);
        lblTotalCreditRemainder.Text = " Total SMS Credit Remainder " + SMSRemainder.ToString();
    }
    /// <summary>
    /// Builds the grid for the pending-returns report. Table 0 gives one row per party. Tables 3 to
    /// 6 are searched by codeno in that order, and the first match overrides the contact. For
    /// example, a party found in tables 4 and 5 but not 3 takes its mobile from table 4 and keeps
    /// the contact name from table 0. The method also sets the total, selected and unselected
    /// counters and attaches the message-length counter.
    /// </summary>
    private void load_dataPendingReturn()
    {
        clstaxprint ctp = new clstaxprint();
        DtSet = new DataSet();

        int i = 0;
        int notsel = 0;
        int rowbound = 0;
        DtSet = ctp.Print_ReturnPendingReportSMS(Convert.ToInt16(rpttype), salpha, false, swstr, bPrintExcel, "", "", "", qtr);
        // Keeps a copy of the report so the contact lookup in PendingContact can read the same
        // tables later in this request.
        DtSetAll = DtSet.Copy();
        TblGrid = GetTableStructure();
        DataTable dt1 = DtSet.Tables[3];
        DataTable dt2 = DtSet.Tables[4];
        DataTable dt3 = DtSet.Tables[5];
        DataTable dt4 = DtSet.Tables[6];
        for (; i < DtSet.Tables[0].Rows.Count; i++)
        {
            DataRow[] dr1 = dt1.Select("codeno='" + DtSet.Tables[0].Rows[i]["codeno"].ToString() + "'", "");
            DataRow[] dr2 = dt2.Select("codeno='" + DtSet.Tables[0].Rows[i]["codeno"].ToString() + "'", "");
            DataRow[] dr3 = dt3.Select("codeno='" + DtSet.Tables[0].Rows[i]["codeno"].ToString() + "'", "");
            DataRow[] dr4 = dt4.Select("codeno='" + DtSet.Tables[0].Rows[i]["codeno"].ToString() + "'", "");
            // A sel value above zero marks the row as ticked and counts it as selected. The value
            // is parsed as Int16, so text that isn't a number throws.
            int chk = Convert.ToInt16(DtSet.Tables[0].Rows[i]["sel"].ToString());
            if (chk > 0) rowbound = rowbound + 1;
            int sno = i + 1;
            string codeno = DtSet.Tables[0].Rows[i]["codeno"].ToString();
            string name = DtSet.Tables[0].Rows[i]["name"].ToString();
            string namecont = DtSet.Tables[0].Rows[i]["namecont"].ToString();
            string cPhone = DtSet.Tables[0].Rows[i]["cPhone"].ToString();
            namecont = DtSet.Tables[0].Rows[i]["namecont"].ToString();
            cPhone = DtSet.Tables[0].Rows[i]["cPhone"].ToString();
            if (dr1.Length > 0)
            {
                namecont = dr1[0]["Name"].ToString();
                cPhone = dr1[0]["Mobile"].ToString();
            }
            else if (dr2.Length > 0)
            {
                cPhone = dr2[0]["Mobile"].ToString();
            }
            else if (dr3.Length > 0)
            {
                cPhone = dr3[0]["Mobile"].ToString();
            }
            else if (dr4.Length > 0)
            {
                cPhone = dr4[0]["Mobile"].ToString();
            }
            // The values are added by position, so their order must match the columns created in
            // GetTableStructure. sno is the 1-based position in table 0.
            TblGrid.Rows.Add(sno.ToString(), codeno, name, namecont, cPhone, chk);

        }
        ExecBind(TblGrid);
        // onkeyup is replaced, while onblur is appended with += so any handler already on the
        // textarea still runs first.
        txtmsg.Attributes.Add("onkeyup", "updateTextBoxCounter(this,document.getElementById('" + lblmsgcount.ClientID + "'),false);");
        txtmsg.Attributes["onblur"] += "updateTextBoxCounter(this,document.getElementById('" + lblmsgcount.ClientID + "'),true);";
        // The three counters come from table 0. For example, 10 rows with 3 ticked show 10 total,
        // 3 selected and 7 unselected.
        spntotal.InnerText = DtSet.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = rowbound.ToString();
        notsel = DtSet.Tables[0].Rows.Count - rowbound;
        spntotunsel.InnerText = notsel.ToString();
        // Registers a startup script so the character counter shows the right value as soon as the
        // page renders, before the user types.
        ClientScript.RegisterStartupScript(GetType(), "JsSMSCount", "updateTextBoxCounter(document.getElementById('" + txtmsg.ClientID + "'),document.getElementById('" + lblmsgcount.ClientID + "'),false);", true);
    }
    /// <summary>
    /// Builds the grid for the returns-filed report from table 0 alone. The cntmob column holds
    /// "name~mobile". The value "~", after trimming, means no contact, and then namecont and cPhone
    /// stay as table 0 gives them. For example, "K~9000" gives namecont "K" and cPhone "9000".
    /// </summary>
    private void load_dataReturnFiled()
    {
        clstaxprint ctp = new clstaxprint();
        DtSet = new DataSet();

        int i = 0;
        int notsel = 0;
        int rowbound = 0;
        DtSet = ctp.Print_ReturnFiledReportSMS(Convert.ToInt16(rpttype), salpha, false, mmflag, bid, swstr, bPrintExcel, entrytype, modeRet, "", qtr);
        DtSetAll = DtSet.Copy();
        TblGrid = GetTableStructure();
        for (; i < DtSet.Tables[0].Rows.Count; i++)
        {
            int chk = Convert.ToInt16(DtSet.Tables[0].Rows[i]["sel"].ToString());
            if (chk > 0) rowbound = rowbound + 1;
            int sno = i + 1;
            string codeno = DtSet.Tables[0].Rows[i]["codeno"].ToString();
            string name = DtSet.Tables[0].Rows[i]["name"].ToString();
            string namecont = DtSet.Tables[0].Rows[i]["namecont"].ToString();
            string cPhone = DtSet.Tables[0].Rows[i]["cPhone"].ToString();
            if (DtSet.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
            {
                namecont = DtSet.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[0];
                cPhone = DtSet.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[1]; ;
            }
            TblGrid.Rows.Add(sno.ToString(), codeno, name, namecont, cPhone, chk);

        }
        ExecBind(TblGrid);
        txtmsg.Attributes.Add("onkeyup", "updateTextBoxCounter(this,document.getElementById('" + lblmsgcount.ClientID + "'),false);");
        txtmsg.Attributes["onblur"] += "updateTextBoxCounter(this,document.getElementById('" + lblmsgcount.ClientID + "'),true);";

        spntotal.InnerText = DtSet.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = rowbound.ToString();
        notsel = DtSet.Tables[0].Rows.Count - rowbound;
        spntotunsel.InnerText = notsel.ToString();
        ClientScript.RegisterStartupScript(GetType(), "JsSMSCount", "updateTextBoxCounter(document.getElementById('" + txtmsg.ClientID + "'),document.getElementById('" + lblmsgcount.ClientID + "'),false);", true);
    }
    /// <summary>
    /// Loads the default message body for the report kind from the template procedure. EventId is 1
    /// for RID "1" and 4 for RID "2". For any other RID no EventId parameter is added. An empty
    /// result leaves the textarea unchanged.
    /// </summary>
    private void load_SMSdata()
    {
        Database db = new Function().GetDatabaseConnection(99, 0);
        DataSet ds = null;
        DbCommand cmd = db.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
        db.AddInParameter(cmd, "@qrytype", DbType.String, "selecteventid");
        db.AddInParameter(cmd, "@softid", DbType.Int16, 0);
        if (RID == "1")
        {
            db.AddInParameter(cmd, "@EventId", DbType.Int16, 1);
        }
        else if (RID == "2")
        {
            db.AddInParameter(cmd, "@EventId", DbType.Int16, 4);
        }
        ds = new GF().ExeDsQuery11(ref db, ref cmd);
        if (ds.Tables[0].Rows.Count > 0)
        {
            txtmsg.Value = ds.Tables[0].Rows[0]["MessageBody"].ToString();
        }
    }
    private void ExecBind(DataTable TblGridData)
    {
        rptList.DataSource = TblGridData;
        rptList.DataBind();
    }
    /// <summary>
    /// Returns the six-column shape shared by every grid table and the save table. sel is Boolean
    /// and the other columns are strings. Callers add rows positionally, so the column order here
    /// is binding.
    /// </summary>
    private DataTable GetTableStructure()
    {
        DataTable Tbl = new DataTable("tblpending");
        Tbl.Columns.Add("sno");
        Tbl.Columns.Add("codeno");
        Tbl.Columns.Add("name");
        Tbl.Columns.Add("namecont");
        Tbl.Columns.Add("cPhone");
        Tbl.Columns.Add("sel", Type.GetType("System.Boolean"));
        return Tbl;
    }
    /// <summary>
    /// Wires per-row client checks for a GridView. It expects the checkbox at index 1 of cell 5 and
    /// the mobile text box at index 1 of cell 4, and the casts throw if the markup differs. Its
    /// script passes client IDs and tblList as bare global names rather than through
    /// getElementById.
    /// </summary>
    protected void GrdGroup_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand';");
            e.Row.Attributes.Add("onClick", "SelectRow(this);");
            CheckBox chk = (CheckBox)e.Row.Cells[5].Controls[1];
            TextBox txt = (TextBox)e.Row.Cells[4].Controls[1];
            chk.Attributes.Add("onclick", "return IsEmptyRow(this," + txt.ClientID + ",document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),tblList);");
            txt.Attributes.Add("onblur", "return check_sel(this," + chk.ClientID + ",document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),tblList);");

        }
    }

    protected void NavigatePage(object sender, EventArgs e)
    {
        SaveData();
    }

    private void SaveData()
    {

    }

    /// <summary>
    /// ItemIndex is -1 for header and footer items, so only data rows are styled and wired.
    /// </summary>
    protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {

        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow TrData = (HtmlTableRow)e.Item.FindControl("Tr");
            // Odd rows are white and even rows #F7F6F3. The same color is stored in a custom
            // cColor attribute so client script can read the row's base color.
            TrData.Style.Add("background-Color", (e.Item.ItemIndex % 2 != 0) ? "White" : "#F7F6F3");
            TrData.Attributes.Add("cColor", (e.Item.ItemIndex % 2 != 0) ? "White" : "#F7F6F3");



            CheckBox chk = (CheckBox)TrData.FindControl("Chk");
            TextBox txtnum = (TextBox)TrData.FindControl("TxtMobileNo");

            // Ticking a row runs IsEmptyRow against that row's mobile box, and leaving the mobile
            // box runs check_sel against the row's checkbox. Both scripts also receive the two
            // counter spans and the table.
            chk.Attributes.Add("onclick", "return IsEmptyRow(this,document.getElementById('" + txtnum.ClientID + "'),document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");
            txtnum.Attributes.Add("onblur", "return check_sel(this,document.getElementById('" + chk.ClientID + "'),document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");

        }
    }


    /// <summary>
    /// Reads the rows back from the repeater's hidden fields and mobile boxes and marks every kept
    /// row as selected. Rows with an empty code number are skipped, but sno still counts them, so
    /// numbers can have gaps. Attribute column mapping makes the DataSet's XML write each row as
    /// one element with the columns as attributes.
    /// </summary>
    private DataSet GetDataSetForSave()
    {
        DataTable dt = GetTableStructure();
        for (int i = 0; i < rptList.Items.Count; i++)
        {
            int sno = i + 1;
            HtmlTableRow TrData = (HtmlTableRow)rptList.Items[i].FindControl("Tr");
            string Codeno = ((HiddenField)TrData.FindControl("hdnCodeNo")).Value;
            string Name = ((HiddenField)TrData.FindControl("hdnName")).Value;
            string namecont = ((HiddenField)TrData.FindControl("hdnnamecont")).Value;
            string cPhone = ((TextBox)TrData.FindControl("TxtMobileNo")).Text;
            if (Codeno != "") dt.Rows.Add(sno.ToString(), Codeno, Name, namecont, cPhone, 1);

        }
        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        foreach (DataColumn dc in ds.Tables[0].Columns)
        {
            dc.ColumnMapping = MappingType.Attribute;
        }
        return ds;
    }


    /// <summary>
    /// Index 0 shows all rows, 1 only selected rows and 2 only unselected rows. Each branch
    /// rebuilds the list from a fresh report fetch, so the ticks shown come from the report's sel
    /// column.
    /// </summary>
    protected void RdoLst1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (RdoLst1.SelectedIndex == 0)
        {
            SaveData();
            TblGrid = GetAll();
            ExecBind(TblGrid);

        }
        else if (RdoLst1.SelectedIndex == 1)
        {
            SaveData();
            TblGrid = GetSelected();
            ExecBind(TblGrid);
        }
        else if (RdoLst1.SelectedIndex == 2)
        {
            SaveData();
            TblGrid = GetNotSelected();
            ExecBind(TblGrid);
        }
    }
    /// <summary>
    /// Returns an open data reader over the template names. The caller must dispose it to release
    /// the connection, as FillTemplate does with using.
    /// </summary>
    private IDataReader GetTemplate()
    {
        Database db = new Function().GetDatabaseConnection(99, 0);
        IDataReader dr = null;
        DbCommand cmd = db.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
        db.AddInParameter(cmd, "@qrytype", DbType.String, "selectnameid");
        db.AddInParameter(cmd, "@nType", DbType.Int16, 1);
        dr = db.ExecuteReader(cmd);
        return dr;
    }
    private void FillTemplate()
    {
        // DataBind copies the items into the drop-down before the reader is disposed, so the list
        // survives the reader's closing.
        using (IDataReader dr = GetTemplate())
        {
            ddltemplete.DataSource = dr;
            ddltemplete.DataBind();
        }

    }
    /// <summary>
    /// Only a template value above zero loads a message. A value of zero or below leaves the
    /// textarea unchanged. When the procedure returns a row, the message comes from the first
    /// column of its first row.
    /// </summary>
    protected void ddltemplete_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Convert.ToInt16(ddltemplete.Items[ddltemplete.SelectedIndex].Value) > 0)
        {
            Database db = new Function().GetDatabaseConnection(99, 0);
            DataSet ds = null;
            DbCommand cmd = db.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
            db.AddInParameter(cmd, "@qrytype", DbType.String, "selectmsgbyid");
            db.AddInParameter(cmd, "@TemplateId", DbType.String, Convert.ToInt16(ddltemplete.Items[ddltemplete.SelectedIndex].Value));
            ds = new GF().ExeDsQuery11(ref db, ref cmd);
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtmsg.Value = ds.Tables[0].Rows[0][0].ToString();
            }
        }
    }
    /// <summary>
    /// Sends the message to every ticked row. It first stops when the CMS user ID or password is
    /// empty. It then builds one message per ticked row with that row's tags filled in, sums the
    /// SMS parts needed, checks the credentials and the credit, and submits the whole list in one
    /// call. Every outcome ends in a browser alert.
    /// </summary>
    protected void Bttnsendnow_Click(object sender, EventArgs e)
    {
        string userId = CalriMex.CMSSettings.CmsUserId;
        string password = CalriMex.CMSSettings.CmsPassword;
        if (userId.Equals(string.Empty) || password.Equals(string.Empty))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsSend", "alert('UserId or Password not found. Please enter UserId & Password from CMSSetting.');", true);
            return;
        }
        string msg = txtmsg.Value.Trim();
        _objSMSUtil = new SMSUtilmas();
        CalriMex.SMSInfo smsInfo = new CalriMex.SMSInfo();
        //Note: Get message body here and replace reminder type tags with original value.
        DataSet dsSmsList = new DataSet("smslist");
        // The gateway list has one row per recipient: uniq numbers the ticked rows from 1, mob and
        // msg carry the recipient and the text, and dt is left empty.
        DataTable dtSmsMobile = new DataTable("r");
        dtSmsMobile.Columns.Add("uniq", System.Type.GetType("System.Int32"));
        dtSmsMobile.Columns.Add("mob", System.Type.GetType("System.String"));
        dtSmsMobile.Columns.Add("msg", System.Type.GetType("System.String"));
        dtSmsMobile.Columns.Add("dt", System.Type.GetType("System.String"));
        int uniqKey = 0;
        int smsCount = 0;
        for (int i = 0; i < rptList.Items.Count; i++)
        {
            CheckBox chk = ((CheckBox)rptList.Items[i].FindControl("Chk"));
            if (chk.Checked)
            {
                string codeNo = ((HiddenField)rptList.Items[i].FindControl("hdnCodeNo")).Value;
                string mobNo = ((TextBox)rptList.Items[i].FindControl("TxtMobileNo")).Text;
                // Each recipient gets its own copy of the message with the tags replaced for its
                // code number, so message lengths, and therefore part counts, can differ between
                // rows.
                string strShot_msg = _objSMSUtil.ReplaceTemplateMessage(codeNo, msg);
                // smsCount is the sum of parts over all recipients. For example, two recipients
                // whose messages need 2 parts each require 4 credits.
                smsCount = smsCount + smsInfo.GetSMSCount(strShot_msg);
                DataRow rowSmsMobile = dtSmsMobile.NewRow();
                rowSmsMobile["uniq"] = ++uniqKey;
                rowSmsMobile["mob"] = mobNo;
                rowSmsMobile["msg"] = strShot_msg;
                dtSmsMobile.Rows.Add(rowSmsMobile);
            }
        }
        dsSmsList.Tables.Add(dtSmsMobile);
        //check SMS Remainder
        int SMSRemainder = smsInfo.GetSMSCredit(userId, password, true);
        string str = "Message(s) sent successfully.";
        // The credentials are checked after the credit query. An invalid login stops the send with
        // its own alert.
        bool isValidate = smsInfo.IsValidUserIdPassword(userId, password, true);
        if (isValidate == false)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsSend", "alert('Invalid UserId or Password found. Please make sure you have entered correct UserId & Password in CMS Settings.');", true);
            return;
        }
        // When the credit is short, nothing is sent and the alert lists the credit available and
        // the credit required.
        if (SMSRemainder < smsCount)
        {
            str = "You not have Sufficient credit to sent SMS. Please recharge your account.";
            //show count
            str = str + "\\n\\nTotal SMS Credit Remainder : " + SMSRemainder;
            str = str + "\\nTotal SMS Credit Required : " + smsCount;
        }
        else
        {
            // Only the exact result "insufficient credit" changes the alert. Any other result
            // keeps the success text.
            string resultMsg = smsInfo.SendSMSList(userId, password, true, dsSmsList, 1);
            if (resultMsg.Equals("insufficient credit"))
            {
                str = "You not have Sufficient credit to sent SMS. Please recharge your account.";
            }
        }
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsSend", "alert('" + str + "');", true);
    }

    // The pending-returns contact, as the first load takes it: the first of tables 3 to 6 that
    // holds the party; table 3 gives the contact name and mobile, the others the mobile only.
    private void PendingContact(string codeno, ref string namecont, ref string cPhone)
    {
        // DtSetAll must hold the pending-report layout with tables 3 to 6 before this runs, so it
        // is only called for RID "1" after a fresh fetch.
        DataRow[] dr1 = DtSetAll.Tables[3].Select("codeno='" + codeno + "'", "");
        DataRow[] dr2 = DtSetAll.Tables[4].Select("codeno='" + codeno + "'", "");
        DataRow[] dr3 = DtSetAll.Tables[5].Select("codeno='" + codeno + "'", "");
        DataRow[] dr4 = DtSetAll.Tables[6].Select("codeno='" + codeno + "'", "");
        if (dr1.Length > 0)
        {
            namecont = dr1[0]["Name"].ToString();
            cPhone = dr1[0]["Mobile"].ToString();
        }
        else if (dr2.Length > 0)
        {
            cPhone = dr2[0]["Mobile"].ToString();
        }
        else if (dr3.Length > 0)
        {
            cPhone = dr3[0]["Mobile"].ToString();
        }
        else if (dr4.Length > 0)
        {
            cPhone = dr4[0]["Mobile"].ToString();
        }
    }

    /// <summary>
    /// Lists only rows whose sel is above zero. rowbound counts every report row, so each listed
    /// row keeps its position in the full report: if rows 2 and 5 are ticked they show sno "2" and
    /// "5". The counters are recomputed from the same fetch.
    /// </summary>
    private DataTable GetSelected()
    {
        clstaxprint ctp = new clstaxprint();
        int chkCount = 0;
        int notsel = 0;
        int rowbound = 0;
        if (RID == "1")
        {
            DtSetAll = ctp.Print_ReturnPendingReportSMS(Convert.ToInt16(rpttype), salpha, false, swstr, bPrintExcel, "", "", "", qtr);
        }
        else if (RID == "2")
        {
            DtSetAll = ctp.Print_ReturnFiledReportSMS(Convert.ToInt16(rpttype), salpha, false, mmflag, bid, swstr, bPrintExcel, entrytype, modeRet, "", qtr);
        }
        DataTable dt = GetTableStructure();
        for (int i = 0; i < DtSetAll.Tables[0].Rows.Count; i++)
        {
            rowbound = rowbound + 1;
            int chk = Convert.ToInt16(DtSetAll.Tables[0].Rows[i]["sel"].ToString());
            if (chk > 0)
            {
                chkCount = chkCount + 1;
                string codeno = DtSetAll.Tables[0].Rows[i]["codeno"].ToString();
                string name = DtSetAll.Tables[0].Rows[i]["name"].ToString();
                string namecont = DtSetAll.Tables[0].Rows[i]["namecont"].ToString();
                string cPhone = DtSetAll.Tables[0].Rows[i]["cPhone"].ToString();
                if (RID == "1")
                {
                    PendingContact(codeno, ref namecont, ref cPhone);
                }
                else if (DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
                {
                    namecont = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[0];
                    cPhone = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[1]; ;
                }
                dt.Rows.Add(rowbound.ToString(), codeno, name, namecont, cPhone, chk);
            }
        }

        spntotal.InnerText = DtSetAll.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = chkCount.ToString();
        notsel = DtSetAll.Tables[0].Rows.Count - chkCount;
        spntotunsel.InnerText = notsel.ToString();

        DataSet ds = new DataSet();
        ds.Tables.Add(dt);
        foreach (DataColumn dc in ds.Tables[0].Columns)
        {
            dc.ColumnMapping = MappingType.Attribute;
        }
        return ds.Tables[0];
    }
    /// <summary>
    /// Lists only rows whose sel is exactly zero and numbers them by their position in the full
    /// report, as GetSelected does. chkCount still counts every ticked row, so the counters
    /// describe the whole report, not just the listed rows.
    /// </summary>
    private DataTable GetNotSelected()
    {
        clstaxprint ctp = new clstaxprint();
        DataSet ds = new DataSet();
        int chkCount = 0;

        int notsel = 0;
        int rowbound = 0;
        if (RID == "1")
        {
            DtSetAll = ctp.Print_ReturnPendingReportSMS(Convert.ToInt16(rpttype), salpha, false, swstr, bPrintExcel, "", "", "", qtr);
        }
        else if (RID == "2")
        {
            DtSetAll = ctp.Print_ReturnFiledReportSMS(Convert.ToInt16(rpttype), salpha, false, mmflag, bid, swstr, bPrintExcel, entrytype, modeRet, "", qtr);
        }
        DataTable dt = GetTableStructure();
        for (int i = 0; i < DtSetAll.Tables[0].Rows.Count; i++)
        {
            rowbound = rowbound + 1;
            int chk = Convert.ToInt16(DtSetAll.Tables[0].Rows[i]["sel"].ToString());
            if (chk > 0) chkCount = chkCount + 1;
            if (chk == 0)
            {
                string codeno = DtSetAll.Tables[0].Rows[i]["codeno"].ToString();
                string name = DtSetAll.Tables[0].Rows[i]["name"].ToString();
                string namecont = DtSetAll.Tables[0].Rows[i]["namecont"].ToString();
                string cPhone = DtSetAll.Tables[0].Rows[i]["cPhone"].ToString();
                if (RID == "1")
                {
                    PendingContact(codeno, ref namecont, ref cPhone);
                }
                else if (DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
                {
                    namecont = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[0];
                    cPhone = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[1]; ;
                }
                dt.Rows.Add(rowbound.ToString(), codeno, name, namecont, cPhone, chk);
            }
        }
        spntotal.InnerText = DtSetAll.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = chkCount.ToString();
        notsel = DtSetAll.Tables[0].Rows.Count - chkCount;
        spntotunsel.InnerText = notsel.ToString();
        ds.Tables.Add(dt);
        foreach (DataColumn dc in ds.Tables[0].Columns)
        {
            dc.ColumnMapping = MappingType.Attribute;
        }

        return ds.Tables[0];

    }
    /// <summary>
    /// Lists every report row with its position as sno and its contact resolved the same way as on
    /// first load. It recounts the ticked rows for the counters.
    /// </summary>
    private DataTable GetAll()
    {
        clstaxprint ctp = new clstaxprint();
        int chkCount = 0;
        int notsel = 0;
        int rowbound = 0;
        DataSet ds = new DataSet();
        if (RID == "1")
        {
            DtSetAll = ctp.Print_ReturnPendingReportSMS(Convert.ToInt16(rpttype), salpha, false, swstr, bPrintExcel, "", "", "", qtr);
        }
        else if (RID == "2")
        {
            DtSetAll = ctp.Print_ReturnFiledReportSMS(Convert.ToInt16(rpttype), salpha, false, mmflag, bid, swstr, bPrintExcel, entrytype, modeRet, "", qtr);
        }
        DataView dv1 = new DataView();
        DataView dv2 = new DataView();
        // The header totals here are taken from table 0 alone.
        DataView dv3 = DtSetAll.Tables[1].DefaultView;
        DataView dv4 = DtSetAll.Tables[2].DefaultView;
        DataTable dt = GetTableStructure();
        for (int i = 0; i < DtSetAll.Tables[0].Rows.Count; i++)
        {
            rowbound = rowbound + 1;
            int chk = Convert.ToInt16(DtSetAll.Tables[0].Rows[i]["sel"].ToString());
            if (chk > 0) chkCount = chkCount + 1;


            string codeno = DtSetAll.Tables[0].Rows[i]["codeno"].ToString();
            string name = DtSetAll.Tables[0].Rows[i]["name"].ToString();
            string namecont = DtSetAll.Tables[0].Rows[i]["namecont"].ToString();
            string cPhone = DtSetAll.Tables[0].Rows[i]["cPhone"].ToString();
            if (RID == "1")
            {
                PendingContact(codeno, ref namecont, ref cPhone);
            }
            else if (DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
            {
                namecont = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[0];
                cPhone = DtSetAll.Tables[0].Rows[i]["cntmob"].ToString().Split('~')[1];
            }
            dt.Rows.Add(rowbound.ToString(), codeno, name, namecont, cPhone, chk);
        }
        spntotal.InnerText = DtSetAll.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = chkCount.ToString();
        notsel = DtSetAll.Tables[0].Rows.Count - chkCount;
        spntotunsel.InnerText = notsel.ToString();

        ds.Tables.Add(dt);
        foreach (DataColumn dc in ds.Tables[0].Columns)
        {
            dc.ColumnMapping = MappingType.Attribute;
        }
        return ds.Tables[0];
    }



}
