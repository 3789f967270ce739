/*
 * Builds the RTF page header for a ledger covering all parties and all companies. It is written as
 * a stack of single-row tables: an "All Company" title, a page-number row, the ledger date range,
 * an "Amount" caption and the column headings. Each table is configured through class fields
 * shared with the rest of the partial class (column widths, border flags, row height). Every
 * AddTable call reads whatever those fields hold at that moment, so their values carry over from
 * one table to the next.
 */
using System.Data.SqlClient;
using RTFDoc;
using CO_DocLib;

namespace Bill_Printing
{
	public partial class clsBillPrintLedgerNew
	{
		/// <summary>
		/// Writes the header and closes it with HeaderEnd. When fPage is true it opens with
		/// HeaderStart, otherwise with HeaderFirstPageStart. The date strings are printed exactly
		/// as they are passed in, and nTotSPC sets the width of the full-width tables.
		/// </summary>
		private void headerFooter_ledgerAllPartyAllComp(ref RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
		{
			if (fPage == true)
			{
				mrtf.HeaderStart();
			}
			else
			{
				mrtf.HeaderFirstPageStart();
			}
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, nTotSPC);
			// These flags persist in fields. Left and right borders stay off for every table
			// below, while the top and bottom borders are switched again before later tables.
			TopBorder = false;
			BottomBorder = false;
			LeftBorder = false;
			RightBorder = false;
			ColumnHeight = 300;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
											ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
											ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			FontSizeRTF = "14";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			FontName = "Courier";
			mrtf.FontName(ref FontName);
			bool b = true;
			string c = "All Company";
			RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
			mrtf.MoveNextRow();
			mrtf.EndTable();

			Colwidth = new short[2];
			RTFFunc.DefineArray(ref Colwidth, 9200, nTotSPC);
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
											ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
											ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			// The right alignment puts the "Page No." label against the page-number cell that
			// follows it.
			mrtf.Alignment("R");
			FontSizeRTF = "10";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			b = true;
			mrtf.FontBold(ref b);

			c = "Page No.";
			mrtf.TypeTableText(ref c);
			mrtf.Alignment("C");
			c = "";
			// The page-number field goes into the second cell. The empty string is then typed for
			// that same cell.
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref c);
			mrtf.MoveNextRow();
			mrtf.EndTable();

			b = true;
			mrtf.FontBold(ref b);

			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, nTotSPC);
			// This bottom border underlines the date-range row. It is cleared again before the
			// "Amount" table, so that table is drawn with only a top border.
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
											ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
											ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("C");
			c = "Ledger from " + datefrom + " To " + dateto + "";
			mrtf.TypeTableText(ref c);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			Colwidth = new short[3];
			TopBorder = true;
			BottomBorder = false;
			// These widths add up to 10,700, the same total as the seven heading columns. The
			// 6,300 span equals 800+1,500+2,800+1,200, and the 3,000 span equals 1,500+1,500. As a
			// result, "Amount" sits exactly above the Debit and Credit columns.
			RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 6300, 3000));
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
											ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
											ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			b = true;
			mrtf.FontBold(ref b);
			c = "";
			string d = "";
			string e = "Amount";
			RTFFunc.PrintInTable11(ref mrtf, c, d, "\\C", e);
			mrtf.MoveNextRow();
			mrtf.EndTable();

			Colwidth = new short[7];
			RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 800, 1500, 2800, 1200, 1500, 1500));
			BottomBorder = true;
			TopBorder = false;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
											ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
											ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
					ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

			b = true;
			mrtf.FontBold(ref b);
			c = "Date";
			d = "Comp.";
			e = "B. No./R. No.";
			string f = "Subject";
			string g = "Account. Year";
			string h = "Debit";
			string i = "Credit";
			// A "\\R" marker is passed ahead of Debit and of Credit, just as "\\C" precedes
			// "Amount" above.
			RTFFunc.PrintInTable11(ref mrtf, c, d, e, f, g, "\\R", h, "\\R", i);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.HeaderEnd();

		}

	}
}
