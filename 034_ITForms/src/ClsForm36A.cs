/*
 * Builds Form No. 36A, a memorandum of cross-objections to the Income-tax Appellate Tribunal, as
 * RTF from the first row of the first table of the DataSet given to the constructor. PrintRTF
 * drives a caller-supplied RTF object in a fixed order: page settings, centred headings, a parties
 * table, an eight-item particulars table, then raw RTF converted from the HTML in the WordData
 * column. Font size and bold set on the RTF object carry over to all later text until changed, so
 * the order of calls decides the look. CloseRTF finishes the document, stores its text in session
 * and redirects to RTF.aspx.
 */
using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using co_rtfpdf;

public class ClsForm36A
{
  string Add = "";
  DataSet dst;
  /// <summary>
  /// Most fields below hold layout settings as variables because the RTF methods take them by ref.
  /// Their values persist across calls, so a setting changed for one table stays in force for the
  /// next.
  /// </summary>
  RTFFunctions RTFFunc = new RTFFunctions();
  string LeftMargin = "0.6";
  string RightMargin = "0.6";
  string TopMargin = "0.6";
  string BotMargin = "0";
  short pageorientation = 0;
  bool col136printer = false;
  bool FirstPage = true;
  byte shirnk = 0;
  short samefontforwhole = 12;
  string FontSizeRTF = "";
  byte FontSizeDOS = 0;
  string FontName = "";
  string Align = "";
  bool FontBold = false;
  bool FontFontUnderline = false;
  bool FontItalic = false;
  string TableAlignment = "C";
  string ColDataAlignment = "T";
  bool FontStrike = false;
  string TypeText = "";
  string TypeTableText = ""; string TypeTableLogo = "";
  bool TopBorder = false;
  bool BottomBorder = false;
  bool LeftBorder = false;
  bool RightBorder = false;
  short ColumnHeight = 0;
  short MergeRowNo = 0;
  short CellLeftMargin = 0;
  short CellRightMargin = 0;
  short CellTopMargin = 0;
  short CellBottomMargin = 0;
  bool KeepRowtogether = true;
  bool inncol = false;
  string MergeValue = "";
  byte TopBotBothBorder = 0;
  string CellAlignment = "";
  bool FontRotateOnMergeRow = false;

  #region

  string strShowShadow = "";
  bool AskForPrint = true;
  byte bOpen = 0;
  byte Appends = 0;
  bool OpenReadOnly = false;
  /// <summary>
  /// f and t let FontBold receive false and true by ref, and every bold switch in PrintRTF uses
  /// them.
  /// </summary>
  bool f = false; bool t = true;
  #endregion

  public ClsForm36A(DataSet ds)
  {
    // dst refers to the caller's DataSet. PrintRTF reads only Tables[0].Rows[0], so the DataSet
    // needs at least one table with one row, or indexing throws.
    dst = new DataSet(); dst = ds;
  }

