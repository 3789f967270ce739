/*
 * Renders the income-tax Forms 15CA and 15CC as RTF through the shared writer `mrtf`, the helper
 * `rtfFunc` and layout fields such as `colwidth`, `MergeCols1`/`MergeCols2`, `MergeRowNo` and the
 * line-removal arrays. `print_data_15CA` reads its values from the data row `drM_15ca` and uses
 * `nver` to choose between two sets of wording and fields. It prints Part A itself and hands Parts
 * B, C and D, and Form 15CB, to other printer methods. `print_data_15CC` prints a blank
 * quarterly-statement template and reads no row data. Every table follows the same sequence: set
 * widths, borders and line and merge arrays, call `AddTable`, print rows with `PrintInTable`, then
 * `EndTable`; these are fields that keep their values between tables, so each block must reset
 * whatever it changed.
 */
using System;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using Newtonsoft.Json;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Maps a trimmed status code "1" to "4" to its printed word; any other value, including
        /// blank, returns an empty string. For example, " 3 " trims to "3" and gives "Individual".
        /// </summary>
        private String get_Status_of(String z1)
        {
            String IsStatus = "";
            if (z1.Trim().ToLower() == "1")
            {
                IsStatus = "Company";
            }
            if (z1.Trim().ToLower() == "2")
            {
                IsStatus = "Firm";
            }
            if (z1.Trim().ToLower() == "3")
            {
                IsStatus = "Individual";
            }
            if (z1.Trim().ToLower() == "4")
            {
                IsStatus = "Others";
            }
            return IsStatus;
        }

        /// <summary>
        /// Same pattern as `get_Status_of`, for residential status codes "1" to "4". An unknown
        /// code returns an empty string, which the caller uses to detect text that was typed in
        /// rather than coded.
        /// </summary>
        private String get_ResidentialStatus_of(String z1)
        {
            String IsStatus = "";
            if (z1.Trim().ToLower() == "1")
            {
                IsStatus = "Domestic Company";
            }
            if (z1.Trim().ToLower() == "2")
            {
                IsStatus = "Foreign Company";
            }
            if (z1.Trim().ToLower() == "3")
            {
                IsStatus = "Resident";
            }
            if (z1.Trim().ToLower() == "4")
            {
                IsStatus = "Non-Resident";
            }
            return IsStatus;
        }

        /// <summary>
        /// Builds the whole Form 15CA: a three-row title block, Part A when `partAB` is "PA", and
        /// the Part B/C/D printers chosen by `partAB` and `nver`. Part A and the later parts are
        /// independent checks on the same `partAB` value, so one row yields only one part.
        /// </summary>
        private void print_data_15CA()
        {
            String data = "", data1 = "", data2 = "";

            // The top margin is set before `PageSettings` so that the page setup call receives the
            // new value.
            TopMargin = ".25";
            FormsFunctions.FormsGeneral formsGeneral = new FormsFunctions.FormsGeneral();
            pageorientation = PrintOrientation.Potrait;

            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 260;

            fontname = "Arial";
            FontSize = "10";

            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("C");

            // The title block has three columns, and all three are listed as merge columns.
            // `MergeRowNo` 1 marks the first row of the merged group.
            rtfFunc.DefineArray(ref MergeCols1, 1, 3);
            rtfFunc.DefineArray(ref MergeCols2, 1, 3);
            MergeRowNo = 1;

            // The widths 2500 + 5000 + 2500 total 10000, the same as the single full-width column
            // used later.
            rtfFunc.DefineArray(ref colwidth, DArrwid(2500, 5000, 2500));
            
            setBorder(false, false, true, true);

            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            AddTable();

            data = "Income-Tax Department";
            data1 = "FORM NO. 15CA";
            data2 = "Ack. No.";

            // In the first title row, the left and right cells carry the department name and the
            // acknowledgement label, and the centre cell holds the form number.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\B", "\\C", data1, "\\B", "\\C", data2);

            // Rows 2 and 3 pass the same left and right text with `MergeRowNo` 2, so they continue
            // the merged group. Only the centre cell changes, to the rule reference and then the
            // form description.
            MergeRowNo = 2;

            // The top line is listed for columns 1 to 3 only on the first title row and is cleared
            // for the continuation rows.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            AddTable();
            // The rule reference uses a 9-point font, and the size goes back to 10 before the
            // description row.
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            data1 = "(See rule 37BB)";

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\C", data1, "\\B", "\\C", data2);

            AddTable();
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            data1 = "Information to be furnished for payments, chargeable to tax, to a non-resident not being a company, or to a foreign company";

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\B", "\\C", data1, "\\B", "\\C", data2);

            mrtf.EndTable();

            MergeRowNo = 0;

            // This one-row table has no cell text. Its left and right lines are removed and its
            // top line is shown on all three columns, so it prints as a rule under the title.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // Part A is printed only when the trimmed, upper-cased `partAB` value is "PA".
            if (drM_15ca["partAB"].ToString().Trim().ToUpper() == "PA")
            {
                // The merge and top-line settings left over from the title block are cleared
                // before the Part A heading, which uses one 10000-wide column with no borders.
                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                rtfFunc.DefineArray(ref MergeCols1, 0);
                rtfFunc.DefineArray(ref MergeCols2, 0);
                MergeRowNo = 0;

                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);
                fontname = "Arial";
                mrtf.FontName(ref fontname);

                rtfFunc.DefineArray(ref colwidth, 10000);
                setBorder(false, false, false, false);

                AddTable();

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Part A");
                // `nver` 0 prints the older Part A condition text; any other value prints the
                // newer wording.
                if (nver == 0)
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\J", "(To be filled up if the remittance is chargeable to tax and does not exceed fifty thousand rupees and the aggregate of such remittances made during the financial year does not exceed two lakh fifty thousand rupees)");
                }
                else
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\J", "(To be filled up if the remittance is chargeable to tax under the provisions of the Income-tax Act,1961 and the remittance or the aggregate of such remittances, as the case may be, does not exceed five lakh rupees during the financial year)");
                }

                mrtf.EndTable();

                mrtf.NewParaGraph();

                // The grid below has three columns (1000 + 4000 + 5000 = 10000). Column 1 holds
                // the group label (REMITTER, REMITTEE, REMITTANCE) and is the only merge column,
                // so each group starts with `MergeRowNo` 1 and continues with 2.
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);

                rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 4000, 5000));
                setBorder(true, true, true, true);

                FontRotateOnMergeRow = true;
                rtfFunc.DefineArray(ref MergeCols1, 1);
                rtfFunc.DefineArray(ref MergeCols2, 1);
                FontRotateOnMergeRow = true;
                MergeRowNo = 1;

                AddTable();
                data = "REMITTER";
                data1 = "Name of remitter";
                // Values are printed as stored in the row, as bold left-aligned text in the third
                // column.
                data2 = drM_15ca["A_RemitterNm"].ToString();

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                MergeRowNo = 2;
                AddTable();

                data1 = "PAN of the remitter (if available)";
                data2 = drM_15ca["A_RemitterPAN"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "TAN of the remitter (if available)";
                data2 = drM_15ca["A_RemitterTAN"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "Complete address, email and phone number of the remitter";
                // The address is built by adding ", " and the part for each non-blank field. State
                // and country codes go through `return_state` and `return_Country`, and the email
                // and phone are joined with a carriage-return character instead of a comma.
                data2 = "";

                if (drM_15ca["A_RemitterFlat"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemitterFlat"].ToString();

                if (drM_15ca["A_RemitterBuilt"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemitterBuilt"].ToString();

                if (drM_15ca["A_RemitterRoad"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemitterRoad"].ToString();

                if (drM_15ca["A_RemitterArea"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemitterArea"].ToString();

                if (drM_15ca["A_RemitterCity"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemitterCity"].ToString();

                if (drM_15ca["A_RemitterState"].ToString().Trim() != "")
                    data2 = data2 + ", " + return_state(drM_15ca["A_RemitterState"].ToString());

                if (drM_15ca["A_RemitterCountry"].ToString().Trim() != "")
                    data2 = data2 + ", " + return_Country(drM_15ca["A_RemitterCountry"].ToString());

                if (drM_15ca["A_RemitterPin"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemitterPin"].ToString();

                if (drM_15ca["A_RemitterEmailID"].ToString().Trim() != "")
                    data2 = data2 + Convert.ToChar(13).ToString() + drM_15ca["A_RemitterEmailID"].ToString();

                if (drM_15ca["A_RemitterPhone"].ToString().Trim() != "")
                    data2 = data2 + Convert.ToChar(13).ToString() + drM_15ca["A_RemitterPhone"].ToString();

                // This strips the leading separator. A leading ", " drops two characters;
                // otherwise the leading carriage return added before the email or phone drops one.
                // Example: Flat "12" and City "Pune" give ", 12, Pune", which becomes "12, Pune".
                // An email only gives CR + "a@b", which becomes "a@b".
                if (data2.StartsWith(", "))
                    data2 = data2.Substring(2);
                else if (data2.Trim() != "")
                    data2 = data2.Substring(1);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "Status of remitter";
                data2 = drM_15ca["A_RemitterStatus"].ToString();
                // The stored code is replaced by its word, so an unknown code prints as an empty
                // cell.
                data2 = get_Status_of(data2);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                // The residential-status row appears only when `nver` is exactly 1.
                if (nver == 1)
                {
                    data1 = "Residential status of remitter";
                    data2 = drM_15ca["A_RemitterResStatus"].ToString();
                    // A code prints as its name; a status typed as text prints as stored.
                    if (get_ResidentialStatus_of(data2) != "")
                        data2 = get_ResidentialStatus_of(data2);
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);
                }

                // The REMITTEE group starts a new merged label block. `MergeRowNo` 1 goes back to
                // 2 after its first row, as in the REMITTER group.
                MergeRowNo = 1;
                AddTable();
                data = "REMITTEE";
                data1 = "Name of recipient of remittance";
                data2 = drM_15ca["A_RemiteeNm"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                MergeRowNo = 2;
                AddTable();
                data1 = "PAN of the recipient of remittance, if available";
                data2 = drM_15ca["A_RemiteePAN"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "Complete address, email and phone number of the recipient of remittance";
                // The same address rule as for the remitter applies here, but with the remittee
                // column names (`Build`, `Zip`, `Email`).
                data2 = "";

                if (drM_15ca["A_RemiteeFlat"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemiteeFlat"].ToString();

                if (drM_15ca["A_RemiteeBuild"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemiteeBuild"].ToString();

                if (drM_15ca["A_RemiteeRoad"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemiteeRoad"].ToString();

                if (drM_15ca["A_RemiteeArea"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemiteeArea"].ToString();

                if (drM_15ca["A_RemiteeCity"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemiteeCity"].ToString();

                if (drM_15ca["A_RemiteeState"].ToString().Trim() != "")
                    data2 = data2 + ", " + return_state(drM_15ca["A_RemiteeState"].ToString());

                if (drM_15ca["A_RemiteeCountry"].ToString().Trim() != "")
                    data2 = data2 + ", " + return_Country(drM_15ca["A_RemiteeCountry"].ToString());

                if (drM_15ca["A_RemiteeZip"].ToString().Trim() != "")
                    data2 = data2 + ", " + drM_15ca["A_RemiteeZip"].ToString();

                if (drM_15ca["A_RemiteeEmail"].ToString().Trim() != "")
                    data2 = data2 + Convert.ToChar(13).ToString() + drM_15ca["A_RemiteeEmail"].ToString();

                if (drM_15ca["A_RemiteePhone"].ToString().Trim() != "")
                    data2 = data2 + Convert.ToChar(13).ToString() + drM_15ca["A_RemiteePhone"].ToString();

                if (data2.StartsWith(", "))
                    data2 = data2.Substring(2);
                else if (data2.Trim() != "")
                    data2 = data2.Substring(1);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "Country to which remittance is made";
                // The destination country is always printed through the `return_Country` lookup,
                // even when the code is blank.
                data2 = return_Country(drM_15ca["A_RemiteeCountryRmade"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                MergeRowNo = 1;
                AddTable();
                data = "REMITTANCE";
                data1 = "Amount payable before TDS (In Indian Currency)";
                // Amounts are printed as the row's string form, with no number formatting.
                data2 = drM_15ca["A_RemitanceAmout"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                MergeRowNo = 2;
                AddTable();
                data1 = "Aggregate amount of remittance made during the financial year including this proposes remittance";
                data2 = drM_15ca["A_RemitanceAgrgtAmt"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "Name of bank";

                // The bank-name lookup table depends on `nver`: `return_BankName` for 0 and
                // `return_BankNameNew` otherwise.
                if (nver == 0)
                    data2 = return_BankName(drM_15ca["A_RemitanceBankNm"].ToString());
                else
                    data2 = return_BankNameNew(drM_15ca["A_RemitanceBankNm"].ToString());

                // When the lookup result equals the upper-case text "OTHER BANK", the free-text
                // bank description from `A_RemitancebankNameDesc` is printed instead.
                if (data2.Trim().Trim() == "Other Bank".Trim().ToUpper())
                    data2 = drM_15ca["A_RemitancebankNameDesc"].ToString().ToString();

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "Name of the branch of the bank";
                data2 = drM_15ca["A_RemitanceBranchNm"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "Proposed date of remittance";
                data2 = drM_15ca["A_RemitancePrpsdDate"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                data1 = "Nature of remittance";

                // In the older layout, nature code "99" prints the free-text description and any
                // other code goes through `return_Natureofremittance`. The newer layout always
                // uses `return_NatureofremittanceNew`.
                if (nver == 0)
                {
                    if (drM_15ca["A_RemitanceNature"].ToString() == "99")
                        data2 = drM_15ca["A_RemitanceNatureRemDesc"].ToString().ToString();
                    else
                        data2 = return_Natureofremittance(drM_15ca["A_RemitanceNature"].ToString());
                }
                else 
                {
                    data2 = return_NatureofremittanceNew(drM_15ca["A_RemitanceNature"].ToString());
                }

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                // The older layout prints a "Tax deducted" heading row with an empty value, then
                // sub-rows (a) and (b). The newer layout prints the RBI purpose code, TDS amount,
                // rate and date. Both branches close the grid table.
                if (nver == 0)
                {
                    data1 = "Tax deducted—";
                    data2 = "";
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                    data1 = "(a) Amount of tax deducted";
                    data2 = drM_15ca["A_RemitanceTaxDeduct"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                    data1 = "(b) Date of deduction";
                    data2 = drM_15ca["A_RemitanceDeductDate"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                    mrtf.EndTable();
                }
                else
                {
                    data1 = "Please furnish the relevant purpose code as per RBI";
                    data2 = drM_15ca["A_RemitanceSubPurposeCodeRBI"].ToString();
                    // A hyphenated purpose code is reduced to its third hyphen-separated piece;
                    // "A-B-C" prints as "C". A value with fewer than two hyphens, or with no
                    // hyphen at all, prints unchanged.
                    if (data2.Trim() != "" && data2.IndexOf("-") != -1)
                    {
                        String[] split2 = data2.Split(new Char[] { '-' });
                        if (split2.Length > 2)
                        {
                            data2 = split2[2].ToString();
                        }
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                    data1 = "Amount of TDS";
                    data2 = drM_15ca["A_RemitanceTaxDeduct"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                    data1 = "Rate of TDS";
                    data2 = drM_15ca["A_RemitanceRateTds"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                    data1 = "Date of deduction";
                    data2 = drM_15ca["A_RemitanceDeductDate"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data, "\\L", data1, "\\B", "\\L", data2);

                    mrtf.EndTable();
                }

                mrtf.NewParaGraph();
                mrtf.NewParaGraph();

                // The settings are reset for the verification paragraph: one full-width column, no
                // borders, no merges, no rotated text, and left and right lines removed on column
                // 1.
                FontRotateOnMergeRow = false;
                setBorder(false, false, false, false);
                rtfFunc.DefineArray(ref colwidth, 10000);
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                rtfFunc.DefineArray(ref RightLineRemove, 1);

                rtfFunc.DefineArray(ref MergeCols1, 0);
                rtfFunc.DefineArray(ref MergeCols2, 0);
                MergeRowNo = 0;

                AddTable();

                String data11 = "", data12 = "";
                // Only "I" (in any case) selects the singular wording "I"/"My"; any other value,
                // including blank, gives "We"/"Our".
                if (drM_15ca["AVer_IWe"].ToString().ToUpper() == "I")
                {
                    data11 = "I";
                    data12 = "My";
                }
                else
                {
                    data11 = "We";
                    data12 = "Our";
                }

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "VERIFICATION");

                // The declaration is built in three parts. The full name is upper-cased, and the
                // possessive is lower-cased ("my" or "our") where it sits mid-sentence.
                data = data11 + " " + drM_15ca["AVer_FullNm"].ToString().ToUpper() + " (full name in block letters), son/daughter of " + drM_15ca["AVer_FatherNm"].ToString();
                data = data + " in the capacity of " + drM_15ca["AVer_Capacity"].ToString() + " (designation) solemnly declare that the information given above is true to the best of " + data12.ToLower() + " ";
                data = data + "knowledge and belief and no relevant information has been concealed. " + data11 + " further undertake to submit the requisite documents for enabling the income-tax authorities to determine the nature and amount of income of the recipient of the above remittance as well as documents required for determining " + data12.ToLower() + " liability under the Income-tax Act as a person responsible for deduction of tax at source.";

                rtfFunc.PrintInTable(ref mrtf, "\\J", data);

                mrtf.EndTable();

                mrtf.NewParaGraph();
                mrtf.NewParaGraph();

                // The signature block depends on `nver`. The older layout has four columns (1500 +
                // 5000 + 1500 + 2000) holding Place/Signature and Date/Designation pairs. The
                // newer layout has three columns (800 + 2000 + 7200) with a right-aligned
                // signature caption.
                if (nver == 0)
                {
                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

                    rtfFunc.DefineArray(ref colwidth, DArrwid(1500, 5000, 1500, 2000));
                    AddTable();

                    // The Signature cell is left blank by passing the emptied `data1`.
                    data = data1 = "";

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", "\\L", drM_15ca["AVer_Place"].ToString(), "\\L", "Signature:", "\\B", "\\L", data1);
                    // Rows of empty strings act as spacer rows between the labelled rows.
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

                    // A blank verification date falls back to today's date, formatted with
                    // `ToShortDateString` in the current culture.
                    data1 = drM_15ca["AVer_Date"].ToString(); 
                    if (data1.Trim() == "")
                        data1 = System.DateTime.Today.ToShortDateString();

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\B", "\\L", data1, "\\L", "Designation:", "\\B", "\\L", drM_15ca["AVer_Desig"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

                    mrtf.EndTable();
                }
                else
                {
                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);

                    rtfFunc.DefineArray(ref colwidth, DArrwid(800, 2000, 7200));
                    AddTable();

                    data = data1 = "";

                    // The third cell is left empty on the Place row, and the signature caption is
                    // printed on the next row, right-aligned under it.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", "\\L", drM_15ca["AVer_Place"].ToString(), "\\L", ""); 

                    rtfFunc.PrintInTable(ref mrtf, "", "", "\\R", "Signature of the person responsible for paying to non-resident");
                    rtfFunc.PrintInTable(ref mrtf, "", "", "");

                    data1 = drM_15ca["AVer_Date"].ToString();
                    if (data1.Trim() == "")
                        data1 = System.DateTime.Today.ToShortDateString();

                    // This prints the declarant as "NAME (Designation) ", centred and bold in the
                    // wide third column. Here the name is not upper-cased, unlike in the
                    // declaration paragraph.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\B", "\\L", data1, "\\B",
                        "\\C", drM_15ca["AVer_fullnm"].ToString() + " (" + drM_15ca["AVer_Desig"].ToString() + ") ");

                    rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Name and Designation of the person responsible for paying to non-resident");

                    rtfFunc.PrintInTable(ref mrtf, "", "", "");

                    mrtf.EndTable();
                }
            }

            // With `nver` 0, only Part B has a printer. "PC" and "PD" print nothing beyond the
            // title block in that layout.
            if (nver == 0)
            {
                if (drM_15ca["partAB"].ToString().Trim().ToUpper() == "PB")
                {
                    mrtf.NewParaGraph();

                    // `EndTable` is called here after the part printer returns, to close the table
                    // that printer was writing.
                    print_partB_15CA();

                    mrtf.EndTable();
                    // Form 15CB follows Part B only when the trimmed `B_15CB` flag is "1".
                    if (drM_15ca["B_15CB"].ToString().Trim() != "" && drM_15ca["B_15CB"].ToString().Trim().ToUpper() == "1")
                        print_data_15CB();
                }
            }
            else
            {
                if (drM_15ca["partAB"].ToString().Trim().ToUpper() == "PB")
                {
                    mrtf.NewParaGraph();

                    // In the newer layout, Parts B, C and D each go to their own printer, and each
                    // is followed by `EndTable` in the same way.
                    print_partB_15CA2015();

                    mrtf.EndTable();
                }

                if (drM_15ca["partAB"].ToString().Trim().ToUpper() == "PC")
                {
                    mrtf.NewParaGraph();

                    print_partCsecA_15CA();

                    mrtf.EndTable();
                }

                if (drM_15ca["partAB"].ToString().Trim().ToUpper() == "PD")
                {
                    mrtf.NewParaGraph();

                    print_partD();

                    mrtf.EndTable();
                }

                // In the newer layout, the new Form 15CB is printed only for Part C and only when
                // the trimmed `C_15CB` flag is "1".
                if (drM_15ca["C_15CB"].ToString().Trim() != "" && drM_15ca["partAB"].ToString().Trim().ToUpper() == "PC" && drM_15ca["C_15CB"].ToString().Trim().ToUpper() == "1")
                    print_data_15CBNew();

                mrtf.NewParaGraph();
                
            }
        }
        /// <summary>
        /// Prints Form 15CC as an empty template: a title, the quarterly-statement line, three
        /// numbered items, a nine-column details table with one blank row, and a verification
        /// section with placeholders. No field is read from `drM_15ca`.
        /// </summary>
        private void print_data_15CC()
        {
            String data = "";

            // This clears any merge, top-line and column settings a previous form left in the
            // shared fields, so the title prints as one plain full-width column.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            MergeRowNo = 0;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Arial";
            mrtf.FontName(ref fontname);

            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Form No.15CC");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(See rule 37BB)");

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            AddTable();

            // The quarter and year stay as printed placeholder dots, to be filled in by hand.
            data = "Quarterly statement to be furnished by an authorised dealer in respect of remittances made for the quarter of ………….. of ……… . (Financial Year)";

            rtfFunc.PrintInTable(ref mrtf, "\\J",data);

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // The numbered items use three columns (500 + 5000 + 5300). Each item's value cell is
            // empty, and a blank row follows each item.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 5000, 5300));
            setBorder(false, false, false, false);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name and address of the authorised dealer:", "");

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Permanent Account Number:", "");

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Details of remittances made:", "");

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            // Borders come back on for the details grid. The nine widths total 10800 and line up
            // with the nine header cells below.
            setBorder(true, true, true, true);

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2500, 1000, 1500, 1000, 1200, 1100, 1000, 1000));

            AddTable();

            // Header cells join their two words with `Environment.NewLine` to wrap them inside the
            // cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sl." + Environment.NewLine + "No.",
                "\\L", "Name of" + Environment.NewLine + "the remitter",
                "\\L", "PAN of" + Environment.NewLine + "the remitter",
                "Name of" + Environment.NewLine + "the remittee",
                "\\L", "PAN of" + Environment.NewLine + "the remittee, if available",
                "\\C", "Amount of remittance",
                "\\C", "Date of remittance",
                "\\C", "Country to which remittance is made",
                "\\C", "Purpose Code as per RBI");

            // One empty data row follows the header, giving a single blank entry line.
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "");


            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // The settings are reset to one unbordered full-width column for the Verification
            // heading and the declaration.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Arial";
            mrtf.FontName(ref fontname);

            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Verification");

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            AddTable();

            // The declaration keeps dotted placeholders for the name and parent's name and is
            // printed bold and centred.
            data = "I ………………………..(full name in block letters), son/daughter of ………………. solemnly declare that to the best of my knowledge and belief, the information given above are correct and complete.";

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", data);

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The closing block uses three columns (1000 + 6000 + 4000) to put Place and Date on
            // the left and Signature and Name and Designation on the right, with an empty middle
            // column and blank rows between them.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 6000, 4000));
            setBorder(false, false, false, false);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "", "\\L", "Signature");

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "", "\\L", "Name and Designation");

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable(); 
        }
    }
}
