/*
 * Searches a client's bills and makes each result row open the page that called the search.
 * Page_Load reads the reimbursement flag and the prevFlag query value, and keeps prevFlag in
 * session so later postbacks still know the caller. FillBillLst queries bills by the hidden client
 * code, the company and either the chosen year or all years. GrdBillList_RowDataBound uses the
 * stored PrevFlag to choose each row's target page. btnprint_Click joins every listed bill id and
 * prints them, and displayReport hands the resulting RTF to the browser through a hidden field or
 * session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using CalriMex;
using Billing;
using Bill_Printing;
using CalriMex.CommFunctions;


public partial class IxriRio_FrmBillSearch : System.Web.UI.Page
{
    Function Fun = new Function();
    Pridedor Co = new Pridedor();
    /// <summary>
    /// Caller page code, per the row comments: 0 new bill, 1 bill number selection, 2 debit/credit
    /// note; reset to 0 on every load and reread from session where it is used.
    /// </summary>
    private int prevFlag;
    /// <summary>
    /// Fields start fresh each request, so this stays false unless Page_Load sees ReimBill equal to
    /// "1".
    /// </summary>
    private bool isReimBill;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }      

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {        
        // The else pairs with the inner if, so an absent ReimBill key changes nothing; a value of
        // "1" also forces Stax_Applicable to 0 in session.
        if (Session["ReimBill"] != null)
            if (Session["ReimBill"].ToString() == "1")
            { 
                Session["Stax_Applicable"] = 0;
                isReimBill = true;
            }
            else
                isReimBill = false;

        // The company name in the heading is looked up again on every request, postbacks included.
        BillCompany bc = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        LblHead.Text = "Bill Search (" + bc.Name + ")";
        if (!IsPostBack)
        {               
            // Without a session value the hidden ActiveX version defaults to "1".
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = 1.ToString();

            // A CodeNo in the query string fills the display box from RefCodeNo and the hidden
            // code from CodeNo, then lists bills at once; both checks are needed because a missing
            // key gives null.
            if (Convert.ToString(Request.QueryString["CodeNo"]) != "" && Convert.ToString(Request.QueryString["CodeNo"]) != null)
            {
                TxtCodeNo.Text = Convert.ToString(Request.QueryString["RefCodeNo"]);
                HdnCodeNo.Value =  Convert.ToString(Request.QueryString["CodeNo"]);
                FillBillLst();
             }
            else if (TxtCodeNo.Enabled)
                TxtCodeNo.Focus();
        }
        prevFlag = 0;
        // Saving the value in session lets BtnExit_Click and the row binding find the caller after
        // postbacks whose URL no longer carries prevFlag; a non-numeric value makes
        // Convert.ToInt16 throw a FormatException.
        if (Convert.ToString(Request.QueryString["prevFlag"]) != "" && Convert.ToString(Request.QueryString["prevFlag"]) != null)
        {
            prevFlag = Convert.ToInt16(Request.QueryString["prevFlag"]);
            Session["PrevFlag"] = prevFlag.ToString();
        }
        btnprint.Attributes.Add("OnClick", "CheckActiveX();return true;");
        // Leaving a non-empty code box clicks BtnfillData to resolve the code; keyCode 46 in an
        // empty box clicks BtnSelectParty instead.
        TxtCodeNo.Attributes.Add("OnBlur", "if (TxtCodeNo.value != '') { BtnfillData.click(); } ");
        TxtCodeNo.Attributes.Add("Onkeypress", "if (" + TxtCodeNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
       
        // The server sets the dropdown's visibility from the radio state on each load, and
        // VisCombo toggles it on the client between postbacks.
        DDLstAssYear.Style["visibility"] = RdbSelectedYear.Checked ? "visible" : "hidden";
        RdbSelectedYear.Attributes.Add("OnClick", "VisCombo(" + RdbSelectedYear.ClientID + "," + RdbSelectedYear.ClientID + "," + RdbAllYear.ClientID + "," + DDLstAssYear.ClientID + ")");
        RdbAllYear.Attributes.Add("OnClick", "VisCombo(" + RdbAllYear.ClientID + "," + RdbSelectedYear.ClientID + "," + RdbAllYear.ClientID + "," + DDLstAssYear.ClientID + ")");
    }

    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmBillSearch.aspx&ExitForm=~/Bill/frmBillSearch.aspx");
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {       
        // Values other than 0, 1 or 2 match no branch, so no redirect happens and the page simply
        // renders again.
        if (Session["PrevFlag"] != null && Session["PrevFlag"] != "")
            prevFlag = Convert.ToInt16(Session["PrevFlag"]);        

        if (prevFlag == 0)
        {
            Response.Redirect("FrmBill.aspx");
        }
        else if (prevFlag == 1)
        {
            Response.Redirect("frmSelectBillNo.aspx");
        }
        else if (prevFlag == 2)
        {
            Response.Redirect("FrmDebitCreditnote.aspx");
        }
    }
    /// <summary>
    /// BillMaster.Isreim takes a byte, so the flag becomes 1 for a reimbursement bill and 0
    /// otherwise.
    /// </summary>
    private byte getisReimBill()
    {
        byte i = 0;
        if (isReimBill)
            i = 1;
        return i;
    }

    /// <summary>
    /// The query uses HdnCodeNo rather than the text box, so after a failed lookup it runs with an
    /// empty code; the year is the dropdown text or the literal "AllYear".
    /// </summary>
    private void FillBillLst()
    {
        BillMaster Bm = new BillMaster();
        Bm.Isreim = getisReimBill();         
        if (RdbSelectedYear.Checked)
            GrdBillList.DataSource = Bm.SelectBillFromCode(HdnCodeNo.Value, Convert.ToString(Session["Company_id"]), DDLstAssYear.SelectedItem.Text);
        else
            GrdBillList.DataSource = Bm.SelectBillFromCode(HdnCodeNo.Value, Convert.ToString(Session["Company_id"]), "AllYear");
        GrdBillList.DataBind();
    }
    protected void GrdBillList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows get no click script.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";

            HiddenField hdnBill_id = (HiddenField)e.Row.FindControl("HddBill_id");
            if (Session["PrevFlag"] != null && Session["PrevFlag"] != "")
                prevFlag = Convert.ToInt16(Session["PrevFlag"]);
           
            if (prevFlag == 0)//=New Bill
            {
                // Example: ArchiveData absent, code box "A & B", hidden code "17", bill id "5"
                // gives chkArchiveOpenPage(0,'FrmBill.aspx?RefCodeNo=A+%26+B&CodeNo=17&Billid=5').
                e.Row.Attributes.Add("onclick", "chkArchiveOpenPage(" + (Session["ArchiveData"]==null?"0":Session["ArchiveData"].ToString()) + ",'FrmBill.aspx?RefCodeNo=" + QueryValueForScript(TxtCodeNo.Text) + "&CodeNo=" + QueryValueForScript(HdnCodeNo.Value) + "&Billid=" + QueryValueForScript(hdnBill_id.Value) + "')");
            }
            else if (prevFlag == 1)//=Select BillNo
            {
                e.Row.Attributes.Add("onclick", "chkArchiveOpenPage(" + (Session["ArchiveData"]==null?"0":Session["ArchiveData"].ToString()) + ",'frmSelectBillNo.aspx?Billid=" + QueryValueForScript(hdnBill_id.Value) + "')");
            }
            else if (prevFlag == 2)//=Credit/Debit Note Menu
            {
                e.Row.Attributes.Add("onclick", "chkArchiveOpenPage(" + (Session["ArchiveData"]==null?"0":Session["ArchiveData"].ToString()) + ",'FrmDebitCreditnote.aspx?RefCodeNo=" + QueryValueForScript(TxtCodeNo.Text) + "&CodeNo=" + QueryValueForScript(HdnCodeNo.Value) + "&Billid=" + QueryValueForScript(hdnBill_id.Value) + "')");
            }
        }
    }
    /// <summary>
    /// URL-encodes first so the value fits a query string, then JavaScript-encodes so it cannot end
    /// the single-quoted script literal; null becomes an empty string.
    /// </summary>
    private static string QueryValueForScript(string value)
    {
        return HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(value ?? ""));
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        FillBillLst();
    }
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        // A result of "0" or "" means the code was not found: both boxes are cleared, the grid is
        // rebound with the empty code, and an alert is shown.
        string ClientCode = Fun.GetClientCode(TxtCodeNo.Text, Convert.ToInt32(Session["UserId"]));
        HdnCodeNo.Value = ClientCode;
        if (ClientCode == "0" || ClientCode == "")
        {
            TxtCodeNo.Text = "";
            HdnCodeNo.Value = "";           
            FillBillLst();
            ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "alert('Client Code Not Found');", true);
        }
        else
            FillBillLst();
    }
    protected void DDLstAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillBillLst();
    }
    protected void RdbAllYear_CheckedChanged(object sender, EventArgs e)
    {
        FillBillLst();
    }
    protected void RdbSelectedYear_CheckedChanged(object sender, EventArgs e)
    {
        FillBillLst();
    }
    protected void btnprint_Click(object sender, EventArgs e)
    {
        // It stays 0, so displayReport always takes its preview scripts from here.
        int prnPrinter = 0;//---CASE 0=Preview,1=Print
        if (GrdBillList.Rows.Count > 0)
        {
            clsPrint PrnCls = new clsPrint();
            short BillSize = 1;
            // All listed ids are joined with '~', e.g. rows with ids 5, 8 and 9 give "5~8~9",
            // while the first row's id is also passed on its own.
            HiddenField HdBill_id = (HiddenField)GrdBillList.Rows[0].FindControl("HddBill_id");
            string BillNos = HdBill_id.Value.ToString();
            for (short i = 1; i <= GrdBillList.Rows.Count - 1 ; i++)
            {
                HdBill_id = (HiddenField)GrdBillList.Rows[i].FindControl("HddBill_id");
                BillNos = BillNos + "~" + HdBill_id.Value.ToString();
            }
            BillCom b = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
           
            // The format name is trimmed and compared case-insensitively; empty or either default
            // name uses Print_Bill, which returns RTF text, while any other format uses
            // Print_BillTmp, which returns bytes.
            if (b.FormName == "" || b.FormName.Trim().ToLower() == "Default Format".ToLower() || b.FormName.Trim().ToLower() == "Default Format2".ToLower())
            {
                HdBill_id = (HiddenField)GrdBillList.Rows[0].FindControl("HddBill_id");
                string retVal = PrnCls.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(HdBill_id.Value.ToString()), Convert.ToInt32(Session["Company_id"]), false, BillNos, BillSize);
                displayReport(this.Page, retVal, prnPrinter);
            }
            else 
            {
                HdBill_id = (HiddenField)GrdBillList.Rows[0].FindControl("HddBill_id");
                byte[] retVal = PrnCls.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(HdBill_id.Value.ToString()), Convert.ToInt32(Session["Company_id"]), false, BillNos, BillSize);

                // With ActiveX reported the RTF shown is the text in Session["billrtf"], not
                // retVal; otherwise the bytes go to Session["DLBT"] and RTF2.aspx opens in a new
                // window.
                if (IsActiveX.Value.ToLower() == "true")
                {
                    string rtfVal = Session["billrtf"].ToString();
                    displayReport(this.Page, rtfVal, prnPrinter);
                }
                else 
                {
                    HttpContext.Current.Session["DLBT"] = retVal;
                    String pjsNwRPT = "window.open('RTF2.aspx');";
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", pjsNwRPT, true);
                }
            }
        }
    }

    /// <summary>
    /// When hdnCheckAX is "true" the RTF goes into HdnStrRTF and objCOUtil previews or prints it,
    /// then empties the field. Without a ScriptManager the script is wrapped in a named function
    /// for the page to call; with one it runs at startup. Every branch registers under the key
    /// "Script1", so one such script is emitted per request.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal, int PrnPrinter)
    {
        int iPrintNos = 0;
        string strJS;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                if (iPrintNos > 0)
                    if (PrnPrinter == 0)
                        strJS = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + iPrintNos + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        strJS = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + iPrintNos + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    if (PrnPrinter == 0)
                        strJS = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        strJS = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strJS, true);
            }
            else
            {
                if (PrnPrinter == 0)                
                    strJS = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    strJS = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", strJS, true);
            }
        }
        else
        {
            // Without ActiveX the RTF and the file name clt.rtf go to session, and RTF.aspx is
            // opened to deliver them.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string strFN = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strFN, true);
            }
            else
            {
                String pjsNwRPT = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", pjsNwRPT, true);
            }
        }
    }
}
