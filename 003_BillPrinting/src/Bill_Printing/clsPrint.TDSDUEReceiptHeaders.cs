/*
 * Writes the page-header block of RTF receipt reports for TDS and service tax. Each of the five
 * methods opens a header region, chosen by fPage, and writes four tables into it: a title line, a
 * page-number row, a report title with the date range, and a column-heading row. It then closes
 * the region with HeaderEnd. The methods share class fields of clsPrint with every AddTable call,
 * passing them by ref: Colwidth, the border flags, ColumnHeight and the font settings. That makes
 * the order of assignments matter. Heading columns are laid out from running sums of per-column
 * widths that the caller passes in, and the last column always closes at nTotSPC.
 */
using RTFDoc;
namespace Bill_Printing
{
public partial class clsPrint
{
	/// <summary>
	/// Writes the all-company TDS header. It uses the fixed "All Company" line in place of a
	/// company name and a nine-column heading whose second column is the company. When fPage is
	/// true the content goes into the region opened by HeaderStart; when it is false, into the
	/// region opened by HeaderFirstPageStart.
	/// </summary>
	private void headerFooter_TDSDUEAllcompM(ref RTF mrtf, bool fPage, string datefrom, string dateto, int recnoSPC, int compSPC, int dateSPC, int partySPC, int grandtotSPC, int discountSPC, int amtSPC, int tdsSPC, int certSPC, int nTotSPC)
	{
		// Whichever start call runs here is closed by the HeaderEnd at the bottom, so every table
		// written between them lands in the same header region.
		if (fPage)
		{
			mrtf.HeaderStart();
		}
		else
		{
			mrtf.HeaderFirstPageStart();
		}
		//header
		
			Colwidth = new short[1];
        // A one-entry array holding only nTotSPC gives a single cell across the full width, which
        // carries the centred title.
        RTFFunc.DefineArray(ref Colwidth,nTotSPC);
		// These flags are class fields passed by ref to every AddTable below, so they must be
		// cleared before the first table. The page row relies on them still being false, since
		// nothing changes them in between.
		TopBorder = false;
		BottomBorder = false;
		LeftBorder = false;
		RightBorder = false;

		// ColumnHeight is set once and reused by all four tables in this method, because nothing
		// below changes it.
		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		// Size and name are set after AddTable and before the text. Courier is not reset later in
		// the method, so all the tables that follow use it.
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);
		bool b1;
		string TextValue = "All Company";
        // The single cell takes a single text value, with the two leading tokens passed to RTFFunc
        // ahead of it.
        RTFFunc.PrintInTable11(ref mrtf,"\\C", "\\B", TextValue);

		// MoveNextRow followed by EndTable closes the row and the table before the next AddTable;
		// the same pair finishes each table in this file.
		mrtf.MoveNextRow();
		mrtf.EndTable();

		// s1 to s8 are running sums of the column widths, listed left to right. For example,
		// recnoSPC 1200, compSPC 600 and dateSPC 1100 give s1 1200, s2 1800 and s3 2900. The ninth
		// column has no sum of its own; the bounds array closes with nTotSPC after s8.
		int s1 = recnoSPC;//Rec No.
		int s2 = recnoSPC + compSPC;//Comp
		int s3 = recnoSPC + compSPC + dateSPC;//Date
		int s4 = recnoSPC + compSPC + dateSPC + partySPC;//Party Name
		int s5 = recnoSPC + compSPC + dateSPC + partySPC + grandtotSPC;//Grand Total
		int s6 = recnoSPC + compSPC + dateSPC + partySPC + grandtotSPC + discountSPC;//Discount Amt
		int s7 = recnoSPC + compSPC + dateSPC + partySPC + grandtotSPC + discountSPC + amtSPC;//Receipt Amt
		int s8 = recnoSPC + compSPC + dateSPC + partySPC + grandtotSPC + discountSPC + amtSPC + tdsSPC;//TDS Amt

