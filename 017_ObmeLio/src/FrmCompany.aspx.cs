/*
 * Code-behind for a Web Forms page that creates or edits one billing company record and its list
 * of cost centers. On the first request it fills the state, format and year lists. It then reads
 * Company_Id from the query string, loads the stored details unless the id is -1, and binds the
 * cost-center grid. Saving copies every control into a BillCompany and calls SaveCompany, then
 * writes the returned CompanyId back into HdnCompany_Id; SaveGridData depends on that id, so it
 * must run after SaveData. Grid rows live only in the GridView between postbacks, and add and
 * delete rebuild them from the posted controls through CollectData.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Billing;

public partial class IxriRio_FrmCompany : System.Web.UI.Page
{
    /// <summary>
    /// Rows backing the cost-center grid; a new page instance serves each request, so this holds
    /// data only for the current request and is refilled from the database or from the posted grid.
    /// </summary>
    DataTable TblGrid = new DataTable();
    /// <summary>
    /// Shared helper instance, used only by FillState to load the state list.
    /// </summary>
    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    /// <summary>
    /// Set by GetCompanyDetail and read only while it copies stored values into the controls.
    /// </summary>
    private BillCompany ShowCompany;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both controls are hidden on every request, before the postback check, so they never
        // render whatever their stored state.
        chkPrint_logo.Visible = false;
        trletter.Visible = false;
        // List filling and loading happen only on the first request; on postbacks the controls
        // keep their posted and view-state values, which the click handlers read.
        if (!(IsPostBack))
        {
            // The state and format lists must be filled before GetCompanyDetail, because it
            // selects items in them by matching their text.
            FillState();
            FillBillFormat();
            FillReceiptFormat();
            FillDebitCreditFormat();
            LblHead.Text = "Company";
            HdnCompany_Id.Value = Convert.ToString(Request.QueryString["Company_Id"]);
            CalriMex.Function.Function obj1 = new CalriMex.Function.Function();
            TxtAccounting_Year.DataSource = obj1.FillAssessmentYear();
            TxtAcc_Display_Year.DataSource = obj1.FillYear();
            TxtAccounting_Year.DataBind();
            TxtAcc_Display_Year.DataBind();
            // An id of -1 marks a new company, so the controls keep their defaults; any other
            // value loads the stored record.
            if (Convert.ToInt16(HdnCompany_Id.Value) != -1)
                GetCompanyDetail();

            // The grid is bound for new and existing companies alike; SetAddNewRowEvent inside it
            // expects at least one row to come back.
            GetGridData();

        }

        // These client handlers are attached on every request and built from ClientID values, so
        // the page script can find the rendered elements by their final ids.
        TxtPan.Attributes.Add("OnBlur", "CheckPan(" + TxtPan.ClientID + ")");
        TxtPan.Attributes.Add("onkeydown", "return IsValidPan(" + TxtPan.ClientID + ")");
        txtgstin.Attributes.Add("OnBlur", "Checkgstin(" + txtgstin.ClientID + ")");

        // The client function receives the checkbox and the five tax-rate boxes so it can switch
        // them on or off together; GetCompanyDetail sets the same boxes' Enabled state on the
        // server.
        ChkSTax_Applicable.Attributes.Add("OnClick", "EnabledStaxComp(" + ChkSTax_Applicable.ClientID + "," + TxtStax_Rate.ClientID + "," + TxtEd_Cess.ClientID + "," + TxtHr_Ed_Cess.ClientID + "," + TxtSW_Cess.ClientID + "," + Txtkk_Cess.ClientID + ")");
        chkinput1.Attributes.Add("OnClick", "EnabledInputfld(" + chkinput1.ClientID + "," + txtinputcaption1.ClientID + "," + btninput1.ClientID + ")");
        chkinput2.Attributes.Add("OnClick", "EnabledInputfld(" + chkinput2.ClientID + "," + txtinputcaption2.ClientID + "," + btninput2.ClientID + ")");
        // When the client validator returns false the browser cancels the click, so BtnExit_Click
        // runs only if the name and grid pass the script check.
        BtnExit.Attributes.Add("OnClick", "return ValidateSaveData(" + TxtName.ClientID + "," + GridCostCenter.ClientID + ")");
    }

    /// <summary>
    /// Saves the company first so that a new company has an id, then passes that id through the
    /// session key HCompany_Id; the cost-center grid is not saved on this path.
    /// </summary>
    protected void BtnLetterHead_Click(object sender, EventArgs e)
    {
        SaveData();
        Session["HCompany_Id"] = Convert.ToString(HdnCompany_Id.Value);
        Response.Redirect("LetterHead.aspx");
    }

    #region "Bill Format"
    /// <summary>
    /// Binds the bill-format list from ReturnFormatList(0), appends a blank entry with FormId -2,
    /// and preselects the entry whose value is 0; if no row has value 0, the SelectedValue setter
    /// throws and the catch shows an alert.
    /// </summary>
    private void FillBillFormat()
    {
        try
        {
            DataTable utable = new DataTable();
            utable = ReturnFormatList(0);
            DataRow dr1 = utable.NewRow();
            // The blank row is filled by column position, so the first two columns of the
            // procedure result must be the id and the display name.
            dr1[0] = -2;
            dr1[1] = "";
            utable.Rows.Add(dr1);

            DDlbillformat.AutoPostBack = false;
            DDlbillformat.DataTextField = "formName";
            DDlbillformat.DataValueField = "FormId";
            DDlbillformat.DataSource = utable;
            DDlbillformat.DataBind();
            DDlbillformat.SelectedValue = "0";
        }
        catch (Exception ex)
        {
            // The alert names the page by the text after the last slash of the URL, query string
            // included; for example ".../FrmCompany.aspx?Company_Id=5" gives
            // "FrmCompany.aspx?Company_Id=5". All catch blocks use the key "ex1", and a startup
            // script with a key already registered for the same type is not added again, so only
            // the first failure in a request shows.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    #endregion
    #region "Receipt Format"
    /// <summary>
    /// Same pattern as FillBillFormat, using form type 1 for the receipt-format list.
    /// </summary>
    private void FillReceiptFormat()
    {
        try
        {
            DataTable utable = new DataTable();
            utable = ReturnFormatList(1);
            DataRow dr1 = utable.NewRow();
            dr1[0] = -2;
            dr1[1] = "";
            utable.Rows.Add(dr1);
            DDlReceiptformat.AutoPostBack = false;
            DDlReceiptformat.DataTextField = "formName";
            DDlReceiptformat.DataValueField = "FormId";
            DDlReceiptformat.DataSource = utable;
            DDlReceiptformat.DataBind();
            DDlReceiptformat.SelectedValue = "0";
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    #endregion

    #region "Debit Credit Format"
    /// <summary>
    /// Same pattern as FillBillFormat, using form type 2 for the debit/credit-format list.
    /// </summary>
    private void FillDebitCreditFormat()
    {
        try
        {
            DataTable utable = new DataTable();
            utable = ReturnFormatList(2);
            DataRow dr1 = utable.NewRow();
            dr1[0] = -2;
            dr1[1] = "";
            utable.Rows.Add(dr1);
            DDlDRCRformat.AutoPostBack = false;
            DDlDRCRformat.DataTextField = "formName";
            DDlDRCRformat.DataValueField = "FormId";
            DDlDRCRformat.DataSource = utable;
            DDlDRCRformat.DataBind();
            DDlDRCRformat.SelectedValue = "0";
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    #endregion

    /// <summary>
    /// Runs the uspBillFormat stored procedure with the form type as a 16-bit parameter and returns
    /// its first result table; it has no error handling, so database failures reach the callers'
    /// catch blocks.
    /// </summary>
    protected DataTable ReturnFormatList(int formtype)
    {

        Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("uspBillFormat");
        db.AddInParameter(cmd, "@formtype", DbType.Int16, formtype);
        DataSet ds = db.ExecuteDataSet(cmd);
        return ds.Tables[0];
    }

    /// <summary>
    /// Runs UspBillInputfld with QryType "select" and returns the first result table.
    /// </summary>
    protected DataTable ReturnInputfldlist()
    {
        Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("UspBillInputfld");
        db.AddInParameter(cmd, "@QryType", DbType.String, "select");
        DataSet ds = db.ExecuteDataSet(cmd);
        return ds.Tables[0];
    }

    /// <summary>
    /// Leaves without saving, so any edits and added grid rows are discarded.
    /// </summary>
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// SaveData runs first because it stores the saved CompanyId in HdnCompany_Id; SaveGridData
    /// reads that id, so for a new company the other order would pass -1 with every cost center.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {

        SaveData();
        SaveGridData();
        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Builds a BillCompany for the current id (-1 for a new company) from the control values and
    /// saves it. Checkboxes become 1 or 0. Empty or invalid rate text becomes 0, and after the save
    /// the resulting CompanyId is written back to the hidden field.
    /// </summary>
    private void SaveData()
    {
        BillCompany ExeCompany = new Billing.BillCompany(Convert.ToInt32(HdnCompany_Id.Value));
        ExeCompany.Name = TxtName.Text;
        ExeCompany.Signing_Person = TxtSigning_Person.Text;
        ExeCompany.Designation = TxtDesignation.Text;
        ExeCompany.FlatNo = TxtFlatNo.Text;
        ExeCompany.Building = TxtBuilding.Text;
        ExeCompany.Road = TxtRoad.Text;
        ExeCompany.Locality = TxtLocality.Text;
        ExeCompany.Area = TxtArea.Text;
        ExeCompany.City = TxtCity.Text;
        ExeCompany.Pin = TxtPin.Text;
        ExeCompany.BankUPI = TxtBankUPI.Text;
        // The state and the three formats are stored by display text, not by code or FormId; the
        // blank entries save an empty string.
        ExeCompany.State = DrpDwnState.SelectedItem.Text;
        ExeCompany.FormName = DDlbillformat.SelectedItem.Text;
        ExeCompany.ReceiptName = DDlReceiptformat.SelectedItem.Text;
        ExeCompany.DebitCreditName = DDlDRCRformat.SelectedItem.Text;
        ExeCompany.Phone1 = TxtPhone1.Text;
        ExeCompany.Phone2 = TxtPhone2.Text;
        ExeCompany.Mobile = TxtMobile.Text;
        ExeCompany.Fax = TxtFax.Text;
        ExeCompany.Email = TxtEmail.Text;
        ExeCompany.Bill_Choice = RdbLstBill_Choice.SelectedValue;
        ExeCompany.Receipt_Choice = RdbLstReceipt_Choice.SelectedValue;
        ExeCompany.Accounting_Year = TxtAccounting_Year.Text;
        ExeCompany.Acc_Display_Year = TxtAcc_Display_Year.Text;
        ExeCompany.Bill_Note1 = TxtBill_Note1.Text;
        ExeCompany.Bill_Note2 = TxtBill_Note2.Text;
        ExeCompany.Receipt_Note = TxtReceipt_Note.Text;

        ExeCompany.BankName = TxtBankName.Text;
        ExeCompany.BankBranch = TxtBankBranch.Text;
        ExeCompany.BankAcNo = TxtBankAcNo.Text;
        ExeCompany.BankAcName = TxtBankAcName.Text;
        ExeCompany.BankIFSC = TxtBankIFSC.Text;
        // The RTGS fields for both bank accounts are always saved as empty strings, since the page
        // has no input for them.
        ExeCompany.BankRTGS = "";

        ExeCompany.BankName2 = TxtBankName2.Text;
        ExeCompany.BankBranch2 = TxtBankBranch2.Text;
        ExeCompany.BankAcNo2 = TxtBankAcNo2.Text;
        ExeCompany.BankAcName2 = TxtBankAcName2.Text;
        ExeCompany.BankIFSC2 = TxtBankIFSC2.Text;
        ExeCompany.BankRTGS2 = "";

        if (ChkSTax_Applicable.Checked)
            ExeCompany.Stax_Applicable = 1;
        else
            ExeCompany.Stax_Applicable = 0;

        if(chkauto.Checked)
            ExeCompany.sendMail = 1;
        else
            ExeCompany.sendMail = 0;

        if (ChkSTax_Rounded.Checked)
            ExeCompany.Stax_Rounded = 1;
        else
            ExeCompany.Stax_Rounded = 0;

        if (ChkkeepLastCostCentre.Checked)
            ExeCompany.KeepLastCostCenter = 1;
        else
            ExeCompany.KeepLastCostCenter = 0;

        if (ChkkeepLastBankDetail.Checked)
            ExeCompany.KeepLastBankDetail = 1;
        else
            ExeCompany.KeepLastBankDetail = 0;

        if (chkdesigsign.Checked) ExeCompany.Print_signedBill = 1; else ExeCompany.Print_signedBill = 0;        
        // A blank position saves 0; text that is not a valid 16-bit integer makes Convert.ToInt16
        // throw, so SaveData stops before SaveCompany and nothing is stored.
        if (txtxpos.Text.Trim() != "") ExeCompany.Print_signXpos = Convert.ToInt16(txtxpos.Text.ToString()); else ExeCompany.Print_signXpos = 0;
        if (txtypos.Text.Trim() != "") ExeCompany.Print_signYpos = Convert.ToInt16(txtypos.Text.ToString()); else ExeCompany.Print_signYpos = 0;        

        // The selected copy count is parsed as a 16-bit integer from the list's text.
        ExeCompany.NoofCopies_Print = Convert.ToInt16(DDLstNoofCopies_Print.Text);
        ExeCompany.Pan = TxtPan.Text;
        ExeCompany.billPrefix = txtbillPrefix.Text;
        ExeCompany.ReceiptPrefix = txtReceiptPrefix.Text;
        ExeCompany.CreditPrefix = txtCreditPrefix.Text;
        ExeCompany.DebitPrefix = txtDebitPrefix.Text;        
        // The registration, GSTIN and MSME numbers are uppercased before saving, so they are
        // stored in one letter case whatever was typed.
        ExeCompany.Stax_Registration = TxtStax_Registration.Text.ToUpper();        
        ExeCompany.gstin = txtgstin.Text.ToUpper();
        ExeCompany.msmeno = txtmsmeno.Text.ToUpper();

        // TryParse sets rate to 0 when it fails, so each field starts fresh: "18.5" saves 18.5,
        // while "" or "abc" saves 0 even if an earlier field parsed. Parsing uses the server's
        // current culture.
        double rate;
        Double.TryParse(TxtStax_Rate.Text, out rate);
        ExeCompany.Stax_Rate = rate;

        Double.TryParse(TxtCGST_Rate.Text, out rate);
        ExeCompany.CGST_Rate = rate;

        Double.TryParse(TxtSGST_Rate.Text, out rate);
        ExeCompany.SGST_Rate = rate;

        Double.TryParse(TxtIGST_Rate.Text, out rate);
        ExeCompany.IGST_Rate = rate;

        Double.TryParse(TxtEd_Cess.Text, out rate);
        ExeCompany.Ed_Cess = rate;

        Double.TryParse(TxtSW_Cess.Text, out rate);
        ExeCompany.Sw_Cess = rate;

        Double.TryParse(Txtkk_Cess.Text, out rate);
        ExeCompany.kk_Cess = rate;

        Double.TryParse(TxtHr_Ed_Cess.Text, out rate);
        ExeCompany.Hr_Ed_Cess = rate;

        ExeCompany.Firm_Type = TxtFirm_Type.Text;
        ExeCompany.ShortCompany_Name = TxtShortCompany_Name.Text;
        ExeCompany.MailSubjectbill = txtmailsubject.Text;      

        if (chknewpages.Checked) ExeCompany.Print_Newpagesbill = 1; else ExeCompany.Print_Newpagesbill = 0;
        if (ChkPrint_CodeOrBill.Checked) ExeCompany.Print_CodeOrBill = 1; else ExeCompany.Print_CodeOrBill = 0;
        if (ChkPrint_PrintBank.Checked) ExeCompany.Print_BankDetailBill = 1; else ExeCompany.Print_BankDetailBill = 0;
        if (ChkPrint_Printpanparty.Checked) ExeCompany.Print_PartyPanBill = 1; else ExeCompany.Print_PartyPanBill = 0;
        if (chkPrint_logo.Checked) ExeCompany.Print_calogo = 1; else ExeCompany.Print_calogo = 0;
        if (ChkLetterHead.Checked) ExeCompany.Print_Laterhead = 1; else ExeCompany.Print_Laterhead = 0;
        if (ChkPrint_Outstinbill.Checked) ExeCompany.Print_outstbill = 1; else ExeCompany.Print_outstbill = 0;
        if (chkPrint_ledgerF2.Checked) ExeCompany.Print_LedgerF2 = 1; else ExeCompany.Print_LedgerF2 = 0;
        if (ChkPrint_desc.Checked) ExeCompany.Print_Billdesc_out = 1; else ExeCompany.Print_Billdesc_out = 0;

        if (chkshowpassword.Checked) ExeCompany.Print_showpass = 1; else ExeCompany.Print_showpass = 0;
        if (chkuseBusinesssname.Checked) ExeCompany.get_useBusinesssname = 1; else ExeCompany.get_useBusinesssname = 0;
        

        if (ChkPrint_DiscountRec.Checked) ExeCompany.Print_DiscountOnRec = 1; else ExeCompany.Print_DiscountOnRec = 0;
        if (chkprintcost.Checked) ExeCompany.Print_CostCetnerNo = 1; else ExeCompany.Print_CostCetnerNo = 0;

        if (chkprintperiod.Checked) ExeCompany.Print_Assyearperiod = 1; else ExeCompany.Print_Assyearperiod = 0;
        // Convert.ToInt32 on a missing session value returns 0, so an expired session saves the
        // record with user id 0.
        ExeCompany.UserId = Convert.ToInt32(Session["UserId"]);

        if (chkinput1.Checked) ExeCompany.is_input1Apply = 1; else ExeCompany.is_input1Apply = 0;
        if (chkinput2.Checked) ExeCompany.is_input2Apply = 1; else ExeCompany.is_input2Apply = 0;
        ExeCompany.InputCaption1 = txtinputcaption1.Text;
        ExeCompany.InputCaption2 = txtinputcaption2.Text;

        // Clearing the caption when its checkbox is off overrides the assignment above, so a
        // caption is stored only for an input field that is applied.
        if(!chkinput1.Checked)
            ExeCompany.InputCaption1 = "";
        if(!chkinput2.Checked)
            ExeCompany.InputCaption2 = "";

        ExeCompany.SaveCompany();
        // The id read back after SaveCompany goes into the hidden field, so the grid save and the
        // redirects in the same request use the saved company's id.
        HdnCompany_Id.Value = Convert.ToString(ExeCompany.CompanyId);
        ExeCompany = null;
    }
    /// <summary>
    /// Saves each grid row as a cost-center transaction on one reused BillCompany whose row
    /// properties are overwritten per row. Controls are found by cell and control index, so these
    /// positions must match the grid template layout.
    /// </summary>
    private void SaveGridData()
    {
        BillCompany exeCost = new BillCompany();
        exeCost.CompanyId = Convert.ToInt32(HdnCompany_Id.Value);
        for (int i = 0; i < GridCostCenter.Rows.Count; i++)
        {
            int nCostcenterID = 0;
            
            // Cell 1 holds the name box; cell 2 holds the id field at control index 1 and the
            // delete flag at index 5.
            exeCost.CostCenter = ((TextBox)GridCostCenter.Rows[i].Cells[1].Controls[1]).Text.Trim();
            // New rows have an empty id field, so the parse fails and they are sent with
            // CostCenterID 0.
            if (int.TryParse(((HiddenField)GridCostCenter.Rows[i].Cells[2].Controls[1]).Value, out nCostcenterID)) 
                exeCost.CostCenterID = nCostcenterID; else exeCost.CostCenterID = 0;
            // Rows with a blank name are skipped before their delete flag is read, so a row whose
            // text was cleared sends nothing.
            if (exeCost.CostCenter == "")
            {
                continue;
            }
            exeCost.DeleteCostCenter = ((HiddenField)GridCostCenter.Rows[i].Cells[2].Controls[5]).Value;
            
            exeCost.SaveCostCenterTran();

        }
        exeCost = null;
    }
    /// <summary>
    /// Loads the stored company with the "GETDETAILS" request and copies every value into its
    /// control, selecting list items by their text. It also fills defaults for zero signature
    /// positions and GST rates, and sets Enabled on the controls that depend on checkboxes.
    /// </summary>
    private void GetCompanyDetail()
    {
        ShowCompany = new BillCompany(Convert.ToInt32(HdnCompany_Id.Value), "GETDETAILS");
        TxtName.Text = ShowCompany.Name;
        TxtSigning_Person.Text = ShowCompany.Signing_Person;
        TxtDesignation.Text = ShowCompany.Designation;
        TxtFlatNo.Text = ShowCompany.FlatNo;
        TxtBuilding.Text = ShowCompany.Building;
        TxtRoad.Text = ShowCompany.Road;
        TxtLocality.Text = ShowCompany.Locality;
        TxtArea.Text = ShowCompany.Area;
        TxtCity.Text = ShowCompany.City;
        TxtPin.Text = ShowCompany.Pin;
        TxtBankUPI.Text = ShowCompany.BankUPI;
        // FindByText matches the whole text exactly, case included, so a stored state spelled
        // differently from the list is treated as missing.
        ListItem stateItem = DrpDwnState.Items.FindByText(ShowCompany.State);
        if (stateItem != null)
        {
            DrpDwnState.ClearSelection();
            stateItem.Selected = true;
        }
        else
            DrpDwnState.SelectedItem.Text = ShowCompany.State;
        int num;
        // Linear search by text; when nothing matches the loop ends with num equal to Count, which
        // the check below uses to fall back to the entry with value 0. An empty stored name
        // matches the appended blank entry with FormId -2.
        for (num = 0; (num <= (DDlbillformat.Items.Count - 1)); num++)
        {
            if ((DDlbillformat.Items[num].Text == ShowCompany.FormName))
            {
                DDlbillformat.SelectedIndex = num;
                break;
            }
        }
        if ((num == DDlbillformat.Items.Count))
            DDlbillformat.SelectedValue = "0";

        // Same text search and fallback for the receipt format.
        for (num = 0; (num <= (DDlReceiptformat.Items.Count - 1)); num++)
        {
            if ((DDlReceiptformat.Items[num].Text == ShowCompany.ReceiptName))
            {
                DDlReceiptformat.SelectedIndex = num;
                break;
            }
        }
        if ((num == DDlReceiptformat.Items.Count))
            DDlReceiptformat.SelectedValue = "0";
        // Same text search and fallback for the debit/credit format.
        for (num = 0; (num <= (DDlDRCRformat.Items.Count - 1)); num++)
        {
            if ((DDlDRCRformat.Items[num].Text == ShowCompany.DebitCreditName))
            {
                DDlDRCRformat.SelectedIndex = num;
                break;
            }
        }
        if ((num == DDlDRCRformat.Items.Count))
            DDlDRCRformat.SelectedValue = "0";
        TxtPhone1.Text = ShowCompany.Phone1;
        TxtPhone2.Text = ShowCompany.Phone2;
        TxtMobile.Text = ShowCompany.Mobile;
        TxtFax.Text = ShowCompany.Fax;
        TxtEmail.Text = ShowCompany.Email;
        // Setting SelectedValue to a value that is not in a radio list throws, so the stored
        // choices must match the list values in the markup.
        RdbLstBill_Choice.SelectedValue = ShowCompany.Bill_Choice;
        RdbLstReceipt_Choice.SelectedValue = ShowCompany.Receipt_Choice;
        TxtAccounting_Year.Text = ShowCompany.Accounting_Year;
        TxtAcc_Display_Year.Text = ShowCompany.Acc_Display_Year;
        TxtBill_Note1.Text = ShowCompany.Bill_Note1;
        TxtBill_Note2.Text = ShowCompany.Bill_Note2;
        TxtReceipt_Note.Text = ShowCompany.Receipt_Note;

        // The tax-rate boxes are only ever enabled here; when tax does not apply they keep
        // whatever Enabled state the markup gives them.
        if (ShowCompany.Stax_Applicable == 1)
        {
            ChkSTax_Applicable.Checked = true;
            TxtStax_Rate.Enabled = true;
            TxtSW_Cess.Enabled = true;
            Txtkk_Cess.Enabled = true;
            TxtEd_Cess.Enabled = true;
            TxtHr_Ed_Cess.Enabled = true;
        }
        else
            ChkSTax_Applicable.Checked = false;
        if (ShowCompany.sendMail == 1)
            chkauto.Checked = true;
        else
            chkauto.Checked = false;

        if (ShowCompany.Stax_Rounded == 1)
            ChkSTax_Rounded.Checked = true;
        else
            ChkSTax_Rounded.Checked = false;

        if (ShowCompany.KeepLastCostCenter == 1)
            ChkkeepLastCostCentre.Checked = true;
        else
            ChkkeepLastCostCentre.Checked = false;

        if (ShowCompany.KeepLastBankDetail == 1)
            ChkkeepLastBankDetail.Checked = true;
        else
            ChkkeepLastBankDetail.Checked = false;
        if (ShowCompany.Print_signedBill == 1) chkdesigsign.Checked = true; else chkdesigsign.Checked = false;
        txtxpos.Text = ShowCompany.Print_signXpos.ToString();
        txtypos.Text = ShowCompany.Print_signYpos.ToString();
        // A stored position of 0 is shown as 360 and 240; because SaveData saves what is
        // displayed, the next save stores these defaults.
        if (txtxpos.Text.Trim() == "" || txtxpos.Text.Trim() == "0") txtxpos.Text = "360";
        if (txtypos.Text.Trim() == "" || txtypos.Text.Trim() == "0") txtypos.Text = "240";       

        DDLstNoofCopies_Print.Text = Convert.ToString(ShowCompany.NoofCopies_Print);
        TxtPan.Text = ShowCompany.Pan;
        txtbillPrefix.Text = ShowCompany.billPrefix;
        txtReceiptPrefix.Text = ShowCompany.ReceiptPrefix;
        txtCreditPrefix.Text = ShowCompany.CreditPrefix;
        txtDebitPrefix.Text = ShowCompany.DebitPrefix;
        TxtStax_Registration.Text = ShowCompany.Stax_Registration;
        txtgstin.Text = ShowCompany.gstin;
        txtmsmeno.Text = ShowCompany.msmeno;
        TxtStax_Rate.Text = Convert.ToString(ShowCompany.Stax_Rate);
        TxtCGST_Rate.Text = Convert.ToString(ShowCompany.CGST_Rate);
        TxtSGST_Rate.Text = Convert.ToString(ShowCompany.SGST_Rate);
        TxtIGST_Rate.Text = Convert.ToString(ShowCompany.IGST_Rate);
        // Convert.ToString of a zero double gives "0", so a stored zero is replaced: CGST and SGST
        // show 9 and IGST shows 18, and the next save stores these values.
        if (TxtCGST_Rate.Text.ToString().Trim() == "" || TxtCGST_Rate.Text.ToString().Trim() == "0" || TxtCGST_Rate.Text.ToString().Trim() == "0.00")
            TxtCGST_Rate.Text = "9";
        if (TxtSGST_Rate.Text.ToString().Trim() == "" || TxtSGST_Rate.Text.ToString().Trim() == "0" || TxtSGST_Rate.Text.ToString().Trim() == "0.00")
            TxtSGST_Rate.Text = "9";
        if (TxtIGST_Rate.Text.ToString().Trim() == "" || TxtIGST_Rate.Text.ToString().Trim() == "0" || TxtIGST_Rate.Text.ToString().Trim() == "0.00")
            TxtIGST_Rate.Text = "18";

        TxtEd_Cess.Text = Convert.ToString(ShowCompany.Ed_Cess);
        TxtSW_Cess.Text = Convert.ToString(ShowCompany.Sw_Cess);
        Txtkk_Cess.Text = Convert.ToString(ShowCompany.kk_Cess);
        TxtHr_Ed_Cess.Text = Convert.ToString(ShowCompany.Hr_Ed_Cess);
        TxtFirm_Type.Text = ShowCompany.Firm_Type;
        TxtShortCompany_Name.Text = ShowCompany.ShortCompany_Name;
        txtmailsubject.Text = ShowCompany.MailSubjectbill;       

        if (ShowCompany.Print_Newpagesbill == 1) chknewpages.Checked = true; else chknewpages.Checked = false;
        if (ShowCompany.Print_CodeOrBill == 1) ChkPrint_CodeOrBill.Checked = true; else ChkPrint_CodeOrBill.Checked = false;
        if (ShowCompany.Print_BankDetailBill == 1) ChkPrint_PrintBank.Checked = true; else ChkPrint_PrintBank.Checked = false;
        if (ShowCompany.Print_PartyPanBill == 1) ChkPrint_Printpanparty.Checked = true; else ChkPrint_Printpanparty.Checked = false;
        if (ShowCompany.Print_calogo == 1) chkPrint_logo.Checked = true; else chkPrint_logo.Checked = false;
        if (ShowCompany.Print_Laterhead == 1) ChkLetterHead.Checked = true; else ChkLetterHead.Checked = false;
        if (ShowCompany.Print_outstbill == 1) ChkPrint_Outstinbill.Checked = true; else ChkPrint_Outstinbill.Checked = false;
        if (ShowCompany.Print_LedgerF2 == 1) chkPrint_ledgerF2.Checked = true; else chkPrint_ledgerF2.Checked = false;
        if (ShowCompany.Print_showpass == 1) chkshowpassword.Checked = true; else chkshowpassword.Checked = false;

        if (ShowCompany.Print_Billdesc_out == 1) ChkPrint_desc.Checked = true; else ChkPrint_desc.Checked = false;
        if (ShowCompany.get_useBusinesssname == 1) chkuseBusinesssname.Checked = true; else chkuseBusinesssname.Checked = false;
       

        if (ShowCompany.Print_DiscountOnRec == 1) ChkPrint_DiscountRec.Checked = true; else ChkPrint_DiscountRec.Checked = false;
        if (ShowCompany.Print_Assyearperiod == 1) chkprintperiod.Checked = true; else chkprintperiod.Checked = false;
        if (ShowCompany.Print_CostCetnerNo == 1) chkprintcost.Checked = true; else chkprintcost.Checked = false;

        // The caption is shown only when its input field is applied; otherwise the box is cleared,
        // matching how SaveData stores an empty caption.
        if (ShowCompany.is_input1Apply == 1)
        {
            txtinputcaption1.Text = ShowCompany.InputCaption1;
            chkinput1.Checked = true;
        }
        else
        {
            txtinputcaption1.Text = "";
            chkinput1.Checked=false;
        }

        if (ShowCompany.is_input2Apply == 1)
        {
            txtinputcaption2.Text = ShowCompany.InputCaption2;
            chkinput2.Checked = true;
        }
        else
        {
            txtinputcaption2.Text = "";
            chkinput2.Checked=false;
        }
        // The caption box and its button follow the checkbox, matching what the client-side
        // EnabledInputfld does when the box is clicked.
        if (!chkinput1.Checked)
        {
            btninput1.Enabled = false;
            txtinputcaption1.Enabled = false;
        }
        else
        {
            btninput1.Enabled = true;
            txtinputcaption1.Enabled = true;
        }
        if (!chkinput2.Checked)
        {
            btninput2.Enabled = false;
            txtinputcaption2.Enabled = false;
        }
        else
        {
            btninput2.Enabled = true;
            txtinputcaption2.Enabled = true;
        }

        TxtBankName.Text = ShowCompany.BankName;
        TxtBankBranch.Text = ShowCompany.BankBranch;
        TxtBankAcNo.Text = ShowCompany.BankAcNo;
        TxtBankAcName.Text = ShowCompany.BankAcName;
        TxtBankIFSC.Text = ShowCompany.BankIFSC;

        TxtBankName2.Text = ShowCompany.BankName2;
        TxtBankBranch2.Text = ShowCompany.BankBranch2;
        TxtBankAcNo2.Text = ShowCompany.BankAcNo2;
        TxtBankAcName2.Text = ShowCompany.BankAcName2;
        TxtBankIFSC2.Text = ShowCompany.BankIFSC2;
    }

    /// <summary>
    /// Fetches the company's cost centers and binds the grid; TblGrid is replaced only when the
    /// result contains a table, and the grid is bound to the data set itself.
    /// </summary>
    private void GetGridData()
    {
        BillCompany objCompany = new BillCompany(Convert.ToInt32(HdnCompany_Id.Value));
        DataSet dsTeams = null;
        dsTeams = objCompany.GetCostCenterForGrid();
       
        if (dsTeams.Tables.Count > 0)
            TblGrid = dsTeams.Tables[0];
        GridCostCenter.DataSource = dsTeams;
        GridCostCenter.DataBind();
        // With zero grid rows the last-row index is -1 and SetAddNewRowEvent throws, so the
        // cost-center query must return at least one row.
        SetAddNewRowEvent();

    }
    /// <summary>
    /// Wires the last grid row's name box so a key press there calls the client
    /// AddNewGridRowForBill with the add button's id. It also stores "1~" followed by that box's
    /// ClientID in HdnNewRowInfo for the page script.
    /// </summary>
    private void SetAddNewRowEvent()
    {
        
        TextBox txt;
        txt = (TextBox)(GridCostCenter.Rows[GridCostCenter.Rows.Count - 1].FindControl("TxtCostCenter"));
        txt.Attributes.Add("onkeydown", "return AddNewGridRowForBill(" + BtnPAdd.ClientID + ")");

        // Looks up the same last-row control as above; only the ClientID is needed for the hidden
        // field.
        TextBox txtn;
        txtn = (TextBox)(GridCostCenter.Rows[GridCostCenter.Rows.Count - 1].FindControl("TxtCostCenter"));
        HdnNewRowInfo.Value = "1~" + txtn.ClientID;


    }

    /// <summary>
    /// RowDataBound fires for every row type, and the type is not checked here, so header and
    /// footer rows get the hand cursor and SelectRow click handler too.
    /// </summary>
    protected void Grid_RowDataBound(Object sender, GridViewRowEventArgs e)
    {

        e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
        e.Row.Attributes.Add("OnClick", "SelectRow(this)");
    }

    /// <summary>
    /// Rebuilds the rows from the posted grid so typed but unsaved names survive, appends an empty
    /// row numbered Count + 1, and rebinds; nothing is written to the database until a save handler
    /// runs.
    /// </summary>
    protected void BtnPAdd_Click(object sender, EventArgs e)
    {
        
        TblGrid = CollectData();
        TblGrid.Rows.Add(TblGrid.Rows.Count + 1, "", "");
        GridCostCenter.DataSource = TblGrid;
        GridCostCenter.DataBind();
        SetAddNewRowEvent();
    }
    /// <summary>
    /// HdnRowNumber holds a 1-based row number set by the client; a blank value means no row is
    /// selected. Only rows whose id field is empty, meaning they were never saved, are removed
    /// here; for a saved row nothing changes and the selection is kept.
    /// </summary>
    protected void BtnPDelete_Click(object sender, EventArgs e)
    {

        if (HdnRowNumber.Value.ToString().Trim() == "") return;

        int RowDelID = Convert.ToInt32(HdnRowNumber.Value);
        String TeamsID = ((HiddenField)GridCostCenter.Rows[RowDelID - 1].FindControl("HdnFldCostID")).Value;
        if (TeamsID == "")
        {
            TblGrid = CollectData();
            // Delete on a row that was only added, never accepted, removes it from the table at
            // once. Deleting row 2 of three leaves SNo values 1 and 3, which the next CollectData
            // renumbers to 1 and 2.
            TblGrid.Rows[RowDelID - 1].Delete();
            GridCostCenter.DataSource = TblGrid;

            GridCostCenter.DataBind();
            SetAddNewRowEvent();
            HdnRowNumber.Value = "";
        }

    }
    /// <summary>
    /// Reads every grid row's name and hidden id into a new table numbered from 1; the column names
    /// must match the fields the grid template binds.
    /// </summary>
    private DataTable CollectData()
    {
        DataTable dt = GetTableStructure("SNo", "CostCenter","CostCenterID");
        for (int i = 0; i < GridCostCenter.Rows.Count; i++)
        {
            string strCostCenter = ((TextBox)GridCostCenter.Rows[i].FindControl("TxtCostCenter")).Text.Trim();
            string strID = ((HiddenField)GridCostCenter.Rows[i].FindControl("HdnFldCostID")).Value;
            dt.Rows.Add((i + 1), strCostCenter,strID);
        }
        return dt;
    }
    /// <summary>
    /// Columns added by name alone get the string type, so every value in these tables, SNo
    /// included, is stored as text.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable dtTbl = new DataTable("TblGrdCostCenter");
        for (int i = 0; i < ColumnNames.Length; i++)
        {
            dtTbl.Columns.Add(ColumnNames[i]);
        }
        return dtTbl;
    }
    #region "state function"
    /// <summary>
    /// Binds the state list from the shared helper, appends a blank entry with code 0, and
    /// preselects it, so a new company starts with no state.
    /// </summary>
    private void FillState()
    {
        try
        {
            DataTable utable = new DataTable();
            utable = Fun.ReturnStateList();
            DataRow dr2 = utable.NewRow();
            dr2[0] = 0;
            dr2[1] = "";
            utable.Rows.Add(dr2);
            DrpDwnState.AutoPostBack = false;
            DrpDwnState.DataTextField = "StateName";
            DrpDwnState.DataValueField = "StateCode";
            DrpDwnState.DataSource = utable;
            DrpDwnState.DataBind();
            DrpDwnState.SelectedValue ="0";
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }

    #endregion

    /// <summary>
    /// Saves the company and its grid first, so a new company has an id to pass, then opens the
    /// caption list with id=0; btninput2 does the same with id=1.
    /// </summary>
    protected void btninput1_Click(object sender, EventArgs e)
    {
        SaveData();
        SaveGridData();
        Response.Redirect("InputFieldCaptionlist.aspx?Company_Id=" + HdnCompany_Id.Value.ToString() + "&id=0");
    }
    protected void btninput2_Click(object sender, EventArgs e)
    {
        SaveData();
        SaveGridData();
        Response.Redirect("InputFieldCaptionlist.aspx?Company_Id=" + HdnCompany_Id.Value.ToString() + "&id=1");
    }
    /// <summary>
    /// Enables the signature position boxes only while the signed-bill option is checked;
    /// GetCompanyDetail does not set their Enabled state when loading.
    /// </summary>
    protected void chkdesigsign_CheckedChanged(object sender, EventArgs e)
    {
        if (chkdesigsign.Checked)
        {
            txtxpos.Enabled = true;
            txtypos.Enabled = true;
        }
        else
        {
            txtxpos.Enabled = false;
            txtypos.Enabled = false;
        }
    }
}
