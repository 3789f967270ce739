/*
 * Builds an RTF document for the equalisation levy statement "FORM NO 1" from two DataSets given
 * to the constructor. PrintRTF writes the heading first. Part A follows, with assessee details and
 * totals taken from row 0 of the first table of the first DataSet. PrintpartB then adds Part B,
 * one row per row of the first table of the second DataSet, and PrintRTF ends with the
 * verification text and a date and place table. Each table is opened with AddTable, using column
 * widths that DArrwid turns into running edges, and is closed with EndTable before the next one
 * starts. Formatting settings are fields passed by ref and changed between tables, so each table
 * gets whatever the earlier steps left in them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Text;
using RTFDoc;
public class ClsForm1_1
{
    /// <summary>
    /// Helper used throughout: DefineArray loads the width and font arrays passed to it by ref, and
    /// PrintInTable writes one table row from alternating format codes and cell texts.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    DataSet dst, dstann;

    /// <summary>
    /// Margins are kept as strings because PageSettings takes them by ref as string values.
    /// </summary>
    string LeftMargin = "1";
    string RightMargin = "0.6";
    string TopMargin = "0.6";
    string BotMargin = "0";
    Boolean FirstPage = true;
    short samefontforwhole = 12;
    short ColumnHeight = 200;
    string TableAlignment = "C";
    string ColDataAlignment = "T";
    bool KeepRowtogether = true;
    string MergeValue = "";
    string CellAlignment = "";
    Boolean AskForPrint = true;
    string strShowShadow = "";
    string Add;
    short pageorientation;
    bool col136printer;
    Byte shirnk;
    string FontSizeRTF;
    byte FontSizeDOS;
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
    Int16 MergeRowNo;
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    /// <summary>
    /// FontBold takes its flag by ref, and C# accepts only variables, not literals, as ref
    /// arguments, so these two fields stand in for true and false at every call.
    /// </summary>
    bool t = true;
    bool f = false;
    bool inncol = false;
    Byte TopBotBothBorder;
    Boolean FontRotateOnMergeRow = false;
    byte bOpen;
    byte Appends;
    Boolean OpenReadOnly;
    /// <summary>
    /// After the assignments dst and dstann refer to the passed DataSets, and the DataSets created
    /// just before are dropped. PrintRTF reads dst.Tables[0] and PrintpartB reads dstann.Tables[0],
    /// so each passed DataSet needs at least one table.
    /// </summary>
    public ClsForm1_1(DataSet ds, DataSet dsann)
    {
        
        dst = new DataSet();
        dst = ds;
        dstann = new DataSet();
        dstann = dsann;
    }
    /// <summary>
    /// Turns column widths into running right-hand edges. For example, 300, 6200, 4000 becomes 300,
    /// "6500", "10500": the first entry keeps the original object and later entries are strings. It
    /// needs at least one value, and Convert.ToInt16 throws OverflowException once a running total
    /// passes 32767.
    /// </summary>
    private object[] DArrwid(params object[] paramVal)
    {
        int wi;
        int length = paramVal.Length;
        object[] warr = new object[length];
        warr[0] = paramVal[0];
        for (int i = 1; i < length; i++)
        {
            wi = Convert.ToInt16(paramVal[i]);
            warr[i] = Convert.ToString(Convert.ToInt16(warr[i - 1]) + wi);
        }
        return warr;
    }
    /// <summary>
    /// Finishes the document through closeRTFWeb and puts its text and a file name in session state
    /// for the page under ITFormReport. The session values are set before Response.Redirect because
    /// that call ends the current response.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        Byte nPage = 0;
        Byte endColumn = 0;
        Boolean bShowFullScreen = false;
        Boolean webprint = true;
        string val = ObjRtf.closeRTFWeb(ref nPage, ref endColumn, ref bShowFullScreen, ref webprint);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = val;
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

    /// <summary>
    /// Writes the whole form into mrtf in a fixed order: heading, Part A, Part B, verification.
    /// name is trimmed, and address, panno and txtward are upper-cased, so a null value in any of
    /// these throws NullReferenceException. txtfyear is printed as given.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF mrtf, string name, string address, string panno, string txtward, string txtfyear)
    {
        name = name.Trim();
        string fl;
        fl = "Form3.rtf";
        // Add and PageSettings take their arguments by ref, so the file name goes through a local
        // variable.
        mrtf.Add(ref fl);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        mrtf.Alignment("C");
        FontName = "ARIAL";
        mrtf.FontName(ref FontName);
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "FORM NO 1";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "[See rule 4 of Equalisation levy Rules,2016]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "STATEMENT OF SPECIFIED SERVICES";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // telAlign, spll and Row keep three slots and are reused by every table in this method.
        // swid, telFonts and telftbl start with length one and are reloaded by DefineArray before
        // tables that need more columns.
        short[] telAlign = new short[3];
        short[] spll = new short[3];
        short[] Row = new short[3];
        short[] swid = new short[1];
        short[] telFonts = new short[1];
        short[] telftbl = new short[1];
        RTFFunc.DefineArray(ref telftbl, 1, 2, 3);
        RTFFunc.DefineArray(ref telFonts, 1, 2, 3);
        RTFFunc.DefineArray(ref spll, 0);
        RTFFunc.DefineArray(ref Row, 0);
        MergeRowNo = 0;
        FontRotateOnMergeRow = false;
        // A single width gives a single edge, {10500}, so the PART A banner is one cell spanning
        // the table width.
        RTFFunc.DefineArray(ref swid, DArrwid((short)10500));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref swid, ref telftbl, ref telFonts, ref telAlign, ref spll, ref Row, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "\\U", "\\B", "PART A");
        mrtf.EndTable();
        mrtf.NewParaGraph();


        // Three columns with edges 300, 6500 and 10500, so this table ends at the same 10500 edge
        // as the banner.
        RTFFunc.DefineArray(ref swid, DArrwid((short)300, (short)6200, (short)4000));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref swid, ref telftbl, ref telFonts, ref telAlign, ref spll, ref Row, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Each row holds a number cell, a label cell and a bold value cell. A line break ends each
        // text to pad the row.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "1.", "\\L", "NAME OF THE ASSESSEE" + Environment.NewLine, "\\L", "\\B", name.ToUpper() + Environment.NewLine);
        RTFFunc.PrintInTable(ref mrtf, "\\R", "2.", "\\L", "ADDRESS OF ASSESSEE" + Environment.NewLine, "\\L", "\\B", address.ToUpper() + Environment.NewLine);
        RTFFunc.PrintInTable(ref mrtf, "\\R", "3.", "\\L", "PERMANENT ACCOUNT NUMBER(PAN)" + Environment.NewLine, "\\L", "\\B", panno.ToUpper() + Environment.NewLine);
        RTFFunc.PrintInTable(ref mrtf, "\\R", "4.", "\\L", "FINANCIAL YEAR" + Environment.NewLine + "(SPECIFIED SERVICES RELATING TO WHICH ARE REPORTED)" + Environment.NewLine, "\\L", "\\B", txtfyear + Environment.NewLine);
        RTFFunc.PrintInTable(ref mrtf, "\\R", "5.", "\\L", "WARD/CIRCLE/RANGE" + Environment.NewLine, "\\L", "\\B", txtward.ToUpper() + Environment.NewLine);
        // Part A totals and the verification read only row 0 of this table, and any further rows
        // are ignored.
        DataTable dt1 = dst.Tables[0];
        mrtf.EndTable();
        // From here on telftbl and telFonts hold four entries, and the later tables in this method
        // keep them.
        RTFFunc.DefineArray(ref telftbl, 1,2,3,4);
        RTFFunc.DefineArray(ref telFonts, 1,2,3,4);
        // Four columns with edges 300, 6500, 8000 and 10500.
        RTFFunc.DefineArray(ref swid, DArrwid((short)300, (short)6200, (short)1500, (short)2500));
        // The borders are not set again here, so this table uses the false values from the earlier
        // assignment.
        mrtf.AddTable(ref swid, ref telftbl, ref telFonts, ref telAlign, ref spll, ref Row, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        string TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["total_amt"].ToString();
        // The final empty argument leaves the fourth column blank for these rows, and the amount
        // goes in the third column.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "6.", "\\L", "TOTAL AMOUNT OF CONSIDERATION FOR SPECIFIED SERVICES PAID/CREDITED" + Environment.NewLine,"\\R", "\\B", TAMT+Environment.NewLine, "");

        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["levy"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\R", "7.", "\\L", "EQUALISATION LEVY DEDUCTIBLE ON ITEM 6" + Environment.NewLine, "\\R", "\\B", TAMT+Environment.NewLine, "");

        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["totallevy"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\R", "8.", "\\L", "TOTAL EQUALISATION LEVY DEDUCTED" + Environment.NewLine, "\\R", "\\B", TAMT+Environment.NewLine, "");

        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["totallevypaid"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\R", "9.", "\\L", "TOTAL EQUALISATION LEVY PAID" + Environment.NewLine, "\\R", "\\B", TAMT+Environment.NewLine, "");

        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["totallevyrefund"].ToString();
        // The value is read straight from the totallevyrefund column. Nothing in this method
        // computes it from items 7 and 9.
        RTFFunc.PrintInTable(ref mrtf, "\\R", "10.", "\\L", "TOTAL EQUALISATION LEVY PAYBLE/REFUNDABLE(7-9)" + Environment.NewLine, "\\R", "\\B", TAMT+Environment.NewLine, "");

        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["Interestpayble"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\R", "11.", "\\L", "INTEREST PAYBLE UNDER SECTION 167" + Environment.NewLine, "\\R", "\\B", TAMT + Environment.NewLine, "");

        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["Interestpaid"].ToString();
        RTFFunc.PrintInTable(ref mrtf, "\\R", "12.", "\\L", "INTEREST PAID" + Environment.NewLine, "\\R", "\\B", TAMT + Environment.NewLine, "");
        mrtf.EndTable();
        // PrintpartB returns with the font at size 8 and all four borders true. The lines below
        // set the size back to 9 and the borders to false before the next table.
        PrintpartB(mrtf);
        FontSizeRTF = "9";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // 10800 matches the total width of the Part B tables, which is wider than the 10500 used
        // in Part A.
        RTFFunc.DefineArray(ref swid, DArrwid((short)10800));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref swid, ref telftbl, ref telFonts, ref telAlign, ref spll, ref Row, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "VERIFICATION");
        mrtf.EndTable();
        mrtf.NewParaGraph();
        // The verification is justified running text. Bold is switched on just before each data
        // value and off after it, so only the values print bold.
        mrtf.Alignment("J");
        TAMT = "I ";
        mrtf.FontBold(ref f);
        mrtf.TypeText(ref TAMT);
        mrtf.FontBold(ref t);
        // Like the totals above, each read falls back to an empty value when the first table is
        // empty, so the verification still prints.
        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["verifyName"].ToString();
        mrtf.TypeText(ref TAMT);
        mrtf.FontBold(ref f);
        TAMT = " (full name in block letters), son/ daughter of ";
        mrtf.TypeText(ref TAMT);
        mrtf.FontBold(ref t);
        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["verifyFName"].ToString();
        mrtf.TypeText(ref TAMT);
        mrtf.FontBold(ref f);
        TAMT = " Having permanent account number ";
        mrtf.TypeText(ref TAMT);
        mrtf.FontBold(ref t);
        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["verifypan"].ToString();
        mrtf.TypeText(ref TAMT);
        mrtf.FontBold(ref f);
        TAMT = " somenly declare that to the best of my knowledge and belief the information given in this statement is correct and complete and in accordance with provisions of Chapter VIII of the Finance Act,2016 and Equalisation Levy Rules 2016.";
        mrtf.TypeText(ref TAMT);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        TAMT = "I further declare that I am making this statement in my capacity as ";
        mrtf.TypeText(ref TAMT);
        mrtf.FontBold(ref t);
        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["verifydesig"].ToString();
        mrtf.TypeText(ref TAMT);
        mrtf.FontBold(ref f);
        TAMT = " and I am competent to make this statement and verify it.";

        mrtf.TypeText(ref TAMT);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        RTFFunc.DefineArray(ref telftbl, 1, 2, 3, 4, 5);
        RTFFunc.DefineArray(ref telFonts, 1, 2, 3, 4, 5);
        // Five columns with edges 500, 1500, 3300, 8300 and 10800.
        RTFFunc.DefineArray(ref swid, DArrwid((short)500, (short)1000, (short)1800, (short)5000, (short)2500));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref swid, ref telftbl, ref telFonts, ref telAlign, ref spll, ref Row,
        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
        ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, 
        ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        TAMT = dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["verifyDate"].ToString();
        // A blank value stays blank. Anything else must parse as a date, or Convert.ToDateTime
        // throws FormatException. A valid date is printed in the current culture's short date
        // format.
        if (TAMT.Trim() != "") TAMT=Convert.ToDateTime(TAMT).ToShortDateString();
        // Date goes in the second cell and its value in the third, and the other three cells stay
        // blank.
        RTFFunc.PrintInTable(ref mrtf,"", "\\L", "Date", "\\B", "\\L", TAMT, "", "");
        // Same layout as the date row, but the fifth cell carries the "Name and Signature" caption
        // under the widest right-hand column.
        RTFFunc.PrintInTable(ref mrtf, "", "\\L", "Place", "\\B", "\\L", dt1.Rows.Count == 0 ? "" : dt1.Rows[0]["verifyplace"].ToString(),"", "\\C", "Name and Signature");
        mrtf.EndTable();
    }
    /// <summary>
    /// Writes Part B into the same document at font size 8. It changes the shared border fields,
    /// and the caller relies on resetting them afterwards.
    /// </summary>
    private void PrintpartB(RTFDoc.RTF mrtf)
    {
        FontSizeRTF = "8";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // These arrays are separate from PrintRTF's. Only swid1 is loaded with widths, and the
        // others are passed with their initial lengths.
        short[] spa = new short[3];
        short[] sp1 = new short[3];
        short[] sp2 = new short[3];
        short[] swid = new short[1];
        short[] swid1 = new short[1];
        short[] telFonts1 = new short[1];
        short[] telftbl1 = new short[1];
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref swid1, DArrwid((short)10800));
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref swid1, ref telftbl1, ref telFonts1, ref spa, ref sp1, ref sp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
        ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "\\U", "\\B", "PART B");
        mrtf.EndTable();
        mrtf.NewParaGraph();
        // Twelve columns whose running edges end at 10800: 300, 1300, 2500 and so on up to 9800,
        // then 10800.
        RTFFunc.DefineArray(ref swid1, DArrwid((short)300, (short)1000, (short)1200, (short)900, (short)900, (short)1000, (short)900, (short)900, (short)900, (short)900, (short)900, (short)1000));

        // The heading row is drawn without a bottom border and the column-number row below it
        // without a top border. Together they form one boxed band with no line between the
        // headings and their numbers.
        BottomBorder = TopBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref swid1, ref telftbl1, ref telFonts1, ref spa, ref sp1, ref sp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
        ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "Sl." + Environment.NewLine + "No.",
            "\\C", "Name of non-resident Providing specified service",
            "\\C", "Address of non-resident referred to in column 2",
            "\\C", "Pan if available of non-resident referred to column 2",
            "\\C", "Amount of consideration for specified services paid/credited",
            "\\C", "Date of payment/credit of amount of consideration for specified service",
            "\\C", "Equalisatiion Levy",
            "\\C", "Interest",
            "\\C", "Penalty",
            "\\C", "BSR Code",
            "\\C", "Challan Sl. No.",
            "\\C", "Date of which amount deposited"
          );
        mrtf.EndTable();


        TopBorder = false;
        BottomBorder = true;
        mrtf.AddTable(ref swid1, ref telftbl1, ref telFonts1, ref spa, ref sp1, ref sp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
        ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
        ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\C", "(1)",
           "\\C", "(2)",
           "\\C",
           "(3)",
                 "\\C", "(4)",
                 "\\C", "(5)",
                      "\\C", "(6)",
                      "\\C", "(7)",
                      "\\C", "(8)",
                      "\\C", "(9)",
                      "\\C", "(10)",
                      "\\C", "(11)",
                      "\\C", "(12)"
         );
        mrtf.EndTable();
        // Data rows get all four borders, so every cell is boxed.
        TopBorder = BottomBorder = LeftBorder = RightBorder = true;
        mrtf.AddTable(ref swid1, ref telftbl1, ref telFonts1, ref spa, ref sp1, ref sp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
       ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
       ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // One printed row per row of this table, numbered from 1 by loop position rather than by
        // any stored value.
        DataTable dt1 = dstann.Tables[0];
        if (dt1.Rows.Count > 0)
        {
            for (int j = 0; j < dt1.Rows.Count; j++)
            {
                string dateP = dt1.Rows[j]["datedpayment"].ToString();
                // Dates are printed as day/month/year. A stored date equal to 01/01/1900 prints as
                // blank, and an unparsable non-blank value throws FormatException.
                if (dateP.Trim() != "") dateP = Convert.ToDateTime(dateP).ToString("dd/MM/yyyy");if(dateP=="01/01/1900")dateP="";
                string dateD = dt1.Rows[j]["datedeposit"].ToString();
                if (dateD.Trim() != "") dateD = Convert.ToDateTime(dateD).ToString("dd/MM/yyyy"); if (dateD == "01/01/1900") dateD = "";
                // Each cell is given the bold code before its alignment code. Amounts, levy,
                // interest and penalty take the same alignment code as the Part A values, and text
                // columns take the same code as the Part A labels.
                RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", Convert.ToString(j + 1),
             "\\B", "\\L", dt1.Rows[j]["sname"].ToString(),
             "\\B", "\\L", dt1.Rows[j]["address"].ToString(),
             "\\B", "\\L", dt1.Rows[j]["panno"].ToString(),
                   "\\B", "\\R", dt1.Rows[j]["amount"].ToString(),
                   "\\B", "\\L", dateP,
                   "\\B", "\\R", dt1.Rows[j]["levy"].ToString(),
                   "\\B", "\\R", dt1.Rows[j]["interest"].ToString(),
                   "\\B", "\\R", dt1.Rows[j]["penalty"].ToString(),
                   "\\B", "\\L", dt1.Rows[j]["bsr"].ToString(),
                   "\\B", "\\L", dt1.Rows[j]["challanno"].ToString(),
                   "\\B", "\\L", dateD
                   );

            }
            
        }
        else
        {
            // With no detail rows, three rows of twelve empty cells are printed, so the table
            // still shows blank boxed rows.
            RTFFunc.PrintInTable(ref mrtf, "",
           "", "", "", "", "", "", "", "", "", "", ""
         );
            RTFFunc.PrintInTable(ref mrtf,"",
           "", "", "", "", "", "", "", "", "", "", ""
         );
            RTFFunc.PrintInTable(ref mrtf,"",
           "", "", "", "", "", "", "", "", "", "", ""
         );
        }
        // Closes the data table in both branches, so the caller can start a new paragraph and
        // table.
        mrtf.EndTable();
    }
}
