/*
 * Builds RTF documents through an RTF writer object held in each class. ChallanMPVat here only
 * declares its layout defaults and public message fields. ChallanRegisterPrint turns a DataSet,
 * DataTable or DataView into one bordered table with a bold heading row and returns the closed
 * document as a string. ChallanRajVat's public entry points set the path, ids and blank flag and
 * then call the private GenerateChallan. GenerateChallan loads the challan, works out the period's
 * from and to dates, picks a form builder by tax code and stores the closed document in the web
 * session under "ChlReport".
 */
using System;
using System.Data;
using RTFDoc;
using System.Web;

public partial class Printing
{
    // below class 'ChallanMPVat' is used for Madhya Pradesh format
    public partial class ChallanMPVat
    {
        /// <summary>
        /// Each instance creates its own challan, writer, helper and data objects.
        /// </summary>
        Challan chln = new Challan();
        RTF obj = new RTF();
        RTFFunctions RtfFunc = new RTFFunctions();
        ChallanData chD = new ChallanData();
        /// <summary>
        /// Margins are kept as strings because the writer's PageSettings takes them by ref in that
        /// form.
        /// </summary>
        string LeftMargin = "0.6";
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0.6";
        bool FirstPage = true;
        short samefontforwhole = 12;
        string TickMark = "a";
        /// <summary>
        /// Empty arrays are the defaults for the layout lists that a table call receives.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] BotlineDisplay = new short[0];
        short[] Mergecol1 = new short[0];
        short[] Mergecol2 = new short[0];
        short[] bk = new short[0];
        string TableAlignment = "C";
        string ColDataAlignment = "C";
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        string Tproa = "Y", Tprob = "Y";
        string tpt6 = "";
        string Total25 = "0";
        string sArial = "Arial";
        string sWingdings = "Webdings";
        string sBlank = "";
        string sData = "";
        bool bTrue = true;
        public string panMessage = "";
        public string sChNo = "";
        /// <summary>
        /// Defaults to format "1" until a caller assigns another value.
        /// </summary>
        public string sChallanFormat = "1";

        public ChallanMPVat()
        {
        }
    }

    //below class 'ChallanRegisterPrint' is used for general register printing
    public class ChallanRegisterPrint
    {
        short pageorientation;
        bool col136printer = false;
        byte shirnk = 0;
        string filepath = "", newfilepath = "";

        string FontSizeRTF = "";
        byte FontSizeDOS = 0;
        string FontName = "";
        string Align = "";
        bool FontBold = false;
        string TypeText = "";

        /// <summary>
        /// The border flags are written by setBorder and read only when addTable passes them to the
        /// writer, so they must be set before addTable runs.
        /// </summary>
        bool TopBorder = false;
        bool BottomBorder = false;
        bool LeftBorder = false;
        bool RightBorder = false;
        short ColumnHeight = 0;
        short MergeRowNo = 0;
        string TableAlignment = "C";
        string ColDataAlignment = "C";
        short CellLeftMargin = 0;
        short CellRightMargin = 0;
        short CellTopMargin = 0;
        short CellBottomMargin = 0;
        bool KeepRowtogether = true;
        bool inncol = false;
        string MergeValue = "";
        byte TopBotBothBorder = 0;
        string CellAlignment = "";
        string strShowShadow = "";
        bool FontRotateOnMergeRow = false;

        bool bFalse = false;
        int iZero = 0;
        byte byZero = 0;
        bool bBlankPrinting = false;

        string path = "";

        int chId, usId;

        /// <summary>
        /// These header and total fields start empty or at zero and are not written by any method
        /// of this class.
        /// </summary>
        string c1 = "", c2 = "", c3 = "", c4 = "", c5 = "", c6 = "", c7 = "", c8 = "", c9 = "", c10 = "", c11 = "", c12 = "";
        string tpt1 = "", tpt2 = "", tpt2a = "", tpt3a = "", tpt3b = "", tpt3c = "", tpt3d = "", tpt3e = "", tpt3f = "", tpt4 = "", tpt5 = "", tpt7a = "", tpt7b = "", tpt7c = "", tpt7d = "", tpt8 = "", tpt9 = "", tpt10 = "", tpt11 = "", tpt12 = "", tpt13a = "", tpt13b = "", tpt13c = "", tpt14a = "", tpt14b = "", tpt15a = "", tpt15b = "", tpt16a = "", tpt16b = "", tpt17 = "", tpt18 = "", tpt19 = "", tpt20 = "", tpt21 = "", tpt21a = "", tpt21b = "", tpt22 = "", tpt23 = "", tpt24 = "", tpt26 = "", tpt27 = "";
        long Total281 = 0, Total282 = 0, Total283 = 0, Total284 = 0;
        string tpt2821a = "", tpt2821b = "", tpt2821c = "", tpt2822a = "", tpt2822b = "", tpt2822c = "", tpt2823a = "", tpt2823b = "", tpt2823c = "", tpt2824a = "", tpt2824b = "", tpt2824c = "";
        string tsignname = "", tfathernm = "", tdesignation = "", tplace = "";
        DateTime tdate, tfiledate, tduedate;
        long tcnt = 0, ttotal = 0;

