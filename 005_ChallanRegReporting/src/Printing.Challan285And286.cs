/*
 * Builds an income declaration challan form as an RTF document and stores the finished output in
 * the ASP.NET session under the key "ChlReport". A public entry point records the output path and
 * the challan and user ids, with -1 for blank forms, then the private GenerateChallan loads data
 * through chD.setChallan, opens the RTF builder and lays out the form in a fixed order: page
 * settings, heading, deductor details, payment type section, detail2, EndTable. Layout state lives
 * in shared mutable fields: column edges, line removal and display arrays, border flags and
 * MergeValue. DefineArray and setBorder change these fields and addTable reads them, so each table
 * uses whatever they hold at the moment it is added. Cells are filled left to right with
 * TypeTableText or PrintInTable, and MoveNextRow advances the row.
 */
using System;
using System.Web;

public partial class Printing
{
    public partial class Challan285
    {
        /// <summary>
        /// Default margins, kept as strings because PageSettings takes them by reference;
        /// pageSetting replaces all four before the document is laid out.
        /// </summary>
        private string LeftMargin = "0.6", RightMargin = "0.6", TopMargin = "0.6", BotMargin = "0.6";
        private bool FirstPage = true;
        /// <summary>
        /// Base font size handed to PageSettings; pageSetting raises it from 12 to 17.
        /// </summary>
        private short samefontforwhole = 12;

        /// <summary>
        /// Glyph typed in the sWingdings font to mark the selected payment type and the heading
        /// tick cell; the font is switched back to Arial right after, so later cells are
        /// unaffected.
        /// </summary>
        private string TickMark = "a";
        /// <summary>
        /// Every colwidth list set in this file ends at 10100, so each table is given the same
        /// final column edge.
        /// </summary>
        private short[] colwidth = new short[] { };
        private short[] LeftLineRemove = new short[] { };
        private short[] RightLineRemove = new short[] { };
        private short[] TopLineDisplay = new short[] { };
        private short[] BotlineDisplay = new short[] { };
        private short[] Mergecol1 = new short[] { };
        private short[] Mergecol2 = new short[] { };
        private short[] bk = new short[] { };
        private string TableAlignment = "C", ColDataAlignment = "C";
        private bool KeepRowtogether = true;
        private string MergeValue = "", CellAlignment = "";
        private string strShowShadow = "";

        private string Tproa = "Y", Tprob = "Y", tpt6 = "", Total25 = "0", sBlank = "", sData = "";

        /// <summary>
        /// The single RTF builder every layout step writes into; GenerateChallan opens it with Add
        /// and finishes it with closeRTFWeb, so all layout calls must happen between those two.
        /// </summary>
        private RTFDoc.RTF obj = new RTFDoc.RTF();
        private Challan chln = new Challan();
        private RTFFunctions RtfFunc = new RTFFunctions();
        /// <summary>
        /// Challan data loaded by setChallan; supplies DeductorData, PayType and AssessmentYearBoth
        /// to the layout methods, so it must be loaded before any of them run.
        /// </summary>
        private ChallanData chD = new ChallanData();

        /// <summary>
        /// The tick font actually requested is "Webdings", whatever the field name suggests.
        /// </summary>
        private string sArial = "Arial", sWingdings = "Webdings";
        private bool bTrue = true;

        /// <summary>
        /// Public result read after generation: "Pan Not Available" when the deductor's PAN is
        /// blank or whitespace, otherwise empty.
        /// </summary>
        public string panMessage = "";

        /// <summary>
        /// Overrides the field defaults (margins 0.8/0.8/0.5/0.5, font 17, shrink 1, first-page
        /// flag on) and passes every value by reference, so PageSettings may adjust them. It must
        /// run after obj.Add and before the first table.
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
        /// Only stores the four outer-border flags; nothing is drawn until the next addTable reads
        /// them.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }

