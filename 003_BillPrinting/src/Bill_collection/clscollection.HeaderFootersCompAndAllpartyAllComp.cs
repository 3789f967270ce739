/*
 * Builds the running page header of an RTF collection report, in five variants: one party in one
 * company (with or without a date range), all parties in all companies (two column layouts), and
 * one group across all companies. Each method opens a header with HeaderStart or
 * HeaderFirstPageStart and writes four tables in a fixed order: a centred title, a "Page No." row,
 * a bottom-bordered subtitle, and a top-and-bottom-bordered row of column headings. It then closes
 * with HeaderEnd. Every table reads its layout from class fields passed by ref (Colwidth, the
 * border flags, ColumnHeight and the rest), so each step sets those fields just before its
 * AddTable call. The values left in them afterwards stay set on the object.
 */
using System;
    using System.Data.SqlClient;
    using CO_DocLib;
    using CalriMex;
    using CalriMex.Function;
    using RTFDoc;
    
namespace Bill_collection
{
	public partial class clscollection
	{
		/// <summary>
		/// Writes the header for one party's collections between datefrom and dateto. The subtitle
		/// takes the party's station and address from a client lookup on CodeNo. nTotSPC is the
		/// full width handed to every single-column table and is the base of the page-number
		/// columns. The heading row has eleven columns, with separate Cheque No, Cash and Cheque
		/// columns.
		/// </summary>
		private void headerFooter_CollectionCompNew(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string CodeNo, int nTotSPC, string datefrom, string dateto)
		{
			CalriMex.Function.Function oFunc = new CalriMex.Function.Function();
			CalriMex.Pridedor GetInfo = new CalriMex.Pridedor();
			bool bFlag;
			string Address;
			string Station = "";
			object[] objSeries = new object[100];
			// The lookup result is indexed directly: element 9 becomes Address and element 3
			// becomes Station. A null element turns into an empty string through Convert.ToString.
			// A null array or one with fewer than ten elements throws before any header text is
			// written.
			object[] objData =  GetInfo.GetClientDetail("Name", CodeNo, 0);
			Address = Convert.ToString(objData[9]);
			Station = Convert.ToString(objData[3]);
			// fPage true opens the ordinary header; false opens the first-page header, so the same
			// layout can be written for either.
			if (fPage)
				mrtf.HeaderStart();
			else
				mrtf.HeaderFirstPageStart();
			
			// The title table is one column spanning nTotSPC. All four border flags are cleared
			// here because they are shared fields and may still hold values from an earlier call.
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			TopBorder = false;
			BottomBorder = false;
			LeftBorder = false;
			RightBorder = false;
			// ColumnHeight is set only once, so this 300 is also the row height of the
			// page-number, subtitle and heading tables below.
			ColumnHeight = 300;
			// AddTable reads every layout setting by ref from the shared fields. Any field not
			// assigned in this method keeps whatever value it already had on the object.
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			FontSizeRTF = "14";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			// The font name is written with a leading space, exactly as given. Nothing later in
			// the method changes it, so it applies to all four tables.
			FontName = " Times New Roman";
			mrtf.FontName(ref FontName);
			string GroupName = CompName;
			// PrintInTable11 takes one array that places a letter code, such as \C or \L, before
			// the text for a cell. The title passes both \C and \B ahead of the single company
			// name.
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\C", "\\B", GroupName});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			Colwidth = new short[2];
			// The page-number table gets two values, nTotSPC - 1000 and nTotSPC. For example,
			// nTotSPC = 11000 gives 10000 and 11000.
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC - 1000, nTotSPC});
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("R");
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			// The first cell holds the right-aligned "Page No." label. The second is switched to
			// centre alignment, receives the page-number field from AddPageNo, and is finished by
			// typing an empty string, which adds no visible text.
			GroupName = "Page No.";
			mrtf.TypeTableText(ref GroupName);
			mrtf.Alignment("C");
			GroupName = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			// Bold is switched on again before the subtitle and stays on for the heading row. None
			// of these methods turns it off.
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			
			// The subtitle gets a bottom rule only: TopBorder is still false from the title table,
			// and Left and Right stay false throughout.
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");
			// The dates are inserted exactly as the caller formatted them. An empty Station or
			// Address leaves doubled spaces in the text rather than failing.
			GroupName = "Collection from Party " + Station + " " + Address + " From " + datefrom + " to " + dateto + "";
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			// Eleven widths pass through DArrwid into Colwidth: 800 for the serial number, then
			// ten of 1500. The count has to match the eleven headings printed below, one width per
			// cell.
			RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{800, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500}));
			BottomBorder = true;
			TopBorder = true;
			FontSizeRTF = "9";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			// Both top and bottom borders are now set, so the heading row is ruled above and
			// below. The font size was dropped to 9 just before, and it stays 9 when the method
			// returns.
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "S.No.";
			string RecNo = "Receipt No.";
			string billno = "Bill No.";
			string date = "Date";
			string cq = "Cheque No";
			string amt = "Cash";
			string cqamt = "Cheque";
			string outamt = "Amount";
			string Desc = "Discount";
			string desc1 = "TDS (Cert. Received)";
			string cqno = "TDS (Cert. Pending)";
			// Eleven code-and-text pairs, in this column order: S.No., Receipt No., Bill No.,
			// Date, Cheque No, Cash, Cheque, Amount, Discount and the two TDS columns. The first
			// four are tagged \L, the next three \R and the last four \C.
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\L", GroupName, "\\L", RecNo, "\\L", billno, "\\L", date, "\\R", cq, "\\R", amt, "\\R", cqamt, "\\C", outamt, "\\C", Desc, "\\C", desc1, "\\C", cqno});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			// HeaderEnd closes the block opened by HeaderStart or HeaderFirstPageStart. Each
			// variant pairs them the same way, so one start is always matched by one end.
			mrtf.HeaderEnd();
			
		}
		
		/// <summary>
		/// A one-party variant with no date parameters. The subtitle says "as on" today's date, and
		/// the heading row has eight columns with no cheque number or cash/cheque split. The title,
		/// page-number and subtitle steps match the dated variant above.
		/// </summary>
		private void headerFooter_CollectionComp(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string CodeNo, int nTotSPC)
		{
			CalriMex.Function.Function oFunc = new CalriMex.Function.Function();
			CalriMex.Pridedor GetInfo = new CalriMex.Pridedor();
			bool bFlag;
			string Address;
			string Station = "";
			object[] objSeries = new object[100];
			// The same positional lookup as the dated variant: element 9 feeds Address and element
			// 3 feeds Station, so a result shorter than ten elements throws here.
			object[] objData =  GetInfo.GetClientDetail("Name", CodeNo, 0);
			Address = Convert.ToString(objData[9]);
			Station = Convert.ToString(objData[3]);
			if (fPage)
				mrtf.HeaderStart();
			else
				mrtf.HeaderFirstPageStart();
			
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			TopBorder = false;
			BottomBorder = false;
			LeftBorder = false;
			RightBorder = false;
			ColumnHeight = 300;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			FontSizeRTF = "14";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			FontName = " Times New Roman";
			mrtf.FontName(ref FontName);
			string GroupName = CompName;
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\C", "\\B", GroupName});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			Colwidth = new short[2];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC - 1000, nTotSPC});
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("R");
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "Page No.";
			mrtf.TypeTableText(ref GroupName);
			mrtf.Alignment("C");
			GroupName = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");
			// ToShortDateString formats today's date with the current culture's short pattern, so
			// the printed date follows the machine's regional settings.
			GroupName = "Collection from Party " + Station + " " + Address + " as on " + System.DateTime.Today.ToShortDateString() + "";
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			// Eight widths for the eight headings below: 1000, 1500, 1800, 1400, 1500 and three of
			// 1200.
			RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{1000, 1500, 1800, 1400, 1500, 1200, 1200, 1200}));
			BottomBorder = true;
			TopBorder = true;
			FontSizeRTF = "9";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "S.No.";
			string RecNo = "Receipt No.";
			string billno = "Bill No.";
			string date = "Date";
			string outamt = "Amount";
			string Desc = "Discount";
			string desc1 = "TDS (Cert. Received)";
			string desc2 = "TDS (Cert. Pending)";
			// Eight pairs: S.No., Receipt No. and Bill No. tagged \L; Date and Amount tagged \R;
			// Discount and the two TDS columns tagged \C.
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\L", GroupName, "\\L", RecNo, "\\L", billno, "\\R", date, "\\R", outamt, "\\C", Desc, "\\C", desc1, "\\C", desc2});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.HeaderEnd();
			
		}
		
		/// <summary>
		/// Header for every party in every company over a date range. There is no client lookup,
		/// and the title is the fixed text "All Company" in Courier rather than a company name. The
		/// heading row has thirteen columns, adding company and party name ahead of the receipt
		/// details.
		/// </summary>
		private void headerFooter_CollectionAllpartyAllCompNew(ref RTFDoc.RTF mrtf, bool fPage, int nTotSPC, string datefrom, string dateto)
		{
			
			if (fPage)
				mrtf.HeaderStart();
			else
				mrtf.HeaderFirstPageStart();
			
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			TopBorder = false;
			BottomBorder = false;
			LeftBorder = false;
			RightBorder = false;
			ColumnHeight = 300;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			FontSizeRTF = "14";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			FontName = "Courier";
			mrtf.FontName(ref FontName);
			// The title text is fixed, so this variant needs no company name or party code from
			// the caller.
			string GroupName = "All Company";
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\C", "\\B", GroupName});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			Colwidth = new short[2];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC - 1000, nTotSPC});
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("R");
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			bool bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "Page No.";
			mrtf.TypeTableText(ref GroupName);
			mrtf.Alignment("C");
			GroupName = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");
			// Only the two date strings vary in this subtitle. They are inserted as passed, with
			// no formatting here.
			GroupName = "Collection from All Party for the period from " + datefrom + " to " + dateto + "";
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			
			// The subtitle table is closed before the heading widths are defined, so the new
			// Colwidth applies only to the heading table.
			mrtf.EndTable();
			// Thirteen widths: 800, 900, 2500 (for the party name), 1500, 1500, 1400, 1200 and six
			// of 1000. They pair one-to-one with the thirteen headings below.
			RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{800, 900, 2500, 1500, 1500, 1400, 1200, 1000, 1000, 1000, 1000, 1000, 1000}));
			BottomBorder = true;
			TopBorder = true;
			FontSizeRTF = "9";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "Code";
			string cpny = "Comp.";
			string party = "Party Name";
			string RecNo = "Receipt No.";
			string billno = "Bill No.";
			string date = "Date";
			string cq = "Cheque No";
			string amt = "Cash";
			string cqamt = "Cheque";
			string outamt = "Total Amount";
			string desc = "Discount";
			string desc1 = "TDS (Cert. Recv.)";
			string cqno = "TDS (Cert. Pend.)";
			// Thirteen pairs. In this layout Cheque comes before Cash, the reverse of the
			// one-party dated header. Code through Cheque No are tagged \L, Cheque, Cash and Total
			// Amount \R, and Discount and the TDS columns \C.
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\L", GroupName, "\\L", cpny, "\\L", party, "\\L", RecNo, "\\L", billno, "\\L", date, "\\L", cq, "\\R", cqamt, "\\R", amt, "\\R", outamt, "\\C", desc, "\\C", desc1, "\\C", cqno});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.HeaderEnd();
			
		}
		
		/// <summary>
		/// An all-party, all-company variant without cheque details. It takes the same date range
		/// but prints ten columns and gives the party name a much wider cell.
		/// </summary>
		private void headerFooter_CollectionAllpartyAllComp(ref RTFDoc.RTF mrtf, bool fPage, int nTotSPC, string datefrom, string dateto)
		{
			
			if (fPage)
				mrtf.HeaderStart();
			else
				mrtf.HeaderFirstPageStart();

            Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			// The chained assignment clears all four shared border flags in one statement before
			// the title table.
			TopBorder = BottomBorder = LeftBorder = RightBorder = false;
			ColumnHeight = 300;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			FontSizeRTF = "14";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			FontName = "Courier";
			mrtf.FontName(ref FontName);
			string GroupName = "All Company";
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\C", "\\B", GroupName});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			Colwidth = new short[2];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC-1000, nTotSPC});
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("R");
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			bool bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "Page No.";
			mrtf.TypeTableText(ref GroupName);
			mrtf.Alignment("C");
			GroupName = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");
			GroupName = "Collection from All Party for the period from " + datefrom + " to " + dateto + "";
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			
			mrtf.EndTable();
			// Ten widths, with 5600 for the party name column. The widths pair one-to-one with the
			// ten headings below.
			RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{1000, 800, 5600, 1500, 1500, 1400, 1000, 1000, 1000, 1000}));
			BottomBorder = true;
			TopBorder = true;
			FontSizeRTF = "9";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "Code";
			string cpny = "Comp.";
			string party = "Party Name";
			string RecNo = "Receipt No.";
			string billno = "Bill No.";
			string date = "Date";
			string outamt = "Amount";
			string desc = "Disocunt";
			string desc1 = "TDS (Cert. Recv.)";
			string cqno = "TDS (Cert. Pend.)";
			// Ten pairs. Code, Comp., Party Name and Receipt No. are tagged \L, Bill No., Date and
			// Amount \R, and the discount and TDS columns \C.
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\L", GroupName, "\\L", cpny, "\\L", party, "\\L", RecNo, "\\R", billno, "\\R", date, "\\R", outamt, "\\C", desc, "\\C", desc1, "\\C", cqno});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			mrtf.HeaderEnd();
			
		}

		
		/// <summary>
		/// Header for one group across all companies, named by gpname. It takes no dates: the
		/// subtitle uses today's date. The heading row has the thirteen-column layout with cheque
		/// number, cash and cheque columns.
		/// </summary>
		private void headerFooter_CollectionGroupAllCompNew(ref RTFDoc.RTF mrtf, bool fPage, string gpname, int nTotSPC)
		{
			
			if (fPage)
				mrtf.HeaderStart();
			else
				mrtf.HeaderFirstPageStart();
			
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			TopBorder = BottomBorder = LeftBorder = RightBorder = false;
			ColumnHeight = 300;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			FontSizeRTF = "14";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			FontName = "Courier";
			mrtf.FontName(ref FontName);
			string GroupName = "All Company";
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\C", "\\B", GroupName});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			Colwidth = new short[2];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC - 1000, nTotSPC});
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("R");
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			bool bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "Page No.";
			mrtf.TypeTableText(ref GroupName);
			mrtf.Alignment("C");
			GroupName = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");
			// gpname is concatenated unchanged, and the date comes from the current culture's
			// short date format, as in the undated party header.
			GroupName = "Collection from Group " + gpname + " as on " + System.DateTime.Today.ToShortDateString() + "";
			mrtf.TypeTableText(ref GroupName);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			
			
			// Thirteen widths: 800, 800, 2800 for the party name, 1500, 1500, 1400 and seven of
			// 1000. They match the thirteen headings below.
			RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{800, 800, 2800, 1500, 1500, 1400, 1000, 1000, 1000, 1000, 1000, 1000, 1000}));
			// The chained assignment sets both rules for the heading row, while Left and Right
			// stay false from the title step.
			BottomBorder = TopBorder = true;
			FontSizeRTF = "9";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			bFlag = true;
			mrtf.FontBold(ref bFlag);
			GroupName = "Code";
			string cpname = "Comp.";
			string party = "Party Name";
			string RecNo = "Receipt No.";
			string billno = "Bill No.";
			string date = "Date";
			string cq = "Cheque No";
			string amt = "Cash";
			string cpamt = "Cheque";
			string outamt = "Total Amount";
			string desc = "Discount";
			string desc1 = "TDS (Cert. Recv.)";
			string cqno = "TDS (Cert. Pend.)";
			// Thirteen pairs. Unlike the all-party header, Receipt No. through Total Amount are
			// all tagged \R, with Cheque before Cash, and the discount and TDS columns are tagged
			// \C.
			RTFFunc.PrintInTable11(ref mrtf, new object[]{"\\L", GroupName, "\\L", cpname, "\\L", party, "\\R", RecNo, "\\R", billno, "\\R", date, "\\R", cq, "\\R", cpamt, "\\R", amt, "\\R", outamt, "\\C", desc, "\\C", desc1, "\\C", cqno});
			mrtf.MoveNextRow();
			mrtf.EndTable();
			// Closing the header leaves the shared fields as the heading table set them: both top
			// and bottom borders on, font size 9 and bold on.
			mrtf.HeaderEnd();
			
		}
	}
}
