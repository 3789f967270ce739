/*
 * Lays out the lower half of a payment challan as table rows through the RTF writer in obj,
 * reading amounts, payment mode, bank, dates and payer details from chD and number wording from
 * chln. Each row is built the same way: the shared fields colwidth, TopLineDisplay,
 * LeftLineRemove, RightLineRemove and MergeValue are assigned, addTable is called, and then the
 * cells are written either with one RtfFunc.PrintInTable call or with a run of obj.TypeTableText
 * calls ending in obj.MoveNextRow. These fields, the font settings and FontSizeRTF are instance
 * state of the partial class, so each value stays until a later line changes it. The first part
 * holds the bank copy: the payment breakdown, the total split by place value, cheque and bank
 * details, and date and signature. The second part holds the taxpayer counterfoil: PAN, payer
 * name, amount in words, bank, payment-type ticks, and assessment year and code.
 */
using System;

public partial class Printing
{
    public partial class Challan286
    {

        /// <summary>
        /// Writes every row from the payment-details heading down to the counterfoil's
        /// assessment-year line in one fixed sequence. Each row depends on the field values left by
        /// the lines before it, so moving a row means copying the settings it relies on.
        /// </summary>
        private void detail2()
        {
            // Ends the table that is already open in obj before any rows of this section are
            // defined.
            obj.EndTable();
            RtfFunc.DefineArray(ref colwidth, new object[] { 10100 });
            setBorder(false, false, false, false);
            addTable();
            // Every time these lists are set, each RightLineRemove entry is one less than the
            // LeftLineRemove entry at the same position. Here {2,3,4,6,7} pairs with {1,2,3,5,6},
            // so each cell number is matched with its left-hand neighbour.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4, 5, 6 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 6, 7 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 5, 6 });
            // The widths only ever increase, and the list has one entry per cell. This seven-cell
            // list is repeated for the Tax through Total rows so that the amount column and the
            // bank column line up from row to row.
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // Entries that begin with a backslash are formatting markers and are not counted as
            // cells. This row has seven plain values for the seven widths, and the same counting
            // holds for every PrintInTable call in the method.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\C", "", "DETAILS OF PAYMENTS", @"Amount(in Rs.only)", "", "", @"\B", "FOR USE IN RECEIVING BANK", "" });            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 0 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 6, 7 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 5, 6 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // The tax amount goes into the third cell, with the markers just before it applied to
            // it, and the bank-side caption goes into the sixth cell.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Tax", @"\B", @"\R", @"\+9", chD.AmountOfTax, "", "", @"\C", "debit to A/c /Cheque Credit on ", "" });            
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 0 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 6 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            addTable();
            // The surcharge row reuses the border lists set just above, ending in 0, without
            // setting MergeValue again, so the value assigned before the Tax row still applies.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Surcharge (KrishiKalyan Cess)", @"\B", @"\R", @"\+9", chD.Surcharge,   "", "", @"\C", "", "" });            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 6 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 6, 7 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 5, 6 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Penalty", @"\B", @"\R", @"\+9", chD.Panelty, "", "", @"\C", "DD        MM        YY", "" });            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 6 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // The Total row is the last row of the amount column. Its chD.Total string is the same
            // one that is split into place values further down.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Total", @"\B", @"\R", @"\+9", chD.Total, "", "", @"\C", "SPACE FOR BANK SEAL", "" });            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 0 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            addTable();
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            // Font size 9 takes effect at this point and stays in force through the Total(in
            // words) row and the place-value heading row.
            this.FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Total(in words)", @"\B", "", "", "", "", "" });            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4, 5, 6, 7 });
            obj.Alignment("C");
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // This row and the next use an eleven-cell layout: cells two to seven hold the six
            // place-value columns, and the last four keep the bank column's borders in line.
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1100, 1800, 3100, 4300, 5100, 6000, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "CRORES", "LACS", "THOUSANDS", "HUNDREDS", "TENS", "UNITS", "", "", "", "" });            
            // Each variable holds the wording for one place-value column: be for crores, bf for
            // lacs, bg for thousands, bh for hundreds, bi for tens and bj for units. Any variable
            // that is not assigned below prints as an empty cell.
            string be = "";
            string bf = "";
            string bg = "";
            string bh = "";
            string bi = "";
            string bj = "";
            // In blank-printing mode only the units cell is left empty. Otherwise the last
            // character of chD.Total is taken as the units digit.
            if (bBlankPrinting)
                bj = "";
            else
                bj = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 1))));
            // The tests below work upward from the right end of the total string. Where two tests
            // apply to the same variable, the later and longer one overwrites the earlier one. For
            // "1234567" the results are bj "7", bi "6", bh "5", bg "4" then "34", and bf "2" then
            // "12", so the figure reads as 12 lacs, 34 thousands, 5 hundreds, 6 tens and 7 units.
            if (chD.Total.Length > 1)
                bi = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 2), 1)));
            if (chD.Total.Length > 2)
                bh = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 3), 1)));
            if (chD.Total.Length > 3)
                bg = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 4), 1)));
            // Thousands and lacs each take two digits once the string is long enough. For a
            // five-digit total such as "45678", Substring(0,2) gives "45".
            if (chD.Total.Length > 4)
                bg = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 5), 2)));
            if (chD.Total.Length > 5)
                bf = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 6), 1)));
            if (chD.Total.Length > 6)
                bf = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 7), 2)));
            if (chD.Total.Length > 7)
                be = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 8), 1)));
            if (chD.Total.Length > 8)
                be = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring((chD.Total.Length - 9), 2)));
            // With ten or more characters, the crores cell takes every digit to the left of the
            // last seven. For "1234567890", Substring(0,3) gives "123", which overwrites the "23"
            // from the test before it.
            if (chD.Total.Length > 9)
                be = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(0, (chD.Total.Length - 7))));

            // Each place-value word is printed with the same two markers before it. The leading
            // and trailing empty strings fill the first cell and the four bank-side cells of the
            // eleven-cell layout.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\+8", "", @"\B", be,
                @"\+8", @"\B", bf,
                @"\+8", @"\B", bg,
                @"\+8", @"\B", bh,
                @"\+8", @"\B", bi,
                @"\+8", @"\B", bj, "", "", "", "" });
           
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4, 5, 6, 7 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6, 7, 8 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });
            // Font size 1 makes this row of empty cells a thin spacer under the place-value words.
            // Size 9 is set again straight after, before the cheque row.
            FontSizeRTF = "1";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1100, 1900, 3000, 4100, 5000, 6000, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "", "", "", "", "", "", "", "", "" });            
            this.FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 0 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            addTable();
            // An empty or blank ChequeDate leaves the Dated cell empty. Otherwise the date is
            // parsed with Convert.ToDateTime, which uses the current culture, and the "/" in the
            // format is replaced by that culture's date separator.
            string bv = "";
            if (chD.ChequeDate.Trim().Length > 0)
                bv = Convert.ToDateTime(chD.ChequeDate).ToString("dd/MM/yyyy");
            // Only PaymentMode "2" prints chD.ChequeNo. Any other mode, "3" included, prints
            // "Cash" in this cell.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", @"\+8", "Paid in Cash/Debit to Ac/Cheque No", @"\B", @"\+8", (chD.PaymentMode == "2") ? chD.ChequeNo : "Cash", @"\+8", "Dated", @"\B", @"\+8", bv, "", "", "", "" });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            FontSizeRTF = "1";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "", "", "", "", "", "", "" });            
            // Size 11 is used for the Drawn on row. The size-1 spacer just before it is laid out
            // in the same nine-cell grid as the cheque row.
            FontSizeRTF = "11";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1800, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6";
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            // Mode "3" shows the value in chD.EPayBank. Every other mode joins bank and branch
            // with a single space, so an empty branch leaves a trailing space.
            if (chD.PaymentMode == "3")
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "Drawn on", @"\B", @"\+9", chD.EPayBank, "", "", "" });                
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "Drawn on", @"\B", @"\+9", chD.bank + " " + chD.bankBranch, "", "", "" });                
            }
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 0 });
            // The first width, 5700, puts the caption in one wide cell under the bank name, while
            // the bank-column edges stay at 6100, 6200, 10000 and 10100.
            RtfFunc.DefineArray(ref colwidth, new object[] { 5700, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5";
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { @"\C", "(Name of Bank and Branch)", "", "", "", "" });            
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 700, 1800, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            // bv is reused and cleared here, so the cheque date can never appear as the challan
            // date. The same blank check and parse rules apply as for the cheque date.
            bv = "";
            if (chD.ChallanDate.Trim().Length > 0)
                bv = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MM/yyyy");
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "", "", "", "" });          
            // This row has six plain values for the six widths: the label, the date, the signature
            // caption, a gap, "Rs." and a closing cell. It follows an all-empty row that adds
            // space above the date line.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "Date", @"\+9", bv, @"\R", "Signature of person making Payment", "", @"\L", "Rs.", "" });            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 6200, 10000, 10100 });
            MergeValue = "1-1~2~3";
            setBorder(false, false, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "" });
            // The three-cell grid puts the counterfoil title on the left and the bank-seal caption
            // over the right column. An empty row printed just before it separates this row from
            // the bank copy.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\C", "Taxpayers Counterfoil(To be filled up by taxpayer)", "SPACE FOR BANK SEAL", "" });            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2200, 4200, 6200, 10000, 10100 });
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            // This row is written one cell at a time instead of through PrintInTable, so the font
            // can change between cells. It needs exactly six TypeTableText calls, one for each
            // colwidth entry, before MoveNextRow.
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "PAN";
            obj.TypeTableText(ref sData);
            obj.Alignment("L");
            sData = chD.DeductorData["panno"].ToString();
            // The PAN text is taken from the "panno" entry of chD.DeductorData with ToString().
            // Arial is set before the value is written and again before the cell that follows.
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sData);
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sBlank);
            // The font is set to sArial and bold is turned off with bFalse, so the last two empty
            // cells do not carry the formatting used for the PAN.
            obj.FontName(ref sArial);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2200, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5";
            setBorder(false, false, false, false);
            addTable();
            // The payer name is printed bold in the wide middle cell, and a single space fills the
            // cell that follows it.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Received From", @"\B", chD.DeductorName, @"\L", " ", "" });            
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            // colwidth is assigned twice in a row, and only the second list, whose fifth edge is
            // 6200, is in effect when addTable runs.
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3200, 4400, 5300, 6300, 10000, 10100 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3200, 4400, 5300, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // In blank-printing mode both the cheque-or-cash cell and the amount cell are left
            // empty, so the number of cells stays the same.
            if (bBlankPrinting)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Cash/Debit to Ac/Cheque No", @"\B", "", "For Rs.", @"\L", @"\B", "", "", "" });                
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Cash/Debit to Ac/Cheque No", @"\B", (chD.PaymentMode == "2") ? chD.ChequeNo : "Cash", "For Rs.", @"\L", @"\B", chD.Total, "", "" });                
            }
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1400, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5";
            addTable();
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // The whole total is passed to RupeeInWords only when chD.Total is not an empty
            // string. Otherwise cd stays empty and the words cell prints blank.
            string cd = "";
            if (chD.Total.ToString() != "")
                cd = chln.RupeeInWords(Convert.ToDecimal(chD.Total));
            // " Only" is added only when some wording came back, so an empty cell never shows the
            // suffix by itself.
            if (cd.Length > 0)
                cd += " Only";
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Rs in Words", @"\B", @"\+8", cd, @"\L", " ", "" });            
            // The bank choice repeats the bank copy: mode "3" prints EPayBank and any other mode
            // prints bank and branch.
            if (chD.PaymentMode == "3")
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "Drawn on", @"\B", chD.EPayBank, "", "" });                
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Drawn on", @"\B", chD.bank + " " + chD.bankBranch, " ", "" });                
            }
            RtfFunc.PrintInTable(ref obj, new object[] { @"\R", "", "", @"\C", "(Name of the Bank and Branch)", @"\L", "", "" });            
            // Font size 10 is set before two layouts that go through addTable without a row being
            // printed in between, and then the three-cell scheme row.
            this.FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1600, 5800, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2500, 4500, 6200, 10000, 10100 });
            addTable();
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 6200, 10000, 10100 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "Payment made under Income Disclosure Scheme,2016 (111)", @"\L", "", "" });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3500, 3700, 5700, 6000, 6200, 10000, 10100 });
            addTable();
            // This row is written cell by cell so that only the tick cells switch to Wingdings. It
            // needs eight TypeTableText calls to match the eight colwidth entries.
            obj.FontName(ref this.sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "Payment by Company";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            // PayType "15" puts TickMark in the company box and "16" puts it in the other box. Any
            // other value leaves both boxes empty.
            if (chD.PayType == "15")
            {
                obj.FontName(ref this.sWingdings);
                obj.TypeTableText(ref this.TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            // Arial is set again after each tick cell, because otherwise the next caption would be
            // written in Wingdings.
            obj.FontName(ref this.sArial);
            obj.Alignment("L");
            sData = "Payment by person other than Company";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "16")
            {
                obj.FontName(ref this.sWingdings);
                obj.TypeTableText(ref this.TickMark);
            }
            else
                obj.TypeTableText(ref sBlank);
            obj.FontName(ref this.sArial);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            // MoveNextRow ends the hand-built row. The empty eight-cell row after it reuses the
            // same widths as a separator.
            obj.MoveNextRow();
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 5 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "", "", "", "", "", "" });            
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            this.FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2500, 4000, 4700, 6200, 10000, 10100 });
            // Only the second border flag is true, for the closing row alone. The row layout is
            // then set to seven cells.
            setBorder(false, true, false, false);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // The closing row prints chD.AssessmentYearBoth and chD.DeductorCode in bold, with a
            // "Rs." label in the sixth cell.
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "", "for the Assessment Year ", @"\B", chD.AssessmentYearBoth, @"\R", @"\+8", "Code", @"\B", chD.DeductorCode, @"\L", "Rs.", "" });            
        }

    }
}
