/*
 * Builds the repeating page headers of several ledger and list reports inside the RTFDoc.RTF
 * document passed by reference. Each method opens a header block, writes a vertical stack of
 * separate one-row tables (a 14-point title, an 11-point page-number row, a period caption and one
 * or two column-heading rows), then closes the block with HeaderEnd. The tables are configured
 * through class-level fields such as Colwidth, the four border flags and ColumnHeight, which
 * AddTable reads when called. So each field must be set before the AddTable it is meant for, and
 * it keeps its value into later tables. Cell edges come from DefineArray, fed with running sums of
 * the caller's column widths that end at nTotSPC, so cells in different rows share an edge
 * wherever the sums agree.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Header for a group ledger covering all companies, with five body columns: Date, Comp.,
        /// Particulars, Debit and Credit. grpname, datefrom and dateto go into the caption exactly
        /// as passed. Every cell edge is a running sum of dateSPC, compSPC, partiSPC and debitSPC,
        /// and the last edge is always nTotSPC, so the Credit column is whatever lies between the
        /// debit edge and nTotSPC.
        /// </summary>
        private void headerFooter_ledgerGroupAllComp(ref RTFDoc.RTF mrtf, string grpname, bool fPage, string datefrom, string dateto, int dateSPC, int compSPC, int partiSPC, int debitSPC, int creditSPC, int nTotSPC)
        {
            // fPage picks how the block is opened: true uses HeaderStart and false uses
            // HeaderFirstPageStart. The same HeaderEnd closes it in both cases.
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            // A fresh array is made before each DefineArray call, sized to the number of values
            // passed. Here that is one cell spanning the full width nTotSPC.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // All four borders are cleared and the row height is set to 300 here. Later tables in
            // this method change only TopBorder and BottomBorder, so the left and right borders
            // stay off for the whole header and every row keeps this height.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            // The merge, margin and alignment fields passed by ref are class state that this
            // method never sets, so they carry whatever values they held when the header was
            // called.
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The title is the only 14-point text. The size drops to 11 in the next table and is
            // never raised again, and no later call changes the Courier face chosen here.
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // b is declared without a value and is assigned just before each FontBold call, which
            // takes it by ref.
            bool b;
            string c = "All Company";
            // The two backslash codes are handed to PrintInTable11 ahead of the fixed title text
            // All Company, which does not depend on any argument.
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
            // MoveNextRow closes the row before EndTable. Every table in these headers holds
            // exactly one row.
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // Two cells: the first ends where the debit column ends, so Page No. sits over the
            // date, company, particulars and debit columns, and the page number sits in the credit
            // column up to nTotSPC. Example: with dateSPC 1000, compSPC 800, partiSPC 4000,
            // debitSPC 1500 and nTotSPC 8800, the edges are 7300 and 8800.
            RTFFunc.DefineArray(ref Colwidth, dateSPC + compSPC + partiSPC + debitSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The label is set to R so it ends beside the number, and the alignment then switches
            // to C before the number cell is written.
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            b = true;
            mrtf.FontBold(ref b);
            c = "Page No.";
            mrtf.TypeTableText(ref c);
            mrtf.Alignment("C");
            c = "";
            // AddPageNo inserts the page-number field, and the following TypeTableText call passes
            // an empty string, so this cell holds the field and no literal text.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            // EndTable closes each table before the next AddTable starts a new one with freshly
            // defined edges.
            mrtf.EndTable();

            // Bold is set again even though the page-number row already turned it on. The
            // BottomBorder set below applies to the caption row alone, because it is reset to
            // false before the next table.
            b = true;
            mrtf.FontBold(ref b);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // The caption joins the group name and both dates as given. Under C# string
            // concatenation, a null argument becomes an empty piece rather than an error.
            c = "Group " + grpname + " Ledger from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[3];
            // TopBorder goes on and BottomBorder off here, and they are swapped for the next
            // table. This frames the two heading rows with a line above the first and a line below
            // the second, with none between them.
            TopBorder = true;
            BottomBorder = false;

            // Three edges: the first two cells stay empty, and the third runs from the end of
            // Particulars to nTotSPC, so Amount sits over both money columns. With the example
            // widths the edges are 1000, 5800 and 8800, and the next row splits that last cell at
            // 7300.
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC+compSPC+partiSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            c = ""; string d = ""; string e = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, c, d, "\\C", e);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[5];
            // Five running sums give one edge per body column. They reuse the sums of the rows
            // above, so Debit starts exactly where the Amount cell starts and Credit ends at
            // nTotSPC like every other row. Example edges are 1000, 1800, 5800, 7300 and 8800.
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC + compSPC, dateSPC + compSPC + partiSPC, dateSPC + compSPC + partiSPC + debitSPC, nTotSPC);
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            c = "Date"; d = "Comp."; e = "Particulars"; string f = "Debit"; string g = "Credit";
            // The R code is placed before the Debit and Credit headings only. Date, Comp. and
            // Particulars are passed with no code ahead of them.
            RTFFunc.PrintInTable11(ref mrtf, c, d, e, "\\R", f, "\\R", g);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // HeaderEnd closes the block opened at the top, after every table inside it has been
            // ended.
            mrtf.HeaderEnd();
        }
        

        /// <summary>
        /// Same layout as the all-company group header, but for one named company. The Comp. column
        /// is dropped, CompName replaces the fixed title, and every running sum leaves out compSPC,
        /// which gives four body columns.
        /// </summary>
        private void headerFooter_ledgerGroupComp(ref RTFDoc.RTF mrtf, string grpname, bool fPage, string CompName, string datefrom, string dateto, int dateSPC, int partiSPC, int debitSPC, int creditSPC, int nTotSPC)
        {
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
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            bool b;
            // CompName is printed unchanged as the title, so an empty name gives an empty title
            // row of the same height.
            string c = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // With compSPC gone, the page-number cell starts at dateSPC+partiSPC+debitSPC. For
            // dateSPC 1000, partiSPC 4000, debitSPC 1500 and nTotSPC 8000, the edges are 6500 and
            // 8000.
            RTFFunc.DefineArray(ref Colwidth, dateSPC + partiSPC + debitSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            b = true;
            mrtf.FontBold(ref b);
            c = "Page No.";
            mrtf.TypeTableText(ref c);
            mrtf.Alignment("C");
            c = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            b = true;
            mrtf.FontBold(ref b);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // The caption still names the group. That is what sets this header apart from
            // headerFooter_ledgerAllPartyComp, whose caption has no group.
            c = "Group " + grpname + " Ledger from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[3];
            TopBorder = true;
            BottomBorder = false;

            // The example edges are 1000, 5000 and 8000. Amount covers 5000 to 8000, which the row
            // below divides at 6500.
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC+ partiSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            c = ""; string d = ""; string e = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, c, d, "\\C", e);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[4];
            // Four edges (1000, 5000, 6500 and 8000 in the example), one each for Date,
            // Particulars, Debit and Credit.
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC+ partiSPC, dateSPC+ partiSPC + debitSPC, nTotSPC);
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            c = "Date"; d = "Particulars"; e = "Debit"; string f = "Credit";
            // Unlike the all-company row, the R codes here fall before the third and fourth
            // values, because the Comp. heading is absent.
            RTFFunc.PrintInTable11(ref mrtf, c, d, "\\R", e, "\\R", f);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Company ledger header without a group. Its tables match headerFooter_ledgerGroupComp row
        /// for row, and it differs only in taking no group name, so the caption reads Ledger from
        /// followed by the two dates.
        /// </summary>
        private void headerFooter_ledgerAllPartyComp(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string datefrom, string dateto, int dateSPC, int partiSPC, int debitSPC, int creditSPC, int nTotSPC)
        {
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
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            bool b;
            string c = CompName;
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // As in the single-company group header, the page-number cell begins after the debit
            // column and ends at nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, dateSPC + partiSPC + debitSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            b = true;
            mrtf.FontBold(ref b);
            c = "Page No.";
            mrtf.TypeTableText(ref c);
            mrtf.Alignment("C");
            c = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            b = true;
            mrtf.FontBold(ref b);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // Only the dates vary in this caption, and both are inserted exactly as passed.
            c = "Ledger from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[3];
            TopBorder = true;
            BottomBorder = false;

            // The money heading uses the same sums as the body row beneath it, so the Amount cell
            // spans exactly the Debit and Credit cells.
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC+ partiSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            c = ""; string d = ""; string e = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, c, d, "\\C", e);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[4];
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC+ partiSPC, dateSPC+ partiSPC + debitSPC, nTotSPC);
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            c = "Date"; d = "Particulars"; e = "Debit"; string f = "Credit";
            RTFFunc.PrintInTable11(ref mrtf, c, d, "\\R", e, "\\R", f);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Header for a bill list across all companies, with a fixed ten-column heading row. It
        /// takes only nTotSPC and the two dates, so every width except the full width is a constant
        /// written in the method.
        /// </summary>
        private void headerFooter_BilllistAllcomp(ref RTFDoc.RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
        {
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
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            // The title is fixed to All Company, whatever the caller passes.
            string c = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The page-number cell is a fixed 1000 units wide at the right edge. With nTotSPC
            // 15800 the edges are 14800 and 15800, and an nTotSPC below 1000 would make the first
            // edge negative.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool b = true;
            mrtf.FontBold(ref b);
            mrtf.Alignment("R");
            c = "Page No.";
            mrtf.TypeTableText(ref c);
            mrtf.Alignment("C");
            c = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            b = true;
            mrtf.FontBold(ref b);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // The caption has a bottom border, and BottomBorder stays on for the heading row below
            // while TopBorder is off. Each of the two rows therefore carries a rule underneath it.
            c = "Billing for the period from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Ten constant widths, in the same order as the ten headings printed below (S.No.
            // through Amount), go through DArrwid into DefineArray. They add up to 15800 and do
            // not follow nTotSPC, so only the rows above scale with the caller's total.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000, 1200));
            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            // An L code precedes each of the first nine headings, and an R code precedes Amount
            // alone.
            c = "S.No."; string d = "Comp."; string e = "Code"; string f = "Bill No."; string g = "Date"; string h = "Party Name"; string i = "Ass. year"; string j = "Panno"; string k = "Nature"; string l = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, "\\L", c, "\\L", d, "\\L", e, "\\L", f, "\\L", g, "\\L", h, "\\L", i, "\\L", j, "\\L", k, "\\R", l);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Header for credit-note or debit-note lists across all companies. It repeats the bill
        /// list layout, and only the caption and the fourth heading change, both chosen by the
        /// class field Mnotetype.
        /// </summary>
        private void headerFooter_DClistAllcomp(ref RTFDoc.RTF mrtf, bool fPage,string datefrom, string dateto, int nTotSPC)
        {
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
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            string c = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", c);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[2];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool b = true;
            mrtf.FontBold(ref b);
            mrtf.Alignment("R");
            c = "Page No.";
            mrtf.TypeTableText(ref c);
            mrtf.Alignment("C");
            c = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            b = true;
            mrtf.FontBold(ref b);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // Mnotetype 0 selects the credit-note wording. Every other value, negative ones
            // included, selects the debit-note wording.
            if (Mnotetype == 0)
                c = "Credit Note for the period from " + datefrom + " To " + dateto;
            else
                c = "Debit Note for the period from " + datefrom + " To " + dateto;


            mrtf.TypeTableText(ref c);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Uses the same ten constant widths as the bill list, so the two reports put their
            // columns in the same positions.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 800, 900, 2100, 1400, 3600, 1500, 1500, 2000, 1200));
            BottomBorder = true;
            TopBorder = false;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            b = true;
            mrtf.FontBold(ref b);
            // f starts empty and has the note-number heading appended, using the same Mnotetype
            // test as the caption. That way the caption and the fourth heading use matching
            // wording within one call.
            c = "S.No."; string d = "Comp."; string e = "Code"; string f = ""; if (Mnotetype == 0) f += "Credit Note No."; else f += "Debit Note No."; string g = "Date"; string h = "Party Name"; string i = "Ass. year"; string j = "Panno"; string k = "Nature"; string l = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, "\\L", c, "\\L", d, "\\L", e, "\\L", f, "\\L", g, "\\L", h, "\\L", i, "\\L", j, "\\L", k, "\\R", l);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
    }
}
