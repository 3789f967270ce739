/*
 * Builds the printable ITNS 280 income-tax challan as an RTF document during a web request.
 * ChallanData.setChallan loads one challan row, or a blank template row. It copies the row's
 * columns into string fields and derives the year ranges and the amount in words. It then finds
 * the deductor's address row through a chain of fallback queries and picks the matching section
 * row. Challan280's public entry points record the output path and challan identity, then the
 * private GenerateChallan calls chD.setChallan and writes headingChallan280, detail1,
 * midSection280 and detail2 in that fixed order into one RTF writer. The closed document is stored
 * in the session under "ChlReport".
 */
using System;
using System.Web;
using System.Data;
using CalriMex.CommFunctions;
using RTFDoc;
public partial class Printing
{
    public Printing()
    {
    }
    /// <summary>
    /// Holds one challan's values as strings, plus the deductor and section rows that the printing
    /// code reads; the fields keep their initial values until setChallan runs.
    /// </summary>
    public class ChallanData
    {
        /// <summary>
        /// Stays "" when Total is blank or cannot be converted to a decimal.
        /// </summary>
        public string RupeesInWord = "";
        public string SrNo;
        public string DeductorName;
        public string SoftNo;
        public string FormNo;
        public string DeductorCode;
        public string AssessmentYear;
        public string AmountOfTax;
        public string Surcharge;
        public string EduCess;
        public string HEduCess;
        public string Interest;
        public string Panelty;
        public string others;
        public string Total;
        public string ChBankId;
        public string ChequeDate;
        public string ChequeNo;
        public string ChallanDate;
        public string ChallanNo;
        public string BSRCode;
        public string PaymentMode;
        public string PayType;
        public string DispatchDate;
        public string ClearingDate;
        public string isDispatch;
        public string isClear;
        public string isSaved;
        public string TaxApplicable;
        public string TaxFromCompanies;
        public string ServiceNo;
        public string OtherPayment;
        public string Period;
        public string isDeleted;
        public string SectionId;
        public string bankid;
        public string bank;
        public string bankBranch;
        public string bankmicr;
        public string bsr_code;
        public string PayDisc;
        public string ShortName;
        public string FullPay;
        public string AssessmentYearBoth;
        public string FinancialYear;
        public string FinancialYearBoth;
        public string ExcessAmt;
        public string EPayBank = "";
        /// <summary>
        /// Address row chosen by setChallan. When the lookup returns no rows, it is a blank row
        /// with the same columns and every value DBNull, so reads such as
        /// DeductorData["Name"].ToString() give "".
        /// </summary>
        public DataRow DeductorData;
        /// <summary>
        /// Connection helper used for the challan row, the deductor detail queries and the section
        /// list.
        /// </summary>
        private DataConn dcn = new DataConn();
        /// <summary>
        /// Row of the section list whose Sectionid equals SectionId; stays null when no row
        /// matches.
        /// </summary>
        public DataRow SectionData;
        /// <summary>
        /// When not empty, replaces the DeductorCode read from the challan row;
        /// Challan280.GenerateBlankChallanWithDeductor sets it so that a blank form can still carry
        /// one deductor's details.
        /// </summary>
        public string drCode = "";
        /// <summary>
        /// The raw challan row, kept for any column not copied into a field.
        /// </summary>
        public DataRow roChallanData;
        public string cashbankname="";
        public string DebitBankName="";
        /// <summary>Who pays, as the VAT challan forms name him (header and signature cells).</summary>
        public string DealerTpyeHeader = "Dealer";
        public string DealerTpyeHeader2 = "Dealer";

