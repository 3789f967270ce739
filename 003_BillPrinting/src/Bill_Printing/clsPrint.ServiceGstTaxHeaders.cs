/*
 * Writes RTF report headers and the column-caption rows of tax-detail tables through an RTF writer
 * passed by reference. The two header methods open a page header, write an "All Company" title, a
 * page-number row and a period line, then close it; the service-tax one also adds an eight-column
 * caption row. The four GST caption methods write two stacked caption tables: the top row has one
 * IGST, CGST and SGST column each, and the second row splits each of these into a rate and an
 * amount cell. Every AddTable call reads the layout from class fields (Colwidth, the border flags,
 * MergeCols1/MergeCols2, MergeRowNo), so each field must be set before the call that uses it.
 * Values left in these fields carry over to the next table the caller writes.
 */
using System;


using RTFDoc;

using CO_DocLib;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Writes the whole service-tax report header: title, page-number row, period line and
        /// eight column captions, then closes the header with HeaderEnd. When fPage is true the
        /// header is opened with HeaderStart, otherwise with HeaderFirstPageStart. nTotSPC sets the
        /// width of the title, page and period tables. The caption table uses fixed widths instead.
        /// </summary>
        private void headerFooter_ServiceTaxAllcomp(ref RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
        {
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // Colwidth is replaced by a fresh one-element array holding nTotSPC, so the title
            // table is a single cell of that width.
            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            // The borders are switched off and the row height set before AddTable because AddTable
            // reads these fields at the moment of the call. They stay in effect for the
            // page-number table too, since nothing changes them until the period table.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            // Settings not assigned in this method, such as margins, alignments and the merge
            // arrays, keep whatever an earlier method stored. For example, the GST caption methods
            // leave MergeCols1 and MergeCols2 reset to a single 0 and MergeRowNo at 0.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Font size and name are set after the table is opened and before any text, so they
            // apply to the title typed next.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Courier";
            mrtf.FontName(ref FontName);


            string loctag = "All Company";
            // Markers come before the text in PrintInTable11's argument list, as in the caption
            // calls further down where each "\\L" or "\\C" precedes one caption. Here two markers
            // precede the single title.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", loctag);
            // Each table in this file is finished with MoveNextRow followed by EndTable before the
            // next AddTable.
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new Int16[2];
            // The two values are nTotSPC - 1000 and nTotSPC. For example, nTotSPC 10800 gives 9800
            // and 10800. An nTotSPC below 1000 makes the first value negative.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Size 10 and bold set here remain in effect for the rest of the header, including the
            // period line and the captions.
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            bool fBold = true;
            mrtf.FontBold(ref fBold);

            mrtf.Alignment("R");
            loctag = "Page No.";
            mrtf.TypeTableText(ref loctag);

            // loctag is cleared before being typed so the old "Page No." text is not repeated. The
            // second cell gets no literal text, and its content is whatever AddPageNo emits.
            mrtf.Alignment("C");
            loctag = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref loctag);

            mrtf.MoveNextRow();
            mrtf.EndTable();


            fBold = true;
            mrtf.FontBold(ref fBold);

            // The period line returns to one cell of width nTotSPC. BottomBorder becomes true
            // here, while TopBorder, LeftBorder and RightBorder are still false from the start of
            // the method.
            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("C");
            // datefrom and dateto are concatenated verbatim, with no parsing or formatting.
            // Whatever strings the caller passes appear as they are between "from" and "To".
            loctag = "Service Tax Detail  for the period from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref loctag);

            mrtf.MoveNextRow();
            mrtf.EndTable();



            // The eight widths total 10800 whatever nTotSPC is, and their count must match the
            // eight captions printed below. Colwidth still holds the one-element array from the
            // period table and is handed to DefineArray by reference.
            RTFFunc.DefineArray(ref Colwidth, 1500, 800, 1400, 3100, 1000, 1000, 1000, 1000);

            // BottomBorder is kept true and TopBorder stated as false, so the caption row is
            // underlined but has no line above it.
            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            fBold = true;
            mrtf.FontBold(ref fBold);

            string strBillNo = "Bill No.";
            string strLocatTag = "Comp.";
            string strBillDate = "Date";
            string strPartyName = "Party Name";
            string strBillAmt = "Bill Amount";
            string strTax = "Service Tax";
            string strSetCessAmt = "Swachh bharat cess";
            string strkrishiCessAmt = "Krishi Kalyan cess";


            // The captions are in column order: the first four are marked "\\L" and the four
            // amount captions "\\C".
            RTFFunc.PrintInTable11(ref mrtf, "\\L", strBillNo, "\\L", strLocatTag, "\\L", strBillDate, "\\L", strPartyName, "\\C", strBillAmt, "\\C", strTax, "\\C", strSetCessAmt, "\\C", strkrishiCessAmt);

            mrtf.MoveNextRow();
            mrtf.EndTable();



            // HeaderEnd closes the header opened at the top. The fields are left with BottomBorder
            // true, the other borders false, ColumnHeight 300 and bold on for whatever the caller
            // writes next.
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Writes two caption tables for the all-company GST listing without opening or closing a
        /// header, so they go wherever mrtf is currently writing. The first table has 13 columns
        /// and the second 16. Borders and merge settings are restored at the end.
        /// </summary>
        private void headerFooter_gstTaxAllcomp2(ref RTF mrtf)
        {

            // Size 8 Arial is set before the tables so both caption rows use it.
            FontSizeRTF = "8";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string loctag = "";






            // The indices 1 to 9 and 13 are exactly the columns whose width is the same in both
            // caption rows. The tax columns 10 to 12 are left out. Both lists start equal, and
            // MergeRowNo 1 is used for the first table.
            RTFFunc.DefineArray(ref MergeCols1, 1, 2, 3, 4, 5, 6, 7, 8, 9, 13);
            RTFFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 5, 6, 7, 8, 9, 13);
            MergeRowNo = 1;


            // The 13 widths sum to 16200. Columns 10 to 12, the IGST, CGST and SGST captions, are
            // 1300 each.
            RTFFunc.DefineArray(ref Colwidth, 1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 1300, 1300, 1300, 1200);
            // The chained assignment switches all four borders on for the top row.
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            bool Performbold = true;
            mrtf.FontBold(ref Performbold);

            string billCodeNo = "Codeno";
            string billPartyname = "Party Name";
            string billgstin = "GSTIN";
            string billLocatag = "Comp.";
            string billNo = "Bill No.";
            string billCredittitledate = "Date";
            string billgstHsnSacno = "HSN/SAC code";
            string billPlaceOfSupply = "Place" + Environment.NewLine + "of supply";
            string billCredittitleAmt = "Amount";
            string billgstigstRate = "IGST";
            string billgstcgstRate = "CGST";
            string billgstsgstRate = "SGST";
            string billBillAmount = "Bill" + Environment.NewLine + "Amount";



            // Captions go in column order, with the first four left-marked and the rest
            // centre-marked. "Place of supply" and "Bill Amount" contain Environment.NewLine, so
            // each is split over two lines inside its cell.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", billCodeNo, "\\L", billPartyname, "\\L", billgstin, "\\L", billLocatag, "\\C", billNo,
            "\\C", billCredittitledate, "\\C", billgstHsnSacno, "\\C", billPlaceOfSupply, "\\C", billCredittitleAmt, "\\C", billgstigstRate,
            "\\C", billgstcgstRate, "\\C", billgstsgstRate, "\\C", billBillAmount);


            mrtf.MoveNextRow();
            mrtf.EndTable();


            // For the second table MergeRowNo becomes 2 and only MergeCols2 changes, so that its
            // last index is 16, the final column of the wider row. MergeCols1 keeps the list
            // ending at 13.
            MergeRowNo = 2;

            RTFFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 5, 6, 7, 8, 9, 16);


            // Each 1300 tax column is split into 300 plus 1000, so the row still totals 16200 and
            // its outer edges line up with the first row: 11100 for the first nine columns, plus 3
            // × 1300, plus 1200.
            RTFFunc.DefineArray(ref Colwidth, 1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000, 1200);
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;
            // The second row has no bottom border; the other three borders are on.
            BottomBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            Performbold = true;
            mrtf.FontBold(ref Performbold);

            // The first nine captions repeat the top row's text. By position, columns 10 to 16
            // read "rt", "Amount", "rt", "Amount", "rt", "Amount" and "Bill Amount", whatever the
            // variable names suggest.
            string billCodeNo1 = "Codeno";
            string billPartyname1 = "Party Name";
            string billgstin1 = "GSTIN";
            string billLocatag1 = "Comp.";
            string billNo1 = "Bill No.";
            string billCredittitledate1 = "Date";
            string billgstHsnSacno1 = "HSN/SAC code";
            string billPlaceOfSupply1 = "Place" + Environment.NewLine + "of supply";
            string billCredittitleAmt1 = "Amount";
            string billgstigstRate1 = "rt";
            string billgstcgstRate1 = "Amount";
            string billgstcgstRate2 = "rt";
            string billgstsgstRate1 = "Amount";
            string billgstsgstRate2 = "rt";
            string billBillAmount1 = "Amount";
            string billinvBillAmount1 = "Bill" + Environment.NewLine + "Amount";




            RTFFunc.PrintInTable11(ref mrtf, "\\L", billCodeNo1, "\\L", billPartyname1, "\\L", billgstin1, "\\L", billLocatag1,
            "\\C", billNo1, "\\C", billCredittitledate1, "\\C", billgstHsnSacno1, "\\C", billPlaceOfSupply1, "\\C", billCredittitleAmt1,
            "\\C", billgstigstRate1, "\\C", billgstcgstRate1, "\\C", billgstcgstRate2, "\\C", billgstsgstRate1, "\\C", billgstsgstRate2,
            "\\C", billBillAmount1, "\\C", billinvBillAmount1);


            mrtf.MoveNextRow();
            mrtf.EndTable();

            // All borders are turned back on, and the merge lists and MergeRowNo are set to 0.
            // Without this, the caller's next AddTable would reuse the row-2 merge list ending at
            // 16.
            LeftBorder = RightBorder = TopBorder = BottomBorder = true;
            RTFFunc.DefineArray(ref MergeCols1, 0);
            RTFFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;

        }
        /// <summary>
        /// Writes the same 13- and 16-column caption geometry and merge setup as
        /// headerFooter_gstTaxAllcomp2, but for credit and debit notes. Column 5 names the note
        /// type, columns 7 and 8 read "Original Bill No" and "Bill Date", and the last column of
        /// each row reads "Amount". It opens no header and restores borders and merges at the end.
        /// </summary>
        private void headerFooter_gstTaxAllcomp2DCNOTE(ref RTF mrtf)
        {

            FontSizeRTF = "8";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string loctag = "";






            RTFFunc.DefineArray(ref MergeCols1, 1, 2, 3, 4, 5, 6, 7, 8, 9, 13);
            RTFFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 5, 6, 7, 8, 9, 13);
            MergeRowNo = 1;


            RTFFunc.DefineArray(ref Colwidth, 1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 1300, 1300, 1300, 1200);
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            bool Performbold = true;
            mrtf.FontBold(ref Performbold);

            string billCodeNo = "Codeno";
            string billPartyname = "Party Name";
            string billgstin = "GSTIN";
            string billLocatag = "Comp.";
            // An Mnotetype of 0 gives "Credit Note No", and any other value gives "Debit Note No".
            // This method reads Mnotetype, whereas headerFooter_gstTaxcomp2DC reads notetype.
            if (Mnotetype == 0)
                loctag = "Credit Note No";
            else
                loctag = "Debit Note No";
            string billNo = loctag;
            string billCredittitledate = "Date";

            string billgstHsnSacno = "Original Bill No";
            string billPlaceOfSupply = "Bill Date";
            string billCredittitleAmt = "Amount";
            string billgstigstRate = "IGST";
            string billgstcgstRate = "CGST";
            string billgstsgstRate = "SGST";
            string billBillAmount = "Amount";



            RTFFunc.PrintInTable11(ref mrtf, "\\L", billCodeNo, "\\L", billPartyname, "\\L", billgstin, "\\L", billLocatag, "\\C", billNo,
            "\\C", billCredittitledate, "\\C", billgstHsnSacno, "\\C", billPlaceOfSupply, "\\C", billCredittitleAmt, "\\C", billgstigstRate,
            "\\C", billgstcgstRate, "\\C", billgstsgstRate, "\\C", billBillAmount);


            mrtf.MoveNextRow();
            mrtf.EndTable();


            MergeRowNo = 2;

            // As in the non-note version, only MergeCols2 is redefined for the 16-column row;
            // MergeCols1 keeps the list ending at 13.
            RTFFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 5, 6, 7, 8, 9, 16);


            // The widths are identical to the non-note version, so the tax cells are 300 plus 1000
            // and the row totals 16200.
            RTFFunc.DefineArray(ref Colwidth, 1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000, 1200);
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;
            BottomBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            Performbold = true;
            mrtf.FontBold(ref Performbold);

            string billCodeNo1 = "Codeno";
            string billPartyname1 = "Party Name";
            string billgstin1 = "GSTIN";
            string billLocatag1 = "Comp.";
            // The caption is recomputed from Mnotetype, so both rows show the same label unless
            // Mnotetype changes between them.
            if (Mnotetype == 0)
                loctag = "Credit Note No";
            else
                loctag = "Debit Note No";
            string billNo1 = loctag;
            string billCredittitledate1 = "Date";

            string billgstHsnSacno1 = "Original Bill No";
            string billPlaceOfSupply1 = "Bill Date";
            string billCredittitleAmt1 = "Amount";
            string billgstigstRate1 = "rt";
            string billgstcgstRate1 = "Amount";
            string billgstcgstRate2 = "rt";
            string billgstsgstRate1 = "Amount";
            string billgstsgstRate2 = "rt";
            string billBillAmount1 = "Amount";
            // Both the final "Amount" cell and the one before it read "Amount" here, where the
            // non-note layout ends with "Bill Amount".
            string billinvBillAmount1 = "Amount";




            RTFFunc.PrintInTable11(ref mrtf, "\\L", billCodeNo1, "\\L", billPartyname1, "\\L", billgstin1, "\\L", billLocatag1,
            "\\C", billNo1, "\\C", billCredittitledate1, "\\C", billgstHsnSacno1, "\\C", billPlaceOfSupply1, "\\C", billCredittitleAmt1,
            "\\C", billgstigstRate1, "\\C", billgstcgstRate1, "\\C", billgstcgstRate2, "\\C", billgstsgstRate1, "\\C", billgstsgstRate2,
            "\\C", billBillAmount1, "\\C", billinvBillAmount1);


            mrtf.MoveNextRow();
            mrtf.EndTable();

            // Borders and merge settings are restored so that later tables are unmerged and fully
            // bordered.
            LeftBorder = RightBorder = TopBorder = BottomBorder = true;
            RTFFunc.DefineArray(ref MergeCols1, 0);
            RTFFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;

        }

        /// <summary>
        /// Writes two caption tables of 11 and then 14 columns, beginning with "Bill No." and
        /// having no Codeno or Comp. columns. The top row has single IGST, CGST and SGST cells, and
        /// the second splits each into rate and amount. It opens no header and restores borders and
        /// merges at the end.
        /// </summary>
        private void headerFooter_gstTaxcomp2(ref RTF mrtf)
        {

            FontSizeRTF = "8";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string loctag = "";






            // Indices 1 to 7 and 11 are the columns that keep their width in both rows. The three
            // tax columns, 8 to 10, are left out.
            RTFFunc.DefineArray(ref MergeCols1, 1, 2, 3, 4, 5, 6, 7, 11);
            RTFFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 5, 6, 7, 11);
            MergeRowNo = 1;
            // The 11 widths sum to 16200: 10200 for the first seven columns, 1600 for each tax
            // column and 1200 for the last.
            RTFFunc.DefineArray(ref Colwidth, 1000, 1000, 1800, 1400, 2700, 1100, 1200, 1600, 1600, 1600, 1200);
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            bool Performbold = true;
            mrtf.FontBold(ref Performbold);


            string gstwdBillNo = "Bill No.";
            string gstwdDate = "Date";
            string gstwdGSTIN = "GSTIN";
            string gstwdSupply = "Place" + Environment.NewLine + "of supply";
            string gstwdPartyName = "Party Name";
            string gstwdHsncode = "HSN/SAC code";
            string gstwdNetAmt = "Amount";
            string gstwdIGST = "IGST";
            string gstwdCGST = "CGST";
            string gstwdSGST = "SGST";
            string gstwdSGST1 = "Bill" + Environment.NewLine + "Amount";

            // Unlike the all-company layouts, "Party Name" here sits in column 5 and is
            // centre-marked.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", gstwdBillNo, "\\L", gstwdDate, "\\L", gstwdGSTIN, "\\L", gstwdSupply, "\\C", gstwdPartyName,
                "\\C", gstwdHsncode, "\\C", gstwdNetAmt, "\\C", gstwdIGST, "\\C", gstwdCGST, "\\C", gstwdSGST, "\\C", gstwdSGST1);

            mrtf.MoveNextRow();
            mrtf.EndTable();


            MergeRowNo = 2;

            // MergeCols2 now ends at 14, the last column of the 14-column row, while MergeCols1
            // keeps the list ending at 11.
            RTFFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 5, 6, 7, 14);
            // Each 1600 tax column becomes 500 plus 1100, giving 10200 + 3 × 1600 + 1200 = 16200,
            // the same as the top row.
            RTFFunc.DefineArray(ref Colwidth, 1000, 1000, 1800, 1400, 2700, 1100, 1200, 500, 1100, 500, 1100, 500, 1100, 1200);
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;
            BottomBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            Performbold = true;
            mrtf.FontBold(ref Performbold);


            string gstwdBillNo1 = "Bill No.";
            string gstwdDate1 = "Date";
            string gstwdGSTIN1 = "GSTIN";
            string gstwdSupply1 = "Place" + Environment.NewLine + "of supply";
            string gstwdPartyName1 = "Party Name";
            string gstwdHsncode1 = "HSN/SAC code";
            string gstwdNetAmt1 = "Amount";
            string gstwdIGST1 = "rate";
            string gstwdCGST1 = "Amount";
            string gstwdCGST2 = "rate";
            // gstwdSGST1 held "Bill Amount" for the top row. That row is already written, so
            // reassigning it only affects the second row, where it is column 11.
            gstwdSGST1 = "Amount";
            string gstwdSGST2 = "rate";
            string gstwdSGST3 = "Amount";
            string gstwdSGST4 = "Bill" + Environment.NewLine + "Amount";

            RTFFunc.PrintInTable11(ref mrtf, "\\L", gstwdBillNo1, "\\L", gstwdDate1, "\\L", gstwdGSTIN1, "\\L", gstwdSupply1,
                "\\C", gstwdPartyName1, "\\C", gstwdHsncode1, "\\C", gstwdNetAmt1, "\\C", gstwdIGST1, "\\C", gstwdCGST1, "\\C", gstwdCGST2,
                "\\C", gstwdSGST1, "\\C", gstwdSGST2, "\\C", gstwdSGST3, "\\C", gstwdSGST4);

            mrtf.MoveNextRow();
            mrtf.EndTable();

            // Borders and merge settings are restored so the caller's next table starts unmerged.
            LeftBorder = RightBorder = TopBorder = BottomBorder = true;
            RTFFunc.DefineArray(ref MergeCols1, 0);
            RTFFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;

        }



        /// <summary>
        /// Uses the same 11- and 14-column geometry as headerFooter_gstTaxcomp2, but for credit and
        /// debit notes. Column 1 names the note type, and columns 5 and 6 read "Original Bill No"
        /// and "Bill Date". The widths of columns 4 and 5 are swapped (2700 then 1400), so the wide
        /// cell holds "Party Name".
        /// </summary>
        private void headerFooter_gstTaxcomp2DC(ref RTF mrtf)
        {

            FontSizeRTF = "8";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string loctag = "";






            RTFFunc.DefineArray(ref MergeCols1, 1, 2, 3, 4, 5, 6, 7, 11);
            RTFFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 5, 6, 7, 11);
            MergeRowNo = 1;
            // The widths still sum to 16200; only the order of 2700 and 1400 differs from the
            // non-note layout.
            RTFFunc.DefineArray(ref Colwidth, 1000, 1000, 1800, 2700, 1400, 1100, 1200, 1600, 1600, 1600, 1200);
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            bool Performbold = true;
            mrtf.FontBold(ref Performbold);


            // A notetype of 0 gives "Credit Note No.", and any other value gives "Debit Note No.".
            // These labels end with a period, unlike those of headerFooter_gstTaxAllcomp2DCNOTE.
            if (notetype == 0)
                loctag = "Credit Note No.";
            else
                loctag = "Debit Note No.";
            string gstwdBillNo = loctag;
            string gstwdDate = "Date";
            string gstwdGSTIN = "GSTIN";
            string gstwdPartyName = "Party Name";
            string gstInvBillNo = "Original Bill No";
            string gstInvBillDate = "Bill Date";
            string gstwdNetAmt = "Amount";
            string gstwdIGST = "IGST";
            string gstwdCGST = "CGST";
            string gstwdSGST = "SGST";
            string gstwdSGST1 = "Bill" + Environment.NewLine + "Amount";

            // "Party Name" is left-marked in column 4 and "Original Bill No" is centre-marked in
            // column 5.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", gstwdBillNo, "\\L", gstwdDate, "\\L", gstwdGSTIN, "\\L", gstwdPartyName,
                "\\C", gstInvBillNo, "\\C", gstInvBillDate, "\\C", gstwdNetAmt, "\\C", gstwdIGST, "\\C", gstwdCGST, "\\C", gstwdSGST
                , "\\C", gstwdSGST1);

            mrtf.MoveNextRow();
            mrtf.EndTable();


            MergeRowNo = 2;

            RTFFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 5, 6, 7, 14);
            // Each 1600 tax column is split into 500 plus 1100, keeping the row total at 16200.
            RTFFunc.DefineArray(ref Colwidth, 1000, 1000, 1800, 2700, 1400, 1100, 1200, 500, 1100, 500, 1100, 500, 1100, 1200);
            LeftBorder = BottomBorder = RightBorder = TopBorder = true;
            BottomBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            Performbold = true;
            mrtf.FontBold(ref Performbold);


            // The label is recomputed from notetype, so both rows agree unless notetype changes in
            // between.
            if (notetype == 0)
                loctag = "Credit Note No.";
            else
                loctag = "Debit Note No.";

            string gstwdBillNo1 = loctag;
            string gstwdDate1 = "Date";
            string gstwdGSTIN1 = "GSTIN";
            string gstwdPartyName1 = "Party Name";
            string gstInvBillNo1 = "Original Bill No";
            string gstInvBillDate1 = "Bill Date";
            string gstwdNetAmt1 = "Amount";
            string gstwdIGST1 = "rate";
            string gstwdCGST1 = "Amount";
            string gstwdCGST2 = "rate";
            // gstwdSGST1 is reused for the second row's column 11 after its top-row value has
            // already been printed.
            gstwdSGST1 = "Amount";
            string gstwdSGST2 = "rate";
            string gstwdSGST3 = "Amount";
            string gstwdSGST4 = "Bill" + Environment.NewLine + "Amount";

            RTFFunc.PrintInTable11(ref mrtf, "\\L", gstwdBillNo1, "\\L", gstwdDate1, "\\L", gstwdGSTIN1, "\\L", gstwdPartyName1,
                "\\C", gstInvBillNo1, "\\C", gstInvBillDate1, "\\C", gstwdNetAmt1, "\\C", gstwdIGST1, "\\C", gstwdCGST1, "\\C", gstwdCGST2,
                "\\C", gstwdSGST1, "\\C", gstwdSGST2, "\\C", gstwdSGST3, "\\C", gstwdSGST4);

            mrtf.MoveNextRow();
            mrtf.EndTable();


            // Borders and merge settings are restored so the caller's next table starts unmerged.
            LeftBorder = RightBorder = TopBorder = BottomBorder = true;
            RTFFunc.DefineArray(ref MergeCols1, 0);
            RTFFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;

        }
        /// <summary>
        /// Writes the GST report header in the same sequence as headerFooter_ServiceTaxAllcomp:
        /// title, page-number row, period line, then HeaderEnd. It uses Arial and writes no caption
        /// row. The GST caption rows are built by the separate caption methods, which open no
        /// header of their own.
        /// </summary>
        private void headerFooter_gstTaxAllcomp(ref RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
        {
            bool fBold;
            string loctag = "";
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // A one-cell table of width nTotSPC holds the title, and the borders are cleared for
            // it and the next two tables.
            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            FontName = "Arial";
            mrtf.FontName(ref FontName);


            loctag = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", loctag);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new Int16[2];
            // As in the service-tax header, the two values are nTotSPC - 1000 and nTotSPC, for
            // example 9800 and 10800 when nTotSPC is 10800.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            fBold = true;
            mrtf.FontBold(ref fBold);

            mrtf.Alignment("R");
            loctag = "Page No.";
            mrtf.TypeTableText(ref loctag);

            // The second cell's content comes from AddPageNo, and the cleared loctag adds no
            // literal text.
            mrtf.Alignment("C");
            loctag = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref loctag);

            mrtf.MoveNextRow();
            mrtf.EndTable();


            fBold = true;
            mrtf.FontBold(ref fBold);

            // BottomBorder is still false from the start of this method, so unlike the service-tax
            // header the period line is written with no border at all.
            Colwidth = new Int16[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref
            KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("C");
            // datefrom and dateto are inserted verbatim into the period text.
            loctag = "GST Detail  for the period from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref loctag);

            mrtf.MoveNextRow();
            mrtf.EndTable();


            // The header is closed with all borders false, size 10 and bold still set, and the
            // caller's next tables start from these values.
            mrtf.HeaderEnd();
        }
    }
}
