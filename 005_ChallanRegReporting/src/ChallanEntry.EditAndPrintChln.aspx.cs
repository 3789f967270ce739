/*
 * Loads a saved challan into the entry form for editing, looks up bank details by BSR code, MICR
 * code or branch choice, and writes RTF challan printouts for the software type in use. Selecting
 * a grid row first auto-saves the open record when its snapshot in HdnLastValues differs from
 * GenerateText. FillDataForEdit then refills the controls from one DataRow and takes a new
 * snapshot. Print preview saves a filled challan if it validates, calls one print method chosen by
 * softType and the session form type or VatType, and shows the RTF held in Session["ChlReport"].
 * The print methods share one pattern: RbtnBlankChallan picks blank, saved-by-id or
 * blank-with-deductor output, the target file under the page folder is deleted, and a Printing
 * generator writes it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CommFunctions = CalriMex.CommFunctions;

public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Handles a row selection in GvEdit. It saves pending edits to the current record, loads the
    /// chosen record, and rebuilds the grid with the same chkRAT flag so the list still matches the
    /// checkbox.
    /// </summary>
    protected void GvEdit_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            #region Auto Save
            // Auto-save runs only in Edit mode, for a loaded record (HdnChid not "0") whose
            // current GenerateText output differs, ignoring case, from the snapshot
            // FillDataForEdit stored. If validateData fails, nothing is saved and the newly
            // selected row still loads over the edited values.
            if (LblMode.Text.Trim().ToUpper() == "EDIT" && HdnChid.Value != "0" && HdnLastValues.Value.ToUpper() != GenerateText().ToUpper())
            {
                if (validateData())
                    SaveData();
            }
            #endregion
            // The record id is read from the hidden field that is the second control of the ninth
            // cell of the selected row, so this index pair must follow the grid's column markup. A
            // non-numeric value makes Convert.ToInt32 throw into the catch below.
            int chid = Convert.ToInt32(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[8].Controls[1]).Value);
            FillDataForEdit(chid);
            if (chkRAT.Checked)
            {
                fillEditGrid(true);
            }
            else
                fillEditGrid(false);
        }
        catch (Exception err)
        {
            // Failures are appended to ErrFile.txt in the page's folder, message first and then
            // stack trace. Any error while writing the log is swallowed, so the original exception
            // is the one rethrown.
            string strFile = Server.MapPath("ErrFile.txt");
            try
            {
                using (System.IO.StreamWriter s = new System.IO.StreamWriter(strFile, true))
                {
                    s.WriteLine(err.Message);
                    s.WriteLine(err.StackTrace);
                }
            }
            catch (Exception)
            {
            }
            throw err;
        }
    }
    /// <summary>
    /// Refills the entry form from the challan row for this user and id. BlankForm runs first, so a
    /// null row leaves the form as BlankForm left it. Order matters throughout: list-filling calls
    /// such as fillPerios and DdlBankName_SelectedIndexChanged run before the dependent combo is
    /// matched by value or text.
    /// </summary>
    private void FillDataForEdit(int chid)
    {
        DataRow dr = dc.FillChallanRegister(UserId, chid);
        BlankForm();
        if (dr != null)
        {
            // Setting HdnChid and the "Edit" mode here arms the auto-save check in
            // GvEdit_SelectedIndexChanging and gives the print methods the id to print.
            HdnChid.Value = chid.ToString();
            LblMode.Text = "Edit";
            txtTaxAmount.Text = dr["AmountOfTax"].ToString();
            cc.findcombovalue(DdlAssYear, dr["AssessmentYear"].ToString(), true);
            cc.findcombovalue(RbtnPayMode, dr["PaymentMode"].ToString(), true);
            txtSurcharge.Text = dr["Surcharge"].ToString();
            txtEduCess.Text = dr["EduCess"].ToString();
            txtHEduCess.Text = dr["HEduCess"].ToString();
            txtInterest.Text = dr["Interest"].ToString();
            txtPenalty.Text = dr["Panelty"].ToString();
            txtOther.Text = dr["others"].ToString();
            txtTotal.Text = dr["Total"].ToString();
            txtCol1.Text = dr["Col1"].ToString();
            txtCol2.Text = dr["Col2"].ToString();
            txtCol3.Text = dr["Col3"].ToString();
            txtExcessAmt.Text = dr["ExcessAmount"].ToString();
            frn.setDateInBox(txtDispatchDate, dr["DispatchDate"]);
            txtToWhomeTendered.Text = dr["ToWhomeTendered"].ToString();
            txtChequeNo.Text = dr["ChequeNo"].ToString();
            // Bank and date fields are cleared here so values from a previously loaded challan do
            // not survive when the payment-mode branch below leaves them untouched.
            txtChallanDate.Text = ""; txtChequeDate.Text = ""; HdnBankId.Value = "0"; TxtBsrCode.Text = ""; txtMicr.Text = ""; DdlBankName.SelectedIndex = 0;
            if (softType == CommFunctions.sSoftwares.TDS)
            {
                // TDS data is reached through a per-year connection chosen from HdnCurrentAssYear,
                // and a non-numeric year throws. Query type 36 returns the section row for the
                // stored sectionId. When nothing comes back, DdlSection and LblSecCode keep their
                // current values.
                int yr = Convert.ToInt32(HdnCurrentAssYear.Value);
                CommFunctions.dataConnSQL cSql = new CommFunctions.dataConnSQL((int)(CommFunctions.sSoftwares.TDS), yr);
                DataSet dsTaxGrid = cSql.FillDataset("usp_tds_GeneralQueries", "@QryTyp~@SectionId",
                                                     new object[] { 36, Convert.ToInt32(dr["sectionId"].ToString()) });
                if (dsTaxGrid.Tables.Count > 0 && dsTaxGrid.Tables[0].Rows.Count > 0)
                {
                    cc.findcombovalue(DdlSection, dsTaxGrid.Tables[0].Rows[0]["sectionId"].ToString(), true);
                    LblSecCode.Text = dsTaxGrid.Tables[0].Rows[0]["sectionCode"].ToString();
                }
                cc.findcombovalue(RblstQrtr, dr["Quarter"].ToString(), true);
                // The quarter is also applied by position, as stored quarter minus one: a Quarter
                // of 3 selects index 2. An empty value or one outside the list's range throws.
                RblstQrtr.SelectedIndex = Convert.ToInt32(dr["Quarter"].ToString()) - 1;
                fillPerios();
                string tempP = dr["Period"].ToString();
                cc.findcombovalue(DdlPeriod, tempP, true);
            }
            // PaymentMode decides which bank controls apply. "1" selects the first pay-mode item
            // and clears the bank id. "3" shows only the e-pay panel, and "4" shows only the
            // debit-bank panel. A zero ChBankId outside VAT shows the stored bank name and branch
            // as labels. Any other case restores the full bank, branch, BSR and MICR selection.
            if (dr["PaymentMode"].ToString() == "1")
            {
                DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
                // The branch handler just called forces the second pay-mode item on, so the first
                // item is reselected and the second cleared afterwards to restore the stored mode.
                RbtnPayMode.Items[0].Selected = true;
                RbtnPayMode.Items[1].Selected = false;
                HdnBankId.Value = "0";
            }
            else if (dr["PaymentMode"].ToString() == "3")
            {
                // The e-pay bank is matched from EPayBank when that column holds a value,
                // otherwise from the bankbranch value.
                if (!DBNull.Value.Equals(dr["EPayBank"]) && dr["EPayBank"].ToString() != "")
                    cc.findcombovalue(DdlEPayBank, dr["EPayBank"].ToString(), true);
                else
                    cc.findcombovalue(DdlEPayBank, dr["bankbranch"].ToString(), true);

                pnldcbank.Visible = PnlBank.Visible = false;
                pnlEpay.Visible = true;
            }
            else if (dr["PaymentMode"].ToString() == "4")
            {
                if (!DBNull.Value.Equals(dr["DebitBankName"]) && dr["DebitBankName"].ToString() != "")
                    cc.findcombovalue(DebitBankName_c, dr["DebitBankName"].ToString(), true);
                else
                    cc.findcombovalue(DebitBankName_c, dr["DebitBankName"].ToString(), true);
                PnlBank.Visible = false;
                pnlEpay.Visible = false;
                pnldcbank.Visible = true;
            }
            else if (dr["ChBankId"].ToString().Equals("0") && softType != CommFunctions.sSoftwares.VAT)
            {
                // The stored bank name and branch text are shown as labels rather than matched in
                // the combos.
                LblBankName.Text = dr["crBankName"].ToString();
                LblBankBranch.Text = dr["crBankBranch"].ToString();
            }
            else
            {
                cc.findcombovalue(DdlBankName, dr["bank"].ToString(), true);
                // Rebuilds DdlBranch for the chosen bank, so the branch can be matched by its text
                // only after this call.
                DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
                cc.findcombotext(DdlBranch, dr["bankbranch"].ToString(), true);
                if (!DBNull.Value.Equals(dr["EPayBank"]) && dr["EPayBank"].ToString() != "")
                    cc.findcombovalue(DdlEPayBank, dr["EPayBank"].ToString(), true);
                else
                    cc.findcombovalue(DdlEPayBank, dr["bankbranch"].ToString(), true);
                TxtBsrCode.Text = dr["bsr_code"].ToString();
                txtMicr.Text = dr["bankmicr"].ToString();
                RbtnPayMode.Items[1].Selected = true;
                RbtnPayMode.Items[0].Selected = false;
                HdnBankId.Value = dr["bankid"].ToString();
            }
            // Dates are shown as a two-digit day, abbreviated month name and four-digit year,
            // joined by hyphens. An empty or whitespace value leaves the box as cleared above, and
            // an unparseable value makes Convert.ToDateTime throw.
            if (dr["ChallanDate"] != null && dr["ChallanDate"].ToString().Trim() != "")
                txtChallanDate.Text = string.Format("{0:dd-MMM-yyyy}", Convert.ToDateTime(dr["ChallanDate"].ToString()));
            if (dr["ChequeDate"] != null && dr["ChequeDate"].ToString().Trim() != "")
                txtChequeDate.Text = string.Format("{0:dd-MMM-yyyy}", Convert.ToDateTime(dr["ChequeDate"].ToString()));
            cc.findcombovalue(RbtnTypeofPayment, dr["PayType"].ToString(), true);
            cc.findcombovalue(RbtnApplicable, dr["TaxApplicable"].ToString(), true);
            // Convert.ToBoolean on a string accepts only "True" or "False", in any case. A stored
            // "1" or an empty string throws FormatException.
            ChkCompanies.Checked = Convert.ToBoolean(dr["TaxFromCompanies"].ToString());
            cc.findcombovalue(DdlServices, dr["ServiceNo"].ToString(), true);
            // The auto-save comparison in GvEdit_SelectedIndexChanging checks against this
            // snapshot. It is taken before the TCS, VAT and Tax-specific fields below are filled,
            // and is uppercased to match that comparison.
            HdnLastValues.Value = GenerateText().ToUpper();
            if (softType == CommFunctions.sSoftwares.TCS)
            {
                RblstPeriod.SelectedIndex = -1;
                cc.findcombovalue(RblstPeriod, dr["PeriodType"].ToString(), true);
                fillPerios();
                string tempP = dr["Period"].ToString();
                // Periods above 15 are stored offset by 15, with ChkOther marking the
                // other-than-month kind. A stored 17 selects period 2 with ChkOther checked, while
                // 12 selects 12 unchanged. Convert.ToInt32 throws on a DBNull Period.
                if (Convert.ToInt32(dr["Period"]) > 15) //otherthan month
                {
                    tempP = (Convert.ToInt32(dr["Period"]) - 15).ToString();
                    ChkOther.Checked = true;
                }
                cc.findcombovalue(DdlPeriod, tempP, true);
                txtExcessAmt.Text = dr["ExcessAmount"].ToString();
            }
            if (softType == CommFunctions.sSoftwares.VAT)
            {
                RblstPeriod.SelectedIndex = -1;
                cc.findcombovalue(RblstPeriod, dr["PeriodType"].ToString(), true);
                fillPerios();
                string tempP = dr["Period"].ToString();
                cc.findcombovalue(DdlPeriod, tempP, true);
                // For VatType 2, RblTin is positioned from Quarter minus one, so Quarter 2 gives
                // index 1. DdlServices is then matched by the text stored in CrBankBranch after
                // FillDistrict runs.
                if (VatType == 2)
                {
                    RblTin.SelectedIndex = Convert.ToInt32(dr["Quarter"].ToString()) - 1;
                    FillDistrict();
                    cc.findcombotext(DdlServices, dr["CrBankBranch"].ToString(), true);
                }
                else if (VatType == 3 || VatType == 1)
                {
                    // For VAT types 1 and 3, the CrBankName and CrBankBranch columns go into the
                    // case number and assessed-by boxes rather than bank labels.
                    txtCaseNo.Text = dr["CrBankName"].ToString();
                    txtAssessedBy.Text = dr["CrBankBranch"].ToString();
                    txtExcessAmt.Text = dr["ExcessAmount"].ToString();
                    if (VatType == 3)
                    {
                        // Only when the applicable value is "17" does Form7or9 set rbl10: "7"
                        // picks index 0, "9" picks index 1, and any other value leaves the
                        // selection as it was. Other applicable values clear rbl10.
                        if (RbtnApplicable.SelectedValue.Equals("17"))
                        {
                            if (dr["Form7or9"].ToString().Trim().Equals("7"))
                                rbl10.SelectedIndex = 0;
                            else if (dr["Form7or9"].ToString().Trim().Equals("9"))
                                rbl10.SelectedIndex = 1;
                        }
                        else
                            rbl10.SelectedIndex = -1;
                        // TblServe1 is shown inline only when the second applicable option is
                        // selected, and hidden otherwise.
                        if (RbtnApplicable.SelectedIndex == 1)
                            TblServe1.Style.Add(HtmlTextWriterStyle.Display, "inline");
                        else
                            TblServe1.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }
                }
                // DpBankName_SelectedIndexChanged runs before DpBankBranch is matched by text. An
                // empty bank name skips both steps.
                if (!dr["dpBankName"].ToString().Trim().Equals(""))
                {
                    frn.findcombotext(DpBankName, dr["dpBankName"].ToString(), true);
                    DpBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
                }
                if (!dr["dpBankBranch"].ToString().Trim().Equals(""))
                    frn.findcombotext(DpBankBranch, dr["dpBankBranch"].ToString(), true);
            }
            // The pay-mode handler is run against the restored selection, after every
            // mode-dependent field is set, so the page reacts to the loaded pay mode as it would
            // to a user change.
            RbtnPayMode_SelectedIndexChanged(this, new EventArgs());
            // For Tax with the first payment type and first applicable option, the advance row is
            // shown and RdoAdvance is positioned from Quarter minus one; Quarter "4" gives index
            // 3. An empty Quarter falls back to index 0. This positional set overrides the value
            // match just before it.
            if (softType == CommFunctions.sSoftwares.Tax && RbtnTypeofPayment.SelectedIndex == 0 && RbtnApplicable.SelectedIndex == 0)
            {
                cc.findcombovalue(RdoAdvance, dr["Quarter"].ToString(), true);
                trAdvance.Style.Add(HtmlTextWriterStyle.Display, "inline");

                if (dr["Quarter"].ToString() != "")
                    RdoAdvance.SelectedIndex = Convert.ToInt32(dr["Quarter"].ToString()) - 1;
                else
                    RdoAdvance.SelectedIndex = 0;
            }
            else
                trAdvance.Style.Add(HtmlTextWriterStyle.Display, "none");
            // For Tax and TDS with PaymentMode "1" or "2", CashBankName is matched to the stored
            // cashbankname.
            if (softType == CommFunctions.sSoftwares.Tax || softType == CommFunctions.sSoftwares.TDS)
            {
                if (dr["PaymentMode"].ToString() == "1" || dr["PaymentMode"].ToString() == "2")
                {
                    if (!DBNull.Value.Equals(dr["cashbankname"]) && dr["cashbankname"].ToString() != "")
                    {
                        cc.findcombovalue(CashBankName, dr["cashbankname"].ToString(), true);
                    }
                    else
                        cc.findcombovalue(CashBankName, dr["cashbankname"].ToString(), true);
                }
            }
        }
    }
    protected void BtnFillBranch_Click(object sender, EventArgs e)
    {
    }
    protected void HdnCurrentAssYear_ValueChanged(object sender, EventArgs e)
    {
    }
    protected void RbtnTypeofPayment_DataBound(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Handles a bank choice. The load and lookup methods also call it directly, passing the
    /// ClientID as sender, which this handler ignores. It marks the second pay-mode item selected
    /// before fillBranch runs, so callers that need another pay mode must reselect it afterwards.
    /// </summary>
    protected void DdlBankName_SelectedIndexChanged(object sender, EventArgs e)
    {
        RbtnPayMode.Items[1].Selected = true;
        fillBranch();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Redirects to the same path and query, which discards the posted form state and starts a
        // fresh request.
        Response.Redirect(Request.Url.PathAndQuery);
    }
    /// <summary>
    /// Looks up the typed BSR code in the challan bank tables. If it is absent, the code is
    /// imported from the master tables with query type 16, the bank list is refreshed, and the
    /// lookup is retried. fromBSR is set first, and txtMicr_TextChanged checks this flag and does
    /// nothing while it is set.
    /// </summary>
    protected void TxtBsrCode_TextChanged(object sender, EventArgs e)
    {
        fromBSR = true;
        string tBsrNo = TxtBsrCode.Text.Trim();
        bool res = fillBSR(tBsrNo);

        if (res == false)   //if not found in Challan tables
        {
            int importRes = importFromMaster(16, tBsrNo);
            // importFromMaster returns the affected-row count, or 0 for zero or negative counts,
            // so any positive result means the import changed rows and the lookup is worth
            // repeating.
            if (importRes > 0)//if found in Master tables
            {
                // fillBank runs before the retry, so the bank list is rebuilt before fillBSR
                // matches the bank by its text.
                fillBank();
                fillBSR(tBsrNo);
            }
            else
            {
                LblResult.Text = "Bsr Code Not found";
            }
        }
    }
    /// <summary>
    /// Query type 4 of uspGetBank finds bank rows for the BSR code, and only the first row is used.
    /// On success it selects the bank, rebuilds and selects the branch, copies MICR and bank id,
    /// and sets HdnPostBack to "Yes". On a miss it empties bank, branch, BSR, MICR and bank id and
    /// sets HdnPostBack to "BSR", so the two outcomes can be told apart. The Challan instance only
    /// supplies combo matching.
    /// </summary>
    private bool fillBSR(string bsrno)
    {
        Challan cls = new Challan();
        DataConn dcon = new DataConn();
        DataSet ds = dcon.FillDataset("uspGetBank", "@QryType~@BsrCode", new object[] { 4,bsrno});
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];
            cls.findcombotext(DdlBankName, dr["bank"].ToString(), true);
            DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
            cls.findcombotext(DdlBranch, dr["bankbranch"].ToString(), true);
            txtMicr.Text = dr["bankmicr"].ToString();
            TxtBsrCode.Text = bsrno;
            HdnBankId.Value = dr["bankid"].ToString();
            HdnPostBack.Value = "Yes";
            return true;
        }
        else
        {
            DdlBankName.SelectedIndex = 0; DdlBranch.SelectedIndex = 0; TxtBsrCode.Text = ""; txtMicr.Text = "";HdnBankId.Value = "0";
            HdnPostBack.Value = "BSR";
            return false;
        }

    }
    /// <summary>
    /// Executes uspGetAllBank with the given query type and code. This page passes 16 for BSR codes
    /// and 17 for MICR codes. Results of zero or less come back as 0.
    /// </summary>
    private int importFromMaster(int QType,string bsrno)
    {
        Challan cls = new Challan();
        DataConn dcon = new DataConn();
        int res = dcon.ExecNonQry("uspGetAllBank", "@QryType~@BSRCode", new object[] { QType, bsrno });
        if (res > 0)
        {
            return res;
        }
        else
            return 0;
    }
    /// <summary>
    /// Prints the current form. With chkRAT checked, only pnlEgras is shown and nothing is printed.
    /// Otherwise a filled challan, the second RbtnBlankChallan option, must pass validateData and
    /// is saved before printing. The blank options print without saving.
    /// </summary>
    protected void BtnPrintPreview_Click(object sender, EventArgs e)
    {
        bool res = false;
        BtnPrintPreview.Enabled = false;
        if (chkRAT.Checked)
            pnlEgras.Visible = true;
        else
        {
            if (RbtnBlankChallan.SelectedIndex == 1)
            {
                if (validateData())
                {
                    SaveData();

                    res = true;
                }
                else
                    ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "alert('" + LblResult.Text + "  ');", true);
            }
            else
                res = true;
            // Cleared before printing, so the check further down only sees a report stored after
            // this point.
            Session["ChlReport"] = "";

            // FormType must be present in session, or ToString throws. It selects the Tax form and
            // becomes part of the RTF file name used for the session hand-off.
            string frmtyp = Session["FormType"].ToString();
            if (res)
            {
                #region Print Report
                if (softType == CommFunctions.sSoftwares.Tax)
                {
                    switch (frmtyp)
                    {
                        case "280":
                            printChln280();
                            break;
                        case "282":
                            printChln282();
                            break;
                        case "285":
                            printChln285();
                            break;
                        case "286":
                            printChln286();
                            break;
                        case "287":
                            printChln287();
                            break;
                        // An unrecognised form type prints nothing and leaves ChlReport empty. The
                        // form is still blanked and the grid refreshed.
                        default:
                            break;
                    }
                }
                else if (softType == CommFunctions.sSoftwares.TDS)
                    printChallan281();
                else if (softType == CommFunctions.sSoftwares.Serve)
                    printChln283();
                else if (softType == CommFunctions.sSoftwares.TCS)
                    printChlnGAR();
                else if (softType == CommFunctions.sSoftwares.VAT)
                {
                    switch (VatType)
                    {
                        case 1: //"Raj-Vat"
                            printChlnRajVat();
                            break;
                        case 2://UP-Vat 
                            printChlnUPVat();
                            break;
                        case 3://MP-Vat
                            printChlnMPVat();
                            break;
                        default:
                            break;
                    }
                }
                #endregion
                // After printing, the form is blanked, the grid is rebuilt with the chkRAT flag,
                // and the grid selection is cleared.
                BlankForm();

                if (chkRAT.Checked)
                {
                    fillEditGrid(true);
                }
                else
                    fillEditGrid(false);
                GvEdit.SelectedIndex = -1;
                Page PageFromOpener = this.Page;
                if (Session["ChlReport"].ToString().Trim() != "")
                {
                    // When the page has hdnCheckAX set to "true", the RTF text goes into HdnValue
                    // and a client script passes it to an ActiveX preview object, then empties the
                    // field. Otherwise the text and a name such as ChallanPrinting280.rtf go into
                    // session for RTF2.aspx, which opens in a new window.
                    if (PageFromOpener.FindControl("hdnCheckAX") != null && ((HiddenField)PageFromOpener.FindControl("hdnCheckAX")).Value == "true")
                    {
                        HdnValue.Value = Session["ChlReport"].ToString().Trim();
                        sScript = "function ActiveXTask(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnValue').value); document.getElementById('HdnValue').value = '';}}";
                    }
                    else
                    {
                        Session["sFilename"] = "ChallanPrinting" + frmtyp + ".rtf";
                        Session["sRtfVal"] = Session["ChlReport"].ToString().Trim();
                        sScript = "window.open('RTF2.aspx','','')";
                    }
                    ClientScript.RegisterStartupScript(GetType(), this.ClientID, sScript, true);
                }
                SetDefCursor();
            }
            // pnlEgras is hidden on every non-RAT path, whether or not anything was printed.
            pnlEgras.Visible = false;
        }
        BtnPrintPreview.Enabled = true;
    }
    /// <summary>
    /// Writes the 283 challan RTF under the page folder. Option 0 writes a blank form. Option 1
    /// writes saved challan HdnChid for this user and shows the generator's PAN message. Option 2
    /// writes a blank form carrying HdnDeductorCode. With no option selected, nothing is written.
    /// </summary>
    private void printChln283()
    {
        LblPanAvbl.Text = "";
        Printing.Challan283 py = new Printing.Challan283();
        string FileName = "";
        string FileName1 = "";

        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "ChprnIDBlank283.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            // A zero or negative id means no saved challan is loaded, so nothing is printed. A
            // non-numeric HdnChid throws before this check.
            if (chid <= 0)
                return;
            // The id is part of the file name, so each challan gets its own file: HdnChid "42"
            // gives Chprn283ID42283.rtf.
            FileName1 = "Chprn283ID" + HdnChid.Value + "283.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName, chid, UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "Chprn283DrCd" + HdnDeductorCode.Value + ".rtf";
            // The deductor code comes from a hidden field posted by the browser. The name is
            // checked for characters invalid in a file name, path separators included, before
            // Server.MapPath; a failing name prints nothing.
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// Follows the same three-option flow as printChln283, using the GAR generator. An id of 7
    /// gives ChprnGARID7GAR.rtf, and the blank file is ChprnIDBlankGAR.rtf.
    /// </summary>
    private void printChlnGAR()
    {
        LblPanAvbl.Text = "";
        Printing.ChallanGAR p89 = new Printing.ChallanGAR();
        string FileName = "";
        string FileName1 = "";
        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "ChprnIDBlankGAR.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            p89.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "ChprnGARID" + HdnChid.Value + "GAR.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            p89.GenerateChallan(FileName, chid, UserId);
            LblPanAvbl.Text = p89.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "ChprnGARDrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            p89.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// Follows the same three-option flow for form 282. The saved file name repeats 282 straight
    /// after the id, so an id of 7 gives Chprn282ID7282.rtf.
    /// </summary>
    private void printChln282()
    {
        LblPanAvbl.Text = "";
        Printing.Challan282 py = new Printing.Challan282();
        string FileName = "";
        string FileName1 = "";

        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "ChprnIDBlank282.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "Chprn282ID" + HdnChid.Value + "282.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName, chid, UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "Chprn282DrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// Follows the same three-option flow for form 286. Unlike 282 and 283, the saved name ends at
    /// the id, so an id of 7 gives Chprn286ID7.rtf.
    /// </summary>
    private void printChln286()
    {
        LblPanAvbl.Text = "";
        Printing.Challan286 py = new Printing.Challan286();
        string FileName = "";
        string FileName1 = "";

        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "Chprn286IDBlank.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "Chprn286ID" + HdnChid.Value + ".rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName, chid, UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "Chprn286DrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// Follows the same three-option flow for form 287. An id of 7 gives Chprn287ID7.rtf.
    /// </summary>
    private void printChln287()
    {
        LblPanAvbl.Text = "";
        Printing.Challan287 py = new Printing.Challan287();
        string FileName = "";
        string FileName1 = "";

        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "Chprn287IDBlank.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "Chprn287ID" + HdnChid.Value + ".rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName, chid, UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "Chprn287DrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// Follows the same three-option flow for form 285. An id of 7 gives Chprn285ID7.rtf.
    /// </summary>
    private void printChln285()
    {
        LblPanAvbl.Text = "";
        Printing.Challan285 py = new Printing.Challan285();
        string FileName = "";
        string FileName1 = "";

        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "Chprn285IDBlank.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "Chprn285ID" + HdnChid.Value + ".rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName, chid,UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "Chprn285DrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// Called for Tax form "280" and follows the same three-option flow. An id of 7 gives
    /// Chprn280ID7.rtf.
    /// </summary>
    private void printChln280()
    {
        LblPanAvbl.Text = "";
        Printing.Challan280 py=new Printing.Challan280();
        string FileName = "";
        string FileName1 = "";
        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "Chprn280IDBlank.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "Chprn280ID" + HdnChid.Value + ".rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName,chid,UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "Chprn280DrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
        
    }
    /// <summary>
    /// Prints the VatType 1 challan. Both blank options pass the selected applicable value to
    /// blankTaxApp before generating. The saved-challan option does not fill LblPanAvbl, so it
    /// stays empty.
    /// </summary>
    private void printChlnRajVat()
    {
        LblPanAvbl.Text = "";
        Printing.ChallanRajVat py = new Printing.ChallanRajVat();
        string FileName = "";
        string FileName1 = "";
        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "ChprnRajVatIDBlank.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            // SelectedItem is null when no applicable option is selected, so this line throws in
            // that case. The option-2 branch reads SelectedValue, which yields an empty string
            // instead.
            py.blankTaxApp = RbtnApplicable.SelectedItem.Value;
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "ChprnRajVatID" + HdnChid.Value + ".rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName, chid, UserId);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "ChprnRajVatDrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.blankTaxApp = RbtnApplicable.SelectedValue;
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// Prints the VatType 2 challan with the same three-option flow. An id of 7 gives
    /// ChprnUPVatID7.rtf.
    /// </summary>
    private void printChlnUPVat()
    {
        LblPanAvbl.Text = "";
        Printing.ChallanUPVat py = new Printing.ChallanUPVat();
        string FileName = "";
        string FileName1 = "";
        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "ChprnUPVatIDBlank.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "ChprnUPVatID" + HdnChid.Value + ".rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName, chid, UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "ChprnUPVatDrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// Prints the VatType 3 challan. Both blank options pass the applicable value as sChNo. All
    /// three options pass the old/new format choice as sChallanFormat before generating.
    /// </summary>
    private void printChlnMPVat()
    {
        LblPanAvbl.Text = "";
        Printing.ChallanMPVat py = new Printing.ChallanMPVat();
        string FileName = "";
        string FileName1 = "";
        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "ChprnMPVatIDBlank.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.sChNo = RbtnApplicable.SelectedValue;  
            py.sChallanFormat = RbtnChallanoldnew.SelectedValue;
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "ChprnMPVatID" + HdnChid.Value + ".rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.sChallanFormat = RbtnChallanoldnew.SelectedValue;
            py.GenerateChallan(FileName, chid,UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "ChprnMPVatDrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.sChNo = RbtnApplicable.SelectedValue;
            py.sChallanFormat = RbtnChallanoldnew.SelectedValue;
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// The only printer used for TDS. An id of 7 gives Chprn281ID7.rtf.
    /// </summary>
    private void printChallan281()
    {
        LblPanAvbl.Text = "";
        Printing.Challan281 py=new Printing.Challan281();
        string FileName = "";
        string FileName1 = "";
        if (this.RbtnBlankChallan.SelectedIndex == 0)
        {
            FileName1 = "Chprn281IDBlank.rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallan(FileName);
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 1)
        {
            int chid = Convert.ToInt32(HdnChid.Value);
            if (chid <= 0)
                return;
            FileName1 = "Chprn281ID" + HdnChid.Value + ".rtf";
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateChallan(FileName, chid,UserId);
            LblPanAvbl.Text = py.panMessage;
        }
        else if (this.RbtnBlankChallan.SelectedIndex == 2)
        {
            FileName1 = "Chprn281DrCd" + HdnDeductorCode.Value + ".rtf";
            if (!isPlainFileName(FileName1))
                return;
            FileName = Server.MapPath(FileName1);
            deleteFile(FileName);
            py.GenerateBlankChallanWithDeductor(FileName, HdnDeductorCode.Value);
        }
    }
    /// <summary>
    /// The read-only attribute is cleared first, because File.Delete refuses read-only files. A
    /// missing file is ignored.
    /// </summary>
    private void deleteFile(string fl)
    {
        if (System.IO.File.Exists(fl))
        {
            System.IO.File.SetAttributes(fl, System.IO.FileAttributes.Normal);
            System.IO.File.Delete(fl);
        }
    }
    private bool isPlainFileName(string name)
    {
        // Returns false for null, for empty, and for any name containing a character from
        // Path.GetInvalidFileNameChars, such as a slash or backslash. "Chprn280DrCdD01.rtf"
        // passes, while "Chprn280DrCd..\x.rtf" fails.
        return !string.IsNullOrEmpty(name) && name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
    }
    /// <summary>
    /// Removes the print-related session entries set by BtnPrintPreview_Click, then redirects to
    /// goToPage.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        Session.Remove("sFilename");
        Session.Remove("sRtfVal");
        Session.Remove("ChlReport");
        Response.Redirect(goToPage);
    }
    /// <summary>
    /// Runs the MICR lookup only when fromBSR is not set. As with BSR codes, a miss triggers an
    /// import from the master tables with query type 17, a bank list refresh and one retry.
    /// </summary>
    protected void txtMicr_TextChanged(object sender, EventArgs e)
    {
        if (!fromBSR)
        {
            string tmicrNo = txtMicr.Text.Trim();
            bool res = fillMICR(tmicrNo);
            if (res == false)   //if not found in Challan tables
            {
                int importRes = importFromMaster(17, tmicrNo);
                if (importRes > 0)//if found in Master tables
                {
                    fillBank();
                    fillMICR(tmicrNo);
                }
                else
                {
                    LblResult.Text = "MICR Code Not found";
                }
            }
        }
    }
    /// <summary>
    /// Mirrors fillBSR, using query type 5 keyed by MICR code. On success the BSR box is filled
    /// from the row. On a miss HdnPostBack becomes "MICR".
    /// </summary>
    private bool fillMICR(string micrNo)
    {
        Challan cls = new Challan();
        DataConn dcon = new DataConn();
        DataSet ds=dcon.FillDataset("uspGetBank", "@QryType~@MICRCode", new object[] { 5,micrNo });
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];
            cls.findcombotext(DdlBankName, dr["bank"].ToString(), true);
            DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
            cls.findcombotext(DdlBranch, dr["bankbranch"].ToString(), true);
            txtMicr.Text = micrNo;
            TxtBsrCode.Text = dr["bsr_code"].ToString();
            HdnBankId.Value = dr["bankid"].ToString();
            HdnPostBack.Value = "Yes";
            return true;
        }
        else
        {
            DdlBankName.SelectedIndex = 0; DdlBranch.SelectedIndex = 0; TxtBsrCode.Text = ""; txtMicr.Text = ""; HdnBankId.Value = "0";
            HdnPostBack.Value = "MICR";
            return false;
        }
    }
    /// <summary>
    /// Each branch value packs bank id, BSR code and MICR code separated by '~'. For example,
    /// "7~B1~M1" sets HdnBankId to 7, the BSR box to B1 and MICR to M1. A value with fewer than
    /// three parts leaves all three untouched.
    /// </summary>
    protected void DdlBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        string[] bid = DdlBranch.SelectedValue.ToString().Split(Convert.ToChar("~"));
        if (bid.Length >= 3)
        {
            HdnBankId.Value = bid[0].ToString();
            TxtBsrCode.Text = bid[1].ToString();
            txtMicr.Text = bid[2].ToString();
        }
    }
}
