/*
 * Lays out a Madhya Pradesh VAT challan (Form 26) as RTF through the shared writer obj, and picks
 * which set of Form 27 copies to print. PrintForm26 writes one copy per call: a heading for that
 * copy, the form title and bank line, a bordered payment table filled from chD, then the date and
 * signature lines and a boxed treasury section. Before each addTable call the code sets the shared
 * column widths, borders, merge columns, MergeRowNo and ColumnHeight, so the order of these
 * assignments decides how each block of rows is drawn. PrintForm27 only chooses how many copies to
 * print.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using RTFDoc;
    public partial class Printing
    {
        public partial class ChallanMPVat
        {
            /// <summary>
            /// PageNo picks the copy, 1 to 5. Copies 3 and 5 start with a page break and copies 2
            /// and 4 only add paragraphs, so copies 1 and 2 share a page, 3 and 4 share the next,
            /// and 5 stands alone. Any other number gives an empty heading and no break.
            /// </summary>
            private void PrintForm26(int PageNo)
            {
                string sHeading = "";
                string sHeading0 = "";
                switch (PageNo)
                {
                    case 1:
                        sHeading = "(To be given to the payer for being sent ";

                        sHeading0 = "to commercial tax officer)";
                        break;
                    case 5:
                        obj.NewParaGraph();
                        obj.pagebreak();
                        obj.NewParaGraph();
                        sHeading = "(To be send by the Treasury Officer ";
                        sHeading0 = "to the Accountant General)";

                        break;
                    case 2:
                        obj.NewParaGraph();
                        sHeading = "(To be given to the payer for his own use)";
                        sHeading0 = "";

                        break;
                    case 3:
                        obj.NewParaGraph();
                        obj.pagebreak();
                        obj.NewParaGraph();
                        sHeading = "(To be sent to the Commercial Tax Officer)";

                        sHeading0 = "";
                        break;
                    case 4:
                        obj.NewParaGraph();

                        obj.NewParaGraph();
                        sHeading = "(To be retained in the treasury)";

                        sHeading0 = "";
                        break;
                }
                obj.FontName(ref sArial);
                obj.FontBold(ref bTrue);
                obj.Alignment("R");
                TypeLine(sHeading);
                // Only copies 1 and 5 split their heading over two lines, so the second line is
                // skipped when it is empty.
                if (sHeading0 != "")
                    TypeLine(sHeading0);

                obj.Alignment("C");
                TypeLine("Form 26");
                obj.FontBold(ref bFalse);
                TypeLine("[See rule 37(2)]");
                obj.FontBold(ref bTrue);

                TypeLine("CHALLAN");

                obj.FontBold(ref bFalse);
                TypeLine("The Madhya Pradesh Vat Act, 2002 (040-VAT/Taxes under the State Vat Act)");
                TypeLine("Challan of tax/penalty/registration fee/interest composition money paid to _____ Government treasury/sub-treasury/ branch of bank of " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString() + "");
             
                // A blank Total leaves the words for hand filling. Otherwise Convert.ToDecimal
                // throws if Total is not numeric.
                if (chD.Total.Trim().Equals("")) 
                    TypeLine("Under Rs. (in words)");
                else 
                    TypeLine("Under Rs. (in words) " + chln.RupeeInWords(Convert.ToDecimal(chD.Total)) + " Only.");

                obj.Alignment("L");
                RtfFunc.DefineArray(ref colwidth, new object[] { (Int16)1000, (Int16)3500, (Int16)9000, (Int16)10100 });


                setBorder(true, true, true, true);
                addTable();
                // The header row passes four strings for the four widths just defined.
                RtfFunc.PrintInTable(ref obj, new object[] { "By whom tendered", "Name and address of the " + chD.DealerTpyeHeader + " on whose behalf money is paid and TIN", "Payment on account", "Amount (to be entered in figures)" });
                obj.Alignment("C");

                // This row passes eight items for the same four columns, so each "\C" is taken
                // with the cell text after it rather than as a cell of its own; later rows use
                // "\L" and "\R" the same way.
                RtfFunc.PrintInTable(ref obj, new object[] { @"\C", "(1)", @"\C", "(2)", @"\C", "(3)", @"\C", "(4)" });
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 3, 4 });

                setBorder(false, false, true, true);

                obj.Alignment("L");
                // Columns 1 and 2 are merged from row 1 onward (MergeRowNo 1, then 2), so later
                // rows pass empty strings for the tenderer and dealer cells.
                RtfFunc.DefineArray(ref Mergecol1, new object[] { 1, 2 });
                RtfFunc.DefineArray(ref Mergecol2, new object[] { 1, 2 });
                MergeRowNo = 1;
                addTable();
                string amountForMonth = "";
                amountForMonth = "";
                // Convert.ToInt16 throws on a non-numeric Period. A blank Period stays 0, matches
                // no branch, and leaves amountForMonth empty, as do values above 17.
                Int32 Months = 0;
                if (!chD.Period.Equals(""))
                    Months = Convert.ToInt16(chD.Period);

                if (Months <= 12 && Months > 0)
                {
                    // AssessmentYear is treated as the start of an April to March year, so January
                    // to March move into the next calendar year. With AssessmentYear Y, Period 2
                    // becomes 14, and January of Y plus 13 months gives "Feb, Y+1". Period 5 gives
                    // "May, Y".
                    if (Months <= 3)
                        Months = Months + 12;

                    DateTime F = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                    F = F.AddMonths(Months - 1);
                    amountForMonth = F.ToString("MMM") + ", " + F.Year.ToString();
                }
                else if (Months > 12 && Months < 17)
                {
                    // Periods 13 to 16 are quarters. 13 gives (1*3)+1 = 4, which is "Apr - Jun,
                    // Y". 16 gives 13, so January of Y plus 12 months is "Jan - Mar, Y+1".
                    Months = (Months - 12) * 3;
                    Months = Months + 1;
                    DateTime F = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                    F = F.AddMonths(Months - 1);
                    amountForMonth = F.ToString("MMM") + " - " + F.AddMonths(2).ToString("MMM") + ", " + F.Year.ToString();
                }
                else if (Months == 17)
                {
                    // Period 17 is the whole year, printed as "Apr - Mar, Y+1".
                    DateTime F = new DateTime(Convert.ToInt16(chD.AssessmentYear), 4, 1);
                    amountForMonth = F.ToString("MMM") + " - " + F.AddMonths(11).ToString("MMM") + ", " + (F.Year + 1).ToString();
                }
                // Underscores stay as blanks to fill by hand in whichever of rows (a) and (b) is
                // not used.
                string sTaxText = "_______", sTaxYear = "_______", sTaxBank = "_______", sTaxBranch = "_______";
                string _amt = ""; string _sur = "";
                // PayType "3" fills row (b) with the assessment year, puts the CrBank name and
                // branch in the case-number and assessed-by slots, and shows the surcharge. Any
                // other PayType fills row (a) with the period text and tax amount instead.
                if (chD.PayType.Equals("3"))
                {
                    sTaxYear = chD.AssessmentYearBoth;
                    sTaxBank = chD.roChallanData["CrBankName"].ToString();
                    sTaxBranch = chD.roChallanData["CrBankBranch"].ToString();
                    _sur = chD.Surcharge;
                }
                else
                {
                    sTaxText = amountForMonth;
                    _amt = chD.AmountOfTax;
                }
                // The dealer cell joins name, address and TIN with carriage returns (char 13) so
                // they print on separate lines inside one cell.
                RtfFunc.PrintInTable(ref obj, new object[] { chD.roChallanData["ToWhomeTendered"].ToString(), @"\L", chD.DeductorName.ToString() + Convert.ToChar(13) + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Tin No." + chD.DeductorData["vrn"].ToString(), "(a) Tax/Lump-sum according to return for period " + sTaxText, @"\R", _amt });

                MergeRowNo = 2;
                addTable();
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(b) Tax demanded after assessment for the year " + sTaxYear + " case no. " + sTaxBank + " assessed by " + sTaxBranch + "", @"\R", _sur });

                // Sets the row height for the remaining head rows, (c) to (f).
                ColumnHeight = 300;
                MergeRowNo = 2;
                addTable();
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", @"\L", "(c) Penalty", @"\R", chD.Panelty });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", @"\L", "(d) Interest", @"\R", chD.Interest });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", @"\L", "(e) Registration Fee", @"\R", chD.EduCess });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", @"\L", "(f) Miscellaneous", @"\R", chD.others });
                obj.Alignment("C");
                // Borders follow a first, middle and last pattern: the header uses all four sides,
                // middle rows use only the last two, and this closing row turns the second side
                // back on. The treasury box below repeats the pattern.
                setBorder(false, true, true, true);
                MergeRowNo = 2;
                addTable();
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", @"\C", "(b) TOTAL Rs. (in figures)", @"\R", chD.Total });
                MergeRowNo = 0;
                // Turning the merge off and using one column of width 10100, the right edge of the
                // four-column table, makes the amount in words span the full table.
                RtfFunc.DefineArray(ref colwidth, new object[] { 10100 });

                addTable();

                obj.Alignment("L");
                RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "Total Rs.(in words) : " + chD.RupeesInWord });
                obj.EndTable();
                // Convert.ToDateTime throws on an unparsable ChallanDate. A blank one prints a
                // line to fill by hand.
                if (!chD.ChallanDate.Trim().Equals(""))
                    TypeLine("      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"));
                else
                    TypeLine("      Dated: ___________");
                obj.Alignment("R");
                TypeLine("Signature of the " + chD.DealerTpyeHeader.ToLower() + " or depositor");
                obj.Alignment("C");
                obj.Alignment("L");
                // The treasury box is a narrower single column built row by row with TypeCell and
                // MoveNextRow, and EndTable closes it.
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
                TypeCell("2. Date of entry                            Challan No.");
                obj.MoveNextRow();
                setBorder(false, true, true, true);
                addTable();
                TypeCell("Treasurer            Accountant                 " + chD.DealerTpyeHeader2 + "");
                obj.MoveNextRow();
                obj.EndTable();
            }
            /// <summary>
            /// sChallanFormat "2" prints five copies through PrintForm27(int). Any other value
            /// prints three through PrintForm27New. In both cases the copies are printed in
            /// ascending order.
            /// </summary>
            private void PrintForm27()
            {
                if (sChallanFormat == "2")
                {
                    PrintForm27(1);
                    PrintForm27(2);
                    PrintForm27(3);
                    PrintForm27(4);
                    PrintForm27(5);
                }
                else
                {
                    PrintForm27New(1);
                    PrintForm27New(2);
                    PrintForm27New(3);
                }
            }
        }
    }

