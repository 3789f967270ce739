/*
 * Builds the payment part of the challan in the RTF document held in obj, followed by the taxpayer
 * counterfoil. The payment part holds the amount breakdown, a column for the receiving bank, the
 * total split into crore-to-unit words, the payment mode and bank lines, and the date and
 * signature row. The counterfoil holds PAN, payer, amount, bank, account type and assessment year.
 * Each block assigns the shared layout fields (colwidth, TopLineDisplay, LeftLineRemove,
 * RightLineRemove, MergeValue, font size, borders), calls addTable, then prints rows in that
 * layout. Values come from chD, words from chln.RupeeInWords, and bBlankPrinting empties some
 * amounts.
 */
using System;
using RTFDoc;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;

public partial class Printing
{

	public partial class Challan280
	{
		/// <summary>
		/// Writes every row in one fixed order after ending the table currently open in obj. The
		/// layout settings are instance fields, so a block that skips one inherits the value left
		/// by the block before it. Reordering blocks therefore changes borders and widths further
		/// down.
		/// </summary>
		private void detail2()
		{
			//Start - TDSExcelPrinting
			obj.EndTable();
			//End - TDSExcelPrinting
			RtfFunc.DefineArray(ref this.colwidth, 10100);

			setBorder(false, false, false, false);
			addTable();
			RtfFunc.DefineArray(ref this.TopLineDisplay, 2, 3, 4, 5, 6);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3, 4, 6, 7);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2, 3, 5, 6);
			// Seven columns: a label cell, an amount cell, two narrow gaps and the bank-use cell
			// from 6200 to 10000. Strings starting with a backslash are not counted as cells; each
			// row here gives one plain string per column.
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7";//grid subheader
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "\\C", "", "DETAILS OF PAYMENTS", "Amount(in Rs.only)", "", "", "\\B", "FOR USE IN RECEIVING BANK", "");

			RtfFunc.DefineArray(ref this.TopLineDisplay, 3, 0);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 6, 7);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 5, 6);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7";//grid subheader
			addTable();
			// The bank-use column text is spread over several rows, one line per row, beside the
			// amount lines.
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Income Tax", "\\B", "\\R", "\\+9", chD.AmountOfTax, "", "", "\\C", "debit to A/c /Cheque Credit on ", "");
			RtfFunc.DefineArray(ref this.TopLineDisplay, 3, 6);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 0);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 0);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7";//grid subheader
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Surcharge", "\\B", "\\R", "\\+9", chD.Surcharge, "", "", "", "");
			// The border settings are repeated unchanged for the cess row, so its right-hand cell
			// lines up with the rows above.
			RtfFunc.DefineArray(ref this.TopLineDisplay, 3, 6);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 6, 7);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 5, 6);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7";//grid subheader
			addTable();
			// The label depends on the first four characters of AssessmentYear read as a year. For
			// example, "2019-20" gives 2019, which prints "Health & Education Cess". The amount is
			// EduCess plus HEduCess summed as integers, or empty under blank printing.
			if (!string.IsNullOrEmpty(chD.AssessmentYear) && Convert.ToInt16(chD.AssessmentYear.Substring(0,4)) >= 2019)
                 RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Health & Education Cess ", "\\B", "\\R", "\\+9", (bBlankPrinting ? "" : Convert.ToString((Convert.ToInt32(chD.EduCess) + Convert.ToInt32(chD.HEduCess)))), "", "", "\\C", "DD        MM        YY", "");
			else
                 RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Education Cess ", "\\B", "\\R", "\\+9", (bBlankPrinting ? "" : Convert.ToString((Convert.ToInt32(chD.EduCess) + Convert.ToInt32(chD.HEduCess)))), "", "", "\\C", "DD        MM        YY", "");
			// TopLineDisplay is not reassigned, so the value set before the cess row carries into
			// the Interest row.
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 0);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 0);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);//grid
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Interest", "\\B", "\\R", "\\+9", chD.Interest, "", "", "\\C", "SPACE FOR BANK SEAL", "");
			// After this reassignment, the Penalty, Others and Total rows share one layout because
			// no addTable call sits between them.
			RtfFunc.DefineArray(ref this.TopLineDisplay, 3, 0);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);//grid
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Penalty", "\\B", "\\R", "\\+9", chD.Panelty, "", "", "", "");
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Others", "\\B", "\\R", "\\+9", chD.others, "", "", "", "");
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Total", "\\B", "\\R", "\\+9", chD.Total, "", "", "", "");

			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3, 4);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2, 3);
			// Size 9 is applied before the words section and applied again after the alignment
			// change below.
			this.FontSizeRTF = "9";
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);//grid
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Total(in words)", "\\B", "", "", "", "", "");
			RtfFunc.DefineArray(ref this.TopLineDisplay, 2, 3, 4, 5, 6, 7);

			this.obj.Alignment("C");
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);
			// Eleven columns: six digit-group cells between 100 and 6000, then the same gap and
			// bank-use columns as above.
			RtfFunc.DefineArray(ref this.colwidth, 100, 1100, 1800, 3100, 4300, 5100, 6000, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";//grid subheader
			RtfFunc.DefineArray(ref this.LeftLineRemove, 0);
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "", "CRORES", "LACS", "THOUSANDS", "HUNDREDS", "TENS", "UNITS", "", "", "", "");
			string h = "", L = "", T = "", H = "", t = "", u = "";
			//PrintTotAmount
			if (bBlankPrinting)
				u = "";
			else
			{
				// The units word comes from the last character of Total. When that digit yields no
				// words, ZERO is printed, so the units cell is never empty for a real amount.
				u = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 1)));
				if (u == "") u = "ZERO";
			}
			// Each later length test can overwrite an earlier group with a wider slice. For Total
			// "1234567": u from 7, t from 6, H from 5, and T first from 4 and then from "34". L is
			// first from 2 and then from "12", while h stays empty.
			if (chD.Total.Length > 1)
				t = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 2, 1)));
			if (chD.Total.Length > 2)
				H = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 3, 1)));
			if (chD.Total.Length > 3)
				T = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 4, 1)));
			// The thousands and lacs groups each cover two digits once the amount is long enough,
			// matching the Indian grouping of digits.
			if (chD.Total.Length > 4)
				T = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 5, 2)));
			if (chD.Total.Length > 5)
				L = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 6, 1)));
			if (chD.Total.Length > 6)
				L = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 7, 2)));
			if (chD.Total.Length > 7)
				h = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 8, 1)));
			if (chD.Total.Length > 8)
				h = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 9, 2)));
			// Above nine digits, every digit left of the last seven goes to crores. For example,
			// "1234567890" gives "123".
			if (chD.Total.Length > 9)
				h = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(0, chD.Total.Length - 7)));
			RtfFunc.PrintInTable(ref this.obj, "\\+8", "", "\\B", h, "\\+8", "\\B", L, "\\+8", "\\B", T, "\\+8", "\\B", H, "\\+8", "\\B", t, "\\+8", "\\B", u, "", "", "", "");
			//End PrintTotAmount

			RtfFunc.DefineArray(ref this.TopLineDisplay, 2, 3, 4, 5, 6, 7);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3, 4, 5, 6, 7, 8);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2, 3, 4, 5, 6, 7);


			// Font size 1 keeps this empty spacer row as low as the font allows. Size 9 is
			// restored right after, for the next printed row.
			this.FontSizeRTF = "1";
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);
			RtfFunc.DefineArray(ref this.colwidth, 100, 1100, 1900, 3000, 4100, 5000, 6000, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";//grid subheader
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "", "", "", "", "", "", "", "", "", "", "");
			this.FontSizeRTF = "9";
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);

			RtfFunc.DefineArray(ref this.TopLineDisplay, 3, 5);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 0);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 0);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7~8~9";//grid subheader
			addTable();
			string sChallanDated = string.Empty;
			// ChequeDate is parsed only when it is not blank after trimming, then reformatted as
			// dd/MM/yyyy.
			if (chD.ChequeDate.Trim().Length > 0)
				sChallanDated = Convert.ToDateTime(chD.ChequeDate).ToString("dd/MM/yyyy");
			// The cheque number appears only for PaymentMode "2"; every other mode leaves that
			// cell empty.
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "\\+8", "Paid in Cash/Debit to Ac/Cheque No", "\\B", "\\+8", chD.PaymentMode == "2" ? chD.ChequeNo : "", "\\+8", "Dated", "\\B", "\\+8", sChallanDated, "", "", "", "");
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3, 4, 5, 6);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2, 3, 4, 5);
			this.FontSizeRTF = "1";
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7~8~9";//grid subheader
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "", "", "", "", "", "", "", "", "");
			this.FontSizeRTF = "11";
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);

			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref this.colwidth, 100, 1800, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6";//grid subheader
			RtfFunc.DefineArray(ref this.TopLineDisplay, 0);
			addTable();
			// Bank source by mode: "3" uses EPayBank, "1" or "2" use cashbankname, and "4" uses
			// DebitBankName. Any other value joins bank and bankBranch with no separator.
			if (chD.PaymentMode == "3")
			RtfFunc.PrintInTable(ref this.obj, "", "Drawn on", "\\B", "\\+9", chD.EPayBank, "", "", "");
			else if (chD.PaymentMode == "1" || chD.PaymentMode == "2")
				RtfFunc.PrintInTable(ref this.obj, "", "Drawn on", "\\B", "\\+9", chD.cashbankname, "", "", "");
			else if (chD.PaymentMode == "4")//for Debit
              RtfFunc.PrintInTable(ref this.obj, "", "Drawn on", "\\B", "\\+9", chD.DebitBankName, "", "", "");
      else
              				RtfFunc.PrintInTable(ref this.obj, "", "Drawn on", "\\B", "\\+9", chD.bank + chD.bankBranch, "", "", "");
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 0);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 0);
			// A five-column layout whose first cell spans 0 to 5700, centring the caption under
			// the bank name.
			RtfFunc.DefineArray(ref this.colwidth, 5700, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5";//grid subheader
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "\\C", "(Name of Bank and Branch)", "", "", "", "");
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref this.colwidth, 700, 1800, 6100, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6";//grid subheader
			addTable();
			// The same variable is reused for the challan date, so it is cleared first. That keeps
			// a blank ChallanDate from showing the cheque date.
			sChallanDated = string.Empty;
			if (chD.ChallanDate.Trim().Length > 0)
				sChallanDated = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MM/yyyy");
			RtfFunc.PrintInTable(ref this.obj, "", "", "", "", "", "");
			// This row holds the payment date, the signature caption and the "Rs." label in the
			// bank column.
			RtfFunc.PrintInTable(ref this.obj, "\\L", "Date", "\\+9", sChallanDated, "\\R", "Signature of person making Payment", "", "\\L", "Rs.", "");
			// The counterfoil starts here, with a different border setting for its heading rows.
			RtfFunc.DefineArray(ref this.TopLineDisplay, 1, 2, 3);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 0);
			RtfFunc.DefineArray(ref this.RightLineRemove, 0);
			RtfFunc.DefineArray(ref this.colwidth, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3";//grid subheader
			setBorder(false, false, true, true);
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "", "", "");
			RtfFunc.PrintInTable(ref this.obj, "\\C", "Taxpayers Counterfoil(To be Filed up by the tax payer )", "SPACE FOR BANK SEAL", "");
			RtfFunc.DefineArray(ref this.TopLineDisplay, 0);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3, 4);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2, 3);
			// Six boundaries, matching the six cells typed one by one below.
			RtfFunc.DefineArray(ref this.colwidth, 100, 2200, 4200, 6200, 10000, 10100);
			setBorder(false, false, false, false);
			this.MergeValue = "1-1~2~3~4~5~6";//grid subheader
			addTable();

			// The PAN row is typed cell by cell with TypeTableText instead of PrintInTable. The
			// cells are a blank, the label, the value and three blanks, so MoveNextRow is needed
			// to end the row.
			this.obj.Alignment("L");
			this.obj.TypeTableText(ref this.sBlank);
			this.sData = "PAN";
			this.obj.TypeTableText(ref this.sData);
			this.obj.Alignment("L");

			// The PAN value is read from the "panno" entry of DeductorData and printed in Arial.
			this.sData = chD.DeductorData["panno"].ToString();
			this.FontName = "Arial";
			this.obj.FontName(ref this.FontName);
			this.obj.TypeTableText(ref this.sData);
			this.FontName = "Arial";
			this.obj.FontName(ref this.FontName);
			this.obj.TypeTableText(ref this.sBlank);
			// The font is reset through sArial and bold is turned off with bFalse before the
			// trailing blank cells.
			this.obj.FontName(ref this.sArial);
			this.obj.FontBold(ref this.bFalse); 
			this.obj.TypeTableText(ref this.sBlank);
			this.obj.TypeTableText(ref this.sBlank);
			this.obj.MoveNextRow();

			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref this.colwidth, 100, 2200, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5";//grid subheader
			setBorder(false, false, false, false);
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Received From", "\\B", chD.DeductorName, "\\L", " ", "");
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3, 4, 5);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2, 3, 4);
			RtfFunc.DefineArray(ref this.colwidth, 100, 3200, 4400, 5300, 6300, 10000, 10100);//grid
			// This assignment replaces the one just above. The row therefore uses 6200 as its
			// fifth boundary, in line with the other counterfoil rows.
			RtfFunc.DefineArray(ref this.colwidth, 100, 3200, 4400, 5300, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6~7";//grid subheader
			addTable();
			// Under blank printing, both the cheque number and the amount are left empty.
			// Otherwise the cheque number still appears only for PaymentMode "2".
			if (bBlankPrinting)
				RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Cash/Debit to Ac/Cheque No", "\\B", "", "For Rs.", "\\L", "\\B", "", "", "");
			else
				RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Cash/Debit to Ac/Cheque No", "\\B", (chD.PaymentMode == "2" ? chD.ChequeNo : ""), "For Rs.", "\\L", "\\B", chD.Total, "", "");
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref this.colwidth, 100, 1400, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5";//grid subheader
			addTable();
			this.FontSizeRTF = "9";
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);
			string sRupessInWord = "";
			// The whole Total is converted at once here, unlike the digit-by-digit split above. "
			// Only" is appended only when some words came back, so an empty Total prints an empty
			// cell.
			if (chD.Total.ToString() != "")
				sRupessInWord = chln.RupeeInWords(Convert.ToDecimal(chD.Total));
			if (sRupessInWord.Length > 0)
				sRupessInWord = sRupessInWord + " Only";
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Rs in Words", "\\B", "\\+8", sRupessInWord, "\\L", " ", "");
			// The counterfoil picks EPayBank only for PaymentMode "3". Every other mode prints
			// bank and bankBranch separated by a space, whereas the payment section handles modes
			// 1, 2 and 4 separately.
			if (chD.PaymentMode == "3")
			    RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Drawn on", "\\B", chD.EPayBank, "", "");
			else
			    RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Drawn on", "\\B", chD.bank + " " + chD.bankBranch, " ", "");
			RtfFunc.PrintInTable(ref this.obj, "\\R", "", "", "\\C", "(Name of the Bank and Branch)", "\\L", "", "");
			string sAccount = "";
			// TaxApplicable "8" prints "Companies" and "7" prints "Other than Companies"; any
			// other value leaves the account cell empty.
			if (chD.TaxApplicable == "8")
				sAccount = "Companies";
			else if (chD.TaxApplicable == "7")
				sAccount = "Other than Companies";
			this.FontSizeRTF = "10";
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3, 4);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2, 3);
			RtfFunc.DefineArray(ref this.colwidth, 100, 1600, 5800, 6200, 10000, 10100);//grid
			this.MergeValue = "1-1~2~3~4~5~6";//grid subheader
			addTable();
            RtfFunc.PrintInTable(ref this.obj, "", "\\L", "On Account of  ", "\\B", "\\L", sAccount, "\\L", "", "", "");
			// Only the column boundaries change for this row; the line removal lists and
			// MergeValue stay as set for the account row.
			RtfFunc.DefineArray(ref this.colwidth, 100, 2500, 4500, 6200, 10000, 10100);//grid
			addTable();
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Income Tax on", "", "\\L", " ", "", "");
			RtfFunc.DefineArray(ref this.LeftLineRemove, 2, 3);
			RtfFunc.DefineArray(ref this.RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref this.colwidth, 100, 2500, 6200, 10000, 10100);//grid
			addTable();
            RtfFunc.PrintInTable(ref this.obj, "\\L", "", "Type of Payments", "\\B", "\\+8", chD.PayDisc, "\\L", "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5);
			RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
			this.FontSizeRTF = "9";
			this.obj.FontSize(ref this.FontSizeRTF, ref this.byZero);
			RtfFunc.DefineArray(ref colwidth, 100, 2500, 4000, 4700, 6200, 10000, 10100);//grid
			// The final row uses its own border setting. Its colwidth and MergeValue both have
			// seven entries for the assessment year, code and "Rs." cells.
			setBorder(false, true, false, false);
			this.MergeValue = "1-1~2~3~4~5~6~7";//grid subheader
			addTable();
			// AssessmentYearBoth and DeductorCode fill the last counterfoil row, and "Rs." is
			// placed in the bank-side column.
			RtfFunc.PrintInTable(ref this.obj, "\\L", "", "for the Assessment Year ", "\\B", chD.AssessmentYearBoth, "\\R", "\\+8", "Code", "\\B", chD.DeductorCode, "\\L", "Rs.", "");

		}
	}
}
