/*
 * Builds the RTF form for changes or corrections in TAN data. PrintRTF reads every value from the
 * first row of the first table in the DataSet given to the constructor. It writes headings, tables
 * of marked or unmarked entries, and boxed character fields through the RTF object and the
 * RTFFunctions helper. Layout settings (column arrays, border flags, alignments, TopBotBothBorder)
 * are instance fields that each section overwrites before AddTable, so a section inherits whatever
 * the previous section left unless it resets it. Check and funcheck write one Wingdings 2
 * character into the next cell, and SetDataInBoxes prints one value with its caption as a row of
 * boxes. CloseRTF turns a finished RTF object into a string held in the web session and redirects
 * to a viewer page.
 */
using System;
using RTFDoc;
using System.Data.SqlClient;
using System.Data;

public class ClsF49BModifyInBox {
    /// <summary>
    /// Helper used for two jobs: DefineArray fills the column and line arrays before each AddTable,
    /// and PrintInTable writes a whole row of cells in one call.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    /// <summary>
    /// Page margins are kept as strings because PageSettings takes them by ref. They are passed
    /// once, at the start of PrintRTF, and nothing here changes them afterwards.
    /// </summary>
    private string Add, LeftMargin = "0.6", RightMargin = "0.6", TopMargin = "0.2", BotMargin = "0";
    private short pageorientation;
    private bool FirstPage = true, col136printer;
    /// <summary>
    /// Passed by ref to PageSettings together with pageorientation, FirstPage, col136printer and
    /// shirnk. None of these is changed anywhere else in this class.
    /// </summary>
    private short samefontforwhole = 12;
    private byte shirnk, FontSizeDOS = 12;
    /// <summary>
    /// TableAlignment starts as "C", but PrintRTF sets it to "R" before its first table and it
    /// stays "R" for the rest of the document, including every SetDataInBoxes call.
    /// ColDataAlignment is "T" except for the category list table, which switches it to "C" and
    /// then back.
    /// </summary>
    private string FontSizeRTF, FontName, TableAlignment = "C", ColDataAlignment = "T", Align;
    private bool FontBold, FontFontUnderline, FontItalic, FontStrike, KeepRowtogether = true;
    /// <summary>
    /// TypeText and TypeTableText are scratch fields. Every text is first assigned to one of them
    /// because the RTF methods take their text by ref, and a ref argument must be an assignable
    /// variable, not a literal.
    /// </summary>
    private string TypeText, TypeTableText, TypeTableLogo, MergeValue = "", CellAlignment = "";
    private bool TopBorder, BottomBorder, LeftBorder, RightBorder;
    /// <summary>
    /// Passed unchanged in several AddTable argument positions; nothing in this class writes to its
    /// elements.
    /// </summary>
    private short[] bk = new short[3];
    /// <summary>
    /// ColumnHeight is 0 for every table except the category list, which sets it to 400 and resets
    /// it afterwards. MergeRowNo stays 0 throughout.
    /// </summary>
    private short ColumnHeight = 0, MergeRowNo = 0;
    private short[] MrgCol1 = new short[3];
    private short[] MrgCol2 = new short[3];
    private short[] MergeCols1 = new short[3];
    private short[] MergeCols2 = new short[3];
    private short CellLeftMargin = 0, CellRightMargin = 0, CellTopMargin = 0, CellBottomMargin = 0;
    private bool inncol = false;
    /// <summary>
    /// colwidth, rline, lline and dtopline are all refilled by DefineArray before the tables that
    /// use them. The lengths given in these initializers therefore do not limit what a table
    /// receives.
    /// </summary>
    private short[] colwidth = new short[1];
    /// <summary>
    /// After PrintRTF empties it, tmpblank stays an empty array. It fills the line-array positions
    /// of AddTable when a table wants nothing in them.
    /// </summary>
    private short[] tmpblank = new short[0];
    private short[] rline = new short[1];
    private short[] lline = new short[1];
    /// <summary>
    /// Starts at 3 and is set to 3 again in PrintRTF. PrintBlankPhotoRow sets it to 0, so the
    /// signature table that follows those rows is built with 0.
    /// </summary>
    private byte TopBotBothBorder = 3;
    private short[] dtopline = new short[0];
    private bool FontRotateOnMergeRow = false;
    private byte bOpen = 0, Appends = 0;
    private bool OpenReadOnly = false;
    private string strShowShadow = "";
    /// <summary>
    /// Replaced in the constructor by the caller's DataSet. Every value printed comes from
    /// Tables[0].Rows[0] of that set.
    /// </summary>
    private System.Data.DataSet dst = new System.Data.DataSet();
    private bool AskForPrint = true;

    /// <summary>
    /// x1 to x6 are reused scratch strings; x1 is cleared before each boxed field so that a
    /// category that does not match prints empty boxes. z1, z2 and z3 carry the day, month and year
    /// of the verification line.
    /// </summary>
    private string x1 = "", x2 = "", x3 = "", x4 = "", x5 = "", x6 = "";
    private string z1 = "", z2 = "", z3 = "";
    /// <summary>
    /// FontBold takes its flag by ref, so the literals true and false cannot be passed directly; t
    /// and f stand in as the variables handed to it.
    /// </summary>
    bool t = true, f = false;

