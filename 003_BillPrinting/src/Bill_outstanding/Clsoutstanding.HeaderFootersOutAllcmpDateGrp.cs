/*
 * Writes the page header of an outstanding-bills report into an RTF document, in five layouts: all
 * companies or one group, each with or without a Bill particular column, plus a company-wise
 * layout with particulars. Each method opens a header region, builds four one-row tables in order,
 * then closes the region with HeaderEnd. The four tables are a centred "All Company" banner, a row
 * with the "Page No." label and a page-number field, a dated title line ruled underneath, and a
 * boxed row of column headings. All methods share the class's table-setting fields: they reassign
 * Colwidth, the border flags and ColumnHeight, and pass every other AddTable setting through
 * unchanged. Column edges go to DefineArray as running positions, so the last edge of each table
 * built from caller widths is nTotSPC.
 */
using System;

namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        #region All company with Particular

        /// <summary>
        /// Writes the all-company header whose heading row includes Bill particular. nTotSPC sizes
        /// only the banner, page and title tables; the heading columns use fixed widths.
        /// </summary>
        void headerFooter_OutAllcmpDateWithParti(ref RTFDoc.RTF mrtf, bool fPage, int nTotSPC)
        {
            // fPage true opens the header used on following pages, false the first-page header;
            // one call fills only one of the two regions.
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
                mrtf.HeaderFirstPageStart();
            
            // Colwidth is a shared field, replaced here by a one-cell array whose single edge at
            // nTotSPC lets the banner span the full width.
            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The heading row of any earlier call leaves TopBorder and BottomBorder true, so they
            // are cleared first; otherwise the banner table would be created with those borders
            // on.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            // Set once and reused by all four tables below, none of which changes it.
            ColumnHeight = 300;

            // AddTable takes every table setting by reference from class fields; apart from
            // Colwidth, the border flags and ColumnHeight, this file never assigns them, so they
            // keep whatever values the class holds.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Font size and name are applied after AddTable and before any text, so they govern
            // the banner; later tables lower the size to 11 and then 10.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);

            string Value;
            Value = "All Company";
            // The two codes ahead of the text ask for centred, bold output in the banner's only
            // cell.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Value);
            // Every table here holds a single row: MoveNextRow ends the row and EndTable ends the
            // table before the next AddTable begins.
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The page row has two cells with edges nTotSPC - 1500 and nTotSPC. With nTotSPC 15800
            // the edges are 14300 and 15800, so the label fills the first 14300 units and the page
            // number the last 1500.
            Colwidth = new Int16[2];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1500, nTotSPC); 

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove ,ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                 ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Right alignment pushes "Page No." against the edge it shares with the page-number
            // cell.
            mrtf.Alignment("R");

            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            System.Boolean bFontBold;
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            // Typing the label completes the first cell, so the Alignment call that follows
            // applies to the second.
            Value = "Page No.";
            mrtf.TypeTableText(ref Value);

            mrtf.Alignment("C");

            // The emptied Value lets TypeTableText complete the cell holding the page field from
            // AddPageNo without adding text of its own.
            Value = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Bold is requested again after the table ends so the title line is also typed bold.
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
                       
            // Only a bottom rule is drawn under the title; TopBorder is still false from the reset
            // at the start.
            BottomBorder = true; 
            
             mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");

            // DateTime.Today formatted with the current culture's short date pattern, so the title
            // shows the day the header is built.
            Value = "Outstanding of all Party  as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Fixed widths, one per heading in order Code 1000, Comp. 1000, Party Name 5000, Bill
            // No. 2000, Bill particular 4200, Date 1400, Amount 1200, total 15800 whatever nTotSPC
            // is; they pass through DArrwid before DefineArray.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1000, 5000, 2000, 4200, 1400, 1200));

            // Both borders box the heading row. The flags stay true after the method returns,
            // which is why the next call clears them first.
            BottomBorder = TopBorder = true;
            // Headings are typed at size 10, against 14 for the banner and 11 for the page row.
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Value = "Code";
            string Value1 = "Comp.";
            string Value2 = "Party Name";
            string Value3 = "Bill No.";
            string Value4 = "Bill particular";
            string Value5 = "Date";
            string Value6 = "Amount";

            // Each heading follows its alignment code, with only Amount right aligned. The seven
            // headings pair by position with the seven widths above, so adding or moving a column
            // means changing both lists.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", Value, "\\L", Value1, "\\L", Value2, "\\L", Value3, "\\L", Value4, "\\L", Value5, "\\R", Value6);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Closes the region opened at the top; every table since then belongs to that header.
            mrtf.HeaderEnd();

        }

        #endregion

        #region All company without Particular
        /// <summary>
        /// Writes the all-company header without Bill particular. Every column edge is a running
        /// sum of the caller's widths, with the last edge pinned to nTotSPC.
        /// </summary>
        void headerFooter_OutAllcmpDate(ref RTFDoc.RTF mrtf, bool fPage, int codeSPC, int CompSPC,int partySPC,
                            int billnoSPC,int dateSPC,int amountSPC ,int nTotSPC)
        {
            // Same choice of header region as the other layouts: fPage true for following pages,
            // false for the first page.
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // Clears borders left on by a previous call's heading row.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);

            string Value;
            Value = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new Int16[2];
            // The page row splits where the Date column ends, so "Page No." spans Code to Date and
            // the number sits over Amount. Widths 1000, 1000, 5000, 2000 and 1400 put the split at
            // 10400.
            RTFFunc.DefineArray(ref Colwidth, codeSPC+CompSPC+partySPC+billnoSPC+dateSPC, nTotSPC);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
              ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
              ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                    ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("R");

            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            System.Boolean bFontBold;
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);
            Value = "Page No.";
            mrtf.TypeTableText(ref Value);
            mrtf.Alignment("C");
            Value = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Reapplied so the title line below is typed bold.
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            // Rule under the title only; TopBorder is still false here.
            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
              ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");
            Value = "Outstanding of all Party  as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // Edges are running sums. With code 1000, comp 1000, party 5000, bill no 2000, date
            // 1400 and nTotSPC 11600 they come to 1000, 2000, 7000, 9000, 10400, 11600, leaving
            // Amount 11600 - 10400 = 1200 units, whatever nTotSPC leaves after the Date edge.
            int nwidCode, nwidCompCode, nwidParty, nwidAmt, nwidBillNo, nwidDate;
            nwidCode = codeSPC;
            nwidCompCode = codeSPC + CompSPC;
            nwidParty = codeSPC + CompSPC + partySPC;
            nwidBillNo = codeSPC + CompSPC + partySPC + billnoSPC ;
            nwidDate = codeSPC + CompSPC + partySPC + billnoSPC + dateSPC;
            nwidAmt = nTotSPC; 
         
            // Six cells to match the six headings typed below.
            Colwidth = new Int16[6];
            RTFFunc.DefineArray(ref Colwidth, nwidCode, nwidCompCode, nwidParty, nwidBillNo, nwidDate, nwidAmt);

            // Both rules on, boxing the heading row; they remain true for the next call to clear.
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
              ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bFontBold = true;
            mrtf.FontBold(ref bFontBold);
            Value = "Code";
            string Value1 = "Comp.";
            string Value2 = "Party Name";
            string Value3 = "Bill No.";
            string Value4 = "Date";
            string Value5 = "Amount";

            // Six headings pair with the six edges above; only Amount takes the right alignment
            // code.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", Value, "\\L", Value1, "\\L", Value2, "\\L", Value3,
                   "\\L", Value4, "\\R", Value5);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Closes the header region opened at the top of the method.
            mrtf.HeaderEnd();

        }
        #endregion

        #region Group Wise with Particular
        /// <summary>
        /// Group version of the first layout. It keeps the banner, page row and fixed heading
        /// widths, but the title names the group, and Party Name and Bill particular swap widths.
        /// </summary>
        void headerFooter_OutAllcmpDateGrpWithParti(ref RTFDoc.RTF mrtf,string grpname, bool fPage,  int nTotSPC)
        {
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // Clears borders a previous heading row left on.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;

            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);

            string Value;
            Value = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new Int16[2];
            // Page number gets the last 1500 units of nTotSPC, as in the all-company layout.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1500, nTotSPC);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                 ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");

            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            System.Boolean bFontBold;
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Value = "Page No.";
            mrtf.TypeTableText(ref Value);

            mrtf.Alignment("C");

            Value = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Reapplied so the title line is typed bold.
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, 
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");

            // grpname is concatenated as given. A null grpname adds nothing, leaving two spaces
            // between "Group" and "as".
            Value = "Outstanding of Group " + grpname + " as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Widths 1000, 1000, 4200, 2000, 5000, 1400, 1200 give Party Name 4200 and Bill
            // particular 5000, the reverse of the all-company layout, still 15800 in total.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1000, 4200, 2000, 5000, 1400, 1200));

            BottomBorder = TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, 
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bFontBold = true;
            mrtf.FontBold(ref bFontBold);
            Value = "Code";
            string Value1 = "Comp.";
            string Value2 = "Party Name";
            string Value3 = "Bill No.";
            string Value4 = "Bill particular";
            string Value5 = "Date";
            string Value6 = "Amount";

            // Same seven headings as the all-company layout, paired by position with the swapped
            // widths.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", Value, "\\L", Value1, "\\L", Value2, "\\L", Value3, "\\L", Value4, "\\L", Value5, "\\R", Value6);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Closes the header region opened at the top.
            mrtf.HeaderEnd();

        }
        #endregion

        #region Group Wise without Particular
        /// <summary>
        /// Group version of the second layout. Column edges come from the caller's widths as
        /// running sums, and the title includes grpname.
        /// </summary>
        void headerFooter_OutAllcmpDateGrp(ref RTFDoc.RTF mrtf, string grpname,bool fPage, int codeSPC, int CompSPC, int partySPC,
                           int billnoSPC, int dateSPC, int amountSPC, int nTotSPC)
        {
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // Clears borders left on by a previous call's heading row.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;

            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);

            string Value;
            Value = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new Int16[2];
            // The page row splits at the end of the Date column, so the page number sits over
            // Amount.
            RTFFunc.DefineArray(ref Colwidth, codeSPC+CompSPC+partySPC+billnoSPC+dateSPC, nTotSPC);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
             ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
              ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                 inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            System.Boolean bFontBold;
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Value = "Page No.";
            mrtf.TypeTableText(ref Value);
            mrtf.Alignment("C");
            Value = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            // Rule under the title only.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
              ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");
            // A null grpname adds nothing to the text, leaving a double space after "Group".
            Value = "Outstanding of Group " + grpname + " as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // Running edges as in the all-company layout; Amount runs from the Date edge to
            // nTotSPC.
            int nwidCode, nwidCompCode, nwidParty, nwidAmt, nwidBillNo, nwidDate;
            nwidCode = codeSPC;
            nwidCompCode = codeSPC + CompSPC;
            nwidParty = codeSPC + CompSPC + partySPC;
            nwidBillNo = codeSPC + CompSPC + partySPC + billnoSPC;
            nwidDate = codeSPC + CompSPC + partySPC + billnoSPC+dateSPC ;
            nwidAmt = nTotSPC;

            Colwidth = new Int16[6];
           // Six edges for the six headings below.
           RTFFunc.DefineArray(ref Colwidth, nwidCode, nwidCompCode, nwidParty, nwidBillNo, nwidDate, nwidAmt);

            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
              ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Value = "Code";
            string Value1 = "Comp.";
            string Value2 = "Party Name";
            string Value3 = "Bill No.";
            string Value4 = "Date";
            string Value5 = "Amount";

            // Only Amount is right aligned; headings match the edges by position.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", Value, "\\L", Value1, "\\L", Value2, "\\L",Value3,
                "\\L", Value4, "\\R", Value5);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Closes the header region opened at the top.
            mrtf.HeaderEnd();

        }
        #endregion

        #region Company Wise with Particular

        /// <summary>
        /// Company-wise layout with particulars. It has the same banner and page row as the other
        /// fixed-width layouts, but the title takes no group name and the headings begin with Date
        /// and add Ass. Yr.
        /// </summary>
        void headerFooter_OutAllcmpGrpDetailWithparti(ref RTFDoc.RTF mrtf, bool fPage, int nTotSPC)
        {
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // Clears borders left on by an earlier heading row.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;

            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);

            string Value;
            Value = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new Int16[2];
            // Page number takes the final 1500 units of nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1500, nTotSPC);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                 ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");

            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            System.Boolean bFontBold;
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Value = "Page No.";
            mrtf.TypeTableText(ref Value);

            mrtf.Alignment("C");

            Value = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Reapplied so the title line is typed bold.
            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");

            // No group name is inserted, so the title differs between calls only by its date.
            Value = "Outstanding of Group as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref Value);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // Fixed widths in heading order: Date 1400, Comp. 1200, Ass. Yr. 800, Bill No. 1800,
            // Bill particular 5000, Party Name 4400, Amount 1200, totalling 15800.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1200, 800, 1800, 5000, 4400, 1200));

            // Both rules on, boxing the heading row.
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                    ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                     ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bFontBold = true;
            mrtf.FontBold(ref bFontBold);

            Value = "Date";
            string Value1 = "Comp.";
            string Value2 = "Ass. Yr.";
            string Value3 = "Bill No.";
            string Value4 = "Bill particular";
            string Value5 = "Party Name";
            string Value6 = "Amount";

            // This order differs from the other layouts. The widths above match it by position, so
            // any reordering must change both.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", Value, "\\L", Value1, "\\L", Value2, "\\L", Value3, "\\L", Value4, "\\L", Value5, "\\R", Value6);

            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Closes the header region opened at the top.
            mrtf.HeaderEnd();

        }
        #endregion
        
    }
}