        /// <summary>
        /// Loads challan ChId for user usId, or the blank template row when both are -1, and
        /// returns false only when no row comes back. For the address, it tries the deductor detail
        /// by address id (QType 12), then by address type (QType 11), then by deductor code alone
        /// (QType 13), stopping at the first query that returns rows.
        /// </summary>
        public bool setChallan(int ChId, int usId)
        {
            DataRow ChlData;
            if (ChId == -1 && usId == -1)
            {
                ChlData = dcn.FillBlankChallanRegister();
            }
            else
            {
                ChlData = dcn.FillChallanRegister(usId, ChId);
            }
            // A null row returns before any field is touched, so the object keeps whatever it held
            // before.
            if (ChlData == null) return false;
            roChallanData = ChlData;

            // A blank year leaves both ranges empty instead of letting Convert.ToInt16 throw on
            // "".
            if (ChlData["AssessmentYear"] == null || ChlData["AssessmentYear"].ToString() == "")
            {
                this.AssessmentYearBoth = "";
                this.FinancialYearBoth = "";
            }
            else
            {
                // The last two digits of the next year follow a hyphen: "2023" gives "2023-" +
                // "2024".Substring(2) = "2023-24". The financial range is one year earlier,
                // "2022-23".
                this.AssessmentYearBoth = ChlData["AssessmentYear"].ToString() + "-" + Convert.ToString(Convert.ToInt16(ChlData["AssessmentYear"].ToString()) + 1).Substring(2);
                this.FinancialYearBoth = Convert.ToString(Convert.ToInt16(ChlData["AssessmentYear"].ToString()) - 1) + "-" + ChlData["AssessmentYear"].ToString().Substring(2);
            }

            this.SrNo = ChlData["SrNo"].ToString();
            this.DeductorName = ChlData["DeductorName"].ToString();
            // For the blank template, SoftNo is not read from the row, so the value the caller set
            // beforehand (Challan280 sets "1") decides which address lookup runs below.
            if (ChId != -1 || usId != -1)
                this.SoftNo = ChlData["SoftNo"].ToString();
            this.FormNo = ChlData["FormNo"].ToString();

            // A drCode set by the caller wins over the row's own deductor code.
            if (!(drCode).Equals(""))
                this.DeductorCode = drCode;
            else
                this.DeductorCode = ChlData["DeductorCode"].ToString();

            this.AssessmentYear = ChlData["AssessmentYear"].ToString();
            // Round-trips the year through an int, so "02023" becomes "2023"; non-numeric text
            // throws here.
            if (ChlData["AssessmentYear"].ToString() != "")
                this.FinancialYear = Convert.ToInt32(ChlData["AssessmentYear"].ToString()).ToString();
            else
                this.FinancialYear = "";
            this.EPayBank = ChlData["EPayBank"].ToString();
            this.AmountOfTax = ChlData["AmountOfTax"].ToString();
            this.Surcharge = ChlData["Surcharge"].ToString();
            this.EduCess = ChlData["EduCess"].ToString();
            this.HEduCess = ChlData["HEduCess"].ToString();
            this.Interest = ChlData["Interest"].ToString();
            this.Panelty = ChlData["Panelty"].ToString();
            this.others = ChlData["others"].ToString();
            this.ExcessAmt = ChlData["ExcessAmount"].ToString();
            this.Total = ChlData["Total"].ToString();
            // Words are produced only for a non-blank total. A total that is not a valid decimal
            // is caught, and RupeesInWord is left as "".
            if (!(Total.Trim().Equals("")))
            {
                try
                {
                    this.RupeesInWord = new Challan().RupeeInWords(Convert.ToDecimal(Total));
                }
                catch (Exception Exc)
                {
                    this.RupeesInWord = "";
                }
            }

            this.ChBankId = ChlData["ChBankId"].ToString();
            this.ChequeDate = ChlData["ChequeDate"].ToString();
            this.ChequeNo = ChlData["ChequeNo"].ToString();
            this.ChallanDate = ChlData["ChallanDate"].ToString();
            this.ChallanNo = ChlData["ChallanNo"].ToString();
            this.BSRCode = ChlData["BSRCode"].ToString();
            this.PaymentMode = ChlData["PaymentMode"].ToString();
            this.PayType = ChlData["PayType"].ToString();
            this.DispatchDate = ChlData["DispatchDate"].ToString();
            this.ClearingDate = ChlData["ClearingDate"].ToString();
            this.isDispatch = ChlData["isDispatch"].ToString();
            this.isClear = ChlData["isClear"].ToString();
            this.isSaved = ChlData["isSaved"].ToString();
            this.TaxApplicable = ChlData["TaxApplicable"].ToString();
            this.TaxFromCompanies = ChlData["TaxFromCompanies"].ToString();
            this.ServiceNo = ChlData["ServiceNo"].ToString();
            this.OtherPayment = ChlData["OtherPayment"].ToString();
            this.Period = ChlData["Period"].ToString();
            this.isDeleted = ChlData["isDeleted"].ToString();
            this.SectionId = ChlData["SectionId"].ToString();


            this.bankid = ChlData["bankid"].ToString();
            // A trailing space is appended to the bank name and branch.
            this.bank = ChlData["bank"].ToString() + " ";
            this.bankBranch = ChlData["bankBranch"].ToString() + " ";
            this.bankmicr = ChlData["bankmicr"].ToString();
            this.bsr_code = ChlData["bsr_code"].ToString();
            this.PayDisc = ChlData["PayDisc"].ToString();
            this.ShortName = ChlData["ShortName"].ToString();
            this.FullPay = ChlData["FullPay"].ToString();
            this.cashbankname = ChlData["cashbankname"].ToString();
            this.DebitBankName = ChlData["DebitBankName"].ToString();

            // iAddType and AddID come from the software's master table. For TDS and FBT, column 0
            // (AddressID) becomes iAddType and column 1 (addid) becomes AddID. For 27EQ the query
            // returns 0 and then AddressID, so only AddID is set. 24Q uses its own enum value as
            // the address type, without a query.
            int iAddType = 0;
            int AddID = 0;
            DataSet ds = null;
            string joinTable = "1";
            // Any exception in this block is swallowed and leaves ds null, so the lookups below
            // fall back to the address-type or code-only queries. An example is an AssessmentYear
            // that Convert.ToInt16 cannot parse.
            try
            {
                switch ((sSoftwares)Convert.ToInt16(this.SoftNo))
                {
                    case sSoftwares.TDS:
                        ds = new dataConnSQL((int)sSoftwares.TDS, Convert.ToInt16(this.AssessmentYear)).FillDataset("SELECT AddressID,addid from TblPM WHERE ClientId='" + DeductorCode.Replace("'", "''") + "'", CommandType.Text);
                        // For advance tax (PayType "1"), when the current year's database has no
                        // row for this client, the previous assessment year's database is tried.
                        if (this.PayType == "1")
                        {
                            if (!(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0))
                                ds = new dataConnSQL((int)sSoftwares.TDS, Convert.ToInt16(this.AssessmentYear) - 1).FillDataset("SELECT AddressID,addid from TblPM WHERE ClientId='" + DeductorCode.Replace("'", "''") + "'", CommandType.Text);
                        }
                        break;
                    case sSoftwares._24Q:
                        iAddType = (int)sSoftwares._24Q;
                        break;
                    case sSoftwares.FBT:
                        ds = new dataConnSQL((int)sSoftwares.FBT, Convert.ToInt16(this.AssessmentYear)).FillDataset("SELECT AddressID,addid from tbl_fbt_PInfo WHERE ClientId='" + DeductorCode.Replace("'", "''") + "'", CommandType.Text);
                        break;
                    case sSoftwares._27EQ:
                        // Period 4 to 9 selects form master period 1, and every other period
                        // selects 2: Period 6 gives "1", while Period 2 or 10 gives "2".
                        if (Convert.ToInt16(this.Period) > 3 && Convert.ToInt16(this.Period) < 10)
                            joinTable = "1";
                        else
                            joinTable = "2";
                        ds = new dataConnSQL((int)sSoftwares._27EQ, Convert.ToInt16(this.AssessmentYear)).FillDataset("SELECT 0, AddressID from tbl_srv_FormMaster WHERE CodeNo='" + DeductorCode.Replace("'", "''") + "' and period=" + joinTable, CommandType.Text);
                        break;
                    case sSoftwares._27Q:
                        iAddType = 0;
                        break;
                }


            }
            catch (Exception Exc)
            {

            }
            // Only a first row whose column 0 is not DBNull is used. Column 1 is read only when it
            // is non-blank, so AddID otherwise stays 0.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Columns.Count > 0 && !(DBNull.Value.Equals(ds.Tables[0].Rows[0][0])))
            {
                iAddType = Convert.ToInt16(ds.Tables[0].Rows[0][0]);
                if (ds.Tables[0].Rows[0][1] != null && !(ds.Tables[0].Rows[0][1].ToString().Trim().Equals("")))
                    AddID = Convert.ToInt16(ds.Tables[0].Rows[0][1]);
            }
            DataSet dsDr = null;
            // QType 12 asks for the exact address id and runs only when one was found.
            if (AddID > 0)
                dsDr = dcn.FillDataset("DeductorDetail", "@DeductorCode~@AddType~@QType", new object[] { DeductorCode, AddID, 12 });
            // QType 11 runs only when the first lookup gave no rows and an address type is known.
            if (!(dsDr != null && dsDr.Tables.Count > 0 && dsDr.Tables[0].Rows.Count > 0))
                if (iAddType > 0)
                    dsDr = dcn.FillDataset("DeductorDetail", "@DeductorCode~@AddType~@QType", new object[] { DeductorCode, iAddType, 11 });
            // Last resort: any detail row for the deductor code.
            if (!(dsDr != null && dsDr.Tables.Count > 0 && dsDr.Tables[0].Rows.Count > 0))
                dsDr = dcn.FillDataset("DeductorDetail", "@DeductorCode~@QType", new object[] { DeductorCode, 13 });

            // With several rows, the one whose addressid equals AddID is preferred, else the first
            // row. With no rows, a cloned row of DBNulls stands in, so later column reads yield ""
            // instead of failing on null.
            if (dsDr.Tables.Count > 0)
                if (dsDr.Tables[0].Rows.Count > 0)
                    if (dsDr.Tables[0].Rows.Count > 1)
                        if (dsDr.Tables[0].Select("addressid=" + AddID.ToString()).Length > 0)
                            DeductorData = (dsDr.Tables[0].Select("addressid=" + AddID.ToString()))[0];
                        else
                            DeductorData = dsDr.Tables[0].Rows[0];
                    else
                        DeductorData = dsDr.Tables[0].Rows[0];
                else
                {
                    DataTable dtDr = null;
                    dtDr = dsDr.Tables[0].Clone();
                    DataRow drNew = dtDr.NewRow();
                    for (int i = 0; i < dtDr.Columns.Count; i++)
                        drNew[i] = System.DBNull.Value;
                    DeductorData = drNew;
                }

            // Except for 27Q, a pstatus of "01" or "03" with a non-blank business name puts that
            // name in front of the address. For example, businessnm "ABC Traders" and DrAddress
            // "12 Main Rd" become "ABC Traders, 12 Main Rd". The change is made on DeductorData
            // itself, so detail1 later prints the combined text.
            if (!(Convert.ToInt16(this.SoftNo) == (int)sSoftwares._27Q) && DeductorData != null)
                if (DeductorData["pstatus"].ToString().Trim() == "01" || DeductorData["pstatus"].ToString().Trim() == "03")
                    if (DeductorData["businessnm"] != null && DeductorData["businessnm"].ToString().Trim() != "")
                        DeductorData["DrAddress"] = DeductorData["businessnm"].ToString().Trim() + ", " + DeductorData["DrAddress"].ToString().Trim();


            // dsDr is reused here to hold the section list.
            dsDr = dcn.FillDataset("uspChallanTdsSectionList");
            // An empty SectionId would leave the filter as "Sectionid=", so "999" stands in. If no
            // row matches, SectionData is left unchanged.
            if (this.SectionId == "")
                this.SectionId = "999";
            DataRow[] drTemp = dsDr.Tables[0].Select("Sectionid=" + this.SectionId);
            if (drTemp.Length > 0)
                this.SectionData = drTemp[0];


            // A blank challan name is taken from the deductor row.
            if (DeductorName.Equals(""))
                DeductorName = DeductorData["Name"].ToString();
            return true;
        }
    }
    public partial class Challan280
    {
        #region <Global Variables>
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;
        private string filepath;
        private string newfilepath;
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align; //  C = Center, L = Left, R=Right
        private bool FontBold;
        private string TypeText;
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        private short ColumnHeight;
        private short MergeRowNo;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool inncol;
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;
        #endregion

