/*
 * Writes the page headers of several tax reports into an RTF document through the RTFDoc.RTF
 * object passed by reference. Each method opens a header, either for every page or for the first
 * page as fPage chooses, then stacks small tables: company name, a "Page No." row with a
 * page-number field, a title that carries the period, and in some methods column headings. It ends
 * with HeaderEnd. Layout passes through shared instance fields such as Colwidth, the border flags,
 * ColumnHeight and the font fields. Each method therefore sets the flags it needs before each
 * AddTable, and any AddTable argument it leaves alone carries over from earlier code.
 */
using CO_DocLib;
using System;
using System.Runtime.InteropServices;
using RTFDoc;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Writes the GST receipt report header. It has the company name in 14 pt, the page number
        /// in 9 pt, a title ruled underneath with the from/to period, and a bold row of receipt
        /// column headings. nTotSPC is the right-most column edge used by every full-width table
        /// here.
        /// </summary>
        private void headerFooter_gstTaxreceiptcomp(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int nTotSPC)
        {
            
            bool val;
            string stVal;
            // fPage decides which header the following tables land in: HeaderStart when true,
            // HeaderFirstPageStart when false. Everything written up to HeaderEnd belongs to that
            // header.
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            // A one-element array receives the single column edge. DefineArray fills it with
            // nTotSPC, so the company-name table is one cell spanning the full width.
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The border flags and ColumnHeight are instance fields that other methods also
            // change, for example headerFooter_ServiceTaxann leaves the side borders on. Resetting
            // them here keeps the company-name table borderless whatever ran before.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            // AddTable takes nearly every argument by ref. Fields not set in this method, such as
            // the merge, margin and alignment values, are passed exactly as the instance holds
            // them at this moment.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // FontSizeRTF and FontName are fields passed by ref, so the literal is first stored in
            // the field. The font stays in effect for the tables that follow until it is set
            // again.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            stVal = CompName;
            // PrintInTable11 receives format codes followed by the cell text. Here "\C" and "\B"
            // come before the company name, which centres it and makes it bold in its single cell.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The page-number row has two columns with edges nTotSPC - 1000 and nTotSPC, which
            // DefineArray receives as right-hand positions. With nTotSPC = 10000 the edges are
            // 9000 and 10000, so the number cell is 1000 wide at the right margin.
            Colwidth = new short[1 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // FontBold takes its flag by ref, so the value must sit in a variable rather than a
            // literal. That is why val is reassigned true before each call.
            val = true;
            mrtf.FontBold(ref val);
            mrtf.Alignment("R");
            // "Page No." is typed into the first cell, right-aligned so it sits next to the number
            // cell.
            stVal = "Page No.";
            mrtf.TypeTableText(ref stVal);
            mrtf.Alignment("C");
            stVal = "";
            // AddPageNo inserts the page-number field. The empty TypeTableText that follows
            // completes that second cell before MoveNextRow.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            val = true;
            mrtf.FontBold(ref val);
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The border fields are still all false from the top of the method. Turning only
            // BottomBorder on gives the title a rule underneath.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // datefrom and dateto are put into the title exactly as given, with no parsing or
            // formatting.
            stVal = "GST Tax Detail  for the period from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The heading-row edges come from DArrwid applied to this list of values. The result
            // is written into the existing Colwidth field through DefineArray.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 1500, 1400, 3200, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1200));
            // BottomBorder stays on to rule off the heading row, and TopBorder is set false again
            // so only the lower edge is drawn.
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            val = true;
            mrtf.FontBold(ref val);
            stVal = "Receipt No.";
            string stVal1 = "Bill No.";
            string stVal2 = "Date";
            string stVal3 = "Party Name";
            string stVal4 = "Receipt Amount (Whitout Tax)";
            string stVal5 = "SGST";
            string stVal6 = "CGST";
            string stVal7 = "IGST";
            string stVal8 = "Total Tax";
            string stVal9 = "Receipt" + Environment.NewLine + "Amount";
            // Each heading follows its alignment code: the first five cells are "\L" (left) and
            // the tax and amount cells are "\R" (right). Cell order follows argument order, so a
            // heading inserted here must also be placed in the matching position of the width list
            // above.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", stVal, "\\L", stVal1, "\\L", stVal2, "\\L", stVal3, "\\L", stVal4, "\\R", stVal5, "\\R", stVal6, "\\R", stVal7, "\\R", stVal8, "\\R", stVal9);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // HeaderEnd closes the header opened by HeaderStart or HeaderFirstPageStart. Without
            // it the rest of the document would still be written into the header.
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Writes the service tax report header with the same layout as the GST receipt header. The
        /// differences are the Courier font, a 10 pt page number, a service tax title and a
        /// seven-column heading row of bill, tax and cess columns.
        /// </summary>
        private void headerFooter_ServiceTaxcomp(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int nTotSPC)
        {
            
            bool val;
            string stVal;
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Courier is stored in the shared FontName field, so it remains in effect for the
            // page-number, title and heading tables below in this header.
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            stVal = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[1 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            // The page-number row uses 10 pt here, against 9 pt in the GST receipt header.
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            val = true;
            mrtf.FontBold(ref val);
            mrtf.Alignment("R");
            stVal = "Page No.";
            mrtf.TypeTableText(ref stVal);
            mrtf.Alignment("C");
            stVal = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            val = true;
            mrtf.FontBold(ref val);
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // BottomBorder alone is turned on, giving the period title a rule underneath as in the
            // GST receipt header.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            stVal = "Service Tax Detail  for the period from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Seven width values are passed, matching the seven headings printed by PrintInTable11
            // below.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 1400, 3900, 1000, 1000, 1000, 1000));
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            val = true;
            mrtf.FontBold(ref val);
            stVal = "Bill No.";
            string stVal1 = "Date";
            string stVal2 = "Party Name";
            string stVal3 = "Bill Amount";
            string stVal4 = "Service Tax";
            string stVal5 = "Swachh bharat cess";
            string stVal6 = "Krishi Kalyan cess";
            // The first three headings are left-aligned and the four amount and tax headings are
            // centred ("\C"), not right-aligned as in the GST receipt header.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", stVal, "\\L", stVal1, "\\L", stVal2, "\\C", stVal3, "\\C", stVal4, "\\C", stVal5, "\\C", stVal6);
            mrtf.MoveNextRow();
            mrtf.EndTable();



            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Writes a GST report header made of the company name, the page-number row and a centred
        /// period title. There is no column-heading row, so any headings must be written by other
        /// code outside this header.
        /// </summary>
        private void headerFooter_gstTaxcomp(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int nTotSPC)
        {
            
            bool val;
            string stVal = "";
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            // The border flags were all reset to false just above. No other border change happens
            // later in this method, so every table here, title included, is drawn without rules.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            stVal = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[1 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            val = true;
            mrtf.FontBold(ref val);
            mrtf.Alignment("R");
            stVal = "Page No.";
            mrtf.TypeTableText(ref stVal);
            mrtf.Alignment("C");
            stVal = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            val = true;
            mrtf.FontBold(ref val);
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // BottomBorder is still false at this point, unlike the receipt and service tax
            // headers, so the title gets no rule underneath.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            stVal = "GST Detail  for the period from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Writes the same header as headerFooter_gstTaxcomp, except that the title names credit or
        /// debit notes depending on the Mnotetype field.
        /// </summary>
        private void headerFooter_gstTaxcompDC(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int nTotSPC)
        {
            
            bool val;
            string stVal = "";
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            stVal = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[1 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            val = true;
            mrtf.FontBold(ref val);
            mrtf.Alignment("R");
            stVal = "Page No.";
            mrtf.TypeTableText(ref stVal);
            mrtf.Alignment("C");
            stVal = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            val = true;
            mrtf.FontBold(ref val);
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // Mnotetype is an instance field read here, not a parameter, so it must be set before
            // the call. A value of 0 gives the credit note title and any other value gives the
            // debit note title.
            if (Mnotetype == 0)
            {
                stVal = "Credit Note Detail  for the period from " + datefrom + " To " + dateto;
            }
            else
            {
                stVal = "Debit Note Detail  for the period from " + datefrom + " To " + dateto;
            }
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Writes the header of the additional-information sheet for the service tax return. It has
        /// the company name, a two-row heading with the return period given by month, and an
        /// eight-column bordered heading block. The block is three stacked text rows followed by a
        /// numbered row. The column parameters are widths that this method turns into right-hand
        /// edges.
        /// </summary>
        private void headerFooter_ServiceTaxann(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int snoSPC, int monthyearSPC, int noclSPC, int nobillSPC, int totalamtSPC, int amtreloutofSPC, int amtreloutofpSPC, int totamtreloutofSPC, int nTotSPC)
        {
            
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            // clsComman is created only to reach retunr_monthFull for the two month values below.
            clsComman t = new clsComman();
            bool val;
            string stVal;
            // Characters 3 and 4 of each date are read as the month, so the dates must carry the
            // month there, for example "15/07/2017" gives "07" and then 7. A shorter string throws
            // ArgumentOutOfRangeException, and non-digits throw FormatException.
            string datefrommonth = t.retunr_monthFull(Convert.ToInt16(datefrom.Substring(3, 2)));
            string datetomonth = t.retunr_monthFull(Convert.ToInt16(dateto.Substring(3, 2)));
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            stVal = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // Each edge is the running sum of the widths before it, which turns widths into
            // right-hand positions for DefineArray. With snoSPC = 500, monthyearSPC = 1200 and
            // noclSPC = 1000, the first three edges are 500, 1700 and 2700. The last column simply
            // ends at nTotSPC.
            int snoSPCLoc = snoSPC;
            int monthyearSPCLoc = snoSPC + monthyearSPC;
            int noclSPCLoc = snoSPC + monthyearSPC + noclSPC;
            int nobillSPCLoc = snoSPC + monthyearSPC + noclSPC + nobillSPC;
            int totalamtSPCLoc = snoSPC + monthyearSPC + noclSPC + nobillSPC + totalamtSPC;
            int amtreloutofSPCLoc = snoSPC + monthyearSPC + noclSPC + nobillSPC + totalamtSPC + amtreloutofSPC;
            int amtreloutofpSPCLoc = snoSPC + monthyearSPC + noclSPC + nobillSPC + totalamtSPC + amtreloutofSPC + amtreloutofpSPC;

            val = true;
            mrtf.FontBold(ref val);
            Colwidth = new short[0 + 1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = false;
            // The 11 pt size is set before this AddTable and covers both heading rows of this
            // table.
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // The first row is borderless, so the centred heading has no rule. The second AddTable
            // uses the same one-column layout without EndTable and turns BottomBorder on, so only
            // the return-period row is ruled underneath.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            stVal = "ADDITIONAL INFORMATION TO BE SUBMITTED ALONGWITH SERVICE TAX RETURN";
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The return-period row is right-aligned and shows the two values from
            // retunr_monthFull rather than the full dates.
            mrtf.Alignment("R");
            stVal = "Return for the period " + datefrommonth + " To " + datetomonth;
            mrtf.TypeTableText(ref stVal);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Eight elements hold the seven cumulative edges plus nTotSPC, one per column of the
            // heading block.
            Colwidth = new short[7 + 1];
            RTFFunc.DefineArray(ref Colwidth, snoSPCLoc, monthyearSPCLoc, noclSPCLoc, nobillSPCLoc, totalamtSPCLoc, amtreloutofSPCLoc, amtreloutofpSPCLoc, nTotSPC);
            BottomBorder = false;
            // The first heading row draws top and side borders but no bottom border. The two rows
            // below continue each column's box without a line between the text rows.
            TopBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            val = true;
            mrtf.FontBold(ref val);
            stVal = "S.No.";
            string stVal2 = "Month/Year";
            string stVal3 = "No. of";
            string stVal13 = "No. of";
            string stVal1 = "Total Amount";
            string stVal4 = "Amount Realised";
            string stVal11 = "Amount Realised";
            string stVal12 = "Total";
            // Each cell text follows "\B" (bold) and an alignment code, with S.No. left-aligned
            // and the rest centred. The columns read, in order: S.No., Month/Year, then two "No.
            // of", "Total Amount", two "Amount Realised" and "Total".
            RTFFunc.PrintInTable11(ref mrtf, "\\B", "\\L", stVal, "\\B", "\\C", stVal2, "\\B", "\\C", stVal3, "\\B", "\\C", stVal13, "\\B", "\\C", stVal1, "\\B", "\\C", stVal4, "\\B", "\\C", stVal11, "\\B", "\\C", stVal12);
            mrtf.MoveNextRow();


            // The second row keeps only the side borders, so its text reads as the second line of
            // each heading above.
            BottomBorder = false;
            TopBorder = false;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            val = true;
            mrtf.FontBold(ref val);
            stVal = "";
            string stVal4x = "";
            // The same variables are reused with new text, and from this row on stVal4x fills the
            // second column. Which column a text lands in depends only on its position in the
            // PrintInTable11 call, not on the variable name. For example, "Clients" sits under the
            // first "No. of" in column 3.
            stVal2 = "Clients";
            stVal3 = "Bills";
            stVal13 = "of Bills";
            stVal1 = "Out of Amount";
            stVal4 = "Out of ";
            stVal11 = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, "\\B", "\\L", stVal, "\\B", "\\C", stVal4x, "\\B", "\\C", stVal2, "\\B", "\\C", stVal3, "\\B", "\\C", stVal13, "\\B", "\\C", stVal1, "\\B", "\\C", stVal4, "\\B", "\\C", stVal11);
            mrtf.MoveNextRow();


            // The third row closes each heading box with a bottom border. Its text gives the last
            // line of the stacked headings, such as "Served" in column 3 and "At Col. 5" in column
            // 6.
            BottomBorder = true;
            TopBorder = false;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            val = true;
            mrtf.FontBold(ref val);
            stVal = "";
            stVal4x = "";
            stVal2 = "Served";
            stVal3 = "";
            stVal13 = "";
            stVal1 = "At Col. 5";
            stVal4 = "Previous Bills";
            stVal11 = "Realised";
            RTFFunc.PrintInTable11(ref mrtf, "\\B", "\\L", stVal, "\\B", "\\C", stVal4x, "\\B", "\\C", stVal2, "\\B", "\\C", stVal3, "\\B", "\\C", stVal13, "\\B", "\\C", stVal1, "\\B", "\\C", stVal4, "\\B", "\\C", stVal11);
            mrtf.MoveNextRow();

            // The fourth row is boxed on all sides and numbers the columns 1 to 8 under the
            // stacked headings, which is what the "At Col. 5" text in column 6 refers to.
            BottomBorder = true;
            TopBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            val = true;
            mrtf.FontBold(ref val);
            stVal = "1";
            stVal4x = "2";
            stVal2 = "3";
            stVal3 = "4";
            stVal13 = "5";
            stVal1 = "6";
            stVal4 = "7";
            stVal11 = "8";
            RTFFunc.PrintInTable11(ref mrtf, "\\B", "\\L", stVal, "\\B", "\\C", stVal4x, "\\B", "\\C", stVal2, "\\B", "\\C", stVal3, "\\B", "\\C", stVal13, "\\B", "\\C", stVal1, "\\B", "\\C", stVal4, "\\B", "\\C", stVal11);
            mrtf.MoveNextRow();

            // All four heading rows were added with AddTable and MoveNextRow on one open table.
            // This single EndTable closes the block before HeaderEnd.
            mrtf.EndTable();

            mrtf.HeaderEnd();
        }
    }
}
