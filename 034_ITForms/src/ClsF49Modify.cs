/*
 * Builds a Form 49A modification request as an RTF document by driving the RTFDoc.RTF writer
 * handed to PrintForm49Modify, taking every value from the first row of the first table of the
 * DataSet given to the constructor. The page is a long run of small tables. Each one is opened by
 * AddTable from the layout fields (widths, line lists, border flags), filled either through
 * RTFFunctions.PrintInTable or one cell at a time with TypeTableText, and closed with EndTable.
 * The layout fields are shared instance state, so a table inherits whatever earlier steps and
 * PrintBlankPhotoRow left in them unless it redefines them. The static box helpers each write one
 * symbol character into a cell, and the form picks between two of them using flag characters and
 * codes from the row. CloseRTF finishes the writer and passes its result to a web page through
 * session state.
 */
using System;
using System.Data ;
using System.Data.SqlClient;
using System.Web;
using System.Xml.Xsl;


public class ClsF49Modify
{
    /// <summary>
    /// The single helper instance through which every DefineArray and PrintInTable call in the form
    /// goes.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    string Add;
    /// <summary>
    /// Margins are strings because PageSettings takes them by ref as text. Top, left and right
    /// share the same value while the bottom is zero.
    /// </summary>
    private string LeftMargin = "0.6";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string Align;
    private string BotMargin = "0";
    /// <summary>
    /// Never assigned here, so PageSettings receives 0 for it, 0 for shirnk and false for
    /// col136printer.
    /// </summary>
    private short pageorientation;
    private bool col136printer;
    byte shirnk;
    private string FontSizeRTF;
    private string FontName;
    private bool FirstPage = true;
    private short samefontforwhole = 12;
    /// <summary>
    /// Paired with every FontSize call. It stays 12 while the RTF size string steps through 14, 12
    /// and then 10.
    /// </summary>
    private byte FontSizeDOS = 12;
    /// <summary>
    /// Starts as "C" and serves every table until the first numbered-item table sets it to "R".
    /// Nothing sets it back, so every later table is passed "R".
    /// </summary>
    private string TableAlignment = "C";
    /// <summary>
    /// ColDataAlignment, KeepRowtogether, MergeValue, CellAlignment, strShowShadow, ColumnHeight,
    /// MergeRowNo, the four cell margins, inncol and FontRotateOnMergeRow are never reassigned.
    /// Every AddTable call therefore gets these starting values.
    /// </summary>
    private string ColDataAlignment = "T";
    private bool KeepRowtogether = true;
    private string MergeValue = "";
    private string CellAlignment = "";
    private string strShowShadow = "";
    private string TypeText;
    private string TypeTableText;
    private string TypeTableLogo;
    /// <summary>
    /// Most tables reset these four flags just before AddTable. PrintBlankPhotoRow sets left and
    /// right to true, so the PAN table that follows a blank row without resetting them keeps those
    /// two set.
    /// </summary>
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;

    /// <summary>
    /// A three-element array that is never written, so its elements stay zero. It fills the
    /// AddTable slots that get no list of their own, often several slots in one call.
    /// </summary>
    short[] bk = new short[3];
    private short ColumnHeight;
    private short[] MrgCol1 = new short[3];
    private short[] MrgCol2 = new short[3];
    private short MergeRowNo;
    private short[] MergeCols1 = new short[3];
    private short[] MergeCols2 = new short[3];
    private short CellLeftMargin;
    private short CellRightMargin;
    private short CellTopMargin;
    private short CellBottomMargin;
    private bool inncol;
    /// <summary>
    /// DefineArray refills this before each table. Every list given here rises and ends at 10500,
    /// and its length equals the number of cell texts the code writes into each row of that table.
    /// </summary>
    private short[] colwidth = new short[1];
    /// <summary>
    /// Only ever assigned zero-length arrays. It goes into the slots where other tables receive
    /// lline and rline, so the caption-only tables get empty lists there.
    /// </summary>
    private short[] tmpblank = new short[0];
    /// <summary>
    /// lline, rline and dtopline hold small column numbers that stay between 1 and the width count
    /// of the table they are used with. Because they are fields, a table that does not redefine one
    /// reuses the previous values.
    /// </summary>
    private short[] rline = new short[1];
    private short[] lline = new short[1];
    private short[] dtopline = new short[0];
    private bool AskForPrint = true;
    /// <summary>
    /// The main method sets this to 3 at a few points and PrintBlankPhotoRow sets it to 0. Each
    /// table after a run of blank rows gets 0 until the next explicit 3.
    /// </summary>
    private byte TopBotBothBorder;