        /// <summary>
        /// Passes the current layout fields to obj.AddTable by reference. Because these fields
        /// persist between calls, any array or flag not reset before a later addTable carries over
        /// from the previous table.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }

    public partial class Challan286
    {
        private short pageorientation = 0;
        private bool col136printer = false;
        private byte shirnk = 1;
        private string filepath, newfilepath;
        private string FontSizeRTF, FontName, Align, TypeText;
        private byte FontSizeDOS;
        private bool FontBold;

        private bool TopBorder, BottomBorder, LeftBorder, RightBorder, inncol = false;
        private short ColumnHeight = 0, MergeRowNo = 0, CellLeftMargin = 0, CellRightMargin = 0, CellTopMargin = 0, CellBottomMargin = 0;
        private byte TopBotBothBorder = 0;
        private bool FontRotateOnMergeRow = false;
        private string c1 = "", c2 = "", c3 = "", c4 = "", c5 = "", c6 = "", c7 = "", c8 = "", c9 = "", c10 = "", c11 = "", c12 = "", tpt1 = "", tpt2 = "", tpt2a = "", tpt3a = "", tpt3b = "", tpt3c = "", tpt3d = "", tpt3e = "", tpt3f = "", tpt4 = "", tpt5 = "", tpt7a = "", tpt7b = "", tpt7c = "", tpt7d = "", tpt8 = "", tpt9 = "", tpt10 = "", tpt11 = "", tpt12 = "", tpt13a = "", tpt13b = "", tpt13c = "", tpt14a = "", tpt14b = "", tpt15a = "", tpt15b = "", tpt16a = "", tpt16b = "", tpt17 = "", tpt18 = "", tpt19 = "", tpt20 = "", tpt21 = "", tpt21a = "", tpt21b = "", tpt22 = "", tpt23 = "", tpt24 = "", tpt26 = "", tpt27 = "";
        private long Total281 = 0, Total282 = 0, Total283 = 0, Total284 = 0;
        private string tpt2821a = "", tpt2821b = "", tpt2821c = "", tpt2822a = "", tpt2822b = "", tpt2822c = "", tpt2823a = "", tpt2823b = "", tpt2823c = "", tpt2824a = "", tpt2824b = "", tpt2824c = "";
        private string tsignname = "", tfathernm = "", tdesignation = "", tplace = "";
        private DateTime tdate, tfiledate, tduedate;
        private long tcnt = 0, ttotal = 0;
        private int i = 0;
        private bool bFalse = false;
        private int iZero = 0;
        private byte byZero = 0;
        /// <summary>
        /// Set to true by both blank entry points and not reset by the other overloads, so on a
        /// reused instance it keeps its last value.
        /// </summary>
        private bool bBlankPrinting = false;
        private string path;
        private int chId;
        private int usId;

        /// <summary>
        /// Produces an empty form: both ids are -1, so setChallan is not given a real challan or
        /// user.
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
        /// Like GenerateBlankChallan, but sets chD.drCode first, so the deductor code is already
        /// present when setChallan runs inside GenerateChallan.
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
        /// Leaves bBlankPrinting as it is and passes the caller's ids straight to setChallan.
        /// </summary>
        public void GenerateChallan(string spath, int ichId, int iusId)
        {
            path = spath;
            chId = ichId;
            usId = iusId;
            GenerateChallan();
        }

        private void GenerateChallan()
        {
            // SoftNo is assigned before setChallan, so the load always sees it as "1".
            chD.SoftNo = "1";
            // When loading fails the method returns before any file is added or session value
            // written, so the session keeps its previous ChlReport.
            if (!chD.setChallan(chId, usId))
                return;

            // Add rtf extension to the file path passed.
            if (path.IndexOf(".rtf") < 0)
                path = path + ".rtf";

            // path is passed by reference and only after the extension check. The check is
            // case-sensitive and matches ".rtf" anywhere: "out\ch" becomes "out\ch.rtf",
            // "a.rtf.bak" stays as is, and "X.RTF" becomes "X.RTF.rtf".
            obj.Add(ref path);

            pageSetting();
            headingChallan286();
            detail1();
            midSection286();
            detail2();
            // Closes the last open table before the document is finalised.
            obj.EndTable();

            // Requires a live HttpContext with session state; without one, HttpContext.Current is
            // null and this line throws.
            HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }

