/*
 * Writes the lower part of a tax payment challan through the obj writer: a payment table with tax,
 * surcharge, penalty and total, the total split into crore-to-unit digit groups in words, the cash
 * or cheque line with bank and dates, and then a taxpayer counterfoil that repeats PAN, payer,
 * amount, bank, payment-by type and assessment year. The one method, detail2, works only through
 * shared members of Challan287: colwidth, TopLineDisplay, LeftLineRemove, RightLineRemove,
 * MergeValue, FontSizeRTF and the chD data object. Each band sets some of those members, calls
 * addTable, and then fills a row either with RtfFunc.PrintInTable or cell by cell with
 * TypeTableText and MoveNextRow. Because the members are shared, a setting made for one band stays
 * in force for later bands until it is redefined, so the order of the statements is what fixes the
 * layout.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Web.SessionState;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class Printing
{
	public partial class Challan287
	{
        /// <summary>
        /// Builds every band from the payment table down to the assessment-year row in one pass,
        /// reading chD and bBlankPrinting; the shared layout members are left as the last band set
        /// them when it returns.
        /// </summary>
        private void detail2() //Signature
        {
            // Ends the current table first, so the borderless single-column band below starts a
            // new one.
            obj.EndTable();
            // Every colwidth list in this method ends at 10100, so each band spans the same total
            // width; here one column covers all of it.
            RtfFunc.DefineArray(ref colwidth, 10100);
            setBorder(false, false, false, false);
            addTable();
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 6, 7);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 5, 6);
            // The seven increasing edges give a left block up to 6000 for the payment lines and a
            // block from 6200 for the receiving-bank text, with narrow columns between them.
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            // MergeValue has one tilde-separated entry for each of these seven columns.
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // Arguments that start with a backslash are interleaved with the cell text; the other
            // seven values here fill the seven columns in order, so adding a cell needs a matching
            // width.
            RtfFunc.PrintInTable(ref obj, "\\C", "", "DETAILS OF PAYMENTS", "Amount(in Rs.only)", "", "", "\\B", "FOR USE IN RECEIVING BANK", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 0);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 6, 7);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 5, 6);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // From the tax row to the total row only the line arrays change and the widths stay
            // the same, so the amount column lines up across all four rows.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Tax", "\\B", "\\R", "\\+9", chD.AmountOfTax, "", "", "\\C", "debit to A/c /Cheque Credit on ", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 6);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Surcharge (Pradhan Mantri Garib Kalyan Cess)", "\\B", "\\R", "\\+9", chD.Surcharge, "", "", "\\C", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 6);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 6, 7);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 5, 6);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Penalty", "\\B", "\\R", "\\+9", chD.Panelty, "", "", "\\C", "DD        MM        YY", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 6);
            RtfFunc.DefineArray(ref LeftLineRemove, 2);
            RtfFunc.DefineArray(ref RightLineRemove, 1);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Total", "\\B", "\\R", "\\+9", chD.Total, "", "", "\\C", "SPACE FOR BANK SEAL", "");
            // This band is added without a printed row, and the line arrays set just after it
            // apply from the next addTable.
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 0);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            addTable();
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            // Size 9 is set before the words row and applied again before the digit-group header,
            // because FontSizeRTF is later switched to 1 and 11.
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Total(in words)", "\\B", "", "", "", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);
            obj.Alignment("C");
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // Eleven edges split the left block into six digit-group columns, crores to units,
            // whose headers are printed in the next row.
            RtfFunc.DefineArray(ref colwidth, 100, 1100, 1800, 3100, 4300, 5100, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "CRORES", "LACS", "THOUSANDS", "HUNDREDS", "TENS", "UNITS", "", "", "", "");
            string strChallanAmount2 = "";  // Challan Amount in Crores
            string strChallanAmount3 = "";  // Challan Amount in Lacs
            string strChallanAmount4 = "";  // Challan Amount in Thousands
            string strChallanAmount5 = "";  // Challan Amount in Hundreds
            string strChallanAmount6 = "";  // Challan Amount in Tens
            string strChallanAmount7 = "";  // Challan Amount in Units

            // The total string is cut from the right into Indian digit groups, and each group goes
            // to chln.RupeeInWords; a later test overwrites an earlier one for the same group. For
            // "1234567": units 7, tens 6, hundreds 5, thousands first 4 then 34, lacs first 2 then
            // 12, and crores stays empty.
            if (bBlankPrinting) strChallanAmount7 = "";
            else strChallanAmount7 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 1)));
            if (chD.Total.Length > 1)
                strChallanAmount6 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 2, 1)));
            if (chD.Total.Length > 2)
                strChallanAmount5 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 3, 1)));
            if (chD.Total.Length > 3)
                strChallanAmount4 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 4, 1)));
            // Thousands and lacs each hold two digits, so once the string is long enough the
            // two-digit slice replaces the single digit set just above.
            if (chD.Total.Length > 4)
                strChallanAmount4 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 5, 2)));
            if (chD.Total.Length > 5)
                strChallanAmount3 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 6, 1)));
            if (chD.Total.Length > 6)
                strChallanAmount3 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 7, 2)));
            if (chD.Total.Length > 7)
                strChallanAmount2 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 8, 1)));
            if (chD.Total.Length > 8)
                strChallanAmount2 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 9, 2)));
            // With ten or more characters, crores takes every digit before the last seven. For
            // example, "1234567890" gives 123, which replaces the two-digit value from the test
            // above.
            if (chD.Total.Length > 9)
                strChallanAmount2 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(0, chD.Total.Length - 7)));

            // Each group's words are preceded by \+8 and \B; the leading empty cell and the four
            // trailing ones keep the eleven-column layout.
            RtfFunc.PrintInTable(ref obj, "\\+8", "", "\\B", strChallanAmount2, "\\+8", "\\B", strChallanAmount3, "\\+8", "\\B", strChallanAmount4,
                      "\\+8", "\\B", strChallanAmount5, "\\+8", "\\B", strChallanAmount6, "\\+8", "\\B", strChallanAmount7, "", "", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6, 7, 8);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7);
            // Size 1 with all-empty cells gives a thin row that is there only for its lines; size
            // 9 is restored right after it.
            FontSizeRTF = "1";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 1100, 1900, 3000, 4100, 5000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
            addTable(); 
            RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "", "", ""); // Lines
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
            
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            addTable();
            string strChequeDate = "";
            // A blank ChequeDate prints nothing. A non-empty one is parsed by Convert.ToDateTime,
            // which throws FormatException if it cannot be read, and is shown as dd/MM/yyyy.
            if (chD.ChequeDate.Trim().Length > 0) strChequeDate = Convert.ToDateTime(chD.ChequeDate).ToString("dd/MM/yyyy");
            // PaymentMode "2" prints the cheque number; any other mode prints the word Cash.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "\\+8", "Paid in Cash/Debit to Ac/Cheque No", "\\B", "\\+8", chD.PaymentMode == "2" ? chD.ChequeNo : "Cash", "\\+8", "Dated", "\\B", "\\+8", strChequeDate, "", "", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
            FontSizeRTF = "1";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", ""); // Lines
            FontSizeRTF = "11";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 1800, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6";
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            // PaymentMode "3" shows EPayBank as the bank drawn on; other modes join bank and
            // bankBranch.
            if (chD.PaymentMode == "3")
                RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.EPayBank, "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.bank + chD.bankBranch, "", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
            // This band's first edge is 5700, so its first column spans the whole left area and
            // the caption sits under the bank name.
            RtfFunc.DefineArray(ref colwidth, 5700, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5";
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\C", "(Name of Bank and Branch)", "", "", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 700, 1800, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            string sChallanDate = "";
            // ChallanDate follows the same rule as the cheque date: blank stays empty, otherwise
            // it is parsed and printed as dd/MM/yyyy.
            if (chD.ChallanDate.Trim().Length > 0) sChallanDate = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MM/yyyy");
            // An empty six-cell row leaves space above the date and signature line.
            RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "");
            RtfFunc.PrintInTable(ref obj, "\\L", "Date", "\\+9", sChallanDate, "\\R", "Signature of person making Payment", "", "\\L", "Rs.", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref colwidth, 6200, 10000, 10100);
            MergeValue = "1-1~2~3";

            // The counterfoil header band uses a different setBorder combination; all four flags
            // are set back to false before the PAN band.
            setBorder(false, false, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "", "");
            RtfFunc.PrintInTable(ref obj, "\\C", "Taxpayers Counterfoil(To be filled up by taxpayer)", "SPACE FOR BANK SEAL", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 2200, 4200, 6200, 10000, 10100);
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();

            // The PAN row is typed cell by cell: six TypeTableText calls (a blank, the label, the
            // PAN value and three blanks) match the six widths, and MoveNextRow closes the row, so
            // a different count would shift the cells.
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);

            sData = "PAN";
            obj.TypeTableText(ref sData);

            obj.Alignment("L");

            // The PAN comes from the panno entry of DeductorData.
            sData = chD.DeductorData["panno"].ToString();
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sData);
            FontName = "Arial";
            obj.FontName(ref FontName);

            obj.TypeTableText(ref sBlank);
            // Font and bold are reset after the PAN value so the trailing cells and later text are
            // not bold.
            obj.FontName(ref sArial);
            obj.FontBold(ref bFalse);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 2200, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5";
            setBorder(false, false, false, false);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Received From", "\\B", chD.DeductorName, "\\L", " ", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            RtfFunc.DefineArray(ref colwidth, 100, 3200, 4400, 5300, 6300, 10000, 10100);
            RtfFunc.DefineArray(ref colwidth, 100, 3200, 4400, 5300, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();

            // In blank printing the labels stay but the cheque number and amount cells are left
            // empty, giving a form to fill in by hand.
            if (bBlankPrinting)
                RtfFunc.PrintInTable(ref obj, "\\L", "", "Cash/Debit to Ac/Cheque No", "\\B", "", "For Rs.", "\\L", "\\B", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\L", "", "Cash/Debit to Ac/Cheque No", "\\B", chD.PaymentMode == "2" ? chD.ChequeNo : "Cash", "For Rs.", "\\L", "\\B", chD.Total, "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 1400, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5";
            addTable();
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            string strChallanAmount = "";
            // Here the whole total is converted to words, unlike the digit groups above, and "
            // Only" is added only when that produces text.
            if (chD.Total.ToString() != "")
                strChallanAmount = chln.RupeeInWords(Convert.ToDecimal(chD.Total));
            if (strChallanAmount.Length > 0) strChallanAmount += " Only";
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Rs in Words", "\\B", "\\+8", strChallanAmount, "\\L", " ", "");
            // This is the same PaymentMode "3" choice as above, here with a space between bank and
            // branch.
            if (chD.PaymentMode == "3")
                RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", chD.EPayBank, "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\L", "", "Drawn on", "\\B", chD.bank + " " + chD.bankBranch, " ", "");
            RtfFunc.PrintInTable(ref obj, "\\R", "", "", "\\C", "(Name of the Bank and Branch)", "\\L", "", "");
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 1600, 5800, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6";
            // Two bands are added without a printed row, and then a four-column band carries the
            // PMGKY line.
            addTable();
            RtfFunc.DefineArray(ref colwidth, 100, 2500, 4500, 6200, 10000, 10100);
            addTable();
            RtfFunc.DefineArray(ref LeftLineRemove, 2);
            RtfFunc.DefineArray(ref RightLineRemove, 1);
            RtfFunc.DefineArray(ref colwidth, 100, 6200, 10000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Payment made under PMGKY ( 112 )", "\\L", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2);
            RtfFunc.DefineArray(ref RightLineRemove, 1);
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            // Eight columns hold the two payment-by labels, each followed by a narrow cell for its
            // tick mark.
            RtfFunc.DefineArray(ref colwidth, 100, 3500, 3700, 5700, 6000, 6200, 10000, 10100);
            addTable();
            obj.FontName(ref sArial);
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);

            sData = "Payment by Company";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");

            // PayType "15" ticks payment by company and "16" ticks the other box; any other value
            // leaves both blank. The tick is typed in Wingdings, and the font goes back to Arial
            // straight after so only the mark uses it.
            if (chD.PayType == "15")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            obj.Alignment("L");

            sData = "Payment by person other than Company";
            obj.TypeTableText(ref sData);
            obj.Alignment("R");
            if (chD.PayType == "16")
            {
                obj.FontName(ref sWingdings);
                obj.TypeTableText(ref TickMark);
            }
            else obj.TypeTableText(ref sBlank);

            obj.FontName(ref sArial);
            // Three blanks fill the remaining columns so that eight cells match the eight widths
            // before MoveNextRow.
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.TypeTableText(ref sBlank);
            obj.MoveNextRow();

            RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
            addTable();
            // An empty eight-cell row follows, drawn with the line arrays set just above.
            RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 2500, 4000, 4700, 6200, 10000, 10100);
            // For the assessment-year band setBorder turns on only its second flag, and it is not
            // reset before the method returns.
            setBorder(false, true, false, false);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // The text cells here are an empty cell, the label, the year, Code, the deductor code,
            // Rs. and an empty cell, matching the seven widths.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "for the Assessment Year ", "\\B", chD.AssessmentYearBoth, "\\R", "\\+8", "Code", "\\B", chD.DeductorCode, "\\L", "Rs.", "");
        }
	}
}
