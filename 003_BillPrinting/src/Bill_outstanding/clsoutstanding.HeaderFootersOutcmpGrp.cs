/*
 * Builds the page header sections of the outstanding-bills RTF reports, with one method per report
 * layout: all companies, one company, a group by date, and variants that include bill particulars.
 * Each method opens a header with HeaderStart or HeaderFirstPageStart, writes four single-row
 * tables in order (a centred title, a "Page No." row, an "Outstanding of Group ... as on" line
 * with today's date, and a bold column-heading row), and then closes the header with HeaderEnd.
 * The tables are configured through fields shared with the rest of the partial class, such as
 * Colwidth, the border flags, ColumnHeight, FontSizeRTF and FontName. Because of that, each method
 * sets the values it needs before every AddTable call. Column positions come either from running
 * sums of the caller's per-column sizes or from fixed widths passed through DArrwid.
 */
using System;
using System.Text.RegularExpressions;
namespace Bill_outstanding
{
    using System;
    using RTFDoc;
    public partial class clsoutstanding
    {
        /// <summary>
        /// Writes the header for the all-company report: the title is the literal "All Company",
        /// and the heading row has six columns (Date, Comp., Ass. Yr., Bill No., Party Name,
        /// Amount). Callers must pass an open RTF document, and the header ends before the method
        /// returns. amountSPC is not read, because the last column always ends at nTotSPC.
        /// </summary>
        private void headerFooter_OutAllcmpGrpDetail(ref RTF mrtf, bool fPage, int dateSPC, int CompSPC, int assyearSPC, int billnoSPC, int partySPC, int amountSPC, int nTotSPC)
        {
            bool bold;

            // Each value is a running sum of the column sizes, so every entry marks where a column
            // ends. For example, with date 1000, company 800, assessment year 900, bill number
            // 1200 and party 3000, the values are 1000, 1800, 2700, 3900 and 6900, and the amount
            // column runs from 6900 to nTotSPC.
            int dtSPC, dssSPC, ysSPC, bnSPC, pnSPC, amSPC;
            dtSPC = dateSPC;
            dssSPC = dateSPC + CompSPC;
            ysSPC = dateSPC + CompSPC + assyearSPC;
            bnSPC = dateSPC + CompSPC + assyearSPC + billnoSPC;
            pnSPC = dateSPC + CompSPC + assyearSPC + billnoSPC + partySPC;
            amSPC = nTotSPC;
            // fPage picks between the regular header (true) and the first-page header (false), so
            // the caller decides which page section the following content belongs to.
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            // The title table is a single cell as wide as the whole report, nTotSPC.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The border flags are class fields that keep their value from earlier tables and
            // reports, so all four are cleared here before the borderless title and page-number
            // rows.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            //Heading
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // FontName is set once for the header. Later tables only change the size and bold
            // state.
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            String st = "All Company";
            // PrintInTable11 receives the marker strings \C and \B ahead of the title text.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", st });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // The page row has two cells: the "Page No." label ends at pnSPC, the end of the party
            // column, and the page number fills the space above the amount column up to nTotSPC.
            Colwidth = new short[2];
            RTFFunc.DefineArray(ref Colwidth, new object[] { pnSPC, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bold = true;
            mrtf.FontBold(ref bold);
            st = "Page No.";
            mrtf.TypeTableText(ref st);
            mrtf.Alignment("C");
            // The page number comes from AddPageNo. The empty string is then typed so that the
            // cell is written and closed.
            st = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bold = true;
            mrtf.FontBold(ref bold);
            // This full-width row is the only one of the first three tables that has a bottom
            // border. It draws a rule under the date line.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // ToShortDateString formats today's date with the current culture, so the printed form
            // depends on the machine's regional settings.
            st = "Outstanding of Group as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The heading row uses the six running sums, ending at nTotSPC, and turns on both top
            // and bottom borders to frame the labels.
            Colwidth = new short[6];
            RTFFunc.DefineArray(ref Colwidth, new object[] { dtSPC, dssSPC, ysSPC, bnSPC, pnSPC, amSPC });
            BottomBorder = true;
            TopBorder = true;
            // The font size is set to 10 before AddTable, so the heading labels print smaller than
            // the title (14) and page row (11).
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bold = true;
            mrtf.FontBold(ref bold);
            String dt="Date";String ds="Comp.";String ys="Ass. Yr.";String bn="Bill No.";String pn="Party Name";String am="Amount";
            // Each label is preceded by an alignment marker. Every label gets \L except Amount,
            // which gets \R.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\L", dt, @"\L",ds, @"\L", ys, @"\L", bn, @"\L", pn, @"\R", am });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // HeaderEnd closes the section opened by HeaderStart or HeaderFirstPageStart. Every
            // table above must already be ended.
            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the single-company header for the layout that includes a "Bill particular"
        /// column. The company name is the title, and the heading-row widths are fixed values
        /// rather than ones supplied by the caller, so nTotSPC only sizes the first three rows.
        /// </summary>
        private void headerFooter_OutcmpGrpDetailWithParti(ref RTF mrtf, bool fPage, string compname,int nTotSPC)
        {
            string dt, cs, bn, bp, nm, am;

            dt = cs = bn = bp = nm = am = "";

            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // The chained assignment clears all four shared border flags at once, which matches
            // the separate assignments in the other methods.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            ColumnHeight = 300;

            //Heading
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            String st = compname;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", st });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The page row splits at nTotSPC minus 1500, so the page-number cell always takes the
            // last 1500 units. For example, with nTotSPC at 15800, the label cell ends at 14300.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC-1500), nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool bold = true;
            mrtf.FontBold(ref bold);
            st = "Page No.";
            mrtf.TypeTableText(ref st);
            mrtf.Alignment("C");
            st = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            st = "Outstanding of Group as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The six fixed widths go through DArrwid before DefineArray fills Colwidth. In order,
            // they are Date 1400, Ass. Yr. 1000, Bill No. 2000, Bill particular 5000, Party Name
            // 5200 and Amount 1200. Changing the column order means reordering both these numbers
            // and the labels below.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1400,1000, 2000,5000,5200, 1200 }));
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bold = true;
            mrtf.FontBold(ref bold);
            // The label order must match the width order above, because PrintInTable11 fills the
            // cells left to right.
            dt = "Date"; cs = "Ass. Yr."; bn = "Bill No."; bp = "Bill particular"; nm = "Party Name"; am = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\L", dt, @"\L", cs, @"\L", bn, @"\L", bp, @"\L", nm, @"\R", am });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the single-company header without bill particulars: five heading columns (Date,
        /// Ass. Yr., Bill No., Party Name, Amount) positioned from the caller's sizes, with the
        /// company name as the title. amountSPC is not read, because the amount column runs to
        /// nTotSPC.
        /// </summary>
        private void headerFooter_OutcmpGrpDetail(ref RTF mrtf, bool fPage, string compname, int dateSPC,int assyearSPC,int billnoSPC, int partySPC, int amountSPC, int nTotSPC)
        {
            bool bold;
            // These are running sums in the same way as in the all-company header, without the
            // company column. For example, date 1000, year 900, bill 1200 and party 3000 give
            // 1000, 1900, 3100 and 6100, and the amount column runs from 6100 to nTotSPC.
            int ds,ys,bn,pn,am;
            ds = dateSPC;
            ys = dateSPC+assyearSPC;
            bn = dateSPC + assyearSPC+ billnoSPC;
            pn = dateSPC + assyearSPC + billnoSPC + partySPC;
            am = nTotSPC;
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            //Heading
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            String st = compname;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", st });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The page label cell ends where the party column ends (pn), so the page number sits
            // above the amount column.
            RTFFunc.DefineArray(ref Colwidth, new object[] { pn, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bold = true;
            mrtf.FontBold(ref bold);
            st = "Page No.";
            mrtf.TypeTableText(ref st);
            mrtf.Alignment("C");
            st = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC});
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // The date line reads "Outstanding of Group" with no group name, even though this
            // header is for one company.
            st = "Outstanding of Group as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[6];
            // The five positions listed here set where the heading cells end, and the five labels
            // below fill them in the same order.
            RTFFunc.DefineArray(ref Colwidth, new object[] { ds, ys, bn, pn, am });
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bold = true;
            mrtf.FontBold(ref bold);
            String ds1="Date"; String ys1="Ass. Yr."; String bn1="Bill No."; String pn1="Party Name"; String am1="Amount";
            // Amount is the only label with the \R marker. The other four use \L.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\L", ds1, @"\L",ys1, @"\L", bn1, @"\L", pn1, @"\R", am1 });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the group header for the by-date layout with bill particulars. The group name
        /// goes into the date line and the company name is the title. Note that grpname comes
        /// before fPage in the parameter list, unlike the company-detail methods.
        /// </summary>
        private void headerFooter_OutcmpDateGrpWithParti(ref  RTF mrtf,string grpname, bool fPage, string CompName, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            ColumnHeight = 300;
            //Heading
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            String st = CompName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", st });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // As in the other particulars layout, the last 1500 units of the page row hold the
            // page number.
            RTFFunc.DefineArray(ref Colwidth, new object[] { (nTotSPC-1500), nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool bold = true; 
            mrtf.FontBold(ref bold);
            st = "Page No.";
            mrtf.TypeTableText(ref st);
            mrtf.Alignment("C");
            st = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            // grpname is joined into the text unchanged. A null group name concatenates as empty
            // and leaves a double space.
            st = "Outstanding of Group "+ grpname +" as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The fixed widths for this layout are Code 1000, Party Name 5200, Bill No. 2000, Bill
            // particular 5000, Date 1400 and Amount 1200. These are the same numbers as the
            // company particulars layout, reordered because Code now comes first and Date moves
            // near the end.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1000, 5200, 2000,5000, 1400,1200 }));
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bold = true;
            mrtf.FontBold(ref bold);
            String dt, pn, bn, bp, ds, am;
            // The first column is headed "Code", not "Date". The variable names dt and ds do not
            // match the labels they hold.
            dt = "Code"; pn = "Party Name"; bn = "Bill No."; bp = "Bill particular"; ds = "Date"; am = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\L", dt, @"\L", pn, @"\L", bn, @"\L", bp, @"\L", ds, @"\R", am });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Writes the group header for the by-date layout without particulars. The five heading
        /// columns (Code, Party Name, Bill No., Date, Amount) are placed from the caller's sizes,
        /// and the group name appears in the date line. amountSPC is not read, because the final
        /// column ends at nTotSPC.
        /// </summary>
        private void headerFooter_OutcmpDateGrp(ref  RTF mrtf, string grpname, bool fPage, string CompName, int codeSPC, int partySPC, int billnoSPC, int dateSPC, int amountSPC, int nTotSPC)
        {
            if (fPage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;

            //Heading
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = " Times New Roman";
            mrtf.FontName(ref FontName);
            String st = CompName;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", st });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[2];
            // The page label cell spans the code, party, bill and date columns added together,
            // leaving the page number above the amount column. For example, code 800, party 3000,
            // bill 1200 and date 1000 put the split at 6000.
            RTFFunc.DefineArray(ref Colwidth, new object[] { codeSPC+partySPC+billnoSPC+dateSPC, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool bold = true;
            mrtf.FontBold(ref bold);
            st = "Page No.";
            mrtf.TypeTableText(ref st);
            mrtf.Alignment("C");
            st = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            bold = true;
            mrtf.FontBold(ref bold);
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] {nTotSPC });
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("L");
            st = "Outstanding of Group " + grpname + " as on " + System.DateTime.Today.ToShortDateString();
            mrtf.TypeTableText(ref st);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // These are running column ends computed in the new order. With the sizes from the
            // example above, they come to 800, 3800, 5000 and 6000, and the last entry is nTotSPC.
            // The variable names are carried over from the other layout and do not match the
            // columns they now mark.
            int dtSPC,dssSPC,ysSPC,bnSPC,pnSPC,amSPC;
            dtSPC = codeSPC;
            dssSPC = codeSPC + partySPC;
            ysSPC = codeSPC+partySPC+billnoSPC;
            bnSPC = codeSPC + partySPC + billnoSPC + dateSPC;
            pnSPC = nTotSPC;
            Colwidth = new short[5];
            // The trailing comma in the initializer is allowed and adds no element, so five
            // positions are passed.
            RTFFunc.DefineArray(ref Colwidth, new object[] { dtSPC,dssSPC,ysSPC,bnSPC,pnSPC,});
            BottomBorder = true;
            TopBorder = true;
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bold = true;
            mrtf.FontBold(ref bold);
            String dt, pn, bn, ds,am;
            dt = "Code"; pn = "Party Name"; bn = "Bill No."; ds = "Date";am = "Amount";
            // The labels are written left to right in the same order as the running sums: code,
            // party, bill number, date, then the right-marked amount.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\L", dt, @"\L", pn, @"\L", bn, @"\L", ds, @"\R" , am });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The header section closes only after the heading table has ended. The shared fields
            // keep their final values (both borders on, size 10) until the next header resets
            // them.
            mrtf.HeaderEnd();
        }       
    }
}
