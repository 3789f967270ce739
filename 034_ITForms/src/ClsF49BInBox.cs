/*
 * Builds a filled-in Form 49B application as an RTF document, using values from the first row of
 * the first table in a DataSet. PrintRTF lays the form out from top to bottom. It opens each table
 * with AddTable, fills it, and closes it with EndTable before the next one starts. SetDataInBoxes,
 * Check, funcheck and PrintBlankPhotoRow each emit one piece that repeats through the form. Layout
 * settings live in fields such as the column arrays, border flags, TableAlignment,
 * TopBotBothBorder and intBlankCol; each step sets them and later steps inherit them, so the order
 * of assignments matters. StatusID decides which of sections (a) to (h) receives data and ticks,
 * and CloseRTF passes the finished text to the web session and redirects.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using RTFDoc;

public class ClsF49BInBox
{
    string Add;

    /// <summary>
    /// The page settings are held in fields because PageSettings takes every argument by ref, and a
    /// ref argument must be a variable rather than a literal; pageorientation keeps its default of
    /// zero.
    /// </summary>
    Int16 pageorientation;
    string LeftMargin = "0.6";
    string RightMargin = "0.6";
    string TopMargin = @"0.1";
    string BotMargin = "0";
    bool FirstPage = true;
    bool col136printer = false;
    Int16 samefontforwhole = 12;
    byte shirnk = 0;
    byte FontSizeDOS = 12;
    /// <summary>
    /// FontSizeRTF and FontName are reassigned before each FontSize or FontName call, because those
    /// calls also take their arguments by ref.
    /// </summary>
    string FontSizeRTF;
    string FontName;
    string Align;
    bool FontBold;
    bool FontFontUnderline;
    bool FontItalic;
    bool FontStrike;
    /// <summary>
    /// TypeText and TypeTableText are scratch strings that hold each literal just before it is
    /// passed by ref to the RTF writer.
    /// </summary>
    string TypeText;
    string TypeTableText;
    string TypeTableLogo;
    /// <summary>
    /// PrintRTF sets all four border flags to false before every table it opens, so no table
    /// inherits a border setting from an earlier one.
    /// </summary>
    bool TopBorder, BottomBorder, LeftBorder, RightBorder;
    Int16 ColumnHeight;
    Int16 MergeRowNo;
    /// <summary>
    /// TableAlignment starts as "C" but PrintRTF sets it to "R" after the opening tables and never
    /// sets it back, so a second PrintRTF call on the same instance lays out its first tables with
    /// "R" as well.
    /// </summary>
    private string TableAlignment = @"C";
    private string ColDataAlignment = @"T";
    Int16 CellLeftMargin;
    Int16 CellRightMargin;
    Int16 CellTopMargin;
    Int16 CellBottomMargin;
    bool KeepRowtogether = true;
    private bool inncol = false;
    private string MergeValue = "";
    /// <summary>
    /// TopBotBothBorder is shared state: PrintRTF sets it to 3 and PrintBlankPhotoRow sets it to 0,
    /// and each following AddTable receives whichever value was stored last.
    /// </summary>
    byte TopBotBothBorder;
    string CellAlignment = "";
    bool FontRotateOnMergeRow = false;
    string strShowShadow = "";
    byte bOpen;
    bool AskForPrint = true;
    byte Appends;
    bool OpenReadOnly;
    /// <summary>
    /// t and f hold true and false so they can be passed by ref to FontBold and given to
    /// PrintBlankPhotoRow.
    /// </summary>
    bool t = true;
    /// <summary>
    /// bk is a three-element array that this class never fills; it occupies the AddTable array
    /// positions that a table does not use.
    /// </summary>
    Int16[] bk = new Int16[3];
    Int16[] MrgCol1 = new Int16[3];
    Int16[] MrgCol2 = new Int16[3];
    Int16[] MergeCols1 = new Int16[3];
    Int16[] MergeCols2 = new Int16[3];
    /// <summary>
    /// colwidth, tmpblank, rline, lline and dtopline are reused for every table. DefineArray
    /// refills them before each AddTable, so each table gets the values defined just before it, not
    /// the values of the previous table.
    /// </summary>
    Int16[] colwidth = new Int16[1];
    Int16[] tmpblank = new Int16[0];
    Int16[] rline = new Int16[1];
    Int16[] lline = new Int16[1];
    Int16[] dtopline = new Int16[0];
    /// <summary>
    /// RTFFunc supplies DefineArray and PrintInTable, which fill the shared arrays and write rows
    /// into the currently open table.
    /// </summary>
    RTFFunctions RTFFunc=new RTFFunctions();
    DataSet dst;
    bool f = false;
    /// <summary>
    /// x1, x2 and x3 are scratch strings that each section reloads before printing, so a value left
    /// from an earlier section is cleared or overwritten before it is used.
    /// </summary>
    string x1 = "", x2 = "", x3 = "", x4 = "", x5 = "", x6 = "";
    /// <summary>
    /// z1, z2 and z3 receive the day, month and year parts of TaxDate. If TaxDate is empty they
    /// keep whatever they held before, which is "" on a new instance.
    /// </summary>
    string z1 = "", z2 = "", z3 = "";
    string LblPoint1 = "", LblPoint2 = "", LblPoint3 = "", LblPoint4 = "";
    string LblPoint5 = "", LblPoint6 = "", LblPoint7 = "", LblPoint8 = "";
    string LblPoint9 = "", LblPoint10 = "";
    /// <summary>
    /// Title holds a code string read from the row (title or nationality), and each tick test
    /// compares against it.
    /// </summary>
    string Title = "";
    /// <summary>
    /// intBlankCol is the total box count that SetDataInBoxes subtracts the data length from. It is
    /// 34 for names and address lines and 10 or 11 for the numbered identifier items.
    /// </summary>
    int intBlankCol = 34;
    /// <summary>
    /// Keeps the DataSet for PrintRTF. The constructor reads nothing from it, so a missing table,
    /// row or column appears only when PrintRTF runs: Rows[0] throws if the table is empty, and a
    /// missing column name throws ArgumentException.
    /// </summary>
    public ClsF49BInBox(DataSet ds)
    {
        dst = new DataSet();
        dst = ds;
    }
    /// <summary>
    /// Writes the whole form into mrtf, section by section, with a fixed sequence of tables. Every
    /// data value comes from dst.Tables[0].Rows[0] through Convert.ToString, which turns DBNull
    /// into an empty string, so empty database fields print as empty boxes rather than failing. The
    /// method does not finish or save the document.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF mrtf)
    {
        // The file name is stored in a local only because Add takes it by ref.
        string fileName = @"RetuForm.rtf";
        mrtf.Add(ref fileName);
        // Page settings are applied before any font or text, so they cover everything that
        // follows.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        // Each size change stores a string in FontSizeRTF and passes FontSizeDOS, which stays at
        // 12 throughout.
        this.FontSizeRTF = "14";
        this.FontName = "Times New Roman";
        mrtf.FontName(ref FontName);
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.Alignment("C");
        TypeText = "FORM NO. 49B";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        this.FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "[See section 203A and rules 114A]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        this.FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Form of application for allotment of tax deduction and collection account number under section 203A of the Income-tax Act, 1961";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        this.FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // The arrays are reset here and then colwidth is refilled. tmpblank remains a zero-length
        // array and is passed for all three line-array positions of tables that use none of lline,
        // rline and dtopline.
        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[1];
        dtopline = new short[1];
        colwidth = new short[2];
        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[0];
        dtopline = new short[0];
        colwidth = new short[0];
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,10500});

        this.FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // Value 3 is stored before this table and is also what the following bordered code table
        // receives.
        TopBotBothBorder = 3;
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Each PrintInTable call writes one row of the open table, and the arguments mix cell text
        // with backslash tokens.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "To,", "");
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "The Assessing Officer (TDS/TCS)");
        // The Ward value is printed without a caption beneath the addressee line.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Ward"]);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "\\B", x1);
        mrtf.EndTable();
        // This table is the only early one with line arrays. lline, rline and dtopline are defined
        // here, and AddTable reads them in that order.
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,4000 ,7000,10500});
        RTFFunc.DefineArray(ref lline, new object[] {1});
        RTFFunc.DefineArray(ref rline, new object[] { 1,4 });
        RTFFunc.DefineArray(ref dtopline, new object[] { 2,3});
        TopBotBothBorder = 3;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Each row of this table pairs a fixed label in x1 with the matching row value in x2. The
        // same token pattern is repeated for all five code rows.
        x1 = "Assessing Officer Code (TDS/TCS)";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["AssOffCode"]);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");
        x1 = "Area Code";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["AREACODE"]);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");
        x1 = "AO Type";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["AOTYPE"]);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");
        x1 = "Range Code";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["RANGECODE"]);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");
        x1 = "AO Number";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["AONO"]);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", x1, "\\C", "\\B", x2, "");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Sir,");
        RTFFunc.PrintInTable(ref mrtf, "", "\\J", "Whereas *I/we *am/are liable to *deduct/collect tax or deduct tax and collect tax in accordance with Chapter XVII under the heading *'B - Deduction at source' or *'BB-Collection at source' of the Income-tax Act, 1961;");
        RTFFunc.PrintInTable(ref mrtf, "", "\\J", "And whereas no *tax deduction account number / tax collection account number or tax deduction account number and tax collection account number has been allotted to *me/us;");
        RTFFunc.PrintInTable(ref mrtf, "", "\\J", "I/*we give below the necessary particulars:");
        RTFFunc.PrintInTable(ref mrtf, "", "\\J", "[Please refer to the instruction before filling up the form]");
        mrtf.EndTable();
    
        // From here on every table and every SetDataInBoxes call uses "R" as the table alignment,
        // because SetDataInBoxes passes this field to PrintInBoxes.
        this.TableAlignment = "R";
        // StatusID chooses the single section, (a) to (h), that gets data and ticks. Every other
        // section still prints, with "Not Applicable" beside its heading and empty boxes.
        string StatusID = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);
        string Fld1, Fld2, Fld3, Fld4, Fld5, Fld6, Fld7, Fld8;
        Fld1 = ""; Fld2 = ""; Fld3 = ""; Fld4 = ""; Fld5 = ""; Fld6 = ""; Fld7 = ""; Fld8 = "";
        // The meaning of Fld1 to Fld8 depends on StatusID. For status 1, Fld4 to Fld8 are office,
        // organization, department, ministry and designation. For status 5, Fld3 to Fld5 are
        // first, middle and last name.
        Fld1 = Convert.ToString(dst.Tables[0].Rows[0]["Fld1"]);
        Fld2 = Convert.ToString(dst.Tables[0].Rows[0]["Fld2"]);
        Fld3 = Convert.ToString(dst.Tables[0].Rows[0]["Fld3"]);
        Fld4 = Convert.ToString(dst.Tables[0].Rows[0]["Fld4"]);
        Fld5 = Convert.ToString(dst.Tables[0].Rows[0]["Fld5"]);
        Fld6 = Convert.ToString(dst.Tables[0].Rows[0]["Fld6"]);
        Fld7 = Convert.ToString(dst.Tables[0].Rows[0]["Fld7"]);
        Fld8 = Convert.ToString(dst.Tables[0].Rows[0]["Fld8"]);
        // String.IndexOf(value, startIndex, count) throws ArgumentOutOfRangeException when
        // startIndex plus count exceeds the length. Padding to four characters lets the tests at
        // positions 0 to 3 run on values such as "Y" or "". Longer values are not shortened.
        if (StatusID == "1" || StatusID == "2" || StatusID == "3" || StatusID == "4") Fld1 = Fld1.PadRight(4);
        RTFFunc.DefineArray(ref colwidth, new object[] { 300, 10500 });

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "1. Name (Fill only one of the columns 'a' to 'h' whichever is applicable)");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300, 9000, 10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // When StatusID matches, the heading row gets an empty trailing cell instead of the "Not
        // Applicable" text. Every section from (a) to (h) uses this same pattern.
        if (StatusID=="1")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Central / State Government:", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Central / State Government:", "\\B", "Not Applicable");

        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,10500 });

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        // Each tick row types five pieces (a blank lead cell, then label, mark, label, mark) to
        // match the five values defined for colwidth, and MoveNextRow ends the row.
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,4500,5000,10000 ,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Central Government";
        mrtf.TypeTableText(ref TypeTableText);
        // Fld1 acts as a row of flag characters when StatusID is "1" to "4". Each IndexOf with
        // count 1 tests one position for "Y": position 0 here, then 1, 2 and 3 for the next boxes.
        // Fld1 is padded to four characters in those statuses, so a shorter value leaves the
        // missing positions unticked. The outer StatusID test guards that call, so other statuses
        // never index Fld1 and always print the unticked mark.
        if (StatusID == "1") if (Fld1.IndexOf("Y", 0, 1) >= 0 && StatusID == "1") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Local Authority (Central ";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "1") if (Fld1.IndexOf("Y", 1, 1) >= 0 && StatusID == "1") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "1") if (Fld1.IndexOf("Y", 2, 1) >= 0 && StatusID == "1") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Local Authority (State Government)";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "1") if (Fld1.IndexOf("Y", 3, 1) >= 0 && StatusID == "1") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        x1 = "";
        // The name boxes use 34 as the total, so a 20-character name passes 34 - 20 = 14 to
        // PrintInBoxes.
        intBlankCol = 34;
        // Each caption is printed for every status, but it gets data only when StatusID matches.
        // Otherwise x1 stays "" and SetDataInBoxes prints empty boxes with all 34 counted as
        // blank.
        if (StatusID == "1") x1 = Fld4;
        SetDataInBoxes(x1, "Name of Office", 2600, mrtf);
        x1 = "";
        if (StatusID == "1") x1 = Fld5;
        SetDataInBoxes(x1, "Name of Organization", 2600, mrtf);
        x1 = "";
        if (StatusID == "1") x1 = Fld6;
        SetDataInBoxes(x1, "Name of Department", 2600, mrtf);
        x1 = "";
        if (StatusID == "1") x1 = Fld7;
        SetDataInBoxes(x1, "Name of Ministry", 2600, mrtf);
        x1 = "";
        if (StatusID == "1") x1 = Fld8;
        SetDataInBoxes(x1, "Designation of person responsible for *making payment/collecting tax",2600,mrtf);
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,9000,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        // This heading table passes bk in the third line-array position where the earlier headings
        // passed tmpblank.
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (StatusID == "2")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Statutory / Autonomous Bodies/Local Authorities:", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Statutory / Autonomous Bodies/Local Authorities:", "\\B", "Not Applicable");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] {800,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,4500,5000,10000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Statutory Body";
        mrtf.TypeTableText(ref TypeTableText);
        // Section (b) has only two tick boxes, which test positions 0 and 1 of the padded Fld1.
        if (StatusID == "2") if (Fld1.IndexOf("Y", 0, 1) >= 0 && StatusID == "2") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Autonomous Body ";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "2") if (Fld1.IndexOf("Y", 1, 1) >= 0 && StatusID == "2") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        x1 = "";
        // For status 2, Fld2, Fld3 and Fld4 fill office, organization and designation.
        if (StatusID == "2") x1 = Fld2;
        SetDataInBoxes(x1, "Name of Office", 2600, mrtf);
        x1 = "";
        if (StatusID == "2") x1 = Fld3;
        SetDataInBoxes(x1, "Name of Organization", 2600, mrtf);
        x1 = "";
        if (StatusID == "2") x1 = Fld4;
        SetDataInBoxes(x1, "Designation of person responsible *for making payment/collecting tax", 2600, mrtf);
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,9000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (StatusID == "3")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(c) Company: (See Note 1)", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(c) Company: (See Note 1)", "\\B", "Not Applicable");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,4500,5000,10000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Central Government Company/ Company established by a Central Act";
        mrtf.TypeTableText(ref TypeTableText);
        // Here the first row's second box tests position 2 and "Other Company" tests position 1,
        // so the character positions in Fld1 do not follow print order for status 3; "Title
        // (M/s.)" tests position 3.
        if (StatusID == "3") if (Fld1.IndexOf("Y", 0, 1) >= 0 && StatusID == "3") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government Company/ Company established by a State Act";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "3") if (Fld1.IndexOf("Y", 2, 1) >= 0 && StatusID == "3") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Other Company";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "3") if (Fld1.IndexOf("Y", 1, 1) >= 0 && StatusID == "3") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Title (M/s.) (Tick, if applicable)";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "3") if (Fld1.IndexOf("Y", 3, 1) >= 0 && StatusID == "3") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        x1 = "";
        // For status 3, Fld2 is the company name and Fld3 the designation. "Name of Division" gets
        // no field and always prints empty.
        if (StatusID == "3") x1 = Fld2;
        SetDataInBoxes(x1, "Name of Company", 2600, mrtf);
        x1 = "";
        SetDataInBoxes(x1, "Name of Division", 2600, mrtf);
        x1 = "";
        if (StatusID == "3") x1 = Fld3;
        SetDataInBoxes(x1, "Designation of person responsible for *making payment/collecting tax",2600,mrtf);
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,9000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (StatusID == "4")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Branch/Division of a company:", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Branch/Division of a company:", "\\B", "Not Applicable");

        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,4500,5000,10000,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Central Government Company/ Company established by a Central Act";
        mrtf.TypeTableText(ref TypeTableText);
        // For status 4 the four boxes test positions 0, 1, 2 and 3 in print order: Central, State,
        // Other, then Title.
        if (StatusID == "4") if (Fld1.IndexOf("Y", 0, 1) >= 0 && StatusID == "4") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government Company/ Company established by a State Act";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "4") if (Fld1.IndexOf("Y", 1, 1) >= 0 && StatusID == "4") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Other Company";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "4") if (Fld1.IndexOf("Y", 2, 1) >= 0 && StatusID == "4") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Title (M/s.) (Tick, if applicable)";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "4") if (Fld1.IndexOf("Y", 3, 1) >= 0 && StatusID == "4") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        x1 = "";
        // For status 4, Fld2 to Fld5 fill company, division, branch and designation in that order.
        if (StatusID == "4") x1 = Fld2;
        SetDataInBoxes(x1, "Name of Company", 2600, mrtf);
        x1 = "";
        if (StatusID == "4") x1 = Fld3;
        SetDataInBoxes(x1, "Name of Division", 2600, mrtf);
        x1 = "";
        if (StatusID == "4") x1 = Fld4;
        SetDataInBoxes(x1, "Name / Location of Branch", 2600, mrtf);
        x1 = "";
        if (StatusID == "4") x1 = Fld5;
        SetDataInBoxes(x1, "Designation of person responsible for *making payment/collecting tax", 2600, mrtf);
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,9000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (StatusID == "5")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Individual / Hindu Undivided Family (Karta) (See Note 2)", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Individual / Hindu Undivided Family (Karta) (See Note 2)", "\\B", "Not Applicable");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,4500,5000,10000,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Individual";
        mrtf.TypeTableText(ref TypeTableText);
        // Statuses 5 and 6 do not pad Fld1 and compare its whole value. The box is ticked only
        // when Fld1 is exactly "1" (individual) or "2" (Hindu undivided family), so a value with
        // spaces, such as "1 ", ticks neither.
        if (StatusID == "5") if (Fld1 == "1") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Hindu undivided family";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "5") if (Fld1 == "2") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,9000,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Title (Tick the appropriate entry for individual)", "");
        mrtf.EndTable();
        // The title row has seven columns: a blank lead cell, then right-aligned label and
        // left-aligned mark pairs for Shri, Smt. and Kumari.
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,2000,2500,5500,6000,10000,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // DataRow lookup by name falls back to a case-insensitive match, so "fld2" reads the same
        // column as "Fld2" when no column is named exactly "fld2". For other statuses Title is
        // cleared, so no title box is ticked.
        if (StatusID == "5") Title = Convert.ToString(dst.Tables[0].Rows[0]["fld2"]); else Title = "";
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        // Alignment is switched to "R" before each label and back to "L" before each mark, because
        // Check and funcheck always leave the alignment at "L".
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Shri";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        // Title is trimmed before comparing, so " 1" ticks Shri. Codes "1", "2" and "3" map to
        // Shri, Smt. and Kumari, and any other value leaves all three unticked.
        if (Title.Trim().Equals("1")) Check(mrtf); else funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Smt.";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("2")) Check(mrtf); else funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Kumari";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("3")) Check(mrtf); else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        x1 = "";
        // For status 5 the boxes print in the order surname, first name, middle name, which reads
        // Fld5, Fld3 and Fld4, not the field order.
        if (StatusID == "5") x1 = Fld5;
        SetDataInBoxes(x1, "Last Name/Surname", 2600, mrtf);
        x1 = "";
        if (StatusID == "5") x1 = Fld3;
        SetDataInBoxes(x1, "First Name", 2600, mrtf);
        x1 = "";
        if (StatusID == "5") x1 = Fld4;
        SetDataInBoxes(x1, "Middle Name", 2600, mrtf);
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,9000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (StatusID == "6")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta)", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta)", "\\B", "Not Applicable");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,4500,5000,10000,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Branch of Individual business";
        mrtf.TypeTableText(ref TypeTableText);
        // Status 6 uses the same whole-value test: "1" ticks the individual-business branch and
        // "2" ticks the Hindu undivided family branch.
        if (StatusID == "6") if (Fld1 == "1") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Branch of Hindu undivided family";
        mrtf.TypeTableText(ref TypeTableText);
        if (StatusID == "6") if (Fld1 == "2") Check(mrtf); else funcheck(mrtf);
            else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,9000,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Individual/Hindu undivided family (karta)Title (Tick the appropriate entry for individual)", "");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,2000,2500,5500,6000,10000,10500 });

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (StatusID == "6") Title = Convert.ToString(dst.Tables[0].Rows[0]["fld2"]); else Title = "";
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Shri";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("1")) Check(mrtf); else funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Smt.";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("2")) Check(mrtf); else funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Kumari";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("3")) Check(mrtf); else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        x1 = "";
        // For status 6 the name fields are Fld3 (surname), Fld4 (first), Fld5 (middle) and Fld6
        // (branch location).
        if (StatusID == "6") x1 = Fld3;
        SetDataInBoxes(x1, "Last Name/Surname", 2600, mrtf);
        x1 = "";
        if (StatusID == "6") x1 = Fld4;
        SetDataInBoxes(x1, "First Name", 2600, mrtf);
        x1 = "";
        if (StatusID == "6") x1 = Fld5;
        SetDataInBoxes(x1, "Middle Name", 2600, mrtf);
        x1 = "";
        if (StatusID == "6") x1 = Fld6;
        SetDataInBoxes(x1, "Name / Location of branch", 2600, mrtf);

        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,9000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (StatusID == "7")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person (See Note 3)", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person (See Note 3)", "\\B", "Not Applicable");
        mrtf.EndTable();
        x1 = "";
        // Status 7 prints its single name from Fld1. Fld1 is not padded for this status, so the
        // value appears exactly as stored.
        if (StatusID == "7") x1 = Fld1;
        SetDataInBoxes(x1, "Name", 2600, mrtf);

        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, new object[] { 300,9000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        if (StatusID == "8")
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person", "");
        else
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person", "\\B", "Not Applicable");
        mrtf.EndTable();
        x1 = "";
        // This caption is much longer than the others and is given 3000 as the caption width
        // instead of the usual 2600.
        if (StatusID == "8") x1 = Fld1;
        SetDataInBoxes(x1, "Name of firm/association of persons/association of persons (trusts)/body of individual/ artificial Judicial person.", 3000, mrtf);
        x1 = "";
        if (StatusID == "8") x1 = Fld2;
        SetDataInBoxes(x1, "Name/Location of branch", 2600, mrtf);

        RTFFunc.DefineArray(ref colwidth, new object[] { 300,9000,10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "2. Address:", "");
        mrtf.EndTable();
        x1 = "";
        // The address block, nationality and identifier items print for every status, straight
        // from their own columns.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FlatNo"]);
        SetDataInBoxes(x1, "Flat/Door/Block No.", 2600, mrtf);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Premises"]);
        SetDataInBoxes(x1, "Name of Premises/Building/Village", 2600, mrtf);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Road"]);
        SetDataInBoxes(x1, "Road/Street/Lane/Post Office", 2600, mrtf);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Area"]);
        SetDataInBoxes(x1, "Area/Locality Taluka/sub-Division", 2600, mrtf);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Town"]);
        SetDataInBoxes(x1, "Town/City/District", 2600, mrtf);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["State"]);
        SetDataInBoxes(x1, "State/Union Territory     ", 2600, mrtf);
        x1 = "";
        // intBlankCol is reset to 34 before the pin code box, so the address boxes all count
        // against the same total.
        intBlankCol = 34;
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Pin"]);
        SetDataInBoxes(x1, "Pin Code", 2600, mrtf);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TEL"]);
        // STD code and number are joined with one space. A 3-digit code and an 8-digit number give
        // 12 characters and 34 - 12 = 22 blanks. If both are empty the data is the single space,
        // giving 33.
        x3 = x1 + " " + x2;
        intBlankCol = 34;
        SetDataInBoxes(x3, "Telephone No.(STD Code & Tel. No.)", 2600, mrtf);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Emailid1"]);
        // The e-mail captions use 1600 as the caption width, and the second row's caption is
        // padding followed by "(b)".
        SetDataInBoxes(x1, "e-mail ID           (a)", 1600, mrtf);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Emailid2"]);
        SetDataInBoxes(x1, "                    (b)", 1600, mrtf);

        TableAlignment = "R";
        RTFFunc.DefineArray(ref colwidth, new object[] { 300, 9000, 10500});
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "3. Nationality of Deductor (Tick the appropriate entry)", "");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, new object[] { 800,4500,5000,10000,10500});

        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "C";
        mrtf.Alignment(Align);
        TypeTableText = "Indian";
        mrtf.TypeTableText(ref TypeTableText);
        // Title is reused for the nationality code: "1" ticks Indian, "2" ticks Foreign, and any
        // other value leaves both boxes unticked.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["Nationality"]);
        if (Title == "1") Check(mrtf); else funcheck(mrtf);
        Align = "C";
        mrtf.Alignment(Align);
        TypeTableText = "Foreign";
        mrtf.TypeTableText(ref TypeTableText);
        if (Title == "2") Check(mrtf); else funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        // Bold is turned on here and stays on through the numbered identifier items, until
        // FontBold(ref f) in the verification paragraph.
        mrtf.FontBold(ref t);

        TableAlignment = "R";
        // A 10-character PAN against a total of 10 passes 0 blanks. TAN and TCN use 11 as their
        // total, so a 10-character value there leaves 1.
        intBlankCol = 10;
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
        SetDataInBoxes(x1, "4. Permanent Account Number (PAN)", 7900, mrtf);

        intBlankCol = 11;
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TAN"]);
        SetDataInBoxes(x1, "5. Existing Tax Deduction Account Number (TAN), if any", 7700, mrtf);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TCN"]);
        intBlankCol = 11;
        SetDataInBoxes(x1, "6. Existing Tax Collection Account Number (TCN), if any", 7700, mrtf);
        x1 = "";
        // The date is converted only when the trimmed text is non-empty. Convert.ToDateTime throws
        // FormatException on text it cannot parse as a date.
        if (dst.Tables[0].Rows[0]["TaxDate"].ToString().Trim() != "")
            x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["TaxDate"]).ToString("dd-MM-yyyy");
        if (x1 != "")
        {
            // The "dd-MM-yyyy" format always yields two dashes, so Split gives exactly three
            // parts: day, month, year.
            string[] strarr = x1.Split('-');
            z1 = strarr[0];
            z2 = strarr[1];
            z3 = strarr[2];
        }
        intBlankCol = 10;
        // A formatted date is 10 characters, so with intBlankCol 10 it passes 0 blanks; an empty
        // date passes 10.
        SetDataInBoxes(x1, "7. Date (DD-MM-YYYY)", 7900, mrtf);
        mrtf.NewParaGraph();
        // The two calls print a row with the extra top-line array and then a row without it,
        // forming the blank area above the signature caption.
        PrintBlankPhotoRow(mrtf, t);
        PrintBlankPhotoRow(mrtf, f);
        // PrintBlankPhotoRow has just set TopBotBothBorder to 0, so this signature table is built
        // with 0 instead of 3.
        RTFFunc.DefineArray(ref colwidth, new object[] { 7500, 10500});
        RTFFunc.DefineArray(ref lline, new object[] { 1, 2 });
        RTFFunc.DefineArray(ref rline, new object[] { 1, 2 });
        RTFFunc.DefineArray(ref dtopline, new object[] { 2 });
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Signed (Applicant)");
        mrtf.EndTable();
        mrtf.LineInsert();
        mrtf.NewParaGraph();


        // The declaration text switches bold on for the signing authority and the designation
        // taken from the row, then back off for the fixed wording around them.
        mrtf.Alignment("C");
        TypeText = "Verification";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.Alignment("J");
        mrtf.FontBold(ref f);
        TypeText = "*I / We  ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["SigningAuthority"]);
        TypeText = x1;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = " in *my/our capacity as ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Designation"]);
        TypeText = x1;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = " do hereby declare that what is stated above is true to the best of my/our* knowledge and belief. ";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();

        // TopBotBothBorder goes back to 3 after the photo rows left it at 0, and the line arrays
        // are redefined for the seven-column date table.
        TopBotBothBorder = 3;
        RTFFunc.DefineArray(ref lline, new object[] { 1, 3 });
        RTFFunc.DefineArray(ref rline, new object[] { 1, 3, 7 });
        RTFFunc.DefineArray(ref dtopline, new object[] { 2, 4, 6});
        RTFFunc.DefineArray(ref colwidth, new object[] { 2000, 2400, 2500, 2900, 3000, 3800, 10500 });
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The date parts fill the boxes after "Verified today, the ". If TaxDate was empty they
        // hold their previous values.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Verified today, the ", "\\L", z1, "-", z2, "-", z3, "");
        mrtf.EndTable();
        // The same blank-row pair and signature table as above are repeated for the verification
        // signature, and again TopBotBothBorder is left at 0.
        PrintBlankPhotoRow(mrtf, t);
        PrintBlankPhotoRow(mrtf, f);
        RTFFunc.DefineArray(ref colwidth, new object[] { 7500, 10500});
        RTFFunc.DefineArray(ref lline, new object[] { 1, 2 });
        RTFFunc.DefineArray(ref rline, new object[] { 1, 2 });
        RTFFunc.DefineArray(ref dtopline, new object[] { 2 });
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Signature/Left Thumb Impression of Applicant");
        mrtf.EndTable();
    }
    /// <summary>
    /// Prints one captioned row of character boxes. The data is upper-cased first, and the blank
    /// count is intBlankCol minus the data length. A value longer than intBlankCol makes that count
    /// negative. A null sData would throw on ToUpper, but PrintRTF only ever passes strings from
    /// Convert.ToString or literals.
    /// </summary>
    protected void SetDataInBoxes(string sData,string sCaption,double sWidth,RTFDoc.RTF mrtf)
    {
        mrtf.PrintInBoxes(200, 9000, sData.ToUpper(), sWidth, sCaption, (intBlankCol - sData.ToString().Length), TableAlignment, "C");
    }
    /// <summary>
    /// Prints the unticked mark: character code 48 in the Wingdings 2 font. The font is switched
    /// back to Times New Roman afterwards so that following table text does not come out in the
    /// symbol font, and the alignment is reset to "L".
    /// </summary>
    public static void funcheck(RTFDoc.RTF mrtf)
    {
        string checkmarkfont;
        string s;
        string sAlignment;

        checkmarkfont = "wingdings 2";
        mrtf.FontName(ref checkmarkfont);
        s = Convert.ToString(Convert.ToChar(48));
        mrtf.TypeTableText(ref s);
        checkmarkfont = "Times New Roman";
        mrtf.FontName(ref checkmarkfont);
        sAlignment = "L";
        mrtf.Alignment(sAlignment);
    }
    /// <summary>
    /// Uses the same font switch and restore as funcheck and Check, but types character code 80.
    /// </summary>
    private static void CheckMark(RTFDoc.RTF mrtf)
    {
        string checkmarkfont;
        string s;
        string sAlignment;

        checkmarkfont = "wingdings 2";
        mrtf.FontName(ref checkmarkfont);
        s = Convert.ToString(Convert.ToChar(80));
        mrtf.TypeTableText(ref s);
        checkmarkfont = "Times New Roman";
        mrtf.FontName(ref checkmarkfont);
        sAlignment = "L";
        mrtf.Alignment(sAlignment);
    }
    /// <summary>
    /// Prints the mark used for a ticked entry, character code 82 in Wingdings 2. It then restores
    /// Times New Roman and "L" alignment, just as funcheck does.
    /// </summary>
    public static void Check(RTFDoc.RTF mrtf)
    {
        string checkmarkfont;
        string s;
        string sAlignment;

        checkmarkfont = "wingdings 2";
        mrtf.FontName(ref checkmarkfont);
        s = Convert.ToString(Convert.ToChar(82));
        mrtf.TypeTableText(ref s);
        checkmarkfont = "Times New Roman";
        mrtf.FontName(ref checkmarkfont);
        sAlignment = "L";
        mrtf.Alignment(sAlignment);
    }
    /// <summary>
    /// Prints one empty two-column row as a table of its own. It overwrites the shared colwidth,
    /// lline and dtopline arrays and sets TopBotBothBorder to 0, so callers must redefine these
    /// before their next table if they need other values.
    /// </summary>
    private void PrintBlankPhotoRow(RTFDoc.RTF mrtf, bool isDisplyTopLine)
    {
        RTFFunc.DefineArray(ref colwidth, new object[] { 7500, 10500});
        RTFFunc.DefineArray(ref lline, new object[] { 1 });
        RTFFunc.DefineArray(ref dtopline, new object[] { 2 });

        TopBotBothBorder = 0;
        this.TopBorder = false;
        this.LeftBorder = false;
        this.RightBorder = false;
        this.BottomBorder = false;
        // The only difference between the two branches is the fourth array argument: dtopline when
        // isDisplyTopLine is true, and bk otherwise.
        if(isDisplyTopLine)
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        else
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Two empty strings write one row with no text, which is closed at once by EndTable.
        RTFFunc.PrintInTable(ref mrtf, "", "");
        mrtf.EndTable();
    }
    /// <summary>
    /// Finishes the document and passes it to the report page. The string returned by closeRTFWeb
    /// goes into Session["sRtfVal"] and the download name goes into Session["sFilename"]. It needs
    /// a live HttpContext with session state.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        byte openfile = 0;
        byte idd = 0;
        bool flagtoread = false;
        bool opentemp = true;
        // Each option is held in a local because closeRTFWeb takes all four by ref.
        string saveas = ObjRtf.closeRTFWeb(ref openfile, ref idd, ref flagtoread, ref opentemp);
        System.Web.HttpContext.Current.Session["sFilename"] = @"form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = saveas;
        // Response.Redirect with only a URL ends the current response, so code placed after this
        // call would not run normally.
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");

    }
}
