/*
 * Displays, prefills and saves one record of the ETLA-05 tax form for the party, assessment year
 * and user held in session. On the first request Page_Load fills defaults from the client's master
 * data through MasterDetail, then overwrites them from the stored record through fillFormData when
 * a serial number is known. Both buttons call SaveData, which sends every field to a stored
 * procedure and stores the returned serial in Session["EditSrNo"]. Session["AnexSrNo"] carries the
 * serial across postbacks to the tax-paid button.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Collections.Generic;
using CalriMex.Function;

public partial class ITForms_Form_ETLA_5 : System.Web.UI.Page
{
    #region ---------------  Variable Declaration ---------------
    /// <summary>
    /// Kept as text from session; MasterDetail and SaveData convert it to an integer, and it also
    /// sets the April-to-March return period.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    /// <summary>
    /// Serial of the form record; 0 means no stored record, so fillFormData is skipped.
    /// </summary>
    public int SrNo = 0;
    private string FiledDate = "";
    private DataSet dst;
    private dataConnSQL dc;
    private dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions(2);
    #endregion
    // ---------------------------------------- Page_Load() -------------------------------
    #region ---------------  Page Load ---------------
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc clsGF = new Cls_ITServe_GenFunc();
        string pgname = "Form ETLA-05";
        clsGF.SetPageTitles(pgname, LblCode, LblHeading, LblAssYear);
        // Each of these session keys except EditSrNo must be present, since ToString on a missing
        // entry throws.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Session["ITAssYear"].ToString();
        // Convert.ToInt32 of a missing entry gives 0, which sends control to the ExitSrNo fallback
        // below.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        SetJavaScript();
       if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrNo"]);
        // Defaults and stored values are loaded only on the first request, so a postback keeps
        // what the user typed through view state.
        if(!IsPostBack)
        {         
            MasterDetail();            
            // Runs after MasterDetail so stored values replace the master-data defaults.
            if (SrNo > 0) fillFormData(SrNo);
            // BtnTaxPaid_Click reads the serial back from here on a later postback.
            Session["AnexSrNo"] = Convert.ToInt32(SrNo);
        }
        // Called on every request, unlike the fills above.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        // Both handlers call the same script with the checkbox, the tax textbox and the balance
        // box; the blur passes '2' and the click passes '1'.
        TxtTaxPayable.Attributes.Add("onblur", "return ETLA03Import(" + chkImportETLA3.ClientID + ",this," + txtAmountBalance.ClientID + ",'2')");
        chkImportETLA3.Attributes["onclick"] = "return ETLA03Import(this," + TxtTaxPayable.ClientID + "," + txtAmountBalance.ClientID + ",'1');";
    }
    #endregion

    #region------------- Master Detail ----------------
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // The call with 7 supplies the business name, VRN and representative name; the call with 2
        // below supplies the postal address.
        System.Data.DataTable dtMer = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        string VatNo = "";
        if (dtMer.Rows.Count > 0)
        {
            TxtDelName.Text = dtMer.Rows[0]["businessnm"].ToString();
            VatNo = dtMer.Rows[0]["vrn"].ToString();
            TxtDecName.Text = dtMer.Rows[0]["namert"].ToString();
            TxtSignNAme.Text = dtMer.Rows[0]["namert"].ToString();
        }
        dtMer = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 2);
        if (dtMer.Rows.Count > 0)
        {
            // Joins house number and building name with a comma; an empty building name leaves a
            // trailing comma, which the check below removes, e.g. "12," becomes "12".
            txtBuilding.Text = dtMer.Rows[0]["hno"].ToString() + "," + dtMer.Rows[0]["Bunm"].ToString();
            txtArea.Text = dtMer.Rows[0]["area"].ToString();
            txtLocality.Text = dtMer.Rows[0]["street"].ToString();
            txtCity.Text = dtMer.Rows[0]["city"].ToString();
            txtPin.Text = dtMer.Rows[0]["pin"].ToString();
            txtState.Text = dtMer.Rows[0]["state"].ToString();
            txtTel.Text = dtMer.Rows[0]["phone1"].ToString() + " " + dtMer.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dtMer.Rows[0]["fax"].ToString();
            txtEmail.Text = dtMer.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // Kept in a hidden field so SaveData can send the chosen address id.
            HdnAddId.Value = dtMer.Rows[0]["addressid"].ToString();
        }
        #region ---- PERMANENT REG DETAIL
        // An ETLA registration number from the "R" query replaces the VRN unless it is empty or
        // the literal text "NULL".
        dst = dcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@ClientId~@FormType", 1, sCodeNo, "R");
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["EtlaRegNo"].ToString() != "" && dst.Tables[0].Rows[0]["EtlaRegNo"].ToString() != "NULL")
            VatNo = dst.Tables[0].Rows[0]["EtlaRegNo"].ToString();
        TxtRegiCertNo.Text = VatNo;
        #endregion

        dst = dcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@ClientId~@FormType", 1, sCodeNo, "P");
        // An empty BusinessStyle leaves the textbox as it is; codes "1" to "17" map to the labels
        // below and any other value clears it.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["BusinessStyle"].ToString() != "")
        {
            if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "1")
                TxtBusStyle.Text = "Export";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "2")
                TxtBusStyle.Text = "Manufacturing";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "3")
                TxtBusStyle.Text = "Manufacturing & Trading";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "4")
                TxtBusStyle.Text = "Retail Trading";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "5")
                TxtBusStyle.Text = "Whole sale Business";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "6")
                TxtBusStyle.Text = "Whole sale Cum Retail";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "7")
                TxtBusStyle.Text = "Construction Business";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "8")
                TxtBusStyle.Text = "Service Provider";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "9")
                TxtBusStyle.Text = "Financing Service";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "10")
                TxtBusStyle.Text = "Shares & Brokerage";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "11")
                TxtBusStyle.Text = "Import";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "12")
                TxtBusStyle.Text = "Lessor";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "13")
                TxtBusStyle.Text = "Lessee";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "14")
                TxtBusStyle.Text = "Work Contractor";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "15")
                TxtBusStyle.Text = "Commission Agent";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "16")
                TxtBusStyle.Text = "Hire Purchase";
            else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "17")
                TxtBusStyle.Text = "Transfer of right to use any goods";
            else
                TxtBusStyle.Text = "";

        }

        // The user's default return place from the setup table; single quotes in the id are
        // doubled before being placed in the SQL text.
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId='" + sUserId.Replace("'", "''") + "'", CommandType.Text);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
            TxtPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        // Uses the server's current culture for the short date format.
        TxtDate.Text = DateTime.Now.ToShortDateString();
        // For assessment year N the period runs from 01-Apr-N to 31-Mar-(N+1); AssYear must parse
        // as a 16-bit integer.
        TxtReturnForm.Text = "01-Apr-" + AssYear;
        TxtReturnTo.Text = "31-Mar-" + Convert.ToString(Convert.ToInt16(AssYear) + 1);
        TxtDecDateFrm.Text = "01-Apr-" + AssYear;
        TxtDecDateTo.Text = "31-Mar-" + Convert.ToString(Convert.ToInt16(AssYear) + 1);
    }
    #endregion

    #region ---------------  Page Functions ---------------
    /// <summary>
    /// Called on every request, so the date and digit behaviour stays attached after postbacks.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDate);
        frn.SetDigitText(txtAmountBalance);
    }
    #endregion
    #region----------------- Save Button -------------
    protected void BtnTaxPaid_Click(object sender, EventArgs e)
    {
        // Restores the serial saved on the first load, so SaveData updates the same record.
        if (Session["AnexSrNo"] != null) SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        // AnexSrNo and ExitSrNo stay in session here, unlike the save-and-exit path.
        Response.Redirect("ETLA05TaxPaidDetail.aspx");
    }
    protected void BtnSaveExit_Click(object sender, EventArgs e)
    {
        // Clears the serial keys after saving, but EditSrNo, which SaveData has just set, stays.
        SaveData();
        Session.Remove("AnexSrNo");
        Session.Remove("ExitSrNo");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    #endregion

    #region---------- Fill Data -------------------
    /// <summary>
    /// Reads the header with query type 1 for the party and the SrNo field, then reads the detail
    /// with query type 11.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dc = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        dst = dcn.FillDataset("usp_rvt_ETLA05", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SrNo);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // Stays 0 when the record has no address id, and the address lookup then runs with 0.
            int AID = 0;
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                AID = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
            DataSet DSDetail = dc.FillDataset("Select hno, bunm,phone1,area,street,city,pin,state,fax,mailid1,Mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and Addressid=" + AID, CommandType.Text);
            string hno = "";
            // Assumes the query returns at least one table; no row leaves the address boxes at
            // their MasterDetail values.
            if (DSDetail.Tables[0].Rows.Count > 0)
            {
                // With no house number only the building name is shown; leading or trailing commas
                // are stripped below.
                if (DSDetail.Tables[0].Rows[0]["hno"].ToString() != "")
                    hno = DSDetail.Tables[0].Rows[0]["hno"].ToString() + ",";
                txtBuilding.Text = hno + DSDetail.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = DSDetail.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = DSDetail.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = DSDetail.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = DSDetail.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = DSDetail.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = DSDetail.Tables[0].Rows[0]["phone1"].ToString() + " " + DSDetail.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = DSDetail.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = DSDetail.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding.Text.EndsWith(","))
                    txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
                if (txtBuilding.Text.StartsWith(","))
                    txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1);
            }
            HdnAddId.Value = Convert.ToString(AID);
            TxtDelName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DealerName"]);            
            ddlStatus.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["STATUS"]);
            // The "########" format drops decimals with rounding and turns zero into an empty
            // string, e.g. 1234.56 gives "1235" and 0 gives "".
            HdnDue.Value = Convert.ToDecimal( dst.Tables[0].Rows[0]["BALANCEDUE"]).ToString("########");
            TxtDecName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DeclareName"]);            
            TxtPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place"]);            
            TxtSignNAme.Text = Convert.ToString(dst.Tables[0].Rows[0]["SignatoryName"]);
            if (dst.Tables[0].Rows[0]["Amount"].ToString() != "")
                txtAmountBalance.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Amount"]).ToString("########");
            // A non-empty date is shown as dd/MMM/yyyy, replacing the current date set by
            // MasterDetail.
            if (dst.Tables[0].Rows[0]["Date"].ToString().Trim() != "")
                TxtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date"]).ToString("dd/MMM/yyyy");
            // The column must hold a value Convert.ToBoolean accepts; a DBNull throws here.
            chkImportETLA3.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["ETLA03Import"]);
            // The detail result must have a row; its BalAmount replaces the Amount set above and
            // keeps its decimals.
            dst = dcn.FillDataset("usp_rvt_ETLA05Detail", "@QryType~@ClientId~@SrNo", 11, sCodeNo,SrNo);
            TxtTaxPayable.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["AmountPay"]).ToString("########");
            txtAmountBalance.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["BalAmount"]).ToString();
            // When the import flag is set, the tax payable box is made read-only and greyed,
            // matching the client script.
            if (chkImportETLA3.Checked)
            {
                TxtTaxPayable.Attributes.Add("readOnly", "true");
                TxtTaxPayable.Style.Add(HtmlTextWriterStyle.BackgroundColor, "gainsboro");
            }
        }
    }
    #endregion
    // ------------------------- SaveData() ----------------------------
    #region---------- Save Data -------------------
    private void SaveData()
    {
        // Opens its own connection because SaveData runs on postbacks, where MasterDetail and
        // fillFormData did not run.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string RetFrom = "";
        string RetTo = "";
        string Fdt = "";
        string TDt = "";
        string Ddt = "";
        double TaxPayable = 0;
        double TxtDue = 0;
        double BalanceAmt = 0;
        // A failed parse leaves the value at 0, so blank or non-numeric boxes are saved as zero.
        double.TryParse(TxtTaxPayable.Text, out TaxPayable);
        double.TryParse(HdnDue.Value, out TxtDue);
        double.TryParse(txtAmountBalance.Text, out BalanceAmt);

        Object Dt = null;
        // Each date box yields an empty string, which becomes null, or a date re-formatted as
        // dd-MMM-yyyy; the helper's result must not be null.
        Dt = frn.getDateInBox(TxtReturnForm); RetFrom = Dt.ToString();
        if (RetFrom.Length == 0) RetFrom = null; else
            RetFrom = Convert.ToDateTime(RetFrom).ToString("dd-MMM-yyyy");
        Dt = null;
        Dt = frn.getDateInBox(TxtReturnTo); RetTo = Dt.ToString();
        if (RetTo.Length == 0) RetTo = null; else
            RetTo = Convert.ToDateTime(RetTo).ToString("dd-MMM-yyyy");

        Dt = null;
        Dt = frn.getDateInBox(TxtDate); Ddt = Dt.ToString();
        if (Ddt.Length == 0) Ddt = null; else

            Ddt = Convert.ToDateTime(Ddt).ToString("dd-MMM-yyyy");

        Dt = null;
        Dt = frn.getDateInBox(TxtDecDateFrm); Fdt = Dt.ToString();
        if (Fdt.Length == 0) Fdt = null; else
            Fdt = Convert.ToDateTime(Fdt).ToString("dd-MMM-yyyy");
        Dt = null;
        Dt = frn.getDateInBox(TxtDecDateTo); TDt = Dt.ToString();
        if (TDt.Length == 0) TDt = null; else
            TDt = Convert.ToDateTime(TDt).ToString("dd-MMM-yyyy");


        // Parameter names split on "~" are matched by position to the values that follow, so
        // Amount gets the balance box, TAXFORYear gets the tax payable and BALANCEDUE gets the
        // hidden due value.
        DataSet Ds = dcn.FillDataset("usp_rvt_ETLA05",
                          "@CLIENTID~@UserId~@SRNO~@PartyCode~@AssYear~@Addressid~@Amount~@ReturnFrom~@ReturnTo~@RegCertNo~@DealerName~@BUSINESSSTYLE~@STATUS~@TAXFORYear~@BALANCEDUE~@DeclareName~@DeclareFrom~@DeclareTo~@Place~@Date~@SignatoryName~@ETLA03Import"
                        , sCodeNo, sUserId, Convert.ToInt32(SrNo), sCodeNo, AssYear, HdnAddId.Value,
                        BalanceAmt, RetFrom, RetTo, TxtRegiCertNo.Text, TxtDelName.Text, TxtBusStyle.Text,
                        ddlStatus.SelectedValue, TaxPayable, TxtDue, TxtDecName.Text, Fdt, TDt,
                        TxtPlace.Text, Ddt, TxtSignNAme.Text, chkImportETLA3.Checked);

        // The procedure must return a row holding SrNo; storing it in EditSrNo makes the next load
        // edit this record.
        Session["EditSrNo"] = Ds.Tables[0].Rows[0]["SrNo"].ToString();
        string error = dcn.LastError;
    }

    #endregion
}
