/*
 * Writes the payment section of a Challan281 print as RTF through `obj`, row by row. Each block
 * follows the same pattern: fill the shared fields (`TopLineDisplay`, `LeftLineRemove`,
 * `RightLineRemove`, `colwidth`, `MergeValue`) through `RtfFunc.DefineArray`, call `addTable()` to
 * start a row layout, then print one or more rows with `RtfFunc.PrintInTable`. Amounts, dates,
 * bank names and deductor details come from `chD`, and `chln.RupeeInWords` turns amounts into
 * words. The `bBlankPrinting` flag blanks some of the printed values. `pageSetting` only pushes
 * page layout values to `obj`, separately from `detail2`.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;

public partial class Printing
{
	#region Challan281 Printing

	public partial class Challan281
	{
		/// <summary>
		/// Stores fixed margins, orientation and font values in fields, then passes all of them by
		/// reference to `obj.PageSettings`. `col136printer` is not set here, so whatever value the
		/// field already holds is passed on.
		/// </summary>
		void pageSetting()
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
		private void detail2()
		{
			// Closes the table that is still open before the payment rows begin, so the new
			// layouts below do not continue the earlier table.
			obj.EndTable();

			// `addTable()` takes no arguments, so it must read the line arrays, widths and
			// `MergeValue` set just before it. These fields keep their values between blocks. A
			// block that skips one of them reuses the earlier value, as the Interest block does
			// with `TopLineDisplay`.
			RtfFunc.DefineArray(ref TopLineDisplay, 6);
			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6~7";
			addTable();
			RtfFunc.PrintInTable(ref obj, "\\C", "", "DETAILS OF PAYMENTS", "Amount(in Rs.only)", "", "", "", "");

			RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 0 });
			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6~7";
			addTable();
			// The backslash tokens such as `"\\L"`, `"\\B"` and `"\\+9"` are passed in line with
			// the cell texts, and `RtfFunc.PrintInTable` interprets them. Each heading is followed
			// by its amount from `chD`.
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Income Tax", "\\B", "\\R", "\\+9", chD.AmountOfTax, "", "", "\\C", "", "");

			RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 0 });
			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 0 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 0 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6~7";
			addTable();
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Fee under sec. 234E", "\\B", "\\R", "\\+9", chD.roChallanData["ExcessAmount"], "", "", "", "");

			RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 0 });
			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Surcharge", "\\B", "\\R", "\\+9", chD.Surcharge, "", "", "", "");

			RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 0 });
			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6~7";
			addTable();
			// Education Cess is printed as the integer sum of `EduCess` and `HEduCess`. For
			// example, "100" and "50" print as "150". It is left blank when `bBlankPrinting` is
			// set.
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Education Cess ", "\\B", "\\R", "\\+9", bBlankPrinting ? "" : Convert.ToString(Convert.ToInt32(chD.EduCess) + Convert.ToInt32(chD.HEduCess)), "", "", "\\C", "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 0 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 0 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            addTable();
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Interest", "\\B", "\\R", "\\+9", chD.Interest, "", "", "\\C", "", "");

			// One `addTable()` layout is used for three rows: Penalty, Others and Total.
			RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 0 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            addTable();
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Penalty", "\\B", "\\R", "\\+9", chD.Panelty,"","", "", "");
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Others", "\\B", "\\R", "\\+9", chD.others,"","", "", "");
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Total", "\\B", "\\R", "\\+9", chD.Total,"","", "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });

			FontSizeRTF = "9";
			obj.FontSize(ref FontSizeRTF, ref byZero);

			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 6000, 6100, 6200, 10000, 10100 });
            addTable();
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Total(in words)", "\\B", "", "", "", "", "");

			// `DefineArray` is called here with loose arguments rather than an `object[]`; both
			// forms are used throughout.
			RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);
			obj.Alignment("C");
			obj.FontSize(ref FontSizeRTF, ref byZero);
			// The row switches to eleven columns so that the Indian place-value headings (crores,
			// lacs, thousands, hundreds, tens, units) each get their own cell.
			RtfFunc.DefineArray(ref colwidth, 100, 1100, 1800, 3100, 4300, 5100, 6000, 6100, 6200, 10000, 10100);
			MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
			RtfFunc.DefineArray(ref LeftLineRemove, 0);
			addTable();
			RtfFunc.PrintInTable(ref obj, "", "CRORES", "LACS", "THOUSANDS", "HUNDREDS", "TENS", "UNITS", "", "", "", "");

			string sCRORES = "";
			string sLAKHS = "";
			string sTHOUSANDS = "";
			string sHUNDRED = "";
			string sTEN = "";
			string sUNITS = "";

			// Units come from the last character of `Total`. A 0 prints as "ZERO" instead of going
			// through `RupeeInWords`, and the cell is blank when `bBlankPrinting` is set.
			if (bBlankPrinting)
				sUNITS = "";
			else if (Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 1)) == 0)
				sUNITS = "ZERO";
			else
				sUNITS = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 1)));

			// Each further check reads more digits from the right of `Total`. Thousands, lakhs and
			// crores first take one digit and are then overwritten by two digits when the string
			// is long enough. For example, "1234567" (length 7) gives units 7, tens 6, hundreds 5,
			// thousands "34", lakhs "12" and no crores.
			if (chD.Total.Length > 1)
				sTEN = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 2, 1)));
			if (chD.Total.Length > 2)
				sHUNDRED = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 3, 1)));
			if (chD.Total.Length > 3)
				sTHOUSANDS = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 4, 1)));
			if (chD.Total.Length > 4)
				sTHOUSANDS = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 5, 2)));
			if (chD.Total.Length > 5)
				sLAKHS = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 6, 1)));
			if (chD.Total.Length > 6)
				sLAKHS = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 7, 2)));
			if (chD.Total.Length > 7)
				sCRORES = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 8, 1)));
			if (chD.Total.Length > 8)
				sCRORES = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 9, 2)));

			// Prints the six words computed above into the place-value cells, in the same order as
			// the headings row.
			RtfFunc.PrintInTable(ref obj, "\\+8", "", "\\B", sCRORES, "\\+8", "\\B", sLAKHS, "\\+8", "\\B", sTHOUSANDS, "\\+8", "\\B", sHUNDRED, "\\+8", "\\B", sTEN, "\\+8", "\\B", sUNITS, "", "", "", "");

			RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4, 5, 6, 7 });
			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6, 7, 8 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });

			// An all-empty row printed at font size 1 gives a very thin blank row between the
			// place-value cells and the cheque row. The font size is then put back to 9.
			FontSizeRTF = "1";
			obj.FontSize(ref FontSizeRTF, ref byZero);
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1100, 1900,3000, 4100, 5000, 6000, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
			addTable();
			RtfFunc.PrintInTable(ref obj, "", "","","","","","","","","","");

			FontSizeRTF = "9";
			obj.FontSize(ref FontSizeRTF, ref byZero);

			RtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 0 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 0 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6~7~8~9";
            addTable();

			// The cheque date is parsed with `Convert.ToDateTime` only when it is non-blank, then
			// printed as dd/MM/yyyy. A blank date prints an empty cell.
			string sCDate = "";
			if (chD.ChequeDate.Trim().Length > 0)
				sCDate = Convert.ToDateTime(chD.ChequeDate).ToString("dd/MM/yyyy");

			// Only payment mode "2" prints the cheque number; every other mode prints "Cash".
			RtfFunc.PrintInTable(ref obj, "\\L", "", "\\+8", "Paid in Cash/Debit to Ac/Cheque No", "\\B", "\\+8",
				chD.PaymentMode == "2" ? chD.ChequeNo : "Cash","\\+8", "Dated", "\\B", "\\+8", sCDate, "", "", "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6);
			RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4,5);
			
			FontSizeRTF = "1";
			obj.FontSize(ref FontSizeRTF, ref byZero);
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3000, 4400, 5000, 6000, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6~7~8~9";
			addTable();
			RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "","");

			FontSizeRTF = "11";
			obj.FontSize(ref FontSizeRTF, ref byZero);
			RtfFunc.DefineArray(ref LeftLineRemove, 2,3);
			RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1800, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6";
			RtfFunc.DefineArray(ref TopLineDisplay, 0);
			addTable();


			// The bank name depends on the payment mode: "1" and "2" use `cashbankname`, "3" uses
			// `EPayBank`, "4" uses `DebitBankName`. Any other mode joins `bank` and `bankBranch`
			// directly.
			if (chD.PaymentMode == "1" || chD.PaymentMode == "2")
				RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.cashbankname, "", "", "");
			else if (chD.PaymentMode == "3")
				RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.EPayBank, "", "", "");
			else if (chD.PaymentMode == "4")
				RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.DebitBankName, "", "", "");
			else
				RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.bank+chD.bankBranch, "", "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, 2,0);
			RtfFunc.DefineArray(ref RightLineRemove, 1,0);
			RtfFunc.DefineArray(ref colwidth, new object[] { 5700,6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5";
			addTable();
			RtfFunc.PrintInTable(ref obj, "\\C", "(Name of Bank and Branch)", "", "", "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
			RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref colwidth, new object[] { 700, 1800, 6100, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6";
			addTable();

			// The challan date follows the same rule as the cheque date: it is formatted only when
			// non-blank.
			string sSDate = "";
			if (chD.ChallanDate.Trim().Length > 0)
				sSDate = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MM/yyyy");

			// An empty row comes before the Date, signature and "Rs." row in the same layout.
			RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "");
			RtfFunc.PrintInTable(ref obj, "\\L", "Date", "\\+9", sSDate, "\\R", "Signature of person making Payment", "", "\\L", "Rs.", "");


			RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
			RtfFunc.DefineArray(ref LeftLineRemove, 0);
			RtfFunc.DefineArray(ref RightLineRemove, 0);
			RtfFunc.DefineArray(ref colwidth, new object[] { 6200, 10000, 10100 });
			MergeValue = "1-1~2~3";
			setBorder(false, false, true, true);
			addTable();

			RtfFunc.PrintInTable(ref obj, "","","");
			RtfFunc.PrintInTable(ref obj, "\\C","Taxpayers Counterfoil(To be Filed up by the tax payer )", "SPACE FOR BANK SEAL", "");

			RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
			RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
			RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2200, 4200, 6200, 10000, 10100 });
			setBorder(false, false, false, false);
			MergeValue = "1-1~2~3~4~5~6";
			addTable();
			// The TAN row is written cell by cell with `TypeTableText` instead of `PrintInTable`,
			// so `obj.MoveNextRow()` must be called to end the row. The font is set to Arial for
			// one blank cell, then to `sArial` with bold turned off for the last cells.
			obj.Alignment("L");
			obj.TypeTableText(ref sBlank);
			sData = "TAN";
			obj.TypeTableText(ref sData);
			obj.Alignment("L");
			sData = TPACCNO;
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
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2200, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5";
			setBorder(false, false, false, false);
			addTable();
			// `showBusinessName` decides whether "Received From" shows `businessnm` from
			// `DeductorData` or `DeductorName`.
			if (showBusinessName)
				RtfFunc.PrintInTable(ref obj, "\\L", "", "Received From", "\\B", chD.DeductorData["businessnm"].ToString(), "\\L", " ", "");
			else
				RtfFunc.PrintInTable(ref obj, "\\L", "", "Received From", "\\B", chD.DeductorName, "\\L", " ", "");

			RtfFunc.DefineArray(ref LeftLineRemove, 2,3,4,5);
			RtfFunc.DefineArray(ref RightLineRemove, 1,2,3,4);
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3200, 4400, 5300, 6300, 10000, 10100 });
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 3200, 4400, 5300, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5~6~7";
			addTable();
			// This counterfoil cell adds a case that the earlier cheque cell lacks: an empty
			// payment mode prints nothing. Mode "2" prints the cheque number, and anything else
			// prints "Cash".
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Cash/Debit to Ac/Cheque No", "\\B", chD.PaymentMode == "" ? "" :
				chD.PaymentMode == "2" ? chD.ChequeNo : "Cash", "For Rs.", "\\L", "\\B", chD.Total, "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
			RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 1400, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5";
			addTable();

			FontSizeRTF = "9";
			obj.FontSize(ref FontSizeRTF, ref byZero);

			string sAmtCaps = "";
			// The whole `Total` is converted to words and " Only" is appended, but only when
			// `RupeeInWords` returns text. A blank `Total` leaves the words cell empty.
			if (chD.Total.ToString() != "")
				sAmtCaps = chln.RupeeInWords(Convert.ToDecimal(chD.Total));
			if (sAmtCaps.Length > 0)
				sAmtCaps += " Only";

			RtfFunc.PrintInTable(ref obj, "\\L", "", "Rs in Words", "\\B", "\\+8", sAmtCaps, "\\L", " ", "");
			// Here `bank` and `bankBranch` are joined with a space, unlike the mode-based branch
			// above.
			RtfFunc.PrintInTable(ref obj, "\\L", "", "Drawn on", "\\B", chD.bank +" " +chD.bankBranch, "\\L", " ", "");
			RtfFunc.PrintInTable(ref obj, "\\R", "", "", "\\C", "(Name of the Bank and Branch)", "\\L", "", "");

			
			string sAssNm = "";
		// `TaxFromCompanies` is compared without regard to case. Any value other than "TRUE" or
		// "FALSE" leaves the deductee type blank.
		if(chD.TaxFromCompanies.ToUpper() == "TRUE")
            sAssNm = "Company Deductee";
        else if(chD.TaxFromCompanies.ToUpper() == "FALSE")
            sAssNm = "Non Company Deductee";

			RtfFunc.PrintInTable(ref obj, "\\R", "", "", "\\C", sAssNm, "\\L", "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
			RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 5800, 6200, 10000, 10100 });
			MergeValue = "1-1~2~3~4~5";
			addTable();
			// Only the first three characters of `EPaySection` are printed, and the cell is blank
			// when `bBlankPrinting` is set.
			RtfFunc.PrintInTable(ref obj, "", "\\L", "On account of Tax Deducted at Source (TDS)/ Tax Collected at source (TCS) from  ", "\\B", "\\L", bBlankPrinting ? "" : chD.SectionData["EPaySection"].ToString().Substring(0, 3), "\\L", "", "");

			RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5);
			RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
			FontSizeRTF = "9";
			obj.FontSize(ref FontSizeRTF, ref byZero);
			RtfFunc.DefineArray(ref colwidth, new object[] { 100, 2500, 4000,4700, 6200, 10000, 10100});
			// The last row uses `setBorder(false, true, false, false)` and prints the assessment
			// year and deductor code together with a final "Rs." cell.
			setBorder(false, true, false, false);
			MergeValue = "1-1~2~3~4~5~6~7";
			addTable();
			RtfFunc.PrintInTable(ref obj, "\\L", "", "for the Assessment Year ", "\\B", chD.AssessmentYearBoth, "\\R", "\\+8", "Code", "\\B", chD.DeductorCode, "\\L", "Rs.", "");
		}
	}
	#endregion

}