    bool FontBold;
    bool FontFontUnderline;
    bool FontItalic;
    bool FontStrike;

    /// <summary>
    /// t is true and f stays false. They are variables so they can be passed by ref to FontBold,
    /// and they double as the top-line flag for PrintBlankPhotoRow.
    /// </summary>
    bool t = true;
    bool FontRotateOnMergeRow;

    /// <summary>
    /// Scratch strings for a row's values, overwritten just before each PrintInTable or
    /// TypeTableText that reads them.
    /// </summary>
    string x1 = "";
    string x2 = "";
    string x3 = "";
    string x4 = "";
    string x5 = "";
    string x6 = "";


    string z1 = "";
    string z2 = "";
    string z3 = "";
    string LblPoint1 = "";
    string LblPoint2 = "";
    string LblPoint3 = "";
    string LblPoint4 = "";
    string LblPoint5 = "";
    string LblPoint6 = "";
    string LblPoint7 = "";
    string LblPoint8 = "";
    string LblPoint9 = "";
    string LblPoint10 = "";
    /// <summary>
    /// Reused for several columns in turn: the ch flag string, the Title code, Sex,
    /// CommunicationAddress, and ch again. Each read replaces it just before the comparisons that
    /// depend on it.
    /// </summary>
    string Title = "";
    /// <summary>
    /// Only Tables[0].Rows[0] of this data set is ever read.
    /// </summary>
    DataSet dst;
    byte bOpen;
    byte Appends;
    bool OpenReadOnly;
    bool f;

    /// <summary>
    /// Keeps a reference to ds. Nothing is read until PrintForm49Modify, so a null or empty data
    /// set only fails there, at the first row access.
    /// </summary>
    public ClsF49Modify(DataSet ds)
	{
        dst = new DataSet();
        dst = ds;
	}

