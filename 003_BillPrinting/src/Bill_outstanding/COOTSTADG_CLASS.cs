/*
 * Builds the RTF page headers for the outstanding-bill reports: four party variants (one company
 * or "All Company", each with or without a bill-particulars column) and one group summary. Each
 * method opens a header block on the RTF writer. It then emits the same sequence of tables: a
 * centred company title, a "Page No." row holding the page field, a bold report heading with a
 * rule under it, and a bordered bold caption row. HeaderEnd closes the block. Every AddTable call
 * reads its layout from class fields by reference (Colwidth, the four border flags, ColumnHeight
 * and the other table options), so each table inherits whatever the previous step left in those
 * fields, and the last values set here are still there after the method returns. Every DefineArray
 * call whose values are shown passes cumulative right-hand cell edges, so each value is the sum of
 * the column widths before it.
 */
using System;
using CalriMex;
using CalriMex.Function;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

namespace Bill_outstanding
{
    public partial class
        clsoutstanding
    {
        /// <summary>
        /// Writes the header for one company's party outstanding with a particulars column. nTotSPC
        /// is the right edge of the title, page-number and heading tables. The caption row instead
        /// takes the fixed widths 2000, 5000, 1500 and 2200 through DArrwid. The party's name
        /// fields come from the client record for CodeNo.
        /// </summary>
        private void headerFooter_OutPartyWithParti(ref RTF mrtf, bool fPage, string CompName, string CodeNo, string datefrom, string dateto, int nTotSPC)
        {
            string cname_address1;
            string cname_address="";
            Function Func = new Function();
            CalriMex.Pridedor abc = new Pridedor();
            object[] chkValue = new object[100];
            /* clients full name*/
            chkValue = abc.GetClientDetail("Name", CodeNo, 0);
            cname_address1 = Convert.ToString(chkValue[9]);
            cname_address = Convert.ToString(chkValue[3]);
            /* clients full name*/
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            //COMPANY NAME
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // ColumnHeight is set only here and is reused by every later table in this header,
            // including the caption row.
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            string CName = CompName;
            // The codes passed before the text follow the same convention as the caption rows,
            // where each column text is preceded by "\\L" or "\\R" for its alignment. Here "\\C"
            // centres the company name.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table Company Name End
            //PAGE NO
            Colwidth = new short[2];
            // Page-number row: two cells with edges nTotSPC - 1500 and nTotSPC, so the right cell
            // is always 1500 wide. For example, nTotSPC 10700 gives edges 9200 and 10700. "Page
            // No." is right-aligned against 9200, and the page field is centred in the 1500-wide
            // cell.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1500, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool isBold = true; // Makes the text appear as Bold
            mrtf.FontBold(ref isBold);
            string TxtToDisplay = "Page No.";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.Alignment("C");
            TxtToDisplay = "";
            // Alignment "C" and AddPageNo come before the second TypeTableText, so the page field
            // lands in the second cell with centred alignment. The empty text adds no characters
            // of its own.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table PAGENO End
            // HEADING
            isBold = true;
            mrtf.FontBold(ref isBold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // Only the bottom border is raised for the heading, which draws a rule beneath it. The
            // top, left and right flags stay false from the title step.
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // The heading joins client field 3, a space and client field 9, then today's date.
            // ToShortDateString uses the current culture, so the "as on" date is the day the
            // report is rendered, in the machine's short date format.
            TxtToDisplay = "Outstanding of Party " + cname_address + " "  + cname_address1 + " as on "+ System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // An empty text and MoveNextRow written after EndTable, outside any table, leave a
            // blank line between the heading and the caption row.
            TxtToDisplay = "";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            // Colwidth is not reallocated before this call, so it still refers to the one-element
            // array from the heading when it is passed by reference together with the four widths
            // from DArrwid.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(2000, 5000, 1500, 2200));
            // Top and bottom borders frame the caption row. Both flags stay true in the fields
            // after this method returns, so any later AddTable that does not reset them draws the
            // same horizontal rules.
            BottomBorder = TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);
            string col1 = "Bill No.";
            string col2 = "Bill particular";
            string col3 = "Date";
            string col4 = "Amount";
            // Four captions, each preceded by its alignment code. Only Amount is right-aligned.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\L", col2, "\\L", col3, "\\R", col4);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Heading End
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Header for one company's party outstanding without a particulars column. The title,
        /// page-number and heading tables end at the fixed edge 9500, and nTotSPC is used only as
        /// the last caption edge. The caption edges are billnoSPC, billnoSPC + dateSPC and nTotSPC.
        /// The client lookup and the heading text match headerFooter_OutPartyWithParti.
        /// </summary>
        private void headerFooter_OutParty(ref RTF mrtf, bool fPage, string CompName, string CodeNo, string datefrom, string dateto, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC)
        {
            string cname_address1;
            string cname_address = "";
            Function Func = new Function();
            CalriMex.Pridedor abc = new Pridedor();
            object[] chkValue = new object[100];
            /* clients full name*/
            chkValue = abc.GetClientDetail("Name", CodeNo, 0);
            cname_address1 = Convert.ToString(chkValue[9]);
            cname_address = Convert.ToString(chkValue[3]);
            /* clients full name*/
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            //COMPANY NAME
            Colwidth = new short[1];
            // The title width is the constant 9500, not nTotSPC. When nTotSPC differs from 9500,
            // the caption row ends at a different edge than the three tables above it.
            RTFFunc.DefineArray(ref Colwidth, 9500);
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
            string CName = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table Company Name End
            //PAGE NO
            Colwidth = new short[2];
            // The page row splits at billnoSPC + dateSPC + dateSPC / 2, using integer division.
            // For example, billnoSPC 1500 and dateSPC 2001 give 1500 + 2001 + 1000 = 4501. That
            // point lies inside the amount column of the caption row (which starts at 3501), and
            // the page-field cell runs from 4501 to 9500.
            RTFFunc.DefineArray(ref Colwidth, billnoSPC + dateSPC + (dateSPC / 2), 9500);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool isBold = true; // Makes the text appear as Bold
            mrtf.FontBold(ref isBold);
            string TxtToDisplay = "Page No.";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.Alignment("C");
            TxtToDisplay = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table PAGENO End
            // HEADING
            isBold = true;
            mrtf.FontBold(ref isBold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, 9500);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            TxtToDisplay = "Outstanding of Party " + cname_address + " " + cname_address1 + " as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            TxtToDisplay = "";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            // A new three-element array is allocated to match the three edges. For example,
            // billnoSPC 1500, dateSPC 2000 and nTotSPC 9500 give cells 0–1500, 1500–3500 and
            // 3500–9500 for Bill No., Date and Amount.
            Colwidth = new short[3];
            RTFFunc.DefineArray(ref Colwidth, billnoSPC, billnoSPC + dateSPC, nTotSPC);

            // Both horizontal rules are set for the caption row, and they remain set in the fields
            // when the method returns.
            BottomBorder = true;

            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);
            string col1 = "Bill No.";
            string col2 = "Date";
            string col3 = "Amount";
            // Three captions in column order. Amount is right-aligned so its caption sits at the
            // right edge, nTotSPC.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\L", col2, "\\R", col3);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Heading End
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// All-company variant with a particulars column. The title is the literal "All Company"
        /// instead of a passed name, and the heading uses only client field 9. The caption row has
        /// five columns with the fixed widths 1500, 2000, 3800, 1400 and 2000 through DArrwid.
        /// nTotSPC sets the right edge of the title, page-number and heading tables.
        /// </summary>
        private void headerFooter_OutPartyAllcompWithParti(ref RTF mrtf, bool fPage, string CodeNo, string datefrom, string dateto, int nTotSPC)
        {
           Function Func = new Function();
            CalriMex.Pridedor abc = new Pridedor();
            bool isBold;
            string cname_address, col1, col2,col4;
            string col3 = "";
            object[] chkValue = new object[100];
            /* clients full name*/
            chkValue = abc.GetClientDetail("Name", CodeNo, 0);
             // Only element 9 of the client record is read here, so the array needs at least ten
             // entries. A null entry becomes an empty string through Convert.ToString.
             cname_address = Convert.ToString(chkValue[9]);
            /* clients full name*/
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            //COMPANY NAME
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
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
            // The title ignores any company and always prints "All Company" centred in the
            // 14-point font.
            string CName = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table Company Name End
            //PAGE NO
            Colwidth = new short[2];
            // Same split as the single-company variant with particulars: the page-field cell is
            // the last 1500 of nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1500, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            isBold = true; // Makes the text appear as Bold
            mrtf.FontBold(ref isBold);
            string TxtToDisplay = "Page No.";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.Alignment("C");
            TxtToDisplay = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table PAGENO End
            // HEADING
            isBold = true;
            mrtf.FontBold(ref isBold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // "Party " is followed by a separate " " literal, so two spaces precede the client
            // name. The date again comes from DateTime.Today in the current culture's short
            // format.
            TxtToDisplay = "Outstanding of Party " + " " + cname_address + " as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // A blank line is written outside any table before the caption row, as in the other
            // party headers.
            TxtToDisplay = "";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            // As in the other particulars variant, Colwidth still holds the heading's one-element
            // array when it is passed by reference with the five DArrwid widths.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1500, 2000, 3800, 1400, 2000));
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);
            col1 = "Comp.";
            col2 = "Bill No.";
            col3 = "Bill particular";
            string col5 = "Date";
            col4 = "Amount";
            // Captions print as Comp., Bill No., Bill particular, Date, Amount. col5 holds "Date"
            // and col4 holds "Amount", so the variable numbers do not follow the printed order.
            // Only Amount is right-aligned.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\L", col2, "\\L", col3, "\\L", col5, "\\R", col4);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Heading End
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// All-company variant without particulars. The caption edges are compSPC, compSPC +
        /// billnoSPC, compSPC + billnoSPC + dateSPC and nTotSPC. The title, page-number and heading
        /// tables end at the fixed 9500, and the title is the literal "All Company".
        /// </summary>
        private void headerFooter_OutPartyAllcomp(ref RTF mrtf, bool fPage, string CodeNo, string datefrom, string dateto, int compSPC, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC)
        {
          Function Func = new Function();
            CalriMex.Pridedor abc = new Pridedor();
            bool isBold;
            string cname_address, col1, col2,col4;
            string col3 = "";
            object[] chkValue = new object[100];
            /* clients full name*/
            chkValue = abc.GetClientDetail("Name", CodeNo, 0);
            cname_address = Convert.ToString(chkValue[9]);
            /* clients full name*/
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            //COMPANY NAME
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, 9500);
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
            string CName = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table Company Name End
            //PAGE NO
            Colwidth = new short[2];
            // The page row splits exactly where the Amount caption column begins, so the page
            // field sits above the amount column up to 9500. For example, compSPC 1000, billnoSPC
            // 1500 and dateSPC 2000 put the split at 4500.
            RTFFunc.DefineArray(ref Colwidth, compSPC + billnoSPC + dateSPC, 9500);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            isBold = true; // Makes the text appear as Bold
            mrtf.FontBold(ref isBold);
            string TxtToDisplay = "Page No.";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.Alignment("C");
            TxtToDisplay = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table PAGENO End
            // HEADING
            isBold = true;
            mrtf.FontBold(ref isBold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, 9500);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // The heading text is built the same way as in the all-company particulars variant,
            // from client field 9 and today's date.
            TxtToDisplay = "Outstanding of Party " + " " + cname_address + " as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            TxtToDisplay = "";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            // Four edges, four cells. For example, compSPC 1000, billnoSPC 1500, dateSPC 2000 and
            // nTotSPC 9500 give cells 0–1000, 1000–2500, 2500–4500 and 4500–9500.
            Colwidth = new short[4];
            RTFFunc.DefineArray(ref Colwidth, compSPC, compSPC + billnoSPC, compSPC + billnoSPC + dateSPC, nTotSPC);
            BottomBorder = true;

            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);
            col1 = "Comp.";
            col2 = "Bill No.";
            col3 = "Date";
            col4 = "Amount";
            // Captions print as Comp., Bill No., Date and Amount, with only Amount right-aligned.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\L", col2, "\\L", col3, "\\R", col4);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Heading End
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Header for the group summary. It does no client lookup, prints CompName as the title,
        /// and uses a fixed heading with today's date. The caption columns are S.No., Group Code,
        /// Group Name and Amount. Every edge is derived from the passed column widths and nTotSPC,
        /// with no fixed 9500.
        /// </summary>
        private void headerFooter_OutGrpsum(ref RTF mrtf, bool fPage, string CompName, int srnoSPC, int codeSPC, int gpnameSPC, int amountSPC, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            //COMPANY NAME
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // FontName is a shared field, and this header assigns a different name from the
            // "Courier" used by the party headers. The field keeps whichever value the last header
            // wrote.
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            string CName = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", CName);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table Company Name End
            //PAGE NO
            Colwidth = new short[2];
            // The page row splits at srnoSPC + codeSPC + gpnameSPC, the start of the Amount
            // caption column, so the page field sits above the amounts and ends at nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, srnoSPC + codeSPC + gpnameSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool isBold = true; // Makes the text appear as Bold
            mrtf.FontBold(ref isBold);
            string TxtToDisplay = "Page No.";
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.Alignment("C");
            TxtToDisplay = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Table PAGENO End
            // HEADING
            isBold = true;
            mrtf.FontBold(ref isBold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // The heading carries only the date, from DateTime.Today in the current culture's
            // short format, with no party or company name.
            TxtToDisplay = "Outstanding Group Summary as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref TxtToDisplay);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Heading End
            Colwidth = new short[4];
            // Cumulative edges for four columns. For example, srnoSPC 800, codeSPC 1500, gpnameSPC
            // 4000 and nTotSPC 9500 give cells 0–800, 800–2300, 2300–6300 and 6300–9500.
            RTFFunc.DefineArray(ref Colwidth, srnoSPC, srnoSPC + codeSPC, srnoSPC + codeSPC + gpnameSPC, nTotSPC);
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            isBold = true;
            mrtf.FontBold(ref isBold);
            string col1 = "S.No.";
            string col2 = "Group Code";
            string col3 = "Group Name";
            string col4 = "Amount";
            // Four captions with only Amount right-aligned. The top and bottom border flags set
            // just above stay true after the header ends.
            RTFFunc.PrintInTable11(ref mrtf, "\\L", col1, "\\L", col2, "\\L", col3, "\\R", col4);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //	Heading End
            mrtf.HeaderEnd();
        }
    }
}
