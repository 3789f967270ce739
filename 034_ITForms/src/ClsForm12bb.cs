/*
 * Builds a Form 12BB claims statement as an RTF document from two DataSets. The first table of the
 * first set supplies single values from its row 0, and the first table of the second set supplies
 * repeating deduction rows, filtered by ntype. PrintRTF drives the supplied RTFDoc.RTF object in a
 * fixed order: page settings, heading, then a long run of AddTable / PrintInTable / EndTable
 * blocks. The border fields are switched between those tables so that stacked tables read as one
 * grid split into boxed sections. CloseRTF turns the finished object into text, puts it in session
 * state and redirects to a viewer page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class ClsForm12bb
{
    /// <summary>
    /// Helper that fills the Int16 layout arrays and writes the rows of each table into the RTF
    /// object.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    /// <summary>
    /// Source of the one-per-employee values; only Tables[0].Rows[0] is ever read.
    /// </summary>
    private DataSet dst;
    /// <summary>
    /// Source of the deduction lines; Tables[0] is filtered on its ntype column (1 to 4) to fill
    /// the Chapter VI-A part.
    /// </summary>
    DataSet dstann;
    /// <summary>
    /// The four margins are kept as strings because PageSettings takes them by ref in that form.
    /// </summary>
    private string LeftMargin = "1";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string BotMargin = "0";
    private string Add;
    private bool FirstPage = true;
    private short pageorientation = 0;
    private bool col136printer = false;
    private short samefontforwhole = 12;
    private Byte shirnk = 0;
    /// <summary>
    /// Passed unchanged to every AddTable call in PrintRTF.
    /// </summary>
    private short ColumnHeight = 200;

    private string FontSizeRTF;
    private Byte FontSizeDOS;
    private string FontName;
    /// <summary>
    /// TableAlignment and ColDataAlignment are shared by ref by every table, so a change here
    /// affects all of them.
    /// </summary>
    private string TableAlignment = "C";
    private string ColDataAlignment = "T";
    private string Align;

    private bool FontBold;
    private bool FontFontUnderline;
    private bool FontItalic;
    private bool FontStrike;
    private string TypeText;
    private string TypeTableText;
    private string TypeTableLogo;
    /// <summary>
    /// The four border flags are switched between tables, and each AddTable picks up whatever
    /// values they hold at that moment.
    /// </summary>
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;
    /// <summary>
    /// Set to 0 in PrintRTF before the first table and not changed afterwards.
    /// </summary>
    private Int16 MergeRowNo;


    //Define CellSpacing Variable:
    private Int16 CellLeftMargin = 0;
    private Int16 CellRightMargin = 0;
    private Int16 CellTopMargin = 0;
    private Int16 CellBottomMargin = 0;

    //Define KeepRowtogether Variable:
    private bool KeepRowtogether = true;
    private bool inncol = false;
    private string MergeValue = "";
    private Byte TopBotBothBorder = 0;
    private string CellAlignment = "";
    private bool FontRotateOnMergeRow = false;
    private string strShowShadow = "";
    private Byte bOpen = 0;
    private Byte Appends = 0;
    private bool OpenReadOnly = false;
    bool AskForPrint = true;
    /// <summary>
    /// f keeps the field default false and t is true; they are passed by ref to FontBold to switch
    /// bold off and on.
    /// </summary>
    bool f, t = true;


    /// <summary>
    /// The new DataSet objects are at once replaced by the caller's references, so both fields
    /// point at the caller's DataSets.
    /// </summary>
    public ClsForm12bb(DataSet ds, DataSet dsann)
    {
        dst = new DataSet();
        dst = ds;
        dstann = new DataSet();
        dstann = dsann;
    }
    /// <summary>
    /// Turns a list of column widths into cumulative right edges: element 0 is kept as given, and
    /// each later element is the previous edge plus its own width. For example, {250, 3500, 6750}
    /// gives 250, 3750, 10500. Element 0 stays the original object, while later ones are strings.
    /// An empty argument list throws at DWidth[0], and any edge above 32767 makes Convert.ToInt16
    /// throw OverflowException.
    /// </summary>
    object[] DArrwid(params object[] paramVal)
    {
        int Pl = Convert.ToInt16(0);
        int i = paramVal.Length;
        object[] DWidth = new object[i];
        DWidth[0] = paramVal[0];
        for (int c = 1; c < i; c++)
        {
            Pl = Convert.ToInt16(paramVal[c]);
            DWidth[c] = Convert.ToString(Convert.ToInt16(DWidth[c - 1]) + Pl);
        }
        return DWidth;
    }
    /// <summary>
    /// Closes the document through closeRTFWeb with local flag values and stores the returned text
    /// and a file name in session. It then redirects; Response.Redirect ends the current response,
    /// so nothing after this call runs.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        Byte Batch = 0;
        Byte Append = 0;
        bool MoreRec = false;
        bool RTFRead = true;
        string s = ObjRtf.closeRTFWeb(ref Batch, ref Append, ref MoreRec, ref RTFRead);
        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = s;
        System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");

    }
    /// <summary>
    /// Maps 1 to 26 onto "(a)" to "(z)". Any other value returns an empty string, so a 27th 80C
    /// line would print with no letter.
    /// </summary>
    private string getabcd(int i)
    {
        string ss = "";
        if (i == 1) ss = "(a)";
        if (i == 2) ss = "(b)";
        if (i == 3) ss = "(c)";
        if (i == 4) ss = "(d)";
        if (i == 5) ss = "(e)";
        if (i == 6) ss = "(f)";
        if (i == 7) ss = "(g)";
        if (i == 8) ss = "(h)";
        if (i == 9) ss = "(i)";
        if (i == 10) ss = "(j)";
        if (i == 11) ss = "(k)";
        if (i == 12) ss = "(l)";
        if (i == 13) ss = "(m)";
        if (i == 14) ss = "(n)";
        if (i == 15) ss = "(o)";
        if (i == 16) ss = "(p)";
        if (i == 17) ss = "(q)";
        if (i == 18) ss = "(r)";
        if (i == 19) ss = "(s)";
        if (i == 20) ss = "(t)";
        if (i == 21) ss = "(u)";
        if (i == 22) ss = "(v)";
        if (i == 23) ss = "(w)";
        if (i == 24) ss = "(x)";
        if (i == 25) ss = "(y)";
        if (i == 26) ss = "(z)";
        return ss;
    }
    /// <summary>
    /// Maps 1 to 26 onto "(i)" to "(xxvi)"; values outside that range give an empty string.
    /// </summary>
    private string getromanval(int i)
    {
        string ss = "";
        if (i == 1) ss = "(i)";
        if (i == 2) ss = "(ii)";
        if (i == 3) ss = "(iii)";
        if (i == 4) ss = "(iv)";
        if (i == 5) ss = "(v)";
        if (i == 6) ss = "(vi)";
        if (i == 7) ss = "(vii)";
        if (i == 8) ss = "(viii)";
        if (i == 9) ss = "(ix)";
        if (i == 10) ss = "(x)";
        if (i == 11) ss = "(xi)";
        if (i == 12) ss = "(xii)";
        if (i == 13) ss = "(xiii)";
        if (i == 14) ss = "(xiv)";
        if (i == 15) ss = "(xv)";
        if (i == 16) ss = "(xvi)";
        if (i == 17) ss = "(xvii)";
        if (i == 18) ss = "(xviii)";
        if (i == 19) ss = "(xix)";
        if (i == 20) ss = "(xx)";
        if (i == 21) ss = "(xxi)";
        if (i == 22) ss = "(xxii)";
        if (i == 23) ss = "(xxiii)";
        if (i == 24) ss = "(xxiv)";
        if (i == 25) ss = "(xxv)";
        if (i == 26) ss = "(xxvi)";
        return ss;
    }
    /// <summary>
    /// Writes the whole form into mrtf but does not close it, so the caller must finish the
    /// document. name must not be null, because Trim is called on it. Both DataSets need at least
    /// one table; an empty row set only leaves the value cells blank.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF mrtf, string name, string address, string panno)
    {


        // Starting of RTF File
        name = name.Trim();
        string FileName = "Form12bb.rtf"; mrtf.Add(ref FileName);

        // Page orientation, margins and the printer and font options all come from the class
        // fields.
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        // Heading is centred: the form number at 14 point bold, then two lines at 12 point with
        // bold turned off.
        mrtf.Alignment("C");
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "FORM NO.12BB";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "(See rule 26C)";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        TypeText = "Statement showing particulars of claims by an employee for deduction of tax under section 192";
        mrtf.TypeText(ref TypeText);

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        //put font to 9 for whole document


        FontSizeRTF = "9";
        // Every table below is written at 9 point.
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        //define for main table

        Int16[] TRowVAlign = new Int16[1];
        Int16[] TCellVAlignCols = new Int16[1];
        Int16[] TColWidth = new Int16[1];
        Int16[] TCellHeight = new Int16[3];
        Int16[] TCellAlign = new Int16[3];
        Int16[] TRow = new Int16[3];
        // Three-element layout arrays for the first table; TRow and TCellHeight get a single 0.
        RTFFunc.DefineArray(ref TCellVAlignCols, 1, 2, 3);
        RTFFunc.DefineArray(ref TRowVAlign, 1, 2, 3);
        RTFFunc.DefineArray(ref TRow, 0);
        RTFFunc.DefineArray(ref TCellHeight, 0);

        MergeRowNo = 0;
        FontRotateOnMergeRow = false;
        // A borderless table of three columns with edges 250, 3750 and 10500, holding items 1 to 3
        // of the header.
        RTFFunc.DefineArray(ref TColWidth, DArrwid(new object[] { 250, 3500, 6750 }));
        TopBorder = RightBorder = BottomBorder = LeftBorder = false;
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Name and address share the value cell, separated by a newline.
        RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L",
        "Name and address of the employee:", "\\B", "\\L", name + System.Environment.NewLine + address);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", 
           "Permanent Account Number of the employee:", "\\B", "\\L", panno);
        // Every later read of dt checks Rows.Count first and uses row 0 only. An empty table
        // prints blanks, but a missing column name throws from the DataRow indexer.
        DataTable dt = dst.Tables[0];
        string finyear = "";
        if (dt.Rows.Count > 0)
            finyear = dt.Rows[0]["FinYear"].ToString();

        RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L",
            "Financial year:", "\\B", "\\L", finyear);


        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // One column 10500 wide, matching the right edge of every other table so that the borders
        // line up. It is boxed on all four sides.
        RTFFunc.DefineArray(ref TColWidth, 10500);
        BottomBorder = TopBorder = LeftBorder = RightBorder = true;
        RTFFunc.DefineArray(ref TRowVAlign, 0);
        RTFFunc.DefineArray(ref TCellVAlignCols, 0);
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C",
            "Details of claims and evidence thereof");


        mrtf.EndTable();



        // Four columns with edges 250, 5250, 6450 and 10500 (number, claim, amount, evidence),
        // reused by every claim table down to item 4.
        RTFFunc.DefineArray(ref TColWidth, DArrwid(new object[] { 250, 5000, 1200, 4050 }));
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\C", "Sl. No", "\\C", "Nature of claim", "\\C", "Amount" + System.Environment.NewLine + "(Rs.)", "\\C", "Evidence /" + System.Environment.NewLine + "particulars");
        RTFFunc.PrintInTable(ref mrtf, "\\C", "(1)", "\\C", 
           "(2)", "\\C", "(3)", "\\C", "(4)");

        mrtf.EndTable();
        // From here each numbered section is built from three stacked tables. The first has a top
        // border only, the middle one has neither, and a closing one-row table has a bottom border
        // only, so the section looks like one box.
        BottomBorder = false;

        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The caption row for item 1 leaves its amount and evidence cells empty; the figures go on
        // the (i) row.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "1.", "\\L", 
           "House Rent Allowance:", "\\C", "", "\\C", "");
        // s12 holds the amount and s11 the evidence. They are read here and printed in the next
        // table.
        string s11 = "", s12 = "";
        if (dt.Rows.Count > 0)
        {
            s12 = dt.Rows[0]["Rentpaid"].ToString();
            s11 = dt.Rows[0]["Rentpaid_Evidence"].ToString();
        }

        mrtf.EndTable();
        TopBorder = false;
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The amount goes in column 3 and the evidence in column 4.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
            "\\L", "(i) Rent paid to the landlord", "\\R", "\\B", s12, "\\J", "\\B", s11);

        // A blank row after each line spaces the entries.
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");

        s12 = s11 = "";
        if (dt.Rows.Count > 0)
            s12 = dt.Rows[0]["landlord_name"].ToString();

        // For the landlord lines the two values swap places: s11, kept empty, fills the amount
        // column and the landlord detail in s12 fills the evidence column. The (iii) and (iv) rows
        // follow the same pattern.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "(ii) Name of the landlord", "\\R", "\\B", s11, "\\J", "\\B", s12);

        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");

        s12 = s11 = "";
        if (dt.Rows.Count > 0)
            s12 = dt.Rows[0]["landlord_address"].ToString();

        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "(iii) Address of the landlord", "\\R", "\\B", s11, "\\J", "\\B", s12);

        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");

        s12 = s11 = "";
        if (dt.Rows.Count > 0)
            s12 = dt.Rows[0]["landlord_pan"].ToString();

        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "(iv) Permanent Account Number of the landlord", "\\R", "\\B", s11, "\\J", "\\B", s12);

        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
        s12 = s11 = "";

        // The note row carries empty value cells, since s11 and s12 were cleared just before.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
            "\\L", "Note: Permanent Account Number shall be furnished if the aggregate rent paid during the previous year exceeds one lakh rupees", "\\R", "\\B", s11, "\\J", "\\B", s12);


        mrtf.EndTable();
        // TopBorder is still false from before, so this one-row table only closes the HRA box at
        // the bottom.
        BottomBorder = true;

        //landlord end
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");

        // The LTC values are read while the closing table is open, but they are printed in the
        // next table.
        s12 = s11 = "";
        if (dt.Rows.Count > 0)
        {
            s12 = dt.Rows[0]["ltc"].ToString();
            s11 = dt.Rows[0]["ltc_Evidence"].ToString();
        }

        mrtf.EndTable();
        TopBorder = true;
        BottomBorder = false;
        //ltc start
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Item 2 has no sub-lines, so its amount and evidence sit on the caption row itself.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "2.",
           "\\L", "Leave travel concessions or assistance", "\\R", "\\B", s12, "\\J", "\\B", s11);


        mrtf.EndTable();
        TopBorder = false;
        BottomBorder = true;
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // A blank row in a bottom-only table closes the LTC box.
        RTFFunc.PrintInTable(ref mrtf, "", "",
          "", "");

        mrtf.EndTable();
        //ltc end
        TopBorder = true;
        BottomBorder = false;
        //lender
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // The item 3 caption row opens the interest box with a top border only.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "3.",
           "\\L", "Deduction of interest on borrowing:", "\\C", "", "\\C", "");

        s12 = s11 = "";
        if (dt.Rows.Count > 0)
        {
            s12 = dt.Rows[0]["Interest_lender"].ToString();
            s11 = dt.Rows[0]["Interest_lender_ev"].ToString();
        }
        mrtf.EndTable();
        TopBorder = BottomBorder = false;
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Amount and evidence of the interest go in columns 3 and 4, the same as the rent line.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
            "\\L", "(i) Interest payable/paid to the lender", "\\R", "\\B", s12, "\\J", "\\B", s11);

        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");

        s12 = s11 = "";
        if (dt.Rows.Count > 0)
            s12 = dt.Rows[0]["lender_name"].ToString();

        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "(ii) Name of the lender", "\\R", "\\B", s11, "\\J", "\\B", s12);

        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");

        s12 = s11 = "";
        if (dt.Rows.Count > 0)
            s12 = dt.Rows[0]["lender_Address"].ToString();

        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "(iii) Address of the lender", "\\R", "\\B", s11, "\\J", "\\B", s12);

        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");

        s12 = s11 = "";
        if (dt.Rows.Count > 0)
            s12 = dt.Rows[0]["lender_pan_type"].ToString();

        // This row prints empty value cells; the lender's PAN appears on the row after it.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "(iv) Permanent Account Number of the lender", "\\R", "\\B", "", "\\J", "\\B", "");

        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
        string s1 = "", s3 = s1;
        s12 = s11 = s1;
        if (dt.Rows.Count > 0)
        {
            // A lender_pan_type of "1" or "2" picks a fixed caption, and "3" uses the free text in
            // lender_other. Any other value leaves the caption blank, while lender_pan is printed
            // in either case.
            if (Convert.ToString(dt.Rows[0]["lender_pan_type"]) == "1")
                s12 = "Financial Institutions(if available";
            else if (Convert.ToString(dt.Rows[0]["lender_pan_type"]) == "2")
                s12 = "Employer(if available)";
            else if (Convert.ToString(dt.Rows[0]["lender_pan_type"]) == "3")
                s12 = Convert.ToString(dt.Rows[0]["lender_other"]);
            s11 = Convert.ToString(dt.Rows[0]["lender_pan"]);
        }

        // The lender-type text takes the caption column and the PAN the evidence column.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", s12, "\\R", "\\B", "", "\\J", "\\B", s11);

        mrtf.EndTable();
        BottomBorder = true;

        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // A blank row in a bottom-only table closes the interest box.
        RTFFunc.PrintInTable(ref mrtf, "", "", "", "");

        mrtf.EndTable();

        //lender end
        TopBorder = true;
        BottomBorder = false;
        //Deduction Chapter VIa
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Item 4 opens with a top border, and its sub-lines continue in the borderless table that
        // follows.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "4.",
           "\\L", "Deduction under Chapter VI-A", "\\C", "", "\\C", "");


        mrtf.EndTable();
        TopBorder = false;
        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "  (A) Section 80C,80CCC and 80CCD",
           "\\C", "", "\\C", "");


        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
          "\\L", "     (i) Section 80C",
           "\\C", "", "\\C", "");
        RTFFunc.PrintInTable(ref mrtf, "", "",
            "", "");
        int i = 0;
        // ntype 1 rows are the 80C items, lettered by their position in the Select result. With
        // two rows they print as "(a) name" and "(b) name", each followed by a blank row.
        var DataSetrow1 = dstann.Tables[0].Select("ntype=1", "");
        for (i = 0; i < DataSetrow1.Length; i++)
        {
            s12 = DataSetrow1[i]["ded_name"].ToString();
            s11 = DataSetrow1[i]["amt"].ToString();
            s3 = DataSetrow1[i]["Evidence"].ToString();

            RTFFunc.PrintInTable(ref mrtf, "\\R", "",
               "\\L", "     " + getabcd(i + 1) + " " + s12,
               "\\B", "\\R", s11, "\\J", "\\B", s3);
            RTFFunc.PrintInTable(ref mrtf, "", "",
           "", "");

        }

        // Only the first ntype 2 row is used; any further rows are ignored. The strings are reset
        // first so that an absent row prints blanks rather than stale 80C values.
        DataSetrow1 = dstann.Tables[0].Select("ntype=2", "");
        s1 = ""; s3 = s1; s12 = s1;
        if (DataSetrow1.Length > 0)
        {
            s12 = DataSetrow1[0]["amt"].ToString();
            s3 = DataSetrow1[0]["Evidence"].ToString();
        }

        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "     (ii) Section 80CCC",
           "\\B", "\\R", s12, "\\B", "\\J", s3);
        RTFFunc.PrintInTable(ref mrtf, "", "",
           "", "");
        // The same rule applies to 80CCD: the first ntype 3 row only, blanks if there is none.
        DataSetrow1 = dstann.Tables[0].Select("ntype=3", "");
         s1 = ""; s3 = s1; s12 = s1;
        if (DataSetrow1.Length > 0)
        {
            s12 = DataSetrow1[0]["amt"].ToString();
            s3 = DataSetrow1[0]["Evidence"].ToString();
        }

        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "     (iii) Section 80CCD",
           "\\B", "\\R", s12, "\\B", "\\J", s3);
        RTFFunc.PrintInTable(ref mrtf, "", "",
           "", "");
        RTFFunc.PrintInTable(ref mrtf, "\\R", "",
           "\\L", "  (B) Other sections (e.g. 80E, 80G, 80TTA, etc.) under Chapter VI-A.",
           "\\C", "", "\\C", "");
        // ntype 4 rows are the other sections, numbered (i), (ii) and so on, with " section "
        // placed before the name.
        DataSetrow1 = dstann.Tables[0].Select("ntype=4", "");
        if (DataSetrow1.Length > 0)
        {
            int j = 0;
            for (j = 0; j < DataSetrow1.Length; j++)
            {
                s12 = DataSetrow1[j]["ded_name"].ToString();
                s11 = DataSetrow1[j]["amt"].ToString();
                s3 = DataSetrow1[j]["Evidence"].ToString();
                RTFFunc.PrintInTable(ref mrtf, "\\R", "",
                   "\\L", "     " + getromanval(j + 1) + " section " + s12,
                   "\\B", "\\R", s11, "\\J", "\\B", s3);
                // After the last row the borderless table is ended and a bottom-bordered one is
                // opened. The trailing blank row then closes the Chapter VI-A box.
                if (j == DataSetrow1.Length - 1)
                {
                    mrtf.EndTable();
                    BottomBorder = true;
                    mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                }
                RTFFunc.PrintInTable(ref mrtf, "", "",
            "", "");
            }
        }
        else
        {
            // When there are no ntype 4 rows the box is closed the same way. Either branch leaves
            // exactly one table open for the EndTable below.
            mrtf.EndTable();
            BottomBorder = true;
            mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
        ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            RTFFunc.PrintInTable(ref mrtf, "", "",
            "", "");

        }

        mrtf.EndTable();
        //deduction chapter VIa
        RightBorder = LeftBorder = BottomBorder = TopBorder = true;
        // Two columns with edges 250 and 10500 for the verification box, bordered on all sides.
        RTFFunc.DefineArray(ref TColWidth, DArrwid(new object[] { 250, 10250 }));

        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        RTFFunc.PrintInTable(ref mrtf, "\\C", "",
           "\\C", "Verification");
        TypeText = "I";
        // With data, the declaration is filled from verifyName and verifyFatName; without data,
        // dotted blanks are printed to fill in by hand.
        if (dt.Rows.Count > 0)
        {
            TypeText = "I" + " " + dt.Rows[0]["verifyName"].ToString() + " son/daughter of " + dt.Rows[0]["verifyFatName"].ToString() + " do hereby certify that the information given above is complete and correct.";
        }
        else
            TypeText += ".....................son/daughter of ..................... do hereby certify that the information given above is complete and correct.";
        RTFFunc.PrintInTable(ref mrtf, "\\C", "",
        "\\J", TypeText);

        mrtf.EndTable();
        RightBorder = LeftBorder = BottomBorder = TopBorder = true;
        // Four columns with edges 250, 1750, 7500 and 10500 for the place and date rows, where the
        // signature caption takes the last column.
        RTFFunc.DefineArray(ref TColWidth, DArrwid(new object[] { 250, 1500, 5750, 3000 }));

        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeText = "";
        if (dt.Rows.Count > 0)
            TypeText = dt.Rows[0]["verifyplace"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", "",
           "\\L", "Place", "\\B", "\\L", TypeText,
           "");
        TypeText = "";
        if (dt.Rows.Count > 0)
        {
            // A non-blank verifyDate is parsed with Convert.ToDateTime under the current culture
            // and shown as a short date. Text that does not parse throws FormatException.
            TypeText = dt.Rows[0]["verifyDate"].ToString();
            if(TypeText.Trim()!="")
            TypeText = Convert.ToDateTime(TypeText).ToShortDateString();
        }
        RTFFunc.PrintInTable(ref mrtf, "\\C", "",
           "\\L", "Date", "\\B", "\\L", TypeText,"\\C","(Signature of the employee)");

        mrtf.EndTable();

        // Five columns with edges 250, 1750, 7500, 8500 and 10500 leave room for both the
        // designation and the full name on one row.
        RTFFunc.DefineArray(ref TColWidth, DArrwid(new object[] { 250, 1500, 5750,1000,2000 }));
        RTFFunc.DefineArray(ref TCellVAlignCols, 5);
        RTFFunc.DefineArray(ref TRowVAlign, 4);

        mrtf.AddTable(ref TColWidth, ref TCellVAlignCols, ref TRowVAlign, ref TCellAlign, ref TRow, ref TCellHeight,
    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
    ref TableAlignment, ref ColDataAlignment,
    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TypeText = "";
        if (dt.Rows.Count > 0)
            TypeText = dt.Rows[0]["verifyDesignation"].ToString();
        s1 = "";
        if (dt.Rows.Count > 0)
            s1 = dt.Rows[0]["verifyFullname"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\C", "",
           "\\L", "Designation", "\\B", "\\L", TypeText,"\\C","Full Name:","\\B","\\L",s1);

        // Ends the last table only; the RTF object is left open for the caller.
        mrtf.EndTable();
    }
}