        string sBlank = "", sData = "";

        RTF obj = new RTF();
        Challan chln = new Challan();
        RTFFunctions RtfFunc = new RTFFunctions();
        ChallanData chD = new ChallanData();
        string LeftMargin = "0.6";
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0.6";
        bool FirstPage = true;
        short samefontforwhole = 12;
        string TickMark = "a";
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] BotlineDisplay = new short[0];
        short[] Mergecol1 = new short[0];
        short[] Mergecol2 = new short[0];
        short[] bk = new short[0];
        string Tproa = "Y", Tprob = "Y";
        string tpt6 = "";
        string Total25 = "0";
        string sArial = "Arial";
        string sWingdings = "Webdings";
        bool bTrue = true;
        public string panMessage = "";
        public string sChNo = "";
        public string ReportHeading = "";

        int i;

        /// <summary>
        /// GeneratePrint does nothing unless all three arrays are set. ColWdth gives the column
        /// widths, ColHeading gives one heading cell per entry, and each inner array of ColNames
        /// lists the source columns joined into one data cell.
        /// </summary>
        public short[] ColWdth = null;
        public string[][] ColNames = null;
        public string[] ColHeading = null;

        /// <summary>
        /// Writes the heading line, a blank line, the heading row, then one table row per view row,
        /// and returns the writer's closed output.
        /// </summary>
        public string GeneratePrint(object DataDt)
        {
            string ReplyMsg = "";

            // If any of the three arrays is null, the method returns an empty string and writes
            // nothing.
            if (ColWdth != null && ColNames != null && ColHeading != null)
            {
                DataView dvwDataToDisplay = null;

                // A DataSet contributes only its first table. Input of any other type leaves the
                // view null.
                if (DataDt is System.Data.DataSet)
                    dvwDataToDisplay = ((DataSet)DataDt).Tables[0].DefaultView;
                if (DataDt is System.Data.DataTable)
                    dvwDataToDisplay = ((DataTable)DataDt).DefaultView;
                if (DataDt is System.Data.DataView)
                    dvwDataToDisplay = (DataView)DataDt;

                // Every border is switched on here so the table added below is fully boxed.
                setBorder(true, true, true, true);
                // Add is called once, before the page settings and any text.
                sData = "A.rtf";
                obj.Add(ref sData);
                // colwidth must hold the widths before addTable, which passes it by ref.
                colwidth = ColWdth;
                pageSetting();

                // Bold is switched off again after the heading so the rest of the text is plain.
                if (ReportHeading != "")
                {
                    obj.FontBold(ref bTrue);
                    obj.Alignment("C");
                    TypeLine(ReportHeading);
                    obj.FontBold(ref bFalse);
                }

                TypeLine("");

                string sVal = "";

                addTable();
                // Each TypeCell fills the next cell of the current row, and MoveNextRow ends that
                // row.
                obj.FontBold(ref bTrue);
                for (int z = 0; z < ColHeading.Length; z++)
                {
                    sVal = ColHeading[z];
                    TypeCell(sVal);
                }
                obj.MoveNextRow();
                obj.FontBold(ref bFalse);
                // Data rows are left-aligned, while the headings take the alignment in effect
                // before this call.
                obj.Alignment("L");

                for (int rowLoop = 0; rowLoop < dvwDataToDisplay.Count; rowLoop++)
                {
                    for (int datLoop = 0; datLoop < ColNames.Length; datLoop++)
                    {
                        sVal = "";
                        for (int colLoop = 0; colLoop < ColNames[datLoop].Length; colLoop++)
                        {
                            // Reads the field by column name from the current view row. A DBNull
                            // field gives an empty string.
                            string tVal = dvwDataToDisplay[rowLoop][ColNames[datLoop][colLoop]].ToString();
                            // Text containing a midnight time is taken as a date and reformatted
                            // to dd-MMM-yyyy, for example 15-Apr-2023. If parsing fails, the catch
                            // keeps the original text.
                            if (tVal.Contains("00:00:00"))
                            {
                                try
                                {
                                    tVal = Convert.ToDateTime(tVal).ToString("dd-MMM-yyyy");
                                }
                                catch (Exception)
                                {
                                    
                                }
                            }
                            // Each part is prefixed with a space, and the Trim below removes only
                            // the outer ones. For example, parts "A", "" and "C" give " A  C",
                            // which becomes "A  C".
                            sVal += " " + tVal;
                        }
                        sVal = sVal.Trim();
                        TypeCell(sVal);
                    }
                    obj.MoveNextRow();
                }
                // The table is ended before the document is closed, and the closed output becomes
                // the return value.
                obj.EndTable();
                ReplyMsg = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);

            }