        string c1 = "";
        string c2 = "";
        string c3 = "";
        string c4 = "";
        string c5 = "";
        string c6 = "";
        string c7 = "";
        string c8 = "";
        string c9 = "";
        string c10 = "";
        string c11 = "";
        string c12 = "";
        string tpt1 = "";
        string tpt2 = "";
        string tpt2a = "";
        string tpt3a = "";
        string tpt3b = "";
        string tpt3c = "";
        string tpt3d = "";
        string tpt3e = "";
        string tpt3f = "";
        string tpt4 = "";
        string tpt5 = "";
        string tpt7a = "";
        string tpt7b = "";
        string tpt7c = "";
        string tpt7d = "";
        string tpt8 = "";
        string tpt9 = "";
        string tpt10 = "";
        string tpt11 = "";
        string tpt12 = "";
        string tpt13a = "";
        string tpt13b = "";
        string tpt13c = "";
        string tpt14a = "";
        string tpt14b = "";
        string tpt15a = "";
        string tpt15b = "";
        string tpt16a = "";
        string tpt16b = "";
        string tpt17 = "";
        string tpt18 = "";
        string tpt19 = "";
        string tpt20 = "";
        string tpt21 = "";
        string tpt21a = "";
        string tpt21b = "";
        string tpt22 = "";
        string tpt23 = "";
        string tpt24 = "";
        string tpt26 = "";
        string tpt27 = "";

