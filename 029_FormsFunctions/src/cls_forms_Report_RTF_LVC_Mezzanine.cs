/*
 * Renders two schedules of a dispute-settlement declaration as RTF tables: Schedule II for appeals
 * by the assessee and Schedule III for appeals by the department. Each method loads its annexure
 * rows through get_data_Annex_vivad and prints a borderless heading block. It then writes, for
 * every stored appeal record, a fixed grid of labelled rows built from element values matched by
 * id, or one empty grid when nothing is stored. Layout comes entirely from shared instance state
 * (colwidth, LeftLineRemove, RightLineRemove, the border flags and the merge fields), so each
 * table's settings must be assigned before its AddTable call. Any setting not reassigned carries
 * over into the next table, and output accumulates in mrtf, where each EndTable closes the table
 * opened by the preceding AddTable.
 */
using System;
using System.Data;
using RTFDoc;
using System.Xml.Linq;
using System.Linq;
using System.Xml.Schema;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Core;
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Writes Schedule II from annexure 280. Each record yields the appeal reference and the
        /// amounts A(i), A(ii), B, C, D, X and Y, taken from element ids 281 to 294 with 285
        /// skipped.
        /// </summary>
        private void print_ScheduleII_B()
        {
            Int32 TableRow = 5;
            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
            // Sets the filter on the shared DefaultView of tbl_frm_AllFormatVivad to the FormNoTab
            // held in row 5 of the tabs table. The filter is still in place after this method
            // returns, so other readers of DefaultView see it. Row 5 must exist or the row indexer
            // throws.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[TableRow]["FormNoTab"].ToString() + "'";

            DataTable dt = dv.ToTable();

            DataTable ds = get_data_Annex_vivad("280").Tables[0];
            // Counting rows with id 281 gives the number of records, one reference row per record.
            // For example, three stored appeals give 3, and the loop then visits RowIndex 0, 1 and
            // 2.
            int total_annx_rows = ds.Select("id=281").Length;

            // Heading block with all borders off and one 10900-wide column. The grids below add up
            // to the same total (500+8400+500+1500 and 500+6900+1500+500+1500 both equal 10900),
            // so their edges line up with the heading.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, new object[] { 10900 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            AddTable();
            // Each call prints one row of the single column; the calls with empty text make spacer
            // rows.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination : Disputed TDS/TCS + ITAT + Deductor/Collector");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule II. To be filled in case appeal of assessee is pending before ITAT as on 31.01.2020 or the time for filing appeal by the assessee before ITAT has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            string Str34BI_dtToDAta = "";
            string Str281;
            string Str282, Str283, Str284, Str286, Str287, Str288, Str289, Str290, Str291, Str292, Str293, Str294;
            // Every value string starts empty, so the no-record branch below prints blank cells
            // from these same locals.
            Str281 = Str282 = Str283 = Str284 = Str286 = Str287 = Str288 = Str289 = Str290 = Str291 = Str292 = Str293= Str294 = Str34BI_dtToDAta;
            int i = 0;
            int j = 0;

            if (total_annx_rows > 0)
            {
                // Assumes RowIndex values run contiguously from 0. A gap gives that iteration no
                // rows and prints an empty block, and a record numbered at or past the count is
                // never printed.
                for (i = 0; i <= total_annx_rows - 1; i++)
                {
                    DataRow[] rows = ds.Select("RowIndex=" + i); 
                    // Clearing before each record stops the previous appeal's values from showing
                    // in cells that this record leaves unset.
                    Str281 = Str282 = Str283 = Str284 = Str286 = Str287 = Str288 = Str289 = Str290 = Str291 = Str292 = Str293 = Str294 = Str34BI_dtToDAta ;
                    for (j = 0; j <= rows.Length - 1; j++)
                    {
                        // Each row carries one element, and its id picks the slot. If an id
                        // appears twice within a record, the later row wins; id 285 and any
                        // unlisted id are ignored.
                        if (rows[j]["id"].ToString() == "281") { Str281 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "282") { Str282 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "283") { Str283 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "284") { Str284 = rows[j]["ElementData"].ToString(); }
                        
                        if (rows[j]["id"].ToString() == "286") { Str286 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "287") { Str287 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "288") { Str288 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "289") { Str289 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "290") { Str290 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "291") { Str291 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "292") { Str292 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "293") { Str293 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "294") { Str294 = rows[j]["ElementData"].ToString(); }
                    }
                    // Restores the settings left by the previous record's Y tables (left 3, right
                    // 2, top off, bottom on), so every record starts from the same layout.
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] {0 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                    setBorder(true, true, true, true);
                    AddTable();
                    // After the leading "\\B", alignment codes and texts alternate column by
                    // column in colwidth order. The reference therefore lands in the last,
                    // 1500-wide column.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Str281);
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                    setBorder(true, true, true, true);
                    // MergeRowNo steps from 1 for the A table to 2 for the A(i)/A(ii) table, while
                    // both merge arrays mark column 1. All three are zeroed before B, so later
                    // tables are printed without them.
                    MergeRowNo = 1;
                    rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
                    rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed", "\\L", "A", "\\R", Str282);
                    mrtf.EndTable();

                    MergeRowNo = 2;
                    // Splits the 8400 label column into 500 + 7900 so the sub-item markers (i) and
                    // (ii) get their own column. The total width stays 10900.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500,7900,500, 1500 }));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case for any financial year by High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "A(i)", "\\R", Str283);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "(ii)", "\\L", "relating to issues other than A(i)", "\\L", "A(ii)", "\\R", Str284);
                    mrtf.EndTable();

                    MergeRowNo = 0;
                    rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
                    rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", Str286);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", Str287);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", Str288);
                    mrtf.EndTable();

                    // LeftLineRemove 3 and RightLineRemove 2 apply to all six X/Y tables and
                    // remain set until the next record's reset.
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] {3 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 2 });
                    // X and its two formula lines form one boxed group. This table keeps its top
                    // border and drops the bottom, the middle table drops both, and the last
                    // restores the bottom, so only the outer edge of the three is drawn.
                    BottomBorder = false;
                    // In this five-column layout the formula rows put their amount in the third,
                    // 1500-wide column beside the formula text. X's own total goes in the
                    // rightmost column, leaving the formula rows' last two cells empty.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500,500, 1500}));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021","\\L","" ,"\\L", "X", "\\R", Str289);
                    mrtf.EndTable();

                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.5*A(i) + A(ii)", "\\R", Str290,"\\L","","\\R","");
                    mrtf.EndTable();

                    BottomBorder= true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.625*A(i) +1.25*A(ii)", "\\R", Str291, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // Y repeats the X grouping, turning the top back on and the bottom off for its
                    // heading row.
                    TopBorder = true;
                    BottomBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", Str292);
                    mrtf.EndTable();

                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.55*A(i) + 1.1*A(ii)", "\\R", Str293, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    TopBorder = false;
                    // TopBorder is already false at this point; turning the bottom back on closes
                    // the Y group.
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.675*A(i) +1.35*A(ii)", "\\R", Str294, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // Separates consecutive appeal blocks. The border and line-removal state stays
                    // as set for Y's last line until the next iteration resets it.
                    mrtf.NewParaGraph();

                    
                }

            }


            else
            {
                // With no stored records, a single blank form is printed. The value strings still
                // hold the empty strings assigned above, so every amount cell is empty.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Str281);
                mrtf.EndTable();
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                setBorder(true, true, true, true);
                MergeRowNo = 1;
                rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
                rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed", "\\L", "A", "\\R", Str282);
                mrtf.EndTable();

                MergeRowNo = 2;
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7900, 500, 1500 }));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case for any financial year by High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "A(i)", "\\R", Str283);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "(ii)", "\\L", "relating to issues other than A(i)", "\\L", "A(ii)", "\\R", Str284);
                mrtf.EndTable();
                
                // Merge state is cleared here just as in the per-record path, so B, C, D, X and Y
                // are printed unmerged.
                MergeRowNo = 0;
                rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
                rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", Str286);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", Str287);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", Str288);
                // X and Y collapse into single rows of the four-column grid, with the heading and
                // both formulas stacked by Environment.NewLine. The value cell joins three empty
                // strings, so it holds only the two line breaks.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + Environment.NewLine + "If non-search case 0.5*A(i) + A(ii)" + Environment.NewLine + "If search case 0.625*A(i) +1.25*A(ii)", "\\L", "X", "\\R", Str289 + Environment.NewLine + Str290 + Environment.NewLine + Str291);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + Environment.NewLine + "If non-search case 0.55*A(i) + 1.1*A(ii)" + Environment.NewLine + "If search case 0.675*A(i) +1.35*A(ii)", "\\L", "Y", "\\R", Str292 + Environment.NewLine + Str293 + Environment.NewLine + Str294);

                mrtf.EndTable();
                mrtf.NewParaGraph();

            }
        }

        /// <summary>
        /// Writes Schedule III from annexure 300 and element ids 301 to 311. The amount block has a
        /// single default A instead of the A(i)/A(ii) split, and the X and Y formulas scale A
        /// alone.
        /// </summary>
        private void print_ScheduleIII_B()
        {
            Int32 TableRow = 5;
            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
            // Uses the same tab row 5 as Schedule II, so both schedules set the same filter on the
            // shared view.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[TableRow]["FormNoTab"].ToString() + "'";

            DataTable dt = dv.ToTable();


            DataTable ds = get_data_Annex_vivad("300").Tables[0];
            // The record count comes from the appeal reference rows (id 301), in the same way as
            // Schedule II's count on id 281.
            int total_annx_rows = ds.Select("id=301").Length;

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, new object[] { 10900 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination : Disputed TDS/TCS + ITAT + Department");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule III. To be filled in case appeal of Department is pending before ITAT as on 31.01.2020 or the time to file appeal by the department in ITAT has not expired on 31.01.2020.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            string Str34BI_dtToDAta = "";
            string Str301;
            string Str302, Str303, Str304, Str305, Str306, Str307, Str308, Str309, Str310, Str311;
            Str301 = Str302 = Str303 = Str304 = Str305 = Str306 = Str307 = Str308 = Str309 = Str310 = Str311 = Str34BI_dtToDAta;
            int i = 0;
            int j = 0;

            if (total_annx_rows > 0)
            {
                for (i = 0; i <= total_annx_rows - 1; i++)
                {
                    
                    // Cleared per record, so an element missing from this record prints blank
                    // instead of the previous record's value.
                    Str301 = Str302 = Str303 = Str304 = Str305 = Str306 = Str307 = Str308 = Str309 = Str310 = Str311 = Str34BI_dtToDAta;
                    DataRow[] rows = ds.Select("RowIndex=" + i); 
                    for (j = 0; j <= rows.Length - 1; j++)
                    {
                        if (rows[j]["id"].ToString() == "301") { Str301 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "302") { Str302 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "303") { Str303 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "304") { Str304 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "305") { Str305 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "306") { Str306 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "307") { Str307 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "308") { Str308 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "309") { Str309 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "310") { Str310 = rows[j]["ElementData"].ToString(); }
                        if (rows[j]["id"].ToString() == "311") { Str311 = rows[j]["ElementData"].ToString(); }
                    }
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                    setBorder(true, true, true, true);
                    AddTable();
                    // The reference, the disputed-amount heading and rows A to D share one
                    // four-column table with no merge settings and no width change, since there is
                    // no sub-item row to split out.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", Str301);
                    // The heading row carries no letter and no value. The extra "\\B" before its
                    // label appears only on this row and row A, in both branches.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\B", "\\L", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed", "\\L", "", "\\R", "");
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which appeal is filed OR to be filed", "\\L", "A", "\\R", Str302);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", Str303);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", Str304);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", Str305);
                    mrtf.EndTable();


                    // Same boxed three-table grouping and five-column layout as Schedule II's X
                    // and Y, with ids 306 to 308 filling X and 309 to 311 filling Y.
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 2 });
                    BottomBorder = false;
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", Str306);
                    mrtf.EndTable();

                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.5*A", "\\R", Str307, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.625*A", "\\R", Str308, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    TopBorder = true;
                    BottomBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", Str309);
                    mrtf.EndTable();

                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.55*A", "\\R", Str310, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    TopBorder = false;
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.675*A", "\\R", Str311, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // Ends each appeal block with a paragraph break so the next record's tables
                    // start apart.
                    mrtf.NewParaGraph();
                }
            }
            else
            {
                // Blank form for the no-record case. Unlike Schedule II, it omits the appeal
                // reference row and passes literal empty strings instead of the cleared locals.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\B", "\\L", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed", "\\L", "", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which appeal is filed OR to be filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", "");

                // X and Y each fit in one row, with their formulas stacked by Environment.NewLine,
                // and the value cell is empty.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + Environment.NewLine + "If non-search case 0.5*A" + Environment.NewLine + "If search case 0.625*A", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + Environment.NewLine + "If non-search case 0.55*A" + Environment.NewLine + "If search case 0.675*A", "\\L", "Y", "\\R", "");

                mrtf.EndTable();
                mrtf.NewParaGraph();

            }
        }
    }
}
