/*
 * Builds the Income-tax Form No. 35 appeal as RTF on an RTF object that the caller supplies,
 * filling it from the first row of the first table of one DataSet and, in PrintRTFnew, from
 * payment rows in a second DataSet. PrintRTFnew lays the form out as a long run of small tables:
 * each block sets widths, column lists and border flags, opens a table with AddTable, writes rows
 * with RTFFunc.PrintInTable and closes it with EndTable. DArrwid turns each list of cell widths
 * into running positions. PrintRTF writes a shorter two-column layout followed by a page of
 * WordData text. The layout values live in fields that every AddTable call shares by ref, so a
 * block that does not reset a value inherits the one left by the block before it, and CloseRTF
 * turns the finished document into text, stores it in the session and redirects.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;

/// <summary>
/// An instance holds the source data sets and the table layout state. Each print method writes one
/// complete form into the RTF passed to it but does not close that document. Calling a second print
/// method on the same instance starts from whatever field values the first one left behind.
/// </summary>
public class ClsForm35
{
    /// <summary>
    /// Almost every single value printed comes from dst.Tables[0].Rows[0]. An empty first table
    /// therefore throws IndexOutOfRangeException at the first read, and a missing column name
    /// throws ArgumentException.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Only PrintRTFnew reads this, selecting payment rows by tblid 1, 2 and 3. Only the
    /// two-argument constructor sets it; after the one-argument constructor it stays null, and
    /// PrintRTFnew fails at its first Select.
    /// </summary>
    DataSet dstann;

    /// <summary>
    /// One helper per form object, used for every DefineArray and PrintInTable call in both print
    /// methods.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();

    /// <summary>
    /// These margins are passed as strings by ref to PageSettings in both print methods and are not
    /// changed anywhere else in the class: 0.6 on three sides and 0 at the bottom.
    /// </summary>
    string LeftMargin = "0.6", RightMargin = "0.6", TopMargin = "0.6", BotMargin = "0";
    /// <summary>
    /// FontSizeRTF is set just before each FontSize call. FontSizeDOS is never assigned in this
    /// class, so it goes in as 0 unless FontSize writes back through the ref.
    /// </summary>
    string FontSizeRTF;
    byte FontSizeDOS;
    string FontName;
    string Align;
    bool FontBold;
    bool FontFontUnderline;
    bool FontItalic;
    bool FontStrike;
    /// <summary>
    /// The document name handed to mrtf.Add; both print methods set it to the same value just
    /// before the call.
    /// </summary>
    string Add;
    /// <summary>
    /// This field and the four below go to PageSettings without being set in the class: false,
    /// true, true, 0 and 12, with orientation and shrink left at 0. The 12 in samefontforwhole is
    /// separate from the 14, 12 and 10 sizes that the methods set later through FontSize.
    /// </summary>
    bool col136printer;
    bool FirstPage = true;
    bool KeepRowtogether = true;
    byte shirnk;
    short samefontforwhole = 12;
    short pageorientation;
    /// <summary>
    /// Only TypeText is used here. It carries the text for each mrtf.TypeText call, which takes it
    /// by ref.
    /// </summary>
    string TypeText, TypeTableText, TypeTableLogo;
    /// <summary>
    /// The four border flags apply to the next AddTable call. They are left as they are after each
    /// call, so each block sets all four before changing the ones it needs.
    /// </summary>
    bool TopBorder;
    bool BottomBorder;
    bool LeftBorder;
    bool RightBorder;
    /// <summary>
    /// PrintRTFnew uses 1 for the opening table of a section and 2 for the tables that continue it,
    /// then 0 for the verification part. PrintRTF never sets it.
    /// </summary>
    short MergeRowNo = 0;
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    /// <summary>
    /// Passed unchanged to every AddTable call.
    /// </summary>
    short ColumnHeight = 200;
    /// <summary>
    /// inncol and FontRotateOnMergeRow are the only layout values that AddTable takes by value and
    /// not by ref.
    /// </summary>
    bool inncol = false;
    byte TopBotBothBorder;
    bool FontRotateOnMergeRow;
    /// <summary>
    /// TableAlignment, ColDataAlignment, MergeValue, CellAlignment and strShowShadow are never
    /// reassigned in this class. Every table therefore gets "C", "T" and three empty strings unless
    /// AddTable changes them through its ref parameters.
    /// </summary>
    string TableAlignment = "C";
    string ColDataAlignment = "T";
    string MergeValue = "";
    string CellAlignment = "";
    string strShowShadow = "";

    byte bOpen = 0, Appends = 0;
    bool OpenReadOnly = false;
    /// <summary>
    /// Use this constructor only for PrintRTF, because it leaves dstann null.
    /// </summary>
    public ClsForm35(DataSet ds)
    {
        // Because of the assignment that follows, dst ends up as a reference to the caller's
        // DataSet itself. Any changes the caller makes before printing appear in the output.
        dst = new DataSet();
        dst = ds;
    }
    /// <summary>
    /// PrintRTFnew needs this constructor, because it reads payment rows from dsann.
    /// </summary>
    public ClsForm35(DataSet ds, DataSet dsann)
    {
        dst = new DataSet();
        dst = ds;
        dstann = new DataSet();
        dstann = dsann;
    }
    /// <summary>
    /// FontBold takes its flag by ref, which needs a variable rather than a literal. These two
    /// fields supply false and true for those calls.
    /// </summary>
    bool f = false, t = true;
    bool AskForPrint = true;
    /// <summary>
    /// Writes the full tabular form. fname, mname and lname fill the name cells, statu decides how
    /// they are placed, and ArrPInfo supplies the address cells and may be null. Every other value
    /// comes from dst and dstann. The caller must close the RTF afterwards; this method does not.
    /// </summary>
    public void PrintRTFnew(RTF mrtf, string fname, string mname, string lname,string statu,DataRow ArrPInfo)
    {
        // The document is named and the page set up before any text is written, and every later
        // font and table call depends on that order.
        Add = "RetuForm.rtf";
        mrtf.Add(ref Add);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                    ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        // The title is printed centred: 14 point bold for the form number, then two 12 point lines
        // without bold. The font drops to 10 point for all of the tables that follow.
        mrtf.Alignment("C");
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Form No. 35";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "[See Rule 45]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "Appeal to the Commissioner of Income-tax(Appeals)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);


        // These arrays are passed by ref, so DefineArray may replace them. Their starting sizes of
        // 3 and 1 do not limit what a block defines.
        short[] colno = new short[3];
        short[] colspa = new short[3];
        short[] colspan = new short[3];

        short[] arrSpan = new short[1];
        short[] arrCspan = new short[1];
        short[] arrWidth = new short[1];

        // arrSpan and arrCspan stay at 0, and colspa and colspan at 1, for the whole tabular part.
        // Only the verification tables from further down change arrSpan and arrCspan.
        RTFFunc.DefineArray(ref arrSpan, 0);
        RTFFunc.DefineArray(ref arrCspan, 0);
        RTFFunc.DefineArray(ref colspa, 1);
        RTFFunc.DefineArray(ref colspan, 1);
        // DArrwid turns the widths into running positions: 500, 2800, 5000, 7300, 8800, 10800.
        // Every width list in this method ends at 10800, so each table's last boundary falls at
        // the same place; keep new lists to that total.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 2300, 2200, 2300, 1500, 2000));
        // The opening table of a section leaves its bottom border off, and its continuation tables
        // leave their top border off. This pattern repeats for every section below.
        TopBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        // MergeRowNo is set to 1 before this section's first table. Every row in this method
        // starts with "\\C" and the section heading, so all rows of one section carry the same
        // first-cell text.
        MergeRowNo = 1;
        FontRotateOnMergeRow = true;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Six boundaries give six cells: the heading, three name labels, the PAN label, and the
        // PAN value read from PartyACNo.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\L", "First Name", "\\L", "Middle Name"
            , "\\L", "Last Name or Name of Entity", "\\L", "PAN", "\\B", "\\L", dst.Tables[0].Rows[0]["PartyACNo"].ToString());

        mrtf.EndTable();

        // This continuation table keeps the same six boundaries and adds column numbers 5 and 6
        // through colno.
        TopBorder = false;
        BottomBorder = true;
        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colno, 5, 6);
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        
        // For any status other than "01" or "1", the whole name moves into the last-name cell and
        // the first-name cell is blanked. For example, statu "02" with fname "X Traders" and lname
        // "" prints "" and then "X Traders".
        if (statu != "01" && statu != "1")
        {
            lname = fname;
            fname = "";
        }
        // The TAN label holds a line break, so "(if available)" sits on a second line. The last
        // cell takes the tan column.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\B", "\\L", fname, "\\B", "\\L", mname, "\\B", "\\L", lname, "\\L", "TAN" + Environment.NewLine + "(if available)", "\\B", "\\L", dst.Tables[0].Rows[0]["tan"].ToString());
        mrtf.EndTable();


        // These four cells sit at 500, 5000, 7300, 10800. colno goes back to 0 here and stays
        // there for the whole address block.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 4500, 2300, 3500));
        RTFFunc.DefineArray(ref colno, 0);
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno, ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
           ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\L", "Flat/ Door/ Block No.", "\\L", "Name of Premises/ Building/ Village"
            , "\\L", "Road/ Street/ Post Office");

        mrtf.EndTable();
        // The labels table above has its bottom border off and this values table has its top off.
        // Neither of them draws a border on the edge they share.
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        TopBorder = false;

        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno, ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
          ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // When no address row is given, empty strings fill the three cells so the row keeps its
        // shape. When a row is given, it must contain flatno, bunm, hno and street, or the indexer
        // throws.
        if (ArrPInfo != null)
        {
            // The premises cell joins bunm and hno with one space: "Rose Court" and "12" become
            // "Rose Court 12". When both are empty the cell holds a single space.
            RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\B", "\\L", ArrPInfo["flatno"].ToString(), "\\B", "\\L", ArrPInfo["bunm"].ToString() +
                  " " + ArrPInfo["hno"].ToString()
            , "\\B", "\\L", ArrPInfo["street"].ToString());
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\B", "\\L", "", "\\B", "\\L", ""
         , "\\B", "\\L", "");

        }



        mrtf.EndTable();

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno, ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
          ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\L", "Area/ Locality", "\\L", "Town/City/District", "\\L", "State");
        mrtf.EndTable();

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno, ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
          ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The city cell joins city and district with a space, in the same way as the premises cell
        // above.
        if (ArrPInfo != null)
        {
            RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\B", "\\L", ArrPInfo["area"].ToString(), "\\B", "\\L", ArrPInfo["city"].ToString() +
                            " " + ArrPInfo["district"].ToString()
                          , "\\B", "\\L", ArrPInfo["state"].ToString());
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\B", "\\L", "", "\\B", "\\L", ""
                          , "\\B", "\\L", "");

        }

        mrtf.EndTable();

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        // The contact block uses five cells, at 500, 2800, 5000, 7000 and 10800.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 2300, 2200, 2000, 3800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno, ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
          ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The email question is built here but printed only in the last table of this block. Only
        // the value "1" gives Yes; anything else, including an empty field, gives No.
        string strEmailquery = "Whether notices/ communication may be sent on email?";
        if (dst.Tables[0].Rows[0]["issentemail"].ToString() == "1")
            strEmailquery += " Yes";
        else
            strEmailquery += " No";
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\L", "Country", "\\L", "Pin Code", "\\L", "Phone No. with STD code/ Mobile No.", "\\L", "Email Address");
        mrtf.EndTable();
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        // This middle table of the three-table contact block has both top and bottom off. It sits
        // between the labels table and the email-question table.
        BottomBorder = TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno, ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
          ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Country and pin come from ArrPInfo, but phone and email always come from dst. Those two
        // therefore still print when the address row is null.
        if (ArrPInfo != null)
            RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\B", "\\L", ArrPInfo["country"].ToString(), "\\B", "\\L", ArrPInfo["pin"].ToString()
                          , "\\B", "\\L", dst.Tables[0].Rows[0]["phoneno"].ToString(), "\\B", "\\L", dst.Tables[0].Rows[0]["email"].ToString());
        else
            RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\B", "\\L", "", "\\B", "\\L", ""
                          , "\\B", "\\L", dst.Tables[0].Rows[0]["phoneno"].ToString(), "\\B", "\\L", dst.Tables[0].Rows[0]["email"].ToString());

        mrtf.EndTable();
        // BottomBorder is still false from the previous table, so this last table of the personal
        // block draws no bottom line. The next section's first table has its top border on.
        TopBorder = false;

        RTFFunc.DefineArray(ref colno, 0);

        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno, ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
          ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Three empty cells push the email question into the last cell, the 3800-wide one under
        // Email Address.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Personal Information", "\\B", "\\L", "", "\\B", "\\L", "", "\\B", "\\L", "",
            "\\L", strEmailquery);

        mrtf.EndTable();

        RTFFunc.DefineArray(ref colspa, 1);
        RTFFunc.DefineArray(ref colspan, 1);
        MergeRowNo = 1;
        FontRotateOnMergeRow = true;
        // Cells at 500, 1000, 8300, 9800 and 10800 hold the heading, the item number, the
        // question, a short label and the value.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 7300, 1500, 1000));
        TopBorder = LeftBorder = RightBorder = BottomBorder = true;

        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        strEmailquery = "Assessment year in connection with which the appeal is preferred/ Enter financial year in case appeal is filed against an order where assessment year is not relevant";
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Order against which" + Environment.NewLine + "Appeal is filed", "\\L", "1", "\\J", strEmailquery, "\\L", "Assessment Year", "\\B", "\\L", dst.Tables[0].Rows[0]["PartyAYear"].ToString());
        mrtf.EndTable();
        // The second row of item 1 leaves the number and question cells empty, and only the label
        // and the PartyFYear value are filled. colno becomes 4 and 5 for this table.
        MergeRowNo = 2;
        TopBorder = false;
        RTFFunc.DefineArray(ref colno, 4, 5);
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        strEmailquery = "Assessment year in connection with which the appeal is preferred/ Enter financial year in case appeal is filed against an order where assessment year is not relevant";
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Order against which" + Environment.NewLine + "Appeal is filed", "\\L", "", "\\J", "", "\\L", "Financial Year", "\\B", "\\L", dst.Tables[0].Rows[0]["PartyFYear"].ToString());

        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 2, 3);

        // With three cells at 500, 1000 and 10800, item 2's title spans everything after the
        // number. colno was set to 2 and 3 just above.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;

        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        string strHeading = "Order against which" + Environment.NewLine + "Appeal is filed";
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "2", "\\L", "Details of the order appealed against");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 3, 4, 5);

        // This lettered sub-item layout, at 500, 1000, 1250, 8300 and 10800, puts the heading, a
        // blank number cell, a 250-wide letter cell, the question and the answer in a row. It
        // recurs for items 2, 4.1, 6, 7 and 8.1.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 250, 7050, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "", "\\L", "a", "\\L",
            "Section and sub-section of the Income-tax Act,1961", "\\B", "\\L", dst.Tables[0].Rows[0]["section"].ToString());
        // An empty date prints as blank. A non-empty value must parse with Convert.ToDateTime
        // under the current culture, or the whole build throws. ToShortDateString follows the
        // culture of the page that prints, the dashboard's en-GB: day first.
        string strDate = dst.Tables[0].Rows[0]["AppealDate"].ToString();
        if (strDate.Trim() != "")
            strDate = System.Convert.ToDateTime(strDate).ToShortDateString();

        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "", "\\L", "b", "\\L",
           "Date of Order", "\\B", "\\L", strDate);

        // The service date gets the same blank-or-parse handling as the order date above.
        strDate = dst.Tables[0].Rows[0]["serviceDate"].ToString();
        if (strDate.Trim() != "")
            strDate = System.Convert.ToDateTime(strDate).ToShortDateString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "", "\\L", "c", "\\L",
          "Date of service of Order / Notice of Demand", "\\B", "\\L", strDate);

        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 2, 3, 4);

        // The four cells sit at 500, 1000, 8300 and 10800, with the answer in the 2500-wide last
        // cell.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 7300, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "3", "\\L", "Income-tax Authority passing the order appealed against", "\\B", "\\L",
           dst.Tables[0].Rows[0]["Authority"].ToString());
        mrtf.EndTable();
        // A new section starts here. MergeRowNo goes back to 1 and colno to 0, all four borders
        // are on, and the cells sit at 500, 1000, 10300 and 10800.
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colno, 0);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9300, 500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Only the value "1" prints Yes; every other value prints No.
        string strAnswer = dst.Tables[0].Rows[0]["yesno1"].ToString() == "1" ? "Yes" : "No";
        strHeading = "Pending Appeal";
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "4", "\\L", "Whether an appeal in relation to any other assessment year/ financial year is pending in the case of the appellant with any Commissioner (Appeals)", "\\B", "\\L", strAnswer);
        mrtf.EndTable();
        // This continuation table reuses the widths and the all-on borders from the table above,
        // because nothing is reset between the two calls.
        MergeRowNo = 2;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The trailing empty string fills the last cell, leaving no answer beside the 4.1 prompt.
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "4.1", "\\L", "If reply to 4 is Yes, then give following details.-", "");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 3, 4, 5);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 250, 7050, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "","\\L", "a", "\\L",
            "Commissioner (Appeals), with whom the appeal is pending", "\\B", "\\L", dst.Tables[0].Rows[0]["Commissioner"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", "b", "\\L",
           "Appeal No. and date of filing of appeal", "\\B", "\\L", dst.Tables[0].Rows[0]["AppealNodate"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", "c", "\\L",
          "Assessment year/ financial year in connection with which the appeal has been preferred", "\\B", "\\L", dst.Tables[0].Rows[0]["Assyear_finyear"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "","\\L", "d", "\\L",
          "Income-tax Authority passing the order appealed against", "\\B", "\\L", dst.Tables[0].Rows[0]["Authority2"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "","\\L", "e", "\\L",
          "Section and sub-section of the Income-tax Act, 1961, under which the order appealed against has been passed", "\\B", "\\L", dst.Tables[0].Rows[0]["sectionSubsection"].ToString());
        // This date is blank when the field is empty and is parsed otherwise, like the other
        // dates.
        strDate = dst.Tables[0].Rows[0]["DateofsuchOrder"].ToString();
        if (strDate.Trim() != "")
            strDate = System.Convert.ToDateTime(strDate).ToShortDateString();


        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "", "\\L", "f", "\\L",
          "Date of such Order", "\\B", "\\L", strDate);
        mrtf.EndTable();
        // Appeal Details opens with all borders on and four cells at 500, 1000, 8300 and 10800.
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colno, 0);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 7300, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        strHeading = "Appeal Details";
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "5", "\\L", "Section and sub-section of the Income-tax Act,1961 under which the appeal is preferred",
            "\\B", "\\L", dst.Tables[0].Rows[0]["sectionSubsection2"].ToString());
        mrtf.EndTable();
        // Item 6 switches to three cells but inherits colno 0 and the all-on borders from the
        // block above.
        MergeRowNo = 2;
      
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "6", "\\L", "If appeal relates to any assessment");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 3, 4, 5);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 250, 7050, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The amounts are printed exactly as stored, with no number formatting or totals.
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", "a", "\\L",
          "Amount of Income Assessed (in Rs.)", "\\B", "\\L", dst.Tables[0].Rows[0]["AmountofIncome"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "","\\L", "b", "\\L",
          "Total Addition to Income (in Rs.)", "\\B", "\\L", dst.Tables[0].Rows[0]["TotalAddition"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "", "\\L", "c", "\\L",
          "In case of Loss, total disallowance of Loss in assessment (in Rs.)", "\\B", "\\L", dst.Tables[0].Rows[0]["totaldisallowance"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", "d", "\\L",
          "Amount of Addition/ Disallowance of Loss disputed in Appeal (in Rs.)", "\\B", "\\L", dst.Tables[0].Rows[0]["AmountofAdditionDisallowance"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "","\\L", "e", "\\L",
         "Amount of Disputed Demand (in Rs.) – Enter Nil in case of Loss", "\\B", "\\L", dst.Tables[0].Rows[0]["AmountofDisputedDemand"].ToString());
        mrtf.EndTable();
        // The item 7 title table inherits TopBorder and BottomBorder both false from the sub-item
        // table just above, while the left and right borders stay on.
        MergeRowNo = 2;
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "7", "\\L", "If appeal relates to penalty:");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 3, 4, 5);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 250, 7050, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", "a", "\\L",
         "Amount of penalty as per Order (in Rs.)", "\\B", "\\L", dst.Tables[0].Rows[0]["Amountofpenalty"].ToString());
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", "b", "\\L",
          "Amount of penalty disputed in Appeal (in Rs.)", "\\B", "\\L", dst.Tables[0].Rows[0]["Amountofpenaltydisputed"].ToString());

        mrtf.EndTable();
        // Details of Taxes paid opens with all four borders on, including the bottom one.
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colno, 0);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9300, 500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The conditional gives Yes for "1" and No for anything else. The three checks below then
        // set "1" to Yes, "2" to No and "3" to Not Applicable, so an empty or unknown value stays
        // No.
        strAnswer = dst.Tables[0].Rows[0]["yesno2"].ToString() == "1" ? "Yes" : "No";
        if (dst.Tables[0].Rows[0]["yesno2"].ToString() == "1") strAnswer = "Yes";
        if (dst.Tables[0].Rows[0]["yesno2"].ToString() == "2") strAnswer = "No";
        if (dst.Tables[0].Rows[0]["yesno2"].ToString() == "3") strAnswer = "Not Applicable";
        strHeading = "Details of Taxes paid";
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "8", "\\L", "Where a return has been filed by the appellant for the assessment year in connection with which the appeal is filed, whether tax due on income returned has been paid in full", "\\B", "\\L", strAnswer);
        mrtf.EndTable();
        // The 8.1 prompt table inherits the all-on borders and the 500, 1000, 10300, 10800 widths.
        MergeRowNo = 2;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "8.1", "\\L", "If reply to 8 is Yes, then enter details of return and taxes paid", "");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 3, 4, 5);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 250, 7050, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", "a", "\\L",
         "Acknowledgement number", "\\B", "\\L", dst.Tables[0].Rows[0]["Ackno"].ToString());

        // The filing date gets the same blank-or-parse handling as the other dates.
        strDate = dst.Tables[0].Rows[0]["Dateoffiling2"].ToString();
        if (strDate.Trim() != "")
            strDate = System.Convert.ToDateTime(strDate).ToShortDateString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "","\\L", "b", "\\L",
          "Date of filing", "\\B", "\\L", strDate);

        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", "c", "\\L",
          "Total tax paid", "\\B", "\\L", dst.Tables[0].Rows[0]["Totaltaxpaid"].ToString());
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 0);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9300, 500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Unlike item 8, a value other than "1", "2" or "3" leaves this answer empty.
        strAnswer = "";
        if (dst.Tables[0].Rows[0]["yesno3"].ToString() == "1") strAnswer = "Yes";
        if (dst.Tables[0].Rows[0]["yesno3"].ToString() == "2") strAnswer = "No";
        if (dst.Tables[0].Rows[0]["yesno3"].ToString() == "3") strAnswer = "Not Applicable";
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "9", "\\L", "Where no return has been filed by the appellant for the assessment year, whether an amount equal to the amount of advance tax as per section 249(4)(b) of the Income-tax Act, 1961 has been paid", "\\B", "\\L", strAnswer);
        mrtf.EndTable();

        // The item 9.1 title inherits top on, bottom off and colno 0 from the item 9 table.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "9.1", "\\L", "If reply to 9 is Yes, then enter details Tax Payments");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 4, 5, 6,7);

        // The payment grid cells sit at 500, 1000, 1100, 3400, 5700, 8000, 10300 and 10800. That
        // gives the heading, a blank number cell, a 100-wide gap, four 2300-wide cells and a
        // 500-wide closing cell, with colno 4 to 7.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 100, 2300, 2300, 2300, 2300, 500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The header row leaves the two cells before the four column titles empty, and the cell
        // after them empty as well.
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "",
              "\\C", "BSR Code","\\C", "Date of payment", "\\C", "Sl. No.", "\\C", "Amount", "");
        mrtf.EndTable();
        // Drarr and li are reused by all three payment grids. tt is summed only for the first
        // grid, so only that grid prints a Total row.
        DataRow[] Drarr;
        int li;
        decimal tt = 0;
        // Only rows whose tblid equals 1 are selected. The first table of dstann must have a tblid
        // column, or Select throws.
        Drarr = dstann.Tables[0].Select("tblid=1", "tblid");
        if (Drarr.Length > 0)
        {
            for (li = 0; li < Drarr.Length; li++)
            {
                RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "",
                 "\\L", Drarr[li]["BSR_Code"].ToString() , "\\L", Drarr[li]["Date_of_payment"].ToString()
                 , "\\L", Drarr[li]["Sl_No"].ToString() , "\\R", Drarr[li]["amount"].ToString() , "");
                // Blank amounts are skipped. Other values go through Convert.ToDecimal under the
                // current culture, so text that is not a number throws FormatException and stops
                // the whole build. For example, "100", "" and "250.50" give 350.50.
                if (Drarr[li]["amount"].ToString().Trim() != "")
                    tt = tt + System.Convert.ToDecimal(Drarr[li]["amount"].ToString());

            }
            // The total is printed with decimal.ToString under the current culture, keeping the
            // scale of its inputs; 100 plus 250.50 prints as 350.50.
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "","\\B",
                 "\\C", "Total", "", "", "\\B", "\\R", tt.ToString(), "");
        }
        else
        {
            // With no matching rows, four empty rows and a Total row with no amount keep the
            // grid's size on the page.
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "\\B",
                 "\\C", "Total", "", "", "\\B", "\\R", "", "");
        }
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 0);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        // Item 10's title table has all four borders on and three cells.
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "10", "\\L", "If the appeal relates to any tax deductible under section 195 of the Income-tax Act, 1961 and borne by the deductor, details of tax deposited under section 195(1)");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 4, 5, 6,7);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 100, 2300, 2300, 2300, 2300, 500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "",
              "\\C", "BSR Code", "\\C", "Date of payment", "\\C", "Sl. No.", "\\C", "Amount", "");
        mrtf.EndTable();
           // Selects the rows with tblid 2. These rows are printed one each and not summed.
           Drarr = dstann.Tables[0].Select("tblid=2", "tblid");
        if (Drarr.Length > 0)
        {
            for (li = 0; li < Drarr.Length; li++)
            {
                RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "",
                 "\\L", Drarr[li]["BSR_Code"].ToString(), "\\L", Drarr[li]["Date_of_payment"].ToString()
                 , "\\L", Drarr[li]["Sl_No"].ToString(), "\\R", Drarr[li]["amount"].ToString(), "");
            }
        }
        else
        {
            // When there are no tblid 2 rows, four empty rows fill the grid and no Total row
            // follows.
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
        }
        mrtf.EndTable();


        // The facts and grounds section uses 500, 1000, 10300 and 10800 for its title rows and
        // 500, 1000, 10800 for its text rows.
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colno, 0);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9300, 500));

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        strHeading = "Statement of facts, Grounds of" + Environment.NewLine + "Appeal and additional evidence";
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L",
            "11", "\\B", "\\L", "Statement of Facts", "");
        mrtf.EndTable();
        // MergeRowNo stays 2 from here until the next section. That includes the tables for items
        // 12 and 13, which do not set it again.
        MergeRowNo = 2;
        RTFFunc.DefineArray(ref colno, 3, 4);
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L",
            "", "\\L", "Facts of the case in brief (not exceeding 1000 words)", "");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 3);
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Text that is empty or shorter than 50 characters gets five line breaks appended; longer
        // text gets three. A 30-character summary prints with five breaks after it, a
        // 200-character one with three.
        strEmailquery = dst.Tables[0].Rows[0]["worddata"].ToString();

        if (strEmailquery.Trim() == "" || strEmailquery.Length < 50)
            strEmailquery = strEmailquery + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine;
        else
            strEmailquery = strEmailquery + Environment.NewLine + Environment.NewLine + Environment.NewLine;
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", strEmailquery);
        mrtf.EndTable();
        MergeRowNo = 2;
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9300, 500));
        RTFFunc.DefineArray(ref colno, 3, 4);
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L",
            "", "\\B", "\\L", "List of documentary evidence relied upon", "");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 3);
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The evidence list uses the same 50-character padding rule as the facts text.
        strEmailquery = dst.Tables[0].Rows[0]["listofdocumentaryevidence"].ToString();

        if (strEmailquery.Trim() == "" || strEmailquery.Length < 50)
            strEmailquery = strEmailquery + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine;
        else
            strEmailquery = strEmailquery + Environment.NewLine + Environment.NewLine + Environment.NewLine;
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L","", "\\L", strEmailquery);
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 0);
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9300, 500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Only "1" and "2" map to an answer; any other value leaves the cell empty.
        strAnswer = "";
        if (dst.Tables[0].Rows[0]["Yesnolistevidence"].ToString() == "1") strAnswer = "Yes";
        if (dst.Tables[0].Rows[0]["Yesnolistevidence"].ToString() == "2") strAnswer = "No";
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "12", "\\L", "Whether any documentary evidence other than the evidence produced during the course of proceedings before the Income-tax Authority has been filed in terms of rule 46A", "\\B", "\\L", strAnswer);
        mrtf.EndTable();

        // This table reuses the four widths and the top-on, bottom-off borders set for item 12
        // just above.
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "12.1", "\\L", "If reply to12 is Yes, furnish the list of such documentary evidence", "");

        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 3);
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The evidence list is printed as stored, without the padding used for items 11.
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "", "\\L", dst.Tables[0].Rows[0]["listevidence"].ToString());
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 0);
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "13", "\\L", "Grounds of Appeal (each ground not exceeding 100 words)");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref colno, 3);
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The grounds of appeal are printed as stored, in one text cell.
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "", "\\L", dst.Tables[0].Rows[0]["GroundsofAppeal"].ToString());
        mrtf.EndTable();
            // The heading for the next section is set here, before the next section's first table
            // is defined.
            strHeading = "Appeal filing details";   

        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colno, 0);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9300, 500));

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

       
        strAnswer = "";
        // Only "1" and "2" map to Yes or No here; any other value leaves the answer empty.
        if (dst.Tables[0].Rows[0]["yesno4"].ToString() == "1") strAnswer = "Yes";
        if (dst.Tables[0].Rows[0]["yesno4"].ToString() == "2") strAnswer = "No";
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "14", "\\L", "Whether there is delay in filing appeal", "\\B", "\\L", strAnswer);
        mrtf.EndTable();


        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        MergeRowNo = 2;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "15", "\\L", "If reply to 14 is Yes, enter the grounds for condonation of delay (not exceeding 500 words)", "");
        mrtf.EndTable();

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        TopBorder = false;



        // The condonation text always gets two line breaks appended, whatever its length.
        strEmailquery = (dst.Tables[0].Rows[0]["groundsforcondonation"].ToString() + Environment.NewLine + Environment.NewLine);

        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "", "\\B", "\\L", strEmailquery, "");
        mrtf.EndTable();
     
        
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        // Item 16's title uses three cells with all four borders on.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9800));
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "\\L", "16", "\\L", "Details of Appeal Fees Paid");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref colno, 4, 5, 6, 7);

        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 100, 2300, 2300, 2300, 2300, 500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "",
             "\\C", "BSR Code", "\\C", "Date of payment", "\\C", "Sl. No.", "\\C", "Amount", "");
        mrtf.EndTable();
        
            // Selects the fee rows with tblid 3. With none, two empty rows fill the grid instead
            // of four.
            Drarr = dstann.Tables[0].Select("tblid=3", "tblid");
        if (Drarr.Length > 0)
        {
            for (li = 0; li < Drarr.Length; li++)
            {
                RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "",
                 "\\L", Drarr[li]["BSR_Code"].ToString(), "\\L", Drarr[li]["Date_of_payment"].ToString()
                 , "\\L", Drarr[li]["Sl_No"].ToString(), "\\R", Drarr[li]["amount"].ToString(), "");
            }
        }
        else
        {
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\C", strHeading, "", "", "", "", "", "", "");
        }
        mrtf.EndTable();
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref colno, 0);

        // The item 17 title table starts a new merge group with MergeRowNo 1 and colno 0.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(500, 500, 9300, 500));

        TopBorder = BottomBorder = LeftBorder = RightBorder = true; ;
        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Unlike the other rows, this row and the next pass an empty first argument instead of
        // "\\C" and a heading. Their first cell has no section text.
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "17", "\\L", "Address to which notices may be sent to the appellant", "");
        mrtf.EndTable();
        MergeRowNo = 2;


        RTFFunc.DefineArray(ref colno, 0);

        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The whole appellant address goes into the cell after the empty number cell.
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "", "\\B", "\\L", dst.Tables[0].Rows[0]["AppellantAddress"].ToString(), "");
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // The verification part turns merging off, sets arrSpan and arrCspan to 1, and uses one
        // borderless cell 10800 wide.
        MergeRowNo = 0;




        RTFFunc.DefineArray(ref colno, 0);
        RTFFunc.DefineArray(ref arrSpan, 1);
        RTFFunc.DefineArray(ref arrCspan, 1);
        RTFFunc.DefineArray(ref arrWidth, 10800);
        RightBorder = false;
        LeftBorder = false;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\C", "Form of verification");
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // verifyName is inserted as stored, so a blank name prints as "I  the appellant".
        strEmailquery = "I " + dst.Tables[0].Rows[0]["verifyName"].ToString() + " the appellant, do hereby declare that what is stated above is true to the best of my information and belief. It is also certified that no additional evidence other than the evidence stated in row 12.1 above has been filed.";
        RTFFunc.PrintInTable(ref mrtf, "\\J", strEmailquery);
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref arrSpan, 1, 2, 3);
        RTFFunc.DefineArray(ref arrCspan, 1, 2, 3);
        // The place, date and signature rows use three borderless cells at 1000, 8300 and 10800.
        RTFFunc.DefineArray(ref arrWidth, DArrwid(1000, 7300, 2500));
        RightBorder = false;
        LeftBorder = false;
        BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The Place row ends with "Signature" in its third cell. The Date row below ends with an
        // empty third cell.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Place ", "\\B", "\\L", dst.Tables[0].Rows[0]["verifyplace"].ToString(), "\\L", "Signature");
        // The verification date is blank when empty and parsed otherwise, like the dates above.
        strDate = dst.Tables[0].Rows[0]["verifyDate"].ToString();
        if (strDate.Trim() != "")
            strDate = System.Convert.ToDateTime(strDate).ToShortDateString();
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Date ", "\\B", "\\L", strDate, "");
        mrtf.EndTable();



    }
    /// <summary>
    /// Returns running positions: the first value is kept as given and each later one is the
    /// previous position plus its own width, stored as a string. For example, (500, 500, 9800)
    /// gives 500, "1000", "10800". Each width and position must fit Convert.ToInt16, up to 32767,
    /// or it throws OverflowException, and an empty argument list throws at index 0.
    /// </summary>
    private object[] DArrwid(params object[] paramVal)
    {
        int i = 0;
        int p = paramVal.Length;
        object[] arrTemp = new object[p];
        arrTemp[0] = (paramVal[0]);
        for (int j = 1; j < p; j++)
        {
            i = Convert.ToInt16(paramVal[j]);
            arrTemp[j] = Convert.ToString(Convert.ToInt16(arrTemp[j - 1]) + i);
        }
        return arrTemp;
    }
    /// <summary>
    /// Writes the shorter layout. It prints the title lines, the commissioner's designation and a
    /// blank appeal-number line, then a two-column label-and-value table, signature lines, and the
    /// WordData text on a new page. The caller must close the RTF afterwards.
    /// </summary>
    public void PrintRTF(RTF mrtf)
    {
        Add = "RetuForm.rtf";
        mrtf.Add(ref Add);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                    ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        mrtf.Alignment("C");
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Form No. 35";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "[See Rule 45]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "Appeal to the Commissioner of Income-tax(Appeals)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.FontBold(ref t);
        // txtDesCommissioner prints in bold on its own line under the title; bold is switched off
        // again just after.
        string d = dst.Tables[0].Rows[0]["txtDesCommissioner"].ToString();
        TypeText = d;
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        // This numbering line is literal text with no data in it.
        TypeText = "No. ........... of .........20.....-20......";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);


        short[] colno = new short[3];
        short[] colspa = new short[3];
        short[] colspan = new short[3];

        short[] arrSpan = new short[1];
        short[] arrCspan = new short[1];
        short[] arrWidth = new short[1];

        RTFFunc.DefineArray(ref arrCspan, 1, 2, 3);
        RTFFunc.DefineArray(ref arrSpan, 1, 2, 3);
        // Unlike PrintRTFnew, these positions are passed directly rather than through DArrwid: one
        // boundary at 5000 and the last at 10500.
        RTFFunc.DefineArray(ref arrWidth, 5000, 10500);


        // All borders are off here. MergeRowNo and FontRotateOnMergeRow are not set in this
        // method, so they carry what an earlier call left: 0 and false on a fresh instance, but 0
        // and true after PrintRTFnew ran on the same object.
        TopBorder = LeftBorder = RightBorder = false;
        BottomBorder = false;
        mrtf.AddTable(ref arrWidth, ref arrCspan, ref arrSpan, ref colno,
            ref colspa, ref colspan, ref TopBorder, ref BottomBorder,
            ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
            ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref  MergeValue
            , ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        string v;
        // Each row pairs a fixed label with one dst column read into v just before it.
        v = dst.Tables[0].Rows[0]["partyName"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Name and address of the appellant", "\\B", "\\L", v);
        v = dst.Tables[0].Rows[0]["PartyACNo"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Permanent Account Number", "\\B", v);
        v = dst.Tables[0].Rows[0]["PartyAYear"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Assessment year in connection with which the appeal is preferred", "\\B", v);
        v = dst.Tables[0].Rows[0]["partyAss"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Assessing Officer/Valuation Officer passing the order appealed against", "\\B", v);
        v = dst.Tables[0].Rows[0]["Appeal"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Section and sub-section of the Income-tax Act, 1961 under which the Assessing Officer/Valuation Officer passed the order appealed against and the date of such order.", "\\B", v);
        v = "";
        // A non-empty date is converted from the raw column value and printed as dd-MMM-yyyy, with
        // the month abbreviation taken from the current culture. An empty value leaves v blank.
        if (dst.Tables[0].Rows[0]["AppealDate"].ToString().Trim() != "") v = Convert.ToDateTime(dst.Tables[0].Rows[0]["AppealDate"]).ToString("dd-MMM-yyyy"); RTFFunc.PrintInTable(ref mrtf, "\\J", "Where the appeal relates to any tax deducted under section 195(1), the date of payment of the tax", "\\B", v);
        v = "";
        if (dst.Tables[0].Rows[0]["AssessmentDate"].ToString().Trim() != "") v = Convert.ToDateTime(dst.Tables[0].Rows[0]["AssessmentDate"]).ToString("dd-MMM-yyyy"); RTFFunc.PrintInTable(ref mrtf, "\\J", "Where the appeal relates to any assessment or penalty, the date of service of the relevant notice of demand.", "\\B", v);
        v = "";
        if (dst.Tables[0].Rows[0]["serviceDate"].ToString().Trim() != "") v = Convert.ToDateTime(dst.Tables[0].Rows[0]["serviceDate"]).ToString("dd-MMM-yyyy"); RTFFunc.PrintInTable(ref mrtf, "\\J", "In any other case, the date of service of the intimation of the order appealed against.", "\\B", v);
        v = dst.Tables[0].Rows[0]["section"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Section and clause of the Income-tax Act, 1961, under which the appeal is preferred.", "\\B", v);
        v = dst.Tables[0].Rows[0]["partyReturn"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Where a return has been field by the appellant for the assessment year in connection with which the appeal is preferred, whether tax due on the income returned has been paid in full. (If the answer is in the affirmative, give details of date of payment and amount paid.) ", "\\B", v);
        v = dst.Tables[0].Rows[0]["partyNoReturn"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Where no return has been filed by the appellant for the assessment year in connection with which the appeal is preferred, whether an amount equal to the amount of advance tax payable by him during the financial year immediately preceding such assessment year has been paid. (If the answer is in the affirmative, give details of date of payment and amount paid.)", "\\B", v);

        v = "";
        v = dst.Tables[0].Rows[0]["ReliefClaimed"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Relief claimed in appeal", "\\B", v);
        v = "";
        // This introductory row has an empty value; rows (a) to (d) below carry the details.
        RTFFunc.PrintInTable(ref mrtf, "\\J", "Where an appeal in relation to any other assessment year is pending in the case of the appellant with any Commissioner (Appeals), give the details as to the ---", "\\B", v);
        v = dst.Tables[0].Rows[0]["AppealA"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "(a) Commissioner (Appeals), with whom the appeal is pending;", "\\B", v);
        v = dst.Tables[0].Rows[0]["AppealB"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "(b) Assessment year in connection with which the appeal has been preferred; ", "\\B", v);
        v = dst.Tables[0].Rows[0]["AppealC"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "(c) 6[Assessing Officer] passing the order appealed against;", "\\B", v);
        v = dst.Tables[0].Rows[0]["AppealD"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "(d) Section and sub-section of the Act, under which the Assessing Officer passed the order appealed against and the date of such order]", "\\B", v);
        v = dst.Tables[0].Rows[0]["AppellantAddress"].ToString(); RTFFunc.PrintInTable(ref mrtf, "\\J", "Address to which notices may be sent to the appellant", "\\B", v);

        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // After the table, "Signed" and "(Appellant)" are printed right-aligned at 10 point
        // without bold.
        mrtf.Alignment("R");
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "Signed";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        TypeText = "(Appellant)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // The page break puts the WordData text on its own page after the signature lines.
        mrtf.pagebreak();
        mrtf.NewParaGraph();
        mrtf.FontBold(ref f);
        // The WordData text is passed through co_htm2rtf.convert and the result is written with
        // WriteRawText rather than TypeText.
        v = co_rtfhtm.co_htm2rtf.convert(dst.Tables[0].Rows[0]["WordData"].ToString());
        mrtf.WriteRawText(v);
        mrtf.NewParaGraph();

    }


    /// <summary>
    /// Closes the document with closeRTFWeb and takes the RTF text it returns. That text goes into
    /// the session, and the browser is then sent to the RTF report page.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        // These values are passed by ref to closeRTFWeb: zero tab delay and left characters, sbs
        // off, document margins on.
        byte tabDelay = 0, charLeft = 0;
        bool sbs = false;
        bool docmargin = true;
        string strRTF = "";
        strRTF = ObjRtf.closeRTFWeb(ref tabDelay, ref charLeft, ref sbs, ref docmargin);


        // The session values are written before the redirect. Response.Redirect with a single
        // argument ends the current response, so nothing placed after it would run.
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = strRTF;
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");


    }
}
