/*
 * Builds the page headers for collection reports in an RTF document. There are variants for one
 * group across all companies, one group within a named company, and a date period across all
 * companies, each with or without cheque and cash columns. Every method writes the same stack of
 * tables: a centred company title, a row with a page-number field, a bold report title, and a
 * bordered row of column headings. The methods share the class's table-layout fields (Colwidth,
 * the border flags, ColumnHeight and the rest), set some of them before each AddTable, and leave
 * them set on return. Each method opens a header on the RTF object first and closes it with
 * HeaderEnd last.
 */
using System;
namespace Bill_collection {
public partial class clscollection {
	// *******************************************************************************
	// *                                                                               *
	// *  HEADER AND FOOTER FUNCTIONS                                                  *
	// *                                                                               *
	// *******************************************************************************
	private void headerFooter_CollectionGroupAllComp(ref RTFDoc.RTF mrtf, bool fPage, string gpname, int nTotSPC)
	{
		// Writes the header for a group's collection across all companies, with a Comp. column for
		// each row's company. fPage chooses which header is opened: true calls HeaderStart and
		// false calls HeaderFirstPageStart. Everything written up to HeaderEnd goes into the
		// header opened here.
		if (fPage) {
			mrtf.HeaderStart();
		} else {
			mrtf.HeaderFirstPageStart();
		}

		// A one-cell table carries the centred title, and nTotSPC is the only value handed to
		// DefineArray for it.
		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		// All four border flags are shared fields, and earlier calls of these methods leave
		// TopBorder and BottomBorder true. Clearing them here keeps the title and page rows
		// unruled.
		TopBorder = false;
		BottomBorder = false;
		LeftBorder = false;
		RightBorder = false;
		// ColumnHeight is set once and is reused by every AddTable in the method, since none of
		// the later tables changes it.
		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		// Font size and face are set after AddTable and before any text is typed. Courier is not
		// changed again in the method, so all later header text uses it.
		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);

		bool b;
		// The title is fixed text rather than a company name, which separates this variant from
		// the ones that take CompName.
		string c = "All Company";

		// The code strings before the text go to RTFFunc together with it. The heading row below
		// uses the same scheme with one code per cell, using the same L, C and R letters as the
		// Alignment calls.
		RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
		// MoveNextRow closes the row and EndTable closes the table, so the page-number row starts
		// as a table of its own.
		mrtf.MoveNextRow();
		mrtf.EndTable();

		Colwidth = new short[2];
		// There are two cells, given nTotSPC - 1000 and nTotSPC. With nTotSPC = 15800 the values
		// are 14800 and 15800, which is the same 1000 gap in every variant.
		RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		// Right alignment applies while the first cell's text is typed, so "Page No." sits against
		// the cell that follows.
		mrtf.Alignment("R");
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b = true;
		mrtf.FontBold(ref b);

		c = "Page No.";
		mrtf.TypeTableText(ref c);

		// Alignment switches to centre and the page field is added after the first cell's text,
		// then a single space is typed. The field and the space are written together as the second
		// cell's content.
		mrtf.Alignment("C");
		c = " ";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref c);

		mrtf.MoveNextRow();

		mrtf.EndTable();

		//===========1===========
		b = true;
		// Bold is set again even though it is still on from the page-number row, so the title row
		// does not rely on that earlier call.
		mrtf.FontBold(ref b);
		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		// Only BottomBorder is turned on, and the other three flags stay false from the start of
		// the method, so the title row is ruled underneath only.
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("L");
		// DateTime.Today is the machine's local date, formatted by the current culture's short
		// date pattern. It therefore shows the day of printing, not a date taken from the
		// collection data.
		c = "Collection from Group " + gpname + " as on " + System.DateTime.Today.ToShortDateString();

		mrtf.TypeTableText(ref c);

		mrtf.MoveNextRow();

		//===========2==============

		RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1000, 5600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
		// The ten widths passed just above total 15800 and match the ten headings below one to
		// one. Colwidth still holds the one-element array from the title row and is passed by ref,
		// so DefineArray can replace it.
		BottomBorder = true;
		// TopBorder joins BottomBorder so the heading row is ruled above and below. Both flags
		// stay true after the method returns.
		TopBorder = true;
		// Size 9 is set before AddTable here, unlike the earlier tables, and it is still the
		// current size when HeaderEnd is reached.
		FontSizeRTF = "9";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		b = true;
		mrtf.FontBold(ref b);
		c = "Code";
		string d = "Comp.";
		string e = "Party Name";
		string f = "Receipt No.";
		string g = "Bill No.";
		string h = "Date";
		string i = "Amount";
		string j = "Discount";
		string k = "TDS (Cert. Recv.)";
		string l = "TDS (Cert. Pend.)";

		// Ten code-and-text pairs, one per width. Code through Amount are left-aligned, while
		// Discount and the two TDS columns are centred. Adding or removing a heading needs the
		// same change in the width list, or cells and texts no longer line up.
		RTFFunc.PrintInTable11(ref mrtf, "\\L", c, "\\L", d, "\\L", e, "\\L", f, "\\L", g, "\\L", h, "\\L", i, "\\C", j, "\\C", k, "\\C", l);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		// HeaderEnd closes whichever header was opened at the top, for either value of fPage.
		mrtf.HeaderEnd();

	}

	private void headerFooter_CollectionGroupCompNew(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string gpname, int nTotSPC)
	{
		// Writes the header for one group within the company named by CompName. It splits the
		// money into Cheque and Cash columns plus a Total Amount. The steps are those of the
		// all-company variant, and only the title text and the heading table differ.
		if (fPage) {
			mrtf.HeaderStart();
		} else {
			mrtf.HeaderFirstPageStart();
		}

		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		// The chained assignment clears all four shared border flags in one statement, with the
		// same effect as the four separate lines in the all-company variants.
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);

		bool b;
		// CompName is printed as given, and this method does not check or trim it.
		string c = CompName;

		RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
		mrtf.MoveNextRow();
		mrtf.EndTable();

		Colwidth = new short[2];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
		// The page row uses the same 1000-unit split as every variant, so for the same nTotSPC the
		// page number sits in the same place across report types.
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("R");
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b = true;
		mrtf.FontBold(ref b);

		c = "Page No.";
		mrtf.TypeTableText(ref c);

		mrtf.Alignment("C");
		c = " ";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref c);
		mrtf.MoveNextRow();

		mrtf.EndTable();

		//===========1===========
		b = true;
		mrtf.FontBold(ref b);
		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("L");
		// The title text is identical to the all-company variant, and the company name appears
		// only in the top row.
		c = "Collection from Group " + gpname + " as on " + System.DateTime.Today.ToShortDateString();
		mrtf.TypeTableText(ref c);
		mrtf.MoveNextRow();

		//===========2==============

		RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 2500, 1500, 1500, 1500, 1000, 1000, 1200, 1000, 1200, 1100, 1500));
		// The twelve widths passed above also total 15800, as every heading table in this file
		// does. Party Name gets 2500 of that.
		BottomBorder = true;
		TopBorder = true;
		FontSizeRTF = "9";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		b = true;
		mrtf.FontBold(ref b);
		c = "Code";
		string d = "Party Name";
		string e = "Receipt No.";
		string f = "Bill No.";
		string g = "Date";
		string h = "Cheque No.";
		string i = "Cheque";
		string j = "Cash";
		string k = "Total Amount";
		string l = "Discount";
		string m = "TDS (Cert. Recv.)";
		string n = "TDS (Cert. Pend.)";
		// Twelve pairs match the twelve widths. Code through Cheque No. are left-aligned, Cheque
		// and Cash are right-aligned, and the last four are centred.
		RTFFunc.PrintInTable11(ref mrtf, "\\L", c, "\\L", d, "\\L", e, "\\L", f, "\\L", g, "\\L", h, "\\R", i, "\\R", j, "\\C", k, "\\C", l, "\\C", m, "\\C", n);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		mrtf.HeaderEnd();

	}

	private void headerFooter_CollectionGroupComp(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string gpname, int nTotSPC)
	{
		// Writes the header for one group within the company named by CompName, with a single
		// Amount column and no cheque or cash split.
		if (fPage) {
			mrtf.HeaderStart();
		} else {
			mrtf.HeaderFirstPageStart();
		}

		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);

		bool b;
		// CompName is printed as given in the centred title cell, with no check made here.
		string c = CompName;

		RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
		mrtf.MoveNextRow();
		mrtf.EndTable();

		Colwidth = new short[2];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("R");
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b = true;
		mrtf.FontBold(ref b);

		c = "Page No.";
		mrtf.TypeTableText(ref c);

		mrtf.Alignment("C");
		c = " ";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref c);
		mrtf.MoveNextRow();

		mrtf.EndTable();

		//===========1===========
		b = true;
		// The title row is built exactly as in the other group variants, with only a bottom rule
		// because the other flags are still false.
		mrtf.FontBold(ref b);
		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("L");
		c = "Collection from Group " + gpname + " as on " + System.DateTime.Today.ToShortDateString();
		mrtf.TypeTableText(ref c);
		mrtf.MoveNextRow();

		//===========2==============

		RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 6600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
		// Nine widths are passed above, again totalling 15800. The 6600 for Party Name takes the
		// room that the cheque variant spreads over its extra columns.
		BottomBorder = TopBorder = true;
		FontSizeRTF = "9";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		b = true;
		mrtf.FontBold(ref b);
		c = "Code";
		string d = "Party Name";
		string e = "Receipt No.";
		string f = "Bill No.";
		string g = "Date";
		string h = "Amount";
		string i = "Discount";
		string j = "TDS (Cert. Recv.)";
		string k = "TDS (Cert. Pend.)";

		// Unlike the other variants, Receipt No., Bill No., Date and Amount are right-aligned
		// here. Code and Party Name are left-aligned and the last three are centred.
		RTFFunc.PrintInTable11(ref mrtf, "\\L", c, "\\L", d, "\\R", e, "\\R", f, "\\R", g, "\\R", h, "\\C", i, "\\C", j, "\\C", k);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		mrtf.HeaderEnd();

	}

	private void headerFooter_CollectionPeriodNew(ref RTFDoc.RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
	{
		// Writes the header for a collection report over a date range across all companies, with
		// S.No. and Comp. columns and the cheque and cash split.
		if (fPage) {
			mrtf.HeaderStart();
		} else {
			mrtf.HeaderFirstPageStart();
		}

		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		TopBorder = false;
		BottomBorder = false;
		LeftBorder = false;
		RightBorder = false;
		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);

		bool b;
		// The top title is fixed at "All Company", because no company is passed to the period
		// variants.
		string c = "All Company";

		RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
		mrtf.MoveNextRow();
		mrtf.EndTable();

		Colwidth = new short[2];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("R");
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b = true;
		mrtf.FontBold(ref b);

		c = "Page No.";
		mrtf.TypeTableText(ref c);

		mrtf.Alignment("C");
		c = " ";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref c);
		mrtf.MoveNextRow();

		mrtf.EndTable();

		//===========1===========
		b = true;
		mrtf.FontBold(ref b);
		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("L");
		// datefrom and dateto are inserted exactly as the caller formatted them. No parsing or
		// ordering check is made here, so a reversed range prints as given.
		c = "Collection Report for the period from " + datefrom + " to " + dateto;
		mrtf.TypeTableText(ref c);
		mrtf.MoveNextRow();

		//===========2==============

		Colwidth = new short[13];
		// DArrwid gets fourteen widths for the fourteen headings below, totalling 15800 (700 +
		// 1000 + 1000 + 1300 + 1500 + 1500 + 1800 + 7 × 1000).
		RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 1000, 1300, 1500, 1500, 1800, 1000, 1000, 1000, 1000, 1000, 1000, 1000));
		BottomBorder = true;
		TopBorder = true;
		FontSizeRTF = "9";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		b = true;
		mrtf.FontBold(ref b);
		c = "S.No.";
		string d = "Comp.";
		string e = "Code";
		string f = "Date";
		string g = "Receipt No.";
		string h = "Bill No.";
		string i = "Party Name";
		string j = "Cheque No.";
		string k = "Cheque";
		string l = "Cash";
		string m = "Amount";
		string n = "Discount";
		string o = "TDS (Cert. Recv.)";
		string p = "TDS (Cert. Pend.)";

		// Fourteen pairs: S.No. through Party Name are left-aligned, Cheque No. through Amount are
		// right-aligned, and Discount and the two TDS columns are centred.
		RTFFunc.PrintInTable11(ref mrtf, "\\L", c, "\\L", d, "\\L", e, "\\L", f, "\\L", g, "\\L", h, "\\L", i, "\\R", j, "\\R", k, "\\R", l, "\\R", m, "\\C", n, "\\C", o, "\\C", p);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		mrtf.HeaderEnd();


	}

	private void headerFooter_CollectionPeriod(ref RTFDoc.RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
	{
		// Writes the period header across all companies with a single Amount column. The layout
		// steps match the cheque variant above, except for the heading table.
		if (fPage) {
			mrtf.HeaderStart();
		} else {
			mrtf.HeaderFirstPageStart();
		}

		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		TopBorder = BottomBorder = LeftBorder = RightBorder = false;
		ColumnHeight = 300;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		FontSizeRTF = "14";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		FontName = "Courier";
		mrtf.FontName(ref FontName);

		bool b;
		string c = "All Company";

		RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
		mrtf.MoveNextRow();
		mrtf.EndTable();

		Colwidth = new short[2];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("R");
		FontSizeRTF = "11";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
		b = true;
		mrtf.FontBold(ref b);

		c = "Page No.";
		mrtf.TypeTableText(ref c);

		mrtf.Alignment("C");
		c = " ";
		mrtf.AddPageNo();
		mrtf.TypeTableText(ref c);
		mrtf.MoveNextRow();

		mrtf.EndTable();

		//===========1===========
		b = true;
		mrtf.FontBold(ref b);
		Colwidth = new short[1];
		RTFFunc.DefineArray(ref Colwidth, nTotSPC);
		BottomBorder = true;
		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

		mrtf.Alignment("L");
		// The period strings are used as passed, so their format comes entirely from the caller.
		c = "Collection Report for the period from " + datefrom + " to " + dateto;
		mrtf.TypeTableText(ref c);
		mrtf.MoveNextRow();

		//===========2==============

		RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 1000, 800, 1400, 1500, 1500, 5000, 1000, 1000, 1000, 1000));
		// Eleven widths are passed above, summing to 15800. Party Name gets 5000 because there are
		// no cheque or cash columns.
		BottomBorder = true;
		TopBorder = true;
		FontSizeRTF = "9";
		mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

		mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
		inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
		b = true;
		mrtf.FontBold(ref b);
		c = "S.No.";
		string d = "Comp.";
		string e = "Code";
		string f = "Date";
		string g = "Receipt No.";
		string h = "Bill No.";
		string i = "Party Name";
		string j = "Amount";
		string k = "Discount";
		string l = "TDS (Cert. Recv.)";
		string m = "TDS (Cert. Pend.)";

		// Eleven pairs: the seven identifying columns are left-aligned, and Amount, Discount and
		// both TDS columns are centred, unlike the right-aligned money columns of the cheque
		// variant.
		RTFFunc.PrintInTable11(ref mrtf, "\\L", c, "\\L", d, "\\L", e, "\\L", f, "\\L", g, "\\L", h, "\\L", i, "\\C", j, "\\C", k, "\\C", l, "\\C", m);

		mrtf.MoveNextRow();
		mrtf.EndTable();

		// After this call the shared fields still hold TopBorder and BottomBorder true,
		// FontSizeRTF "9" and FontName "Courier". Any table the class builds next inherits these
		// unless it sets them itself.
		mrtf.HeaderEnd();


	}
}
}
