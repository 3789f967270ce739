/*
 * Renders schedule sections of a declaration form as RTF tables appended to mrtf. Each schedule
 * method loads its element rows through get_data_Annex_vivad, counts its records by the reference
 * element's id, and groups the elements of each record by RowIndex. It then copies each element's
 * ElementData into a local string by id and prints fixed label rows with those strings as values.
 * If there are no records, it prints the same layout with blank amounts. Layout is driven by
 * shared fields (colwidth, LeftLineRemove, RightLineRemove, the border flags and the merge
 * fields), which every block sets before AddTable and closes with mrtf.EndTable.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Ionic.Zip;
using RTFDoc;
using System.Web;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        #region print_ScheduleVIII_C
        /// <summary>
        /// Prints Schedule VIII of section C: a borderless heading, a full-width TDS/TCS caption
        /// printed once, then one four-column table per record with the reference and rows A, B, C,
        /// X and Y. If there are no records, it prints a blank template instead.
        /// </summary>
        private void print_ScheduleVIII_C()
        {
            int Ncounter;
            int Ncounter1;
            // Index into tbl_frm_AllFormatTabsVivad; that table needs at least seven rows, or the
            // Rows indexer throws before anything is printed.
            int rowcount = 6;
            DataView dv_FormsAll = tbl_frm_AllFormatVivad.DefaultView;
            // The RowFilter is set on the table's shared DefaultView, so the filter stays in place
            // on tbl_frm_AllFormatVivad.DefaultView after this method returns.
            dv_FormsAll.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[rowcount]["FormNoTab"].ToString() + "'";
            DataTable dtAll = dv_FormsAll.ToTable();
            // Each row of tDt is one element of one record: "id" says which field it is,
            // "RowIndex" says which record it belongs to, and "ElementData" holds the printed
            // text.
            DataTable tDt = get_data_Annex_vivad("475").Tables[0];
            // Every record carries exactly one reference element (id 476), so the number of such
            // rows is the number of records to print; for example, three 476 rows give three
            // tables.
            int rcount = tDt.Select("id=476").Length;

            // The heading is a single 10900-wide column with all borders off; the blank
            // PrintInTable calls add spacing rows.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee + 264 + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VIII. To be filled in case revision application of assessee u/s 264 is pending before PCIT/CIT as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            rtfFunc.DefineArray(ref colwidth, 10900);
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal or in appeal to be filed");
            mrtf.EndTable();

            string NonSearch_CP_Intrst_Penlty_Fees = "";
            string Search_CP_Intrst_Penlty_Fees = "";
            string Non_Search_263_264 = "";
            string disputed_fees_Litigation_appeal = "";
            string total_payable_fees_order_Litigation = "";
            string Sch_FormNo_Appeal = "";

            // Records are fetched as RowIndex 0 to rcount-1, so each record's elements must share
            // one RowIndex and the indices must run contiguously from zero; an element at a higher
            // RowIndex is never printed.
            for (Ncounter = 0; Ncounter < rcount; Ncounter++)
            {
                // Cleared on every pass, so a record that lacks an element prints an empty cell
                // rather than the previous record's value.
                NonSearch_CP_Intrst_Penlty_Fees= "";
                Search_CP_Intrst_Penlty_Fees= "";
                Non_Search_263_264= "";
                disputed_fees_Litigation_appeal= "";
                total_payable_fees_order_Litigation= "";
                Sch_FormNo_Appeal="";

                DataRow[] foundRow3;
                string expression;
                expression = "RowIndex=" + Ncounter.ToString();
                foundRow3 = tDt.Select(expression);
                // Each element row is matched against every id. If one record has two rows with
                // the same id, the later row's text wins.
                for (Ncounter1 = 0; Ncounter1 < foundRow3.Length; Ncounter1++)
                {
                    // In this schedule, id 476 feeds the reference, 477 row A, 478 row B, 479 row
                    // C, 480 row X and 481 row Y, whatever the variable names suggest.
                    if (foundRow3[Ncounter1]["id"].ToString() == "476") { Sch_FormNo_Appeal = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "477") { total_payable_fees_order_Litigation = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "478") { disputed_fees_Litigation_appeal = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "479") { NonSearch_CP_Intrst_Penlty_Fees = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "480") { Non_Search_263_264 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "481") { Search_CP_Intrst_Penlty_Fees = foundRow3[Ncounter1]["ElementData"].ToString(); }
                }
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                // Four columns: label, description, label again, and amount. 500+8400+500+1500 =
                // 10900, which matches the width of the heading tables above.
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);
                AddTable();
                // After the leading "\\B", each call passes one alignment code and one text per
                // column, four pairs for this four-column layout. The reference cell is
                // left-aligned; the amounts below are right-aligned.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Sch_FormNo_Appeal);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which revision application filed", "\\L", "A", "\\R", total_payable_fees_order_Litigation);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee on issues raised in revision application", "\\L", "B", "\\R", disputed_fees_Litigation_appeal);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", NonSearch_CP_Intrst_Penlty_Fees);

                // The multipliers in these labels are text only; nothing here computes them, and
                // the amount printed is whatever ElementData holds.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 (0.25*B)", "\\L", "X", "\\R", Non_Search_263_264);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 (0.3*B)", "\\L", "Y", "\\R", Search_CP_Intrst_Penlty_Fees);
                mrtf.EndTable();
                mrtf.NewParaGraph();
            }

            // The no-record template repeats rows A to Y with empty amounts. Unlike the per-record
            // table, it has no appeal-reference row.
            if (rcount <= 0)
            {
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which revision application filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee on issues raised in revision application", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", "");

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 (0.25*B)", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 (0.3*B)", "\\L", "Y", "\\R", "");
                mrtf.EndTable();
                mrtf.NewParaGraph();
            }
        }
        #endregion

         #region print_ScheduleIX_C
        /// <summary>
        /// Prints Schedule IX of section C. For each record it prints a TDS/TCS caption, rows A and
        /// B, and then the X and Y amounts, each followed by its non-search and search sub-amounts
        /// in separately bordered rows. If there are no records, it prints a condensed blank
        /// template.
        /// </summary>
        private void print_ScheduleIX_C()
        {
            int Ncounter;
            int Ncounter1;
            int rowcount = 6;
            DataView dv_FormsAll = tbl_frm_AllFormatVivad.DefaultView;
            dv_FormsAll.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[rowcount]["FormNoTab"].ToString() + "'";
            DataTable dtAll = dv_FormsAll.ToTable();
            DataTable tDt = get_data_Annex_vivad("485").Tables[0];
            // Record count is the number of reference elements (id 486). As in the other
            // schedules, records are then fetched by RowIndex from 0 up to this count minus one.
            int rcount = tDt.Select("id=486").Length;

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee+ Arbitration/Conciliation/Mediation + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule IX.To be filled in case arbitration or conciliation or mediation of assessee is pending as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            string NonSearch_CP_Intrst_Penlty_Fees = "";
            string Non_Search_263_264 = "";
            string Search_263_264 = "";
            string disputed_fees_Litigation_appeal = "";
            string total_payable_fees_order_Litigation = "";
            string Sch_FormNo_Appeal = "";
            string NonSearch_CP_Intrst_Penlty_Fees1 = "";
            string Search_CP_Intrst_Penlty_Fees1 = "";
            string Non_Search_263_2641 = "";

            // Each pass resets all nine strings so that a missing element prints empty instead of
            // carrying over from the previous record.
            for (Ncounter = 0; Ncounter < rcount; Ncounter++)
            {
                NonSearch_CP_Intrst_Penlty_Fees= "";
                Non_Search_263_264= "";
                Search_263_264= "";
                disputed_fees_Litigation_appeal= "";
                total_payable_fees_order_Litigation= "";
                Sch_FormNo_Appeal= "";
                NonSearch_CP_Intrst_Penlty_Fees1= "";
                Search_CP_Intrst_Penlty_Fees1= "";
                Non_Search_263_2641= "";
               
                DataRow[] foundRow3;
                string expression;
                expression = "RowIndex=" + Ncounter.ToString();
                foundRow3 = tDt.Select(expression);
                for (Ncounter1 = 0; Ncounter1 < foundRow3.Length; Ncounter1++)
                {
                    // The reference, A, B, X and Y elements are read from the record.
                    if (foundRow3[Ncounter1]["id"].ToString() == "486") { Sch_FormNo_Appeal = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "487") { total_payable_fees_order_Litigation = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "488") { disputed_fees_Litigation_appeal = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    // Ids 489 and 492 hold the X and Y totals. Ids 490 and 491 hold X's non-search
                    // and search parts, and ids 493 and 494 hold Y's.
                    if (foundRow3[Ncounter1]["id"].ToString() == "489") { NonSearch_CP_Intrst_Penlty_Fees = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "490") { Non_Search_263_264 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "491") { NonSearch_CP_Intrst_Penlty_Fees1 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "492") { Search_263_264 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "493") { Non_Search_263_2641 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "494") { Search_CP_Intrst_Penlty_Fees1 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                  }
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                // Unlike Schedule VIII, this caption sits inside the loop, so it is repeated above
                // every record.
                rtfFunc.DefineArray(ref colwidth, 10900);
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal or in appeal to be filed");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Sch_FormNo_Appeal);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which arbitration or conciliation or mediation has been filed", "\\L", "A", "\\R", total_payable_fees_order_Litigation);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee on issues raised in arbitration (B)", "\\L", "B", "\\R", disputed_fees_Litigation_appeal);

                // From here the rows use five columns: 500+6900+1500+500+1500 = 10900. The third
                // column carries a sub-amount and the fifth carries the total. The line-removal
                // arrays are set to 3 and 2 for these rows, and cleared to 0 at the top of the
                // next record.
                rtfFunc.DefineArray(ref LeftLineRemove, 3);
                rtfFunc.DefineArray(ref RightLineRemove, 2);
                // Bottom border off on the X row and top border off on the first sub-row, so X and
                // its two sub-rows print as one boxed group of three rows.
                BottomBorder = false;
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 6900, 1500, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", NonSearch_CP_Intrst_Penlty_Fees);

                mrtf.EndTable();


                TopBorder = false;
                AddTable();
                // The sub-amount goes in the right-aligned third column, and the X/total column
                // stays blank, so it is not read as the X figure itself.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case A", "\\R", Non_Search_263_264, "\\L", "", "\\R", "");

                mrtf.EndTable();
                // Bottom border is restored before the search sub-row, which closes the X group.
                // TopBorder is still false here, so this row also joins the group above.
                BottomBorder = true;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.25*A", "\\R", NonSearch_CP_Intrst_Penlty_Fees1, "\\L", "", "\\R", "");

                mrtf.EndTable();

                // Top border back on and bottom off, which starts the Y group the same way as the
                // X group.
                TopBorder = true;
                BottomBorder = false;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", Search_263_264);

                mrtf.EndTable();


                TopBorder = false;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 1.1*A", "\\R", Non_Search_263_2641, "\\L", "", "\\R", "");

                mrtf.EndTable();
                // The record ends with TopBorder false and BottomBorder true. The next pass's
                // setBorder(true, true, true, true) resets both before the caption table.
                TopBorder = false;
                BottomBorder = true;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.35*A", "\\R", Search_CP_Intrst_Penlty_Fees1, "\\L", "", "\\R", "");

                mrtf.EndTable();
                mrtf.NewParaGraph();
            }
            // The no-record template collapses each X or Y group into a single four-column row,
            // with the sub-case labels stacked inside the description cell.
            if (rcount <= 0)
            {
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, 10900);
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal or in appeal to be filed");
                mrtf.EndTable();
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which arbitration or conciliation or mediation has been filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee on issues raised in arbitration (B)", "\\L", "B", "\\R", "");
                // Environment.NewLine is embedded in one cell's text, so the three label lines
                // share one row and one blank amount cell.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + Environment.NewLine + "If non-search case A" + Environment.NewLine + "If search case 1.25*A", "\\L", "X", "\\R", "");

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + Environment.NewLine + "If non-search case 1.1*A" + Environment.NewLine + "If search case 1.35*A", "\\L", "Y", "\\R", "");

                mrtf.EndTable();
                mrtf.NewParaGraph();
            }
        }
        #endregion

        #region print_BSchedules
        private void print_BSchedules()
        {
            print_ScheduleI_B();
            print_ScheduleII_B();
            print_ScheduleIII_B();
            print_ScheduleIV_B();
            print_ScheduleV_B();
            print_ScheduleVI_B();
            print_ScheduleVII_B();
            print_ScheduleVIII_B();
            print_ScheduleIX_B();
        }
        #endregion

        # region print_ScheduleI_B
        private void print_ScheduleI_B()
        {
            int Ncounter;
            int Ncounter1;
            // This schedule reads tab row 5, while the section C schedules read row 6;
            // tbl_frm_AllFormatTabsVivad needs at least six rows for this lookup.
            int rowcount = 5;
            DataView dv_FormsAll = tbl_frm_AllFormatVivad.DefaultView;
            dv_FormsAll.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[rowcount]["FormNoTab"].ToString() + "'";
            DataTable dtAll = dv_FormsAll.ToTable();
            DataTable tDt = get_data_Annex_vivad("260").Tables[0];
            int rcount = tDt.Select("id=261").Length;

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "B. Schedules applicable where declaration relates to disputed TDS/TCS (Applicable for TAN):");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination:DisputedTDS / TCS + CIT(A) + Deductor/Collector");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule I. To be filled in case appeal of assessee is pending before CIT(A) as on 31.01.2020 or the time for filing appeal by the assessee before CIT(A) has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            string CP_Intrst_Penlty_Fees_UPTO_A1 = "";
            string Non_Search_A2 = "";
            string Search_A2 = "";
            string interest_chargd_disptdTds_C = "";
            string Penlty_lvied_disptdTds_D = "";
            string disputed_fees_Litigation_appeal = "";
            string Tds_appeal_E = "";
            string total_payable_fees_order_Litigation = "";
            string Non_Search_A2_B1 = "";
            string Search_A2_B1 = "";
            string Sch_FormNo_Appeal = "";
            string Non_Search_A2_B11 = "";
            string Search_A2_B = "";
            string Non_Search_A2_B = "";

            // One pass per reference element (id 261), matching records by RowIndex 0 up to
            // rcount-1.
            for (Ncounter = 0; Ncounter < rcount; Ncounter++)
            {
               
                DataRow[] foundRow3;
                string expression;
                expression = "RowIndex=" + Ncounter.ToString();
                foundRow3 = tDt.Select(expression);
              
                // The reset comes after the Select and before the inner loop, so each record
                // starts from empty strings and a missing element prints blank.
                CP_Intrst_Penlty_Fees_UPTO_A1 = "";
                Non_Search_A2 = "";
                Search_A2= "";
                interest_chargd_disptdTds_C= "";
                Penlty_lvied_disptdTds_D= "";
                disputed_fees_Litigation_appeal= "";
                Tds_appeal_E= "";
                total_payable_fees_order_Litigation= "";
                Non_Search_A2_B1= "";
                Search_A2_B1= "";
                Sch_FormNo_Appeal= "";
                Non_Search_A2_B11= "";
                Search_A2_B= "";
                Non_Search_A2_B="";
                for (Ncounter1 = 0; Ncounter1 < foundRow3.Length; Ncounter1++)
                {
                    // Variable names do not match printed rows. Id 262 feeds row A, 263 A(i), 264
                    // A(ii), 265 B, 266 C, 267 D, 268 E, 269 X, 270 and 271 X's non-search and
                    // search parts, 272 Y, and 273 and 274 Y's parts.
                    if (foundRow3[Ncounter1]["id"].ToString() == "261") { Sch_FormNo_Appeal = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "262") { CP_Intrst_Penlty_Fees_UPTO_A1 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "263") { Non_Search_A2 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "264") { Search_A2 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "265") { interest_chargd_disptdTds_C = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "266") { Penlty_lvied_disptdTds_D = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "267") { disputed_fees_Litigation_appeal = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "268") { Tds_appeal_E = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "269") { total_payable_fees_order_Litigation = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "270") { Non_Search_A2_B1 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "271") { Search_A2_B1 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "272") { Non_Search_A2_B = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "273") { Non_Search_A2_B11 = foundRow3[Ncounter1]["ElementData"].ToString(); }
                    if (foundRow3[Ncounter1]["id"].ToString() == "274") { Search_A2_B = foundRow3[Ncounter1]["ElementData"].ToString(); }
                }
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Sch_FormNo_Appeal);
                mrtf.EndTable();

                // Merge settings are raised only for the A block. Every row in it repeats "A" as
                // its first cell, and MergeRowNo goes from 1 for the A row to 2 for the A(i)/A(ii)
                // table.
                MergeRowNo = 1;
                rtfFunc.DefineArray(ref MergeCols1, 1);
                rtfFunc.DefineArray(ref MergeCols2, 1);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed", "\\L", "A", "\\R", CP_Intrst_Penlty_Fees_UPTO_A1);
                mrtf.EndTable();

                MergeRowNo = 2;
                // The A(i)/A(ii) table splits the description into a 500-wide sub-label and a
                // 7900-wide text: 500+500+7900+500+1500 = 10900.
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 7900, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case foranyfinancial year by ITAT (and such order has not been subsequently reversed by the High Court) or High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "A(i)", "\\R", Non_Search_A2);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "(ii)", "\\L", "relating to issues other than A(i)", "\\L", "A(ii)", "\\R", Search_A2);
                mrtf.EndTable();

                // All three merge fields return to 0 before the B to E table, so the A-block merge
                // settings do not carry into it.
                MergeRowNo =0;
                rtfFunc.DefineArray(ref MergeCols1, 0);
                rtfFunc.DefineArray(ref MergeCols2, 0);

                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                AddTable();
                // Row B prints id 265, held in interest_chargd_disptdTds_C. Rows C, D and E
                // likewise print ids 266, 267 and 268, under names that suggest other rows.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Tax effect of enhancement, if any, by CIT(A)", "\\L", "B", "\\R", interest_chargd_disptdTds_C);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "C", "\\R", Penlty_lvied_disptdTds_D);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "D", "\\R", disputed_fees_Litigation_appeal);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "E", "\\L", "TDS /TC Sarrears (A+B+C+D)", "\\L", "E", "\\R", Tds_appeal_E);



                // The X and Y groups use the same five-column, three-row boxed layout as Schedule
                // IX. Totals go in the fifth column and the non-search/search parts go in the
                // third.
                rtfFunc.DefineArray(ref LeftLineRemove, 3);
                rtfFunc.DefineArray(ref RightLineRemove, 2);
                BottomBorder = false;
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 6900, 1500, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", total_payable_fees_order_Litigation);

                mrtf.EndTable();


                TopBorder = false;
                AddTable();
                // The formula in this label is descriptive only. The printed part is the stored
                // ElementData for id 270, not a value computed from A(i), A(ii) or B.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.5*A(i) + A(ii) + B", "\\R", Non_Search_A2_B1, "\\L", "", "\\R", "");

                mrtf.EndTable();
                BottomBorder = true;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.625*A(i) +1.25*A(ii) + 1.25*B", "\\R", Search_A2_B1, "\\L", "", "\\R", "");

                mrtf.EndTable();

                TopBorder = true;
                BottomBorder = false;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", Non_Search_A2_B);

                mrtf.EndTable();


                TopBorder = false;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.55*A(i) + 1.1*A(ii) + 1.1*B", "\\R", Non_Search_A2_B11, "\\L", "", "\\R", "");

                mrtf.EndTable();
                // The record ends with TopBorder false and BottomBorder true; the next record's
                // setBorder call restores all four borders.
                TopBorder = false;
                BottomBorder = true;
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.675*A(i) +1.35*A(ii) + 1.35*B", "\\R", Search_A2_B, "\\L", "", "\\R", "");

                mrtf.EndTable();
                mrtf.NewParaGraph();
            }
            // With no records the loop never ran, so every value variable still holds the "" it
            // was declared with. All amount cells in this template therefore print empty.
            if (rcount <= 0)
            {
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Sch_FormNo_Appeal);
                mrtf.EndTable();

                MergeRowNo = 1;
                rtfFunc.DefineArray(ref MergeCols1, 1);
                rtfFunc.DefineArray(ref MergeCols2, 1);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed", "\\L", "A", "\\R", CP_Intrst_Penlty_Fees_UPTO_A1);
                mrtf.EndTable();

                MergeRowNo = 2;
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 7900, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case foranyfinancial year by ITAT (and such order has not been subsequently reversed by the High Court) or High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "A(i)", "\\R", Non_Search_A2);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "(ii)", "\\L", "relating to issues other than A(i)", "\\L", "A(ii)", "\\R", Search_A2);
                mrtf.EndTable();

                MergeRowNo = 0;
                rtfFunc.DefineArray(ref MergeCols1, 0);
                rtfFunc.DefineArray(ref MergeCols2, 0);

                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Tax effect of enhancement, if any, by CIT(A)", "\\L", "B", "\\R", interest_chargd_disptdTds_C);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "C", "\\R", Penlty_lvied_disptdTds_D);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "D", "\\R", disputed_fees_Litigation_appeal);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "E", "\\L", "TDS /TC Sarrears (A+B+C+D)", "\\L", "E", "\\R", Tds_appeal_E);

                // The amount cell joins the total and the two parts with newlines to line up with
                // the three label lines. With all three empty, it holds just two line breaks.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + Environment.NewLine + "If non-search case 0.5*A(i) + A(ii) + B" + Environment.NewLine + "If search case 0.625*A(i) +1.25*A(ii) + 1.25*B", "\\L", "X", "\\R", total_payable_fees_order_Litigation + Environment.NewLine + Non_Search_A2_B1 +
Environment.NewLine + Search_A2_B1);

                // Same three-line stacking for Y: the total, the non-search part and the search
                // part, separated by newlines, which again leaves two line breaks when no record
                // was read.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + Environment.NewLine + "If non-search case 0.55*A(i) + 1.1*A(ii) + 1.1*B" + Environment.NewLine + "If search case 0.675*A(i) +1.35*A(ii) + 1.35*B", "\\L", "Y", "\\R", Non_Search_A2_B +
Environment.NewLine + Non_Search_A2_B11 + Environment.NewLine + Search_A2_B);

                mrtf.EndTable();
                mrtf.NewParaGraph();
            }
        }
         #endregion
    }
}
