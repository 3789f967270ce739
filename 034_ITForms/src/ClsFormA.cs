/*
 * Builds the "Form A" firm registration application as an RTF document from a DataSet whose first
 * table holds one row of firm fields and whose second table holds one row per partner. PrintRTF
 * writes every part of the document in order onto a caller-supplied RTF object: a heading, several
 * tables and the declaration text. The table layout, border and font settings live in shared
 * fields, and each step reassigns the ones it needs before calling the RTF object. CloseRTF
 * finishes the document, stores the result in session state and redirects the browser to a page
 * under ITFormReport.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI;
using System.Data.SqlClient;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.Mail;
using RTFDoc;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;



/// <summary>
/// Holds the data and layout state for one Form A document; most fields are passed by ref into
/// RTFDoc calls, so they act as shared settings rather than per-call locals.
/// </summary>
public class ClsFormA
{
 /// <summary>
 /// Helper whose DefineArray and PrintInTable calls lay out every table row in PrintRTF.
 /// </summary>
 RTFFunctions RTFFunc = new RTFFunctions();
 /// <summary>
 /// Source data: Tables[0].Rows[0] supplies firm-level values and Tables[1] supplies partner rows;
 /// PrintRTF throws if Tables[0] has no rows.
 /// </summary>
 DataSet dst;
 string Add ;
 /// <summary>
 /// Page margins are kept as strings because PageSettings takes them by ref in that form.
 /// </summary>
 string LeftMargin="0.6";
 string RightMargin="0.6";
 string TopMargin = "0.6";
 string BotMargin = "0";
 Int16 pageorientation ;
 Boolean FirstPage = true;
 Boolean col136printer;
 Int16 samefontforwhole = 12;
 byte shirnk;
 string FontSizeRTF;
 byte FontSizeDOS;
 string FontName;
 string TableAlignment = "C";
 string ColDataAlignment = "T";
 string Align;
 Boolean FontBold;
 Boolean FontFontUnderline;
 Boolean FontItalic;
 Boolean FontStrike;
 string TypeText;
 string TypeTableText;
 string TypeTableLogo;
 Boolean TopBorder;
 Boolean BottomBorder;
 Boolean LeftBorder;
 Boolean RightBorder;
 Int16 ColumnHeight;
 Int16 MergeRowNo;
 Boolean KeepRowtogether = true;
 Boolean inncol;
 Int16 CellLeftMargin;
 Int16 CellRightMargin;
 Int16 CellTopMargin;
 Int16 CellBottomMargin;
 string MergeValue="";
 string CellAlignment="";
 string strShowShadow="";
 byte TopBotBothBorder;
 Boolean FontRotateOnMergeRow;
 byte bOpen;
 byte Appends;
 Boolean OpenReadOnly;
 Boolean AskForPrint = true;
 /// <summary>
 /// f stays false and t is initialised to true; they are passed to FontBold to switch bold off and
 /// on.
 /// </summary>
 Boolean f , t= true;
  /// <summary>
  /// Keeps a reference to the caller's DataSet, so later changes the caller makes to it before
  /// PrintRTF are seen by the form.
  /// </summary>
  public ClsFormA(DataSet ds)
   {
      dst = new DataSet();
      dst = ds;
   }
   /// <summary>
   /// Writes the full form in a fixed order; each table follows the same sequence of DefineArray,
   /// setting the four border flags, AddTable, one or more PrintInTable rows, EndTable, and
   /// changing that order would leave rows outside their table.
   /// </summary>
   public void PrintRTF(RTFDoc.RTF mrtf)
   {
       // Passed by ref because Add takes a ref string.
       string RTFFilename = "RetuForm.rtf";
       mrtf.Add(ref RTFFilename);
       #region used Variable
       string strDeclDate = "";
       string strPartDate = "";   
       #endregion
       // Page settings go first so every later paragraph and table uses these margins and the
       // default orientation value.
       mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin,ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
       mrtf.Alignment("C");
       // The size is set through the field and then applied by FontSize, so the field must be
       // assigned before each call.
       FontSizeRTF ="14";
       mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
       TypeText = "FORM A ";
       mrtf.FontBold(ref t);
       mrtf.TypeText(ref TypeText);
       mrtf.NewParaGraph();
       FontSizeRTF = "12";
       mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
       TypeText = "Under the Indian Partner ship Act. 1932 Section 58, Application for";
       mrtf.TypeText(ref TypeText);
       mrtf.NewParaGraph();
       mrtf.NewParaGraph();
       FontSizeRTF = "10";
       mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
       mrtf.FontBold(ref f);
       // Only clmnw1 is filled by DefineArray; it is passed by ref, so whatever array DefineArray
       // leaves in it is what each AddTable receives.
       Int16[] cellx = new Int16[3];
       Int16[] clmnw = new Int16[3];
       Int16[] clmnsp = new Int16[3];
       Int16[] clmnw1 = new Int16[1];
       Int16[] clmnsp1 = new Int16[1];
       Int16[] cellx1 = new Int16[1];
       
       // In every DefineArray call here the values rise and end at 10000, and their count matches
       // the number of text cells in the rows printed into that table; two values here fit the
       // two-cell rows below.
       RTFFunc.DefineArray(ref clmnw1, 5000,10000);

       // The border flags are shared fields, so each table sets all four before AddTable instead
       // of inheriting the previous table's values.
       TopBorder = false;
       BottomBorder = false;
       LeftBorder = false;
       RightBorder = false;
       mrtf.AddTable( ref  clmnw1, ref  cellx1, ref  clmnsp1, ref cellx, ref clmnw, ref  clmnsp, ref  TopBorder, ref  BottomBorder, ref  LeftBorder, ref   RightBorder,ref  ColumnHeight, ref MergeRowNo,
                                 ref  TableAlignment, ref ColDataAlignment, ref  CellLeftMargin, ref CellRightMargin, ref  CellTopMargin, ref  CellBottomMargin,
                                   ref  KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
         // Read once and reused for every partner row; a bool column's "True" still matches
         // because it is trimmed and lowercased before comparison.
         string printFatherName = dst.Tables[0].Rows[0]["printFathername"].ToString();
         string b,c;
         b = "Registration of firm by the Name;-";
         c =  dst.Tables[0].Rows[0]["FirmName"].ToString();
         // The backslash codes such as "\\L" and "\\B" are placed before a cell's text; the row
         // here has two cells, a label and the firm name.
         RTFFunc.PrintInTable(ref mrtf,"\\L", b,"\\B", c); 
         b = "Forwarded to the Registrar of firm for filling by :-";
         c = dst.Tables[0].Rows[0]["Filling"].ToString();
         RTFFunc.PrintInTable(ref mrtf,"\\L", b,"\\B", c); 
         mrtf.EndTable();
         mrtf.NewParaGraph();
         TypeText = "We, the undersigned hereby apply for registration of a firm and for that purpose supply the following particulars in pursuance of Section 58 of the Indian Partnership Act. , 1932:- ";
         mrtf.TypeText(ref TypeText);
         mrtf.NewParaGraph();
         // Three values for three-cell rows: item marker, label and value.
         RTFFunc.DefineArray(ref clmnw1, 4000, 6000, 10000);
         TopBorder = false;
         BottomBorder = false;
         LeftBorder = false;
         RightBorder = false;
         mrtf.AddTable( ref  clmnw1, ref  cellx1, ref  clmnsp1, ref cellx, ref clmnw, ref  clmnsp, ref  TopBorder, ref  BottomBorder, ref  LeftBorder, ref   RightBorder,ref  ColumnHeight, ref MergeRowNo,
                                 ref  TableAlignment, ref ColDataAlignment, ref  CellLeftMargin, ref CellRightMargin, ref  CellTopMargin, ref  CellBottomMargin,
                                   ref  KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
         b = dst.Tables[0].Rows[0]["FirmNameA"].ToString();
         RTFFunc.PrintInTable(ref mrtf,"\\R", "(a)","\\L","Firm's Name ","\\B",b); 
         b = dst.Tables[0].Rows[0]["BussPalace"].ToString();
         RTFFunc.PrintInTable(ref mrtf,"\\R", "(b)","\\L","Place of Business ","\\B",b); 
         b = dst.Tables[0].Rows[0]["Principal"].ToString();
         RTFFunc.PrintInTable(ref mrtf,"\\R", "","\\L","Principal:- ","\\B",b);
         b = dst.Tables[0].Rows[0]["OtherPalace"].ToString();
         RTFFunc.PrintInTable(ref mrtf,"\\R", "2.","\\L","Other place:-","\\B",b);
         mrtf.EndTable();
         mrtf.NewParaGraph();
         // An empty value, which is also what a DBNull gives from ToString, is skipped so
         // Convert.ToDateTime never parses "" and the printed date stays blank; filled values
         // print with a two-digit day, abbreviated month name and four-digit year.
         if (dst.Tables[0].Rows[0]["DateofFormA"].ToString().Trim() != "")
         strDeclDate = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateofFormA"]).ToString("dd-MMM-yyyy");
         if (dst.Tables[0].Rows[0]["PartnerShipDate"].ToString().Trim() != "")
         strPartDate = Convert.ToDateTime(dst.Tables[0].Rows[0]["PartnerShipDate"]).ToString("dd-MMM-yyyy");
         RTFFunc.DefineArray(ref clmnw1,7000,8500, 10000);
         // This three-column table has only top and bottom borders and carries the single header
         // row of the partner list.
         TopBorder = true;
         BottomBorder = true;
         LeftBorder = false;
         RightBorder = false;
         mrtf.AddTable(ref clmnw1, ref cellx1, ref clmnsp1, ref cellx, ref clmnw, ref clmnsp, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                  ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
         RTFFunc.PrintInTable(ref mrtf, "\\L", "Name, Present Age & Permanent Address of the partners", "\\C", "Date on which each partner joined the", "\\C", "Signatures of the partners or their specially");
         mrtf.EndTable();
         mrtf.NewParaGraph();
         RTFFunc.DefineArray(ref clmnw1,7000,8500, 10000);
         TopBorder = false;
         BottomBorder = false;
         LeftBorder = false;
         RightBorder = false;
         mrtf.AddTable(ref clmnw1, ref cellx1, ref clmnsp1, ref cellx, ref clmnw, ref clmnsp, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                 ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                 ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
         // Each partner row has three cells: the name block, the partnership date and an empty
         // signature cell.
         if (dst.Tables[1].Rows.Count > 0)
         {
             for (int i = 0; i < dst.Tables[1].Rows.Count; i++)
             {
                 b = "";
                 c = "";
                 // With father names on, Title "3" adds no relation, "0" adds " S/O " and any
                 // other value adds " D/O "; e.g. FullName "A", Title "0" and FatherName "B" give
                 // "A S/O B", then age and address on separate lines.
                 if (printFatherName.Trim().ToLower() == "true")
                 {
                     b = dst.Tables[1].Rows[i]["FullName"].ToString();
                     if (dst.Tables[1].Rows[i]["Title"].ToString() != "3")
                     {                                               
                         if (dst.Tables[1].Rows[i]["Title"].ToString() == "0")
                             b += " S/O "; 
                         else
                             b += " D/O ";
                         b += dst.Tables[1].Rows[i]["FatherName"].ToString();
                     }
                     string A123 = b;
                     b = A123 + Environment.NewLine + dst.Tables[1].Rows[i]["Age"].ToString() + Environment.NewLine + dst.Tables[1].Rows[i]["address"].ToString();
                 }
                 else
                     b = dst.Tables[1].Rows[i]["FullName"].ToString() + Environment.NewLine + dst.Tables[1].Rows[i]["Age"].ToString() + Environment.NewLine + dst.Tables[1].Rows[i]["address"].ToString();
                 // Every partner shows the same firm-wide PartnershipDate value, not a per-partner
                 // date.
                 c = strPartDate;
                 RTFFunc.PrintInTable(ref mrtf, "\\L", "\\B", b, "\\C", "\\B", c, "");
             }
             // A trailing row of empty cells ends the partner list before the table closes.
             RTFFunc.PrintInTable(ref mrtf, "", "", "");
             mrtf.EndTable();
         }
         // This table prints one empty row and enables only the bottom border, so it adds no text.
         RTFFunc.DefineArray(ref clmnw1, 7000, 9000, 10000);
         TopBorder = false;
         BottomBorder = true;
         LeftBorder = false;
         RightBorder = false;
         mrtf.AddTable(ref clmnw1, ref cellx1, ref clmnsp1, ref cellx, ref clmnw, ref clmnsp, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                         ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                         ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
         RTFFunc.PrintInTable(ref mrtf, "", "", "");
         mrtf.EndTable();
         mrtf.NewParaGraph();
         // Convert.ToInt16 throws on a DBNull or non-numeric value, so Durationfirm must always be
         // present.
         Int16 Durationfirm = Convert.ToInt16(dst.Tables[0].Rows[0]["Durationfirm"]);
         // Justified alignment applies to the duration, station and declaration paragraphs that
         // follow; bold is toggled around each data value so labels stay plain.
         mrtf.Alignment("J");
         mrtf.FontBold(ref f);
         TypeText = "Duration of the ";
         mrtf.TypeText(ref TypeText);
         mrtf.FontBold(ref t);
         // 0 prints "at will" and any other number prints "not at will".
         if (Durationfirm == 0)
             b = "at will";
         else
             b = "not at will";

         TypeText = b;
         mrtf.TypeText(ref TypeText);
         mrtf.FontBold(ref f);
         TypeText = " ,Station ";
         mrtf.TypeText(ref TypeText);
         TypeText = dst.Tables[0].Rows[0]["Station"].ToString();
         mrtf.FontBold(ref t);
         mrtf.TypeText(ref TypeText);
         mrtf.FontBold(ref f);
         TypeText = "   Date: ";
         mrtf.TypeText(ref TypeText);
         TypeText = strDeclDate;
         mrtf.FontBold(ref t);
         mrtf.TypeText(ref TypeText);
         mrtf.NewParaGraph();
         mrtf.NewParaGraph();
         mrtf.FontBold(ref f);
         TypeText = "I/We  ";
         mrtf.TypeText(ref TypeText);
         mrtf.FontBold(ref t);
         TypeText = dst.Tables[0].Rows[0]["IWeName"].ToString();
         mrtf.TypeText(ref TypeText);
         mrtf.FontBold(ref f);
         TypeText = " Do hereby declare that the Above statement is true and correct to the of my/our knowledge and belief. ";
         mrtf.TypeText(ref TypeText);
         mrtf.NewParaGraph();
         mrtf.NewParaGraph();
         // Four cells: the "Date :" label, the declaration date, an empty cell and the signature
         // caption.
         RTFFunc.DefineArray(ref clmnw1, 500,4000, 7000, 10000);
         TopBorder = false;
         BottomBorder = false;
         LeftBorder = false;
         RightBorder = false;
         mrtf.AddTable(ref clmnw1, ref cellx1, ref clmnsp1, ref cellx, ref clmnw, ref clmnsp, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                 ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                 ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
         b = "";
         b = strDeclDate;
         RTFFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", b, "\\R", "\\B", "", "\\C", "\\B", "Signature of partner");
         mrtf.EndTable();
         mrtf.NewParaGraph();
         TypeText = "Witness or Witnesses";
         mrtf.TypeText(ref TypeText);
         mrtf.NewParaGraph();
         TypeText = "Attesting the Signature";
         mrtf.TypeText(ref TypeText);
         mrtf.NewParaGraph();
         // The witness block is written only when there is at least one partner row.
         if (dst.Tables[1].Rows.Count > 0)
         {
             RTFFunc.DefineArray(ref clmnw1, 2000,4000, 7000, 10000);
             TopBorder = false;
             BottomBorder = false;
             LeftBorder = false;
             RightBorder = false;
             mrtf.AddTable(ref clmnw1, ref cellx1, ref clmnsp1, ref cellx, ref clmnw, ref clmnsp, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                     ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                     ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
             // Each partner's name goes in the fourth cell, followed by a blank four-cell row that
             // leaves signing space.
             for (int i = 0; i < dst.Tables[1].Rows.Count; i++)
             {
                 b = dst.Tables[1].Rows[i]["FullName"].ToString();
                 RTFFunc.PrintInTable(ref mrtf, "", "", "", "\\C", "\\B", b);
                 RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
             }
             RTFFunc.PrintInTable(ref mrtf, "", "", "", "");
             mrtf.EndTable();
         }
         RTFFunc.DefineArray(ref clmnw1, 500, 9000, 10000);
         TopBorder = false;
         BottomBorder = false;
         LeftBorder = false;
         RightBorder = false;
         mrtf.AddTable(ref clmnw1, ref cellx1, ref clmnsp1, ref cellx, ref clmnw, ref clmnsp, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                 ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                 ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
         b = "";
         // Durationfirm is reused here for the minor-benefit flag: 0 prints "Yes", any other
         // number prints "No", and a missing value throws as above.
         Durationfirm = Convert.ToInt16(dst.Tables[0].Rows[0]["BenifitPartner"]);
         if (Durationfirm == 0)
             b = "Yes";
         else
             b = "No";
         RTFFunc.PrintInTable(ref mrtf,"\\C","(e)","\\L","If any partner is a minor, the fact whether he is entitled to the Benefits of partner ship should be set out herein :","\\L","\\B",b);
         mrtf.EndTable();
         mrtf.NewParaGraph();
   }
   /// <summary>
   /// Ends the document through closeRTFWeb and hands the result to the report page via session
   /// state.
   /// </summary>
   private void CloseRTF(ref RTFDoc.RTF ObjRtf)
   {
       byte bRet = 0;
       byte bGZip = 0;
       Boolean UseReadOnly = false;
       Boolean UseTempFilename = true;
       // The flags are locals passed by ref because closeRTFWeb requires ref arguments; the
       // returned string is what the session stores.
       string sRtf = ObjRtf.closeRTFWeb(ref bRet, ref bGZip, ref UseReadOnly, ref UseTempFilename);
       // The filename and RTF text are placed in the session before redirecting, because a request
       // to the target page can only read them from there.
       HttpContext.Current.Session["sFilename"] = "form.rtf";
       HttpContext.Current.Session["sRtfVal"] = sRtf;
       // Response.Redirect with only a URL ends the current response, so no code after it runs.
       HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
   }

}
