/*
 * Writes three disputed TDS/TCS schedules (VII, VIII and IX) into the RTF document mrtf as
 * bordered tables, and provides a method that prints eleven schedules in a fixed order. Each
 * schedule method loads its annex element rows with get_data_Annex_vivad. It counts records by how
 * many appeal-reference elements exist, then for each RowIndex collects eleven ElementData values
 * by id and prints them under fixed labels. Drawing relies on shared instance state: colwidth,
 * LeftLineRemove, RightLineRemove, TopBorder and BottomBorder are changed before the AddTable call
 * that starts the next table. When no record exists, a blank form with the same labels is printed
 * instead.
 */
using System;
using System.Data;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Prints Schedule VII from annex group "360", whose element ids run from 361 to 371. It
        /// prints one block per record, or a blank form when the group has no records.
        /// </summary>
        private void print_ScheduleVII_B()
        {
            // Row 5 of tbl_frm_AllFormatTabsVivad supplies the FormNoTab key; indexing Rows throws
            // if that table has fewer than six rows.
            Int32 i_VivadOfSchIndex = 5;
            System.Data.DataView dv_ScheduleNo = tbl_frm_AllFormatVivad.DefaultView;
            // DefaultView is the table's single shared view, so this RowFilter stays on
            // tbl_frm_AllFormatVivad after the method returns. The FormNoTab value is concatenated
            // into the filter inside single quotes.
            dv_ScheduleNo.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[i_VivadOfSchIndex]["FormNoTab"] + "'";
            System.Data.DataTable tbl_Sch20 = dv_ScheduleNo.ToTable();
            // Reads the first table of the returned DataSet, which must have the columns id,
            // RowIndex and ElementData.
            System.Data.DataTable tbl_frm_AnnexVivad = get_data_Annex_vivad("360").Tables[0];

            // The record count equals the number of id 361 (appeal reference) elements. For
            // example, two appeals give two id 361 rows and a count of 2, so records with RowIndex
            // 0 and 1 are printed.
            int int_TotalRowCount = tbl_frm_AnnexVivad.Select("id=361", "").Length;
            // The heading block is drawn with all four borders off.
            setBorder(false, false, false, false);



            // Uses one column of width 10900; the later four- and five-column layouts split this
            // same total.
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            // Prints four single-cell lines: the combination title, a spacer, the schedule
            // description and another spacer.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination : Disputed TDS/TCS + SC + Department");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VII. To be filled in case appeal or writ or SLP of Department is pending before Supreme Court as on 31.01.2020 or the time to file appeal or SLP by the department in SC has not expired on 31.01.2020.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            // Closes the heading table before the record tables switch borders and widths.
            mrtf.EndTable();
            // All eleven values start empty, so an element that is never found prints as an empty
            // cell.
            string str18Data = "";
            string str_7Data = str18Data, str_6Data = str18Data, str_5Data = str18Data, str_4Data = str18Data, str_3Data = str18Data, str_2Data = str18Data, str_1Data = str18Data, str_0Data = str18Data, strAppealReferenceNumberData = str18Data, strADefaultData = str18Data, strBNonsearchData = str18Data;

            int i = 0;
            int j = 0;


            // With no id 361 element, the else branch prints a blank form rather than nothing.
            if (int_TotalRowCount > 0)
            {
                // The loop assumes RowIndex values run from 0 to count-1. A record stored with a
                // RowIndex equal to the count or higher is never selected, and a gap in the
                // numbering produces a block of empty values.
                for (i = 0; i <= int_TotalRowCount - 1; i++)
                {
                    // Values are reset for each record, so a value from the previous RowIndex does
                    // not carry into a record that lacks that element.
                    str18Data = "";
                    str_7Data = str18Data;
                    str_6Data = str18Data;
                    str_5Data = str18Data;
                    str_4Data = str18Data;
                    str_3Data = str18Data;
                    str_2Data = str18Data;
                    str_1Data = str18Data;
                    str_0Data = str18Data;
                    strAppealReferenceNumberData = str18Data;
                    strADefaultData = str18Data;
                    strBNonsearchData = str18Data;
                    // Selects every element belonging to record i; the filter text is numeric, so
                    // RowIndex must compare as an integer.
                    System.Data.DataRow[] dr = tbl_frm_AnnexVivad.Select("RowIndex=" + i, "");
                    // Each element's id, compared as a string, decides which variable receives its
                    // ElementData. Ids outside 361 to 371 are ignored, and if an id occurs twice
                    // in one record the later row wins. Mapping: 361 reference, 362 A, 363 B, 364
                    // C, 365 D, 366 X, 367 and 368 X sub-rows, 369 Y, 370 and 371 Y sub-rows.
                    for (j = 0; j < dr.Length; j++)
                    {
                        if ((dr[j]["id"].ToString() == "361"))
                        {
                            strAppealReferenceNumberData = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "362"))
                        {
                            strADefaultData = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "363"))
                        {
                            strBNonsearchData = dr[j]["ElementData"].ToString();
                        }

                        // Item C (penalty) is stored in str_0Data and item D in str_1Data. The
                        // numbered variables are offset from the letters, so keep this mapping in
                        // step with the print calls below.
                        if ((dr[j]["id"].ToString() == "364"))
                        {
                            str_0Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "365"))
                        {
                            str_1Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "366"))
                        {
                            str_2Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "367"))
                        {
                            str_3Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "368"))
                        {
                            str_4Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "369"))
                        {
                            str_5Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "370"))
                        {
                            str_6Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "371"))
                        {
                            str_7Data = dr[j]["ElementData"].ToString();
                        }
                    }

                    // The heading or the previous record left other widths, line-remove values and
                    // borders in place, so all of them are reset before each record's title table.
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 10900 }));
                    setBorder(true, true, true, true);
                    AddTable();
                    // Prints a bold, centred title across the single 10900 column.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal or in appeal to be filed");
                    mrtf.EndTable();

                    // Four columns, 500 + 8400 + 500 + 1500 = 10900, holding the letter, the
                    // description, the repeated letter and the value.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                    AddTable();

                    // The reference row leaves both letter cells empty and prints the reference
                    // left-aligned, whereas the amounts in rows A to D are right-aligned.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", strAppealReferenceNumberData);
                    // Only row A passes an extra "\\B" token ahead of its description's "\\L".
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which writ or appeal or SLP is filed or appeal / SLP to be filed", "\\L", "A", "\\R", strADefaultData);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", strBNonsearchData);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", str_0Data);
                    // D is labelled as A+B+C, but the code prints stored element 365 as it is. No
                    // arithmetic is done here, nor for the multipliers named in the X and Y rows.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", str_1Data);
                    // The five-column tables use 3 and 2 here, whereas the one- and four-column
                    // tables use 0.
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 2 });
                    BottomBorder = false;
                    // Five columns, 500 + 6900 + 1500 + 500 + 1500 = 10900. The third column holds
                    // the sub-row figures and the last column holds the X or Y total.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
                    AddTable();
                    // X starts a three-table group. Its own row has a top border but no bottom,
                    // the non-search row has neither, and the search row has only a bottom, so the
                    // three rows read as one boxed block.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", str_2Data);
                    mrtf.EndTable();
                    TopBorder = false;
                    AddTable();
                    // Sub-row figures go in the middle 1500 column and the last column stays
                    // empty, so only the X total sits in the right-hand value column.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.5*A", "\\R", str_3Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    // Turning BottomBorder on while TopBorder is still off closes the X box
                    // beneath the search row.
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.625*A", "\\R", str_4Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    // Y repeats the X border sequence, starting again with a top border and no
                    // bottom.
                    TopBorder = true;
                    BottomBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", str_5Data);
                    mrtf.EndTable();
                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.55*A", "\\R", str_6Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    TopBorder = false;
                    // After this row TopBorder is false and BottomBorder is true; the next
                    // record's setBorder call turns all four borders back on.
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.675*A", "\\R", str_7Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    // A paragraph break separates one record's block from the next.
                    mrtf.NewParaGraph();
                }
            }
            else
            {


                // The blank form repeats the title and rows A to D with empty values but has no
                // reference row. X and Y each take one four-column row, with their sub-row labels
                // inside the description cell instead of separate bordered tables.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 10900 }));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal or in appeal to be filed");
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which writ or appeal or SLP is filed or appeal / SLP to be filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", "");
                // Environment.NewLine puts the two sub-row labels on their own lines inside the
                // single description cell.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + Environment.NewLine + "If non-search case 0.5*A" + Environment.NewLine + "If search case 0.625*A", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + Environment.NewLine + "If non-search case 0.55*A" + Environment.NewLine + "If search case 0.675*A", "\\L", "Y", "\\R", "");
                mrtf.EndTable();
                mrtf.NewParaGraph();
            }
        }

        /// <summary>
        /// Prints Schedule VIII in the same layout as Schedule VII, but from annex group "375" with
        /// element ids 376 to 386. It has its own heading, its own A description and its own
        /// multiplier labels.
        /// </summary>
        private void print_ScheduleVIII_B()
        {
            // Uses the same tab row 5 and FormNoTab filter as Schedule VII, so the shared default
            // view ends with that same filter.
            Int32 i_VivadOfSchIndex = 5;
            System.Data.DataView dv_ScheduleNo = tbl_frm_AllFormatVivad.DefaultView;
            dv_ScheduleNo.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[i_VivadOfSchIndex]["FormNoTab"] + "'";
            System.Data.DataTable tbl_Sch20 = dv_ScheduleNo.ToTable();
            System.Data.DataTable tbl_frm_AnnexVivad = get_data_Annex_vivad("375").Tables[0];

            // Records are counted by id 376, the reference element of this group; if there are no
            // 376 rows, the blank form is printed.
            int int_TotalRowCount = tbl_frm_AnnexVivad.Select("id=376", "").Length;
            setBorder(false, false, false, false);



            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed TDS/TCS + 264 + Deductor/Collector");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule VIII. To be filled in caserevision application of assessee u/s 264 is pending before PCIT/CIT as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();
            string str18Data = "";
            string str_7Data = str18Data, str_6Data = str18Data, str_5Data = str18Data, str_4Data = str18Data, str_3Data = str18Data, str_2Data = str18Data, str_1Data = str18Data, str_0Data = str18Data, strAppealReferenceNumberData = str18Data, strADefaultData = str18Data, strBNonsearchData = str18Data;

            int i = 0;
            int j = 0;

            if (int_TotalRowCount > 0)
            {
                for (i = 0; i <= int_TotalRowCount - 1; i++)
                {
                    // Values are reset for each record, as in Schedule VII, so missing elements
                    // stay empty.
                    str18Data = "";
                    str_7Data = str18Data;
                    str_6Data = str18Data;
                    str_5Data = str18Data;
                    str_4Data = str18Data;
                    str_3Data = str18Data;
                    str_2Data = str18Data;
                    str_1Data = str18Data;
                    str_0Data = str18Data;
                    strAppealReferenceNumberData = str18Data;
                    strADefaultData = str18Data;
                    strBNonsearchData = str18Data;
                    System.Data.DataRow[] dr = tbl_frm_AnnexVivad.Select("RowIndex=" + i, "");
                    for (j = 0; j < dr.Length; j++)
                    {
                        // Ids are offset by 15 from Schedule VII: 376 reference, 377 A, 378 B, 379
                        // C, 380 D, 381 X, 382 and 383 X sub-rows, 384 Y, 385 and 386 Y sub-rows.
                        if ((dr[j]["id"].ToString() == "376"))
                        {
                            strAppealReferenceNumberData = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "377"))
                        {
                            strADefaultData = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "378"))
                        {
                            strBNonsearchData = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "379"))
                        {
                            str_0Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "380"))
                        {
                            str_1Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "381"))
                        {
                            str_2Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "382"))
                        {
                            str_3Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "383"))
                        {
                            str_4Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "384"))
                        {
                            str_5Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "385"))
                        {
                            str_6Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "386"))
                        {
                            str_7Data = dr[j]["ElementData"].ToString();
                        }
                    }

                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 10900 }));
                    // All four borders are turned on for each record's title, undoing the state
                    // left by the previous record's last sub-row.
                    setBorder(true, true, true, true);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", strAppealReferenceNumberData);
                    // Only the A description differs from Schedule VII in this four-column table.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which revision application filed", "\\L", "A", "\\R", strADefaultData);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", strBNonsearchData);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", str_0Data);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", str_1Data);
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 2 });
                    BottomBorder = false;
                    // Uses the same five widths as Schedule VII, again summing to 10900.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", str_2Data);
                    mrtf.EndTable();
                    TopBorder = false;
                    AddTable();
                    // Here the sub-row labels read A, 1.25*A, 1.1*A and 1.35*A. These are only
                    // printed text; the figures come from elements 382, 383, 385 and 386.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case A", "\\R", str_3Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.25*A", "\\R", str_4Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    TopBorder = true;
                    BottomBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", str_5Data);
                    mrtf.EndTable();
                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 1.1*A", "\\R", str_6Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    TopBorder = false;
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.35*A", "\\R", str_7Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    // A paragraph break separates records.
                    mrtf.NewParaGraph();
                }
            }
            else
            {
                // With no id 376 element, prints the blank form with this schedule's labels, again
                // without a reference row.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 10900 }));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which revision application filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", "");
                // These label texts repeat those of the filled layout above, so changing a
                // multiplier label means editing both places.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + Environment.NewLine + "If non-search case A" + Environment.NewLine + "If search case 1.25*A", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + Environment.NewLine + "If non-search case 1.1*A" + Environment.NewLine + "If search case 1.35*A", "\\L", "Y", "\\R", "");
                mrtf.EndTable();
                mrtf.NewParaGraph();
            }
        }

        /// <summary>
        /// Prints Schedule IX from annex group "390", with element ids 391 to 401. It uses the same
        /// multiplier labels as Schedule VIII, with its own heading and A description.
        /// </summary>
        private void print_ScheduleIX_B()
        {
            Int32 i_VivadOfSchIndex = 5;
            System.Data.DataView dv_ScheduleNo = tbl_frm_AllFormatVivad.DefaultView;
            // Sets the same RowFilter on the shared default view as the other two schedules.
            dv_ScheduleNo.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[i_VivadOfSchIndex]["FormNoTab"] + "'";
            System.Data.DataTable tbl_Sch20 = dv_ScheduleNo.ToTable();
            // In each of the three groups, the element ids follow the group code as code + 1
            // through code + 11; for example, "390" gives 391 to 401.
            System.Data.DataTable tbl_frm_AnnexVivad = get_data_Annex_vivad("390").Tables[0];

            // The count of id 391 reference elements decides between the per-record blocks and the
            // blank form.
            int int_TotalRowCount = tbl_frm_AnnexVivad.Select("id=391", "").Length;
            setBorder(false, false, false, false);



            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed TDS/TCS + Arbitration/Conciliation/Mediation + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule IX.To be filled in case arbitration or conciliation or mediation of assessee is pending as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();
            string str18Data = "";
            string str_7Data = str18Data, str_6Data = str18Data, str_5Data = str18Data, str_4Data = str18Data, str_3Data = str18Data, str_2Data = str18Data, str_1Data = str18Data, str_0Data = str18Data, strAppealReferenceNumberData = str18Data, strADefaultData = str18Data, strBNonsearchData = str18Data;

            int i = 0;
            int j = 0;

            if (int_TotalRowCount > 0)
            {
                for (i = 0; i <= int_TotalRowCount - 1; i++)
                {
                    str18Data = "";
                    str_7Data = str18Data;
                    str_6Data = str18Data;
                    str_5Data = str18Data;
                    str_4Data = str18Data;
                    str_3Data = str18Data;
                    str_2Data = str18Data;
                    str_1Data = str18Data;
                    str_0Data = str18Data;
                    strAppealReferenceNumberData = str18Data;
                    strADefaultData = str18Data;
                    strBNonsearchData = str18Data;
                    System.Data.DataRow[] dr = tbl_frm_AnnexVivad.Select("RowIndex=" + i, "");
                    for (j = 0; j < dr.Length; j++)
                    {
                        // 391 reference, 392 A, 393 B, 394 C, 395 D, 396 X, 397 and 398 X
                        // sub-rows, 399 Y, 400 and 401 Y sub-rows; any other id is skipped.
                        if ((dr[j]["id"].ToString() == "391"))
                        {
                            strAppealReferenceNumberData = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "392"))
                        {
                            strADefaultData = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "393"))
                        {
                            strBNonsearchData = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "394"))
                        {
                            str_0Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "395"))
                        {
                            str_1Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "396"))
                        {
                            str_2Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "397"))
                        {
                            str_3Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "398"))
                        {
                            str_4Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "399"))
                        {
                            str_5Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "400"))
                        {
                            str_6Data = dr[j]["ElementData"].ToString();
                        }

                        if ((dr[j]["id"].ToString() == "401"))
                        {
                            str_7Data = dr[j]["ElementData"].ToString();
                        }
                    }

                    // Resets to one full-bordered column before each record, as in the other two
                    // schedules.
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 10900 }));
                    setBorder(true, true, true, true);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", strAppealReferenceNumberData);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which arbitration or conciliation or mediation has been filed", "\\L", "A", "\\R", strADefaultData);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", strBNonsearchData);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", str_0Data);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", str_1Data);
                    rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3 });
                    rtfFunc.DefineArray(ref RightLineRemove, new object[] { 2 });
                    BottomBorder = false;
                    rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
                    // The X and Y groups use the same border sequence as Schedules VII and VIII.
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", str_2Data);
                    mrtf.EndTable();
                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case A", "\\R", str_3Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.25*A", "\\R", str_4Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    TopBorder = true;
                    BottomBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", str_5Data);
                    mrtf.EndTable();
                    TopBorder = false;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 1.1*A", "\\R", str_6Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    TopBorder = false;
                    BottomBorder = true;
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 1.35*A", "\\R", str_7Data, "\\L", "", "\\R", "");
                    mrtf.EndTable();
                    // A paragraph break separates records.
                    mrtf.NewParaGraph();
                }
            }
            else
            {
                // Blank form for a group with no id 391 element, using this schedule's A
                // description.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 10900 }));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Amount of TDS / TCS disputed in appeal OR in appeal to be filed");
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\B", "\\L", "TDS/TCS default for which arbitration or conciliation or mediation has been filed", "\\L", "A", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Interest charged on disputed TDS / TCS", "\\L", "B", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty levied on disputed TDS / TCS", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "TDS / TCS arrears (A+B+C)", "\\L", "D", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021" + Environment.NewLine + "If non-search case A" + Environment.NewLine + "If search case 1.25*A", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021" + Environment.NewLine + "If non-search case 1.1*A" + Environment.NewLine + "If search case 1.35*A", "\\L", "Y", "\\R", "");
                mrtf.EndTable();
                mrtf.NewParaGraph();
            }
        }

        private void print_ASchedules()
        {
            print_ScheduleI();
            print_ScheduleII();
            print_ScheduleIII();
            print_ScheduleIV();
            print_ScheduleV();
            print_ScheduleVI();
            print_ScheduleVII();
            print_ScheduleVIII();
            print_ScheduleIX();
            print_ScheduleX();
            print_ScheduleXI();
        }
    }
}
