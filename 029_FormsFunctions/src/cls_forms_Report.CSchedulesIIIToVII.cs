/*
 * Prints five schedules into the shared RTF output mrtf, each as a titled header block followed by
 * one bordered four-column table per stored entry. Each method loads its rows with
 * get_data_Annex_vivad using its own Annxid and counts entries by the rows that carry the
 * reference-number element id. Then, for each RowIndex from zero upward, it maps six element ids
 * to text values and writes them beside fixed labels. When no entry is found, it prints one table
 * with the labels and empty values, and without the reference-number row. The methods share the
 * class fields colwidth, LeftLineRemove and RightLineRemove and the setBorder settings, so each
 * one sets them again before every AddTable call.
 */
using System.Linq;
using System.Data;
using RTFDoc;
 
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        // Vivad se Visvas Principal/Additional     
        private void print_ScheduleIII_C()
        {
            // Row 6 of tbl_frm_AllFormatTabsVivad supplies the FormNoTab value for the filter, so
            // that table must hold at least seven rows or the Rows indexer throws before anything
            // is printed.
            int tbl_frm_AllFormatTabsVivad_rownum = 6;
            DataView view_tbl_frm_AllFormatVivad = tbl_frm_AllFormatVivad.DefaultView;
            // RowFilter is set on DefaultView, which belongs to tbl_frm_AllFormatVivad itself, so
            // any code that reads that default view after this call sees only rows of this
            // FormNoTab.
            view_tbl_frm_AllFormatVivad.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tbl_frm_AllFormatTabsVivad_rownum]["FormNoTab"].ToString() + "'";
            view_tbl_frm_AllFormatVivad.ToTable();
   
            // Annxid selects the data set for Schedule III, and lastrowid is the element id of the
            // appeal reference number, 426, which is also the first id handled in the switch
            // below.
            string Annxid = "425";
            string lastrowid = "426";
            // Only the first table of the returned DataSet is used; each of its rows holds one
            // element of one entry, with the id, RowIndex and ElementData columns that are read
            // below.
            DataTable dt = get_data_Annex_vivad(Annxid).Tables[0];

            // RowCount is the number of rows with id 426 and is taken as the number of entries.
            // For example, three entries saved with RowIndex 0, 1 and 2 give three such rows and
            // so three tables. An entry stored without a 426 row is not counted, and the loop
            // assumes RowIndex values run from 0 to RowCount - 1 with no gaps.
            int RowCount = dt.Select("id=" + lastrowid + "").Length;

            // The header block is a borderless single-column table 10900 wide. This is the same
            // total as the data tables' 500 + 8400 + 500 + 1500, so the title and the figures line
            // up at both edges.
            setBorder(false, false, false, false);

            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            // Writes four one-cell rows: the combination label, a blank spacer, the schedule title
            // and another spacer. EndTable closes this block before any data table opens.
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee + ITAT + Department");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule III. To be filled in case appeal of Department is pending before ITAT as on 31.01.2020 or the time for filing appeal by the department before ITAT has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            mrtf.EndTable();

            // The empty string only seeds the six value variables, so they are definitely assigned
            // before the branch below reads them.
            string Element3_C_2AND = "";

            string
            Element3_C_1AND2,
            Element3_C_3AND,
            Element3_C_4AND,
            Element3_C_5AND,
            Element3_C_6AND,
            Element3_C_8AND;
            Element3_C_1AND2
            = Element3_C_2AND;
            Element3_C_5AND
            = Element3_C_4AND
            = Element3_C_3AND
            = Element3_C_6AND
            = Element3_C_8AND
            = Element3_C_2AND;

            int i = 0;
            int j = 0;

            // A positive count prints one filled table per entry; a zero count falls to the
            // template table in the else branch.
            if (RowCount > 0)
            {

                // Each pass prints one entry, and i is used directly as the RowIndex value to
                // select.
                for (i = 0; i < RowCount; i++)
                {
                    // All six values are cleared at the start of every pass. Without this, an
                    // entry that lacks one of the ids would show the previous entry's value in
                    // that cell.
                    string Blank_Element3_C_2AND = "";
                    Element3_C_1AND2
                    = Blank_Element3_C_2AND;
                    Element3_C_5AND
                    = Element3_C_4AND
                    = Element3_C_3AND
                    = Element3_C_6AND
                    = Element3_C_8AND
                    = Blank_Element3_C_2AND;
                    // Picks every element row stored under entry i, in whatever order Select
                    // returns them.
                    DataRow[] dr = dt.Select("RowIndex=" + i + "");
                    for (j = 0; j < dr.Length; j++)
                    {
                        // Ids 426 to 431 are Annxid + 1 through Annxid + 6. Rows with any other id
                        // are ignored. If one id occurs twice under the same RowIndex, the row
                        // that comes later in the Select result overwrites the earlier value.
                        switch (dr[j]["id"].ToString())
                        {
                            case "426": Element3_C_1AND2 = dr[j]["ElementData"].ToString(); break;
                            case "427": Element3_C_3AND = dr[j]["ElementData"].ToString(); break;
                            case "428": Element3_C_4AND = dr[j]["ElementData"].ToString(); break;
                            case "429": Element3_C_5AND = dr[j]["ElementData"].ToString(); break;
                            case "430": Element3_C_6AND = dr[j]["ElementData"].ToString(); break;
                            case "431": Element3_C_8AND = dr[j]["ElementData"].ToString(); break;
                        }
                    }

                    // The shared layout fields are switched from the header settings to the
                    // four-column bordered layout before AddTable. They are set on every pass, so
                    // each table gets these values whatever ran before it.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);

                    // The four widths are a 500 letter column, an 8400 label column, a second 500
                    // letter column, and a 1500 value column, 10900 in total.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    setBorder(true, true, true, true);

                    AddTable();
                    // The reference row has empty letter cells and passes "\\L" for its value
                    // cell, while the amount rows below pass "\\R" there.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Element3_C_1AND2);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty/interest/fee as per order against which appeal filed OR to be filed", "\\L", "A", "\\R", Element3_C_3AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee relating to issues on which appeal has been filed or to be filed", "\\L", "B", "\\R", Element3_C_4AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", Element3_C_5AND);
                    // X and Y, like every other value, are printed exactly as stored in
                    // ElementData. The multipliers 0.125 and 0.15 appear only in the label text,
                    // and no amount is computed in this method.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B", "\\L", "X", "\\R", Element3_C_6AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B", "\\L", "Y", "\\R", Element3_C_8AND);
                    mrtf.EndTable();

                    // A new paragraph follows each entry's table, before the next entry's table or
                    // whatever the caller writes next.
                    mrtf.NewParaGraph();

                }

            }
            else
            {
                // With no entry, one template table is printed with the same widths and borders as
                // the filled tables. It has empty value cells and leaves out the appeal reference
                // number row, so it has five rows instead of six.
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);

                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty/interest/fee as per order against which appeal filed OR to be filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee relating to issues on which appeal has been filed or to be filed", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B", "\\L", "Y", "\\R", "");
                mrtf.EndTable();

                mrtf.NewParaGraph();
            }

        }


        // Vivad se Visvas Principal/Additional
        private void print_ScheduleIV_C()
        {
            // Uses the same FormNoTab filter as the other schedules here, again read from row 6 of
            // tbl_frm_AllFormatTabsVivad.
            int tbl_frm_AllFormatTabsVivad_rownum = 6;
            DataView view_tbl_frm_AllFormatVivad = tbl_frm_AllFormatVivad.DefaultView;
            view_tbl_frm_AllFormatVivad.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tbl_frm_AllFormatTabsVivad_rownum]["FormNoTab"].ToString() + "'";
            view_tbl_frm_AllFormatVivad.ToTable();

            // Schedule IV reads annexure 435 and counts its entries by element id 436, the
            // reference number.
            string Annxid = "435";
            string lastrowid = "436";
            DataTable dt = get_data_Annex_vivad(Annxid).Tables[0];

            // For example, if only entries 0 and 1 have a 436 row, RowCount is 2. Any element rows
            // saved under RowIndex 2 are then never printed.
            int RowCount = dt.Select("id=" + lastrowid + "").Length;

            setBorder(false, false, false, false);

            // Same borderless 10900-wide header layout as Schedule III.
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            AddTable();
            // The header names the High Court and assessee combination; the rest of the layout
            // matches Schedule III.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee + HC + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule IV. To be filled in case appeal or writ of assessee is pending before High Court as on 31.01.2020 or time for filing appeal by the assessee before High Court has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            mrtf.EndTable();

            // Seeds the six value variables with an empty string, as in the other schedules.
            string Element4_C_2AND = "";

            string
            Element4_C_1AND2,
            Element4_C_3AND,
            Element4_C_4AND,
            Element4_C_5AND,
            Element4_C_6AND,
            Element4_C_8AND;
            Element4_C_1AND2
            = Element4_C_2AND;
            Element4_C_5AND
            = Element4_C_4AND
            = Element4_C_3AND
            = Element4_C_6AND
            = Element4_C_8AND
            = Element4_C_2AND;

            int i = 0;
            int j = 0;

            if (RowCount > 0)
            {

                // One table per counted entry, with i used as the RowIndex being printed.
                for (i = 0; i < RowCount; i++)
                {
                    // Clears the values for each entry so that cells missing from this entry stay
                    // empty instead of repeating the previous entry's figures.
                    string Blank_Element4_C_2AND = "";
                    Element4_C_1AND2
                    = Blank_Element4_C_2AND;
                    Element4_C_5AND
                    = Element4_C_4AND
                    = Element4_C_3AND
                    = Element4_C_6AND
                    = Element4_C_8AND
                    = Blank_Element4_C_2AND;
                    // Picks every element row stored under entry i.
                    DataRow[] dr = dt.Select("RowIndex=" + i + "");
                    for (j = 0; j < dr.Length; j++)
                    {
                        // Ids 436 to 441 use the same offsets from Annxid as Schedule III: +1 is
                        // the reference number, +2 is A, +3 is B, +4 is C, +5 is X and +6 is Y.
                        // Unknown ids are skipped.
                        switch (dr[j]["id"].ToString())
                        {
                            case "436": Element4_C_1AND2 = dr[j]["ElementData"].ToString(); break;
                            case "437": Element4_C_3AND = dr[j]["ElementData"].ToString(); break;
                            case "438": Element4_C_4AND = dr[j]["ElementData"].ToString(); break;
                            case "439": Element4_C_5AND = dr[j]["ElementData"].ToString(); break;
                            case "440": Element4_C_6AND = dr[j]["ElementData"].ToString(); break;
                            case "441": Element4_C_8AND = dr[j]["ElementData"].ToString(); break;
                        }
                    }

                    // Layout fields are restored to the four-column bordered settings before each
                    // AddTable.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);

                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    setBorder(true, true, true, true);

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Element4_C_1AND2);
                    // The label texts for A and B differ from Schedule III, but the value mapping
                    // and the column layout are the same.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal or writ has been filedORappeal to be filed", "\\L", "A", "\\R", Element4_C_3AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee due to appeal by assessee", "\\L", "B", "\\R", Element4_C_4AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", Element4_C_5AND);
                    // Schedules IV and VI label X and Y with 0.25*B and 0.3*B, where III, V and
                    // VII show 0.125*B and 0.15*B. The printed figures still come straight from
                    // ElementData.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.25*B", "\\L", "X", "\\R", Element4_C_6AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.3*B", "\\L", "Y", "\\R", Element4_C_8AND);
                    mrtf.EndTable();

                    mrtf.NewParaGraph();

                }

            }
            else
            {
                // No counted entry: prints the five-row template without the reference number row,
                // using the same widths and borders.
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);

                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal or writ has been filedORappeal to be filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee due to appeal by assessee", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.25*B", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.3*B", "\\L", "Y", "\\R", "");
                mrtf.EndTable();

                mrtf.NewParaGraph();
            }

        }


        // Vivad se Visvas Principal/Additional
        private void print_ScheduleV_C()
        {
            // Row 6 of tbl_frm_AllFormatTabsVivad supplies the FormNoTab filter value here as
            // well.
            int tbl_frm_AllFormatTabsVivad_rownum = 6;
            DataView view_tbl_frm_AllFormatVivad = tbl_frm_AllFormatVivad.DefaultView;
            view_tbl_frm_AllFormatVivad.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tbl_frm_AllFormatTabsVivad_rownum]["FormNoTab"].ToString() + "'";
            view_tbl_frm_AllFormatVivad.ToTable();

            // Schedule V reads annexure 445 and counts entries by id 446, the reference-number
            // element.
            string Annxid = "445";
            string lastrowid = "446";
            DataTable dt = get_data_Annex_vivad(Annxid).Tables[0];

            // The count drives the loop below, so only RowIndex values from 0 to RowCount - 1 are
            // printed.
            int RowCount = dt.Select("id=" + lastrowid + "").Length;

            setBorder(false, false, false, false);

            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            AddTable();
            // The header for the High Court and department combination, followed by the Schedule V
            // title.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee + HC + Department");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule V. To be filled in case appeal or writ of Department is pending before High Court as on 31.01.2020 or the time for filing appeal by the department before High Court has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            mrtf.EndTable();

            // Seeds the six value variables with an empty string before the branch.
            string Element5_C_2AND = "";

            string
            Element5_C_1AND2,
            Element5_C_3AND,
            Element5_C_4AND,
            Element5_C_5AND,
            Element5_C_6AND,
            Element5_C_8AND;
            Element5_C_1AND2
            = Element5_C_2AND;
            Element5_C_5AND
            = Element5_C_4AND
            = Element5_C_3AND
            = Element5_C_6AND
            = Element5_C_8AND
            = Element5_C_2AND;

            int i = 0;
            int j = 0;

            if (RowCount > 0)
            {

                // Prints one table per entry counted above.
                for (i = 0; i < RowCount; i++)
                {
                    // The per-entry reset keeps a missing element from inheriting the previous
                    // entry's text.
                    string Blank_Element5_C_2AND = "";
                    Element5_C_1AND2
                    = Blank_Element5_C_2AND;
                    Element5_C_5AND
                    = Element5_C_4AND
                    = Element5_C_3AND
                    = Element5_C_6AND
                    = Element5_C_8AND
                    = Blank_Element5_C_2AND;
                    // Picks the element rows stored under entry i.
                    DataRow[] dr = dt.Select("RowIndex=" + i + "");
                    for (j = 0; j < dr.Length; j++)
                    {
                        // Ids 446 to 451 map in the same order as the other schedules, with the
                        // reference number first and Y last. Unmatched ids are skipped, and a
                        // repeated id keeps its last value.
                        switch (dr[j]["id"].ToString())
                        {
                            case "446": Element5_C_1AND2 = dr[j]["ElementData"].ToString(); break;
                            case "447": Element5_C_3AND = dr[j]["ElementData"].ToString(); break;
                            case "448": Element5_C_4AND = dr[j]["ElementData"].ToString(); break;
                            case "449": Element5_C_5AND = dr[j]["ElementData"].ToString(); break;
                            case "450": Element5_C_6AND = dr[j]["ElementData"].ToString(); break;
                            case "451": Element5_C_8AND = dr[j]["ElementData"].ToString(); break;
                        }
                    }

                    // Before AddTable, the shared layout fields are set again to the widths and
                    // borders that the header block changed.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);

                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    setBorder(true, true, true, true);

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Element5_C_1AND2);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal or writ has been filed or appeal to be filed", "\\L", "A", "\\R", Element5_C_3AND);
                    // The B label for the department's appeal reads "issues raised in appeal", as
                    // in Schedule VII, where the assessee schedules IV and VI use "due to appeal
                    // by assessee".
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee on issues raised in appeal", "\\L", "B", "\\R", Element5_C_4AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", Element5_C_5AND);
                    // Uses the same 0.125 and 0.15 label text as Schedule III; the amounts are
                    // printed as stored, not computed.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B", "\\L", "X", "\\R", Element5_C_6AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B", "\\L", "Y", "\\R", Element5_C_8AND);
                    mrtf.EndTable();

                    // A new paragraph follows each entry's table.
                    mrtf.NewParaGraph();

                }

            }
            else
            {
                // Template branch: five labelled rows with empty values and no reference row.
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);

                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal or writ has been filed or appeal to be filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee on issues raised in appeal", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B", "\\L", "Y", "\\R", "");
                mrtf.EndTable();

                mrtf.NewParaGraph();
            }

        }

        // Vivad se Visvas Principal/Additional
        private void print_ScheduleVI_C()
        {
            // The same row 6 lookup and FormNoTab filter as the other schedules.
            int tbl_frm_AllFormatTabsVivad_rownum = 6;
            DataView view_tbl_frm_AllFormatVivad = tbl_frm_AllFormatVivad.DefaultView;
            view_tbl_frm_AllFormatVivad.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tbl_frm_AllFormatTabsVivad_rownum]["FormNoTab"].ToString() + "'";
            view_tbl_frm_AllFormatVivad.ToTable();

            // Schedule VI reads annexure 455 and counts entries by id 456.
            string Annxid = "455";
            string lastrowid = "456";
            DataTable dt = get_data_Annex_vivad(Annxid).Tables[0];

            // Entries are counted only by id 456 rows. For example, two such rows mean the tables
            // for RowIndex 0 and 1.
            int RowCount = dt.Select("id=" + lastrowid + "").Length;

            setBorder(false, false, false, false);

            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            AddTable();
            // The header for the Supreme Court and assessee combination, followed by the Schedule
            // VI title.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee + SC + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VI. To be filled in case appeal or writ or SLP of assessee is pending before Supreme Court as on 31.01.2020 or the time for filing appeal or SLP by the assessee before Supreme Court has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            mrtf.EndTable();

            // Seeds the six value variables with an empty string, as in the schedules above.
            string Element6_C_2AND = "";

            string
            Element6_C_1AND2,
            Element6_C_3AND,
            Element6_C_4AND,
            Element6_C_5AND,
            Element6_C_6AND,
            Element6_C_8AND;
            Element6_C_1AND2
            = Element6_C_2AND;
            Element6_C_5AND
            = Element6_C_4AND
            = Element6_C_3AND
            = Element6_C_6AND
            = Element6_C_8AND
            = Element6_C_2AND;

            int i = 0;
            int j = 0;

            if (RowCount > 0)
            {

                // Prints one table per counted entry, selecting rows by RowIndex i.
                for (i = 0; i < RowCount; i++)
                {
                    // Clears all six values for each entry before filling them from that entry's
                    // rows.
                    string Blank_Element6_C_2AND = "";
                    Element6_C_1AND2
                    = Blank_Element6_C_2AND;
                    Element6_C_5AND
                    = Element6_C_4AND
                    = Element6_C_3AND
                    = Element6_C_6AND
                    = Element6_C_8AND
                    = Blank_Element6_C_2AND;
                    // Picks the element rows stored under entry i.
                    DataRow[] dr = dt.Select("RowIndex=" + i + "");
                    for (j = 0; j < dr.Length; j++)
                    {
                        // Ids 456 to 461 are Annxid + 1 to Annxid + 6, mapped in the same column
                        // order as every other schedule in this class.
                        switch (dr[j]["id"].ToString())
                        {
                            case "456": Element6_C_1AND2 = dr[j]["ElementData"].ToString(); break;
                            case "457": Element6_C_3AND = dr[j]["ElementData"].ToString(); break;
                            case "458": Element6_C_4AND = dr[j]["ElementData"].ToString(); break;
                            case "459": Element6_C_5AND = dr[j]["ElementData"].ToString(); break;
                            case "460": Element6_C_6AND = dr[j]["ElementData"].ToString(); break;
                            case "461": Element6_C_8AND = dr[j]["ElementData"].ToString(); break;
                        }
                    }

                    // Restores the four-column bordered layout fields before AddTable.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);

                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    setBorder(true, true, true, true);

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Element6_C_1AND2);
                    // The A label here also covers SLPs; the value cell is still the stored text
                    // for id 457.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal or writ or SLP has been filed OR appeal /SLP to be filed", "\\L", "A", "\\R", Element6_C_3AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee due to appeal by assessee", "\\L", "B", "\\R", Element6_C_4AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", Element6_C_5AND);
                    // Like Schedule IV, the labels show 0.25*B and 0.3*B, but the X and Y cells
                    // print the stored ids 460 and 461 unchanged.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.25*B", "\\L", "X", "\\R", Element6_C_6AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.3*B", "\\L", "Y", "\\R", Element6_C_8AND);
                    mrtf.EndTable();

                    mrtf.NewParaGraph();

                }

            }
            else
            {
                // No counted entry: prints a single empty template table without the reference
                // number row.
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);

                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal or writ or SLP has been filed OR appeal /SLP to be filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee due to appeal by assessee", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.25*B", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.3*B", "\\L", "Y", "\\R", "");
                mrtf.EndTable();

                mrtf.NewParaGraph();
            }

        }

        // Vivad se Visvas Principal/Additional

        private void print_ScheduleVII_C()
        {
            // The same row 6 lookup and FormNoTab filter as the other schedules.
            int tbl_frm_AllFormatTabsVivad_rownum = 6;
            DataView view_tbl_frm_AllFormatVivad = tbl_frm_AllFormatVivad.DefaultView;
            view_tbl_frm_AllFormatVivad.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tbl_frm_AllFormatTabsVivad_rownum]["FormNoTab"].ToString() + "'";
            view_tbl_frm_AllFormatVivad.ToTable();

            // Schedule VII reads annexure 465 and counts entries by id 466.
            string Annxid = "465";
            string lastrowid = "466";
            DataTable dt = get_data_Annex_vivad(Annxid).Tables[0];

            // RowCount equals the number of id 466 rows and sets how many entry tables follow.
            int RowCount = dt.Select("id=" + lastrowid + "").Length;

            setBorder(false, false, false, false);

            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            AddTable();
            // The header for the Supreme Court and department combination, followed by the
            // Schedule VII title.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee + SC + Department");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VII. To be filled in case appeal or writ or SLP of Department is pending before Supreme Court as on 31.01.2020 or time for filing appeal or SLP by the department before Supreme Court has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            mrtf.EndTable();

            // Seeds the six value variables with an empty string before the branch.
            string Element7_C_2AND = "";

            string
            Element7_C_1AND2,
            Element7_C_3AND,
            Element7_C_4AND,
            Element7_C_5AND,
            Element7_C_6AND,
            Element7_C_8AND;
            Element7_C_1AND2
            = Element7_C_2AND;
            Element7_C_5AND
            = Element7_C_4AND
            = Element7_C_3AND
            = Element7_C_6AND
            = Element7_C_8AND
            = Element7_C_2AND;

            int i = 0;
            int j = 0;

            if (RowCount > 0)
            {

                // Prints one table per entry, using i as the RowIndex filter value.
                for (i = 0; i < RowCount; i++)
                {
                    // The per-entry reset keeps each table's cells limited to its own entry's
                    // data.
                    string Blank_Element7_C_2AND = "";
                    Element7_C_1AND2
                    = Blank_Element7_C_2AND;
                    Element7_C_5AND
                    = Element7_C_4AND
                    = Element7_C_3AND
                    = Element7_C_6AND
                    = Element7_C_8AND
                    = Blank_Element7_C_2AND;
                    // Picks the element rows stored under entry i.
                    DataRow[] dr = dt.Select("RowIndex=" + i + "");
                    for (j = 0; j < dr.Length; j++)
                    {
                        // Ids 466 to 471 follow the shared offset pattern from Annxid, and
                        // unlisted ids are ignored.
                        switch (dr[j]["id"].ToString())
                        {
                            case "466": Element7_C_1AND2 = dr[j]["ElementData"].ToString(); break;
                            case "467": Element7_C_3AND = dr[j]["ElementData"].ToString(); break;
                            case "468": Element7_C_4AND = dr[j]["ElementData"].ToString(); break;
                            case "469": Element7_C_5AND = dr[j]["ElementData"].ToString(); break;
                            case "470": Element7_C_6AND = dr[j]["ElementData"].ToString(); break;
                            case "471": Element7_C_8AND = dr[j]["ElementData"].ToString(); break;
                        }
                    }

                    // Sets the bordered four-column layout fields again before AddTable, as the
                    // other schedules do.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);

                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    setBorder(true, true, true, true);

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Element7_C_1AND2);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal or writ or SLP has been filed ORappeal / SLP to be filed", "\\L", "A", "\\R", Element7_C_3AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee on issues raised in appeal", "\\L", "B", "\\R", Element7_C_4AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", Element7_C_5AND);
                    // The labels show 0.125*B and 0.15*B, matching Schedules III and V; the values
                    // come from ElementData without calculation.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B", "\\L", "X", "\\R", Element7_C_6AND);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B", "\\L", "Y", "\\R", Element7_C_8AND);
                    mrtf.EndTable();

                    mrtf.NewParaGraph();

                }

            }
            else
            {
                // Template branch for zero entries: five rows, empty value cells, no reference
                // row.
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);

                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal or writ or SLP has been filed ORappeal / SLP to be filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee on issues raised in appeal", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B)", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B", "\\L", "Y", "\\R", "");
                mrtf.EndTable();

                // This last paragraph ends the template output, matching the paragraph written
                // after each filled table.
                mrtf.NewParaGraph();
            }

        }
    }
}
