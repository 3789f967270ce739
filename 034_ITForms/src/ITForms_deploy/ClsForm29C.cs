/*
 * Builds the text of an income-tax report form and its Annexure A in an RTF document, using a
 * DataSet handed to the constructor. PrintRTF writes, in order, the title block, the numbered
 * certification paragraphs, a borderless signature table, a notes table and, when table 0 has a
 * row, the annexure as a chain of tables. Table 2 supplies the assessee's name, address, PAN,
 * nature of business and years. Table 0 holds one row of report values and signatory details, and
 * table 1 lists deduction rows with a section in column 0 and an amount in column 1. Wording and
 * layout switch on the session value ITAssYear compared with 0x7dc, and CloseRTF hands finished
 * text to a viewer page through the session.
 */
namespace ITForms_deploy
{
    using RTFDoc;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Web;

    /// <summary>
    /// One instance renders from one DataSet. PrintRTF overwrites fields such as UserName and
    /// UserIWe only when the matching table has a row, so a repeated call on an empty table prints
    /// the values left by the previous call.
    /// </summary>
    public class ClsForm29C
    {
        /// <summary>
        /// PrintRTF always reads Tables[0] and Tables[2], so the DataSet needs at least three
        /// tables, or the indexer throws. Tables[1] is read only while the annexure is being built.
        /// </summary>
        private DataSet dst;
        /// <summary>
        /// Fills the column-boundary arrays through DefineArray and writes each table row through
        /// PrintInTable.
        /// </summary>
        private RTFFunctions RTFFunc = new RTFFunctions();
        /// <summary>
        /// The margins are kept as strings because PageSettings takes them by reference in that
        /// form.
        /// </summary>
        private string LeftMargin = "0.3";
        private string RightMargin = "0.3";
        private string TopMargin = "0.2";
        private string BotMargin = "0";
        private bool FirstPage = true;
        /// <summary>
        /// Passed to PageSettings as the font size for the whole document. Separate FontSize calls
        /// later switch between 14, 12, 10 and 8.
        /// </summary>
        private short samefontforwhole = 12;
        /// <summary>
        /// Table options from here through strShowShadow are passed unchanged to every AddTable
        /// call in PrintRTF.
        /// </summary>
        private string TableAlignment = "C";
        private string ColDataAlignment = "T";
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        private bool AskForPrint = true;
        private string Add;
        /// <summary>
        /// Orientation, printer width and the shrink value are never assigned in this class, so
        /// PageSettings always receives 0, false and 0.
        /// </summary>
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;
        /// <summary>
        /// The bold flag for "on". It is a field, not a literal, because FontBold takes its
        /// argument by reference. The flag f below is the matching "off".
        /// </summary>
        private bool t = true;
        /// <summary>
        /// Set to a size string just before each FontSize call. FontSizeDOS is never assigned here
        /// and always goes along as 0.
        /// </summary>
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
        private bool FontBold;
        private bool FontFontUnderline;
        private bool FontItalic;
        private bool FontStrike;
        /// <summary>
        /// A scratch buffer reused for every TypeText call and for some table cells. Each write
        /// must come right before the call that reads it.
        /// </summary>
        private string TypeText;
        private string TypeTableText;
        private string TypeTableLogo;
        /// <summary>
        /// The four border flags are reset before every AddTable, so each table sets its own
        /// borders and inherits none from the one before.
        /// </summary>
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        /// <summary>
        /// These layout values stay at their defaults and go to AddTable unchanged for every table.
        /// </summary>
        private short ColumnHeight;
        private short MergeRowNo;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool inncol;
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;
        private byte bOpen;
        private byte Appends;
        private bool OpenReadOnly;
        private bool f;
        /// <summary>
        /// Set only by the four-argument constructor. Otherwise they stay false, false and empty.
        /// </summary>
        private bool isRevisedM;
        private bool isLockedM;
        private string uploaddateM = "";
        private string AddrId = "";
        private string AddrType = "";
        /// <summary>
        /// Filled from row 0 of Tables[2] in PrintRTF, and empty until then.
        /// </summary>
        private string UserAddr = "";
        private string UserCity = "";
        private string UserPan = "";
        private string UserNature = "";
        private string UserName = "";
        private string AssYear = "";
        private string FY = "";
        /// <summary>
        /// The pronoun set chosen from column P12 of Tables[0]. It stays empty when that table has
        /// no rows, so the sentences then start with a bare number.
        /// </summary>
        private string UserIWe = "";
        private string UserMyOur = "";
        private string UserMeUs = "";