            return ReplyMsg;
        }

        /// <summary>
        /// Overrides the field defaults with margins of 0.8 and 0.5, font setting 17 and shrink 1
        /// on every call. All of them go by ref, so the writer may change the fields.
        /// </summary>
        void pageSetting()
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
        /// Copies the text to a local because TypeText takes it by ref, then ends the paragraph.
        /// </summary>
        void TypeLine(string Vl)
        {
            string sVl = Vl;
            obj.TypeText(ref sVl);
            obj.NewParaGraph();
        }

        /// <summary>
        /// Copies the text to a local for the by-ref call. Moving to the next cell is left to the
        /// writer.
        /// </summary>
        void TypeCell(string Vl)
        {
            string sVl = Vl;
            obj.TypeTableText(ref sVl);
        }

        /// <summary>
        /// Only stores the flags, which take effect at the next addTable call.
        /// </summary>
        void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }

        /// <summary>
        /// Passes the current layout fields to the writer, so colwidth and the border flags must be
        /// set first.
        /// </summary>
        void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref Mergecol1, ref Mergecol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }

    public partial class ChallanRajVat
    {
        bool fontbold = false, italic = false;
        byte fb = 0;
        bool uLine = false;
        bool line = false;

        bool col136printer = false;
        byte shirnk = 0;
        bool TopBorder = false;
        bool BottomBorder = false;
        bool LeftBorder = false;
        bool RightBorder = false;
        short MergeRowNo = 0;
        short CellLeftMargin = 0;
        short CellRightMargin = 0;
        short CellTopMargin = 0;
        short CellBottomMargin = 0;
        bool inncol = false;
        byte TopBotBothBorder = 0;
        bool FontRotateOnMergeRow = false;
        string[] Arr = new string[] { "" };


        byte byZero = 0;
        bool bFalse = false;
        bool FontUnderline = false;
        /// <summary>
        /// Running totals start at zero for each instance.
        /// </summary>
        int Total_a_ii = 0;
        int Totala = 0, TotalB = 0;

        bool bBlankPrinting = false;

        int chId, usId;
        private string sPFrom, sPTo;


        /// <summary>
        /// Ids of -1 make GenerateChallan take its blank branch, which assigns the tax code from
        /// blankTaxApp.
        /// </summary>
        public void GenerateBlankChallan(string spath)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1; usId = -1;
            GenerateChallan();
        }

        /// <summary>
        /// Sets the deductor code on the data object before loading, so the blank form is built
        /// with it.
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath,string drCod)
        {
            bBlankPrinting = true;
            path = spath;
            chId = -1; usId = -1;
            chD.drCode = drCod;
            GenerateChallan();
        }

        /// <summary>
        /// Prints the stored challan for the given challan and user ids. The blank flag is left as
        /// it was.
        /// </summary>
        public void GenerateChallan(string spath, int ichId, int iusId)
        {
            path = spath;
            chId = ichId; usId = iusId;
            GenerateChallan();
        }


        /// <summary>
        /// Same writer call as in the register class, with MergeCols1 and MergeCols2 as the merge
        /// lists.
        /// </summary>
        void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }

        /// <summary>
        /// Sends the current page fields unchanged. Callers must set them before calling this.
        /// </summary>
        void Pagesetting()
        {
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }

        /// <summary>
        /// Trims the value's text and returns 0 when it is empty. DBNull also becomes empty through
        /// ToString and so gives 0. Non-numeric text makes Convert.ToInt32 throw, and a null
        /// argument fails at ToString.
        /// </summary>
        public int convertInt(object valu)
        {
            string str = valu.ToString().Trim();
            int val = 0;
            if (str != null && !DBNull.Value.Equals(str) && str != "")
                val = Convert.ToInt32(str);
            return val;
        }

        /// <summary>
        /// SoftNo is set before setChallan. If loading fails, the method returns before anything is
        /// closed or stored in the session.
        /// </summary>
        private void GenerateChallan()
        {
            chD.SoftNo = "6";
            if (!chD.setChallan(chId, usId))
                return;
            sPFrom = "";
            sPTo = "";
            int iPeriodType = convertInt(chD.roChallanData["PeriodType"]);
            int Period = convertInt(chD.roChallanData["Period"]);
            int ay = convertInt(chD.AssessmentYear);
            ay = convertInt(chD.AssessmentYear);
            // An empty year would give ay 0, and a year of 0 cannot make a DateTime, so both dates
            // stay empty instead.
            if (chD.AssessmentYear == "")
            {
                sPFrom = "";
                sPTo = "";
            }
            else
            {
                // Whole year from 1 April, for example ay 2023 gives 01-Apr-2023 to 31-Mar-2024.
                if (iPeriodType == 0)
                {
                    DateTime dtTemp = new DateTime(ay, 4, 1);
                    sPFrom = dtTemp.ToString("dd-MMM-yyyy");
                    sPTo = dtTemp.AddYears(1).AddDays(-1.00).ToString("dd-MMM-yyyy");
                }
                else if (iPeriodType == 1)
                {
                    // Quarters are numbered from 13. For example, ay 2023 with Period 14 gives
                    // 01-Jul-2023 to 30-Sep-2023.
                    DateTime dtTemp = new DateTime(ay, 4, 1).AddMonths((Period - 13) * 3);
                    sPFrom = dtTemp.ToString("dd-MMM-yyyy");
                    sPTo = dtTemp.AddMonths(3).AddDays(-1.00).ToString("dd-MMM-yyyy");
                }
                else if (iPeriodType == 2)
                {
                    // Months 1 to 3 become 13 to 15 so they fall in the following calendar year.
                    // For example, ay 2023 with Period 2 becomes 14, giving 01-Feb-2024 to
                    // 29-Feb-2024.
                    if (Period <= 3)
                        Period += 12;
                    DateTime dtTemp = new DateTime(ay, 4, 1).AddMonths(Period - 4);
                    sPFrom = dtTemp.ToString("dd-MMM-yyyy");
                    sPTo = dtTemp.AddMonths(1).AddDays(-1.00).ToString("dd-MMM-yyyy");
                }
                else if (iPeriodType == 3)
                {
                    // First half of the month, from the 1st to the 15th. For example, Period 5
                    // gives 01-May to 15-May.
                    if (Period <= 3)
                        Period += 12;
                    DateTime dtTemp = new DateTime(ay, 4, 1).AddMonths(Period - 4);
                    sPFrom = dtTemp.ToString("dd-MMM-yyyy");
                    sPTo = dtTemp.AddDays(14.00).ToString("dd-MMM-yyyy");
                }
                else if (iPeriodType == 4)
                {
                    // Second half of the month. dtTemp is the 1st of the next month, so Period 5
                    // gives 01-Jun, the from date 16-May and the to date 31-May.
                    if (Period <= 3)
                        Period += 12;
                    DateTime dtTemp = new DateTime(ay, 4, 1).AddMonths(Period - 3);
                    sPFrom = dtTemp.AddMonths(-1).AddDays(15.00).ToString("dd-MMM-yyyy");
                    sPTo = dtTemp.AddDays(-1.00).ToString("dd-MMM-yyyy");
                }
                else if (iPeriodType == 5 || iPeriodType == 6)
                {
                    // Ten-day spans, where type 5 covers the 1st to the 10th and type 6 covers the
                    // 11th to the 20th.
                    int sDay = 1;
                    if (iPeriodType == 6) sDay = 11;
                    if (Period <= 3)
                        Period += 12;
                    DateTime dtTemp = new DateTime(ay, 4, sDay).AddMonths(Period - 4);
                    sPFrom = dtTemp.ToString("dd-MMM-yyyy");
                    sPTo = dtTemp.AddDays(9.00).ToString("dd-MMM-yyyy");
                }
                else if (iPeriodType == 7)
                {
                    // Last part of the month, from the 21st to the month's end. For example,
                    // Period 5 gives 21-May to 31-May. Any period type not handled here leaves
                    // both dates empty.
                    if (Period <= 3)
                        Period += 12;
                    DateTime dtTemp = new DateTime(ay, 4, 1).AddMonths(Period - 3);
                    sPFrom = dtTemp.AddMonths(-1).AddDays(20.00).ToString("dd-MMM-yyyy");
                    sPTo = dtTemp.AddDays(-1.00).ToString("dd-MMM-yyyy");
                }
            }
            
            // Blank printing has no stored challan to supply a tax code, so the blank code is
            // used.
            if (chId < 0)
                chD.TaxApplicable = blankTaxApp;

            // Tax codes other than these four write no form body, but the document is still closed
            // and stored.
            if (chD.TaxApplicable == "24")
                RvatChallan();
            else if (chD.TaxApplicable == "28")
                RvatETLAChallan();
            else if (chD.TaxApplicable == "25")
                RvatChallan05();
            else if (chD.TaxApplicable == "26")
                RvatChallanLTH04();

            // The closed output goes to the current request's session rather than being returned,
            // so this needs an active HttpContext.
            System.Web.HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
            
        }

    }
}
