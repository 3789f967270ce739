/*
 * Renders six near-identical schedules, VI to XI, into the shared RTF document mrtf, each as a
 * stack of small tables. Each method filters tbl_frm_AllFormatVivad to the rows whose FormNoTab
 * matches the fifth row of tbl_frm_AllFormatTabsVivad, copies them, and reads each printed figure
 * from that copy through getPointValue using a numeric point code. Each schedule uses twelve
 * consecutive codes, and each starts 15 codes after the one before it (168, 183, 198, 213, 228,
 * 243). Layout is driven by shared fields (colwidth, LeftLineRemove, RightLineRemove, TopBorder,
 * BottomBorder), and each is set before the AddTable call that opens the next table, so the order
 * of those steps decides how each table is drawn. Every method resets these fields at its start,
 * so the schedules can print in any order, but code that runs afterwards inherits the values the
 * last schedule left.
 */
using System.Data;
using System.Data.OleDb;
using RTFDoc;


using Microsoft.Practices.EnterpriseLibrary.Data;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Prints Schedule VI from point codes 168 to 179: code 168 is row A, codes 169 to 173 are
        /// rows B to F, and codes 174 to 179 fill the X and Y blocks with their sub-rows.
        /// </summary>
        private void print_ScheduleVI()//Vivaad
        {

            // Index 4 picks the fifth row of tbl_frm_AllFormatTabsVivad, so that table needs at
            // least five rows or the indexer throws IndexOutOfRangeException.
            int TabsCtrl = 4;
            // DefaultView is the table's single shared view, so the RowFilter set on the next line
            // stays on tbl_frm_AllFormatVivad after this method returns and affects any other
            // reader of that view.
            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[TabsCtrl]["FormNoTab"].ToString() + "'";
            // ToTable copies only the rows that pass the filter into a new DataTable, so the
            // getPointValue lookups below see just this form's rows and are not affected by later
            // filter changes.
            DataTable tbl_Form = dv.ToTable();


            // Heading block: no borders, one column 10900 wide, and LeftLineRemove and
            // RightLineRemove at 1, all set before AddTable opens the heading table.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();

            // Each heading call passes one alignment/text pair to match the single column; the
            // call with the empty string prints a blank row between the combination caption and
            // the schedule title.
            rtfFunc.PrintInTable(ref mrtf, "\\L","Combination: Disputed tax + HC + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L","");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VI. To be filled in case appeal or writ of assessee is pending before High Court as on 31.01.2020 or the time for filing appeal by the assessee before High Court has not expired as on 31.01.2020");
            mrtf.EndTable();

            // Line removal goes back to 0 and borders come back on for the lettered grid; the
            // widths 500 + 8400 + 500 + 1500 add up to 10900, the same total as the heading, so
            // the grid lines up under it.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{500,8400,500,1500}));
            setBorder(true,true,true,true);
            AddTable();
            // After the leading flag, the arguments form four alignment/text pairs, one for each
            // defined column: the letter, the label, a second letter cell, and the right-aligned
            // value. Row A is closed in a table of its own.
            rtfFunc.PrintInTable(ref mrtf, "\\B","\\C","A","\\L", "Total income as per order against which appeal / writ filed OR appeal to be filed", "\\L", "A", "\\R",getPointValue(tbl_Form,"168"));
            mrtf.EndTable();

            AddTable();
            // Rows B to F share one table. Row B leaves its third cell blank, while C to F repeat
            // their letter there.
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","B","\\L", "Disputed income out of A", "\\L", "", "\\R",getPointValue(tbl_Form,"169"));
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","C", "\\L", "Disputed tax in relation to disputed income at B", "\\L", "C", "\\R",getPointValue(tbl_Form,"170"));
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","D", "\\L", "Interest charged on disputed tax", "\\L", "D", "\\R",getPointValue(tbl_Form,"171"));
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","E", "\\L", "Penalty levied on disputed tax", "\\L", "E", "\\R",getPointValue(tbl_Form,"172"));
            // The F figure is read from point 173 like every other row; this method does not add
            // up C, D and E.
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","F", "\\L", "Tax arrears (C+D+E)", "\\L", "F", "\\R",getPointValue(tbl_Form,"173"));
            // The X/Y block switches to five columns (500 + 6900 + 1500 + 500 + 1500 = 10900) with
            // LeftLineRemove 3 and RightLineRemove 2. Nothing later in the method resets these, so
            // they apply to every remaining table.
            rtfFunc.DefineArray(ref LeftLineRemove, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 2);
            // BottomBorder is cleared before the X row so that no rule is drawn between X and the
            // two sub-rows under it.
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","X","\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",getPointValue(tbl_Form,"174"));
            mrtf.EndTable();
            // With both TopBorder and BottomBorder off, this sub-row joins the X row above and the
            // sub-row below. Its figure goes in the third column, and the fourth and fifth columns
            // stay empty.
            TopBorder = false;
            AddTable();
            // The multiplier appears only in the label text. The printed amount is whatever
            // getPointValue returns for point 175, so nothing here computes C or any multiple of
            // it.
            rtfFunc.PrintInTable(ref mrtf, "\\B","\\C", "", "\\L", "If non-search case C", "\\R",getPointValue(tbl_Form,"175"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // The bottom border comes back on for the last X sub-row so the block closes with a
            // rule, while TopBorder stays off from the sub-row before it.
            BottomBorder = true;

            AddTable();
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C", "", "\\L", "If search case 1.25*C", "\\R",getPointValue(tbl_Form,"176"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // The Y block restores the top border to separate it from the X block, and clears the
            // bottom border so Y runs into its two sub-rows.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","Y","\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R",getPointValue(tbl_Form,"177"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            // As with X, the 1.1 factor is label text only, and the amount shown comes from point
            // 178.
            rtfFunc.PrintInTable(ref mrtf,"\\B","\\C", "", "\\L", "If non-search case 1.1*C", "\\R",getPointValue(tbl_Form,"178"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            TopBorder = false;
            // The final sub-row gets the closing bottom rule. TopBorder and BottomBorder are left
            // at false and true for whatever runs next.
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B","\\C","", "\\L", "If search case 1.35*C", "\\R",getPointValue(tbl_Form,"179"), "\\L", "", "\\R", "");
            mrtf.EndTable();
            // A new paragraph after the last table ends the schedule, so any following output
            // starts below it.
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Prints Schedule VII with the same layout as Schedule VI, reading point codes 183 to 194.
        /// Only the captions and the multipliers named in the sub-row labels (0.5, 0.625, 0.55,
        /// 0.675 of C) differ.
        /// </summary>
        private void print_ScheduleVII()//Vivaad
        {

            // The filter uses the same fifth row of the tabs table as every other schedule in this
            // class, so all six schedules read from the same filtered set of rows.
            int TabsCtrl = 4;
            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
            // Setting RowFilter again here replaces whatever filter an earlier schedule left on
            // the shared DefaultView.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[TabsCtrl]["FormNoTab"].ToString() + "'";
            DataTable tbl_Form = dv.ToTable();


            // Heading settings are reapplied in full, so this schedule does not depend on the
            // state left by a schedule printed before it.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed tax + HC + Department");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VII. To be filled in case appeal or writ of Department is pending before High Court as on 31.01.2020 or the time to file appeal by the department in HC has not expired on 31.01.2020.");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // The four grid widths again add up to 10900 to match the heading width.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500,8400,500,1500 }));
            setBorder(true, true, true, true);
            AddTable();
            // Row A (point 183) is printed and closed in its own table before rows B to F.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total income as per order against which appeal/ writ filed OR appeal to be filed", "\\L", "A", "\\R",getPointValue(tbl_Form,"183"));
            mrtf.EndTable();

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R",getPointValue(tbl_Form,"184"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B", "\\L", "C", "\\R",getPointValue(tbl_Form,"185"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Interest charged on disputed tax", "\\L", "D", "\\R",getPointValue(tbl_Form,"186"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "E", "\\L", "Penalty levied on disputed tax", "\\L", "E", "\\R",getPointValue(tbl_Form,"187"));
            // Tax arrears is read as a stored figure from point 188 and is not summed here.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "F", "\\L", "Tax arrears (C+D+E)", "\\L", "F", "\\R",getPointValue(tbl_Form,"188"));
            rtfFunc.DefineArray(ref LeftLineRemove, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 2);
            BottomBorder = false;
            // Five-column X/Y layout, with LeftLineRemove 3 and RightLineRemove 2 in force until
            // the method ends.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",getPointValue(tbl_Form,"189"));
            mrtf.EndTable();
            // Clearing TopBorder after the X row was opened without a bottom border leaves this
            // middle sub-row with no rule above or below it.
            TopBorder = false;
            AddTable();
            // Label only: the half-of-C amount is taken as stored at point 190 and is not
            // calculated here.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.5*C", "\\R",getPointValue(tbl_Form,"190"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            BottomBorder = true;

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.625*C", "\\R",getPointValue(tbl_Form,"191"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // Y starts a new bordered block: the top rule is restored and the bottom rule is
            // dropped so its sub-rows attach to it.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R",getPointValue(tbl_Form,"192"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.55*C", "\\R",getPointValue(tbl_Form,"193"), "\\L", "", "\\R","");
            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            // The last Y sub-row (point 194) closes the block with a bottom rule.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.675*C", "\\R", getPointValue(tbl_Form, "194"), "\\L", "", "\\R", "");
            mrtf.EndTable();
            // The paragraph break after the last table separates this schedule from the output
            // that follows.
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Prints Schedule VIII from point codes 198 to 209. The layout and the sub-row multipliers
        /// (1, 1.25, 1.1, 1.35 of C) match Schedule VI; only the captions, which mention SLP,
        /// differ.
        /// </summary>
        private void print_ScheduleVIII()//Vivaad
        {

            int TabsCtrl = 4;
            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
            // The same single-quoted FormNoTab filter as the other schedules, applied to the
            // shared default view.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[TabsCtrl]["FormNoTab"].ToString() + "'";
            // A private copy of the matching rows, so the printing below is not affected if the
            // view's filter changes.
            DataTable tbl_Form = dv.ToTable();


            // Heading table with no borders and a single 10900-wide column.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed tax + SC + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            // The title is one long cell; its wrapping is left to the RTF table cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VIII. To be filled in case appeal or writ or SLP of assessee is pending before Supreme Court as on 31.01.2020 or the time for filing appeal or SLP by the assessee before Supreme Court has not expired as on 31.01.2020");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // Grid columns for letter, label, second letter and value, totalling 10900.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total income as per order against which appeal / writ / SLP filed OR appeal / SLP to be filed", "\\L", "A", "\\R",getPointValue(tbl_Form,"198"));
            mrtf.EndTable();

            AddTable();
            // Rows B to F (points 199 to 203) go into one table opened by the AddTable call just
            // before this line.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R",getPointValue(tbl_Form,"199"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B", "\\L", "C", "\\R",getPointValue(tbl_Form,"200"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Interest charged on disputed tax", "\\L", "D", "\\R",getPointValue(tbl_Form,"201"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "E", "\\L", "Penalty levied on disputed tax", "\\L", "E", "\\R",getPointValue(tbl_Form,"202"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "F", "\\L", "Tax arrears (C+D+E)", "\\L", "F", "\\R",getPointValue(tbl_Form,"203"));
            rtfFunc.DefineArray(ref LeftLineRemove, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 2);
            BottomBorder = false;
            // The X/Y block widths again total 10900, now split into five cells.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",getPointValue(tbl_Form,"204"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            // Point 205 supplies the non-search amount; the C in the label is not resolved here.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case C", "\\R",getPointValue(tbl_Form,"205"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // Only the bottom border is turned back on, so this last X sub-row joins the row above
            // and is closed below.
            BottomBorder = true;

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.25*C", "\\R",getPointValue(tbl_Form,"206"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // The top rule is restored before Y so the Y block is visibly separate from X.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R",getPointValue(tbl_Form,"207"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 1.1*C", "\\R",getPointValue(tbl_Form,"208"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            // The last Y sub-row uses point 209, the final code in this schedule's range.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.35*C", "\\R",getPointValue(tbl_Form,"209"), "\\L", "", "\\R", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Prints Schedule IX from point codes 213 to 224. The layout and the sub-row multipliers
        /// (0.5, 0.625, 0.55, 0.675 of C) match Schedule VII; only the captions, which mention SLP,
        /// differ.
        /// </summary>
        private void print_ScheduleIX()//Vivaad
        {

            // The fifth row of the tabs table again selects the form rows, the same as in every
            // schedule here.
            int TabsCtrl = 4;
            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[TabsCtrl]["FormNoTab"].ToString() + "'";
            DataTable tbl_Form = dv.ToTable();


            // All layout fields are reset for the heading, which drops any border or line-removal
            // state left by a previous schedule.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed tax + SC + Department");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule IX. To be filled in case appeal or writ or SLP of Department is pending before Supreme Court as on 31.01.2020 or the time to file appeal or SLP by the department in SC has not expired on 31.01.2020.");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // Four-column grid totalling 10900, the same as the heading width.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
            setBorder(true, true, true, true);
            AddTable();
            // Row A (point 213) is printed in a table of its own.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total income as per order against which appeal / writ / SLP filed OR appeal /SLP to be filed", "\\L", "A", "\\R",getPointValue(tbl_Form,"213"));
            mrtf.EndTable();

            AddTable();
            // Rows B to F (points 214 to 218) share one table; F is read from storage and not
            // derived from C, D and E.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R",getPointValue(tbl_Form,"214"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B", "\\L", "C", "\\R",getPointValue(tbl_Form,"215"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Interest charged on disputed tax", "\\L", "D", "\\R",getPointValue(tbl_Form,"216"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "E", "\\L", "Penalty levied on disputed tax", "\\L", "E", "\\R",getPointValue(tbl_Form,"217"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "F", "\\L", "Tax arrears (C+D+E)", "\\L", "F", "\\R",getPointValue(tbl_Form,"218"));
            // Line removal of 3 on the left and 2 on the right applies to every X/Y table that
            // follows in this method.
            rtfFunc.DefineArray(ref LeftLineRemove, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 2);
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",getPointValue(tbl_Form,"219"));
            mrtf.EndTable();
            // This middle X sub-row has neither a top nor a bottom rule, because BottomBorder was
            // already cleared for the X row.
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.5*C", "\\R",getPointValue(tbl_Form,"220"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            BottomBorder = true;

            AddTable();
            // The 0.625 factor is label text only; the amount comes from point 221.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.625*C", "\\R", getPointValue(tbl_Form, "221"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // Y opens with a top rule and no bottom rule, the same pattern as X.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", getPointValue(tbl_Form, "222"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.55*C", "\\R", getPointValue(tbl_Form, "223"), "\\L", "", "\\R","");
            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            // The closing Y sub-row (point 224) has the bottom rule.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.675*C", "\\R", getPointValue(tbl_Form, "224"), "\\L", "", "\\R", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
     
        /// <summary>
        /// Prints Schedule X from point codes 228 to 239 for the section 264 revision case. The
        /// layout and multipliers match Schedule VI; only the captions and the row A label differ.
        /// </summary>
        private void print_ScheduleX()//Vivaad
        {

            int TabsCtrl = 4;
            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
            // The FormNoTab value is taken as a string and quoted inside the filter expression.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[TabsCtrl]["FormNoTab"].ToString() + "'";
            DataTable tbl_Form = dv.ToTable();


            // The heading block is set up the same way as in the other schedules.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination : Disputed tax + 264 + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            // The title text is printed exactly as written here, with no spacing added.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule X. To be filled in caserevision application of assessee u/s 264 is pending before PCIT/CIT as on 31.01.2020");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // The grid widths total 10900, the same as the heading.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
            setBorder(true, true, true, true);
            AddTable();
            // Row A (point 228) is printed and closed before the B to F table opens.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total income as per order against which revision application filed", "\\L", "A", "\\R",getPointValue(tbl_Form,"228"));
            mrtf.EndTable();

            AddTable();
            // Rows B to F (points 229 to 233) share one table; the arrears figure at F is a stored
            // value.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R",getPointValue(tbl_Form,"229"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B", "\\L", "C", "\\R",getPointValue(tbl_Form,"230"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Interest charged on disputed tax", "\\L", "D", "\\R",getPointValue(tbl_Form,"231"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "E", "\\L", "Penalty levied on disputed tax", "\\L", "E", "\\R",getPointValue(tbl_Form,"232"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "F", "\\L", "Tax arrears (C+D+E)", "\\L", "F", "\\R",getPointValue(tbl_Form,"233"));
            rtfFunc.DefineArray(ref LeftLineRemove, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 2);
            BottomBorder = false;
            // The X/Y block uses the five-column widths, which also sum to 10900.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",getPointValue(tbl_Form,"234"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            // The non-search amount comes from point 235; the C in the label is not evaluated.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case C", "\\R",getPointValue(tbl_Form,"235"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // The last X sub-row gets a bottom rule and no top rule.
            BottomBorder = true;

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.25*C", "\\R",getPointValue(tbl_Form,"236"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // The Y block starts with a top rule and no bottom rule.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R",getPointValue(tbl_Form,"237"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 1.1*C", "\\R",getPointValue(tbl_Form,"238"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            // The final sub-row (point 239) closes the schedule's table stack with a bottom rule.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.35*C", "\\R",getPointValue(tbl_Form,"239"), "\\L", "", "\\R","");
            mrtf.EndTable();
            // A paragraph break ends Schedule X.
            mrtf.NewParaGraph();
        }
     
        /// <summary>
        /// Prints Schedule XI from point codes 243 to 254 for the arbitration, conciliation or
        /// mediation case, with Schedule VI's multipliers.
        /// </summary>
        private void print_ScheduleXI()//Vivaad
        {

            int TabsCtrl = 4;
            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
            // The same filter on the shared default view, so the filter left in place after this
            // method is the same one the other schedules set.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[TabsCtrl]["FormNoTab"].ToString() + "'";
            DataTable tbl_Form = dv.ToTable();


            // The heading is reset to no borders, one 10900-wide column, and line removal of 1 on
            // each side.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed tax + Arbitration/Conciliation/Mediation + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf,"\\L","Schedule XI. To be filled in case arbitration or conciliation or mediation of assessee is pending as on 31.01.2020");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // Four-column grid totalling 10900.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
            setBorder(true, true, true, true);
            AddTable();
            // Unlike the other schedules, row A shares one table with rows B to F here, so A is
            // not closed off on its own before B starts.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total income as per order against which arbitration / conciliation / mediation has been filed", "\\L", "A", "\\R",getPointValue(tbl_Form,"243"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R",getPointValue(tbl_Form,"244"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B", "\\L", "C", "\\R",getPointValue(tbl_Form,"245"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Interest charged on disputed tax", "\\L", "D", "\\R",getPointValue(tbl_Form,"246"));
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "E", "\\L", "Penalty levied on disputed tax", "\\L", "E", "\\R",getPointValue(tbl_Form,"247"));
            // F (point 248) is a stored figure and is not computed from C, D and E.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "F", "\\L", "Tax arrears (C+D+E)", "\\L", "F", "\\R",getPointValue(tbl_Form,"248"));
            rtfFunc.DefineArray(ref LeftLineRemove, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 2);
            BottomBorder = false;
            // Five-column X/Y layout; line removal of 3 and 2 stays in effect to the end of the
            // method.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",getPointValue(tbl_Form,"249"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            // The non-search amount is the figure stored at point 250, as given in the label's C.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case C", "\\R",getPointValue(tbl_Form,"250"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            BottomBorder = true;

            AddTable();
            // The search amount (point 251) closes the X block with a bottom rule.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.25*C", "\\R",getPointValue(tbl_Form,"251"), "\\L", "", "\\R", "");

            mrtf.EndTable();
            // The Y block restores the top rule and drops the bottom rule so it joins its
            // sub-rows.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R",getPointValue(tbl_Form,"252"));
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 1.1*C", "\\R",getPointValue(tbl_Form,"253"), "\\L", "", "\\R","");

            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            // The last sub-row uses point 254, the end of this schedule's twelve-code range.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.35*C", "\\R",getPointValue(tbl_Form,"254"), "\\L", "", "\\R", "");
            mrtf.EndTable();
            // A paragraph break ends Schedule XI; the border and line-removal fields keep the
            // values set above for any later caller.
            mrtf.NewParaGraph();
        }
     
    }
}