        private void headingChallan286()
        {
            // Heading Part.
            RtfFunc.DefineArray(ref colwidth, new object[] { 10100 });

            // Row height and inncol are set once here and keep these values for every later table
            // in the document.
            ColumnHeight = 280;
            inncol = true;

            setBorder(false, false, false, false);
            // A single full-width borderless table (one edge at 10100) opens the layout before the
            // four-column title row.
            addTable();

            // Four columns ending at 3000, 7000, 10000 and 10100 hold the note, the centred title,
            // the right-hand copy note and a blank filler cell, typed in that order below.
            MergeValue = "1-1~2~3~4";
            setBorder(true, false, false, false);
            RtfFunc.DefineArray(ref colwidth, new object[] { 3000, 7000, 10000, 10100 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3 });
            addTable();

            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            obj.Alignment("L");
            sData = "*Important : Please see notes overleaf before filing up the challan";
            obj.TypeTableText(ref sData);

            FontSizeRTF = "14";
            obj.Alignment("C");
            obj.FontBold(ref bTrue);
            obj.FontSize(ref FontSizeRTF, ref byZero);
            sData = "INCOME DECLARATION SCHEME,2016 CHALLAN";
            obj.TypeTableText(ref sData);

            obj.Alignment("R");
            obj.FontBold(ref bFalse);

            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            sData = "Single(Copy to be sent the ZAO)";
            obj.TypeTableText(ref sData);

            sData = "";
            // Fills the fourth cell so the row is complete before MoveNextRow.
            obj.TypeTableText(ref sData);
            obj.MoveNextRow();

            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 4, 5, 6, 8 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5 });
            setBorder(false, false, false, false);
            addTable();

            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // An 8-point spacer row over the nine-column grid that the challan number and
            // assessment year rows reuse.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "", "", " ", "", "", "", "", "" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 5, 5 });
            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });

            setBorder(false, false, true, true);
            addTable();

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 5, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();

            // Nine cells typed left to right, matching the nine colwidth entries: blank, label,
            // blank, account head, tick, two blanks, "Assessment Year", blank.
            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);
            sData = "CHALLAN NO./";
            obj.TypeTableText(ref sData);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            obj.Alignment("C");
            sData = "(0028)OTHER TAXES ON INCOME AND EXPENDITURE";
            obj.TypeTableText(ref sData);
            obj.Alignment("C");
            FontName = sWingdings;
            obj.FontName(ref FontName);
            obj.TypeTableText(ref TickMark);
            obj.Alignment("C");
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            sData = "Assessment Year";
            obj.TypeTableText(ref sData);
            obj.TypeTableText(ref sBlank);

            obj.MoveNextRow();

            // Secondrow(1)
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "\\B", "ITNS", "", "\\L", "", "", "", "", "", "" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 4 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
            // This row uses eight edges (6800 dropped), so the description cell spans 2100 to
            // 7500. The eight TypeTableText calls below match those eight columns.
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 7500, 7900, 8000, 10000, 10100 });
            addTable();

            obj.Alignment("C");
            obj.TypeTableText(ref sBlank);
            sData = "286";
            obj.FontBold(ref bTrue);
            obj.TypeTableText(ref sData);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            obj.Alignment("C");
            sData = "PAYMENT UNDER INCOME DECLARATION SCHEME, 2016 (111)";
            obj.TypeTableText(ref sData);
            obj.Alignment("C");
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.FontBold(ref bTrue);
            // The assessment year comes from chD and is printed bold between two blank cells.
            obj.TypeTableText(ref chD.AssessmentYearBoth);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);

            obj.MoveNextRow();

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 8 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2000, 2100, 6800, 7500, 7900, 8000, 10000, 10100 });
            addTable();

            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "", "", "\\L", "", "", "", "", "", "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            // Two wide cells (to 5000 and 10000) plus a 100-wide filler; the PAN row below types
            // blank, PAN text, PAN barcode, blank to fill all four.
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 5000, 10000, 10100 });
            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3~4";
            addTable();

            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\+9", "Permanent Account Number", "", "" });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 2 });

            obj.TypeTableText(ref sBlank);
            obj.Alignment("L");
            // Throws if DeductorData has no PanNo value. A whitespace-only PAN counts as blank for
            // panMessage but is still printed as is.
            string comments = chD.DeductorData["PanNo"].ToString();
            if (comments.Trim() == "")
                panMessage = "Pan Not Available";
            else
                panMessage = "";

            obj.FontBold(ref bTrue);
            // The PAN is typed twice: bold Arial in the second cell, then in the barcode font in
            // the third.
            obj.TypeTableText(ref comments);
            obj.FontBold(ref bFalse);

            // Barcode for PAN
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            FontName = "Code 3 de 9";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref comments);
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.FontName(ref FontName);
            // Bold is switched off again so the closing blank cell and later sections start
            // non-bold.
            FontBold = false;
            obj.FontBold(ref FontBold);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
        }

        private void detail1()
        {
            // All deductor detail rows are 8-point text.
            FontSizeRTF = "8";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // Each field is printed as a borderless label row followed by a side-bordered value
            // row over edges 100/10000/10100, so the value sits inside the outer box.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 5000, 10000, 10100 });
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Full Name", "", "" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 2 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 10000, 10100 });

            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();
            // The name is printed bold; a missing "Name" column in DeductorData throws here.
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\B", chD.DeductorData["Name"].ToString(), "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 5000, 10000, 10100 });
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4";
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Complete Address With City and State", "", "" });

            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 2 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 10000, 10100 });

            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "\\B", chD.DeductorData["draddress"].ToString(), "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4, 5 });
            // Five columns: label "Tel. No.", the mobile number, right-aligned "Pin", then the pin
            // code left-aligned.
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 0 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1300, 4000, 7000, 10000, 10100 });
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "Tel. No.", "\\B", chD.DeductorData["mobile"].ToString(), "\\R", "Pin", "\\B", "\\L", chD.DeductorData["pincode"].ToString(), "" });

            // A closing empty row over the same five edges, with wide line removal, ends the
            // address block.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1300, 4000, 7000, 10000, 10100 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "", "", "", "", "", "" });
        }

        private void midSection286()
        {
            // A side-bordered full-width heading row for the payment type choice, followed by a
            // five-column table whose rows are filled by firstRow and secondRow.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 2 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 10000, 10100 });

            setBorder(false, false, true, true);
            MergeValue = "1-1~2~3";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "", "\\B", "Type of Payment(Tick One)", "" });

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3 });
            // Edges 100, 9600, 9900, 10000 and 10100 give a wide label cell and a narrow tick
            // cell; each row below types exactly five cells.
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 9600, 9900, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5";
            addTable();

            firstRow();
            secondRow();

            // Leaves centre alignment set for the content that follows this section.
            obj.Alignment("C");
        }

        /// <summary>
        /// Ticks the company row only when PayType is "15"; any other value leaves the cell blank.
        /// </summary>
        private void firstRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Payment made by Company";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "15")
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

        /// <summary>
        /// Same layout as firstRow, ticked only when PayType is "16". Since PayType cannot equal
        /// both codes, at most one of the two rows is ticked, and neither is for other codes such
        /// as a blank form's.
        /// </summary>
        private void secondRow()
        {
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Payment made by person other than Company";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "16")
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