			// Two cells split at s8. The first covers everything up to the end of the TDS column,
			// so "Page No." right-aligned in it sits just left of the second cell. The second cell
			// runs from s8 to nTotSPC, above the last heading column. With s8 at 9800 and nTotSPC
			// at 11000, the page-number cell is 1200 wide.
			Colwidth = new short[2];
        RTFFunc.DefineArray(ref Colwidth, s8,nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		// The borders are still all false from the title table, so the page row is drawn without
		// rules.
		mrtf.Alignment("R");
		FontSizeRTF = "10";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b1 = true;
		mrtf.FontBold(ref b1);
		mrtf.Alignment("R");
		TextValue = "Page No.";
		// "Page No." fills the first cell. The centre alignment set next applies to the
		// page-number cell.
		mrtf.TypeTableText(ref TextValue);
		mrtf.Alignment("C");
		TextValue = "";
		// The page field goes in first. The empty TypeTableText that follows adds no visible
		// characters, so that cell shows only the page number.
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		
		// Bold is reasserted for the title. The font size stays at 10 from the page row, since it
		// is not changed before this table.
		b1 = true;
		mrtf.FontBold(ref b1);
			Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		// BottomBorder is turned on here and stays on for the heading table. TopBorder is still
		// false, so the title gets a rule beneath it but none above.
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("C");
		// datefrom and dateto are inserted exactly as passed; no date formatting happens in this
		// method.
		TextValue = "TDS Tax Detail " + " for the period from " + datefrom + " To " + dateto + "";
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		
			Colwidth = new short[9];
		FontSizeRTF = "9";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        // Nine cells, bounded by s1 to s8 and then nTotSPC. The font size was just dropped to 9
        // for the column headings.
        RTFFunc.DefineArray(ref Colwidth, s1, s2, s3, s4, s5, s6, s7, s8, nTotSPC);
		// These repeat the border state already in force, so the heading row is ruled beneath even
		// if the earlier settings are edited.
		BottomBorder = true;
		TopBorder = false;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		b1 = true;
		mrtf.FontBold(ref b1);
		TextValue = "Rec. No. & Bill No.";
		string t2 = "Comp.";
		string t3 = "Date";
		string t4 = "Party Name";
		string t5 = "Grand Total";
		string t6 = "Discount Amt";
		string t7 = "Receipt Amount";
		string t8 = "TDS Amt.";
		string t9 = "Cr.Rc.";
        // There are nine alignment-and-text pairs, one per cell in order, and the count must match
        // the nine-entry bounds array. The text columns are left aligned; the amount columns from
        // Grand Total onward are right aligned.
        RTFFunc.PrintInTable11(ref mrtf,"\\L", TextValue, "\\L", t2, "\\L", t3, "\\L", t4, "\\R", t5, "\\R", t6, "\\R", t7, "\\R", t8, "\\R", t9);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		// This closes the header region opened at the top; nothing after it belongs to the header.
		mrtf.HeaderEnd();
	}
	
	/// <summary>
	/// Writes the same four-table header for a single company. CompName replaces the fixed title,
	/// the company column is dropped, and a Bill No column follows Party Name. Each column heading
	/// spans two rows of one table.
	/// </summary>
	private void headerFooter_TDSDUEcompM(ref RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int recnoSPC, int dateSPC, int partySPC, int billnoSPC, int grandtotSPC, int discountSPC, int amtSPC, int tdsSPC, int certSPC, int nTotSPC)
	{
		if (fPage)
		{
			mrtf.HeaderStart();
		}
		else
		{
			mrtf.HeaderFirstPageStart();
		}
		//header
		
			Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		TopBorder = false;
		BottomBorder = false;
		LeftBorder = false;
		RightBorder = false;

		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);
		bool b1;
		string TextValue = CompName;
        RTFFunc.PrintInTable11(ref mrtf,"\\C", "\\B", TextValue);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		// The running-sum scheme is the same, with Bill No in fourth place. For example, recnoSPC
		// 1000, dateSPC 1100 and partySPC 3000 give s3 5100, and billnoSPC 1500 then gives s4
		// 6600.
		int s1 = recnoSPC;//Rec No.
		int s2 = recnoSPC + dateSPC;//Date
		int s3 = recnoSPC + dateSPC + partySPC;//Party Name
		int s4 = recnoSPC + dateSPC + partySPC + billnoSPC;//Bill No
		int s5 = recnoSPC + dateSPC + partySPC + billnoSPC + grandtotSPC;//Grand Total
		int s6 = recnoSPC + dateSPC + partySPC + billnoSPC + grandtotSPC + discountSPC;//Discount Amt
		int s7 = recnoSPC + dateSPC + partySPC + billnoSPC + grandtotSPC + discountSPC + amtSPC;//Receipt Amt
		int s8 = recnoSPC + dateSPC + partySPC + billnoSPC + grandtotSPC + discountSPC + amtSPC + tdsSPC;//TDS Amt

