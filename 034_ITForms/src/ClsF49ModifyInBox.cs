/*
 * Builds the Form 49A (modification) request as an RTF document, reading every field value from
 * the first row of the first table of the DataSet given to the constructor. PrintForm49Modify
 * writes the form from top to bottom: for each block it sets the shared layout fields (colwidth,
 * lline, rline, dtopline, the border flags, TopBotBothBorder), opens a table with AddTable, fills
 * its cells and closes it with EndTable. Check, funcheck and CheckMark each write a single
 * character in the "wingdings 2" font into a cell. PrintBlankPhotoRow draws one bordered, empty
 * right-hand row, and SetDataInBoxes writes a value into a row of boxes. The helpers overwrite the
 * same layout fields, so each table's settings have to be set again after any helper call.
 * CloseRTF finishes the document, stores the result in the session and redirects to a viewer page.
 */
using System;
using System.Data;
using RTFDoc;
using System.Web;
/// <summary>
/// Summary description for ClsF49ModifyInBox
/// </summary>
public class ClsF49ModifyInBox
{
    string Add;
    short pageorientation;
    bool col136printer;
    byte shirnk;
    string FontSizeRTF;
    string FontName;
    string Align;
    bool FontBold;
    bool FontFontUnderline;
    bool FontItalic;
    bool FontStrike;
    string TypeText;
    string TypeTableText;
    string TypeTableLogo;
    bool TopBorder;
    bool BottomBorder;
    bool LeftBorder;
    bool RightBorder;
    short ColumnHeight;
    short MergeRowNo;
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    bool inncol;
    byte TopBotBothBorder;
    bool FontRotateOnMergeRow;
    byte bOpen;
    byte Appends;
    bool OpenReadOnly;
    /// <summary>
    /// Shared helper: its DefineArray calls set the column arrays before each AddTable, and its
    /// PrintInTable calls fill one row of the open table.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    /// <summary>
    /// The four margin strings are passed by reference to PageSettings once, at the start of
    /// PrintForm49Modify.
    /// </summary>
    string LeftMargin = "0.6";
    string RightMargin = "0.6";
    string TopMargin = "0.1";
    string BotMargin = "0";
    bool FirstPage = true;
    short samefontforwhole = 12;
    /// <summary>
    /// Passed with every FontSize call, together with the RTF size string held in FontSizeRTF.
    /// </summary>
    byte FontSizeDOS = 12;
    /// <summary>
    /// Starts as "C" and is set to "R" before the name section. Nothing sets it back, so every
    /// table from item 1 onward is laid out with "R".
    /// </summary>
    string TableAlignment = "C";
    string ColDataAlignment = "T";
    bool KeepRowtogether = true;
    string MergeValue = "";
    string CellAlignment = "";
    string strShowShadow = "";
    bool AskForPrint = true;
    /// <summary>
    /// t and f hold true and false so they can be passed by reference, to FontBold and to the
    /// StartWidth overload of PrintBlankPhotoRow.
    /// </summary>
    bool t = true;
    /// <summary>
    /// A three-element array that starts as zeros. It is passed in the AddTable slots for which a
    /// table supplies no column list.
    /// </summary>
    short[] bk = new short[3];
    short[] MrgCol1 = new short[3];
    short[] MrgCol2 = new short[3];
    short[] MergeCols1 = new short[3];
    short[] MergeCols2 = new short[3];
    /// <summary>
    /// Ascending column boundaries for the next AddTable. The number of entries equals the number
    /// of cells in a row, and in every table here the last boundary is 10500.
    /// </summary>
    short[] colwidth = new short[1];
    short[] tmpblank = new short[0];
    /// <summary>
    /// lline, rline and dtopline hold column numbers counted from 1 in the values used here; for
    /// example, the three-column declaration date table uses 1 and 3 in lline and rline.
    /// </summary>
    short[] rline = new short[1];
    short[] lline = new short[1];
    short[] dtopline = new short[0];
    /// <summary>
    /// Only Tables[0].Rows[0] is ever read, so the table must contain at least one row with every
    /// column name used below.
    /// </summary>
    DataSet dst = new DataSet();
    bool f = false;
    /// <summary>
    /// x1 to x3 are scratch strings reused for each field before it is written.
    /// </summary>
    string x1 = "";
    string x2 = "";
    string x3 = "";
    string x4 = "";
    string x5 = "";
    string x6 = "";
    /// <summary>
    /// z1 to z8 each receive one digit of the date of birth: two for the day, two for the month and
    /// four for the year.
    /// </summary>
    string z1 = "";
    string z2 = "";
    string z3 = "";
    string z4 = "";
    string z5 = "";
    string z6 = "";
    string z7 = "";
    string z8 = "";
    string z9 = "";
    string z10 = "";
    string z11 = "";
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
    string Title = "";
    /// <summary>
    /// The box count for SetDataInBoxes. The value's length is subtracted from it to form the last
    /// argument to PrintInBoxes. It is lowered to 25 for the card name and to 6 for the pin, and is
    /// 39 otherwise.
    /// </summary>
    int intBlankCol = 39;
    /// <summary>
    /// The caller's DataSet replaces the empty one created here and supplies every value the form
    /// prints.
    /// </summary>
    public ClsF49ModifyInBox(DataSet ds)
    {
        dst = new DataSet();
        dst = ds;
    }
    /// <summary>
    /// Writes the whole form into mrtf in page order. Every table follows the same pattern: set the
    /// layout fields, call AddTable, write cells with PrintInTable or TypeTableText, then call
    /// EndTable. Requires a current HttpContext, because the Status session value is read for item
    /// 1, and the DataSet row must hold every column used below.
    /// </summary>
    public void PrintForm49Modify(RTFDoc.RTF mrtf)
    {
        // Starts the document under this name; the page settings and the first font follow.
        string filname = "RetuForm.rtf";
        mrtf.Add(ref filname);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        FontSizeRTF = "14";
        FontName = "ARIAL";
        mrtf.FontName(ref FontName);
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.Alignment("C");
        // The title and subtitle are typed centred as free paragraphs; the tables start after
        // them.
        TypeText = "Form No. 49A( Modification)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Request for New PAN Card Or/ And Changes or Correction in PAN Data";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[1];
        dtopline = new short[1];
        colwidth = new short[2];
        PrintBlankPhotoRow(mrtf, true);
        PrintBlankPhotoRow(mrtf, false);
        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[0];
        dtopline = new short[0];
        colwidth = new short[0];
        // Eighteen boundaries give eighteen cells: a 2000-wide label cell, fifteen 300-wide cells
        // from 2000 to 6500, a cell from 6500 to 8000 and the photo column from 8000 to 10500.
        // dtopline lists cells 2 to 16, which are exactly the fifteen narrow cells.
        RTFFunc.DefineArray(ref colwidth, 2000, 2300, 2600, 2900, 3200, 3500, 3800, 4100, 4400, 4700, 5000, 5300, 5600, 5900, 6200, 6500, 8000, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16);
        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TopBotBothBorder = 3;
        TopBorder = false;
        LeftBorder = true;
        RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // One label followed by seventeen empty strings fills all eighteen cells, which leaves the
        // fifteen narrow cells blank.
        RTFFunc.PrintInTable(ref mrtf, "Ack No. ", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
        mrtf.EndTable();

        PrintBlankPhotoRow(mrtf, false);
        // Four cells: the caption up to 3300, the PAN value up to 6500, an empty cell up to 8000
        // and the photo column.
        RTFFunc.DefineArray(ref colwidth, 3300, 6500, 8000, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);

        TopBotBothBorder = 3;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        x1 = "Permanent Account Number(PAN)";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
        // Entries beginning with a backslash sit between cell values and are not counted as cells.
        // The remaining four strings map one to one onto the four columns. The last one begins the
        // photo caption, which continues in the next table.
        RTFFunc.PrintInTable(ref mrtf, x1, "\\B", x2, "", "\\C", "Only 'Individuals' to affix  ");
        mrtf.EndTable();


        tmpblank = new short[0];
        rline = new short[0];
        lline = new short[1];
        dtopline = new short[1];
        colwidth = new short[2];
        RTFFunc.DefineArray(ref colwidth, 8000, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        TopBorder = false;
        LeftBorder = true;
        RightBorder = true;
        BottomBorder = false;
        // Two columns, with the photo column again from 8000 to 10500. Only lline is given, and
        // the rline and dtopline slots receive bk.
        mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Continues the photo caption in the right cell. The three empty rows after it extend the
        // photo box downwards.
        RTFFunc.PrintInTable(ref mrtf, "Please read Instructions 'g' and 'h' for boxes on left margin of this form.", "\\C", "recent photograph " + Environment.NewLine + " (3.2 cm X 2.5 cm ) ");
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "");
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "");
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "");
        mrtf.EndTable();
        // Each call adds one empty row with the right column from 8000 to 10500. Calls passing
        // true also send dtopline for that column.
        PrintBlankPhotoRow(mrtf, false);
        PrintBlankPhotoRow(mrtf, true);
        PrintBlankPhotoRow(mrtf, false);
        PrintBlankPhotoRow(mrtf, false);
        PrintBlankPhotoRow(mrtf, true);

