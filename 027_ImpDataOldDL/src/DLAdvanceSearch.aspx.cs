/*
 * Lets a user filter stored party documents by creation and filing date ranges, assessment year,
 * software, category and free text, lists the matches in a grid, and hands a chosen document's
 * bytes to the browser. Page_Load reads the session user and that user's default vatId, attaches
 * client-side checks, and on first load searches at once if a SearchText query value is given.
 * FillGrid turns the control values into parameters for usp_dpt_AdvanceSearch and binds the first
 * returned table to GrvCreatedForms. Each grid row calls the client function rowOnClick with the
 * client IDs of HdnFormId, HdnDocId, HdnAssYear and HdnSoftId, and btnPrint_Click and GetRtf later
 * read those fields. GetRtf either places the document as Base64 in hidden fields or keeps the
 * bytes in session and opens RTF.aspx in a new window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using CalriMex;
using System.Web.UI.HtmlControls;

public class DepartmentalLetter_DLAdvanceSearch : System.Web.UI.Page 
{
    protected global::System.Web.UI.ScriptManager scm;
    protected global::System.Web.UI.WebControls.HiddenField hdnUSoftId;
    protected global::System.Web.UI.WebControls.HiddenField IsActiveX;
    protected global::System.Web.UI.WebControls.HiddenField ActiveXVersion;
    protected global::System.Web.UI.WebControls.HiddenField hdn_RTFCode;
    protected global::System.Web.UI.WebControls.HiddenField hdn_RTFPrintCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.HiddenField hdn_XLCode;
    protected global::System.Web.UI.WebControls.HiddenField hdn_XLPrintCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnResponse;
    protected global::System.Web.UI.WebControls.Label lblTitle;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoCL;
    protected global::System.Web.UI.WebControls.Panel Panel18;
    protected global::System.Web.UI.WebControls.TextBox txtCrDateFrom;
    protected global::System.Web.UI.WebControls.TextBox txtCrDateTo;
    protected global::System.Web.UI.WebControls.Panel PnlCreate;
    protected global::System.Web.UI.WebControls.TextBox txtFLDateFrom;
    protected global::System.Web.UI.WebControls.TextBox txtFLDateTo;
    protected global::System.Web.UI.WebControls.Panel Panel6;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoSearchIn;
    protected global::System.Web.UI.WebControls.Panel Panel4;
    protected global::System.Web.UI.WebControls.DropDownList DdlAssYear;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::System.Web.UI.WebControls.DropDownList ddlSoftware;
    protected global::System.Web.UI.WebControls.Panel pnlSoftware;
    protected global::System.Web.UI.WebControls.DropDownList ddlNature;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.TextBox TxtSearch;
    protected global::System.Web.UI.WebControls.Panel Panel5;
    protected global::System.Web.UI.WebControls.Button btnSearch;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.Panel pnlSearch;
    protected global::System.Web.UI.WebControls.Panel PnlSrhGrd;
    protected global::System.Web.UI.WebControls.GridView GrvCreatedForms;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Panel Panel7;
    protected global::System.Web.UI.WebControls.Panel lblContent;
    protected global::System.Web.UI.WebControls.Button btnPrint;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnDocId;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftId;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategry;
    protected global::System.Web.UI.UpdatePanel uppanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Created anew on every Page_Load and shared by FillGrid and GetRtf.
    /// </summary>
    private dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Page_Load always replaces this default with the user's vatId before any search runs;
    /// FillGrid uses it only when software id 6 is chosen.
    /// </summary>
    string VatStateId = "2";
  
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        Page.DataBind();
        frn.SetDateText(txtCrDateFrom);
        frn.SetDateText(txtCrDateTo);
        frn.SetDateText(txtFLDateFrom);
        frn.SetDateText(txtFLDateTo);
        // With no user in session the id becomes "0", so the Convert.ToInt32 call below still gets
        // a number.
        if (Session["UserId"] != null)
            HdnUserId.Value = Session["UserId"].ToString();
        else
            HdnUserId.Value = "0";

        DataRow dr = UserPermission.DefaultSetting(Convert.ToInt32(HdnUserId.Value));
        VatStateId = dr["vatId"].ToString();

        // Makes btnPrint post back the whole page instead of doing a partial UpdatePanel update,
        // so the hidden fields and the startup script set by GetRtf are re-rendered.
        ScriptManager sm = ScriptManager.GetCurrent(Page);
        sm.RegisterPostBackControl(btnPrint);

        // The client check stops a search only when the text has 1 or 2 characters; empty text or
        // 3 or more characters is allowed through.
        btnSearch.Attributes.Add("onclick", "if(" + TxtSearch.ClientID + ".value.length>0 && " + TxtSearch.ClientID + ".value.length<3) {alert('Please Enter atleast 3 character to search'); return false;};"); 

        // Each date box passes both boxes of its pair, today's date as yyyyMMdd and a flag, 0 for
        // the From box and 1 for the To box, to the client validator.
        txtCrDateFrom.Attributes.Add("onbeforedeactivate", "return IsValidDateEnter('" + txtCrDateFrom.ClientID + "','" + txtCrDateTo.ClientID + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "',0);");
        txtCrDateTo.Attributes.Add("onbeforedeactivate", "return IsValidDateEnter('" + txtCrDateFrom.ClientID + "','" + txtCrDateTo.ClientID + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "',1);");
        txtFLDateFrom.Attributes.Add("onbeforedeactivate", "return IsValidDateEnter('" + txtFLDateFrom.ClientID + "','" + txtFLDateTo.ClientID + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "',0);");
        txtFLDateTo.Attributes.Add("onbeforedeactivate", "return IsValidDateEnter('" + txtFLDateFrom.ClientID + "','" + txtFLDateTo.ClientID + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "',1);");
        if (!IsPostBack)
        {
            TxtSearch.Focus();
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";


            // A missing SearchText value becomes empty text, and the grid is filled on first load
            // only when some text was supplied.
            TxtSearch.Text = Request.QueryString["SearchText"] ?? "";
            if (TxtSearch.Text.Length > 0)
                FillGrid();

        }

    }
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        FillGrid();
       
    }

    /// <summary>
    /// Unselected dropdowns (index 0) leave their ids at 0, and an unselected year is sent as "0";
    /// empty text and empty date boxes are sent as empty strings.
    /// </summary>
    void FillGrid()
    {

        string AssYear="";
        int SoftID = 0;
        int CategoryID = 0;
        string sSearchStr = "";
        string dFlFromDate = "";
        string dFlToDate = "";
        string dCrFromDate = "";
        string dCrToDate = "";
        if (ddlSoftware.SelectedIndex > 0)
            SoftID = Convert.ToInt16(ddlSoftware.SelectedValue);

        // Only the first four characters of the chosen year value are sent, so a value such as
        // "2015-16" is sent as "2015".
        if (DdlAssYear.SelectedIndex > 0)
            AssYear = DdlAssYear.SelectedValue.Substring(0, 4);
        else
            AssYear = "0";

        if (ddlNature.SelectedIndex > 0)
            CategoryID = Convert.ToInt16(ddlNature.SelectedValue);

        if (TxtSearch.Text.ToString().Length > 0)
            sSearchStr = TxtSearch.Text;

        // Software id 6 is combined with the user's VAT state: 6 * 10 + vatId, so a vatId of 2
        // gives 62. A vatId that is not a number makes Convert.ToInt16 throw.
        if (SoftID == 6)
            SoftID = SoftID * 10 + Convert.ToInt16(VatStateId.ToString());

        // Each date is parsed by Convert.ToDateTime in the server culture and rewritten as
        // dd/MMM/yyyy; text that cannot be parsed throws a FormatException.
        if (txtCrDateFrom.Text.Length > 0)
            dCrFromDate = Convert.ToDateTime(txtCrDateFrom.Text).ToString("dd/MMM/yyyy");
        if (txtCrDateTo.Text.Length > 0)
            dCrToDate = Convert.ToDateTime(txtCrDateTo.Text).ToString("dd/MMM/yyyy");
        if (txtFLDateFrom.Text.Length > 0)
            dFlFromDate = Convert.ToDateTime(txtFLDateFrom.Text).ToString("dd/MMM/yyyy");
        if (txtFLDateTo.Text.Length > 0)
            dFlToDate = Convert.ToDateTime(txtFLDateTo.Text).ToString("dd/MMM/yyyy");

        // Parameter names are given as one "~"-separated list matched in order with the values
        // that follow. Session["DLPartyCode"] must be set, or ToString throws. The two radio lists
        // send their selected index, which is -1 when nothing is selected.
        DataSet ds = dcn.FillDataset("usp_dpt_AdvanceSearch", "@partyCode~@AssYear~SoftId~@CategoryID~@SearchStr~@SearchIn~@FlFromDate~@FlToDate~@CrFromDate~@CrToDate~@AllCode",
            Session["DLPartyCode"].ToString(),
            AssYear, SoftID, CategoryID, sSearchStr, RdoSearchIn.SelectedIndex,
            dFlFromDate, dFlToDate, dCrFromDate, dCrToDate,RdoCL.SelectedIndex);
        GrvCreatedForms.DataSource = ds.Tables[0];
        GrvCreatedForms.DataBind();
    }
 

    /// <summary>
    /// Only data rows get the hand cursor and the click handler; header and footer rows are left as
    /// they are.
    /// </summary>
    protected void GrvCreatedForms_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
          
           e.Row.Attributes.Add("onclick", "rowOnClick(" + GrvCreatedForms.ClientID + "," + e.Row.RowIndex
               + "," + HdnFormId.ClientID + "," + HdnDocId.ClientID + "," + HdnAssYear.ClientID + ", "+ HdnSoftId.ClientID + "  ," + "this);");
        }

    }
    /// <summary>
    /// GetRtf runs only when a form id has been picked and the document id is above 0; because of
    /// &amp;&amp;, HdnDocId is parsed only when HdnFormId is not empty. The grid is refilled in
    /// every case, so the results stay visible after the postback.
    /// </summary>
    protected void btnPrint_Click(object sender, EventArgs e)
    {
        if (HdnFormId.Value.Trim() != "" && Convert.ToInt32(HdnDocId.Value) > 0)
            GetRtf(0);
        
       
            FillGrid();
    }

    /// <summary>
    /// Query type 1 of usp_dpt_PartyForm is run for the selected document id, and the bDocFile
    /// column of the first row is cast to bytes. If no row comes back, nothing is changed.
    /// </summary>
    protected void GetRtf(int isPrint)
    {

        DataSet ds = dcn.FillDataset("usp_dpt_PartyForm", "@QryType~@DocId", 1, HdnDocId.Value);
        byte[] bt = null;
        if (ds.Tables[0].Rows.Count > 0)
        {
            bt = (Byte[])(ds.Tables[0].Rows[0]["bDocFile"]);

            // When the client reports ActiveX, a "calculation" category fills the XL fields and
            // clears both RTF fields, and any other category fills the RTF fields. An isPrint of 0
            // or less picks the view field, and anything above 0 picks the print field.
            if (IsActiveX.Value.ToLower() == "true")
            {
                if (HdnCategry.Value.ToString().ToLower() == "calculation")
                {
                    hdn_RTFCode.Value = "";
                    hdn_RTFPrintCode.Value = "";
                    if (isPrint <= 0)
                        hdn_XLCode.Value = Convert.ToBase64String(bt);
                    else
                        hdn_XLPrintCode.Value = Convert.ToBase64String(bt);
                }
                else
                {
                    if (isPrint <= 0)
                        hdn_RTFCode.Value = Convert.ToBase64String(bt);
                    else
                        hdn_RTFPrintCode.Value = Convert.ToBase64String(bt);
                }
                // Clearing the form id means a later Print click without a new row selection skips
                // GetRtf.
                HdnFormId.Value = "";
            }
            else
            {
                // Without ActiveX the bytes stay in session under DLBT, and RTF.aspx is opened
                // with the ids in its query string. HdnAssYear must hold at least four characters,
                // or Substring throws.
                Session["DLBT"] = bt;
                string path = "RTF.aspx?FormID=" + HdnFormId.Value + "&DocId=" + HdnDocId.Value + "&PartyCode=" + Session["DLPartyCode"].ToString() + "&AssYear=" + HdnAssYear.Value.ToString().Substring(0, 4) + "&UserId=" + HdnUserId.Value;
                ScriptManager.RegisterStartupScript(this, GetType(), this.ClientID, "window.open('" + path + "','Preview','');", true);
            }
        }
    }

}
