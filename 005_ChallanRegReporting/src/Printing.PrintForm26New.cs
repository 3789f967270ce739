/*
 * Builds one page of a Form 26 challan into the RTF writer obj, for the page number given, as a
 * stack of tables. Each table follows the same order: set the shared layout fields (colwidth, the
 * line arrays, merge fields, borders), call addTable, print rows with RtfFunc.PrintInTable, then
 * call EndTable. These fields carry over from one table to the next, so each block resets what it
 * no longer wants. Pages 1 and 2 print two copies side by side, a left block 7500 wide and a right
 * block 7600 wide with a narrow gap. Page 3 prints only the left copy and strips the lines of the
 * right side. Values come from chD and chln, and chD.Period is turned into a month, quarter or
 * year caption.
 */
using System;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.IO;
using System.Web;

public partial class Printing
{
    #region ChallanMPVat
    public partial class ChallanMPVat
    {
        /// <summary>
        /// PageNo selects the copy. Page 1 is written without a page break, pages 2 and 3 call
        /// pagebreak and NewParaGraph first, and only values 1 to 3 set the captions.
        /// </summary>
        private void PrintForm26New(int PageNo)
        {

            // The image path is resolved through HttpContext.Current, so this needs a current web
            // request. GetImageformat turns the bytes, with arguments 20 and 20, into text that is
            // later written raw into the middle cell of the first table, between the two copies.
            string FilesPath = System.Web.HttpContext.Current.Server.MapPath("~/master/Images/cut.png");
            byte[] bt = System.IO.File.ReadAllBytes(FilesPath);
            string stype = "";
            if (bt != null)
                stype = GetImageformat(bt, 20, 20);

            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            // Each caption string holds the left copy's text and the right copy's text, separated
            // by ~, and port2 holds the second line of the same captions. For page 1, port1 splits
            // into "(To be given to the payer for being sent" and "(To be given to the payer for
            // his own use)", and port2 into "to commercial tax officer)" and an empty right half.
            string port1 = "", port2 = "";
            int i = PageNo;
            switch (i)
            {
                case 1:
                    port1 = " (To be given to the payer for being sent~(To be given to the payer for his own use)";
                    port2 = "to commercial tax officer)~";
                    break;
                case 2:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    port1 = "(To be sent to the Commercial Tax Officer)~(To be retained in the treasury)";
                    port2 = "~";
                    break;
                case 3:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    port1 = "(To be send by the Treasury Officer~";
                    port2 = "to the Accountant General)~";
                    break;
            }

            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("R");

            // The first table has three cells, 7500 and 7600 wide with an 800 gap. Its side lines
            // are removed and it has no top or bottom lines. Only the middle cell gets content,
            // the raw image text, while the outer cells receive the empty string v.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 800, 7600));

            setBorder(false, false, false, false);
            RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            addTable();
            string v = "";
            obj.Alignment("L");
            obj.TypeTableText(ref v);
            obj.Alignment("C");
            obj.WriteRawText(stype);
            obj.TypeTableText(ref v);
            obj.Alignment("C");
            obj.TypeTableText(ref v);
            obj.MoveNextRow();
            obj.EndTable();
            // The caption table switches to four columns, 7500, 400, 400 and 7600, so the two 400
            // columns form the gap and column 4 is the right copy.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            // Page 3 removes the side lines of columns 3 and 4 and shows a top line only over
            // column 1. Other pages rule the top of both copies, columns 1 and 4.
            if (PageNo == 3)
            {
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref LeftLineRemove, 4);
                RtfFunc.DefineArray(ref RightLineRemove, 3, 4);
                RtfFunc.DefineArray(ref TopLineDisplay, 1);
            }
            else
            {
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 4);
            }

