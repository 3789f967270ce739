/*
 * Lays out the lower part of a tax payment challan as a sequence of RTF tables: the payment
 * breakdown, the total split into digit-group columns and spelled out, the payment mode, bank,
 * dates, and a taxpayer counterfoil with PAN, payer, amount and year details. Every row follows
 * the same order: shared fields for column edges, per-column line lists, merge string and border
 * flags are set, then addTable hands them all to obj.AddTable, and only then are rows printed into
 * that layout. These fields persist between calls, so a row that does not redefine one inherits
 * the previous row's value. pageSetting configures the page separately before any table is
 * written.
 */
using System;

public partial class Printing
{
	public partial class Challan282
	{
        /// <summary>
        /// Reads amounts, dates, bank and deductor details from chD and converts amounts to words
        /// through chln; every layout change here must precede the addTable call that it is meant
        /// to affect.
        /// </summary>
        private void detail2()
        {
            // Closes whatever table was open before this section so the layouts below start a
            // fresh table.
            obj.EndTable();
            // A single full-width borderless column is added, and no row is printed into it before
            // the layout is redefined.
            RtfFunc.DefineArray(ref colwidth, 10100);
            setBorder(false, false, false, false);
            addTable();
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 6, 7);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 5, 6);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            // The merge string lists columns 1 to 7, matching the seven column edges just defined;
            // later layouts keep the same count, e.g. eleven edges with "~11".
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();

