/*
 * Builds one copy of the Central Sales Tax challan form on the writer obj with the RtfFunc table
 * helpers, and picks which Form 39 printer to run by challan format. PrintCST uses the page number
 * to choose the copy caption and the spacing before it. It turns chD.Period into a month, quarter
 * or year label, and uses chD.PayType to decide which tax lines get values. It then writes the
 * header, payee, payment-line, total and signature tables in order. Column widths, border flags,
 * fonts and chD all live on the enclosing class and are changed as the form is written.
 */
using System;

public partial class Printing
{

    public partial class ChallanMPVat
    {
        /// <summary>
        /// PageNo 1 to 5 selects the copy. Any other value leaves the caption empty and adds no
        /// spacing.
        /// </summary>
        private void PrintCST(int PageNo)
                {
                    String sNo = "";
                    // A carriage return is used as the line break inside a table cell's text.
                    String breaks = System.Convert.ToString(System.Convert.ToChar(13));
                    switch (PageNo)
                    {
                        case 1:
                            sNo = "Original - to be sent to C.T.O. by the Treasury";
                            break;
                        case 2:
                            // Seven paragraphs of spacing separate this copy from the one printed
                            // before it on the same page. Page 4 does the same.
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            sNo = "Duplicate - to be retained by the Treasury";
                            break;
                        case 3:
                            obj.NewParaGraph();
                            // Pages 3 and 5 start a new page, with a paragraph on each side of the
                            // break.
                            obj.pagebreak();
                            obj.NewParaGraph();
                            sNo = "Triplicate - For the taxpayer to sent to C.T.O.";
                            break;
                        case 4:
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            obj.NewParaGraph();
                            sNo = "Quadruplicate - For the Taxpayer's own Record";
                            break;
                        case 5:
                            obj.NewParaGraph();
                            obj.pagebreak();
                            obj.NewParaGraph();
                            sNo = "(To be send by the Treasury Officer to the Accountant General)";
                            break;
                    }

                    String sPeriod = "";
                    sPeriod = "";
                    int iPeriod = 0;
                    // An empty Period stays 0, so no branch below matches and the label stays
                    // empty. Text that is not a number makes ToInt16 throw.
                    if (!chD.Period.Equals("")) iPeriod = System.Convert.ToInt16(chD.Period);
                    DateTime tInit, tInit1, tInit2;
                    if (iPeriod <= 12 && iPeriod > 0)
                    {
                        // Months 1 to 3 are pushed 12 months on, so they fall in the year after
                        // AssessmentYear. For example, Period 2 with assessment year Y gives
                        // AddMonths(13), which prints "Feb, Y+1". Period 4 gives AddMonths(3),
                        // which prints "Apr, Y".
                        if (iPeriod <= 3) iPeriod = iPeriod + 12;
                        tInit = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                        tInit = tInit.AddMonths(iPeriod - 1);
                        sPeriod = tInit.ToString("MMM") + ", " + tInit.Year.ToString();
                    }
                    else if (iPeriod > 12 && iPeriod < 17)
                    {
                        // Codes 13 to 16 are quarters starting at month (code−12)×3+1. Code 13
                        // gives "Apr - Jun, Y". Code 16 gives AddMonths(12), which prints "Jan -
                        // Mar, Y+1". The label uses the year of the quarter's first month.
                        iPeriod = (iPeriod - 12) * 3;
                        iPeriod++;
                        tInit1 = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                        tInit1 = tInit1.AddMonths(iPeriod - 1);
                        sPeriod = tInit1.ToString("MMM") + " - " + tInit1.AddMonths(2).ToString("MMM") + ", " + tInit1.Year.ToString();
                    }
                    else if (iPeriod == 17)
                    {
                        // Code 17 covers April of Y through March, labelled with year Y+1. Codes
                        // below 1 or above 17 leave the label empty.
                        tInit2 = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 4, 1);
                        sPeriod = tInit2.ToString("MMM") + " - " + tInit2.AddMonths(11).ToString("MMM") + ", " + (tInit2.Year + 1).ToString();
                    }

                    //Assessment Year for Pay Type Both
                    String sAss1 = "__________";
                    // The underscores stay as blank fill-in lines on whichever side the pay type
                    // does not fill.
                    String sAss = "__________";
                    String sCrBank = "__________";
                    String sCrBBr = "__________";

                    String sTAttributable = "";
                    String sTSurcharge = "";

                    // With PayType "3", line (b) gets the assessment year, the credit bank and the
                    // surcharge, and line (a) keeps blanks. With any other type, line (a) gets the
                    // period label and AmountOfTax.
                    if (chD.PayType.Equals("3"))
                    {
                        sAss = chD.AssessmentYearBoth;
                        sCrBank = chD.roChallanData["CrBankName"].ToString();
                        sCrBBr = chD.roChallanData["CrBankBranch"].ToString();
                        sTSurcharge = chD.Surcharge;
                    }
                    else
                    {
                        sAss1 = sPeriod;
                        sTAttributable = chD.AmountOfTax;
                    }


