/*
 * Builds the page header of an RTF ledger report for all companies. It writes a stack of one-row
 * tables: an "All Company" title, a page-number row, a ledger title naming the client and date
 * range, an "Amount" caption row and a seven-column heading row. Table widths, border flags, fonts
 * and alignment are class fields shared by every AddTable call, so each table inherits whatever
 * the previous one left set. The mrtf document must accept a header start call before the tables
 * and is closed with HeaderEnd at the end.
 */
using System;
using CalriMex;

namespace Bill_Printing
{
    public partial class clsBillPrintLedgerNew
    {
        /// <summary>
        /// When fPage is true the header opens with HeaderStart; otherwise it opens with
        /// HeaderFirstPageStart. The rest of the output is the same either way. nTotSPC is the
        /// width given to each full-width single-column table.
        /// </summary>
        private void headerFooter_ledgerAllComp(ref RTFDoc.RTF mrtf, bool fPage, string CodeNo, string datefrom, string dateto, int nTotSPC)
        {
            new CalriMex.Function.Function();
            var objCo = new Pridedor();
            var boolVal = default(bool);
            // The client name is element 9 of the GetClientDetail result, converted with
            // Convert.ToString, and appears only in the ledger title row.
            string ClientName = Convert.ToString( objCo.GetClientDetail("Name", CodeNo, 0)[9]);
          
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            // DEFINE TABLE
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            // Left and right borders are set false once here and never changed later, so all five
            // tables are drawn without side borders.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // ColumnHeight is set only here, so every table in this header uses a row height of
            // 300.
            ColumnHeight = 300;
           
            // ADD TABLE
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            string StrTitle = "All Company";
           
            // ADD ROWS
            RTFFunc.PrintInTable11(ref mrtf, new object[] {
            @"\C",
            @"\B",
            StrTitle
        });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The page-number table uses fixed widths of 9200 and 10700 rather than nTotSPC.
            Colwidth = new short[2];
            RTFFunc.DefineArray(ref Colwidth, new object[] {
            9200,
            10700
        });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            // No later call changes the font size, so every table after this one is written at
            // size 10.
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            boolVal = true;
            mrtf.FontBold(ref boolVal);
            StrTitle = "Page No.";
            mrtf.TypeTableText(ref StrTitle);
            mrtf.Alignment("C");
            StrTitle = "";
            // The page number is added after the alignment switches to "C", and an empty string is
            // typed after it.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref StrTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            boolVal = true;
            mrtf.FontBold(ref boolVal);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            // Only the bottom border is turned on here. Top, left and right stay false from the
            // first table, so the ledger title row has a single line beneath it.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // The dates are inserted exactly as passed in. No formatting is applied to them here.
            StrTitle = "Ledger of " + ClientName + " from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref StrTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[3];
            // The borders are swapped for this table: a top line on and the bottom line off. The
            // next table swaps them back.
            TopBorder = true;
            BottomBorder = false;
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 6300, 3000 }));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            boolVal = true;
            mrtf.FontBold(ref boolVal);
            StrTitle = "";
            string StrTitle1 = "";
            string StrTitle2 = "Amount";
            // The "\C" marker precedes "Amount", the last of the three items.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { StrTitle, StrTitle1, @"\C", StrTitle2 });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[7];
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400, 800, 1500, 2800, 1200, 1500, 1500 }));
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            boolVal = true;
            mrtf.FontBold(ref boolVal);
            StrTitle = "Date";
            StrTitle1 = "Comp.";
            StrTitle2 = "B. No./R. No.";
            string StrTitle3 = "Subject";
            string StrTitle4 = "Account Year";
            string StrTitle5 = "Debit";
            string StrTitle6 = "Credit";
            // The "\R" markers are placed just before "Debit" and "Credit" in the argument list.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { StrTitle, StrTitle1, StrTitle2, StrTitle3, StrTitle4, @"\R", StrTitle5, @"\R", StrTitle6 });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // HeaderEnd closes the header opened at the start of the method, by either of the two
            // start calls.
            mrtf.HeaderEnd();
        }
    }
}
