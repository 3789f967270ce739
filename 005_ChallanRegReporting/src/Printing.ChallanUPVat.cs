/*
 * Builds the Uttar Pradesh VAT / CST treasury challan (Form-1) as one RTF document holding four
 * copies, [A] to [D], and stores the closed document in the web session under ChlReport; a GAR
 * class and an MP VAT class sit beside it with their own field defaults. Each public entry point
 * of ChallanUPVat stores the output path, the challan and user ids and the blank-printing flag,
 * then calls the private GenerateChallan. That method loads data through ChallanData.setChallan,
 * opens the RTF, applies page settings, reads the sector text and a registration name from the
 * database, and calls PrintPage once per copy. PrintPage writes every section through mrtf, which
 * points at the same RTF object, and calls AmountRows for each head-of-account row. AmountRows
 * keeps a serial number and a running total in fields that PrintPage resets for each copy, and the
 * total lines read that total.
 */
using System;
using System.Web;
using System.Data;
using CalriMex.CommFunctions;
using RTFDoc;

/// <summary>
/// Generates the Printing
/// </summary>
public partial class Printing
{
    /// <summary>
    /// generates pdf / rtf as Gratuity Allowance Receipt
    /// </summary>
    public partial class ChallanGAR
    {
        /// <summary>
        /// Declares only field defaults and an empty constructor: 0.6 margins on all four sides,
        /// font setting 12, centred table and column alignment, rows kept together, and "Y" in both
        /// Tproa and Tprob.
        /// </summary>
        private Challan chln = new Challan();
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private bool FirstPage = true;
        private short samefontforwhole = 12;
        private string TickMark = "a";
        private short[] colwidth = new short[] { 
        };
        private short[] LeftLineRemove = new short[] { 
        };
        private short[] RightLineRemove = new short[] { 
        };
        private short[] TopLineDisplay = new short[] { 
        };
        private short[] BotlineDisplay = new short[] { 
        };
        private short[] Mergecol1 = new short[] { 
        };
        private short[] Mergecol2 = new short[] { 
        };
        private short[] bk = new short[] { 
        };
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
        private RTFDoc.RTF obj = new RTFDoc.RTF();
        private RTFFunctions RtfFunc = new RTFFunctions();
        private ChallanData chD = new ChallanData();
        private string sArial = "Arial";
        private string sWingdings = "Webdings";
        private bool bTrue = true;
        public string panMessage = "";
        private string AssesseeCodeNo = "";

        /// <summary>
        /// Takes no arguments and does nothing, so every field keeps its declared default.
        /// </summary>
        public ChallanGAR()
        {
        }
    }

    /// <summary>
    /// generates rtf challan for ups v.a.t / c.s.t
    /// </summary>
    public class ChallanUPVat
    {
        private string filepath;
        private string newfilepath;
        private string FontSizeRTF;
        private byte FontSizeDOS;
        private string FontName;
        private string Align;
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
        private bool bFalse = false;
        private int iZero = 0;
        private byte byZero = 0;
        /// <summary>
        /// Set true by both blank entry points and read by PrintPage and AmountRows to leave the
        /// amount and total cells empty; the filled entry point does not change it.
        /// </summary>
        private bool bBlankPrinting = false;

        /// <summary>
        /// Output path, which GenerateChallan gives a ".rtf" ending when it has none.
        /// </summary>
        private string path;
        /// <summary>
        /// chId and usId are handed to setChallan; the blank entry points use -1 for both.
        /// </summary>
        private int chId;
        private int usId;

        /// <summary>
        /// Copy label, "[A]" to "[D]", chosen by PrintPage from the page number and printed at the
        /// top right of each copy.
        /// </summary>
        private string a;
        private bool fontbold = false;
        private bool italic = false;
        private byte fb = 0;
        private bool uLine = false;
        private bool line = false;
        private short pageorientation = 0;
        private bool col136printer = false;
        private byte shirnk = 0;
        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;
        private short MergeRowNo = 0;
        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private short CellTopMargin = 0;
        private short CellBottomMargin = 0;
        private bool inncol = false;
        private byte TopBotBothBorder = 0;
        private bool FontRotateOnMergeRow = false;
        private string TypeText;
        private string TypeTableText;
        private string[] Arr;
        private bool FontUnderline;

