/*
 * Builds a G.A.R.-7 service tax payment challan as an RTF document and stores the finished output
 * in the web session under "ChlReport". A public entry point sets the output path, challan and
 * user ids and, for blank forms, the blank flag. It then runs GenerateChallan, which loads data
 * through chD.setChallan, opens the file, applies page settings and calls headingChallanGAR.
 * headingChallanGAR looks up commissionerate details by stored procedure, prints the header block,
 * builds two copies of the amount section with midSectionGAR and BottomSection, and repeats the
 * name and address block. Layout is held in shared fields (colwidth, the line arrays, border
 * flags, ColumnHeight) that addTable hands to obj.AddTable, so each section sets those fields
 * before it calls addTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using RTFDoc;
using CO.EFILE;

public partial class Printing
{
    public partial class Challan287
    {
        /// <summary>
        /// Puts fixed values into the page fields and passes them by reference to obj.PageSettings:
        /// orientation 0, margins "0.8"/"0.5", font setting 17 and shrink 1. col136printer is
        /// passed as it stands. The defaults on the fields below are replaced here.
        /// </summary>
        private void pageSetting()
        {
            pageorientation = 0;
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }
        /// <summary>
        /// Only stores the four outer-border flags. They have no effect until the next addTable
        /// call reads them.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        /// <summary>
        /// Hands every layout field to obj.AddTable in a single call: column widths, line arrays,
        /// border flags, height, margins and alignment. bk is passed for both of the arrays after
        /// TopLineDisplay. A change to any of these fields needs another addTable call before the
        /// new layout is used.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
        /// <summary>
        /// Not referenced by the members shown; challan data is read through chD instead.
        /// </summary>
        private Challan chln = new Challan();
        /// <summary>
        /// Margins are kept as strings because PageSettings takes them by reference as strings;
        /// pageSetting overwrites these starting values.
        /// </summary>
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private bool FirstPage = true;
        /// <summary>
        /// Starting value only; pageSetting sets it to 17 before the first table is added.
        /// </summary>
        private short samefontforwhole = 12;
        /// <summary>
        /// Not read by the members shown.
        /// </summary>
        private string TickMark = "a";
        /// <summary>
        /// Each layout replaces this through RtfFunc.DefineArray just before addTable. In every
        /// layout the values rise to 10000, for example {300, 3000, 10000}.
        /// </summary>
        private short[] colwidth = new short[0];
        /// <summary>
        /// The layouts fill this and RightLineRemove as a pair. For n columns, LeftLineRemove lists
        /// 2..n and RightLineRemove lists 1..n-1; where a layout names no column, both hold {0}.
        /// </summary>
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        /// <summary>
        /// Column numbers that get a top line in the next addTable. An empty array or {0} is used
        /// for rows that follow the first row of a block.
        /// </summary>
        private short[] TopLineDisplay = new short[0];
        private short[] BotlineDisplay = new short[0];
        private short[] Mergecol1 = new short[0];
        private short[] Mergecol2 = new short[0];
        /// <summary>
        /// Left empty and passed to AddTable for two parameters at once.
        /// </summary>
        private short[] bk = new short[0];
        private string TableAlignment = "C";
        private string ColDataAlignment = "C";
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        private string Tproa = "Y";
        private string Tprob = "Y";
        private string tpt6 = "";
        private string Total25 = "0";
        private string sBlank = "";
        private string sData = "";
        /// <summary>
        /// The one RTF writer for this instance; every table, text and style call goes through it
        /// in order. Bold and strike are switched back off after each value, so each FontBold(ref
        /// bTrue) and strike-on has a matching off call.
        /// </summary>
        private RTF obj = new RTF();
        /// <summary>
        /// Fills layout arrays from object lists with DefineArray and writes whole rows of cells
        /// with PrintInTable and PrintInTable11.
        /// </summary>
        private RTFFunctions RtfFunc = new RTFFunctions();
        /// <summary>
        /// Holds the challan row (roChallanData), deductor row (DeductorData) and amount strings
        /// loaded by setChallan. The layout code reads all printed values from here.
        /// </summary>
        private ChallanData chD = new ChallanData();
        private string sArial = "Arial";
        private string sWingdings = "Webdings";
        /// <summary>
        /// The RTF calls take their flags by ref, so this field stands in for a literal true;
        /// bFalse plays the same role for false.
        /// </summary>
        private bool bTrue = true;
        /// <summary>
        /// Set only when a copy needs more than six minor-head rows. Callers can read it to learn
        /// why the amount rows were left out.
        /// </summary>
        public string panMessage = "";
    } // end of class Challan287
    public partial class ChallanGAR
    {
        /// <summary>
        /// Rebuilt at the start of every midSectionGAR call as 20 rows of code and amount, so both
        /// copies compute the same rows from chD. Only the first six rows are ever printed.
        /// </summary>
        private string[,] arr;
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;
        private string filepath;
        private string newfilepath;
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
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
        private string c1;
        private string c2;
        private string c3;
        private string c4;
        private string c5;
        private string c6;
        private string c7;
        private string c8;
        private string c9;
        private string c10;
        private string c11;
        private string c12;
        private string tpt1;
        private string tpt2;
        private string tpt2a;
        private string tpt3a;
        private string tpt3b;
        private string tpt3c;
        private string tpt3d;
        private string tpt3e;
        private string tpt3f;
        private string tpt4;
        private string tpt5;
        private string tpt7a;
        private string tpt7b;
        private string tpt7c;
        private string tpt7d;
        private string tpt8;
        private string tpt9;
        private string tpt10;
        private string tpt11;
        private string tpt12;
        private string tpt13a;
        private string tpt13b;
        private string tpt13c;
        private string tpt14a;
        private string tpt14b;
        private string tpt15a;
        private string tpt15b;
        private string tpt16a;
        private string tpt16b;
        private string tpt17;
        private string tpt18;
        private string tpt19;
        private string tpt20;
        private string tpt21;
        private string tpt21a;
        private string tpt21b;
        private string tpt22;
        private string tpt23;
        private string tpt24;
        private string tpt26;
        private string tpt27;
        private long Total281;
        private long Total282;
        private long Total283;
        private long Total284;
        private string tpt2821a;
        private string tpt2821b;
        private string tpt2821c;
        private string tpt2822a;
        private string tpt2822b;
        private string tpt2822c;
        private string tpt2823a;
        private string tpt2823b;
        private string tpt2823c;
        private string tpt2824a;
        private string tpt2824b;
        private string tpt2824c;
        private string tsignname;
        private string tfathernm;
        private string tdesignation;
        private string tplace;
        private DateTime tdate;
        private DateTime tfiledate;
        private DateTime tduedate;
        private long tcnt;
        private long ttotal;
        private int i;
        /// <summary>
        /// Never assigned in the code shown, so it keeps the default false and is passed by ref
        /// wherever a false flag is needed.
        /// </summary>
        private bool bFalse;
        private int iZero;
        /// <summary>
        /// Keeps its default 0 and is passed by ref to FontSize and closeRTFWeb.
        /// </summary>
        private byte byZero;
        /// <summary>
        /// Picks the midSectionGAR branch that prints six placeholder "0044" rows instead of
        /// amounts from the challan.
        /// </summary>
        private bool bBlankPrinting;
        private string path;
        private int chId;
        private int usId;
        /// <summary>
        /// Prints an unfilled form. Both ids are set to -1, and GenerateChallan stops without
        /// output if chD.setChallan returns false for them.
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
        /// Same as GenerateBlankChallan, except chD.drCode is set before GenerateChallan calls
        /// setChallan.
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath,string drCod)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1;
            usId = -1;
            chD.drCode = drCod;
            GenerateChallan();
        }
        /// <summary>
        /// Prints a filled challan for the given ids. bBlankPrinting is not touched here, so on a
        /// new instance it keeps its default false.
        /// </summary>
        public void GenerateChallan(string spath, int ichId, int iusId)
        {
            path = spath;
            chId = ichId;
            usId = iusId;
            GenerateChallan();
        }
        /// <summary>
        /// Order matters: the data must load, the file must be opened by obj.Add, and the page must
        /// be set before any table is written. The document is closed only after the last table
        /// ends.
        /// </summary>
        private void GenerateChallan()
        {
            // The same 5 is passed as the first argument to dataConnSQL in headingChallanGAR.
            chD.SoftNo = 5.ToString();
            // If the challan cannot be loaded, the method returns before the file is opened and
            // the session value is left unchanged.
            if (!this.chD.setChallan(this.chId, this.usId))
                return;
            // Appends the extension only when ".rtf" appears nowhere in the path. For example,
            // "out\chl" becomes "out\chl.rtf", while "a.rtf.bak" stays as it is.
            if (path.IndexOf(".rtf") < 0) path = path + ".rtf";
            obj.Add(ref path);
            pageSetting();
            headingChallanGAR();
            obj.EndTable();
            // obj.closeRTFWeb runs with zero and false flags, and its return value replaces any
            // earlier "ChlReport" session entry.
            System.Web.HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }

        /// <summary>
        /// Prints the G.A.R.-7 title and the header rows, then both copies of the amount and
        /// payment sections, and finally repeats the name and address rows. Header values come from
        /// the commissionerate lookup when it returns a row; otherwise they are left blank.
        /// </summary>
        private void headingChallanGAR()
        {
            CalriMex.CommFunctions.dataConnSQL commaces = null;
            System.Data.DataSet mast = null;
            int period;
            #region Get Commissionrate Code
            // The lookup runs only when an assessment year is present. Without it, mast stays null
            // and the commissionerate, division and range fields print as empty strings.
            if (!chD.AssessmentYear.Trim().Equals(""))
            {
                // Uses period 1 unless the challan row holds a non-null PeriodType; for example, a
                // PeriodType of 2 gives period 2.
                period = 1;
                if (!System.DBNull.Value.Equals(chD.roChallanData["PeriodType"]) && chD.roChallanData["PeriodType"] != null) period = System.Convert.ToInt16(chD.roChallanData["PeriodType"]);
                try
                {
                    // The assessment year is converted to an int here. If that conversion or the
                    // procedure call throws, the empty catch leaves mast null and the header
                    // fields stay blank.
                    commaces = new CalriMex.CommFunctions.dataConnSQL(5, System.Convert.ToInt32(chD.AssessmentYear));
                    // FillDataset receives parameter names joined by "~", in the same order as the
                    // values in the object array.
                    mast = commaces.FillDataset("usp_srv_FormMaster", "@QryType~@CodeNo~@Period", new object[] { "Select", chD.DeductorCode, period});
                }
                catch (Exception e) { }
            }
            // t, z, aa and ab receive the commissionerate name, commissionerate code, division
            // code and range code. ac is the name that gets printed, ad the business name, ae the
            // deductor name, and af the column that chooses between them.
            string t = "";
            string z = "";
            string aa = "";
            string ab = "";
            string ac = "";
            string ad = "";
            string ae = "";
            string af = "";
            ac = chD.DeductorName;
            ae = ac;
            // Only the first row of the first table is used.
            if (mast != null && mast.Tables.Count > 0 && mast.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow commRow = mast.Tables[0].Rows[0];
                // AssesseeCodeNo is set only here. When the lookup returns no row it keeps its
                // earlier value, which feeds both the header and the counterfoil line.
                AssesseeCodeNo = commRow["stc"].ToString();
                t = commRow["Commissionerate"].ToString();
                z = commRow["Commissionerate_CodeNo"].ToString();
                aa =commRow["DivisionCodeNo"].ToString();
                ab = commRow["RangeCodeNo"].ToString();
                if (!System.DBNull.Value.Equals(commRow["IsBusinessNm"]) && commRow["IsBusinessNm"]!=null && System.Convert.ToBoolean(commRow["IsBusinessNm"])) {
                    ac = this.chD.DeductorData["businessnm"].ToString();
                    ad = ac;
                }
                ad = this.chD.DeductorData["businessnm"].ToString();
                // NameUseInRep chooses the printed name: "0" gives the deductor name, "1" the
                // business name, "2" Name_Aces and "3" Name_PAN_Applicant. Any other value keeps
                // ac as it was set above; for example, "2" prints the Name_Aces column.
                af = commRow["NameUseInRep"].ToString();
                if (af=="0")ac=ae;
                if (af=="1")ac=ad;
                if (af=="2")ac=commRow["Name_Aces"].ToString();
                if (af=="3")ac=commRow["Name_PAN_Applicant"].ToString();
            }
            #endregion End of get commissionate code
            #region Page 1 & 2 printing
            // With the value 1 set here, every ColumnEvaluate check below takes the branch that
            // prints the looked-up values.
            int ColumnEvaluate = 1;
            // The title row has three columns, height 500, no outer borders, and a top line over
            // columns 1 to 3.
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 9700, 10000 });
            ColumnHeight = 500;
            inncol = true; setBorder(false, false, false, false);
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            addTable();
            // Every row begins with an empty cell for the narrow first column. TypeTableText fills
            // cells from left to right, and MoveNextRow starts the next row.
            obj.TypeTableText(ref sBlank);
            obj.Alignment("C");
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            obj.FontName(ref sArial);
            TypeText = "G.A.R.-7 Service Tax Payments (Receipt & Payment Rules 26)";
            obj.TypeTableText(ref TypeText);
            obj.TypeTableText(ref sBlank); obj.MoveNextRow();
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // Label and value rows. Height 280 applies to every row after this until it is changed
            // again.
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 10000 });
            ColumnHeight = 280;
            addTable();
            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            TypeText = "Full Name ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            TypeText = ac;
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bFalse);
            obj.MoveNextRow();
            // Clearing TopLineDisplay means the rows from here on get no top line.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { });
            addTable();
            obj.TypeTableText(ref sBlank);
            TypeText = "Complete Address ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            TypeText = this.chD.DeductorData["drAddress"].ToString();
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bFalse);
            obj.MoveNextRow();
            // Five columns hold the blank margin, then the phone label and value, then the pincode
            // label and value.
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 6000, 7000, 10000 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            addTable();
            obj.TypeTableText(ref sBlank);
            TypeText = "Telephone Number ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            // Prints the mobile number, or the phone number when mobile is empty; for example,
            // mobile "" with phone "12345" prints "12345".
            TypeText = string.IsNullOrEmpty(this.chD.DeductorData["mobile"].ToString()) ? this.chD.DeductorData["phone"].ToString() : this.chD.DeductorData["mobile"].ToString();
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bFalse);
            TypeText = "Pin Code ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            TypeText = (ColumnEvaluate == -1) ? "" : "Pin";
            TypeText = this.chD.DeductorData["pincode"].ToString();
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bFalse);
            obj.MoveNextRow();
            // Returns to the three-column label and value layout for the assessee code and
            // commissionerate name.
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 10000 });            
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            addTable();
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            TypeText = "Assessee Code No. ";
            obj.TypeTableText(ref TypeText); obj.FontBold(ref bTrue);
            TypeText = AssesseeCodeNo;
            if ((ColumnEvaluate == 1) || (ColumnEvaluate == 3))
                obj.TypeTableText(ref TypeText);
            else if (ColumnEvaluate == 2)
            {
                TypeText = " PanNo";
                obj.TypeTableText(ref TypeText);
            }
            obj.FontBold(ref bFalse);
            obj.MoveNextRow();
            obj.TypeTableText(ref sBlank);
            TypeText = "Commissionerate Name";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            if ((ColumnEvaluate == 1) || (ColumnEvaluate == 3))
            {
                TypeText = t;
                obj.TypeTableText(ref TypeText);
            }
            else if (ColumnEvaluate == 2)
            {
                TypeText = "Jaipur-1";
                obj.TypeTableText(ref TypeText);
            }

            obj.FontBold(ref bFalse);
            obj.MoveNextRow();
            // Seven columns hold the blank margin and three label and value pairs:
            // commissionerate, division and range codes.
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 4500, 6000, 7000, 8500, 10000 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6, 7 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6 });
            addTable();
            obj.TypeTableText(ref sBlank);
            TypeText = "Commissionerate Code ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            if ((ColumnEvaluate == 1) || (ColumnEvaluate == 3))
                obj.TypeTableText(ref z);
            else
            {
                TypeText = "NCommCode ";
                obj.TypeTableText(ref TypeText);
            }

            obj.FontBold(ref bFalse);
            TypeText = "Division Code ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            if ((ColumnEvaluate == 1) || (ColumnEvaluate == 3))
                obj.TypeTableText(ref aa);
            else
            {
                TypeText = "DivisionCode ";
                obj.TypeTableText(ref TypeText);
            }

            obj.FontBold(ref bFalse);
            TypeText = "Range Code ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            if ((ColumnEvaluate == 1) || (ColumnEvaluate == 3))
                obj.TypeTableText(ref ab);
            else
            {
                TypeText = "RangeCode ";
                obj.TypeTableText(ref TypeText);
            }

            obj.FontBold(ref bFalse);
            obj.MoveNextRow();
            // Copy 1 is built with rep 1, which prints "Tendered By", the signature prompt and the
            // cut line. Copy 2 uses rep 2 and prints the counterfoil heading and the assessee code
            // line instead.
            midSectionGAR(1);
            BottomSection(1);
            // BottomSection finishes with BottomBorder on, so the borders are reset here before
            // the first table of copy 2 is added.
            setBorder(false, false, true, true);
            midSectionGAR(2);
            BottomSection(2);
            // Turns the top border back on for the repeated name and address rows that follow the
            // second copy.
            setBorder(true, false, true, true);
            // page2 header
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 10000 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            ColumnHeight = 280;
            addTable();
            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            TypeText = "Full Name ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            TypeText = ac;
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bFalse);
            obj.MoveNextRow();
            // The address row also gets a bottom border, which closes the box around these two
            // rows.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { }); setBorder(false, true, true, true);
            addTable();
            obj.TypeTableText(ref sBlank);
            TypeText = "Complete Address ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bTrue);
            TypeText = this.chD.DeductorData["drAddress"].ToString();
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bFalse);
            obj.MoveNextRow();
            obj.EndTable();

            #endregion End of printing two pages
        } // end of headingChallanGAR function
        /// <summary>
        /// Writes the amount in words, the Cash or Cheque row with cheque details, a signature or
        /// receipt line, and, for rep 1 only, a cut line. It starts by setting its own borders, so
        /// the border state it was called with is not used.
        /// </summary>
        private void BottomSection(int rep)
        {
            setBorder(false, false, true, true);
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 2000, 8000, 9500, 10000 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            // This {0} is the value the following addTable receives.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            obj.TypeTableText(ref sBlank);
            TypeText = "(in Words)";
            obj.TypeTableText(ref TypeText); obj.FontBold(ref bFalse);
            obj.Alignment("L");
            obj.FontBold(ref bTrue);
            // A non-empty Total is read as an Int32 and printed as "Rs. " plus the words from
            // RupeeInWords plus " Only"; for example, "1500" prints the words for 1500. An empty
            // Total, as on blank forms, prints only "Rs. ".
            if (chD.Total != null && !System.DBNull.Value.Equals(chD.Total) && chD.Total != "")
                TypeText = "Rs. " + new CalriMex.CommFunctions.frontEndFunctions().RupeeInWords(System.Convert.ToInt32(chD.Total)) + " Only";
            else
                TypeText = "Rs. ";
            obj.TypeTableText(ref TypeText);
            obj.FontBold(ref bFalse);
            obj.Alignment("C");
            obj.FontBold(ref bFalse);
            obj.Alignment("L");
            // On copy 2 an empty cell stands where "Tendered By" would go, so both copies keep the
            // same cell count.
            if (rep == 1)
            {
                TypeText = " Tendered By";
                obj.TypeTableText(ref TypeText);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
            // Eight columns hold the blank margin, Cash, Cheque, cheque number, "Dated", the date,
            // "Drawn on", and the bank and branch.
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 1000, 2000, 3000, 3800, 5000, 6000, 10000 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6, 7, 8 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });
            addTable();
            obj.TypeTableText(ref sBlank);
            Boolean strikeOn=true;
            Boolean strikeOff=false;
            // PaymentMode "2" strikes out Cash and leaves Cheque plain. Any other value strikes
            // out Cheque, so the plain word always shows the mode used.
            if(chD.PaymentMode.Equals("2"))
                obj.FontStrike(ref strikeOn);
            else
                obj.FontStrike(ref strikeOff);
            TypeText = "Cash";
            obj.TypeTableText(ref TypeText);
            // Strike is switched off after each word so it does not carry into the next cell.
            obj.FontStrike(ref bFalse);
            if (chD.PaymentMode.Equals("2"))
                obj.FontStrike(ref strikeOff);
            else
                obj.FontStrike(ref strikeOn);
            TypeText = "Cheque";
            obj.TypeTableText(ref TypeText);
            obj.FontStrike(ref bFalse);
            string chqNo = "";
            string cheDated = "";
            string chequeDeatle = "";
            string drawn = "";
            string banch = "";
            // Cheque details are filled only for mode "2". For any other mode the five cells print
            // empty, so the row keeps its layout.
            if (chD.PaymentMode.Equals("2"))
            {
                chqNo = chD.ChequeNo;
                // An empty ChequeDate leaves the date cell blank. Otherwise the date is parsed
                // with Convert.ToDateTime and printed as day, three-letter month and four-digit
                // year.
                cheDated = "Dated"; if (!chD.ChequeDate.Equals("")) chequeDeatle = System.Convert.ToDateTime(chD.ChequeDate).ToString("dd-MMM-yyyy");
                drawn = "Drawn on";
            banch = chD.bank + " " + chD.bankBranch;
            }
            obj.TypeTableText(ref chqNo);
            obj.TypeTableText(ref cheDated);
            obj.TypeTableText(ref chequeDeatle);
            obj.TypeTableText(ref drawn);
            obj.TypeTableText(ref banch);
            obj.MoveNextRow();
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 9500, 10000 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            addTable();
            obj.TypeTableText(ref sBlank);
            // Copy 1 asks for the tenderer's signature, and copy 2 prints the receipt wording for
            // the taxes detailed.
            if (rep == 1)
                TypeText = "Signature of the Tanderer with date :- ";
            else
                TypeText = "on account of Union Service Taxes detailed in this taxpayer's counterfoil and on stamp affixed and signed therein.";
            obj.TypeTableText(ref TypeText);
            obj.TypeTableText(ref sBlank); obj.MoveNextRow();
            // A single full-width row with a bottom border closes the section.
            BottomBorder = true;
            RtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // Only copy 1 prints the underscore row, which separates it from copy 2.
            if(rep==1)
                RtfFunc.PrintInTable(ref obj, new object[] { "_____________________________________________________________________________________________________________________________________________________________________" });
            obj.EndTable();
        }
        /// <summary>
        /// Writes one copy of the amount block. It has a spacer row, column headings (with the
        /// counterfoil title when rep is 2), six code rows each followed by a blank row, a total
        /// row, and a final row that holds the assessee code on copy 2.
        /// </summary>
        private void midSectionGAR(int rep)
        {
            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 9700, 10000 });
            addTable();
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank); obj.MoveNextRow();
            // Six columns hold the margin, the accounting code, the amount, a gap, the bank stamp
            // column and a right margin. Columns 2, 3 and 5 get a top line.
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 3000, 6000, 6500, 9500, 10000 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 5 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            obj.Alignment("C");
            addTable();
            obj.FontBold(ref bTrue);
            // The counterfoil title is placed in the stamp column, above the normal heading row.
            if (rep == 2)
            {
                RtfFunc.PrintInTable11(ref obj, new object[] { "", "", "", "", "TAX PAYER'S COUNTERFOIL", "" }); obj.MoveNextRow();
            }
            RtfFunc.PrintInTable11(ref obj, new object[] { "", "Accounting Code of the Service", "Amount Tendered in rupees", "", "RECEIVING BANK BRANCH STAMP", "" }); obj.MoveNextRow();
            obj.FontBold(ref bFalse);
            // The code and amount rows have no outer borders; the borders are turned back on for
            // the total row.
            setBorder(false, false, false, false);
            addTable();
            int z = 0;
            arr = new string[20, 2];
            // Each head is added only when its amount is positive, in this fixed order, and z
            // counts the rows filled. For example, AmountOfTax "1000" and SBCess 50 with
            // everything else zero give row 0 as the padded Code1 with "1000", row 1 as "00441493"
            // with "50", and z = 2.
            if (!bBlankPrinting)
            {
                if (System.Convert.ToInt64(chD.AmountOfTax) > 0)
                {
                    // The format "00000000" pads the stored code to eight digits; for example, 123
                    // becomes "00000123".
                    arr[z, 0] = System.Convert.ToInt64(chD.roChallanData["Code1"]).ToString("00000000");
                    arr[z, 1] = chD.AmountOfTax;
                    z++;
                }
                if (System.Convert.ToInt64(chD.roChallanData["SBCess"]) > 0)
                {
                    arr[z, 0] = "00441493";
                    arr[z, 1] = System.Convert.ToString(chD.roChallanData["SBCess"]);
                    z++;
                }
                // Interest, other and excess amounts are added together into one row; for example,
                // 10 + 0 + 5 prints "15" under one code.
                if (System.Convert.ToInt64(chD.roChallanData["SBCessInt"]) > 0 || System.Convert.ToInt32(chD.roChallanData["OtherSB"]) > 0 || System.Convert.ToInt32(chD.roChallanData["ExcessSB"]) > 0)
                {
                    arr[z, 0] = "00441494";
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt32(chD.roChallanData["SBCessInt"]) + System.Convert.ToInt32(chD.roChallanData["OtherSB"]) + System.Convert.ToInt32(chD.roChallanData["ExcessSB"]));
                    z++;
                }
                long tmpSBCessLFees = 0;
                long tmpKKCessLFees = 0;
                long tmpLFees = 0;
                long tmpEduCessLFees = 0;
                long tmpHEduCessLFees = 0;
                // TryParse sets the value to 0 when the column text is not a number, including an
                // empty string, so a missing late fee adds nothing.
                long.TryParse(chD.roChallanData["SBCessLateFess"].ToString(), out tmpSBCessLFees);
                long.TryParse(chD.roChallanData["KKCessLateFess"].ToString(), out tmpKKCessLFees);
                long.TryParse(chD.roChallanData["LateFess"].ToString(), out tmpLFees);
                long.TryParse(chD.roChallanData["EduCessLateFess"].ToString(), out tmpEduCessLFees);
                long.TryParse(chD.roChallanData["HEduLateFess"].ToString(), out tmpHEduCessLFees);
                // Penalty and late fee share one row and are added together, so a late fee alone
                // is enough to print the row.
                if (System.Convert.ToInt64(chD.roChallanData["SBCessPenalty"]) > 0 || tmpSBCessLFees > 0)
                {
                    arr[z, 0] = "00441496";
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt64(chD.roChallanData["SBCessPenalty"]) + tmpSBCessLFees);
                    z++;
                }
                if (System.Convert.ToInt64(chD.roChallanData["KKCess"]) > 0)
                {
                    arr[z, 0] = "00441509";
                    arr[z, 1] = System.Convert.ToString(chD.roChallanData["KKCess"]);
                    z++;
                }
                if (System.Convert.ToInt64(chD.roChallanData["KKCessPenalty"]) > 0 || tmpKKCessLFees > 0)
                {
                    arr[z, 0] = "00441512";
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt64(chD.roChallanData["KKCessPenalty"]) + tmpKKCessLFees);
                    z++;
                }
                if (System.Convert.ToInt64(chD.roChallanData["KKCessInt"]) > 0 || System.Convert.ToInt32(chD.roChallanData["OtherKK"]) > 0 || System.Convert.ToInt32(chD.roChallanData["ExcessKK"]) > 0)
                {
                    arr[z, 0] = "00441510";
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt32(chD.roChallanData["KKCessInt"]) + System.Convert.ToInt32(chD.roChallanData["OtherKK"]) + System.Convert.ToInt32(chD.roChallanData["ExcessKK"]));
                    z++;
                }
                if (System.Convert.ToInt64(chD.Interest) > 0 || System.Convert.ToInt32(chD.others) > 0 || System.Convert.ToInt32(chD.roChallanData["ExcessAmount"]) > 0)
                {
                    // Unlike the fixed codes, this one is taken from the challan's Code2 column
                    // and padded to eight digits.
                    arr[z, 0] = System.Convert.ToInt64(chD.roChallanData["Code2"]).ToString("00000000");
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt32(chD.Interest) + System.Convert.ToInt32(chD.others) + System.Convert.ToInt32(chD.roChallanData["ExcessAmount"]));
                    z++;
                }
                if (System.Convert.ToInt64(chD.Panelty) > 0 || tmpLFees > 0)
                {
                    // This code is printed exactly as stored, without padding.
                    arr[z, 0] = chD.roChallanData["Code"].ToString();
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt64(chD.Panelty) + tmpLFees);
                    z++;
                }
                if (System.Convert.ToInt64(chD.EduCess) > 0)
                {
                    arr[z, 0] = "00440298";
                    arr[z, 1] = System.Convert.ToString(chD.EduCess);
                    z++;
                }
                if (System.Convert.ToInt64(chD.HEduCess) > 0)
                {
                    arr[z, 0] = "00440426";
                    arr[z, 1] = chD.HEduCess;
                    z++;
                }
                if (System.Convert.ToInt64(chD.roChallanData["EduCessInt"]) > 0 || System.Convert.ToInt32(chD.roChallanData["EduCessOth"]) > 0 || System.Convert.ToInt32(chD.roChallanData["EduCessExcess"]) > 0)
                {
                    arr[z, 0] = "00440299";
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt32(chD.roChallanData["EduCessInt"]) + System.Convert.ToInt32(chD.roChallanData["EduCessOth"]) + System.Convert.ToInt32(chD.roChallanData["EduCessExcess"]));
                    z++;
                }
                if (System.Convert.ToInt64(chD.roChallanData["HEduCessInt"]) > 0 || System.Convert.ToInt32(chD.roChallanData["HEduCessOth"]) > 0 || System.Convert.ToInt32(chD.roChallanData["HEduCessExcess"]) > 0)
                {
                    arr[z, 0] = "00440427";
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt32(chD.roChallanData["HEduCessInt"]) + System.Convert.ToInt32(chD.roChallanData["HEduCessOth"]) + System.Convert.ToInt32(chD.roChallanData["HEduCessExcess"]));
                    z++;
                }
                if (System.Convert.ToInt64(chD.roChallanData["EduCessPenalty"]) > 0 || tmpEduCessLFees > 0)
                {
                    arr[z, 0] = "00441486";
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt32(chD.roChallanData["EduCessPenalty"]) + tmpEduCessLFees);
                    z++;
                }
                if (System.Convert.ToInt64(chD.roChallanData["HEduCessPenalty"]) > 0 || tmpHEduCessLFees > 0)
                {
                    arr[z, 0] = "00441487";
                    arr[z, 1] = System.Convert.ToString(System.Convert.ToInt32(chD.roChallanData["HEduCessPenalty"]) + tmpHEduCessLFees);
                    z++;
                }
                // With more than six heads, the message is set and the method returns before the
                // code rows, total and assessee row of this copy are written.
                if (z > 6)
                {
                    panMessage = "Maximum six MinorHead Codes are allowed.";
                    return;
                }
                // Always prints six code rows. Rows with no head print the code "0044". After the
                // first row, TopLineDisplay becomes {0} and a new table is added, so later rows
                // use that setting.
                for (int i = 0; i < 6; i++)
                {
                    RtfFunc.PrintInTable(ref obj, new object[] { "", (arr[i, 0] == null) ? "0044" : arr[i, 0], arr[i, 1], "", "", "" });
                    if (i == 0)
                    {
                        RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                        addTable();
                    }
                    RtfFunc.PrintInTable(ref obj, new object[] { "", "", "", "", "", "" });
                }
            }
            else
            {

                // A blank form prints the same six rows with "0044" and no amount, and blank rows
                // in between.
                for (int i = 0; i < 6; i++)
                {
                    RtfFunc.PrintInTable(ref obj, new object[] { "", "0044", "", "", "", "" });
                    if (i == 0)
                    {
                        RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                        addTable();
                    }
                    RtfFunc.PrintInTable(ref obj, new object[] { "", "", "", "", "", "" });
                }
            }
            // The total row restores top lines on columns 2, 3 and 5 and the left and right
            // borders. chD.Total is printed exactly as stored.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 5 });
            setBorder(false, false, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "Total", chD.Total, "", "", "" });
            obj.EndTable();
            // Five columns here. Copy 2 puts the assessee code text in the wide second column, and
            // copy 1 puts a single space there.
            RtfFunc.DefineArray(ref colwidth, new object[] { 300, 6000, 6500, 9500, 10000 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 4 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            addTable();
            if (rep == 2)
                RtfFunc.PrintInTable(ref obj, new object[] { "", "Received from Assessee Code No. " + AssesseeCodeNo, "", "", "" });
            else
                RtfFunc.PrintInTable(ref obj, new object[] { "", " ", "", "", "" });
            obj.EndTable();
        }

        /// <summary>
        /// GenerateChallan calls this once, right after obj.Add, so the margins and the font
        /// setting are in place before the first table is added.
        /// </summary>
        private void pageSetting()
        {
            pageorientation = 0;
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }

        /// <summary>
        /// Border flags stay set between calls, and midSectionGAR and BottomSection both change
        /// them. That is why headingChallanGAR resets them before each section and before the
        /// repeated header.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }

        /// <summary>
        /// In every section the layout fields are set before this call, and each layout change is
        /// followed by a new call so that the rows after it use the new columns and lines.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    } // end of ChallanGAR
} // end of class Printing
