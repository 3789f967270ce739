using System;
using System.Data;
using CalriMex;
using CalriMex.CommFunctions;

public partial class Printing
{
    public partial class ChallanRajVat
	{
        

        /// <summary>
        /// Reads chD, sPFrom, sPTo, text0040, text102 and text800 without assigning them, so they
        /// must hold the challan's values before the call. It writes into obj, overwrites the
        /// members TRAssessment, advansTax, Total_a_ii, Totala and TotalB, and changes
        /// chD.RupeesInWord and chD.ChallanDate in place.
        /// </summary>
        private void RvatChallan05()
        {
            // Both start empty, so circle and ward print as blanks whenever the lookup below is
            // skipped or finds no row.
            string sWardNo = "", scircle = "";
            // The assessment year is converted to an int before it is handed to the connection.
            dataConnSQL obj1 = new dataConnSQL(61, convertInt(chD.AssessmentYear));

            // The lookup runs only when a deductor code is present; with an empty code the blanks
            // from above are kept.
            if (obj1 != null && chD.DeductorCode != "")
            {

                // The three parameter names go in one string separated by "~", and the three
                // values follow in the same order.
                DataSet ds = obj1.FillDataset("usp_rvt_PermanentInfo", "@ClientId~@QryType~@FormType", chD.DeductorCode, 1, "R");
                // A null result, a result with no tables or an empty first table all leave circle
                // and ward blank instead of failing.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is read; any further rows are ignored.
                    DataRow dr = ds.Tables[0].Rows[0];

                    // A database NULL in either column leaves the empty default in place.
                    if (dr["WardNo"] != null && !DBNull.Value.Equals(dr["WardNo"]))
                        sWardNo = dr["WardNo"].ToString();
                    if (dr["Circle"] != null && !DBNull.Value.Equals(dr["circle"]))
                        scircle = dr["circle"].ToString();
                }
            }

            

            string fn = "";

            // The file name is passed by ref to obj.Add before page setup, font name and size are
            // applied.
            fn = "Challan.rtf";
            obj.Add(ref fn);
            Pagesetting();
            obj.FontName(ref FontName);
            // Font sizes are kept as strings; "10" is used for the header block and "9" for the
            // body tables below.
            fontsize = "10";
            obj.FontSize(ref fontsize, ref fb);

            //Page1                                         
            LeftBorder = false;
            // All four border flags are off for the header block, so only the text of the three
            // parts shows.
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            // The values rise from left to right and end at 16300. The narrow ranges 5430 to 5435
            // and 10860 to 10870 hold the empty separator cells between the three copies.
            rtfFunc.DefineArray(ref colwidth, 5430, 5435, 10860, 10870, 16300);
            // Here every one of the five columns is listed in both remove arrays, matching the
            // borderless header.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
            addTable();
            // The "\\C" and "\\B" arguments come just before a cell's text and are not cells
            // themselves. Counting the rest gives five cells per row, which matches the five
            // widths: PART I, separator, PART II, separator, PART III.
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", " PART I", "", "\\C", "\\B", " PART II", "", "\\C", "\\B", " PART III");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "(To be retained in the Treasury)", "", "\\C", "\\B", "(To be sent to the Accountant General)", "", "\\C", "\\B", "(To be sent to the treasury or authorized officer)");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "GOVERNMENT OF RAJASTHAN", "", "\\C", "\\B", "GOVERNMENT OF RAJASTHAN", "", "\\C", "\\B", "GOVERNMENT OF RAJASTHAN");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "COMMERCIAL TAXES DEPARTMENT", "", "\\C", "\\B", "COMMERCIAL TAXES DEPARTMENT", "", "\\C", "\\B", "COMMERCIAL TAXES DEPARTMENT");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "FORM C.S.T. 5", "", "\\C", "\\B", "FORM C.S.T. 5", "", "\\C", "\\B", "FORM C.S.T. 5");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "SALES TAX CHALLAN", "", "\\C", "\\B", "SALES TAX CHALLAN", "", "\\C", "\\B", "SALES TAX CHALLAN");
            // This row carries only "\\C", so the rule reference is not given the "\\B" marker
            // that the other header rows use.
            rtfFunc.PrintInTable(ref obj, "\\C", "(See rule 6B) ", "", "\\C", "(See rule 6B) ", "", "\\C", "(See rule 6B) ");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "(For deposit of tax/demand/other sum)", "", "\\C", "\\B", "(For deposit of tax/demand/other sum)", "", "\\C", "\\B", "(For deposit of tax/demand/other sum)");

