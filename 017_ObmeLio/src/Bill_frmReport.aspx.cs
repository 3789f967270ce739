/*
 * Drives a billing report selection page. On every request it decrypts the query string, sends
 * users without a session user id or software rights back to the start page, shows the company
 * name and attaches client-side script handlers to the report buttons and checkbox items. The
 * report id held in session, together with a code or group from the query string, decides whether
 * hidden fields ask the page's script to open a date-range popup. On the first load only, it
 * restores the active tab, applies saved settings and fills the month, year and cost-centre lists.
 * saveReport_Setting reads the printer, sort, case and receipt choices back from the controls and
 * stores them for the current company through a stored procedure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using CalriMex.CommFunctions;
using Billing;

public partial class Bill_frmReport : System.Web.UI.Page
{
    #region member variable
    /// <summary>
    /// CodeNo taken straight from the raw query string, not from the decrypted values in q; stays
    /// empty when the key is absent or blank.
    /// </summary>
    string scodeno;
    /// <summary>
    /// Group code taken from the decrypted query string values in q; stays empty when absent or
    /// blank.
    /// </summary>
    string GrpCode;
    string retval;
    QueryStringEncryption Request1;
    /// <summary>
    /// Decrypted query string values, rebuilt at the start of every Page_Load, so nothing may read
    /// it before that point.
    /// </summary>
    System.Collections.Specialized.NameValueCollection q;
    bool ColReportcostcenterwise = false;
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        MailErrormsg = "alert(\" Error(R) in Sending Mail. \\r\\n Please open sendmail.log in 'CalriMex Online' folder to see error. \");";
        btngstHSNsummary.Visible = false; 
        // Decryption runs before the popup section because the group-code branch reads GrpCode
        // from q.
        q = new frontEndFunctions().FQSDecrypt(Request.QueryString);
        
        // The three checks run in order: no user id, no rights, then rights that clsComman
        // rejects; any one of them redirects to the start page.
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && new Billing.clsComman().checkSwRights() == false)
            Response.Redirect("~/Default.aspx");

        Session["PrnPrinter"] = "0";

        // The company is loaded on every request, postback or not, because the header uses it each
        // time and the first load also copies its email; a null name shows an empty header.
        BillCompany objCompany = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        LblHead.Text = objCompany.Name ?? "" ;
        // Set only on the first load, so a postback leaves the current session value as it is.
        if (IsPostBack == false)
            Session["Datecancel"] = "1";

        // Button handlers are re-added on every request; the numbers passed select behaviour in
        // the page script, and pairs such as ColAllParty(15,0) and ColAllParty(15,1) share the
        // first number and differ only in the second.
        Chkemail.Attributes.Add("onclick", "return set_sendmail();");
        btnMonthlySumCol.Attributes.Add("onClick", "return PrintMonthlySumCol();");
        btnservicetaxannother.Attributes.Add("onClick", "return PrintServiceTaxAnn();");
        BtnAllparty.Attributes.Add("onClick", "return OutAllParty(3);");
        btnallpartyCol.Attributes.Add("onClick", "return ColAllParty(7);");
        btnperiodcol.Attributes.Add("onClick", "return ColAllParty(15,0);");
        btnperiodcolCostcenter.Attributes.Add("onClick", "return ColAllParty(15,1);");
        btnAllpartyac.Attributes.Add("onClick", "return partyac(19);");
        btnbillListother.Attributes.Add("onClick", "return billListother(23);");
        btncreditnotelist.Attributes.Add("onClick", "return creditnotelist(23,0);");
        btndebitnotelist.Attributes.Add("onClick", "return creditnotelist(23,1);");
        btnServiceTaxother.Attributes.Add("onClick", "return ServiceTaxBill(25,0);");
        btngstTaxother.Attributes.Add("onClick", "return ServiceTaxBill(25,1);");
        btnServiceTaxReceipt.Attributes.Add("onClick", "return ServiceTaxRec(27,0);");
        btnGSTTaxReceipt.Attributes.Add("onClick", "return ServiceTaxRec(27,1);");
        btnb2b.Attributes.Add("onClick", "return excel_report(105);");
        btnb2csL.Attributes.Add("onClick", "return excel_report(106);");
        btncdnr_reg.Attributes.Add("onClick", "return excel_report(107);");
        btncdnr_unreg.Attributes.Add("onClick", "return excel_report(108);");
        btnb2cother.Attributes.Add("onClick", "return excel_report(109);");
        btngstr1.Attributes.Add("onClick", "return excel_report(110);");
        btngstHSNsummary.Attributes.Add("onClick", "return excel_report(111);");
        // The company id from session is written into the script call as a literal, so all three
        // buttons pass the same current company to checkentry2.
        Button2.Attributes.Add("onClick", "return checkentry2(" + Session["Company_id"].ToString() + ");");
        Button3.Attributes.Add("onClick", "return checkentry2(" + Session["Company_id"].ToString() + ");");
        Button4.Attributes.Add("onClick", "return checkentry2(" + Session["Company_id"].ToString() + ");");
        // Each call passes three dropdowns by ClientID, since the rendered id can differ from the
        // server id; the dropdown that belongs to the clicked button comes first and the other two
        // follow.
        btnassYearBillother.Attributes.Add("onClick", "return EnableDisableayear(1,document.getElementById('" + cmbAssyear1.ClientID + "'),document.getElementById('" + cmbAssyear2.ClientID + "'),document.getElementById('" + cmbAssyear3.ClientID + "'))");
        btnassyearnotpre.Attributes.Add("onClick", "return EnableDisableayear(1,document.getElementById('" + cmbAssyear2.ClientID + "'),document.getElementById('" + cmbAssyear1.ClientID + "'),document.getElementById('" + cmbAssyear3.ClientID + "'));");
        btnpartyActivateDeass.Attributes.Add("onClick", "return EnableDisableayear(1,document.getElementById('" + cmbAssyear3.ClientID + "'),document.getElementById('" + cmbAssyear1.ClientID + "'),document.getElementById('" + cmbAssyear2.ClientID + "'));");
        btnmonthlyCol.Attributes.Add("onClick", "return EnableDisableayear(1,document.getElementById('" + cmbmonth.ClientID + "'),document.getElementById('" + cmbAssyear1.ClientID + "'),document.getElementById('" + cmbAssyear3.ClientID + "'));");
        btnTdsdetaildueother.Attributes.Add("onClick", "return EnableDisableayear(1,document.getElementById('" + cmbAllind1.ClientID + "'),document.getElementById('" + cmbAllind2.ClientID + "'),document.getElementById('" + cmbAssyear3.ClientID + "'));");
        btnTdsdetailother.Attributes.Add("onClick", "return EnableDisableayear(1,document.getElementById('" + cmbAllind2.ClientID + "'),document.getElementById('" + cmbAllind1.ClientID + "'),document.getElementById('" + cmbAssyear3.ClientID + "'));");

        #region popup datarange
        // When no report id is in session, the popup fields are cleared and no popup is requested.
        if (Session["RID"] != null)
            if (Session["RID"].ToString() == "2" || Session["RID"].ToString() == "1"   || Session["RID"].ToString() == "5" || Session["RID"].ToString() == "6" || Session["RID"].ToString() == "17" || Session["RID"].ToString() == "18" || Session["RID"].ToString() == "31" || Session["RID"].ToString() == "32" || Session["RID"].ToString() == "37" || Session["RID"].ToString() == "38")
            {
                // For this first group of report ids the popup is keyed on CodeNo; if CodeNo is
                // blank, QryStr and mFlag keep whatever value they already had.
                scodeno = "";
                if (Request.QueryString["CodeNo"] != null && Request.QueryString["CodeNo"].ToString().Trim() != "")
                    scodeno = Request.QueryString["CodeNo"].ToString();
                if (scodeno != "")
                {
                    Response.Write(Server.HtmlEncode(SHOWDATE.Value.ToString()));
                    // The popup is requested only when SHOWDT is exactly "1". Example: RID "5",
                    // CodeNo "A1" and SHOWDT "1" give mFlag "1", HdnRID "5" and QryStr
                    // "frmDateRange.aspx?CodeNo=A1"; any other SHOWDT clears both fields.
                    if (Session["SHOWDT"] != null)
                        if (Session["SHOWDT"].ToString() == "1")
                        {
                            HdnRID.Value = Session["RID"].ToString();
                            QryStr.Value = "frmDateRange.aspx?CodeNo=" + scodeno;
                            mFlag.Value = "1";
                        }
                        else
                        {
                            QryStr.Value = "";
                            mFlag.Value = "0";
                        }
                    else
                    {
                        QryStr.Value = "";
                        mFlag.Value = "0";
                    }
                }
            }
            else
                if (Session["RID"].ToString() == "9" || Session["RID"].ToString() == "10" || Session["RID"].ToString() == "13" || Session["RID"].ToString() == "14" || Session["RID"].ToString() == "21" || Session["RID"].ToString() == "22" || Session["RID"].ToString() == "33" || Session["RID"].ToString() == "34" || Session["RID"].ToString() == "39" || Session["RID"].ToString() == "40")
                {
                    // For the second group of ids the key is GrpCode. Convert.ToString turns a
                    // missing SHOWDT into an empty string, so no separate null check is needed. A
                    // blank GrpCode again leaves the fields unchanged.
                    GrpCode = "";
                    if (q["GrpCode"] != null && Convert.ToString(q["GrpCode"]) != "")
                        GrpCode = q["GrpCode"].ToString();
                    if (GrpCode != "")
                        if (Convert.ToString(Session["SHOWDT"]) == "1")
                        {
                            HdnRID.Value = Session["RID"].ToString();
                            QryStr.Value = "frmDateRange.aspx?GrpCode=" + GrpCode;
                            mFlag.Value = "1";
                        }
                        else
                        {
                            QryStr.Value = "";
                            mFlag.Value = "0";
                        }
                }
                else
                {
                    // A report id in neither group clears the popup fields.
                    QryStr.Value = "";
                    mFlag.Value = "0";
                }
        else
        {
            QryStr.Value = "";
            mFlag.Value = "0";
        }
        #endregion
        if (IsPostBack == false)
        {
            // Convert.ToInt16 of a missing session value gives 0, so the first tab opens when no
            // tab was stored.
            Tabcnt1.ActiveTabIndex = Convert.ToInt16(Session["ReportActtab"]);
            int iCompId = Convert.ToInt32(Session["Company_id"]);
            Report_Setting(iCompId);
            fillMonth();
            fillAssyear();
            BillCompany objCompany1 = new BillCompany();
            objCompany1.CompanyId = Convert.ToInt32(Session["Company_id"]);
            DataTable dt = null;
            txtemail.Text = objCompany.Email;
            // One cost-centre table is bound to all four lists, so they always offer the same
            // choices.
            dt = objCompany1.FillCostCenterList();
            // A single "All" item with value 0 is appended to each list after binding, which
            // places it last in every list.
            ListItem lst_All = new ListItem();
            lst_All.Text = "All";
            lst_All.Value = "0";
            DDLstCostCenterOUT.DataSource = dt;
            DDLstCostCenterOUT.DataBind();
            DDLstCostCenterOUT.Items.Add(lst_All);
            // A count of 1 or less means the table supplied no cost centres and only "All" is
            // present. The label and list are then hidden with CSS visibility, so they still take
            // up space in the layout.
            if (DDLstCostCenterOUT.Items.Count <= 1)
            {
                this.LblCostCenter1.Style.Add("visibility", "hidden");
                this.DDLstCostCenterOUT.Style.Add("visibility", "hidden");
            }
            DDLstCostCenterAccount.DataSource = dt;
            DDLstCostCenterAccount.DataBind();
            DDLstCostCenterAccount.Items.Add(lst_All);
            if (DDLstCostCenterAccount.Items.Count <= 1)
            {
                this.LblCostCenter2.Style.Add("visibility", "hidden");
                this.DDLstCostCenterAccount.Style.Add("visibility", "hidden");
            }
            DDLstCostCenterColl.DataSource = dt;
            DDLstCostCenterColl.DataBind();
            DDLstCostCenterColl.Items.Add(lst_All);
            if (DDLstCostCenterColl.Items.Count <= 1)
            {
                this.LblCostCenter3.Style.Add("visibility", "hidden");
                this.DDLstCostCenterColl.Style.Add("visibility", "hidden");
            }
            DDLstCostCenterOther.DataSource = dt;
            DDLstCostCenterOther.DataBind();
            DDLstCostCenterOther.Items.Add(lst_All);
            if (DDLstCostCenterOther.Items.Count <= 1)
            {
                this.LblCostCenter4.Style.Add("visibility", "hidden");
                this.DDLstCostCenterOther.Style.Add("visibility", "hidden");
            }
            // Selecting the last index picks "All". For example, three cost centres give four
            // items, and index 3 is "All".
            DDLstCostCenterOUT.SelectedIndex = DDLstCostCenterOUT.Items.Count - 1;
            DDLstCostCenterAccount.SelectedIndex = DDLstCostCenterAccount.Items.Count - 1;
            DDLstCostCenterColl.SelectedIndex = DDLstCostCenterColl.Items.Count - 1;
            DDLstCostCenterOther.SelectedIndex = DDLstCostCenterOther.Items.Count - 1;
            tab_checked();
            // The client onload() script is registered only on the first load. Using ScriptManager
            // makes it work with partial-page updates too.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconloadReport", "onload();", true);
        }
        // ListItem attributes are not kept in view state, so these handlers must be re-added on
        // every request. In each case list, item 3 calls check_case and items 0 to 2 call
        // Uncheck_case; every list needs at least four items or the indexing throws.
        CheckcaseOUT.Items[3].Attributes.Add("OnClick", "check_case(this)");
        CheckcaseOUT.Items[0].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseOUT.Items[1].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseOUT.Items[2].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseAc.Items[3].Attributes.Add("OnClick", "check_case(this)");
        CheckcaseAc.Items[0].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseAc.Items[1].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseAc.Items[2].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseCol.Items[3].Attributes.Add("OnClick", "check_case(this)");
        CheckcaseCol.Items[0].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseCol.Items[1].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseCol.Items[2].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseOther.Items[3].Attributes.Add("OnClick", "check_case(this)");
        CheckcaseOther.Items[0].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseOther.Items[1].Attributes.Add("OnClick", "Uncheck_case(this)");
        CheckcaseOther.Items[2].Attributes.Add("OnClick", "Uncheck_case(this)");
        // The help handler is attached only when the help PDF exists on disk, so without the file
        // the link gets no script.
        if (System.IO.File.Exists(Server.MapPath("~/Help/Offline/Files/General/SMS_Billing.pdf")) == true)
            HlnkUpdate.Attributes.Add("onClick", "return showhelp();");
       
    }
    private void tab_checked()
    {
    }
    /// <summary>
    /// Stores the report options for the session's company by calling uspBillGetreportset with
    /// qry_type "insert". Parameters are built from the current control states, so it must run
    /// after postback data has been loaded into the controls.
    /// </summary>
    private void saveReport_Setting()
    {
        Database db = new Function().GetDatabaseConnection();
        DataSet objDataSet = new DataSet();
        int iCompId;
        iCompId = Convert.ToInt32(Session["Company_id"]);
        System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("uspBillGetreportset");
        db.AddInParameter(dbCommand, "@Company_id", DbType.Int16, iCompId);
        db.AddInParameter(dbCommand, "@qry_type", DbType.String, "insert");
        // Two-choice radio lists map the first item to 1 and anything else to 2, so a list with
        // nothing selected also sends 2.
        if (RadioPrinterOut.Items[0].Selected)
            db.AddInParameter(dbCommand, "@nPrinter", DbType.Int16, 1);
        else
            db.AddInParameter(dbCommand, "@nPrinter", DbType.Int16, 2);
        if (RadioPOut.Items[0].Selected)
            db.AddInParameter(dbCommand, "@sPrintScreen", DbType.Int16, 1);
        else
            db.AddInParameter(dbCommand, "@sPrintScreen", DbType.Int16, 2);
        if (RadioButtonCMPout.Items[0].Selected)
            db.AddInParameter(dbCommand, "@nAllCompany", DbType.Int16, 1);
        else
            db.AddInParameter(dbCommand, "@nAllCompany", DbType.Int16, 2);
        // Sort items 0 to 4 become 1 to 5. If none is selected, @nSort is not added to the command
        // at all.
        if (RadioSortOut.Items[0].Selected)
            db.AddInParameter(dbCommand, "@nSort", DbType.Int16, 1);
        else if (RadioSortOut.Items[1].Selected)
            db.AddInParameter(dbCommand, "@nSort", DbType.Int16, 2);
        else if (RadioSortOut.Items[2].Selected)
            db.AddInParameter(dbCommand, "@nSort", DbType.Int16, 3);
        else if (RadioSortOut.Items[3].Selected)
            db.AddInParameter(dbCommand, "@nSort", DbType.Int16, 4);
        else if (RadioSortOut.Items[4].Selected)
            db.AddInParameter(dbCommand, "@nSort", DbType.Int16, 5);
        if (RadioSortAscOut.Items[0].Selected)
            db.AddInParameter(dbCommand, "@nSortAsc", DbType.Int16, 1);
        else
            db.AddInParameter(dbCommand, "@nSortAsc", DbType.Int16, 2);
        // Unlike the radio lists, this checkbox sends 0 when unchecked.
        if (chkcashandcheque.Checked)
            db.AddInParameter(dbCommand, "@nPrintcashandchk", DbType.Int16, 1);
        else
            db.AddInParameter(dbCommand, "@nPrintcashandchk", DbType.Int16, 0);

        // Builds a tilde-joined code list. Checked case items 0 to 3 give 1 to 4, then the four
        // company-wise boxes add 5 to 8. Example: items 0 and 2 plus chkCompanywiseColl give
        // "1~3~6". With no case item checked but chkcompanyWiseOut checked, the result is "~5".
        int i;
        string stra;
        i = 0;
        stra = "";
        for (i = 0; i < 4; i++)
            if (CheckcaseOUT.Items[i].Selected == true)
                if (stra == "")
                    stra = Convert.ToString(i + 1);
                else
                    stra = stra + "~" + (i + 1);
        if (chkcompanyWiseOut.Checked)
            stra = stra + "~5";
        if (chkCompanywiseColl.Checked)
            stra = stra + "~6";
        if (chkCompwiseAccount.Checked)
            stra = stra + "~7";
        if (chkcompwiseOther.Checked)
            stra = stra + "~8";
        db.AddInParameter(dbCommand, "@nActDeact", DbType.String, stra);


        // Same rule as sorting: receipt items 0 to 2 become 1 to 3, and no @nRec parameter is
        // added when none is selected.
        if (RadioColRec.Items[0].Selected)
            db.AddInParameter(dbCommand, "@nRec", DbType.Int16, 1);
        else if (RadioColRec.Items[1].Selected)
            db.AddInParameter(dbCommand, "@nRec", DbType.Int16, 2);
        else if (RadioColRec.Items[2].Selected)
            db.AddInParameter(dbCommand, "@nRec", DbType.Int16, 3);

        // The procedure is run through ExecuteDataSet, and the returned data set is not used.
        db.ExecuteDataSet(dbCommand);
    }
}
