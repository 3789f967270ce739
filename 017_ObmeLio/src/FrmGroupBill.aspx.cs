/*
 * Runs a page that creates and edits one bill per party of a client group, then saves, previews or
 * prints them. Page_Load builds the lookup lists and cached data, and wires client-side handlers
 * through CallAttributes. BtnfillData_Click loads the group's bills into GrdGrpBill, and each row
 * is then decorated by GrdGrpBill_RowDataBound and SetReturnInfo. SaveGridData writes every grid
 * row that has a particular back through Billing.BillMaster and Billing.BillTran, computing tax
 * and cess from hidden-field rates. It collects the saved ids in Billidm, which BtnPreview_Click
 * filters by each row's print checkbox and hands to Bill_Printing.clsPrint and displayReport.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Data;
using System.Linq.Expressions;
 
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;

public partial class Bill_FrmGroupBill : System.Web.UI.Page
{
    /// <summary>
    /// Holds the first table of the last group query; the grid itself is bound to the whole
    /// DataSet.
    /// </summary>
    DataTable TblGrid = new DataTable();
    ArrayList arrParticularList = new ArrayList();
    /// <summary>
    /// Database name passed to SelectReturnIncome; set in Page_Load on every request, before any
    /// data binding that calls SetReturnInfo.
    /// </summary>
    string Dbname = "";
    /// <summary>
    /// Group code resolved from the reference code typed into TxtGrpNo; set by both
    /// BtnfillData_Click and SaveGridData before use.
    /// </summary>
    string GrpNo;
    /// <summary>
    /// Particular list for the Lst control, cached in session so it is only fetched when the
    /// session has none.
    /// </summary>
    DataTable TblParticularList;
    /// <summary>
    /// '~'-joined list of saved bill ids in grid row order, e.g. "21~22~23". As an instance field
    /// it lives for one request, so it is meaningful only after SaveGridData has run in the same
    /// request.
    /// </summary>
    string Billidm;
    /// <summary>
    /// When true, SaveGridData reuses ids from Billidm in row order instead of the ids stored in
    /// the grid.
    /// </summary>
    bool SAVETIM;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Company details drive the page heading here and the default number of printed copies
        // further down.
        Billing.BillCompany objCompany = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        LblHead.Text = "Generate Group Bill (" + objCompany.Name + ")";
       
       
        // Reuses the session copy when present; otherwise loads the list for the current user and
        // stores it for later requests.
        if (Session["ParticularList"] != null)
            TblParticularList = (DataTable)Session["ParticularList"];
        else
        {
            Billing.BillTran TranClass = new Billing.BillTran();
            TranClass.UserId = Convert.ToInt32(Session["UserId"]);
            TblParticularList = TranClass.FillParticularList();
            Session["ParticularList"] = TblParticularList;
        }
        //#### CallAttributes ####//
        CallAttributes();

        // Built from a fixed prefix plus characters 2–3 of the accounting year; for a session
        // value of "2016" the suffix is "16". A year string shorter than four characters makes
        // Substring throw.
        Dbname = "Computax" + Convert.ToString(Session["Accounting_Year"]).Substring(2, 2);
        // Everything below runs only on the first load, so dropdowns, rates and the grid keep
        // their posted values on postbacks.
        if (!IsPostBack)
        {
            // Defaults the client-side ActiveX version to 1 when the session has none.
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = 1.ToString();

            // The year list starts with a blank item whose value is "0", followed by fixed years,
            // newest first.
            DDLstAssYear.Items.Clear();
            DDLstAssYear.Items.Add(new ListItem("", "0"));            

            DDLstAssYear.Items.Add(new ListItem("2016-2017", "2016"));
            DDLstAssYear.Items.Add(new ListItem("2015-2016", "2015"));
            DDLstAssYear.Items.Add(new ListItem("2014-2015", "2014"));
            DDLstAssYear.Items.Add(new ListItem("2013-2014", "2013"));
            DDLstAssYear.Items.Add(new ListItem("2012-2013", "2012"));
            DDLstAssYear.Items.Add(new ListItem("2011-2012", "2011"));
            DDLstAssYear.Items.Add(new ListItem("2010-2011", "2010"));
            DDLstAssYear.Items.Add(new ListItem("2009-2010", "2009"));
            DDLstAssYear.Items.Add(new ListItem("2008-2009", "2008"));
            DDLstAssYear.Items.Add(new ListItem("2007-2008", "2007"));
            DDLstAssYear.Items.Add(new ListItem("2006-2007", "2006"));
            DDLstAssYear.Items.Add(new ListItem("2005-2006", "2005"));
            DDLstAssYear.Items.Add(new ListItem("2004-2005", "2004"));
            DDLstAssYear.Items.Add(new ListItem("2003-2004", "2003"));
            DDLstAssYear.Items.Add(new ListItem("2002-2003", "2002"));
            DDLstAssYear.Items.Add(new ListItem("2001-2002", "2001"));
            SAVETIM = false;
            Billidm = "";
            // Cost centres are loaded for the session's company; with none, both the label and the
            // list are hidden.
            Billing.BillCompany BillCompanyClass = new Billing.BillCompany();
            BillCompanyClass.CompanyId = Convert.ToInt32(Session["Company_id"]);
            DataTable dtCostCenter = null;

            dtCostCenter = BillCompanyClass.FillCostCenterList();

            DDLstCostCenter.DataSource = dtCostCenter;
            DDLstCostCenter.DataBind();
            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            else
            {
                DDLstCostCenter.Style.Add("visibility", "visible");
            }

            //-----6/3/2009-------------//
            HdnStaxApply.Value = Convert.ToString(Session["Stax_Applicable"]);
            // Tax and cess rates are copied into hidden fields so client script can recompute row
            // totals and SaveGridData can read them back on postback.
            HdnSTaxRate.Value = Convert.ToString(Session["Stax_Rate"]);

            //########### For KKCess ###########
            HdnSWcessRate.Value = Convert.ToString(Session["SWCess_Rate"]);
            // The hidden rate fields hold the session values as strings; an absent session value
            // becomes "", which SaveGridData treats as no rate.
            HdnKKcessRate.Value = Convert.ToString(Session["KKCess_Rate"]);
            HdnEdcessRate.Value = Convert.ToString(Session["EdCess_Rate"]);
            HdnHECsRate.Value = Convert.ToString(Session["HEdCess_Rate"]);

            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }

            // Defaults the bill date to today in dd/MM/yyyy form; BtnfillData_Click may overwrite
            // it with the stored bill date.
            TxtBillDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
            // Arriving with a GrpCode query value loads that group's bills straight away by
            // invoking the fill handler directly.
            if (Convert.ToString(Request.QueryString["GrpCode"]) != "" && Convert.ToString(Request.QueryString["GrpCode"]) != null)
            {
                this.TxtGrpNo.Text = Convert.ToString(Request.QueryString["GrpCode"]);
                BtnfillData_Click(this.BtnfillData, null);
                this.DDLstAssYear.Focus();
            }
            // Binding happens here, after the optional fill above, so the list comes from the
            // session-cached table.
            this.Lst.DataSource = this.TblParticularList;
            this.Lst.DataBind();

            // Setting Text on a DropDownList selects the item with that value, so an empty
            // selection falls back to the session's accounting year.
            if (DDLstAssYear.SelectedValue == "")
                DDLstAssYear.Text = Convert.ToString(Session["Accounting_Year"]);


            // Selecting a value missing from DDLstNoofCopies throws, so the company's copy count
            // must be one of its items.
            DDLstNoofCopies.SelectedValue = objCompany.NoofCopies_Print.ToString();
        }
    }
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmFirstScreen.aspx");
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // Saves only when the client marked the grid as changed and no print has run in this
        // request; hdnprint becomes "1" once BtnPreview_Click has saved and printed.
        if (this.hdnprint.Value == "0" && this.HdnSave.Value.ToString().ToLower() == "true")
            SaveGridData();

        Response.Redirect("FrmFirstScreen.aspx");
    }
    /// <summary>
    /// Writes each grid row with a non-empty particular as one bill master plus one transaction
    /// line, and appends each resulting bill id to Billidm in row order. Column positions and
    /// control indexes inside the cells follow the grid's template layout; changing that layout
    /// breaks the casts.
    /// </summary>
    private void SaveGridData()
    {
        try
        {

            CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
            // The reference code in the textbox is translated to the group code stored on every
            // bill.
            this.GrpNo = objFunction.GetGroupCodeonRefCode(this.TxtGrpNo.Text);

            float fltAmount = 0;
            string strParticular = "";
            String CodeNo = "";
            string StrBillNo = "";
            int Bill_Id = 0;
            string S = "~";
            int Cnt = 0;
            //------4/3/2009-----------//
            string[] Bill_Ids = S.Split('~');
            if ((Billidm ?? "") != "")
                Bill_Ids = Billidm.Split('~');

            double Taxable_Amt = 0;
            double SW_Cess_Amt = 0;
            double KK_Cess_Amt = 0;
            double Ed_Cess_Amt = 0;
            double HEd_Cess_Amt = 0;

            for (int cntRow = 0; cntRow < GrdGrpBill.Rows.Count; cntRow++)
            {
                // Per-row amounts are reset so an unchecked row never carries tax from the
                // previous row into its grand total.
                Taxable_Amt = SW_Cess_Amt = KK_Cess_Amt = Ed_Cess_Amt = HEd_Cess_Amt = 0;
                strParticular = ((TextBox)GrdGrpBill.Rows[cntRow].Cells[4].Controls[1]).Text.Trim();
                //----4/3/2009-----//
                if (!float.TryParse(((TextBox)GrdGrpBill.Rows[cntRow].Cells[5].Controls[1]).Text.Trim(), out fltAmount))
                {
                    fltAmount = 0;
                }
                // Rows without a particular are skipped entirely: no bill is saved and nothing is
                // added to Billidm.
                if (strParticular != "")
                {
                    CodeNo = Convert.ToString(((HiddenField)GrdGrpBill.Rows[cntRow].Cells[1].Controls[3]).Value);
                    Bill_Id = Convert.ToInt32(((HiddenField)GrdGrpBill.Rows[cntRow].Cells[14].Controls[3]).Value);
                    // A stored id of 0 is turned into -1, the value that marks a bill not yet
                    // saved.
                    if (Bill_Id == 0)
                    {
                        Bill_Id = -1;
                    }
                    //----4/3/2009------//
                    if (SAVETIM == true)
                    {
                        if ((Billidm ?? "") != "")
                        {
                            // Takes the Cnt-th id from the earlier Billidm, so a repeated save in
                            // the same request updates those same bills in order.
                            Bill_Id = Convert.ToInt32(Bill_Ids[Cnt]);
                            Cnt++;
                        }

                    }
                    Billing.BillMaster objBill = new Billing.BillMaster(Bill_Id, Convert.ToInt32(Session["company_id"]), CodeNo, Convert.ToString(Session["Accounting_Year"]));
                    // New bills get a generated number based on the bill date unless numbering is
                    // manual; otherwise the number typed in the grid is used.
                    if (Bill_Id == -1 && Convert.ToString(Session["Bill_Choice"]) != "Manually")
                    {
                        objBill.Bill_Date = Convert.ToString(TxtBillDate.Text);
                        objBill.GetNewBillNo();
                        StrBillNo = objBill.Bill_No;
                    }
                    else
                        StrBillNo = Convert.ToString(((TextBox)GrdGrpBill.Rows[cntRow].Cells[3].Controls[1]).Text.Trim());

                    // Cell 6 holds the tax checkbox; only checked rows get rates and amounts,
                    // unchecked rows are zeroed below.
                    bool ChkMark = Convert.ToBoolean(((CheckBox)GrdGrpBill.Rows[cntRow].Cells[6].Controls[1]).Checked);
                    Billing.BillMaster objBill1 = new Billing.BillMaster(Bill_Id);



                    // DeleteBill is called on this id before the fields are filled and SaveBill
                    // runs.
                    objBill1.Bill_Id = Bill_Id;
                    objBill1.DeleteBill();
                    objBill1.Company_Id = Convert.ToInt32(Session["company_id"]);
                    objBill1.CodeNo = CodeNo;
                    objBill1.GrpNo = GrpNo;

                    //29/5/2009-------//
                    objBill1.Name_Id = System.Convert.ToInt32(Session["BillNameId"]);
                    objBill1.Bill_Date = Convert.ToString(TxtBillDate.Text);
                    objBill1.Bill_No = StrBillNo;
                    // The amount is stored rounded to a whole number; Convert.ToInt32 rounds half
                    // to even, so 1000.5 becomes 1000.
                    objBill1.Total_Amount = Convert.ToInt32(fltAmount);
                    if (ChkMark == true)
                    {
                        //-------------4/3/2009---------------//
                        if (HdnSTaxRate.Value != "" && HdnSTaxRate.Value != "0")
                        {
                            // Service tax and the SW and KK cesses are percentages of the amount,
                            // while Ed and HEd cess are percentages of the tax. With amount 1000,
                            // tax rate 14, SW 0.5 and Ed 2: tax 140, SW 5, Ed 2.8. No cess is
                            // computed when the tax rate is empty or "0".
                            Taxable_Amt = fltAmount * (Convert.ToDouble(HdnSTaxRate.Value) / 100);

                            if (HdnSWcessRate.Value != "" && HdnSWcessRate.Value != "0")
                                SW_Cess_Amt = fltAmount * (Convert.ToDouble(HdnSWcessRate.Value) / 100);
                            if (HdnKKcessRate.Value != "" && HdnKKcessRate.Value != "0")
                                KK_Cess_Amt = fltAmount * (Convert.ToDouble(HdnKKcessRate.Value) / 100);
                            if (HdnEdcessRate.Value != "" && HdnEdcessRate.Value != "0")
                                Ed_Cess_Amt = (Taxable_Amt * Convert.ToDouble(HdnEdcessRate.Value) / 100);
                            if (HdnHECsRate.Value != "" && HdnHECsRate.Value != "0")
                                HEd_Cess_Amt = Taxable_Amt * (Convert.ToDouble(HdnHECsRate.Value) / 100);

                        }
                        double dbl;
                        // TryParse leaves dbl at 0 for an empty or non-numeric rate, so the stored
                        // rate falls back to 0.
                        double.TryParse(HdnSTaxRate.Value, out dbl);
                        objBill1.Stax_Rate = dbl;
                        objBill1.Stax_Amount = Taxable_Amt;

                        double.TryParse(HdnSWcessRate.Value, out dbl);
                        objBill1.SWcess_Rate = dbl;
                        objBill1.SWcess_Amount = SW_Cess_Amt;

                        double.TryParse(HdnKKcessRate.Value, out dbl);
                        objBill1.KKcess_Rate = dbl;
                        objBill1.KKcess_Amount = KK_Cess_Amt;

                        double.TryParse(HdnEdcessRate.Value, out dbl);
                        objBill1.Edcess_Rate = dbl;
                        objBill1.Edcess_Amount = Ed_Cess_Amt;

                        double.TryParse(HdnHECsRate.Value, out dbl);
                        objBill1.HEdcess_Rate = dbl;
                        objBill1.HEdcess_Amount = HEd_Cess_Amt;
                    }
                    else
                    {
                        objBill1.SWcess_Rate = 0;
                        objBill1.SWcess_Amount = 0;
                        objBill1.KKcess_Rate = 0;
                        objBill1.KKcess_Amount = 0;
                        objBill1.Stax_Rate = 0;
                        objBill1.Stax_Amount = 0;
                        objBill1.Edcess_Rate = 0;
                        objBill1.Edcess_Amount = 0;
                        objBill1.HEdcess_Rate = 0;
                        objBill1.HEdcess_Amount = 0;

                    }
                    // Each part is rounded separately before adding; in the example above 1000 +
                    // 140 + 3 (from 2.8) + 5 gives 1148.
                    objBill1.Grand_Total = Convert.ToInt32(fltAmount) + Convert.ToInt32(Taxable_Amt) + Convert.ToInt32(Ed_Cess_Amt) + Convert.ToInt32(HEd_Cess_Amt) + Convert.ToInt32(SW_Cess_Amt) + Convert.ToInt32(KK_Cess_Amt);
                    objBill1.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
                    objBill1.NoofCopies_Print = 1;
                    // Falls back to cost centre 0 when the list has no selection, e.g. when the
                    // company has no cost centres.
                    if (DDLstCostCenter.SelectedIndex >= 0)
                        objBill1.CostCenter = Convert.ToInt32(DDLstCostCenter.SelectedItem.Value);
                    else
                        objBill1.CostCenter = 0;
                    objBill1.SaveBill();
                    // Read back after SaveBill so a new bill (-1) contributes the id the save
                    // leaves on the object.
                    Bill_Id = Convert.ToInt32(objBill1.Bill_Id);
                    objBill1 = null;
                    Billing.BillTran objBillTran = new Billing.BillTran();
                    // Ids are appended in row order; BtnPreview_Click depends on this order to
                    // match ids to rows.
                    if ((Billidm ?? "") == "")
                        Billidm = Convert.ToString(Bill_Id);

                    else
                        Billidm = Billidm + '~' + Convert.ToString(Bill_Id);
                    objBillTran.Bill_Id = Convert.ToInt32(Bill_Id);
                    // The bill's transaction lines are deleted first, then exactly one line with
                    // the row's particular, selected year and unrounded amount is saved.
                    objBillTran.DeleteByBillId();
                    objBillTran = new Billing.BillTran(Bill_Id);
                    objBillTran.Particular = strParticular;
                    objBillTran.Ass_Year = DDLstAssYear.SelectedValue;
                    objBillTran.Amount = fltAmount;
                    objBillTran.SaveBillTran();
                    objBillTran = null;
                }
            }
            // Later saves in this request reuse the ids just collected instead of creating new
            // bills.
            SAVETIM = true;
        }


        catch (InvalidCastException ex)
        {
            // Only cast failures from the grid cells are turned into a client alert; other
            // exceptions propagate.
            ClientScript.RegisterClientScriptBlock(GetType(), ClientID,
            "javascript:alert('Error in SaveGridData')");
        }
    }
    /// <summary>
    /// Loads all bills of the typed group into the grid, or clears the grid and alerts when the
    /// group is unknown. Also called directly from Page_Load and after printing, with a null event
    /// argument.
    /// </summary>
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        if (TxtGrpNo.Text.Trim() == "")
            return;
        // Clears the saved-id list so ids from a previous group are never reused.
        Billidm = "";
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        CalriMex.Pridedor objPrideDor = new CalriMex.Pridedor();
        int Company_Id = 0;
        GrpNo = objFunction.GetGroupCodeonRefCode(this.TxtGrpNo.Text);
        int Group_Id = objFunction.GetGroupId(this.GrpNo);
        this.HdnFromFillData.Value = "1";
        // A group id of 0 means the reference code did not resolve; the grid is reset to an empty
        // structure and the textbox cleared.
        if (Group_Id == 0)
        {
            GrpNo = "";
            blankGrid();
            if (TxtGrpNo.Text != "")
            {
                TxtGrpNo.Text = "";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert('Group Code Not Found or No Client Exists for Group Code');", true);
            }
            return;
        }
        if (Session["Company_Id"] != null)
            Company_Id = Convert.ToInt32(Session["Company_Id"]);
        Billing.BillMaster objBill = new Billing.BillMaster();
        objBill.GrpNo = GrpNo;
        objBill.Company_Id = Company_Id;
        objBill.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        DataSet dstGrpBill = null;
        objBill.setgroupbillnew = 0;
        // The selected assessment year drives the query, falling back to the session's accounting
        // year when nothing is selected.
        if (DDLstAssYear.SelectedValue == "")
            dstGrpBill = objBill.SelectBillFromGroupCode(Convert.ToString(Session["Accounting_Year"]));
        else
            dstGrpBill = objBill.SelectBillFromGroupCode(DDLstAssYear.SelectedValue);
        if (DDLstCostCenter.Items.Count > 0)
        {
            // Cost centre and bill date are read from objBill after the query call, so they
            // reflect what that call leaves on the object.
            if (objBill.CostCenter > 0)
                DDLstCostCenter.SelectedValue = Convert.ToString(objBill.CostCenter);
        }
        TxtBillDate.Text = objBill.Bill_Date;
        if (dstGrpBill.Tables.Count > 0)
            TblGrid = dstGrpBill.Tables[0];
        GrdGrpBill.DataSource = dstGrpBill;
        GrdGrpBill.DataBind();
        // Runs the client routine after binding so the tax checkbox states on the new rows are
        // applied in the browser.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "GrpBillStaxChkUnchk();", true);

    }
    /// <summary>
    /// Makes every row, header included, clickable through SelectRow; data rows also get return
    /// figures and client handlers for recalculating totals.
    /// </summary>
    protected void GrdGrpBill_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
        e.Row.Attributes.Add("OnClick", "SelectRow(this)");
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // SetReturnInfo makes one return-income query per data row, so binding cost grows with
            // the group size.
            SetReturnInfo(e);
            TextBox txtamt = (TextBox)e.Row.FindControl("TxtAmount");
            CheckBox ChkTax = (CheckBox)e.Row.FindControl("ChkSTax");
            TextBox TxtTaxAmt = (TextBox)e.Row.FindControl("TxtTaxAmt");
            TextBox TxtSWAmt = (TextBox)e.Row.FindControl("TxtSWAmt");
            TextBox TxtKKAmt = (TextBox)e.Row.FindControl("TxtKKAmt");
            TextBox TxtGrand_Total = (TextBox)e.Row.FindControl("TxtGrand_Total");
            TextBox TxtBillNo = (TextBox)e.Row.FindControl("TxtBillNo");
            CheckBox ChkPrint = (CheckBox)e.Row.FindControl("ChkPrint");
            //28/6/09
            if (Convert.ToString(Session["Bill_Choice"]) == "Manually")
            {
                // With manual numbering, only rows with no bill number become editable, and
                // leaving the box runs the client bill-number check.
                if (TxtBillNo.Text == "")
                {
                    TxtBillNo.Enabled = true;
                    TxtBillNo.Attributes.Add("OnBlur", "return FillPartyInfo('Bill'," + TxtBillNo.ClientID + ",'Bill_No','')");
                }

            }
            // Leaving the amount box and clicking the tax checkbox call the same client
            // calculation, passing the row's amount, tax and total boxes together with the
            // page-level rate fields by client id.
            txtamt.Attributes.Add("OnBlur", "GroupBillAmtCal(" + txtamt.ClientID + "," + ChkTax.ClientID + "," + HdnSTaxRate.ClientID + "," + HdnEdcessRate.ClientID + "," + HdnHECsRate.ClientID + "," + TxtTaxAmt.ClientID + "," + TxtGrand_Total.ClientID + "," + ChkPrint.ClientID + "," + HdnSWcessRate.ClientID + "," + TxtSWAmt.ClientID + "," + HdnKKcessRate.ClientID + "," + TxtKKAmt.ClientID + ")");
            ChkTax.Attributes.Add("onclick", "GroupBillAmtCal(" + txtamt.ClientID + "," + ChkTax.ClientID + "," + HdnSTaxRate.ClientID + "," + HdnEdcessRate.ClientID + "," + HdnHECsRate.ClientID + "," + TxtTaxAmt.ClientID + "," + TxtGrand_Total.ClientID + "," + ChkPrint.ClientID + "," + HdnSWcessRate.ClientID + "," + TxtSWAmt.ClientID + "," + HdnKKcessRate.ClientID + "," + TxtKKAmt.ClientID + ")");
        }

    }

    //28/6/09
    private void SetReturnInfo(GridViewRowEventArgs e)
    {
        Label LtrCode_No = (Label)e.Row.FindControl("LtrCodeNo");
        Label LtrRetDate = (Label)e.Row.FindControl("LtrRetDate");
        Label LtrRetIncome = (Label)e.Row.FindControl("LtrRetIncome");
        Label LtrRetPIncome = (Label)e.Row.FindControl("LtrRetPIncome");

        Billing.BillMaster objBill = new Billing.BillMaster();
        objBill.CodeNo = LtrCode_No.Text;
        objBill.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        objBill.SelectReturnIncome(Dbname);
        if (objBill.Return_Income > 0)
            LtrRetIncome.Text = Convert.ToString(objBill.Return_Income);
        if (objBill.PYReturn_Income > 0)
            LtrRetPIncome.Text = Convert.ToString(objBill.PYReturn_Income);
        // Dates longer than 10 characters are cut to their first 10 characters.
        if (objBill.Return_Date.Length > 10)
            objBill.Return_Date = objBill.Return_Date.Substring(0, 10);
        LtrRetDate.Text = objBill.Return_Date;
    }
    /// <summary>
    /// Attaches client-side handlers by client id; called on every request, before the first-load
    /// check in Page_Load.
    /// </summary>
    private void CallAttributes()
    {
         
        // Leaving a non-empty group code box clicks the fill button, which posts back to
        // BtnfillData_Click.
        this.TxtGrpNo.Attributes.Add("OnBlur", "if (" + TxtGrpNo.ClientID + ".value != '') { BtnfillData.click(); }");
        // A specific key pressed in the empty group box clicks BtnSelectParty, which redirects to
        // the group selection page.
        this.TxtGrpNo.Attributes.Add("Onkeypress", "if (" + TxtGrpNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
        this.TxtBillDate.Attributes.Add("OnBlur", "return FillPartyInfo('Bill'," + TxtBillDate.ClientID + ",'Bill_Date','" + Convert.ToString(Session["Accounting_Year"]) + "' )");
        // Exit, preview and print all run ValidGroupBill first; a false result cancels the
        // postback.
        this.BtnExit.Attributes.Add("OnClick", "return ValidGroupBill(" + this.BtnExit.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
        this.BtnPreview.Attributes.Add("OnClick", "CheckActiveX();return ValidGroupBill(" + this.BtnPreview.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
        this.Btnprint.Attributes.Add("OnClick", "CheckActiveX();return ValidGroupBill(" + this.BtnPreview.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
        // Showing previous bills is validated against the selected assessment year on the client.
        this.btnshowprevbill.Attributes.Add("OnClick", "return ValidAssyear(" + DDLstAssYear.ClientID + "," + hdnshowprevbill.ClientID + ")");
       
    }
    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        // The query string tells the selection page where to return, on both selection and exit.
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmGroupBill.aspx&ExitForm=~/Bill/frmGroupBill.aspx");
    }
    /// <summary>
    /// Creates a named table with one column per name given; columns added by name only are
    /// string-typed.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable dt = new DataTable("TblGrdGrpBill");
        for (int i = 0; i < ColumnNames.Length; i++)
        {
            dt.Columns.Add(ColumnNames[i]);
        }
        return dt;
    }
    /// <summary>
    /// Binds an empty table with the grid's column names so the grid renders no rows after an
    /// unknown group code.
    /// </summary>
    private void blankGrid()
    {
        DataTable TblGrdGrpBill = GetTableStructure("SNo", "CodeNo", "PartyName", "Bill_No", "Particular", "Amount", "Stax_RateApply", "tax_Amount", "Grand_Total", "Return_Date", "Return_Income", "Return_PIncome", "PrintBill", "Bill_id");
        GrdGrpBill.DataSource = TblGrdGrpBill;
        GrdGrpBill.DataBind();
    }
    /// <summary>
    /// Sends the RTF text to the browser. When hdnCheckAX is "true" the text goes into the
    /// HdnStrRTF hidden field and a script previews it (pPrinter 0) or prints it; otherwise the
    /// text is kept in session and RTF.aspx is opened.
    /// </summary>
    public void displayReport(Page Pg, string retVal, int pPrinter)
    {
        int PrinterOption = 0;
        string Script;

        if (FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager the script only defines Preview_RTF or PrintRTF for the page
            // to call later; with one, the preview or print code runs as soon as the response
            // loads.
            if (ScriptManager.GetCurrent(Pg) == null)
            {

                if (PrinterOption > 0)
                {
                    // pPrinter 0 means preview, any other value means print, and that value is
                    // passed on to the client print call.
                    if (pPrinter == 0)
                        Script = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrinterOption + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        Script = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrinterOption + "); document.getElementById('HdnStrRTF').value = '';}}";


                }
                else
                {
                    if (pPrinter == 0)
                        Script = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        Script = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + pPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }


                Pg.ClientScript.RegisterStartupScript(GetType(), "Script1", Script, true);
            }
            else
            {
                if (pPrinter == 0)
                    Script = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    Script = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + pPrinter + "); document.getElementById('HdnStrRTF').value = '';}";

                ScriptManager.RegisterStartupScript(Pg,
                                                        GetType(), "Script1", Script, true);
            }
        }
        else
        {
            // 11/08/2008
            Session["sFilename"] = "clt.rtf";
            // RTF.aspx is opened in a new window, which reads the file name and content from these
            // session keys.
            Session["sRtfVal"] = retVal;
            string ConfirmValue;
            if (ScriptManager.GetCurrent(Pg) == null)
            {

                ConfirmValue = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(GetType(), "Script1", ConfirmValue, true);
            }
            else
            {
                ConfirmValue = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg,
                                                        GetType(), "Script1", ConfirmValue, true);
            }

        }
    }
    /// <summary>
    /// Handles both Preview and Print; sender identifies which one. After checking permission it
    /// saves the grid, keeps only the bills whose print box is ticked, and renders them through the
    /// company's bill format.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e)
    {
        try
        {
            if (UserPermission.GetSw(1))
            {
                Int32 pPrinter = 0;
                // pPrinter is 1 for the print button and 0 for preview; displayReport uses it to
                // choose print over preview.
                if (sender.Equals(Btnprint))
                    pPrinter = 1;

                // Nothing is saved or printed unless the client flagged the grid as changed and
                // the grid has rows.
                if (this.HdnSave.Value.ToString().ToLower() == "true" && this.GrdGrpBill.Rows.Count > 0)
                {
                    SaveGridData();
                    float amt = 0;
                    string Particular = "";
                    // SaveGridData has just filled Billidm in this request, one id per saved row,
                    // in row order.
                    string[] Billidms = Billidm.Split('~');
                    short selectCount = 0;
                    short cnt = 0;
                    bool chkMark = false;

                    for (cnt = 0; cnt < GrdGrpBill.Rows.Count; cnt++)
                    {
                        Particular = ((TextBox)GrdGrpBill.Rows[cnt].Cells[4].Controls[1]).Text.Trim();
                        // Only rows with a particular and a nonzero amount advance selectCount; an
                        // unticked print box in cell 14 replaces that position's id with "0". For
                        // "21~22~23" with the second row unticked the result is "21~0~23".
                        if (float.TryParse(((TextBox)GrdGrpBill.Rows[cnt].Cells[5].Controls[1]).Text.Trim(), out amt))
                            if (Particular != "" && amt != 0)
                            {
                                if (!Convert.ToBoolean(((CheckBox)GrdGrpBill.Rows[cnt].Cells[14].Controls[1]).Checked))
                                    Billidms[selectCount] = "0";
                                selectCount += 1;
                            }
                    }


                    Billidm = "";
                    short arrCnt = 0;
                    for (arrCnt = 0; arrCnt < Billidms.Length; arrCnt++)
                    {
                        // chkMark becomes true if at least one id survived; the list is re-joined
                        // with '~' for the printer.
                        if (Billidms[arrCnt].ToString() != "0")
                            chkMark = true;
                        if (arrCnt == 0)
                            Billidm = Billidms[arrCnt];

                        else
                            Billidm = Billidm + '~' + Billidms[arrCnt];
                    }

                    // The first entry is passed as the leading bill id and can be "0" when the
                    // first selected row is unticked.
                    int Bill_Id = Convert.ToInt32(Billidms[0]);

                    Bill_Printing.clsPrint objPrint = new Bill_Printing.clsPrint();
                    /////--6/3/2009--///
                    short Copies;
                    Copies = Convert.ToInt16(DDLstNoofCopies.SelectedValue.ToString());
                    // Marks that a print has happened, so BtnExit_Click does not save the grid
                    // again.
                    hdnprint.Value = "1";
                    BillCom objCommon = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                    // A company format other than empty or the two default names goes through
                    // Print_BillTmp, which returns file bytes; the defaults go through Print_Bill,
                    // which returns RTF text.
                    if ((objCommon.FormName != "") && (objCommon.FormName.Trim().ToLower() != "Default Format".ToLower()) && (objCommon.FormName.Trim().ToLower() != "Default Format2".ToLower()))
                    {
                        if (chkMark == true)
                        {
                            byte[] WFile = objPrint.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(Bill_Id), Convert.ToInt32(Session["Company_id"]), false, Billidm, Copies);
                            if (IsActiveX.Value.ToLower() == "true")
                            {
                                string retVal;

                                // In ActiveX mode the RTF is read from Session["billrtf"] rather
                                // than from the returned bytes.
                                retVal = Session["billrtf"].ToString();
                                displayReport(this.Page, retVal, pPrinter);
                            }
                            else
                            {
                                // Without ActiveX the bytes are kept in session and RTF2.aspx is
                                // opened in a new window to deliver them.
                                HttpContext.Current.Session["DLBT"] = WFile;
                                string ConfirmValue;
                                ConfirmValue = "window.open('RTF2.aspx');";
                                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", ConfirmValue, true);
                            }
                            // The grid is reloaded after printing so it shows the saved bill
                            // numbers and ids.
                            BtnfillData_Click(this.BtnfillData, null);

                        }
                        else
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"There is no bill to print\");", true);

                    }
                    else
                    {
                        if (chkMark == true)
                        {
                            string retVal;
                            retVal = objPrint.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(Bill_Id), Convert.ToInt32(Session["Company_id"]), false, Billidm, Copies);
                            displayReport(this.Page, retVal, pPrinter);
                            BtnfillData_Click(this.BtnfillData, null);
                        }
                        else
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"There is no bill to print\");", true);
                    }
                }
            }
            else
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Preview/Print Bill.\");", true);
        }
        catch (InvalidCastException ex)
        {
            // As in SaveGridData, only cast failures become a client alert.
            ClientScript.RegisterClientScriptBlock(GetType(), ClientID,
            "javascript:alert('Error in BtnPreview')");
        }
    }
}