			// The page row is split at s8 again, so the page number sits above the last heading
			// column.
			Colwidth = new short[2];
        RTFFunc.DefineArray(ref Colwidth, s8,nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("R");
		FontSizeRTF = "10";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b1 = true;
		mrtf.FontBold(ref b1);
		mrtf.Alignment("R");
		TextValue = "Page No.";
		mrtf.TypeTableText(ref TextValue);
		mrtf.Alignment("C");
		TextValue = "";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		
		b1 = true;
		mrtf.FontBold(ref b1);
			Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("C");
		TextValue = "TDS Tax Detail " + " for the period from " + datefrom + " To " + dateto + "";
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		
			Colwidth = new short[9];
		FontSizeRTF = "9";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        RTFFunc.DefineArray(ref Colwidth, s1, s2, s3, s4, s5, s6, s7, s8, nTotSPC);
		BottomBorder = true;
		TopBorder = false;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		b1 = true;
		mrtf.FontBold(ref b1);
		TextValue = "Rec. No.";
		string t2 = "Date";
		string t3 = "Party Name";
		string t4 = "Bill No";
		string t5 = "Grand Total";
		string t6 = "Discount";
		string t7 = "Receipt";
		string t8 = "TDS";
		string t9 = "Cert";
        // The amount columns are centred rather than right aligned here, because each of their
        // headings is split over two stacked rows.
        RTFFunc.PrintInTable11(ref mrtf,"\\L", TextValue, "\\L", t2, "\\L", t3, "\\L", t4, "\\C", t5, "\\C", t6, "\\C", t7, "\\C", t8, "\\C", t9);

		// MoveNextRow without EndTable starts a second row in the same table, so each second
		// heading line falls directly under its first line, with the same bounds.
		mrtf.MoveNextRow();
		// The empty strings leave the first four cells of the second row blank while still filling
		// all nine cells in order, which keeps the texts aligned with their columns.
		TextValue = "";
		t2 = "";
		t3 = "";
		t4 = "";
		t5 = "Amount";
		t6 = "Amount";
		t7 = "Amount";
		t8 = "Amount";
		t9 = "Rec.";
		// Bold is set again before the second row is typed.
		b1 = true;
		mrtf.FontBold(ref b1);
        RTFFunc.PrintInTable11(ref mrtf,"\\L", TextValue, "\\L", t2, "\\L", t3, "\\L", t4, "\\C", t5, "\\C", t6, "\\C", t7, "\\C", t8, "\\C", t9);
		mrtf.MoveNextRow();
		// The table is ended only after both heading rows have been written.
		mrtf.EndTable();

		mrtf.HeaderEnd();
	}
	
	
	/// <summary>
	/// Writes a single-company TDS header with eight columns, having no certificate column.
	/// recpenflag picks between the "Certificate Received" and "Certificate Pending" title
	/// wordings.
	/// </summary>
	private void headerFooter_TDSDUEcomp(ref RTF mrtf, bool fPage, string CompName, int recpenflag, string datefrom, string dateto, int recnoSPC, int dateSPC, int partySPC, int billnoSPC, int grandtotSPC, int discountSPC, int amtSPC, int tdsSPC, int nTotSPC)
	{
		if (fPage)
		{
			mrtf.HeaderStart();
		}
		else
		{
			mrtf.HeaderFirstPageStart();
		}
		//header
		
			Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		TopBorder = false;
		BottomBorder = false;
		LeftBorder = false;
		RightBorder = false;

		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);
		bool b1;
		string TextValue = CompName;
        RTFFunc.PrintInTable11(ref mrtf,"\\C", "\\B", TextValue);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		// Only seven running sums are needed, because the eighth column, TDS Amount, runs from s7
		// to nTotSPC.
		int s1 = recnoSPC;//Rec No.
		int s2 = recnoSPC + dateSPC;//Date
		int s3 = recnoSPC + dateSPC + partySPC;//Party Name
		int s4 = recnoSPC + dateSPC + partySPC + billnoSPC;//Bill No
		int s5 = recnoSPC + dateSPC + partySPC + billnoSPC + grandtotSPC;//Grand Total
		int s6 = recnoSPC + dateSPC + partySPC + billnoSPC + grandtotSPC + discountSPC;//Discount Amt
		int s7 = recnoSPC + dateSPC + partySPC + billnoSPC + grandtotSPC + discountSPC + amtSPC;//Receipt Amt

