/*
 * Builds the RTF page header for the deleted-records log reports in four variants: bills or Dr/Cr
 * notes, and receipts, each for one named company or for all companies. Every variant writes the
 * same stack of one-row tables into mrtf between a header-start call and HeaderEnd: a centred bold
 * title, a page-number row, a bordered report title carrying today's date, and a bordered row of
 * column headings. Column positions come from the caller's per-column space values, added up into
 * running sums. Table styling travels through shared class fields (Colwidth, the border flags,
 * ColumnHeight, the font fields), which each method reassigns before use.
 */
using System;
using RTFDoc;
namespace Bill_Printing
{
	//This Code is created to print Logreport
    public partial class clsPrint
	{
        /// <summary>
        /// Writes the header for one company's deleted bill or Dr/Cr report. drcrflag 0 picks the
        /// bill wording; any other value, negative included, picks the Dr/Cr wording for both the
        /// title and the third heading. When fPage is true the header opens with HeaderStart, and
        /// when it is false it opens with HeaderFirstPageStart. Either way it ends at HeaderEnd, so
        /// the whole header is written in one call. The SPC arguments are added together and placed
        /// in the same arrays as nTotSPC, so they are expected in the same unit.
        /// </summary>
        private void headerLogreport_cmp(ref RTF mrtf, bool fPage, string CompName, int codeSPC, int partySPC, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC, int drcrflag)
        {				
			if (fPage == true)
			{
				mrtf.HeaderStart();				
			}
			else
			{
				mrtf.HeaderFirstPageStart();
			}
			// The first table has a single cell reaching to nTotSPC, and it holds only the company
			// name.
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			// The borders are cleared here because every header method in this class leaves
			// TopBorder and BottomBorder true on return. Without this reset, the title table would
			// inherit the framing of the previous heading row.
			TopBorder = false;
			BottomBorder = false;
			LeftBorder = false;
			RightBorder = false;
			ColumnHeight = 300;
			
			// AddTable takes every styling field by ref, so the widths, borders and the 300 row
			// height set just above are what shape this table.
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
						FontSizeRTF = "14";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
						FontName = " Times New Roman";
			mrtf.FontName(ref FontName);
			bool fBold = false;
			int count = 0, count1 = 0, count2 = 0, count3 = 0, countAmt = 0;
			string TableText = CompName;			
            // In PrintInTable11's argument list, marker strings come before the cell text; the
            // company name is preceded by both "\\C" and "\\B".
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", (TableText) });
			// Each table in this header has exactly one row. MoveNextRow ends it, and EndTable
			// follows before the next AddTable reuses Colwidth.
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			Colwidth = new short[2];
			// This row has two columns. The first ends where the Amount heading column begins, at
			// code+party+bill no.+date, and the second ends at nTotSPC. For example,
			// 1000+3000+1500+1500 puts that boundary at 7000.
			RTFFunc.DefineArray(ref Colwidth, new object[]{((codeSPC) + (partySPC) + (billnoSPC) + (dateSPC)), nTotSPC});			
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// Right alignment applies to the "Page No." label; alignment is switched to "C" before
			// AddPageNo places the page number.
			mrtf.Alignment("R");			
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);                    
			fBold = true;
			mrtf.FontBold(ref fBold);			
			TableText = "Page No.";
			mrtf.TypeTableText(ref TableText);
			mrtf.Alignment("C");
			TableText = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref TableText);			
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			// Bold is left on from here through the report title and the column headings; fBold is
			// never set back to false in this method.
			fBold = true;
			mrtf.FontBold(ref fBold);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			// Only BottomBorder is switched on, so the report title gets a rule beneath it while
			// TopBorder is still false from the reset above.
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");			
            // The title is stamped with DateTime.Today in the current culture's short date format,
            // so it shows the date the header is built.
            if (drcrflag == 0)
            {
                TableText = "Deleted Bill Report as on " + DateTime.Today.ToShortDateString();
            }
            else
            {
                TableText = "Deleted Dr/Cr Report as on " + DateTime.Today.ToShortDateString();
            }
            mrtf.TypeTableText(ref TableText);			
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			// Heading positions are cumulative: each entry is the sum of the widths up to and
			// including that column, and the last entry is nTotSPC. For example, codeSPC 1000,
			// partySPC 3000, billnoSPC 1500 and dateSPC 1500 give 1000, 4000, 5500, 7000, then
			// nTotSPC.
			count = (codeSPC);
			count1 = (codeSPC) + (partySPC);
			count2 = (codeSPC) + (partySPC) + (billnoSPC);
			count3 = (codeSPC) + (partySPC) + (billnoSPC) + (dateSPC);
			countAmt = (nTotSPC);
			// Colwidth is a short array, so every running sum must stay within 32767 even though
			// it is computed as an int.
			Colwidth = new short[5];
			RTFFunc.DefineArray(ref Colwidth, new object[]{count, count1, count2, count3, countAmt});						
			// Both top and bottom borders frame the heading row. The flags are still true after
			// the method returns, which is why each header method clears them at its start.
			BottomBorder = true; TopBorder = true;
			// Size 10 is set before this AddTable and stays in force for the heading labels.
			FontSizeRTF = "10";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
  			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			fBold = true;
			mrtf.FontBold(ref fBold);
			TableText = "Code";
			string TableText1 = "Party Name";
            string TableText2;
            // The third heading uses the same drcrflag test as the title, so the two always agree.
            if (drcrflag == 0)
            {
                TableText2 = "Bill No.";
            }
            else
            {
                TableText2 = "Dr/Cr No.";
            }
			string TableText3 = "Date";
			string TableText4 = "Amount";
            // There are five marker/label pairs, one for each Colwidth entry; every heading here,
            // including Amount, is marked "\\L".
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", TableText, "\\L", TableText1, "\\L", TableText2, "\\L", TableText3, "\\L", TableText4 });
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			// HeaderEnd closes whichever header was opened at the top, and no path skips it, so
			// the opening and closing calls stay paired.
			mrtf.HeaderEnd();
		}

        /// <summary>
        /// Same layout as headerLogreport_cmp, but for one company's deleted receipts. It takes no
        /// drcrflag, so the title and the third heading always use receipt wording.
        /// </summary>
        private void headerLogreport_cmpReceipt(ref RTF mrtf, bool fPage, string CompName, int codeSPC, int partySPC, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC)
        {				
			if (fPage == true)
			{
				mrtf.HeaderStart();				
			}
			else
			{
				mrtf.HeaderFirstPageStart();
			}
			// The borders and row height are reset exactly as in the bill variant, for the same
			// reason: the previous header leaves both border flags true.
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
			bool fBold = false;
			int count = 0, count1 = 0, count2 = 0, count3 = 0, countAmt = 0;
			string TableText = CompName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", (TableText) });
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			Colwidth = new short[2];
			// The page-number boundary again equals the start of the Amount heading column, the
			// sum of the four leading widths.
			RTFFunc.DefineArray(ref Colwidth, new object[]{((codeSPC) + (partySPC) + (billnoSPC) + (dateSPC)), nTotSPC});			
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("R");			
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);                    
			fBold = true;
			mrtf.FontBold(ref fBold);			
			TableText = "Page No.";
			mrtf.TypeTableText(ref TableText);
			mrtf.Alignment("C");
			TableText = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref TableText);			
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			fBold = true;
			mrtf.FontBold(ref fBold);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");
			// Unlike the bill variant, this title does not depend on any flag.
			TableText = "Deleted Receipt as on " + DateTime.Today.ToShortDateString();            
			mrtf.TypeTableText(ref TableText);			
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			// These are the same cumulative positions as in the bill variant, with the receipt
			// number in the billnoSPC slot; the example 1000, 3000, 1500 and 1500 again gives
			// 1000, 4000, 5500 and 7000.
			count = (codeSPC);
			count1 = (codeSPC) + (partySPC);
			count2 = (codeSPC) + (partySPC) + (billnoSPC);
			count3 = (codeSPC) + (partySPC) + (billnoSPC) + (dateSPC);
			countAmt = (nTotSPC);
			Colwidth = new short[5];
			RTFFunc.DefineArray(ref Colwidth, new object[]{count, count1, count2, count3, countAmt});						
			BottomBorder = true; TopBorder = true;
			FontSizeRTF = "10";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
  			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			fBold = true;
			mrtf.FontBold(ref fBold);
			TableText = "Code";
			string TableText1 = "Party Name";
			string TableText2 = "Receipt No.";
			string TableText3 = "Date";
			string TableText4 = "Amount";
            // As in the bill variant, all five headings are marked "\\L".
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", TableText, "\\L", TableText1, "\\L", TableText2, "\\L", TableText3, "\\L", TableText4 });
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			// The header is closed only after the heading table has ended, so every table sits
			// inside the header.
			mrtf.HeaderEnd();
		}
		
        /// <summary>
        /// All-company version of the bill or Dr/Cr header. The title reads "All Company" instead
        /// of a passed name, and an extra CompSPC column sits between Code and Party Name. drcrflag
        /// works as in headerLogreport_cmp, but the wording is spelled out as "Debit/Credit".
        /// </summary>
        private void headerLogreport_Allcmp(ref RTF mrtf, bool fPage, int codeSPC, int CompSPC, int partySPC, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC, int drcrflag)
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
            RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			// The borders are reset for the same reason as in the single-company headers.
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
			bool fBold = false;
			int count = 0, count1 = 0, count2 = 0, count3 = 0, countAmt = 0,count4=0;
			string TableText = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", (TableText) });
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			Colwidth = new short[2];
            // The page-number boundary now includes CompSPC, which keeps it level with the start
            // of the Amount column in the six-column heading row.
            RTFFunc.DefineArray(ref Colwidth, new object[]{((codeSPC) + (CompSPC) + (partySPC) + (billnoSPC) + (dateSPC)), nTotSPC});
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("R");			
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);                    
			fBold = true;
			mrtf.FontBold(ref fBold);			
			TableText = "Page No.";
			mrtf.TypeTableText(ref TableText);
			mrtf.Alignment("C");
			TableText = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref TableText);			
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			fBold = true;
			mrtf.FontBold(ref fBold);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");



            // Zero selects the bill title; any other value selects the Debit/Credit title.
            if (drcrflag == 0)
            {
                TableText = "Deleted Bill Report as on " + DateTime.Today.ToShortDateString();
            }
            else
            {
                TableText = "Deleted Debit/Credit Report as on " + DateTime.Today.ToShortDateString();
            }
            mrtf.TypeTableText(ref TableText);			
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			
			// These are six cumulative positions. For example, codeSPC 1000, CompSPC 800, partySPC
			// 3000, billnoSPC 1500 and dateSPC 1500 give 1000, 1800, 4800, 6300, 7800, then
			// nTotSPC.
			count = (codeSPC);
			count1=(codeSPC) + (CompSPC) ;
            count2 = (codeSPC) + (CompSPC) + (partySPC);
			count3 = (codeSPC) + (CompSPC) + (partySPC) + (billnoSPC);
			count4 = (codeSPC) + (CompSPC) + (partySPC) + (billnoSPC) + (dateSPC);
			countAmt = (nTotSPC);
			// Six entries here, one more than the single-company headers, and each must still fit
			// in a short.
			Colwidth = new short[6];
			RTFFunc.DefineArray(ref Colwidth, new object[]{count,count1, count2, count3, count4, countAmt});						
			BottomBorder = true; TopBorder = true;
			FontSizeRTF = "10";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
  			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			fBold = true;
			mrtf.FontBold(ref fBold);
			TableText = "Code";
			string TableText1 = "Comp.";
			string TableText2 = "Party Name";
            string TableText3;
            // The fourth heading follows the same drcrflag test as the title above.
            if (drcrflag == 0)
            {
                TableText3 = "Bill No.";
            }
            else
            {
                TableText3 = "Debit/Credit No.";
            }
			string TableText4 = "Date";
			string TableText5 = "Amount";
            // Here the Amount heading gets "\\R" while the other five get "\\L", unlike the
            // single-company headers.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", TableText, "\\L", TableText1, "\\L", TableText2, "\\L", TableText3, "\\L", TableText4, "\\R", TableText5 }); 
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			mrtf.HeaderEnd();
		}

        /// <summary>
        /// All-company receipt header. It combines the "All Company" title and CompSPC column of
        /// headerLogreport_Allcmp with the fixed receipt wording of headerLogreport_cmpReceipt.
        /// </summary>
        private void headerLogreport_AllcmpReceipt(ref RTF mrtf, bool fPage, int codeSPC, int CompSPC, int partySPC, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC)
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
			bool fBold = false;
			int count = 0, count1 = 0, count2 = 0, count3 = 0, countAmt = 0,count4=0;
			string TableText = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", (TableText) });
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			Colwidth = new short[2];
            // The boundary is the sum of the five leading widths, so it matches the start of the
            // Amount heading column below.
            RTFFunc.DefineArray(ref Colwidth, new object[]{((codeSPC) + (CompSPC) + (partySPC) + (billnoSPC) + (dateSPC)), nTotSPC});			
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("R");			
			FontSizeRTF = "11";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);                    
			fBold = true;
			mrtf.FontBold(ref fBold);			
			TableText = "Page No.";
			mrtf.TypeTableText(ref TableText);
			mrtf.Alignment("C");
			TableText = "";
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref TableText);			
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			fBold = true;
			mrtf.FontBold(ref fBold);
			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
			BottomBorder = true;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			mrtf.Alignment("L");
			// The wording here is "Deleted Receipt Report", while the single-company receipt
			// header prints "Deleted Receipt".
			TableText = "Deleted Receipt Report as on " + DateTime.Today.ToShortDateString();            
			mrtf.TypeTableText(ref TableText);			
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			
			// The positions are built exactly as in headerLogreport_Allcmp, so both all-company
			// headers lay out their columns the same way for the same inputs.
			count = (codeSPC);
			count1=(codeSPC) + (CompSPC) ;
            count2 = (codeSPC) + (CompSPC) + (partySPC);
			count3 = (codeSPC) + (CompSPC) + (partySPC) + (billnoSPC);
			count4 = (codeSPC) + (CompSPC) + (partySPC) + (billnoSPC) + (dateSPC);
			countAmt = (nTotSPC);
			Colwidth = new short[6];
            RTFFunc.DefineArray(ref Colwidth, new object[] { count, count1, count2, count3, count4, countAmt });
			BottomBorder = true; TopBorder = true;
			FontSizeRTF = "10";
			mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
  			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			fBold = true;
			mrtf.FontBold(ref fBold);
			TableText = "Code";
			string TableText1 = "Comp.";
			string TableText2 = "Party Name";
			string TableText3 = "Receipt No.";
			string TableText4 = "Date";
			string TableText5 = "Amount";
            // As in headerLogreport_Allcmp, only the Amount heading is marked "\\R".
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", TableText, "\\L", TableText1, "\\L", TableText2, "\\L", TableText3, "\\L", TableText4, "\\R", TableText5 });
			mrtf.MoveNextRow();			
			mrtf.EndTable();
			// HeaderEnd closes the header opened by HeaderStart or HeaderFirstPageStart at the top
			// of the method.
			mrtf.HeaderEnd();
		}

    }
}