        /// <summary>
        /// Keeps a reference to the given DataSet and does not copy it. The revision and lock flags
        /// stay false and the upload date stays empty.
        /// </summary>
        public ClsForm29C(DataSet ds)
        {
            this.dst = new DataSet();
            this.dst = ds;
        }

        /// <summary>
        /// Like the one-argument constructor, but also records the revision flag, lock flag and
        /// upload date given by the caller.
        /// </summary>
        public ClsForm29C(DataSet ds, bool isRevised, bool isLocked, string uploaddate)
        {
            this.isRevisedM = isRevised;
            this.isLockedM = isLocked;
            this.uploaddateM = uploaddate;
            this.dst = new DataSet();
            this.dst = ds;
        }

        /// <summary>
        /// Closes the document with closeRTFWeb and stores the returned text and the file name
        /// form.rtf under the session keys sRtfVal and sFilename for RTF.aspx to pick up.
        /// </summary>
        private void CloseRTF(ref RTFDoc.RTF ObjRtf)
        {
            // These locals exist only because closeRTFWeb takes every option by reference. The
            // values are fixed here.
            byte AddHeader = 0;
            byte AddHeaderLine = 0;
            bool SaveRTF = false;
            bool Display = true;
            string RTFContentWeb = ObjRtf.closeRTFWeb(ref AddHeader, ref AddHeaderLine, ref SaveRTF, ref Display);
            HttpContext.Current.Session["sFilename"] = "form.rtf";
            HttpContext.Current.Session["sRtfVal"] = RTFContentWeb;
            // Response.Redirect with one argument ends the current response, so this has to be the
            // last step, and nothing placed after it would run.
            HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
        }

        /// <summary>
        /// Joins the non-blank address parts of row 0 in a fixed order, from flat through country,
        /// separated by ", ". PinCode is joined with a single space instead. For example, flat "12
        /// Main Rd", a blank village, state "Goa" and pin "403001" give "12 Main Rd, Goa 403001".
        /// The table needs at least one row and every named column, or indexing throws.
        /// </summary>
        private string getsignAddress(DataTable dt)
        {
            string _address = "";
            // Blankness is tested on the trimmed value, but the untrimmed value is appended, so
            // inner spacing is kept as stored.
            if (dt.Rows[0]["AddFlat"].ToString().Trim() != "")
            {
                // The separator is added only when something is already in the result, so the
                // first non-blank part never starts with a comma.
                _address += (_address.Trim() == "") ? dt.Rows[0]["AddFlat"].ToString() : (", " + dt.Rows[0]["AddFlat"].ToString());
            }
            if (dt.Rows[0]["AddVillage"].ToString().Trim() != "")
            {
                _address += (_address.Trim() == "") ? dt.Rows[0]["AddVillage"].ToString() : (", " + dt.Rows[0]["AddVillage"].ToString());
            }
            if (dt.Rows[0]["AddPost"].ToString().Trim() != "")
            {
                _address += (_address.Trim() == "") ? dt.Rows[0]["AddPost"].ToString() : (", " + dt.Rows[0]["AddPost"].ToString());
            }
            if (dt.Rows[0]["AddArea"].ToString().Trim() != "")
            {
                _address += (_address.Trim() == "") ? dt.Rows[0]["AddArea"].ToString() : (", " + dt.Rows[0]["AddArea"].ToString());
            }
            if (dt.Rows[0]["AddDistrict"].ToString().Trim() != "")
            {
                _address += (_address.Trim() == "") ? dt.Rows[0]["AddDistrict"].ToString() : (", " + dt.Rows[0]["AddDistrict"].ToString());
            }
            if (dt.Rows[0]["States"].ToString().Trim() != "")
            {
                _address += (_address.Trim() == "") ? dt.Rows[0]["States"].ToString() : (", " + dt.Rows[0]["States"].ToString());
            }
            if (dt.Rows[0]["Country"].ToString().Trim() != "")
            {
                _address += (_address.Trim() == "") ? dt.Rows[0]["Country"].ToString() : (", " + dt.Rows[0]["Country"].ToString());
            }
            if (dt.Rows[0]["PinCode"].ToString().Trim() != "")
            {
                // A space instead of a comma, so the pin follows the last part directly. If every
                // other part is blank, the result is the pin alone.
                _address += (_address.Trim() == "") ? dt.Rows[0]["PinCode"].ToString() : (" " + dt.Rows[0]["PinCode"].ToString());
            }
            return _address;
        }

        /// <summary>
        /// Renders with an empty DMSText.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            this.PrintRTF(mrtf, "");
        }

