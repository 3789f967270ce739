/*
 * Builds the RTF page header for the all-party collection report of one company, in two layouts
 * that differ only in their column-heading row. Each method opens a header on the passed RTF
 * document, then writes four stacked tables: the company name, a page-number row, the report
 * period, and the bold column headings, and then closes the header. Table geometry, borders, fonts
 * and merge settings live in class fields that every AddTable call reads by reference. Each step
 * therefore sets the fields it needs before adding its table, and later steps inherit whatever
 * earlier steps left.
 */
using System;
namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// RTF helper used to fill column-width arrays with DefineArray and to write marked-up cell
        /// text with PrintInTable11.
        /// </summary>
        RTFFunctions RTFFunc = new RTFFunctions();
        /// <summary>
        /// Page margins held as strings, all four set to 0.6.
        /// </summary>
        string LeftMargin="0.6";
        string RightMargin="0.6";
        string TopMargin="0.6";
        string BotMargin="0.6";
        bool FirstPage=true;
        short samefontforwhole = 12;
        /// <summary>
        /// Passed with FontSizeRTF on every FontSize call in both header methods; it stays at 12
        /// while the RTF size moves between 14, 11 and 9.
        /// </summary>
        byte FontSizeDOS = 12;
        /// <summary>
        /// Table-level settings passed by reference to every AddTable call here: table alignment
        /// "C", data alignment "T", and rows kept together.
        /// </summary>
        string TableAlignment = "C";
        string ColDataAlignment = "T";
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        CalriMex.Function.GF Func = new CalriMex.Function.GF(0);
        /// <summary>
        /// Column-width buffers; Colwidth is usually replaced with a new array sized for the next
        /// table before DefineArray fills it, while the line-removal, line-display and merge arrays
        /// keep their single element for every table in these headers.
        /// </summary>
        short[] Colwidth = new short[1];
        short[] LeftLineRemove = new short[1];
        short[] RightLineRemove = new short[1];
        short[] TopLineDisplay = new short[1];
        short[] MergeCols1 = new short[1];
        short[] MergeCols2 = new short[1];
        clsComman comanFunc = new clsComman();	
        /// <summary>
        /// Writes the twelve-column layout, which adds cheque number, cheque and cash columns;
        /// nTotSPC is the full width given to the single-column rows, and datefrom and dateto go
        /// into the period line as given.
        /// </summary>
        private void headerFooter_CollectionAllpartyCompNew(ref RTFDoc.RTF mrtf, bool fPage, string CompName,int nTotSPC,string datefrom,string dateto)
		{
            // fPage selects the header kind: HeaderStart when true, HeaderFirstPageStart when
            // false.
            if (fPage) mrtf.HeaderStart();
            else mrtf.HeaderFirstPageStart();

            Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth,new object[]{nTotSPC});
			// All borders are cleared because the border fields carry over between calls; the
			// heading table of an earlier header leaves TopBorder and BottomBorder true.
			TopBorder = false;BottomBorder = false;LeftBorder = false;RightBorder = false;
            ColumnHeight = 300;
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
				ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, 
				ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , 
				ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);			
			// Size and face are set after AddTable so they apply to the company-name cell; Courier
			// is not reset later, so every following table in this header uses it.
			FontSizeRTF="14";
			mrtf.FontSize(ref FontSizeRTF,ref FontSizeDOS);
			FontName="Courier";
			mrtf.FontName(ref FontName);
			bool bValue;
			string sValue=CompName;
			// The "\\C" and "\\B" markers come before the company name in the argument list,
			// giving the single cell of this one-column table.
			RTFFunc.PrintInTable11(ref mrtf,new object[]{"\\C","\\B",sValue});
			mrtf.MoveNextRow();
			mrtf.EndTable();

			Colwidth = new short[2];
			// Both values derive from nTotSPC; with nTotSPC = 15000 the array holds 14000 and
			// 15000, and the first cell gets the right-aligned "Page No." label while the second
			// gets the centred page number.
			RTFFunc.DefineArray(ref Colwidth,new object[]{(nTotSPC-1000),nTotSPC});
			
			mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
				ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, 
				ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin , ref CellRightMargin , ref CellTopMargin , 
				ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);
			mrtf.Alignment("R");
			FontSizeRTF="11";
			mrtf.FontSize(ref FontSizeRTF,ref FontSizeDOS);
			bValue=true;
			mrtf.FontBold(ref bValue);
			sValue="Page No.";
			mrtf.TypeTableText(ref sValue);
			mrtf.Alignment("C");
			sValue="";
			// AddPageNo inserts the page number, then an empty TypeTableText completes that cell
			// before MoveNextRow closes the row.
			mrtf.AddPageNo();
			mrtf.TypeTableText(ref sValue);
			mrtf.MoveNextRow();
			mrtf.EndTable();
			// Bold is switched on again after the page row so the period line is also written
			// bold.
			bValue=true;
			mrtf.FontBold(ref bValue);	

			Colwidth = new short[1];
			RTFFunc.DefineArray(ref Colwidth, new object[]{nTotSPC});
            // Only the bottom border is turned on, so the period line is underlined while top,
            // left and right stay off from the first table.
            BottomBorder = true;
			mrtf.AddTable(ref Colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,
				ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,
				ref CellLeftMargin ,ref CellRightMargin ,ref CellTopMargin ,ref CellBottomMargin,ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);
			mrtf.Alignment("L");
			sValue="Collection from All Party for the period from "+datefrom+" to "+dateto;
			mrtf.TypeTableText(ref sValue);
			mrtf.MoveNextRow();


            Colwidth = new short[11];
            // Widths pass through DArrwid before DefineArray; twelve widths are listed, one per
            // caption below, with Party Name the widest at 3100.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 3100, 1500, 1500, 1400, 1000, 1000, 1000,1000,1000,1000,1500 }));

			BottomBorder=true;
			TopBorder=true;
			// The 9-point size is set before AddTable so it holds for the captions; TopBorder and
			// BottomBorder stay true after this method returns.
			FontSizeRTF="9";
			mrtf.FontSize(ref FontSizeRTF,ref FontSizeDOS);
			mrtf.AddTable(ref Colwidth,ref LeftLineRemove,ref RightLineRemove,ref TopLineDisplay,ref MergeCols1,ref MergeCols2,ref TopBorder,ref BottomBorder,ref LeftBorder,ref RightBorder,
				ref ColumnHeight,ref MergeRowNo,ref TableAlignment,ref ColDataAlignment,ref CellLeftMargin ,ref CellRightMargin ,ref CellTopMargin ,ref CellBottomMargin,
				ref KeepRowtogether,inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment,FontRotateOnMergeRow ,ref strShowShadow);
			bValue=true;
			mrtf.FontBold(ref bValue);
			string sValue1="Code";
			string sValue2="Party Name";
			string sValue3="Receipt No.";
			string sValue4="Bill No.";
			string sValue5="Date";
			string sValue6="Cheque No.";
			string sValue7="Cheque";
			string sValue8="Cash";
			string sValue9="Amount";
			string sValue10="Discount";
			string sValue11="TDS (Cert. Recv.)";
			string sValue12="TDS (Cert. Pend.)";
            // Each caption follows its alignment marker: code through date take "\\L", and cheque
            // number through both TDS captions take "\\C".
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", sValue1, "\\L", sValue2, "\\L", sValue3, "\\L", sValue4, "\\L", sValue5, "\\C", sValue6, "\\C", sValue7, "\\C", sValue8, "\\C", sValue9, "\\C", sValue10, "\\C", sValue11, "\\C", sValue12 });
			mrtf.MoveNextRow();
			mrtf.EndTable();
            // Closes the header opened at the top, whichever of the two start calls was made.
            mrtf.HeaderEnd();
		}

        /// <summary>
        /// Writes the same header as headerFooter_CollectionAllpartyCompNew except for the last
        /// table, which has nine columns and no cheque or cash columns.
        /// </summary>
        private void headerFooter_CollectionAllpartyComp(ref RTFDoc.RTF mrtf, bool fPage, string CompName, int nTotSPC, string datefrom, string dateto)
        {

            if(fPage) mrtf.HeaderStart();
            else mrtf.HeaderFirstPageStart();


            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            bool bValue;
            string sValue = CompName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", sValue });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC - 1000), nTotSPC });

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bValue = true;
            mrtf.FontBold(ref bValue);
            sValue = "Page No.";
            mrtf.TypeTableText(ref sValue);
            mrtf.Alignment("C");
            sValue = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref sValue);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bValue = true;
            mrtf.FontBold(ref bValue);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            sValue = "Collection from All Party for the period from " + datefrom + " to " + dateto;
            mrtf.TypeTableText(ref sValue);
            mrtf.MoveNextRow();

            // DefineArray is called here on the one-element Colwidth left by the period table
            // rather than on a freshly sized array; the nine widths give Party Name 6200, twice
            // its width in the twelve-column layout.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 6200, 1600, 1600, 1400, 1000, 1000, 1000,1000 }));
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bValue = true;
            mrtf.FontBold(ref bValue);
            string sValue1 = "Code";
            string sValue2 = "Party Name";
            string sValue3 = "Receipt No.";
            string sValue4 = "Bill No.";
            string sValue5 = "Date";
            string sValue9 = "Amount";
            string sValue10 = "Discount";
            string sValue11 = "TDS (Cert. Recv.)";
            string sValue12 = "TDS (Cert. Pend.)";
            // Markers differ from the twelve-column layout: code, party name and receipt number
            // are left-aligned, bill number, date and amount right-aligned, and discount and both
            // TDS columns centred.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", sValue1, "\\L", sValue2, "\\L", sValue3, "\\R", sValue4, "\\R", sValue5, "\\R", sValue9, "\\C", sValue10, "\\C", sValue11, "\\C", sValue12 });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
    }
}
