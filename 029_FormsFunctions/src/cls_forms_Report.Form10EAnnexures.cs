/*
 * Prints three annexure pages of Form No. 10E into the shared RTF document mrtf: Annexure III for
 * compensation on termination of employment, and Annexures II and IIA for gratuity. Each annexure
 * is a twelve-item relief computation under section 89(1). Each method starts a new page, prints a
 * one-column heading table, closes it and opens a three-column table for the items. Values come
 * from the caller's DataView, narrowed to one tab whose FormNoTab is read from a fixed row of
 * tbl_frm_AllFormatTabs, and each item is looked up by id. Stored ElementData strings are printed
 * as they stand; nothing is computed here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using RTFDoc;
using System.IO.Compression;
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.OleDb;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.Mail;

namespace FormsFunctions {
    public partial class cls_forms_Report {

        /// <summary>
        /// Builds Annexure III from the tab named in row index 4 of tbl_frm_AllFormatTabs, so that
        /// table needs at least five rows or the row indexer throws. Items 1 to 5 and 10 to 12 each
        /// get one value row. Items 6 to 9 each get a heading row followed by three sub-rows, one
        /// per preceding year. The method appends to mrtf and returns nothing, and the caller's dv
        /// keeps the RowFilter set here after it returns.
        /// </summary>
        private void Print_AnnexureIII(DataTable tbl_frm_AllFormatTabs, DataView dv) {
            // The page break comes first so that each annexure starts on a page of its own, ahead
            // of its heading table.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            // A single width of 10000 gives the heading table one column, and each heading call
            // below carries one line of text besides its backslash code arguments.
            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\B", "\\C", "ANNEXURE III");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "COMPENSATION ON TERMINATION OF EMPLOYMENT");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Condition : After continuous service of three years and where unexpired portion of term of employment is also not less than three years");
            // The heading table is closed before the item table is set up because the two use
            // different column layouts.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Widths 250, 7750 and 2000 add up to 10000, the same total as the heading table. They
            // give a narrow item-number column, a wide description column and a value column.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 7750, 2000));
            // LeftLineRemove and RightLineRemove are both set to columns 1, 2 and 3, which covers
            // every column of this three-column table. The heading table above used whatever
            // values these arrays already held.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            AddTable();

            // Assigning RowFilter replaces any filter the caller set on dv and stays in place
            // after the method returns. Row index 4 is the only thing that ties Annexure III to
            // its data, so reordering the rows of tbl_frm_AllFormatTabs would print another tab's
            // values here.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[4]["FormNoTab"].ToString() + "'";
            // ToTable copies the filtered rows into a new table, so the id lookups below read a
            // fixed snapshot even when the other annexure methods change the filter on dv again.
            DataTable tbl_rpt_CopyAnnexureIII = dv.ToTable();

            // Select returns every row with this id, but only the first match is printed and any
            // later duplicate is not. No match leads to the empty string on the next line.
            DataRow[] dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=124", "");
            string ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            // Each item row carries three cell texts (item number, the form's description and the
            // stored value), matching the three widths set above.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1.", "\\L", "Compensation received", "\\R", "\\B", ElementData);
            // Three empty strings print a blank row across all three columns, spacing each item
            // from the next; the same call follows every item and sub-item group.
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Each later item reuses dr_rpt_CopyAnnexureIII and ElementData, so every lookup
            // reassigns both before printing; skipping one would print the previous item's value
            // again.
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=125", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "2.", "\\L", "Total income (including compensation)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=126", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3.", "\\L", "Tax on total income mentioned against item 2", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=127", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            // As an example of the stored values: with total income of 1000000 and tax of 150000
            // on it, item 4 would hold 15%. With compensation of 300000, item 5 would then hold
            // 45000.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4.", "\\L", "Average rate of tax applicable on total income [Divide amount mentioned against item 3 by amount mentioned against item 2]", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=128", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.", "\\L", "Tax payable on compensation by applying the average rate of tax [Multiply average rate of tax mentioned against item 4 with amount of compensation mentioned against item 1]", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Items 6 to 9 print a heading row whose value cell is the empty string; their figures
            // appear on the sub-rows that follow, one per preceding year.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "6.", "\\L", "Total income of three previous years immediately preceding the previous year in which compensation is received", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Sub-item ids run in blocks of six per year: year (i) uses 134 to 137 for items 6 to
            // 9, year (ii) uses 140 to 143 and year (iii) uses 146 to 149. Each item's three years
            // are therefore ids six apart.
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=134", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            // On sub-rows the first cell is empty, and the label (i), (ii) or (iii) goes in the
            // description column with the value in the third column.
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=140", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=146", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(iii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Continuing the example with compensation of 300000, each of the three sub-rows below
            // would hold that year's total income plus 100000.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7.", "\\L", "Add one-third of the compensation mentioned against item 1 in the total income of each of the three preceding previous years mentioned against item 6", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=135", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=141", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=147", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(iii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "8.", "\\L", "Tax on total income of each of the preceding previous years mentioned against item 7", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=136", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            // Item 8 sub-rows read ids 136, 142 and 148, the third id of each year block.
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=142", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=148", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(iii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // The label embeds Environment.NewLine between the description and its bracketed
            // instruction, so both go into the same description cell while the value cell stays
            // empty.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "9.", "\\L", "Average rate of tax on the total income of each of the three preceding previous years as increased by one-third of compensation calculated for that year as mentioned against item 7" + Environment.NewLine +
                                                                       "[Divide the amount mentioned against items 8(i), 8(ii) and 8(iii) by the amount mentioned against items 7(i), 7(ii) and 7(iii) respectively]", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Item 9 sub-rows read ids 137, 143 and 149; these averages are printed as stored, not
            // derived here from items 7 and 8.
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=137", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=143", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=149", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(iii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Items 10 to 12 read ids 150, 151 and 152 and pass the codes as \B then \R, the
            // reverse order of items 1 to 5; both codes still come before the value cell.
            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=150", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "10.", "\\L", "Average of average rates of tax mentioned against item 9 [Divide by three, the total of averages of tax mentioned against items 9(i) to (iii)]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=151", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "11.", "\\L", "Tax payable on compensation by applying the average of average rates of tax [Multiply the average against item 10 by the amount of compensation mentioned against item 1]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIII = tbl_rpt_CopyAnnexureIII.Select("id=152", "");
            ElementData = dr_rpt_CopyAnnexureIII.Length > 0 ? dr_rpt_CopyAnnexureIII[0]["ElementData"].ToString() : "";
            // Item 12 holds the difference between items 11 and 5. Continuing the example, with
            // item 5 at 45000 and item 11 at 36000 (12% of 300000), the stored relief would be
            // 9000.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "12.", "\\L", "Relief under section 89(1) [Indicate the difference between the amounts mentioned against items 11 and 5]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // Closing the item table ends this annexure; the next annexure method opens with its
            // own page break.
            mrtf.EndTable();
        }

        /// <summary>
        /// Builds Annexure IIA, gratuity for past services of 15 years or more, from the tab in row
        /// index 3 of tbl_frm_AllFormatTabs, which therefore needs at least four rows. Its layout
        /// matches Annexure III item for item, with gratuity in place of compensation and ids 89 to
        /// 117 in place of 124 to 152.
        /// </summary>
        private void Print_AnnexureIIA(DataTable tbl_frm_AllFormatTabs, DataView dv) {
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            // This heading adds a cross-reference line to Form No. 10E that Annexure III lacks;
            // each call prints one line in the single column.
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\B", "\\C", "ANNEXURE IIA");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See item 2 of Form No. 10E]");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "GRATUITY");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Past services extending over a period of 15 years and more");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The same 250/7750/2000 split as the other annexures, still summing to the 10000 of
            // the heading table.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 7750, 2000));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            AddTable();

            // Row index 3 selects this annexure's tab. As in the other methods, the filter
            // replaces the caller's and is left on dv afterwards.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[3]["FormNoTab"].ToString() + "'";
            DataTable tbl_rpt_CopyAnnexureIIA = dv.ToTable();

            // Items 1 to 5 read ids 89 to 93; an id with no row prints an empty value cell rather
            // than failing.
            DataRow[] dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=89", "");
            string ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1.", "\\L", "Gratuity received", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=90", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "2.", "\\L", "Total income (including gratuity)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=91", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3.", "\\L", "Tax on total income mentioned against item 2", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=92", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4.", "\\L", "Average rate of tax applicable on total income [Divide amount mentioned against item 3 by amount mentioned against item 2]", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=93", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.", "\\L", "Tax payable on gratuity by applying the average rate of tax [Multiply average rate of tax mentioned against item 4 with amount of gratuity mentioned against item 1]", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "6.", "\\L", "Total income of three previous years immediately preceding the previous year in which gratuity is received", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Year blocks step by six here too: items 6 to 9 use ids 99 to 102 for year (i), 105
            // to 108 for year (ii) and 111 to 114 for year (iii).
            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=99", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=105", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=111", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(iii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // As an example of the stored values: with gratuity of 300000, one-third (100000) is
            // added to each preceding year. If the item 9 rates were 10%, 12% and 14%, item 10 would be
            // 12% and item 11 would be 36000.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7.", "\\L", "Add one-third of the gratuity mentioned against item 1 in the total income of each of the three preceding previous years mentioned against item 6", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=100", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=106", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=112", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(iii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "8.", "\\L", "Tax on total income of each of the preceding previous years mentioned against item 7", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=101", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=107", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=113", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(iii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Item 9 prints only a heading row; its per-year averages come from ids 102, 108 and
            // 114 below.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "9.", "\\L", "Average rate of tax on the total income of each of the three preceding previous years as increased by one-third of gratuity calculated for that year as mentioned against item 7" + Environment.NewLine +
                                                                       "[Divide the amounts mentioned against items 8(i), 8(ii) and 8(iii) by the amount mentioned against items 7(i), 7(ii) and 7(iii) respectively] ", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=102", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=108", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=114", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(iii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Items 10, 11 and 12 read ids 115, 116 and 117, the rows the example before item 7
            // describes.
            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=115", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "10.", "\\L", "Average of average rates of tax mentioned against item 9 [Divide by three, the total of averages of tax mentioned against items 9(i) to (iii)]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=116", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "11.", "\\L", "Tax payable on gratuity by applying the average of average rates of tax [Multiply the average against item 10 by the amount of gratuity mentioned against item 1]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureIIA = tbl_rpt_CopyAnnexureIIA.Select("id=117", "");
            ElementData = dr_rpt_CopyAnnexureIIA.Length > 0 ? dr_rpt_CopyAnnexureIIA[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "12.", "\\L", "Relief under section 89(1) [Indicate the difference between the amounts mentioned against items 11 and 5]]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // Ends the item table; dv is still filtered to the tab read by this method.
            mrtf.EndTable();
        }

        /// <summary>
        /// Builds Annexure II, gratuity for past services of at least 5 but under 15 years, from
        /// the tab in row index 2 of tbl_frm_AllFormatTabs. Unlike the other two annexures it spans
        /// two preceding years instead of three, so items 6 to 9 each have only sub-rows (i) and
        /// (ii), and item 10 averages two rates.
        /// </summary>
        private void Print_AnnexureII(DataTable tbl_frm_AllFormatTabs, DataView dv) {
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\B", "\\C", "ANNEXURE II");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See item 2 of Form No. 10E]");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "GRATUITY");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Past services extending over a period of 5 years or more but less than 15 years");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 7750, 2000));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            AddTable();

            // Row index 2 ties this annexure to its tab, so tbl_frm_AllFormatTabs needs at least
            // three rows for this line to run.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[2]["FormNoTab"].ToString() + "'";
            DataTable tbl_rpt_CopyAnnexureII = dv.ToTable();

            // Items 1 to 5 read ids 59 to 63, one row each, with an empty value when the id is
            // absent.
            DataRow[] dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=59", "");
            string ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1.", "\\L", "Gratuity received", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=60", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "2.", "\\L", "Total income (including gratuity)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=61", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3.", "\\L", "Tax on total income mentioned against item 2", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=62", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4.", "\\L", "Average rate of tax applicable on total income [Divide amount mentioned against item 3 by amount mentioned against item 2]", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");


            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=63", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.", "\\L", "Tax payable on gratuity by applying the average rate of tax [Multiply average rate of tax mentioned against item 4 with amount of gratuity mentioned against item 1]", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Only two preceding years are listed here, so each of items 6 to 9 has two sub-rows
            // rather than three.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "6.", "\\L", "Total income of two previous years immediately preceding the previous year in which gratuity is received", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Year (i) reads ids 69 to 72 and year (ii) reads ids 75 to 78 across items 6 to 9,
            // six apart as in the other annexures.
            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=69", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=75", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // As an example of the stored values: with gratuity of 200000, one-half (100000) is
            // added to each of the two preceding years. Item 9 rates of 10% and 14% would give an
            // item 10 average of 12% and an item 11 tax of 24000.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7.", "\\L", "Add one-half of the gratuity mentioned against item 1 in the total income of each of the two preceding previous years mentioned against item 6", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=70", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=76", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "8.", "\\L", "Tax on total income of each of the preceding previous years mentioned against item 7", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=71", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=77", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "9.", "\\L", "Average rate of tax on the total income of each of the two preceding previous years as increased by ½ of gratuity calculated for that year as mentioned against item 7" + Environment.NewLine +
                                                                       "[Divide the amounts mentioned against items 8(i) and 8(ii) by the amount mentioned against items 7(i) and 7(ii) respectively] ", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=72", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(i)", "\\R", "\\B", ElementData);

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=78", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "(ii)", "\\R", "\\B", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Items 10, 11 and 12 read ids 80, 81 and 82.
            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=80", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "10.", "\\L", "Average of average rates of tax mentioned against item 9 [Add the averages of tax mentioned against items 9(i) and (ii) and divide it by 2]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=81", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "11.", "\\L", "Tax payable on gratuity by applying the average of average rates of tax [Multiply the average against item 10 by the amount of gratuity mentioned against item 1]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr_rpt_CopyAnnexureII = tbl_rpt_CopyAnnexureII.Select("id=82", "");
            ElementData = dr_rpt_CopyAnnexureII.Length > 0 ? dr_rpt_CopyAnnexureII[0]["ElementData"].ToString() : "";
            // Item 12 is the difference between items 11 and 5; in the example, if item 5 held
            // 30000, the stored relief would be 6000.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "12.", "\\L", "Relief under section 89(1) [Indicate the difference between the amounts mentioned against items 11 and 5]]", "\\B", "\\R", ElementData);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // Ends the item table, leaving dv filtered to the tab read here like the other
            // annexure methods.
            mrtf.EndTable();
        }
    }
}
