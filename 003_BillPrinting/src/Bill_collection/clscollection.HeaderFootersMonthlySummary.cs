/*
 * Builds the page header of RTF collection reports, with one method per report layout: four
 * monthly-summary variants and one per-period listing. Each method opens a header block, a
 * repeating header when fPage is true and a first-page header otherwise. It then writes a stack of
 * tables in a fixed order: a centred company-name line, a "Page No." row, a period line, and a
 * bordered row of column headings, before closing the header. The tables take their look from
 * clscollection members such as Colwidth, the border flags, ColumnHeight, FontSizeRTF and
 * FontName, which are set just before the AddTable call that reads them. Because these members are
 * not locals, a value set in one step carries into the next step, and into the next call, unless
 * it is reset.
 */
using System;
using System.Linq;
using System.Web;

using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;


using CO_DocLib;
using RTFDoc;




namespace Bill_collection
{
    public partial class clscollection
    {
        #region "RTF-Header Footer Specification"
        /// <summary>
        /// Writes the header for one company's monthly summary, with CompName as the title and
        /// columns Month, Cash, Cheque, Total Amount, Discount and two TDS columns. datefrom and
        /// dateto must be at least ten characters long, with month digits at positions 3-4 and year
        /// digits at 6-9. A shorter string makes Substring throw ArgumentOutOfRangeException, and
        /// non-digits there make Convert.ToInt16 throw FormatException.
        /// </summary>
        private void headerFooter_CollectionMonthlySummaryCompNew(ref RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int monthSPC, int cashSPC, int chqSPC, int amountSPC, int tdsrecSPC, int tdspenSPC, int nTotSPC, int disSPC)
        {
            // Used here only to turn a month number into the month name printed in the period
            // line.
            clsComman cs = new clsComman();
            bool isBold;
            int c1, c2, c3, c4, c5, c6;

            // Characters 3 and 4 of datefrom are read as the month number and passed to
            // retunr_monthFull for the name shown in the period line.
            string fromMonth = cs.retunr_monthFull(Convert.ToInt16(datefrom.Substring(3, 2)));
            string fromYear; 
            // The start year depends on where the start month falls around month 4. A start month
            // from 4 to 12 keeps datefrom's own year, and a start month from 1 to 3 takes the year
            // written in dateto. For example, a datefrom with month 06 prints its own year, while
            // one with month 02 prints dateto's year. Years are only picked from the two strings
            // and never computed.
            if (Convert.ToInt16(datefrom.Substring(3, 2)) >= 4 && Convert.ToInt16(datefrom.Substring(3, 2)) <= 12)
                fromYear = datefrom.Substring(6, 4);
            else
                fromYear = dateto.Substring(6, 4);

            // The end month is read from the same positions in dateto.
            string toMonth = cs.retunr_monthFull(Convert.ToInt16(dateto.Substring(3, 2)));
            string toYear;
            // This mirrors the start rule: an end month from 1 to 3 keeps dateto's own year, and
            // any other end month takes datefrom's year. For example, end month 03 prints dateto's
            // year, while end month 11 prints datefrom's year.
            if (Convert.ToInt16(dateto.Substring(3, 2)) >= 1 && Convert.ToInt16(dateto.Substring(3, 2)) <= 3)
                toYear = dateto.Substring(6, 4);
            else
                toYear = datefrom.Substring(6, 4);

            //SPC - Space Count of respective column
            c1 = monthSPC;
            // Each c value is a running total of the widths up to and including that column, in
            // the order the headings are printed. With monthSPC 1500, cashSPC 1200, chqSPC 1200,
            // amountSPC 1400, disSPC 1000 and tdsrecSPC 1300, the values are c1 1500, c2 2700, c3
            // 3900, c4 5300, c5 6300 and c6 7600. The last heading then spans from c6 to nTotSPC,
            // so nTotSPC must exceed c6.
            c2 = monthSPC + cashSPC;
            c3 = monthSPC + cashSPC + chqSPC;
            c4 = monthSPC + cashSPC + chqSPC + amountSPC;
            c5 = monthSPC + cashSPC + chqSPC + amountSPC + disSPC;
            c6 = monthSPC + cashSPC + chqSPC + amountSPC + disSPC + tdsrecSPC;

            // fPage picks the header kind. Every call to this method has to end with HeaderEnd,
            // which closes whichever of the two is opened here.
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            #region HallMark
            // The company-name table is a single cell across the full nTotSPC width.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            TopBorder = false;
            // All four borders are cleared here because the heading table at the end of this
            // method, and of the sibling methods, leaves TopBorder and BottomBorder set to true.
            // Without this reset the title line would be boxed.
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // 300 is set once here and reused unchanged by every later AddTable in this method.
            ColumnHeight = 300;
            // AddTable reads the layout members by ref at the moment of the call, so Colwidth and
            // the border flags must be set before this line, not after.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // FontSizeRTF holds the size as a string, hence the Convert.ToString. FontSizeDOS is
            // passed on as it stands.
            FontSizeRTF = System.Convert.ToString(14);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Courier is fixed-width, so text widths stay in step with the space counts used for
            // the columns.
            FontName = "Courier";
            mrtf.FontName(ref FontName);

            string CompName1 = CompName;

            // In each PrintInTable11 call, every text argument is preceded by a code. \C, \L and
            // \R are the same letters later passed to Alignment.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CompName1);

            //new row
            mrtf.MoveNextRow();
            // The table is closed here so that the page-number row can use a different column
            // layout.
            mrtf.EndTable();
            #endregion

            #region Page No
            Colwidth = new short[2];
            // This row has two cells. The first ends at c4, where the Total Amount column ends,
            // and the second runs from c4 to nTotSPC. This places the page number above the
            // Discount and TDS columns. The borders are still all off from the title table.
            RTFFunc.DefineArray(ref Colwidth, c4, nTotSPC);
            //create table
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Right alignment pushes "Page No." against the edge it shares with the number cell.
            mrtf.Alignment("R");

            // The 11-point size also applies to the period line, because the size is not changed
            // again until the heading table.
            FontSizeRTF = System.Convert.ToString(11);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // Bold is switched on here and never switched off in this method, so the period line
            // and the headings are bold as well.
            isBold = true;
            mrtf.FontBold(ref isBold);
            CompName1 = "Page No.";   
            mrtf.TypeTableText(ref CompName1);

            mrtf.Alignment("C");

            CompName1 = "";
            // AddPageNo inserts the page number into the second cell, and the empty TypeTableText
            // after it adds no further text there.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Period
            isBold = true;
            mrtf.FontBold(ref isBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");

            // The text reads "Collection From", then the start month name and year, then "To",
            // then the end month name and year, using the years chosen above.
            CompName1 = "Collection From " + fromMonth + " " + fromYear + " To " + toMonth + " " + toYear;
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            #endregion

            #region "Header Information"
            // The array length must match the number of values passed. There are seven: c1 to c6
            // and nTotSPC, one right edge per heading.
            Colwidth = new short[7];
            RTFFunc.DefineArray(ref Colwidth, c1, c2, c3, c4, c5, c6, nTotSPC);
            // Both borders frame the heading row. They remain true after the method returns, which
            // is why the next header call starts by clearing them.
            BottomBorder = true;
            TopBorder = true;
            // The size is changed before AddTable here, so the 9-point font is already in effect
            // when the table opens.
            FontSizeRTF = System.Convert.ToString(9);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);

            string col1 = "Month";
            string col2 = "Cash";
            string col3 = "Cheque";
            string col4 = "Total Amount";
            string col5 = "Discount";
            string col6 = "TDS (Cert. Recv.)";
            string col7 = "TDS (Cert. Pend.)";

            // The heading texts must be given in the same order as the Colwidth entries. Month is
            // left-aligned, the money columns are right-aligned, and the two TDS headings are
            // centred.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\R", col2, "\\R", col3, "\\R", col4, "\\R", col5, "\\C", col6, "\\C", col7);

            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            // Closes the header block opened at the start. Everything written between the two
            // calls belongs to the header.
            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the header for one company's monthly summary with a single Amount column in place
        /// of Cash, Cheque and Total Amount. The date rules are the same as in
        /// headerFooter_CollectionMonthlySummaryCompNew. Note that discSPC is the last parameter
        /// here, even though its column comes before the TDS columns.
        /// </summary>
        private void headerFooter_CollectionMonthlySummaryComp(ref RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int monthSPC, int amountSPC, int tdsrecSPC, int tdspenSPC, int nTotSPC, int discSPC)
        {
            clsComman cs = new clsComman();
            bool isBold;
            int c1, c2, c3, c4;

            // The start month comes from positions 3-4 of datefrom.
            string fromMonth = cs.retunr_monthFull(Convert.ToInt16(datefrom.Substring(3, 2)));
            string fromYear; 
            // Start months from 4 to 12 keep datefrom's year, and months from 1 to 3 take dateto's
            // year.
            if (Convert.ToInt16(datefrom.Substring(3, 2)) >= 4 && Convert.ToInt16(datefrom.Substring(3, 2)) <= 12)
                fromYear = datefrom.Substring(6, 4);
            else
                fromYear = dateto.Substring(6, 4);

            string toMonth = cs.retunr_monthFull(Convert.ToInt16(dateto.Substring(3, 2)));
            string toYear;
            // End months from 1 to 3 keep dateto's year, and any other end month takes datefrom's
            // year.
            if (Convert.ToInt16(dateto.Substring(3, 2)) >= 1 && Convert.ToInt16(dateto.Substring(3, 2)) <= 3)
                toYear = dateto.Substring(6, 4);
            else
                toYear = datefrom.Substring(6, 4);

            //SPC - Space Count of respective column
            c1 = monthSPC;
            // These are running totals in heading order. With monthSPC 1500, amountSPC 1400,
            // discSPC 1000 and tdsrecSPC 1300, the values are c1 1500, c2 2900, c3 3900 and c4
            // 5200. The last heading spans from c4 to nTotSPC.
            c2 = monthSPC + amountSPC;
            c3 = monthSPC + amountSPC + discSPC;
            c4 = monthSPC + amountSPC + discSPC + tdsrecSPC;

            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            #region HallMark
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = System.Convert.ToString(14);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);

            string CompName1 = CompName;

            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Page No
            Colwidth = new short[2];
            // The first cell ends at c4, the end of the TDS (Cert. Recv.) column, so the page
            // number sits above the last column only.
            RTFFunc.DefineArray(ref Colwidth, c4, nTotSPC);
            //create table
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("R");

            FontSizeRTF = System.Convert.ToString(11);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            isBold = true;
            mrtf.FontBold(ref isBold);
            CompName1 = "Page No.";
            mrtf.TypeTableText(ref CompName1);

            mrtf.Alignment("C");

            CompName1 = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Period
            isBold = true;
            mrtf.FontBold(ref isBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");

            CompName1 = "Collection From " + fromMonth + " " + fromYear + " To " + toMonth + " " + toYear;
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            #endregion

            #region "Header Information"
            // Five entries are passed: c1 to c4 and nTotSPC.
            Colwidth = new short[5];
            RTFFunc.DefineArray(ref Colwidth, c1, c2, c3, c4, nTotSPC);
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = System.Convert.ToString(9);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);

            string col1 = "Month";
            string col2 = "Amount";
            string col3 = "Discount";
            string col4 = "TDS (Cert. Recv.)";
            string col5 = "TDS (Cert. Pend.)";

            // In this layout all four value headings are centred, unlike the right-aligned money
            // headings of the Cash/Cheque layout.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\C", col2, "\\C", col3, "\\C", col4, "\\C", col5);

            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the all-company monthly summary header with Cash, Cheque and Total Amount
        /// columns. The title is fixed, and a Company column follows Month. The date strings must
        /// have the same layout as in the other monthly methods.
        /// </summary>
        private void headerFooter_CollectionMonthlySummaryNew(ref RTF mrtf, bool fPage, string datefrom, string dateto, int monthSPC, int compSPC, int cashSPC, int chqSPC, int amountSPC, int tdsrecSPC, int tdspenSPC, int nTotSPC, int discSPC)
        {
            clsComman cs = new clsComman();
            bool isBold;
            int c1, c2, c3, c4, c5, c6, c7;

            // The start month comes from positions 3-4 of datefrom.
            string fromMonth = cs.retunr_monthFull(Convert.ToInt16(datefrom.Substring(3, 2)));
            string fromYear; 
            // Start months from 4 to 12 keep datefrom's year, and months from 1 to 3 take dateto's
            // year.
            if (Convert.ToInt16(datefrom.Substring(3, 2)) >= 4 && Convert.ToInt16(datefrom.Substring(3, 2)) <= 12)
                fromYear = datefrom.Substring(6, 4);
            else
                fromYear = dateto.Substring(6, 4);

            string toMonth = cs.retunr_monthFull(Convert.ToInt16(dateto.Substring(3, 2)));
            string toYear;
            // End months from 1 to 3 keep dateto's year, and any other end month takes datefrom's
            // year.
            if (Convert.ToInt16(dateto.Substring(3, 2)) >= 1 && Convert.ToInt16(dateto.Substring(3, 2)) <= 3)
                toYear = dateto.Substring(6, 4);
            else
                toYear = datefrom.Substring(6, 4);

            //SPC - Space Count of respective column
            c1 = monthSPC;
            // Because compSPC is the second term of every sum, the Company width shifts every
            // later edge. For example, monthSPC 1500 and compSPC 2000 give c1 1500 and c2 3500.
            c2 = monthSPC + compSPC;
            c3 = monthSPC + compSPC + cashSPC;
            c4 = monthSPC + compSPC + cashSPC + chqSPC;
            c5 = monthSPC + compSPC + cashSPC + chqSPC + amountSPC;
            c6 = monthSPC + compSPC + cashSPC + chqSPC + amountSPC + discSPC;
            c7 = monthSPC + compSPC + cashSPC + chqSPC + amountSPC + discSPC + tdsrecSPC;

            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            #region HallMark
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = System.Convert.ToString(14);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);

            // With no CompName parameter, the title is always the fixed text "All Company".
            string CompName1 = "All Company";

            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Page No
            Colwidth = new short[2];
            // The first cell ends at c5, the end of Total Amount, which matches the position the
            // single-company layout reaches with c4.
            RTFFunc.DefineArray(ref Colwidth, c5, nTotSPC);
            //create table
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("R");

            FontSizeRTF = System.Convert.ToString(11);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            isBold = true;
            mrtf.FontBold(ref isBold);
            CompName1 = "Page No.";
            mrtf.TypeTableText(ref CompName1);

            mrtf.Alignment("C");

            CompName1 = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Period
            isBold = true;
            mrtf.FontBold(ref isBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");

            CompName1 = "Collection From " + fromMonth + " " + fromYear + " To " + toMonth + " " + toYear;
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            #endregion

            #region "Header Information"
            Colwidth = new short[8];
            // Eight entries are passed: c1 to c7 and nTotSPC, matching the eight headings below.
            RTFFunc.DefineArray(ref Colwidth, c1, c2, c3, c4, c5, c6, c7, nTotSPC);
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = System.Convert.ToString(9);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);

            string col1 = "Month";
            string col2 = "Company";
            string col3 = "Cash";
            string col4 = "Cheque";
            string col5 = "Total Amount";
            string col6 = "Discount";
            string col7 = "TDS (Cert. Recv.)";
            string col8 = "TDS (Cert. Pend.)";

            // Month and Company are left-aligned, Cash through Discount are right-aligned, and the
            // two TDS headings are centred.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\L", col2, "\\R", col3, "\\R", col4, "\\R", col5, "\\R", col6, "\\C", col7, "\\C", col8);

            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the all-company monthly summary header with a single Amount column. Its date
        /// handling matches the other monthly methods.
        /// </summary>
        private void headerFooter_CollectionMonthlySummary(ref RTF mrtf, bool fPage, string datefrom, string dateto, int monthSPC, int compSPC, int amountSPC, int tdsrecSPC, int tdspenSPC, int nTotSPC, int discSPC)
        {
            clsComman cs = new clsComman();
            bool isBold;
            int c1, c2, c3, c4, c5;

            string fromMonth = cs.retunr_monthFull(Convert.ToInt16(datefrom.Substring(3, 2)));
            string fromYear; 
            // Start months from 4 to 12 keep datefrom's year, and months from 1 to 3 take dateto's
            // year.
            if (Convert.ToInt16(datefrom.Substring(3, 2)) >= 4 && Convert.ToInt16(datefrom.Substring(3, 2)) <= 12)
                fromYear = datefrom.Substring(6, 4);
            else
                fromYear = dateto.Substring(6, 4);

            string toMonth = cs.retunr_monthFull(Convert.ToInt16(dateto.Substring(3, 2)));
            string toYear;
            // End months from 1 to 3 keep dateto's year, and any other end month takes datefrom's
            // year.
            if (Convert.ToInt16(dateto.Substring(3, 2)) >= 1 && Convert.ToInt16(dateto.Substring(3, 2)) <= 3)
                toYear = dateto.Substring(6, 4);
            else
                toYear = datefrom.Substring(6, 4);

            //SPC - Space Count of respective column
            c1 = monthSPC;
            // These are running totals in the order Month, Company, Amount, Discount, TDS (Cert.
            // Recv.). The last heading spans from c5 to nTotSPC.
            c2 = monthSPC + compSPC;
            c3 = monthSPC + compSPC + amountSPC;
            c4 = monthSPC + compSPC + amountSPC + discSPC;
            c5 = monthSPC + compSPC + amountSPC + discSPC + tdsrecSPC;

            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            #region HallMark
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = System.Convert.ToString(14);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);

            string CompName1 = "All Company";

            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Page No
            Colwidth = new short[2];
            // c5 is the end of the TDS (Cert. Recv.) column, so the number cell covers only the
            // last column.
            RTFFunc.DefineArray(ref Colwidth, c5, nTotSPC);
            //create table
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("R");

            FontSizeRTF = System.Convert.ToString(11);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            isBold = true;
            mrtf.FontBold(ref isBold);
            CompName1 = "Page No.";
            mrtf.TypeTableText(ref CompName1);

            mrtf.Alignment("C");

            CompName1 = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Period
            isBold = true;
            mrtf.FontBold(ref isBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");

            CompName1 = "Collection From " + fromMonth + " " + fromYear + " To " + toMonth + " " + toYear;
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            #endregion

            #region "Header Information"
            Colwidth = new short[6];
            // Six entries are passed: c1 to c5 and nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, c1, c2, c3, c4, c5, nTotSPC);
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = System.Convert.ToString(9);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);

            string col1 = "Month";
            string col2 = "Company";
            string col3 = "Amount";
            string col4 = "Discount";
            string col5 = "TDS (Cert. Recv.)";
            string col6 = "TDS (Cert. Pend.)";

            // Month and Company are left-aligned, and the four value headings are centred.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\L", col2, "\\C", col3, "\\C", col4, "\\C", col5, "\\C", col6);

            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the header for a per-receipt listing over a period. No month parsing happens
        /// here, so datefrom and dateto have no length or format demands in this method. nTotSPC is
        /// the only width argument.
        /// </summary>
        private void headerFooter_CollectionPeriodCompNew(ref RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int nTotSPC)
        {
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            #region HallMark
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = System.Convert.ToString(14);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);

            string CompName1 = CompName;

            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Page No
            Colwidth = new short[2];
            // The number cell is a fixed 1000 units wide: the first cell ends 1000 before nTotSPC.
            // For example, nTotSPC 15800 gives edges of 14800 and 15800.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            //create table
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("R");

            FontSizeRTF = System.Convert.ToString(11);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            // isBold is declared here because this method has no earlier declaration of it. Bold
            // then stays on for the rest of the header.
            bool isBold = true;
            mrtf.FontBold(ref isBold);
            CompName1 = "Page No.";
            mrtf.TypeTableText(ref CompName1);

            mrtf.Alignment("C");

            CompName1 = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            #region Period
            isBold = true;
            mrtf.FontBold(ref isBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            //create table
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");

            // The dates are printed exactly as passed, with no month-name lookup and no year
            // selection.
            CompName1 = "Collection Report for the period from " + datefrom + " to " + dateto;
            mrtf.TypeTableText(ref CompName1);

            //new row
            mrtf.MoveNextRow();
            #endregion

            #region "Header Information"
            // Colwidth is not reallocated first, so it still holds the one-entry array from the
            // period table when DefineArray receives it by ref. The thirteen fixed values go
            // through DArrwid first. They rise and fall, so unlike the monthly methods they are
            // not running totals, and nTotSPC plays no part here. The values add up to 15800.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1000, 1400, 1400, 1400, 2100, 1000, 1000, 1000, 1000, 1000, 1000, 1500));
            BottomBorder = true;
            TopBorder = true;
            // The 9-point size is set before AddTable so the headings open in it.
            FontSizeRTF = System.Convert.ToString(9);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);

            string col1 = "S.No.";
            string col2 = "Code";
            string col3 = "Date";
            string col4 = "Receipt No.";
            string col5 = "Bill No.";
            string col6 = "Party Name";
            string col7 = "Cheque No.";
            string col8 = "Cheque";
            string col9 = "Cash";
            string col10 = "Amount";
            string col11 = "Discount";
            string col12 = "TDS (Cert. Recv.)";
            string col13 = "TDS (Cert. Pend.)";

            // There are thirteen headings in the order of the width values. S.No. through Party
            // Name are left-aligned, Cheque No. through Amount are right-aligned, and the last
            // three are centred. Adding or removing a heading requires the same change in the
            // DArrwid values.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\L", col2, "\\L", col3, "\\L", col4, "\\L", col5, "\\L", col6, "\\R", col7, "\\R", col8, "\\R", col9, "\\R", col10, "\\C", col11, "\\C", col12, "\\C", col13);

            mrtf.MoveNextRow();
            mrtf.EndTable();
            #endregion

            // Closes the header opened at the start of this method.
            mrtf.HeaderEnd();
        }
        #endregion
    }
}