            // Counting only the arguments without a leading backslash gives seven values, one per
            // column of the layout above; the other rows follow the same pattern.
            RtfFunc.PrintInTable(ref obj, "\\C", "", "DETAILS OF PAYMENTS", "Amount(in Rs.only)", "", "", "\\B", "FOR USE IN RECEIVING BANK", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 0);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 6, 7);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 5, 6);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);

            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();

            RtfFunc.PrintInTable(ref obj, "\\L", "", "Tax", "\\B", "\\R", "\\+9", chD.AmountOfTax, "", "", "\\C", "debit to A/c /Cheque Credit on ", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 6);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);

            MergeValue = "1-1~2~3~4~5~6~7";


            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Surcharge", "\\B", "\\R", "\\+9", chD.Surcharge, "", "", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 6);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 6, 7);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 5, 6);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();

            // Education cess shows the integer sum of EduCess and HEduCess, e.g. 20 and 10 print
            // as 30; on blank printing the cell is left empty instead of being converted.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Education Cess ", "\\B", "\\R", "\\+9", (bBlankPrinting ? "" : Convert.ToString(Convert.ToInt32(chD.EduCess) + Convert.ToInt32(chD.HEduCess))), "", "", "\\C", "DD        MM        YY", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            // TopLineDisplay and MergeValue are not redefined here, so this row reuses 3,6 and the
            // seven-column merge from the Surcharge row.
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Interest", "\\B", "\\R", "\\+9", chD.Interest, "", "", "\\C", "SPACE FOR BANK SEAL", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 0);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            // One layout serves the Penalty, Others and Total rows printed next.
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Penalty", "\\B", "\\R", "\\+9", chD.Panelty, "", "", "", "");
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Others", "\\B", "\\R", "\\+9", chD.others, "", "", "", "");
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Total", "\\B", "\\R", "\\+9", chD.Total, "", "", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            addTable();

            // Font size 9 set just above also applies to this row and to the digit-group rows
            // below.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Total(in words)", "\\B", "", "", "", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);
            obj.Alignment("C");
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 1100, 1800, 3100, 4300, 5100, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            addTable();

            RtfFunc.PrintInTable(ref obj, "", "CRORES", "LACS", "THOUSANDS", "HUNDREDS", "TENS", "UNITS", "", "", "", "");
            // The total's digits are split from the right into units (r1), tens (r0), hundreds
            // (n0), thousands (n1), lakhs (n2) and crores (n3), each group spelled out separately;
            // groups beyond the string's length stay empty.
            string n3 = "", n2 = "", n1 = "", n0 = "", r0 = "", r1 = "";
            if ( bBlankPrinting )
                r1 = "";
            else
                r1 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 1)));
            // Each guard checks that the total has enough characters before taking the substring
            // for that position.
            if (chD.Total.Length > 1) r0 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 2, 1)));
            if (chD.Total.Length > 2) n0 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 3, 1)));
            if (chD.Total.Length > 3) n1 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 4, 1)));
            // A longer total replaces the one-digit thousands group with two digits; lakhs and
            // crores are handled the same way. Tracing "1234567": r1 "7", r0 "6", n0 "5", n1 "34",
            // n2 "12", n3 empty.
            if (chD.Total.Length > 4) n1 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 5, 2)));
            if (chD.Total.Length > 5) n2 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 6, 1)));
            if (chD.Total.Length > 6) n2 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 7, 2)));
            if (chD.Total.Length > 7) n3 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 8, 1)));
            if (chD.Total.Length > 8) n3 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 9, 2)));
            // The six spelled-out groups fill columns 2 to 7 under the CRORES to UNITS headings
            // printed above.
            RtfFunc.PrintInTable(ref obj, "\\+8", "", "\\B", n3, "\\+8", "\\B", n2, "\\+8", "\\B", n1, "\\+8", "\\B", n0, "\\+8", "\\B", r0, "\\+8", "\\B", r1, "", "", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6, 7, 8);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7);
            // Font size 1 with an all-blank row works as a thin spacer between the word row and
            // the payment row.
            FontSizeRTF = "1";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 1100, 1900, 3000, 4100, 5000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "", "", "");

            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            addTable();
            string dt;
            // A blank or whitespace-only cheque date prints as an empty cell; otherwise it is
            // parsed and reformatted as day/month/year.
            if (chD.ChequeDate.Trim().Length > 0)
                dt = Convert.ToDateTime(chD.ChequeDate).ToString("dd/MM/yyyy");
            else
                dt = "";
            // Payment mode "2" prints the cheque number; any other mode prints the word Cash.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "\\+8", "Paid in Cash/Debit to Ac/Cheque No", "\\B", "\\+8", (chD.PaymentMode == "2" ? chD.ChequeNo : "Cash"), "\\+8", "Dated", "\\B", "\\+8", dt, "", "", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
            FontSizeRTF = "1";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9";
            addTable();

            RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "");
            FontSizeRTF = "11";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 1800, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6";
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            // Payment mode "3" takes the bank name from EPayBank; every other mode joins bank and
            // branch directly, with no separator.
            if (chD.PaymentMode == "3")
            {
                RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.EPayBank, "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.bank + chD.bankBranch, "", "", "");
            }
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
            RtfFunc.DefineArray(ref colwidth, 5700, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5";

            addTable();
            RtfFunc.PrintInTable(ref obj, "\\C", "(Name of Bank and Branch)", "", "", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 700, 1800, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            string dtChallanDate;
            // The challan date follows the same rule as the cheque date: empty when blank, else
            // dd/MM/yyyy.
            if (chD.ChallanDate.Trim().Length > 0)
                dtChallanDate = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MM/yyyy");
            else
                dtChallanDate = "";
            // The blank row adds space above the date and signature line.
            RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "");
            RtfFunc.PrintInTable(ref obj, "\\L", "Date", "\\+9", dtChallanDate, "\\R", "Signature of person making Payment", "", "\\L", "Rs.", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref colwidth, 6200, 10000, 10100);
            MergeValue = "1-1~2~3";
            // Left and right borders are switched on only for the counterfoil heading and are
            // cleared again before the PAN table.
            setBorder(false, false, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "", "");
            RtfFunc.PrintInTable(ref obj, "\\C", "Taxpayers Counterfoil(To be Filed up by the tax payer )", "SPACE FOR BANK SEAL", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 2200, 4200, 6200, 10000, 10100);
            setBorder(false, false, false, false);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            // The PAN row is built cell by cell rather than through PrintInTable: six
            // TypeTableText calls fill the six columns defined above, and MoveNextRow ends the
            // row.
            obj.Alignment("L");
            obj.TypeTableText(ref sBlank);
            sData = "PAN";
            obj.TypeTableText(ref sData);
            obj.Alignment("L");
            // The PAN value is switched to Arial before it is written; the font is set again after
            // it, and bold is cleared for the trailing blank cells.
            sData = chD.DeductorData["panno"].ToString();
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sData);
            FontName = "Arial";
            obj.FontName(ref FontName);
            obj.TypeTableText(ref sBlank);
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
            // This second definition replaces the one on the previous line, so the fifth column
            // edge used is 6200.
            RtfFunc.DefineArray(ref colwidth, 100, 3200, 4400, 5300, 6200, 10000, 10100);

            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            // The counterfoil repeats the same cheque-or-cash choice as the main form and shows
            // the total as stored, not spelled out.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Cash/Debit to Ac/Cheque No", "\\B", (chD.PaymentMode == "2" ? chD.ChequeNo : "Cash"), "For Rs.", "\\L", "\\B", chD.Total, "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 1400, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5";
            addTable();

            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            string samt = "";
            // The whole total is spelled out in one call here, unlike the per-group split above,
            // and " Only" is appended only when the words are not empty.
            if (chD.Total.ToString() != "")
                samt = chln.RupeeInWords(Convert.ToDecimal(chD.Total));
            if (samt.Length > 0)
                samt = samt + " Only";
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Rs in Words", "\\B", "\\+8", samt, "\\L", " ", "");
            // The counterfoil uses the same EPayBank rule for mode "3"; for the other modes bank
            // and branch are separated by a space.
            if (chD.PaymentMode == "3")
            {
                RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", chD.EPayBank, "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "\\L", "", "Drawn on", "\\B", chD.bank + " " + chD.bankBranch, " ", "");
            }
            RtfFunc.PrintInTable(ref obj, "\\R", "", "", "\\C", "(Name of the Bank and Branch)", "\\L", "", "");
            string sPrnDisc;
            // ApplicableDesc is read before the layout is set and printed in the bold cell beside
            // the PrnDisc label.
            sPrnDisc = chD.roChallanData["ApplicableDesc"].ToString();
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 3400, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "\\L", "On Account of  " + chD.roChallanData["PrnDisc"].ToString() + "  For", "\\B", "\\L", sPrnDisc, "\\L", "", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 5200, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5";
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "\\L", "(Type of Tax and type of payment to be filled up  person making the payment) of  the Financial Year ", "\\B", "\\L", chD.FinancialYearBoth, "\\L", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 2500, 4000, 4700, 6200, 10000, 10100);
            // Only the bottom border is turned on, closing the counterfoil under the final
            // assessment-year and code row.
            setBorder(false, true, false, false);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "for the Assessment Year ", "\\B", chD.AssessmentYearBoth, "\\R", "\\+8", "Code", "\\B", chD.DeductorCode, "\\L", "Rs.", "");
        }

		/// <summary>
		/// Pushes fixed page settings into obj through PageSettings, with margins passed as strings
		/// and FirstPage set true; col136printer is forwarded unchanged from its current field
		/// value.
		/// </summary>
		private void pageSetting()
		{
			pageorientation = 0;
			LeftMargin = "0.8";
			RightMargin = "0.8";
			TopMargin = "0.5";
			BotMargin = "0.5";
			FirstPage = true;
			samefontforwhole = 17;
			shirnk = 1;
			obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
		}
		/// <summary>
		/// Only stores the four border flags in shared fields; they take effect at the next
		/// addTable and remain in force until set again.
		/// </summary>
		private void setBorder(bool top, bool bot, bool lef, bool rig)
		{
			TopBorder = top;
			BottomBorder = bot;
			LeftBorder = lef;
			RightBorder = rig;
		}
		/// <summary>
		/// Forwards every shared layout field to obj.AddTable by reference, passing bk in two
		/// positions, so all arrays, the merge string and border flags must hold the intended
		/// values before each call.
		/// </summary>
		private void addTable() { obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow); }
	}
}
