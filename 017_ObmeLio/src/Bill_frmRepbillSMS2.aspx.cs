/*
 * Builds the page that lists parties with outstanding fees so that SMS messages can be sent to
 * them. On the first request, Page_Load reads the report settings from the comma-separated
 * Session["ReportST"] value and the report type (RID) from the query string. It then calls
 * load_dataOutstanding, which uses those fields to pick a clsoutstanding query, copy its rows into
 * a grid table and bind that table to the repeater. It also loads the default message body and the
 * template list, and sets the SMS credit label. The selection counters, the message length counter
 * and the send, report and exit buttons are all wired to client-side JavaScript, so the fields
 * must be set before any loader runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.Profile;
using System.Data;
using System.Data.SqlClient;
using Bill_outstanding;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
using CalriMex.Function;


public class Bill_frmRepbillSMS2 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected ScriptManager sc;
    protected Label LblClientCode;
    protected Label LblHeading;
    protected Label LblAssYear;
    protected Label Label2;
    protected Label lblTotalCreditRemainder;
    protected CheckBox chall;
    protected Repeater rptList;
    protected Panel PaneGrid;
    protected TextBox lblmsgcount;
    protected DropDownList ddlRtemplete;
    protected RadioButtonList RdoLst1;
    protected HtmlGenericControl spntotal;
    protected DropDownList ddltemplete;
    protected HtmlTextArea txtmsg;
    protected Label Label3;
    protected HtmlGenericControl spntotsel;
    protected DropDownList ddlmsg;
    protected HtmlGenericControl spntotunsel;
    protected Label Label1;
    protected Button btnreport;
    protected Button Button1;
    protected Button Bttnsendnow;
    protected Button BttnExit;
    protected UpdateProgress UpdtPrg;
    protected UpdatePanel Upnl1;
    protected HiddenField Hdnselid;
    protected HiddenField HdnRowNumber;
    protected HiddenField HdnTemp;
    protected HiddenField HdnAnnex;
    protected HiddenField HdnF5;
    protected HiddenField HdnStrRTF;
    protected HiddenField hdnCheckAX;
    protected HtmlForm form1;

    /// <summary>
    /// Report type taken from the query string. It is "0" when the RID key is missing or is not
    /// plain digits, it chooses the query branch in load_dataOutstanding, and it is inserted
    /// unquoted into the send-button scripts.
    /// </summary>
    string RID;
    /// <summary>
    /// These fields are filled from Session["ReportST"] in the order CompId, bCompwise, nOrder,
    /// ascDsc, costcenter and passed unchanged to the clsoutstanding queries; load_dataOutstanding
    /// reads its own local userid rather than this field.
    /// </summary>
    int CompId,bCompwise, nOrder, ascDsc, costcenter, userid;
    string sCase;
    /// <summary>
    /// DtSet holds the query result; DtSetAll is a copy made in load_dataOutstanding, and the
    /// FeesDue column is read from it.
    /// </summary>
    DataSet DtSet;
    DataTable TblGrid;
    DataSet DtSetAll;
    Database DbMaster;
    string sCodeno, GrpCode;
    private string  sReportST;
    private string[] sReportSTarr;
    protected new DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected new HttpApplication ApplicationInstance { get { return Context.ApplicationInstance; } }

    /// <summary>
    /// Fills ddlmsg with four placeholder tokens whose values, such as "#partyName#", are inserted
    /// into the message text. It clears the list first so the list holds exactly these four
    /// entries.
    /// </summary>
    private void fil_insertvalue() {
        ddlmsg.Items.Clear();
        ListItem[] l = new ListItem[4];
        l[0] = new ListItem("Party Name", "#partyName#");
        l[1] = new ListItem("Contact Person", "#cntper#");
        l[2] = new ListItem("fees Due", "#fees Due#");
        l[3] = new ListItem("Birthday", "#Birthday#");

        for (int i = 0; i < l.Length; i++)
            ddlmsg.Items.Add(l[i]);
    }

    /// <summary>
    /// Reads the remaining SMS credit using the user id and password from CMSSettings and shows it
    /// in lblTotalCreditRemainder.
    /// </summary>
    private void set_smsReminder() {
        SMSInfo smsinfo = new SMSInfo(); string userid = CMSSettings.CmsUserId, password = CMSSettings.CmsPassword;
        int smscredit = smsinfo.GetSMSCredit(userid, password, true);
        lblTotalCreditRemainder.Text = " Total SMS Credit Remainder " + smscredit.ToString();
    }
        

    /// <summary>
    /// Cap on the count returned by load_dataOutstanding. With 5000 rows the count is 4000 and
    /// Label2 shows the limit; with 3999 rows Label2 stays empty. All rows are still bound to the
    /// grid either way.
    /// </summary>
    int gmaxclient=4000;

    protected void Page_Load(object sender, EventArgs e)
    {
        int clientcount = 0;
        Label1.Text = "If you are not using ready template for message body then SMS will not deliver on the “Do Not Disturb” (DND) Registered Mobile Numbers.";
        Label1.Text = "If recipient's Mobile number is registered on the “Do Not Disturb” (DND) list, then SMS will not deliver."; 
        DbMaster = new Function().GetDatabaseConnection(0, 0);
        // These three settings stop the browser from caching the page, so returning to it requests
        // fresh data.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        userid = Convert.ToInt32(Session["UserId"]);
        LblHeading.Text = "OUTSTANDING BILL REPORTS";
        costcenter = 0;  nOrder = 0;ascDsc = 0;  bCompwise = 0;sCase = "";
        CompId = 0;
        // Session["ReportST"] must hold at least six comma-separated parts, with the first five
        // numeric. For example, "1,0,2,1,0,x" gives CompId 1, bCompwise 0, nOrder 2, ascDsc 1,
        // costcenter 0 and sCase "x". A missing session value, too few parts or a non-numeric part
        // raises an exception here.
        sReportST = Session["ReportST"].ToString();
        sReportSTarr = sReportST.Split(',');
        CompId = Convert.ToInt16(sReportSTarr[0]);
        bCompwise = Convert.ToInt16(sReportSTarr[1]);
        nOrder = Convert.ToInt16(sReportSTarr[2]);
        ascDsc = Convert.ToInt16(sReportSTarr[3]);
        costcenter = Convert.ToInt16(sReportSTarr[4]);
        sCase = Convert.ToString(sReportSTarr[5]);

        // If the request has no query string, RID, sCodeno and GrpCode keep their defaults, and no
        // RID branch in load_dataOutstanding matches.
        if (Request.QueryString.Count > 0)
        {
            RID = "0";
            if (Request.QueryString["RID"] != null)
                RID = Request.QueryString["RID"].ToString();
            int ridValue;
            // NumberStyles.None accepts digits only, with no sign, spaces or separators, so values
            // such as "-1" or " 2" fall back to "0".
            if (!int.TryParse(RID, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out ridValue))
                RID = "0";
            sCodeno = "";
            if (Request.QueryString["sCodeno"] != null)
                sCodeno = Request.QueryString["sCodeno"].ToString();
            GrpCode = "";
            if (Request.QueryString["GrpCode"] != null)
                GrpCode = Request.QueryString["GrpCode"].ToString();
            
        }
        // The order matters here: the placeholder list and the grid data come first, and the
        // client handlers are attached after the controls are filled.
        if (!IsPostBack)
        {
            fil_insertvalue();

            clientcount=load_dataOutstanding();
            load_SMSdata();
            FillTemplate();
            // Both dropdowns call the same client function; the last argument, 0 for ddltemplete
            // and 1 for ddlRtemplete, tells it which list fired. After that the character counter
            // is refreshed.
            ddltemplete.Attributes.Add("onChange", "ddlch(" + ddltemplete.ClientID + "," + txtmsg.ClientID + "," + ddlmsg.ClientID + ",0);updateTextBoxCounter(document.getElementById('" + txtmsg.ClientID + "'),document.getElementById('" + lblmsgcount.ClientID + "'),false);");
            ddlRtemplete.Attributes.Add("onChange", "ddlch(" + ddlRtemplete.ClientID + "," + txtmsg.ClientID + "," + ddlmsg.ClientID + ",1);updateTextBoxCounter(document.getElementById('" + txtmsg.ClientID + "'),document.getElementById('" + lblmsgcount.ClientID + "'),false);");
            chall.Attributes.Add("onclick", "return checkUncheck(this,document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'),document.getElementById('tblList_selected'));");
            // location.replace leaves this page out of the browser history, and "return false"
            // stops the postback.
            BttnExit.Attributes.Add("onclick", "document.location.replace('frmoutrepsms.aspx');return false;");
            // Button1 passes 1 and Bttnsendnow passes 0 as the first argument, together with RID,
            // to the same client send function.
            Button1.Attributes.Add("onclick","return SendSMSByServer(1,"+RID+");");
            Bttnsendnow.Attributes.Add("onclick", "return SendSMSByServer(0,"+RID+");");
            string query = "rid=" + RID;
            // The report page opens with the query string "rid=<RID>".
            btnreport.Attributes.Add("onclick", "return display_report('frmSelectDateRangeSMSbill_report.aspx','" + query + "');");
            set_smsReminder();
        }

        // These handlers run on every request, not only the first, because ListItem attributes are
        // not kept in view state. RdoLst1 must have at least three items.
        RdoLst1.Items[0].Attributes.Add("onclick", "Display_selectUnselect(1,document.getElementById('tblList'));");
        RdoLst1.Items[1].Attributes.Add("onclick", "Display_selectUnselect(2,document.getElementById('tblList'));");
        RdoLst1.Items[2].Attributes.Add("onclick", "Display_selectUnselect(3,document.getElementById('tblList'));");
        if (!IsPostBack)
        {
            // clientcount is only computed on the first request, so the limit message is set only
            // then. It equals gmaxclient when the query returned gmaxclient rows or more.
            if (clientcount == gmaxclient)
            {
                Label2.Text = "Max Limit of client to send sms is "+gmaxclient.ToString();
            }
            else
            {
                Label2.Text = "";
            }
        }
        
    }
           
    /// <summary>
    /// Builds the party grid and returns the row count, capped at gmaxclient. An Accounting_Year
    /// value of the form A-B gives a range from 01/04/A to 31/03/B.
    /// </summary>
    private int load_dataOutstanding()
    {
       
        clsoutstanding cl = new clsoutstanding();
        DtSet = new DataSet();
        string year = Convert.ToString(Session["Accounting_Year"]);
        string[] yearsplit = year.Split('-');
        string yearfrom = "01/04/" + yearsplit[0];
        string yearto = "31/03/" + yearsplit[1];
        // Convert.ToDateTime uses the current culture, so the day-first strings parse as intended
        // only under a day-first culture. An end date later than today is cut back to today.
        if (Convert.ToDateTime(yearto) > System.DateTime.Today)
            yearto = System.DateTime.Today.ToShortDateString();

        int seluserwise=0, unSeluserWise=0;
        int userid = Convert.ToInt32(Session["UserId"]);
        int dueFrom = Convert.ToInt32(Session["duefrom"]);
        int dueTo = Convert.ToInt32(Session["dueto"]);

        // RID "1" uses the accounting-year range. RID "2", "3" and "9" replace that range with
        // Session Daterepfrom/Daterepto. "2" and "3" also pass sCodeno, and "9" passes GrpCode
        // instead of bCompwise. Any other RID leaves DtSet as an empty DataSet.
        if (RID == "1")
            DtSet = cl.Print_outStandingBillsSMS(userid, CompId, yearfrom, yearto, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), dueFrom, dueTo);
        else if (RID == "2")
        {
            yearfrom = Session["Daterepfrom"].ToString();
            yearto = Session["Daterepto"].ToString();
            DtSet = cl.Print_outStandingBillsPartySMS(sCodeno, userid, CompId, yearfrom, yearto, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), dueFrom, dueTo);
        }
        else if (RID == "3")
        {
            yearfrom = Session["Daterepfrom"].ToString();
            yearto = Session["Daterepto"].ToString();
            DtSet = cl.Print_outStandingBillsCompDateSMS(sCodeno, userid, CompId, yearfrom, yearto, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), dueFrom, dueTo);
        }
        else if (RID == "9")
        {
            yearfrom = Session["Daterepfrom"].ToString();
            yearto = Session["Daterepto"].ToString();
            DtSet = cl.Print_outStandingBillsCompDategrpSMS(userid, CompId, yearfrom, yearto, nOrder, ascDsc, costcenter, GrpCode, sCase, dueFrom, dueTo);
        }

        int clientcount;
        if (DtSet.Tables[0].Rows.Count > gmaxclient)
            clientcount = gmaxclient;
        else
            clientcount = DtSet.Tables[0].Rows.Count;

        // The copy is taken before the loop, so FeesDue read from DtSetAll has the same values as
        // DtSet row for row.
        DtSetAll = DtSet.Copy();
        TblGrid = GetTableStructure();
        
        for (int i = 0; i < DtSet.Tables[0].Rows.Count; i++)
        {
            // The "sel" value is parsed as Int16 from its text, and any positive value counts the
            // row as preselected.
            int nVal = Convert.ToInt16(DtSet.Tables[0].Rows[i]["sel"].ToString());
            if (nVal > 0) seluserwise++;
            int sno = i + 1;
            string codeno = DtSet.Tables[0].Rows[i]["codeno"].ToString();
            string name = DtSet.Tables[0].Rows[i]["name"].ToString();
            string namecont = DtSet.Tables[0].Rows[i]["namecont"].ToString();
            string outdue = DtSetAll.Tables[0].Rows[i]["FeesDue"].ToString();
            string phone = DtSet.Tables[0].Rows[i]["cPhone"].ToString();
            namecont = DtSet.Tables[0].Rows[i]["namecont"].ToString();
            phone = DtSet.Tables[0].Rows[i]["cPhone"].ToString();
            // cntmob is expected as "contact~mobile". Unless it is exactly "~", its two parts
            // replace namecont and cPhone. For example, "A~B" gives contact A and phone B. A value
            // with no "~" raises an exception at index 1.
            if (DtSet.Tables[0].Rows[i]["cntmob"].ToString().Trim() != "~")
            {
                namecont = (DtSet.Tables[0].Rows[i]["cntmob"].ToString()).Split('~')[0];
                phone = (DtSet.Tables[0].Rows[i]["cntmob"].ToString()).Split('~')[1];
            }
          
            
            // The argument order must match the column order defined in GetTableStructure.
            TblGrid.Rows.Add(sno.ToString(), codeno, name, namecont, outdue, phone, nVal);
        }

        ExecBind(TblGrid);

        txtmsg.Attributes.Add("onkeyup", "updateTextBoxCounter(this,document.getElementById('" + lblmsgcount.ClientID + "'),false);");
        // The counter call is appended to any existing onblur script instead of replacing it;
        // onkeyup is simply set.
        txtmsg.Attributes["onblur"] = txtmsg.Attributes["onblur"] + "updateTextBoxCounter(this,document.getElementById('" + lblmsgcount.ClientID + "'),true);";
        spntotal.InnerText = DtSet.Tables[0].Rows.Count.ToString();
        spntotsel.InnerText = seluserwise.ToString();
        // Unselected count is the total rows minus the rows whose sel was positive. For example,
        // 10 rows with 3 selected show 3 and 7.
        unSeluserWise = DtSet.Tables[0].Rows.Count - seluserwise;
        spntotunsel.InnerText =unSeluserWise.ToString();
        
       // Runs the counter once when the page loads, so the length shown matches the message body
       // set on the server.
       ClientScript.RegisterStartupScript(this.GetType(), "JsSMSCount", "updateTextBoxCounter(document.getElementById('" + txtmsg.ClientID + "'),document.getElementById('" + lblmsgcount.ClientID + "'),false);", true);
        
        return clientcount;
    }
    /// <summary>
    /// Loads the default message body from the first row of the "selecteventid" query. If no rows
    /// come back, txtmsg keeps its current value.
    /// </summary>
    private void load_SMSdata()
    {
        Database dbm = new Function().GetDatabaseConnection(99, 0);
        DataSet dts = null;
        DbCommand cmd = dbm.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
        dbm.AddInParameter(cmd, "@qrytype", DbType.String, "selecteventid");
        dbm.AddInParameter(cmd, "@softid", DbType.Int16, 0);
        dts = dbm.ExecuteDataSet(cmd);
        if (dts.Tables[0].Rows.Count > 0)
        {
            txtmsg.Value = dts.Tables[0].Rows[0]["MessageBody"].ToString();
        }
        
    }
    void ExecBind(DataTable TblGridData)
    {
        rptList.DataSource = TblGridData;
        rptList.DataBind();
    }
    /// <summary>
    /// Defines the grid columns filled in load_dataOutstanding; "sel" is Boolean so it can drive
    /// the row checkbox.
    /// </summary>
    DataTable GetTableStructure()
    {
        DataTable Table = new DataTable("tblpending");

        Table.Columns.Add("sno");
        Table.Columns.Add("codeno");
        Table.Columns.Add("name");
        Table.Columns.Add("namecont");
        Table.Columns.Add("FeesDue");
        Table.Columns.Add("cPhone");
        Table.Columns.Add("sel", System.Type.GetType("System.Boolean"));
        
        return Table;
    }

    /// <summary>
    /// Expects a control at index 1 in both cell 4 (mobile text box) and cell 5 (checkbox) of each
    /// data row. It links the two so the client scripts can keep the checkbox and the
    /// selected/unselected totals in step.
    /// </summary>
    protected void GrdGroup_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
           
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand';");
            e.Row.Attributes.Add("onClick", "SelectRow(this);");
            CheckBox cb = ((CheckBox)e.Row.Cells[5].Controls[1]);
            TextBox txtMN = ((TextBox)e.Row.Cells[4].Controls[1]);
            cb.Attributes.Add("onclick", "return IsEmptyRow(this," + txtMN.ClientID + ",document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),tblList);");
            txtMN.Attributes.Add("onblur", "return check_sel(this," + cb.ClientID + ",document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),tblList);");
            
        }
    }
    protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {

        // Header and footer items have ItemIndex -1, so only data rows are styled and wired.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");

            Tr.Style.Add("background-Color", ((e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White"));
            // cColor stores the row's base alternating colour so client scripts can restore it
            // after a highlight.
            Tr.Attributes.Add("cColor", ((e.Item.ItemIndex % 2 == 0) ? "#F7F6F3" : "White"));
            CheckBox cb = ((CheckBox)Tr.FindControl("Chk"));
            // The item template must contain controls with IDs "Tr", "Chk" and "TxtMobileNo";
            // FindControl returns null for any missing one.
            TextBox txtMN = ((TextBox)Tr.FindControl("TxtMobileNo"));
            cb.Attributes.Add("onclick", "return IsEmptyRow(this,document.getElementById('" + txtMN.ClientID + "'),document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");
            txtMN.Attributes.Add("onblur", "return check_sel(this,document.getElementById('" + cb.ClientID + "'),document.getElementById('" + spntotsel.ClientID + "'),document.getElementById('" + spntotunsel.ClientID + "'),document.getElementById('tblList'));");

        }
    }
    /// <summary>
    /// Returns an open reader of template names and ids; the caller must dispose it, and
    /// FillTemplate does this with using.
    /// </summary>
    private IDataReader GetTemplate()
    {
       
        Database dbm = new Function().GetDatabaseConnection(99, 0);
        IDataReader dts = null;
        DbCommand cmd = dbm.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
        dbm.AddInParameter(cmd, "@qrytype", System.Data.DbType.String, "selectnameid");
        dbm.AddInParameter(cmd, "@softid", System.Data.DbType.Int16, 0);
        dts = dbm.ExecuteReader(cmd);
        return dts;
    }
    private void FillTemplate()
    {
        using (IDataReader dr = GetTemplate())
        {
            ddltemplete.DataSource = dr;
            ddltemplete.DataBind();
        }

    }
    
    
    protected void ddltemplete_SelectedIndexChanged(object sender, EventArgs e)
    {
       // The selected value must parse as Int16; zero or below means no template is chosen, and
       // txtmsg is left unchanged.
       if (Convert.ToInt16(ddltemplete.Items[ddltemplete.SelectedIndex].Value) > 0)
        {
            Database dbm = new Function().GetDatabaseConnection(99, 0);
            DataSet dts = null;
            DbCommand cmd = dbm.GetStoredProcCommand("usp_Mst_getSMSTemplatedata");
            dbm.AddInParameter(cmd, "@qrytype", System.Data.DbType.String, "selectmsgbyid");
            dbm.AddInParameter(cmd, "@TemplateId", System.Data.DbType.String, Convert.ToInt16(ddltemplete.Items[ddltemplete.SelectedIndex].Value));
            dts = dbm.ExecuteDataSet(cmd);
            if (dts.Tables[0].Rows .Count> 0)
            {
                // The message body is taken from the first column of the first returned row.
                txtmsg.Value = dts.Tables[0].Rows[0][0].ToString();
            }
        }
    }
    /// <summary>
    /// Ensures a decimal part. For example, "" becomes "0.00", "12" becomes "12.00", and "12.5" is
    /// returned unchanged because it already contains a dot.
    /// </summary>
    private string return_Double(string zz)
    {
        if (zz.IndexOf(".") == -1)
        {
            if (zz == "") return zz + "0.00";
            else return zz + ".00";
        }
        else
            return zz;
    }
    
}