        /// <summary>
        /// Writes the whole form into mrtf in one pass and leaves the document open. Layout comes
        /// from this class's fields, and the data comes from dst and the session value ITAssYear.
        /// </summary>
        public void PrintRTF(RTF mrtf, string DMSText)
        {
            object[] values;
            object[] cells;
            // These arrays are handed by reference to every AddTable. Only tablemerger is refilled
            // between tables, and only the item 7 rows table swaps row_arr in for TableColumn.
            short[] TableColumn = new short[3];
            short[] TableCell = new short[3];
            short[] TabcellWidth = new short[3];
            short[] tablemerger = new short[1];
            short[] colwid = new short[1];
            short[] colmergarr = new short[1];
            short[] row_arr = new short[0];
            // The document is named RetuForm.rtf and set up with the page settings before any text
            // is written.
            string Add = "RetuForm.rtf";
            mrtf.Add(ref Add);
            mrtf.PageSettings(ref this.pageorientation, ref this.LeftMargin, ref this.RightMargin, ref this.TopMargin, ref this.BotMargin, ref this.FirstPage, ref this.col136printer, ref this.samefontforwhole, ref this.shirnk);
            mrtf.Alignment("C");
            this.FontSizeRTF = "14";
            mrtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
            this.TypeText = "FORM NO. 29C";
            mrtf.FontBold(ref this.t);
            mrtf.TypeText(ref this.TypeText);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref this.f);
            this.FontSizeRTF = "12";
            mrtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
            this.TypeText = "[See rule 40BA]";
            mrtf.TypeText(ref this.TypeText);
            mrtf.NewParaGraph();
            // The session must hold ITAssYear as an integer string. A missing key throws on
            // ToString and non-numeric text throws in Convert.ToInt32. Values up to 0x7dc, which
            // is 2012, take the first wording.
            if (Convert.ToInt32(HttpContext.Current.Session["ITAssYear"].ToString()) <= 0x7dc)
            {
                this.TypeText = "Report under section 115JC of the Income-tax Act, 1961 for computing adjusted total income and minimum alternate tax of the limited liability partnership";
            }
            else
            {
                this.TypeText = "Report under section 115JC of the Income-tax Act, 1961 for computing Adjusted Total Income and Alternate Minimum Tax of the person other than a company";
            }
            mrtf.TypeText(ref this.TypeText);
            mrtf.NewParaGraph();
            this.FontSizeRTF = "10";
            mrtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
            mrtf.FontBold(ref this.f);
            mrtf.NewParaGraph();
            // With no row in Tables[2], the identity fields keep their earlier values and are
            // printed as they are.
            if (this.dst.Tables[2].Rows.Count > 0)
            {
                this.UserName = this.dst.Tables[2].Rows[0]["UserName"].ToString();
                this.UserCity = this.dst.Tables[2].Rows[0]["UserCity"].ToString();
                this.UserPan = this.dst.Tables[2].Rows[0]["UserPan"].ToString();
                this.UserNature = this.dst.Tables[2].Rows[0]["UserNature"].ToString();
                this.AssYear = this.dst.Tables[2].Rows[0]["AssYear"].ToString();
                this.FY = this.dst.Tables[2].Rows[0]["FY"].ToString();
                this.UserAddr = this.dst.Tables[2].Rows[0]["UserAddr"].ToString();
            }
            if (this.dst.Tables[0].Rows.Count > 0)
            {
                // Exactly "0" selects I, me and my. Any other value, blank included, selects We,
                // us and our.
                this.UserIWe = this.dst.Tables[0].Rows[0]["P12"].ToString();
                if (this.UserIWe == "0")
                {
                    this.UserIWe = "I";
                    this.UserMeUs = "me";
                    this.UserMyOur = "my";
                }
                else
                {
                    this.UserIWe = "We";
                    this.UserMeUs = "us";
                    this.UserMyOur = "our";
                }
                // A non-blank P13 replaces the nature of business taken from Tables[2]. A blank
                // P13 keeps the Tables[2] value.
                if (this.dst.Tables[0].Rows[0]["P13"].ToString().Length > 0)
                {
                    this.UserNature = this.dst.Tables[0].Rows[0]["P13"].ToString();
                }
            }
            mrtf.Alignment("J");
            mrtf.FontBold(ref this.f);
            // Paragraph 1 alternates plain and bold runs. FontBold(t) before each data value and
            // FontBold(f) after it keep only the assessee details bold.
            this.TypeText = "1. " + this.UserIWe;
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.f);
            this.TypeText = " have examined the accounts and records of ,";
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.t);
            // Name, address and PAN are upper-cased and joined into one bold run, as in "ABC LLP
            // SOME ADDRESS , ABCDE1234F".
            this.TypeText = (this.UserName.ToUpper() + "   " + this.UserAddr.ToUpper() + " , " + this.UserPan.ToUpper());
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.f);
            this.TypeText = "  (name and address of the assessee with PAN) engaged in business of ";
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.t);
            this.TypeText = this.UserNature.ToUpper();
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.f);
            this.TypeText = " (nature of business) in order to arrive at the adjusted total income and the minimum alternate tax for the year ended on the 31st March, ";
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.t);
            this.TypeText = this.AssYear;
            mrtf.TypeText(ref this.TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // TotalAmt starts as the P11 amount, but is reused later as a scratch string for the
            // reason, firm names and annexure values.
            string TotalAmt = "";
            if (this.dst.Tables[0].Rows.Count > 0)
            {
                // The P11 text is printed as stored after "Rs ", with no number formatting. When
                // Tables[0] is empty it prints "Rs " alone.
                TotalAmt = this.dst.Tables[0].Rows[0]["P11"].ToString();
            }
            mrtf.FontBold(ref this.f);
            this.TypeText = "2.(a) " + this.UserIWe;
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.f);
            this.TypeText = " certify that the adjusted total income and the minimum alternate tax has been computed in accordance with the provisions of Chapter XII-BA of the Income-tax Act. The tax payable under section 115JC of the Income-tax Act in respect of the assessment year ";
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.t);
            this.TypeText = this.FY;
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.f);
            this.TypeText = " is ";
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.t);
            this.TypeText = "Rs " + TotalAmt;
            mrtf.TypeText(ref this.TypeText);
            mrtf.FontBold(ref this.f);
            this.TypeText = " , which has been determined on the basis of the details in Annexure A to this form.";
            mrtf.TypeText(ref this.TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The two paragraph 3 tests are complements of each other, so exactly one version
            // prints. The standard opinion prints when there is no row or a blank Reason, and the
            // qualified version prints otherwise.
            if (this.dst.Tables[0].Rows.Count == 0 || this.dst.Tables[0].Rows[0]["Reason"].ToString().Trim() == "")
            {
                mrtf.FontBold(ref this.f);
                this.TypeText = "3. In " + this.UserMyOur;
                mrtf.TypeText(ref this.TypeText);
                mrtf.FontBold(ref this.f);
                this.TypeText = " opinion and to the best of " + this.UserMyOur;
                mrtf.TypeText(ref this.TypeText);
                mrtf.FontBold(ref this.f);
                this.TypeText = " knowledge and according to the explanations given to " + this.UserMeUs;
                mrtf.TypeText(ref this.TypeText);
                mrtf.FontBold(ref this.f);
                this.TypeText = " the particulars given in the Annexure A are true and correct.";
                mrtf.TypeText(ref this.TypeText);
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();
            }
            // Appears only with a non-blank Reason, which is then printed upper-cased and bold
            // after the fixed lead-in.
            if (this.dst.Tables[0].Rows.Count > 0 && this.dst.Tables[0].Rows[0]["Reason"].ToString().Trim() != "")
            {
                mrtf.FontBold(ref this.f);
                this.TypeText = "3. Where any of the matter stated in this report is answered in the negative or with a qualification, the report shall state the reasons therefor:- ";
                mrtf.TypeText(ref this.TypeText);
                TotalAmt = Convert.ToString(this.dst.Tables[0].Rows[0]["Reason"]);
                mrtf.FontBold(ref this.t);
                this.TypeText = TotalAmt.ToUpper();
                mrtf.TypeText(ref this.TypeText);
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();
            }
            if (this.dst.Tables[0].Rows.Count > 0)
            {
                // Both signature layouts use four columns. The boundary array has four ascending
                // values, and each PrintInTable call below passes four cell texts between the
                // backslash marker entries.
                if (Convert.ToInt32(HttpContext.Current.Session["ITAssYear"].ToString()) <= 0x7dc)
                {
                    values = new object[] { 600, 4000, 4200, 10500 };
                    this.RTFFunc.DefineArray(ref tablemerger, values);
                    this.TopBorder = false;
                    this.BottomBorder = false;
                    this.LeftBorder = false;
                    this.RightBorder = false;
                    mrtf.AddTable(ref tablemerger, ref colmergarr, ref colwid, ref TableColumn, ref TableCell, ref TabcellWidth, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                    string dText = "";
                    // A blank dDate leaves the date cell empty. Any other value must convert to a
                    // DateTime, or Convert.ToDateTime throws. The value is shown in
                    // current-culture dd-MMM-yyyy form, as in 05-Apr-2013.
                    if (this.dst.Tables[0].Rows[0]["dDate"].ToString().Trim() != "")
                    {
                        dText = Convert.ToDateTime(this.dst.Tables[0].Rows[0]["dDate"]).ToString("dd-MMM-yyyy");
                    }
                    // In this layout the firm from CaFirm fills the last column of the date row.
                    TotalAmt = Convert.ToString(this.dst.Tables[0].Rows[0]["CaFirm"]);
                    object[] paramArray2 = new object[] { @"\L", "Date :", @"\L", @"\B", dText, "", @"\R", @"\B", TotalAmt };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray2);
                    dText = "";
                    dText = Convert.ToString(this.dst.Tables[0].Rows[0]["C29Place"]);
                    object[] paramArray3 = new object[] { @"\L", "Place :", @"\L", @"\B", dText, "", @"\R", "" };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray3);
                    // Two blank rows separate the date and place lines from the signer's name
                    // below.
                    object[] paramArray4 = new object[] { @"\L", "", @"\L", @"\B", "", "", @"\R", @"\B", "" };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray4);
                    object[] paramArray5 = new object[] { @"\L", "", "", "", @"\R", "" };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray5);
                    dText = "";
                    // The asign name prints alone in the last column, and the desig text follows
                    // on the next row in parentheses. For example, "Partner" becomes "(Partner)",
                    // and a blank value stays blank.
                    dText = Convert.ToString(this.dst.Tables[0].Rows[0]["asign"]);
                    object[] paramArray6 = new object[] { @"\L", "", @"\L", @"\B", "", "", @"\R", @"\B", dText };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray6);
                    dText = "";
                    dText = Convert.ToString(this.dst.Tables[0].Rows[0]["desig"]);
                    if (dText.Length > 0)
                    {
                        dText = "(" + dText + ")";
                    }
                    object[] paramArray7 = new object[] { @"\L", "", @"\L", @"\B", "", "", @"\R", @"\B", dText };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray7);
                }
                else
                {
                    // Compared with the earlier layout, this one widens the middle columns and
                    // adds rows for UDIN, full address and membership number. It also takes the
                    // auditor columns in place of CaFirm, asign and desig.
                    values = new object[] { 600, 4200, 6000, 10500 };
                    this.RTFFunc.DefineArray(ref tablemerger, values);
                    this.TopBorder = false;
                    this.BottomBorder = false;
                    this.LeftBorder = false;
                    this.RightBorder = false;
                    mrtf.AddTable(ref tablemerger, ref colmergarr, ref colwid, ref TableColumn, ref TableCell, ref TabcellWidth, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                    string ddt = "";
                    if (this.dst.Tables[0].Rows[0]["dDate"].ToString().Trim() != "")
                    {
                        ddt = Convert.ToDateTime(this.dst.Tables[0].Rows[0]["dDate"]).ToString("dd-MMM-yyyy");
                    }
                    TotalAmt = Convert.ToString(this.dst.Tables[0].Rows[0]["AuditorName"]);
                    cells = new object[] { @"\L", "Date :", @"\L", @"\B", ddt, "", @"\C", @"\B", TotalAmt };
                    this.RTFFunc.PrintInTable(ref mrtf, cells);
                    ddt = "";
                    ddt = Convert.ToString(this.dst.Tables[0].Rows[0]["C29Place"]);
                    object[] paramArray9 = new object[] { @"\L", "Place :", @"\L", @"\B", ddt, "", @"\R", "" };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray9);
                    // The UDIN row is left out entirely when the value is blank, so no empty
                    // labelled row appears.
                    if (this.dst.Tables[0].Rows[0]["udin"].ToString().Trim() != "")
                    {
                        // Unlike the other cells, the udin value is passed as the raw column
                        // object and is not first converted to a string.
                        object[] paramArray10 = new object[] { @"\L", "UDIN :", @"\L", @"\B", this.dst.Tables[0].Rows[0]["udin"], "", @"\C", @"\B", "" };
                        this.RTFFunc.PrintInTable(ref mrtf, paramArray10);
                    }
                    object[] paramArray11 = new object[] { @"\L", "", @"\L", @"\B", "", "", @"\R", @"\B", "" };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray11);
                    object[] paramArray12 = new object[] { @"\L", "", "", "", @"\R", "" };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray12);
                    ddt = "";
                    ddt = Convert.ToString(this.dst.Tables[0].Rows[0]["AudSignName"]);
                    object[] paramArray13 = new object[] { @"\L", "", @"\L", @"\B", "", "", @"\C", @"\B", ddt };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray13);
                    ddt = "";
                    ddt = Convert.ToString(this.dst.Tables[0].Rows[0]["AudStatus"]);
                    if (ddt.Length > 0)
                    {
                        ddt = "(" + ddt + ")";
                    }
                    object[] paramArray14 = new object[] { @"\L", "", @"\L", @"\B", "", "", @"\C", @"\B", ddt };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray14);
                    ddt = "";
                    // The address is built by getsignAddress from the same Tables[0] row, which is
                    // known to exist inside this block.
                    ddt = this.getsignAddress(this.dst.Tables[0]);
                    // The label sits in the third column and the address in the fourth, leaving
                    // the first two empty.
                    object[] paramArray15 = new object[] { @"\L", "", @"\B", "", "Full Address:", @"\L", @"\B", ddt };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray15);
                    ddt = "";
                    ddt = Convert.ToString(this.dst.Tables[0].Rows[0]["AudMembershipNo"]);
                    object[] paramArray16 = new object[] { @"\L", "", @"\B", "", "Membership No:", @"\L", @"\B", ddt };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray16);
                }
            }
            // Closes the signature table.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            this.FontSizeRTF = "8";
            mrtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
            // The notes are laid out as two columns, a narrow one for the note number and a wide
            // one for its text.
            values = new object[] { 500, 10500 };
            this.RTFFunc.DefineArray(ref tablemerger, values);
            this.TopBorder = this.BottomBorder = this.LeftBorder = this.RightBorder = false;
            mrtf.AddTable(ref tablemerger, ref colmergarr, ref colwid, ref TableColumn, ref TableCell, ref TabcellWidth, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.TypeText = "Notes";
            TotalAmt = "";
            object[] paramArray18 = new object[] { @"\L", this.TypeText, TotalAmt };
            this.RTFFunc.PrintInTable(ref mrtf, paramArray18);
            object[] paramArray19 = new object[] { @"\C", "1.", @"\J", "*Delete whichever is not applicable" };
            this.RTFFunc.PrintInTable(ref mrtf, paramArray19);
            object[] paramArray20 = new object[] { @"\C", "2.", @"\J", "This report is to be given by- " };
            this.RTFFunc.PrintInTable(ref mrtf, paramArray20);
            object[] paramArray21 = new object[] { @"\C", "", @"\J", "(i) a Chartered accountant within the meaning of the Chartered Accountants Act, 1949 (38 of 1949); or " };
            this.RTFFunc.PrintInTable(ref mrtf, paramArray21);
            object[] paramArray22 = new object[] { @"\C", "", @"\J", "(ii) any person, who in relation to any State, is by virtue of the provisions in sub-section (2) of section 226 of the Companies Act, 1956 (1 of 1956), entitled to be appointed to act as an auditor of companies registered in that State. " };
            this.RTFFunc.PrintInTable(ref mrtf, paramArray22);
            object[] paramArray23 = new object[] { @"\C", "3.", @"\J", "Where any of the matter stated in this report is answered in the negative or with a qualification, the report shall state the reasons therefor. " };
            this.RTFFunc.PrintInTable(ref mrtf, paramArray23);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Annexure A is produced only when Tables[0] has a row, because every value below is
            // read from row 0.
            if (this.dst.Tables[0].Rows.Count > 0)
            {
                mrtf.Alignment("C");
                this.FontSizeRTF = "14";
                mrtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
                this.TypeText = "ANNEXURE A";
                mrtf.FontBold(ref this.t);
                mrtf.TypeText(ref this.TypeText);
                mrtf.NewParaGraph();
                mrtf.FontBold(ref this.f);
                this.FontSizeRTF = "12";
                mrtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
                this.TypeText = "[See paragraph 2]";
                mrtf.TypeText(ref this.TypeText);
                mrtf.NewParaGraph();
                if (Convert.ToInt32(HttpContext.Current.Session["ITAssYear"].ToString()) <= 0x7dc)
                {
                    this.TypeText = "Details relating to the computation of Adjusted Total Income and Minimum Alternate Tax for the purposes of section 115JC of the Income-tax Act, 1961";
                }
                else
                {
                    this.TypeText = "Details relating to the computation of Adjusted Total Income and Alternate Minimum Tax for the purposes of section 115JC of the Income-tax Act, 1961";
                }
                mrtf.TypeText(ref this.TypeText);
                mrtf.NewParaGraph();
                // Items 1 to 6 use a three-column, fully bordered table: number, description and
                // value.
                values = new object[] { 300, 6000, 10500 };
                this.RTFFunc.DefineArray(ref tablemerger, values);
                this.TopBorder = true;
                this.BottomBorder = true;
                this.LeftBorder = true;
                this.RightBorder = true;
                mrtf.AddTable(ref tablemerger, ref colmergarr, ref colwid, ref TableColumn, ref TableCell, ref TabcellWidth, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                // P1 to P4 are printed exactly as stored in Tables[0].
                TotalAmt = this.dst.Tables[0].Rows[0]["P1"].ToString();
                object[] paramArray25 = new object[] { @"\C", "1.", @"\J", "Name of the assessee", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, paramArray25);
                TotalAmt = this.dst.Tables[0].Rows[0]["P2"].ToString();
                object[] paramArray26 = new object[] { @"\C", "2.", @"\J", "Address of assessee", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, paramArray26);
                TotalAmt = this.dst.Tables[0].Rows[0]["P3"].ToString();
                object[] paramArray27 = new object[] { @"\C", "3.", @"\J", "Permanent Account Number", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, paramArray27);
                TotalAmt = this.dst.Tables[0].Rows[0]["P4"].ToString();
                object[] paramArray28 = new object[] { @"\C", "4.", @"\J", "Assessment year", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, paramArray28);
                TotalAmt = this.dst.Tables[0].Rows[0]["P5"].ToString();
                // Only the description of item 5 depends on ITAssYear. The P5 value is the same in
                // both cases.
                if (Convert.ToInt32(HttpContext.Current.Session["ITAssYear"].ToString()) <= 0x7dc)
                {
                    object[] paramArray29 = new object[] { @"\C", "5.", @"\J", "Total income of the assessee computed in the manner laid down in the Income-tax Act before giving effect to Chapter XII-BA of the Income tax Act", @"\R", @"\B", TotalAmt };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray29);
                }
                else
                {
                    object[] paramArray30 = new object[] { @"\C", "5.", @"\J", "Total income of the assessee computed in the manner laid down in the Income-tax Act before giving effect to Chapter XII-BA of the Income-tax Act, 1961(43 of 1961)", @"\R", @"\B", TotalAmt };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray30);
                }
                TotalAmt = this.dst.Tables[0].Rows[0]["P6"].ToString();
                object[] paramArray31 = new object[] { @"\C", "6.", @"\J", "Income-tax payable on total income referred to in Column 5 above", @"\R", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, paramArray31);
                mrtf.EndTable();
                // The item 7 heading has five columns and no bottom border, so it joins the rows
                // table that follows.
                values = new object[] { 300, 6000, 6500, 8500, 10500 };
                this.RTFFunc.DefineArray(ref tablemerger, values);
                this.TopBorder = true;
                this.BottomBorder = false;
                this.LeftBorder = true;
                this.RightBorder = true;
                mrtf.AddTable(ref tablemerger, ref colmergarr, ref colwid, ref TableColumn, ref TableCell, ref TabcellWidth, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                TotalAmt = "7.";
                if (Convert.ToInt32(HttpContext.Current.Session["ITAssYear"].ToString()) <= 0x7dc)
                {
                    this.TypeText = "The amount of deduction claimed under any section included in Chapter VI-A under the heading 'C'.' - 'Deductions in respect of certain incomes'";
                }
                else
                {
                    this.TypeText = "The amount of deduction claimed under any section (other than section 80P) included in ”Chapter VI-A under the heading 'C.- Deductions in respect of certain incomes”.";
                }
                string RoMS = "Sl. No.";
                string Notes = "Section under which deduction claimed";
                string taxPayableWithLoss = "Amount of deduction claimed";
                // A single row carries the item number and the description in the first two
                // columns and the captions for serial number, section and amount in the other
                // three.
                object[] paramArray33 = new object[] { @"\C", TotalAmt, @"\J", this.TypeText, @"\C", RoMS, Notes, taxPayableWithLoss };
                this.RTFFunc.PrintInTable(ref mrtf, paramArray33);
                mrtf.EndTable();
                values = new object[] { 300, 6000, 6500, 8500, 10500 };
                this.RTFFunc.DefineArray(ref tablemerger, values);
                // With top and bottom borders off, the deduction rows join both the heading above
                // and the bordered items 8 to 11 table below, so item 7 appears as one block.
                this.TopBorder = false;
                this.BottomBorder = false;
                this.LeftBorder = true;
                this.RightBorder = true;
                // Only this table passes a filled row_arr in the TableColumn position of AddTable.
                // Its values 3, 4 and 5 lie within this table's five columns.
                values = new object[] { 3, 4, 5 };
                this.RTFFunc.DefineArray(ref row_arr, values);
                mrtf.AddTable(ref tablemerger, ref colmergarr, ref colwid, ref row_arr, ref TableCell, ref TabcellWidth, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                DataTable dt_mainAtt = new DataTable();
                dt_mainAtt = this.dst.Tables[1];
                if (dt_mainAtt.Rows.Count > 0)
                {
                    // Each deduction row leaves the first two columns blank and numbers itself j +
                    // 1. For example, two rows print as 1 and 2, each with its section and amount.
                    for (int j = 0; j < dt_mainAtt.Rows.Count; j++)
                    {
                        TotalAmt = "";
                        this.TypeText = "";
                        RoMS = Convert.ToString(j + 1);
                        Notes = dt_mainAtt.Rows[j][0].ToString();
                        taxPayableWithLoss = dt_mainAtt.Rows[j][1].ToString();
                        cells = new object[] { @"\C", TotalAmt, @"\J", this.TypeText, RoMS, Notes, @"\R", taxPayableWithLoss };
                        this.RTFFunc.PrintInTable(ref mrtf, cells);
                    }
                    TotalAmt = "";
                    this.TypeText = "";
                    RoMS = "";
                    Notes = "Total";
                    // An empty filter string sums every row of column 1. For example, amounts 5000
                    // and 2500 give "7500". If every value is DBNull, the result is DBNull and
                    // prints as an empty string.
                    taxPayableWithLoss = dt_mainAtt.Compute("sum(" + dt_mainAtt.Columns[1].ColumnName + ")", "").ToString();
                    object[] paramArray36 = new object[] { @"\C", TotalAmt, @"\J", this.TypeText, RoMS, @"\B", Notes, @"\R", @"\B", taxPayableWithLoss };
                    this.RTFFunc.PrintInTable(ref mrtf, paramArray36);
                }
                else
                {
                    // With no deduction rows, three empty rows are printed so the block still
                    // shows space to fill in.
                    for (int i = 0; i < 3; i++)
                    {
                        TotalAmt = "";
                        this.TypeText = "";
                        RoMS = "";
                        Notes = "";
                        taxPayableWithLoss = "";
                        object[] paramArray38 = new object[] { @"\C", TotalAmt, @"\J", this.TypeText, RoMS, Notes, @"\R", taxPayableWithLoss };
                        this.RTFFunc.PrintInTable(ref mrtf, paramArray38);
                    }
                }
                mrtf.EndTable();
                // Items 8 to 11 return to the three-column, fully bordered layout.
                values = new object[] { 300, 6000, 10500 };
                this.RTFFunc.DefineArray(ref tablemerger, values);
                this.TopBorder = true;
                this.BottomBorder = true;
                this.LeftBorder = true;
                this.RightBorder = true;
                mrtf.AddTable(ref tablemerger, ref colmergarr, ref colwid, ref TableColumn, ref TableCell, ref TabcellWidth, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                TotalAmt = this.dst.Tables[0].Rows[0]["P8"].ToString();
                values = new object[] { @"\C", "8.", @"\J", "The amount of deduction claimed under section 10AA", @"\R", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, values);
                // Item 9 reads the claimed35AD column, so Tables[0] must have a column by that
                // name, or indexing throws.
                TotalAmt = this.dst.Tables[0].Rows[0]["claimed35AD"].ToString();
                values = new object[] { @"\C", "9.", @"\J", "Deduction claimed u/s 35AD as reduced by the amount of depreciation on assets on which such deduction is claimed", @"\R", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, values);
                TotalAmt = this.dst.Tables[0].Rows[0]["P9"].ToString();
                // P9 is printed as stored. This method does not add items 5, 7, 8 and 9 itself.
                values = new object[] { @"\C", "10.", @"\J", "Adjusted total income of the assessee (5+7+8+9)", @"\R", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, values);
                TotalAmt = this.dst.Tables[0].Rows[0]["P10"].ToString();
                // P10 is printed as stored. The 18.5% in the label is not applied anywhere in this
                // method.
                values = new object[] { @"\C", "11.", @"\J", "Alternate Minimum tax (18.5% of adjusted total income computed in column 10 above). )", @"\R", @"\B", TotalAmt };
                this.RTFFunc.PrintInTable(ref mrtf, values);
                mrtf.EndTable();
            }
            // PrintRTF ends with two empty paragraphs and leaves the document open.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
        }
    }
}