        long Total281 = 0;
        long Total282 = 0;
        long Total283 = 0;
        long Total284 = 0;
        string tpt2821a = "";
        string tpt2821b = "";
        string tpt2821c = "";
        string tpt2822a = "";
        string tpt2822b = "";
        string tpt2822c = "";
        string tpt2823a = "";
        string tpt2823b = "";
        string tpt2823c = "";
        string tpt2824a = "";
        string tpt2824b = "";
        string tpt2824c = "";
        string tsignname = "";
        string tfathernm = "";
        string tdesignation = "";
        string tplace = "";
        DateTime tdate;
        DateTime tfiledate;
        DateTime tduedate;

        long tcnt = 0;
        long ttotal = 0;

        int i = 0;
        /// <summary>
        /// bFalse and byZero exist because the RTF calls take ref arguments, which must be
        /// variables rather than literals such as false or 0.
        /// </summary>
        bool bFalse = false;
        int iZero = 0;
        byte byZero = 0;

        /// <summary>
        /// Set true by both blank entry points; GenerateChallan(string, int, int) does not clear
        /// it.
        /// </summary>
        bool bBlankPrinting = false;

        /// <summary>
        /// path, chId and usId carry the request from the public entry points into the
        /// parameterless GenerateChallan. A chId and usId of -1 ask setChallan for the blank
        /// template row.
        /// </summary>
        string path = "";
        int chId;
        int usId;