                    obj.FontName(ref sArial);
                    FontSizeRTF = "8";
                    obj.FontSize(ref FontSizeRTF, ref byZero);
                    setBorder(true, true, true, true);
                    // Every column layout in this method ends at 10100, so all the tables line up
                    // to the same width. The column array has to be set before addTable for the
                    // new layout to apply.
                    RtfFunc.DefineArray(ref colwidth, 1000, 6000, 10100);
                    addTable();
                    //Column 1
                    obj.FontBold(ref bTrue);
                    obj.Alignment("C");
                    RtfFunc.PrintInTable(ref obj, "Form X" + breaks + breaks + "Challan", "The Central Sales Tax Act, 1956" + breaks + "[040-A-Sales Tax-Tax(es) under the Central Sales Tax Act]", sNo);
                    RtfFunc.DefineArray(ref colwidth, 10100);
                    addTable();
                    obj.Alignment("L");
                    obj.FontBold(ref bFalse);
                    RtfFunc.PrintInTable(ref obj, "Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ " + breaks + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());
                    obj.Alignment("C");
                    RtfFunc.DefineArray(ref colwidth, 1000, 5500, 8500, 10100);
                    addTable();
                    RtfFunc.PrintInTable(ref obj, "By Whom Tendered", "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any", "Payment on account of", "Amount" + breaks + "(To be entered in figure)");
                    // Each "\\C" is passed ahead of a cell's text, so this row holds the four
                    // column numbers under the four headings.
                    RtfFunc.PrintInTable(ref obj, "\\C", "[1]", "\\C", "[2]", "\\C", "[3]", "\\C", "[4]");
                    obj.Alignment("L");
                    // Top and bottom borders are turned off for the detail rows, so lines (a) to
                    // (f) print as one ruled block. They are turned back on before the total row.
                    TopBorder = false;
                    BottomBorder = false;
                    addTable();
                    // The dealer's name, address, TIN and the two bank fields share column 2 with
                    // the lettered payment lines. Each amount sits right-aligned in the last
                    // column.
                    RtfFunc.PrintInTable(ref obj, chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString(), "(a) Tax according to Return for the period  " + sAss1, "\\R", sTAttributable);
                    RtfFunc.PrintInTable(ref obj, "", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + sAss, "\\R", sTSurcharge);
                    RtfFunc.PrintInTable(ref obj, "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(), "(c) Composition Money", "\\R", chD.EduCess);
                    RtfFunc.PrintInTable(ref obj, "", "\\L", "Case :" + sCrBank, "(c-1) Fee for the purchase of books of Declaration Forms", "\\R", chD.HEduCess);
                    RtfFunc.PrintInTable(ref obj, "", "\\L", "Assessed By" + sCrBBr, "(d) Penalty", "\\R", chD.Panelty);
                    RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(e) Interest", "\\R", chD.Interest);
                    RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(f) Miscellaneous", "\\R", chD.others);
                    obj.FontBold(ref bTrue);
                    TopBorder = true;
                    BottomBorder = true;
                    addTable();
                    // The total row is set in bold with full borders, and bold is turned off again
                    // straight after it.
                    RtfFunc.PrintInTable(ref obj, "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", chD.Total);
                    obj.FontBold(ref bFalse);
                    obj.Alignment("L");
                    RtfFunc.DefineArray(ref colwidth, 5500, 10100);
                    addTable();
                    RtfFunc.PrintInTable(ref obj, "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)");
                    // The amount in words appears in both cells, and the extra breaks leave space
                    // under "Date of Entry".
                    RtfFunc.PrintInTable(ref obj, "Rs. (In Words)" + chD.RupeesInWord + breaks + breaks + "Date of Entry " + breaks + breaks + breaks, chD.RupeesInWord);
                    RtfFunc.DefineArray(ref colwidth, 1100, 2700, 5500, 7000, 10100);
                    addTable();
                    obj.FontBold(ref bTrue);
                    // An empty or whitespace ChallanDate prints a bare "Date: ". Otherwise the
                    // date is parsed and shown as dd-MMM-yyyy, and text that does not parse as a
                    // date throws.
                    if (chD.ChallanDate.Trim().Equals(""))
                        RtfFunc.PrintInTable(ref obj, "\\C", "Treasurer", "Accountant", "Treasury Officer/ Agent or Manager", "\\L", "Date: ", "\\R", "Signature of Dealer/ Depositer");
                    else
                        RtfFunc.PrintInTable(ref obj, "\\C", "Treasurer", "Accountant", "Treasury Officer/ Agent or Manager", "\\L", "Date: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"), "\\R", "Signature of Dealer/ Depositer");
                    // Closing the table and adding a paragraph ends this copy, so the next call's
                    // spacing starts from a clean paragraph.
                    obj.EndTable();
                    obj.NewParaGraph();
                }


        private void PrintForm39()
        {
            // Format "2" prints five copies through PrintForm39(int) with page numbers 1 to 5.
            // Every other value prints three copies through PrintForm39New.
            if (sChallanFormat == "2")
            {
                PrintForm39(1);
                PrintForm39(2);
                PrintForm39(3);
                PrintForm39(4);
                PrintForm39(5);

            }
            else
            {
                PrintForm39New(1);
                PrintForm39New(2);
                PrintForm39New(3);
                
            }
        }
    }
}
