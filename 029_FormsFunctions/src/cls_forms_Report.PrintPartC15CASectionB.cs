/*
 * Writes Section B of Part C of Form 15CA into the RTF document held in mrtf, reading every
 * printed value from drM_15ca. It runs top to bottom as a chain of tables: the heading, remittance
 * items 1-8, Income-tax Act item 9, DTAA item 10 with sub-items A-D, TDS items 11-14, the
 * verification text, and a place/date/signature block. Layout lives in shared class fields
 * (colwidth, MergeCols1/2, TopLineDisplay, LeftLineRemove, RightLineRemove, MergeRowNo, setBorder
 * flags), so each block inherits earlier settings unless it reassigns them before AddTable. Yes/No
 * rows are typed cell by cell, with Check or funcheck placed before each answer.
 */
using System;
using RTFDoc;
using System.Web;
using Newtonsoft.Json.Linq;
using Ionic.Zip;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;

using ICSharpCode.SharpZipLib.Zip;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        #region Print Functions of Part C
        /// <summary>
        /// Function to print section-B of Part C - 15CA
        /// </summary>
        private void print_partC_15CA_sectionB()
        {
            // Section B always starts on a fresh page, with a new paragraph before the first table
            // is opened.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            // MergeRowNo and the edge-removal arrays are shared fields, so they are reset here
            // rather than relying on values left by earlier calls.
            MergeRowNo = 0;
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(true, true, true, true);
            // Every width list in this method adds up to 10000. Here it is 1000 + 9000, and for
            // item 1 it is 500+500+4000+2000+1000+1200+800. Because of this, all the stacked
            // tables share one total width and their outer edges line up.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
            AddTable();
            // The size is stored in the FontSize field first because FontSize takes its argument
            // by ref and cannot accept a literal.
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // There are two cells for the two widths above: the bold "Section B" tag goes in the
            // 1000-wide column and the title in the 9000-wide one.
            rtfFunc.PrintInTable(ref mrtf,
              "\\B", "\\L", "Section B",
              "\\L", "PARTICULARS OF REMITTANCE AND TDS (as per certificate of the accountant");
            // MergeCols1 and MergeCols2 both name column 1, the group-label column. MergeRowNo is
            // 1 for the table holding a group's first row and 2 for the tables that continue the
            // group.
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 2000, 1000, 1200, 800));
            AddTable();
            // All seven cell strings are declared once and reused for every row. Each block blanks
            // them before filling its own, so no text leaks in from the row above.
            string xx = "";
            string groupLabel = xx, itemNo = xx, itemText = xx, cell4 = xx, cell5 = xx, cell6 = xx, cell7 = xx;
            groupLabel = "REMITTANCE";
            itemNo = "1.";
            itemText = "Country to which remittance is made";
            cell4 = "Country :";
            // The country value goes through the return_Country lookup, while the currency below
            // is printed as stored unless it equals "99".
            cell5 = return_Country(drM_15ca["CB_RemittanceCountryRmade"].ToString());
            cell6 = "Currency :";
            // When the stored currency is "99", the free-text CB_RemittanceCurrencyOth column is
            // printed instead of the code; any other value is printed unchanged.
            if (drM_15ca["CB_RemittanceCurrency"].ToString() == "99")
            {
                cell7 = drM_15ca["CB_RemittanceCurrencyOth"].ToString();
            }
            else
            {
                cell7 = drM_15ca["CB_RemittanceCurrency"].ToString();
            }

            // The seven cells match the seven widths: group label, item number and question, then
            // label/value pairs for country and currency. Each value text is preceded by "\\B",
            // unlike its label.
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\L", cell4, "\\B", "\\L", cell5,
                "\\L", cell6, "\\B", "\\L", cell7);
            // Item 2 continues the REMITTANCE group with the same seven widths, now with
            // MergeRowNo 2.
            MergeRowNo = 2;
            AddTable();

            string xxx = "";
            // groupLabel is blanked along with the rest, so only item 1's row carries the
            // REMITTANCE text.
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxx;
            itemNo = "2.";
            itemText = "Amount payable";
            cell4 = "In foreign currency";
            cell5 = drM_15ca["CB_RemittanceAmtPybl"].ToString();
            cell6 = "In Indian Rs. ";
            cell7 = drM_15ca["CB_RemittanceIndRs"].ToString();

            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\L", cell4, "\\B", "\\L", cell5,
                "\\L", cell6, "\\B", "\\L", cell7);
            // Item 3 switches to widths of 500, 500, 2000, 2000, 2000, 1000 and 2000 (still
            // 10000). A new table is opened for that layout.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 2000, 2000, 2000, 1000, 2000));

            setBorder(true, false, true, true);
            AddTable();
            string xxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxxx;
            itemNo = "3.";
            itemText = "Name of the Bank";
            // A bank code of "999" prints the free-text CB_RemittanceBankNmOth instead; any other
            // code is passed to return_BankNameNew. cell7 stays empty and fills the seventh
            // column.
            if (drM_15ca["CB_RemittanceBankNm"].ToString() == "999")
            {
                cell4 = drM_15ca["CB_RemittanceBankNmOth"].ToString();
            }
            else
            {
                cell4 = return_BankNameNew(drM_15ca["CB_RemittanceBankNm"].ToString());
            }
            cell5 = "Branch of the Bank";
            cell6 = drM_15ca["CB_RemittanceBranchNm"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5,
                "\\B", "\\L", cell6, "\\L", cell7);

            setBorder(false, false, true, true);
            // Items 4 to 7 share one five-column table (500, 500, 4000, 3000, 2000) with top lines
            // on columns 3 and 4.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            string xxxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxxxx;
            itemNo = "4.";
            itemText = "BSR Code of the bank branch (7 digit)";
            cell4 = drM_15ca["CB_RemittanceBSR"].ToString();
            // Between rows 4 to 7, only itemNo, itemText and cell4 change. groupLabel and cell5
            // stay empty from the reset above, and cell5 fills the last column.
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "5.";
            itemText = "Proposed date of remittance";
            // The proposed date is printed exactly as the stored string, with no date formatting
            // applied.
            cell4 = drM_15ca["CB_RemittancePrpsdDate"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "6.";
            itemText = "Nature of remittance as per agreement/document";
            // The stored nature code is turned into text by return_Natureofremittance before
            // printing.
            cell4 = return_Natureofremittance(drM_15ca["CB_RemittanceNature"].ToString());
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "7.";
            itemText = "Relevant purpose code as per RBI";
            cell4 = drM_15ca["CB_RemitanceSubPurposeCodeRBI"].ToString();
            // The purpose code may hold several parts joined by '-'; when there are at least
            // three, only the third is printed. For "A-B-C" or "A-B-C-D" the cell shows "C", while
            // "A-B" or a value without '-' is printed whole. Blank values skip the split.
            if (cell4.Trim() != "" && cell4.IndexOf("-") != -1)
            {
                string[] codeParts = cell4.ToString().Split('-');
                if (codeParts.Length > 2)
                {
                    cell4 = codeParts[2].ToString();
                }
            }
            rtfFunc.PrintInTable(ref mrtf,
                    "\\B", "\\C", groupLabel,
                    "\\C", itemNo, "\\L", itemText,
                    "\\B", "\\L", cell4, "\\L", cell5);
            // The table is closed here because item 8 uses a nine-column layout and is typed cell
            // by cell rather than through PrintInTable.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);
            // Right-edge removal on columns 4-7 and left-edge removal on columns 5-8 are set only
            // for the nine-column Yes/No rows. Each later five-column block resets them to 0.
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            // There are nine widths, again 10000 in total. The row below makes seven TypeTableText
            // calls and two Check/funcheck calls, nine in all, matching these columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            string xxxxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxxxxx;
            itemNo = "8.";
            itemText = "In case the remittance is net of taxes,whether tax payable has been grossed up?";
            // vt and vf exist because FontBold takes its flag by ref. The group-label cell is
            // typed with bold on, and every later cell in the row with bold off.
            bool vt = true, vf = false;
            mrtf.FontBold(ref vt);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref groupLabel);
            mrtf.Alignment("C");
            mrtf.FontBold(ref vf);
            mrtf.TypeTableText(ref itemNo);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref itemText);
            mrtf.Alignment("L");
            cell4 = "(Tick)";
            mrtf.TypeTableText(ref cell4);
            // The answer is trimmed and lowercased, so "Yes" and " YES " both match. Check goes in
            // the cell before "Yes" when the answer is yes and funcheck otherwise; the same test
            // for "no" decides the cell before "No". Any other answer, including an empty one,
            // gets funcheck in both places.
            if (drM_15ca["CB_TaxPyblGrsUp"].ToString().Trim().ToLower() == "yes")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "Yes";
            mrtf.TypeTableText(ref cell4);
            if (drM_15ca["CB_TaxPyblGrsUp"].ToString().Trim().ToLower() == "no")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "No";
            mrtf.TypeTableText(ref cell4);
            // The empty groupLabel fills the ninth, 2000-wide column. MoveNextRow is then called
            // explicitly to finish the hand-typed row.
            groupLabel = "";
            mrtf.TypeTableText(ref groupLabel);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // The edge-removal arrays return to 0 so the Yes/No row's settings do not carry into
            // the five-column item 9 table.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            string xxxxxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxxxxxx;
            // groupLabel is not blanked for sub-items (a) to (d), so "I.T. ACT" is passed on every
            // row of this group.
            groupLabel = "I.T. ACT";
            itemNo = "9.";
            itemText = "Taxability under the provisions of the Income-tax Act (without considering DTAA)";
            // The item 9 heading row has no answer; cell4 and cell5 are empty from the reset
            // above.
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            setBorder(false, false, true, true);
            // Sub-items go in a separate table with MergeRowNo 2 and top lines only on columns 3
            // and 4. Their blank itemNo means only the heading row shows "9.".
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            AddTable();
            itemNo = "";
            itemText = "(a) the relevant section of the Act under which the remittance is covered";
            cell4 = drM_15ca["CB_ItaSection"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(b) the amount of income chargeable to tax";
            cell4 = drM_15ca["CB_ItaIncome"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(c) the tax liability";
            cell4 = drM_15ca["CB_ItaTaxLibility"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(d) basis of determining taxable income and tax liability";
            cell4 = drM_15ca["CB_ItaIncomeTax"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                       "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);

            mrtf.EndTable();
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            // Item 10 opens the DTAA group with the same nine-column merge, line and width
            // settings used for item 8.
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            // groupLabel is set before the reset chain below, and that chain leaves groupLabel
            // out, so "DTAA" survives into item 10's row.
            groupLabel = "DTAA";
            string xxxxxxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = xxxxxxxx;

            cell4 = "";
            itemNo = "10.";
            // Convert.ToChar(13) puts a carriage return inside the cell text, so sub-question (i)
            // starts on its own line under the item 10 heading.
            itemText = "If any relief is claimed under DTAA-" + Convert.ToChar(13) + "(i) Whether tax residency certificate is obtained from the recipient of remittance";
            mrtf.FontBold(ref vt);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref groupLabel);
            mrtf.Alignment("C");
            mrtf.FontBold(ref vf);
            mrtf.TypeTableText(ref itemNo);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref itemText);
            mrtf.Alignment("L");
            cell4 = "(Tick)";
            mrtf.TypeTableText(ref cell4);
            // This uses the same trimmed, case-insensitive yes/no marking as item 8, driven by
            // CB_DtaaIsCert.
            if (drM_15ca["CB_DtaaIsCert"].ToString().Trim().ToLower() == "yes")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "Yes";
            mrtf.TypeTableText(ref cell4);
            if (drM_15ca["CB_DtaaIsCert"].ToString().Trim().ToLower() == "no")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "No";
            mrtf.TypeTableText(ref cell4);
            // Blanking groupLabel to type the ninth cell also leaves the group column empty for
            // rows (ii) to (v).
            groupLabel = "";
            mrtf.TypeTableText(ref groupLabel);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // Rows (ii) onward return to five columns, and MergeRowNo 2 continues the group opened
            // by item 10.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            AddTable();
            itemNo = "";
            itemText = "(ii) Please specify relevant DTAA";
            cell4 = drM_15ca["CB_DtaaRevDTAA"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);

            // For rows (iii) to (v), the 3000-wide answer column is split into a 2000 label column
            // and a 1000 value column, with a 2000 column last. That gives
            // 500+500+4000+2000+1000+2000 = 10000. cell6 is set empty each time to fill the sixth
            // column.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 2000, 1000, 2000));
            AddTable();
            itemNo = "";
            itemText = "(iii) Please specify relevant article of DTAA";
            cell4 = "Nature of payment as per DTAA ";
            cell5 = drM_15ca["CB_DtaaNature"].ToString();
            cell6 = "";


            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\L", cell4, "\\B", "\\L", cell5,
                "\\L", cell6);
            itemNo = "";
            itemText = "(iv) Taxable income as per DTAA";
            cell4 = "In Indian Rs.";
            cell5 = drM_15ca["CB_DtaaTaxIncome"].ToString();
            cell6 = "";
            rtfFunc.PrintInTable(ref mrtf,
                   "\\B", "\\C", groupLabel,
                   "\\C", itemNo, "\\L", itemText,
                   "\\L", cell4, "\\B", "\\L", cell5,
                   "\\L", cell6);
            itemNo = "";
            itemText = "(v) Tax liability as per DTAA";
            cell4 = "In Indian Rs.";
            cell5 = drM_15ca["CB_DtaaTaxLibility"].ToString();
            cell6 = "";
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\L", cell4, "\\B", "\\L", cell5,
                "\\L", cell6);

            // Sub-items A to D each repeat one pattern. First comes a nine-column Yes/No row with
            // the same merge, line and width settings as item 10. Then a five-column table holds
            // its detail rows, with the edge arrays reset to 0.
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);

            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            string xxxxxxxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxxxxxxxx;

            itemNo = "";
            itemText = "A. If the remittance is for royalties, fee for technical services, interest, dividend. etc, (not connected with permanent establishment) please indicate:-";
            mrtf.FontBold(ref vt);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref groupLabel);
            mrtf.Alignment("C");
            mrtf.FontBold(ref vf);
            mrtf.TypeTableText(ref itemNo);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref itemText);
            mrtf.Alignment("L");
            cell4 = "(Tick)";
            mrtf.TypeTableText(ref cell4);
            // This row uses the same yes/no marking, driven by CB_DtaaIsRoyalties.
            if (drM_15ca["CB_DtaaIsRoyalties"].ToString().Trim().ToLower() == "yes")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "Yes";
            mrtf.TypeTableText(ref cell4);
            if (drM_15ca["CB_DtaaIsRoyalties"].ToString().Trim().ToLower() == "no")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "No";
            mrtf.TypeTableText(ref cell4);
            groupLabel = "";
            mrtf.TypeTableText(ref groupLabel);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            itemNo = "";
            itemText = "(a) Article of DTAA";
            cell4 = drM_15ca["CB_DtaaArticle"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(b) Rate of TDS required to be deducted in terms of such article of the applicable";
            // The rate follows a fixed "As per DTAA (%) " prefix, so an empty rate still prints
            // the prefix.
            cell4 = "As per DTAA (%) " + drM_15ca["CB_DtaaRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;
            setBorder(false, false, true, true);

            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            string xxxxxxxxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxxxxxxxxx;
            itemNo = "";
            itemText = "B. In case the remittance is on account of business income, please indicate:-";
            mrtf.FontBold(ref vt);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref groupLabel);
            mrtf.Alignment("C");
            mrtf.FontBold(ref vf);
            mrtf.TypeTableText(ref itemNo);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref itemText);
            mrtf.Alignment("L");
            cell4 = "(Tick)";
            mrtf.TypeTableText(ref cell4);
            // This row uses the same yes/no marking, driven by CB_DtaaIsBuss.
            if (drM_15ca["CB_DtaaIsBuss"].ToString().Trim().ToLower() == "yes")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "Yes";
            mrtf.TypeTableText(ref cell4);
            if (drM_15ca["CB_DtaaIsBuss"].ToString().Trim().ToLower() == "no")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "No";
            mrtf.TypeTableText(ref cell4);
            groupLabel = "";
            mrtf.TypeTableText(ref groupLabel);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            itemNo = "";
            itemText = "(a) The amount of income liable to tax in india.";
            cell4 = drM_15ca["CB_DtaaTaxIndia"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(b) The basis of arriving at the rate of deduction of tax.";
            cell4 = drM_15ca["CB_DtaaTaxRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            string xxxxxxxxxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxxxxxxxxxx;
            // itemNo is not reassigned here; it stays empty from the reset chain just above.
            itemText = "C. In case the remittance is on account of capital gains, please indicate:-";
            mrtf.FontBold(ref vt);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref groupLabel);
            mrtf.Alignment("C");
            mrtf.FontBold(ref vf);
            mrtf.TypeTableText(ref itemNo);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref itemText);
            mrtf.Alignment("L");
            cell4 = "(Tick)";
            mrtf.TypeTableText(ref cell4);
            // This row uses the same yes/no marking, driven by CB_DtaaCapGain.
            if (drM_15ca["CB_DtaaCapGain"].ToString().Trim().ToLower() == "yes")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "Yes";
            mrtf.TypeTableText(ref cell4);
            if (drM_15ca["CB_DtaaCapGain"].ToString().Trim().ToLower() == "no")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "No";
            mrtf.TypeTableText(ref cell4);
            groupLabel = "";
            mrtf.TypeTableText(ref groupLabel);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            itemNo = "";
            itemText = "(a) amount of long term capital gains";
            cell4 = drM_15ca["CB_DtaaLongCapGain"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(b) amount of short-term capital gains";
            cell4 = drM_15ca["CB_DtaaShortCapGain"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(c) basis of arriving at taxable income";
            cell4 = drM_15ca["CB_DtaaTaxableIncome"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            string xxxxxxxxxxxx = "";
            cell7 = cell6 = cell5 = cell4 = itemText = itemNo = groupLabel = xxxxxxxxxxxx;
            itemText = "D. In case of other remittance not covered by sub-items A, B and C";
            mrtf.FontBold(ref vt);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref groupLabel);
            mrtf.Alignment("C");
            mrtf.FontBold(ref vf);
            mrtf.TypeTableText(ref itemNo);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref itemText);

            mrtf.Alignment("L");
            cell4 = "(Tick)";
            mrtf.TypeTableText(ref cell4);
            // This row uses the same yes/no marking, driven by CB_DtaaSubABC.
            if (drM_15ca["CB_DtaaSubABC"].ToString().Trim().ToLower() == "yes")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "Yes";
            mrtf.TypeTableText(ref cell4);
            if (drM_15ca["CB_DtaaSubABC"].ToString().Trim().ToLower() == "no")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            cell4 = "No";
            mrtf.TypeTableText(ref cell4);
            groupLabel = "";
            mrtf.TypeTableText(ref groupLabel);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            itemNo = "";
            itemText = "(a) Please specify nature of remittance";
            cell4 = drM_15ca["CB_DtaaNatureABC"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                 "\\B", "\\C", groupLabel,
                 "\\C", itemNo, "\\L", itemText,
                 "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(b) Whether taxable in India as per DTAA";
            cell4 = drM_15ca["CB_DtaaTaxableIndia"].ToString();
            // A stored "-1" (after trimming) is printed as "NA"; any other value is printed as
            // stored.
            if (cell4.Trim() == "-1")
            {
                cell4 = "NA";
            }
            rtfFunc.PrintInTable(ref mrtf,
                 "\\B", "\\C", groupLabel,
                 "\\C", itemNo, "\\L", itemText,
                  "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(c) If yes, rate of TDS required to be deducted in terms of such article of the applicable DTAA";
            cell4 = drM_15ca["CB_DtaaTDSRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "";
            itemText = "(d) if not, please furnish brief reasons thereof specifying relevant article of DTAA";
            cell4 = drM_15ca["CB_DtaaReason"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                 "\\B", "\\C", groupLabel,
                 "\\C", itemNo, "\\L", itemText,
                 "\\B", "\\L", cell4, "\\L", cell5);

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols1, 1);
            // The TDS group opens with top lines on columns 1 to 4 and MergeRowNo 1. Item 11 puts
            // its label and the foreign-currency amount together in one cell.
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 4000, 3000, 2000));
            AddTable();
            groupLabel = "TDS";
            itemNo = "11.";
            itemText = "Amount of tax deducted at source";
            cell4 = "In foreign currency " + drM_15ca["CB_TdsFrngCrncy"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", groupLabel,
                "\\C", itemNo, "\\L", itemText,
                "\\B", "\\L", cell4, "\\L", cell5);
            // The rupee half of item 11 gets its own row with a blank number and question, so both
            // amounts sit under the single item 11 heading.
            MergeRowNo = 2;
            AddTable();
            itemNo = "";
            itemText = "";
            cell4 = "In Indian Rs. " + drM_15ca["CB_TdsIndiaRs"].ToString();

            rtfFunc.PrintInTable(ref mrtf,
              "\\B", "\\C", groupLabel,
              "\\C", itemNo, "\\L", itemText,
              "\\B", "\\L", cell4, "\\L", cell5);
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
            AddTable();
            itemNo = "12.";
            itemText = "Rate of TDS ";
            cell4 = "";
            // A basis of "1" adds the Income-tax Act prefix and "2" adds the DTAA prefix; any
            // other value adds none. " (%)" is always appended, so a basis of "2" with a rate of
            // "10" prints "As per DTAA 10 (%)".
            if (drM_15ca["CB_TdsRateAsPer"].ToString() == "1")
            {
                cell4 = "As per Income-tax Act ";
            }
            if (drM_15ca["CB_TdsRateAsPer"].ToString() == "2")
            {
                cell4 = "As per DTAA ";
            }
            cell4 += drM_15ca["CB_TdsRate"].ToString() + " (%)";
            rtfFunc.PrintInTable(ref mrtf,
                       "\\B", "\\C", groupLabel,
                       "\\C", itemNo, "\\L", itemText,
                       "\\B", "\\L", cell4, "\\L", cell5);
            itemNo = "13.";
            itemText = "Actual amount of remittance after TDS";
            // Only the foreign-currency amount is printed for item 13.
            cell4 = "In foreign currency " + drM_15ca["CB_TdsActualAmt"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                       "\\B", "\\C", groupLabel,
                       "\\C", itemNo, "\\L", itemText,
                       "\\B", "\\L", cell4, "\\L", cell5);

            // Item 14 is the last TDS row and is printed in its own table with the second
            // setBorder flag turned back on. cell5 is blanked explicitly for the last column.
            setBorder(false, true, true, true);
            AddTable();
            itemNo = "14.";
            itemText = "Date of deduction of tax at source, if any";
            cell4 = drM_15ca["CB_TdsDeductDate"].ToString();
            cell5 = "";
            rtfFunc.PrintInTable(ref mrtf,
                       "\\B", "\\C", groupLabel,
                       "\\C", itemNo, "\\L", itemText,
                       "\\B", "\\L", cell4, "\\L", cell5);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The verification is a single 10000-wide column with all four setBorder flags false.
            // Every merge, top-line and width setting from the TDS tables is therefore cleared
            // first.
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
            string pronoun = "", possessive = "";
            // A CVer_iwe of "1" gives I/my and "2" gives We/our. Any other value leaves both
            // empty, so the declaration prints without a subject pronoun.
            if (drM_15ca["CVer_iwe"].ToString() == "1")
            {
                pronoun = "I";
                possessive = "my";
            }
            if (drM_15ca["CVer_iwe"].ToString() == "2")
            {
                pronoun = "We";
                possessive = "our";
            }
            // The declaration is built as one string in groupLabel. The full name is upper-cased,
            // while the father's name and capacity are printed as stored.
            groupLabel = "1. " + pronoun + " " + drM_15ca["CVer_FullName"].ToString().ToUpper() + " (full name in block letters), son/daughter of " + drM_15ca["CVer_FatherName"].ToString() + " in the capacity of " + drM_15ca["CVer_Capacity"].ToString();
            groupLabel += " (designation) solemnly declare that the information given above is true to the best of " + possessive.ToLower() + " knowledge and belief and no relevant Information has been concealed. ";
            groupLabel += pronoun.ToString() + " certify that a certificate has been obtained from an accountant, particulars of which are given in this Form, certifying the amount, nature and correctness of deduction of tax at source. In case where it is found that the tax actually deductible on the amount of remittance has not been deducted or after deduction has not been paid or not paid in full,";
            groupLabel += pronoun + " undertake to pay the amount of tax not deducted or not paid, as the case may be, along with interest due. ";
            groupLabel += pronoun + " shall also be subject to the provisions of penalty for the said default as per the provisions of the Income-tax Act, 1961. ";
            groupLabel += pronoun + " further undertake to submit the requisite documents for enabling the income-tax authorities to determine the nature and amount of income of the recipient of the above remittance as well as documents required for determining my/our liability under the Income-tax Act, 1961 as a person responsible for deduction of tax at source.";

            // The whole declaration goes into one cell with "\\J" as its format code.
            rtfFunc.PrintInTable(ref mrtf, "\\J", groupLabel);


            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The signature block uses three columns, 800 + 2000 + 7200 = 10000, with edge removal
            // on all three.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref colwidth, DArrwid(800, 2000, 7200));
            AddTable();
            // itemNo is blanked here, so the check below always succeeds. The Date cell therefore
            // shows DateTime.Today in the current culture's short date format.
            groupLabel = itemNo = "";
            // The place value is the bold second cell of the row, and the third cell is left
            // empty.
            rtfFunc.PrintInTable(ref mrtf,
                "\\L", "Place:", "\\B", "\\L",
                drM_15ca["CVer_Place"].ToString(), "\\L", "");
            rtfFunc.PrintInTable(ref mrtf,
                "",
                "", "\\R", "Signature of the person responsible for paying to non-resident");
            // Passing only empty strings prints a row with no text between the caption and the
            // date line.
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            if (itemNo.Trim() == "")
            {
                itemNo = System.DateTime.Today.ToShortDateString();
            }
            // Here the full name is printed as stored, not upper-cased as in the declaration,
            // followed by the designation in parentheses.
            rtfFunc.PrintInTable(ref mrtf,
                "\\L", "Date:", "\\B", "\\L", itemNo, "\\B", "\\C",
                 drM_15ca["CVer_FullName"].ToString() + " (" + drM_15ca["CVer_Desig"].ToString() + ") ");
            rtfFunc.PrintInTable(ref mrtf,
                "",
                "", "\\R", "Name and Designation of the person responsible for paying to non-resident");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // Closing this table ends Section B; no paragraph is added after it.
            mrtf.EndTable();

        }
        #endregion

    }
}
