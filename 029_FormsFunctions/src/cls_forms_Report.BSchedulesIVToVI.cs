/*
 * Writes three schedules about disputed TDS/TCS amounts into the shared RTF document mrtf, one
 * method each for Schedules IV, V and VI. Each method fetches a flat table of saved form elements
 * through get_data_Annex_vivad and groups its rows by RowIndex into entries. Within an entry,
 * element ids are mapped onto the amount cells. For every entry it draws a framed block: a title
 * bar, the appeal reference, rows A to D, then rows X and Y, each followed by a non-search and a
 * search sub-row. With no entries it prints one blank template instead. Before opening each table
 * with AddTable and closing it with mrtf.EndTable, each method sets the class fields colwidth,
 * LeftLineRemove, RightLineRemove, TopBorder and BottomBorder.
 */
using System;
using System.Linq;
using System.Data;
using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Prints Schedule IV from the elements returned by get_data_Annex_vivad("315"), where ids
        /// 316 to 326 fill the cells of each entry. The layout fields it changes stay changed after
        /// it returns: the entry branch ends with TopBorder false and BottomBorder true, while the
        /// empty branch ends with all borders on.
        /// </summary>
        private void print_ScheduleIV_B()
        {

            // Row 5 of tbl_frm_AllFormatTabsVivad supplies the FormNoTab value for the filter, so
            // that table needs at least six rows or Rows[i] throws.
            int i = 5;
            DataView dv;

            dv = tbl_frm_AllFormatVivad.DefaultView;
            // The filter is set on the DefaultView of tbl_frm_AllFormatVivad, which is one shared
            // view per table, so it stays in effect on that view after this method returns.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[i]["FormNoTab"].ToString() + "'";

            DataTable tbl_Annexure_vivad;
            // ToTable copies only the rows that pass the filter into a new table; the drawing
            // below reads from dat instead.
            tbl_Annexure_vivad = dv.ToTable();
            //get rows count 
            DataTable dat = get_data_Annex_vivad("315").Tables[0];
            // Each entry is counted by its element with id 316, the appeal reference number, so a
            // RowIndex group without an id-316 row adds nothing. Example: id-316 rows at RowIndex
            // 0 and 1 give RCount 2, and entries 0 and 1 print.
            int RCount = dat.Select("id=316").Length;
            

            // Heading table with all borders off and one 10900-wide column, so the caption and the
            // blank spacer lines above and below it print as plain text ahead of the first entry.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination : Disputed TDS/TCS + HC + Deductor/Collector");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule IV. To be filled in case appeal or writ of assessee is pending before" 
            + " High Court " 
             + "as on 31.01.2020 or the time for filing appeal by the assessee before High Court has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            // B1 only supplies the empty string the other cells start from. B2 to B12 hold the
            // printed values, but they are not in row order: B3 and B4 belong to the Y sub-rows,
            // which are printed last.
            string B1 = "";
            string B2, B3, B4, B5, B6, B7, B8, B9, B10, B11, B12;
            B12 = B1;
            B11 = B1;
            B10 = B1;
            B9 = B1;
            B8 = B1;
            B7 = B1;
            B6 = B1;
            B5 = B1;
            B4 = B1;
            B3 = B1;
            B2 = B1;
            // m is also the RowIndex of the entry being printed, and x walks that entry's element
            // rows.
            int m = 0;
            int x = 0;
            // With no counted entries the else branch still prints the schedule as an empty form.
            if (RCount > 0)
            {
                for (m = 0; m < RCount; m++)
                {
                    // Clearing every cell at the start of each entry keeps the previous entry's
                    // values from showing when this entry lacks an id.
                    B1 = "";
                    B12 = B1;
                    B11 = B1;
                    B10 = B1;
                    B9 = B1;
                    B8 = B1;
                    B7 = B1;
                    B6 = B1;
                    B5 = B1;
                    B4 = B1;
                    B3 = B1;
                    B2 = B1;

                    DataRow[] rpt_DR;
                    // Entries are looked up as RowIndex 0 to RCount-1, so their indexes must run
                    // from zero without gaps. An entry with RowIndex of RCount or more is never
                    // printed, and a skipped index prints an all-blank block.
                    rpt_DR = dat.Select("RowIndex=" + m);
                    for (x = 0; x < rpt_DR.Length; x++)
                    {
                        // Rows are matched on the text of id. If one RowIndex holds two rows with
                        // the same id, the later one in the Select result wins. Mapping: 316
                        // reference, 317 to 320 rows A to D, 321 X, 322 and 323 X sub-rows, 324 Y,
                        // 325 and 326 Y sub-rows.
                        if (rpt_DR[x]["id"].ToString() == "316")
                        {
                            B2 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "317")
                        {
                            B5 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "318")
                        {
                            B6 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "319")
                        {
                            B7 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "320")
                        {
                            B8 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "321")
                        {
                            B9 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "322")
                        {
                            B10 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "323")
                        {
                            B11 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "324")
                        {
                            B12 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "325")
                        {
                            B3 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "326")
                        {
                            B4 = rpt_DR[x]["ElementData"].ToString();
                        }

                    }



                    // Line removal goes back to 0 and setBorder turns all four borders on, undoing
                    // the heading settings for the first entry and the open-top state the previous
                    // entry's last table left.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);
                    rtfFunc.DefineArray(ref colwidth, DArrwid(10900));
                    setBorder(true, true, true, true);

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                    mrtf.EndTable();


                    // Four columns that fill the full 10900 width: 500 for the letter, 8400 for
                    // the label, 500 for the repeated letter and 1500 for the amount.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));

                    AddTable();
                    // The reference row leaves both letter cells blank and prints B2 left-aligned,
                    // while the amounts on the rows below print right-aligned with \\R.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", B2);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "TDS/TCS default for which writ or appeal is filed" +

            " OR appeal to be filed", "\\L", "A", "\\R", B5);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", B6);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", B7);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", B8);

                    // The X and Y rows switch to five columns, 500+6900+1500+500+1500 = 10900, so
                    // each sub-row amount gets its own 1500 column between the label and the
                    // letter column.
                    rtfFunc.DefineArray(ref LeftLineRemove, 3);
                    rtfFunc.DefineArray(ref RightLineRemove, 2);
                    // X is drawn as three one-row tables that read as one box. The X row has no
                    // bottom border, the non-search row has neither a top nor a bottom border, and
                    // the search row gets the bottom border back.
                    BottomBorder = false;
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 6900, 1500, 500, 1500));
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", B9);
                    mrtf.EndTable();

                    TopBorder = false;
                    AddTable();
                    // Sub-row amounts go in the third column and the last two cells stay blank.
                    // B10 is printed as saved: the A and 1.25*A texts are labels only, and no
                    // multiplication happens here.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case A", "\\R", B10, "\\L", "", "\\R", "");
                    mrtf.EndTable();


                    // TopBorder stays false from the step before, so this row closes the X box
                    // only at the bottom.
                    BottomBorder = true;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.25*A", "\\R", B11, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // TopBorder true with BottomBorder false opens the Y box with a dividing line
                    // under the X box.
                    TopBorder = true;
                    BottomBorder = false;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", B12);
                    mrtf.EndTable();

                    TopBorder = false;
                    AddTable();
                    // B3 carries the id-325 value, printed under Y even though its name sorts
                    // before B5.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 1.1*A", "\\R", B3, "\\L", "", "\\R", "");
                    mrtf.EndTable();


                    // TopBorder is already false here, and BottomBorder true closes the Y box
                    // under the search row.
                    TopBorder = false;
                    BottomBorder = true;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.35*A", "\\R", B4, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // A paragraph break separates this entry's block from the next entry or from
                    // whatever is printed after the schedule.
                    mrtf.NewParaGraph();

                }  

                
            }
            else
            {
                //if there is no rows 
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                // Blank template for a schedule with no entries. The B cells still hold the empty
                // strings set at declaration, so every amount cell prints empty.
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(10900));
                setBorder(true, true, true, true);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                mrtf.EndTable();


                // Same four columns as an entry, but this template has no reference row, and X and
                // Y stay in this table instead of the five-column split.
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "TDS/TCS default for which writ or appeal is filed" +

        " OR appeal to be filed", "\\L", "A", "\\R", B5);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", B6);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", B7);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", B8);
                // Each of X and Y puts its label and both sub-labels into one cell joined by
                // Environment.NewLine, in place of the three separate sub-row tables used for
                // saved entries.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + System.Environment.NewLine 
                    +
                    "If non-search case A"+System.Environment.NewLine+ "If search case 1.25*A", "\\L", "X", "\\R", B9);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + System.Environment.NewLine +
                    "If non-search case 1.1*A" + System.Environment.NewLine + "If search case 1.35*A", "\\L", "Y", "\\R", B12);
                mrtf.EndTable();

                // Ends the empty template with a paragraph break, matching the break after each
                // saved entry.
                mrtf.NewParaGraph();
            }

        }

        /// <summary>
        /// Prints Schedule V with the same steps as print_ScheduleIV_B. It reads
        /// get_data_Annex_vivad("330"), uses ids 331 to 341 and counts entries by id 331. Its
        /// sub-row labels name the factors 0.5, 0.625, 0.55 and 0.675 of A.
        /// </summary>
        private void print_ScheduleV_B()
        {

            // The FormNoTab value again comes from row 5 of tbl_frm_AllFormatTabsVivad, so the
            // filter on the shared DefaultView matches the one set for Schedule IV.
            int i = 5;
            DataView dv;

            dv = tbl_frm_AllFormatVivad.DefaultView;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[i]["FormNoTab"].ToString() + "'";

            DataTable tbl_Annexure_vivad;
            tbl_Annexure_vivad = dv.ToTable();
            //get rows count 
            DataTable dat = get_data_Annex_vivad("330").Tables[0];
            // RCount is the number of id-331 rows. Example: three entries with references at
            // RowIndex 0, 1 and 2 give RCount 3 and three printed blocks.
            int RCount = dat.Select("id=331").Length;
            

            // Borderless single-column heading, as in Schedule IV, carrying the Schedule V caption
            // and spacer lines.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination : Disputed TDS/TCS + HC + Department");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule V. To be filled in case appeal or writ of Department is pending before High Court as on 31.01.2020 or the time to file appeal by the department in HC has not expired on 31.01.2020.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            // C1 only seeds the empty string. C3 and C4 hold the Y sub-row amounts from ids 340
            // and 341, not the rows that follow C2.
            string C1 = "";
            string C2, C3, C4, C5, C6, C7, C8, C9, C10, C11, C12;
            C12 = C1;
            C11 = C1;
            C10 = C1;
            C9 = C1;
            C8 = C1;
            C7 = C1;
            C6 = C1;
            C5 = C1;
            C4 = C1;
            C3 = C1;
            C2 = C1;
            int m = 0;
            int x = 0;
            if (RCount > 0)
            {
                for (m = 0; m < RCount; m++)
                {
                    // Each entry starts from empty cells, so an id missing for this RowIndex
                    // prints blank instead of repeating the last entry's value.
                    C1 = "";
                    C12 = C1;
                    C11 = C1;
                    C10 = C1;
                    C9 = C1;
                    C8 = C1;
                    C7 = C1;
                    C6 = C1;
                    C5 = C1;
                    C4 = C1;
                    C3 = C1;
                    C2 = C1;

                    DataRow[] rpt_DR;
                    // Entries are expected as RowIndex 0 to RCount-1. An entry outside that range
                    // is skipped, and a gap prints an empty block.
                    rpt_DR = dat.Select("RowIndex=" + m);
                    for (x = 0; x < rpt_DR.Length; x++)
                    {
                        // Id to cell: 331 reference, 332 to 335 rows A to D, 336 X, 337 and 338 X
                        // sub-rows, 339 Y, 340 and 341 Y sub-rows. A repeated id in one entry
                        // keeps its last value.
                        if (rpt_DR[x]["id"].ToString() == "331")
                        {
                            C2 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "332")
                        {
                            C5 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "333")
                        {
                            C6 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "334")
                        {
                            C7 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "335")
                        {
                            C8 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "336")
                        {
                            C9 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "337")
                        {
                            C10 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "338")
                        {
                            C11 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "339")
                        {
                            C12 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "340")
                        {
                            C3 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "341")
                        {
                            C4 = rpt_DR[x]["ElementData"].ToString();
                        }

                    }



                    // Restores zero line removal and all four borders before the framed block,
                    // since the previous entry's last table left TopBorder off.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);
                    rtfFunc.DefineArray(ref colwidth, DArrwid(10900));
                    setBorder(true, true, true, true);

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                    mrtf.EndTable();


                    // 500 + 8400 + 500 + 1500 = 10900, matching the full width of the title bar
                    // above.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", C2);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which writ or appeal is filed" +

            " OR appeal to be filed", "\\L", "A", "\\R", C5);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", C6);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", C7);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", C8);

                    // Five columns (500+6900+1500+500+1500) so that each sub-row amount sits in
                    // its own column left of the letter and the final amount.
                    rtfFunc.DefineArray(ref LeftLineRemove, 3);
                    rtfFunc.DefineArray(ref RightLineRemove, 2);
                    BottomBorder = false;
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 6900, 1500, 500, 1500));
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", C9);
                    mrtf.EndTable();

                    // With BottomBorder already off and TopBorder now off, the non-search row
                    // joins the X row above with no line between them.
                    TopBorder = false;
                    AddTable();
                    // C10 is shown as saved. The 0.5*A text is only a label: an A of 1000 in C5
                    // does not make this cell 500, it shows whatever id 337 holds.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.5*A", "\\R", C10, "\\L", "", "\\R", "");
                    mrtf.EndTable();


                    // Bottom border back on, so the search row closes the X box.
                    BottomBorder = true;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.625*A", "\\R", C11, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // Reopens borders at the top for Y and leaves the bottom open for its first
                    // sub-row.
                    TopBorder = true;
                    BottomBorder = false;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", C12);
                    mrtf.EndTable();

                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.55*A", "\\R", C3, "\\L", "", "\\R", "");
                    mrtf.EndTable();


                    // Top stays off so the search row joins the Y box, and the bottom border
                    // closes it.
                    TopBorder = false;
                    BottomBorder = true;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.675*A", "\\R", C4, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // A paragraph break between entry blocks.
                    mrtf.NewParaGraph();

                }  

                
            }
            else
            {
                //if there is no rows 
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                // Empty-form branch. C5 to C12 are still the empty strings from declaration, so
                // only labels print.
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(10900));
                setBorder(true, true, true, true);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                mrtf.EndTable();


                // Four columns as in an entry, and the X and Y rows are added to this same table.
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which writ or appeal is filed" +

        " OR appeal to be filed", "\\L", "A", "\\R", C5);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", C6);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", C7);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", C8);
                // Label and both sub-labels for X go into one cell joined by Environment.NewLine,
                // since there are no separate amounts to place.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + System.Environment.NewLine 
                    + "If non-search case 0.5*A" + System.Environment.NewLine + "If search case 0.625*A", "\\L", "X", "\\R", C9);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + System.Environment.NewLine 
                    +
                    "If non-search case 0.55*A" + System.Environment.NewLine+ "If search case 0.675*A", "\\L", "Y", "\\R", C12);
                mrtf.EndTable();

                // Paragraph break after the empty template.
                mrtf.NewParaGraph();
            }

           
            
        }

        /// <summary>
        /// Prints Schedule VI with the same steps, reading get_data_Annex_vivad("345") with ids 346
        /// to 356 and counting entries by id 346. Its factors match Schedule IV, and its A-row
        /// wording adds SLP.
        /// </summary>
        private void print_ScheduleVI_B()
        {

            // FormNoTab again comes from row 5 of tbl_frm_AllFormatTabsVivad, so that table needs
            // at least six rows.
            int i = 5;
            DataView dv;

            dv = tbl_frm_AllFormatVivad.DefaultView;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[i]["FormNoTab"].ToString() + "'";

            DataTable tbl_Annexure_vivad;
            tbl_Annexure_vivad = dv.ToTable();
            //get rows count 
            DataTable dat = get_data_Annex_vivad("345").Tables[0];
            // RCount is the number of id-346 rows, one per entry that carries a reference number.
            int RCount = dat.Select("id=346").Length;
            

            // Borderless single-column heading with the Schedule VI caption and blank spacer
            // lines.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination : Disputed TDS/TCS + SC + Deductor/Collector");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VI. To be filled in case appeal or writ or SLP of assessee is pending before "
            + "Supreme Court as on 31.01.2020 or the time for filing appeal or SLP by the assessee before Supreme Court has not "
            + "expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            // D1 seeds the empty string. D3 and D4 hold the Y sub-row amounts from ids 355 and
            // 356.
            string D1 = "";
            string D2, D3, D4, D5, D6, D7, D8, D9, D10, D11, D12;
            D12 = D1;
            D11 = D1;
            D10 = D1;
            D9 = D1;
            D8 = D1;
            D7 = D1;
            D6 = D1;
            D5 = D1;
            D4 = D1;
            D3 = D1;
            D2 = D1;
            int m = 0;
            int x = 0;
            if (RCount > 0)
            {
                for (m = 0; m < RCount; m++)
                {
                    // Clears all cells per entry so values never leak from one entry to the next.
                    D1 = "";
                    D12 = D1;
                    D11 = D1;
                    D10 = D1;
                    D9 = D1;
                    D8 = D1;
                    D7 = D1;
                    D6 = D1;
                    D5 = D1;
                    D4 = D1;
                    D3 = D1;
                    D2 = D1;

                    DataRow[] rpt_DR;
                    // Looks up entries as RowIndex 0 to RCount-1, so entry indexes must start at
                    // zero and run without gaps.
                    rpt_DR = dat.Select("RowIndex=" + m);
                    for (x = 0; x < rpt_DR.Length; x++)
                    {
                        // Id to cell: 346 reference, 347 to 350 rows A to D, 351 X, 352 and 353 X
                        // sub-rows, 354 Y, 355 and 356 Y sub-rows. A later duplicate id overwrites
                        // an earlier one.
                        if (rpt_DR[x]["id"].ToString() == "346")
                        {
                            D2 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "347")
                        {
                            D5 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "348")
                        {
                            D6 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "349")
                        {
                            D7 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "350")
                        {
                            D8 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "351")
                        {
                            D9 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "352")
                        {
                            D10 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "353")
                        {
                            D11 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "354")
                        {
                            D12 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "355")
                        {
                            D3 = rpt_DR[x]["ElementData"].ToString();
                        }
                        if (rpt_DR[x]["id"].ToString() == "356")
                        {
                            D4 = rpt_DR[x]["ElementData"].ToString();
                        }

                    }



                    // Turns line removal off and all borders on again before each entry's framed
                    // block.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);
                    rtfFunc.DefineArray(ref colwidth, DArrwid(10900));
                    setBorder(true, true, true, true);

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                    mrtf.EndTable();


                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));

                    AddTable();
                    // Reference row with blank letter cells and D2 left-aligned. The amount rows
                    // after it are right-aligned.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", D2);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which writ or appeal or SLP is filed" +

            " OR appeal / SLP to be filed", "\\L", "A", "\\R", D5);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", D6);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", D7);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", D8);

                    // Switches to the five columns (500+6900+1500+500+1500 = 10900) used by the X
                    // and Y rows and their sub-rows.
                    rtfFunc.DefineArray(ref LeftLineRemove, 3);
                    rtfFunc.DefineArray(ref RightLineRemove, 2);
                    BottomBorder = false;
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 6900, 1500, 500, 1500));
                    AddTable();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", D9);
                    mrtf.EndTable();

                    // The non-search row gets no top or bottom border, so it reads as part of the
                    // X box. D10 is printed as saved, with no multiplication applied.
                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case A", "\\R", D10, "\\L", "", "\\R", "");
                    mrtf.EndTable();


                    BottomBorder = true;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.25*A", "\\R", D11, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // Top border on and bottom off to open the Y box under the closed X box.
                    TopBorder = true;
                    BottomBorder = false;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", D12);
                    mrtf.EndTable();

                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 1.1*A", "\\R", D3, "\\L", "", "\\R", "");
                    mrtf.EndTable();


                    // Keeps the top border off and closes the Y box under the search row with D4.
                    TopBorder = false;
                    BottomBorder = true;

                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.35*A", "\\R", D4, "\\L", "", "\\R", "");
                    mrtf.EndTable();

                    // Each entry ends with TopBorder false and BottomBorder true. The next entry's
                    // setBorder call turns all four on before drawing.
                    mrtf.NewParaGraph();

                }  

                
            }
            else
            {
                //if there is no rows 
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                // Empty template. D5 to D12 still hold their initial empty strings, so the amount
                // cells print blank.
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(10900));
                setBorder(true, true, true, true);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                mrtf.EndTable();


                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which writ or appeal or SLP is filed" +

        " OR appeal / SLP to be filed", "\\L", "A", "\\R", D5);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", D6);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", D7);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", D8);
                // X and Y each put their label and both sub-labels into one cell joined by
                // Environment.NewLine, in the same four-column table as rows A to D.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + System.Environment.NewLine
                    +
                    "If non-search case A" + System.Environment.NewLine + "If search case 1.25*A", "\\L", "X", "\\R", D9);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + System.Environment.NewLine
                    +
                    "If non-search case 1.1*A" + System.Environment.NewLine+ "If search case 1.35*A", "\\L", "Y", "\\R", D12);
                mrtf.EndTable();

                mrtf.NewParaGraph();
            }

            
        }
    }
}