    string LblPoint1 = "", LblPoint2 = "", LblPoint3 = "", LblPoint4 = "", LblPoint5 = "", LblPoint6 = "", LblPoint7 = "", LblPoint8 = "", LblPoint9 = "", LblPoint10 = "";
    string Title = "";
    /// <summary>
    /// Number of character positions used to work out the trailing count passed by SetDataInBoxes.
    /// PrintRTF sets it to 34 before its first boxed field, so every call in this class works with
    /// 34 and not with this starting value.
    /// </summary>
    int intBlankCol = 25;

    /// <summary>
    /// Keeps the caller's DataSet by reference, so rows the caller changes before PrintRTF appear
    /// in the output. The set must contain a first table with at least one row that has every
    /// column PrintRTF reads, otherwise indexing throws when PrintRTF runs.
    /// </summary>
    public ClsF49BModifyInBox(DataSet ds) {
        dst = new DataSet();
        dst = ds;
    }
    /// <summary>
    /// Writes the whole form into mrtf from top to bottom: heading, sections 1 to 6, then
    /// verification and signature. The steps run strictly in document order, because each
    /// TypeTableText call fills the next cell of the open table. changeList must have at least five
    /// characters, since positions 0 to 4 are read with Substring and a shorter value throws. The
    /// document is not closed here; the caller finishes mrtf, for example through CloseRTF.
    /// </summary>
    public void PrintRTF(RTF mrtf) {
        // Registers the file name with the RTF object and applies the page setup before any font
        // or text is written.
        string mfileName = "RetuForm.rtf";
        mrtf.Add(ref mfileName);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        // Times New Roman at size 12 is the base font. Check and funcheck switch back to Times New
        // Roman by name after each glyph, so changing the base font here does not change what they
        // restore.
        FontSizeRTF = "12"; FontName = "Times New Roman";
        mrtf.FontName(ref FontName);
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.Alignment("C");
        mrtf.FontBold(ref f);

        // The title runs over two centred paragraphs in normal weight, and the TAN line that
        // follows is bold.
        TypeText = "Form for Changes or Corrections in TAN data for TAN alloted "; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "under section 203A of the Income-tax Act, 1961"; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        TypeText = "Tax Deduction Account No. (TAN) "; mrtf.TypeText(ref TypeText);
        // Convert.ToString turns a database null into an empty string, so a missing TAN prints
        // nothing instead of throwing.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TAN"]);
        TypeText = x1; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        //-----------------------------table 1 Category
        FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        // Clears the array fields so that tables which pass tmpblank, rline, lline or dtopline do
        // not pick up lengths left over from an earlier call.
        tmpblank = new short[0] { };
        rline = new short[0] { };
        lline = new short[0] { };
        dtopline = new short[0] { };
        colwidth = new short[0] { };
        // Two values, and the header row below writes two cells: the change marker from Check or
        // funcheck, then the section title.
        RTFFunc.DefineArray(ref colwidth, 300, 10500);


        FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        TopBotBothBorder = 3;
        // Right table alignment, kept for every later table and for the boxed fields.
        TableAlignment = "R";


        // StatusID selects the deductor category. The values "1" to "8" match entries (a) to (h),
        // and the comparisons are exact string matches, so any other value, blank included, leaves
        // every entry unmarked and every name heading reading Not Applicable.
        string Fld1_1 = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);
        string Fld1 = "", Fld2 = "", Fld3 = "", Fld4 = "", Fld5 = "", Fld6 = "", Fld7 = "", Fld8 = "";

        // What Fld1 to Fld8 hold depends on the category. For categories 1 to 4, Fld1 is a string
        // of Y flags read position by position. For 5 and 6 it is a code, "1" or "2". For 7 and 8
        // it is the name itself. The later sections map the other Fld columns to different
        // captions for each category.
        Fld1 = Convert.ToString(dst.Tables[0].Rows[0]["Fld1"]);
        Fld2 = Convert.ToString(dst.Tables[0].Rows[0]["Fld2"]);
        Fld3 = Convert.ToString(dst.Tables[0].Rows[0]["Fld3"]);
        Fld4 = Convert.ToString(dst.Tables[0].Rows[0]["Fld4"]);
        Fld5 = Convert.ToString(dst.Tables[0].Rows[0]["Fld5"]);
        Fld6 = Convert.ToString(dst.Tables[0].Rows[0]["Fld6"]);
        Fld7 = Convert.ToString(dst.Tables[0].Rows[0]["Fld7"]);
        Fld8 = Convert.ToString(dst.Tables[0].Rows[0]["Fld8"]);
        // Pads Fld1 with spaces to at least four characters for categories 1 to 4, so the
        // single-character checks at positions 0 to 3 below stay in range. For example "Y" becomes
        // "Y   ", so positions 1 to 3 read as not flagged instead of throwing. A value that
        // already has four or more characters is left unchanged.
        if (Fld1_1 == "1" || Fld1_1 == "2" || Fld1_1 == "3" || Fld1_1 == "4") Fld1 = Fld1.PadRight(4);

