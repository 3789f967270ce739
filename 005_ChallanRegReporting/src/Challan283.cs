/*
 * Prints a tax payment challan form as a series of bordered tables, with its page layout set up
 * separately in pageSetting. The form has two parts: the payment-details block (tax components,
 * the total spelled out by Indian place value, the payment mode, the dates and the bank), then a
 * taxpayer counterfoil with the PAN, the payer, the amount in words and the assessment year. Every
 * table is described through shared fields: colwidth, TopLineDisplay, LeftLineRemove,
 * RightLineRemove, MergeValue, the four border flags and the font size. addTable hands the current
 * values of these fields to obj.AddTable, and PrintInTable or TypeTableText then fills the rows.
 * Any field not reassigned keeps its value from the previous table, so the order of assignments
 * before each addTable decides the layout.
 */
#region NameSpace_Reference
using System;
using System.Web.UI.WebControls;

#endregion

public partial class Printing
{
    public partial class Challan283
    {
        /// <summary>
        /// Fixes portrait-style orientation code 0, margins of 0.8 left and right and 0.5 top and
        /// bottom, and font and shrink settings before the challan is drawn.
        /// </summary>
        private void pageSetting() //REM {Sets page information}
        {
            pageorientation = 0;

            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;

            // Every argument goes by ref, so PageSettings can write adjusted values back into
            // these fields; col136printer is passed as it stands because this method never assigns
            // it.
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
        }


