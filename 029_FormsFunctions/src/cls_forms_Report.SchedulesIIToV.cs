/*
 * Renders four schedule sections of a form into the shared RTF builder mrtf, and each uses the
 * same sequence. It filters the shared element table tbl_frm_AllFormatVivad to the rows whose
 * FormNoTab matches the fourth row of tbl_frm_AllFormatTabsVivad and copies them into a local
 * table. It then emits a run of small tables whose layout comes from class fields (colwidth,
 * LeftLineRemove, RightLineRemove, MergeRowNo, MergeCols1/2, TopBorder, BottomBorder), which are
 * set before each AddTable call. Cell values are looked up in the local table by element id, and a
 * missing id prints as an empty cell. The methods change these shared fields and the default
 * view's RowFilter, and leave them changed when they return.
 */
#region

using System.Data;


#endregion

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Writes the Schedule II section: a borderless single-column heading table, then a
        /// bordered A to H grid and the X/Y payable block, with every value taken from element ids
        /// between 93 and 109 of the filtered tab.
        /// </summary>
        private void print_ScheduleII()
        {
            #region Schedule 2

            // Index 3 selects the fourth row of tbl_frm_AllFormatTabsVivad; if that table has
            // fewer than four rows, the Rows indexer throws before anything is written to mrtf.
            var tabIndex = 3;
            var dv = tbl_frm_AllFormatVivad.DefaultView;
            // RowFilter is set on the table's DefaultView, which is shared by every user of
            // tbl_frm_AllFormatVivad, and the filter stays in place after this method returns; the
            // FormNoTab value is placed between single quotes as a string literal in the filter
            // expression.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tabIndex]["FormNoTab"] + "'";
            // ToTable copies the rows visible through the filter into a new DataTable, so later
            // Select calls on dtFormElements see only this tab's elements even if the view's
            // filter is changed afterwards.
            var dtFormElements = dv.ToTable();

            // The heading is drawn with all four border flags off; setBorder is called again with
            // all true before the numbered grid.
            setBorder(false, false, false, false);
            // One column of width 10900; every width list passed to DArrwid below also sums to
            // 10900 (500+8400+500+1500, 500+500+7900+500+1500, 500+6900+1500+500+1500).
            rtfFunc.DefineArray(ref colwidth, new object[] { 10900 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });

            AddTable();
            // Each array passed to PrintInTable is one row: entries starting with a backslash come
            // before plain values, and every row carries as many plain values as colwidth has
            // widths, here one.
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", "Combination: Disputed tax + DRP draft order + Assessee"});
            // A row with empty text sits between the combination line and the schedule
            // description.
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", ""});
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\L",
                    "Schedule II. To be filled in case assessee has filed objections with DRP against draft assessment order and DRP has not issued any directions as on 31.01.2020 or the time-limit to file objections against draft order passed by AO has not expired as on 31.01.2020"
                });
            // EndTable closes the table opened by the AddTable above; layout fields are then
            // changed before the next AddTable.
            mrtf.EndTable();

            // These fields persist between tables, so they must go back to {0} here or the grid
            // would inherit the heading's {1} values.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] {0});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] {0});
            // Four columns matching the row content below: row letter, description, reference
            // letter, value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 8400, 500, 1500}));

            setBorder(true, true, true, true);

            AddTable();
            // Row A's value is element 93; getPointValue gives an empty string when the id is
            // absent, so the value cell is blank rather than the call failing.
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "A", "\\L", "Total income as per draft order against which objections filed OR to be filed",
                    "\\L", "A", "\\R", getPointValue(dtFormElements, "93")
                });
            mrtf.EndTable();

            // Row B is a heading with empty reference and value cells; MergeRowNo is 1 for it and
            // 2 for the sub-row table, and MergeCols1/MergeCols2 hold {1} across both, while the
            // label B is repeated in column one of each sub-row.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref MergeCols1, new object[] {1});
            rtfFunc.DefineArray(ref MergeCols2, new object[] {1});
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R", ""});
            mrtf.EndTable();
            MergeRowNo = 2;
            // Five columns for the sub-rows: the 8400 description column is split into 500 for
            // (i)/(ii) and 7900 for the text (500+7900 = 8400).
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 500, 7900, 500, 1500}));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "B", "\\L", "(i)", "\\L",
                    "relating to issues, which have been decided in favour of assessee in his case for any assessment year by ITAT (and such order has not been subsequently reversed by the High Court) or High Court (and such order has not been subsequently reversed by the Supreme Court)",
                    "\\L", "B(i)", "\\R", getPointValue(dtFormElements, "95")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "B", "\\L", "(ii)", "\\L", "relating to issues other than B(i)", "\\L", "B(ii)", "\\R",
                    getPointValue(dtFormElements, "96") });
            mrtf.EndTable();

            // Back to the four-column layout, and the merge fields are cleared to 0 so the C to H
            // table does not carry the B block's merge settings.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 8400, 500, 1500}));
            MergeRowNo = 0;
            rtfFunc.DefineArray(ref MergeCols1, new object[] {0});
            rtfFunc.DefineArray(ref MergeCols2, new object[] {0});

            AddTable();

            // Ids 104 to 109 feed the X/Y block and are read here, before rows C to H are printed;
            // each lookup repeats getPointValue's steps inline: ElementData of the first matching
            // row, or an empty string when none matches.
            var dr = dtFormElements.Select("id=104", "");
            var s = "";
            if (dr.Length > 0)
                s = dr[0]["ElementData"].ToString();
            dr = dtFormElements.Select("id=105", "");
            var v = "";
            if (dr.Length > 0)
                v = dr[0]["ElementData"].ToString();

            dr = dtFormElements.Select("id=106", "");
            var y = "";
            if (dr.Length > 0)
                y = dr[0]["ElementData"].ToString();
            dr = dtFormElements.Select("id=107", "");
            var z = "";
            if (dr.Length > 0)
                z = dr[0]["ElementData"].ToString();

            dr = dtFormElements.Select("id=108", "");
            var aa = "";
            if (dr.Length > 0)
                aa = dr[0]["ElementData"].ToString();
            dr = dtFormElements.Select("id=109", "");
            var ab = "";
            if (dr.Length > 0)
                ab = dr[0]["ElementData"].ToString();

            // Rows C to H use ids 97, 98, 100, 101, 102 and 103; the totals E and H are printed
            // from stored elements and are not computed here from C, D, F and G.
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B(i)", "\\L", "C", "\\R",
                    getPointValue(dtFormElements, "97")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "D", "\\L", "Disputed tax in relation to disputed income at B(ii)", "\\L", "D", "\\R",
                    getPointValue(dtFormElements, "98")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "E", "\\L", "Total disputed tax (C+D)", "\\L", "E", "\\R", getPointValue(dtFormElements, "100") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "F", "\\L", "Interest charged on disputed tax", "\\L", "F", "\\R", getPointValue(dtFormElements, "101") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "G", "\\L", "Penalty levied on disputed tax", "\\L", "G", "\\R", getPointValue(dtFormElements, "102") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "H", "\\L", "Tax arrears (E+F+G)", "\\L", "H", "\\R", getPointValue(dtFormElements, "103") });

            // LeftLineRemove {3} and RightLineRemove {2} apply to the X/Y block and are still set
            // when the method returns; each schedule method resets them to {1} at its start.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] {3});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] {2});
            // The border flags are toggled across the three tables of the X group: the X row has
            // BottomBorder false, the middle row has both flags false, and the last row has
            // TopBorder false and BottomBorder true.
            BottomBorder = false;
            // Five columns: letter, description, a 1500-wide column for each formula's result,
            // reference letter, value; the 6900 plus 1500 replaces the earlier 8400 description
            // width.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 6900, 1500, 500, 1500}));
            AddTable();
            // The X row's own value is s (id 104), placed in the last column; its formula-result
            // column is empty.
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",
                    s
                });
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            // The non-search formula's value v (id 105) goes in the third column, and the
            // reference and value columns stay empty because X's value is already on the X row.
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "", "\\L", "If non-search case 0.5*C + D", "\\R", v, "\\L", "", "\\R", ""});
            mrtf.EndTable();
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "", "\\L", "If search case 0.625*C +1.25*D", "\\R", y, "\\L", "", "\\R", ""});
            mrtf.EndTable();
            // TopBorder comes back on for Y, which starts a second group laid out like X and fed
            // by ids 107, 108 and 109.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", z});
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "", "\\L", "If non-search case 0.55*C + 1.1*D", "\\R", aa, "\\L", "", "\\R", ""});
            mrtf.EndTable();
            TopBorder = false;
            // The method ends with TopBorder false and BottomBorder true, as set here for the last
            // formula row.
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "", "\\L", "If search case 0.675*C +1.35*D", "\\R", ab, "\\L", "", "\\R", ""});
            mrtf.EndTable();
            // NewParaGraph separates this section from whatever is written to mrtf next.
            mrtf.NewParaGraph();

            #endregion
        }

        /// <summary>
        /// Writes Schedule III with the same layout as Schedule II but different heading text and
        /// ids: A is 113, B(i)/B(ii) are 115/116, C to H are 117 to 120, 122 and 123, and the X/Y
        /// block is 124 to 129.
        /// </summary>
        private void print_ScheduleIII()
        {
            #region Schedule 3

            // Uses the same tab row as Schedule II, so both methods read the same filtered
            // elements and differ only in which ids they pick.
            var tabIndex = 3;
            var dv = tbl_frm_AllFormatVivad.DefaultView;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tabIndex]["FormNoTab"] + "'";
            var dtFormElements = dv.ToTable();

            // All layout fields are reset at the start, so this method does not depend on the
            // heading-related values left by the previous schedule.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, new object[] { 10900 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", "Combination: Disputed tax + DRP direction + Assessee"});
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", ""});
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\L",
                    "Schedule III. To be filled in case DRP has issued directions u/s 144C of the Act in response to objections filed by the assessee and Assessing Officer has not passed the order as per such directions issued by DRP as on 31.01.2020"
                });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] {0});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] {0});
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 8400, 500, 1500}));
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "A", "\\L", "Total income as per directions of DRP", "\\L", "A", "\\R", getPointValue(dtFormElements, "113")
                });
            mrtf.EndTable();

            // Same merge sequence as Schedule II: MergeRowNo 1 for the B heading, 2 for the
            // B(i)/B(ii) table, both MergeCols arrays at {1} throughout.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref MergeCols1, new object[] {1});
            rtfFunc.DefineArray(ref MergeCols2, new object[] {1});
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R", ""});
            mrtf.EndTable();
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 500, 7900, 500, 1500}));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "B", "\\L", "(i)", "\\L",
                    "relating to issues, which have been decided in favour of assessee in his case for any assessment year by ITAT (and such order has not been subsequently reversed by the High Court) or High Court (and such order has not been subsequently reversed by the Supreme Court)",
                    "\\L", "B(i)", "\\R", getPointValue(dtFormElements, "115")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "B", "\\L", "(ii)", "\\L", "relating to issues other than B(i)", "\\L", "B(ii)", "\\R",
                    getPointValue(dtFormElements, "116") });
            mrtf.EndTable();
            // Merge fields are cleared before the width change and the next AddTable.
            MergeRowNo = 0;
            rtfFunc.DefineArray(ref MergeCols1, new object[] {0});
            rtfFunc.DefineArray(ref MergeCols2, new object[] {0});

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 8400, 500, 1500}));
            AddTable();
            // Rows C to H read ids 117, 118, 119, 120, 122 and 123; id 121 is not used by any row.
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B(i)", "\\L", "C", "\\R",
                    getPointValue(dtFormElements, "117")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "D", "\\L", "Disputed tax in relation to disputed income at B(ii)", "\\L", "D", "\\R",
                    getPointValue(dtFormElements, "118")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "E", "\\L", "Total disputed tax (C+D)", "\\L", "E", "\\R", getPointValue(dtFormElements, "119") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "F", "\\L", "Interest charged on disputed tax", "\\L", "F", "\\R", getPointValue(dtFormElements, "120") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "G", "\\L", "Penalty levied on disputed tax", "\\L", "G", "\\R", getPointValue(dtFormElements, "122") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "H", "\\L", "Tax arrears (E+F+G)", "\\L", "H", "\\R", getPointValue(dtFormElements, "123") });

            // Here the X/Y ids are read after rows C to H are printed, with the same empty-string
            // fallback as getPointValue.
            var dr = dtFormElements.Select("id=124", "");
            var s = "";
            if (dr.Length > 0)
                s = dr[0]["ElementData"].ToString();
            dr = dtFormElements.Select("id=125", "");
            var v = "";
            if (dr.Length > 0)
                v = dr[0]["ElementData"].ToString();

            dr = dtFormElements.Select("id=126", "");
            var y = "";
            if (dr.Length > 0)
                y = dr[0]["ElementData"].ToString();
            dr = dtFormElements.Select("id=127", "");
            var z = "";
            if (dr.Length > 0)
                z = dr[0]["ElementData"].ToString();

            dr = dtFormElements.Select("id=128", "");
            var aa = "";
            if (dr.Length > 0)
                aa = dr[0]["ElementData"].ToString();
            dr = dtFormElements.Select("id=129", "");
            var ab = "";
            if (dr.Length > 0)
                ab = dr[0]["ElementData"].ToString();

            rtfFunc.DefineArray(ref LeftLineRemove, new object[] {3});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] {2});
            // The X group is split over three tables with the same border flag sequence as in
            // Schedule II.
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 6900, 1500, 500, 1500}));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",
                    s
                });
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "", "\\L", "If non-search case 0.5*C + D", "\\R", v, "\\L", "", "\\R", ""});
            mrtf.EndTable();
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "", "\\L", "If search case 0.625*C +1.25*D", "\\R", y, "\\L", "", "\\R", ""});
            mrtf.EndTable();
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            // The Y group mirrors X: TopBorder was turned back on just above, and z (id 127) fills
            // the last column.
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", z});
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "", "\\L", "If non-search case 0.55*C + 1.1*D", "\\R", aa, "\\L", "", "\\R", ""});
            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "", "\\L", "If search case 0.675*C +1.35*D", "\\R", ab, "\\L", "", "\\R", ""});
            mrtf.EndTable();
            // Ends with TopBorder false, BottomBorder true and the X/Y side-line values still set.
            mrtf.NewParaGraph();

            #endregion
        }

        /// <summary>
        /// Returns ElementData of the first row whose id matches pointno, as text, or an empty
        /// string when no row matches; pointno is appended to "id=" without quotes, and a DBNull
        /// ElementData also gives an empty string through ToString.
        /// </summary>
        private string getPointValue(DataTable dtForms, string pointno)
        {
            var val = "";
            var dr = dtForms.Select("id=" + pointno, "");
            if (dr.Length > 0)
                val = dr[0]["ElementData"].ToString();
            return val;
        }
        /// <summary>
        /// Schedule IV, laid out like II and III but reading every value through getPointValue: A
        /// is 133, B(i)/B(ii) are 135/136, C to H are 137 to 142, and the X/Y block is 143 to 148.
        /// </summary>
        private void print_ScheduleIV()
        {
            #region Schedule 4

            // Same tab row as the other schedules, so the filter and copied table match theirs.
            var tabIndex = 3;
            var dv = tbl_frm_AllFormatVivad.DefaultView;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tabIndex]["FormNoTab"] + "'";
            var dtFormElements = dv.ToTable();
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, new object[] { 10900 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", "Combination: Disputed tax + ITAT + Assessee"});
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", ""});
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\L",
                    "Schedule IV. To be filled in case appeal of assessee is pending before ITAT as on 31.01.2020 or the time for filing appeal by the assessee before ITAT has not expired as on 31.01.2020"
                });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] {0});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] {0});

            // The grid's four-column widths and full borders are set before the first AddTable of
            // the grid.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 8400, 500, 1500}));
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "A", "\\L", "Total income as per order against which appeal filed OR to be filed", "\\L", "A", "\\R",
                    getPointValue(dtFormElements, "133")
                });
            mrtf.EndTable();

            // Merge fields follow the same 1, then 2, then 0 sequence as the earlier schedules
            // around the B block.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref MergeCols1, new object[] {1});
            rtfFunc.DefineArray(ref MergeCols2, new object[] {1});
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R", ""});
            mrtf.EndTable();
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 500, 7900, 500, 1500}));
            AddTable();
            // The B(i) description here names only High Court orders, unlike the wording in
            // Schedules II and III.
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "B", "\\L", "(i)", "\\L",
                    "relating to issues, which have been decided in favour of assessee in his case for any assessment year by High Court (and such order has not been subsequently reversed by the Supreme Court)",
                    "\\L", "B(i)", "\\R", getPointValue(dtFormElements, "135")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "B", "\\L", "(ii)", "\\L", "relating to issues other than B(i)", "\\L", "B(ii)", "\\R",
                    getPointValue(dtFormElements, "136") });
            mrtf.EndTable();
            // Cleared before the C to H table so it does not inherit the B block's merge settings.
            MergeRowNo = 0;
            rtfFunc.DefineArray(ref MergeCols1, new object[] {0});
            rtfFunc.DefineArray(ref MergeCols2, new object[] {0});
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 8400, 500, 1500}));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B(i)", "\\L", "C", "\\R",
                    getPointValue(dtFormElements, "137")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "D", "\\L", "Disputed tax in relation to disputed income at B(ii)", "\\L", "D", "\\R",
                    getPointValue(dtFormElements, "138")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "E", "\\L", "Total disputed tax (C+D)", "\\L", "E", "\\R", getPointValue(dtFormElements, "139") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "F", "\\L", "Interest charged on disputed tax", "\\L", "F", "\\R", getPointValue(dtFormElements, "140") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "G", "\\L", "Penalty leviedon disputed tax", "\\L", "G", "\\R", getPointValue(dtFormElements, "141") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "H", "\\L", "Tax arrears (E+F+G)", "\\L", "H", "\\R", getPointValue(dtFormElements, "142") });

            // Side-line values for the X/Y block, left in place when the method ends.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] {3});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] {2});
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 6900, 1500, 500, 1500}));
            AddTable();
            // X and Y values are fetched at print time, so ids 143 to 148 follow the printed
            // order: X, its two formula rows, Y, its two formula rows.
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", getPointValue(dtFormElements, "143") });
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "", "\\L", "If non-search case 0.5*C + D", "\\R", getPointValue(dtFormElements, "144"), "\\L", "", "\\R", "" });
            mrtf.EndTable();
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "", "\\L", "If search case 0.625*C +1.25*D", "\\R", getPointValue(dtFormElements, "145"), "\\L", "", "\\R", "" });
            mrtf.EndTable();
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", getPointValue(dtFormElements, "146") });
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "", "\\L", "If non-search case 0.55*C + 1.1*D", "\\R", getPointValue(dtFormElements, "147"), "\\L", "", "\\R", "" });
            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "", "\\L", "If search case 0.675*C +1.35*D", "\\R", getPointValue(dtFormElements, "148"), "\\L", "", "\\R", "" });
            mrtf.EndTable();
            // NewParaGraph ends the section, as in the other schedules.
            mrtf.NewParaGraph();
            #endregion
        }

        /// <summary>
        /// Schedule V has no B(i)/B(ii) split: B carries its own value (154), the letters run A to
        /// F, and the X/Y formulas use C alone; ids are 153 to 158 for the grid and 159 to 164 for
        /// the X/Y block.
        /// </summary>
        private void print_ScheduleV()
        {
            #region Schedule 5

            var tabIndex = 3;
            var dv = tbl_frm_AllFormatVivad.DefaultView;
            // Same fourth tab row as the other schedules, so all four methods filter to identical
            // elements.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tabIndex]["FormNoTab"] + "'";
            var dtFormElements = dv.ToTable();

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, new object[] { 10900 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", "Combination: Disputed tax + ITAT + Department"});
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", ""});
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\L",
                    "Schedule V. To be filled in case appeal of Department is pending before ITAT as on 31.01.2020 or the time to file appeal by the department in ITAT has not expired on 31.01.2020."
                });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] {0});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] {0});

            // No merge fields are set in this method; the other three schedules leave MergeRowNo
            // at 0 and both MergeCols arrays at {0} when they finish.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 8400, 500, 1500}));
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "A", "\\L", "Total income as per order against which appeal filed OR to be filed", "\\L", "A", "\\R",
                    getPointValue(dtFormElements, "153")
                });
            mrtf.EndTable();
            // Row B prints its value in the last column with an empty reference cell, in the same
            // four-column table as rows C to F.
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R", getPointValue(dtFormElements, "154") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B", "\\L", "C", "\\R",
                    getPointValue(dtFormElements, "155")
                });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "D", "\\L", "Interest charged on disputed tax", "\\L", "D", "\\R", getPointValue(dtFormElements, "156") });
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "E", "\\L", "Penalty levied on disputed tax", "\\L", "E", "\\R", getPointValue(dtFormElements, "157") });
            // F is printed from element 158 and is not summed here from C, D and E.
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "F", "\\L", "Tax arrears (C+D+E)", "\\L", "F", "\\R", getPointValue(dtFormElements, "158") });


            // The X/Y block uses the same five-column widths and side-line values as the other
            // schedules.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] {3});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] {2});
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {500, 6900, 1500, 500, 1500}));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[]
                {
                    "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R",
                    getPointValue(dtFormElements, "159")
                });
            mrtf.EndTable();
            // Border flags follow the same X-group sequence: the X row has BottomBorder false, the
            // middle row has both false, and the last row has BottomBorder true.
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "", "\\L", "If non-search case 0.5*C", "\\R", getPointValue(dtFormElements, "160"), "\\L", "", "\\R", "" });
            mrtf.EndTable();
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "", "\\L", "If search case 0.625*C", "\\R", getPointValue(dtFormElements, "161"), "\\L", "", "\\R", "" });
            mrtf.EndTable();
            // TopBorder is turned back on to start the Y group, fed by ids 162 to 164.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                new object[] { "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", getPointValue(dtFormElements, "162") });
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "", "\\L", "If non-search case 0.55*C", "\\R", getPointValue(dtFormElements, "163"), "\\L", "", "\\R", "" });
            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "", "\\L", "If search case 0.675*C", "\\R", getPointValue(dtFormElements, "164"), "\\L", "", "\\R", "" });
            mrtf.EndTable();
            // The section closes with a new paragraph; TopBorder stays false and BottomBorder true
            // afterwards.
            mrtf.NewParaGraph();
            #endregion
        }


    }
}
