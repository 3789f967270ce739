/*
 * Builds the page headers of several RTF tax reports by writing bordered and borderless tables
 * into the caller's RTF document. Each header method first opens a header region, using the
 * every-page or the first-page variant depending on fPage. It then stacks one-row tables for
 * titles, date and page number, and finishes with the column-caption row before closing the
 * region. All of them work through shared class fields (Colwidth, the border flags, the font
 * settings, TypeTableText). A table therefore picks up whatever border or font state the previous
 * table left unless a method resets it first. DArrwid turns a list of column widths into the
 * cumulative right-edge positions that the last caption table of two of the methods is defined
 * with.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using CO;
using Excel;

namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Writes the header for the Form V entry listing: three centered bold heading lines, then
        /// a page-number row, then a fully bordered ten-column caption row.
        /// </summary>
        private void headerFooter_VFormEntry(ref RTFDoc.RTF mrtf, bool fPage, string ReportHeading, string ReportHeading2, string ReportHeading3)
        {
            // These locals only hold the caption texts assigned further down; the empty-string
            // initialisation is overwritten before any of them is printed.
            string VerifyDate, verifySNO, CPCDate, Year, FillingSNo, FillingDate, Phone, PartyName, Code, Sno;

            Sno=""; Code="";PartyName=""; Phone=""; FillingDate = ""; FillingSNo = "";Year=""; CPCDate=""; verifySNO="";VerifyDate="";

            // fPage chooses the every-page header; otherwise the header is registered for the
            // first page only.
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();
            // Total header width shared by all three tables below; the caption widths at the
            // DArrwid call also add up to exactly this value.
            int wid = 15800;
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, wid);
            // Borders are switched off here and are not switched on again until the caption table,
            // so the page-number table also prints borderless.
            TopBorder = LeftBorder = BottomBorder = RightBorder = false; ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial"; mrtf.FontName(ref FontName);
            TypeTableText = ReportHeading;
            // Each heading goes in its own row of the single-column table; MoveNextRow must follow
            // each print, or the next heading would not start a new row.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", ReportHeading);
            mrtf.MoveNextRow();
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", ReportHeading2);
            mrtf.MoveNextRow();
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", ReportHeading3);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //*** Page No. display
            Colwidth = new short[2];
            // Two right-edge positions give a label cell ending 1000 units before the edge and a
            // 1000-unit cell for the page number.
            RTFFunc.DefineArray(ref Colwidth, wid - 1000, wid);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, 
                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, 
                        ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The right-aligned "Page No." label is written first, then alignment switches to
            // centered for the page-number field and the empty text that follows it.
            mrtf.Alignment("R");
            FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontBold = true; mrtf.FontBold(ref FontBold);
            TypeTableText = "Page No."; mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("C");
            TypeTableText = ""; mrtf.AddPageNo();
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // DArrwid turns widths into running edges: 600, 1600, 5000, 6500, 8000, 10300, 11600,
            // 13100, 14300, 15800, so the last column ends at wid.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 1000, 3400, 1500, 1500, 2300, 1300, 1500, 1200, 1500));
            BottomBorder = true; TopBorder = TopBorder = true;
            // This assignment alone turns on all four borders for the caption row; the line before
            // it has no separate effect.
            TopBorder = LeftBorder = BottomBorder = RightBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontBold = true; mrtf.FontBold(ref FontBold);
            Sno = "S.No."; Code = "Code"; PartyName = "Party Name"; Phone = "Mobile";
            FillingDate = "Filing Date"; FillingSNo = "Filing SNo"; Year = "Year"; CPCDate = "CPCDate"; verifySNO = "verifySNO"; VerifyDate = "VerifyDateSt";
            // Ten caption texts are passed, one per defined column, with the alignment markers
            // placed before the texts they go with.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", Sno, "\\C", Code, "\\C", PartyName, Phone, "\\L", FillingDate, "\\L", FillingSNo, "\\C", Year, "\\C", CPCDate, "\\C", verifySNO, "\\C", VerifyDate);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the header for the pending-returns report: the RegName line, a date and page row,
        /// a blank line, the title with assessment year and optional period, and a five-column
        /// caption row sized from the caller's column widths.
        /// </summary>
        private void headerFooter_ReturnPendingReport(ref RTFDoc.RTF mrtf, bool fPage, int srnoSPC, int codeSPC, int nameSPC, int phoneSPC, int cntSPC, int nTotSPC, int rid, string extra, string swstr, string sMonthQuar, int assyear)
        {
            // Strips the parentheses from the software selection, so "(3)" becomes "3"; a list
            // such as "(2,3)" keeps its comma and skips the name lookup, leaving SoftName empty.
            swstr = swstr.Replace("(", ""); swstr = swstr.Replace(")", "").Trim();
            string SoftName = "";
            if (swstr.IndexOf(",") == -1)
                SoftName = GetSoftname(swstr, DbTax);

            string Part4Proof = "";
            // Running right edges for S.No., Code, Name and Contact Person; the Phone column takes
            // the rest up to nTotSPC. Example: widths 600, 1000, 4000, 2000 give edges 600, 1600,
            // 5600, 7600.
            int n1 = srnoSPC;
            int n2 = srnoSPC + codeSPC;
            int n3 = srnoSPC + codeSPC + nameSPC;
            int n4 = srnoSPC + codeSPC + nameSPC + cntSPC;
            string[] sstr = extra.Split('~');

            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = LeftBorder = BottomBorder = RightBorder = false; ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial"; mrtf.FontName(ref FontName);
            // The first centered bold line is the class's RegName field.
            TypeTableText = RegName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();

            //*** Date and Page No. Display            
            Colwidth = new short[5];
            // Three cell edges: the date cell ends after the Code column, the "Page No." label
            // cell ends halfway into the phone width, and the page number fills up to nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, srnoSPC+codeSPC, srnoSPC + codeSPC + nameSPC + cntSPC + phoneSPC/2 , nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontBold = true; mrtf.FontBold(ref FontBold);
            mrtf.Alignment("L");
            // ToShortDateString follows the current thread culture, so the date layout depends on
            // the server's culture settings.
            TypeTableText = "Date : " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");
            TypeTableText = "Page No."; mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("C");
            TypeTableText = ""; mrtf.AddPageNo();
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // Borders are cleared again so the blank and title rows print without lines.
            TopBorder = LeftBorder = BottomBorder = RightBorder = false; ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Part4Proof is still empty at this point, so this row prints no text.
            TypeTableText = Part4Proof;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();
            // The year text is built as the assessment year, a hyphen, then the next year, for
            // example N becomes "N-(N+1)".
            string AssmtY_FnY = Convert.ToString(assyear) + "-" + Convert.ToString(assyear + 1);
            // With no resolved software name, such as a multi-item selection, the title leaves out
            // the bracketed name.
            if (SoftName == "")
                TypeTableText = "DETAILS OF THE RETURN PENDING FOR A.Y./ F.Y. " + AssmtY_FnY;
            else
                TypeTableText = "DETAILS OF THE RETURN PENDING (" + SoftName + ") FOR A.Y./ F.Y. " + AssmtY_FnY;
            // A carriage-return character (code 13) comes before the month or quarter text, so
            // that text follows the title inside the same cell.
            if (sMonthQuar != "")
                TypeTableText += Convert.ToChar(13) + sMonthQuar;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();
            Colwidth = new short[5];
            // The five edges from n1 to n4 plus nTotSPC define the caption columns; nTotSPC must
            // be the largest value for the last column to have width.
            RTFFunc.DefineArray(ref Colwidth, n1, n2, n3, n4, nTotSPC);
            // Only the bottom border is set for the caption row; left and right stay off from the
            // earlier reset.
            BottomBorder = true; TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontBold = true; mrtf.FontBold(ref FontBold);
            TypeTableText = "S.No."; string Code = "Code"; string Name;
            // rid 3 and 4 change the name caption to include group names; other rid values use the
            // plain caption.
            if (rid == 3 || rid == 4)
                Name = "Group Name/Name of Assessee";
            else
                Name = "Name of Assessee";
            string CP = "Contact Person"; string phno = "Phone no";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", TypeTableText, "\\C", Code, "\\L", Name, "\\L", CP, "\\L", phno);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Turns a list of column widths into cumulative right-edge positions. Example: (700, 1000,
        /// 3800) becomes 700, "1700", "5500". The first entry is copied unchanged and the later
        /// ones are returned as strings. Each running total is read back with Convert.ToInt16, so a
        /// total above 32767 throws an OverflowException on the next step. An empty argument list
        /// fails on the first index.
        /// </summary>
        private object[] DArrwid(params object[] paramVal)
        {
            int s = 0;
            int num = paramVal.Length;
            object[] colwid = new object[num];
            colwid[0] = paramVal[0];

            for (int i = 1; i < num; i++)
            {
                s = Convert.ToInt16(paramVal[i]);
                colwid[i] = Convert.ToString(Convert.ToInt16(colwid[i - 1]) + s);
            }
            return colwid;
        }
        /// <summary>
        /// Writes the header for the filed-returns report of one software. The title depends on
        /// mflag: 2 is Form V, 4 is a return filed without Form V, anything else is a filed return.
        /// rid 6 switches to a date-range title. The caption row has 12 columns when user and
        /// system IP are printed and 10 otherwise.
        /// </summary>
        private void headerFooter_ReturnFiledReportOneSoft(ref RTFDoc.RTF mrtf, short mflag, bool fPage, int nTotSPC, int rid, string extra, string swstr, string SoftName, string sMonthQuar)
        {

            string FormDateFiling, TANorPAN, CPCDate, FormNo, SerialNo;

            // When rid is 6, extra must hold at least two '~'-separated parts, the range start and
            // end, or building the title throws IndexOutOfRangeException.
            string[] sstr = extra.Split('~');
         
            
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = LeftBorder = BottomBorder = RightBorder = false; ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial"; mrtf.FontName(ref FontName);
            TypeTableText = RegName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();

            //*** Date and Page No. Display
            Colwidth = new short[3];
            // Two right edges: the date and "Page No." texts share space up to 1000 units before
            // nTotSPC, and the last 1000 units take the page number.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "10"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontBold = true; mrtf.FontBold(ref FontBold);
            mrtf.Alignment("L");
            TypeTableText = "Date : " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");
            TypeTableText = "Page No."; mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("C");
            TypeTableText = ""; mrtf.AddPageNo();
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = LeftBorder = BottomBorder = RightBorder = false; ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // An empty centered bold row that separates the date line from the title.
            TypeTableText = "";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();
            // The assessment year is read from session state, not from a parameter. A missing
            // value turns into "" and 0, which gives the text "-1".
            string AssmtY_FnY = Convert.ToString(System.Web.HttpContext.Current.Session["AssYear"]) + "-" + (Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"]) + 1);

            TypeTableText = "DETAILS OF THE RETURN FILED WITH DEPARTMENT (" + SoftName + ") FOR A.Y./ F.Y. " + AssmtY_FnY;
            if (mflag == 2)
                TypeTableText = "DETAILS OF THE FORM V WITH DEPARTMENT (" + SoftName + ") FOR A.Y./ F.Y. " + AssmtY_FnY;
            else if (mflag == 4)
                TypeTableText = "DETAILS OF THE RETURN FILED WITH DEPARTMENT (" + SoftName + ") BUT FORM V NOT FILED FOR A.Y./ F.Y. " + AssmtY_FnY;

            // For rid 6 the date-range title replaces whichever mflag title was chosen above,
            // except that mflag 4 keeps its "FORM V NOT FILED" wording.
            if (rid == 6)
            {
                TypeTableText = "RETURN FILED BETWEEN " + sstr[0] + " TO " + sstr[1] + " (" + SoftName + ") FOR A.Y./ F.Y. " + AssmtY_FnY;
                if (mflag == 4)
                    TypeTableText = "RETURN FILED BETWEEN " + sstr[0] + " TO " + sstr[1] + " (" + SoftName + ") BUT FORM V NOT FILED FOR A.Y./ F.Y. " + AssmtY_FnY;
            }


            if (sMonthQuar != "")
                TypeTableText += Convert.ToChar(13) + sMonthQuar;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", TypeTableText);
            mrtf.MoveNextRow();
            // These fixed widths ignore nTotSPC. With user and IP they add up to 15800; without
            // them the name column widens to 6000 and the total is 15500.
            if (mis_printUserSystemip)
                RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 3800, 800, 500, 1100, 1900, 1600, 1100, 800, 1000, 1500));
            else
                RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 6000, 800, 500, 1100, 1900, 1600, 1100, 800));

            BottomBorder = true; TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                        ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                         ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontBold = true; mrtf.FontBold(ref FontBold);
            TypeTableText = "S.No.";
            string Code = "Code";
            string Name;
            // In this report rid 4 and 5 use the group-name caption, unlike the 3 and 4 of the
            // pending report.
            if (rid == 4 || rid == 5)
                Name = "Group Name/Name of Assessee";
            else
                Name = "Name of Assessee";

            string Mode = "Mode";
            string ttt = "St.";
            if (mflag == 2)
                CPCDate = "Date of Form V Filing";
            else 
                CPCDate = "Date of Return Filing";
            if (mflag == 2)
                SerialNo = "Return V Serial Number";
            else 
                SerialNo = "Return Serial Number";
            // swstr is compared with its parentheses here because this method does not strip them;
            // only the exact value "(2)" gives a TAN caption.
            if (swstr == "(2)")
                TANorPAN = "TAN";
            else
                TANorPAN = "PAN";
            FormDateFiling = "Date of Form V send to CPC";
            FormNo = "Form No";
            string User = "User";
            string strSystemIP = "System IP";
            // The number of caption texts must match the column layout chosen above: 12 with user
            // and system IP, 10 without.
            if (mis_printUserSystemip)
                RTFFunc.PrintInTable11(ref mrtf, "\\C", TypeTableText, "\\C", Code, "\\C", Name, Mode, "\\C", ttt, "\\C", CPCDate, "\\C", SerialNo, "\\C", TANorPAN, "\\C", FormDateFiling, "\\C", FormNo, "\\C", User, "\\C", strSystemIP);
            else 
                RTFFunc.PrintInTable11(ref mrtf, "\\C", TypeTableText, "\\C", Code, "\\C", Name, Mode, "\\C", ttt, "\\C", CPCDate, "\\C", SerialNo, "\\C", TANorPAN, "\\C", FormDateFiling, "\\C", FormNo);

            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }

    }
}