        /// <summary>
        /// Produces an unfilled challan at spath.
        /// </summary>
        public void GenerateBlankChallan(string spath)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1;
            usId = -1;
            GenerateChallan();
        }
        /// <summary>
        /// Writes a blank challan, but setChallan takes drCod as the deductor code, so the party
        /// details come from that deductor.
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath, string drCod)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1;
            usId = -1;
            chD.drCode = drCod;
            GenerateChallan();
        }
        /// <summary>
        /// Writes challan ichId of user iusId to spath.
        /// </summary>
        public void GenerateChallan(string spath, int ichId, int iusId)
        {
            path = spath;
            chId = ichId;
            usId = iusId;
            GenerateChallan();
        }
        /// <summary>
        /// The order matters. chD must be loaded before any section prints. The file is opened with
        /// obj.Add before page setup and rows. headingChallan280 runs before midSection280 because
        /// it sets statu. EndTable precedes closeRTFWeb. If setChallan returns false, nothing is
        /// written and the session is untouched.
        /// </summary>
        private void GenerateChallan()
        {
            // Preset before loading: setChallan overwrites SoftNo from a real challan row but
            // keeps this "1" for the blank template.
            chD.SoftNo = "1";
            if (!chD.setChallan(chId, usId))
                return;

            // Appends the extension only when ".rtf" appears nowhere in the path: "out\\ch"
            // becomes "out\\ch.rtf", while "ch.rtf.bak" is left as it is.
            if (path.IndexOf(".rtf") < 0)
                path = path + ".rtf";
            obj.Add(ref path);
            pageSetting();

            headingChallan280();
            detail1();
            midSection280();

            detail2();
            obj.EndTable();

            // The closed document goes into the current HTTP session, so this needs a live
            // request; each run replaces the previous "ChlReport".
            HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }
        /// <summary>
        /// Writes the top of the form: the copy note, the 0020 and 0021 tax rows with the
        /// assessment year, the form name lines, and the PAN row with its barcode. Column, border,
        /// merge and line settings not redefined before an addTable are the ones left by earlier
        /// calls.
        /// </summary>
        private void headingChallan280()
        {
            // A single borderless column, 10100 wide, opens the table.
            RtfFunc.DefineArray(ref colwidth, new object[1] { 10100 });
            this.ColumnHeight = 280;
            inncol = true;
            setBorder(false, false, false, false);
            addTable();
            // MergeValue names three columns, matching the three entries given to colwidth below.
            MergeValue = ("1-1~2~3");
            setBorder(true, false, false, false);
            RtfFunc.DefineArray(ref colwidth, new object[3] { 100, 10000, 10100 });
            // The left-removal list is the right-removal list shifted by one (2,3 against 1,2), so
            // each inner boundary is named from both neighbouring cells.
            RtfFunc.DefineArray(ref LeftLineRemove, new object[2] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[2] { 1, 2 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[3] { 1, 2, 3 });
            addTable();

            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // In each PrintInTable list, backslash entries set the style for the cells after them,
            // and each plain string fills the next cell: three strings here for three columns.
            RtfFunc.PrintInTable(ref obj, new object[] { "", "\\R", "Single(Copy to be sent the ZAO)", "" });


            // Nine columns from here on, and each row below supplies exactly nine cells.
            MergeValue = ("1-1~2~3~4~5~6~7~8~9");

            RtfFunc.DefineArray(ref colwidth, new object[9] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[5] { 2, 4, 5, 6, 8 });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[2] { 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[2] { 4, 5 });

            setBorder(false, false, false, false);
            addTable();

            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "", "", "Tax Applicable(Tick One)*", "", "", "", "", "" });

            // Column numbers start at 1, so a lone 0 names no column and drops the removals used
            // for the previous row.
            RtfFunc.DefineArray(ref LeftLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 5, 5 });
            setBorder(false, false, true, true);

            MergeValue = ("1-1~2~3~4~5~6~7~8~9");
            RtfFunc.DefineArray(ref colwidth, new object[9] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();

            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 5, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[9] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();
            // Nine cells typed one by one: blank, label, blank, the 0020 head, tick box, two
            // blanks, "Assessment Year", blank.
            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);
            sData = "CHALLAN NO./";
            obj.TypeTableText(ref sData);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            sData = "(0020) INCOME-TAX ON COMPANIES";
            obj.TypeTableText(ref sData);
            obj.Alignment("C");
            // TaxApplicable "8" ticks 0020 and "7" ticks 0021 below, so at most one of the two
            // boxes is marked.
            if (chD.TaxApplicable == "8")
            {
                FontName = sWingdings;
                obj.FontName(ref FontName);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.Alignment("C");
            // The font goes back to Arial after the tick; otherwise the following text would print
            // in the symbol font.
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            sData="Assessment Year";
            obj.TypeTableText(ref sData);
            obj.TypeTableText(ref sBlank);
            //Print Row 1
            obj.MoveNextRow();

            RtfFunc.DefineArray(ref LeftLineRemove, new object[2] { 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[2] { 4, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[9] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();
            // Nine plain strings again, with "ITNS" in bold and the corporation-tax line
            // left-aligned.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "\\B", "ITNS", "", "\\L", "(CORPORATION TAX)", "", "", "", "", "" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 5, 8 });


            RtfFunc.DefineArray(ref colwidth, new object[9] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();
            obj.Alignment("C");
            obj.TypeTableText(ref sBlank);
            sData = "280";
            obj.FontBold(ref bTrue);
            obj.TypeTableText(ref sData);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            sData = "(0021) INCOME TAX ";
            obj.TypeTableText(ref sData);
            obj.Alignment("C");
            if (chD.TaxApplicable == "7")
            {
                FontName = sWingdings;
                obj.FontName(ref FontName);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.Alignment("C");
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);            
            // Prints the range from setChallan in bold, e.g. "2023-24".
            obj.TypeTableText(ref chD.AssessmentYearBoth);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            //Print Row 2
            obj.MoveNextRow();

            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 5, 8});
            RtfFunc.DefineArray(ref LeftLineRemove, new object[2] { 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[2] { 4, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[9] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "", "","\\L", "(OTHER THAN COMPANIES)", "", "", "", "", "" });



            // Four columns, with every inner boundary dropped for the label row.
            RtfFunc.DefineArray(ref LeftLineRemove, new object[3] { 2, 3, 4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[3] { 1, 2, 3 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 2, 3 });
            RtfFunc.DefineArray(ref colwidth, new object[4] { 100, 5000, 10000, 10100 });
            setBorder(false, false, true, true);
            MergeValue = ("1-1~2~3~4");
            addTable();
            // "\\+9" precedes the label; the four cells typed below form the value row of the same
            // four columns.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\+9", "Permanent Account Number", "", "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 2, 2 });
            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            // statu is read here and used later by fourthRow to choose the Black Money Act code,
            // which is why this method must run first.
            statu=this.chD.DeductorData["statu"].ToString();
            string permanentaccountno = this.chD.DeductorData["PanNo"].ToString();
            // A blank PAN sets panMessage instead of leaving it empty.
            if (permanentaccountno.Trim() == "")
            {
                panMessage = "Pan Not Available";
            }
            else
            {
                panMessage = "";
            }

            obj.FontBold(ref bTrue);
            obj.TypeTableText(ref permanentaccountno);
            obj.FontBold(ref bFalse);

            // The same PAN is typed a second time, at size 10 in the barcode font named here.
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            FontName = "Code 3 de 9";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref permanentaccountno);

            FontName = "Arial";
            obj.FontName(ref FontName);

            obj.FontName(ref FontName);
            FontBold = false;
            obj.FontBold(ref FontBold);
            obj.TypeTableText(ref sBlank);

            obj.MoveNextRow();
        }
        /// <summary>
        /// Writes the party block: the Full Name label and bold name, the address label and bold
        /// address (including any business-name prefix added by setChallan), then the Tel. No./Pin
        /// row and an empty spacer row.
        /// </summary>
        private void detail1()
        {
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 2, 3 });
            RtfFunc.DefineArray(ref colwidth, new object[4] { 100, 5000, 10000, 10100 });
            setBorder(false, false, false, false);
            MergeValue = ("1-1~2~3~4");
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Full Name", "", "" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 2, 2 });
            RtfFunc.DefineArray(ref colwidth, new object[3] { 100, 10000, 10100 });
            setBorder(false, false, true, true);
            MergeValue = ("1-1~2~3");
            addTable();
            // The name comes from the deductor row, not from DeductorName.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\B", chD.DeductorData["Name"].ToString(), "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 2, 3 });
            RtfFunc.DefineArray(ref colwidth, new object[4] { 100, 5000, 10000, 10100 });
            setBorder(false, false, false, false);
            MergeValue = ("1-1~2~3~4");

            RtfFunc.DefineArray(ref LeftLineRemove, new object[3] { 2, 3, 4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[3] { 1, 2, 3 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Complete Address With City and State", "", "" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 2, 2 });
            RtfFunc.DefineArray(ref colwidth, new object[3] { 100, 10000, 10100 });
            setBorder(false, false, true, true);
            MergeValue = ("1-1~2~3");
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\B", chD.DeductorData["draddress"].ToString(), "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[4] { 2, 3, 4, 5 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[2] { 2, 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[2] { 1, 0 });
            RtfFunc.DefineArray(ref colwidth, new object[6] { 100, 1300, 4000, 7000, 10000, 10100 });
            setBorder(false, false, false, false);
            MergeValue = ("1-1~2~3~4~5~6");

            addTable();
            // Six cells: blank, "Tel. No.", the "mobile" column in bold, "Pin" right-aligned, the
            // pin code, and a blank.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Tel. No.", "\\B", chD.DeductorData["mobile"].ToString(), "\\R", "Pin", "\\B", "\\L", chD.DeductorData["pincode"].ToString(), "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 3, 5 });
            // All five inner boundaries of the six columns are removed, so this empty row prints
            // as one undivided strip.
            RtfFunc.DefineArray(ref LeftLineRemove, new object[5] { 2, 3, 4, 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[5] { 1, 2, 3, 4, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[6] { 100, 1300, 4000, 7000, 10000, 10100 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "", "", "", "", "" });
        }
        /// <summary>
        /// Prints the "Type of Payment" heading and opens a seven-column table. firstRow to
        /// fifthRow then each type exactly seven cells and move to the next row.
        /// </summary>
        private void midSection280()
        {
            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 2, 2 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[1] { 0 });
            RtfFunc.DefineArray(ref colwidth, new object[3] { 100, 10000, 10100 });
            setBorder(false, false, true, true);
            MergeValue = ("1-1~2~3");
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "\\B", "Type of Payment(Tick One)", "" });

            // Seven columns: a margin, the left label, the left tick, the right label, the right
            // tick, and two narrow trailing columns typed blank.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[2] { 3, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[7] { 100, 3900, 4200, 9600, 9900, 10000, 10100 });
            MergeValue = ("1-1~2~3~4~5~6~7");
            addTable();
            firstRow();
            secondRow();
            thirdRow();
            fourthRow();
            fifthRow();
            // Leaves centre alignment in place for detail2.
            obj.Alignment("C");
        }
        /// <summary>
        /// Every row method follows the same pattern: left label and tick, then right label and
        /// tick. A tick prints only when chD.PayType equals that box's code. The ten codes across
        /// the five rows ("1","4","2","5","3","6","19","22","23","21") all differ, so at most one
        /// box is ticked.
        /// </summary>
        private void firstRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Advance Tax(100)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            // PayType "1" ticks Advance Tax (100).
            if (chD.PayType == "1")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            // Arial is restored after a possible Wingdings tick before the next label.
            obj.FontName(ref sArial);
            sData = "Surtax(102)";
            obj.TypeTableText(ref sData);
            // PayType "4" ticks Surtax (102).
            if (chD.PayType == "4")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }
        private void secondRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Self Assessment Tax (300)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            // PayType "2" ticks Self Assessment Tax (300).
            if (chD.PayType == "2")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            sData = "Tax on Distributed Profits of Domestic Companies(106)";
            obj.TypeTableText(ref sData);
            // PayType "5" ticks the distributed profits head (106).
            if (chD.PayType == "5")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }
        private void thirdRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Tax on Regular Assessment(400)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            // PayType "3" ticks Tax on Regular Assessment (400).
            if (chD.PayType == "3")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            sData = "Tax on Distributed Income to Unit Holders(107)";
            obj.TypeTableText(ref sData);
            // PayType "6" ticks the unit holders head (107).
            if (chD.PayType == "6")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }
        private void fourthRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Other Receipts(500)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            // PayType "19" ticks Other Receipts (500).
            if (chD.PayType == "19")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            // A deductor status of "12", "13" or "14" prints the Black Money Act head as 109, and
            // any other status prints 108. Either way, PayType "22" ticks the box.
            if (statu == "12" || statu == "13" || statu == "14")
                sData = "Black Money Act (109)";
            else
                sData = "Black Money Act (108)";
            obj.TypeTableText(ref sData);
            if (chD.PayType == "22")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }
        private void fifthRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Secondary Adjustment Tax under Section 92CE of Income-tax Act, 1961 (110)";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            // PayType "23" ticks the Section 92CE head (110).
            if (chD.PayType == "23")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            sData = "Accretion Tax under Section 115TD of Income-tax Act, 1961 (111)";
            obj.TypeTableText(ref sData);
            // PayType "21" ticks the Section 115TD head (111).
            if (chD.PayType == "21")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }
    }
}
