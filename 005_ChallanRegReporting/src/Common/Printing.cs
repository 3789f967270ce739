    /*
     * Writes the payment-details and taxpayer's counterfoil sections of a challan as a series of
     * RTF table rows, through the shared document writer obj and the layout fields of the
     * enclosing Challan285 class. Each row follows the same order: fill the border arrays,
     * colwidth and often MergeValue with RtfFunc.DefineArray, call addTable, then write the cells
     * either with one RtfFunc.PrintInTable call or with TypeTableText calls ended by MoveNextRow.
     * The layout fields and obj's font settings are not reset between rows, so a row takes
     * whatever an earlier row left unless it sets the value again. Amounts, dates, bank details
     * and payer data come from chD, and chln.RupeeInWords turns amounts into words.
     */
    using System;
    using System.Resources;
    using System.Web;
    using System.Xml.Xsl;
    using System.Xml.XPath;
    using System.Data.SqlClient;
    using System.Web.Security;
    using Newtonsoft.Json;

    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Web.Configuration;
    using RTFDoc;

    /// <summary>
    /// To hold the Printing.
    /// </summary>
	public partial class Printing
	{
        #region Challan285

        /// <summary>
        /// To hold the struct for Challan285.
        /// </summary>
        public partial class Challan285
		{
			/// <summary>
			/// Writes the rows in page order, from the payment-details heading down to the
			/// financial-year and code line, so moving a block moves it on the printed form. It
			/// reads chD, chln, bBlankPrinting and the shared layout fields, and writes only
			/// through obj. When bBlankPrinting is false, chD.Total must be a non-empty string.
			/// ChequeDate and ChallanDate must be non-null, because Trim is called on them.
			/// </summary>
			private void detail2()
			{
				// Ends the table still open in obj before a new one-column table of width 10100 is
				// started.
				obj.EndTable();
				RtfFunc.DefineArray(ref colwidth, 10100);
				setBorder(false, false, false, false);
				addTable();
                
                //Detail of Payment
				RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);
				RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 6, 7);
				RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 5, 6);
				// Every row here keeps one rule. The cell texts given to PrintInTable, not
				// counting backslash formatting tokens such as \L, \B, \R, \C and \+9 placed
				// before them, are exactly as many as the entries in colwidth. Wherever MergeValue
				// is assigned, it lists the same count. This row has seven widths, seven
				// MergeValue entries and seven cell texts.
				RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
				MergeValue = "1-1~2~3~4~5~6~7";
				addTable();
				RtfFunc.PrintInTable(ref obj, "\\C", "", "DETAILS OF PAYMENTS", "Amount(in Rs.only)", "", "", "\\B", "FOR USE IN RECEIVING BANK", "");

				//Head Of Account
				RtfFunc.DefineArray(ref TopLineDisplay, 3, 0);
				RtfFunc.DefineArray(ref LeftLineRemove, 2, 6, 7);
				RtfFunc.DefineArray(ref RightLineRemove, 1, 5, 6);
				RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
				MergeValue = "1-1~2~3~4~5~6~7";
				addTable();
                // In each amount row the first cell is a narrow empty one, the label goes in the
                // second and the amount in the third, after the \R and \+9 tokens. The right-hand
                // columns carry the bank-use notes.
                RtfFunc.PrintInTable(ref obj, "\\L", "", "Equalisation Levy", "\\B", "\\R", @"\+9", chD.AmountOfTax, "", "", "\\C", "debit to A/c /Cheque Credit on ", "");

                RtfFunc.DefineArray(ref LeftLineRemove, 2,0);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 3, 6);
                RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
                // MergeValue is not assigned before this addTable, so the Interest row keeps the
                // seven-entry value set for the row above.
                addTable();
                RtfFunc.PrintInTable(ref obj, "\\L", "", "Interest", "\\B", "\\R", @"\+9", chD.Interest, "", "", "\\C", "", "");

                
				RtfFunc.DefineArray(ref TopLineDisplay, 3, 6);
				RtfFunc.DefineArray(ref LeftLineRemove, 2,6,7);
				RtfFunc.DefineArray(ref RightLineRemove, 1,5,6);
				RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000,6100,6200,10000, 10100);
				addTable();
				RtfFunc.PrintInTable(ref obj, "\\L", "", "Penalty", "\\B", "\\R", @"\+9", chD.Panelty, "", "", "\\C", "DD        MM        YY", "");

				RtfFunc.DefineArray(ref TopLineDisplay, 3, 6);
				RtfFunc.DefineArray(ref LeftLineRemove, 2);
				RtfFunc.DefineArray(ref RightLineRemove, 1);
				RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
				MergeValue = "1-1~2~3~4~5~6~7";
				addTable();
				RtfFunc.PrintInTable(ref obj, "\\L", "", "Others", "\\B", "\\R", @"\+9", chD.others, "", "", "\\C", "SPACE FOR BANK SEAL", "");

				// Only TopLineDisplay and colwidth are set here, so the Total row keeps the
				// LeftLineRemove, RightLineRemove and MergeValue of the Others row.
				RtfFunc.DefineArray(ref TopLineDisplay, 3, 0);
                RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
                addTable();
            
				RtfFunc.PrintInTable(ref obj, "\\L", "", "Total", "\\B", "\\R", @"\+9", chD.Total, "", "", "", "");

				RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
				RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
				// The font size is set on obj and not on a row. It stays at 9 for every following
				// row until FontSizeRTF is changed and FontSize is called again.
				FontSizeRTF = "9";
				obj.FontSize(ref FontSizeRTF, ref byZero);
				RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
				addTable();
				RtfFunc.PrintInTable(ref obj, "\\L", "", "Total(in words)", "\\B", "", "", "", "", "");
                RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);

				obj.Alignment("C");
				obj.FontSize(ref FontSizeRTF, ref byZero);
				// Eleven columns divide the left half into six place-value boxes, CRORES through
				// UNITS, beside the same right-hand columns.
				RtfFunc.DefineArray(ref colwidth, 100, 1100, 1800, 3100, 4300, 5100, 6000, 6100, 6200, 10000, 10100);
				MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
				RtfFunc.DefineArray(ref LeftLineRemove, 0);
				addTable();
                RtfFunc.PrintInTable(ref obj, "", "CRORES", "LACS", "THOUSANDS", "HUNDREDS", "TENS", "UNITS", "", "", "", "");

				// Total is cut from its right end into place values, and each slice goes through
				// Convert.ToDecimal into chln.RupeeInWords, so Total is expected to hold digits
				// only. Thousands, lacs and crores are first set from one digit and then replaced
				// by two digits when the string is long enough. For example, "123456789" gives
				// units 9, tens 8, hundreds 7, thousands 56, lacs 34 and crores 12.
				string cr = "";
				string lacs = "";
				string thousands = "";
				string hundreds = "";
				string tens = "";
				string units = "";
                // In blank mode only units is forced empty; the tens and higher slices are still
                // taken from chD.Total by the length checks below. Outside blank mode, an empty
                // Total makes Substring(Length - 1) throw ArgumentOutOfRangeException.
                if (bBlankPrinting == true)
                    units = "";
                else
				    units = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 1))));
				if (chD.Total.Length > 1)
					tens = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 2, 1))));
				if (chD.Total.Length > 2)
					hundreds = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 3, 1))));
				if (chD.Total.Length > 3)
					thousands = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 4, 1))));
				if (chD.Total.Length > 4)
					thousands = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 5, 2))));
				if (chD.Total.Length > 5)
					lacs = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 6, 1))));
				if (chD.Total.Length > 6)
					lacs = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 7, 2))));
				if (chD.Total.Length > 7)
					cr = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 8, 1))));
				if (chD.Total.Length > 8)
					cr = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 9, 2))));
				// Past nine digits, everything above the lacs becomes the crore figure. For
				// example, "1234567890" takes Substring(0, 3), giving 123 crores.
				if (chD.Total.Length > 9)
					cr = Convert.ToString(chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(0, chD.Total.Length - 7))));


				// Each place value is preceded by its own \+8 and \B tokens, and the row uses the
				// eleven-column layout defined above.
				RtfFunc.PrintInTable(ref obj, @"\+8", "", "\\B", cr, @"\+8", "\\B", lacs, @"\+8", "\\B", thousands, @"\+8", "\\B", hundreds, @"\+8", "\\B", tens, @"\+8", "\\B", units, "", "", "", "");

				RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);
				RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6, 7, 8);
				RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7);
				// A row of empty cells at font size 1 makes a thin strip that carries the border
				// settings above it. The same pattern appears again below.
				FontSizeRTF = "1";
				obj.FontSize(ref FontSizeRTF, ref byZero);
                RtfFunc.DefineArray(ref colwidth, 100,1100,1900, 3000, 4100, 5000, 6000, 6100, 6200, 10000, 10100);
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
				string strDateFlash = "";
				// A date is reformatted to dd/MM/yyyy only when it is not blank.
				// Convert.ToDateTime parses it with the current culture and throws on text it
				// cannot read.
				if (chD.ChequeDate.Trim().Length > 0)
					strDateFlash = Convert.ToDateTime(chD.ChequeDate).ToString("dd/MM/yyyy");

				// PaymentMode "2" prints the cheque number; any other mode, including "3", prints
				// "Cash".
				RtfFunc.PrintInTable(ref obj, "\\L", "", @"\+8", "Paid in Cash/Debit to Ac/Cheque No", "\\B", @"\+8", chD.PaymentMode == "2" ? chD.ChequeNo : "Cash", @"\+8", "Dated", "\\B", @"\+8", strDateFlash, "", "", "", "");

                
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
				RtfFunc.DefineArray(ref colwidth, 100, 1800,6100, 6200, 10000, 10100);
				MergeValue = "1-1~2~3~4~5~6";
				RtfFunc.DefineArray(ref TopLineDisplay, 0);
				addTable();

				if (chD.PaymentMode == "3") // 3-EPayTax
					RtfFunc.PrintInTable(ref obj, "", @"Drawn on", @"\B", @"\+9", chD.EPayBank, "", "", "");
				else
					RtfFunc.PrintInTable(ref obj, "", @"Drawn on", @"\B", @"\+9", chD.bank + chD.bankBranch, "", "", "");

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
				strDateFlash = "";
				if (chD.ChallanDate.Trim().Length > 0)
					strDateFlash = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MM/yyyy");
				// An empty six-cell row comes before the date row in the same table, as spacing.
				RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "");
				RtfFunc.PrintInTable(ref obj, "\\L", "Date", @"\+9", strDateFlash, "\\R", "Signature of person making Payment", "", "\\L", "Rs.", "");

				RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
				RtfFunc.DefineArray(ref LeftLineRemove, 0);
				RtfFunc.DefineArray(ref RightLineRemove, 0);
				RtfFunc.DefineArray(ref colwidth, 6200, 10000, 10100);
				MergeValue = "1-1~2~3";
				// The border flags differ only for this counterfoil heading table; the next table
				// sets all four back to false before its addTable.
				setBorder(false, false, true, true);
				addTable();
				RtfFunc.PrintInTable(ref obj, "", "", "");
				RtfFunc.PrintInTable(ref obj, "\\C", "Taxpayers Counterfoil(To be filled up by taxpayer) (Deductor)", "SPACE FOR BANK SEAL", "");

				RtfFunc.DefineArray(ref TopLineDisplay, 0);
				RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
				RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
				RtfFunc.DefineArray(ref colwidth, 100, 2200, 4200, 6200, 10000, 10100);
				setBorder(false, false, false, false);
				MergeValue = "1-1~2~3~4~5~6";
				addTable();
				// The PAN row is written cell by cell. Each TypeTableText call fills the next
				// column, so the six calls before MoveNextRow must match the six colwidth entries.
				// The PAN value is read from DeductorData by the "panno" key.
				obj.Alignment("L");
				obj.TypeTableText(ref sBlank);
				sData = "PAN";
				obj.TypeTableText(ref sData);
				obj.Alignment("L");
				sData = chD.DeductorData["panno"].ToString();
				FontName = "Arial";
				obj.FontName(ref FontName);
				obj.TypeTableText(ref sData);
				FontName = "Arial";
				obj.FontName(ref FontName);
				obj.TypeTableText(ref sBlank);
				// Resets the font to sArial and turns bold off, so the rows after the PAN value do
				// not take on its formatting.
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
				// In blank mode the cheque-number and amount cells are left empty but the labels
				// stay, so both branches pass the same seven cells.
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
				// Words are made only when Total is non-empty, and " Only" is added only when
				// RupeeInWords returned some text. This row does not check bBlankPrinting, so a
				// filled Total is written out in words even in blank mode.
				string totalInWords = "";
				if (chD.Total.ToString() != "")
					totalInWords = chln.RupeeInWords(Convert.ToDecimal(chD.Total));
				if (totalInWords.Length > 0)
					totalInWords += " Only";
				RtfFunc.PrintInTable(ref obj, "\\L", "", "Rs in Words", "\\B", @"\+8", totalInWords, "\\L", " ", "");

				// Both branches write five cells to match the five-column layout.
				if (chD.PaymentMode == "3") // 3-EPayTax
					RtfFunc.PrintInTable(ref obj, "", @"Drawn on", @"\B", chD.EPayBank, "", "");
				else
					RtfFunc.PrintInTable(ref obj, "\\L", "", @"Drawn on", @"\B", chD.bank + " " + chD.bankBranch, " ", "");
				RtfFunc.PrintInTable(ref obj, @"\R", "", "", "\\C", "(Name of the Bank and Branch)", "\\L", "", "");

				FontSizeRTF = "10";
				obj.FontSize(ref FontSizeRTF, ref byZero);
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
                RtfFunc.DefineArray(ref colwidth, 100, 1600, 5800, 6200,10000,10100);
                MergeValue = "1-1~2~3~4~5~6";
                addTable();

                RtfFunc.DefineArray(ref colwidth, 100, 2500, 4500, 6200,10000,10100);
                addTable();
                
				RtfFunc.DefineArray(ref LeftLineRemove, 2);
				RtfFunc.DefineArray(ref RightLineRemove, 1);
                RtfFunc.DefineArray(ref colwidth, 100, 6200,10000,10100);
                addTable();

                RtfFunc.PrintInTable(ref obj, "\\L", "", "Payment on account of Equalisation Levy (119)", "\\L", "", "");

				RtfFunc.DefineArray(ref LeftLineRemove, 2);
				RtfFunc.DefineArray(ref RightLineRemove, 1);
				RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
                RtfFunc.DefineArray(ref colwidth, 100, 3500, 3700, 5700, 6000, 6200, 10000, 10100);
                addTable();

				// The two checkbox rows are written cell by cell across eight columns. A TickMark
				// in Wingdings goes in the third cell when PayType is "12" and in the fifth when
				// it is "13"; otherwise a blank goes there. After each of those cells the font is
				// set back to sArial, so the labels that follow are not drawn in Wingdings.
				obj.FontName(ref sArial);
				obj.Alignment("L");
				obj.TypeTableText(ref sBlank);
				sData = "Levy Payable by Taxpayer(deductor)";
				obj.TypeTableText(ref sData);
				obj.Alignment("R");
				if (chD.PayType == "12")
				{
					obj.FontName(ref sWingdings);
					obj.TypeTableText(ref TickMark);
				}
				else
					obj.TypeTableText(ref sBlank);
				obj.FontName(ref sArial);
				obj.Alignment("L");
				sData = "Levy payable as per demand raised ";
				obj.TypeTableText(ref sData);
				obj.Alignment("R");
				if (chD.PayType == "13")
				{
					obj.FontName(ref sWingdings);
					obj.TypeTableText(ref TickMark);
				}
				else
					obj.TypeTableText(ref sBlank);
				obj.FontName(ref sArial);
				obj.TypeTableText(ref sBlank);
				obj.TypeTableText(ref sBlank);
				obj.TypeTableText(ref sBlank);
				obj.MoveNextRow();
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 5, 6);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 4, 5);
                RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
                RtfFunc.DefineArray(ref colwidth, 100, 3500, 3700, 5700, 6000, 6200, 10000, 10100);
                addTable();
                
				obj.FontName(ref sArial);
				obj.Alignment("L");
				obj.TypeTableText(ref sBlank);
				sData = "Miscellaneous";
				obj.TypeTableText(ref sData);
				obj.Alignment("R");
				// PayType "14" ticks the Miscellaneous box. The fifth cell of this row is always
				// blank, because the row has no second option.
				if (chD.PayType == "14")
				{
					obj.FontName(ref sWingdings);
					obj.TypeTableText(ref TickMark);
				}
				else
					obj.TypeTableText(ref sBlank);
				obj.FontName(ref sArial);
				obj.Alignment("L");
				sData = " ";
				obj.TypeTableText(ref sData);
				obj.Alignment("R");
				obj.TypeTableText(ref sBlank);
				obj.FontName(ref sArial);
				obj.TypeTableText(ref sBlank);
				obj.TypeTableText(ref sBlank);
				obj.TypeTableText(ref sBlank);
				obj.MoveNextRow();
                // Only the border arrays change here; colwidth keeps its eight entries, so the
                // empty row that follows passes eight cells.
                RtfFunc.DefineArray(ref TopLineDisplay, 3);
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
                addTable();
                RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "");

                RtfFunc.DefineArray(ref TopLineDisplay, 0);
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
				FontSizeRTF = "9";
				obj.FontSize(ref FontSizeRTF, ref byZero);
                RtfFunc.DefineArray(ref colwidth, 100, 2500, 4000, 4700, 6200, 10000, 10100);
                // The final row uses its own border flags and shows the financial year from
                // AssessmentYearBoth and the code from DeductorCode.
                setBorder(false, true, false, false);
                MergeValue = "1-1~2~3~4~5~6~7";
                addTable();
                RtfFunc.PrintInTable(ref obj, "\\L", "", "for the Financial Year ", "\\B", chD.AssessmentYearBoth, "\\R", @"\+8", "Code", "\\B", chD.DeductorCode, "\\L", "Rs.", "");
            }
		}

        #endregion Challan285
    }

