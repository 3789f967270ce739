/*
 * Writes the "Form 2" undertaking into a caller-supplied RTF object: page setup, centred headings,
 * then a series of borderless one-column tables holding the addressee, the two undertaking
 * paragraphs and the closing statements, and finally a three-column place, date and signature
 * block. The text comes from the first row of the first table of the DataSet given to the
 * constructor, plus the DataRow and father's name passed to PrintRTF. Most fields exist only to be
 * passed by ref to the RTF library, so their current values act as settings shared by every call.
 * PrintRTF leaves the document open; CloseRTF turns it into text, puts it in session state and
 * redirects.
 */
using System;
using System.Data;
using RTFDoc;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Services;
using System.Net.Mail;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Net.Mime;

public class ClsForm2
{
    /// <summary>
    /// Helper whose DefineArray and PrintInTable calls fill the per-column arrays and write table
    /// rows.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    private DataSet dst;
    private DataSet dstann;

    /// <summary>
    /// Margins are kept as strings because PageSettings takes them by ref in that form.
    /// </summary>
    private string LeftMargin = "0.6";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string BotMargin = "0";
    private string Add;
    private bool FirstPage = true;
    private Int16 pageorientation;
    private bool col136printer;
    private Int16 samefontforwhole = 12;
    private byte shirnk;
    private string FontSizeRTF;
    private byte FontSizeDOS;
    private string FontName;
    private string Align;
    private bool FontBold;
    private bool FontFontUnderline;
    private bool FontItalic;
    private bool FontStrike;
    private string TypeText;
    private string TypeTableText;
    private string TypeTableLogo;
    /// <summary>
    /// Shared by every AddTable call below, so all tables get the same column height setting.
    /// </summary>
    private Int16 ColumnHeight = 200;
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;
    private Int16 MergeRowNo;
    /// <summary>
    /// Table and column-data alignment codes handed unchanged to every AddTable call.
    /// </summary>
    private string TableAlignment = "C";
    private string ColDataAlignment = "T";
    private Int16 CellLeftMargin;
    private Int16 CellRightMargin;
    private Int16 CellTopMargin;
    private Int16 CellBottomMargin;
    private bool KeepRowtogether = true;
    string MergeValue = "";
    string CellAlignment = "";
    private bool inncol;
    private byte TopBotBothBorder;
    string strShowShadow = "";
    bool FontRotateOnMergeRow = false;
    private byte bOpen;
    private byte Appends;
    private bool OpenReadOnly;
    /// <summary>
    /// f keeps its default false and t is true; they are passed by ref to FontBold and
    /// FontUnderline to switch a style off or on.
    /// </summary>
    bool f;
    bool AskForPrint = true;
    bool t = true;
    
    /// <summary>
    /// Keeps the given DataSet. PrintRTF reads dst.Tables[0] and needs at least one row there for
    /// most of its fields.
    /// </summary>
    public ClsForm2(DataSet ds)
    {
        dst = new DataSet();
        dst = ds;
    }

    /// <summary>
    /// Turns column widths into running right-edge positions. For (1000, 7300, 2500) the result is
    /// 1000, "8300", "10800". The first element is returned as passed, and the rest are strings.
    /// Each step goes through Convert.ToInt16, so a running total above 32767 throws
    /// OverflowException. An empty argument list throws at RetArr[0].
    /// </summary>
    object[] DArrwid(params object[] paramVal)
    {
        int temp = 0;
        int RNoArr = paramVal.Length;
        object[] RetArr = new object[RNoArr];
        RetArr[0] = paramVal[0];
        for (int WNo = 1; WNo < RNoArr; WNo++)
        {
            temp = Convert.ToInt16(paramVal[WNo]);
            RetArr[WNo] = Convert.ToString(Convert.ToInt16(RetArr[WNo - 1]) + temp);
        }
        return RetArr;
    }

