/*
 * Builds the group bill entry page. Every request reloads company details, reuses the particular
 * and service code tables cached in session, and attaches client-side handlers to the inputs and
 * buttons. The first request also fills the assessment year, cost center and copies lists and
 * copies tax rates from session into hidden fields. When the decrypted query string carries a
 * group code, it schedules the browser's loadGroubill script. Loading, validation and totals run
 * in client script, and the server-side click handlers here only redirect, either to the first
 * screen or to the group selection page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using System.Collections.Specialized;

public partial class Bill_FrmGroupBillNew : System.Web.UI.Page
    
{
    string GrpNo;
    DataTable TblGrid = new DataTable();
    DataTable TblParticularList;
    DataTable TblscodeList;
    string Dbname = "";
    string Billidm;
    Boolean SAVETIM;
    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs on every request, postbacks included, so the header and HdnCompanyState always
        // follow the session's current company.
        Billing.BillCompany Objcompany = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        HdnCompanyState.Value = Objcompany.State;
        LblHead.Text = "Generate Group Bill (" + Objcompany.Name + ")";
        // The particular list is fetched once per session for the current user and then reused
        // from Session["ParticularList"]; removing that key forces a reload on the next request.
        if (Session["ParticularList"] != null)
            TblParticularList = (DataTable)Session["ParticularList"];
        else
        {
            Billing.BillTran MObjBillTran = new Billing.BillTran();
            MObjBillTran.UserId = Convert.ToInt32(Session["UserId"]);
            TblParticularList = MObjBillTran.FillParticularList();
            Session["ParticularList"] = TblParticularList;
        }
        // This uses the same once-per-session caching as the particular list, keyed on
        // Session["ScodeList"].
        if (Session["ScodeList"] != null)
            TblscodeList = (DataTable)Session["ScodeList"];
        else
        {
            Billing.BillTran MObjBillTran = new Billing.BillTran();
            MObjBillTran.UserId = Convert.ToInt32(Session["UserId"]);
            TblscodeList = MObjBillTran.FillServicecodelist();
            Session["ScodeList"] = TblscodeList;
        }
        // It is called before the IsPostBack check, so the client handlers are rendered on every
        // response.
        CallAttributes();
        // Session["Accounting_Year"] needs at least four characters: "2024-2025" gives "24" and
        // "Cyravel24", while a shorter value throws on every request.
        Dbname = "Cyravel" + Convert.ToString(Session["Accounting_Year"]).Substring(2, 2);
        if (!IsPostBack)
        {
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = 1.ToString();
                
            // The blank entry with value "0" comes first, so it stays selected until the
            // accounting-year match further down replaces it.
            DDLstAssYear.Items.Clear();
            DDLstAssYear.Items.Add(new ListItem("", "0"));
            DDLstAssYear.Items.Add(new ListItem("2024-2025", "2024"));
            DDLstAssYear.Items.Add(new ListItem("2023-2024", "2023"));
            DDLstAssYear.Items.Add(new ListItem("2022-2023", "2022"));
            DDLstAssYear.Items.Add(new ListItem("2021-2022", "2021"));
            DDLstAssYear.Items.Add(new ListItem("2020-2021", "2020"));
            DDLstAssYear.Items.Add(new ListItem("2019-2020", "2019"));
            DDLstAssYear.Items.Add(new ListItem("2018-2019", "2018"));
            DDLstAssYear.Items.Add(new ListItem("2017-2018", "2017"));

            SAVETIM = false;
            Billidm = "";
            Billing.BillCompany MObjBillSetting = new Billing.BillCompany();
            MObjBillSetting.CompanyId = Convert.ToInt32(Session["Company_id"]);
            DataTable MTbl = null;
            MTbl = MObjBillSetting.FillCostCenterList();
            DDLstCostCenter.DataSource = MTbl;
            DDLstCostCenter.DataBind();
            // An empty cost center list hides both the label and the dropdown through CSS
            // visibility, which keeps their layout space.
            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            else
                DDLstCostCenter.Style.Add("visibility", "visible");
            // The session tax settings are copied into hidden fields so the page's script can read
            // them; a missing session key becomes an empty string.
            HdnStaxApply.Value = Convert.ToString(Session["Stax_Applicable"]);
            HdnSTaxRate.Value = Convert.ToString(Session["Stax_Rate"]);
            HdnSWcessRate.Value = Convert.ToString(Session["SWCess_Rate"]);
            HdnKKcessRate.Value = Convert.ToString(Session["KKCess_Rate"]);
            HdnEdcessRate.Value = Convert.ToString(Session["EdCess_Rate"]);
            HdnHECsRate.Value = Convert.ToString(Session["HEdCess_Rate"]);
            HdnSGSTRate.Value = Convert.ToString(Session["SGST_Rate"]);
            HdnCGSTRate.Value = Convert.ToString(Session["CGST_Rate"]);
            HdnIGSTRate.Value = Convert.ToString(Session["IGST_Rate"]);
            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            
            TxtBillDate.Text = DateTime.Today.ToString("dd/MM/yyyy");

            frontEndFunctions fFun = new frontEndFunctions();
            // The query string arrives encrypted, and only the decrypted collection is read.
            NameValueCollection mQS = fFun.FQSDecrypt(Request.QueryString);
            // The indexer gives null when GrpCode is absent, and Convert.ToString on a null string
            // stays null, so both the empty test and the null test are needed.
            if (Convert.ToString(mQS["GrpCode"]) != "" && Convert.ToString(mQS["GrpCode"]) != null)
            {
                TxtGrpNo.Text = Convert.ToString(mQS["GrpCode"]);
                // This makes the browser load the group's bill as soon as the page renders, the
                // same call that leaving the group number box makes.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex111", "loadGroubill();", true);
                DDLstAssYear.Focus();
            }
            Lst.DataSource = TblParticularList;
            Lst.DataBind();
            LstScode.DataSource = TblscodeList;
            LstScode.DataBind();
            // This holds on first load because the blank item is selected. For example,
            // "2024-2025" selects value "2024", while text with no matching item gives IndexOf -1
            // and leaves nothing selected.
            if (DDLstAssYear.SelectedValue == "" || DDLstAssYear.SelectedValue == "0")
                DDLstAssYear.SelectedIndex = DDLstAssYear.Items.IndexOf(DDLstAssYear.Items.FindByText(Convert.ToString(Session["Accounting_Year"])));
            // The company's copies count must match an existing item's value, otherwise setting
            // SelectedValue throws.
            DDLstNoofCopies.SelectedValue = Objcompany.NoofCopies_Print.ToString();
        }
    }
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmFirstScreen.aspx");
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmFirstScreen.aspx");
    }
    private void CallAttributes()
    {
        TxtGrpNo.Attributes.Add("OnBlur", "if (" + TxtGrpNo.ClientID + ".value != '') { loadGroubill(); }");
        // When the box is empty, keyCode 46 clicks BtnSelectParty, whose server handler redirects
        // to group selection.
        TxtGrpNo.Attributes.Add("Onkeypress", "if (" + TxtGrpNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
        TxtBillDate.Attributes.Add("OnBlur", "return FillPartyInfo('Bill'," + TxtBillDate.ClientID + ",'Bill_Date','" + Convert.ToString(Session["Accounting_Year"]) + "' )");
        // A false return from ValidGroupBillGst cancels the postback, so BtnExit_Click runs only
        // after client validation passes.
        BtnExit.Attributes.Add("OnClick", "return ValidGroupBillGst(" + BtnExit.ClientID + "," + TxtGrpNo.ClientID +  "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
       BtnPreview.Attributes.Add("OnClick", "return ValidGroupBillGst(" + BtnPreview.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
       Btnprint.Attributes.Add("OnClick", "CheckActiveX();return ValidGroupBillGst(" + BtnPreview.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
        // The handler always returns false, so this button never posts back; a valid assessment
        // year only reloads the bill in the browser.
        btnshowprevbill.Attributes.Add("OnClick", "if (ValidAssyear(" + DDLstAssYear.ClientID + "," + hdnshowprevbill.ClientID + ")) {loadGroubill();} return false;");


    }
    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        // GoToPage and ExitForm both point back to this page for the selection screen to use.
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/FrmGroupBillNew.aspx&ExitForm=~/Bill/FrmGroupBillNew.aspx");
    }
}