            addTable();
            // Page 3 prints only index 0 of the split caption, and other pages also print the
            // right half from index 1. The \B and \R codes precede each cell's text rather than
            // taking a column.
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\B", "\\R", port1.Split(Convert.ToChar("~"))[0].ToString(), "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\B", "\\R", port1.Split(Convert.ToChar("~"))[0].ToString(), "", "", "\\B", "\\R", port1.Split(Convert.ToChar("~"))[1].ToString());
            obj.EndTable();
            // TopLineDisplay is cleared before the next table, so the second caption line and the
            // form heading get no rule above them.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            if (port2 != "")
                if (PageNo == 3)
                    RtfFunc.PrintInTable(ref obj, "\\B", "\\R", port2.Split(Convert.ToChar("~"))[0].ToString(), "", "", "");
                else
                    RtfFunc.PrintInTable(ref obj, "\\B", "\\R", port2.Split(Convert.ToChar("~"))[0].ToString(), "", "", "\\B", "\\R", port2.Split(Convert.ToChar("~"))[1].ToString());
            // The heading rows repeat for each copy. The amount in words is left bare when
            // chD.Total is blank; otherwise chln.RupeeInWords is given Total converted to a
            // decimal.
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form 26", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\C", "[See rule 37(2)]", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "CHALLAN", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\J", "The Madhya Pradesh Vat Act, 2002 (040-VAT/Taxes under the State Vat Act)", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\J", "Challan of tax/penalty/registration fee/interest composition money paid to _____ Government treasury/sub-treasury/ branch of bank of " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString(), "", "", "");
                if (chD.Total.Trim().Equals(""))
                    RtfFunc.PrintInTable(ref obj, "\\C", "Under Rs. (in words)", "", "", "");
                else
                    RtfFunc.PrintInTable(ref obj, "\\C", "Under Rs. (in words) " + chln.RupeeInWords(Convert.ToDecimal(chD.Total)) + " Only.", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form 26", "", "", "\\B", "\\C", "Form 26");
                RtfFunc.PrintInTable(ref obj, "\\C", "[See rule 37(2)]", "", "", "\\C", "[See rule 37(2)]");
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "CHALLAN", "", "", "\\B", "\\C", "CHALLAN");
                RtfFunc.PrintInTable(ref obj, "\\J", "The Madhya Pradesh Vat Act, 2002 (040-VAT/Taxes under the State Vat Act)", "", "", "\\J", "The Madhya Pradesh Vat Act, 2002 (040-VAT/Taxes under the State Vat Act)");
                RtfFunc.PrintInTable(ref obj, "\\J", "Challan of tax/penalty/registration fee/interest composition money paid to _____ Government treasury/sub-treasury/ branch of bank of " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString(), "", "", "\\J", "Challan of tax/penalty/registration fee/interest composition money paid to _____ Government treasury/sub-treasury/ branch of bank of " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());
                if (chD.Total.Trim().Equals(""))
                    RtfFunc.PrintInTable(ref obj, "\\C", "Under Rs. (in words)", "", "", "\\C", "Under Rs. (in words)");
                else
                    RtfFunc.PrintInTable(ref obj, "\\C", "Under Rs. (in words) " + chln.RupeeInWords(Convert.ToDecimal(chD.Total)) + " Only.", "", "", "\\C", "Under Rs. (in words) " + chln.RupeeInWords(Convert.ToDecimal(chD.Total)) + " Only.");
            }
            obj.EndTable();
            // Body columns: the left copy is 1500 + 3050 + 2000 + 950 = 7500, then a 400 + 400
            // gap, then the right copy at 1600 + 3050 + 2000 + 950 = 7600. This lines them up with
            // the 7500 and 7600 caption columns above.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 3050, 2000, 950, 400, 400, 1600, 3050, 2000, 950));

            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                // On page 3, columns 6 to 10 lose their side lines and only the left copy's four
                // columns get a top rule.
                RtfFunc.DefineArray(ref LeftLineRemove, 7, 8, 9, 10);
                RtfFunc.DefineArray(ref RightLineRemove, 6, 7, 8, 9, 10);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            }
            else
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 7, 8, 9, 10);

            addTable();
            // Format codes such as \C come ahead of a cell's text and do not count as a column.
            // The numbering row has four coded cells plus six empty strings, which matches the ten
            // plain strings of the header row.
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "By whom tendered", "Name and address of the dealer on whose behalf money is paid and TIN", "Payment on account", "Amount (to be entered in figures)", "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "By whom tendered", "Name and address of the dealer on whose behalf money is paid and TIN", "Payment on account", "Amount (to be entered in figures)", "", "", "By whom tendered", "Name and address of the dealer on whose behalf money is paid and TIN", "Payment on account", "Amount (to be entered in figures)");
                RtfFunc.PrintInTable(ref obj, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)");
            }
            obj.EndTable();
            setBorder(false, false, true, true);
            // Columns 1 and 2 (and 7 and 8 for the right copy) are set as merge columns, with
            // MergeRowNo 1 for the next row and 2 for the rows after it. Those later rows pass
            // empty text in these columns, so the tenderer and dealer details appear only in the
            // first row.
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref Mergecol1, 1, 2);
                RtfFunc.DefineArray(ref Mergecol2, 1, 2);
            }
            else
            {
                RtfFunc.DefineArray(ref Mergecol1, 1, 2, 7, 8);
                RtfFunc.DefineArray(ref Mergecol2, 1, 2, 7, 8);
            }
            MergeRowNo = 1;
            addTable();
            string reft = "";
            reft = "";
            int refp = 0;
            // chD.Period is read as a number: 1 to 12 is a month, 13 to 16 a quarter and 17 the
            // whole year, all counted from 1 January of AssessmentYear. Months 1 to 3 are moved
            // forward by 12 so they fall in the next calendar year. With year 2010, period 4 gives
            // "Apr, 2010", and period 2 becomes 14, AddMonths(13), giving "Feb, 2011". An empty
            // Period leaves refp at 0 and reft empty. MMM uses the current culture's month
            // abbreviations.
            if (!chD.Period.Equals("")) refp = Convert.ToInt16(chD.Period);
            if (refp <= 12 && refp > 0)
            {
                if (refp <= 3) refp = refp + 12;
                DateTime frefm = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                frefm = frefm.AddMonths(refp - 1);
                reft = frefm.ToString("MMM") + ", " + frefm.Year;

            }
            else if (refp > 12 && refp < 17)
            {
                // The quarter's start month is (refp - 12) * 3 + 1, counted from January. Period
                // 13 gives 4, "Apr - Jun"; 14 gives 7; 15 gives 10; 16 gives 13, which is "Jan -
                // Mar" printed with the following year.
                refp = (refp - 12) * 3;
                refp++;
                DateTime frefm = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                frefm = frefm.AddMonths(refp - 1);
                reft = frefm.ToString("MMM") + " - " + frefm.AddMonths(2).ToString("MMM") + ", " + frefm.Year;
            }
            else if (refp == 17)
            {
                // The whole-year period runs April to March and prints the ending year, so
                // AssessmentYear 2010 gives "Apr - Mar, 2011".
                DateTime frefm = new DateTime(Convert.ToInt16(chD.AssessmentYear), 4, 1);
                reft = frefm.ToString("MMM") + " - " + frefm.AddMonths(11).ToString("MMM") + ", " + (frefm.Year + 1);
            }
            // The underscore placeholders remain in whichever row is not filled. Pay type 3 fills
            // row (b) with AssessmentYearBoth, the CrBankName and CrBankBranch values as the
            // case-no. and assessed-by text, and Surcharge as the amount, leaving row (a)'s period
            // as a blank line. Any other pay type fills row (a) with the period caption and
            // AmountOfTax, leaving row (b)'s fields blank.
            string tax = "_______";
            string tax1 = "_______";
            string tax2 = "_______";
            string tax3 = "_______";
            string taxAmount = "";
            string demandAmount = "";
            if (chD.PayType.Equals("3"))
            {
                tax1 = chD.AssessmentYearBoth;
                tax2 = chD.roChallanData["CrBankName"].ToString();
                tax3 = chD.roChallanData["CrBankBranch"].ToString();
                demandAmount = chD.Surcharge;
            }
            else
            {
                tax = reft;
                taxAmount = chD.AmountOfTax;
            }
            // The dealer cell joins the name, address and TIN with character 13, a carriage
            // return, between them.
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + Convert.ToChar(13) + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Tin No." + chD.DeductorData["vrn"].ToString(), "(a) Tax/Lump-sum according to return for period " + tax, "\\R", taxAmount, "", "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + Convert.ToChar(13) + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Tin No." + chD.DeductorData["vrn"].ToString(), "\\L", "(a) Tax/Lump-sum according to return for period " + tax, "\\R", taxAmount, "", "", "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + Convert.ToChar(13) + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Tin No." + chD.DeductorData["vrn"].ToString(), "\\L", "(a) Tax/Lump-sum according to return for period " + tax, "\\R", taxAmount);
            obj.EndTable();
            // From here the top and bottom lines cover only the amount columns 3 and 4 (and 9 and
            // 10), so columns 1 and 2 get no horizontal rules between rows (b) to (f).
            MergeRowNo = 2;
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
                RtfFunc.DefineArray(ref BotlineDisplay, 3, 4);
            }
            else
            {
                RtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 9, 10);
                RtfFunc.DefineArray(ref BotlineDisplay, 3, 4, 9, 10);
            }
            addTable();
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(b) Tax demanded after assessment for the year " + tax1 + " case no. " + tax2 + " assessed by " + tax3, "\\R", demandAmount, "", "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(b) Tax demanded after assessment for the year " + tax1 + " case no. " + tax2 + " assessed by " + tax3, "\\R", demandAmount, "", "", "", "", "\\L", "(b) Tax demanded after assessment for the year " + tax1 + " case no. " + tax2 + " assessed by " + tax3, "\\R", demandAmount);
            obj.EndTable();
            // ColumnHeight 300 is set for the penalty, interest, registration fee and
            // miscellaneous rows, and nothing later in this method changes it back. Row (e) takes
            // its amount from chD.EduCess.
            ColumnHeight = 300;
            MergeRowNo = 2;
            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(c) Penalty", "\\R", chD.Panelty, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(d) Interest", "\\R", chD.Interest, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(e) Registration Fee", "\\R", chD.EduCess, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(f) Miscellaneous", "\\R", chD.others, "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(c) Penalty", "\\R", chD.Panelty, "", "", "", "", "\\L", "(c) Penalty", "\\R", chD.Panelty);
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(d) Interest", "\\R", chD.Interest, "", "", "", "", "\\L", "(d) Interest", "\\R", chD.Interest);
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(e) Registration Fee", "\\R", chD.EduCess, "", "", "", "", "\\L", "(e) Registration Fee", "\\R", chD.EduCess);
                RtfFunc.PrintInTable(ref obj, "", "", "\\L", "(f) Miscellaneous", "\\R", chD.others, "", "", "", "", "\\L", "(f) Miscellaneous", "\\R", chD.others);
            }
            obj.EndTable();
            // The total row keeps the merge and line settings and prints chD.Total as given,
            // without reformatting.
            setBorder(false, false, true, true);
            MergeRowNo = 2;
            addTable();
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total, "", "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total, "", "", "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total);
            obj.EndTable();
            // MergeRowNo 0 ends the merged columns before the return to the four-column layout for
            // the total in words and the date.
            MergeRowNo = 0;
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
            setBorder(false, false, true, true);
            // Page 3 again removes the right copy's side lines and rules only column 1, above and
            // below.
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 4);
                RtfFunc.DefineArray(ref RightLineRemove, 3, 4);
                RtfFunc.DefineArray(ref TopLineDisplay, 1);
                RtfFunc.DefineArray(ref BotlineDisplay, 1);
            }
            else
            {
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 4);
                RtfFunc.DefineArray(ref BotlineDisplay, 1, 4);
            }
            addTable();
            obj.Alignment("L");
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "\\L", "Total Rs.(in words) : " + chD.RupeesInWord, "", "", "");
                // A blank ChallanDate prints an underscore line. Otherwise the date is parsed by
                // Convert.ToDateTime and shown as dd-MMM-yyyy, e.g. 05-Apr-2011.
                if (!chD.ChallanDate.Trim().Equals(""))
                    RtfFunc.PrintInTable(ref obj, "\\L", "      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"), "", "", "");
                else
                    RtfFunc.PrintInTable(ref obj, "\\L", "      Dated: ___________", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "\\L", "Total Rs.(in words) : " + chD.RupeesInWord, "", "", "\\L", "Total Rs.(in words) : " + chD.RupeesInWord);
                if (!chD.ChallanDate.Trim().Equals(""))
                    RtfFunc.PrintInTable(ref obj, "\\L", "      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"), "", "", "\\L", "      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"));
                else
                    RtfFunc.PrintInTable(ref obj, "\\L", "      Dated: ___________", "", "", "\\L", "      Dated: ___________");
            }
            obj.EndTable();
            // The lines are cleared so the signature row stands without rules, right-aligned in
            // each copy's wide column.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            addTable();
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\R", "Signature of the dealer or depositor", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\R", "Signature of the dealer or depositor", "", "", "\\R", "Signature of the dealer or depositor");
            obj.EndTable();
            // The treasury block uses eight columns: 400 + 6700 + 400 = 7500 and 400 + 6800 + 400
            // = 7600, with a 400 + 400 gap. The text sits in columns 2 and 7, whose top lines open
            // the block.
            RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));

            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                // On page 3, columns 5 to 8 lose their side lines and only column 2 gets a top
                // line.
                RtfFunc.DefineArray(ref LeftLineRemove, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 5, 6, 7, 8);
                RtfFunc.DefineArray(ref TopLineDisplay, 2);
            }
            else
                RtfFunc.DefineArray(ref TopLineDisplay, 2, 7);
            addTable();

            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "", "\\B", "\\C", "For use in the Treasury or Bank", "", "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "", "\\B", "\\C", "For use in the Treasury or Bank", "", "", "", "", "\\B", "\\C", "For use in the Treasury or Bank", "");
            obj.EndTable();
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            // The received amount repeats chD.Total and chD.RupeesInWord in the treasury section,
            // inside columns 2 and 7.
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "", "\\L", "1. Received payment of Rs. " + chD.Total + " (in figures)", "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "2. Date of entry                            Challan No.", "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "", "\\L", "1. Received payment of Rs. " + chD.Total + " (in figures)", "", "", "", "", "\\L", "1. Received payment of Rs. " + chD.Total + " (in figures)", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "", "", "", "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "2. Date of entry                            Challan No.", "", "", "", "", "\\L", "2. Date of entry                            Challan No.", "");
            }
            obj.EndTable();
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            // The signature row splits each copy's wide span into three cells, 1500, 1500 and 3700
            // on the left and 1600, 1500 and 3700 on the right, between 400 columns, twelve
            // columns in all. The names land in columns 2 to 4 and 9 to 11. Page 3 also removes
            // the side lines of columns 8 to 12, so that row shows only the left copy.
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref BotlineDisplay, 2, 7);
                RtfFunc.DefineArray(ref LeftLineRemove, 3, 4, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 2, 3, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 1500, 1500, 3700, 400, 400, 400, 400, 1600, 1500, 3700, 400));
            }
            else
            {
                RtfFunc.DefineArray(ref BotlineDisplay, 2, 7);
                RtfFunc.DefineArray(ref LeftLineRemove, 3, 4, 10, 11);
                RtfFunc.DefineArray(ref RightLineRemove, 2, 3, 9, 10);
                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 1500, 1500, 3700, 400, 400, 400, 400, 1600, 1500, 3700, 400));
            }
            addTable();
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "", "", "", "", "\\L", "", "\\L", "", "\\L", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "", "", "", "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "");
            obj.EndTable();

            // The layout returns to the eight-column treasury widths for one empty row, with top
            // lines over column 2 (and 7) and bottom lines cleared.
            RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref TopLineDisplay, 2);
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 5, 6, 7, 8);
            }
            else
            {
                RtfFunc.DefineArray(ref TopLineDisplay, 2, 7);
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 6, 7);
            }
            addTable();
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "", "", "", "", "\\L", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "", "", "", "", "\\L", "", "");
            obj.EndTable();
            // The closing table uses the four-column layout with every side line removed and all
            // borders off, and holds one empty row.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));

            if (PageNo == 3)
                RtfFunc.DefineArray(ref TopLineDisplay, 1);
            else
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 4);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

            setBorder(false, false, false, false);
            addTable();

            RtfFunc.PrintInTable(ref obj, "", "", "", "");
            obj.EndTable();

            // The method ends with a new paragraph after its last table.
            obj.NewParaGraph();
        }
    }
    #endregion
}