			Colwidth = new short[2];
        // The page row is split at s7, so the page number sits above the TDS Amount column.
        RTFFunc.DefineArray(ref Colwidth, s7,nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("R");
		// This method uses size 11 for the page row, where the two methods above use 10.
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b1 = true;
		mrtf.FontBold(ref b1);
		mrtf.Alignment("R");
		TextValue = "Page No.";
		mrtf.TypeTableText(ref TextValue);
		mrtf.Alignment("C");
		TextValue = "";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		
		b1 = true;
		mrtf.FontBold(ref b1);
			Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("C");
		// Only the value 1 selects the received wording. Any other value, including 0 or a
		// negative number, produces the pending title.
		if (recpenflag == 1) {
			TextValue = "TDS Tax (Certificate Received) Detail " + " for the period from " + datefrom + " To " + dateto + "";
		}
		else {
			TextValue = "TDS Tax (Certificate Pending) Detail " + " for the period from " + datefrom + " To " + dateto + "";
		}
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();

	  
			// Eight cells are bounded by s1 to s7 and nTotSPC. The heading size here is 10.
			Colwidth = new short[8];
		FontSizeRTF = "10";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        RTFFunc.DefineArray(ref Colwidth, s1, s2, s3, s4, s5, s6, s7,nTotSPC);
		BottomBorder = true;
		TopBorder = false;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		b1 = true;
		mrtf.FontBold(ref b1);
		TextValue = "Rec. No.";
		string t2 = "Date";
		string t3 = "Party Name";
		string t4 = "Bill No";
		string t5 = "Grand Total";
		string t6 = "Discount Amount";
		string t7 = "Rec Amount";
		string t8 = "TDS Amount";
        // Eight pairs match the eight bounds, with the four amount headings right aligned.
        RTFFunc.PrintInTable11(ref mrtf,"\\L", TextValue, "\\L", t2, "\\L", t3, "\\L", t4, "\\R", t5, "\\R", t6, "\\R", t7, "\\R", t8);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		mrtf.HeaderEnd();
	}

	/// <summary>
	/// Writes a service-tax header with five columns whose widths come from the caller. Only four
	/// width parameters feed the bounds; the Service Tax column takes the remainder up to nTotSPC.
	/// </summary>
	private void headerFooter_ServiceTaxreceiptcompOLD(ref RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int billnoSPC, int dateSPC, int partySPC, int amtSPC, int servicetaxSPC, int nTotSPC)
	{
		if (fPage)
		{
			mrtf.HeaderStart();
		}
		else
		{
			mrtf.HeaderFirstPageStart();
		}
		//header
		
			Colwidth = new short[1];
		
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		TopBorder = false;
		BottomBorder = false;
		LeftBorder = false;
		RightBorder = false;

		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);
		bool b1;
		string TextValue = CompName;
        RTFFunc.PrintInTable11(ref mrtf,"\\C", "\\B", TextValue);

		mrtf.MoveNextRow();
		mrtf.EndTable();


		// For example, billnoSPC 1500, dateSPC 1200, partySPC 4000 and amtSPC 1500 give s1 1500,
		// s2 2700, s3 6700 and s4 8200. Service Tax then spans from 8200 to nTotSPC.
		int s1 = billnoSPC;//Receipt No.
		int s2 = billnoSPC + dateSPC;//Date
		int s3 = billnoSPC + dateSPC + partySPC;//Party Name
		int s4 = billnoSPC + dateSPC + partySPC + amtSPC;//Receipt Amount

