/*
 * Serves AJAX calls from the Form 29B and 29C pages. Depending on the request, it returns the
 * stored UDIN details as JSON, writes a UDIN value into the form master row, or imports an
 * uploaded JSON or XML Form 29B file. Page_Load reads the party code from session and picks one
 * path by actionType, then by the Action query value. Every path that matches ends with
 * WriteToEnd, which stops the response, so at most one reply goes out. Both imports check the
 * extension, match the file's assessment year and PAN against the party, save the header in one
 * large stored procedure call, and then write the grid rows group by group with a row index.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using imp29bjson;
using Newtonsoft.Json;

public partial class ITForms_ajax29B : System.Web.UI.Page
{
    /// <summary>
    /// Party code for the UDIN and Ajax paths, taken from Session["ClientId"] on every load; the
    /// two import methods use the posted HdnPartyCode instead.
    /// </summary>
    private string __partyCode;
    /// <summary>
    /// Shared connection built in Page_Load; jsonImport and ImportXml replace it with a fresh one,
    /// and updateTable reads its LastError after executing.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL SqlC;

    protected void Page_Load(object sender, EventArgs e)
    {
        SqlC = new CalriMex.CommFunctions.dataConnSQL(0,0);

        // Throws when the session has no ClientId, before any branch runs, so every action on this
        // page needs a session that carries one.
        __partyCode = Session["ClientId"].ToString ();

        #region Avatar UDIN Process
        // UDIN request: replies with the stored UDIN and its verification status, plus the page
        // and description the client should return to.
        if (Request.Params["actionType"] == "UDIN")
        {
            JsonSerializerSettings _jsonSetting = new JsonSerializerSettings();
            _jsonSetting.Formatting = Newtonsoft.Json.Formatting.None;
            _jsonSetting.NullValueHandling = NullValueHandling.Include;
            string strJsonReturn = "";
            // These are the Form 29B defaults; an FN of exactly FORM29C switches both to the 29C
            // page and description.
            string returnPath = "../../ITforms/Form29B.aspx";
            string docDesc = "Tax Audit Report of Form 29B";
            string Form = Request.Params["FN"].ToString();
            if (Form == "FORM29C")
            {
                returnPath = "../../ITforms/form29c.aspx";
                docDesc = "Tax Audit Report of Form 29C";
            }
            string UDIN = "";
            string UDINVS = "";
            // The master table is only consulted when AY is above 2013; for 2013 or earlier, UDIN
            // and UDIN_VS go out as empty strings. AY, FNo and BranchId must be integer strings or
            // Convert.ToInt32 throws.
            if (Convert.ToInt32(Request.Params["AY"].ToString()) > 2013)
            {
                DataSet Dst = new DataSet();
                Dst = SqlC.FillDataset("usp_bal_forms_Master", "@QryTyp~@codeno~@Form~@Formno~@AssYear~@BranchId",
                    "Select", __partyCode, Form, Convert.ToInt32(Request.Params["FNo"].ToString()), Convert.ToInt32(Request.Params["AY"].ToString()),
                    Convert.ToInt32(Request.Params["BranchId"].ToString()));

                // With no matching row both values stay empty; otherwise only the first row is
                // read.
                if (Dst.Tables[0].Rows.Count > 0)
                {
                    UDIN = Dst.Tables[0].Rows[0]["UDIN"].ToString();

                    // An empty Verify_Status is reported as "Not Verified", so once a row exists
                    // the client never gets a blank status.
                    UDINVS = Dst.Tables[0].Rows[0]["Verify_Status"].ToString() == "" ? "Not Verified" : Dst.Tables[0].Rows[0]["Verify_Status"].ToString();
                }
            }
            // The reply is assembled by concatenation. DOCType is fixed at 2, and ReturnPath is
            // the page path with the SV parameter appended directly, e.g.
            // "../../ITforms/Form29B.aspx" plus "?id=5" gives "../../ITforms/Form29B.aspx?id=5".
            string data = "{ \"codeno\":\"" + __partyCode + "\",\"UDIN\":\"" + UDIN.ToString() + "\", \"UDIN_VS\":\"" + UDINVS +
                "\",\"FN\":\"" + Form + "\", \"DOCType\":\"2\", \"TypeOCert\":\"" +
                Request.Params["TypeOCert"].ToString() + "\", \"ReturnPath\":\"" + returnPath + Request.Params["SV"].ToString() +
                "\", \"DocDesc\":\"" + docDesc + "\"}";

            // Wraps the record as {"status":"success","info":{...}}; this path has no failure
            // variant.
            strJsonReturn = "{ \"status\":\"success\", \"info\":" + data + "}";

            // Ends the response here, so the Ajax and Action checks below never run for a UDIN
            // request.
            WriteToEnd(strJsonReturn);
        }
        #endregion

        else if (Request.Params["actionType"] == "Ajax")
            updateTable(Request.Params["fieldName"], Request.Params["fieldValue"]);
        // Only reached when actionType is neither UDIN nor Ajax, because both of those end the
        // response; the Action value is matched exactly and case-sensitively.
        if (!string.IsNullOrEmpty(Request.QueryString["Action"]))
        {
            if (Request.QueryString["Action"].ToString() == "xmlImport")
                ImportXml();
            if (Request.QueryString["Action"].ToString() == "jsonImport")
                jsonImport();
        }

    }
    /// <summary>
    /// Writes one field value into the form master row that matches the request's FN, FNo, AY and
    /// BranchId plus the latest revised number. It then replies with {"status":"success"} or an
    /// "E01~" error text. Only the field name UDIN builds a statement.
    /// </summary>
    private void updateTable(string __f, string __v)
    {
        string sb = "";

        System.Text.StringBuilder sbq = new System.Text.StringBuilder();
        // Blank or whitespace-only input becomes the SQL literal null; anything else is quoted
        // with single quotes doubled, e.g. O'Neil becomes 'O''Neil'.
        if (__v.Trim () == string.Empty)
            __v = "null";
        else
            __v = "'" + __v.Replace("'", "''") + "'";

        if (__f == "UDIN")
        {
            {
                // The revised number is looked up on a connection built from the year before AY,
                // e.g. AY 2021 gives 2020.
                int ay = Convert.ToInt32(Request.Params["AY"]) - 1;
                CalriMex.CommFunctions.dataConnSQL dSt = new CalriMex.CommFunctions.dataConnSQL(3, ay);
                // The scalar result is placed into the WHERE clause as it stands, so it has to be
                // numeric for the statement to be valid.
                string Revno = dSt.ExecSclrQry("usp_bal_forms_Master", "@QryTyp~@codeno~@BranchId~@Form", "GetRevisedNo", __partyCode,
                                            Request.Params["BranchId"].ToString(), Request.Params["FN"].ToString()).ToString();
                // Placeholders 0, 1 and 2 take the field name, the prepared value and the escaped
                // party code. FN is escaped inline, and the numeric keys go through SqlNumber, so
                // a non-numeric FNo, AY or BranchId appears as null in its comparison.
                sbq.AppendFormat("update tbl_bal_forms_Master set {0} = {1} where codeno = '{2}' And Form = '" +
                                 Request.Params["FN"].ToString().Replace("'", "''") + "' AND RevisedNo = " + Revno + " And Formno = " +
                                 SqlNumber(Request.Params["FNo"].ToString()) + " And AssYear = " + SqlNumber(Request.Params["AY"].ToString()) +
                                 " AND BranchId = " + SqlNumber(Request.Params["BranchId"].ToString()), __f, __v, __partyCode.Replace("'", "''"));
            }
        }
        SqlC.ExecNonQryText(sbq.ToString());
        sb = "{ \"status\":\"success\"}";
        // Any error recorded on the shared connection is sent as "E01~" followed by the error;
        // otherwise the client gets the success JSON.
        if (SqlC.LastError != null)
        {
            WriteToEnd(SqlC.LastError != null ? "E01~" + SqlC.LastError : null);
        }
        else
        {
            WriteToEnd(sb);
        }

    }

    /// <summary>
    /// Turns text into a SQL numeric literal. Text that parses as a long is echoed in canonical
    /// form, e.g. " 42" gives "42" and "007" gives "7". Empty, decimal or other text, such as
    /// "4.5", gives "null".
    /// </summary>
    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString() : "null";
    }

    /// <summary>
    /// Imports a Form 29B JSON file. It checks the upload, then compares the file's assessment year
    /// and PAN with the posted year and the party's stored PAN. On a match it saves the header
    /// fields and the sector, addition and deduction grids. The reply is "OK", a mismatch message,
    /// or an exception's stack trace.
    /// </summary>
    private void jsonImport()
    {
        // WriteToEnd stops the response, so the Files[0] access below is not reached when no file
        // was sent.
        if (Request.Files.Count == 0)
            WriteToEnd("No file(s) received to import !");

        string HostFileName = Request.Files[0].FileName;

        // Keeps the last four characters of the client file name, e.g. "report.json" gives "json";
        // the later comparison is case-sensitive, so "REPORT.JSON" is refused.
        HostFileName = HostFileName.Substring(HostFileName.Length - 4, 4);

        // The party here comes from the posted hidden field, not from the session value used by
        // the UDIN and Ajax paths.
        string partyCode = Request.Form["HdnPartyCode"].ToString();
        SqlC = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // The PAN stays empty when no deductor row exists, which makes the PAN comparison fail for
        // any non-empty PAN in the file.
        DataSet dst = SqlC.FillDataset("DeductorDetail", "@DeductorCode", partyCode);
        string pan = "";
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dst.Tables[0].Rows[0];
            pan = dr["paccno"].ToString();
        }

        // The extension is checked only after the database lookup, but a wrong one still ends the
        // response before the file is read.
        if (HostFileName != "json")
            WriteToEnd("Please select json file only !");

        // The whole upload is read into memory as text before parsing.
        System.IO.Stream fs = Request.Files[0].InputStream;
        System.IO.StreamReader r = new System.IO.StreamReader(fs);
        string jsonText = r.ReadToEnd();
        r.Close();

        // Keys in the JSON are matched to the properties of the Clsimp29bjson model, so that model
        // decides which values are picked up.
        Clsimp29bjson.Root json = JsonConvert.DeserializeObject<Clsimp29bjson.Root>(jsonText);

        string strMsg = "OK";
        string formAY = Request.Form["HdnAssYear"].ToString();
        // Years are compared as strings, so "2021" and "2021 " differ. The year check runs before
        // the PAN check and only the first mismatch is reported.
        string assessmntYr = json.assmntYr.ToString();

        if (formAY != assessmntYr)
            strMsg = "Party AssessmentYear(" + formAY + ") not equal json AssessmentYear(" + assessmntYr + ")";
        else if (pan != json.assessePan.ToString())
            strMsg = "Party Pan(" + pan + ") not equal json Pan(" + json.assessePan.ToString() + ")";
        else
        {
            // Any exception from here on, such as a bad date or a missing list in the file,
            // replaces the reply with its stack trace instead of "OK".
            try
            {

                // Builds the year range from the file's year by adding one to the digits after the
                // first two, e.g. 2021 becomes "2021-22".
                string assYr = json.assmntYr.ToString() + "-" + (Convert.ToInt32(json.assmntYr.ToString().Substring(2)) + 1).ToString();
                // Salutation "I" maps to "0"; any other value maps to "1".
                string Title = json.verSalut1.ToString() == "I" ? "0" : "1";

                // The verifier's name is also saved as the concern name.
                string ConcernName = json.verName;

                //note [determine sector and subsector from subsector]
                CalriMex.CommFunctions.dataConnSQL SqlW = new CalriMex.CommFunctions.dataConnSQL(1, 2018);
                // Collects one resolved row per sector entry; the id column records the entry's
                // index in the JSON list.
                DataTable SectorTbl = new DataTable();
                SectorTbl.Columns.Add("sector");
                SectorTbl.Columns.Add("subsector");
                SectorTbl.Columns.Add("code");
                SectorTbl.Columns.Add("id", typeof(int));

                // Only the first sub-sector of each sector entry is used, so an entry with an
                // empty sub-sector list throws and the reply becomes a stack trace.
                for (int i = 0; i < json.form29bSectorDetails.Count; i++)
                {
                    string sector = "";
                    string subsector = "";
                    string code = "";
                    code = json.form29bSectorDetails[i].form29bSubSectorDetails[0].subSector.ToString();
                    // Codes shorter than five characters are left-padded with zeros before the
                    // lookup, e.g. "1010" becomes "01010".
                    if (code.Length < 5)
                        // Padding code with zeroes
                        code = code.ToString().PadLeft(5, '0');

                    // The lookup year is fixed at 2018, whatever year is being imported.
                    DataTable subsectorTable = SqlW.FillDataset("uspGInfoNew", "@QryType~@ClientId~@AssYear~@Sector", "Load_codeWise",
                        partyCode, 2018, code).Tables[0];

                    // When a code is not found, the entry is dropped, so later entries move up and
                    // the saved grid indexes stay contiguous.
                    if (subsectorTable.Rows.Count > 0)
                    {
                        sector = subsectorTable.Rows[0]["sector"].ToString();
                        subsector = subsectorTable.Rows[0]["subsector"].ToString();
                        code = subsectorTable.Rows[0]["code"].ToString();
                        SectorTbl.Rows.Add(new object[] { sector, subsector, code, i });
                    }
                }

                string prftAmntOnNegativeInc = json.negtvStmntRprt.ToString();

                // Locals that start as empty strings or false and are never filled from the file
                // are saved as blanks in their parameter slots.
                string nOfVariatnInValFlag1a = "";
                string nOfVariatnInValAmount1a = "";
                string nOfVariatnInValFlag1b = "";
                string nOfVariatnInValAmount1b = "";
                string nOfVariatnInValFlag1c = "";
                string nOfVariatnInValAmount1c = "";
                string accountingIcaiRegFirmNum = json.firmRegistrationNumber;
                string place1 = json.verPlace;
                string partBFlag11 = json.partBFlag;
                string partCFlag11 = json.partCFlag;
                string nonPrftClaimBCrRsvAmmt = "";
                string nonPrftClaimBDrRsvAmmt = "";
                string nonPrftClaimAmntDrWthdrwAppl4A = "";
                string nonPrftClaimAmntCrWthdrwAppl4A = "";

                // Convert.ToDateTime parses with the server's current culture, and the result is
                // written as day, abbreviated month and year, e.g. 5 March 2021 becomes
                // "05-Mar-2021" under an English culture.
                DateTime dt = Convert.ToDateTime(json.dateOfAudit);
                string dateOfAudit = dt.ToString("dd-MMM-yyyy");

                string lastUnregisteredPrtnrNames = "";

                bool isThereLastUnregisteredPrtnr = false;

                string assesseeName = json.assesseName;

                string assesseeAd = json.assesseAddress;

                string assesseePan = json.assessePan;

                string assessmentYear = assYr;
                // Same parse and format as the audit date, for both ends of the financial year.
                dt = Convert.ToDateTime(json.fyAdopCmpnyFrom);
                string financialYear = dt.ToString("dd-MMM-yyyy");
                dt = Convert.ToDateTime(json.fyAdopCmpnyTo);
                string financialYearTo = dt.ToString("dd-MMM-yyyy");
                string actIAAmount = "";
                string totalIncome = json.totalInc.ToString();
                string incomeTax = json.incTax.ToString();
                string adjByScdule3ProvsnFlag = json.scdule3ProvsnFlag;
                string is115JAAStill5YrFlag = json.sameRelYearFlag;
                string dueToScdule3ProvsnAmt = json.scdule3ProvsnAmt.ToString();
                // Holds the same sameRelYearFlag as is115JAAStill5YrFlag; the two are sent to
                // different parameters.
                string is115JAAStill5YrFlag1 = json.sameRelYearFlag;
                string is115JAAStill5YrAmt = json.sameRelYearAmt.ToString();
                string diffRelYearFlag = json.diffRelYearFlag.ToString();
                // A flag of "X" is stored as "NA"; any other value passes through.
                if (diffRelYearFlag == "X") diffRelYearFlag = "NA";
                string forNAdjustAmntFlag = "";
                string forNAdjustAmnt = json.diffRelYearAmt.ToString();
                string amountOfBookProfitPara3 = json.profitAmt.ToString();
                string amountOfBookProfitPara4a = json.addTotalAmt.ToString();
                string amountOfBookProfitPara4b = json.lessTotalAmt.ToString();
                string amountOfBookProfitPara5a = json.adj2aAmt.ToString();
                string amountOfBookProfitPara5b = json.adj2cAmt.ToString();
                string aggrAmntTransfrFromOrToBE = json.aggBEAmt.ToString();
                string aggrAmntTransfrFromOrToF = json.aggFAmt.ToString();
                string bookProfitAmntHigherValue = json.bookProfitAmt.ToString();
                string pctBookProfitAmntHigherOf = json.pctBookProfitAmt.ToString();
                string isAssesseeIfscUnitFlag = json.ifscFlag.ToString();
                string totalTaxAmt = json.totTaxAmt.ToString();
                bool is115JAAAppln = false;
                string yearOfConvergence = json.convYear;
                // The convergence date uses the same culture-dependent parse and format; a missing
                // or malformed date throws into the catch below.
                dt = Convert.ToDateTime(json.convgDt);
                string dateOfConvergence = dt.ToString("dd-MMM-yyyy");
                string amtCredtAcntCmprsivIncm = json.compIncmCrAmt.ToString();
                string amtDebitAcntCmprsivIncm = json.compIncmDbAmt.ToString();
                string incmAmtInAppendixIPara = json.compIncmIncAmt.ToString();
                string deccAmtInAppendixIPara = json.compIncmDecAmt.ToString();
                string incmAmtAsDbAppendIPara = json.ncaIncAmt.ToString();
                string deccAmtAsCrAppendIPara = json.ncaDecAmt.ToString();
                string subtotal = json.subTotAmt.ToString();
                string amtRevalationtionOfSurplus = json.revSurAmt.ToString();
                string incdecAmt = json.eqtyGlAmt.ToString();
                string incdecAmt94C = json.agg2aAmt.ToString();
                string totalFinal = json.partbAdj2aAmt.ToString();

                string yearOfConvergencePointOne = json.partcConvgYear;
                // The Part C convergence date is converted the same way as the Part B one.
                dt = Convert.ToDateTime(json.partcConvgDt);
                string dateOfConvergencePointOne = dt.ToString("dd-MMM-yyyy");
                string othEquityComprsv = json.partcOthEqtyAmt.ToString();
                string capitalResrvComprsv = json.partcCapResvAmt.ToString();
                string shrPremiumResrvCmprsiv = json.partcSecPrmResvAmt.ToString();
                string otherComprehensIncm = json.partcOthCompIncmAmt.ToString();
                string revaltionOfReserve = json.partcRevSurAmt.ToString();
                string ganLotFinancialInst = json.partcEqtyGlAmt.ToString();
                string impIncndecAmt = json.partcPropAdjAmt.ToString();
                string amtRelateInvestment = json.partcD15AdjAmt.ToString();
                string amtRelateSubsidisary = json.partcD13AdjAmt.ToString();
                string total = json.partcOthAdjTotal.ToString();
                string blance = json.partcTotAmt.ToString();
                string adjMadePartB_115JBSec2a = json.partcAdj2cAamt.ToString();
                string totalTransAdjAmt = json.partcTotTransAmt.ToString();
                string newRateAggrAdjAmt = json.partcAggAdjAmt.ToString();
                string oldRateAggrAdjAmtForCurrYr = json.partcCurrYearAdjAmt.ToString();
                string OldRateAggrAdjAmtForSubsqntYr = json.partcSubYearAdjAmt.ToString();
                bool isAnAdjMadeFARSubsSec155 = false;
                string isYesNointeraAdjSec155OrSec43D = "";
                string veriPlace1 = json.verPlace.ToString();
                string verName1 = json.verName;
                string verSalut1 = "";
                string verMbrNum1 = json.verMbrNum;
                // Same source as accountingIcaiRegFirmNum, so both firm-number parameters receive
                // the file's firmRegistrationNumber.
                string accountingMembershipNum = json.firmRegistrationNumber;
                // Today's server date is used for both CreationDate and FiledDate.
                dt = DateTime.Now.Date;
                string creationDate = dt.ToString("dd-MMM-yyyy");
                // The point 20 flag, user and serial number come from posted hidden fields, not
                // from the file; a missing field throws and is reported as a stack trace.
                string point20flag = Request.Form["hdPoint20flag"].ToString ();

                string userId = Request.Form["HdnUserId"].ToString();
                string srNo = Request.Form["HdnSrNo"].ToString();

                // Saves the header. The value list has one entry per tilde-separated name, in the
                // same order, so adding or moving a parameter means changing both lists at the
                // same position.
                SqlC.ExecNonQry("usp_itf_Form29B", "@UserId~@SrNo~@PartyCode~@CreationDate~@FiledDate~" +
                "@dDate~@dtDate~@cafirm~@place~@asign~@desig~@p1~" +
                "@p2~@p3~@p4~@p5~@p6~@p7~@p8~@p9~@p10~@p11~@p12~@p13~" +
                "@p14~@AssYear~@IWe~@p8_Detail~@NatureBuss~@SubSector~" +
                "@NatureCode~@Reason~@LinkFromBal~@MNo~@FrnNo~@LinkFromTax~" +
                "@NameSignatory~@AddFlat~@AddVillage~@AddPost~@AddArea~@AddDistrict~" +
                "@States~@StateCode~@Country~@CountryCode~@PinCode~@FRN~" +
                "@B29Place~@PartA~@PartC~@Point5newA~@Point5newB~@Point5newC~" +
                "@Pointnew10~@Pointnew10_Detail~@PASubSection2A~@txtPASubSection2C~@txtPASubClauseBtoE~" +
                "@txtPASubClauseF~@LinkFromTaxPartB~@txtPBConvergenceYear~@txtPBConvergencedate~@txtPBcreditedAmount~" +
                "@txtPBDebitedAmount~@txtPBIncreaseAccount~@txtPBDecreaseAccount~@txtPBIncreaseAppendixA~@txtPBDecreaseAppendixA~" +
                "@txtPBSubTotal~@txtPBsurplus~@txtPBStandards109~@txtPBSubSection~@txtPBTotal~" +
                "@txtPCConvergenceYear~@txtPCConvergencedate~@txtPCOtherEquity~@txtPCCapitalReserve~@txtPCpremiumReserve~" +
                "@txtPCothercomprehensive~@txtPCRevaluationSurplus~@txtPCInstrumentsDesignated~@txtPCItemsProperty~@txtPCtxtSubsidiaries~" +
                "@txtPCTranslation~@txtPCTotal~@txtpcTotalcarried~@txtPCPrecedingYear~@txtPCAdjustedyear~" +
                "@txtPCAdjustedsubsequentyear~@txtPCTransition~@txtPCOtherAdj~@Point20flag~@Point8A~@Point19A",
                userId, srNo, partyCode, creationDate, creationDate,
                dateOfAudit, lastUnregisteredPrtnrNames, isYesNointeraAdjSec155OrSec43D, veriPlace1, verName1,
                verSalut1, assesseeName, assesseeAd, assesseePan, assessmentYear,
                totalIncome, incomeTax, adjByScdule3ProvsnFlag, is115JAAStill5YrFlag, amountOfBookProfitPara3,
                amountOfBookProfitPara4a, amountOfBookProfitPara4b, bookProfitAmntHigherValue, pctBookProfitAmntHigherOf, totalTaxAmt,
                formAY, Title, is115JAAStill5YrFlag1, "", "",
                "", prftAmntOnNegativeInc, isAnAdjMadeFARSubsSec155, verMbrNum1, accountingMembershipNum,
                isThereLastUnregisteredPrtnr, ConcernName, nOfVariatnInValFlag1a, nOfVariatnInValAmount1a, nOfVariatnInValFlag1b,
                nOfVariatnInValAmount1b, nOfVariatnInValFlag1c, nonPrftClaimAmntDrWthdrwAppl4A, nonPrftClaimBCrRsvAmmt, nonPrftClaimAmntCrWthdrwAppl4A,
                nonPrftClaimBDrRsvAmmt, nOfVariatnInValAmount1c, accountingIcaiRegFirmNum, place1, partBFlag11,
                partCFlag11, financialYear, financialYearTo, actIAAmount, diffRelYearFlag,
                forNAdjustAmntFlag, amountOfBookProfitPara5a, amountOfBookProfitPara5b, aggrAmntTransfrFromOrToBE, aggrAmntTransfrFromOrToF,
                is115JAAAppln, yearOfConvergence, dateOfConvergence, amtCredtAcntCmprsivIncm, amtDebitAcntCmprsivIncm,
                incmAmtInAppendixIPara, deccAmtInAppendixIPara, incmAmtAsDbAppendIPara, deccAmtAsCrAppendIPara, subtotal,
                amtRevalationtionOfSurplus, incdecAmt, incdecAmt94C, totalFinal, yearOfConvergencePointOne,
                dateOfConvergencePointOne, othEquityComprsv, capitalResrvComprsv, shrPremiumResrvCmprsiv, otherComprehensIncm,
                revaltionOfReserve, ganLotFinancialInst, impIncndecAmt, amtRelateInvestment, amtRelateSubsidisary,
                blance, adjMadePartB_115JBSec2a, newRateAggrAdjAmt, oldRateAggrAdjAmtForCurrYr, OldRateAggrAdjAmtForSubsqntYr,
                totalTransAdjAmt, total, point20flag, dueToScdule3ProvsnAmt, isAssesseeIfscUnitFlag);

                // Serial number 0 marks a new record. The party's serial is read back with query
                // type 4 and stored in session as one less, e.g. 7 gives EditSrNo 6. A non-numeric
                // HdnSrNo throws here, after the header has been saved.
                if (Convert.ToInt16(srNo) == 0)
                {
                    srNo = SqlC.ExecSclrQry("usp_itf_Form29B", "@QryType~@PartyCode", 4, partyCode);
                    HttpContext.Current.Session["EditSrNo"] = Convert.ToInt32(srNo) - 1;
                }
                // Query type 5 runs once for each grid group 0 to 3 for this party, user and year,
                // before the type 2 calls below write rows into groups 3, 0 and 1.
                SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@UserId~@AssYear~@isFor", 5, partyCode, userId, formAY, 0);
                SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@UserId~@AssYear~@isFor", 5, partyCode, userId, formAY, 1);
                SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@UserId~@AssYear~@isFor", 5, partyCode, userId, formAY, 2);
                SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@UserId~@AssYear~@isFor", 5, partyCode, userId, formAY, 3);



                // Writes the resolved sectors as group 3, using the row's position in SectorTbl as
                // its grid index.
                for (int i = 0; i < SectorTbl.Rows.Count; i++)
                {
                    DataRow DR = SectorTbl.Rows[i];
                    SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@sector~@subsector~@code~@AssYear~" +
                                                            "@GridRowIndex~@UserId", 2, partyCode, 3,
                                                            DR["sector"].ToString(), DR["subsector"].ToString(), DR["code"].ToString(), formAY,
                                                            i, userId);
                }

                // Addition clauses go to group 0, each indexed from 0 in file order with its
                // description and amount.
                for (int i = 0; i < json.form29bAddClause.Count; i++)
                {
                    SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~" +
                                                            "@GridRowIndex~@UserId", 2, partyCode, 0, json.form29bAddClause[i].clauseDesc,
                                                            json.form29bAddClause[i].clauseAmt.ToString(), formAY, i,
                                                            userId);
                }

                // Deduction clauses follow the same shape in group 1; a null list in the file
                // throws on Count.
                for (int i = 0; i < json.form29bLessClause.Count; i++)
                {
                    SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~" +
                                                            "@GridRowIndex~@UserId", 2, partyCode, 1, json.form29bLessClause[i].clauseDesc,
                                                            json.form29bLessClause[i].clauseAmt.ToString(), formAY, i,
                                                            userId);
                }
            }
            catch (Exception ex)
            {
                // The stack trace, not the exception message, becomes the reply text.
                strMsg = ex.StackTrace.ToString();
            }


        }

        // Sends "OK", the mismatch text or the stack trace as the whole response.
        WriteToEnd(strMsg);
    }
    /// <summary>
    /// Imports a Form 29B XML file. It reads the file into a DataSet and flattens the first row of
    /// the known tables into one name-to-value map. It then checks year and PAN as the JSON import
    /// does, and saves the header and the addition, deduction and adjustment grids.
    /// </summary>
    private void ImportXml()
    {
        if (Request.Files.Count == 0)
            WriteToEnd("No file(s) received to import !");

        string HostFileName = Request.Files[0].FileName;

        HostFileName = HostFileName.Substring(HostFileName.Length - 4, 4);

        // The dot is part of this check, so the name must end in exactly ".xml" in lower case.
        if (HostFileName != ".xml")
            WriteToEnd("Please select xml file only !");

        System.IO.Stream fs = Request.Files[0].InputStream;

        DataSet ds = new DataSet();

        XmlReaderSettings readerSettings = new XmlReaderSettings();
        // DTDs are refused and no resolver is set, so a file carrying a DOCTYPE throws while
        // loading instead of pulling in outside content.
        readerSettings.DtdProcessing = DtdProcessing.Prohibit;
        readerSettings.XmlResolver = null;

        using (System.IO.StreamReader oReader = new System.IO.StreamReader(fs))
        using (XmlReader xmlReader = XmlReader.Create(oReader, readerSettings))
        {
            // ReadXml infers tables from the element structure. Nested elements become child
            // tables linked by a generated parent "_Id" column, which is why Form29BDtl_Id is
            // skipped below.
            ds.ReadXml(xmlReader);
            oReader.Close();
        }

        // Only these tables feed the flat map; the grid tables are read separately after the
        // header is saved.
        string[] TablesNames = new string[] {"Form29BDtl", "Form29bAddressDtl", "Form29bAddressDtlCA", "EfilingForm29bPartaDtl",
        "EfilingForm29bPartbDtl", "EfilingForm29bPartcDtl"};

        DataTable MainTbl = ds.Tables["Form29BDtl"].Copy();

        // Flat map from column name to the first row's value, across all listed tables.
        Dictionary<string, string> DTbl = new Dictionary<string, string>();

        foreach (DataTable DT in ds.Tables)
        {
            if (Array.IndexOf(TablesNames, DT.TableName) != -1)
            {


                foreach (DataColumn dc in DT.Columns)
                {
                    string key = dc.ColumnName;
                    // Part C columns get a "PC" prefix and the assessee address columns a "P1"
                    // prefix. For example, ConcernName in Form29bAddressDtl becomes P1ConcernName,
                    // while the same column in Form29bAddressDtlCA stays ConcernName. Add throws
                    // if two listed tables give the same key, and a listed table with no rows
                    // throws on Rows[0].
                    if (key != "Form29BDtl_Id")
                    {
                        if (DT.TableName == "EfilingForm29bPartcDtl") key = "PC" + key;
                        if (DT.TableName == "Form29bAddressDtl") key = "P1" + key;
                        DTbl.Add(key, DT.Rows[0][dc.ColumnName].ToString());
                    }
                }
            }
        }

        string[] neededColumns = new string[] { "Title", "Point1", "Point2", "Point3", "Point4", "AssesseePanNo", 
            "NatureOfBusinessSectors", "NatureOfBusinessSubsectors", "ProfitBookingYear","TaxPayable115jb","Reasons","CaMembershipNo", "CaFirmRegNum", "PlaceOfSign", "DateOfSign","Sec115JB2a","Sec115JB2c",
            "PremisesBuildingVillage", "FlatDoorBuilding", "ConcernName", "RoadStreet", "AreaLocality", "TownCityDistrict", "State", "country", "ZipCode",
            "P1PremisesBuildingVillage", "P1FlatDoorBuilding", "P1ConcernName", "P1RoadStreet", "P1AreaLocality", "P1TownCityDistrict", "P1State", "P1country", "P1ZipCode",
            "FinancialYear", "FinancialYearTo", "TotalIncome", "TaxOnIncome","ScheduleIiiFlag","NatureOfVariationFlag9","NatureOfVariationReason9", 
            "ProfitLossAmount", "TotAmountClause","TotAmountClause2","AggAmountSubclauseBtoe","AggAmountSubclauseF","AmountOfBookprofit","AmountOfBookprofit18perc","AmtHigherValuePnt",
            "YearOfConvergence", "DateOfConvergence","AmtCredit","AmtDebit","IncamtCreditComprehensive","DecamtDebitComprehensive","IncamtDebitAppendixa","DecamtCreditAppendixa","SubtotalAmt",
            "AmtRevsurplus","IncdecAmtGainloss", "IncdecAmtSubsec2a", "TotalAmtVtoviii", 
            "PCYearOfConvergence", "PCAateOfConvergence","PCAggAmt","PCAggamtCapitalreserve","PCAggamtSecpremium","PCAggamtComprehensiveinc","PCAggamtRevalsurplus","PCAmtGainloss",
            "PCAmtRelatetoEquip","PCAmtRelatetoSubsidi","PCAmtRelatetoSubsidiD13","PCTotalAmt","PCAmttoCarried","PCTransitionAmt","PCAmtOfPrecedingyear",
            "PCAmtOfThisyear","PCAmtOfSubsequentyear"};

        // Every name read below is given a key, empty when the file lacks it, so the later lookups
        // never throw KeyNotFoundException.
        foreach (string tg in neededColumns)
        {
            if (!DTbl.ContainsKey(tg)) DTbl[tg] = "";
        }

        string partyCode = Request.Form["HdnPartyCode"].ToString();
        SqlC = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        DataSet dst = SqlC.FillDataset("DeductorDetail", "@DeductorCode", partyCode);
        string pan = "";
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dst.Tables[0].Rows[0];
            pan = dr["paccno"].ToString();
        }


        string strMsg = "OK";
        string formAY = Request.Form["HdnAssYear"].ToString();
        // The year to compare comes from the Form_Details table, which must exist and have at
        // least one row.
        string assessmntYr = ds.Tables["Form_Details"].Rows[0]["AssessmentYear"].ToString();

        if (formAY != assessmntYr)
            strMsg = "Party AssessmentYear(" + formAY + ") not equal xml AssessmentYear(" + assessmntYr + ")";
        else if (pan != DTbl["AssesseePanNo"].ToString())
            strMsg = "Party Pan(" + pan + ") not equal xml Pan(" + DTbl["AssesseePanNo"].ToString() + ")";
        else
            try
            {

                // Same year-range derivation as the JSON path, here from ProfitBookingYear, e.g.
                // "2021" gives "2021-22"; an empty value throws and is reported as a stack trace.
                string assYr = DTbl["ProfitBookingYear"] + "-" + (Convert.ToInt32(DTbl["ProfitBookingYear"].Substring(2)) + 1).ToString();
                string Title = DTbl["Title"].ToString() == "I" ? "0" : "1";

                string ConcernName = DTbl["ConcernName"];

                //note [determine sector and subsector from subsector]
                CalriMex.CommFunctions.dataConnSQL SqlW = new CalriMex.CommFunctions.dataConnSQL(1, 2018);

                // Unlike the JSON path, a single sub-sector code is looked up exactly as given,
                // without zero padding.
                DataTable subsectorTable = SqlW.FillDataset("uspGInfoNew", "@QryType~@ClientId~@AssYear~@Sector", "Load_codeWise", partyCode, 2018,
                                            DTbl["NatureOfBusinessSubsectors"]).Tables[0];

                string sector = "";
                string subsector = "";
                // The raw sub-sector code is saved alongside the looked-up sector and sub-sector
                // names.
                string subsector11 = DTbl["NatureOfBusinessSubsectors"];

                // Without a match, both names stay empty and are saved that way.
                if (subsectorTable.Rows.Count > 0)
                {
                    sector = subsectorTable.Rows[0]["sector"].ToString();
                    subsector = subsectorTable.Rows[0]["subsector"].ToString();
                }

                string reasons = DTbl["Reasons"];

                string on5d3 = DTbl["FlatDoorBuilding"];
                string on5d2 = DTbl["PremisesBuildingVillage"];
                string on5d1 = DTbl["RoadStreet"];
                string on5e = DTbl["AreaLocality"];
                string on5f = DTbl["TownCityDistrict"];
                string pincode = DTbl["ZipCode"];

                string accountingMembershipNum = DTbl["CaFirmRegNum"];
                string place = DTbl["PlaceOfSign"];

                string page2PointA = DTbl["Sec115JB2a"];
                string page2PointC = DTbl["Sec115JB2c"];

                string acntngAddrState = DTbl["State"];
                string acntngAddrCntryNum = DTbl["country"];
                // Locals set to empty strings or false here are never filled from the file and are
                // saved as blanks.
                string acntngAddrCityOrTown = "";


                string acntngAddrCountry = "";
                string dateOfSign = DTbl["DateOfSign"];
                string partBflag = "";

                bool applicationFlag = false;

                string on5a = DTbl["P1ConcernName"];

                // Joins the P1 address parts with commas and puts the zip code after a space;
                // empty parts are kept, so a missing area shows as ",," in the text.
                string on7 = DTbl["P1FlatDoorBuilding"] + "," + DTbl["P1PremisesBuildingVillage"] + "," + DTbl["P1RoadStreet"]
                                + "," + DTbl["P1AreaLocality"] + "," + DTbl["P1TownCityDistrict"] + "," + DTbl["P1State"] + ","
                                + DTbl["P1country"] + " " + DTbl["P1ZipCode"];
                string PanNo = DTbl["AssesseePanNo"];

                string AssessmentYear = assYr;

                string FinancialYear = DTbl["FinancialYear"];

                string FinancialYearTo = DTbl["FinancialYearTo"];

                string place1 = "";

                string yearOfConvergence = DTbl["YearOfConvergence"];

                string dateOfConvergence = DTbl["DateOfConvergence"];

                string amtCredtAcntCmprsivIncm = DTbl["AmtCredit"];

                string amtDebitAcntCmprsivIncm = DTbl["AmtDebit"];

                string totalIncome = DTbl["TotalIncome"];

                string incomeTax = DTbl["TaxOnIncome"];

                string scheduleIiiFlag = DTbl["ScheduleIiiFlag"];

                string natureOfVariationFlag9 = DTbl["NatureOfVariationFlag9"];

                string natureOfVariationReason9 = DTbl["NatureOfVariationReason9"];

                string pointNew10 = "";

                string pointNew10Detail = "";

                string prftAmntOnNegativeInc = DTbl["ProfitLossAmount"];

                string comprsivIncmFtapointfiveAmt3 = DTbl["TotAmountClause"];

                string comprsivIncmFtapointfiveAmt4 = DTbl["TotAmountClause2"];

                string pASubSection2A = "";

                string pASubSection2C = "";

                string aggAmountSubclauseBtoe = DTbl["AggAmountSubclauseBtoe"];

                string aggAmountSubclauseF = DTbl["AggAmountSubclauseF"];

                string amountOfBookprofit = DTbl["AmountOfBookprofit"];

                string amountOfBookprofit18perc = DTbl["AmountOfBookprofit18perc"];

                string amtHigherPntForE1 = DTbl["AmtHigherValuePnt"];

                bool linkFromTaxPartB = false;

                string incmAmtInAppendixIPara = DTbl["IncamtCreditComprehensive"];

                string deccAmtInAppendixIPara = DTbl["DecamtDebitComprehensive"];

                string incmAmtAsDbAppendIPara = DTbl["IncamtDebitAppendixa"];

                string deccAmtAsCrAppendIPara = DTbl["DecamtCreditAppendixa"];

                string subtotal = DTbl["SubtotalAmt"];

                string amtRevalationtionOfSurplus = DTbl["AmtRevsurplus"];

                string incdecAmt = DTbl["IncdecAmtGainloss"];

                string incdecAmt94C = DTbl["IncdecAmtSubsec2a"];

                string totalFinal = DTbl["TotalAmtVtoviii"];

                string yearOfConvergencePointOne = DTbl["PCYearOfConvergence"];

                string dateOfConvergencePointOne = DTbl["PCAateOfConvergence"];

                string othEquityComprsv = DTbl["PCAggAmt"];

                string capitalResrvComprsv = DTbl["PCAggamtCapitalreserve"];

                string shrPremiumResrvCmprsiv = DTbl["PCAggamtSecpremium"];

                string otherComprehensIncm = DTbl["PCAggamtComprehensiveinc"];

                string revaltionOfReserve = DTbl["PCAggamtRevalsurplus"];

                string ganLotFinancialInst = DTbl["PCAmtGainloss"];

                string impIncndecAmt = DTbl["PCAmtRelatetoEquip"];

                string amtRelateInvestment = DTbl["PCAmtRelatetoSubsidi"];

                string amtRelateSubsidisary = DTbl["PCAmtRelatetoSubsidiD13"];

                // Always saved as "0" on this path.
                string total = "0";

                string blance = DTbl["PCTotalAmt"];

                string oldRateAggrAdjAmtForCurrYr = DTbl["PCAmtOfPrecedingyear"];

                string OldRateAggrAdjAmtForSubsqntYr = DTbl["PCAmtOfSubsequentyear"];

                string newRateAggrAdjAmt = DTbl["PCAmtOfThisyear"];

                string totalTransAdjAmt = DTbl["PCAmttoCarried"];

                string transitionImp2 = DTbl["PCTransitionAmt"];

                bool isAnAdjMadeFARSubsSec155 = false;


                string isYesNointeraAdjSec155OrSec43D = "";

                // PlaceOfSign and ConcernName feed both the verification fields and their own
                // address and signing slots.
                string veriPlace = DTbl["PlaceOfSign"];

                string veriName = DTbl["ConcernName"];

                string veriSalut = "";

                string veriMbrNum = DTbl["CaMembershipNo"];

                string accountingIcaiRegMemNum = DTbl["CaFirmRegNum"];

                string point20flag = Request.Form["hdPoint20flag"].ToString ();


                string userId = Request.Form["HdnUserId"].ToString();
                string srNo = Request.Form["HdnSrNo"].ToString();

                string creationDate = DateTime.Now.Date.ToString("dd-MMM-yyyy");
                // Header save for the XML path. The values again line up with the tilde-separated
                // names position by position, and this list ends at Point20flag without Point8A
                // and Point19A.
                SqlC.ExecNonQry("usp_itf_Form29B", "@UserId~@SrNo~@PartyCode~@CreationDate~@FiledDate~" +
                    "@dDate~@dtDate~@cafirm~@place~@asign~@desig~@p1~" +
                    "@p2~@p3~@p4~@p5~@p6~@p7~@p8~@p9~@p10~@p11~@p12~@p13~" +
                    "@p14~@AssYear~@IWe~@p8_Detail~@NatureBuss~@SubSector~" +
                    "@NatureCode~@Reason~@LinkFromBal~@MNo~@FrnNo~@LinkFromTax~" +
                    "@NameSignatory~@AddFlat~@AddVillage~@AddPost~@AddArea~@AddDistrict~" +
                    "@States~@StateCode~@Country~@CountryCode~@PinCode~@FRN~" +
                    "@B29Place~@PartA~@PartC~@Point5newA~@Point5newB~@Point5newC~" +
                    "@Pointnew10~@Pointnew10_Detail~@PASubSection2A~@txtPASubSection2C~@txtPASubClauseBtoE~" +
                    "@txtPASubClauseF~@LinkFromTaxPartB~@txtPBConvergenceYear~@txtPBConvergencedate~@txtPBcreditedAmount~" +
                    "@txtPBDebitedAmount~@txtPBIncreaseAccount~@txtPBDecreaseAccount~@txtPBIncreaseAppendixA~@txtPBDecreaseAppendixA~" +
                    "@txtPBSubTotal~@txtPBsurplus~@txtPBStandards109~@txtPBSubSection~@txtPBTotal~" +
                    "@txtPCConvergenceYear~@txtPCConvergencedate~@txtPCOtherEquity~@txtPCCapitalReserve~@txtPCpremiumReserve~" +
                    "@txtPCothercomprehensive~@txtPCRevaluationSurplus~@txtPCInstrumentsDesignated~@txtPCItemsProperty~@txtPCtxtSubsidiaries~" +
                    "@txtPCTranslation~@txtPCTotal~@txtpcTotalcarried~@txtPCPrecedingYear~@txtPCAdjustedyear~" +
                    "@txtPCAdjustedsubsequentyear~@txtPCTransition~@txtPCOtherAdj~@Point20flag",

                    userId, srNo, partyCode, creationDate, creationDate,
                    dateOfSign, partBflag, isYesNointeraAdjSec155OrSec43D, veriPlace, veriName,
                    veriSalut, on5a, on7, PanNo, AssessmentYear,
                    totalIncome, incomeTax, scheduleIiiFlag, natureOfVariationFlag9, prftAmntOnNegativeInc,
                    comprsivIncmFtapointfiveAmt3, comprsivIncmFtapointfiveAmt4, amountOfBookprofit, amountOfBookprofit18perc, amtHigherPntForE1,
                    formAY, Title, natureOfVariationReason9, sector, subsector,
                    subsector11, reasons, isAnAdjMadeFARSubsSec155, veriMbrNum, accountingIcaiRegMemNum,
                    applicationFlag, ConcernName, on5d3, on5d2, on5d1,
                    on5e, on5f, acntngAddrCityOrTown, acntngAddrState, acntngAddrCountry,
                    acntngAddrCntryNum, pincode, accountingMembershipNum, place, page2PointA,
                    page2PointC, FinancialYear, FinancialYearTo, place1, pointNew10,
                    pointNew10Detail, pASubSection2A, pASubSection2C, aggAmountSubclauseBtoe, aggAmountSubclauseF,
                    linkFromTaxPartB, yearOfConvergence, dateOfConvergence, amtCredtAcntCmprsivIncm, amtDebitAcntCmprsivIncm,
                    incmAmtInAppendixIPara, deccAmtInAppendixIPara, incmAmtAsDbAppendIPara, deccAmtAsCrAppendIPara, subtotal,
                    amtRevalationtionOfSurplus, incdecAmt, incdecAmt94C, totalFinal, yearOfConvergencePointOne,
                    dateOfConvergencePointOne, othEquityComprsv, capitalResrvComprsv, shrPremiumResrvCmprsiv, otherComprehensIncm,
                    revaltionOfReserve, ganLotFinancialInst, impIncndecAmt, amtRelateInvestment, amtRelateSubsidisary,
                    blance, totalTransAdjAmt, oldRateAggrAdjAmtForCurrYr, newRateAggrAdjAmt, OldRateAggrAdjAmtForSubsqntYr,
                    transitionImp2, total, point20flag);

                // As in the JSON path, a zero serial reads back the party's serial and stores one
                // less in session.
                if (Convert.ToInt16(srNo) == 0)
                {
                    srNo = SqlC.ExecSclrQry("usp_itf_Form29B", "@QryType~@PartyCode", 4, partyCode);
                    HttpContext.Current.Session["EditSrNo"] = Convert.ToInt32(srNo) - 1;
                }


                // Only groups 0, 1 and 2 get query type 5 here; group 3, the sector grid, is not
                // touched by the XML import.
                SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@UserId~@AssYear~@isFor", 5, partyCode, userId, formAY, 0);
                SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@UserId~@AssYear~@isFor", 5, partyCode, userId, formAY, 1);
                SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@UserId~@AssYear~@isFor", 5, partyCode, userId, formAY, 2);

                // Each grid table is optional, and a missing one is skipped.
                if (ds.Tables.Contains("EfilingForm29bClaus"))
                    for (int i = 0; i < ds.Tables["EfilingForm29bClaus"].Rows.Count; i++)
                    {
                        DataRow DR = ds.Tables["EfilingForm29bClaus"].Rows[i];
                        // Addition clauses (group 0) expand the clause key to its label through
                        // annxdll, e.g. "g" becomes "g-Depreciation"; an unknown key saves an
                        // empty name.
                        SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~" +
                                                            "@GridRowIndex~@UserId", 2, partyCode, 0,
                                                            annxdll(DR["Clause"].ToString(), 0),
                                                     DR["Amount"].ToString(),
                                                     formAY, i,
                                                     userId);
                    }

                if (ds.Tables.Contains("EfilingForm29bClaus2"))
                    for (int i = 0; i < ds.Tables["EfilingForm29bClaus2"].Rows.Count; i++)
                    {
                        DataRow DR = ds.Tables["EfilingForm29bClaus2"].Rows[i];
                        // Deduction clauses (group 1) use annxdll's second key table, e.g. "iia"
                        // becomes "iia-Depreciation".
                        SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~" +
                                                                      "@GridRowIndex~@UserId", 2, partyCode, 1,
                                                                   annxdll(DR["Clause"].ToString(), 1),
                                                                     DR["Amount"].ToString(),
                                                                     formAY, i,
                                                                     userId);
                    }

                if (ds.Tables.Contains("EfilingForm29bAdjus"))
                    for (int i = 0; i < ds.Tables["EfilingForm29bAdjus"].Rows.Count; i++)
                    {
                        DataRow DR = ds.Tables["EfilingForm29bAdjus"].Rows[i];
                        // Adjustments (group 2) save the Nature text unchanged with its amount.
                        SqlC.ExecNonQry("usp_itf_Form29B_Tran", "@qryType~@PartyCode~@isFor~@SectionName~@DeductionAmount~@AssYear~" +
                                                            "@GridRowIndex~@UserId", 2, partyCode, 2,
                                                            DR["Nature"].ToString(),
                                                     DR["Amount"].ToString(),
                                                     formAY, i,
                                                     userId);
                    }

            }
            catch (Exception ex)
            {
                strMsg = ex.StackTrace.ToString();
            }
        // Sends "OK", the mismatch text or the stack trace.
        WriteToEnd(strMsg);
    }

    /// <summary>
    /// Maps a clause key to its display label: isFor 0 uses the addition list and isFor 1 the
    /// deduction list. Keys are matched exactly and case-sensitively; an unknown key or any other
    /// isFor returns an empty string. The same key can mean different things per list, e.g. "i"
    /// gives a provision label for 0 and a withdrawal label for 1.
    /// </summary>
    public string annxdll(string Key, int isFor)
    {
        string str = "";
        if (isFor == 0)
        {
            switch (Key)
            {
                case "a":
                    str = "a-Income Tax";
                    break;
                case "b":
                    str = "b-Reserve";
                    break;
                case "c":
                    str = "c-Provisions";
                    break;
                case "d":
                    str = "d-Provisions (Subsidiary Company)";
                    break;
                case "e":
                    str = "e-Dividend";
                    break;
                case "f":
                    str = "f-Expenditure on Exempt Income";
                    break;
                case "fa":
                    str = "fa-Expenditure on share of income of AOP/BOI";
                    break;
                case "fb(A)":
                    str = "fb(A)-Expenditure on capital gain in securities";
                    break;
                case "fb(B)":
                    str = "fb(B)-Expenditure on interest , royalty, fees for technical services";
                    break;
                case "fc":
                    str = "fc-Notional loss on capital asset";
                    break;
                case "g":
                    str = "g-Depreciation";
                    break;
                case "h":
                    str = "h-Deferred Tax";
                    break;
                case "i":
                    str = "i-Provision for Diminution of Value of Asset";
                    break;
                case "j":
                    str = "j-Revaluation Reserve";
                    break;
                case "k":
                    str = "k-Gain on transfer of units";
                    break;
            }
            return str;
        }

        if (isFor == 1)
        {

            switch (Key)
            {
                case "i":
                    str = "i-Withdrawn from Reserve/provision";
                    break;
                case "ii":
                    str = "ii-Exempt Income";
                    break;
                case "iia":
                    str = "iia-Depreciation";
                    break;
                case "iib":
                    str = "iib-Withdrawn from Revaluation Reserve";
                    break;
                case "iic":
                    str = "iic-Share of income of AOP/BOI";
                    break;
                case "iid(B)":
                    str = "iid(B)-Income from interest, royalty, fees for technical services";
                    break;
                case "iie(B)":
                    str = "iie(B)-Notional gain from change carrying units";
                    break;
                case "iie(A)":
                    str = "iie(A)-Notional gain on capital asset";
                    break;
                case "iie(C)":
                    str = "iie(C)-Gain on transfer of units";
                    break;
                case "iid(A)":
                    str = "iid(A)-Income from capital gain in securities";
                    break;
                case "iif":
                    str = "iif-Loss on transfer of units";
                    break;
                case "iii":
                    str = "iii-Loss b/f or Unabsorbed Depreciation";
                    break;
                case "vii":
                    str = "vii-Profit of Sick Industrial Company";
                    break;
                case "viii":
                    str = "viii-Deferred Tax";
                    break;
            }
            return str;
        }
        return str;
    }

    /// <summary>
    /// Clears anything already buffered, writes the content and calls Response.End, which stops the
    /// page at this point. Callers rely on this to return early, since code after a call to it does
    /// not run.
    /// </summary>
    protected void WriteToEnd(string Content)
    {
        Response.Clear();
        Response.Write(Content);
        Response.End();
    }
}