        /// <summary>
        /// this function generates a blank challan for u.p.v.a.t / c.s.t
        /// </summary>
        public void GenerateBlankChallan(string spath)
        {
            // Blank mode with -1 for both ids, so the form is laid out with empty amount and total
            // cells.
            bBlankPrinting = true;
            path = spath;
            chId = -1;
            usId = -1;
            GenerateChallan();
        }

        /// <summary>
        /// this function generates a blank challan for u.p.v.a.t / c.s.t with a given drCode
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath, string drCod)
        {
            // drCode is placed on the data object before GenerateChallan calls setChallan, so this
            // value is in place when the challan data loads.
            bBlankPrinting = true;
            path = spath;
            chId = -1;
            usId = -1;
            chD.drCode = drCod;
            GenerateChallan();
        }

        /// <summary>
        /// this function generates a filled challan for u.p.v.a.t / c.s.t
        /// </summary>
        public void GenerateChallan(string spath, int ichId, int iusId)
        {
            // The filled path keeps whatever bBlankPrinting already holds and only stores the path
            // and the two ids.
            path = spath;
            chId = ichId;
            usId = iusId;
            GenerateChallan();
        }

        /// <summary>
        /// Set by PrintPage to the same object as obj, and null until the first copy starts, so
        /// AmountRows can only run after PrintPage has begun.
        /// </summary>
        private RTFDoc.RTF mrtf;

        /// <summary>
        /// Sum of the row amounts for the copy being written, added by AmountRows and printed in
        /// both total lines of that copy.
        /// </summary>
        double totAmoUnT = 0;
        /// <summary>
        /// Serial number of the last head-of-account row typed in the current copy, printed with
        /// two digits.
        /// </summary>
        int SrNoss = 0;
        private void GenerateChallan()
        {
            // SoftNo is assigned before setChallan runs. A false result ends generation here,
            // before the RTF is opened, and leaves Session["ChlReport"] unchanged.
            chD.SoftNo = "6";
            if (!chD.setChallan(chId, usId))
                return;
            // The test finds ".rtf" anywhere in the path and is case-sensitive; for example "chl"
            // becomes "chl.rtf" while "chl.rtf" is left as it is.
            if (path.IndexOf(".rtf") < 0)
                path += ".rtf";

            obj.Add(ref path);

            // Page settings are applied before any text is written; later copies re-apply the same
            // fields.
            pageSetting();

            // Both lookups share one try block: any failure, such as a non-numeric AssessmentYear,
            // a missing UserId in the session or a failed query, blanks vatSector and RegName,
            // even if the first query had already filled vatSector, and generation carries on with
            // the pages.
            try
            {
                int assesYear = Convert.ToInt16(chD.AssessmentYear);
                dataConnSQL dConn = new dataConnSQL(62, assesYear);
                if (dConn != null)
                {
                    DataSet ds;
                    // Joins CorporateName and Designation with a space, with NULL treated as empty
                    // and both ends trimmed, for this deductor's permanent-info row; single quotes
                    // in DeductorCode are doubled before it is placed in the SQL text, and a null
                    // code becomes empty.
                    ds = dConn.FillDataset("select ltrim(rtrim(isnull(CorporateName,'') + ' ' + isnull(Designation,''))) from tbl_upvt_PermanentInfo where clientid='"+(chD.DeductorCode ?? "").Replace("'", "''")+"'", CommandType.Text);
                    // Only the first column of the first row is used; with no matching row
                    // vatSector keeps its earlier value, empty on a new instance.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
                        vatSector = ds.Tables[0].Rows[0][0].ToString();

                    // The session UserId is parsed as a 64-bit integer and written back as digits,
                    // so only numeric text reaches the query; other text throws into the catch
                    // below.
                    ds = dConn.FillDataset("select * from tbl_upvat_Setup where "
                        + "UserId=" + Convert.ToInt64(HttpContext.Current.Session["UserId"].ToString()).ToString(), CommandType.Text);
                    if (ds != null)
                    {
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // This local array hides the field a that PrintPage uses for the copy
                            // label. RegName is set only when column 2 of the first setup row has
                            // at least five characters and the fifth is 'Y'; for "NNNNY" the text
                            // from column 1 plus two spaces is printed under each copy.
                            char[] a = new char[5];
                            a = dt.Rows[0][2].ToString().ToCharArray();
                            if (a.Length >= 5 && a[4].Equals('Y'))
                                RegName = dt.Rows[0][1].ToString() + "  ";
                        }
                    }                                        
                }
            }
            catch (Exception e)
            {
                vatSector = "";
                RegName = "";
            }

