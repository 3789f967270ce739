/*
 * Builds the Form No. 3 payment intimation as an RTF document from three DataSets, and can also
 * close an RTF object and hand its text to a viewer page through session state. PrintRTF writes
 * the headings, then a run of tables, each opened with AddTable and closed with EndTable. Each
 * table's layout comes from fields and arrays that are changed in place between tables. Header and
 * verification values come from the first row of the main DataSet's first table. Sections A to C
 * list rows of the second DataSet filtered by ntype 1 to 3, and section D lists rows of the third
 * filtered by ntype 4. DArrwid turns column widths into running totals for each table's column
 * array, and because every AddTable reads the current shared state, the order of the assignments
 * before it matters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CO_Controls;
using CO_DocLib;
using RTFDoc;

public class ClsForm3
{
    /// <summary>
    /// Main data: PrintRTF reads only Tables[0].Rows[0] of it, for the addressee, file number,
    /// verification details and address; the constructor replaces this initial empty DataSet.
    /// </summary>
    DataSet dst = new DataSet();
    /// <summary>
    /// Helper used to fill the short arrays passed to AddTable and to write table rows through
    /// PrintInTable.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    string Add;
    /// <summary>
    /// Kept as strings and fields because PageSettings takes every argument by ref, and a ref
    /// argument must be a variable, not a literal.
    /// </summary>
    string LeftMargin = "1", RightMargin = "0.6", TopMargin = "0.6", BotMargin = "0";
    bool FirstPage = true;
    short samefontforwhole = 12;

    short pageorientation;
    bool col136printer;
    short ColumnHeight = 200;
    byte shirnk;

    string TableAlignment = "C";
    string ColDataAlignment = "T";
    bool KeepRowtogether = true;
    string MergeValue = "";
    byte TopBotBothBorder;
    string CellAlignment = "";
    string FontSizeRTF;
    byte FontSizeDOS;
    string FontName;
    string Align;
    bool FontBold;
    bool FontFontUnderline;
    bool FontItalic;
    bool FontStrike;
    string TypeText;
    bool TopBorder;
    bool BottomBorder;
    bool LeftBorder;
    bool RightBorder;
    short MergeRowNo = 0;
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    bool inncol;
    bool FontRotateOnMergeRow = false;
    string TypeTableText;
    string TypeTableLogo;
    string strShowShadow = "";
    byte bOpen;
    byte Appends;
    bool OpenReadOnly;
    bool AskForPrint = true;
    /// <summary>
    /// f keeps its default false and t is true; they exist so FontBold, which takes its flag by
    /// ref, can be switched on and off.
    /// </summary>
    bool f, t = true;
    DataSet dstann = new DataSet();
    DataSet dstann4 = new DataSet();
    /// <summary>
    /// Stores the three DataSets by reference. ds feeds the header and verification text, dsann the
    /// payment rows of sections A to C, and dsann4 the TDS/TCS rows of section D; each must have at
    /// least one table, since PrintRTF indexes Tables[0] without a check.
    /// </summary>
    public ClsForm3(DataSet ds, DataSet dsann,DataSet dsann4)
    {
        dst = ds;
        dstann = dsann;
        dstann4 = dsann4;
    }
    /// <summary>
    /// Turns column widths into cumulative right-edge positions. For example, (700, 3000, 2000,
    /// 2800, 2000) gives 700, 3700, 5700, 8500, 10500. At least one argument is required, because
    /// element 0 is read without a check. Each value and each running total must fit in a short, or
    /// Convert.ToInt16 throws OverflowException.
    /// </summary>
    object[] DArrwid(params object[] paramVal)
    {
        int noOf = 0;
        int l = paramVal.Length;
        object[] sampVal = new object[l];
        // The first width is copied unchanged, while later entries are stored as strings, so
        // callers get mixed element types; DefineArray receives them as objects.
        sampVal[0] = paramVal[0];
        for (int i = 1; i < l; i++)
        {
            noOf = Convert.ToInt16(paramVal[i]);
            // Reads the previous running total back through Convert.ToInt16 and adds the current
            // width, so each entry is the sum of all widths up to that column.
            sampVal[i] = Convert.ToString(Convert.ToInt16(sampVal[i - 1]) + noOf);
        }
        return sampVal;
    }
    /// <summary>
    /// Finishes the document and passes its text to the viewer page through session keys sRtfVal
    /// and sFilename. The locals shadow the fields of the same names, so the fields are left
    /// unchanged.
    /// </summary>
    void CloseRTF(ref RTF ObjRtf)
    {
        byte bOpen = 0;
        byte Appends = 0;
        bool readonlyopen = false;
        bool AskForPrint = true;
        string rtfval = ObjRtf.closeRTFWeb(ref bOpen, ref Appends, ref readonlyopen, ref AskForPrint);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = rtfval;
        // Response.Redirect(string) ends the current response, so code after a call to CloseRTF
        // does not run in this request.
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");

    }
    /// <summary>
    /// Writes the whole form into mrtf but neither closes nor returns it; closing is left to the
    /// caller. name must not be null because it is trimmed. panno is printed as the declarant's
    /// PAN, and the other header text comes from dst.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF mrtf, string name, string address, string panno)
    {
        name = name.Trim();
        string FileName = "Form3.rtf";

        mrtf.Add(ref FileName);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        // Alignment, font size and bold are set before each TypeText and stay in force for the
        // text that follows, which is why the size is reset to 12 and then 9 and bold is switched
        // off after the title.
        mrtf.Alignment("C");
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "FORM NO 3";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "[See rule 4(4)]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "INTIMATION OF PAYMENT UNDER SUB-SECTION (1) OF SECTION 187 OF THE FINANCE ACT, 2016 IN RESPECT OF THE INCOME DECLARATION SCHEME, 2016";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        short[] Cellx = new short[3];
        short[] CellBeforeText = new short[3];
        short[] CellAfterText = new short[3];
        short[] Cols = new short[1];
        short[] MergeType = new short[1];
        short[] MergeTypeStart = new short[1];

        // MergeType and MergeTypeStart start with three entries here. Before each later table they
        // are redefined with 0, 1 or (1, 2) entries, because AddTable reads whatever they hold at
        // that moment.
        RTFFunc.DefineArray(ref MergeType, 1, 2, 3);
        RTFFunc.DefineArray(ref MergeTypeStart, 1, 2, 3);
        RTFFunc.DefineArray(ref CellBeforeText, 0);
        RTFFunc.DefineArray(ref CellAfterText, 0);

        MergeRowNo = 0;
        FontRotateOnMergeRow = false;
        // A single column whose right edge, 10500, is also the last edge of every multi-column
        // table below, so all tables share one overall width.
        RTFFunc.DefineArray(ref Cols, DArrwid(10500));

        // The text-only tables are drawn without borders; only the payment and TDS/TCS grids
        // switch all four borders on.
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;

        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // PrintInTable writes one row. The arguments before each cell's text are backslash codes
        // for that cell, given in column order.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "To");
        mrtf.EndTable();
        DataTable dt = dst.Tables[0];
        // Starts with the default title. Principal_com "1" keeps it, "2" gives "Commissioner", and
        // any other value, or no row at all, keeps "Principal Commissioner".
        string name1 = "Principal Commissioner";
        if (dt.Rows.Count > 0 && Convert.ToString(dt.Rows[0]["Principal_com"]) == "1")
            name1 = "Principal Commissioner";
        else
            if (dt.Rows.Count > 0 && Convert.ToString(dst.Tables[0].Rows[0]["Principal_com"]) == "2")
                name1 = "Commissioner";

        // Two columns with edges 1000 and 10500; the first cell of each row is left empty so the
        // addressee text is indented.
        RTFFunc.DefineArray(ref Cols, DArrwid(1000, 9500));
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "The " + name1);
        RTFFunc.PrintInTable(ref mrtf, "","");
        string str = "";
        if (dt.Rows.Count > 0)
            str = dt.Rows[0]["Principal"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", str);
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref Cols, DArrwid(10500));
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Sir/Madam,");
        RTFFunc.PrintInTable(ref mrtf, "");
        // When the main table has no rows, the file number and date are left blank and only the
        // fixed wording is printed.
        str = "1. Pursuant to the acknowledgement received from you in Form-2 vide certificate F.No. ";
        if (dt.Rows.Count > 0)
            str += dt.Rows[0]["fno"].ToString();
        str += " dated ";
        // A DBNull value becomes an empty string and is skipped. Any other text is parsed with
        // Convert.ToDateTime under the current culture, and text that does not parse throws
        // FormatException.
        if (dt.Rows.Count > 0 && dt.Rows[0]["dated"].ToString().Trim() != "")
            str += Convert.ToDateTime(dt.Rows[0]["dated"].ToString()).ToString("dd/MM/yyyy");
        str += " the detail of payments made are as under:";
        RTFFunc.PrintInTable(ref mrtf, "\\J", str);
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref Cols, DArrwid(10500));
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "A. Payments made on or before 30th day of November, 2016");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref MergeType, 0);
        RTFFunc.DefineArray(ref MergeTypeStart, 0);

        BottomBorder = TopBorder = LeftBorder = RightBorder = true;
        // Five bordered columns ending at 700, 3700, 5700, 8500 and 10500: serial number, BSR
        // code, deposit date, challan number and amount.
        RTFFunc.DefineArray(ref Cols, DArrwid(700, 3000, 2000, 2800, 2000));
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Sl", "\\B", "\\C", "BSR Code of Bank", "\\B", "\\C", "Date of Deposit (DD/MM/YYYY)", "\\B", "\\C", "Serial Number of Challan", "\\B", "\\C", "Amount (Rs)");
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)", "\\B", "\\C", "(5)");
        // Picks the section A rows with ntype 1. The empty sort string leaves the rows in the
        // table's own order.
        DataRow[] dr = dstann.Tables[0].Select("ntype=1", "");
        int i = 0;

        string dtt = "";
        // With no matching rows, one row of five empty cells is written so the grid still shows
        // under its headings.
        if (dr.Length == 0)
        {
            RTFFunc.PrintInTable(ref mrtf,"", "","","","");
        }
        else
        {
            // The serial number is i + 1, so numbering restarts at 1 in each section, whatever the
            // source rows hold.
            for (i = 0; i < dr.Length; i++)
            {
                // The deposit date follows the same rule as the certificate date: empty values are
                // kept, and other values are reformatted as dd/MM/yyyy.
                dtt = dr[i]["depdate"].ToString();
                if (dtt.Trim() != "")
                    dtt = Convert.ToDateTime(dtt).ToString("dd/MM/yyyy");
                // The amount is printed as the column's own string, with no number formatting.
                RTFFunc.PrintInTable(ref mrtf,"\\C", Convert.ToString(i + 1), "\\C", dr[i]["BSRCode"].ToString(), "\\C", dtt, "\\L", dr[i]["sno"].ToString(), "\\R", dr[i]["amount"].ToString());
            }
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();


        // Before a section heading, the table is reset to one full-width column with no borders.
        // Otherwise the heading would inherit the five-column bordered layout of the grid before
        // it.
        RTFFunc.DefineArray(ref MergeType, 1);
        RTFFunc.DefineArray(ref MergeTypeStart, 1);
        RTFFunc.DefineArray(ref Cols, DArrwid(10500));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "**B. Payments made after 30th day of November, 2016 but on or before 31st day of March, 2017");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref MergeType, 0);
        RTFFunc.DefineArray(ref MergeTypeStart, 0);

        BottomBorder = TopBorder = LeftBorder = RightBorder = true;
        RTFFunc.DefineArray(ref Cols, DArrwid(700, 3000, 2000, 2800, 2000));
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Sl", "\\B", "\\C", "BSR Code of Bank", "\\B", "\\C", "Date of Deposit (DD/MM/YYYY)", "\\B", "\\C", "Serial Number of Challan", "\\B", "\\C", "Amount (Rs)");
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)", "\\B", "\\C", "(5)");
        // Section B repeats the section A layout for ntype 2, reusing the counter i and the string
        // dtt.
        dr = dstann.Tables[0].Select("ntype=2", "");

        if (dr.Length == 0)
        {
            RTFFunc.PrintInTable(ref mrtf,"", "","","","");
        }
        else
        {
            for (i = 0; i < dr.Length; i++)
            {
                dtt = dr[i]["depdate"].ToString();
                if (dtt.Trim() != "")
                    dtt = Convert.ToDateTime(dtt).ToString("dd/MM/yyyy");
                RTFFunc.PrintInTable(ref mrtf,"\\C", Convert.ToString(i + 1), "\\C", dr[i]["BSRCode"].ToString(), "\\C", dtt, "\\L", dr[i]["sno"].ToString(), "\\R", dr[i]["amount"].ToString());
            }
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref MergeType, 1);
        RTFFunc.DefineArray(ref MergeTypeStart, 1);
        RTFFunc.DefineArray(ref Cols, DArrwid(10500));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "**C. Payments made after 31st day of March, 2017 but on or before 30th day of September, 2017");
        mrtf.EndTable();

        RTFFunc.DefineArray(ref MergeType, 0);
        RTFFunc.DefineArray(ref MergeTypeStart, 0);
        BottomBorder = TopBorder = LeftBorder = RightBorder = true;
        RTFFunc.DefineArray(ref Cols, DArrwid(700, 3000, 2000, 2800, 2000));
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Sl", "\\B", "\\C", "BSR Code of Bank", "\\B", "\\C", "Date of Deposit (DD/MM/YYYY)", "\\B", "\\C", "Serial Number of Challan", "\\B", "\\C", "Amount (Rs)");
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)", "\\B", "\\C", "(5)");
        // Section C is the same again, for ntype 3.
        dr = dstann.Tables[0].Select("ntype=3", "");
        if (dr.Length == 0)
        {
            RTFFunc.PrintInTable(ref mrtf,"", "","","","");
        }
        else
        {
            for (i = 0; i < dr.Length; i++)
            {
                dtt = dr[i]["depdate"].ToString();
                if (dtt.Trim() != "")
                    dtt = Convert.ToDateTime(dtt).ToString("dd/MM/yyyy");
                RTFFunc.PrintInTable(ref mrtf,"\\C", Convert.ToString(i + 1), "\\C", dr[i]["BSRCode"].ToString(), "\\C", dtt, "\\L", dr[i]["sno"].ToString(), "\\R", dr[i]["amount"].ToString());
            }
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref MergeType, 1);
        RTFFunc.DefineArray(ref MergeTypeStart, 1);
        RTFFunc.DefineArray(ref Cols, DArrwid(10500));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "**D. Details of claim of credit for Tax Deducted at Source/Tax Collected at Source (TDS/TCS)");
        mrtf.EndTable();
        RTFFunc.DefineArray(ref MergeType, 0);
        RTFFunc.DefineArray(ref MergeTypeStart, 0);

        BottomBorder = TopBorder = LeftBorder = RightBorder = true;
        // Six bordered columns ending at 700, 2200, 6000, 7500, 8500 and 10500, to fit the longer
        // TDS/TCS headings.
        RTFFunc.DefineArray(ref Cols, DArrwid(700, 1500, 3800, 1500, 1000, 2000));
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Sl", "\\B", "\\C", "TAN of Deductor/Collector or PAN of purchaser in case of sale of immoveable property", "\\B", "\\C", "Name of Deductor/Collector", "\\B", "\\C", "Unique TDS/TCS Certificate Number", "\\B", "\\C", "Financial Year of deduction/ collection", "\\B", "\\C", "Amount of TDS/TCS for which credit is claimed");
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)", "\\B", "\\C", "(5)", "\\B", "\\C", "(6)");
        // Section D reads from the third DataSet, not the payment DataSet, and expects the columns
        // TAN_PAN, NAME_DED, CERT_NO, FYEAR and amount.
        dr = dstann4.Tables[0].Select("ntype=4", "");
        i = 0;
        if (dr.Length == 0)
        {
            // Six empty cells to match the six columns when there are no TDS/TCS rows.
            RTFFunc.PrintInTable(ref mrtf,"", "", "", "", "", "");
        }
        else
        {
            for (i = 0; i < dr.Length; i++)
            {
                RTFFunc.PrintInTable(ref mrtf,"\\C", Convert.ToString(i + 1), "\\L", dr[i]["TAN_PAN"].ToString(), "\\L", dr[i]["NAME_DED"].ToString(), "\\L", dr[i]["CERT_NO"].ToString(), "\\L", dr[i]["FYEAR"].ToString(), "\\R", dr[i]["amount"].ToString());
            }
        }
        mrtf.EndTable();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref MergeType, 1);
        RTFFunc.DefineArray(ref MergeTypeStart, 1);
        RTFFunc.DefineArray(ref Cols, DArrwid(10500));

        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "*Attach proof of payment/ TDS/TCS certificate as detailed above");
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // Not preceded by its own layout setup, so it reuses the single borderless 10500 column
        // set before the attachment note; changing those earlier lines changes this table too.
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\U", "\\C", "VERIFICATION");
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // With no main row, dotted placeholders are printed in place of the verifier's name,
        // relative, designation and declarant, leaving blanks to fill in by hand.
        str = "I ";
        if (dt.Rows.Count > 0)
            str += dt.Rows[0]["verifyName"].ToString() + " son/daughter/wife of Shri " + dt.Rows[0]["verifyFName"].ToString();
        else
            str += ".....................son/daughter of .....................";

        str += " hereby declare that the income related to TDS/TCS for which credit is claimed has been included in the income declared in Form-1 and credit of such TDS/TCS has not been claimed earlier. I further declare that I am furnishing the information in my capacity as";
        if (dt.Rows.Count > 0)
            str += " " + dt.Rows[0]["verifyDesig"].ToString();
        else
            str += ".....................";
        str += " (designation) of ";
        if (dt.Rows.Count > 0)
            str += dt.Rows[0]["verifydeclName"].ToString();
        else
            str += ".....................";
        str += " (name of the declarant) and I am competent to furnish the said information and verify it.";
        // The declaration is printed justified in the same single borderless column.
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\J", str);
        mrtf.EndTable();
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref MergeType, 1, 2);
        RTFFunc.DefineArray(ref MergeTypeStart, 1, 2);
        RTFFunc.DefineArray(ref Cols, DArrwid(1000, 9500));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;

        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Three rows: place, a dotted signature line and the word Signature, each with a narrow
        // empty first cell.
        string place = dt.Rows.Count > 0 ? dt.Rows[0]["verifyplace"].ToString() : "";
        RTFFunc.PrintInTable(ref mrtf,  "\\L", "Place:", "\\B", "\\L", place);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", ".....................");
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "Signature");

        mrtf.EndTable();

        // Unlike the other dates, this one is formatted with the culture's short date pattern, not
        // with a fixed dd/MM/yyyy.
        dtt = dt.Rows.Count > 0 ? dst.Tables[0].Rows[0]["verifyDate"].ToString() : "";
        if (dtt.Trim() != "")
            dtt = Convert.ToDateTime(dtt).ToShortDateString();

        // Three columns ending at 1000, 5000 and 10500 put the date label, the date value and the
        // declarant's address on one row.
        RTFFunc.DefineArray(ref Cols, DArrwid(1000, 4000, 5500));
        RTFFunc.DefineArray(ref MergeType, 1, 2, 3);
        RTFFunc.DefineArray(ref MergeTypeStart, 1, 2, 3);

        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        string add = dt.Rows.Count > 0 ? dt.Rows[0]["declAddress"].ToString() : "";
        
        RTFFunc.PrintInTable(ref mrtf,  "\\L", "Date: ", "\\B", "\\L", dtt, "\\B", "\\R",add);
        mrtf.EndTable();

        RTFFunc.DefineArray(ref MergeType, 1, 2);
        RTFFunc.DefineArray(ref MergeTypeStart, 1, 2);
        RTFFunc.DefineArray(ref Cols, DArrwid(1000, 9500));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;

        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // The address label row is printed after the address itself, and the PAN comes from the
        // panno argument, not from dst.
        RTFFunc.PrintInTable(ref mrtf, "", "\\R", "Address of the declarant");
        str = panno;
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "\\R", str);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "", "\\R", "PAN of the declarant");
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // Reuses the two-column layout defined just above for the closing notes.
        mrtf.AddTable(ref Cols, ref MergeTypeStart, ref MergeType, ref Cellx, ref CellBeforeText, ref CellAfterText, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Note: **", "\\L", "Strike off whichever is not applicable");
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L","", "\\B", "\\L", "The form is to be furnished on or before the dates notified for making payments under the Scheme viz.30.11.2016, 31.03.2017 and 30.09.2017.");
        mrtf.EndTable();
    }
}
