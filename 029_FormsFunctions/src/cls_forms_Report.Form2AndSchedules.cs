/*
 * Writes part of a Direct Tax Vivad se Vishwas report into the shared RTF document mrtf: the
 * Form-2 undertaking, the Schedule D loss/depreciation/MAT credit grid and the Part C penalty
 * schedules. Each method narrows tbl_frm_AllFormatVivad to one tab, using the FormNoTab from a
 * fixed row of tbl_frm_AllFormatTabsVivad, or loads annex rows through get_data_Annex_vivad. It
 * then looks up stored answers by numeric element id. Layout uses class fields (colwidth,
 * LeftLineRemove, RightLineRemove, MergeRowNo, MergeCols1, MergeCols2, borders). Every table sets
 * these, calls AddTable, fills rows with PrintInTable and closes with mrtf.EndTable, and later
 * tables depend on that order.
 */
using System;
using System.Linq;
using System.Web;



using FormsFunctions;

using RTFDoc;
using System.IO.Compression;

using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Ionic.Zip;




using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using Newtonsoft.Json;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Starts a new page and prints Form-2: a centred heading block, the two waiver paragraphs
        /// filled from row 9 of the tabs table, two fixed sentences, and a three-column
        /// Place/Signature/Date footer.
        /// </summary>
        private void print_form2()
        {
            // Row index into tbl_frm_AllFormatTabsVivad; the tabs table needs at least 10 rows or
            // Rows[9] throws IndexOutOfRangeException.
            int Taxsr = 9;
            DataView dv_elements; DataTable tbl_Forms;

            // DefaultView is the single view owned by the table, so the RowFilter set next stays
            // on it after this method returns; ToTable then copies only the matching rows into a
            // new table that the id lookups below read.
            dv_elements = tbl_frm_AllFormatVivad.DefaultView;
            dv_elements.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[Taxsr]["FormNoTab"].ToString() + "'";
            tbl_Forms = dv_elements.ToTable();

            //Form 2
            mrtf.EndTable();
            // The table open before this point is ended first, so Form-2 starts on its own page
            // outside any earlier table.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            setBorder(false, false, false, false);
            // A single 10900-wide column. The wider layouts later split the same 10900
            // (1000+7900+2000, 4900+2000*3, 500+8400+500+1500), so every table keeps the same
            // overall width.
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            // In these one-column calls the backslash codes come before the cell text, and calls
            // whose text is an empty string print blank spacer rows.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Form-2");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "[See rule 3(2)]");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\U", "\\C", "UNDERTAKING UNDER SUB-SECTION (5) OF SECTION 4 OF THE DIRECT TAX VIVAD SE VISHWAS ACT, 2020 (3 of 2020)");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\U", "\\C", "THE DIRECT TAX VIVAD SE VISHWAS RULES, 2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To,");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "The Designated Authority");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "............................................");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "............................................");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sir/Madam,");
            rtfFunc.PrintInTable(ref mrtf, "");

            // Every value starts empty so that a missing element still prints its sentence, with a
            // blank in that place.
            string FName = ""; string FatherName = ""; string PAN = ""; string Designation = "";
            string NameOfEntity = ""; string VerifierDate = "", VerifierPlace = "";

            DataRow[] drs;
            // Select returns every row with that id; only the first is used, and when no row
            // matches, the empty default stays.
            drs = tbl_Forms.Select("id=537");
            if (drs.Length > 0) { FName = drs[0]["ElementData"].ToString(); }
            drs = tbl_Forms.Select("id=538");
            if (drs.Length > 0) { FatherName = drs[0]["ElementData"].ToString(); }
            drs = tbl_Forms.Select("id=539");
            if (drs.Length > 0) { PAN = drs[0]["ElementData"].ToString(); }
            drs = tbl_Forms.Select("id=540");
            if (drs.Length > 0) { Designation = drs[0]["ElementData"].ToString(); }
            drs = tbl_Forms.Select("id=545");
            if (drs.Length > 0) { VerifierPlace = drs[0]["ElementData"].ToString(); }
            drs = tbl_Forms.Select("id=546");
            if (drs.Length > 0) { VerifierDate = drs[0]["ElementData"].ToString(); }



            // The name is upper-cased to fit the block-letters wording; the father's name and PAN
            // are inserted exactly as stored.
            string S="I, "+ FName.ToUpper() +" (name in block letters) son/daughter of Shri "+FatherName+" having PAN/Aadhaar number/TAN "+PAN+" having decided to avail the benefit of the Direct Tax Vivad se Vishwas Act, 2020do hereby voluntarily waive all my rights, whether direct or indirect, to seek or pursue any remedy or any claim in relation to the tax arrear which may otherwise be available to me under any law for the time being in force, in equity, by statute or under any agreement entered into by India with any country or territory outside India whether for protection of investment or otherwise.";

            rtfFunc.PrintInTable(ref mrtf, "\\J",S );
            rtfFunc.PrintInTable(ref mrtf,"");
            
 
            // Second waiver wording, for a declarant signing on behalf of an entity; both wordings
            // are printed one after the other, and Designation appears only in this one.
            S = "I, " + FName.ToUpper() + " (name in block letters) son/daughter of Shri " + FatherName + " designation " + Designation + " on behalf of " + NameOfEntity + " (name of declarant) having PAN/Aadhaar number/TAN " + PAN + " being duly authorised and competent in this regard, the " + NameOfEntity + " (name of declarant) having decided to avail the benefit of the Direct Tax Vivad se Vishwas Act, 2020 do hereby voluntarily waive all its rights, whether direct or indirect, to seek or pursue any remedy or any claim in relation to the tax arrear which may otherwise be available to me under any law for the time being in force, in equity, by statute or under any agreement entered into by India with any country or territory outside India whether for protection of investment or otherwise.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", S);
            rtfFunc.PrintInTable(ref mrtf, "");

            S = "The above undertaking is irrevocable.";
            rtfFunc.PrintInTable(ref mrtf, "\\L", S);
            rtfFunc.PrintInTable(ref mrtf, "");

            S = "I also confirm that I am aware of all the consequences of this undertaking.";
            rtfFunc.PrintInTable(ref mrtf, "\\L", S);
            rtfFunc.PrintInTable(ref mrtf, "");
           
            // Closes the single-column body so the footer can get its own three-column widths.
            mrtf.EndTable();

            // The footer uses three columns of 1000, 7900 and 2000 (10900 in all). The line-remove
            // arrays list all three columns, while the body table listed only column 1.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 7900, 2000));
            AddTable();
            // Place label in the 1000 column, the stored place in the 7900 column and an empty
            // third cell. The next row puts the right-aligned signature caption in the third cell,
            // two empty rows leave space below it, and the date row mirrors the place row.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\L", VerifierPlace, "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\R", "Signature/Verification");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\L", VerifierDate, "");
            mrtf.EndTable();

           


        }

        #region SubFunctions

        /// <summary>
        /// Prints Schedule D. An unbordered one-column caption comes first. A bordered four-column
        /// grid follows, with a header row and five rows A to E of unabsorbed loss, unabsorbed
        /// depreciation and MAT credit, read from row 7 of the tabs table.
        /// </summary>
        private void print_DSchedules()
        {
            // Row 7 supplies this schedule's FormNoTab; a tabs table with fewer than 8 rows makes
            // the lookup throw.
            int Taxsr = 7;
            DataView dv_elements; DataTable tbl_Forms;

            //----Data
            dv_elements = tbl_frm_AllFormatVivad.DefaultView;
            // As in print_form2, this leaves the shared default view filtered to this tab after
            // the method ends.
            dv_elements.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[Taxsr]["FormNoTab"].ToString() + "'";
            tbl_Forms = dv_elements.ToTable();

            //Schedules

            //Para D
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            // Caption only; it is closed before the grid because the grid needs different widths
            // and borders.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule D : In case the appellant opts not to pay tax on additions having effect of reducing loss/depreciation or MAT credit carried forward then the relevant column of the following schedule is to be filled up.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

          


            // Grid settings: line-remove arrays set to 0 and borders switched on, with 4900 for
            // the captions and 2000 for each of the three amount columns.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref colwidth, DArrwid(4900, 2000, 2000, 2000));
            setBorder(true, true, true, true);
            AddTable();
            // Reused for every row; each row clears them before its lookups.
            string UnabsorbedLoss="", UnabsorbedDep = "", MatCredit = "";
            DataRow[] drs;


            rtfFunc.PrintInTable(ref mrtf, "\\L", "Unabsorbed loss/depreciation/MAT credit", "\\C", "Unabsorbed loss", "\\C", "Unabsorbed depreciation", "\\C", "MAT Credit");

            // Each row reads three consecutive ids, one per column in the order loss,
            // depreciation, MAT credit: row A uses 502-504, B 506-508, C 510-512, D 514-516 and E
            // 518-520, so the start id steps by four from row to row.
            drs = tbl_Forms.Select("id=502");
            if (drs.Length > 0) { UnabsorbedLoss = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=503");
            if (drs.Length > 0) { UnabsorbedDep = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=504");
            if (drs.Length > 0) { MatCredit = drs[0]["ElementData"].ToString(); }


            // Amounts are printed right-aligned exactly as stored; no arithmetic is done on them
            // here.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Brought forward as claimed by assessee (A)", "\\R", UnabsorbedLoss, "\\R", UnabsorbedDep, "\\R", MatCredit);


            // Clearing first matters: if id 506 were absent, UnabsorbedLoss would still hold row
            // A's figure and print it again in row B.
            MatCredit = ""; UnabsorbedDep = ""; UnabsorbedLoss = "";
            drs = tbl_Forms.Select("id=506");
            if (drs.Length > 0) { UnabsorbedLoss = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=507");
            if (drs.Length > 0) { UnabsorbedDep = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=508");
            if (drs.Length > 0) { MatCredit = drs[0]["ElementData"].ToString(); }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Carried forward as claimed by assessee (B)", "\\R", UnabsorbedLoss, "\\R", UnabsorbedDep, "\\R", MatCredit);


            MatCredit = ""; UnabsorbedDep = ""; UnabsorbedLoss = "";
            drs = tbl_Forms.Select("id=510");
            if (drs.Length > 0) { UnabsorbedLoss = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=511");
            if (drs.Length > 0) { UnabsorbedDep = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=512");
            if (drs.Length > 0) { MatCredit = drs[0]["ElementData"].ToString(); }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Disputed income* (C)", "\\R", UnabsorbedLoss, "\\R", UnabsorbedDep, "\\R", MatCredit);


            MatCredit = ""; UnabsorbedDep = ""; UnabsorbedLoss = "";
            drs = tbl_Forms.Select("id=514");
            if (drs.Length > 0) { UnabsorbedLoss = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=515");
            if (drs.Length > 0) { UnabsorbedDep = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=516");
            if (drs.Length > 0) { MatCredit = drs[0]["ElementData"].ToString(); }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Brought forward as per order of income-tax authorities (D)", "\\R", UnabsorbedLoss, "\\R", UnabsorbedDep, "\\R", MatCredit);


            MatCredit = ""; UnabsorbedDep = ""; UnabsorbedLoss = "";
            drs = tbl_Forms.Select("id=518");
            if (drs.Length > 0) { UnabsorbedLoss = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=519");
            if (drs.Length > 0) { UnabsorbedDep = drs[0]["ElementData"].ToString(); }

            drs = tbl_Forms.Select("id=520");
            if (drs.Length > 0) { MatCredit = drs[0]["ElementData"].ToString(); }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Carried forward as per order of income-tax authorities (E))", "\\R", UnabsorbedLoss, "\\R", UnabsorbedDep, "\\R", MatCredit);
            mrtf.EndTable();

            mrtf.NewParaGraph();

            





        }

        private void print_CSchedules()
        {
            //Para C
            print_ScheduleI_C();
            print_ScheduleII_C();
            print_ScheduleIII_C();
            print_ScheduleIV_C();
            print_ScheduleV_C();
            print_ScheduleVI_C();
            print_ScheduleVII_C();
            print_ScheduleVIII_C();
            print_ScheduleIX_C();
        }
        private void print_ScheduleI_C()
        {
            // Row 6 of the tabs table; Schedule II uses the same row.
            int tbl_Id = 6;
            DataView dv_elements; DataTable tbl_Forms;

            //----Data
            dv_elements = tbl_frm_AllFormatVivad.DefaultView;
            dv_elements.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tbl_Id]["FormNoTab"].ToString() + "'";
            tbl_Forms = dv_elements.ToTable();
            // Annex rows for this schedule come from get_data_Annex_vivad with key 405; only the
            // first table of the returned DataSet is read, so it must contain at least one.
            DataTable tbl_Forms_Annex = get_data_Annex_vivad("405").Tables[0];

            // Appeals are counted by rows with id 406, the reference number. For example, two
            // stored references give maxannex = 2, and the two appeals are gathered from RowIndex
            // 0 and 1. This relies on RowIndex running from 0 without gaps, because rows with a
            // higher RowIndex are never visited.
            int maxannex = tbl_Forms_Annex.Select("id=406").Length;
           
            //Schedules

            //Para C
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            // The Part C heading is printed here only; Schedule II prints just its own captions.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "C. Schedule applicable where declaration relates to disputed penalty, interest or fee only (Applicable for PAN & TAN)");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee + CIT(A) + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule I. To be filled in case appeal of assessee is pending before CIT(A) as on 31.01.2020 or the time for filing appeal before CIT(A) has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();



            string ApealRefNo = "", OrdPenaltyAmount = "",B1="",B1ii="",B2="",B3="",X="",Y="";
            if (maxannex > 0)
            {
                for (int mannex = 0; mannex < maxannex; mannex++)
                {
                    // Cleared per appeal so that a field missing for this RowIndex prints empty
                    // instead of the previous appeal's value.
                    ApealRefNo = ""; OrdPenaltyAmount = ""; B1 = ""; B1ii = ""; B2 = ""; B3 = ""; X = ""; Y = "";
                    // All element rows of one appeal share a RowIndex, and each row is matched
                    // against ids 406-413. If an id repeats within the same RowIndex, the later
                    // row overwrites the earlier value.
                    DataRow[] drs = tbl_Forms_Annex.Select("RowIndex=" + mannex.ToString());
                    for (int AnnexItr = 0; AnnexItr < drs.Length; AnnexItr++)
                    {
                        if (drs[AnnexItr]["id"].ToString() == "406")  { ApealRefNo = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString() == "407")  { OrdPenaltyAmount = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString() == "408") { B1 = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString() == "409") { B1ii = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString() == "410") { B2 = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString() == "411") { B3 = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString() == "412") { X = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString() == "413") { Y = drs[AnnexItr]["ElementData"].ToString(); }
                    }
                    // Four columns of 500, 8400, 500 and 1500 (10900 in all): letter, description,
                    // letter again, amount.
                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    setBorder(true, true, true, true);
                    AddTable();
                    // The reference row leaves the letter cells in the first and third columns
                    // empty.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", ApealRefNo);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / fees per order against which appeal filed OR to be filed", "\\L", "A", "\\R", OrdPenaltyAmount);
                    mrtf.EndTable();

                    // MergeRowNo and the MergeCols arrays are set to 1 for the B heading row and
                    // to 2 for the B(i)/B(ii) rows. They are reset to 0 after the sub-rows, and
                    // these fields keep their values until changed. Skipping the reset would leave
                    // them set when AddTable is called for the C, D, X and Y table.
                    MergeRowNo = 1; rtfFunc.DefineArray(ref MergeCols1, 1); rtfFunc.DefineArray(ref MergeCols2, 1);
                    AddTable();
                    // The B heading carries no amount; its two parts follow with their own
                    // figures.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed amountof penalty / interest / fee out of A", "\\L", "B", "\\R", "");
                    mrtf.EndTable();
                                        
                    MergeRowNo = 2;
                    // Five columns for the sub-rows. The 8400 description width is split into 500
                    // for the (i)/(ii) label and 7900 for the text, keeping the total at 10900
                    // like the four-column tables around it.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 7900, 500, 1500));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case for any assessment year by ITAT (and such order has not been subsequently reversed by the High Court) or High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "B(i)", "\\R", B1);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(ii)", "\\L", "relating to issues other than B(i)", "\\L", "B(ii)", "\\R", B1ii);

                    mrtf.EndTable();
                    MergeRowNo = 0;
                    rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
                    rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
                    // Back to the four-column widths once the merged section is closed.
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty or interest or fee proposed to be enhanced by CIT(A)", "\\L", "C", "\\R", B2);
                    // D is B3 from id 411, printed as stored and not summed here. Its caption
                    // calls it B(i) + B(ii) + C, so for B(i) = 100, B(ii) = 200 and C = 40 it
                    // would read 340.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Tax arrears (B(i)+B(ii)+C)", "\\L", "D", "\\R", B3);
                    // X and Y are printed as stored; the caption formulas are not evaluated here.
                    // With the figures above, the captions give X = 12.5 + 50 + 10 = 72.5 and Y =
                    // 15 + 60 + 12 = 87.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B(i) + 0.25B(ii) + 0.25*C", "\\L", "X", "\\R", X);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B(i) + 0.3*B(ii) + 0.3*C", "\\L", "Y", "\\R", Y);
                    mrtf.EndTable();

                    mrtf.NewParaGraph();

                }
            }
            else
            {
                // With no appeal reference stored, the same layout is printed once with every
                // amount cell empty and without the appeal reference row.
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / fees per order against which appeal filed OR to be filed", "\\L", "A", "\\R", "");
                mrtf.EndTable();

                MergeRowNo = 1; rtfFunc.DefineArray(ref MergeCols1, 1); rtfFunc.DefineArray(ref MergeCols2, 1);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed amountof penalty / interest / fee out of A", "\\L", "B", "\\R", "");
                mrtf.EndTable();


                MergeRowNo = 2;
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 7900, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case for any assessment year by ITAT (and such order has not been subsequently reversed by the High Court) or High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "B(i)", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(ii)", "\\L", "relating to issues other than B(i)", "\\L", "B(ii)", "\\R", "");

                mrtf.EndTable();
                MergeRowNo = 0;
                rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
                rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Penalty or interest or fee proposed to be enhanced by CIT(A)", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Tax arrears (B(i)+B(ii)+C)", "\\L", "D", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B(i) + 0.25B(ii) + 0.25*C", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B(i) + 0.3*B(ii) + 0.3*C", "\\L", "Y", "\\R", "");
                mrtf.EndTable();

                mrtf.NewParaGraph();
            }

            


        }
        /// <summary>
        /// Prints Schedule II (disputed penalty, interest or fee, before ITAT, appeal by assessee)
        /// the same way as Schedule I. It uses annex key 415 and ids 416-422, and has no
        /// enhancement row, so row C here holds the tax arrears.
        /// </summary>
        private void print_ScheduleII_C()
        {
            int tbl_Id = 6;
            DataView dv_elements; DataTable tbl_Forms;

            //----Data
            dv_elements = tbl_frm_AllFormatVivad.DefaultView;
            dv_elements.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tbl_Id]["FormNoTab"].ToString() + "'";
            tbl_Forms = dv_elements.ToTable();
            // Annex key 415; as in Schedule I, only the first table of the result is read.
            DataTable tbl_Forms_Annex = get_data_Annex_vivad("415").Tables[0];

            // Appeals are counted by rows with id 416, the reference number, and each is then
            // gathered by RowIndex 0 to maxannex - 1.
            int maxannex = tbl_Forms_Annex.Select("id=416").Length;

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed penalty/interest/fee + ITAT + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule II. To be filled in case appeal of assessee is pending beforeITATas on 31.01.2020 or the time for filing appeal by the assessee before ITAT has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();



            //Schedules

            //Para C
            string ApealRefNo = "", OrdPenaltyAmount = "", B1 = "", B1ii = "", B3 = "", X = "", Y = "";
            if (maxannex > 0)
            {
                for (int mannex = 0; mannex < maxannex; mannex++)
                {
                    ApealRefNo = ""; OrdPenaltyAmount = ""; B1 = ""; B1ii = ""; B3 = ""; X = ""; Y = "";

                    DataRow[] drs = tbl_Forms_Annex.Select("RowIndex=" + mannex.ToString());
                    // Ids map to cells as 416 reference, 417 A, 418 B(i), 419 B(ii), 420 C, 421 X
                    // and 422 Y.
                    for (int AnnexItr = 0; AnnexItr < drs.Length; AnnexItr++)
                    {
                        if (drs[AnnexItr]["id"].ToString()=="416") {  ApealRefNo = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString()=="417") { OrdPenaltyAmount = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString()=="418") {  B1 = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString()=="419") {  B1ii = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString()=="420") {  B3 = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString()=="421") {  X = drs[AnnexItr]["ElementData"].ToString(); }
                        if (drs[AnnexItr]["id"].ToString()=="422") {  Y = drs[AnnexItr]["ElementData"].ToString(); }

                    }

                    rtfFunc.DefineArray(ref LeftLineRemove, 0);
                    rtfFunc.DefineArray(ref RightLineRemove, 0);
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    setBorder(true, true, true, true);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "Appeal reference number", "\\L", "", "\\L", ApealRefNo);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal has been filed OR to be filed", "\\L", "A", "\\R", OrdPenaltyAmount);
                    mrtf.EndTable();


                    // Same merge sequence as Schedule I: 1 for the B heading, 2 for its two
                    // sub-rows, then back to 0 before the last table.
                    MergeRowNo = 1; rtfFunc.DefineArray(ref MergeCols1, 1); rtfFunc.DefineArray(ref MergeCols2, 1);
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee due to appeal by assessee -", "\\L", "B", "\\R", "");
                    mrtf.EndTable();
                    MergeRowNo = 2;
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 7900, 500, 1500));
                    AddTable();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case for any assessment year by High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "B(i)", "\\R", B1);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(ii)", "\\L", "relating to issues other than B(i)", "\\L", "B(ii)", "\\R", B1ii);



                    mrtf.EndTable();

                    // The merge fields are reset before the four-column table so they are not
                    // still set when AddTable runs.
                    MergeRowNo = 0;
                    rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
                    rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
                    rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                    AddTable();
                    // B3 (id 420) fills row C and is printed as stored. With B(i) = 100 and B(ii)
                    // = 200, the captions give C = 300, X = 12.5 + 50 = 62.5 and Y = 15 + 60 = 75.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B(i) + B(ii))", "\\L", "C", "\\R", B3);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B(i) + 0.25*B(ii)", "\\L", "X", "\\R", X);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B(i) + 0.3*B(ii)", "\\L", "Y", "\\R", Y);
                    mrtf.EndTable();

                    mrtf.NewParaGraph();
                }
            }
            else
            {
                // Blank template when no reference number is stored: the same tables with empty
                // amounts and no reference row.
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total amount of penalty / interest / feeas per order against which appeal has been filed OR to be filed", "\\L", "A", "\\R", "");
                mrtf.EndTable();


                MergeRowNo = 1; rtfFunc.DefineArray(ref MergeCols1, 1); rtfFunc.DefineArray(ref MergeCols2, 1);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed penalty / interest / fee due to appeal by assessee -", "\\L", "B", "\\R", "");
                mrtf.EndTable();
                MergeRowNo = 2;
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 7900, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case for any assessment year by High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "B(i)", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(ii)", "\\L", "relating to issues other than B(i)", "\\L", "B(ii)", "\\R", "");



                mrtf.EndTable();

                MergeRowNo = 0;
                rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
                rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 500, 1500));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Tax arrears (B(i) + B(ii))", "\\L", "C", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021 = 0.125*B(i) + 0.25*B(ii)", "\\L", "X", "\\R", "");
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021 = 0.15*B(i) + 0.3*B(ii)", "\\L", "Y", "\\R", "");
                mrtf.EndTable();

                // Both branches end with a new paragraph, so whichever schedule is printed next
                // starts after this one's last table.
                mrtf.NewParaGraph();
            }

            


        }

        #endregion SubFunctions

    }
}
