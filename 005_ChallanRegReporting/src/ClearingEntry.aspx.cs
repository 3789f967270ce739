/*
 * Lists dispatched, undeleted challan register rows in a grid and records their clearing or
 * dispatch details, and Page_Load handles three kinds of request. A query string with
 * RqType=GetData rebuilds the radio-list choices from the query, runs fillDetail in JSON mode and
 * writes the filtered rows as JSON. Any other query string is a save for one challan. The save
 * updates the register through uspUpdateChallanRegister, reloads the row, copies it into a
 * per-form database chosen by FormNo, and writes "pass" or "fail". A plain request renders the
 * grid. fillDetail reads the register choice from Session["RegisterNo"], so every path stores that
 * value before calling it, and the forJson field decides whether fillDetail returns a table or
 * binds GrvClear.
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
using System.Drawing;
using System.IO;
using System.Web.Configuration;
using CalriMex.Function;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;

public partial class ChallanRegister_ClearingEntry : System.Web.UI.Page
{
    /// <summary>
    /// Used to set up the page's date box and, in the FBT and service helpers, to convert the row's
    /// date columns through getDate.
    /// </summary>
    Challan ch = new Challan();
    DataConn dc = new DataConn();
    DataSet ds;
    /// <summary>
    /// Both defaults are replaced from session on every Page_Load; the save path then overwrites
    /// AssYear with the row's AssessmentYear before any helper reads it.
    /// </summary>
    string frmno, CurrYear = "2007-2008", AssYear = "0";
    int softNo;
    sSoftwares ss;
    /// <summary>
    /// Set by fillDetail to the index of the last row in the filtered view, so an empty view gives
    /// -1.
    /// </summary>
    int lstRo;
    int UserId;
    /// <summary>
    /// Filled only in the form 280 branch of the save path and passed to
    /// uspInsertChallanFromRegister.
    /// </summary>
    decimal Tax, Surcharge, EduCess, HEduCess;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect(string) ends the response, so the session reads below do not run for a
        // request without a user.
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/default.aspx");
        }

        UserId = Convert.ToInt32(Session["UserId"].ToString());
        // The financial-year label is built from the numeric CurrYear session value: N becomes
        // "N-(N+1)". A missing or non-numeric value makes Convert throw.
        CurrYear = Session["CurrYear"].ToString() + "-" + Convert.ToString(Convert.ToInt32(Session["CurrYear"].ToString()) + 1);
        // Takes the first four characters of ChallanYear; a shorter string makes Substring throw.
        AssYear = Session["ChallanYear"].ToString().Substring(0, 4);

        // The JSON request never reaches the normal page render, because the response is cleared,
        // written and ended inside this branch.
        if (Request.QueryString["RqType"] == "GetData")
        {
            forJson = true;
            // Both lists are cleared first so that only the value named in the query string ends
            // up selected. FindByValue returns null for an unknown value, and the .Selected access
            // then throws.
            RbtnSoftware.SelectedIndex = -1;
            RblType.SelectedIndex = -1;

            RbtnSoftware.Items.FindByValue(Request.QueryString["RbtnSoftware"]).Selected = true;
            txtClearDate.Text = Request.QueryString["txtClearDate"];
            RblType.Items.FindByValue(Request.QueryString["RblType"]).Selected = true;
            // On the first load from the client, the software saved in Session["SoftNo"] overrides
            // the choice sent in the query string.
            if (Request.QueryString["pageLoad"] == "true" && Session["SoftNo"] != null)
            {
                RbtnSoftware.SelectedIndex = -1;
                sSoftwares sSoft;
                sSoft = (sSoftwares)Session["SoftNo"];
                RbtnSoftware.Items.FindByValue(Convert.ToInt16(sSoft).ToString()).Selected = true;
            }
            // The selection is stored as RegisterNo because fillDetail reads the register choice
            // only from session, not from the list.
            sSoftwares registerNo = (sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);            

            Session["RegisterNo"] = registerNo;
            forJson = true;
            var dataTable = fillDetail();
            var json = JsonConvert.SerializeObject(dataTable);

            Response.Clear();
            // Exposes the register number actually used, which can differ from the request when
            // SoftNo overrode it, in a SoftNo response header beside the JSON body.
            Response.AddHeader("SoftNo", Convert.ToInt32(registerNo).ToString());            
            Response.Write(json);
            Response.End();
        }

        else if (Request.QueryString.Count > 0)
        {
            string chId = "";
            string bsrNo = "";
            string chNo = "";
            string trType = "";
            // Dates that are absent stay at DateTime's default (01/01/0001), and the code below
            // compares against that value to mean "no date given".
            DateTime chDate = new DateTime();
            DateTime disDate = new DateTime();
            DateTime d1 = new DateTime();
            if (Request.QueryString["chId"] != null)
                chId = Request.QueryString["chId"].ToString();
            if (Request.QueryString["bsrNo"] != null)
                bsrNo = Request.QueryString["bsrNo"].ToString();
            if (Request.QueryString["chNo"] != null)
                chNo = Request.QueryString["chNo"].ToString();
            if (Request.QueryString["trnType"] != null)
                trType = Request.QueryString["trnType"].ToString();
            if (Request.QueryString["chDate"] != null && Request.QueryString["chDate"].Trim() != "")
                chDate = Convert.ToDateTime(Request.QueryString["chDate"].ToString());
            if (Request.QueryString["disDate"] != null && Request.QueryString["disDate"].Trim() != "")
                disDate = Convert.ToDateTime(Request.QueryString["disDate"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
            // d1 becomes the date handed to the per-form inserts: the clearing date for a Clearing
            // transaction, otherwise the dispatch date. For example, trnType=Dispatch with disDate
            // set and chDate blank gives d1 = disDate, and it stays at the minimum value when the
            // chosen date was not sent.
            if (trType.ToUpper() == "Clearing".ToUpper())
            {
                if (chDate != Convert.ToDateTime("01/01/0001"))
                    d1 = chDate;
            }
            else
            {
                if (disDate != Convert.ToDateTime("01/01/0001"))
                    d1 = disDate;
            }
            // Clears any buffered output so that only the result text reaches the client.
            Response.Clear();
            int r = 0;
            // Nothing is saved when chId is blank or the row does not belong to this user; r then
            // stays 0 and the client gets "pass".
            if (chId.Trim() != "" && dc.FillChallanRegister(UserId, Convert.ToInt32(chId)) != null)
            {
                // Without a clearing date, a BSR code or challan number marks the row cleared
                // (isClear 1) with those values. When both are blank, only isClear 0 is sent,
                // which unmarks the row.
                if (chDate == Convert.ToDateTime("01/01/0001"))
                {
                    if (bsrNo.Trim() != "" || chNo.Trim() != "")
                        r = dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@ChallanNo~@BSrCode~@isClear~@TransType", 2, chId, chNo, bsrNo, 1, trType);
                    else
                        r = dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@isClear", 2, chId, 0);
                }
                else
                {
                    // With a clearing date, both branches send the same parameter set, so isClear
                    // is 1 even when the BSR code and challan number are blank.
                    if (bsrNo.Trim() != "" || chNo.Trim() != "")
                        r = dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@ClearingDate~@ChallanNo~@BSrCode~@isClear~@TransType", 2, chId, chDate, chNo, bsrNo, 1, trType);
                    else
                        r = dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@ClearingDate~@ChallanNo~@BSrCode~@isClear~@TransType", 2, chId, chDate, chNo, bsrNo, 1, trType);
                }
                // The register update's row count is discarded; from here only the form-specific
                // copies below can turn the result into "fail" by setting -1.
                r = 0;
                // The row is read again after the update so that the values copied onward are the
                // stored ones.
                DataRow chR = dc.FillChallanRegister(UserId, Convert.ToInt32(chId));
                if (chR != null)
                {
                    // Every helper below opens its connection for this assessment year through
                    // Convert.ToInt16, so a non-numeric value lands in the outer catch.
                    AssYear = chR["AssessmentYear"].ToString();
                    try
                    {
                        #region Macro 7280 Start
                        // Form 280 with PayType 1 or 2 is copied into TblAnnTDS in the tax
                        // database for that year; other pay types are not copied.
                        if (chR["FormNo"].ToString() == "280")
                        {
                            if (chR["PayType"].ToString() == "1" || chR["PayType"].ToString() == "2")
                            {
                                try
                                {
                                    DataConn c = new DataConn(sSoftwares.Tax, Convert.ToInt16(AssYear));
                                    string headId = "CINA";
                                    decimal amt = Convert.ToDecimal(chR["Total"].ToString());
                                    string clientId = chR["DeductorCode"].ToString();
                                    Tax = Convert.ToDecimal(chR["AmountOfTax"].ToString());
                                    Surcharge = Convert.ToDecimal(chR["Surcharge"].ToString());
                                    EduCess = Convert.ToDecimal(chR["EduCess"].ToString());
                                    HEduCess = Convert.ToDecimal(chR["HEduCess"].ToString());
                                    // Rows already carrying this challan serial are deleted before
                                    // the insert, so saving the same challan again leaves one copy
                                    // rather than two.
                                    DataSet dscheck = c.FillDataset("Select * from TblAnnTDS where CHSRNO=" + Convert.ToInt32(chId), CommandType.Text);
                                    if (dscheck != null)
                                        if (dscheck.Tables[0].Rows.Count > 0)
                                            r = c.ExecNonQry("Delete  from TblAnnTDS where CHSRNO=" + Convert.ToInt32(chId));
                                    int minorId = 0;
                                    decimal interest = new decimal(0);
                                    decimal other = new decimal(0);
                                    decimal.TryParse(chR["interest"].ToString(), out interest);
                                    decimal.TryParse(chR["others"].ToString(), out other);
                                    // Interest and others are sent together as one interest
                                    // figure. For example, 100 and 25 send 125, and TryParse
                                    // leaves a blank or non-numeric column at 0.
                                    interest = interest + other;
                                    // The insert runs only when a BSR code or challan number was
                                    // given, and PaymtDate is added only when d1 holds a real
                                    // date. In both forms the @AssYear parameter gets the CurrYear
                                    // label.
                                    if (d1 == Convert.ToDateTime("01/01/0001"))
                                    {
                                        if (bsrNo.Trim() != "" || chNo.Trim() != "")
                                            r = c.ExecNonQry("uspInsertChallanFromRegister", "@ClientId~@MinorId~@HeadId~@AmtPaid~@BSRCODE~@CHNO~@CHSRNO~@AmountOfTax~@Surcharge~@EduCess~@HEduCess~@AssYear~@Interest", clientId, minorId, headId, amt, bsrNo, chNo, chId, Tax, Surcharge, EduCess, HEduCess, CurrYear, interest);
                                    }
                                    else
                                    {
                                        if (bsrNo.Trim() != "" || chNo.Trim() != "")
                                            r = c.ExecNonQry("uspInsertChallanFromRegister", "@ClientId~@MinorId~@HeadId~@AmtPaid~@PaymtDate~@BSRCODE~@CHNO~@CHSRNO~@AmountOfTax~@Surcharge~@EduCess~@HEduCess~@AssYear~@Interest", clientId, minorId, headId, amt, d1, bsrNo, chNo, chId, Tax, Surcharge, EduCess, HEduCess, CurrYear, interest);
                                    }
                                }
                                catch (Exception)
                                {
                                    Response.Write("This Challan is Alrady Exist");
                                    r = -1;
                                }
                            }
                        }
                        #endregion

                        #region Macro 7282 Start
                        // Form 282 with PayType 1 or 2 becomes a prepaid-tax record, with the bank
                        // name looked up from the BSR code.
                        if (chR["FormNo"].ToString() == "282")
                        {
                            if (chR["PayType"].ToString() == "1" || chR["PayType"].ToString() == "2")
                            {
                                try
                                {
                                    string strBankname = "";
                                    ClsBankFunction objBnk = new ClsBankFunction();
                                    IDataReader dr = objBnk.GetBankName(bsrNo);
                                    // Bank and branch are joined with no separator, and both stay
                                    // empty when the lookup finds no row.
                                    if (dr.Read())
                                    {
                                        strBankname = dr["Bank"].ToString() + dr["BankBranch"].ToString();
                                    }

                                    dr.Close();
                                    Database db = new dataConnSQL(1, Convert.ToInt16(AssYear)).entDb;
                                    DbCommand cmd = db.GetStoredProcCommand("Usp_wtx_InsertUpdatePrepaidTaxData");

                                    db.AddInParameter(cmd, "@PPTID", DbType.Int32, 0);
                                    db.AddInParameter(cmd, "@ClientID", DbType.String, chR["DeductorCode"].ToString());
                                    // ChallanDate is passed as d1 even when it is still the
                                    // minimum date.
                                    db.AddInParameter(cmd, "@ChallanDate", DbType.DateTime, d1);
                                    db.AddInParameter(cmd, "@Bsr", DbType.String, bsrNo);
                                    db.AddInParameter(cmd, "@BankNameBranch", DbType.String, strBankname);
                                    db.AddInParameter(cmd, "@ChNo", DbType.String, chNo);
                                    long amount = 0;
                                    // Convert.ToInt64 on a decimal rounds half to even, so a total
                                    // of 1234.50 sends 1234 and 1235.50 sends 1236.
                                    amount = Convert.ToInt64(Convert.ToDecimal(chR["Total"].ToString()));
                                    db.AddInParameter(cmd, "@Amount", DbType.Int64, amount);
                                    db.AddInParameter(cmd, "@ChSrNo", DbType.Int32, chId);
                                    // PPTID 0 together with FromChallan 1 is what this call sends
                                    // for a record created from the register.
                                    db.AddOutParameter(cmd, "@OutPPTID", DbType.Int32, 10);
                                    db.AddInParameter(cmd, "@FromChallan", DbType.Byte, 1);
                                    CalriMex.PrideDorDb.ExecuteNonQuery(db, cmd);

                                }
                                catch (Exception) { Response.Write("This Challan is Alrady Exist"); r = -1; }
                            }
                        }
                        #endregion

                        // The remaining forms go to helpers that return false on any exception,
                        // and false sets the fail result. FormNo is compared exactly for 281, 283
                        // and TR-6 but trimmed for the three VAT forms.
                        if (chR["FormNo"].ToString() == "281" && !fillInTDS(chR, chId, bsrNo, d1, chNo))
                            r = -1;
                        if (chR["FormNo"].ToString() == "283" && !fillInFBT(chR, chId, bsrNo, d1, chNo))
                            r = -1;
                        if (chR["FormNo"].ToString() == "TR-6 / GAR 7" && !fillInSERVE(chR, chId, bsrNo, d1, chNo))
                            r = -1;
                        if (chR["FormNo"].ToString().Trim().Equals("UPVAT1") && !fillInUPVat(chR, chId, bsrNo, d1, chNo))
                            r = -1;
                        if (chR["FormNo"].ToString().Trim().Equals("MPVAT1") && !fillInMPVat(chR, chId, bsrNo, d1, chNo))
                            r = -1;
                        if (chR["FormNo"].ToString().Trim().Equals("RJVAT1") && !fillInRajVat(chR, chId, bsrNo, d1, chNo))
                            r = -1;
                    }
                    catch (Exception)
                    {
                        r = -1;
                    }

                }
            }
            if (r == -1)
                Response.Write("fail");
            else
                Response.Write("pass");
            Response.End();
            return;
        }
        // When the marker file exists, the request is handed to the static HTML page;
        // Server.Transfer ends this page's execution, so the grid code below does not run.
        if (File.Exists(Server.MapPath("~/challanregister/challanchrome.txt")))
        {
            Server.Transfer("ClearingEntry.htm");
        }
        ch.SetDateText(txtClearDate);
        // On the first GET the register defaults to None, which means every register, unless
        // Session["SoftNo"] holds a choice. The date defaults to today in dd-MMM-yyyy, the form
        // the grid filter in fillDetail reads.
        if (!IsPostBack)
        {
            Session["RegisterNo"] = sSoftwares.None;
            if (Session["SoftNo"] != null)
                Session["RegisterNo"] = Session["SoftNo"];
            txtClearDate.Text = DateTime.Now.Date.ToString("dd-MMM-yyyy");
            fillDetail();
        }
    }

    #region fillInTDS
    /// <summary>
    /// Copies a form 281 challan into the database opened by dataConnSQL(2, year) and returns true
    /// on success or false on any exception. Without a challan date it sends AssYr (the CurrYear
    /// label) and no ChallanDate; with a date it sends ChallanDate and no AssYr.
    /// </summary>
    private bool fillInTDS(DataRow chRo, string chlnId, string chlnBSR, DateTime chlnDate, string chlnNo)
    {
        try
        {

            int ciny = Convert.ToInt16(AssYear);
            dataConnSQL dchtds = new dataConnSQL(2, ciny);
            if (chlnDate == Convert.ToDateTime("01/01/0001"))
                dchtds.ExecNonQry("UpdateInsertChallanFromRegister", "@DeductorCode~@Quarter~@ChallanNo~@TDSAmount~@ScAmount~@CsAmount~@HCsamount~@IntAmount~@OtherAmount~@SectionId~@BSRNo~@ChSrNo~@ChequeNo~@AssYr~@FeesAmount", chRo["DeductorCode"].ToString(), chRo["Quarter"].ToString(), chlnNo, chRo["AmountofTax"].ToString() ?? "", chRo["Surcharge"].ToString(), chRo["EduCess"].ToString(), chRo["HEduCess"].ToString() ?? "", chRo["Interest"].ToString(), chRo["Others"].ToString(), chRo["SectionId"].ToString(), chlnBSR, chlnId, chRo["ChequeNo"].ToString(), CurrYear, chRo["ExcessAmount"].ToString());
            else
                dchtds.ExecNonQry("UpdateInsertChallanFromRegister", "@DeductorCode~@Quarter~@ChallanNo~@ChallanDate~@TDSAmount~@ScAmount~@CsAmount~@HCsamount~@IntAmount~@OtherAmount~@SectionId~@BSRNo~@ChSrNo~@ChequeNo~@FeesAmount", chRo["DeductorCode"].ToString(), chRo["Quarter"].ToString(), chlnNo, chlnDate, chRo["AmountofTax"].ToString() ?? "", chRo["Surcharge"].ToString(), chRo["EduCess"].ToString(), chRo["HEduCess"].ToString() ?? "", chRo["Interest"].ToString(), chRo["Others"].ToString(), chRo["SectionId"].ToString(), chlnBSR, chlnId, chRo["ChequeNo"].ToString(), chRo["ExcessAmount"].ToString());
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Copies a form 283 challan through usp_Fbt_InsertUpdateChallanRegister. A blank challan
    /// number is sent as "0", and the cheque, clearing and dispatch dates are taken from the row
    /// through getDate. Returns false on any exception.
    /// </summary>
    private bool fillInFBT(DataRow chRo, string chlnId, string chlnBSR, DateTime chlnDate, string chlnNo)
    {
        if (chlnNo == "")
            chlnNo = "0";
        try
        {
            int ciny = Convert.ToInt16(AssYear);
            dataConnSQL dchFbt = new dataConnSQL(4, ciny);
            dchFbt.ExecNonQry("usp_Fbt_InsertUpdateChallanRegister", "@ClientId~@AssYear~@TransactionCash~@PaymentType~@Tax~@Surcharge~@EdCessAmount~@HigherEdCessAmount~@Interest~@Penalty~@Other~@Total~@DraweeBankId~@ChequeNo~@ChequeDate~@Challanno~@ClearingDate~@BSRCode~@DispatchDate~@ChSrNo",
                chRo["DeductorCode"].ToString() ?? "", chRo["AssessmentYear"].ToString(), chRo["PaymentMode"].ToString(), chRo["PayType"].ToString(), chRo["AmountOfTax"].ToString(), chRo["Surcharge"].ToString(), chRo["EduCess"].ToString(), chRo["HEduCess"].ToString(), chRo["Interest"].ToString(), chRo["Panelty"].ToString(), chRo["others"].ToString(), chRo["Total"].ToString(), chRo["ChBankId"].ToString(), chRo["ChequeNo"].ToString() ?? "", ch.getDate(chRo["ChequeDate"]), chlnNo, ch.getDate((chRo["ClearingDate"].ToString())), chlnBSR, ch.getDate((chRo["DispatchDate"].ToString())), chlnId);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Copies a TR-6 / GAR 7 challan into the service database and returns false on any exception.
    /// A blank challan number becomes "0".
    /// </summary>
    private bool fillInSERVE(DataRow chRo, string chlnId, string chlnBSR, DateTime chlnDate, string chlnNo)
    {
        if (chlnNo == "")
            chlnNo = "0";
        try
        {
            int ciny = Convert.ToInt16(AssYear);
            dataConnSQL dchFbt = new dataConnSQL(5, ciny);
            // Interest sent is the sum of Interest, EduCessInt and HEduCessInt, with blanks
            // treated as 0; for example 50, blank and 5 give 55.
            double interest = (string.IsNullOrEmpty(chRo["Interest"].ToString()) ? 0 : Convert.ToDouble(chRo["Interest"])) + (string.IsNullOrEmpty(chRo["EduCessInt"].ToString()) ? 0 : Convert.ToDouble(chRo["EduCessInt"])) + (string.IsNullOrEmpty(chRo["HEduCessInt"].ToString()) ? 0 : Convert.ToDouble(chRo["HEduCessInt"]));
            dchFbt.ExecNonQry("usp_srv_InsertUpdateChallanRegister", "@ClientId~@TransactionCash~@Tax~@Surcharge~@EdCessAmount~@HigherEdCessAmount~@Interest~@Penalty~@Other~@Total~@DraweeBankId~@ChequeNo~@ChequeDate~@Challanno~@ClearingDate~@BSRCode~@DispatchDate~@ChSrNo~@PeriodNo~@ServiceId~@ExcessAmount~@Period~@ChallanType",
                chRo["DeductorCode"].ToString() ?? "", chRo["PaymentMode"].ToString(), chRo["AmountOfTax"].ToString(), chRo["Surcharge"].ToString(), chRo["EduCess"].ToString(), chRo["HEduCess"].ToString(), interest.ToString(), chRo["Panelty"].ToString(), chRo["others"].ToString(), chRo["Total"].ToString(), chRo["ChBankId"].ToString(), chRo["ChequeNo"].ToString() ?? "", ch.getDate(chRo["ChequeDate"]), chlnNo, ch.getDate((chRo["ClearingDate"].ToString())), chlnBSR, ch.getDate((chRo["DispatchDate"].ToString())), chlnId, chRo["PeriodType"], chRo["ServiceNo"], chRo["ExcessAmount"], chRo["Period"], chRo["PayType"]);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Copies a UPVAT1 challan into the database opened by dataConnSQL(62, year), using the bank
    /// name looked up from the BSR code. A blank challan number becomes "0", and any exception
    /// returns false.
    /// </summary>
    private bool fillInUPVat(DataRow chRo, string chlnId, string chlnBSR, DateTime chlnDate, string chlnNo)
    {
        if (chlnNo == "")
            chlnNo = "0";
        try
        {
            string strBankname = "";
            ClsBankFunction objBnk = new ClsBankFunction();
            IDataReader dr = objBnk.GetBankName(chlnBSR);
            if (dr.Read())
            {
                strBankname = dr["Bank"].ToString() + dr["BankBranch"].ToString();
            }

            dr.Close();
            int ciny = Convert.ToInt16(AssYear);
            dataConnSQL dchFbt = new dataConnSQL(62, ciny);
            // Taxapplicable values above 11 are reported as success without any insert.
            if (Convert.ToInt16(chRo["Taxapplicable"].ToString()) > 11)
                return true;
            int chType = 1;
            // Challan type is Taxapplicable minus 9, so 10 gives 1 and 11 gives 2.
            chType = Convert.ToInt16(chRo["Taxapplicable"].ToString()) - 9;
            int qt = 0;
            int mon = 0;
            int pd = 0;
            // Period is split into quarter and month. 1-3 give quarter 4 with month 1-3; 4-6 give
            // quarter 1; 7-9 give quarter 2; 10-12 give quarter 3; 13 and above give quarter pd-12
            // with month 3. For example, 8 gives quarter 2 month 2 and 14 gives quarter 2 month 3,
            // while 0 or less gives quarter 4 with month pd.
            pd = Convert.ToInt16(chRo["Period"]);
            if (pd >= 13)
            {
                qt = pd - 12;
                mon = 3;
            }
            else
                if (pd < 4)
                {
                    qt = 4;
                    mon = pd;
                }
                else
                    if (pd < 7)
                    {
                        qt = 1;
                        mon = pd - 3;
                    }
                    else
                        if (pd < 10)
                        {
                            qt = 2;
                            mon = pd - 6;
                        }
                        else
                            if (pd < 13)
                            {
                                qt = 3;
                                mon = pd - 9;
                            }

            // The District parameter is filled from the row's crBankBranch column, not from the
            // bank lookup.
            dchFbt.ExecNonQry("usp_UpVat_InsertChallanFromRegister", "@ClientId~@Quarter~@Month~@BsrCode~@BankName~@CDate~@ChNo~@Amount~@ChType~@CHSRNO~@District",
            chRo["DeductorCode"].ToString() ?? "", qt, mon, chlnBSR, strBankname, chlnDate, chlnNo, chRo["Total"].ToString(), chType, chlnId, chRo["crBankBranch"].ToString());
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Copies an MPVAT1 challan into the database opened by dataConnSQL(63, year), with the bank
    /// name and branch sent separately. A blank challan number becomes "0", and any exception
    /// returns false.
    /// </summary>
    private bool fillInMPVat(DataRow chRo, string chlnId, string chlnBSR, DateTime chlnDate, string chlnNo)
    {
        if (chlnNo == "")
            chlnNo = "0";
        try
        {
            string strBankname = "";
            string bankBranch = "";
            string formNo = "";
            ClsBankFunction objBnk = new ClsBankFunction();
            IDataReader dr = objBnk.GetBankName(chlnBSR);
            if (dr.Read())
            {
                strBankname = dr["Bank"].ToString();
                bankBranch = dr["BankBranch"].ToString();
            }

            dr.Close();
            int ciny = Convert.ToInt16(AssYear);
            dataConnSQL dchFbt = new dataConnSQL(63, ciny);
            int chType = 2;
            string localFormNo = "";
            int qt = 0;
            int mon = 0;
            int pd = 0;
            // The period mapping is the same as for UP VAT, except that 17 gives quarter 4 instead
            // of 5.
            pd = Convert.ToInt16(chRo["Period"]);
            if (pd >= 13)
            {
                qt = pd - 12;
                mon = 3;
                if (pd == 17)
                    qt = 4;
            }
            else
                if (pd < 4)
                {
                    qt = 4;
                    mon = pd;
                }
                else
                    if (pd < 7)
                    {
                        qt = 1;
                        mon = pd - 3;
                    }
                    else
                        if (pd < 10)
                        {
                            qt = 2;
                            mon = pd - 6;
                        }
                        else
                            if (pd < 13)
                            {
                                qt = 3;
                                mon = pd - 9;
                            }

            // Maps the description to the form number sent. Any unmatched description leaves
            // formNo empty, and only "C.S.T." changes the challan type from 2 to 1.
            switch (chRo["ApplicableDesc"].ToString())
            {
                default:
                break;
                case "Form 10":
                    formNo = "10";
                    break;
                case "Form 26":
                    formNo = "26";
                    break;
                case "Form 5":
                    formNo = "5";
                    break;
                case "Form 27":
                    formNo = "27";
                    break;
                case "C.S.T.":
                    chType = 1;
                    formNo = "CST";
                    break;
                case "Entry Tax":
                    formNo = "VII";
                    break;
            }
            // A local form number is sent only for Form 10: "9" when the period is 17 and "7"
            // otherwise. For every other form it stays empty.
            if(formNo.Equals("10"))
                if (pd == 17)
                    localFormNo = "9";
                else
                    localFormNo = "7";

            dchFbt.ExecNonQry("usp_MpVat_InsertChallanFromRegister", "@ClientId~@Quarter~@Month~@BsrCode~@BankName~@CDate~@ChNo~@Amount~@ChType~@CHSRNO~@Branch~@FormNo~@LocalFormNo",
            chRo["DeductorCode"].ToString() ?? "", qt, mon, chlnBSR, strBankname, chlnDate, chlnNo, chRo["Total"].ToString(), chType, chlnId, bankBranch, formNo, localFormNo);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Copies an RJVAT1 challan into the database opened by dataConnSQL(61, year). A blank challan
    /// number becomes "0", and any exception returns false.
    /// </summary>
    private bool fillInRajVat(DataRow chRo, string chlnId, string chlnBSR, DateTime chlnDate, string chlnNo)
    {
        if (chlnNo == "")
            chlnNo = "0";
        try
        {
            string strBankname = "";
            string bankBranch = "";
            ClsBankFunction objBnk = new ClsBankFunction();
            IDataReader dr = objBnk.GetBankName(chlnBSR);
            if (dr.Read())
            {
                strBankname = dr["Bank"].ToString();
                bankBranch = dr["BankBranch"].ToString();
            }

            dr.Close();
            int ciny = Convert.ToInt16(AssYear);
            dataConnSQL dchFbt = new dataConnSQL(61, ciny);
            int chType = 2;
            int intervalNo = 0;
            int qt = 0;
            int mon = 0;
            int pd = 0;
            int petId = 0;
            // TaxApplicable 24 gives challan type 2 and any other value gives 1. A null or DBNull
            // value keeps the initial 2.
            if (chRo["TaxApplicable"] != null && !DBNull.Value.Equals(chRo["TaxApplicable"]))
                if (Convert.ToInt16(chRo["TaxApplicable"]) == 24)
                    chType = 2;
                else
                    chType = 1;
            // The quarter and month mapping matches the MP VAT one, including period 17 giving
            // quarter 4.
            pd = Convert.ToInt16(chRo["Period"]);
            if (pd >= 13)
            {
                qt = pd - 12;
                mon = 3;
                if (pd == 17)
                    qt = 4;
            }
            else
                if (pd < 4)
                {
                    qt = 4;
                    mon = pd;
                }
                else
                    if (pd < 7)
                    {
                        qt = 1;
                        mon = pd - 3;
                    }
                    else
                        if (pd < 10)
                        {
                            qt = 2;
                            mon = pd - 6;
                        }
                        else
                            if (pd < 13)
                            {
                                qt = 3;
                                mon = pd - 9;
                            }
            // A missing PeriodType leaves petId at 0, which maps to interval 0.
            if(chRo["PeriodType"] != null && !DBNull.Value.Equals(chRo["PeriodType"]))
                petId = Convert.ToInt16(chRo["PeriodType"]);
            // Period type becomes an interval number: up to 2 gives 0, 3 and 5 give 1, 4 and 6
            // give 2, 7 gives 3, and values above 7 keep the initial 0.
            if (petId <= 2)
                intervalNo = 0;
            if (petId == 3)
                intervalNo = 1;
            if (petId == 4)
                intervalNo = 2;
            if (petId == 5)
                intervalNo = 1;
            if (petId == 6)
                intervalNo = 2;
            if (petId == 7)
                intervalNo = 3;

            dchFbt.ExecNonQry("usp_rvt_InsertChallanFromRegister", "@ClientId~@IntervalNo~@MonthId~@QuarterType~@DepositDate~@ChallanNo~@BankName~@BsrCode~@Amount~@ChallanType~@ChSrNo",
                chRo["DeductorCode"].ToString(), intervalNo, mon, qt, chlnDate, chlnNo, strBankname, chlnBSR, chRo["Total"].ToString(), chType, chlnId);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
    #endregion

    /// <summary>
    /// Loads the user's challan register for the software stored in Session["RegisterNo"] and
    /// filters it to dispatched, undeleted rows. In JSON mode it returns the filtered, sorted rows
    /// as a table; otherwise it binds GrvClear and returns null. The session value must be set
    /// first, because unboxing a missing entry to the enum throws.
    /// </summary>
    private DataTable fillDetail()
    {
        ss = (sSoftwares)Session["RegisterNo"];
        // to fill the grid 

        Challan c = new Challan();
        softNo = Convert.ToInt32(ss);
        LblSwName.Text = "";
        // The label shows a fixed prefix plus the enum name, or just the name when every register
        // is shown.
        LblSwName.Text = "Compu" + ss.ToString();
        if (ss == sSoftwares.None)
            LblSwName.Text = ss.ToString();
        // Moves the radio-list selection to match the session value; a value with no case here
        // leaves the current selection unchanged.
        switch (ss)
        {
            case sSoftwares.Tax:
                RbtnSoftware.SelectedIndex = 1;
                break;
            case sSoftwares.ITR1:
                RbtnSoftware.SelectedIndex = 2;
                break;
            case sSoftwares.FBT:
                RbtnSoftware.SelectedIndex = 3;
                break;
            case sSoftwares.Serve:
                RbtnSoftware.SelectedIndex = 4;
                break;
            case sSoftwares.Service16:
                RbtnSoftware.SelectedIndex = 5;
                break;
        } 
        // None loads the registers of every software for this user; any other value loads only
        // that software's register.
        if(ss == sSoftwares.None)
            ds = dc.FillChallanRegister(UserId);
        else
            ds = dc.FillChallanRegister(UserId, ss);
        DataView dv = ds.Tables[0].DefaultView;
        // Type index 1 keeps rows cleared on or after the typed date together with rows not yet
        // cleared. The date sits between # delimiters in DataView filter syntax, so an unparseable
        // text makes the filter throw. Any other type keeps every dispatched, undeleted row.
        if (RblType.SelectedIndex == 1)
            dv.RowFilter = "(isDispatch=1 and isDeleted=0 and ClearingDate>=#" + txtClearDate.Text + "#) or (isDispatch=1 and isDeleted=0 and ClearingDate is null)";
        else
            dv.RowFilter = "isDispatch=1 and isDeleted=0";
        // Rows are sorted by deductor and then by challan date, in both the JSON and the grid
        // output.
        dv.Sort = "DeductorCode,ChallanDate";

        if (forJson)
        {
            // ToTable copies only the rows that pass the filter, in sort order.
            return dv.ToTable();
        }

        lstRo = dv.Count - 1;
        GrvClear.DataSource = dv;
        GrvClear.DataBind();
        return null;
    }

    /// <summary>
    /// Wires each data row's client-side save handlers. Controls are found by fixed cell and
    /// control positions, so the column layout in the markup must match these indexes or the casts
    /// fail.
    /// </summary>
    protected void GrvClear_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        Challan c = new Challan();
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label LblChalDt = (Label)e.Row.Cells[5].Controls[1];
            TextBox TxtClearDate = (TextBox)e.Row.Cells[7].Controls[1];
            TextBox TxtChlnNo = (TextBox)e.Row.Cells[8].Controls[1];
            HiddenField HfChlnNo = (HiddenField)e.Row.Cells[7].Controls[3];
            HiddenField HfBsrCode = (HiddenField)e.Row.Cells[8].Controls[3];
            HiddenField HfBsr = (HiddenField)e.Row.Cells[8].Controls[5];

            string ChlnDate = "";
            try
            {
                // The dispatch date is formatted two ways for the scripts below, MM/dd/yyyy and
                // dd-MMM-yyyy. A missing or unparseable date leaves an empty string, because the
                // exception is swallowed.
                ChlnDate = Convert.ToDateTime(((DataRowView)e.Row.DataItem)["DispatchDate"].ToString()).ToString("MM/dd/yyyy");
            }
            catch
            {
            } 
            string ChlnDate1 = "";
            try
            {
                ChlnDate1 = Convert.ToDateTime(((DataRowView)e.Row.DataItem)["DispatchDate"].ToString()).ToString("dd-MMM-yyyy");
            }
            catch
            {
            }


            // Takes the second underscore-separated part of the textbox client ID; an ID with no
            // underscore makes the index throw.
            string s = TxtChlnNo.ClientID;
            string[] id = s.Split('_');
            s = id[1];

            DataRowView drv = (DataRowView)e.Row.DataItem;
            // Rows are highlighted by transfer type: Dispatch colours the cell at index 4, and
            // Clearing colours the clearing-date textbox.
            if (drv["TransforType"].ToString().ToUpper() == "Dispatch".ToUpper())
                e.Row.Cells[4].BackColor = Color.Wheat;
            else if (drv["TransforType"].ToString().ToUpper() == "Clearing".ToUpper())
                TxtClearDate.BackColor = Color.Wheat;

            // The row's clearing-date box first validates its date against the dispatch date, then
            // runs fillvalue, and calls SaveData with the row's control IDs only when both return
            // true.
            c.SetDateText(TxtClearDate, "if(validateDate('" + ChlnDate1 + "','" + TxtClearDate.ClientID + "')&&fillvalue(" + txtClearDate.ClientID + "," + TxtClearDate.ClientID + "," + txtBSrCode.ClientID + "," + LblChalDt.ClientID + "," + TxtChlnNo.ClientID + "," + HfBsrCode.ClientID + "," + HfChlnNo.ClientID + "," + RdbDisp.ClientID + "," + RdbClea.ClientID + ",'" + ChlnDate1 + "')==true){" + "SaveData('" + HfBsr.ClientID + "','" + LblChalDt.ClientID + "','" + TxtClearDate.ClientID + "','" + TxtChlnNo.ClientID + "','" + HfBsrCode.ClientID + "','" + HfChlnNo.ClientID + "','" + ChlnDate + "','" + RdbDisp.ClientID + "','" + RdbClea.ClientID + "')}");
            // The challan-number box runs the same fillvalue and SaveData chain on blur, but
            // without the date validation.
            TxtChlnNo.Attributes.Add("onblur", "if(fillvalue(" + txtClearDate.ClientID + "," + TxtClearDate.ClientID + "," + txtBSrCode.ClientID + "," + LblChalDt.ClientID + "," + TxtChlnNo.ClientID + "," + HfBsrCode.ClientID + "," + HfChlnNo.ClientID + "," + RdbDisp.ClientID + "," + RdbClea.ClientID + ",'" + ChlnDate1 + "')==true){" + "SaveData('" + HfBsr.ClientID + "','" + LblChalDt.ClientID + "','" + TxtClearDate.ClientID + "','" + TxtChlnNo.ClientID + "','" + HfBsrCode.ClientID + "','" + HfChlnNo.ClientID + "','" + ChlnDate + "','" + RdbDisp.ClientID + "','" + RdbClea.ClientID + "')}");
        }
    }
    /// <summary>
    /// Changing the filter type rebinds the grid with the new type applied.
    /// </summary>
    protected void RblType_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillDetail();
    }
    /// <summary>
    /// The new choice is written to session before the grid is rebound, because fillDetail reads
    /// only the session value.
    /// </summary>
    protected void RbtnSoftware_SelectedIndexChanged(object sender, EventArgs e)
    {
        sSoftwares registerNo = (sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
        Session["RegisterNo"] = registerNo;
        fillDetail();
    }
    
    /// <summary>
    /// A changed date rebinds the grid, which matters only when the date-based filter type is
    /// selected.
    /// </summary>
    protected void txtClearDate_TextChanged(object sender, EventArgs e)
    {
        fillDetail();
    }
    /// <summary>
    /// Set only in the GetData branch; at its default of false, fillDetail binds the grid instead
    /// of returning a table.
    /// </summary>
    bool forJson;

}
