/*
 * Shows a stored receipt for a client and lets the user record or clear a cheque dishonour against
 * it. On the first request, Page_Load checks the session and rights and fills the bank and
 * cost-center lists. When CodeNo is given, it loads the client and pending bills through
 * BtnfillData_Click. With Receiptid as well, ShowData and GetGridData load the receipt and the
 * page is made read-only. HddnField holds the receipt id that every loader and SaveData read.
 * CallAttributes rewires the browser-side handlers on every request. Saving writes only the
 * dishonour fields and leaves for the first screen.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mail;
using System.Security.Permissions;
using System.Data.SqlTypes;
using System.Drawing;
using CalriMex;
using CalriMex.Function;
using System.Web.Services;
using System.Data;
using System.Data.OleDb;

public partial class Bill_FrmChequeDisHo : System.Web.UI.Page
{
    /// <summary>
    /// Supplies the bank readers used below; each caller reads its reader and closes it itself.
    /// </summary>
    ClsBankFunction ObjBank = new ClsBankFunction();
    private Function Fun = new Function();
    private Pridedor Co = new Pridedor();
    /// <summary>
    /// An instance field, so it starts as false on every request. ShowData sets it to true, and
    /// BtnfillData_Click resets the bank selection only while it is false.
    /// </summary>
    private bool bShowData = false;
    private byte sendmail = 0;

    /// <summary>
    /// Hides Page.Profile with a cast of the context profile to DefaultProfile; the cast throws
    /// InvalidCastException if another profile type is configured.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// Returns the HttpApplication object serving the current request.
    /// </summary>
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    #region Event Handling

    protected void Page_Load(object sender, EventArgs e)
    {

        // Response.Redirect(string) ends the response by throwing ThreadAbortException, so nothing
        // below runs once a redirect fires.
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        // checkSwRights returning false sends the user back to the start page, even though the
        // session keys exist.
        if (Session["SwRights"] != null)
        {
            Billing.clsComman clsRights = new Billing.clsComman();
            if (!clsRights.checkSwRights()) Response.Redirect("~/Default.aspx");
        }
        if (Session["SwRights"] != null)
        {
            Billing.clsComman clsRights = new Billing.clsComman();
            if (!clsRights.checkSwRights()) Response.Redirect("~/Default.aspx");
        }
        // -1 is the same value ClearAll writes to HddnField when no receipt is loaded;
        // FillInitialInfo copies it into HddnField.
        if (Session["Receipt_Id"] == null)
            Session["Receipt_Id"] = -1;

        // Cid is taken only on the first request; later postbacks keep whatever company id is
        // already in session.
        if ((!IsPostBack) && (Request.QueryString["Cid"] != null))
            Session["Company_id"] = Request.QueryString["Cid"].ToString();

        // Company details are reloaded on every request, postbacks included; a missing company id
        // converts to 0.
        Billing.BillCompany bcmp = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        LblHead.Text = "Receipt (" + bcmp.Name + ")";

        sendmail = bcmp.sendMail;

        // The first-request setup: list filling, receipt-number mode, and loading from
        // query-string values.
        if (!IsPostBack == true)
        {
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";

            Billing.BillCompany clsBillCompany = new Billing.BillCompany();
            clsBillCompany.CompanyId = Convert.ToInt32(Session["company_id"]);
            DataTable dt = null;
            FillBank();
            dt = clsBillCompany.FillCostCenterList();
            DDLstCostCenter.DataSource = dt;
            DDLstCostCenter.DataBind();
            // An empty cost-center list hides both the label and the list; CSS visibility:hidden
            // keeps their layout space, unlike display:none.
            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            else
            {
                DDLstCostCenter.Style.Add("visibility", "visible");
            }

            // The receipt number can be typed only when Receipt_Choice is "Manually"; in any other
            // mode the box is just greyed.
            if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
            {
                TxtReceiptNo.Enabled = true;
            }
            else
            {
                TxtReceiptNo.BackColor = Color.LightGray;
            }

            // An absent parameter gives null, which fails the second test, so both checks are
            // needed to skip missing and empty values. The id goes to session before
            // FillInitialInfo so HddnField picks it up.
            if (Convert.ToString(Request.QueryString["Receiptid"]) != "" && Convert.ToString(Request.QueryString["Receiptid"]) != null)
            {
                Session["Receipt_Id"] = Convert.ToString(Request.QueryString["Receiptid"]);
            }
            FillInitialInfo();

            // The visible box gets RefCodeNo while the hidden field gets CodeNo. BtnfillData_Click
            // then recomputes HdnCodeNo from the visible text. Without CodeNo, HdnEnableD is set
            // to "1", the same value EnableDisableAll(true) writes.
            if (Convert.ToString(Request.QueryString["CodeNo"]) != "" && Convert.ToString(Request.QueryString["CodeNo"]) != null)
            {
                TxtCodeNo.Text = Convert.ToString(Request.QueryString["RefCodeNo"]);
                TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
                HdnCodeNo.Value = Convert.ToString(Request.QueryString["CodeNo"]);
                // Called directly with null event args to load client details and pending bills
                // first. ShowData, run afterwards, then overwrites the code, date and amounts with
                // the stored receipt's values.
                BtnfillData_Click(BtnfillData, null);
                // With a receipt id, the receipt is shown read-only. Without one, the page stays
                // editable for a new entry.
                if (Convert.ToString(Request.QueryString["Receiptid"]) != "" && Convert.ToString(Request.QueryString["Receiptid"]) != null)
                {
                    HddnField.Value = Convert.ToString(Request.QueryString["Receiptid"]);
                    HdnReceiptId4print.Value = HddnField.Value;
                    // GetGridData runs again after ShowData because GridOutstandingBill is now
                    // bound and its row count is passed to GetReceiptForGrid. It also replaces the
                    // dishonour amount ShowData prefilled with the stored dishonour values.
                    ShowData();
                    bShowData = false;
                    GetGridData();
                    EnableDisableAll(false);
                }
                else
                    EnableDisableAll(true);
                if (DDLstCostCenter.Items.Count > 0)
                    DDLstCostCenter.Focus();
                else
                    TxtReceiptDate.Focus();
            }
            else
                HdnEnableD.Value = "1";

            // GrpNo starts another fill. When CodeNo is also present, BtnfillData_Click runs twice
            // in this request.
            if (Convert.ToString(Request.QueryString["GrpNo"]) != "" && Convert.ToString(Request.QueryString["GrpNo"]) != null)
            {
                HdnGrpNo.Value = Convert.ToString(Request.QueryString["GrpNo"]); BtnfillData_Click(BtnfillData, null);
            }
        }
        // Runs on every request after the first-request block, so the handlers use the final
        // ClientIDs. It also resets Session["RID"] to "0" each time.
        CallAttributes();
    }


    private void SaveData()
    {
        // A blank, "0" or "0.00" amount clears the dishonour record: zero amount, empty cheque
        // number and empty date. Any other text stores the entered values.
        if (TxtDishonourAmt.Text.Trim() != "" && TxtDishonourAmt.Text.Trim() != "0" && TxtDishonourAmt.Text.Trim() != "0.00")
        {
            Billing.ReceiptTran objReceipt1 = new Billing.ReceiptTran();
            objReceipt1.Receipt_Id = Convert.ToInt32(HddnField.Value);

            // The amount is parsed as a whole number, so text such as "1500.50" or "abc" throws
            // FormatException before anything is stored.
            objReceipt1.disAmt = Convert.ToInt32(TxtDishonourAmt.Text);
            objReceipt1.disCheque_No = TxtChequeno.Text;
            objReceipt1.disCheque_Date = TxtdateDis.Text;
            objReceipt1.UpdateDishonourcheque();
        }
        else
        {
            Billing.ReceiptTran objReceipt = new Billing.ReceiptTran();
            objReceipt.Receipt_Id = Convert.ToInt32(HddnField.Value);
            objReceipt.disAmt = 0;
            objReceipt.disCheque_No = "";
            objReceipt.disCheque_Date = "";
            objReceipt.UpdateDishonourcheque();
        }
    }

    protected void BtnSave_Click(object sender, EventArgs e)
    {
        // SaveData must finish first because the redirect ends the request.
        SaveData();

        Response.Redirect("FrmFirstScreen.aspx");
    }

    private void ShowData()
    {
        // Loads the receipt whose id is in HddnField. Amounts of zero or less are shown as blank
        // boxes throughout.
        Billing.ReceiptMaster objReceipt = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value), "GETDETAILS");

        HdnCodeNo.Value = objReceipt.CodeNo;
        TxtCodeNo.Text = Fun.GetClientCode(objReceipt.CodeNo);
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        TxtReceiptDate.Text = objReceipt.Receipt_Date;

        TxtReceiptNo.Text = objReceipt.Receipt_No;
        TxtReceiptNo.Enabled = false;
        // The date is assigned twice; this second assignment keeps only the date part, formatted
        // by the current culture.
        TxtReceiptDate.Text = Convert.ToDateTime(objReceipt.Receipt_Date).ToShortDateString();
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);
        TxtCash_Amount.Text = (objReceipt.Cash_Amount > 0) ? objReceipt.Cash_Amount.ToString() : "";
        LblBankName.Visible = false;
        LblBankBranchName.Visible = false;
        LblBankName.Text = "";
        LblBankBranchName.Text = "";
        // CashChBoth 1, 2 and 3 select cash, cheque or both. Any other value leaves the radio
        // buttons as they were.
        if (objReceipt.CashChBoth == 1)
        {
            RdoCash.Checked = true;
            RdoCheque.Checked = false;
            RdoBoth.Checked = false;
        }
        else if (objReceipt.CashChBoth == 2)
        {
            RdoCash.Checked = false;
            RdoCheque.Checked = true;
            RdoBoth.Checked = false;
        }
        else if (objReceipt.CashChBoth == 3)
        {
            RdoCash.Checked = false;
            RdoCheque.Checked = false;
            RdoBoth.Checked = true;
        }
        // Payment_Mode 0 clears all three mode buttons. Values outside 0–3 leave them unchanged.
        if (objReceipt.Payment_Mode == 0)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = false;
        }
        else if (objReceipt.Payment_Mode == 1)
        {
            RdoModeofPayment1.Checked = true;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = false;
        }
        else if (objReceipt.Payment_Mode == 2)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = true;
            RdoModeofPayment3.Checked = false;
        }
        else if (objReceipt.Payment_Mode == 3)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = true;
        }
        TxtCheque_Amount.Text = (objReceipt.Cheque_Amount > 0) ? objReceipt.Cheque_Amount.ToString() : "";
        // The dishonour amount is prefilled with the full cheque amount. Callers that run
        // GetGridData afterwards replace it with the stored dishonour amount.
        TxtDishonourAmt.Text = (objReceipt.Cheque_Amount > 0) ? objReceipt.Cheque_Amount.ToString() : "";
        // Adds cash and cheque amounts: for example 500 and 1500 give "2000", while 0 and 0 give a
        // blank box.
        TxtTotAmt.Text = (objReceipt.Cheque_Amount + objReceipt.Cash_Amount) > 0 ? Convert.ToString(objReceipt.Cheque_Amount + objReceipt.Cash_Amount) : "";
        // A stored date whose short form equals "01/01/1900" is shown as blank. The match holds
        // only under a culture that formats dates as dd/MM/yyyy.
        if (objReceipt.Cheque_Date != "")
        {
            DateTime chqdate = Convert.ToDateTime(objReceipt.Cheque_Date);
            string ddmmyyyy = chqdate.ToShortDateString();
            TxtCheque_Date.Text = (ddmmyyyy == "01/01/1900") ? "" : ddmmyyyy;
        }
        else
            TxtCheque_Date.Text = "";
        TxtCheque_No.Text = objReceipt.Cheque_No;

        TxtChequeno.Text = objReceipt.Cheque_No;

        // The reader is opened even for cash receipts and is closed after either branch below.
        IDataReader dr = ObjBank.GetBankName(objReceipt.Bank_id);

        if (objReceipt.CashChBoth != 1)
        {

            // FillBranch reads DrpDwnBSR.SelectedValue, so the bank name must be selected before
            // it runs. The branch list's values are bank ids, which is why Bank_id then selects
            // the branch.
            if (objReceipt.Bank_id > 0)
            {
                if (dr.Read())
                {
                    DrpDwnBSR.SelectedValue = dr["bank"].ToString().Trim().ToUpper();
                    FillBranch();
                    DrpDwnBranchNm.SelectedValue = objReceipt.Bank_id.ToString();
                }
            }
            else if (objReceipt.BankName != "")
            {
                // With no bank id but a stored bank name, the name and branch are shown as labels
                // instead of list selections.
                LblBankName.Visible = true;
                LblBankBranchName.Visible = true;
                LblBankName.Text = objReceipt.BankName;
                LblBankBranchName.Text = objReceipt.BankBranchName;
            }
        }
        else
        {
            // An empty value selects the blank first item that FillBank adds.
            DrpDwnBSR.SelectedValue = "";
            DrpDwnBranchNm.Items.Clear();
        }
        dr.Close();

        TxtAdAmt.Text = (objReceipt.AdAmt > 0) ? objReceipt.AdAmt.ToString() : "";
        TxtAdDis.Text = (objReceipt.AdDis > 0) ? objReceipt.AdDis.ToString() : "";
        TxtAdTds.Text = (objReceipt.AdTds > 0) ? objReceipt.AdTds.ToString() : "";
        ChkCertificate.Checked = objReceipt.AdCertificate;
        TxtTotal_Amount.Text = (objReceipt.Total_Amount > 0) ? objReceipt.Total_Amount.ToString() : "";
        TxtDiscount_Amount.Text = (objReceipt.Discount_Amount > 0) ? objReceipt.Discount_Amount.ToString() : "";
        TxtTDS_Amount.Text = (objReceipt.TDS_Amount > 0) ? objReceipt.TDS_Amount.ToString() : "";
        TxtTotal_Amount.Text = (objReceipt.Total_Amount > 0) ? objReceipt.Total_Amount.ToString() : "";
        TxtGrand_Total.Text = (objReceipt.Grand_Total > 0) ? objReceipt.Grand_Total.ToString() : "";
        TxtRemark.Text = objReceipt.Remark;
        // Setting a list control's Text selects the item with that value.
        DDLstNoofCopies.Text = Convert.ToString(objReceipt.NoofCopiesPrint);
        if (objReceipt.CostCenter > 0)
        {
            DDLstCostCenter.SelectedValue = Convert.ToString(objReceipt.CostCenter);
        }
        bShowData = true;
    }
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        // Looks up the typed code together with the user id. An empty result counts as not found:
        // the user gets an alert, and the party, address, both grids and code are cleared.
        mFlag.Value = "-1";
        string strClientCode = Fun.GetClientCode(TxtCodeNo.Text, Convert.ToInt32(Session["UserId"]));
        HdnCodeNo.Value = strClientCode;

        int iOrgId = 0;
        object[] oblValue = new object[100];

        if (strClientCode == "")
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "javascript:alert('Client Code Not Found')", true);
            TxtAddress.Text = "";
            TxtPartyName.Text = "";
            blankGridOutstandingBill();
            blankGridAmountReceived();
            TxtCodeNo.Text = "";
            HdnCodeNo.Value = "";
            TxtCodeNo.Focus();
        }
        else
        {
            if (Session["Company_Id"] != null)
                iOrgId = Convert.ToInt32(Session["Company_Id"]);
            oblValue = Co.GetClientDetail("Name", strClientCode, 0);
            // When the first address lookup returns null, a second overload is tried. If that also
            // returns null, the address id becomes "0" and the address box is blanked.
            DataRow drClientDetail = Co.GetClientDetailAddressDro(strClientCode);
            if (drClientDetail == null)
            {
                drClientDetail = Co.GetClientDetailAddressDro("Address", strClientCode, 0, 2);
            }
            Session["BillNameId"] = oblValue[4];

            if (drClientDetail != null)
            {
                Session["BillAddressId"] = Convert.ToString(drClientDetail["Addressid"]).Trim();
                TxtAddress.Text = Convert.ToString(drClientDetail["FullAddress"]).Trim();
            }
            else
            {
                Session["BillAddressId"] = "0";
                TxtAddress.Text = "";
            }

            // Element 9 of the detail array fills the party name. Element 33, if non-empty,
            // replaces it when element 25 is "05" or when the company's get_useBusinesssname is 1.
            TxtPartyName.Text = Convert.ToString(oblValue[9]);

            string strBusinessName = Convert.ToString(oblValue[33]).Trim();
            string strConstitutionCode = Convert.ToString(oblValue[25]).Trim();

            if (strConstitutionCode == "05")
            {
                if (strBusinessName.Trim() != "")
                    TxtPartyName.Text = strBusinessName;
            }
            Billing.BillCompany clsBillCompany = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "");
            if (clsBillCompany.get_useBusinesssname == 1)
            {
                if (strBusinessName.Trim() != "")
                {
                    TxtPartyName.Text = strBusinessName;
                }
            }

            // The receipt id, year and date from the form narrow the lookup. SelectPendingBills
            // returns table 0 for the outstanding grid and table 1 for cost centers.
            Billing.ReceiptMaster objRM = new Billing.ReceiptMaster();
            objRM.CodeNo = strClientCode;
            objRM.Company_Id = iOrgId;
            objRM.Receipt_Id = Convert.ToInt32(HddnField.Value);
            objRM.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
            objRM.Receipt_Date = TxtReceiptDate.Text;
            objRM.SelectLast2Receipt();
            DataSet ds = null;
            ds = objRM.SelectPendingBills();
            // Skipped while a stored receipt's bank is on screen. Otherwise KeepLastBankDetail
            // chooses between clearing the bank and preselecting the party's last used bank.
            if (bShowData == false)
            {
                if (Convert.ToBoolean(HttpContext.Current.Session["KeepLastBankDetail"]) == false)
                {
                    DrpDwnBSR.SelectedIndex = 0;
                    DrpDwnBranchNm.Items.Clear();
                }
                else
                {
                    // A last bank id of 0 or less clears the selection, just like the false
                    // branch.
                    objRM.SelectPartyLastBank_Id();
                    if (objRM.Bank_id > 0)
                    {
                        IDataReader dr = ObjBank.GetBankName(objRM.Bank_id);
                        if (dr.Read())
                        {
                            DrpDwnBSR.SelectedValue = dr["bank"].ToString().Trim().ToUpper();
                            FillBranch();
                            DrpDwnBranchNm.SelectedValue = objRM.Bank_id.ToString();
                        }
                        dr.Close();
                    }
                    else
                    {
                        DrpDwnBSR.SelectedIndex = 0;
                        DrpDwnBranchNm.Items.Clear();
                    }
                }
            }
            if (DDLstCostCenter.Items.Count > 0)
            {
                // A single cost-center row selects it automatically; with zero or several rows the
                // current selection stays.
                if (ds.Tables[1].Rows.Count == 1)
                {
                    DDLstCostCenter.SelectedValue = ds.Tables[1].Rows[0]["CostCenterID"].ToString();
                }
            }

            GridOutstandingBill.DataSource = ds.Tables[0];
            GridOutstandingBill.DataBind();
            // Must follow the outstanding grid's DataBind, because GetGridData passes that grid's
            // row count.
            GetGridData();
        }
        // Stored as PreviousValue after every fill, whether the code was found or cleared.
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);
    }
    #endregion

    private void FillBranch()
    {
        // Clears first so branches of a previous bank don't remain. A blank item with value "0"
        // always leads the list.
        DrpDwnBranchNm.Items.Clear();
        IDataReader dr = ObjBank.GetBrnchAddrs(DrpDwnBSR.SelectedValue);
        DrpDwnBranchNm.Items.Add(new ListItem("", "0"));
        while (dr.Read())
        {
            DrpDwnBranchNm.Items.Add(new ListItem(dr["BankBranch"].ToString(), dr["bankid"].ToString()));
        }
        dr.Close();
    }

    /// <summary>
    /// Adds items without clearing. In this page it is called only from the first-request block, so
    /// the list is not duplicated.
    /// </summary>
    private void FillBank()
    {
        DrpDwnBSR.Items.Add(new ListItem("", ""));
        IDataReader dr = ObjBank.DistinctBankName();
        while (dr.Read())
        {
            // Names are trimmed and upper-cased, the same form ShowData and BtnfillData_Click
            // apply before selecting, so stored case differences still match.
            DrpDwnBSR.Items.Add(new ListItem(dr["bank"].ToString().Trim().ToUpper(), dr["bank"].ToString().Trim().ToUpper()));
        }
        dr.Close();
    }

    private void EnableDisableAll(bool flag)
    {
        TxtCodeNo.Enabled = flag;
        TxtReceiptDate.Enabled = flag;
        PnlGrid.Enabled = flag;

        // HdnEnableD mirrors the flag as "1" or "0" so the page's script can read the state.
        HdnEnableD.Value = (flag == true) ? "1" : "0";
        Panel2.Enabled = flag;
        RdoCash.Enabled = flag;
        RdoCheque.Enabled = flag;
        RdoBoth.Enabled = flag;
        RdoModeofPayment1.Enabled = flag;
        RdoModeofPayment2.Enabled = flag;
        RdoModeofPayment3.Enabled = flag;
        TxtCheque_Amount.Enabled = flag;
        TxtCheque_No.Enabled = flag;
        TxtCheque_Date.Enabled = flag;
        DrpDwnBSR.Enabled = flag;
        DrpDwnBranchNm.Enabled = flag;
        TxtChequeno.Enabled = flag;
        TxtDishonourAmt.Enabled = flag;
        PnlCash.Enabled = flag;
        TxtAdAmt.Enabled = flag;
        TxtAdTds.Enabled = flag;
        ChkCertificate.Enabled = flag;
        TxtRemark.Enabled = flag;
        DDLstCostCenter.Enabled = flag;

        // The receipt number is toggled only in "Manually" mode; in the other mode its enabled
        // state is left alone.
        if (flag == true)
        {
            if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
            {
                TxtReceiptNo.Enabled = true;
            }
        }
        else
        {
            if (flag == false)
            {
                if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
                {
                    TxtReceiptNo.Enabled = false;
                }
            }
        }
    }

    protected void DrpDwnBSR_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloading the branches drops any previously selected branch.
        FillBranch();
    }

    protected void GridAmountReceived_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add("display", "inline");
            // SNo is the 1-based row position; for example the third row passes 3.
            int SNo = Convert.ToInt32(e.Row.RowIndex) + 1;
            TextBox TxtAmount = (TextBox)e.Row.FindControl("TxtAmount");
            TextBox TxtDiscount = (TextBox)e.Row.FindControl("TxtDiscount");
            TextBox TxtTDS = (TextBox)e.Row.FindControl("TxtTDS");

            // Each box passes a column code to AmtCheck: 1 for amount, 2 for discount, 3 for TDS.
            // It also passes the total boxes' IDs. The IDs are written without quotes, so the
            // script receives bare identifiers rather than strings.
            TxtAmount.Attributes.Add("OnBlur", "return AmtCheck(" + TxtAmount.ClientID + "," + SNo + "," + GridAmountReceived.ClientID + ",1," + GridOutstandingBill.ClientID + "," + TxtAdAmt.ClientID + "," + TxtAdDis.ClientID + "," + TxtAdTds.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
            TxtDiscount.Attributes.Add("OnBlur", "return AmtCheck(" + TxtDiscount.ClientID + "," + SNo + "," + GridAmountReceived.ClientID + ",2," + GridOutstandingBill.ClientID + "," + TxtAdAmt.ClientID + "," + TxtAdDis.ClientID + "," + TxtAdTds.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
            TxtTDS.Attributes.Add("OnBlur", "return AmtCheck(" + TxtTDS.ClientID + "," + SNo + "," + GridAmountReceived.ClientID + ",3," + GridOutstandingBill.ClientID + "," + TxtAdAmt.ClientID + "," + TxtAdDis.ClientID + "," + TxtAdTds.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");

        }
    }
    private void CallAttributes()
    {

        // The postback call for BtnfillData, embedded in the blur handlers below so a changed,
        // valid code or date triggers the server-side fill.
        string script = ClientScript.GetPostBackEventReference(BtnfillData, null);

        chkdishonour.Attributes.Add("OnClick", "dishonour_cheque(this," + TxtCheque_Amount.ClientID + "," + TxtDishonourAmt.ClientID + "," + TxtCheque_No.ClientID + "," + TxtChequeno.ClientID + "," + TxtdateDis.ClientID + ")");

        // The save button's click returns the result of ValidDataforsave; a false result stops the
        // postback.
        BtnSave.Attributes.Add("OnClick", "return ValidDataforsave(" + TxtChequeno.ClientID + "," + TxtdateDis.ClientID + "," + TxtDishonourAmt.ClientID + "," + chkdishonour.ClientID + ")");
        // A non-empty code posts back only when both the change check and validcode succeed. An
        // empty code calls BlankBillReceipt instead.
        TxtCodeNo.Attributes.Add("OnBlur", "if (" + TxtCodeNo.ClientID + ".value != '') { if (IsCodeNoValueChange(this)==true && validcode('Receipt'," + TxtCodeNo.ClientID + "," + BtnfillData.ClientID + " )){" + script + "}} else BlankBillReceipt('Receipt'); return true;");
        // The accounting year from session is written into the script as a quoted literal.
        TxtReceiptDate.Attributes.Add("onblur", "if( IsRecDateValueChange(this)==true && FillPartyInfo('Receipt'," + TxtReceiptDate.ClientID + ",'Receipt_Date','" + Convert.ToString(Session["Accounting_Year"]) + "')){" + script + "} else { return true;}");
        TxtReceiptNo.Attributes.Add("OnBlur", "return FillPartyInfo('Receipt'," + TxtReceiptNo.ClientID + ",'Receipt_No','')");

        // All three payment-type buttons call the same handler with the same arguments, so it
        // receives every related control whichever button is clicked.
        RdoCash.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + "," + RdoModeofPayment3.ClientID + ")");
        RdoCheque.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + "," + RdoModeofPayment3.ClientID + ")");
        RdoBoth.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + "," + RdoModeofPayment3.ClientID + ")");

        // The advance amount, discount and TDS boxes use codes 1, 2 and 3, matching the column
        // codes used in the grid rows.
        TxtAdAmt.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdAmt.ClientID + ",'Direct',1," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        TxtAdDis.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdDis.ClientID + ",'Direct',2," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        TxtAdTds.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdTds.ClientID + ",'Direct',3," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");

        TxtCash_Amount.Attributes.Add("OnBlur", "return AmttotCheck(" + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + TxtTotal_Amount.ClientID + ")");
        TxtCheque_Amount.Attributes.Add("OnBlur", "return AmttotCheck(" + TxtCheque_Amount.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + TxtTotal_Amount.ClientID + ")");
        // The dishonour checks compare the dishonour amount with the cheque amount and the
        // dishonour date with the cheque date.
        TxtDishonourAmt.Attributes.Add("OnBlur", "return AmttotCheckforDisH(" + TxtCheque_Amount.ClientID + "," + TxtDishonourAmt.ClientID + ")");
        TxtdateDis.Attributes.Add("OnBlur", "return dateCheckforDisH(" + TxtdateDis.ClientID + "," + TxtCheque_Date.ClientID + ")");
        Session["RID"] = "0";

        // readOnly blocks typing but the browser still posts the values, unlike Enabled = false,
        // so script-filled totals reach the server.
        TxtPartyName.Attributes.Add("readOnly", "true");
        TxtAddress.Attributes.Add("readOnly", "true");
        TxtTotAmt.Attributes.Add("readOnly", "true");
        TxtAdDis.Attributes.Add("readOnly", "true");
        TxtTotal_Amount.Attributes.Add("readOnly", "true");
        TxtDiscount_Amount.Attributes.Add("readOnly", "true");
        TxtTDS_Amount.Attributes.Add("readOnly", "true");
        TxtGrand_Total.Attributes.Add("readOnly", "true");


    }

    private void FillInitialInfo()
    {
        // Defaults the receipt date to today in dd/MM/yyyy. ShowData later replaces it with the
        // stored date when a receipt is loaded.
        TxtReceiptDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);
        // The receipt id moves from session into HddnField, which GetGridData, ShowData and
        // SaveData all read.
        HddnField.Value = Convert.ToString(Session["Receipt_Id"]);
        HdnReceiptId4print.Value = HddnField.Value;
        // Selecting a value missing from the copies list throws ArgumentOutOfRangeException.
        DDLstNoofCopies.SelectedValue = Convert.ToString(Session["NoofCopies_Print"]);
        // On the first request the outstanding grid is not yet bound, so a row count of 0 is
        // passed here.
        GetGridData();

    }

    private void GetGridData()
    {
        // Binds the received-amount grid for the receipt in HddnField, sized by the outstanding
        // grid's current row count.
        Billing.ReceiptTran objRT = new Billing.ReceiptTran();
        objRT.Receipt_Id = Convert.ToInt32(HddnField.Value);
        GridAmountReceived.DataSource = objRT.GetReceiptForGrid(GridOutstandingBill.Rows.Count);
        GridAmountReceived.DataBind();
        objRT.GetReceiptForAdvance();
        // A zero advance amount blanks all three advance boxes, even if discount or TDS are
        // non-zero.
        TxtAdAmt.Text = (objRT.R_Amount == 0) ? "" : objRT.R_Amount.ToString();
        TxtAdDis.Text = (objRT.R_Amount == 0) ? "" : objRT.R_Discount.ToString();
        TxtAdTds.Text = (objRT.R_Amount == 0) ? "" : objRT.R_Tds.ToString();

        // Loads the stored dishonour details used for the fields below.
        objRT.GetChequeDishohour();

        TxtChequeno.Text = objRT.disCheque_No.ToString();
        // The stored date is parsed with the current culture and shown in short form; an empty
        // value leaves the box unchanged.
        if (objRT.disCheque_Date.ToString().Trim() != "")
            TxtdateDis.Text = Convert.ToDateTime(objRT.disCheque_Date.ToString()).ToShortDateString();
        TxtDishonourAmt.Text = objRT.disAmt.ToString();
        // The checkbox is only ever set here, never cleared, so a previously checked state stays
        // when the condition fails.
        if (objRT.disAmt.ToString().Trim() != "" && objRT.disCheque_Date.ToString().Trim() != "")
        {
            chkdishonour.Checked = true;
        }
    }

    #region Control

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmFirstScreen.aspx");
    }
    private void ClearAll()
    {
        TxtCodeNo.Text = "";
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);

        HdnCodeNo.Value = "";
        TxtReceiptNo.Text = "";
        TxtPartyName.Text = "";
        TxtAddress.Text = "";
        TxtCash_Amount.Text = "";
        RdoModeofPayment1.Checked = false;
        RdoModeofPayment2.Checked = false;
        RdoModeofPayment3.Checked = false;
        TxtCheque_Amount.Text = "";
        TxtCheque_No.Text = "";
        TxtCheque_Date.Text = "";
        TxtTotAmt.Text = "";
        TxtAdAmt.Text = "";
        TxtAdDis.Text = "";
        TxtAdTds.Text = "";
        ChkCertificate.Checked = false;
        TxtTotal_Amount.Text = "";
        TxtDiscount_Amount.Text = "";
        TxtTDS_Amount.Text = "";
        TxtGrand_Total.Text = "";
        TxtRemark.Text = "";

        // The copies count is restored only when the session value is neither blank nor "0".
        if (Convert.ToString(Session["NoofCopies_Print"]) != "" && Convert.ToString(Session["NoofCopies_Print"]) != "0")
            DDLstNoofCopies.SelectedValue = Convert.ToString(Session["NoofCopies_Print"]);

        // The cost center is reset only when the list has items and KeepLastCostCenter is false.
        if (DDLstCostCenter.Items.Count > 0)
            if (!Convert.ToBoolean(HttpContext.Current.Session["KeepLastCostCenter"]))
                DDLstCostCenter.SelectedIndex = 0;

        RdoCash.Checked = false;
        RdoCheque.Checked = false;
        RdoBoth.Checked = false;
        RdoModeofPayment1.Checked = false;
        RdoModeofPayment2.Checked = false;
        RdoModeofPayment3.Checked = false;
        TxtCash_Amount.Text = "";
        TxtCheque_Amount.Text = "";
        TxtTotAmt.Text = "";
        TxtCheque_Date.Text = "";
        TxtCheque_No.Text = "";
        DrpDwnBSR.SelectedIndex = 0;
        DrpDwnBranchNm.Items.Clear();
        LblBankName.Visible = false;
        LblBankBranchName.Visible = false;
        LblBankName.Text = "";
        LblBankBranchName.Text = "";
        // -1 in HddnField is the no-receipt value that GetGridData and SaveData will convert and
        // pass on.
        HddnField.Value = "-1";
        Session["Receipt_id"] = "-1";

        blankGridOutstandingBill();
        blankGridAmountReceived();
    }
    #endregion

    #region systemfunction
    DataTable GetTableStructure(params string[] ColumnNames)
    {
        // Every column is an untyped string column. Passing no names gives a table with no
        // columns.
        DataTable dt = new DataTable("TblGrdRec");
        for (int i = 0; i < ColumnNames.Length; i++)
            dt.Columns.Add(ColumnNames[i]);
        return dt;
    }

    private void blankGridOutstandingBill()
    {
        // An empty table with these columns clears the grid's rows.
        string[] strColumns = new string[] { "SNo", "Bill_Date", "bill_no", "Amt", "Bill_id" };
        DataTable dt = GetTableStructure(strColumns);
        GridOutstandingBill.DataSource = dt;
        GridOutstandingBill.DataBind();
    }

    private void blankGridAmountReceived()
    {
        // Same approach for the received-amount grid, with its own column set.
        string[] strColumns = new string[] { "SNo", "R_Amount", "R_Discount", "R_Tds", "Certificate_Rec", "Adjustment_Amt", "Bill_id" };
        DataTable dt = GetTableStructure(strColumns);
        GridAmountReceived.DataSource = dt;
        GridAmountReceived.DataBind();
    }

    #endregion
}
