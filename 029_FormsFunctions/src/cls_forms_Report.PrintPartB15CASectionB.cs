/*
 * Renders Section B of Part B of the 15CA report into the RTF document held in mrtf, reading every
 * value from the data row drM_15ca. Output is a fixed sequence of tables: a title row, then the
 * remittance, Income-tax Act, DTAA and TDS groups, then the verification text and the place, date
 * and signature block. Before each AddTable call, the shared layout fields (colwidth, MergeCols1,
 * MergeCols2, MergeRowNo, TopLineDisplay, LeftLineRemove, RightLineRemove and the setBorder flags)
 * are set, and each later PrintInTable row is written under whatever layout was last set. The
 * order of those assignments therefore matters. All of this state is left as the method sets it
 * last, so a caller must set its own layout afterwards.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using RTFDoc;
using Ionic.Zip;


namespace FormsFunctions
{
    #region "RTF Functions"
    public partial class cls_forms_Report
    {
        private void print_partB_15CA_sectionB()
        {
            // A page break comes first so that Section B always starts on a new page, followed by
            // a fresh paragraph to hold the tables.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            MergeRowNo = 0;
            // Layout state from the previous section is cleared here. Merging is turned off, and
            // the line-removal arrays and borders are set before the first table is added.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(true, true, true, true);

            // Every column set in this method adds up to 10000. Here that is 1000 + 9000, and
            // below, for example, 500+500+4000+2000+1000+1200+800 = 10000, so all the tables line
            // up at the same total width. Keep that sum when changing widths.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
            AddTable();

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // In PrintInTable the flag strings come before each cell's text, and the text is the
            // last string of each run. Here "\\B" and "\\L" go with "Section B", and "\\L" alone
            // goes with the title text, giving a two-cell row that matches the two widths above.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Section B", "\\L", "PARTICULARS OF REMITTANCE AND TDS (as per certificate of the accountant");

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;

            // This seven-column layout matches the seven text cells (e, i, j, s, v, y, z) that
            // each row prints. A row with fewer texts than widths, or more, would not fill the
            // table as intended.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 2000, 1000, 1200, 800));
            AddTable();

            // These seven locals are reused as cell texts for every row. Each one keeps its last
            // value until it is reset, which is why they are blanked before each new layout.
            string e = "", i = "", j = "", s = "", v = "", y = "", z = "";

            e = "REMITTANCE";
            i = "1.";
            j = "Country to which remittance is made";
            s = "Country :";
            // The stored country value is a code, and return_Country turns it into the text shown
            // in the value cell.
            v = return_Country(drM_15ca["BB_RemittanceCountryRmade"].ToString());

            y = "Currency :";
            // A currency code of "99" means the value was typed in by hand. In that case the
            // free-text BB_RemittanceCurrencyOth is shown instead of the code.
            if (drM_15ca["BB_RemittanceCurrency"].ToString() == "99")
            {
                z = drM_15ca["BB_RemittanceCurrencyOth"].ToString();
            }
            else { z = drM_15ca["BB_RemittanceCurrency"].ToString(); }
            // Only the value cells (v and z) and the group heading e are flagged "\\B", so data
            // from the row stands out from the fixed labels.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\L", s, "\\B", "\\L", v, "\\L", y, "\\B", "\\L", z);

            // Each group sets MergeRowNo to 1 on its first row, the one that carries the heading
            // in e, and to 2 on the rows that follow. Here e is then blanked, so the follow-on row
            // prints an empty first cell.
            MergeRowNo = 2;
            AddTable();
            e = ""; z = ""; y = ""; v = ""; s = ""; j = ""; i = "";

            i = "2.";
            j = "Amount payable";
            s = "In foreign currency";
            v = drM_15ca["BB_RemittanceAmtPybl"].ToString();
            y = "In Indian Rs. ";
            z = drM_15ca["BB_RemittanceIndRs"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\L", s, "\\B", "\\L", v, "\\L", y, "\\B", "\\L", z);

            // The bank row needs different column widths and a new border setting, so a new layout
            // is set before AddTable.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 2000, 2000, 2000, 1000, 2000));
            setBorder(true, false, true, true);
            AddTable();
            e = ""; z = ""; y = ""; v = ""; s = ""; j = ""; i = "";

            i = "3.";
            j = "Name of the Bank";
            // A bank code of "999" stands for a bank name typed by hand, which is read from
            // BB_RemittanceBankNmOth. Any other code is looked up through return_BankName.
            if (drM_15ca["BB_RemittanceBankNm"].ToString() == "999")
            {
                s = drM_15ca["BB_RemittanceBankNmOth"].ToString();
            }
            else { s = return_BankName(drM_15ca["BB_RemittanceBankNm"].ToString()); }
            v = "Branch of the Bank";
            y = drM_15ca["BB_RemittanceBranchNm"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v, "\\B", "\\L", y, "\\L", z);

            setBorder(false, false, true, true);
            // From here rows have five columns, and TopLineDisplay lists columns 3 and 4. The same
            // layout is used for rows 4 to 7, so only i, j and s change between those rows, and v
            // stays blank.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            MergeRowNo = 2;

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            e = ""; z = ""; y = ""; v = ""; s = ""; j = ""; i = "";

            i = "4.";
            j = "BSR Code of the bank branch (7 digit)";
            s = drM_15ca["BB_RemittanceBSR"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "5.";
            j = "Proposed date of remittance";
            s = drM_15ca["BB_RemittancePrpsdDate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "6.";
            j = "Nature of remittance as per agreement/document";
            // Nature code "99" chooses the free-text BB_RemittanceNatureOth, the same pattern used
            // for currency and bank above.
            if (drM_15ca["BB_RemittanceNature"].ToString() == "99")
            {
                s = drM_15ca["BB_RemittanceNatureOth"].ToString();
            }
            else { s = return_Natureofremittance(drM_15ca["BB_RemittanceNature"].ToString()); }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "7.";
            j = "In case the remittance is net of taxes,whether tax payable has been grossed up?";
            s = drM_15ca["BB_RemittanceIsGrossUp"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            // The remittance table is closed here. The merge arrays, TopLineDisplay and MergeRowNo
            // are then reset so the "I.T. ACT" group starts its own merged first column.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();

            e = ""; z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            e = "I.T. ACT";
            i = "8.";
            j = "Taxability under the provisions of the Income-tax Act (without considering DTAA)";
            // Item 8 is a heading row. s and v are still blank from the reset above, so its value
            // cells print empty.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);
            setBorder(false, false, true, true);
            MergeRowNo = 2;
            // Sub-items (a) to (d) keep e as "I.T. ACT" and blank i, printing under MergeRowNo 2
            // as follow-on rows of item 8.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            AddTable();
            i = "";
            j = "(a) the relevant section of the Act under which the remittance is covered";
            s = drM_15ca["BB_ItaSection"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(b) the amount of income chargeable to tax";
            s = drM_15ca["BB_ItaIncome"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(c) the tax liability";
            s = drM_15ca["BB_ItaTaxLibility"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(d) basis of determining taxable income and tax liability";
            s = drM_15ca["BB_ItaIncomeTax"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            mrtf.EndTable();
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();

            e = ""; z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            e = "DTAA";
            i = "9.";
            // Convert.ToChar(13) puts a carriage-return character into the cell text between the
            // DTAA heading and sub-item (i).
            j = "If any relief is claimed under DTAA-" + Convert.ToChar(13) + "(i) Whether tax residency certificate is obtained from the recipient of remittance";
            s = drM_15ca["BB_DtaaIsCert"].ToString();
            // A stored value of "-1" for the certificate answer is shown as an empty cell. Trim
            // means that " -1" is blanked too.
            if (s.Trim() == "-1") { s = ""; }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            AddTable();

            i = "";
            j = "(ii) Please specify relevant DTAA";
            s = drM_15ca["BB_DtaaRevDTAA"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            // Sub-items (iii) to (v) switch to six columns (500+500+4000+2000+1000+2000 = 10000).
            // This gives a label cell in s, a bold value in v and an empty y.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5);

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 2000, 1000, 2000));
            AddTable();

            i = "";
            j = "(iii) Please specify relevant article of DTAA";
            s = "Nature of payment as per DTAA ";
            v = drM_15ca["BB_DtaaNature"].ToString();
            y = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\L", s, "\\B", "\\L", v, "\\L", y);

            i = "";
            j = "(iv) Taxable income as per DTAA";
            s = "In Indian Rs.";
            v = drM_15ca["BB_DtaaTaxIncome"].ToString();
            y = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\L", s, "\\B", "\\L", v, "\\L", y);

            i = "";
            j = "(v) Tax liability as per DTAA";
            s = "In Indian Rs.";
            v = drM_15ca["BB_DtaaTaxLibility"].ToString();
            y = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\L", s, "\\B", "\\L", v, "\\L", y);

            // The layout goes back to five columns for sub-items A to D. TopLineDisplay lists only
            // columns 3 and 4 again.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            // v and y are cleared because rows (iii) to (v) put a DTAA value in v. Without this,
            // the tax liability would repeat in the fifth cell of every row below. e is kept as
            // "DTAA" on purpose.
            v = ""; y = "";

            i="";
            j = "A. If the remittance is for royalties, fee for technical services, interest, dividend. etc, (not connected with permanent";
            s = drM_15ca["BB_DtaaIsRoyalties"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(a) Article of DTAA";
            s = drM_15ca["BB_DtaaArticle"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(b) Rate of TDS required to be deducted in terms of such article of the applicable";
            // The label is joined to the rate, so an empty BB_DtaaRate still prints "As per DTAA
            // (%) " with no number.
            s = "As per DTAA (%) " + drM_15ca["BB_DtaaRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "B. In case the remittance is on account of business income, please indicate:-";
            s = drM_15ca["BB_DtaaIsBuss"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(a) The amount of income liable to tax in india.";
            s = drM_15ca["BB_DtaaTaxIndia"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(b) The basis of arriving at the rate of deduction of tax.";
            s = drM_15ca["BB_DtaaTaxRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "C. In case the remittance is on account of capital gains, please indicate:-";
            s = drM_15ca["BB_DtaaCapGain"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(a) amount of long term capital gains";
            s = drM_15ca["BB_DtaaLongCapGain"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(b) amount of short-term capital gains";
            s = drM_15ca["BB_DtaaShortCapGain"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(c) basis of arriving at taxable income";
            s = drM_15ca["BB_DtaaTaxableIncome"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "D. In case of other remittance not covered by sub-items A, B and C";
            s = drM_15ca["BB_DtaaSubABC"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(a) Please specify nature of remittance";
            s = drM_15ca["BB_DtaaNatureABC"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(b) Whether taxable in India as per DTAA";
            s = drM_15ca["BB_DtaaTaxableIndia"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(c) If yes, rate of TDS required to be deducted in terms of such article of the applicable DTAA";
            s = drM_15ca["BB_DtaaTDSRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "";
            j = "(d) if not, please furnish brief reasons thereof specifying relevant article of DTAA";
            s = drM_15ca["BB_DtaaReason"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols1, 1);
            // The TDS group is set up the same way as the I.T. ACT and DTAA groups before it.
            // TopLineDisplay lists columns 1 to 4, MergeRowNo is 1 and the five-column widths are
            // used.
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();

            e = ""; z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            e = "TDS";
            i = "10.";
            j = "Amount of tax deducted at source";
            // Foreign-currency and rupee amounts each go in one cell as label plus value, on two
            // rows: the first with MergeRowNo 1 and the second with 2.
            s = "In foreign currency "+ drM_15ca["BB_TdsFrngCrncy"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            MergeRowNo = 2;
            AddTable();

            i = "";
            j = "";
            s = "In Indian Rs. "+ drM_15ca["BB_TdsIndiaRs"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            MergeRowNo = 2;
            // TopLineDisplay now lists columns 2, 3 and 4 for items 11 and 12.
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
            AddTable();

            i = "11.";
            j = "Rate of TDS ";
            s = "";
            // The rate basis code selects a prefix: "1" gives "As per Income-tax Act " and "2"
            // gives "As per DTAA ". Any other code leaves no prefix. For example, code "2" with
            // BB_TdsRate "15" prints "As per DTAA 15 (%)", while code "3" prints "15 (%)".
            if (drM_15ca["BB_TdsRateAsPer"].ToString() == "1") { s = "As per Income-tax Act "; }
            if (drM_15ca["BB_TdsRateAsPer"].ToString() == "2") { s = "As per DTAA "; }
            s = s +drM_15ca["BB_TdsRate"].ToString()+" (%)";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            i = "12.";
            j = "Actual amount of remittance after TDS";
            s = "In foreign currency " + drM_15ca["BB_TdsActualAmt"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);
            // Only the second border flag differs from the setting before it, and this row layout
            // is used for item 13, the last row of the TDS table.
            setBorder(false, true, true, true);
            AddTable();

            i = "13.";
            j = "Date of deduction of tax at source, if any";
            s = drM_15ca["BB_TdsDeductDate"].ToString();
            v = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\C", i, "\\L", j, "\\B", "\\L", s, "\\L", v);

            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Merging and TopLineDisplay are reset to single-entry arrays and MergeRowNo to 0,
            // with all borders off. The verification text therefore prints as a borderless single
            // column of the full width, 10000.
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            MergeRowNo = 0;
            setBorder(false, false, false, false);

            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\C", "VERIFICATION");
            string iwe = "", my_our = "", am_are = "";
            // BVer_iwe chooses the pronoun set: "1" gives I, my and am, and "2" gives We, our and
            // are. Any other value leaves all three empty, so the text prints with blank pronouns,
            // for example "1.  NAME".
            if (drM_15ca["BVer_iwe"].ToString() == "1") { iwe = "I"; my_our = "my"; am_are = "am"; }
            if (drM_15ca["BVer_iwe"].ToString() == "2") { iwe = "We"; my_our = "our"; am_are = "are"; }

            // Only the full name is upper-cased, to match the "block letters" wording. The
            // father's name and the capacity are printed as stored.
            e = "1. " + iwe + " " + drM_15ca["BVer_FullName"].ToString().ToUpper() + " (full name in block letters), son/daughter of " +
                            drM_15ca["BVer_FatherName"].ToString() + " in the capacity of " + drM_15ca["BVer_Capacity"].ToString();
            e = e + " (designation) solemnly declare that the information given above is true to the best of " + my_our.ToLower() + " knowledge and belief and no relevant Information has been concealed.";
            // "\\J" is the only flag given for each verification paragraph. With one column, each
            // paragraph fills one full-width row.
            rtfFunc.PrintInTable(ref mrtf, "\\J", e);

            e = "2. " + iwe + " certify that a certificate has been obtained from an accountant, particulars of which are given in this Form, certifying the amount, nature and correctness of deduction of tax at source. " + iwe + " certify that certificate/order under section 195(2)/195(3)/197 of the Income-tax Act, 1961, particulars of which are given in this Form.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", e);
            // Here the pronoun is lower-cased inside the sentence and kept as stored at the start
            // of the next sentence. The two parts are joined with + into one cell text.
            e = "3. In case where it is found that the tax actually deductible on the amount of remittance has not been deducted or after deduction has not been paid or not paid in full, " + iwe.ToLower() + " undertake to pay the amount of tax not deducted or not paid, as the case may be along with interest due. "
                + iwe + " shall also be subject to the provisions of penalty for the said default as per the provisions of the Income-tax Act, 1961.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", e);
            e = "4. " + iwe + " further undertake to submit the requisite documents for enabling the Income-tax Authorities to determine the nature and amount of income of the recipient of the above remittance as well as documents required for determining " + my_our.ToLower() + " liability under the Income-tax Act, 1961 as a .person responsible for deduction of tax at source.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", e);

            e = "5. " + iwe + " further declare that " + iwe.ToLower() + " " + am_are.ToLower() + " furnishing this information in " + my_our.ToLower() + " capacity as and " + iwe.ToLower() + " " + am_are.ToLower() + " also competent to sign the return of income as per provisions of section 140 of the Income-tax Act, 1961 and verify it.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", e);

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // For the signature block the line-removal arrays list columns 1 to 4. The table is
            // four columns of 1500, 5000, 1500 and 2000, which again add up to 10000.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

            rtfFunc.DefineArray(ref colwidth, DArrwid(1500, 5000, 1500, 2000));
            AddTable();

            e = "";
            i = "";
            string Date = drM_15ca["BVer_Date"].ToString();
            // When no verification date is stored, or only spaces are, today's date is printed
            // using ToShortDateString. Its format depends on the current culture.
            if (Date.Trim() == "") { Date = System.DateTime.Today.ToShortDateString(); }

            // i is empty here, so the Signature value cell stays blank. The rows of four empty
            // strings at 390 and 392 add blank spacing rows between the Place and Date lines.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", "\\L", drM_15ca["BVer_Place"].ToString(), "\\L", "Signature:", "\\B", "\\L", i);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\B", "\\L", Date, "\\L", "Designation:", "\\B", "\\L", drM_15ca["BVer_Desig"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            // The last table is closed, but the layout arrays and merge state are left as set
            // above.
            mrtf.EndTable();
        }
    }

    #endregion
}