            // Each addTable in this method is followed by its own EndTable before the next layout
            // is defined.
            obj.EndTable();

            fontsize = "9";
            obj.FontSize(ref fontsize, ref fb);
            obj.NewParaGraph();
            LeftBorder = true;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = true;
            // Fourteen widths split into four cells per copy times three copies, plus two
            // separator columns at 5430 to 5435 and 10865 to 10870.
            rtfFunc.DefineArray(ref colwidth, 800, 2000, 3200, 5430, 5435, 6435, 7435, 8635, 10865, 10870, 11870, 12870, 14070, 16300);
            // Columns 5 and 10, the separators, are left out, so only the cells inside each copy
            // are listed.
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14);
            // Whenever the left and right border flags are turned on, the remove arrays are reset
            // to a single 0 entry.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            addTable();
            rtfFunc.PrintInTable(ref obj, "Circle", "\\B", scircle, "Ward No:", "\\B", sWardNo, " ", "Circle", "\\B", scircle, "Ward No:", "\\B", sWardNo, " ", "Circle", "\\B", scircle, "Ward No:", "\\B", sWardNo);
            obj.EndTable();

            // LeftBorder and RightBorder keep the true value set above; only the top and bottom
            // flags are assigned again.
            TopBorder = false;
            BottomBorder = false;
            // Eight widths give two cells per copy, a label and its value, with separators in
            // columns 3 and 6.
            rtfFunc.DefineArray(ref colwidth, 2000, 5430, 5435, 7435, 10865, 10870, 12870, 16300);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5, 7, 8);
            addTable();
            // The TIN is read from the "cstno" entry of DeductorData and repeated in each copy.
            rtfFunc.PrintInTable(ref obj, "RC No.(TIN):", "\\B", chD.DeductorData["cstno"].ToString(), "", "RC No.(TIN):", "\\B", chD.DeductorData["cstno"].ToString(), "", "RC No.(TIN):", "\\B", chD.DeductorData["cstno"].ToString());
            obj.EndTable();

            // Borders go off again for the account-head rows, and the remove arrays now list all
            // eight columns.
            LeftBorder = false;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5, 7, 8);
            rtfFunc.DefineArray(ref colwidth, 800, 5430, 5435, 6435, 10865, 10870, 11870, 16300);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
            addTable();
            // The head codes 0040, 102 and 800 are printed as fixed labels; their descriptions
            // come from the text0040, text102 and text800 members.
            rtfFunc.PrintInTable(ref obj, " 0040 ", "\\B", text0040, "", " 0040 ", "\\B", text0040, "", " 0040 ", "\\B", text0040);
            obj.EndTable();

            // TopLineDisplay becomes a single 0 entry for the two rows below. The widths and
            // remove arrays from the previous table carry over unchanged.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            rtfFunc.PrintInTable(ref obj, " 102 ", "\\B", text102, "", " 102 ", "\\B", text102, "", " 102 ", "\\B", text102);
            rtfFunc.PrintInTable(ref obj, " 800 ", "\\B", text800, "", " 800 ", "\\B", text800, "", " 800 ", "\\B", text800);
            obj.EndTable();


            // Borders come back on for the tax period row, which uses four cells per copy again.
            LeftBorder = true;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, 1650, 3000, 3400, 5430, 5435, 7310, 8810, 9210, 10865, 10870, 12650, 14030, 14430, 16300);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            addTable();
            rtfFunc.PrintInTable(ref obj, "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo, " ", "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo, " ", "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo);
            obj.EndTable();

            // The label column is widened to 2200 for the longer assessee label. The widths are
            // redefined per row because each label needs a different width.
            rtfFunc.DefineArray(ref colwidth, 2200, 5430, 5435, 7810, 10865, 10870, 13230, 16300);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5, 7, 8);
            addTable();
            rtfFunc.PrintInTable(ref obj, "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString(), "", "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString(), "", "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString());
            obj.EndTable();
            // Only the widths change here; TopLineDisplay from the assessee row is reused as is.
            rtfFunc.DefineArray(ref colwidth, 1100, 5430, 5435, 6810, 10865, 10870, 12530, 16300);
            addTable();
            rtfFunc.PrintInTable(ref obj, "Address:", "\\B", chD.DeductorData["draddress"].ToString(), "", "Address:", "\\B", chD.DeductorData["draddress"].ToString(), "", "Address:", "\\B", chD.DeductorData["draddress"].ToString());
            obj.EndTable();
            // Four cells per copy again: bank label, bank name, cheque label and cheque number.
            rtfFunc.DefineArray(ref colwidth, 1100, 4000, 4700, 5430, 5435, 6810, 9310, 10010, 10865, 10870, 12350, 14830, 15530, 16300);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14);
            addTable();
            rtfFunc.PrintInTable(ref obj, "Bank Name", "\\B", chD.bank, "Ch. No", chD.ChequeNo, " ", "Bank Name", "\\B", chD.bank, "Ch. No", chD.ChequeNo, " ", "Bank Name", "\\B", chD.bank, "Ch. No", chD.ChequeNo);
            obj.EndTable();

            // Two cells per copy: a wide 4600 label column and a narrow value column for the
            // amounts table.
            rtfFunc.DefineArray(ref colwidth, 4600, 5430, 5435, 10035, 10865, 10870, 15470, 16300);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5, 7, 8);

            addTable();

            // capcity holds Total (a)(i). It stays 0 when the payment is for regular assessment,
            // and the two penalty strings stay empty in whichever branch does not fill them.
            int capcity = 0;
            string PenaltyAssessment = "";
            string PenaltyAssessment_a_ii = "";
            // This is an exact, case-sensitive match. Any other description, including an empty
            // one, sends tax and surcharge to the advance payment lines. Since the members are not
            // cleared here, the branch not taken leaves TRAssessment, advansTax or Total_a_ii with
            // the values they already had.
            if (chD.PayDisc == "Tax on Regular Assessment")
            {
                //Amount
                TRAssessment = chD.AmountOfTax;

                //Penalty
                PenaltyAssessment_a_ii = chD.Surcharge;

                //Total
                Total_a_ii = convertInt(chD.AmountOfTax) + convertInt(chD.Surcharge);
            }
            else
            {
                //Amount
                advansTax = chD.AmountOfTax;

                //penalty                
                PenaltyAssessment = chD.Surcharge;

                //Total
                capcity = convertInt(chD.AmountOfTax) + convertInt(chD.Surcharge);
            }

            // Example for a regular assessment with AmountOfTax "5000", Surcharge "250", EduCess
            // "100", ExcessAmount "0" and HEduCess "50": capcity is 0 and Total_a_ii is 5250, so
            // Totala = 0 + 5250 + 100 + 0 + 50 = 5400.
            Totala = capcity + Total_a_ii + convertInt(chD.EduCess) + convertInt(chD.roChallanData["ExcessAmount"]) + convertInt(chD.HEduCess);
            // Continuing that example with Interest "20", Panelty "30" and others "0", TotalB is
            // 50 and the grand total printed below is 5450.
            TotalB = convertInt(chD.Interest) + convertInt(chD.Panelty) + convertInt(chD.others);

            // Each copy of the amounts block has the same rows in the same order. Rows that only
            // carry a heading pass a blank or empty value cell.
            rtfFunc.PrintInTable(ref obj, "(a) Receipts under the Central Sales tax Act.:", "\\B", " ", "", "(a) Receipts under the Central Sales tax Act.:", "\\B", " ", "", "(a) Receipts under the Central Sales tax Act.:", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "   (i)Advance payment of tax", "\\B", "", "", "   (i)Advance payment of tax", "\\B", "", "", "   (i)Advance payment of tax", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "       Central Sales Tax", "\\B", advansTax, "", "       Central Sales Tax", "\\B", advansTax, "", "       Central Sales Tax", "\\B", advansTax);
            rtfFunc.PrintInTable(ref obj, "       Surcharge", "\\B", PenaltyAssessment, "", "       Surcharge", "\\B", PenaltyAssessment, "", "       Surcharge", "\\B", PenaltyAssessment);
            // PrintInTable receives the int totals directly, as well as strings and the raw
            // roChallanData value on the exemption fee row.
            rtfFunc.PrintInTable(ref obj, "\\B", "   Total (a) (i)", "\\B", capcity, "", "\\B", "   Total (a) (i)", "\\B", capcity, "", "\\B", "   Total (a) (i)", "\\B", capcity);
            rtfFunc.PrintInTable(ref obj, "   (ii)Deposit of demand:", "\\B", " ", "", "   (ii)Deposit of demand:", "\\B", " ", "", "   (ii)Deposit of demand:", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "       (1) Sales tax including penalties and interest", "\\B", TRAssessment, "", "       (1) Sales tax including penalties and interest", "\\B", TRAssessment, "", "       (1) Sales tax including penalties and interest", "\\B", TRAssessment);
            rtfFunc.PrintInTable(ref obj, "       (2) Surcharge", "\\B", PenaltyAssessment_a_ii, "", "       (2) Surcharge", "\\B", PenaltyAssessment_a_ii, "", "       (2) Surcharge", "\\B", PenaltyAssessment_a_ii);
            rtfFunc.PrintInTable(ref obj, "\\B", "   Total (a) (ii)", "\\B", Total_a_ii, "", "\\B", "   Total (a) (ii)", "\\B", Total_a_ii, "", "\\B", "   Total (a) (ii)", "\\B", Total_a_ii);
            // The registration, exemption and composition fee lines print the same three inputs
            // that were added into Totala, so the printed parts agree with Total (a).
            rtfFunc.PrintInTable(ref obj, "   (iii)Registration Fee.:", "\\B", chD.EduCess, "", "   (iii)Registration Fee.:", "\\B", chD.EduCess, "", "   (iii)Registration Fee.:", "\\B", chD.EduCess);
            rtfFunc.PrintInTable(ref obj, "   (iv)Exemption Fee.:", "\\B", chD.roChallanData["ExcessAmount"], "", "   (iv)Exemption Fee.:", "\\B", chD.roChallanData["ExcessAmount"], "", "   (iv)Exemption Fee.:", "\\B", chD.roChallanData["ExcessAmount"]);
            rtfFunc.PrintInTable(ref obj, "   (v)Composition Fee.:", "\\B", chD.HEduCess, "", "   (v)Composition Fee.:", "\\B", chD.HEduCess, "", "   (v)Composition Fee.:", "\\B", chD.HEduCess);
            rtfFunc.PrintInTable(ref obj, "   (vi)Other Fee.:", "\\B", " ", "", "   (vi)Other Fee.:", "\\B", " ", "", "   (vi)Other Fee.:", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "\\B", "   Total (a)", "\\B", Totala, "", "\\B", "   Total (a)", "\\B", Totala, "", "\\B", "   Total (a)", "\\B", Totala);
            rtfFunc.PrintInTable(ref obj, "   (b)Other Receipt", "\\B", "", "", "   (b)Other Receipt", "\\B", "", "", "   (b)Other Receipt", "\\B", "");
            // The fines line shows Interest, Security shows others and Miscellaneous shows
            // Panelty. All three are the inputs summed into TotalB.
            rtfFunc.PrintInTable(ref obj, "       Fines/Penalties and Intrest:", "\\B", chD.Interest, "", "       Fines/Penalties and Intrest:", "\\B", chD.Interest, "", "       Fines/Penalties and Intrest:", "\\B", chD.Interest);
            rtfFunc.PrintInTable(ref obj, "       Security:", "\\B", chD.others, "", "       Security:", "\\B", chD.others, "", "       Security:", "\\B", chD.others);
            rtfFunc.PrintInTable(ref obj, "       Miscellaneous Receipts:", "\\B", chD.Panelty, "", "       Miscellaneous Receipts:", "\\B", chD.Panelty, "", "       Miscellaneous Receipts:", "\\B", chD.Panelty);
            rtfFunc.PrintInTable(ref obj, "\\B", "   Total (b)", "\\B", TotalB, "", "\\B", "   Total (b)", "\\B", TotalB, "", "\\B", "   Total (b)", "\\B", TotalB);
            // The grand total is computed inline for each copy rather than stored in a member.
            rtfFunc.PrintInTable(ref obj, "\\B", "   Grand Total", "\\B", Totala + TotalB, "", "\\B", "   Grand Total", "\\B", Totala + TotalB, "", "\\B", "   Grand Total", "\\B", Totala + TotalB);
            obj.EndTable();


            rtfFunc.DefineArray(ref colwidth, 1500, 5430, 5435, 7110, 10865, 10870, 12530, 16300);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5, 7, 8);
            addTable();

            // The suffix is written back into chD, so page two prints the same text without adding
            // it again. A second call on the same chD would append it twice, and an empty value
            // stays empty with no suffix.
            if (chD.RupeesInWord != "")
                chD.RupeesInWord = chD.RupeesInWord + " RS. ONLY";

            rtfFunc.PrintInTable(ref obj, " Rupees (In words):", "\\B", chD.RupeesInWord, "", " Rupees (In words):", "\\B", chD.RupeesInWord, "", " Rupees (In words):", "\\B", chD.RupeesInWord);

            // Convert.ToDateTime parses with the current culture and throws a FormatException on
            // text it cannot read. The formatted value is stored back into chD, so page two reuses
            // it, and the month abbreviation also follows the current culture.
            if (chD.ChallanDate != "")
                chD.ChallanDate = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MMM/yyyy");

            rtfFunc.PrintInTable(ref obj, "  Date", "\\B", chD.ChallanDate, "", "  Date", "\\B", chD.ChallanDate, "", "  Date", "\\B", chD.ChallanDate);
            obj.EndTable();

            // Three full-width cells, one per copy, hold the centred bank/treasury heading.
            rtfFunc.DefineArray(ref colwidth, 5430, 5435, 10865, 10870, 16300);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 3, 5);
            addTable();
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "   For use in Bank/Treasury only:-", "", "\\C", "\\B", "  For use in Bank/Treasury only:-", " ", "\\C", "\\B", "  For use in Bank/Treasury only:-");
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, 4600, 5430, 5435, 10035, 10865, 10870, 15470, 16300);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5, 7, 8);
            addTable();
            // The value cells are left blank so the bank or treasury can fill them in by hand.
            rtfFunc.PrintInTable(ref obj, "1.Number of Challan", "\\B", "", "", "1.Number of Challan", "\\B", "", "", "1.Number of Challan", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "2.Number of entry in Sales Tax  Receipts Register", "\\B", " ", "", "2.Number of entry in Sales Tax  Receipts Register", "\\B", " ", "", "2.Number of entry in Sales Tax  Receipts Register", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "3.Date of entry in Sales Tax  Receipts Register", "\\B", " ", "", "3.Date of entry in Sales Tax  Receipts Register", "\\B", " ", "", "3.Date of entry in Sales Tax  Receipts Register", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "Please receive and grant receipt", "\\B", " ", "", "Please receive and grant receipt", "\\B", " ", "", "Please receive and grant receipt", "\\B", "");
            obj.EndTable();

            LeftBorder = false;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            // Eleven widths give three cells per copy, and the borders are switched off for the
            // signature area.
            rtfFunc.DefineArray(ref colwidth, 1650, 3000, 5430, 5435, 7310, 8810, 10865, 10870, 12650, 14030, 16300);
            // Columns 4 and 8, the separators, are left out of the top-line list.
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 5, 6, 7, 9, 10, 11);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11);
            addTable();
            // This row of empty cells only provides space above the signature labels.
            rtfFunc.PrintInTable(ref obj, "", " ", "", " ", "", "", "", " ", "", "", "");
            obj.EndTable();
            // The widths and remove arrays from the spacer table are reused, so the label row
            // below also has eleven cells: three labels per copy with separators between.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", " Depositor Bank/Treasury " + "Accountant", "\\C", "\\B", "Bank/Manager Treasury " + "sub-Treasury Officer", " ", "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", "Depositor Bank/Treasury " + "Accountant", "\\C", "\\B", "Bank/Manager Treasury " + "sub-Treasury Officer", " ", "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", "Depositor Bank/Treasury " + "Accountant", "\\C", "\\B", "Bank/Manager Treasury " + "sub-Treasury Officer");
            obj.EndTable();

            /*
             * Page 2
             */

            obj.NewParaGraph();
            // Page two starts after a page break placed between two new paragraphs, and the font
            // size returns to 10 for its header.
            obj.pagebreak();
            obj.NewParaGraph();
            fontsize = "10";
            obj.FontSize(ref fontsize, ref fb);
            LeftBorder = false;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            // Page two has only two copies, so three widths cover Part IV, a separator and Part V.
            rtfFunc.DefineArray(ref colwidth, 5430, 5435, 10860);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            addTable();
            // Parts IV and V differ from page one only in their headings; the fields below repeat
            // the page-one layouts cut to two copies.
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", " PART IV", "", "\\C", "\\B", " PART V");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "(To be given to the depositor for passing on to the assessing authority)", "", "\\C", "\\B", "(To be given to the depositor for retention by him)");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "GOVERNMENT OF RAJASTHAN", "", "\\C", "\\B", "GOVERNMENT OF RAJASTHAN");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "COMMERCIAL TAXES DEPARTMENT", "", "\\C", "\\B", "COMMERCIAL TAXES DEPARTMENT");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "FORM C.S.T. 05", "", "\\C", "\\B", "FORM C.S.T. 05");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "SALES TAX CHALLAN", "", "\\C", "\\B", "SALES TAX CHALLAN");
            rtfFunc.PrintInTable(ref obj, "\\C", "(See rule 6B) ", "", "\\C", "(See rule 6B) ");
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "(For deposit of tax/demand/other sum)", "", "\\C", "\\B", "(For deposit of tax/demand/other sum)");

            obj.EndTable();

            fontsize = "9";
            obj.FontSize(ref fontsize, ref fb);
            obj.NewParaGraph();
            LeftBorder = true;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = true;
            // Nine widths give four cells per copy for two copies, with column 5 as the separator
            // left out of TopLineDisplay.
            rtfFunc.DefineArray(ref colwidth, 800, 2000, 3200, 5430, 5435, 6435, 7435, 8635, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 6, 7, 8, 9);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            addTable();
            rtfFunc.PrintInTable(ref obj, "Circle", "\\B", scircle, "Ward No:", "\\B", sWardNo, " ", "Circle", "\\B", scircle, "Ward No:", "\\B", sWardNo);
            obj.EndTable();

            TopBorder = false;
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, 2000, 5430, 5435, 7435, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5);
            addTable();
            rtfFunc.PrintInTable(ref obj, "RC No.(TIN):", "\\B", chD.DeductorData["cstno"].ToString(), "", "RC No.(TIN):", "\\B", chD.DeductorData["cstno"].ToString());
            obj.EndTable();

            LeftBorder = false;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5);
            // Five widths give two cells per copy for the account-head rows, and all five columns
            // go into the remove arrays while the borders are off.
            rtfFunc.DefineArray(ref colwidth, 800, 5430, 5435, 6435, 10865);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
            addTable();
            rtfFunc.PrintInTable(ref obj, " 0040 ", "\\B", text0040, "", " 0040 ", "\\B", text0040);
            obj.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            rtfFunc.PrintInTable(ref obj, " 102 ", "\\B", text102, "", " 102 ", "\\B", text102);
            rtfFunc.PrintInTable(ref obj, " 800 ", "\\B", text800, "", " 800 ", "\\B", text800);
            obj.EndTable();


            LeftBorder = true;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = true;
            // These are the page-one tax period widths, ending at 10865 after the second copy.
            rtfFunc.DefineArray(ref colwidth, 1650, 3000, 3400, 5430, 5435, 7310, 8810, 9210, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 6, 7, 8, 9);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            addTable();
            rtfFunc.PrintInTable(ref obj, "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo, " ", "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo);
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, 2200, 5430, 5435, 7810, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5);
            addTable();
            rtfFunc.PrintInTable(ref obj, "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString(), "", "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString());
            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, 1100, 5430, 5435, 6810, 10865);
            addTable();
            rtfFunc.PrintInTable(ref obj, "Address:", "\\B", chD.DeductorData["draddress"].ToString(), "", "Address:", "\\B", chD.DeductorData["draddress"].ToString());
            obj.EndTable();
                rtfFunc.DefineArray(ref colwidth, 1100, 4000, 4700, 5430, 5435, 6810, 9310, 10010, 10865);
                rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 6, 7, 8, 9);
                addTable();
                rtfFunc.PrintInTable(ref obj, "Bank Name", "\\B", chD.bank, "Ch. No", "\\B", chD.ChequeNo, " ", "Bank Name", "\\B", chD.bank, "Ch. No", "\\B", chD.ChequeNo);
                obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, 4600, 5430, 5435, 10035, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5);

            addTable();

            // No totals are recomputed here. Page two prints the figures worked out before the
            // page-one amounts table, so both pages show the same values.
            rtfFunc.PrintInTable(ref obj, "(a) Receipts under the Central Sales tax Act.:", "\\B", " ", "", "(a) Receipts under the Central Sales tax Act.:", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "   (i)Advance payment of tax", "\\B", "", "", "   (i)Advance payment of tax", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "       Central Sales Tax", "\\B", advansTax, "", "       Central Sales Tax", "\\B", advansTax);
            rtfFunc.PrintInTable(ref obj, "       Surcharge", "\\B", PenaltyAssessment, "", "       Surcharge", "\\B", PenaltyAssessment);
            rtfFunc.PrintInTable(ref obj, "\\B", "   Total (a) (i)", "\\B", capcity, "", "\\B", "   Total (a) (i)", "\\B", capcity);
            rtfFunc.PrintInTable(ref obj, "   (ii)Deposit of demand:", "\\B", " ", "", "   (ii)Deposit of demand:", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "       (1) Sales tax including penalties and interest", "\\B", TRAssessment, "", "       (1) Sales tax including penalties and interest", "\\B", TRAssessment);
            rtfFunc.PrintInTable(ref obj, "       (2) Surcharge", "\\B", PenaltyAssessment_a_ii, "", "       (2) Surcharge", "\\B", PenaltyAssessment_a_ii);
            rtfFunc.PrintInTable(ref obj, "\\B", "   Total (a) (ii)", "\\B", Total_a_ii, "", "\\B", "   Total (a) (ii)", "\\B", Total_a_ii);
            rtfFunc.PrintInTable(ref obj, "   (iii)Registration Fee.:", "\\B", chD.EduCess, "", "   (iii)Registration Fee.:", "\\B", chD.EduCess);
            rtfFunc.PrintInTable(ref obj, "   (iv)Exemption Fee.:", "\\B", chD.roChallanData["ExcessAmount"], "", "   (iv)Exemption Fee.:", "\\B", chD.roChallanData["ExcessAmount"]);
            rtfFunc.PrintInTable(ref obj, "   (v)Composition Fee.:", "\\B", chD.HEduCess, "", "   (v)Composition Fee.:", "\\B", chD.HEduCess);
            rtfFunc.PrintInTable(ref obj, "   (vi)Other Fee.:", "\\B", " ", "", "   (vi)Other Fee.:", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "\\B", "   Total (a)", "\\B", Totala, "", "\\B", "   Total (a)", "\\B", Totala);
            rtfFunc.PrintInTable(ref obj, "   (b)Other Receipt", "\\B", "", "", "   (b)Other Receipt", "\\B", "");
            rtfFunc.PrintInTable(ref obj, "       Fines/Penalties and Intrest:", "\\B", chD.Interest, "", "       Fines/Penalties and Intrest:", "\\B", chD.Interest);
            rtfFunc.PrintInTable(ref obj, "       Security:", "\\B", chD.others, "", "       Security:", "\\B", chD.others);
            rtfFunc.PrintInTable(ref obj, "       Miscellaneous Receipts:", "\\B", chD.Panelty, "", "       Miscellaneous Receipts:", "\\B", chD.Panelty);
            rtfFunc.PrintInTable(ref obj, "\\B", "   Total (b)", "\\B", TotalB, "", "\\B", "   Total (b)", "\\B", TotalB);
            // The grand total again sums Totala and TotalB inline for both copies.
            rtfFunc.PrintInTable(ref obj, "   Grand Total", "\\B", Totala + TotalB, "", "\\B", "   Grand Total", "\\B", Totala + TotalB);
            obj.EndTable();


            rtfFunc.DefineArray(ref colwidth, 1500, 5430, 5435, 7110, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5);
            addTable();

            // RupeesInWord and ChallanDate already hold the suffixed and reformatted values set on
            // page one.
            rtfFunc.PrintInTable(ref obj, " Rupees (In words):", "\\B", chD.RupeesInWord, "", " Rupees (In words):", "\\B", chD.RupeesInWord);
            rtfFunc.PrintInTable(ref obj, "  Date", "\\B", chD.ChallanDate, "", "  Date", "\\B", chD.ChallanDate);
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, 5430, 5435, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 3);
            addTable();
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "   For use in Bank/Treasury only:-", "", "\\C", "\\B", "  For use in Bank/Treasury only:-");
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, 4600, 5430, 5435, 10035, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 4, 5);
            addTable();
            rtfFunc.PrintInTable(ref obj, "1.Number of Challan", "\\B", "", "", "1.Number of Challan", "\\B", "");
            // These rows carry no "\\B" marker; counting gives five cells, which still matches the
            // five widths.
            rtfFunc.PrintInTable(ref obj, "2.Number of entry in Sales Tax  Receipts Register", " ", "", "2.Number of entry in Sales Tax  Receipts Register", " ");
            rtfFunc.PrintInTable(ref obj, "3.Date of entry in Sales Tax  Receipts Register", " ", "", "3.Date of entry in Sales Tax  Receipts Register", " ");
            rtfFunc.PrintInTable(ref obj, "Please receive and grant receipt", " ", "", "Please receive and grant receipt", " ");
            obj.EndTable();

            LeftBorder = false;
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            // Seven widths give three cells per copy for two copies, with column 4 as the
            // separator.
            rtfFunc.DefineArray(ref colwidth, 1650, 3000, 5430, 5435, 7310, 8810, 10865);
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7);
            addTable();
            rtfFunc.PrintInTable(ref obj, "", " ", "", " ", "", "", "");
            obj.EndTable();
                // The spacer table's widths are reused for the two-copy row of signature labels,
                // which has seven cells.
                rtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            rtfFunc.PrintInTable(ref obj, "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", " Depositor Bank/Treasury " + "Accountant", "\\C", "\\B", "Bank/Manager Treasury " + "sub-Treasury Officer", " ", "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", "Depositor Bank/Treasury " + "Accountant", "\\C", "\\B", "Bank/Manager Treasury " + "sub-Treasury Officer");
            obj.EndTable();


        }
    }
}