    /// <summary>
    /// Writes the whole form into mrtf in one top-to-bottom pass and leaves the writer open for the
    /// caller to finish. Table 0 must have a first row with every column named below, because a
    /// missing row or column makes the DataRow lookup throw and stops the document partway. The ch
    /// value must be at least ten characters long, since positions 0 to 9 are each examined.
    /// </summary>
    public void PrintForm49Modify(RTFDoc.RTF mrtf)
    {
        // Add takes a ref string, and a literal cannot be passed by ref, hence the local. The same
        // need is why every text, size and font below is first put into a field or local.
        string setFileName = "RetuForm.rtf";
        mrtf.Add(ref setFileName);
        // Page setup comes before any text, from the margin and printer fields.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        FontSizeRTF = "14";
        FontName = "ARIAL";
        mrtf.FontName(ref FontName);
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // Centres the two heading paragraphs. The tables that follow set their own alignment
        // through AddTable.
        mrtf.Alignment("C");

        TypeText = "Form No. 49A( Modification)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Request for New PAN Card Or/ And Changes or Correction in PAN Data";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // These allocations do not last: the blank-row helper redefines colwidth, lline and
        // dtopline itself. rline stays empty and tmpblank stays zero-length.
        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[1];
        dtopline = new short[1];
        colwidth = new short[2];

        // Two blank two-cell rows open the right-hand box. Passing true gives the first row column
        // 2 in its top-line slot; the second passes bk there instead.
        PrintBlankPhotoRow(mrtf,true);
        PrintBlankPhotoRow(mrtf, false);

        // The arrays are emptied so that DefineArray receives fresh arrays by ref for the
        // acknowledgement row.
        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[0];
        dtopline = new short[0];
        colwidth = new short[0];
        // Eighteen widths: one label cell up to 2000, fifteen narrow cells in steps of 300 from
        // 2300 to 6500, then 7500 and 10500. These last two match the two widths
        // PrintBlankPhotoRow uses, so this row shares their last two values.
        RTFFunc.DefineArray(ref colwidth, 2000, 2300, 2600, 2900, 3200, 3500, 3800, 4100, 4400, 4700, 5000, 5300, 5600, 5900, 6200, 6500, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        // dtopline lists 2 to 16, which are the fifteen narrow cells, while lline and rline name
        // only column 1.
        RTFFunc.DefineArray(ref dtopline, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16);
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // 3 applies to the first two tables. The blank-row helper later changes it to 0.
        TopBotBothBorder = 3;
        TopBorder = false;
        LeftBorder = true;
        RightBorder = true;
        BottomBorder = false;

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        // PrintInTable takes the row's cells in order. The label plus seventeen empty strings make
        // eighteen, one per width.
        RTFFunc.PrintInTable(ref mrtf, "Ack No. ",
                             "", "", "", "", "", "", "", "", "", "",
                             "", "", "", "", "", "", "");
        mrtf.EndTable();

        // One blank row sits between the acknowledgement and the PAN row. It overwrites colwidth,
        // lline and dtopline, which the next lines restate.
        PrintBlankPhotoRow(mrtf,false);

        // Four cells: label, PAN value, an empty cell, and the first line of the photo note.
        RTFFunc.DefineArray(ref colwidth, 3300, 6500, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);

        TopBotBothBorder = 3;

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = "Permanent Account Number(PAN)";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
        // The backslash strings sit between cell texts and do not count as cells. x1, x2, the
        // empty string and the photo note make four, matching the four widths.
        RTFFunc.PrintInTable(ref mrtf, x1, "\\B", x2, "", "\\C", "Only 'Individuals' to affix recent ");

        mrtf.EndTable();
        // rline is emptied, but this table passes bk in its place, so only lline with column 1
        // reaches AddTable.
        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[1];
        dtopline = new short[1];
        colwidth = new short[2];
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1);
      
        TopBorder = false;
        LeftBorder = true;
        RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Two cells: the instruction, then the second line of the photo caption in the right-hand
        // cell.
        RTFFunc.PrintInTable(ref mrtf, "Please read Instructions 'g' and 'h' for boxes on left margin of this form.", "\\C", "photograph (3.2 cm X 2.5 cm ) ");

        mrtf.EndTable();

        // Four blank rows alternate the top-line flag to add height to the right-hand area. They
        // leave TopBotBothBorder at 0 and the side border flags true for what follows.
        PrintBlankPhotoRow(mrtf,false);
        PrintBlankPhotoRow(mrtf,true);
        PrintBlankPhotoRow(mrtf, false);
        PrintBlankPhotoRow(mrtf,true);


        // colwidth and lline are restated because the blank rows rewrote them. rline and dtopline
        // need no values, since bk goes in their slots.
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        TopBorder = false;
        LeftBorder = true;
        RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Empty left cell and the signature caption on the right, so the caption lines up with the
        // blank rows above.
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Signature/Left thumb Impression");

        mrtf.EndTable();
      
        // Both cells are listed in lline and rline, and cell 2 in dtopline. All four border flags
        // are false, so only these lists shape this table's single row of empty texts.
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 2);
        
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "");

        mrtf.EndTable();



        // From here TableAlignment stays "R". Every numbered item row begins with a 500-wide cell
        // holding the character written by Check or funcheck, followed by the item text.
        TableAlignment = "R";
        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // ch holds one flag character per numbered item. Position 0 belongs to item 1 and position
        // 9 to item 10.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        // IndexOf with a count of 1 looks only at the one character at the start index, so this is
        // true exactly when ch begins with an upper-case Y. A lower-case y does not match. Because
        // a hit returns the start index itself, start 0 needs >= 0 while the later positions use >
        // 0. For example, ch "YNNYNNNNNY" marks items 1, 4 and 10. An empty ch makes this call
        // throw.
        if (Title.IndexOf("Y", 0, 1) >= 0)
            Check(mrtf);
        else
            funcheck(mrtf);
         
        // Second cell of the two-cell row, after the box.
        TypeTableText = "1. Name  ";
        mrtf.TypeTableText(ref TypeTableText);
        // Rows built cell by cell with TypeTableText are closed by MoveNextRow before EndTable.
        // The PrintInTable rows in this method are never followed by it.
        mrtf.MoveNextRow();
        mrtf.EndTable();

        TableAlignment = "R";
        // Twelve cells, filled in order: an empty cell, "Please Tick", the sample from CheckMark,
        // the hint text, then four pairs of title word and box. That is 1+1+1+1+8 = 12 texts for
        // 12 widths.
        RTFFunc.DefineArray(ref colwidth, 500, 1800, 2000, 5000, 6000, 6500, 7500, 8000, 9000, 9500, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Title codes compared after trimming: "0" marks Shri, "1" Smt., "2" Kumari and "3" M/s.
        // Any other value, including an empty one, gives all four boxes funcheck's character.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["Title"]);

        TypeTableText = "";
        mrtf.TypeTableText(ref TypeTableText);

        // Alignment goes to R before each label and to L before each box. The box helpers also end
        // on L, so the L calls after them repeat that state.
        Align = "R";
        mrtf.Alignment(Align);

        TypeTableText = "Please Tick";
        mrtf.TypeTableText(ref TypeTableText);
        // CheckMark writes a character code distinct from both codes Check and funcheck use, so
        // the sample differs from every answer box.
        CheckMark(mrtf);


        Align = "L";
        mrtf.Alignment(Align);

        TypeTableText = " as as applicable " ;
        mrtf.TypeTableText(ref TypeTableText);


        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Shri" ;
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);

        // Trim lets " 0" or "0 " match, but a value such as "00" does not.
        if (Title.Trim().Equals("0"))
            Check(mrtf);
        else
            funcheck(mrtf);

        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Smt." ;
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("1"))
            Check(mrtf);
        else
            funcheck(mrtf);

        Align = "R";
        mrtf.Alignment(Align);

        TypeTableText = "Kumari" ;
        mrtf.TypeTableText(ref TypeTableText);


        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("2"))
            Check(mrtf);
        else
            funcheck(mrtf);

        Align = "R";
        mrtf.Alignment(Align);

        TypeTableText = "M/s" ;
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("3"))
            Check(mrtf);
        else
            funcheck(mrtf);


        // Closes the twelve-cell title row after its last box.
        mrtf.MoveNextRow();
        mrtf.EndTable();

        // Back to 3 for the name tables, because the blank rows had left it at 0.
        TopBotBothBorder = 3;

        // Caption row: an indent cell and two caption cells. tmpblank goes in both line slots, so
        // no lines are listed for it.
        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
   
         RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Last Name / Surname ", "First Name ");
        mrtf.EndTable();
      
        // The value row reuses the three widths of the caption row, since colwidth is not
        // redefined. It lists columns 2 and 3, the two value cells, in dtopline.
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2, 3);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // LName and FName land under their captions. A DBNull converts to an empty string, which
        // leaves the cell blank instead of failing.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["LName"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["FName"]);
        
        RTFFunc.PrintInTable(ref mrtf, "", "\\L",x1, x2);
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Middle name caption. The " " fills the third cell so the row has three texts for three
        // widths.
        RTFFunc.PrintInTable(ref mrtf, "", "\\L","Middle Name ", " ");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        // Two cells for the middle name value, so the widths shrink to 500 and 10500.
        RTFFunc.DefineArray(ref colwidth, 500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["MName"]);

        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1);

        mrtf.EndTable();

        mrtf.NewParaGraph();

        // Lines on columns 1 and 2 and a top line only on column 3, the cell that receives
        // CardName.
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 3);
        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        x1 = "Name you would like it printed on the Card";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["CardName"]);
        
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1, x2);
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Position 1 of ch drives item 2. ch must be at least two characters long here, or IndexOf
        // throws because start plus count passes its end.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        if (Title.IndexOf("Y", 1, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
       
        
        TypeTableText = "2. Father's Name (only 'Individual' applicants : Even Married women should give father's name only)";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();


        TopBotBothBorder = 3;

        // The father's name block repeats the layout of the applicant's name block, reading the
        // Father columns.
        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "", "\\L","Last Name / Surname " ,"First Name " );
        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2,3);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]);
       
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1, x2);
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
 
        RTFFunc.PrintInTable(ref mrtf, "", "\\L","Middle Name ", " ");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        RTFFunc.DefineArray(ref colwidth, 500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]);

        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1);
        mrtf.EndTable();

        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 3);
        // Three cells: box, the long item 3 caption, and the date in column 3, which is listed in
        // dtopline.
        RTFFunc.DefineArray(ref colwidth, 500, 9000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        // Position 2 of ch drives item 3. For a ch of "YY", this is the call that throws.
        if (Title.IndexOf("Y", 2, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
       

        TypeTableText = "3. Date of Birth / Incorporation / Agreement / Partnership or Trust Deed / Formation of Body or Individuals / Associations of Persons " ;
        mrtf.TypeTableText(ref TypeTableText);

        // DOB is printed only when its text is not blank. DBNull gives "" from ToString and takes
        // the empty path. A non-blank value must convert to a date or Convert.ToDateTime throws.
        // For example, 1980-03-05 becomes 05-Mar-1980, with the month abbreviation following the
        // current culture.
        x1 = "";
        if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "")
            x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");

        TypeTableText = x1;
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        // Six cells: box, caption, "Male", box, "Fe-Male", box. Three tmpblank slots mean no line
        // lists for this row.
        RTFFunc.DefineArray(ref colwidth, 500, 7500, 8500, 9000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
       
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        // Position 3 of ch drives item 4.
        if (Title.IndexOf("Y", 3, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
      

        TypeTableText = "4. Sex (For Individual Applicant only)  ";
        mrtf.TypeTableText(ref TypeTableText);

        // Sex codes: "0" gives the Male box Check's character and "1" gives it to Fe-Male. Any
        // other value gives both boxes funcheck's character.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["Sex"]);

        Align = "R";
        mrtf.Alignment(Align);

        TypeTableText = "Male ";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("0"))
            Check(mrtf);
        else
            funcheck(mrtf);

        Align = "R";
        mrtf.Alignment(Align);

        TypeTableText = "Fe-Male ";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("1"))
            Check(mrtf);
        else
            funcheck(mrtf);
        

        mrtf.MoveNextRow();
        mrtf.EndTable();
        
        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

       
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        // Positions 4 and 5 of ch drive items 5 and 6. Each is a two-cell row with only the box
        // and the caption.
        if (Title.IndexOf("Y", 4, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
      
        TypeTableText = "5. Photo Mismatch  ";
        mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        if (Title.IndexOf("Y", 5, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
     

        TypeTableText = "6. Signature Mismatch  ";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        
        // Same six-cell layout as the Sex row, with the two address choices.
        RTFFunc.DefineArray(ref colwidth, 500, 7500, 8500, 9000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
      
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        if (Title.IndexOf("Y", 6, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
      
        TypeTableText = "7. Address for Communication       Please indicate if this is :  ";
        mrtf.TypeTableText(ref TypeTableText);

        // CommunicationAddress "0" selects Residence and "1" selects Office, compared after
        // trimming like the other codes.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["CommunicationAddress"]);

        Align = "R";
        mrtf.Alignment(Align);

        TypeTableText = "Residence ";
        mrtf.TypeTableText(ref TypeTableText);
  
        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("0"))
            Check(mrtf);
        else
            funcheck(mrtf);

        Align = "R";
        mrtf.Alignment(Align);

        TypeTableText = "or Office ";
        mrtf.TypeTableText(ref TypeTableText);

        Align = "L";
        mrtf.Alignment(Align);

        if (Title.Trim().Equals("1"))
            Check(mrtf);
        else
            funcheck(mrtf);

        mrtf.MoveNextRow();
        mrtf.EndTable();
                 
        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
         // Each address part takes two tables: a caption row without lines, then a two-cell value
         // row with column 1 in lline and rline and column 2 in dtopline.
         RTFFunc.PrintInTable(ref mrtf, "", "\\L","Office Name ( to be filled only in case of office address) ", " ");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        RTFFunc.DefineArray(ref colwidth, 500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The value comes from NameO. The same two-table pattern follows for FlatO, PremisesO,
        // RoadO and AreaO.
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["NameO"]);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1);
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L","Flat / Door / Block No.  ", " ");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        RTFFunc.DefineArray(ref colwidth, 500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1);
        mrtf.EndTable();


        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L","Name of Premises / Building / Village " , " ");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        RTFFunc.DefineArray(ref colwidth, 500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1);

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L","Road / Street / Lane / Post Office ", " ");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        RTFFunc.DefineArray(ref colwidth, 500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1);
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 5500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L","Area / Locality / Taluka / Sub-Division " , " ");

        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        RTFFunc.DefineArray(ref colwidth, 500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1);
        mrtf.EndTable();

        // Town, state and pin share one caption row: an indent plus three caption cells.
        RTFFunc.DefineArray(ref colwidth, 500, 4500, 8500, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;

        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
     
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Town / City / District ", "State / Union Territory ", "Pin ");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        // Top lines on all three value cells, which receive TownO, StateO and PinO.
        RTFFunc.DefineArray(ref dtopline, 2, 3, 4);
        RTFFunc.DefineArray(ref colwidth, 500, 4500, 8500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TownO"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["StateO"]);
        x3 = Convert.ToString(dst.Tables[0].Rows[0]["PinO"]);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", x1, x2, x3);

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
      
        
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        // Position 7 of ch drives item 8. Its row has only the box and the caption, with no
        // values.
        if (Title.IndexOf("Y", 7, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
       

        TypeTableText = "8. If you desire to update your other address also give required details in additional sheet  (Indicating PIN is mandatory)  ";
        mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        // This caption row has no indent cell. Its values 4000, 6000 and 10500 match the last
        // three of the row below, where STD, TelNo and Mail go, and its first value of 3000
        // matches that row's second.
        RTFFunc.DefineArray(ref colwidth, 3000, 4000, 6000, 10500);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;

        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
       
        // Four texts for four widths. The empty one takes the first, wide cell.
        RTFFunc.PrintInTable(ref mrtf,"", "\\L","STD Code ", "Tel. No. ", "E Mail ID ");
        mrtf.EndTable();

        // Five cells: box, item 9 caption, then STD, TelNo and Mail in cells 3 to 5, the ones
        // listed in dtopline.
        RTFFunc.DefineArray(ref colwidth, 500, 3000, 4000, 6000, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 3, 4, 5);

        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        if (Title.IndexOf("Y", 8, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        

        TypeTableText = "9. Tel. No   ";
        mrtf.TypeTableText(ref TypeTableText);

        // The three contact values are written as plain cells after the caption, in the same order
        // as the captions above.
        x1=Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
        x2=Convert.ToString(dst.Tables[0].Rows[0]["TelNo"]);
        x3=Convert.ToString(dst.Tables[0].Rows[0]["Mail"]);

        TypeTableText = x1;
        mrtf.TypeTableText(ref TypeTableText);

        TypeTableText = x2;
        mrtf.TypeTableText(ref TypeTableText);

        TypeTableText = x3;
        mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
      
        
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);

        // Position 9 is the last flag read, so ch needs at least ten characters for the form to
        // finish. Here >= 0 gives the same result as > 0 would.
        if (Title.IndexOf("Y", 9, 1) >= 0)
            Check(mrtf);
        else
            funcheck(mrtf);
     
        TypeTableText = "10. Mention other Permanent Account Number (PAN inadvertently allotted to you)  ";
        mrtf.TypeTableText(ref TypeTableText);

        mrtf.MoveNextRow();
        mrtf.EndTable();

        mrtf.NewParaGraph();


        // Five cells laid out as empty, label, value, label, value, for two PANs per row. Top
        // lines go on value cells 3 and 5.
        RTFFunc.DefineArray(ref colwidth, 3000, 4000, 6500, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 3, 5);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PAN1"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["PAN2"]);
       
        // Backslash entries aside, five texts: "", "PAN 1 ", x1, "PAN 2 ", x2.
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "PAN 1 ", "\\L", x1, "\\C", "PAN 2 ", "\\L", x2);
        mrtf.EndTable();

        mrtf.NewParaGraph();

       

        // The second PAN row reuses every layout field from the first, as none has been redefined
        // in between.
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                 ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                 ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PAN3"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["PAN4"]);
       
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "PAN 3 ", "\\L", x1, "\\C", "PAN 4 ", "\\L", x2);
        mrtf.EndTable();

        mrtf.LineInsert();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        // Two cells: the "I/We," caption and the IWeName value under a top line.
        RTFFunc.DefineArray(ref colwidth, 1000, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        x1 = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);
       
        // Leading and middle backslash entries aside, two texts for two widths.
        RTFFunc.PrintInTable(ref mrtf,"\\C", "I/We, ", "\\L",x1);
        mrtf.EndTable();

        // The declaration is a justified paragraph outside any table. Bold is switched on with t
        // only around the EnclosedDoc count and off with f on each side of it.
        mrtf.Alignment("J");
        mrtf.FontBold(ref f);
        
        TypeText = "the applicant, do hereby declare that what is stated above is true to the best of my/our information and belief. I have enclosed  ";
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref t);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["EnclosedDoc"]);
        TypeText = x1;
        mrtf.TypeText(ref TypeText);
        mrtf.FontBold(ref f);
        TypeText = " (number of documents) in support of proposed changes/ corrections. ";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // Three cells: caption, the verification date in column 2 under a top line, and an empty
        // third cell. Columns 1 and 3 are listed in lline and rline.
        RTFFunc.DefineArray(ref lline, 1, 3);
        RTFFunc.DefineArray(ref rline, 1, 3);
        RTFFunc.DefineArray(ref dtopline, 2);
        RTFFunc.DefineArray(ref colwidth, 2000, 3500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                  ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // VerifiedDt follows the same blank check and format as DOB, so a non-date text here
        // throws.
        x1 = "";
        if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "")
            x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");

        // Texts after the backslash entries: caption, date and an empty string, three for three
        // widths.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Verified today, the ", "\\L", x1,"");
        mrtf.EndTable();
        // Two blank rows, the first with the top line, add height above the closing caption. They
        // set TopBotBothBorder to 0 and the side flags to true.
        PrintBlankPhotoRow(mrtf,t);
        PrintBlankPhotoRow(mrtf,f);

        // Closing two-cell row with the signature caption. The border flags are reset to false
        // here after the blank rows had set the sides.
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 2);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
               ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "(Signature/Left thumb Impression of Applicant (inside the box)");

        mrtf.EndTable();
    }

    /// <summary>
    /// Writes one cell holding the character with code 48 in the symbol font named on the next
    /// line, then sets a text font and left alignment for what follows. It is static and touches
    /// only mrtf. Its single TypeTableText fills exactly one cell, so the caller's cell count
    /// depends on that.
    /// </summary>
    public static void funcheck(RTFDoc.RTF mrtf)
    {

        string FontName = "wingdings 2";
        mrtf.FontName(ref FontName);
      
        string TypeTableText = Convert.ToString(Convert.ToChar(48));
        mrtf.TypeTableText(ref TypeTableText);

        // The restored font is a fixed name, not the FontName field set at the start of the form.
        FontName = "Times New Roman";
        mrtf.FontName(ref FontName);
        string Align = "L";
        mrtf.Alignment(Align);
    }
    /// <summary>
    /// Same steps as funcheck but with character code 80. It is private and used once, for the
    /// sample next to "Please Tick".
    /// </summary>
    static void CheckMark(RTFDoc.RTF mrtf)
    {

        string FontName = "wingdings 2";
        mrtf.FontName(ref FontName);

        string TypeTableText = Convert.ToString(Convert.ToChar(80));
        mrtf.TypeTableText(ref TypeTableText);

        FontName = "Times New Roman";
        mrtf.FontName(ref FontName);
        string Align = "L";
        mrtf.Alignment(Align);

    }

    /// <summary>
    /// Same steps with character code 82. The form calls this where a flag or code matches and
    /// funcheck otherwise, so each answer box gets exactly one of the two characters.
    /// </summary>
    public static void Check(RTFDoc.RTF mrtf)
    {

        string FontName = "wingdings 2";
        mrtf.FontName(ref FontName);

        string TypeTableText = Convert.ToString(Convert.ToChar(82));
        mrtf.TypeTableText(ref TypeTableText);

        FontName = "Times New Roman";
        mrtf.FontName(ref FontName);
        string Align = "L";
        mrtf.Alignment(Align);
    }
    /// <summary>
    /// Writes one two-cell row of empty texts, and is called in runs to add blank height on the
    /// page. It overwrites colwidth, lline, dtopline, TopBotBothBorder and the four border flags,
    /// so the caller's values in them are gone after the call. Only rline is left untouched.
    /// isDisplyTopLine decides whether dtopline, holding column 2, or bk goes into the fourth
    /// AddTable slot.
    /// </summary>
    void PrintBlankPhotoRow(RTFDoc.RTF mrtf, bool isDisplyTopLine)
    {
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);
        // 0 here, unlike the 3 the main method sets. The value stays in the field after this
        // method returns.
        TopBotBothBorder = 0;
        TopBorder = false;
        LeftBorder = true;
        RightBorder = true;
        BottomBorder = false;

        if (isDisplyTopLine)
         mrtf.AddTable(ref colwidth, ref lline, ref bk, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        else
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Two empty strings, one per width.
        RTFFunc.PrintInTable(ref mrtf, "", "");

        mrtf.EndTable();

    }

    /// <summary>
    /// Finishes the writer with closeRTFWeb, stores the string it returns in session as sRtfVal
    /// along with a fixed name as sFilename, and redirects to the RTF page. It needs a live
    /// HttpContext with session state. Outside a request, HttpContext.Current is null and the
    /// session write throws.
    /// </summary>
    void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {

        // Locals because closeRTFWeb takes every flag by ref. Only boolPrintToPrinter is true.
        byte byteskeepopen = 0;
        byte bytesstartfrom = 0;
        bool HowToOpen = false;
        bool boolPrintToPrinter = true;
        string strfilename;
        strfilename = ObjRtf.closeRTFWeb(ref byteskeepopen, ref bytesstartfrom, ref HowToOpen, ref boolPrintToPrinter);

        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = strfilename;
        // Redirect with just a URL ends the current response, so it comes last, after both session
        // entries are stored.
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }
}
