/*
 * Writes the page-header block of several RTF reports into an RTF document passed in by the
 * caller: bill lists and "not made" lists for all companies or for one company, and a ledger over
 * a date range. Each method opens a header region and writes a fixed stack of one-row tables: a
 * bold centred company line, a page-number line, a bordered title line and a bordered
 * column-heading line. It then closes the header. Table layout comes from class fields such as
 * Colwidth, the border flags, ColumnHeight, FontSizeRTF and FontName, which each method overwrites
 * before each AddTable call. Because of that shared state, calls on one instance must not
 * interleave. Column positions are built as running sums of the per-column widths passed in,
 * ending at nTotSPC.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

namespace Bill_Printing
{
    public partial class  clsPrint
    {
        #region Bill Ass All Comp


        /// <summary>
        /// Writes the header for the all-company bill list with seven heading columns. fPage only
        /// decides how the header region is opened; the body is the same either way. Every table
        /// opened here is closed with MoveNextRow and then EndTable before HeaderEnd closes the
        /// header. The last column is not built as a further running sum; it simply extends to
        /// nTotSPC.
        /// </summary>
        private void headerFooter_BillAssAllComp(ref RTF mrtf, bool fPage, string assyear, int snoSPC, int compSPC, int codeSPC, int partySPC
        , int billnoSPC, int dateSPC, int amtSPC, int nTotSPC)
        {

            // A true fPage opens the region with HeaderStart, otherwise with HeaderFirstPageStart;
            // both lead into the same table sequence and the same closing HeaderEnd.
            if (fPage == true)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // A single cell spans the full width nTotSPC for the company line. Colwidth is sized
            // to exactly the number of values given to DefineArray, a pattern every later table
            // repeats.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC});
            // All four border flags are reset because they are shared fields. Every header method
            // here ends with BottomBorder set true for its heading row, so without this reset the
            // company line would be underlined after any earlier header call.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            // ColumnHeight is set once and reused by every later AddTable in this method, since
            // nothing below changes it.
            ColumnHeight = 300;
            // AddTable receives every layout field by ref, plus inncol and FontRotateOnMergeRow by
            // value. Between calls only the fields assigned just before each call change; the rest
            // keep whatever the class holds.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The font size is set after the table is opened and before its text is typed. The
            // 14-point size is lowered to 11 further down and not restored.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // Courier is set only here and nothing later in the method changes it, so the
            // page-number, title and heading lines follow in the same face.
            FontName = "Courier";
            mrtf.FontName(ref FontName);

            bool boolVal;



            // The caption is fixed as All Company rather than taken from a parameter.
            // PrintInTable11 receives the \C and \B markers ahead of it for this single-cell row.
            string strText = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", strText});
            mrtf.MoveNextRow();
            mrtf.EndTable();

            #region Report Header
            string strText1 ,strText2, strText3, strText4, strText5, strText6;

            //Col = 7
            int _col1 = snoSPC;
            // These are running sums of the column widths. For example, snoSPC 500, compSPC 800,
            // codeSPC 700, partySPC 3000, billnoSPC 1000 and dateSPC 1200 give 500, 1300, 2000,
            // 5000, 6000 and 7200; with nTotSPC 9000 the seventh column takes the remaining 1800.
            // Colwidth is a short array, so each sum has to stay within the short range.
            int _col2 = snoSPC + compSPC;
            int _col3 = snoSPC + compSPC + codeSPC;
            int _col4 = snoSPC + compSPC + codeSPC+partySPC;
            int _col5 = snoSPC + compSPC + codeSPC + partySPC+billnoSPC;
            int _col6 = snoSPC + compSPC + codeSPC + partySPC + billnoSPC+dateSPC;

            // The page-number line has two cells split at _col6. That is the same value that
            // precedes nTotSPC in the heading table below, so the page number sits above the
            // Amount column; with the example widths the split is at 7200.
            Colwidth = new short[2];
            RTFFunc.DefineArray(ref Colwidth, new object[] { _col6, nTotSPC});

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Right alignment is in force for the Page No. caption, and it is switched to centre
            // before the page-number field is written.
            mrtf.Alignment("R");


            // The size drops to 11 here and stays 11 for the title and heading tables, since no
            // later call in this method changes it.
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            boolVal = true;
            mrtf.FontBold(ref boolVal);
            strText = "Page No.";
            mrtf.TypeTableText(ref strText);
            mrtf.Alignment("C");
            strText = "";
            // AddPageNo inserts the page-number field, and TypeTableText is then given an empty
            // string, so the field is the only content of the second cell.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion
            // Bold is switched on again before the remaining tables. No call in this method turns
            // it off, so everything written after this point is bold.
            boolVal = true;
            mrtf.FontBold(ref boolVal);

            //First title
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] {  nTotSPC});
            // Only the bottom border is switched on, which underlines the title line; top, left
            // and right stay false from the reset above.
            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");

            // assyear is concatenated exactly as given, with no formatting, so an empty value
            // leaves the caption ending in a space.
            strText = "BILL LIST OF ACCOUNTING YEAR " + assyear;
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //end first title

            //First title
            Colwidth = new short[7];
            // The heading row reuses the same running sums, giving seven cells whose last boundary
            // before nTotSPC matches the page-number split at _col6.
            RTFFunc.DefineArray(ref Colwidth, new object[] {_col1,_col2,_col3,_col4,_col5,_col6,nTotSPC});
            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            boolVal = true;
            mrtf.FontBold(ref boolVal);

            strText1 = "S.No.";
            strText2 = "Comp.";
            strText3 = "Code";
            strText4 = "Party Name";
            strText5 = "Bill No.";
            strText6 = "Date";
            strText = "Amount";
            // The array holds eight entries for seven cells: six captions, then the \R marker,
            // then Amount. The marker therefore sits directly ahead of the last column's caption.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strText1, strText2, strText3, strText4, strText5, strText6,@"\R", strText });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //end first title

            mrtf.HeaderEnd();
        }
        #endregion
        #region Bill Ass All Comp Not Mad
        /// <summary>
        /// Writes the all-company "not made" header. It follows the bill-list sequence with three
        /// differences: the title caption, the page-number split point, and the heading row. The
        /// heading row fills only the first four captions; the last three cells are still written
        /// with their widths but with empty text.
        /// </summary>
        private void headerFooter_BillAssAllCompNot(ref RTF mrtf, bool fPage, string assyear, int snoSPC, int compSPC, int codeSPC, int partySPC
       , int billnoSPC, int dateSPC, int amtSPC, int nTotSPC)
        {

            if (fPage == true)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            // The shared border flags are reset here for the same reason as in the bill-list
            // header: the previous header call leaves BottomBorder true.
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

            bool boolVal;



            // As in the bill-list header, the caption is the fixed text All Company whatever
            // company data exists.
            string strText = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", strText });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            #region Report Header
            string strText1, strText2, strText3, strText4, strText5, strText6;

            //Col = 7
            int _col1 = snoSPC;
            // These are the same running sums as in the bill-list header; the same example widths
            // give 500, 1300, 2000, 5000, 6000 and 7200.
            int _col2 = snoSPC + compSPC;
            int _col3 = snoSPC + compSPC + codeSPC;
            int _col4 = snoSPC + compSPC + codeSPC + partySPC;
            int _col5 = snoSPC + compSPC + codeSPC + partySPC + billnoSPC;
            int _col6 = snoSPC + compSPC + codeSPC + partySPC + billnoSPC + dateSPC;

            Colwidth = new short[2];
            // Unlike the bill-list header, the page-number split is at _col4, the end of the Party
            // Name column. With the example widths the caption cell ends at 5000 and the page
            // number takes the span from 5000 to nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, new object[] { _col4, nTotSPC });

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");


            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            boolVal = true;
            mrtf.FontBold(ref boolVal);
            strText = "Page No.";
            mrtf.TypeTableText(ref strText);
            mrtf.Alignment("C");
            strText = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion
            // Bold is re-applied before the title and heading tables; nothing in this method turns
            // it off.
            boolVal = true;
            mrtf.FontBold(ref boolVal);

            //First title
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");

            // The title differs from the bill-list header only in its wording, and assyear is
            // again appended unformatted.
            strText ="BILL NOT MADE OF ACCOUNTING YEAR "+ assyear;
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //end first title

            //First title
            Colwidth = new short[7];
            // All seven boundaries are still defined, although only four captions are printed, so
            // the column grid matches the bill-list heading exactly.
            RTFFunc.DefineArray(ref Colwidth, new object[] { _col1, _col2, _col3, _col4, _col5, _col6, nTotSPC });
            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            boolVal = true;
            mrtf.FontBold(ref boolVal);

            strText1 = "S.No.";
            strText2 = "Comp.";
            strText3 = "Code";
            strText4 = "Party Name";
            // The last three captions are empty strings but are still passed. All seven cells are
            // therefore written, and the \R marker still precedes the final, empty cell.
            strText5 = "";
            strText6 = "";
            strText = "";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strText1, strText2, strText3, strText4, strText5, strText6, @"\R", strText });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //end first title

            mrtf.HeaderEnd();
        }
        #endregion
        #region Bill Ass Comp Not Made 
        /// <summary>
        /// Writes the single-company "not made" header. CompName replaces the fixed All Company
        /// caption. With no company column, only five running sums are built, and the heading row
        /// has six cells. Of these, only S.No., Code and Party Name carry text.
        /// </summary>
        private void headerFooter_BillAssCompNot(ref RTF mrtf, bool fPage, string CompName, string assyear, int snoSPC, int codeSPC, int partySPC
        , int billnoSPC, int dateSPC, int amtSPC, int nTotSPC)
        {

            if (fPage == true)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // The company line is again one full-width cell, borderless after the reset that
            // follows.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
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

            bool boolVal;



            // CompName goes straight to the table as the caption, with no check for null or empty.
            string strText = CompName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", strText });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            #region Report Header
            string strText1, strText2, strText3, strText4, strText5, strText6;

            //Col = 6
            int _col1 = snoSPC;
            // These are five running sums without compSPC. For example, snoSPC 500, codeSPC 700,
            // partySPC 3000, billnoSPC 1000 and dateSPC 1200 give 500, 1200, 4200, 5200 and 6400.
            int _col2 = snoSPC + codeSPC;
            int _col3 = snoSPC + codeSPC + partySPC;
            int _col4 = snoSPC + codeSPC + partySPC + billnoSPC;
            int _col5 = snoSPC + codeSPC + partySPC + billnoSPC + dateSPC;

            Colwidth = new short[2];
            // The page-number split is at _col5, the value that precedes nTotSPC in the six-cell
            // heading table, so it lines up with that table's last column.
            RTFFunc.DefineArray(ref Colwidth, new object[] { _col5, nTotSPC });

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");


            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            boolVal = true;
            mrtf.FontBold(ref boolVal);
            strText = "Page No.";
            mrtf.TypeTableText(ref strText);
            mrtf.Alignment("C");
            strText = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion
            boolVal = true;
            mrtf.FontBold(ref boolVal);

            //First title
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            // The title line is again underlined only, with left alignment set after the table
            // opens.
            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");

            // This is the same not-made wording as the all-company variant; only the company line
            // above differs.
            strText = "BILL NOT MADE OF ACCOUNTING YEAR " + assyear;
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //end first title

            //First title
            Colwidth = new short[6];
            // Six boundaries give six heading cells, the last one running from _col5 to nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, new object[] { _col1, _col2, _col3, _col4, _col5, nTotSPC });
            BottomBorder = true;
            // TopBorder is cleared again just before the heading table, so this row's borders do
            // not depend on what earlier code left in the flag.
            TopBorder=false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            boolVal = true;
            mrtf.FontBold(ref boolVal);

            strText1 = "S.No.";
            strText2 = "Code";
            strText3 = "Party Name";
            strText4 = "";
            strText5 = "";
            strText6 = "";
            // Six captions fill six cells with no \R marker. Only the first three are non-empty.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strText1, strText2, strText3, strText4, strText5, strText6 });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //end first title

            mrtf.HeaderEnd();
        }
        #endregion
        #region Bill Ass Comp 
        /// <summary>
        /// Writes the single-company bill-list header. Its layout is the same as the single-company
        /// "not made" header, with the company name on top and six heading columns. It differs in
        /// the title wording and in printing all captions, with Amount right-marked in the last
        /// cell.
        /// </summary>
        private void headerFooter_BillAssComp(ref RTF mrtf, bool fPage, string CompName, string assyear, int snoSPC, int codeSPC, int partySPC
        , int billnoSPC, int dateSPC, int amtSPC, int nTotSPC)
        {

            if (fPage == true)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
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

            bool boolVal;



            // The company line shows CompName as passed, bold and centred through the \C and \B
            // markers.
            string strText = CompName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", strText });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            #region Report Header
            string strText1, strText2, strText3, strText4, strText5, strText6;

            //Col = 6
            int _col1 = snoSPC;
            // These sums are the same as in the single-company "not made" header, with the same
            // example values 500, 1200, 4200, 5200 and 6400.
            int _col2 = snoSPC + codeSPC;
            int _col3 = snoSPC + codeSPC + partySPC;
            int _col4 = snoSPC + codeSPC + partySPC + billnoSPC;
            int _col5 = snoSPC + codeSPC + partySPC + billnoSPC + dateSPC;

            Colwidth = new short[2];
            // The page-number split at _col5 places the page number above the Amount column of the
            // heading row.
            RTFFunc.DefineArray(ref Colwidth, new object[] { _col5, nTotSPC });

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");


            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            boolVal = true;
            mrtf.FontBold(ref boolVal);
            strText = "Page No.";
            mrtf.TypeTableText(ref strText);
            mrtf.Alignment("C");
            strText = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion
            boolVal = true;
            mrtf.FontBold(ref boolVal);

            //First title
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] {  nTotSPC});
            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");

            // The title is the bill-list wording with assyear appended unformatted.
            strText = "BILL LIST OF ACCOUNTING YEAR " + assyear;
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //end first title

            //First title
            Colwidth = new short[6];
            // Six boundaries: the five running sums followed by nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, new object[] { _col1, _col2, _col3, _col4, _col5, nTotSPC });
          
            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            boolVal = true;
            mrtf.FontBold(ref boolVal);

            strText1 = "S.No.";
            strText2 = "Code";
            strText3 = "Party Name";
            strText4 = "Bill No.";
            strText5 = "Date";
            strText6 = "Amount";
            // The array holds seven entries for six cells: five captions, the \R marker, then
            // Amount in the last cell.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strText1, strText2, strText3, strText4, strText5,@"\R", strText6 });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //end first title

            mrtf.HeaderEnd();
        }
        #endregion
   

        #region Ledger Report All Party All Company
        /// <summary>
        /// Writes the all-company ledger header for a date range, with five heading columns.
        /// Between the title and the heading row it adds a three-cell row that places an Amount
        /// caption over the Debit and Credit columns. Boundaries are computed inline in each
        /// DefineArray call rather than in locals.
        /// </summary>
        private void headerFooter_ledgerAllPartyAllComp(ref RTF mrtf, bool fPage,string datefrom,string dateto, int dateSPC, int compSPC, int partiSPC, int debitSPC, int creditSPC, int nTotSPC)
        {

            if (fPage == true)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // The company line opens like the bill headers: one full-width cell, with all border
            // flags reset because the previous header call leaves BottomBorder true.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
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

            bool boolVal;



            // The caption is fixed as All Company, as in the all-company bill headers.
            string strText = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", strText});
            mrtf.MoveNextRow();
            mrtf.EndTable();

                #region Report Header
            string strText1 , strText2, strText3;



            Colwidth = new short[2];
            // The page-number split is dateSPC + compSPC + partiSPC + debitSPC, which equals the
            // fourth boundary of the heading table, where Credit begins. For example, dateSPC
            // 1200, compSPC 800, partiSPC 4000 and debitSPC 1500 give 7500.
            RTFFunc.DefineArray(ref Colwidth, new object[] {(dateSPC + compSPC + partiSPC + debitSPC), nTotSPC});

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");


            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            boolVal = true;
            mrtf.FontBold(ref boolVal);
            strText = "Page No.";
            mrtf.TypeTableText(ref strText);
            mrtf.Alignment("C");
            strText = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion
            // Bold is re-applied and stays on for the three remaining tables.
            boolVal = true;
            mrtf.FontBold(ref boolVal);

            //First title
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] {  nTotSPC});
            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Unlike the bill headers, the title line is centred rather than left-aligned.
            mrtf.Alignment("C");

            // datefrom and dateto are joined as given, so their format is whatever the caller
            // passes.
            strText = "Ledger from "+ datefrom+ " To "+dateto;
            mrtf.TypeTableText(ref strText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //end first title

            //First title
            Colwidth = new short[3];
            // This row takes a top border instead of a bottom one. The heading table below sets
            // the flags back so that it is underlined.
            TopBorder = true;
            BottomBorder = false;
            // Three cells: the Date column, a cell spanning Comp. and Particulars, and a cell from
            // there to nTotSPC spanning Debit and Credit. With the example widths the boundaries
            // are 1200, 6000 and nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, new object[] {(dateSPC),( dateSPC + compSPC+partiSPC), nTotSPC});

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            boolVal = true;
            mrtf.FontBold(ref boolVal);
            strText1 = "";
            strText2 = "";
            strText3 = "Amount";

            // Two empty captions come first, then \C ahead of Amount, so the row carries three
            // texts for three cells with Amount in the cell over the Debit and Credit columns.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strText1, strText2, @"\C" , strText3 });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //end first title

            //First title
            Colwidth = new short[5];
            // Five boundaries as running sums; with the example widths they are 1200, 2000, 6000,
            // 7500, then nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, new object[] { dateSPC, (dateSPC + compSPC), (dateSPC + compSPC + partiSPC), (dateSPC + compSPC + partiSPC + debitSPC), nTotSPC});
            BottomBorder = true;
            // TopBorder must be cleared here because the Amount row above set it true. If it
            // stayed on, the heading row would carry a top border as well as its underline.
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            boolVal = true;
            mrtf.FontBold(ref boolVal);

            strText1 = "Date";
            strText2 = "Comp.";
            strText3 = "Particulars";
            string strText4 = "Debit";
            string strText5 = "Credit";
            // Both Debit and Credit are preceded by \R, giving seven entries for five cells.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { strText1, strText2, strText3, @"\R", strText4, @"\R", strText5 });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //end first title

            mrtf.HeaderEnd();
        }
        #endregion
   
    }
}
