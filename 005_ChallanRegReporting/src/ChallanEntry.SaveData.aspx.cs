/*
 * Saves a challan entry from the page's controls into the challan register through a stored
 * procedure, then, for some forms and payment modes, copies the saved row into a second store for
 * the current software. validateData must run before SaveData, and BtnSaveExit_Click enforces that
 * order: validateData fills blank amount boxes with "0", recomputes txtTotal and rejects missing
 * choices, and SaveData then reads those same boxes. SaveData adds parameters conditionally by
 * softType, VatType, form number and payment mode, keeps the returned Chid in HdnChid, and passes
 * it to fillInTAX or fillInTDS. fillEditGrid and srNo bind and number the undeleted, undispatched
 * entries, and BlankForm resets the controls for a new entry.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CalriMex;
using CalriMex.Function;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using CommFunctions = CalriMex.CommFunctions;

public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page
{
 
    /// <summary>
    /// Only the parameters relevant to the current software, VAT type, form number and payment mode
    /// are added, so the same procedure receives different parameter sets from case to case.
    /// Several Convert.ToInt32 calls on SelectedValue throw a FormatException when nothing is
    /// selected, because SelectedValue is then an empty string; validateData covers only some of
    /// these selections.
    /// </summary>
    private void SaveData()
    {
        string DeductorCode = this.HdnDeductorCode.Value;
        System.Data.Common.DbCommand dc = this.Db.GetStoredProcCommand("uspInsertChallanRegister");
        dc.CommandType = CommandType.StoredProcedure;

        // @Chid is added only when LblMode reads EDIT after trimming and upper-casing. In any
        // other mode, including the "Nex" that BlankForm sets, no id is passed.
        if (LblMode.Text.Trim().ToUpper() == "EDIT".ToUpper())
            this.Db.AddInParameter(dc, "@Chid", System.Data.DbType.Int32, Convert.ToInt32(HdnChid.Value));

        this.Db.AddInParameter(dc, "@SoftNo", System.Data.DbType.Int32, Convert.ToInt32(this.softType));
        this.Db.AddInParameter(dc, "@FormNo", System.Data.DbType.String, this.LblFormNo.Text);
        this.Db.AddInParameter(dc, "@DeductorCode", System.Data.DbType.String, DeductorCode);
        this.Db.AddInParameter(dc, "@AssessmentYear", System.Data.DbType.Int32, Convert.ToInt32(this.DdlAssYear.SelectedValue));

        this.Db.AddInParameter(dc, "@PaymentMode", System.Data.DbType.Int32, Convert.ToInt32(this.RbtnPayMode.SelectedValue));

        decimal AmtOfTax = 0;
        decimal edu = 0;
        decimal hEdu = 0;
        decimal sur = 0;
        decimal intrest = 0;
        decimal penalty = 0;
        decimal others = 0;
        decimal total = 0;
        decimal excessAmt = 0;

        // TryParse sets the out value to 0 when the text is empty or not a number, so a bad box
        // sends 0 instead of throwing. Parsing uses the current culture.
        decimal.TryParse(this.txtTaxAmount.Text, out AmtOfTax);
        decimal.TryParse(this.txtEduCess.Text, out edu);
        decimal.TryParse(this.txtHEduCess.Text, out hEdu);
        decimal.TryParse(this.txtSurcharge.Text, out sur);
        decimal.TryParse(this.txtInterest.Text, out intrest);
        decimal.TryParse(this.txtPenalty.Text, out penalty);
        decimal.TryParse(this.txtOther.Text, out others);
        decimal.TryParse(this.txtTotal.Text, out total);
        decimal.TryParse(this.txtExcessAmt.Text, out excessAmt);



        // excessAmt is not sent here. It is added only inside the TDS, TCS and VAT branches below,
        // so other software never sends @ExcessAmount.
        this.Db.AddInParameter(dc, "@AmountOfTax", System.Data.DbType.Decimal, AmtOfTax);
        this.Db.AddInParameter(dc, "@Surcharge", System.Data.DbType.Decimal, sur);
        this.Db.AddInParameter(dc, "@EduCess", System.Data.DbType.Decimal, edu);
        this.Db.AddInParameter(dc, "@HEduCess", System.Data.DbType.Decimal, hEdu);
        this.Db.AddInParameter(dc, "@Interest", System.Data.DbType.Decimal, intrest);
        this.Db.AddInParameter(dc, "@Panelty", System.Data.DbType.Decimal, penalty);
        this.Db.AddInParameter(dc, "@others", System.Data.DbType.Decimal, others);
        // @Total is the text that validateData recomputed into txtTotal. It is not re-summed from
        // the parsed parts here.
        this.Db.AddInParameter(dc, "@Total", System.Data.DbType.Decimal, total);

        this.Db.AddInParameter(dc, "@ToWhomeTendered", System.Data.DbType.String, this.txtToWhomeTendered.Text);
        this.Db.AddInParameter(dc, "@Col1", System.Data.DbType.String, Convert.ToString(this.txtCol1.Text));
        this.Db.AddInParameter(dc, "@Col2", System.Data.DbType.String, Convert.ToString(this.txtCol2.Text));
        this.Db.AddInParameter(dc, "@Col3", System.Data.DbType.String, Convert.ToString(this.txtCol3.Text));

        // @PayType is skipped whenever VatType is 2, whatever softType is.
        if (VatType != 2)
            this.Db.AddInParameter(dc, "@PayType", System.Data.DbType.Int32, Convert.ToInt32(this.RbtnTypeofPayment.SelectedValue));
        // The free-text bank name and branch are sent only when no bank id was chosen (HdnBankId
        // "0") and the name label is not blank. The VAT branches below may reuse these same two
        // parameters, which is why they check Contains before adding.
        if (HdnBankId.Value.Equals("0") && !this.LblBankName.Text.Trim().Equals(""))
        {
            this.Db.AddInParameter(dc, "@BankName", System.Data.DbType.String, this.LblBankName.Text.Trim());
            this.Db.AddInParameter(dc, "@BankBranch", System.Data.DbType.String, this.LblBankBranch.Text.ToString().Trim());
        }


        // HdnBankId "0" is not empty, so this branch also runs for "0" and sends @ChBankID 0
        // together with the cheque number. Only an empty hidden value takes the else branch, which
        // sends an empty cheque number. A non-empty cheque date that Convert.ToDateTime cannot
        // parse throws.
        if (HdnBankId.Value.Trim() != "")
        {
            this.Db.AddInParameter(dc, "@ChBankID", System.Data.DbType.Int32, Convert.ToInt32(this.HdnBankId.Value));
            this.Db.AddInParameter(dc, "@ChequeNo", System.Data.DbType.String, this.txtChequeNo.Text.ToString());
            if (txtChequeDate.Text != "")
            {
                this.Db.AddInParameter(dc, "@ChequeDate", System.Data.DbType.DateTime, Convert.ToDateTime(this.txtChequeDate.Text));
            }
        }
        else
            this.Db.AddInParameter(dc, "@ChequeNo", System.Data.DbType.String, "");


        // For TDS, DdlSection values are '~'-separated and the section id is the second part; for
        // example, a value "A~12" gives SecId 12. A value without '~' makes SectId[1] throw
        // IndexOutOfRangeException.
        if (softType == CommFunctions.sSoftwares.TDS)
        {
            string[] SectId = DdlSection.SelectedValue.Split('~');
            int SecId = Convert.ToInt32(SectId[1]);
            this.Db.AddInParameter(dc, "@SectionId", System.Data.DbType.Int32, SecId);
            this.Db.AddInParameter(dc, "@TaxFromCompanies", System.Data.DbType.Boolean, this.ChkCompanies.Checked);
            this.Db.AddInParameter(dc, "@Quarter", System.Data.DbType.Int32, Convert.ToInt32(this.RblstQrtr.SelectedValue));
            this.Db.AddInParameter(dc, "@ExcessAmount", System.Data.DbType.Decimal, excessAmt);

            this.Db.AddInParameter(dc, "@Period", System.Data.DbType.Int32, Convert.ToInt32(DdlPeriod.SelectedValue));
        }



        // validateData rejects an empty challan date, so after validation this parameter is always
        // added.
        if (this.txtChallanDate.Text != "")
        {
            this.Db.AddInParameter(dc, "@ChallanDate", System.Data.DbType.DateTime, Convert.ToDateTime(this.txtChallanDate.Text));

        }

        // @TaxApplicable is omitted for forms "283", "TR-6 / GAR 7" and "281". Every other form
        // needs a selection in RbtnApplicable.
        if (LblFormNo.Text != "283" && LblFormNo.Text != "TR-6 / GAR 7" && LblFormNo.Text != "281")
            this.Db.AddInParameter(dc, "@TaxApplicable", System.Data.DbType.Int32, Convert.ToInt32(this.RbtnApplicable.SelectedValue));

        // For TCS, checking ChkOther offsets the selected period by 15 before it is sent; for
        // example, period 3 is sent as 18.
        if (softType == CommFunctions.sSoftwares.TCS)
        {
            this.Db.AddInParameter(dc, "@ExcessAmount", System.Data.DbType.Decimal, excessAmt);

            int prd = Convert.ToInt32(DdlPeriod.SelectedItem.Value);
            if (ChkOther.Checked)
                prd = prd + 15;
            this.Db.AddInParameter(dc, "@Period", System.Data.DbType.Int32, prd);
            this.Db.AddInParameter(dc, "@PeriodType ", System.Data.DbType.Int16, Convert.ToInt32(RblstPeriod.SelectedValue));
            this.Db.AddInParameter(dc, "@ServiceNo", System.Data.DbType.Int32, Convert.ToInt32(DdlServices.SelectedValue));
        }


        // Only VatType 1, 2 and 3 send period fields. VatType 2 puts the DdlServices value into
        // @BankBranch and RblTin into @Quarter. VatType 1 and 3 put the case number into @BankName
        // and assessed-by into @BankBranch. SetParameterValue is used when step 76 already added
        // the name, so no second parameter of the same name is created.
        if (softType == CommFunctions.sSoftwares.VAT)
        {
            if (VatType == 2 || VatType == 3 || VatType == 1)
            {
                this.Db.AddInParameter(dc, "@Period", System.Data.DbType.Int32, Convert.ToInt32(DdlPeriod.SelectedValue));
                this.Db.AddInParameter(dc, "@PeriodType ", System.Data.DbType.Int16, Convert.ToInt32(RblstPeriod.SelectedValue));

                if (VatType == 2)
                {
                    if (dc.Parameters.Contains("@BankBranch"))
                        Db.SetParameterValue(dc, "@BankBranch", DdlServices.SelectedValue);
                    else
                        this.Db.AddInParameter(dc, "@BankBranch", System.Data.DbType.String, DdlServices.SelectedValue);
                    this.Db.AddInParameter(dc, "@Quarter", System.Data.DbType.Int32, Convert.ToInt32(RblTin.SelectedValue));
                    this.Db.AddInParameter(dc, "@ExcessAmount", System.Data.DbType.Decimal, excessAmt);

                }
                else if (VatType == 3 || VatType == 1)
                {
                    if (dc.Parameters.Contains("@BankName"))
                        Db.SetParameterValue(dc, "@BankName", this.txtCaseNo.Text.Trim());
                    else
                        this.Db.AddInParameter(dc, "@BankName", System.Data.DbType.String, this.txtCaseNo.Text.Trim());
                    if (dc.Parameters.Contains("@BankBranch"))
                        Db.SetParameterValue(dc, "@BankBranch", this.txtAssessedBy.Text.ToString().Trim());
                    else
                        this.Db.AddInParameter(dc, "@BankBranch", System.Data.DbType.String, this.txtAssessedBy.Text.ToString().Trim());
                    this.Db.AddInParameter(dc, "@ExcessAmount", System.Data.DbType.Decimal, excessAmt);
                    // For VatType 3, the rbl10 choice "Form-7" maps to 7 and "Form-9" to 9; no
                    // selection or any other value sends 0. VatType 1 instead sends 1 when chkRAT
                    // is checked and 0 otherwise.
                    if (VatType == 3)
                    {
                        Int16 form7or9Val = 0;
                        if (rbl10.SelectedIndex > -1)
                        {
                            if (rbl10.SelectedValue.Equals("Form-7"))
                                form7or9Val = 7;
                            else if (rbl10.SelectedValue.Equals("Form-9"))
                                form7or9Val = 9;

                        }
                        this.Db.AddInParameter(dc, "@Form7or9", System.Data.DbType.Int16, form7or9Val);
                    }
                    else
                        this.Db.AddInParameter(dc, "@Form7or9", System.Data.DbType.Int16, chkRAT.Checked ? 1 : 0);
                }
            }
            // The bank name and branch from these lists are sent only when the selected item's
            // text is not blank. Reading SelectedItem.Text requires each list to hold at least one
            // item.
            if (!DpBankName.SelectedItem.Text.Trim().Equals(""))
                this.Db.AddInParameter(dc, "@dpBankName", System.Data.DbType.String, this.DpBankName.SelectedItem.Text.Trim());

            if (!DpBankBranch.SelectedItem.Text.ToString().Trim().Equals(""))
                this.Db.AddInParameter(dc, "@dpBankBranch", System.Data.DbType.String, this.DpBankBranch.SelectedItem.Text.ToString().Trim());
        }

        // Whether @EPayBank is saved depends on the dropdown's visibility, so code that shows or
        // hides DdlEPayBank changes what is stored.
        if (DdlEPayBank.Visible == true)
            this.Db.AddInParameter(dc, "@EPayBank", System.Data.DbType.String, DdlEPayBank.SelectedValue.Trim());




        // When both the deposit challan number and the BSR code are filled and the pay mode is the
        // third or fourth option, the entry is saved as already dispatched and cleared. Both of
        // those dates are set to the challan date. The same condition gates the clearing copy
        // after the save, so the two checks must change together.
        if (txtDepChNo.Text.Trim() != "" && txtDepBSRCode.Text.Trim() != "")
            if (RbtnPayMode.SelectedIndex == 2 || RbtnPayMode.SelectedIndex == 3)
            {
                this.Db.AddInParameter(dc, "@ChallanNo", System.Data.DbType.String, txtDepChNo.Text);
                this.Db.AddInParameter(dc, "@BSRCode", System.Data.DbType.Int64, txtDepBSRCode.Text);

                if (dc.Parameters.Contains("@DispatchDate"))
                    Db.SetParameterValue(dc, "@DispatchDate", txtChallanDate.Text);
                else
                    this.Db.AddInParameter(dc, "@DispatchDate", System.Data.DbType.DateTime, txtChallanDate.Text);

                if (dc.Parameters.Contains("@ClearingDate"))
                    Db.SetParameterValue(dc, "@ClearingDate", txtChallanDate.Text);
                else
                    this.Db.AddInParameter(dc, "@ClearingDate", System.Data.DbType.DateTime, txtChallanDate.Text);

                this.Db.AddInParameter(dc, "@isDispatch", System.Data.DbType.Boolean, true);
                this.Db.AddInParameter(dc, "@isClear", System.Data.DbType.Boolean, true);

            }

        // This applies only to Tax when the first payment type and the first applicable option are
        // chosen. If no advance option is selected, the first one is selected on the page itself
        // before its value is sent as @Quarter.
        if (softType == CommFunctions.sSoftwares.Tax
            && RbtnTypeofPayment.SelectedIndex == 0
            && RbtnApplicable.SelectedIndex == 0)
        {
            if (this.RdoAdvance.SelectedIndex == -1)
                this.RdoAdvance.SelectedIndex = 0;
            this.Db.AddInParameter(dc, "@Quarter", System.Data.DbType.Int32, Convert.ToInt32(this.RdoAdvance.SelectedValue));
        }

        // For Tax and TDS alike, pay-mode index 3 sends a debit bank and index 1 or below sends a
        // cash bank. Index -1, meaning no selection, counts as "1 or below", and index 2 sends
        // neither.
        if (softType == CommFunctions.sSoftwares.Tax && RbtnPayMode.SelectedIndex == 3)
            this.Db.AddInParameter(dc, "@DebitBankName", System.Data.DbType.String, DebitBankName_c.SelectedValue.Trim());

        if (softType == CommFunctions.sSoftwares.Tax && RbtnPayMode.SelectedIndex <= 1)
            this.Db.AddInParameter(dc, "@cashbankname", System.Data.DbType.String, CashBankName.SelectedValue.Trim());

        if (softType == CommFunctions.sSoftwares.TDS && RbtnPayMode.SelectedIndex <= 1)
            this.Db.AddInParameter(dc, "@cashbankname", System.Data.DbType.String, CashBankName.SelectedValue.Trim());

        if (softType == CommFunctions.sSoftwares.TDS && RbtnPayMode.SelectedIndex == 3)
            this.Db.AddInParameter(dc, "@DebitBankName", System.Data.DbType.String, DebitBankName_c.SelectedValue.Trim());

        // The save counts as successful only when the first table's first row has a non-blank
        // Chid. Otherwise the label keeps "Error in saving data", and neither the clearing copy
        // nor the dispatch update runs.
        DataSet tds = CalriMex.PrideDorDb.ExecuteDataSet(this.Db, dc);
        LblResult.Text = "Error in saving data";
        if (tds != null && tds.Tables.Count > 0 && tds.Tables[0].Rows.Count > 0 && tds.Tables[0].Rows[0]["Chid"].ToString().Trim() != "")
        {
            HdnChid.Value = tds.Tables[0].Rows[0]["Chid"].ToString().Trim();
            LblResult.Text = "Successfully Saved";



            // Any failure in the clearing copy is appended to challantr.txt in the page's folder
            // and noted in the label. The register row already saved is kept.
            try
            {

                if (txtDepChNo.Text.Trim() != "" && txtDepBSRCode.Text.Trim() != "")
                    if (RbtnPayMode.SelectedIndex == 2 || RbtnPayMode.SelectedIndex == 3)
                    {
                        // The saved row is reloaded by its new id. Forms 280 and 282 go to
                        // fillInTAX and form 281 to fillInTDS; other forms get no copy. Only the
                        // 280/282 path appends a success message, while fillInTDS reports only
                        // failures.
                        DataRow chReg = this.dc.FillChallanRegister(UserId, Convert.ToInt32(HdnChid.Value));
                        if (LblFormNo.Text.Equals("280") || LblFormNo.Text.Equals("282"))
                        {
                            // The challan date text is parsed again here. Unparsable text throws
                            // into the catch below.
                            fillInTAX(chReg, HdnChid.Value, txtDepBSRCode.Text
                                , Convert.ToDateTime(txtChallanDate.Text), txtDepChNo.Text);
                            LblResult.Text += " <br/><br/>Challan Clearing entry successfully saved";
                        }
                        else if (LblFormNo.Text.Equals("281"))
                        {
                            fillInTDS(chReg, HdnChid.Value, txtDepBSRCode.Text
                                , Convert.ToDateTime(txtChallanDate.Text), txtDepChNo.Text);
                        }



                    }
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(Server.MapPath("challantr.txt"), ex.Message + ex.StackTrace + "\r\n");
                LblResult.Text += " Error in challan clearing entry";
            }


            // The dispatch date is applied after a successful insert whenever txtDispatchDate is
            // filled, independently of the clearing branch above. It uses query type 1.
            if (txtDispatchDate.Text != "")
                this.dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@ChId~@isDispatch~@DisPatchDate", 1,
                    HdnChid.Value, true, txtDispatchDate.Text);
        }
    }

    /// <summary>
    /// This method sends the register row's amounts, section and cheque number, together with the
    /// given BSR code, challan number and id, to UpdateInsertChallanFromRegister. The year text
    /// comes from Session["CurrYear"]; for example, "2023" gives "2023-2024". That line runs before
    /// the try, so a missing session value throws to the caller. In each call, the fifteen
    /// '~'-separated names line up in order with the fifteen values that follow.
    /// </summary>
    public bool fillInTDS(DataRow chRo, string chlnId, string chlnBSR, DateTime chlnDate, string chlnNo)
    {
        string yr = Session["CurrYear"].ToString() + "-" + Convert.ToString(Convert.ToInt32(Session["CurrYear"].ToString()) + 1);
        try
        {
            int currYear = Convert.ToInt16(Session["CurrYear"].ToString());

            dataConnSQL Db = new dataConnSQL((int)CommFunctions.sSoftwares.TDS, currYear);
            // A date equal to Convert.ToDateTime("01/01/0001"), which is DateTime.MinValue,
            // selects the variant that sends @AssYr and no @ChallanDate. Any other date selects
            // the variant that sends @ChallanDate and no @AssYr.
            if (chlnDate == Convert.ToDateTime("01/01/0001"))
                Db.ExecNonQry("UpdateInsertChallanFromRegister", "@DeductorCode~@Quarter~@ChallanNo~@TDSAmount~@ScAmount~@CsAmount~@HCsamount~@IntAmount~@OtherAmount~@SectionId~@BSRNo~@ChSrNo~@ChequeNo~@AssYr~@FeesAmount"
                    , chRo["DeductorCode"].ToString(), chRo["Quarter"].ToString(), chlnNo, chRo["AmountofTax"].ToString() ?? "", chRo["Surcharge"].ToString(), chRo["EduCess"].ToString(), chRo["HEduCess"].ToString() ?? "", chRo["Interest"].ToString(), chRo["Others"].ToString(), chRo["SectionId"].ToString(), chlnBSR, chlnId, chRo["ChequeNo"].ToString(),
                     yr, chRo["ExcessAmount"].ToString());
            else
                Db.ExecNonQry("UpdateInsertChallanFromRegister", "@DeductorCode~@Quarter~@ChallanNo~@ChallanDate~@TDSAmount~@ScAmount~@CsAmount~@HCsamount~@IntAmount~@OtherAmount~@SectionId~@BSRNo~@ChSrNo~@ChequeNo~@FeesAmount"
                     , chRo["DeductorCode"].ToString(), chRo["Quarter"].ToString(), chlnNo, chlnDate, chRo["AmountofTax"].ToString() ?? "", chRo["Surcharge"].ToString(), chRo["EduCess"].ToString(), chRo["HEduCess"].ToString() ?? "", chRo["Interest"].ToString(), chRo["Others"].ToString(), chRo["SectionId"].ToString(), chlnBSR, chlnId, chRo["ChequeNo"].ToString()
                    , chRo["ExcessAmount"].ToString());
            // Db.LastError is appended to the log after every call that does not throw. The method
            // returns true whenever no exception occurs, whatever LastError holds.
            System.IO.File.AppendAllText(Server.MapPath("challantr.txt"), Db.LastError + "\r\n");
            return true;
        }
        catch (Exception ext)
        {
            System.IO.File.AppendAllText(Server.MapPath("challantr.txt"), ext.Message + ext.StackTrace + "\r\n");
            LblResult.Text += " Error in challan clearing entry";
            return false;
        }
    }



    /// <summary>
    /// The year used here comes from DdlAssYear, while fillInTDS uses Session["CurrYear"].
    /// </summary>
    private void fillInTAX(DataRow dros, string chlnId, string chlnBSR, DateTime chlnDate, string chln)
    {
        DateTime chDate = chlnDate;
        string yr = Session["CurrYear"].ToString() + "-" + Convert.ToString(Convert.ToInt32(Session["CurrYear"].ToString()) + 1);

        string BSRCode = chlnBSR;
        decimal tax = 0, sur = 0, hsur = 0, edu = 0;
        DataConn Db = new DataConn(CommFunctions.sSoftwares.Tax, Convert.ToInt16(DdlAssYear.SelectedValue));
        if (dros["FormNo"].ToString() == "280")
        {
            // For form 280, the HeadId is always "CINA" and the MinorId is always 0.
            string maj = "CINA";
            decimal paytotal = Convert.ToDecimal(dros["Total"].ToString());
            string ded = dros["DeductorCode"].ToString();
            
            tax = Convert.ToDecimal(dros["AmountOfTax"].ToString());
            sur = Convert.ToDecimal(dros["Surcharge"].ToString());
            edu = Convert.ToDecimal(dros["EduCess"].ToString());
            hsur = Convert.ToDecimal(dros["HEduCess"].ToString());
            
            int chSrNo;
            // If the id text does not parse, chSrNo stays 0.
            int.TryParse(chlnId, out chSrNo);
            // Any existing TblAnnTDS rows for this challan serial are deleted before the insert,
            // so saving the same challan again replaces its rows rather than adding more.
            DataSet tds = Db.FillDataset("Select * from TblAnnTDS where CHSRNO=" + chSrNo, CommandType.Text);
            if (tds != null && tds.Tables[0].Rows.Count > 0)
                Db.ExecNonQry("Delete  from TblAnnTDS where CHSRNO=" + chSrNo);
            int minorId = 0;
            decimal interest = 0;
            decimal others = 0;
            decimal.TryParse(dros["interest"].ToString(), out interest);
            decimal.TryParse(dros["others"].ToString(), out others);
            // Others is folded into interest before sending; for example, interest 100 and others
            // 50 send @Interest 150.
            interest = interest + others;
            // The MinValue date again selects the variant without @PaymtDate. Both variants insert
            // only if the BSR code or the challan number is non-blank, and SaveData already
            // requires both.
            if (chDate == Convert.ToDateTime("01/01/0001"))
            {
                if (BSRCode.Trim() != "" || chln.Trim() != "")
                {
                    Db.ExecNonQry("uspInsertChallanFromRegister", "@ClientId~@MinorId~@HeadId~@AmtPaid~@BSRCODE~@CHNO~@CHSRNO~@AmountOfTax~@Surcharge~@EduCess~@HEduCess~@AssYear~@Interest",
                        ded, minorId, maj, paytotal, BSRCode, chln, chlnId, tax, sur, edu, hsur, yr, interest);
                }
            }
            else
            {
                if (BSRCode.Trim() != "" || chln.Trim() != "")
                {
                    Db.ExecNonQry(
                        "uspInsertChallanFromRegister",
                        "@ClientId~@MinorId~@HeadId~@AmtPaid~@PaymtDate~@BSRCODE~@CHNO~@CHSRNO~@AmountOfTax~@Surcharge~@EduCess~@HEduCess~@AssYear~@Interest",
                        ded, minorId, maj, paytotal, chDate, BSRCode, chln, chlnId, tax, sur, edu, hsur, yr, interest);
                }
            }


        }
        else if (dros["FormNo"].ToString() == "282")
        {
            // The bank text joins the Bank and BankBranch columns with no separator, taken from
            // the first row found for the BSR code. It stays empty when no row is found.
            string bankName = "";

            ClsBankFunction objBankNmae = new ClsBankFunction();
            using (System.Data.IDataReader drchallan = objBankNmae.GetBankName(BSRCode))
            {
                if (drchallan.Read())
                {
                    bankName = drchallan["Bank"].ToString() + drchallan["BankBranch"].ToString();
                }
            }
            dataConnSQL entDb = new dataConnSQL((int)CommFunctions.sSoftwares.Tax, Convert.ToInt16(DdlAssYear.SelectedValue));


            Database dbTen = entDb.entDb;
            System.Data.Common.DbCommand dcTen = dbTen.GetStoredProcCommand("Usp_wtx_InsertUpdatePrepaidTaxData");
            // @PPTID 0 and @FromChallan 1 are always sent for entries coming from the challan
            // register.
            dbTen.AddInParameter(dcTen, "@PPTID", System.Data.DbType.Int32, 0);
            dbTen.AddInParameter(dcTen, "@ClientID", System.Data.DbType.String, dros["DeductorCode"].ToString());
            dbTen.AddInParameter(dcTen, "@ChallanDate", System.Data.DbType.DateTime, chDate);
            dbTen.AddInParameter(dcTen, "@Bsr", System.Data.DbType.String, BSRCode);
            dbTen.AddInParameter(dcTen, "@BankNameBranch", System.Data.DbType.String, bankName);
            dbTen.AddInParameter(dcTen, "@ChNo", System.Data.DbType.String, chln);
            long l = 0;
            l = Convert.ToInt64(dros["Total"].ToString());
            dbTen.AddInParameter(dcTen, "@Amount", System.Data.DbType.Int64, l);
            dbTen.AddInParameter(dcTen, "@ChSrNo", System.Data.DbType.Int32, chlnId);
            dbTen.AddOutParameter(dcTen, "@OutPPTID", System.Data.DbType.Int32, 10);
            dbTen.AddInParameter(dcTen, "@FromChallan", System.Data.DbType.Byte, 1);

            CalriMex.PrideDorDb.ExecuteNonQuery(dbTen, dcTen);
        }
    }

    /// <summary>
    /// The checks run in a fixed order: payment mode, challan date, the recomputed total, then the
    /// form-specific choices. Blank amount boxes are overwritten with "0" and txtTotal is rewritten
    /// on the page, and SaveData later reads both.
    /// </summary>
    private bool validateData()
    {
        LblResult.Text = "";
        if (RbtnPayMode.SelectedValue == "")
        {
            LblResult.Text = "Select Payment Mode";
            return false;
        }
        if (this.txtChallanDate.Text.Trim() == "")
        {
            LblResult.Text = "Enter Challan Data";
            return false;
        }

        if (this.txtTaxAmount.Text.Trim() == "")
            this.txtTaxAmount.Text = "0";
        if (this.txtSurcharge.Text.Trim() == "")
            this.txtSurcharge.Text = "0";
        if (this.txtEduCess.Text.Trim() == "")
            this.txtEduCess.Text = "0";
        if (this.txtHEduCess.Text.Trim() == "")
            this.txtHEduCess.Text = "0";
        if (this.txtInterest.Text.Trim() == "")
            this.txtInterest.Text = "0";
        if (this.txtOther.Text.Trim() == "")
            this.txtOther.Text = "0";
        if (this.txtPenalty.Text.Trim() == "")
            this.txtPenalty.Text = "0";
        if (this.txtExcessAmt.Text.Trim() == "")
            this.txtExcessAmt.Text = "0";

        // The total is excess plus tax, surcharge, education cess, higher education cess,
        // interest, other and penalty. For example, tax 1000, education cess 30 and interest 20
        // with the rest blank give 1050. Convert.ToDecimal throws on non-numeric text, and that is
        // not caught here.
        this.txtTotal.Text = Convert.ToString(Convert.ToDecimal(this.txtExcessAmt.Text) + (Convert.ToDecimal(this.txtTaxAmount.Text) + Convert.ToDecimal(this.txtSurcharge.Text) + Convert.ToDecimal(this.txtEduCess.Text) + Convert.ToDecimal(this.txtHEduCess.Text) + Convert.ToDecimal(this.txtInterest.Text) + Convert.ToDecimal(this.txtOther.Text) + Convert.ToDecimal(this.txtPenalty.Text)));

        // With chkRAT checked, the assessed-by, to-whom-tendered and case-number boxes are treated
        // as amounts and added when non-empty. Non-numeric text in any of them throws.
        if (chkRAT.Checked)
            this.txtTotal.Text = Convert.ToString(Convert.ToDecimal(this.txtTotal.Text) + (txtAssessedBy.Text == "" ? 0 : Convert.ToDecimal(txtAssessedBy.Text)) + (this.txtToWhomeTendered.Text == "" ? 0 : Convert.ToDecimal(txtToWhomeTendered.Text)) + (txtCaseNo.Text == "" ? 0 : Convert.ToDecimal(txtCaseNo.Text)));
        
        if (Convert.ToDecimal(this.txtTotal.Text) <= 0)
        {
            LblResult.Text = "Invalid Total Amount";
            return false;
        }

        // This switch uses frmno, while SaveData branches on LblFormNo.Text. Forms 280 and 282
        // require a payment type and an applicable tax; 281 requires a payment type and a section
        // other than the first list entry; 283 requires only a payment type. TR6 and all other
        // forms pass without further checks.
        switch (this.frmno)
        {
            case "TR6":
                break;
            case "280":
                if (this.RbtnTypeofPayment.SelectedValue == "")
                {
                    LblResult.Text = "Please Select Type of Payment";
                    return false;
                }
                if (this.RbtnApplicable.SelectedValue == "")
                {
                    LblResult.Text = "Please Select Applicable Tax";
                    return false;
                }
                break;
            case "282":
                if (this.RbtnTypeofPayment.SelectedValue == "")
                {
                    LblResult.Text = "Please Select Type of Payment";
                    return false;
                }
                if (this.RbtnApplicable.SelectedValue == "")
                {
                    LblResult.Text = "Please Select Applicable Tax";
                    return false;
                }
                break;
            case "281":
                if (this.RbtnTypeofPayment.SelectedValue == "")
                {
                    LblResult.Text = "Please Select Type of Payment";
                    return false;
                }
                if (DdlSection.SelectedIndex == 0 || DdlSection.SelectedValue == "" )
                {
                    LblResult.Text = "Please Select Section";
                    return false;
                }
                break;
            case "283":
                if (this.RbtnTypeofPayment.SelectedValue == "")
                {
                    LblResult.Text = "Please Select Type of Payment";
                    return false;
                }
                break;
            default:
                break;
        }

        return true;
    }

    private void fillEditGrid()
    {
        fillEditGrid(false);
    }
    /// <summary>
    /// isEgras is honoured only for VAT with VatType 1, where it also limits the grid to rows with
    /// form7or9=1.
    /// </summary>
    private void fillEditGrid(bool isEgras)
    {

        DataSet dschRg = dc.FillChallanRegister(UserId, LblFormNo.Text, this.HdnDeductorCode.Value.ToString());

        DataView dv = dschRg.Tables[0].DefaultView;

        if (!(softType == CommFunctions.sSoftwares.VAT && VatType == 1))
            isEgras = false;


        if (isEgras)
            dv.RowFilter = "isDeleted=0 and (isdispatch=0) and (form7or9=1)";
        else
            dv.RowFilter = "isDeleted=0 and (isdispatch=0)  ";

        // Numbering runs after the filter, so serial numbers follow the visible rows only.
        dv = srNo(dv);

        GvEdit.DataSource = dv;
        GvEdit.DataBind();
        // For TCS and VAT, column 3 is hidden and the first three columns are resized to 20, 40
        // and 30 percent. Column 7 is shown only for Tax and TDS.
        if (softType == CalriMex.CommFunctions.sSoftwares.TCS || softType == CalriMex.CommFunctions.sSoftwares.VAT)
        {
            GvEdit.Columns[3].Visible = false;
            GvEdit.Columns[0].ItemStyle.Width = System.Web.UI.WebControls.Unit.Percentage(20);
            GvEdit.Columns[1].ItemStyle.Width = System.Web.UI.WebControls.Unit.Percentage(40);
            GvEdit.Columns[2].ItemStyle.Width = System.Web.UI.WebControls.Unit.Percentage(30);
        }
        GvEdit.Columns[7].Visible = false;
        if (softType == CalriMex.CommFunctions.sSoftwares.Tax)
            GvEdit.Columns[7].Visible = true;
        if (softType == CalriMex.CommFunctions.sSoftwares.TDS)
            GvEdit.Columns[7].Visible = true;

    }

    /// <summary>
    /// Writes 1..n into the first column of each row in view order. Assigning through the
    /// DataRowView changes the underlying table rows. An empty view is returned unchanged.
    /// </summary>
    private DataView srNo(DataView dv)
    {
        for (int i = 0; i < dv.Count; i++)
            dv[i][0] = i + 1;
        return dv;
    }

    protected void BtnSaveExit_Click(object sender, EventArgs e)
    {
        // SaveData runs only after validation passes. Response.Redirect ends the request, so the
        // label text set after SaveData is never shown to the user. The three session keys are
        // cleared before leaving the page.
        if (validateData())
        {
            SaveData();
            LblResult.Text = "Successfully Saved";
            Session.Remove("sFilename");
            Session.Remove("sRtfVal");
            Session.Remove("ChlReport");

            Response.Redirect(goToPage);
        }
        else
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "alert('" + LblResult.Text + "  ');", true);
    }

    private void BlankForm1()
    {
        // For assessment year 2019 or later on form 280, Label4 is relabelled and the higher
        // education cess label and box are hidden with CSS display:none. A box hidden this way
        // still posts its value, which validateData and SaveData go on using.
        if (DdlAssYear.SelectedIndex >= 0)
            if (Convert.ToInt16(DdlAssYear.SelectedValue) >= 2019 && frmno == "280")
            {
                Label4.Text = "H. & Edu Cess";
                Label15.Style.Add(HtmlTextWriterStyle.Display, "none");
                txtHEduCess.Style.Add(HtmlTextWriterStyle.Display, "none");
            }

    }
    private void BlankForm()
    {
        // "Nex" keeps SaveData from sending @Chid, and HdnBankId "0" makes SaveData send @ChBankID
        // 0 with the cheque number.
        LblMode.Text = "Nex";
        HdnChid.Value = "0";
        ChkOther.Checked = false;
        this.txtChBSRCode.Text = "";
        txtChallanDate.Text = "";
        this.txtChallanNo.Text = "";
        this.txtChequeDate.Text = "";
        this.txtChequeNo.Text = "";
        this.txtClearingDate.Text = "";
        this.txtDispatchDate.Text = "";
        this.txtEduCess.Text = "";
        this.txtHEduCess.Text = "";
        this.txtInterest.Text = "";
        this.txtOther.Text = "";
        txtCol1.Text = "";
        txtCol2.Text = "";
        txtCol3.Text = "";
        this.txtPenalty.Text = "";
        this.txtSurcharge.Text = "";
        this.txtTaxAmount.Text = "";

        this.txtTotal.Text = "";
        this.txtToWhomeTendered.Text = "";

        DdlAssYear.SelectedIndex = 0;
        DdlServices.SelectedIndex = 0;
        ChkCompanies.Checked = false;
        RbtnApplicable.SelectedIndex = -1;
        RbtnTypeofPayment.SelectedIndex = -1;
        DdlBankName.SelectedIndex = 0;
        // The selection-changed handlers are called directly, so the lists that depend on the bank
        // choice are refreshed after the reset.
        DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
        DpBankName.SelectedIndex = 0;
        DpBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
        TxtBsrCode.Text = "";
        txtMicr.Text = "";
        RblstQrtr.SelectedIndex = -1;
        HdnBankId.Value = "0";
        LblBankName.Text = "";
        LblBankBranch.Text = "";

        // The challan date, cleared earlier in this method, is set to today in dd-MMM-yyyy format.
        // This text is what SaveData later parses with Convert.ToDateTime.
        txtChallanDate.Text = DateTime.Now.Date.ToString("dd-MMM-yyyy");
        DdlSection.SelectedIndex = -1;
        DdlPeriod.SelectedIndex = -1;
        RbtnPayMode.SelectedIndex = -1;
        txtExcessAmt.Text = "";
        LblSecCode.Text = "";

        RbtnTypeofPayment.SelectedIndex = -1;
        RbtnApplicable.SelectedIndex = -1;
        txtCaseNo.Text = "";
        txtAssessedBy.Text = "";

        RbtnBlankChallan.SelectedIndex = 1;

        // For MPVAT1, and only on postback, the to-whom-tendered box becomes multi-line and is
        // prefilled with RegisteredName from the fourth table of the setup result. Any exception
        // is swallowed, so the reset still completes.
        if (frmno == "MPVAT1")
        {

            try
            {
                if (IsPostBack)
                {
                    txtToWhomeTendered.TextMode = TextBoxMode.MultiLine;


                    dataConnSQL dTCS_Reg = new CalriMex.CommFunctions.dataConnSQL((int)sSoftwares.MVAT, Convert.ToInt32(HdnCurrentAssYear.Value));
                    System.Data.DataSet dsdetails = dTCS_Reg.FillDataset("Usp_mpvat_Setup", "@qryType~@UserId~@AssYear", "Select", UserId, HdnCurrentAssYear.Value);
                    if (dsdetails != null && dsdetails.Tables.Count > 2 && dsdetails.Tables[3].Rows.Count > 0)
                    {
                        txtToWhomeTendered.Text = dsdetails.Tables[3].Rows[0]["RegisteredName"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }




    }



    protected void GvEdit_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The delete button is taken as the first control in cell 6 and must be a Button for this
        // cast to succeed. Its existing onclick script is kept but runs only if the user confirms.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ((System.Web.UI.WebControls.Button)e.Row.Cells[6].Controls[0]).Attributes.Add("onclick", "if(confirm('Are you sure you want to delete')){" + ((System.Web.UI.WebControls.Button)e.Row.Cells[6].Controls[0]).Attributes["onclick"] + "}else{return false}");

            // With chkRAT checked, the fourth control in cell 7 is hidden on every data row.
            if (chkRAT.Checked)
                e.Row.Cells[7].Controls[3].Visible = false;
        }
    }


    /// <summary>
    /// The concatenation uses no separators, so only the whole string is meaningful; for example,
    /// "12" followed by "3" and "1" followed by "23" produce the same text.
    /// </summary>
    private string GenerateText()
    {
        return HdnBankId.Value + txtChBSRCode.Text + txtChallanDate.Text.ToString() + txtChallanNo.Text
           + txtChequeDate.Text + txtChequeNo.Text + txtClearingDate.Text + txtDispatchDate.Text + txtEduCess.Text
           + txtHEduCess.Text + txtInterest.Text + txtOther.Text + txtPenalty.Text + txtSurcharge.Text
           + txtTaxAmount.Text + txtTotal.Text + DdlAssYear.SelectedIndex.ToString() + DdlServices.SelectedIndex.ToString()
           + ChkCompanies.Checked.ToString() + RbtnApplicable.SelectedIndex.ToString()
           + RbtnBlankChallan.SelectedIndex.ToString() + RbtnTypeofPayment.SelectedIndex.ToString()
           + RbtnPayMode.SelectedIndex.ToString();
    }
}