    /// <summary>
    /// These locals hide the fields of the same names, so closeRTFWeb always gets zero, zero, false
    /// and true. Response.Redirect(string) ends the current response, so nothing after this call
    /// runs in the request.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        byte bOpen = 0;
        byte Appends = 0;
        bool OpenReadOnly = false;
        bool AskForPrint = true;
        string rtf = ObjRtf.closeRTFWeb(ref bOpen, ref Appends, ref OpenReadOnly, ref AskForPrint);

        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = rtf;
        HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
    }

    /// <summary>
    /// Needs Prefix and Name columns in ArrPInfo. The caller must close the document afterwards,
    /// for example through CloseRTF.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF mrtf, DataRow ArrPInfo, string fathername)
    {
        string AddUpdDate = "";

        string authorisedFname = ArrPInfo["Prefix"] + " " + ArrPInfo["Name"];

        string sFile = "Form2.rtf";
        mrtf.Add(ref sFile);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        mrtf.Alignment("C");

        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "Form 2";
        // Bold is on only for the "Form 2" title and is switched off with f before the rule
        // reference.
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "[See rule 3(2)]";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        TypeText = "UNDERTAKING UNDER SUB-SECTION (4) OF SECTION 203 OF THE FINANCE ACT, 2016 IN RESPECT OF THE DIRECT TAX DISPUTE RESOLUTION SCHEME, 2016";
        // Underline stays on for both heading lines and is switched off before the tables start.
        mrtf.FontUnderline(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        mrtf.Alignment("C");
        TypeText = "THE DIRECT TAX DISPUTE RESOLUTION SCHEME RULES, 2016";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "10";
        mrtf.FontUnderline(ref f);
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        // Per-column settings handed to every AddTable call. TColBold never goes through
        // DefineArray, so it keeps three zeroed entries.
        Int16[] TColBold = new Int16[3];
        Int16[] TColAlign = new Int16[3];
        Int16[] TColFSize = new Int16[3];
        Int16[] TColumn = new Int16[1];
        Int16[] TMergeRowNo = new Int16[1];
        Int16[] TMergeRowAlign = new Int16[1];

        RTFFunc.DefineArray(ref TMergeRowNo, 1);
        RTFFunc.DefineArray(ref TMergeRowAlign, 1);

        RTFFunc.DefineArray(ref TColFSize, 0);
        RTFFunc.DefineArray(ref TColAlign, 0);

        MergeRowNo = 0;
        FontRotateOnMergeRow = false;

        // One column 10800 wide. The later three-column layout from DArrwid also ends at 10800, so
        // both layouts share the same right edge.
        RTFFunc.DefineArray(ref TColumn, 10800);
        // All borders are off, so the tables only position text and draw no grid.
        BottomBorder = TopBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref TColumn, ref TMergeRowAlign, ref TMergeRowNo, ref TColBold, ref TColAlign, ref TColFSize, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Style codes such as "\\L" and "\\B" are passed ahead of the cell text they go with.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "To,");
        mrtf.EndTable();
        mrtf.NewParaGraph();

        mrtf.AddTable(ref TColumn, ref TMergeRowAlign, ref TMergeRowNo, ref TColBold, ref TColAlign, ref TColFSize, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "The Designated Authority");



        // Only this lookup checks for an empty table. The later reads of Rows[0] have no guard and
        // throw IndexOutOfRangeException when the table has no rows.
        DataTable dtAut = dst.Tables[0];

        string Designatedauth = "";

        if (dtAut.Rows.Count > 0)
            Designatedauth = dtAut.Rows[0]["DesignatedAuthority"].ToString();

        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\L", Designatedauth);
        // A call with only an empty string puts a blank row between the text rows.
        RTFFunc.PrintInTable(ref mrtf, "");
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Sir/Madam,");
        RTFFunc.PrintInTable(ref mrtf, "");

        // Undertaking wording for a person signing for themselves. The declarant's name is
        // upper-cased, but fathername is inserted as given.
        string GenUndertak = "I, " + authorisedFname.ToUpper() + " (name in block letters) son/daughter of Shri " + fathername + " having decided to avail the benefit of the Direct Tax Dispute Resolution Scheme, 2016 do hereby voluntarily waive all my rights in respect of specified tax, whether direct or indirect, to seek or pursue any remedy or any claim in relation to the specified tax which may otherwise be available to me under any law for the time being in force, in equity, by statute or under any agreement entered into by India with any other country or territory outside India whether for protection of investment or otherwise.";

        RTFFunc.PrintInTable(ref mrtf, "\\J", GenUndertak);
        mrtf.EndTable();
        mrtf.NewParaGraph();

        mrtf.AddTable(ref TColumn, ref TMergeRowAlign, ref TMergeRowNo, ref TColBold, ref TColAlign, ref TColFSize, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        string CompanyUndertak = "I, " + dtAut.Rows[0]["verifyName"].ToString().ToUpper() + " (name in block letters) son/daughter of Shri " + dtAut.Rows[0]["verifyFName"].ToString().ToUpper() + " designation " + dtAut.Rows[0]["verifyDesig"].ToString().ToUpper() + " on behalf of " + authorisedFname + " (name of declarant) being duly authorised and competent in this regard, the " + authorisedFname + " (name of declarant) having decided to avail the benefit of the Direct Tax Dispute Resolution Scheme, 2016 do hereby voluntarily waive all its rights in respect of specified tax, whether direct or indirect, to seek or pursue any remedy or any claim in relation to the specified tax which may otherwise be available to me under any law for the time being in force, in equity, by statute or under any agreement entered into by India with any other country or territory outside India whether for protection of investment or otherwise.";

        RTFFunc.PrintInTable(ref mrtf, "\\J", CompanyUndertak);

        mrtf.EndTable();
        mrtf.NewParaGraph();

        mrtf.AddTable(ref TColumn, ref TMergeRowAlign, ref TMergeRowNo, ref TColBold, ref TColAlign, ref TColFSize, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "The above undertaking is irrevocable.");

        RTFFunc.PrintInTable(ref mrtf, "");
        RTFFunc.PrintInTable(ref mrtf, "\\L", "I also confirm that I am aware of all the consequences of this undertaking.");
        mrtf.EndTable();

        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
                
        // Switches to a three-column layout. The merge arrays now list columns 1, 2 and 3 instead
        // of the single entry used above.
        RTFFunc.DefineArray(ref TMergeRowNo, 1, 2, 3);
        RTFFunc.DefineArray(ref TMergeRowAlign, 1, 2, 3);

        // The widths 1000, 7300 and 2500 become edges at 1000, 8300 and 10800.
        RTFFunc.DefineArray(ref TColumn, DArrwid(1000, 7300, 2500));
        TopBorder = BottomBorder = LeftBorder = RightBorder = false;
        mrtf.AddTable(ref TColumn, ref TMergeRowAlign, ref TMergeRowNo, ref TColBold, ref TColAlign, ref TColFSize, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        // Each row fills three cells in order: a label, its bold value, and a centred caption in
        // the signature column.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Place ", "\\B", "\\L", dst.Tables[0].Rows[0]["verifyplace"].ToString(), "\\C", "Signature");

        // A blank verifyDate stays empty. Any other value is parsed by Convert.ToDateTime with the
        // current culture and shown as a short date, so text that cannot be parsed throws
        // FormatException.
        AddUpdDate = dst.Tables[0].Rows[0]["verifyDate"].ToString();

        if (AddUpdDate.Trim() != "")
            AddUpdDate = Convert.ToDateTime(AddUpdDate).ToShortDateString();

        string desig = dst.Tables[0].Rows[0]["verifyDesig"].ToString();
        string Address = dst.Tables[0].Rows[0]["verifyAddress"].ToString();

        string verifyPan = dst.Tables[0].Rows[0]["verifypan"].ToString();

        // The designation value goes in bold in the third column, and the next row puts its
        // caption beneath it.
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Date ", "\\B", "\\L", AddUpdDate, "\\B", "\\C", desig);
        // The rows below leave the first two cells empty and stack value-then-caption pairs for
        // designation, address and PAN in the third column, with an empty row between pairs.
        RTFFunc.PrintInTable(ref mrtf, "", "", "\\C", "Designation");
        RTFFunc.PrintInTable(ref mrtf, "", "", "");
        RTFFunc.PrintInTable(ref mrtf, "", "", "\\B", "\\C", Address);
        RTFFunc.PrintInTable(ref mrtf, "", "", "\\C", "Address");
        RTFFunc.PrintInTable(ref mrtf, "", "", "");
        RTFFunc.PrintInTable(ref mrtf, "", "", "\\B", "\\C", verifyPan);
        RTFFunc.PrintInTable(ref mrtf, "", "", "\\C", "PAN");

        // Only the table is closed here. The document itself stays open for the caller.
        mrtf.EndTable();
    }
}