        // Must be redefined here because PrintBlankPhotoRow overwrote colwidth, lline and
        // dtopline, and left TopBotBothBorder at 0, which this table and those after it use until
        // it is set to 3 again.
        RTFFunc.DefineArray(ref colwidth, 8000, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        TopBorder = false;
        LeftBorder = true;
        RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        FontSizeRTF = "8";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // The smaller size applies only to this caption; it is raised back to 9 before item 1.
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "Signature/Left thumb Impression");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colwidth, 8000, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 2);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        // No border flags, with lines on both columns, closing off the photo and signature area.
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "");
        mrtf.EndTable();

        // From here each item row starts with a 500-wide cell that receives the mark from Check or
        // funcheck.
        TableAlignment = "R";
        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Column "ch" carries one flag character per item: index 0 for item 1, index 1 for item 2,
        // up to index 9 for item 10. IndexOf with a start index and a count of 1 throws
        // ArgumentOutOfRangeException when the string is shorter than start plus one. The string
        // therefore needs at least ten characters.
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        if (Title.IndexOf("Y", 0, 1) >= 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        // The label goes into the second cell, after the mark in the first. MoveNextRow ends the
        // row before the table is closed.
        TypeTableText = "1. Name  ";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        TableAlignment = "R";
        RTFFunc.DefineArray(ref colwidth, 500, 1800, 2000, 5000, 6000, 6500, 7500, 8000, 9000, 9500, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Title is reused as scratch space in turn for "ch", "Title", "Sex" and
        // "CommunicationAddress".
        Title = Convert.ToString(dst.Tables[0].Rows[0]["Title"]);
        TypeTableText = "";
        // Each TypeTableText call fills one cell, including the calls made inside CheckMark, Check
        // and funcheck. The empty first cell, the "Please Tick" label, its mark, the note and four
        // label-and-mark pairs add up to the twelve columns defined above.
        mrtf.TypeTableText(ref TypeTableText);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Please Tick";
        mrtf.TypeTableText(ref TypeTableText);
        CheckMark(mrtf);
        Align = "L";
        mrtf.Alignment(Align);
        TypeTableText = " as as applicable ";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Shri";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        // The Title code selects which honorific gets the Check character: "0" for Shri, "1" for
        // Smt., "2" for Kumari and "3" for M/s. Any other value, including empty, sends all four
        // to funcheck.
        if (Title.Trim().Equals("0"))
            Check(mrtf);
        else
            funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Smt.";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("1"))
            Check(mrtf);
        else
            funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "Kumari";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("2"))
            Check(mrtf);
        else
            funcheck(mrtf);
        Align = "R";
        mrtf.Alignment(Align);
        TypeTableText = "M/s";
        mrtf.TypeTableText(ref TypeTableText);
        Align = "L";
        mrtf.Alignment(Align);
        if (Title.Trim().Equals("3"))
            Check(mrtf);
        else
            funcheck(mrtf);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["LName"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["FName"]);
        // The null test comes before ToString, so a missing Status value takes the else branch
        // instead of throwing. With "01", LName is printed under "Last Name/Surname" and FName
        // under "First Name". Any other status swaps the two columns.
        if (HttpContext.Current.Session["Status"] != null && HttpContext.Current.Session["Status"].ToString().Trim().Equals("01"))
        {
            TypeText = " Last Name/Surname:";
            mrtf.TypeText(ref TypeText);
            SetDataInBoxes(x1.ToUpper(), "", 0, mrtf);
            TypeText = " First Name";
            mrtf.TypeText(ref TypeText);
            SetDataInBoxes(x2.ToUpper(), "", 0, mrtf);
        }
        else
        {
            TypeText = " Last Name/Surname:";
            mrtf.TypeText(ref TypeText);
            SetDataInBoxes(x2.ToUpper(), "", 0, mrtf);
            TypeText = " First Name";
            mrtf.TypeText(ref TypeText);
            SetDataInBoxes(x1.ToUpper(), "", 0, mrtf);
        }
        TypeText = " Middle Name";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["MName"]);
        SetDataInBoxes(x1.ToUpper(), "", 0, mrtf);

        // The label is typed as a free paragraph, and intBlankCol is lowered to 25 only for this
        // value. It is put back to 39 at once, because the father's name rows below use the
        // default.
        x1 = "Name you would like it printed on the Card";
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["CardName"]);
        intBlankCol = 25;
        mrtf.TypeText(ref x1);
        SetDataInBoxes(x2.ToUpper(), "", 0, mrtf);
        intBlankCol = 39;

        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        // Searching a single character at position k returns either k or -1. For every k of 1 or
        // more, the "> 0" test used here therefore means the same as ">= 0".
        if (Title.IndexOf("Y", 1, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "2. Father's Name (only 'Individual' applicants : Even Married women should give father's name only)";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        TypeText = " Last Name/Surname:";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]);
        SetDataInBoxes(x1.ToUpper(), "", 0, mrtf);
        TypeText = " First Name";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]);
        SetDataInBoxes(x1.ToUpper(), "", 0, mrtf);
        TypeText = " Middle Name";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]);
        SetDataInBoxes(x1.ToUpper(), "", 0, mrtf);

        mrtf.NewParaGraph();

        // Set back to 3 because the last PrintBlankPhotoRow call left TopBotBothBorder at 0.
        TopBotBothBorder = 3;

        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
        // Twelve cells: the mark, the label, then ten cells for the date. These are two day
        // digits, "-", two month digits, "-" and four year digits, and dtopline lists those ten
        // cells.
        RTFFunc.DefineArray(ref colwidth, 500, 8500, 8700, 8900, 9150, 9300, 9500, 9700, 9900, 10100, 10300, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        if (Title.IndexOf("Y", 2, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "3. Date of Birth / Incorporation / Agreement / Partnership or Trust Deed / Formation of Body or Individuals / Associations of Persons ";
        mrtf.TypeTableText(ref TypeTableText);
        x1 = "";
        // A DBNull DOB prints as an empty string, so it skips parsing. A non-empty value that is
        // not a date makes Convert.ToDateTime throw FormatException.
        if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "")
            x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MM-yyyy");
        if (x1 != "")
        {
            // The "-" in the format is literal, so the split always yields day, month and year.
            // For a day of 5, tmp[0] is "05", which gives z1 = "0" and z2 = "5". The yyyy format
            // always gives four year characters for z5 to z8.
            string[] tmp = x1.Split('-');
            z1 = tmp[0].Substring(0, 1);
            z2 = tmp[0].Substring(1, 1);
            z3 = tmp[1].Substring(0, 1);
            z4 = tmp[1].Substring(1, 1);
            z5 = tmp[2].Substring(0, 1);
            z6 = tmp[2].Substring(1, 1);
            z7 = tmp[2].Substring(2, 1);
            z8 = tmp[2].Substring(3, 1);
        }
        // With no date, z1 to z8 keep their current field values, which are empty on a new
        // instance.
        TypeTableText = z1;
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = z2;
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "-";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = z3;
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = z4;
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = "-";
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = z5;
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = z6;
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = z7;
        mrtf.TypeTableText(ref TypeTableText);
        TypeTableText = z8;
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        // Six cells: the mark, the item label, then a label and mark pair for each of the two
        // options.
        RTFFunc.DefineArray(ref colwidth, 500, 7500, 8500, 9000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        if (Title.IndexOf("Y", 3, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "4. Sex (For Individual Applicant only)  ";
        mrtf.TypeTableText(ref TypeTableText);
        // A Sex code of "0" sends the Male cell to Check and "1" sends the Fe-Male cell to Check.
        // Any other code sends both to funcheck.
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
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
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
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        if (Title.IndexOf("Y", 5, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "6. Signature Mismatch  ";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colwidth, 500, 7500, 8500, 9000, 10000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref tmpblank, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        if (Title.IndexOf("Y", 6, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "7. Address for Communication       Please indicate if this is :  ";
        mrtf.TypeTableText(ref TypeTableText);
        // In the same way, a CommunicationAddress code of "0" marks Residence and "1" marks
        // Office.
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

        intBlankCol = 39;
        TypeText = "Office Name ( to be filled only in case of office address) ";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["NameO"]);
        // The address values are passed without ToUpper, but SetDataInBoxes uppercases its data,
        // so they print in capitals like the names.
        SetDataInBoxes(x1, "", 0, mrtf);

        TypeText = " Flat/Door/Block No.  ";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]);
        SetDataInBoxes(x1, "", 0, mrtf);

        TypeText = " Name of Premises/Building/Village";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]);
        SetDataInBoxes(x1, "", 0, mrtf);

        TypeText = " Road/Street/Lane/Post Office ";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]);
        SetDataInBoxes(x1, "", 0, mrtf);

        TypeText = " Area/Locality/Taluka/Sub-Division ";
        mrtf.TypeText(ref TypeText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]);
        SetDataInBoxes(x1, "", 0, mrtf);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["TownO"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["StateO"]);
        x3 = Convert.ToString(dst.Tables[0].Rows[0]["PinO"]);

        TypeText = " Town/City/District ";
        mrtf.TypeText(ref TypeText);
        SetDataInBoxes(x1, "", 0, mrtf);
        TypeText = " State/Union Territory ";
        mrtf.TypeText(ref TypeText);
        SetDataInBoxes(x2, "", 0, mrtf);
        TypeText = " Pin";
        mrtf.TypeText(ref TypeText);
        // The pin uses six boxes. For a six-digit pin, the last argument to PrintInBoxes is 6 - 6
        // = 0.
        intBlankCol = 6;
        SetDataInBoxes(x3, "", 0, mrtf);
        RTFFunc.DefineArray(ref colwidth, 500, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        if (Title.IndexOf("Y", 7, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "8. If you desire to update your other address also give required details in additional sheet  (Indicating PIN is mandatory)  ";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        // The boundaries 3000, 4000 and 6000 match those of the telephone table below, so each
        // heading sits above its value. The first heading cell spans both the mark cell and the
        // label cell.
        RTFFunc.DefineArray(ref colwidth, 3000, 4000, 6000, 10500);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "STD Code ", "Tel. No. ", "E Mail ID ");
        mrtf.EndTable();

        tmpblank = new short[0];
        RTFFunc.DefineArray(ref colwidth, 500, 3000, 4000, 6000, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 3, 4, 5);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        // Five cells: the mark, the item label, STD, TelNo and Mail, each written by one
        // TypeTableText call.
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        if (Title.IndexOf("Y", 8, 1) > 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "9. Tel. No   ";
        mrtf.TypeTableText(ref TypeTableText);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["TelNo"]);
        x3 = Convert.ToString(dst.Tables[0].Rows[0]["Mail"]);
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
        mrtf.AddTable(ref colwidth, ref tmpblank, ref tmpblank, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        Title = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
        // Index 9 is the last flag read from "ch"; it belongs to item 10.
        if (Title.IndexOf("Y", 9, 1) >= 0)
            Check(mrtf);
        else
            funcheck(mrtf);
        TypeTableText = "10. Mention other Permanent Account Number (PAN inadvertently allotted to you)  ";
        mrtf.TypeTableText(ref TypeTableText);
        mrtf.MoveNextRow();
        mrtf.EndTable();

        // Five cells: an empty first cell, then a caption and value pair for each of two PAN
        // numbers.
        RTFFunc.DefineArray(ref colwidth, 3000, 4000, 6500, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1);
        RTFFunc.DefineArray(ref dtopline, 3, 5);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["PAN1"]);
        x2 = Convert.ToString(dst.Tables[0].Rows[0]["PAN2"]);
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "PAN 1 ", "\\L", x1, "\\C", "PAN 2 ", "\\L", x2);
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // Reuses the arrays and flags from the PAN 1 and PAN 2 table, so PAN 3 and PAN 4 line up
        // under them.
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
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
        // Two cells: the "I/We, " caption up to 1000 and the declarant's name across the rest of
        // the width.
        RTFFunc.DefineArray(ref colwidth, 1000, 10500);
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        x1 = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "I/We, ", "\\L", x1);
        mrtf.EndTable();

        // Bold is switched on only for the EnclosedDoc count and off again around it, so the count
        // stands out within the justified declaration.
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

        RTFFunc.DefineArray(ref lline, 1, 3);
        RTFFunc.DefineArray(ref rline, 1, 3);
        RTFFunc.DefineArray(ref dtopline, 2);
        RTFFunc.DefineArray(ref colwidth, 2000, 3500, 10500);

        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Unlike the date of birth, this date is printed whole with the "MMM" month abbreviation,
        // which follows the current culture. An empty value leaves the middle cell blank.
        x1 = "";
        if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "")
            x1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Verified today, the ", "\\L", x1, "");
        mrtf.EndTable();

        // Starting at 7500 widens the right column to 7500–10500 for the signature box. The first
        // row draws the top line and the second does not.
        PrintBlankPhotoRow(mrtf, t, 7500);
        PrintBlankPhotoRow(mrtf, f, 7500);
        RTFFunc.DefineArray(ref colwidth, 7500, 10500);
        RTFFunc.DefineArray(ref lline, 1, 2);
        RTFFunc.DefineArray(ref rline, 1, 2);
        RTFFunc.DefineArray(ref dtopline, 2);
        TopBorder = false;
        LeftBorder = false;
        RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref colwidth, ref lline, ref rline, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\C", "(Signature/Left thumb Impression of Applicant (inside the box)");
        mrtf.EndTable();

    }
    /// <summary>
    /// Switches to "wingdings 2", types the character with code 48 into the current cell and
    /// switches to "Times New Roman". It then sets alignment "L", so callers must set "R" again
    /// before the next right-aligned label. Text typed after any mark helper uses Times New Roman
    /// rather than the ARIAL set at the top.
    /// </summary>
    public static void funcheck(RTF mrtf)
    {
        string fn = "wingdings 2";
        mrtf.FontName(ref fn);
        string acc = Convert.ToString(Convert.ToChar(48));
        mrtf.TypeTableText(ref acc);
        fn = "Times New Roman";
        mrtf.FontName(ref fn);
        string a = "L";
        mrtf.Alignment(a);
    }
    /// <summary>
    /// Same steps as funcheck, but it types the character with code 80. It is used only once,
    /// beside "Please Tick".
    /// </summary>
    static void CheckMark(RTF mrtf)
    {
        string fn = "wingdings 2";
        mrtf.FontName(ref fn);
        string acc = Convert.ToString(Convert.ToChar(80));
        mrtf.TypeTableText(ref acc);
        fn = "Times New Roman";
        mrtf.FontName(ref fn);
        string a = "L";
        mrtf.Alignment(a);
    }
    /// <summary>
    /// Same steps as funcheck with code 82. Callers choose between Check and funcheck on each flag
    /// or code, so every option cell gets exactly one of the two characters.
    /// </summary>
    public static void Check(RTF mrtf)
    {
        string fn = "wingdings 2";
        mrtf.FontName(ref fn);
        string acc = Convert.ToString(Convert.ToChar(82));
        mrtf.TypeTableText(ref acc);
        fn = "Times New Roman";
        mrtf.FontName(ref fn);
        string a = "L";
        mrtf.Alignment(a);
    }


    /// <summary>
    /// Writes one table of two empty cells, from StartWidth to 10500, with left and right borders
    /// on and TopBotBothBorder 0. It overwrites the shared colwidth, lline, dtopline,
    /// TopBotBothBorder and border flags, which callers must set again afterwards. dtopline,
    /// holding column 2, goes into AddTable only when isDisplyTopLine is true; otherwise bk takes
    /// its place.
    /// </summary>
    private void PrintBlankPhotoRow(RTFDoc.RTF mrtf, bool isDisplyTopLine, short StartWidth)
    {
        RTFFunc.DefineArray(ref colwidth, StartWidth, 10500);
        RTFFunc.DefineArray(ref lline, 1);
        RTFFunc.DefineArray(ref dtopline, 2);

        TopBotBothBorder = 0;
        TopBorder = false;
        LeftBorder = true;
        RightBorder = true;
        BottomBorder = false;

        if (isDisplyTopLine)
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref dtopline, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        else
            mrtf.AddTable(ref colwidth, ref lline, ref bk, ref bk, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "");
        mrtf.EndTable();
    }
    /// <summary>
    /// Uses 8000 as the start, which matches the right column of the photo tables.
    /// </summary>
    private void PrintBlankPhotoRow(RTFDoc.RTF mrtf, bool isDisplyTopLine)
    {
        PrintBlankPhotoRow(mrtf, isDisplyTopLine, 8000);
    }
    /// <summary>
    /// Prints the uppercased value with fixed arguments 250 and 9000, the given width and caption,
    /// and intBlankCol minus the value's length. For example, "RAM" with intBlankCol 39 gives 36. A
    /// value longer than intBlankCol makes that argument negative.
    /// </summary>
    protected void SetDataInBoxes(string sData, string sCaption, double sWidth, RTFDoc.RTF mrtf)
    {
        mrtf.PrintInBoxes(250, 9000, sData.ToUpper(), sWidth, sCaption, intBlankCol - sData.ToString().Length);
    }

    /// <summary>
    /// Finishes the document with closeRTFWeb and the four fixed flag values given below, then
    /// hands the returned string to the viewer page through the session.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        byte t1 = 0;
        byte t2 = 0;
        Boolean t3 = false;
        Boolean t4 = true;
        String sb = ObjRtf.closeRTFWeb(ref t1, ref t2, ref t3, ref t4);
        // The viewer page reads the file name and the RTF text from these two session keys.
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = sb;
        // Redirect with only a URL ends the current response, so no code after this line runs.
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }
}