  public void PrintRTF(RTF mrtf)
  { 
    string sFileName = "RetuForm.rtf";
    mrtf.Add(ref sFileName);
    mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
    mrtf.Alignment("C"); 
    FontSizeRTF = "14";
    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
    // Bold is switched on for this heading and stays on until FontBold(ref f) in the next
    // statements, so the rule reference prints plain.
    TypeText = "Form No. 36A"; mrtf.FontBold(ref t); mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
    FontSizeRTF = "12";
    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
    mrtf.FontBold(ref f); TypeText = "[See Rule 47(1)]"; mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
    TypeText = "Form of memorandum of cross-objections to the Appellate Tribunal";
    mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
    string Bench = dst.Tables[0].Rows[0]["bench"].ToString();
    // An empty bench column falls back to the fixed bench name, so the tribunal line always names
    // a bench.
    if (Bench.Length == 0) Bench = "JAIPUR BENCH, JAIPUR";
    TypeText = "IN THE INCOME-TAX APPELLATE TRIBUNAL " + Bench; mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
    TypeText = "*Cross-objection No..............of............20 .... - 20 ...."; mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
    TypeText = "**In Appeal No ITSSA NO. "; mrtf.TypeText(ref TypeText);
    mrtf.FontBold(ref t);
    // The appeal number from txt1 is printed bold inside the sentence, and bold is switched off
    // again before the rest of the line. The same value reappears as item 1 of the particulars
    // table.
    string S1 = dst.Tables[0].Rows[0]["txt1"].ToString(); TypeText = S1;
    mrtf.TypeText(ref TypeText); mrtf.FontBold(ref f);
    TypeText = " of ...........20 .... - 20 ...."; mrtf.TypeText(ref TypeText); mrtf.NewParaGraph();
    mrtf.NewParaGraph();


    mrtf.NewParaGraph();

    FontSizeRTF = "10";
    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

    //Initialize table #1 variables and draw table #1
    short[] tRow = new short[3], tCol = new short[3], tarrFlat = new short[3], celIndex = new short[1],
    celWidth = new short[1], CellFormat = new short[1];
    // Each of the three arrays receives three values by ref, one for each cell of every row in
    // both tables. Only celWidth is redefined for the second table.
    RTFFunc.DefineArray(ref celIndex, 1, 2, 3);
    RTFFunc.DefineArray(ref CellFormat, 1, 2, 3);
    RTFFunc.DefineArray(ref celWidth, 4500, 5500, 10500);
    TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
    mrtf.AddTable(ref celWidth, ref CellFormat, ref celIndex, ref tRow, ref tCol, ref tarrFlat, ref TopBorder,
        ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
        ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    S1 = dst.Tables[0].Rows[0]["txtAppellant"].ToString();
    string S2 = dst.Tables[0].Rows[0]["txtRespondent"].ToString();
    // Entries starting with a backslash set formatting for the cell after them and are not
    // printed. This row therefore has three cells: the appellant in bold, VERSUS, and the
    // respondent in bold. The next row puts the labels under them.
    RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", S1, "VERSUS", "\\B", S2);
    RTFFunc.PrintInTable(ref mrtf, "\\C", "[Appellant]", "", "[Respondent]");
    mrtf.EndTable();
    mrtf.NewParaGraph();

    // A narrow first cell holds the item number, the second holds the question, and the third
    // holds the answer taken from txt1 to txt8 and MEDate1.
    RTFFunc.DefineArray(ref celWidth, 200, 7800, 10500);
    TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
    mrtf.AddTable(ref celWidth, ref CellFormat, ref celIndex, ref tRow, ref tCol, ref tarrFlat, ref TopBorder,
        ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
        ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
        ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
    #region  table 1

    S1 = dst.Tables[0].Rows[0]["txt1"].ToString();
    RTFFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "** Appeal No. allotted by the Tribunal to which memorandum of cross-objections relates", "\\B", S1);
    S1 = dst.Tables[0].Rows[0]["txt2"].ToString();
    RTFFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "The State in which the assessment was made", "\\B", S1);
    S1 = dst.Tables[0].Rows[0]["txt3"].ToString();
    RTFFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "Section under which the order appealed against was passed", "\\B", S1);
    S1 = dst.Tables[0].Rows[0]["txt4"].ToString();
    RTFFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Assessment year in connection with which the memorandum of cross-objections is preferred ", "\\B", S1);
    S1 = "";
    // A blank date leaves the answer cell empty; otherwise the value is parsed and printed as day,
    // month abbreviation and year. For example, 5 March 2021 prints as 05-Mar-2021, with the month
    // text following the current culture. A value that is not a date makes Convert.ToDateTime
    // throw.
    if (dst.Tables[0].Rows[0]["MEDate1"].ToString().Trim() != "") S1 = Convert.ToDateTime(dst.Tables[0].Rows[0]["MEDate1"]).ToString("dd-MMM-yyyy");
    RTFFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Date of receipt of notice of appeal filed by the appellant to the Tribunal", "\\B", S1);
    S1 = dst.Tables[0].Rows[0]["txt6"].ToString();
    RTFFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "Address to which notices may be sent to the respondent (cross-objector)", "\\B", S1);
    S1 = dst.Tables[0].Rows[0]["txt7"].ToString();
    RTFFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\L", "Address to which notices may be sent to the appellant", "\\B", S1);
    S1 = dst.Tables[0].Rows[0]["txt8"].ToString();
    RTFFunc.PrintInTable(ref mrtf, "\\C", "8.", "\\L", "Relief claimed in the memorandum of cross-objections", "\\B", S1);
    mrtf.EndTable();
    mrtf.NewParaGraph();
    mrtf.NewParaGraph();


    #endregion table 1
    FontSizeRTF = "10";
    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
    #region  table 2
    mrtf.FontBold(ref f);
    // WordData holds HTML. It is converted to RTF and written raw, so its own formatting comes
    // through instead of being typed as plain text.
    S1 = co_rtfhtm.co_htm2rtf.convert(dst.Tables[0].Rows[0]["WordData"].ToString());
    mrtf.WriteRawText(S1);
    mrtf.NewParaGraph();
    #endregion table 2

  }

  private void CloseRTF(ref RTF ObjRtf)
  {
    byte Continue = 0; byte ErrorFound = 0; bool OpenError = false; bool FileCLosed = true;
    string rtfVal = ObjRtf.closeRTFWeb(ref Continue, ref ErrorFound, ref OpenError, ref FileCLosed);
    HttpContext.Current.Session["sFilename"] = "form.rtf";
    HttpContext.Current.Session["sRtfVal"] = rtfVal;
    // Session keys sFilename and sRtfVal carry the name and text to RTF.aspx. They are set before
    // Redirect, which ends the current response.
    System.Web.HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
  }


}
