/*
 * Builds a TAN data correction form as an RTF document by making one long, fixed series of calls
 * on an RTFDoc.RTF writer. Every value comes from the first row of the first table of the DataSet
 * passed to the constructor. PrintRTF lays out all sections in order: title, category, the eight
 * name blocks (a) to (h), address, nationality, PAN, other TANs, verification and signature. Check
 * and funcheck each type one Wingdings 2 character into the current cell, and every tick box is
 * drawn by choosing one of them. Layout settings live in instance fields passed by ref to each
 * AddTable call, so a value stays in force until reassigned.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Net.Mail;
using RTFDoc;

/// <summary>
/// An instance holds dst plus all layout and text state between calls. Fields such as z1 to z3,
/// Title, the array fields and the border settings are not reset at the start of PrintRTF, so
/// calling it twice on one instance starts the second run with whatever the first run left behind.
/// </summary>
public class ClsF49BModify
{
    private string Add;
    /// <summary>
    /// Never assigned in this class, so PageSettings receives the default zero by ref.
    /// </summary>
    private short pageorientation;
    /// <summary>
    /// The four margins are strings handed by ref to PageSettings. The bottom margin is "0" while
    /// the other three are "0.6".
    /// </summary>
    private string LeftMargin = "0.6";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string BotMargin = "0";
    private bool FirstPage = true;
    private bool col136printer;
    /// <summary>
    /// samefontforwhole and shirnk are only used as PageSettings arguments. shirnk keeps its
    /// default of zero.
    /// </summary>
    private short samefontforwhole = 12;
    private byte shirnk;
    /// <summary>
    /// Goes with every FontSize call as the second argument and stays 12. FontSizeRTF is the value
    /// that changes, from "12" for the heading lines to "10" for the rest.
    /// </summary>
    private byte FontSizeDOS = 12;
    private string FontSizeRTF;
    private string FontName;
    private string Align;
    private bool FontBold;
    private bool FontFontUnderline;
    private bool FontItalic;
    private bool FontStrike;
    //Focllowing all are used by typetext funcion
    private string TypeText;
    //Following are used by Table
    private string TableAlignment = "C";
    /// <summary>
    /// "T" applies to every table except the category list, which switches it to "C" and then
    /// restores "T".
    /// </summary>
    private string ColDataAlignment = "T";
    private string TypeTableText;
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;
    /// <summary>
    /// Zero for every table except the category list, where PrintRTF raises it to 400 and then sets
    /// it back to 0.
    /// </summary>
    private short ColumnHeight;
    private bool KeepRowtogether = true;
    private short MergeRowNo;
    private short CellLeftMargin;
    private short CellRightMargin;
    private short CellTopMargin;
    private short CellBottomMargin;
    private bool inncol;
    private string MergeValue = "";
    /// <summary>
    /// Set to 3 in PrintRTF and to 0 by PrintBlankPhotoRow. Because it is shared, the closing
    /// signature table inherits the 0 left by PrintBlankPhotoRow.
    /// </summary>
    private byte TopBotBothBorder;
    private string CellAlignment = "";
    private bool FontRotateOnMergeRow;
    private string TypeTableLogo;
    private string strShowShadow = "";
    private byte bOpen;
    private byte Appends;
    private bool OpenReadOnly;
    /// <summary>
    /// With f below, this is the pair handed to FontBold. t is initialised true and f is never
    /// assigned, so f is always false.
    /// </summary>
    private bool AskForPrint = true;
    private bool t = true;
    /// <summary>
    /// Never reassigned. It is passed by ref in whichever AddTable array slots a table does not
    /// configure.
    /// </summary>
    short[] bk = new short[3];
    /// <summary>
    /// All reads go through Tables[0].Rows[0]. Only the first row of the first table is used, and
    /// an empty table makes the first read throw IndexOutOfRangeException.
    /// </summary>
    private DataSet dst;
    private short[] MrgCol1 = new short[3];
    private short[] MrgCol2 = new short[3];
    RTFFunctions RTFFunc = new RTFFunctions();
    private bool f;
    private short[] MergeCols1 = new short[3];
    private short[] MergeCols2 = new short[3];
    /// <summary>
    /// colwidth, tmpblank, rline, lline and dtopline are resized by DefineArray calls and then
    /// passed by ref to AddTable. Each one keeps its last size across tables and across helper
    /// calls.
    /// </summary>
    private short[] colwidth = new short[1];
    private short[] tmpblank = new short[0];
    private short[] rline = new short[1];
    private short[] lline = new short[1];
    private short[] dtopline = new short[0];
    /// <summary>
    /// x1 is scratch storage for the value of the row being printed, and x2 is scratch storage for
    /// the second value in rows that carry two. Both are overwritten before each use.
    /// </summary>
    private string x1 = "";
    private string x2 = "";
    private string x3 = "";
    private string x4 = "";
    private string x5 = "";
    private string x6 = "";
    /// <summary>
    /// Hold the day with its suffix, the month and the year of the verification date. They stay ""
    /// when the record has no TaxDate, so the verification sentence then prints gaps.
    /// </summary>
    private string z1 = "";
    private string z2 = "";
    private string z3 = "";
    private string LblPoint1 = "";
    private string LblPoint2 = "";
    private string LblPoint3 = "";
    private string LblPoint4 = "";
    private string LblPoint5 = "";
    private string LblPoint6 = "";
    private string LblPoint7 = "";
    private string LblPoint8 = "";
    private string LblPoint9 = "";
    private string LblPoint10 = "";
    /// <summary>
    /// Reused for two codes in PrintRTF: first the salutation code of blocks (e) and (f), then the
    /// Nationality code.
    /// </summary>
    private string Title = "";


    /// <summary>
    /// Stores the caller's DataSet and reads nothing from it. A null or unsuitable DataSet only
    /// fails once PrintRTF starts reading columns.
    /// </summary>
    public ClsF49BModify(DataSet ds)
    {
        dst = new DataSet();
        dst = ds;
    }

    /// <summary>
    /// Writes the whole form to mrtf in one pass; mrtf must be ready to accept Add and
    /// PageSettings. Preconditions: Tables[0] needs at least one row with every column named here,
    /// or the DataRow indexer throws. changeList must have at least five characters. Fld1 must have
    /// four characters when StatusID is 1, 3 or 4, and two when it is 2, because its characters are
    /// read by position. CloseRTF is not called here, so finishing the writer is left to the
    /// caller.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF mrtf)
    {
        // The file name is held in a local because Add takes its argument by ref.
        String p = "RetuForm.rtf";
        mrtf.Add(ref p);

        // Every argument is a field, so changing a margin or a flag field before this call is what
        // changes the page setup.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        // The two heading lines and the TAN line use 12 point Times New Roman. The size drops to
        // 10 once the TAN has been written.
        FontSizeRTF = "12";
        FontName = "Times New Roman";
        mrtf.FontName(ref FontName);
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);


        mrtf.Alignment("C");
        // Passes f, which is false, so the title lines go out with false given to FontBold. The
        // TAN line that follows gets t.
        mrtf.FontBold(ref f);
        TypeText = "Form for Changes or Corrections in TAN data for TAN alloted ";
        mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
        TypeText = "under section 203A of the Income-tax Act, 1961";
        mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        TypeText = "Tax Deduction Account No. (TAN) ";
        mrtf.TypeText(ref TypeText);
        // The TAN value is typed directly after its label, in the same centred paragraph.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TAN"]);
        TypeText = x1; mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // From here on the size stays 10. Check and funcheck switch the font name back to Times
        // New Roman but never touch the size.
        FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);


        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[1];
        dtopline = new short[1];
        colwidth = new short[2];

        // After these two groups of assignments, tmpblank, rline, lline and dtopline all have zero
        // elements. tmpblank keeps that length for every later AddTable that receives it.
        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[0];
        dtopline = new short[0];
        colwidth = new short[0];
        // In every colwidth definition the values increase and the last one is 10500. The number
        // of values matches the number of TypeTableText calls each row of that table makes: for
        // example 500, 10000, 10500 goes with rows of an empty cell, a label and a mark.
        RTFFunc.DefineArray(ref colwidth, 500, 10500);


        FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // Both values persist for every later table, since AddTable reads them from the fields.
        // TopBotBothBorder changes again only inside PrintBlankPhotoRow.
        TopBotBothBorder = 3;
        TableAlignment = "R";

        // StatusID is compared as a string to "1" through "8" to choose the one block of the form
        // that gets filled. Any other value, including an empty string, leaves all eight blocks as
        // "Not Applicable" and every category box unmarked.
        String Category = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);
        String CGBuilding = "";
        String CGOfficeName = "";
        String CGMinistry = "";
        String CGDepartment = "";
        String CGPerson = "";
        String LAPerson = "";
        String LAOfficeName = "";
        String LAOrgName = "";
        String changeList = "";


        // Fld1 to Fld8 change meaning with the category, and each block below maps them to its own
        // labels. Fld1 in particular is a string of per-position Y flags for categories 1 to 4, a
        // code compared to "1" or "2" for categories 5 and 6, and the printed name for categories
        // 7 and 8.
        CGBuilding = Convert.ToString(dst.Tables[0].Rows[0]["Fld1"]);
        CGOfficeName = Convert.ToString(dst.Tables[0].Rows[0]["Fld2"]);
        CGMinistry = Convert.ToString(dst.Tables[0].Rows[0]["Fld3"]);
        CGDepartment = Convert.ToString(dst.Tables[0].Rows[0]["Fld4"]);
        CGPerson = Convert.ToString(dst.Tables[0].Rows[0]["Fld5"]);
        LAOfficeName = Convert.ToString(dst.Tables[0].Rows[0]["Fld6"]);
        LAOrgName = Convert.ToString(dst.Tables[0].Rows[0]["Fld7"]);
        LAPerson = Convert.ToString(dst.Tables[0].Rows[0]["Fld8"]);
        // Each character position of changeList drives the mark before one numbered heading.
        // Convert.ToString turns a DBNull into an empty string, and Substring then throws
        // ArgumentOutOfRangeException when fewer than five characters are present.
        changeList = Convert.ToString(dst.Tables[0].Rows[0]["changeList"]);

        //Blank Space
        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        // The first table has two columns: a mark and heading row, then a row from PrintInTable.
        // Its ending at 10500 matches the other tables.
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        // Position 0 of changeList decides the mark in front of heading 1. Only an exact "Y" gives
        // Check; any other character gives funcheck.
        if (changeList.Substring(0, 1) == "Y") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.FontBold(ref t);
        TypeTableText = "1. Category of Deductor";
        mrtf.TypeTableText(ref TypeTableText); mrtf.MoveNextRow();
        // Second row of the same two-column table, typed after MoveNextRow.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the Appropriate category :   ");
        mrtf.EndTable();
        // These two values apply only to the eight-row category list below. Both are restored
        // before the next table is added.
        ColumnHeight = 400; ColDataAlignment = "C";
        // Three columns per row: an empty cell, the category label, then the mark cell typed by
        // Check or funcheck.
        RTFFunc.DefineArray(ref colwidth, 500, 10000, 10500);
        TopBorder = true; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "(a) Central / State Government:";
        mrtf.TypeTableText(ref TypeTableText);
        // At most one of the eight rows gets Check, because Category is compared with a different
        // digit in each row. For example, a StatusID of "5" marks only row e) and leaves the other
        // seven with funcheck.
        if (Category == "1") { Check(mrtf); } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "b) Statutory / Autonomous Bodies";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "2") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "c) Company ";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "3") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "d) Branch of a company ";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "4") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "e) Individual / Hindu Undivided Family (Karta) ";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "5") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta) ";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "6") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person ";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "7") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "8") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.MoveNextRow();
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // Restores the height and alignment used by every table after the category list.
        ColumnHeight = 0; ColDataAlignment = "T";
        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        // Position 1 of changeList gives the mark in front of heading 2.
        if (changeList.Substring(1, 1) == "Y") { Check(mrtf); } else { funcheck(mrtf); }
        TypeTableText = "2. Name (Fill only one of the columns 'a' to 'h' whichever is applicable)";
        mrtf.FontBold(ref t);
        mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Each of the eight blocks opens the same way. The matching category prints its heading
        // with an empty trailing value. Every other category adds "Not Applicable" in that place,
        // which is what tells the reader a block does not apply.
        if (Category == "1")
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Central / State Government:", "");
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Central / State Government:", "\\B", "Not Applicable");
        }
        mrtf.EndTable();


        //Central Government
        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        // Five columns: an empty cell, then two label and mark pairs, so each row offers two tick
        // boxes.
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Central Government";
        mrtf.TypeTableText(ref TypeTableText);
        // The outer test means Fld1 is only indexed when the category is 1, so a short Fld1 under
        // another category cannot throw here; the inner Category test repeats it. IndexOf("Y", k,
        // 1) examines only the character at position k. For example, Fld1 "YNNY" ticks Central
        // Government and Local Authority (State Government) and leaves the other two unmarked.
        if (Category == "1")
        { if (CGBuilding.IndexOf("Y", 0, 1) >= 0 && Category == "1") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Local Authority (Central ";
        mrtf.TypeTableText(ref TypeTableText);
        // Reads position 1 of Fld1. IndexOf throws ArgumentOutOfRangeException if Fld1 is shorter
        // than two characters.
        if (Category == "1")
        { if (CGBuilding.IndexOf("Y", 1, 1) >= 0 && Category == "1") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government";
        mrtf.TypeTableText(ref TypeTableText);
        // Position 2 of Fld1 is the first box of the second row, so rows are filled left to right,
        // top to bottom.
        if (Category == "1")
        { if (CGBuilding.IndexOf("Y", 2, 1) >= 0 && Category == "1") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Local Authority (State Government)";
        mrtf.TypeTableText(ref TypeTableText);
        // Position 3 is the last flag read for category 1, so Fld1 needs at least four characters.
        if (Category == "1")
        { if (CGBuilding.IndexOf("Y", 3, 1) >= 0 && Category == "1") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // For category 1 the values map as follows: Name of Office from Fld4, Name of Organization
        // from Fld5, Name of Department from Fld6, Name of Ministry from Fld7 and Designation from
        // Fld8. Under any other category each x1 stays "" and the labels print with blank values.
        x1 = ""; if (Category == "1") { x1 = CGDepartment; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Office", "\\B", x1);

        x1 = ""; if (Category == "1") { x1 = CGPerson; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Organization", "\\B", x1);

        x1 = ""; if (Category == "1") { x1 = LAOfficeName; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Department", "\\B", x1);

        x1 = ""; if (Category == "1") { x1 = LAOrgName; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Ministry", "\\B", x1);

        x1 = ""; if (Category == "1") { x1 = LAPerson; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Designaition of person responsible for *making payment/collecting tax", "\\B", x1);

        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Same heading pattern as block (a), keyed on category "2".
        if (Category == "2")
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Statutory / Autonomous Bodies/Local Authorities:", "");
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Statutory / Autonomous Bodies/Local Authorities:", "\\B", "Not Applicable");
        }

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Statutory Body";
        mrtf.TypeTableText(ref TypeTableText);
        // Category 2 reads only positions 0 and 1 of Fld1, so two characters are enough. For
        // example, "NY" ticks Autonomous Body only.
        if (Category == "2")
        { if (CGBuilding.IndexOf("Y", 0, 1) >= 0 && Category == "2") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Autonomous Body ";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "2")
        { if (CGBuilding.IndexOf("Y", 1, 1) >= 0 && Category == "2") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        // The table has a single row, so MoveNextRow is followed directly by EndTable.
        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // For category 2: Name of Office from Fld2, Name of Organization from Fld3 and Designation
        // from Fld4. These are different columns from those used for the same labels in block (a).
        x1 = ""; if (Category == "2") { x1 = CGOfficeName; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Office", "\\B", x1);

        x1 = ""; if (Category == "2") { x1 = CGMinistry; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Organization", "\\B", x1);

        x1 = ""; if (Category == "2") { x1 = CGDepartment; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Designation of person responsible *for making payment/collecting tax", "\\B", x1);

        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Same heading pattern as block (a), keyed on category "3".
        if (Category == "3")
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(c) Company: (See Note 1)", "");
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(c) Company: (See Note 1)", "\\B", "Not Applicable");
        }

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Central Government Company/ Company established by a Central Act";
        mrtf.TypeTableText(ref TypeTableText);
        // Block (c) reads Fld1 positions in the order 0, 2, 1, 3 as it prints the boxes. The first
        // row uses positions 0 and 2, the second row positions 1 and 3. For example, "NYNN" ticks
        // Other Company, the first box of the second row.
        if (Category == "3")
        { if (CGBuilding.IndexOf("Y", 0, 1) >= 0 && Category == "3") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government Company/ Company established by a State Act";
        mrtf.TypeTableText(ref TypeTableText);
        // State Government Company reads position 2 in this block, whereas block (d) reads
        // position 1 for the same label.
        if (Category == "3")
        { if (CGBuilding.IndexOf("Y", 2, 1) >= 0 && Category == "3") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Other Company";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "3")
        { if (CGBuilding.IndexOf("Y", 1, 1) >= 0 && Category == "3") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Title (M/s.) (Tick, if applicable)";
        mrtf.TypeTableText(ref TypeTableText);
        // The Title (M/s.) box is flagged by position 3, the same position used for the last box
        // in blocks (a) and (d).
        if (Category == "3")
        { if (CGBuilding.IndexOf("Y", 3, 1) >= 0 && Category == "3") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // For category 3: Name of Company from Fld2 and Designation from Fld3. Name of Division
        // always prints blank, because x1 is cleared and never assigned for that row.
        x1 = ""; if (Category == "3") { x1 = CGOfficeName; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Company", "\\B", x1);

        x1 = ""; RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Division", "\\B", x1);

        x1 = ""; if (Category == "3") { x1 = CGMinistry; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Designation of person responsible for *making payment/collecting tax", "\\B", x1);

        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Same heading pattern as block (a), keyed on category "4".
        if (Category == "4")
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Branch/Division of a company:", "");
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Branch/Division of a company:", "\\B", "Not Applicable");
        }

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Central Government Company/ Company established by a Central Act";
        mrtf.TypeTableText(ref TypeTableText);
        // Unlike block (c), this block reads Fld1 positions 0, 1, 2, 3 in the order the boxes are
        // printed. For example, "YNNY" ticks the Central Government company box and Title (M/s.).
        if (Category == "4")
        { if (CGBuilding.IndexOf("Y", 0, 1) >= 0 && Category == "4") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "State Government Company/ Company established by a State Act";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "4")
        { if (CGBuilding.IndexOf("Y", 1, 1) >= 0 && Category == "4") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Other Company";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "4")
        { if (CGBuilding.IndexOf("Y", 2, 1) >= 0 && Category == "4") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Title (M/s.) (Tick, if applicable)";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "4")
        { if (CGBuilding.IndexOf("Y", 3, 1) >= 0 && Category == "4") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // For category 4: Name of Company from Fld2, Name of Division from Fld3, Name / Location
        // of Branch from Fld4 and Designation from Fld5.
        x1 = ""; if (Category == "4") { x1 = CGOfficeName; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Company", "\\B", x1);

        x1 = ""; if (Category == "4") { x1 = CGMinistry; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name of Division", "\\B", x1);

        x1 = ""; if (Category == "4") { x1 = CGDepartment; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name / Location of Branch", "\\B", x1);

        x1 = ""; if (Category == "4") { x1 = CGPerson; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Designation of person responsible for *making payment/collecting tax", "\\B", x1);

        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Same heading pattern as block (a), keyed on category "5".
        if (Category == "5")
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Individual / Hindu Undivided Family (Karta) (See Note 2)", "");
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Individual / Hindu Undivided Family (Karta) (See Note 2)", "\\B", "Not Applicable");
        }

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Individual";
        mrtf.TypeTableText(ref TypeTableText);
        // Here Fld1 is compared as a whole string and not trimmed. Only exactly "1" ticks
        // Individual and only exactly "2" ticks Hindu undivided family, so a value such as " 1"
        // marks neither.
        if (Category == "5") { if (CGBuilding == "1") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Hindu undivided family";
        mrtf.TypeTableText(ref TypeTableText);
        if (Category == "5") { if (CGBuilding == "2") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Title (Tick the appropriate entry for individual)", "");
        mrtf.EndTable();
        // Seven columns: an empty cell, then three pairs of a right-aligned salutation and its
        // mark.
        RTFFunc.DefineArray(ref colwidth, 1000, 2000, 2500, 5500, 6000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The column lookup "fld2" finds the Fld2 column, because DataTable name lookups fall back
        // to case-insensitive matching. Outside category 5 Title is cleared, so none of the three
        // salutations is marked.
        if (Category == "5")
        {
            Title = Convert.ToString(dst.Tables[0].Rows[0]["fld2"]);
        }
        else
        {
            Title = "";
        }

        // Each salutation is typed right-aligned and alignment is reset to "L" before its mark.
        // The mark helpers set "L" again on exit, so the next label needs its own "R".
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Shri";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        // Title is trimmed before the comparison, so a padded value such as " 1 " still marks
        // Shri. "2" marks Smt. and "3" marks Kumari.
        if (Title.Trim().Equals("1")) { Check(mrtf); } else { funcheck(mrtf); }

        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Smt.";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("2")) { Check(mrtf); } else { funcheck(mrtf); }

        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Kumari";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("3")) { Check(mrtf); } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // For category 5: Last Name from Fld5, First Name from Fld3 and Middle Name from Fld4.
        x1 = ""; if (Category == "5") { x1 = CGPerson; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Last Name/Surname", "\\B", x1);

        x1 = ""; if (Category == "5") { x1 = CGMinistry; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "First Name", "\\B", x1);

        x1 = ""; if (Category == "5") { x1 = CGDepartment; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Middle Name", "\\B", x1);

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Same heading pattern as block (a), keyed on category "6".
        if (Category == "6")
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta)", "");
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(f) Branch of individual business (Sole proprietorship concern)/Hindu undivided family (Karta)", "\\B", "Not Applicable");
        }

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Tick the appropriate entry");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Branch of Individual business";
        mrtf.TypeTableText(ref TypeTableText);
        // Same whole-string test on Fld1 as block (e): exactly "1" ticks the individual branch and
        // exactly "2" ticks the Hindu undivided family branch.
        if (Category == "6") { if (CGBuilding == "1") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = "Branch of Hindu undivided family";
        mrtf.TypeTableText(ref TypeTableText);

        if (Category == "6") { if (CGBuilding == "2") { Check(mrtf); } else { funcheck(mrtf); } } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Individual/Hindu undivided family (karta)Title (Tick the appropriate entry for individual)", "");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, 1000, 2000, 2500, 5500, 6000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Title is assigned again here, so a category 5 value from the previous block cannot mark
        // a salutation in this block.
        if (Category == "6")
        {
            Title = Convert.ToString(dst.Tables[0].Rows[0]["fld2"]);
        }
        else
        {
            Title = "";
        }

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Shri";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("1")) { Check(mrtf); } else { funcheck(mrtf); }

        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Smt.";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("2")) { Check(mrtf); } else { funcheck(mrtf); }

        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Kumari";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("3")) { Check(mrtf); } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // For category 6: Last Name from Fld3, First Name from Fld4, Middle Name from Fld5 and
        // Name / Location of branch from Fld6.
        x1 = ""; if (Category == "6") { x1 = CGMinistry; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Last Name/Surname", "\\B", x1);
        x1 = ""; if (Category == "6") { x1 = CGDepartment; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "First Name", "\\B", x1);
        x1 = ""; if (Category == "6") { x1 = CGPerson; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Middle Name", "\\B", x1);
        x1 = ""; if (Category == "6") { x1 = LAOfficeName; }
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Name / Location of branch", "\\B", x1);

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Same heading pattern as block (a), keyed on category "7".
        if (Category == "7")
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person (See Note 3)", "");
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(g) Firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person (See Note 3)", "\\B", "Not Applicable");
        }
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // For category 7 the whole of Fld1 is printed as the name. It is not read as flags in this
        // block.
        x1 = ""; if (Category == "7") { x1 = CGBuilding; }
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Name", "\\B", x1);
        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Same heading pattern as block (a), keyed on category "8".
        if (Category == "8")
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person", "");
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\L", "", "(h) Branch of firm/association of persons/association of persons (trusts)/body of individual/artificial judicial Person", "\\B", "Not Applicable");
        }

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // For category 8: the name comes from Fld1 and Name/Location of branch from Fld2.
        x1 = ""; if (Category == "8") { x1 = CGBuilding; }
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Name of firm/association of persons/association of persons (trusts)/body of individual/ artificial Judicial person.", "\\B", x1);
        x1 = ""; if (Category == "8") { x1 = CGOfficeName; }
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Name/Location of branch", "\\B", x1);

        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        // Position 2 of changeList gives the mark in front of heading 3.
        if (changeList.Substring(2, 1) == "Y") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.FontBold(ref t);
        TypeTableText = "3. Address:";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The address rows print for every category, unlike the name blocks. A DBNull column
        // prints as an empty value.
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FlatNo"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Flat/Door/Block No.", "\\B", x1);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Premises"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Name of Premises/Building/Village", "\\B", x1);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Road"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Road/Street/Lane/Post Office", "\\B", x1);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Area"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Area/Locality Taluka/sub-Division", "\\B", x1);
        x1 = "";
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Town"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Town/City/District", "\\B", x1);
        mrtf.EndTable();

        // State and Pin share one row, so this table has five boundaries instead of three.
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 7000, 8000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["State"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["Pin"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "State/Union Territory", "\\B", x1, "Pin Code", "\\B", x2);
        mrtf.EndTable();

        // STD code and telephone number share one row, with boundaries different from the State
        // and Pin row.
        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5500, 7000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TEL"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "Telephone No. STD Code ", "\\B", x1, "Tel. No.", "\\B", x2);
        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        // Position 3 of changeList gives the mark in front of heading 4.
        if (changeList.Substring(3, 1) == "Y") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.FontBold(ref t);
        TypeTableText = "4. Nationality of Deductor (Tick the appropriate entry)";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 1000, 4500, 5000, 10000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "C";
        mrtf.Alignment(Align);
        TypeTableText = "Indian";
        mrtf.TypeTableText(ref TypeTableText);
        // Title now holds the Nationality code: "1" ticks Indian and "2" ticks Foreign. There is
        // no Trim here, so a padded value, or any other value, leaves both boxes unmarked.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["Nationality"]);
        if (Title == "1") { Check(mrtf); } else { funcheck(mrtf); }

        Align = "C";
        mrtf.Alignment(Align);
        TypeTableText = "Foreign";
        mrtf.TypeTableText(ref TypeTableText);
        if (Title == "2") { Check(mrtf); } else { funcheck(mrtf); }

        mrtf.MoveNextRow();
        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        // Position 4 of changeList gives the mark in front of heading 5. The PAN value fills the
        // third cell of the same row.
        if (changeList.Substring(4, 1) == "Y") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.FontBold(ref t);
        TypeTableText = "5. Permanent Account Number (PAN)";
        mrtf.TypeTableText(ref TypeTableText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
        TypeTableText = x1;
        mrtf.FontBold(ref t);
        mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        mrtf.FontBold(ref t);
        // Heading 6 reads the same character, position 4, as heading 5, so the two marks always
        // match.
        if (changeList.Substring(4, 1) == "Y") { Check(mrtf); } else { funcheck(mrtf); }
        mrtf.FontBold(ref t);
        TypeTableText = "6. Mention other Tax Deduction Account Number (TAN/s) Allotted to you, that need to be surrendered / cancelled ";
        mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref colwidth, 1000, 2000, 5000, 6000, 10500);
        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The four TANs print two per row, with an empty row from PrintInTable between the pairs.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TAN1"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TAN2"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "TAN 1", "\\B", x1, "TAN 2", "\\B", x2);
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "", "");
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TAN3"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TAN4"]);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "TAN 3", "\\B", x1, "TAN 4", "\\B", x2);
        mrtf.EndTable();

        mrtf.NewParaGraph();

        x1 = "";
        // A DBNull TaxDate turns into an empty string, so the date is skipped and z1 to z3 keep
        // their earlier values. Non-empty text that is not a date makes Convert.ToDateTime throw
        // FormatException.
        if (dst.Tables[0].Rows[0]["TaxDate"].ToString().Trim() != "")
            x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["TaxDate"]).ToString("dd-MM-yyyy");

        if (x1 != "")
        {
            // The fixed "dd-MM-yyyy" format means Split always gives exactly three parts: day,
            // month and year.
            string[] Datestrng = x1.Split('-');
            // Days 1, 21 and 31 get "st", 2 and 22 get "nd", 3 and 23 get "rd". Every other day
            // is printed without a leading zero followed by " th", so 05 prints as "5 th".
            int day = Convert.ToInt32(Datestrng[0].ToString().Trim());
            if (day == 1 || day == 21 || day == 31)
            {
                Datestrng[0] = day + "st";
            }
            else if (day == 2 || day == 22)
            {
                Datestrng[0] = day + "nd";
            }
            else if (day == 3 || day == 23)
            {
                Datestrng[0] = day + "rd";
            }
            else
            {
                Datestrng[0] = day + " th";
            }

            // z2 gets the month as a two-digit number and z3 the four-digit year. Only the day is
            // rewritten with a suffix.
            z1 = Datestrng[0]; z2 = Datestrng[1]; z3 = Datestrng[2];
        }

        // The verification heading is centred. The declaration below it is justified.
        mrtf.Alignment("C");
        TypeText = "Verification";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        mrtf.Alignment("J");

        // The declaration alternates f and t so that the fixed wording and the signer's data get
        // opposite FontBold settings. Each data value is followed by a switch back before the next
        // fixed phrase.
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
        mrtf.NewParaGraph();

        // The next AddTable happens inside PrintBlankPhotoRow, which sets this field to 0 first.
        TopBotBothBorder = 3;
        mrtf.FontBold(ref f);
        TypeText = "Verified today, this ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        // With no TaxDate these are still "", so the sentence reads with empty gaps around " Day
        // of " and " Year ".
        TypeText = z1;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = " Day of ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = z2;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = " Year  ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        TypeText = z3;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = " at  ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["Place"]);
        TypeText = x1;
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();


        // Two single-row tables: the first passes dtopline and the second does not. Each call
        // redefines colwidth, lline and dtopline before it adds its table.
        PrintBlankPhotoRow(mrtf, t);
        PrintBlankPhotoRow(mrtf, f);

        // The signature table redefines all four arrays after PrintBlankPhotoRow: colwidth {7500,
        // 10500}, lline and rline {1, 2}, dtopline {2}. TopBotBothBorder is still 0 from
        // PrintBlankPhotoRow, so that value applies here too.
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 2);

        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Signed (Applicant");
        mrtf.EndTable();

    }

    /// <summary>
    /// Switches the font name to Wingdings 2, types the character with code 48 as the next table
    /// cell, then switches back to Times New Roman and sets alignment "L". It never moves to a new
    /// row, so each call takes exactly one cell of the current row. Callers always get back the
    /// Times New Roman font and "L" alignment, whatever they had set before. Being static, it needs
    /// no instance state.
    /// </summary>
    public static void funcheck(RTF mrtf)
    {
        String p = "wingdings 2";
        mrtf.FontName(ref p);
        String m = Convert.ToString(Convert.ToChar(48));
        mrtf.TypeTableText(ref m);
        p = "Times New Roman";
        mrtf.FontName(ref p);
        String e = "L";
        mrtf.Alignment(e);
    }

    /// <summary>
    /// Same steps as funcheck and Check, but types the character with code 80.
    /// </summary>
    static void CheckMark(RTF mrtf)
    {
        String p = "wingdings 2";
        mrtf.FontName(ref p);
        String m = Convert.ToString(Convert.ToChar(80));
        mrtf.TypeTableText(ref m);
        p = "Times New Roman";
        mrtf.FontName(ref p);
        String e = "L";
        mrtf.Alignment(e);
    }
    /// <summary>
    /// Identical to funcheck except for the character code, 82. The choice between the two is the
    /// only difference between a marked and an unmarked box.
    /// </summary>
    public static void Check(RTF mrtf)
    {
        String p = "wingdings 2";
        mrtf.FontName(ref p);
        String m = Convert.ToString(Convert.ToChar(82));
        mrtf.TypeTableText(ref m);
        p = "Times New Roman";
        mrtf.FontName(ref p);
        String e = "L";
        mrtf.Alignment(e);
    }

    /// <summary>
    /// Adds a one-row, two-column table with boundaries 7500 and 10500 and lline set to {1}.
    /// dtopline, set to {2}, goes into the fourth array slot only when isDisplyTopLine is true;
    /// otherwise bk is passed there. It overwrites the shared colwidth, lline and dtopline and
    /// leaves TopBotBothBorder at 0, so any caller adding a later table has to set those fields
    /// again.
    /// </summary>
    private void PrintBlankPhotoRow(RTF mrtf, bool isDisplyTopLine)
    {

        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        TopBotBothBorder = 0;

        TopBorder = false; LeftBorder = false; RightBorder = false; BottomBorder = false;
        if (isDisplyTopLine)
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        else
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // PrintInTable with two empty strings fills the row with no visible text.
        RTFFunc.PrintInTable(ref mrtf, "", "");
        mrtf.EndTable();
    }

    /// <summary>
    /// Ends the RTF writer through closeRTFWeb, which receives SvWoc and i as 0, rr as false and tt
    /// as true by ref and returns the document text. It needs an active HttpContext with session
    /// state. The Response.Redirect call ends the current response in ASP.NET, so nothing after it
    /// in the request runs.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        byte SvWoc, i;
        bool tt, rr;
        rr = false;
        tt = true;
        SvWoc = 0;
        i = 0;
        String sRtfVal = ObjRtf.closeRTFWeb(ref SvWoc, ref i, ref rr, ref tt);
        // Both session values are stored before the redirect, because the page at
        // ~/ITFormReport/RTF.aspx is reached only through that redirect.
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = sRtfVal;
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

}