        // Each character of changeList tells whether one section is marked as changed: position 0
        // for section 1, 1 for section 2, 2 for section 3, 3 for section 4 and 4 for the sections
        // after that. Only an upper-case "Y" counts as marked.
        string changeList = Convert.ToString(dst.Tables[0].Rows[0]["changeList"]);
        RTFFunc.DefineArray(ref colwidth, 300, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        // All four border flags are false, so the header row is printed without outer borders.
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        // The change marker is the first cell of the section header row, and the section title
        // goes in the next cell.
        if (changeList.Substring(0, 1) == "Y")
            Check(mrtf);
        else
            funcheck(mrtf);
        //---------------- 1
        mrtf.FontBold(ref t);
        TypeTableText = "1. Category of Deductor"; mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        // Second row of the same two-column table: the first cell is left empty and the
        // instruction goes in the second.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the Appropriate category :   ");
        mrtf.EndTable();
        //--------------------  1 end
        ColumnHeight = 400;
        ColDataAlignment = "C";
        // Three columns, and each row below writes three cells: an empty indent, the category
        // label, and the Check or funcheck glyph.
        RTFFunc.DefineArray(ref colwidth, 300, 10000, 10500);

        TopBorder = true; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "(a) Central / State Government:"; mrtf.TypeTableText(ref TypeTableText);
        // Exactly one of the eight rows can match, because Fld1_1 is compared with a different
        // value on each row.
        if (Fld1_1 == "1")
            Check(mrtf);
        else
            funcheck(mrtf);
        // MoveNextRow closes the three cells just written and starts the next row of the same
        // table; EndTable after the last row closes the table.
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "b) Statutory / Autonomous Bodies"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "2")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "c) Company "; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "3")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "d) Branch of a company "; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "4")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "e) Individual / Hindu Undivided Family (Karta) "; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "5")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta) "; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "6")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person "; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "7")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "8")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        mrtf.EndTable();

        mrtf.NewParaGraph();
        //-----------------------------table 2 Name
        ColumnHeight = 0;
        ColDataAlignment = "T";
        RTFFunc.DefineArray(ref colwidth, 300, 10500);


        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        mrtf.FontBold(ref t);
        // changeList position 1 marks section 2, the name.
        if (changeList.Substring(1, 1) == "Y")
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "2. Name (Fill only one of the columns 'a' to 'h' whichever is applicable)"; mrtf.FontBold(ref t); mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        // Heading row of three columns for each name entry, (a) to (h).
        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);


        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The matching category gets an empty trailing argument; every other category has the
        // words Not Applicable printed beside its heading.
        if (Fld1_1 == "1")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Central / State Government:", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Central / State Government:", "\\B", "Not Applicable");
        mrtf.EndTable();
        //----------------------- a

        RTFFunc.DefineArray(ref colwidth, 800, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();

        // Five columns, and each row below writes five cells: an empty indent, label, glyph,
        // label, glyph, giving two sub-type options per row.
        RTFFunc.DefineArray(ref colwidth, 800, 4500, 5000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Central Government"; mrtf.TypeTableText(ref TypeTableText);
        // IndexOf with a count of 1 looks only at the character at the given start position, so
        // each sub-type is marked only when Fld1 has "Y" exactly at its own position. For example
        // Fld1 "NY  " marks the second option only. The outer category test keeps other categories
        // from reading Fld1 at all, since their Fld1 is not a flag string.
        if (Fld1_1 == "1")
            if (Fld1.IndexOf("Y", 0, 1) >= 0 && Fld1_1 == "1") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);

        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Local Authority (Central "; mrtf.TypeTableText(ref TypeTableText);
        // Position 1 of Fld1 marks this option.
        if (Fld1_1 == "1")
            if (Fld1.IndexOf("Y", 1, 1) >= 0 && Fld1_1 == "1") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "State Government"; mrtf.TypeTableText(ref TypeTableText);
        // Position 2 of Fld1 marks this option.
        if (Fld1_1 == "1")
            if (Fld1.IndexOf("Y", 2, 1) >= 0 && Fld1_1 == "1") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Local Authority (State Government)"; mrtf.TypeTableText(ref TypeTableText);
        // Position 3 of Fld1 marks this option; the padding to four characters keeps this read in
        // range.
        if (Fld1_1 == "1")
            if (Fld1.IndexOf("Y", 3, 1) >= 0 && Fld1_1 == "1") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        //---------------------------------- d

        intBlankCol = 34;
        x1 = "";
        if (Fld1_1 == "1")
            x1 = Fld4;
        // For category 1, Fld4 to Fld8 fill office, organization, department, ministry and
        // designation in that order. For any other category x1 stays empty and the boxes print
        // blank.
        SetDataInBoxes(x1, "Name of Office", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "1")
            x1 = Fld5;
        SetDataInBoxes(x1, "Name of Organization", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "1")
            x1 = Fld6;
        SetDataInBoxes(x1, "Name of Department", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "1")
            x1 = Fld7;
        SetDataInBoxes(x1, "Name of Ministry", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "1")
            x1 = Fld8;
        SetDataInBoxes(x1, "Designation of person responsible for *making payment/collecting tax", 2600, mrtf);

        //----------------------- e
        mrtf.NewParaGraph();
        //------------------------------ b


        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);


        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        // Heading table for entry (b); the same three-column layout as (a), but with bk passed in
        // the fourth array position where (a) used tmpblank.
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        if (Fld1_1 == "2")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Statutory / Autonomous Bodies/Local Authorities:", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Statutory / Autonomous Bodies/Local Authorities:", "\\B", "Not Applicable");
        mrtf.EndTable();
        //----------------------- a

        RTFFunc.DefineArray(ref colwidth, 800, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 800, 4500, 5000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Statutory Body"; mrtf.TypeTableText(ref TypeTableText);
        // For category 2, Fld1 position 0 marks Statutory Body and position 1 marks Autonomous
        // Body.
        if (Fld1_1 == "2")
            if (Fld1.IndexOf("Y", 0, 1) >= 0 && Fld1_1 == "2") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);

        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Autonomous Body "; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "2")
            if (Fld1.IndexOf("Y", 1, 1) >= 0 && Fld1_1 == "2") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        //---------------------------------- d

        x1 = "";
        if (Fld1_1 == "2")
            x1 = Fld2;
        // For category 2, Fld2, Fld3 and Fld4 fill office, organization and designation.
        SetDataInBoxes(x1, "Name of Office", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "2")
            x1 = Fld3;
        SetDataInBoxes(x1, "Name of Organization", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "2")
            x1 = Fld4;
        SetDataInBoxes(x1, "Designation of person responsible *for making payment/collecting tax", 2600, mrtf);

        //----------------------- e
        mrtf.NewParaGraph();
        //------------------------------ c

        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        if (Fld1_1 == "3")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(c) Company: (See Note 1)", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(c) Company: (See Note 1)", "\\B", "Not Applicable");
        mrtf.EndTable();
        //----------------------- a

        RTFFunc.DefineArray(ref colwidth, 800, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 800, 4500, 5000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Central Government Company/ Company established by a Central Act"; mrtf.TypeTableText(ref TypeTableText);
        // For category 3 the positions do not follow the print order. Position 0 marks the Central
        // Government company, position 2 the State Government company, position 1 Other Company
        // and position 3 the title option.
        if (Fld1_1 == "3")
            if (Fld1.IndexOf("Y", 0, 1) >= 0 && Fld1_1 == "3") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);


        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "State Government Company/ Company established by a State Act"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "3")
            if (Fld1.IndexOf("Y", 2, 1) >= 0 && Fld1_1 == "3") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Other Company"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "3")
            if (Fld1.IndexOf("Y", 1, 1) >= 0 && Fld1_1 == "3") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Title (M/s.) (Tick, if applicable)"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "3")
            if (Fld1.IndexOf("Y", 3, 1) >= 0 && Fld1_1 == "3") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        //---------------------------------- d

        x1 = "";
        if (Fld1_1 == "3")
            x1 = Fld2;
        // For category 3, Fld2 is the company name and Fld3 the designation.
        SetDataInBoxes(x1, "Name of Company", 2600, mrtf);

        // Name of Division is always printed empty in entry (c), whatever the category.
        x1 = "";
        SetDataInBoxes(x1, "Name of Division", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "3")
            x1 = Fld3;
        SetDataInBoxes(x1, "Designation of person responsible for *making payment/collecting tax", 2600, mrtf);

        //----------------------- e
        mrtf.NewParaGraph();
        //------------------------------ d

        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (Fld1_1 == "4")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Branch/Division of a company:", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Branch/Division of a company:", "\\B", "Not Applicable");
        mrtf.EndTable();
        //----------------------- a

        RTFFunc.DefineArray(ref colwidth, 800, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 800, 4500, 5000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Central Government Company/ Company established by a Central Act"; mrtf.TypeTableText(ref TypeTableText);
        // Entry (d) reads Fld1 positions 0 to 3 in print order: Central, State, Other, then title.
        if (Fld1_1 == "4")
            if (Fld1.IndexOf("Y", 0, 1) >= 0 && Fld1_1 == "4") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);

        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "State Government Company/ Company established by a State Act"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "4")
            if (Fld1.IndexOf("Y", 1, 1) >= 0 && Fld1_1 == "4") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Other Company"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "4")
            if (Fld1.IndexOf("Y", 2, 1) >= 0 && Fld1_1 == "4") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Title (M/s.) (Tick, if applicable)"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "4")
            if (Fld1.IndexOf("Y", 3, 1) >= 0 && Fld1_1 == "4") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        //---------------------------------- d

        x1 = "";
        if (Fld1_1 == "4")
            x1 = Fld2;
        // For category 4, Fld2 to Fld5 fill company, division, branch and designation in that
        // order.
        SetDataInBoxes(x1, "Name of Company", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "4")
            x1 = Fld3;
        SetDataInBoxes(x1, "Name of Division", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "4")
            x1 = Fld4;
        SetDataInBoxes(x1, "Name / Location of Branch", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "4")
            x1 = Fld5;
        SetDataInBoxes(x1, "Designation of person responsible for *making payment/collecting tax", 2600, mrtf);

        //----------------------- e
        mrtf.NewParaGraph();
        //------------------------------ e

        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        if (Fld1_1 == "5")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Individual / Hindu Undivided Family (Karta) (See Note 2)", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Individual / Hindu Undivided Family (Karta) (See Note 2)", "\\B", "Not Applicable");
        mrtf.EndTable();
        //----------------------- a

        RTFFunc.DefineArray(ref colwidth, 800, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 800, 4500, 5000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Individual"; mrtf.TypeTableText(ref TypeTableText);
        // For category 5, Fld1 is compared as a whole code: "1" marks Individual and "2" marks
        // Hindu undivided family. No padding is applied for this category, so the comparison is on
        // the raw value.
        if (Fld1_1 == "5")
            if (Fld1 == "1") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);

        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Hindu undivided family"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "5")
            if (Fld1 == "2") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        //---------------------------------- d

        RTFFunc.DefineArray(ref colwidth, 800, 9000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Title (Tick the appropriate entry for individual)", "");
        mrtf.EndTable();

        // Seven columns, and each row writes seven cells: an empty indent, then three pairs of a
        // right-aligned title word and its glyph.
        RTFFunc.DefineArray(ref colwidth, 800, 2000, 2500, 5500, 6000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // DataRow column lookup ignores case when only one column matches, so "fld2" reads the
        // same column as Fld2. For category 5 that column holds the title code.
        if (Fld1_1 == "5")
            Title = Convert.ToString(dst.Tables[0].Rows[0]["fld2"]);
        else
            Title = "";
        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        // Title words are right-aligned so that they sit next to their glyph. Check and funcheck
        // reset the alignment to left after each glyph.
        Align = "R"; mrtf.Alignment(Align);
        TypeTableText = "Shri"; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        // The title code is trimmed before comparison: "1" is Shri, "2" Smt. and "3" Kumari. Any
        // other value, or a category other than 5, leaves all three unmarked.
        if (Title.Trim().Equals("1"))
            Check(mrtf);
        else
            funcheck(mrtf);
        Align = "R"; mrtf.Alignment(Align);
        TypeTableText = "Smt."; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        if (Title.Trim().Equals("2"))
            Check(mrtf);
        else
            funcheck(mrtf);
        Align = "R"; mrtf.Alignment(Align);
        TypeTableText = "Kumari"; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        if (Title.Trim().Equals("3"))
            Check(mrtf);
        else
            funcheck(mrtf);

        mrtf.MoveNextRow();
        mrtf.EndTable();
        //---------------------------------- d

        x1 = "";
        // For category 5 the columns are not in caption order: Fld5 is the surname, Fld3 the first
        // name and Fld4 the middle name.
        if (Fld1_1 == "5")
            x1 = Fld5;
        SetDataInBoxes(x1, "Last Name/Surname", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "5")
            x1 = Fld3;
        SetDataInBoxes(x1, "First Name", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "5")
            x1 = Fld4;
        SetDataInBoxes(x1, "Middle Name", 2600, mrtf);

        //----------------------- e
        mrtf.NewParaGraph();
        //------------------------------ f

        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        if (Fld1_1 == "6")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta)", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta)", "\\B", "Not Applicable");
        mrtf.EndTable();
        //----------------------- a

        RTFFunc.DefineArray(ref colwidth, 800, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 800, 4500, 5000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Branch of Individual business"; mrtf.TypeTableText(ref TypeTableText);
        // For category 6, Fld1 "1" marks a branch of an individual business and "2" a branch of a
        // Hindu undivided family.
        if (Fld1_1 == "6")
            if (Fld1 == "1") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);

        Align = "L"; mrtf.Alignment(Align);
        TypeTableText = "Branch of Hindu undivided family"; mrtf.TypeTableText(ref TypeTableText);
        if (Fld1_1 == "6")
            if (Fld1 == "2") Check(mrtf); else funcheck(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        //---------------------------------- d

        RTFFunc.DefineArray(ref colwidth, 800, 9000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Individual/Hindu undivided family (karta)" + "Title (Tick the appropriate entry for individual)", "");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 800, 2000, 2500, 5500, 6000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Same title handling as entry (e): the code comes from the Fld2 column, but only when the
        // category is 6.
        if (Fld1_1 == "6")
            Title = Convert.ToString(dst.Tables[0].Rows[0]["fld2"]);
        else
            Title = "";
        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);
        Align = "R"; mrtf.Alignment(Align);
        TypeTableText = "Shri"; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        if (Title.Trim().Equals("1"))
            Check(mrtf);
        else
            funcheck(mrtf);
        Align = "R"; mrtf.Alignment(Align);
        TypeTableText = "Smt."; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        if (Title.Trim().Equals("2"))
            Check(mrtf);
        else
            funcheck(mrtf);
        Align = "R"; mrtf.Alignment(Align);
        TypeTableText = "Kumari"; mrtf.TypeTableText(ref TypeTableText);
        Align = "L"; mrtf.Alignment(Align);
        if (Title.Trim().Equals("3"))
            Check(mrtf);
        else
            funcheck(mrtf);

        mrtf.MoveNextRow();
        mrtf.EndTable();
        //---------------------------------- d

        x1 = "";
        // For category 6, Fld3, Fld4 and Fld5 are surname, first and middle name in caption order,
        // and Fld6 is the branch.
        if (Fld1_1 == "6")
            x1 = Fld3;
        SetDataInBoxes(x1, "Last Name/Surname", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "6")
            x1 = Fld4;
        SetDataInBoxes(x1, "First Name", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "6")
            x1 = Fld5;
        SetDataInBoxes(x1, "Middle Name", 2600, mrtf);

        x1 = "";
        if (Fld1_1 == "6")
            x1 = Fld6;
        SetDataInBoxes(x1, "Name / Location of branch", 2600, mrtf);

        //----------------------- e
        mrtf.NewParaGraph();
        //------------------------------ g


        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        if (Fld1_1 == "7")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person (See Note 3)", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person (See Note 3)", "\\B", "Not Applicable");
        mrtf.EndTable();
        //----------------------- a


        x1 = "";
        // Entry (g) has a single boxed field, and for category 7 Fld1 itself is the name.
        if (Fld1_1 == "7")
            x1 = Fld1;
        SetDataInBoxes(x1, "Name", 2600, mrtf);

        mrtf.NewParaGraph();
        //------------------------------ h

        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        if (Fld1_1 == "8")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person", "\\B", "Not Applicable");
        mrtf.EndTable();

        x1 = "";
        if (Fld1_1 == "8")
            x1 = Fld1;
        // For category 8, Fld1 is the name and Fld2 the branch. Both use a wider caption value of
        // 3000 because the caption text is long.
        SetDataInBoxes(x1, "Name of firm/association of persons/association of persons (trusts)/body of individual/ artificial Judicial person.", 3000, mrtf);

        x1 = "";
        if (Fld1_1 == "8")
            x1 = Fld2;
        SetDataInBoxes(x1, "Name/Location of branch", 3000, mrtf);

        mrtf.NewParaGraph();
        //----------------------- Table No.3 Address


        RTFFunc.DefineArray(ref colwidth, 300, 10500);


        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        mrtf.FontBold(ref t);
        // changeList position 2 marks section 3, the address.
        if (changeList.Substring(2, 1) == "Y")
            Check(mrtf);
        else
            funcheck(mrtf);

        mrtf.FontBold(ref t);
        TypeTableText = "3. Address:"; mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        // The address fields are printed for every category and are read from their own columns,
        // not from the Fld columns.
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FlatNo"]);
        SetDataInBoxes(x1, "Flat/Door/Block No.", 3000, mrtf);

        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Premises"]);
        SetDataInBoxes(x1, "Name of Premises/Building/Village", 3000, mrtf);

        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Road"]);
        SetDataInBoxes(x1, "Road/Street/Lane/Post Office", 3000, mrtf);

        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Area"]);
        SetDataInBoxes(x1, "Area/Locality Taluka/sub-Division", 3000, mrtf);

        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Town"]);
        SetDataInBoxes(x1, "Town/City/District", 3000, mrtf);
        mrtf.NewParaGraph();
        TypeText = "Pin Code";
        // The Pin Code caption is typed as a right-aligned paragraph above the state row. The pin
        // value itself goes into the same boxes as the state.
        mrtf.Alignment("R"); mrtf.TypeText(ref TypeText);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["State"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["Pin"]);
        // Builds a fixed layout so that the pin always starts at the same box. The state is cut to
        // 26 characters, then spaces are added until it is 26 long, then a space, then another
        // space and the pin. For example a 6-character state gets 20 spaces plus one more, making
        // 27 characters, and the pin starts at index 28; a 30-character state is cut to 26 and the
        // pin still starts at index 28.
        if (x1.Length > 26)
            x1 = x1.Substring(0, 26);
        int tvi = 26 - x1.Length;
        x1 = x1 + " ";
        for (int ti = 0; ti < tvi; ti++)
            x1 = x1.Insert(x1.Length - 1, " ");
        x1 = x1 + " " + x2;
        SetDataInBoxes(x1, "State/Union Territory   ", 3000, mrtf);

        mrtf.Alignment("L");
        // STD code and number are joined by one space. If both are empty the value is a single
        // space, which still counts as one character.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TEL"]);
        x3 = x1 + " " + x2;
        // Set again to 34, which it already holds; the phone and e-mail boxes work with the same
        // 34 positions.
        intBlankCol = 34;
        SetDataInBoxes(x3, "Telephone No. (STD Code & Tel. No.)", 3000, mrtf);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Emailid1"]);
        // Both e-mail rows use a narrower caption value of 2000; the second row's caption is
        // padded with spaces so that "(b)" lines up under "(a)".
        SetDataInBoxes(x1, "e-mail ID           (a)", 2000, mrtf);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Emailid2"]);
        SetDataInBoxes(x1, "                    (b)", 2000, mrtf);


        //----------------------- 4 Nationality

        TableAlignment = "R";
        RTFFunc.DefineArray(ref colwidth, 300, 10500);


        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        // changeList position 3 marks section 4, nationality.
        if (changeList.Substring(3, 1) == "Y")
            Check(mrtf);
        else
            funcheck(mrtf);

        mrtf.FontBold(ref t);
        TypeTableText = "4. Nationality of Deductor (Tick the appropriate entry)"; mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        //----------------------- Nationality option

        RTFFunc.DefineArray(ref colwidth, 800, 4500, 5000, 10000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        TypeTableText = ""; mrtf.TypeTableText(ref TypeTableText);

        Align = "C"; mrtf.Alignment(Align);
        TypeTableText = "Indian"; mrtf.TypeTableText(ref TypeTableText);
        // Title is reused as scratch for the nationality code. "1" marks Indian and "2" marks
        // Foreign, compared without trimming, so any other value leaves both unmarked.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["Nationality"]);
        if (Title == "1")
            Check(mrtf);
        else
            funcheck(mrtf);

        Align = "C"; mrtf.Alignment(Align);
        TypeTableText = "Foreign"; mrtf.TypeTableText(ref TypeTableText);
        if (Title == "2")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();


        //----------------------- 5 PAN

        RTFFunc.DefineArray(ref colwidth, 300, 9000, 10500);


        // Three columns: the change marker, the section caption, and the PAN value in the third
        // cell.
        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        mrtf.FontBold(ref t);
        // changeList position 4 marks section 5.
        if (changeList.Substring(4, 1) == "Y")
            Check(mrtf);
        else
            funcheck(mrtf);

        mrtf.FontBold(ref t);
        TypeTableText = "5. Permanent Account Number (PAN)"; mrtf.TypeTableText(ref TypeTableText);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
        TypeTableText = x1;
        // The PAN value is written in bold into the third cell of the same row.
        mrtf.FontBold(ref t); mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        //-----------------------6
        RTFFunc.DefineArray(ref colwidth, 300, 10500);


        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        if (changeList.Substring(4, 1) == "Y")
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.FontBold(ref t);
        TypeTableText = "6. Mention other Tax Deduction Account Number (TAN/s) Allotted to you, that need to be surrendered / cancelled "; mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();


        mrtf.NewParaGraph();

        // Up to four other TAN values are laid out two per row, with an empty row between the two
        // pairs.
        RTFFunc.DefineArray(ref colwidth, 800, 2000, 5000, 6000, 10500);

        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TAN1"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TAN2"]);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "TAN 1", "\\B", x1, "TAN 2", "\\B", x2);
        // Spacer row that separates TAN 1 and 2 from TAN 3 and 4.
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "", "");
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TAN3"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TAN4"]);

        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "TAN 3", "\\B", x1, "TAN 4", "\\B", x2);

        mrtf.EndTable();


        //----------------------- Verification
        x1 = "";
        // A blank or whitespace-only TaxDate leaves x1 empty and skips the date split. A non-blank
        // value that is not a date makes Convert.ToDateTime throw.
        if (dst.Tables[0].Rows[0]["TaxDate"].ToString().Trim() != "")
            x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["TaxDate"]).ToString("dd-MMMM-yyyy");
        if (x1 != "")
        {
            // Splitting on '-' yields three parts: day, month name and year.
            string[] x2y = x1.Split('-');
            // Days 1, 21 and 31 get "st", 2 and 22 get "nd", 3 and 23 get "rd". Every other day
            // is printed without a leading zero followed by " th", so 05 prints as "5 th".
            int day = Convert.ToInt32(x2y[0].ToString().Trim());
            if (day == 1 || day == 21 || day == 31)
                x2y[0] = day + "st";
            else if (day == 2 || day == 22)
                x2y[0] = day + "nd";
            else if (day == 3 || day == 23)
                x2y[0] = day + "rd";
            else
                x2y[0] = day + " th";
            // z1 to z3 are assigned only here. With a blank TaxDate they keep their current
            // values, which are empty on a fresh instance.
            z1 = x2y[0];
            z2 = x2y[1];
            z3 = x2y[2];
        }
        // The verification block is a centred bold heading followed by justified text in which the
        // fixed wording is normal weight and the values from the row are bold.
        mrtf.Alignment("C"); TypeText = "Verification";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.Alignment("J");
        mrtf.FontBold(ref f);
        // Each value is surrounded by FontBold calls with t and f, so only the inserted data
        // prints bold.
        TypeText = "*I / We  "; mrtf.TypeText(ref TypeText);

        mrtf.FontBold(ref t);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["SigningAuthority"]);
        TypeText = x1; mrtf.TypeText(ref TypeText);

        mrtf.FontBold(ref f);
        TypeText = " in *my/our capacity as "; mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Designation"]);
        TypeText = x1; mrtf.TypeText(ref TypeText);

        mrtf.FontBold(ref f);
        TypeText = " do hereby declare that what is stated above is true to the best of my/our* knowledge and belief. "; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        // Sets 3 again here, but the two blank rows below set it to 0, and the signature table is
        // built with that 0.
        TopBotBothBorder = 3;
        mrtf.FontBold(ref f);
        TypeText = "Verified today, this "; mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = z1; mrtf.TypeText(ref TypeText);

        mrtf.FontBold(ref f);
        TypeText = " Day of "; mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = z2; mrtf.TypeText(ref TypeText);

        mrtf.FontBold(ref f);
        TypeText = " Year  "; mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = z3; mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);

        TypeText = " at  "; mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Place"]);
        TypeText = x1; mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        // Two empty two-column rows above the signature: the first passes dtopline to AddTable and
        // the second does not.
        PrintBlankPhotoRow(mrtf, t);
        PrintBlankPhotoRow(mrtf, f);

        // Two columns split at 7500, with lline and rline both defined on 1 and 2 and dtopline on
        // 2. Only the second cell receives text, centred.
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 2);
        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Signed (Applicant");
        mrtf.EndTable();
    }

    /// <summary>
    /// Switches to Wingdings 2, writes character code 48 as the next table cell, then restores
    /// Times New Roman and left alignment. PrintRTF uses it wherever an entry does not match the
    /// data. Any alignment set before the call is lost, which is why the code sets alignment again
    /// before each label.
    /// </summary>
    public static void funcheck(RTF mrtf) {
        string s1 = "wingdings 2";
        mrtf.FontName(ref s1);
        string s = Convert.ToString(Convert.ToChar(48));
        mrtf.TypeTableText(ref s);
        s = "Times New Roman";
        mrtf.FontName(ref s);
        string s2 = "L";
        mrtf.Alignment(s2);
    }
    /// <summary>
    /// Same steps as Check and funcheck, but with character code 80.
    /// </summary>
    static void CheckMark(RTF mrtf) {
        string s11 = "wingdings 2";
        mrtf.FontName(ref s11);
        string s1 = Convert.ToString(Convert.ToChar(80));
        mrtf.TypeTableText(ref s1);
        s1 = "Times New Roman";
        mrtf.FontName(ref s1);
        string s = "L";
        mrtf.Alignment(s);
    }
    /// <summary>
    /// Same steps as funcheck but with character code 82. PrintRTF uses it for entries that match
    /// the data and for sections marked as changed in changeList.
    /// </summary>
    public static void Check(RTF mrtf) {
        string s11 = "wingdings 2";
        mrtf.FontName(ref s11);
        string s1 = Convert.ToString(Convert.ToChar(82));
        mrtf.TypeTableText(ref s1);
        s1 = "Times New Roman";
        mrtf.FontName(ref s1);
        string s = "L";
        mrtf.Alignment(s);
    }
    /// <summary>
    /// Writes one empty row in a fresh two-column table split at 7500, with lline defined on 1.
    /// When isDisplyTopLine is true, dtopline is passed in the fourth array position; otherwise bk
    /// takes its place. It overwrites colwidth, lline, dtopline and TopBotBothBorder, so whatever
    /// runs after it must set these again if it needs other values.
    /// </summary>
    private void PrintBlankPhotoRow(RTF mrtf, bool isDisplyTopLine) {
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        TopBotBothBorder = 0;
        TopBorder = false; LeftBorder = false;
        RightBorder = false; BottomBorder = false;
        if (isDisplyTopLine)
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        else
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "", "");
        mrtf.EndTable();

    }
    /// <summary>
    /// Prints one field as a row of boxes through PrintInBoxes. The data is upper-cased, and the
    /// count passed is intBlankCol minus the data length: with 34 positions, a 12-character value
    /// passes 22. The current TableAlignment is passed as the alignment, which is "R" for every
    /// call made by PrintRTF. sWidth is handed through unchanged as the caption value.
    /// </summary>
    protected void SetDataInBoxes(string sData, string sCaption, double sWidth, RTF mrtf) {
        mrtf.PrintInBoxes(200, 9000, sData.ToUpper(), sWidth, sCaption, intBlankCol - sData.ToString().Length, TableAlignment, "C");
    }
    /// <summary>
    /// Finishes the RTF object with closeRTFWeb (start and end 0, no browser view, print flag true)
    /// and stores the returned string and a file name in session state for the viewer page.
    /// Response.Redirect without an end-response flag ends the current response, so nothing after
    /// the redirect runs.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf) {
        byte Start = 0;
        byte End = 0;
        bool IsBrowserView = false;
        bool Print = true;
        string s1 = ObjRtf.closeRTFWeb(ref Start, ref End, ref IsBrowserView, ref Print);
        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = s1;
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }
}
