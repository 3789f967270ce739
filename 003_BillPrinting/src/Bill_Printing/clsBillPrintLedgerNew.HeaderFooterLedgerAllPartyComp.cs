/*
 * Builds the page header of a company-wide ledger report in an RTF document as a stack of
 * single-row tables: the company name, the page number, the date range, an "Amount" heading and
 * the column captions. Each table follows the same steps: set the shared layout fields of the
 * partial class, call AddTable, type the cells, move to the next row and call EndTable. Border
 * flags and row height are fields that persist between tables, so each table keeps whatever the
 * previous step left unless reassigned. The header is opened at the start of the method and closed
 * by HeaderEnd at its end.
 */
using System;
using System.Linq;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Drawing.Printing;
using CO_DocLib;

namespace Bill_Printing
{
    public partial class clsBillPrintLedgerNew
    {
        /// <summary>
        /// fPage picks the header kind: true opens the running header with HeaderStart, false opens
        /// the first-page header. nTotSPC is the width of each full-width table and also the width
        /// of the page-number cell.
        /// </summary>
        void headerFooter_ledgerAllPartyComp(ref RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int nTotSPC)
        {
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // The width array is re-created before each table because the tables have one, two,
            // three or six columns.
            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            // All borders are off for the company-name table; later tables inherit these flags
            // until they are set again.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            // Row height is set only here, so all five tables use 300.
            ColumnHeight = 300;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                               ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                               ref CellTopMargin, ref CellBottomMargin,
                               ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                               ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
           
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CompName); 
            mrtf.MoveNextRow();

            mrtf.EndTable();

            // Two columns: 9200 for the "Page No." label and nTotSPC for the number.
            Colwidth = new Int16[2];
            RTFFunc.DefineArray(ref Colwidth, 9200, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                    ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                    ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                    ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                    ref CellTopMargin, ref CellBottomMargin,
                    ref KeepRowtogether, inncol,
                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                    ref strShowShadow);

            // The label is right-aligned in the first cell and the page number centered in the
            // second.
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool b = true;
            mrtf.FontBold(ref b);
            string c = "Page No.";
            mrtf.TypeTableText(ref c);
            mrtf.Alignment("C");
             // The page number comes from the field inserted by AddPageNo; c is emptied so no
             // extra text is typed with it.
             c = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();

            mrtf.EndTable();

            // Bold is set again because the next table is a new row.
            b = true;
            mrtf.FontBold(ref b);
            
            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                               ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                               ref CellTopMargin, ref CellBottomMargin,
                               ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                               ref strShowShadow);
            mrtf.Alignment("C");
            c = "Ledger from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();

            mrtf.EndTable();


            Colwidth = new Int16[3];
            // The top border on this table and the bottom border on the next enclose the two
            // heading rows between rules.
            TopBorder = true;
            BottomBorder = false;
            // The widths line up with the caption table below: 1400 is the Date column, 6300
            // equals 1500 + 3600 + 1200, and 3000 equals 1500 + 1500, so "Amount" sits over Debit
            // and Credit.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 6300, 3000));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                               ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                               ref CellTopMargin, ref CellBottomMargin,
                               ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                               ref strShowShadow);

            b = true;
            mrtf.FontBold(ref b);
            c = "";
            string d = "";string e = "Amount";
            // The first two cells stay empty and only "Amount" is centered.
            RTFFunc.PrintInTable11(ref mrtf, c, d, "\\C", e);

            mrtf.MoveNextRow();

            mrtf.EndTable();

            Colwidth = new Int16[6];
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
            // TopBorder is cleared here, so no second rule is drawn between the "Amount" row and
            // the captions.
            BottomBorder = true;TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                               ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                               ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                               ref CellTopMargin, ref CellBottomMargin,
                               ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                               ref strShowShadow);

            b = true;
            mrtf.FontBold(ref b);
              c = "Date";
             d = "B. No./R. No.";
             e = "Subject";
             string f = "Account Year";
             string g = "Debit";
             string h = "Credit";
            // Only Debit and Credit get the right-alignment token, matching right-aligned amount
            // columns.
            RTFFunc.PrintInTable11(ref mrtf, c, d, e, f, "\\R", g, "\\R", h);

            mrtf.MoveNextRow();

            mrtf.EndTable();
            // Closes whichever header was opened at the top.
            mrtf.HeaderEnd();
        }
    }
}