        /// <summary>
        /// Draws the whole form from the fields of chD, using chln only to turn numbers into words;
        /// bBlankPrinting blanks some of the computed cells.
        /// </summary>
        private void detail2()
        {
            // Closes any table still open so that the tables below start fresh.
            obj.EndTable();

            RtfFunc.DefineArray(ref colwidth, 10100);

            setBorder(false, false, false, false);
            addTable();

            // Each DefineArray call replaces the whole array, so a table gets exactly the column
            // numbers listed here until the next call for that array.
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 6, 7);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 5, 6);
            // Seven widths go with the seven cells named in MergeValue; each time addTable is
            // called, colwidth and MergeValue must hold the same number of cells.
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            
            // Cell texts are given in column order, with formatting strings such as "\\C" and
            // "\\B" placed just before the text they apply to.
            RtfFunc.PrintInTable(ref obj, "\\C", "", "DETAILS OF PAYMENTS", "Amount(in Rs.only)", "", "", "\\B", "FOR USE IN RECEIVING BANK", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 0);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 6, 7);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 5, 6);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Income Tax", "\\B", "\\R", "\\+9", chD.AmountOfTax, "", "", "\\C", "debit to A/c /Cheque Credit on ", "");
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


            // The two cess values are converted and added as integers, not joined as text; for
            // example 150 and 75 print 225, and blank printing leaves the cell empty.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Education Cess ", "\\B", "\\R", "\\+9", (bBlankPrinting ? "" : Convert.ToString(Convert.ToInt32(chD.EduCess) + Convert.ToInt32(chD.HEduCess))), "", "", "\\C", "DD        MM        YY", "");
            // TopLineDisplay and MergeValue are not reassigned for this table, so they carry over
            // from the Surcharge-row setup above.
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 0);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Interest", "\\B", "\\R", "\\+9", chD.Interest, "", "", "\\C", "SPACE FOR BANK SEAL", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 3, 0);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            addTable();
            // Penalty, Others and Total share the table opened just above, so all three rows use
            // the same borders and widths.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Penalty", "\\B", "\\R", "\\+9", chD.Panelty, "", "", "", "");
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Others", "\\B", "\\R", "\\+9", chD.others, "", "", "", "");
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Total", "\\B", "\\R", "\\+9", chD.Total, "", "", "", "");

            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            FontSizeRTF = "9";
            // The 9-point size is set before addTable, so both the words header row and the digit
            // row use it.
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 3000, 6000, 6100, 6200, 10000, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Total(in words)", "\\B", "", "", "", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);
            obj.Alignment("C");
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // Eleven widths for the place-value grid: a left margin cell, six word cells (CRORES
            // to UNITS) and the four cells of the right-hand bank column.
            RtfFunc.DefineArray(ref colwidth, 100, 1100, 1800, 3100, 4300, 5100, 6000, 6100, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6~7~8~9~10~11";
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "CRORES", "LACS", "THOUSANDS", "HUNDREDS", "TENS", "UNITS", "", "", "", "");
            // The digits of chD.Total are cut from the right in Indian grouping. For "123456789",
            // S5 is "9", S4 is "8", S3 is "7", S2 is "56", S1 is "34" and S0 is "12", and each
            // slice becomes words through RupeeInWords.
            string S0 = "";
            string S1 = "";
            string S2 = "";
            string S3 = "";
            string S4 = "";
            string S5 = "";
            // Total must be non-empty and all digits here unless bBlankPrinting is set, because
            // Substring and Convert.ToDecimal are applied to it directly; the later slices are
            // guarded only by length.
            if (bBlankPrinting) S5 = ""; else S5 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 1)));
            if (chD.Total.Length > 1) S4 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 2, 1)));
            if (chD.Total.Length > 2) S3 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 3, 1)));
            if (chD.Total.Length > 3) S2 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 4, 1)));
            // Whenever five or more digits exist, this two-digit slice replaces the single
            // thousands digit taken on the line above; lacs and crores follow the same pattern.
            if (chD.Total.Length > 4) S2 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 5, 2)));
            if (chD.Total.Length > 5) S1 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 6, 1)));
            if (chD.Total.Length > 6) S1 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 7, 2)));
            if (chD.Total.Length > 7) S0 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 8, 1)));
            if (chD.Total.Length > 8) S0 = chln.RupeeInWords(Convert.ToDecimal(chD.Total.Substring(chD.Total.Length - 9, 2)));

            // S0 to S5 fill the cells under CRORES to UNITS in the same order as the header row.
            RtfFunc.PrintInTable(ref obj, "\\+8", "", "\\B", S0, "\\+8", "\\B", S1, "\\+8", "\\B", S2, "\\+8", "\\B", S3, "\\+8", "\\B", S4, "\\+8", "\\B", S5, "", "", "", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5, 6, 7, 8);

            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7);

            // The next row of empty cells is drawn at size 1, so it takes little height before the
            // size returns to 9.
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

            string sTempDate = "";
            // A date is converted only when its text is non-blank; it is then printed as
            // dd/MM/yyyy, for example 05/03/2010.
            if (chD.ChequeDate.Trim().Length > 0) sTempDate = Convert.ToDateTime(chD.ChequeDate).ToString("dd/MM/yyyy");

            // A PaymentMode of "2" prints the cheque number, and any other value prints "Cash".
            RtfFunc.PrintInTable(ref obj, "\\L", "", "\\+8", "Paid in Cash/Debit to Ac/Cheque No", "\\B", "\\+8", (chD.PaymentMode == "2"?chD.ChequeNo:"Cash" ), "\\+8", "Dated", "\\B", "\\+8", sTempDate, "", "", "", "");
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
            RtfFunc.PrintInTable(ref obj, "", "Drawn on", "\\B", "\\+9", chD.bank + chD.bankBranch, "", "", "");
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
            string sTempdateTaxPayer = "";
            if (chD.ChallanDate.Trim().Length > 0) sTempdateTaxPayer = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MM/yyyy");

            RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "");
            // The challan date is printed next to the payer's signature caption, formatted like
            // the cheque date.
            RtfFunc.PrintInTable(ref obj, "\\L", "Date", "\\+9", sTempdateTaxPayer, "\\R", "Signature of person making Payment", "", "\\L", "Rs.", "");
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref colwidth, 6200, 10000, 10100);
            MergeValue = "1-1~2~3";
            // Only the left and right outer borders are turned on for the counterfoil heading;
            // setBorder below turns them off again.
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
            obj.Alignment("L");
            // The PAN row is typed one cell at a time: six TypeTableText calls fill the six merged
            // cells (blank, "PAN", the PAN value, then three blanks) before MoveNextRow ends the
            // row.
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
            obj.FontName(ref sArial);
            // Bold is turned off here so that it does not carry into the cells typed after it.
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
            // Cheque number or "Cash" is chosen by the same PaymentMode test as the payment row
            // above, so the two parts agree.
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Cash/Debit to Ac/Cheque No", "\\B", (chD.PaymentMode == "2" ? chD.ChequeNo : "Cash"), "For Rs.", "\\L", "\\B", chD.Total, "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref colwidth, 100, 1400, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5";
            addTable();
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            string rupeesInWord = "";
            // The whole total is spelled out here; " Only" is added only when words were produced,
            // so an empty total leaves the cell empty.
            if (chD.Total.ToString() != "")
                rupeesInWord = chln.RupeeInWords(Convert.ToDecimal(chD.Total));

            if (rupeesInWord.Length > 0) rupeesInWord += " Only";
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Rs in Words", "\\B", "\\+8", rupeesInWord, "\\L", " ", "");
            RtfFunc.PrintInTable(ref obj, "\\L", "", "Drawn on", "\\B", chD.bank + " " + chD.bankBranch, "\\L", " ", "");
            RtfFunc.PrintInTable(ref obj, "\\R", "", "", "\\C", "(Name of the Bank and Branch)", "\\L", "", "");

            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref colwidth, 100, 1600, 5800, 6200, 10000, 10100);
            MergeValue = "1-1~2~3~4~5~6";
            addTable();
            RtfFunc.PrintInTable(ref obj, "", "\\L", "On Account of  ", "\\B", "\\L", chD.PayDisc, "\\L", "", "", "");


            RtfFunc.DefineArray(ref colwidth, 100, 5400, 6200, 10000, 10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            addTable();
            // Strike-through is applied only to row (i) and turned off before the second addTable,
            // so row (ii) prints plain.
            obj.FontStrike(ref bTrue);
            RtfFunc.PrintInTable(ref obj, "\\L", "", "(i) In respect Banking cash Transaction Tax", "", "\\L", "", "");
            obj.FontStrike(ref bFalse);
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "(ii) of Assessment year in respect of Fringe Benefit Tax", chD.AssessmentYearBoth, "\\L", "", "");
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 4, 5);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            RtfFunc.DefineArray(ref colwidth, 100, 2500, 4000, 4700, 6200, 10000, 10100);
            // A bottom border is set only for the final assessment-year row.
            setBorder(false, true, false, false);
            MergeValue = "1-1~2~3~4~5~6~7";
            addTable();
            RtfFunc.PrintInTable(ref obj, "\\L", "", "for the Assessment Year ", "\\B", chD.AssessmentYearBoth, "\\R", "\\+8", "Code", "\\B", chD.DeductorCode, "\\L", "Rs.", "");
        }

        /// <summary>
        /// Stores the four outer-border flags; they stay in force for every later addTable until
        /// this is called again.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }


        /// <summary>
        /// Opens a new table from the current values of all shared layout fields, so every
        /// DefineArray, MergeValue, setBorder and font change for a table must come before this
        /// call.
        /// </summary>
        private void addTable()
        {

            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }


    }






}