			Colwidth = new short[2];
        // The page row is split at s4, so the page number sits above the Service Tax column.
        RTFFunc.DefineArray(ref Colwidth, s4,nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("R");
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b1 = true;
		mrtf.FontBold(ref b1);
		mrtf.Alignment("R");
		TextValue = "Page No.";
		mrtf.TypeTableText(ref TextValue);
		mrtf.Alignment("C");
		TextValue = "";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		
		b1 = true;
		mrtf.FontBold(ref b1);
			Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("C");
		TextValue = "Service Tax Detail " + " for the period from " + datefrom + " To " + dateto + "";
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		
			// No font size is set for this table, so the headings keep size 11 from the page row.
			Colwidth = new short[5];
        RTFFunc.DefineArray(ref Colwidth, s1, s2, s3, s4, nTotSPC);
		BottomBorder = true;
		TopBorder = false;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		b1 = true;
		mrtf.FontBold(ref b1);
		TextValue = "Receipt No.";
		string t2 = "Date";
		string t3 = "Party Name";
		string t4 = "Receipt Amount";
		string t5 = "Service Tax";
        // Five pairs match the five-entry bounds array. The two money columns are right aligned.
        RTFFunc.PrintInTable11(ref mrtf,"\\L", TextValue, "\\L", t2, "\\L", t3,"\\R", t4, "\\R", t5);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		mrtf.HeaderEnd();
	}

	/// <summary>
	/// Writes a service-tax header with twelve columns. Only the total width comes from the caller;
	/// the heading widths are fixed constants in the method.
	/// </summary>
	private void headerFooter_ServiceTaxreceiptcomp(ref RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int nTotSPC)
	{
		if (fPage)
		{
			mrtf.HeaderStart();
		}
		else
		{
			mrtf.HeaderFirstPageStart();
		}
		//header
		
		Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		// The chained assignment clears all four border fields before the title table.
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;

		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);
		bool b1;
		string TextValue = CompName;
        RTFFunc.PrintInTable11(ref mrtf,"\\C", "\\B", TextValue);

		mrtf.MoveNextRow();
		mrtf.EndTable();
		
		Colwidth = new short[2];
        // The page row is split a fixed 1000 from the right edge. For example, nTotSPC 15000 puts
        // the boundary at 14000, so the page-number cell is 1000 wide whatever the column layout.
        RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000,nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("R");
		// Size 9 set here also carries into the title and heading tables, since neither resets it.
		FontSizeRTF = "9";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b1 = true;
		mrtf.FontBold(ref b1);
		mrtf.Alignment("R");
		TextValue = "Page No.";
		mrtf.TypeTableText(ref TextValue);
		mrtf.Alignment("C");
		TextValue = "";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		
		b1 = true;
		mrtf.FontBold(ref b1);
			Colwidth = new short[1];
        RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		mrtf.Alignment("C");
		TextValue = "Service Tax Detail " + " for the period from " + datefrom + " To " + dateto + "";
		mrtf.TypeTableText(ref TextValue);
		mrtf.MoveNextRow();
		mrtf.EndTable();

			// Twelve constants, one per heading cell typed below, are passed through DArrwid. None
			// of them depends on nTotSPC, so the heading columns do not follow the total width the
			// way the single-cell tables above do.
			RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 1500, 1400,3200, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1200));
		BottomBorder = true;
		TopBorder = false;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,	FontRotateOnMergeRow, ref strShowShadow);
		b1 = true;
		mrtf.FontBold(ref b1);
		TextValue = "Receipt No.";
		string t2 = "Bill No.";
		string t3 = "Date";
		string t4 = "Party Name";
		string t5 = "Receipt Amount (Whitout Tax)";
		string t6 = "Service Tax";
		
        // Environment.NewLine breaks a heading over several lines inside one cell, so long labels
        // stack vertically in their column.
        string t7 = "Swachh" + System.Environment.NewLine + "Bharat" + System.Environment.NewLine + "Cess";
		string t8 = "Krishi" + System.Environment.NewLine + "Kalyan" + System.Environment.NewLine + "Cess";
		string t9 = "edu." + System.Environment.NewLine + "Cess";
		string t10 = "Hedu." + System.Environment.NewLine + "Cess";
		string t11 = "Total Tax";
		string t12 = "Receipt" + System.Environment.NewLine + "Amount";
        // The twelve alignment-and-text pairs must match the twelve width values in count and
        // order. The first five columns are left aligned; the tax and amount columns after them
        // are right aligned.
        RTFFunc.PrintInTable11(ref mrtf,"\\L", TextValue, "\\L", t2, "\\L", t3, "\\L", t4, "\\L", t5, "\\R", t6, "\\R", t7, "\\R", t8, "\\R", t9, "\\R", t10, "\\R", t11, "\\R", t12);
		mrtf.MoveNextRow();
		mrtf.EndTable();
		// This closes the header region opened at the top of the method.
		mrtf.HeaderEnd();
	}
}
}
