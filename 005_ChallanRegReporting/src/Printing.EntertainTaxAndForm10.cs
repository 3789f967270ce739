/*
 * Renders two Madhya Pradesh tax challan forms as RTF: the entertainment tax challan and the
 * profession tax Form 10. Output goes through the shared obj writer and the RtfFunc table helpers.
 * Each page method prints one labelled copy. It picks the copy caption and spacing from the page
 * number, prints centred headings, builds the amount table from chD fields, then adds the date, a
 * signature line and a bordered box for the treasury or bank. Table layout comes from shared state
 * (colwidth, TopLineDisplay, BotlineDisplay, Mergecol1, Mergecol2, MergeRowNo and the setBorder
 * flags), which each block sets before it calls addTable.
 */
using System;
using System.Data;
using System.Web;
using System.Xml.Xsl;
using System.Security;

using System.Xml.Serialization;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CO.EFILE;
using System.Data.Common;
using System.Data.SqlClient;
using CO_DocLib;
using System.Data.OleDb;
using ICSharpCode.SharpZipLib.Zip.Compression;
using System.Net.Security;
using System.Net.Sockets;

public partial class Printing
{
    #region "Challan_MP_Activity"
    public partial class ChallanMPVat
    {
         /// <summary>
         /// Prints one copy of the entertainment tax challan, where PageNo 1 to 5 selects the
         /// caption. The spacing assumes copies are printed in ascending order, because copies 2
         /// and 4 continue the page of the copy before them.
         /// </summary>
         private void PrintFormEntertainTax(int PageNo)
        {
            // The font size is set at the start of every copy, so each copy begins at 9 whatever
            // was printed earlier.
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            string strPageCode = "";
            // Copies 2 and 4 get two blank lines and a new paragraph, so they follow the previous
            // copy on the same page. Copies 3 and 5 force a page break, which groups the pages as
            // 1-2, 3-4 and 5 alone. Any other PageNo leaves the caption empty and adds no spacing.
            switch (PageNo)
            {
                case 1:
                    strPageCode = "Original - (To be sent to the Profession Tax Assessing Authority)";
                    break;
                case 2:
                    {
                        TypeLine("");
                        TypeLine("");
                        obj.NewParaGraph();
                        strPageCode = "Duplicate - (To be given to the payer for his own use)";
                        break;
                    }
                case 3:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    strPageCode = "Triplicate - (To be sent to the Commercial Tax Officer)";
                    break;
                case 4:
                    {
                        TypeLine("");
                        TypeLine("");
                        obj.NewParaGraph();
                        strPageCode = "Quadruplicate - (To be retained in the treasury)";
                        break;
                    }
                case 5:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    strPageCode = "(To be send by the Treasury Officer to the Accountant General)";
                    break;
            }

            // The registration number is looked up with the LTRegNo key, while Form 10 uses
            // PTRegNo7 or PTRegNo9.
            string RegNo = SetRegNo("LTRegNo");

            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("C");
            TypeLine("ENTERTAINMENT  TAX");
            TypeLine("FROM NO. XXVI");
            obj.FontBold(ref bFalse);
            TypeLine("[ See Rule 13(1) (ii) ]");
            obj.FontBold(ref bTrue);
            TypeLine("CHALLAN");
            TypeLine(strPageCode);
            obj.FontBold(ref bFalse);
            TypeLine("Madhya Pradesh Vilasita, Manoranjan, Amod Evam Vigyapan Kar Adhiniyam , 2011");
            TypeLine("( 0045- other tax duty on goods and services -101 entertainment tax-105 luxury tax-111 tax on advertisement exhibited in cinema theatres-800-other receipts)");

            // Bank name and branch come from the dpBankName and dpBankBranch columns of
            // roChallanData, and the total is given both in figures and in words.
            TypeLine("Challan of tax / penalty / Interest paid to ......... Government Treasury / " +
                "sub-treasury / branch of bank of " + chD.roChallanData["dpBankName"].ToString()
                + " " + chD.roChallanData["dpBankBranch"].ToString() + " Under Rs. " + chD.Total + " ( in words ) " + chD.RupeesInWord + ".");

            obj.Alignment("L");
            // Four-column grid shared by the header row, the numbered row and the payment rows,
            // until colwidth is redefined for the amount-in-words row.
            RtfFunc.DefineArray(ref colwidth, new object[] { 1000, 3500, 9000, 10100 });
            setBorder(true, true, true, true);
            addTable();
            // The header cells carry no alignment codes, while the next row puts a \C entry ahead
            // of each value. Entries such as \C, \L and \R precede the cell they apply to and are
            // not counted as cells, which is why these arrays are longer than four.
            RtfFunc.PrintInTable(ref obj, new object[] { "By whom tendered", "Name and address of the hotelier or proprietor on whose behalf money is Paid and TIN","Payment on account of ", "Amount ( to be entered in figures )"});

            obj.Alignment("C");
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)" });
            // Only columns 3 and 4, the two that get a new value on every payment row, are named
            // in TopLineDisplay and BotlineDisplay.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4 });
            RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 3, 4 });
            // The first two setBorder flags change per block: both on for the header, both off for
            // the middle payment rows, only the second on for the total row, and only the first on
            // for the first row of the treasury box.
            setBorder(false, false, true, true);
            obj.Alignment("L");
            // Column 2 is named in both merge arrays. MergeRowNo is 1 for the first data row and 2
            // for the rows after it, and those later rows pass empty strings for columns 1 and 2.
            // The tenderer and name cells of the first row are therefore the only values those
            // columns get in the block.
            RtfFunc.DefineArray(ref Mergecol1, new object[] { 2 });
            RtfFunc.DefineArray(ref Mergecol2, new object[] { 2 });
            MergeRowNo = 1;
            addTable();
            String str = "";

            str = "";
            // An empty Period leaves 0, which matches no branch and leaves str empty. A
            // non-numeric Period makes Convert.ToInt16 throw.
            int FirstMonth = 0;
            if (!chD.Period.Equals(""))
                FirstMonth = Convert.ToInt16(chD.Period);
            if (FirstMonth <= 12 && FirstMonth > 0)
            {
                // Codes 1 to 12 name a single month, and January to March are moved 12 months on
                // into the year after AssessmentYear. Example: AssessmentYear 2015 and Period 2
                // give 14, and AddMonths(13) from 1 Jan 2015 lands on Feb 2016, printed "Feb,
                // 2016". Period 5 prints "May, 2015".
                if (FirstMonth <= 3)
                    FirstMonth = FirstMonth + 12;
                DateTime dt = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(FirstMonth-1);
                str = dt.ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (FirstMonth > 12 && FirstMonth < 17)
            {
                // Codes 13 to 16 are quarters. Code 13 gives (1*3)+1 = 4, so April to June of
                // AssessmentYear, and 15 gives October to December. Code 16 gives 13, which rolls
                // into January of the next year and prints "Jan - Mar" with that later year.
                FirstMonth = (FirstMonth - 12) * 3;
                FirstMonth = FirstMonth + 1;
                DateTime dt = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(FirstMonth-1);
                str = dt.ToString("MMM") + " - " + dt.AddMonths(2).ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (FirstMonth == 17)
            {
                // Code 17 covers April of AssessmentYear through March, and the printed year is
                // AssessmentYear + 1, for example "Apr - Mar, 2016" for 2015. Codes above 17 or
                // below 1 leave str empty.
                DateTime dt2 = new DateTime(Convert.ToInt16(chD.AssessmentYear), 4, 1);                
                str = dt2.ToString("MMM") + " - " + dt2.AddMonths(11).ToString("MMM") + ", " + (dt2.Year + 1).ToString();

            }
            // Underscores and 0.00 fill whichever of lines (a) and (b) the pay type does not use.
            string Case1_Period = "__________";
            string Case2_Period = "__________";
            string Case2_CaseNo = "__________";
            string Case2_Assessedby = "__________";
            string strAmtOfTax = "0.00";
            string Case2_Amount = "0.00";

            // PayType 3 puts the period on line (b), with the case number from CrBankName, the
            // assessed-by text from CrBankBranch and the amount from Surcharge. Every other pay
            // type puts the period on line (a) with AmountOfTax.
            if (chD.PayType.Equals("3"))
            {
                Case2_Period = str;
                Case2_CaseNo = chD.roChallanData["CrBankName"].ToString();
                Case2_Assessedby =  chD.roChallanData["CrBankBranch"].ToString();
                Case2_Amount = chD.Surcharge;
             }
            else
            {
                Case1_Period = str;
                strAmtOfTax = chD.AmountOfTax;
            }



            // Column 2 joins the name and address, then the registration line, separated by
            // carriage-return characters (char 13).
            RtfFunc.PrintInTable(ref obj, new object[] { chD.roChallanData["ToWhomeTendered"].ToString(), chD.DeductorName.ToString() + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToString(Convert.ToChar(13)) + "Registration No:" + RegNo + Convert.ToString(Convert.ToChar(13)), "(a) Tax according to return for period " + Case1_Period, "\\R", strAmtOfTax});
            // The rows after the first continue the merged first two columns and fill only columns
            // 3 and 4.
            MergeRowNo = 2;
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(b) Tax demanded after assessment for the year " + Case2_Period + " case no. " + Case2_CaseNo + " assessed by " + Case2_Assessedby, "\\R", Case2_Amount });
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(c) Interest", "\\R", chD.Interest });
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(d) Penalty", "\\R", chD.Panelty });
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(e) Miscellaneous", "\\R", chD.others });

            obj.Alignment("C");
            // The total row uses the second border flag, closing the payment block after line (e).
            setBorder(false, true, true, true);
            MergeRowNo = 2;
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total });
            // Merging is switched off and the grid is cut to one full-width column for the amount
            // in words.
            MergeRowNo = 0;
            RtfFunc.DefineArray(ref colwidth, new object[] { 10100 });
            addTable();
            obj.Alignment("L");
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "Total Rs.(in words) : " + chD.RupeesInWord });

            // The challan table is closed before the date and signature, which are printed as
            // plain paragraphs.
            obj.EndTable();
            TypeLine("");
            // A blank or whitespace-only ChallanDate prints an underline to write on. Otherwise
            // Convert.ToDateTime parses it with the current culture, and it is printed as
            // dd-MMM-yyyy.
            if (!chD.ChallanDate.Trim().Equals(""))
                TypeLine("      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"));
            else
                TypeLine("      Dated: ___________");
            obj.Alignment("R");
            TypeLine("Signature of the dealer or depositor");
            obj.Alignment("C");
            TypeLine("-----------------------------------------------------------------------------------------------------------------------------------------------");

            obj.Alignment("L");
            // The treasury box is a single column of width 8500. Each TypeCell is followed by
            // MoveNextRow to form its rows.
            RtfFunc.DefineArray(ref colwidth, new object[] { 8500 });
            setBorder(true, false, true, true);
            addTable();
            obj.FontBold(ref bTrue);
            obj.Alignment("C");
            TypeCell("For use in the Treasury or Bank");
            obj.FontBold(ref bFalse);
            obj.Alignment("L");

            obj.MoveNextRow();
            setBorder(false, false, true, true);
            addTable();
            TypeCell("1. Received payment of Rs. " + chD.Total + " (in figures)");
            obj.MoveNextRow();
            TypeCell("Rs. " + chD.RupeesInWord + " (in words)");
            obj.MoveNextRow();
            // Empty cells leave writing space for the treasury entries.
            TypeCell("");
            obj.MoveNextRow();
            TypeCell("2. Date of entry              Challan No.");
            obj.MoveNextRow();
            TypeCell("");
            obj.MoveNextRow();
            setBorder(false, true, true, true);
            addTable();
            TypeCell("Treasurer         Accountant              Treasury Officer/Agent or Manager");
            obj.MoveNextRow();
            obj.EndTable();
            // A closing paragraph ends the copy, ahead of the next copy's own spacing or page
            // break.
            obj.NewParaGraph();

        }
     
        /// <summary>
        /// Prints every copy of Form 10. Challan format "2" gives five copies from
        /// PrintForm10(int), and any other value gives three copies from PrintForm10New. The calls
        /// run in ascending order, which the per-copy spacing relies on.
        /// </summary>
        private void PrintForm10()
        {
            if (sChallanFormat == "2")
            {
                PrintForm10(1);
                PrintForm10(2);
                PrintForm10(3);
                PrintForm10(4);
                PrintForm10(5);
            }
            else
            {
                PrintForm10New(1);
                PrintForm10New(2);
                PrintForm10New(3);
            }
        }

        /// <summary>
        /// Prints one copy of Form 10 with the same page spacing, table layout and period decoding
        /// as the entertainment tax challan. It differs in the headings, the registration key, the
        /// case number in column 2 and the set of payment rows.
        /// </summary>
        private void PrintForm10(int PageNo)
        {
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            string strPageCode = "";
            switch (PageNo)
            {
                case 1:
                    strPageCode = "Original - (To be sent to the Profession Tax Assessing Authority)";
                    break;
                case 2:
                    {
                        TypeLine("");
                        TypeLine("");
                        obj.NewParaGraph();
                        strPageCode = "Duplicate - (To be given to the payer for his own use)";
                        break;
                    }
                case 3:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    strPageCode = "Triplicate - (To be sent to the Commercial Tax Officer)";
                    break;
                case 4:
                    {
                        TypeLine("");
                        TypeLine("");
                        obj.NewParaGraph();
                        strPageCode = "Quadruplicate - (To be retained in the treasury)";
                        break;
                    }
                case 5:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    strPageCode = "(To be send by the Treasury Officer to the Accountant General)";
                    break;
            }

            string RegNo = "";
            // Form7or9 equal to "7" selects PTRegNo7, and any other value, including empty,
            // selects PTRegNo9.
            if (chD.roChallanData["Form7or9"].ToString() == "7")
                RegNo = SetRegNo("PTRegNo7");
            else
                RegNo = SetRegNo("PTRegNo9");


            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("C");
            TypeLine("Form 10");
            obj.FontBold(ref bFalse);
            TypeLine("[See rule 15(2)]");
            obj.FontBold(ref bTrue);
            TypeLine("CHALLAN");
            TypeLine(strPageCode);
            obj.FontBold(ref bFalse);
            TypeLine("The Madhya Pradesh Vritti Kar Adhiniyam, 1995");
            TypeLine("(028 - Other taxes on income and expenditure - B Taxes on Professions, Trade, Callings and Employment)");

            obj.Alignment("L");
            RtfFunc.DefineArray(ref colwidth, new object[] { 1000, 3500, 9000, 10100 });
            setBorder(true, true, true, true);
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "By whom tendered", "Name, address registration No. and case No. if any on whose behalf the money is paid ", "Payment on account of ", "Amount" });
            obj.Alignment("C");
            RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)" });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4 });
            RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 3, 4 });
            setBorder(false, false, true, true);
            obj.Alignment("L");
            RtfFunc.DefineArray(ref Mergecol1, new object[] { 2 });
            RtfFunc.DefineArray(ref Mergecol2, new object[] { 2 });
            MergeRowNo = 1;
            addTable();
            String str = "";

            str = "";
            int FirstMonth = 0;
            // Same decoding as the entertainment tax challan: 1 to 12 is a month with January to
            // March in the next year, 13 to 16 a quarter, 17 the April-to-March year, and anything
            // else an empty label.
            if (!chD.Period.Equals(""))
                FirstMonth = Convert.ToInt16(chD.Period);
            if (FirstMonth <= 12 && FirstMonth > 0)
            {
                if (FirstMonth <= 3)
                    FirstMonth = FirstMonth + 12;
                DateTime dt = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(FirstMonth - 1);
                str = dt.ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (FirstMonth > 12 && FirstMonth < 17)
            {
                FirstMonth = (FirstMonth - 12) * 3;
                FirstMonth = FirstMonth + 1;
                DateTime dt = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(FirstMonth - 1);
                str = dt.ToString("MMM") + " - " + dt.AddMonths(2).ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (FirstMonth == 17)
            {
                DateTime dt2 = new DateTime(Convert.ToInt16(chD.AssessmentYear), 4, 1);
                str = dt2.ToString("MMM") + " - " + dt2.AddMonths(11).ToString("MMM") + ", " + (dt2.Year + 1).ToString();

            }
            string Case1_Period = "__________";
            string Case2_Period = "__________";
            string Case2_Amount = "0.00";

            string strAmtOfTax = "0.00";



            // PayType 3 moves the period and the Surcharge amount to line (b). On this form line
            // (b) shows only the period.
            if (chD.PayType.Equals("3"))
            {
                Case2_Period = str;
                chD.roChallanData["CrBankName"].ToString();
                chD.roChallanData["CrBankBranch"].ToString();
                Case2_Amount = chD.Surcharge;
            }
            else
            {
                Case1_Period = str;
                strAmtOfTax = chD.AmountOfTax;
            }



            // Unlike the entertainment challan, column 2 always ends with "Case No." and the
            // CrBankName value, whatever the pay type.
            RtfFunc.PrintInTable(ref obj, new object[] { chD.roChallanData["ToWhomeTendered"].ToString(), chD.DeductorName.ToString() + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToString(Convert.ToChar(13)) + "Registration No:" + RegNo + Convert.ToString(Convert.ToChar(13)) + "Case No." + chD.roChallanData["CrBankName"].ToString() , "(a) Tax according to return for period " + Case1_Period, "\\R", strAmtOfTax });
            MergeRowNo = 2;
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(b) Tax demanded after assessment for the period " + Case2_Period, "\\R", Case2_Amount });
            // Only the penalty and composition fee rows follow line (b), and the composition fee
            // amount is read from chD.EduCess.
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(c) Penalty", "\\R", chD.Panelty });
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(e) Composition Fee", "\\R", chD.EduCess });

            obj.Alignment("C");
            setBorder(false, true, true, true);
            MergeRowNo = 2;
            addTable();
            // The total in figures and the amount in words close the table, as in the
            // entertainment challan.
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total });
            MergeRowNo = 0;
            RtfFunc.DefineArray(ref colwidth, new object[] { 10100 });
            addTable();
            obj.Alignment("L");
            RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "Total Rs.(in words) : " + chD.RupeesInWord });

            obj.EndTable();
            TypeLine("");
            if (!chD.ChallanDate.Trim().Equals(""))
                TypeLine("      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"));
            else
                TypeLine("      Dated: ___________");
            obj.Alignment("R");
            TypeLine("Signature of the dealer or depositor");
            obj.Alignment("C");
            TypeLine("-----------------------------------------------------------------------------------------------------------------------------------------------");

            obj.Alignment("L");
            // The treasury box repeats the entertainment challan's rows and border sequence.
            RtfFunc.DefineArray(ref colwidth, new object[] { 8500 });
            setBorder(true, false, true, true);
            addTable();
            obj.FontBold(ref bTrue);
            obj.Alignment("C");
            TypeCell("For use in the Treasury or Bank");
            obj.FontBold(ref bFalse);
            obj.Alignment("L");

            obj.MoveNextRow();
            setBorder(false, false, true, true);
            addTable();
            TypeCell("1. Received payment of Rs. " + chD.Total + " (in figures)");
            obj.MoveNextRow();
            TypeCell("Rs. " + chD.RupeesInWord + " (in words)");
            obj.MoveNextRow();
            TypeCell("");
            obj.MoveNextRow();
            TypeCell("2. Date of entry              Challan No.");
            obj.MoveNextRow();
            TypeCell("");
            obj.MoveNextRow();
            setBorder(false, true, true, true);
            addTable();
            TypeCell("Treasurer         Accountant              Treasury Officer/Agent or Manager");
            obj.MoveNextRow();
            obj.EndTable();
            obj.NewParaGraph();

        }
    }
    #endregion
    
}
