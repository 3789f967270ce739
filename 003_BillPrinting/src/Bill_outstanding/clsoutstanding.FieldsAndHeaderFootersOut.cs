/*
 * Builds the repeating page headers for outstanding-amount reports written into an RTF document,
 * with one builder per report layout: an all-company group summary, a single-company group
 * summary, a party list with bill particulars, a party list and an all-party list. Each builder
 * opens either the general header or the first-page header and then stacks four tables. These are
 * a centred 14-point title, a page-number row, a bottom-ruled line with the report name and
 * today's date, and a bordered row of bold 10-point column captions, before HeaderEnd closes the
 * header. The class fields hold the border, alignment, merge and width settings that every
 * AddTable call takes by reference, so each builder sets them again before the tables that depend
 * on them.
 */
using System;
using CalriMex;
using CalriMex.Function;

using RTFDoc;



namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
               /// <summary>
               /// Helper that fills the width arrays and writes aligned cell text for the tables in
               /// these headers.
               /// </summary>
               RTFFunctions RTFFunc = new RTFFunctions();

        string LeftMargin = "0.6";
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0.6";

        bool FirstPage = true;
        /// <summary>
        /// FontSizeDOS goes along with the RTF point-size string to every FontSize call in this
        /// file and stays at 12, while the RTF size changes between 14, 11 and 10.
        /// </summary>
        short samefontforwhole = 12;
        byte FontSizeDOS = 12;


        private GF Func = new GF(0);
        /// <summary>
        /// Table and column-data alignment codes and the keep-row-together flag are passed
        /// unchanged to every AddTable call in these headers.
        /// </summary>
        string TableAlignment = "C";
        string ColDataAlignment = "C";
        bool KeepRowtogether = true;

        /// <summary>
        /// Merge value, cell alignment and shadow settings are passed by reference to every
        /// AddTable call without being changed here.
        /// </summary>
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        /// <summary>
        /// Single-element setting arrays passed by reference to every AddTable call. Only Colwidth
        /// is replaced in these headers, resized before most tables to match their column count,
        /// while the line and merge arrays keep their single element.
        /// </summary>
        short[] Colwidth = new short[1];
        short[] LeftLineRemove = new short[1];
        short[] RightLineRemove = new short[1];
        short[] TopLineDisplay = new short[1];
        short[] MergeCols1 = new short[1];
        short[] MergeCols2 = new short[1];

        clsComman comanFunc = new clsComman();

        private int mIssmsMail = 1;


        /// <summary>
        /// Writes the header for the group summary that covers all companies, with six columns:
        /// serial number, company, group code, group name, mobile and amount. The widths arrive as
        /// separate per-column sizes and are turned into running right-edge positions.
        /// </summary>
        private void headerFooter_OutGrpsumAllcomp(ref RTFDoc.RTF mrtf, bool fPage, int srnoSPC, int compSPC, int codeSPC, int gpnameSPC, int mobileSPC, int amountSPC, int nTotSPC)
        {


            // The incoming nTotSPC is discarded and replaced by the sum of all six widths, so the
            // last column always ends exactly at the total width.
            nTotSPC = srnoSPC + compSPC + codeSPC + gpnameSPC + mobileSPC + amountSPC;
            // Each p_ value is the running total up to that column. For example, widths 600, 800,
            // 1000, 3000, 1500 and 1500 give p_2=600, p_3=1400, p_4=2400, p_5=5400, p_6=6900 and
            // nTotSPC=8400.
            int p_2 = srnoSPC;
            int p_3 = srnoSPC + compSPC;
            int p_4 = srnoSPC + compSPC + codeSPC;
            int p_5 = srnoSPC + compSPC + codeSPC + gpnameSPC;
            // Adding mobileSPC before gpnameSPC gives the same sum as column order, so p_6 is the
            // right edge of the Mobile column. It is reused to split the page-number row so that
            // the number sits over Amount.
            int p_6 = srnoSPC + compSPC + codeSPC + mobileSPC + gpnameSPC;


            // When fPage is true the general header is opened, and when it is false the first-page
            // header is opened, so the caller decides which header this content fills.
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // The title row is one cell spanning the whole width.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // All four borders are reset because they are shared fields that an earlier table may
            // have left set. The title and page-number rows are drawn without lines.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // 300 stays as the row height for all four tables, since nothing below changes it.
            ColumnHeight = 300;  // Col header
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                          ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                          ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                          ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                          ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The font size and name set here carry into the following tables until changed. 14
            // points applies to the title only, because the page-number row switches to 11.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            var pTitle = "All Company";
            // The fixed text "All Company" takes the place of a company name because this summary
            // spans every company.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pTitle);
            // Each table is finished with MoveNextRow and then EndTable before the next AddTable,
            // which keeps the four header blocks as separate tables.
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // Two cells: the first ends at the Mobile edge (6900 in the example above) and the
            // second runs to the total width, so the page number lines up over the Amount column.
            RTFFunc.DefineArray(ref Colwidth, new object[] { p_6, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                   ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                   ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                   ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            // The bold and 11-point settings made here stay in effect through the date line until
            // the size drops to 10 for the captions.
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool pBold = true;
            mrtf.FontBold(ref pBold);

            // "Page No." is typed right-aligned into the wide first cell so that it ends next to
            // the number.
            pTitle = "Page No.";
            mrtf.TypeTableText(ref pTitle);
            // Alignment switches to centre before the page-number field, and the empty text typed
            // after AddPageNo leaves the field as the only content of the second cell.
            mrtf.Alignment("C");
            pTitle = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            pBold = true;
            mrtf.FontBold(ref pBold);

            Colwidth = new short[1];
            // This is a full-width row with only a bottom rule, separating the report name from
            // the captions.
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                  ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                  ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");
            // The date comes from the system clock at print time and uses the current culture's
            // short date format. It is not taken from any report parameter.
            pTitle = "Outstanding Group Summary as on " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();



            Colwidth = new short[6];
            // There are six running edges, one per caption; with the example widths they are 600,
            // 1400, 2400, 5400, 6900 and 8400.
            RTFFunc.DefineArray(ref Colwidth, new object[] { p_2, p_3, p_4, p_5, p_6, nTotSPC });

            // Top and bottom rules frame the caption row. These shared fields stay true after this
            // method returns.
            BottomBorder = true;
            TopBorder = true;

            // Captions use 10 points, while the Times New Roman name set for the title is still in
            // effect.
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            pBold = true;
            mrtf.FontBold(ref pBold);



            string p_8 = "S.No.";
            string p_9 = "Comp.";
            string p_10 = "Group Code";
            string p_11 = "Group Name";
            string p_12 = "Mobile";
            string p_13 = "Amount";
            // Alignment codes and captions alternate, one pair per cell in column order, and only
            // Amount takes the right-aligned code.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", p_8, "\\L", p_9, "\\L", p_10, "\\L", p_11, "\\L", p_12, "\\R", p_13);


            mrtf.MoveNextRow();
            mrtf.EndTable();
            // HeaderEnd closes the header that was opened at the top of the method.
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Writes the group-summary header for a single company. It has the same four blocks as the
        /// all-company version, but the title is the company name and there is no company column,
        /// which leaves five captions.
        /// </summary>
        private void headerFooter_OutGrpsumcomp(ref RTFDoc.RTF mrtf, bool fPage, string CompName, int srnoSPC, int codeSPC, int gpnameSPC, int mobileSPC, int amountSPC, int nTotSPC)
        {


            // The passed nTotSPC is replaced by the sum of the five widths.
            nTotSPC = srnoSPC + codeSPC + gpnameSPC + mobileSPC + amountSPC;
            // These are running edges again. For example, widths 600, 1000, 3000, 1500 and 1500
            // give 600, 1600, 4600, 6100 and a total of 7600.
            int p_2 = srnoSPC;
            int p_3 = srnoSPC + codeSPC;
            int p_4 = srnoSPC + codeSPC + gpnameSPC;
            // p_5 is the right edge of the Mobile column. It serves both as the fourth caption
            // edge and as the split point of the page-number row.
            int p_5 = srnoSPC + codeSPC + mobileSPC + gpnameSPC;


            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The shared border fields are cleared so that the title and page-number rows have no
            // lines, whatever the last table left behind.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;  // Col header
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                          ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                          ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                          ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                          ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            // The title is the caller's company name, printed centred in 14 points.
            var pTitle = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The row is split at the Mobile edge (6100 in the example) so that the page number
            // sits above Amount, as in the all-company header.
            RTFFunc.DefineArray(ref Colwidth, new object[] { p_5, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                   ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                   ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                   ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool pBold = true;
            mrtf.FontBold(ref pBold);

            pTitle = "Page No.";
            mrtf.TypeTableText(ref pTitle);
            mrtf.Alignment("C");
            pTitle = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            pBold = true;
            mrtf.FontBold(ref pBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            // Only the bottom rule is turned on for the report-name line, and top stays false
            // until the caption table.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                  ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                  ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");
            pTitle = "Outstanding Group Summary as on " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();



            Colwidth = new short[5]; 
            // There are five edges for the five caption cells written by PrintInTable11 below.
            RTFFunc.DefineArray(ref Colwidth, new object[] { p_2, p_3, p_4, p_5, nTotSPC });

            BottomBorder = true;
            TopBorder = true;

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            pBold = true;
            mrtf.FontBold(ref pBold);



            string p_8 = "S.No.";
            string p_9 = "Group Code";
            string p_10 = "Group Name";
            string p_11 = "Mobile";
            string p_12 = "Amount";
            // Five alignment and caption pairs, with Amount alone right-aligned, matching the five
            // edges above.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", p_8, "\\L", p_9, "\\L", p_10, "\\L", p_11, "\\R", p_12);


            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }




        /// <summary>
        /// Writes the header for the party outstanding list that has a bill particulars column.
        /// Unlike the other builders, it takes only the total width, and the caption widths are
        /// fixed numbers given inside the method.
        /// </summary>
        private void headerFooter_OutWithParti(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string CodeNo, string datefrom, string dateto

            , int nTotSPC)
        {

            Function func = new Function();
            Pridedor coffNew = new Pridedor();
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // A chained assignment clears all four shared borders at once.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            ColumnHeight = 300;  // Col header
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                          ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                          ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                          ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                          ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            var pTitle = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The page-number cell is a fixed 1500 units at the right, so the split lands at
            // nTotSPC minus 1500. nTotSPC needs to exceed 1500 for the "Page No." cell to have any
            // width.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC - 1500), nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                   ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                   ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                   ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool pBold = true;
            mrtf.FontBold(ref pBold);

            pTitle = "Page No.";
            mrtf.TypeTableText(ref pTitle);
            mrtf.Alignment("C");
            pTitle = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            pBold = true;
            mrtf.FontBold(ref pBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                  ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                  ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");
            // The report name matches headerFooter_Out. This header differs from that one in its
            // fixed widths and the extra Bill particular caption.
            pTitle = "Outstanding list as on " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();



            // Six per-column widths for Code, Party Name, Bill No., Bill particular, Date and
            // Amount go through DArrwid before DefineArray. The numbers add up to 15800 and do not
            // depend on nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1800, 4600 ,1800 , 5000, 1400, 1200 }));

            // A chained assignment turns on the top and bottom rules for the caption row.
            BottomBorder = TopBorder = true;

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            pBold = true;
            mrtf.FontBold(ref pBold);



            string p_8 = "Code";
            string p_9 = "Party Name";
            string p_10 = "Bill No.";
            string p_11 = "Bill particular";
            string p_12 = "Date";
            string p_13 = "Amount";
            // Six alignment and caption pairs in the same order as the six widths above, with
            // Amount right-aligned.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", p_8, "\\L", p_9, "\\L", p_10, "\\L", p_11,"\\L", p_12, "\\R", p_13);


            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }



        /// <summary>
        /// Writes the header for the outstanding party list. It has five captions whose edges are
        /// built from the per-column widths, and the last edge is nTotSPC itself, so Amount spans
        /// whatever remains after the first four columns.
        /// </summary>
        private void headerFooter_Out(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string CodeNo, string datefrom, string dateto
           , int codeSPC, int partySPC, int billnoSPC,int dateSPC, int amountSPC, int nTotSPC)
        {

            Function func = new Function();
            Pridedor coffNew = new Pridedor();
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // The title row spans the full width given by nTotSPC.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;  // Col header
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                          ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                          ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                          ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                          ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            var pTitle = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The row is split at the end of the Date column so that the page number sits over
            // Amount. For example, code 1000, party 4000, bill number 1200 and date 1200 give a
            // split at 7400.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (codeSPC + partySPC + billnoSPC + dateSPC), nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                   ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                   ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                   ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool pBold = true;
            mrtf.FontBold(ref pBold);

            pTitle = "Page No.";
            mrtf.TypeTableText(ref pTitle);
            mrtf.Alignment("C");
            pTitle = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            pBold = true;
            mrtf.FontBold(ref pBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                  ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                  ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");
            pTitle = "Outstanding list as on " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();



            Colwidth = new short[5];
            // With the example widths, the running edges are 1000, 5000, 6200 and 7400, followed
            // by nTotSPC, so the Amount column is nTotSPC minus 7400 wide.
            RTFFunc.DefineArray(ref Colwidth, new object[] { codeSPC, (codeSPC + partySPC), (codeSPC + partySPC + billnoSPC),(codeSPC + partySPC + billnoSPC + dateSPC), nTotSPC });

            BottomBorder = true;
            TopBorder = true;

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            pBold = true;
            mrtf.FontBold(ref pBold);



            string p_8 = "Code";
            string p_9 = "Party Name";
            string p_10 = "Bill No.";
            string p_11 = "Date";
            string p_12 = "Amount";
            // Five alignment and caption pairs in column order, with only Amount right-aligned.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", p_8, "\\L", p_9, "\\L", p_10, "\\L", p_11, "\\R", p_12);


            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Builds the same layout as headerFooter_Out, with the same splits, edges and captions.
        /// Only the report name line differs.
        /// </summary>
        private void headerFooter_OutDate(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string CodeNo, string datefrom, string dateto
          , int codeSPC, int partySPC, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC)
        {

            Function func = new Function();
            Pridedor coffNew = new Pridedor();
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;  // Col header
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                          ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                          ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                          ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                          ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            var pTitle = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The split at the end of the Date column places the page number over Amount, as in
            // headerFooter_Out.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (codeSPC + partySPC + billnoSPC + dateSPC), nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                   ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                   ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                   ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
            ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool pBold = true;
            mrtf.FontBold(ref pBold);

            pTitle = "Page No.";
            mrtf.TypeTableText(ref pTitle);
            mrtf.Alignment("C");
            pTitle = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            pBold = true;
            mrtf.FontBold(ref pBold);

            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                  ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                  ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("L");
            // This report name is the one line that differs from headerFooter_Out.
            pTitle = "Outstanding of all Party as on " + DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref pTitle);
            mrtf.MoveNextRow();
            mrtf.EndTable();



            Colwidth = new short[5];
            // These are the same running edges as in headerFooter_Out, so the columns of both
            // reports line up the same way.
            RTFFunc.DefineArray(ref Colwidth, new object[] { codeSPC, (codeSPC + partySPC), (codeSPC + partySPC + billnoSPC), (codeSPC + partySPC + billnoSPC + dateSPC), nTotSPC });

            BottomBorder = true;
            TopBorder = true;

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                                ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder,
                                ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            pBold = true;
            mrtf.FontBold(ref pBold);



            string p_8 = "Code";
            string p_9 = "Party Name";
            string p_10 = "Bill No.";
            string p_11 = "Date";
            string p_12 = "Amount";
            // The captions and alignment codes match headerFooter_Out, with Amount right-aligned.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", p_8, "\\L", p_9, "\\L", p_10, "\\L", p_11, "\\R", p_12);


            mrtf.MoveNextRow();
            mrtf.EndTable();
            // HeaderEnd closes whichever header, general or first-page, was opened at the top.
            mrtf.HeaderEnd();
        }
    }

}