            // The four calls write copies [A] to [D] in this order into obj; each call restarts
            // the serial numbers and the running total for its own rows.
            PrintPage(1);
            PrintPage(2);
            PrintPage(3);
            PrintPage(4);
            obj.EndTable();
            // The value returned by closing the document is what goes into the session; no session
            // value is written on the early return above.
            HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }

        /// <summary>
        /// Replaces the field defaults with 0.8 left and right margins, 0.5 top and bottom, font
        /// setting 17 and shrink 1 in portrait. PrintPage passes these same fields again for copies
        /// B to D, so a change here reaches all four copies.
        /// </summary>
        private void pageSetting()
        {
            ///set page style
            pageorientation = 0;
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref  TopMargin, ref BotMargin, ref FirstPage,
                ref col136printer, ref samefontforwhole, ref shirnk);
        }
        int flag = 1;
        private RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Writes one full copy of the challan: heading with the copy letter, assessment year and
        /// tax period, items 1 to 5, the head-of-account rows, the totals, depositor lines and the
        /// bank section. GenerateChallan passes only 1 to 4, which pick the letter and the wording
        /// that differs between copies.
        /// </summary>
        private void PrintPage(int PgNo)
        {
            flag = PgNo;
            // mrtf becomes the same object as obj, so rows written by AmountRows land in the
            // document that GenerateChallan closes.
            mrtf = obj;
            string stringToAdd = "";
            string stringToType = "";
            ////rtf file name
            stringToAdd = "Form_1.rtf";
            mrtf.Add(ref stringToAdd);
            ////write this so as to make size of page same for all added page 
            FirstPage = true;
            // Copy [A] relies on the settings applied in pageSetting; only the later copies call
            // PageSettings again.
            if (PgNo != 1)
                mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref  TopMargin, ref BotMargin,
                    ref col136printer, ref FirstPage, ref samefontforwhole, ref shirnk);
            // flag keeps the copy number so the letter, the destination line, the item 3 label and
            // the tick instruction can each branch on it.
            if (flag == 1)
                a = "[A]";
            else if (flag == 2)
                a = "[B]";
            else if (flag == 3)
                a = "[C]";
            else if (flag == 4)
                a = "[D]";

            mrtf.Alignment("R");
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            stringToType = a + "";
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();

            fontbold = true;
            mrtf.FontBold(ref fontbold);
            mrtf.Alignment("C");

            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            stringToType = "FORM-1";
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();

            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "13";
            mrtf.FontSize(ref fontsize, ref fb);
            stringToType = "Department of Commercial Taxes Government of Uttar Pradesh";
            mrtf.Alignment("C");
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();

            fontsize = "12";
            mrtf.FontSize(ref fontsize, ref fb);
            stringToType = "[See rule-12 of the UPVAT Rules, 2008]";
            mrtf.Alignment("C");
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();

            fontbold = true;
            mrtf.FontBold(ref fontbold);
            fontsize = "12";
            mrtf.FontSize(ref fontsize, ref fb);
            stringToType = "Treasury Form 209(1)-Challan for Depositing Money";
            mrtf.Alignment("C");
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();

            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "12";
            mrtf.FontSize(ref fontsize, ref fb);
            if (flag == 1)
                stringToType = "[To be retained by the treasury]";
            else if (flag == 2)
                stringToType = "[To be sent by the Treasury Officer to the Assistant Commissioner, Commercial Taxes]";
            else if (flag == 3)
                stringToType = "[To be submitted by the dealer to the Assistant Commissioner, Commercial Taxes]";
            else if (flag == 4)
                stringToType = "[To be retained by the dealer]";

            mrtf.Alignment("C");
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();

            // Borders are switched on again before each bordered table because the bank section at
            // the end of the copy turns them off and the fields keep that value into the next
            // copy.
            LeftBorder = true;
            TopBorder = true;
            BottomBorder = true;
            RightBorder = true;
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            // Each DefineArray call replaces the column list for the next AddTable; here four
            // entries, and leaving out the backslash-prefixed markers, PrintInTable below receives
            // four cell values, one per column.
            rtfFunc.DefineArray(ref colwidth, 2500, 5000, 7500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                 ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                 ref LeftBorder, ref RightBorder, ref ColumnHeight,
                 ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                 ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                 ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                 ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);

            string yr = "";
            string pe = "";
            // The assessment year prints as chD.AssessmentYearBoth; the tax period is built below
            // from Period and AssessmentYear.
            yr = chD.AssessmentYearBoth;
            pe = "";

            // An empty Period leaves peri at 0, so no range below matches and the tax period
            // prints blank; a non-numeric Period throws here, outside any try block.
            int peri = 0;
            if (!chD.Period.Equals(""))
                peri = Convert.ToInt16(chD.Period);

            DateTime a1, a2, a3;
            // Monthly periods count from January of AssessmentYear, but 1 to 3 are moved to 13 to
            // 15 so they fall in the next year; with AssessmentYear 2010, period 4 gives "Apr,
            // 2010" and period 2 becomes 14 and gives "Feb, 2011". The "MMM" format uses the
            // current culture's short month name.
            if (peri <= 12 && peri > 0)
            {
                if (peri <= 3) peri = peri + 12;
                a1 = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                a1 = a1.AddMonths(peri - 1);
                pe = a1.ToString("MMM") + ", " + a1.Year.ToString();
            }
            else if (peri > 12 && peri < 17)
            {
                peri = (peri - 12) * 3;
                peri = peri + 1;
                a2 = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                a2 = a2.AddMonths(peri - 1);
                pe = a2.ToString("MMM") + " - " + a2.AddMonths(2).ToString("MMM") + ", " + a2.Year.ToString();
            }
            else if (peri == 17)
            {
                a3 = new DateTime(Convert.ToInt16(chD.AssessmentYear), 4, 1);
                pe = a3.ToString("MMM") + " - " + a3.AddMonths(11).ToString("MMM") + ", "
                    + (a3.Year + 1).ToString();
            }

            rtfFunc.PrintInTable(ref mrtf,
                "\\L",
                "Assessment Year", yr,
                "\\R",
                "Tax period (if any)", pe);

            // Three columns, item number, label and value, matching the three non-marker cells of
            // each PrintInTable call that follows.
            rtfFunc.DefineArray(ref colwidth, 500, 3400, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                 ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                 ref LeftBorder, ref RightBorder, ref ColumnHeight,
                 ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                 ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                 ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                 ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Sector / Circle / Assistant Commission / " +
                "Deputy Commissioner (Assessment)", "\\B", vatSector);
            rtfFunc.PrintInTable(ref mrtf, "2.", "\\L", "Name of Treasury / Sub-treasury/Bank/Bank Branch", "\\B",
                chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());
            string name = chD.DeductorName;
            // For status text "01" or "03" the business name replaces DeductorName; the test is on
            // exact text, so "1" would not match.
            if (chD.DeductorData["statu"].ToString() == "01" || chD.DeductorData["statu"].ToString() == "03")
                name = chD.DeductorData["businessnm"].ToString();

            // Copy [A] uses the label that adds "or dealer"; copies B to D use the shorter
            // wording.
            if(flag==1)
                rtfFunc.PrintInTable(ref mrtf, "3.", "\\L", "a-Name of Person or dealer on whose behalf amount is being paid", "\\B",
                    name);
            else
                rtfFunc.PrintInTable(ref mrtf, "3.", "\\L", "a- Name of person on whose behalf amount is being paid", "\\B",
                    name);
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "b-Address", "\\B", chD.DeductorData["draddress"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "4.", "\\L", "TIN / TDN /Registration No.", "\\B", chD.DeductorData["vrn"].ToString());
            // Six columns for item 5: number, instruction, then a label and a box for Unregistered
            // and another pair for Applied for.
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 7400, 7800, 8800, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                 ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                 ref LeftBorder, ref RightBorder, ref ColumnHeight,
                 ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                 ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                 ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                 ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "5.";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            TypeTableText = "If there is no TIN / TDN / Registration No, then tick whichever is applicable";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            TypeTableText = "Unregistered";
            mrtf.TypeTableText(ref TypeTableText);
            // Quarter text "2" gets Check in the Unregistered box and "3" gets Check in the
            // Applied for box; any other value, including empty, gets funcheck in both.
            if (!chD.roChallanData["Quarter"].ToString().Equals("") &&
                chD.roChallanData["Quarter"].ToString().Equals("2"))
                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "Applied for";
            mrtf.TypeTableText(ref TypeTableText);
            if (!chD.roChallanData["Quarter"].ToString().Equals("") &&
                chD.roChallanData["Quarter"].ToString().Equals("3"))
                Check(mrtf);
            else
                funcheck(mrtf);
            // The cells were typed one at a time, so the row is ended before the table is closed.
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.NewParaGraph();
            fontsize = "12";
            mrtf.FontSize(ref fontsize, ref fb);
            // Copy [A] asks for ticks in the box; the other copies print the wording without the
            // box.
            if (flag == 1)
                stringToType = "[Tick the relevant head of account of remittance in the box]";
            else
                stringToType = "[Tick the relevant head of account of remittance ]";
            mrtf.Alignment("C");
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();
            LeftBorder = true;
            TopBorder = true;
            BottomBorder = true;
            RightBorder = true;

            rtfFunc.DefineArray(ref ButtomLineDisplay, 5);
            // Six columns matching the cells AmountRows types: an empty first cell, head code,
            // particulars, box, serial number and amount; the heading row uses the same layout.
            rtfFunc.DefineArray(ref colwidth, 500, 2000, 6200, 6600, 7200, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            rtfFunc.PrintInTable(ref mrtf, "6.", "\\L", "Head of account", "\\C", "Particulars", "", "Sr. No.", "Amount (in Rs.)");
            // Every head starts at "0", so rows not fed by the chosen tax type print an empty box
            // and, on a filled challan, "0.00".
            string ho14a = "0";
            string ho14b = "0";
            string ho14c = "0";
            string ho14d = "0";
            string ho14e = "0";
            string ho14f = "0";
            string ho14g = "0";
            string ho14h = "0";
            string ho14i = "0";
            string ho14j = "0";
            string ho14k = "0";
            string ho15a = "0";
            string ho15b = "0";
            string ho15c = "0";
            string ho15d = "0";
            string ho15e = "0";
            string ho15f = "0";
            string ho16d = "0";
            string ho16e = "0";
            string ho18 = "0";
            string ho19 = "0";
            string ho21 = "0";
            // TaxApplicable chooses which rows receive amounts from chD: "10" the central sales
            // tax rows, "11" the VAT rows plus Other Receipts under VAT and the Cess row, "12" the
            // entry tax rows plus Other Receipts, "13" only the trade tax row and "32" only the
            // tax deducted at source row, the last two from Total. Any other code leaves every row
            // at zero.
            if (!chD.TaxApplicable.Equals(""))
            {
                switch (chD.TaxApplicable)
                {
                    case "10":
                        ho14a = chD.AmountOfTax;
                        ho14b = chD.Surcharge;
                        ho14c = chD.EduCess;
                        ho14d = chD.Interest;
                        ho14e = chD.Panelty;
                        break;
                    case "11":
                        ho14g = chD.Surcharge;
                        ho14h = chD.HEduCess;
                        ho14j = chD.Interest;
                        ho14f = chD.AmountOfTax;
                        ho15f = chD.others;
                        ho14k = chD.Panelty;
                        ho14i = chD.EduCess;
                        ho21 = chD.ExcessAmt;
                        break;
                    case "12":
                        ho15b = chD.Surcharge;
                        ho15c = chD.HEduCess;
                        ho15e = chD.Interest;
                        ho15a = chD.AmountOfTax;
                        ho16e = chD.others;
                        ho15d = chD.Panelty;
                        ho16d = chD.EduCess;
                        break;
                    case "13":
                        ho18 = chD.Total;
                        break;
                    case "32":
                        ho19 = chD.Total;
                        break;
                }
            }

            // Reset for each copy; without it the second copy would number its rows from 23 and
            // its total would include the first copy's amounts.
            totAmoUnT = 0;
            SrNoss = 0;
            // Row order sets the serial numbers 01 to 22. Every amount must parse as a whole
            // number: text such as "12.50" or an empty string makes Convert.ToInt64 throw inside
            // AmountRows.
            AmountRows("0040001010100", "Central Sale Tax along with Monthly returns", ho14a);
            AmountRows("0040001010100", "Central Sale Tax against demand", ho14b);
            AmountRows("0040001010100", "Central Sale Tax Registration Fee", ho14c);
            AmountRows("0040001010100", "Central Sale Tax Interest", ho14d);
            AmountRows("0040001010100", "Central Sale Tax Penalty", ho14e);
            AmountRows("0040001110100", "U.P. Value added tax along with monthly returns", ho14f);
            AmountRows("0040001110100", "U.P. Value added tax against demand", ho14g);
            AmountRows("0040001110100", "U.P. Value added tax Composition Money", ho14h);
            AmountRows("0040001110300", "U.P. Value added tax -Registration fee", ho14i);
            AmountRows("0040001110400", "U.P. Value added tax -Interest", ho14j);
            AmountRows("0040001110400", "U.P. Value added tax -Penalty", ho14k);
            AmountRows("0040001110400", "Other Receipts under the U.P. Value added tax", ho15f);
            AmountRows("0040001110100", "U.P. Trade Tax.", ho18);
            AmountRows("0040001110501", "U.P. Entry Tax  along with Monthly returns", ho15a);
            AmountRows("0040001110501", "U.P. Entry Tax against demand", ho15b);
            AmountRows("0040001110501", "U.P. Entry Tax Composition Money", ho15c);
            AmountRows("0040001110501", "U.P. Entry Tax Penalty", ho15d);
            AmountRows("0040001110501", "U.P. Entry Tax Interest", ho15e);
            AmountRows("0040001110502", "U.P. Entry Tax Registration fee", ho16d);
            AmountRows("0040001110600", "U.P. Value added tax-Tax Deduction at Source", ho19);
            AmountRows("0040008000100", "Other Receipts", ho16e);
            AmountRows("0040001110200", "U.P. Value added tax-Cess", ho21);

            LeftBorder = true;
            TopBorder = true;
            BottomBorder = true;
            RightBorder = true;
            // Four columns for the totals: label, amount in words, "(in figure)" label and figure;
            // the bank section below reuses this list.
            rtfFunc.DefineArray(ref colwidth, 1200, 6200, 7200, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                 ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                 ref LeftBorder, ref RightBorder, ref ColumnHeight,
                 ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                 ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                 ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                 ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);

            // A blank challan leaves both total cells empty; a filled one prints the words from
            // RupeeInWords followed by " Only" and the figure with two decimals, so a total of
            // 1500 shows "1500.00".
            if (bBlankPrinting)
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Total Amount     (in words)", "\\B", "",
                    "\\R", "(in figure)", "\\B", "");
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Total Amount     (in words)", "\\B",
                    chln.RupeeInWords(Convert.ToDecimal(totAmoUnT)) + " Only",
                    "\\R", "(in figure)", "\\B", totAmoUnT.ToString("####0.00"));

            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Columns Col1 and Col2 of the challan row supply the depositor's name and status.
            stringToType = "Name of depositor : " + chD.roChallanData["Col1"].ToString() +
                "              Signature of depositor : .........................................";
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();
            stringToType = "Status of depositor : " + chD.roChallanData["Col2"].ToString();
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();
            stringToType = "_______________________________________________________________________________________________";
            mrtf.TypeText(ref stringToType);

            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            mrtf.FontBold(ref bTrue);
            stringToType = "Only for use by Sub-Treasury / Bank";
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.FontBold(ref bFalse);

            // The bank section uses the four-column list from the totals table with all outer
            // borders off; the next copy turns them back on before its first table.
            LeftBorder = false;
            RightBorder = false;
            TopBorder = false;
            BottomBorder = false;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                ref CellBottomMargin, ref KeepRowtogether, inncol,
                ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);

            // Prints the same total as the table above, from the same running total, inside the
            // bank section.
            if (bBlankPrinting)
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Total Amount     (in words)", "\\B", "",
                    "\\R", "(in figure)", "\\B", "");
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Total Amount     (in words)", "\\B",
                    chln.RupeeInWords(Convert.ToDecimal(totAmoUnT)) + " Only",
                    "\\R", "(in figure)", "\\B", totAmoUnT.ToString("####0.00"));
            mrtf.EndTable();
            mrtf.NewParaGraph();

            stringToType = "";
            mrtf.TypeText( ref stringToType);

            // Blank underlines are left for the bank to write the challan number and date by hand.
            stringToType = "Challan No.________________"+
                "Date __________________________";
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("R");
            stringToType = "Signature of recipient";
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();
            stringToType = "Seal of Sub-Treasury / Bank";
            mrtf.TypeText(ref stringToType);
            mrtf.NewParaGraph();
            
            mrtf.TypeText(ref sBlank);

            // An empty RegName, including after a failed lookup, adds nothing; otherwise the name
            // is printed under a rule at the foot of each copy.
            if (RegName.Length > 0)
            {
                mrtf.LineInsert();
                mrtf.NewParaGraph();
                mrtf.TypeText(ref RegName);
            }
        }

        /// <summary>
        /// Types one head-of-account row into the open six-column table and adds its amount to the
        /// running total. For a first row with Amount "1500" it types Check in the box, serial "01"
        /// and bold "1500.00", and adds 1500 to totAmoUnT; zero or a negative amount leaves the box
        /// cell empty. In blank mode the amount cell stays empty, yet the parsed amount is still
        /// added.
        /// </summary>
        public void AmountRows(string Head, string Particular, string Amount)
        {
            SrNoss++;
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("C");
            TypeTableText = Head;
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            TypeTableText = Particular;
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("C");
            if (Convert.ToInt64(Amount) > 0)
                Check(mrtf);
            else
                mrtf.TypeTableText(ref sBlank);
            mrtf.Alignment("R");
            // Format "00" pads to two digits, so the third row shows "03".
            TypeTableText = SrNoss.ToString("00");
            mrtf.TypeTableText(ref TypeTableText);
            if (bBlankPrinting)
                TypeTableText = "";
            else
                TypeTableText = Convert.ToInt64(Amount).ToString("###0.00");
            // Bold is turned on only for the amount cell and off again so the next row starts in
            // regular weight.
            mrtf.FontBold(ref bTrue);
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.FontBold(ref bFalse);
            mrtf.MoveNextRow();
            totAmoUnT += Convert.ToInt64(Amount);
        }

        /// <summary>
        /// Switches to the Wingdings 2 font, types one character built from a fixed code into the
        /// current cell, then restores Times New Roman and left alignment so the following cells
        /// are not written in that font. AmountRows calls it for rows with an amount above zero,
        /// and item 5 calls it for the box that matches the Quarter value.
        /// </summary>
        public static void Check(RTFDoc.RTF mrtf)
        {
            string FontName = "wingdings 2";
            mrtf.FontName(ref FontName);
            string TypeText = System.Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref TypeText);

            FontName = "Times New Roman";
            mrtf.FontName(ref FontName);
            string Align = "L";
            mrtf.Alignment(Align);
        }

        /// <summary>
        /// Same steps as Check with a different character code; item 5 uses it for each box whose
        /// Quarter value does not match.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            string FontName = "wingdings 2";
            mrtf.FontName(ref FontName);
            string TypeText = System.Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref TypeText);

            FontName = "Times New Roman";
            mrtf.FontName(ref FontName);
            string Align = "L";
            mrtf.Alignment(Align);
        }

        private Challan chln = new Challan();
        private string TickMark = "a";
        private short[] BotlineDisplay = new short[] { 
        };
        private short[] Mergecol1 = new short[] { 
        };
        private short[] Mergecol2 = new short[] { 
        };
        private short[] bk = new short[] { 
        };
        private string Tproa = "Y";
        private string Tprob = "Y";
        private string tpt6 = "";
        private string Total25 = "0";
        /// <summary>
        /// Empty text typed into cells that should stay blank and at the foot of each copy.
        /// </summary>
        private string sBlank = "";
        private string sData = "";
        /// <summary>
        /// The single RTF document that all four copies are written into; GenerateChallan opens and
        /// closes it.
        /// </summary>
        private RTFDoc.RTF obj = new RTFDoc.RTF();
        private RTFFunctions RtfFunc = new RTFFunctions();
        /// <summary>
        /// Holds the challan and deductor data once setChallan has loaded it; every section of
        /// PrintPage reads its values from here.
        /// </summary>
        private ChallanData chD = new ChallanData();
        private string sArial = "Arial";
        private string sWingdings = "Webdings";
        private bool bTrue = true;
        public string panMessage = "";
        /// <summary>
        /// Column list rewritten by DefineArray before each table; AddTable reads whatever it holds
        /// at the time of the call.
        /// </summary>
        private short[] colwidth = new short[] { 
        };
        private short[] LeftLineRemove = new short[] { 
        };
        private short[] RightLineRemove = new short[] { 
        };
        private short[] TopLineDisplay = new short[] { 
        };
        private short[] ButtomLineDisplay = new short[] { 
        };
        private short[] MergeCols1 = new short[] { 
        };
        private short[] MergeCols2 = new short[] { 
        };
        private short[] RemoveTopBorder = new short[] { 
        };
        /// <summary>
        /// Font size text shared by every FontSize call; each section assigns it just before use.
        /// </summary>
        private string fontsize = "";
        /// <summary>
        /// These margin and font values are replaced by pageSetting before anything is written, so
        /// they never reach the document.
        /// </summary>
        private string LeftMargin = ".9";
        private string RightMargin = "1";
        private string TopMargin = ".8";
        private string BotMargin = ".8";
        private bool FirstPage = true;
        private short samefontforwhole = 16;
        private string FontSize = "12";
        private bool FontBold = true;
        private short ColumnHeight = 100;
        private string TableAlignment = "L";
        private string ColDataAlignment = "C";
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";

        private byte DosFont = 13;
        /// <summary>
        /// Sector text from the permanent-info lookup, printed as item 1; empty when the lookup
        /// finds nothing or fails.
        /// </summary>
        private string vatSector = "";
        /// <summary>
        /// Registration name from the setup lookup, with two trailing spaces, printed at the foot
        /// of each copy when not empty.
        /// </summary>
        private string RegName = "";

    }

    /// <summary>
    /// for MPVAT rtf printing
    /// </summary>
    public partial class ChallanMPVat
    {

        /// <summary>
        /// Holds page, font, border and form-value fields with the same names as those of
        /// ChallanUPVat; the non-default starting values are Times New Roman, left alignment, DOS
        /// font size 8 and column height 100.
        /// </summary>
        private short pageorientation = 0;
        private bool col136printer = false;
        private byte shirnk = 0;

        private string filepath;
        private string newfilepath;
        private string FontSizeRTF = "";
        private byte FontSizeDOS = 8;
        private string FontName = "Times New Roman";
        private string Align = "L";
        private bool FontBold = false;
        private string TypeText = "";   //RTF Type Text
        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;
        private short ColumnHeight = 100;
        private short MergeRowNo = 0;
        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private short CellTopMargin = 0;
        private short CellBottomMargin = 0;
        private bool inncol = false;
        private byte TopBotBothBorder = 0;
        private bool FontRotateOnMergeRow = false;
        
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
        private bool bFalse = false;
        private int iZero = 0;
        private byte byZero = 0;
        /// <summary>
        /// Set true only by the blank entry point shown below.
        /// </summary>
        private bool bBlankPrinting = false;

        private string path;
        private int chId;
        private int usId;

        /// <summary>
        /// this function generates a blank challan for m.p.v.a.t
        /// </summary>
        public void GenerateBlankChallan(string spath)
        {
            // Marks blank mode and uses -1 for both ids, the same values the UP VAT blank entry
            // passes, then calls this class's parameterless GenerateChallan.
            bBlankPrinting = true;
            path = spath;
            chId = -1;
            usId = -1;
            GenerateChallan();
        }
    }
}
