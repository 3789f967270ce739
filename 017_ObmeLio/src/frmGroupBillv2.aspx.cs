/*
 * Builds, saves and outputs bills for every client in a client group: the group code loads the
 * group's bills into GrdGrpBill, the user edits them, and preview, print, mail or exit first saves
 * the grid rows as bills. SaveGridData is the shared save path. For each row it rewrites a bill
 * master record and one transaction line, works out SGST plus CGST or IGST from rates kept in
 * hidden fields, and appends each saved bill id to Billidm as a tilde-joined list. The preview,
 * print and mail handlers then replace the ids of rows that are not selected with "0" and pass
 * that list to the printing code. Mail either sends each PDF directly or stages a zip for a signer
 * page under a per-company, per-client folder. Grid values are read by fixed cell and control
 * positions, so these indexes must match the grid markup.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using Billing;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

public partial class Bill_FrmGroupBillv2 : System.Web.UI.Page
{

    /// <summary>
    /// Table behind the grid rows bound by BtnfillData_Click; SetParticularListOnBound reads
    /// place_ofsupply from it by rowCounter, so it must be assigned before DataBind.
    /// </summary>
    private DataTable TblGrid = new DataTable();
    /// <summary>
    /// GrpNo is resolved from the reference code typed in TxtGrpNo; Dbname is built in Page_Load
    /// from the accounting year and passed to SelectReturnIncome for every bound row.
    /// </summary>
    private string GrpNo, Dbname = "";
    /// <summary>
    /// Particular list shown in Lst, cached in session so it is loaded once per session.
    /// </summary>
    private DataTable TblParticularList;
    /// <summary>
    /// Service code list shown in LstScode, cached in session the same way as the particular list.
    /// </summary>
    private DataTable TblscodeList;
    /// <summary>
    /// Tilde-separated ids of the bills saved in this request, in the order of grid rows that have
    /// a particular; CheckBillTomail and BtnPreview_Click overwrite unselected positions with "0".
    /// A new page object is created for each request, so this starts empty on every postback.
    /// </summary>
    private string Billidm = "";
    /// <summary>
    /// Becomes true after SaveGridData has run once in this request; a later run then reuses the
    /// ids already held in Billidm instead of the ids in the grid's hidden fields.
    /// </summary>
    private bool SAVETIM = false;

    protected void Page_Load(object sender, EventArgs e)
    {

        #region INITIALIZE Variables

        // Company details loaded on every request; the state, name and print copy count are used
        // further down this method.
        Billing.BillCompany objBillCompany = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        string sFoldername = "";
        try
        {
            // Scratch folder named from the company id and the last part of the client address
            // (see get_REMOTE_ADDR), e.g. company 7 with an address ending in .25 gives the suffix
            // _7_25; mail and signing files are written here.
            sFoldername = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
            if (!System.IO.Directory.Exists(sFoldername))
            {
                System.IO.Directory.CreateDirectory(sFoldername);
            }
        }
        catch (Exception ex)
        {
            // A failure only blanks the local path and writes the message to dir_Log.txt beside
            // the page; the request carries on, and later file steps in BtnMail_Click assume the
            // folder exists.
            sFoldername = "";
            System.IO.File.WriteAllText(Server.MapPath("dir_Log.txt"), "error in CreateDirectory " + ex.Message);
        }

        #endregion
        if (!this.IsPostBack)
        {
            // Binds the generated year list; later in this same first-request block the items are
            // cleared and replaced by a fixed list.
            DDLstAssYear.DataSource = getAssyear();
            DDLstAssYear.DataTextField = "syear";
            DDLstAssYear.DataValueField = "year";
            DDLstAssYear.DataBind();
        }

        // Return trip with mailflag in the query string: the zipped bill left in the client folder
        // is attached to a mailer that is stored in session, and the mailer redirects. Bill.zip
        // must exist by then, or ReadAllBytes throws.
        if (!this.IsPostBack && Request.QueryString["mailflag"] != null)
        {
            string pdfpath = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/Bill.zip");
            byte[] pdfToMail = System.IO.File.ReadAllBytes(pdfpath);
            // The mailer is built from the holding code that BtnMail_Click put in
            // Session["mmcodeno"] before it redirected to the signer page.
            CalriMex.CoMailer.MailUtil objMailUtil = new CalriMex.CoMailer.MailUtil(Session["mmcodeno"].ToString());
            objMailUtil.Subject = "Your Bill";
            objMailUtil.MailFrom = "Compubill";
            objMailUtil.Header = "Dear Sir/Madam,";
            objMailUtil.Body = " Please Find your Bill ";
            objMailUtil.Footer = "By CompuTax";
            objMailUtil.AddFile(pdfToMail, "Bill.zip");
            Session["Co_Mail"] = objMailUtil;
            // The early return keeps the rest of the page setup from running on this redirect
            // pass.
            objMailUtil.Redirect("~/bill/FrmGroupBillv2.aspx", "~/bill/FrmGroupBillv2.aspx", -1, "");
            return;
        }


        // SaveGridData and the client-side tax script compare this state with each row's place of
        // supply to choose SGST plus CGST (same state) or IGST (different state).
        HdnCompanyState.Value = objBillCompany.State;

        LblHead.Text = "Generate Group Bill (" + objBillCompany.Name + ")";


        // Both lists are fetched once and then reused from session on every later request until
        // the session keys are removed.
        if (Session["ParticularList"] != null)
        {
            TblParticularList = (DataTable)Session["ParticularList"];
        }
        else
        {
            Billing.BillTran objBillTran = new Billing.BillTran();
            objBillTran.UserId = Convert.ToInt32(Session["UserId"]);
            TblParticularList = objBillTran.FillParticularList();
            Session["ParticularList"] = TblParticularList;
        }

        if (Session["ScodeList"] != null)
        {
            TblscodeList = (DataTable)Session["ScodeList"];
        }
        else
        {
            Billing.BillTran objBillTran = new Billing.BillTran();
            objBillTran.UserId = Convert.ToInt32(Session["UserId"]);
            TblscodeList = objBillTran.FillServicecodelist();
            Session["ScodeList"] = TblscodeList;
        }
        // Client-side handlers are attached on every request, postbacks included.
        CallAttributes();
        // The database name suffix is two characters of the accounting year from index 2, e.g.
        // "2023-2024" gives "23"; a year string shorter than four characters makes Substring
        // throw.
        Dbname = "Computax" + Convert.ToString(Session["Accounting_Year"]).Substring(2, 2);

        if (!IsPostBack)
        {
            // The client is told which ActiveX version to expect; "1" is used when none is in
            // session.
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";

           
            // Replaces the bound year list with a fixed list. The blank entry has value "0", which
            // BtnfillData_Click and the later default selection treat as no year chosen.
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

            // Reset at first load; both fields are rebuilt by SaveGridData within a request.
            SAVETIM = false;
            Billidm = "";
            Billing.BillCompany objBillComp = new Billing.BillCompany();
            objBillComp.CompanyId = Convert.ToInt32(Session["Company_id"]);
            DataTable DTab = null;

            // Cost centers for the company; when there are none, the label and list are hidden but
            // stay on the page.
            DTab = objBillComp.FillCostCenterList();
            DDLstCostCenter.DataSource = DTab;
            DDLstCostCenter.DataBind();
            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            else
                DDLstCostCenter.Style.Add("visibility", "visible");

            #region ' Get STax Applicable and rate Information
            HdnStaxApply.Value = Convert.ToString(Session["Stax_Applicable"]);
            HdnSTaxRate.Value = Convert.ToString(Session["Stax_Rate"]);
            HdnSWcessRate.Value = Convert.ToString(Session["SWCess_Rate"]);
            HdnKKcessRate.Value = Convert.ToString(Session["KKCess_Rate"]);
            HdnEdcessRate.Value = Convert.ToString(Session["EdCess_Rate"]);
            HdnHECsRate.Value = Convert.ToString(Session["HEdCess_Rate"]);
            HdnSGSTRate.Value = Convert.ToString(Session["SGST_Rate"]);
            HdnCGSTRate.Value = Convert.ToString(Session["CGST_Rate"]);
            HdnIGSTRate.Value = Convert.ToString(Session["IGST_Rate"]);
            #endregion

            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            // Defaults the bill date to today in day/month/year form; BtnfillData_Click overwrites
            // it with the date of the loaded bill.
            TxtBillDate.Text = DateTime.Today.ToString("dd/MM/yyyy");

            // The encrypted query string may carry GrpCode, for example when FrmSelectGroup sends
            // the user back. The grid is then filled at once, as if the fill button had been
            // pressed.
            NameValueCollection QryData = new CalriMex.CommFunctions.frontEndFunctions().FQSDecrypt(Request.QueryString);
            if (Convert.ToString(QryData["GrpCode"]) != "" && QryData["GrpCode"] != null)
            {
                TxtGrpNo.Text = Convert.ToString(QryData["GrpCode"]);
                BtnfillData_Click(BtnfillData, null);
                DDLstAssYear.Focus();
            }

            // Binds the cached particular and service code lists that the client-side pickers use.
            Lst.DataSource = TblParticularList;
            Lst.DataBind();

            LstScode.DataSource = TblscodeList;
            LstScode.DataBind();

            // With no year chosen, the entry whose text equals the accounting year is selected. If
            // no entry matches, FindByText gives null, IndexOf gives -1, and the selection is
            // cleared.
            if (DDLstAssYear.SelectedValue == "" || DDLstAssYear.SelectedValue == "0")
                DDLstAssYear.SelectedIndex = DDLstAssYear.Items.IndexOf(DDLstAssYear.Items.FindByText(Convert.ToString(Session["Accounting_Year"])));

            // The copies drop-down starts at the company's configured number of print copies,
            // which BtnPreview_Click passes to printing.
            DDLstNoofCopies.SelectedValue = objBillCompany.NoofCopies_Print.ToString();

        }
    }

    /// <summary>
    /// for getting Assessment years from the next year back to 2001
    /// </summary>
    /// <returns>
    /// Return the DataTable of assessment years
    /// </returns>
    private DataTable getAssyear()
    {
        // Both columns hold the same "start-end" text, after one blank row. The start year is the
        // current year, plus one from April onward, e.g. in month 6 of year Y the first row is
        // (Y+1)-(Y+2).
        DataTable dtable = new DataTable("assyear");
        dtable.Columns.Add("syear");
        dtable.Columns.Add("year");

        dtable.Rows.Add(new object[] { "", "" });
        DateTime datetoday = DateTime.Today;
        int YearMax = datetoday.Year;

        // Months after March move the range forward by one year.
        if (DateTime.Today.Month > 3)
            YearMax++;
        int i = YearMax;

        string StrAssyear = "";

        // Counts down to 2001 inclusive, so the last row is "2001-2002".
        for (i = i; i > 2000; i--)
        {
            StrAssyear = i.ToString() + "-" + Convert.ToString(i + 1);
            dtable.Rows.Add(new object[] { StrAssyear, StrAssyear });
        }
        return dtable;
    }


    /// <summary>
    /// Leaves without saving.
    /// </summary>
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmFirstScreen.aspx");
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // Saves only when the client has flagged unsaved changes and nothing was printed or mailed
        // in this request; the print and mail handlers set hdnprint to "1" because they have
        // already saved.
        if (hdnprint.Value == "0" && HdnSave.Value.ToString().ToLower() == "true")
            SaveGridData(); ///saved before print
        Response.Redirect("FrmFirstScreen.aspx");
    }

    /// <summary>
    /// Saves each grid row that has a particular as a bill. Any existing bill is deleted and saved
    /// again with a recalculated tax split, and its transaction lines are replaced by one line from
    /// the row. Rows with an empty particular are skipped and add nothing to Billidm, so each
    /// Billidm position maps to the n-th row that has a particular.
    /// </summary>
    private void SaveGridData()
    {
        try
        {
            CalriMex.Function.Function oFunc = new CalriMex.Function.Function();
            // The typed reference code is turned into the group number that is stored on each
            // bill.
            GrpNo = oFunc.GetGroupCodeonRefCode(TxtGrpNo.Text);
            #region SAVING OPERATIONS
            float Amount = 0;
            string CodeNo = "", PartyName = "", place_ofsupply = "", XMLData = "";
            string Particular = "";
            string servicecode = "";
            int BillId = 0;
            // Splitting "~" gives two empty strings; this array is only used when Billidm is
            // empty, and in that case it is never indexed.
            string BillIdm = "~";
            int lSNo = 0;

            string[] arrBillidm = BillIdm.Split('~');
            // When an earlier save in this request has filled Billidm, its ids are used in order,
            // so a second save rewrites the same bills instead of creating new ones.
            if ((Billidm ?? "") != "")
                arrBillidm = Billidm.Split('~');

            double SGST_Amount = 0.0, CGST_Amount = 0.0, IGST_Amount = 0.0;

            for (int i = 0; i < GrdGrpBill.Rows.Count; i++)
            {
                SGST_Amount = 0.0; CGST_Amount = 0.0; IGST_Amount = 0.0;
                // Fixed cell positions: 3 GSTIN, 4 place of supply, 5 bill number, 6 particular, 7
                // service code, 8 amount, 9 tax checkbox, with hidden code number in cell 1 and
                // hidden bill id in cell 17. A wrong cast here raises the InvalidCastException
                // caught below.
                XMLData = ((TextBox)GrdGrpBill.Rows[i].Cells[3].Controls[1]).Text.Trim();
                place_ofsupply = ((DropDownList)GrdGrpBill.Rows[i].Cells[4].Controls[1]).SelectedValue.ToString();
                Particular = ((TextBox)GrdGrpBill.Rows[i].Cells[6].Controls[1]).Text.Trim();
                servicecode = ((TextBox)GrdGrpBill.Rows[i].Cells[7].Controls[1]).Text.Trim();
                // An amount that cannot be parsed is saved as 0; the row is still saved if it has
                // a particular.
                if (!float.TryParse(((TextBox)GrdGrpBill.Rows[i].Cells[8].Controls[1]).Text.Trim(), out Amount)) Amount = 0;

                if (Particular != "")
                {
                    CodeNo = Convert.ToString(((HiddenField)GrdGrpBill.Rows[i].Cells[1].Controls[3]).Value);
                    BillId = Convert.ToInt32(((HiddenField)GrdGrpBill.Rows[i].Cells[17].Controls[3]).Value);
                    // Bill id 0 means the row has no saved bill yet; -1 marks it as new for the
                    // code below.
                    if (BillId == 0)
                        BillId = -1;

                    #region check duplicate value in Billidm
                    // Example: with Billidm "101~102", the first row with a particular gets 101
                    // and the second gets 102; lSNo counts the rows used so far.
                    if (SAVETIM)
                    {
                        if ((Billidm ?? "") != "")
                        {
                            BillId = Convert.ToInt32(arrBillidm[lSNo]);
                            lSNo += 1;
                        }
                    }
                    #endregion

                    // This first BillMaster only supplies a bill number. A new bill under
                    // automatic numbering gets the next number for the bill date; otherwise the
                    // number typed in cell 5 is kept. PartyName carries the bill number from here
                    // on.
                    Billing.BillMaster objBillmaster = new Billing.BillMaster(BillId, Convert.ToInt32(Session["company_id"]), CodeNo, Convert.ToString(Session["Accounting_Year"]));
                    if (BillId == -1 && Convert.ToString(Session["Bill_Choice"]) != "Manually")
                    {
                        objBillmaster.Bill_Date = Convert.ToString(TxtBillDate.Text);
                        objBillmaster.GetNewBillNo();
                        PartyName = objBillmaster.Bill_No;
                    }
                    else
                        PartyName = Convert.ToString(((TextBox)GrdGrpBill.Rows[i].Cells[5].Controls[1]).Text.Trim());

                    bool STAXApply = Convert.ToBoolean(((CheckBox)GrdGrpBill.Rows[i].Cells[9].Controls[1]).Checked);

                    // A fresh object for the bill id is deleted and then repopulated, so an
                    // existing bill is replaced by the values below when SaveBill runs.
                    objBillmaster = new Billing.BillMaster(BillId);
                    objBillmaster.Bill_Id = BillId;
                    objBillmaster.DeleteBill();
                    objBillmaster.GstinNo = XMLData;
                    objBillmaster.place_ofsupply = place_ofsupply;

                    objBillmaster.Company_Id = Convert.ToInt32(Session["company_id"]);
                    objBillmaster.CodeNo = CodeNo;
                    objBillmaster.GrpNo = GrpNo;
                    objBillmaster.Name_Id = Convert.ToInt32(Session["BillNameId"]);
                    objBillmaster.Bill_Date = Convert.ToString(TxtBillDate.Text);
                    // Only new bills get the company bill prefix, and only when the bill date is
                    // on or after the cutoff in the code; an existing bill keeps its stored number
                    // unchanged.
                    if (BillId == -1)
                    {
                        string sPrefix = "";
                        if (Convert.ToDateTime(TxtBillDate.Text) >= Convert.ToDateTime("01-apr-2018"))
                        {
                            Billing.BillCompany objBillCompany = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                            sPrefix= objBillCompany.billPrefix;
                        }
                        objBillmaster.Bill_No = sPrefix + PartyName;
                    }
                    else
                        objBillmaster.Bill_No = PartyName;
                    // Convert.ToInt32 rounds a float to the nearest whole number, and halves go to
                    // the even number: 100.5 is stored as 100 and 101.5 as 102.
                    objBillmaster.Total_Amount = Convert.ToInt32(Amount);

                    #region TAX CALCULATION

                    CGST_Amount = 0.0; SGST_Amount = 0.0; IGST_Amount = 0.0;

                    // Same-state supply, compared after trimming and ignoring case, splits tax
                    // into SGST plus CGST; any other place of supply gets IGST. Example: amount
                    // 1000 at 9% SGST and 9% CGST gives 90 and 90; at 18% IGST between states it
                    // gives 180.
                    if (STAXApply)
                    {
                        string cState = Convert.ToString(HdnCompanyState.Value);
                        if (cState.Trim().ToLower() == place_ofsupply.Trim().ToLower())
                        {
                            SGST_Amount = Amount * (Convert.ToDouble(HdnSGSTRate.Value) / 100);
                            CGST_Amount = Amount * (Convert.ToDouble(HdnCGSTRate.Value) / 100);
                            double iOut = 0;
                            double.TryParse(HdnSGSTRate.Value, out iOut);
                            objBillmaster.SGST_Rate = iOut;
                            objBillmaster.SGST_Amount = SGST_Amount;
                            double.TryParse(HdnCGSTRate.Value, out iOut);
                            objBillmaster.CGST_Rate = iOut;
                            objBillmaster.CGST_Amount = CGST_Amount;
                            iOut = 0;
                            objBillmaster.IGST_Rate = iOut;
                            objBillmaster.IGST_Amount = iOut;
                        }
                        else
                        {
                            double iOut = 0;
                            objBillmaster.SGST_Rate = iOut;
                            objBillmaster.SGST_Amount = iOut;
                            objBillmaster.CGST_Rate = iOut;
                            objBillmaster.CGST_Amount = iOut;
                            IGST_Amount = Amount * (Convert.ToDouble(HdnIGSTRate.Value) / 100);
                            double.TryParse(HdnIGSTRate.Value, out iOut);
                            objBillmaster.IGST_Rate = iOut;
                            objBillmaster.IGST_Amount = IGST_Amount;
                        }

                    }
                    else
                    {
                        // Only the untaxed branch also zeroes the older service tax and cess
                        // fields; the taxed branches leave them unset here.
                        objBillmaster.SWcess_Rate = 0.0;
                        objBillmaster.SWcess_Amount = 0.0;
                        objBillmaster.KKcess_Rate = 0.0;
                        objBillmaster.KKcess_Amount = 0.0;
                        objBillmaster.Stax_Rate = 0.0;
                        objBillmaster.Stax_Amount = 0.0;
                        objBillmaster.Edcess_Rate = 0.0;
                        objBillmaster.Edcess_Amount = 0.0;
                        objBillmaster.HEdcess_Rate = 0.0;
                        objBillmaster.HEdcess_Amount = 0.0;
                        double iOut = 0;
                        objBillmaster.SGST_Rate = iOut;
                        objBillmaster.SGST_Amount = iOut;
                        objBillmaster.CGST_Rate = iOut;
                        objBillmaster.CGST_Amount = iOut;
                        objBillmaster.IGST_Rate = iOut;
                        objBillmaster.IGST_Amount = iOut;
                    }
                    // Each part is rounded on its own before adding. Example: amount 999 at 9%
                    // plus 9% gives 89.91 and 89.91, each rounded to 90, so the grand total is
                    // 1179.
                    objBillmaster.Grand_Total = Convert.ToInt32(Amount) + Convert.ToInt32(SGST_Amount) + Convert.ToInt32(CGST_Amount) + Convert.ToInt32(IGST_Amount);
                    #endregion

                    objBillmaster.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
                    // Bills saved here always record one print copy; the cost center is the
                    // selected one, or 0 when nothing is selected.
                    objBillmaster.NoofCopies_Print = 1;
                    if (DDLstCostCenter.SelectedIndex >= 0)
                        objBillmaster.CostCenter = Convert.ToInt32(DDLstCostCenter.SelectedItem.Value);
                    else
                        objBillmaster.CostCenter = 0;
                    objBillmaster.SaveBill();
                    // After SaveBill, Bill_Id holds the id actually saved, which is the new id for
                    // a bill that was -1.
                    BillId = Convert.ToInt32(objBillmaster.Bill_Id);
                    objBillmaster = null;
                    Billing.BillTran objBilltran = new Billing.BillTran();

                    #region copy list isal found
                    // Appends in row order, so Billidm lines up with the rows that have a
                    // particular, as CheckBillTomail and BtnPreview_Click expect.
                    if ((Billidm ?? "") == "")
                        Billidm = Convert.ToString(BillId);
                    else
                        Billidm = Billidm + '~' + Convert.ToString(BillId);
                    #endregion

                    objBilltran.Bill_Id = Convert.ToInt32(BillId);

                    // Earlier transaction lines for this bill id are removed, then a single line
                    // is saved from this row's particular, service code, year and amount.
                    objBilltran.DeleteByBillId();
                    objBilltran = new Billing.BillTran(BillId);
                    objBilltran.Particular = Particular;
                    // Only the text before the first '-' is stored, e.g. "998231-Consulting"
                    // becomes "998231"; text without a dash is kept whole.
                    objBilltran.servicecode = servicecode.Split('-')[0].ToString();
                    // The transaction's assessment year is the text shown in the year drop-down,
                    // e.g. "2023-2024".
                    objBilltran.Ass_Year = DDLstAssYear.SelectedItem.Text;
                    objBilltran.Amount = Amount;
                    objBilltran.SaveBillTran();
                    objBilltran = null;
                }
            }

            // Marks that ids now exist in Billidm, so a repeat save in this request reuses them.
            SAVETIM = true;
            #endregion
        }
        catch (InvalidCastException)
        {
            // Only an InvalidCastException (a grid cell holding an unexpected control) is caught
            // and reported with an alert; other exceptions go up to the caller.
            ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "javascript:alert('Error in SaveGridData')");

        }
    }

    /// <summary>
    /// Loads every bill of the typed group for the chosen year into the grid. An unknown group
    /// blanks the grid and alerts the user.
    /// </summary>
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        // An empty group code does nothing, so blurring an empty box causes no reload.
        if (TxtGrpNo.Text.Trim() == "")
            return;
        // Ids saved earlier in this request are dropped, because the reloaded grid carries the
        // bill ids in its hidden fields.
        Billidm = "";
        CalriMex.Function.Function oFunc = new CalriMex.Function.Function();
        CalriMex.Pridedor oFunc1 = new Pridedor();
        int CompId = 0;
        GrpNo = oFunc.GetGroupCodeonRefCode(TxtGrpNo.Text);
        Int32 Grpid = oFunc.GetGroupId(GrpNo);
        HdnFromFillData.Value = "1";
        // Group id 0 means the reference code did not resolve: the grid is emptied, the text box
        // cleared and an alert registered.
        if (Grpid == 0)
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
            CompId = Convert.ToInt32(Session["Company_Id"]);
        Billing.BillMaster objBillmaster = new Billing.BillMaster();
        objBillmaster.GrpNo = GrpNo;
        objBillmaster.Company_Id = CompId;
        objBillmaster.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        // The group bill flag and year are passed to the data layer before the select.
        objBillmaster.setgroupbillnew = 1;

        DataSet DSet = null;
        // Uses the chosen year text, e.g. "2023-2024", or the session accounting year when the
        // blank "0" entry is chosen.
        if (DDLstAssYear.SelectedValue == "" || DDLstAssYear.SelectedValue == "0")
            DSet = objBillmaster.SelectBillFromGroupCode(Convert.ToString(Session["Accounting_Year"]));
        else
            DSet = objBillmaster.SelectBillFromGroupCode(DDLstAssYear.SelectedItem.Text);
        // The cost center read by the select is preselected only when the list has items and the
        // value is positive.
        if (DDLstCostCenter.Items.Count > 0)
        {
            if (objBillmaster.CostCenter > 0)
                DDLstCostCenter.SelectedValue = Convert.ToString(objBillmaster.CostCenter);
        }

        // Reset before DataBind so SetParticularListOnBound reads TblGrid from its first row.
        rowCounter = 0;

        // The bill date shown becomes the date returned by the select.
        TxtBillDate.Text = objBillmaster.Bill_Date;
        // The grid binds the DataSet's first table, and TblGrid points at that same table so row
        // positions match during binding.
        if (DSet.Tables.Count > 0)
            TblGrid = DSet.Tables[0];
        GrdGrpBill.DataSource = DSet;
        GrdGrpBill.DataBind();

        // Client script re-syncs the tax checkboxes and amounts after the grid is rebuilt.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "GrpBillStaxChkUnchkNew();", true);

    }

    protected void GrdGrpBill_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Every row, header included, gets a hand cursor and a client-side select handler; the
        // remaining setup applies to data rows only.
        e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
        e.Row.Attributes.Add("OnClick", "SelectRow(this)");

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Return information is queried once per bound row, so loading a large group makes one
            // database call per client.
            SetReturnInfo(e);
            SetParticularListOnBound(e);
            TextBox txt = (TextBox)e.Row.FindControl("TxtAmount");
            CheckBox chkSTax = (CheckBox)e.Row.FindControl("ChkSTax");
            TextBox txtSGST = (TextBox)e.Row.FindControl("TxtSGST");
            TextBox txtCGST = (TextBox)e.Row.FindControl("TxtCGST");
            TextBox txtIGST = (TextBox)e.Row.FindControl("TxtIGST");
            TextBox txtGrand_Total = (TextBox)e.Row.FindControl("TxtGrand_Total");
            TextBox txt_Billno = (TextBox)e.Row.FindControl("TxtBillNo");
            TextBox txtgstin = (TextBox)e.Row.FindControl("Txtgstin");
            CheckBox chkPrintBill = (CheckBox)e.Row.FindControl("ChkPrint");
            DropDownList ddlplaceofsupply = (DropDownList)e.Row.FindControl("ddlplaceofsupply");

            // Under manual numbering, a row without a bill number becomes editable and is checked
            // on the client when the user leaves the box.
            if (Convert.ToString(Session["Bill_Choice"]) == "Manually" && txt_Billno.Text == "")
            {
                txt_Billno.Enabled = true;
                txt_Billno.Attributes.Add("OnBlur", "return FillPartyInfo('Bill'," + txt_Billno.ClientID + ",'Bill_No','')");
            }
            TextBox txtservicecode = (TextBox)e.Row.FindControl("txtservicecode");
            // On focus, the service code box gets the particular list and the selected year for
            // the client-side picker.
            txtservicecode.Attributes.Add("onfocus", "SetAssYearGroupBill(" + Lst.ClientID + "," + DDLstAssYear.ClientID + ","
                + txtservicecode.ClientID + ")");

            // The same recalculation call is attached to place-of-supply change, amount blur and
            // tax checkbox click; the argument order must match the client function
            // GroupBillAmtCalgst.
            ddlplaceofsupply.Attributes.Add("onchange", "GroupBillAmtCalgst(" + txt.ClientID + ","
                + chkSTax.ClientID + "," + txtGrand_Total.ClientID + "," + chkPrintBill.ClientID + ","
                + HdnSGSTRate.ClientID + "," + txtSGST.ClientID + "," + HdnCGSTRate.ClientID + "," + txtCGST.ClientID + "," + HdnIGSTRate.ClientID + "," + txtIGST.ClientID + "," + ddlplaceofsupply.ClientID + "," + HdnCompanyState.ClientID + ");");

            txtgstin.Attributes.Add("OnBlur", "Checkgstin(" + txtgstin.ClientID + ")");
            txt.Attributes.Add("OnBlur", "GroupBillAmtCalgst(" + txt.ClientID + ","
                + chkSTax.ClientID + "," + txtGrand_Total.ClientID + "," + chkPrintBill.ClientID + ","
                + HdnSGSTRate.ClientID + "," + txtSGST.ClientID + "," + HdnCGSTRate.ClientID + "," + txtCGST.ClientID + "," + HdnIGSTRate.ClientID + "," + txtIGST.ClientID + "," + ddlplaceofsupply.ClientID + "," + HdnCompanyState.ClientID + ")");
            chkSTax.Attributes.Add("onclick", "GroupBillAmtCalgst(" + txt.ClientID + ","
               + chkSTax.ClientID + "," + txtGrand_Total.ClientID + "," + chkPrintBill.ClientID + ","
                + HdnSGSTRate.ClientID + "," + txtSGST.ClientID + "," + HdnCGSTRate.ClientID + "," + txtCGST.ClientID + "," + HdnIGSTRate.ClientID + "," + txtIGST.ClientID + "," + ddlplaceofsupply.ClientID + "," + HdnCompanyState.ClientID + ")");

        }
    }
    /// <summary>
    /// Position in TblGrid of the data row being bound; BtnfillData_Click resets it before each
    /// bind.
    /// </summary>
    int rowCounter = 0;
    /// <summary>
    /// Fills the return date and the return income labels for the current and previous year for the
    /// row's client code. Incomes that are not positive leave their labels untouched.
    /// </summary>
    private void SetReturnInfo(GridViewRowEventArgs e)
    {
        Label ltrCode = (Label)e.Row.FindControl("LtrCodeNo");
        Label ltrdate = (Label)e.Row.FindControl("LtrRetDate");
        Label lblreturninc = (Label)e.Row.FindControl("LtrRetIncome");
        Label lblpreturnincome = (Label)e.Row.FindControl("LtrRetPIncome");

        #region
        Billing.BillMaster oBill = new Billing.BillMaster();
        oBill.CodeNo = ltrCode.Text;
        oBill.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        oBill.SelectReturnIncome(Dbname);
        if (oBill.Return_Income > 0)
            lblreturninc.Text = Convert.ToString(oBill.Return_Income);
        if (oBill.PYReturn_Income > 0)
            lblpreturnincome.Text = Convert.ToString(oBill.PYReturn_Income);
        // A date longer than 10 characters keeps only its first 10, dropping any time part.
        if (oBill.Return_Date.Length > 10)
            oBill.Return_Date = oBill.Return_Date.Substring(0, 10);
        ltrdate.Text = oBill.Return_Date;
        #endregion
    }

    /// <summary>
    /// Selects the row's place of supply from TblGrid, so TblGrid must hold a row for every data
    /// row bound.
    /// </summary>
    private void SetParticularListOnBound(GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DropDownList ddlplaceofsupply = (DropDownList)e.Row.FindControl("ddlplaceofsupply");
            ddlplaceofsupply.SelectedValue = TblGrid.Rows[rowCounter]["place_ofsupply"].ToString();
            rowCounter++;
        }
    }

    private void CallAttributes()
    {
        string script = ClientScript.GetPostBackEventReference(BtnfillData, null);
        // Leaving a non-empty group code box posts back through BtnfillData, which triggers
        // BtnfillData_Click.
        TxtGrpNo.Attributes.Add("OnBlur", "if (" + TxtGrpNo.ClientID + ".value != '') {" + script + "}");
        // Pressing the key with code 46 in an empty group code box clicks the group selection
        // button.
        TxtGrpNo.Attributes.Add("Onkeypress", "if (" + TxtGrpNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
        TxtBillDate.Attributes.Add("OnBlur", "return FillPartyInfo('Bill'," + TxtBillDate.ClientID + ",'Bill_Date','" + Convert.ToString(Session["Accounting_Year"]) + "' )");
        // Exit, preview, mail and print share the ValidGroupBillGst check; a false result stops
        // the postback. Print first calls CheckActiveX.
        BtnExit.Attributes.Add("OnClick", "return ValidGroupBillGst(" + BtnExit.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
        BtnPreview.Attributes.Add("OnClick", "return ValidGroupBillGst(" + BtnPreview.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
        BtnMail.Attributes.Add("OnClick", "return ValidGroupBillGst(" + BtnPreview.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
        Btnprint.Attributes.Add("OnClick", "CheckActiveX();return ValidGroupBillGst(" + BtnPreview.ClientID + "," + TxtGrpNo.ClientID + "," + TxtBillDate.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + hdnshowprevbill.ClientID + ")");
        // Showing previous bills first checks the selected assessment year on the client.
        btnshowprevbill.Attributes.Add("OnClick", "return ValidAssyear(" + DDLstAssYear.ClientID + "," + hdnshowprevbill.ClientID + ")");
    }

    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        // Opens the group picker; it is given this page both as the page to return to and as the
        // exit page.
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmGroupBillv2.aspx&ExitForm=~/Bill/frmGroupBillv2.aspx");
    }

    /// <summary>
    /// Builds an empty table whose columns take the default string type.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable dt = new DataTable("TblGrdGrpBill");
        for (int x = 0; x < ColumnNames.Length; x++)
        {
            dt.Columns.Add(ColumnNames[x]);
        }
        return dt;
    }

    /// <summary>
    /// Binds an empty table with the grid's column names so the grid shows no rows. The local
    /// TblGrid hides the field of the same name, so the field is not changed.
    /// </summary>
    private void blankGrid()
    {
        DataTable TblGrid = GetTableStructure("SNo", "CodeNo", "PartyName", "place_ofsupply", "Bill_No", "Particular", "servicecode", "Amount", "Stax_RateApply",
        "CGST_Amount", "SGST_Amount", "IGST_Amount", "Grand_Total",
        "Return_Date", "Return_Income", "Return_PIncome", "PrintBill", "Bill_id"); ;

        GrdGrpBill.DataSource = TblGrid;
        GrdGrpBill.DataBind();
    }

    /// <summary>
    /// Sends RTF to the client. With the ActiveX flag true, the RTF goes into HdnStrRTF, and the
    /// script previews it (pPrinter 0) or prints it, passing pPrinter. Without a ScriptManager, the
    /// script is registered as a function for the page to call; with one, it runs on load.
    /// Otherwise the RTF and a file name go into session and RTF.aspx opens.
    /// </summary>
    public void displayReport(Page Pg, String retVal, int pPrinter)
    {
        int nmargin = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string RetStr;
                if (nmargin > 0)
                    if (pPrinter == 0)
                        RetStr = @"function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + nmargin + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        RetStr = @"function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + nmargin + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    if (pPrinter == 0)
                    RetStr = @"function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    RetStr = @"function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + pPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";

                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", RetStr, true);
            }
            else
            {
                string RetStr;
                if (pPrinter == 0)
                    RetStr = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    RetStr = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + pPrinter + "); document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", RetStr, true);
            }
        }
        else
        {
            string RetStr;
            // RTF.aspx is expected to read these two session values when it opens.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                RetStr = @"function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", RetStr, true);
            }
            else
            {
                RetStr = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", RetStr, true);
            }
        }
    }

    /// <summary>
    /// Returns true only when the last stored send error contains one of the two SMTP connection or
    /// authentication messages; a missing or empty error returns false.
    /// </summary>
    private bool check_mailerror()
    {
        bool bflag = false;
        string serr1 = "The SMTP server requires a secure connection or the client was not authenticated.";
        string serr2 = "Unable to connect to the remote server";
        string serr = "";

        if (Session["sMailSendingErr"] != null)
            serr = Session["sMailSendingErr"].ToString();
        if (serr != "")
            if (serr.IndexOf(serr1) >= 0 || serr.IndexOf(serr2) >= 0)
                bflag = true;

        return bflag;
    }


    /// <summary>
    /// Saves the grid, then mails each selected bill as a PDF. It either sends directly and
    /// collects failures, or stages a zip and redirects to the signer page when the company prints
    /// signed bills.
    /// </summary>
    protected void BtnMail_Click(object sender, EventArgs e)
    {
        short Mflag = 0;
        int sError_Count = 0;
        string sError_Message = "";
        bool isMsgbox = false;
        #region Check User Logged in Session
        try
        {
            // Missing login or rights send the user to the start page; Response.Redirect ends the
            // request, so nothing below runs.
            if (Session["UserId"] == null)
                Response.Redirect("~/Default.aspx");
            if (Session["SwRights"] == null)
                Response.Redirect("~/Default.aspx");

            if (Session["SwRights"] != null)
            {
                if (!(new Billing.clsComman().checkSwRights()))
                    Response.Redirect("~/Default.aspx");
            }
        #endregion
            #region check permission
            if (CalriMex.UserPermission.GetSw(1))
            {
                // Nothing happens unless the client flagged the grid as changed and the grid has
                // rows.
                if (HdnSave.Value.ToString().ToLower() == "true" && GrdGrpBill.Rows.Count > 0)
                {
                    // Saving fills Billidm; CheckBillTomail then replaces the ids of unselected
                    // rows with "0" and stops the mail when none are left.
                    SaveGridData();
                    if (!(CheckBillTomail()))
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"There is no bill selected to Mail\");", true);
                        return;
                    }

                    float Amount = 0;
                    string PartyName = "";
                    string Particular = "";
                    string HoldingCode = "";
                    int iPno = 0;
                    int BillId = 0;
                    bool PrintBill = false;
                    string sMailId = "";
                    for (iPno = 0; iPno < GrdGrpBill.Rows.Count; iPno++)
                    {
                        HoldingCode = ((HiddenField)GrdGrpBill.Rows[iPno].Cells[1].Controls[3]).Value.ToString();
                        PartyName = ((Label)GrdGrpBill.Rows[iPno].Cells[2].Controls[1]).Text.Trim();
                        Particular = ((TextBox)GrdGrpBill.Rows[iPno].Cells[6].Controls[1]).Text.Trim();
                        // A row is mailed only if it has a particular, a parseable non-zero
                        // amount, a ticked mail checkbox in cell 18 and a mail address in that
                        // cell's hidden field.
                        if (float.TryParse(((TextBox)GrdGrpBill.Rows[iPno].Cells[8].Controls[1]).Text.Trim(), out Amount))
                            if (Particular != "" && Amount != 0)
                            {
                                PrintBill = Convert.ToBoolean(((CheckBox)GrdGrpBill.Rows[iPno].Cells[18].Controls[1]).Checked);
                                sMailId = ((HiddenField)GrdGrpBill.Rows[iPno].Cells[18].Controls[3]).Value.ToString();
                                if (PrintBill && sMailId.Trim() != "")
                                {
                                    BillId = Convert.ToInt32(((HiddenField)GrdGrpBill.Rows[iPno].Cells[17].Controls[3]).Value.ToString());

                                    Bill_Printing.clsPrint CP = new Bill_Printing.clsPrint();
                                    Int16 pNoCopies = 1;
                                    // Marks the page as printed so BtnExit_Click does not save
                                    // again.
                                    hdnprint.Value = "1";
                                    byte[] DLBT = null;
                                    string strRTF;
                                    BillCom objBillCom = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                                    // Any form name other than empty or the two default format
                                    // names uses the template printer, whose RTF is then read from
                                    // Session["billrtf"]; the default formats take the RTF
                                    // returned by Print_Bill. Both are then converted to PDF
                                    // bytes.
                                    if (objBillCom.FormName != "" && objBillCom.FormName.Trim().ToLower() != "Default Format".ToLower() && objBillCom.FormName.Trim().ToLower() != "Default Format2".ToLower())
                                    {
                                        DLBT = CP.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(BillId), Convert.ToInt32(Session["Company_id"]), false, Billidm, pNoCopies);
                                        strRTF = Session["billrtf"].ToString();
                                    }
                                    else
                                        strRTF = CP.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(BillId), Convert.ToInt32(Session["Company_id"]), false, Billidm, pNoCopies);
                                    DLBT = co_rtfpdf.co_rtf2pdf.Convert(strRTF);
                                    #region clear the Folder if available

                                    // Empties the client folder before new files are written:
                                    // every file except Thumbs.db, plus each subfolder after its
                                    // files. GetFiles throws if the folder was never created.
                                    string subPath = System.Web.HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
                                    int cnt = 0;
                                    string[] fileList = System.IO.Directory.GetFiles(subPath, "*.*");
                                    for (cnt = 0; cnt < fileList.Length; cnt++)
                                        if (System.IO.Path.GetFileName(fileList[cnt].ToString()).Trim() != "Thumbs.db")
                                            System.IO.File.Delete(fileList[cnt].ToString());

                                    string[] subdirectoryEntries = System.IO.Directory.GetDirectories(subPath, "*.*");
                                    for (cnt = 0; cnt < subdirectoryEntries.Length; cnt++)
                                    {
                                        foreach (var sfile in System.IO.Directory.GetFiles(subdirectoryEntries[cnt].ToString(), "*.*"))
                                            System.IO.File.Delete(sfile.ToString());
                                        System.IO.Directory.Delete(subdirectoryEntries[cnt].ToString());
                                    }

                                    #endregion

                                    // Strips the query string and replaces the page path with "/",
                                    // leaving scheme, host and a trailing slash. A wloc.txt file
                                    // under Bill replaces this base address entirely.
                                    string str_location = getCorrectPAth(Request.Url.AbsoluteUri);
                                    string write_location = str_location.Replace(Request.Url.LocalPath, "/");
                                    string subMail = "";//'folder name on pdfsigner to access mailaddress
                                    String wlocpath = System.IO.Path.Combine(Server.MapPath("~/Bill"), "wloc.txt");
                                    if (System.IO.File.Exists(wlocpath))
                                        write_location = System.IO.File.ReadAllText(wlocpath);


                                    string filename = "bill.pdf";
                                    string filepath = subPath + "//" + filename;
                                    // Signed bills: the PDF is written to the client folder, every
                                    // PDF there is zipped, and an XML file describing signature
                                    // placement and the download and upload addresses is written
                                    // beside the zip. Then the page redirects to the signer.
                                    if (objBillCom.Print_signedBill == 1)
                                    {
                                        System.IO.File.WriteAllBytes(filepath, DLBT);

                                        #region 'creating xml file

                                        string XMLString = "<Bill>";
                                        XMLString += "<Main>";
                                        // Page 0 means the signature box goes on every page; X, Y,
                                        // Width and Height place the box.
                                        XMLString += "<PageNo>0</PageNo>"; //'0 for all
                                        XMLString += "<X>360</X>";
                                        XMLString += "<Y>240</Y>";
                                        XMLString += "<Width>230</Width>";
                                        XMLString += "<Height>80</Height>";
                                        XMLString += "<Reason>I am authorised to sign the document</Reason>";
                                        XMLString += "<DownloadUrl>null</DownloadUrl>"; //'download not required
                                        XMLString += "<DownloadZipUrl>" + write_location + subMail + "Bill/formats/compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_"
                                            + get_REMOTE_ADDR() + "/zipFiles.zip</DownloadZipUrl>";
                                        XMLString += "<UploadUrl>" + write_location + subMail + "Bill/upload.aspx?Company_Id=" + HttpContext.Current.Session["Company_id"].ToString() + "</UploadUrl>";
                                        XMLString += "</Main>";

                                        #endregion 'end xml

                                        #region 'create zip file

                                        byte[] buffer = new byte[4096];
                                        string sZippath = System.IO.Path.Combine(subPath, "zipFiles.zip");
                                        if (System.IO.File.Exists(sZippath))
                                            System.IO.File.Delete(sZippath);
                                        using (System.IO.FileStream fs = System.IO.File.Create(sZippath))
                                        {

                                            ICSharpCode.SharpZipLib.Zip.ZipOutputStream stream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(fs);
                                            // Define (de)compression level: 0 - store only to 9 - means best compression
                                            stream.UseZip64 = ICSharpCode.SharpZipLib.Zip.UseZip64.Off;
                                            // Compression level 9 is the highest and Zip64 is
                                            // turned off; each PDF becomes an entry named after
                                            // its file.
                                            stream.SetLevel(9);

                                            foreach (var file in System.IO.Directory.GetFiles(subPath, "*.pdf"))
                                            {
                                                System.IO.FileInfo fd = new System.IO.FileInfo(file);
                                                XMLString = XMLString + "<Pdf>" + Environment.NewLine;
                                                XMLString = XMLString + "<Name>" + fd.Name + "</Name>" + Environment.NewLine;
                                                // For each zipped PDF, the XML names it and the
                                                // signed file's name, which is the same name with
                                                // "Signed_" in front.
                                                XMLString = XMLString + "<SignedName>Signed_" + fd.Name + "</SignedName>" + Environment.NewLine;
                                                XMLString = XMLString + "</Pdf>" + Environment.NewLine;

                                                using (var pdfFileToCompress = System.IO.File.OpenRead(fd.FullName))
                                                {
                                                    pdfFileToCompress.Position = 0;
                                                    stream.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(fd.Name));
                                                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(pdfFileToCompress, stream, buffer);
                                                }
                                            }
                                            stream.CloseEntry();
                                            stream.Finish();
                                            fs.Close();
                                            stream.Close();
                                            // The root element is closed only after the PDF
                                            // entries have been appended.
                                            XMLString += "</Bill>"; //'End Xml
                                            System.IO.File.WriteAllText(System.IO.Path.Combine(subPath, "zipFiles.xml"), XMLString);
                                        }
                                        #endregion 'end zip file

                                        #region 'call signer page
                                        // The signer page finds the source page and the client
                                        // code in session; Response.Redirect ends the request
                                        // here, so later rows are not reached in this request.
                                        Session["Mailfrom"] = "gbill";
                                        Session["mmcodeno"] = HoldingCode;
                                        Response.Redirect("Signer/PDFSigner.aspx");
                                        #endregion
                                    }
                                    else
                                    {
                                        // Direct send: the PDF goes as a Bill.pdf attachment to
                                        // the row's address, with a near-empty body.
                                        System.IO.MemoryStream pdfMemoryStream = new System.IO.MemoryStream(DLBT);
                                        #region SendMail
                                        CalriMex.CoMailer.MailManagement objMail = new CalriMex.CoMailer.MailManagement();
                                        CalriMex.CoMailer.MailStringBuilder objMailString = new CalriMex.CoMailer.MailStringBuilder();
                                        objMailString.AppendLine("", CalriMex.CoMailer.MailFormat.ParaEnd);
                                        objMailString.NewLine(2);
                                        objMail.MailSubject = "Your Bill";
                                        objMail.AddAttachment(pdfMemoryStream, "Bill.pdf", "application/pdf");
                                        bool bMailresult = false;

                                        try
                                        {
                                            // The stored error is cleared before each send and
                                            // then set from the mailer, so the check below only
                                            // sees this send's error. A thrown exception is logged
                                            // and counted as a failure.
                                            Session["sMailSendingErr"] = "";
                                            objMail.MailToAddress = sMailId;
                                            objMail.MailBody = objMailString.ToString();
                                            bMailresult = objMail.SendMail();
                                            Session["sMailSendingErr"] = objMail.sMailSendingErr;
                                        }
                                        catch (Exception ex)
                                        {

                                            CalriMex.CoMailer.Comm.WriteLog("Error(R) in Sending Mail : " + sMailId);
                                            CalriMex.CoMailer.Comm.WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
                                            bMailresult = false;
                                        }


                                        // Mflag 2 means an SMTP connection or authentication
                                        // error, 1 any other failure, 0 success.
                                        if (check_mailerror())
                                            Mflag = 2;
                                        else if (bMailresult == false)
                                            Mflag = 1;
                                        else
                                            Mflag = 0;

                                        #endregion
                                        if (Mflag == 0)
                                        {
                                            WriteLog("Sending Mail Sucessfully : " + sMailId + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                                        }
                                        else
                                        {
                                            sError_Count += 1;
                                            // Failures build rows in a bracketed tag form, one per
                                            // client, giving holding code, name, address and
                                            // error; the client shows them through ErrorMsg.
                                            sError_Message = sError_Message + "[tr][td]" + HoldingCode + "[/td][td]"
                                            + PartyName + "[/td][td]" + sMailId + "[/td][td]" + Session["sMailSendingErr"].ToString() + "[/td][/tr]";
                                            WriteLog("Error(R) in Sending Mail : " + sMailId + " "
                               + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                                            isMsgbox = true;
                                        }

                                    }
                                }
                            }
                    }

                    // A success alert appears only when no send failed; otherwise the stored error
                    // is cleared and the collected rows plus their count are sent to the client.
                    if (!isMsgbox)
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "exMail", "alert(\"Sending Mail Sucessfully\");", true);
                    else
                    {
                        if (Session["sMailSendingErr"] != null)
                            Session.Remove("sMailSendingErr");
                        sError.Value = sError_Message;
                        string ScriptStr = "ErrorMsg(" + (sError_Count.ToString()) + ");";
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "exMail", ScriptStr, true);
                    }
                }
            }
            else
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Preview/Print Bill.\");", true);
            #endregion
        }
        catch (InvalidCastException ex)
        {
            // Only an InvalidCastException is caught here, with a fixed alert text; other
            // exceptions propagate.
            ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "javascript:alert('Error in BtnPreview')");
        }
    }

    /// <summary>
    /// Appends the text, with a newline in front, to the daily mail log; every exception is
    /// swallowed, so logging never interrupts mailing.
    /// </summary>
    public static void WriteLog(string sValue)
    {
        try
        {

            sValue = System.Environment.NewLine + sValue;
            string logpath = "";
            logpath = LogFilePath;
            System.IO.File.AppendAllText(logpath, sValue);
        }
        catch
        {
        }
    }

    public static string LogFilePath
    {
        get
        {

            // The log folder is Bill/BillMailer_Log under the application root and is created on
            // first use. There is one file per day, named from the day, short month name and year
            // joined by underscores.
            String AppPath1 = System.Web.HttpContext.Current.Server.MapPath("~/");
            string folderpath = System.IO.Path.Combine(AppPath1, "Bill");
            folderpath = System.IO.Path.Combine(folderpath, "BillMailer_Log");
            if (!(System.IO.Directory.Exists(folderpath)))
                System.IO.Directory.CreateDirectory(folderpath);

            return folderpath + "\\MailSentLog" + DateTime.Now.ToString("dd_MMM_yyyy") + ".txt";
        }
    }
    /// <summary>
    /// Returns only the last group of the client address: the part after the final '.' for dotted
    /// addresses, e.g. "25" for one ending in .25, or after the final ':' for colon addresses;
    /// anything else is returned whole.
    /// </summary>
    private string get_REMOTE_ADDR()
    {
        string sFoldername = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string FolderAdd = "";
        string[] FAdd = null;
        if (sFoldername.Contains("."))
        {
            FAdd = sFoldername.Split('.');
            FolderAdd = FAdd[FAdd.Length - 1].ToString();
        }
        else if (sFoldername.Contains(":"))
        {
            FAdd = sFoldername.Split(':');
            FolderAdd = FAdd[FAdd.Length - 1].ToString();
        }
        else
            FolderAdd = sFoldername;
        return FolderAdd;
    }
    /// <summary>
    /// Returns the address up to the first '?', or unchanged when there is no query string.
    /// </summary>
    private String getCorrectPAth(string spath)
    {
        string sresult = spath;
        if (spath.IndexOf("?") != -1)
        {
            int i = spath.IndexOf("?");
            sresult = spath.Substring(0, i);
        }

        return sresult;
    }

    /// <summary>
    /// Walks the rows that have a particular (cell 6) in the same order SaveGridData used. A row
    /// whose amount is unparseable or zero, or whose cell 18 checkbox is unticked, has its Billidm
    /// entry set to "0". Example: "101~102~103" with row two unticked becomes "101~0~103" and
    /// returns true.
    /// </summary>
    private bool CheckBillTomail()
    {
        Int16 iPno = 0;
        Int16 pno = 0;
        float Amount = 0;
        string PartyName = "";
        string[] Arr = Billidm.Split('~');
        for (iPno = 0; iPno < GrdGrpBill.Rows.Count; iPno++)
        {
            PartyName = ((TextBox)GrdGrpBill.Rows[iPno].Cells[6].Controls[1]).Text.Trim();
            if (PartyName != "")
            {
                if (!float.TryParse(((TextBox)GrdGrpBill.Rows[iPno].Cells[8].Controls[1]).Text.Trim(), out Amount) || Amount == 0 || !Convert.ToBoolean(((CheckBox)GrdGrpBill.Rows[iPno].Cells[18].Controls[1]).Checked))
                    Arr[pno] = "0";
                // pno only advances on rows with a particular, keeping it aligned with Billidm
                // positions.
                pno++;
            }
        }

        // Billidm is rebuilt from the updated array; the result is true when at least one entry is
        // not "0".
        Billidm = ""; bool bflag = false;
        for (iPno = 0; iPno < Arr.Length; iPno++)
        {
            if (Arr[iPno].ToString() != "0")
                bflag = true;
            #region copy list isal found
            if (iPno == 0)
                Billidm = Arr[iPno];
            else
                Billidm = Billidm + '~' + Arr[iPno];
            #endregion
        }
        return bflag;
    }

    /// <summary>
    /// Serves both preview and print. The print button sets Mflag to 1, which displayReport passes
    /// as the printer argument. The grid is saved, unselected rows are zeroed in Billidm, the RTF
    /// is produced for the whole list, and the grid is reloaded.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e)
    {
        #region Check User Logged in Session
        try
        {
        #endregion
            if (Session["UserId"] == null)
                Response.Redirect("~/Default.aspx");
            if (Session["SwRights"] == null)
                Response.Redirect("~/Default.aspx");

            if (Session["SwRights"] != null)
            {
                if (!(new Billing.clsComman().checkSwRights()))
                    Response.Redirect("~/Default.aspx");
            }
            if (CalriMex.UserPermission.GetSw(1))
            {
                short Mflag = 0;
                #region check print Button or Save Button

                if (sender.Equals(Btnprint))
                    Mflag = 1;
                #endregion

                // Nothing happens unless the client flagged changes and the grid has rows.
                if (HdnSave.Value.ToString().ToLower() == "true" && GrdGrpBill.Rows.Count > 0)
                {
                    float Amount = 0;
                    string PartyName = "";

                    SaveGridData();
                    Int16 iPno = 0;
                    Int16 pno = 0;
                    string[] Arr = Billidm.Split('~');
                    for (iPno = 0; iPno < GrdGrpBill.Rows.Count; iPno++)
                    {
                        PartyName = ((TextBox)GrdGrpBill.Rows[iPno].Cells[6].Controls[1]).Text.Trim();
                        if (PartyName != "")
                        {
                            // Same zeroing as CheckBillTomail, except that selection here is read
                            // from the checkbox in cell 17.
                            if (!float.TryParse(((TextBox)GrdGrpBill.Rows[iPno].Cells[8].Controls[1]).Text.Trim(), out Amount) || Amount == 0 || !Convert.ToBoolean(((CheckBox)GrdGrpBill.Rows[iPno].Cells[17].Controls[1]).Checked))
                                Arr[pno] = "0";
                            pno++;
                        }
                    }

                    Billidm = ""; bool bflag = false;
                    for (iPno = 0; iPno < Arr.Length; iPno++)
                    {
                        if (Arr[iPno].ToString() != "0")
                            bflag = true;
                        #region copy list isal found
                        if (iPno == 0)
                            Billidm = Arr[iPno];
                        else
                            Billidm = Billidm + '~' + Arr[iPno];
                        #endregion
                    }

                    int BillId = 0;
                    // The first list entry becomes BillId; if it is not a number, for example
                    // empty when no rows were saved, nothing is printed.
                    if (!int.TryParse(Arr[0], out BillId))
                        bflag = false;

                    Bill_Printing.clsPrint CP = new Bill_Printing.clsPrint();
                    // The copy count comes from the drop-down, which Page_Load preset from the
                    // company's default.
                    Int16 pNoCopies = Convert.ToInt16(DDLstNoofCopies.SelectedValue.ToString());
                    hdnprint.Value = "1";
                    byte[] DLBT = null;
                    string strRTF;
                    BillCom objBillCom = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                    // Custom formats use the template printer. With ActiveX, its RTF is read from
                    // Session["billrtf"] and shown; otherwise its bytes go into Session["DLBT"]
                    // and RTF2.aspx opens. Default formats use Print_Bill's RTF directly.
                    if (objBillCom.FormName != "" && objBillCom.FormName.Trim().ToLower() != "Default Format".ToLower() && objBillCom.FormName.Trim().ToLower() != "Default Format2".ToLower())
                    {
                        if (bflag)
                        {
                            DLBT = CP.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(BillId), Convert.ToInt32(Session["Company_id"]), false, Billidm, pNoCopies);
                            if (IsActiveX.Value.ToLower() == "true")
                            {
                                strRTF = Session["billrtf"].ToString();
                                displayReport(this.Page, strRTF, Mflag);
                            }
                            else
                            {
                                Context.Session["DLBT"] = DLBT;
                                String RetStr = @"window.open('RTF2.aspx');";
                                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", RetStr, true);
                            }

                            // Reloads the grid from the database so its hidden fields carry the
                            // ids of the bills just saved.
                            BtnfillData_Click(BtnfillData, null);
                        }
                        else
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"There is no bill to print\");", true);
                    }
                    else
                    {
                        if (bflag)
                        {
                            strRTF = CP.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(BillId), Convert.ToInt32(Session["Company_id"]), false, Billidm, pNoCopies);
                            displayReport(this.Page, strRTF, Mflag);
                            BtnfillData_Click(BtnfillData, null);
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
            ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "javascript:alert('Error in BtnPreview')");
        }
    }

}
