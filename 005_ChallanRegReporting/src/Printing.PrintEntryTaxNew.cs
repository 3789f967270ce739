/*
 * Writes one copy-set of the Madhya Pradesh entry-tax challan (Form IX) into the shared RTF
 * document obj, with PageNo choosing which copies are written. Pages 1 and 2 place two copies side
 * by side with a narrow gap between them; page 3 fills only the left copy and passes empty strings
 * for the right-hand cells. The form is built as a series of tables. Before each addTable, the
 * shared colwidth and border arrays and setBorder are set. PrintInTable then writes the rows and
 * EndTable closes the table. Amounts, names and dates come from chD's fields and its roChallanData
 * and DeductorData rows.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Web;
using System.Data.SqlClient;
using System.Web.UI;
using RTFDoc;
using System.Drawing.Imaging;

public partial class Printing
{
    public partial class ChallanMPVat
    {
        #region Entry_Tax

        private void PrintEntryTaxNew(int PageNo)
        {
            // A carriage return serves as the line break inside the multi-line cell texts below.
            string ln = System.Convert.ToString(System.Convert.ToChar(13));   //"\x0D"

            // HttpContext.Current is null outside a web request, so this line needs a live
            // request. ReadAllBytes throws if the image file is missing.
            string ImagePath = System.Web.HttpContext.Current.Server.MapPath("~/master/Images/cut.png");
            byte[] img1 = System.IO.File.ReadAllBytes(ImagePath);
            string strpath = "";
            // GetImageformat turns the image bytes, with 20 and 20, into text that WriteRawText
            // later writes into the middle cell of the first table.
            if (img1 != null)
                strpath = GetImageformat(img1, 20, 20);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            string strChallanType = "";
            // Each case puts the left-copy heading before the ~ and the right-copy heading after
            // it, and Split('~') below takes them apart. The page 3 text ends in ~, so index 1
            // exists but is empty. A PageNo outside 1 to 3 leaves the string empty, and
            // Split('~')[1] in the two-copy branch then throws IndexOutOfRangeException.
            switch (PageNo)
            {
                case 1:
                    strChallanType = "Original - to be sent to C.T.O. by the Treasury" + "~" + "Duplicate - to be retained by the Treasury";
                    break;
                case 2:
                    // Pages 2 and 3 start on a new page. Page 1 does not, so it writes at the
                    // document's current position.
                    obj.pagebreak();
                    obj.NewParaGraph();
                    strChallanType = "Triplicate - For the taxpayer to sent to C.T.O." + "~" + "Quadruplicate - For the Taxpayer's own Record";
                    break;
                case 3:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    strChallanType = "(To be send by the Treasury Officer to the Accountant General)" + "~";
                    break;
            }
            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("R");

            string forint = "";
            forint = "";


            int period = 0;
            // Convert.ToInt16 throws on a non-numeric Period. An empty Period leaves period at 0,
            // which matches no branch below and leaves forint empty.
            if (!chD.Period.Equals("")) period = System.Convert.ToInt16(chD.Period);
            if (period <= 12 && period > 0)
            {
                // Months are counted from January of AssessmentYear, so periods 1 to 3 become 13
                // to 15 and land in the following year. For example, period 2 becomes 14,
                // AddMonths(13) gives February, and the text is "Feb, " plus AssessmentYear+1.
                // Period 4 gives April of AssessmentYear itself.
                if (period <= 3)
                    period += 12;
                DateTime month = new DateTime(System.Convert.ToInt16(chD.AssessmentYear),1,1);
                month = month.AddMonths(period - 1);
                forint = (month.ToString("MMM") + ", " + month.Year.ToString());
            }
            else if (period > 12 && period < 17)
            {
                // Periods 13 to 16 are quarters starting at month 4, 7, 10 and 13. So 13 gives
                // "Apr - Jun" and 16 gives "Jan - Mar" of the next year. The year printed is the
                // year of the quarter's first month.
                period = (period - 12) * 3;
                period++;
                DateTime month1 = new DateTime(System.Convert.ToInt16(chD.AssessmentYear),1,1);
                month1 = month1.AddMonths(period - 1);
                forint = (month1.ToString("MMM") + " - " + month1.AddMonths(2).ToString("MMM") + ", " + month1.Year.ToString());
            }
            else if (period == 17)
            {
                // Period 17 covers April of AssessmentYear through March of the next year, and
                // prints only the closing year.
                DateTime month1 = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 4, 1);
                forint = (month1.ToString("MMM") + " - " + month1.AddMonths(11).ToString("MMM") + ", " + (month1.Year + 1).ToString());
            }
            // These underscore blanks stay on the form for the fields that the chosen payment kind
            // does not fill.
            string preriod = "__________";
            string AssessYear = "__________";
            string BankName = "__________";
            string Branch = "__________";       
            string OrgTax = "";
            string surchange = "";
            // PayType "3" fills line (b) with AssessmentYearBoth and Surcharge and reads the bank
            // name and branch from roChallanData; line (a) keeps the period blank and no amount.
            // Any other PayType fills line (a) with the computed period and AmountOfTax instead.
            if (chD.PayType.Equals("3"))
            {
                AssessYear = chD.AssessmentYearBoth;
                BankName = chD.roChallanData["CrBankName"].ToString();
                Branch = chD.roChallanData["CrBankBranch"].ToString();
                surchange = chD.Surcharge;
            }
            else
            {
                preriod = forint;
                OrgTax = chD.AmountOfTax;
            }
            // Every table keeps the same three blocks: 7500 for the left copy, an 800 gap (two 400
            // columns in later tables) and 7600 for the right copy. Later DArrwid calls split
            // these blocks further but keep the totals, e.g. 1500+4000+2000 = 7500 and
            // 1600+4000+2000 = 7600.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 800, 7600));
            setBorder(false, false, false, false);
            RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            // The first table is one borderless row with empty side cells and the image text in
            // the middle column. No side lines are removed in it because the arrays list columns 1
            // to 3.
            addTable();
            string text1 = "";
            obj.Alignment("L");
            obj.TypeTableText(ref text1);
            obj.Alignment("C");
            // The image text goes into the RTF stream before this cell is closed, so it lands in
            // the middle column.
            obj.WriteRawText(strpath);
            obj.TypeTableText(ref text1);
            obj.Alignment("C");
            obj.TypeTableText(ref text1);
            obj.MoveNextRow();
            obj.EndTable();

            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 4000, 2000, 400, 400, 1600, 4000, 2000));
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);

            // On page 3, columns 5 to 8 (the second gap column and the right copy) are listed for
            // side-line removal and only columns 1 to 3 get a top line, so the right half prints
            // as empty space. The other pages give the top line to columns 1 to 3 and 6 to 8.
            if (PageNo == 3)
            {
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref LeftLineRemove, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 5, 6, 7, 8);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            }
            else
            {
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 6,7,8);
            }
            addTable();
            // In each PrintInTable call, each cell's text follows the codes such as \\B, \\C, \\L
            // or \\R that go with it. On page 3 the right-hand cells receive empty strings.
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form IX" + ln + "[See rule 9]" + ln + "Challan", "\\B", "\\C", "The Madhya Pradesh Sthaniya Kshetra Me Mal Ke Pravesh Par Kar Adhiniyam, 1976 " + ln + "[042-Taxes on goods and passengers- Tax on entry of goods into local areas(M.P.)]",
                   "\\B", "\\C", strChallanType.Split('~')[0].ToString(), "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form IX" + ln + "[See rule 9]" + ln + "Challan", "\\B", "\\C", "The Madhya Pradesh Sthaniya Kshetra Me Mal Ke Pravesh Par Kar Adhiniyam, 1976 " + ln + "[042-Taxes on goods and passengers- Tax on entry of goods into local areas(M.P.)]",
                    "\\B", "\\C", strChallanType.Split('~')[0].ToString(), "", "", "\\B", "\\C", "Form IX" + ln + "[See rule 9]" + ln + "Challan", "\\B", "\\C", "The Madhya Pradesh Sthaniya Kshetra Me Mal Ke Pravesh Par Kar Adhiniyam, 1976 " + ln + "[042-Taxes on goods and passengers- Tax on entry of goods into local areas(M.P.)]", "\\B", "\\C", strChallanType.Split('~')[1].ToString());

            // A single wide cell per copy, holding the treasury line with dpBankName and
            // dpBankBranch.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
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
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\L", "Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ " + ln + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString(), "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\L", "Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ " + ln + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString(), "",
                    "", "\\L", "Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ " + ln + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());

            // Ten columns: four per copy (tenderer, dealer, account and amount) with gap columns 5
            // and 6 between them. The widths again sum to 7500 and 7600.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 3050, 2000, 950, 400, 400, 1600, 3050, 2000, 950));

            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 7, 8, 9, 10);
                RtfFunc.DefineArray(ref RightLineRemove, 6, 7, 8, 9, 10);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            }
            else
            {
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 7, 8, 9, 10);
            }
            addTable();
            
            if (PageNo == 3)
            {
                // This writes a heading row, then a row numbering the columns (1) to (4).
                RtfFunc.PrintInTable(ref obj, "By whom tendered",
                    "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any ",
                    "Payment on account", "Amount (To be entered in figure)", "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\C", "(1)",
                    "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "By whom tendered",
                    "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any ",
                    "Payment on account", "Amount (To be entered in figure)", "", "", "By whom tendered",
                    "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any ",
                    "Payment on account", "Amount (To be entered in figure)");
                RtfFunc.PrintInTable(ref obj, "\\C", "(1)",
                    "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "\\C", "(1)",
                    "\\C", "(2)", "\\C", "(3)", "\\C", "(4)");
            }
            // The amount rows get their own addTable call with TopBorder and BottomBorder cleared,
            // while the ten column widths still hold.
            obj.Alignment("L");
            TopBorder = false;
            BottomBorder = false;
            addTable();

            // The six rows (a) to (f) pair a label with a chD value: OrgTax, surchange, Panelty,
            // Interest, EduCess and others. The second column carries the tenderer and dealer
            // details beside them.
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, chD.roChallanData["ToWhomeTendered"].ToString(),
                    "\\L", chD.DeductorName.ToString(),
                    "(a) Entry Tax according to Return for the period  " + preriod, "\\R", OrgTax, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", chD.DeductorData["draddress"].ToString(),
                    "(b) Tax demanded after assessment for the year " + AssessYear, "\\R", surchange, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Assessed By: " + Branch,
                    "(c) Penalty", "\\R", chD.Panelty, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Case : " + BankName, "(d) Interest",
                    "\\R", chD.Interest, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(),
                    "(e) Composition Money", "\\R", chD.EduCess, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(f) Miscellaneous", "\\R",
                    chD.others, "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, chD.roChallanData["ToWhomeTendered"].ToString(), "\\L",
                    chD.DeductorName.ToString(), "(a) Entry Tax according to Return for the period  " + preriod,
                    "\\R", OrgTax, "", "", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString(),
                    "(a) Entry Tax according to Return for the period  " + preriod, "\\R", OrgTax);
                RtfFunc.PrintInTable(ref obj, "", "\\L", chD.DeductorData["draddress"].ToString(),
                    "(b) Tax demanded after assessment for the year " + AssessYear, "\\R", surchange, "",
                    "", "", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + AssessYear, "\\R", surchange);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Assessed By: " + Branch, "(c) Penalty",
                    "\\R", chD.Panelty, "", "", "", "\\L", "Assessed By: " + Branch, "(c) Penalty", "\\R", chD.Panelty);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Case : " + BankName, "(d) Interest", "\\R", chD.Interest,
                    "", "", "", "\\L", "Case : " + BankName, "(d) Interest", "\\R", chD.Interest);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(),
                    "(e) Composition Money", "\\R", chD.EduCess, "", "", "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(), "(e) Composition Money", "\\R", chD.EduCess);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(f) Miscellaneous", "\\R",
                    chD.others, "", "", "", "\\L", "", "(f) Miscellaneous", "\\R", chD.others);
            }

            // The Total row is bold and shows chD.Total right-aligned under the amounts.
            obj.FontBold(ref bTrue);
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total",
                    "\\R", chD.Total, "", "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", "\\R", chD.Total, "",
            "", "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", "\\R", chD.Total);
            obj.EndTable();

            // Two columns per copy for the receipt block: 4550+2950 = 7500 and 4650+2950 = 7600.
            // On page 3, columns 4 to 6 are listed for line removal.
            RtfFunc.DefineArray(ref colwidth, DArrwid(4550, 2950, 400, 400, 4650, 2950));
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 5, 6);
                RtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2);
            }
            else
            {
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 5, 6);
            }
            addTable();
            string ChallanDate = "";
            // A blank ChallanDate prints "Date: " alone. Otherwise Convert.ToDateTime parses it
            // with the current culture, and it is printed as day, abbreviated month and four-digit
            // year.
            if (chD.ChallanDate.Trim().Equals(""))
                ChallanDate = "Date: ";
            else
                ChallanDate = "Date: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy");
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "\\L",
                    "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\L", "Rs. (In Words)" + chD.RupeesInWord + ln + ln + "Date of Entry " + ln, chD.RupeesInWord, "", "", "", "");
                // This sets up five signature columns per copy. Columns 8 to 12 and 7 to 12 are
                // listed for line removal, so only the left copy is ruled.
                RtfFunc.DefineArray(ref colwidth, DArrwid(1200, 1200, 2150, 1750, 1200, 400, 400, 1300, 1200, 2150, 1750, 1200));

                RtfFunc.DefineArray(ref LeftLineRemove, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 5);
                
                addTable();
                obj.FontBold(ref bTrue);
                RtfFunc.PrintInTable(ref obj, "\\B","\\C", "Treasurer", "\\B","\\L", "Accountant", "\\B", "\\L",
                    "Treasury Officer/ Agent or Manager", "\\B", "\\L", ChallanDate, "\\B", "\\R",
                    "Signature of Dealer/ Depositer", "", "", "", "", "", "", "");
                // A final row of twelve empty cells, with every column listed for side-line
                // removal, leaves blank space below the signatures.
                RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                addTable();
                RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "\\L",
                    "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)", "", "",
                    "\\L", "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)");
                RtfFunc.PrintInTable(ref obj, "\\L", "Rs. (In Words)" + chD.RupeesInWord + ln + ln + "Date of Entry " + ln,
                    chD.RupeesInWord, "", "", "\\L", "Rs. (In Words)" + chD.RupeesInWord + ln + ln + "Date of Entry " + ln,
                    chD.RupeesInWord);
                RtfFunc.DefineArray(ref colwidth, DArrwid(1200, 1200, 2150, 1750, 1200, 400, 400,
                    1300, 1200, 2150, 1750, 1200));
                // Both copies keep their side lines here. Only the gap columns 6 and 7 are left
                // out of the top-line list.
                RtfFunc.DefineArray(ref LeftLineRemove, 0);
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 5, 8, 9, 10, 11, 12);
                addTable();
                obj.FontBold(ref bTrue);
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Treasurer", "\\B", "\\L", "Accountant", "\\B", "\\L",
                    "Treasury Officer/ Agent or Manager", "\\B", "\\L", ChallanDate, "\\B", "\\R",
                    "Signature of Dealer/ Depositer", "", "", "\\B", "\\C", "Treasurer", "\\B", "Accountant", "\\B",
                    "Treasury Officer/ Agent or Manager", "\\B", "\\L", ChallanDate, "\\B", "\\R",
                    "Signature of Dealer/ Depositer");
                // This writes the same blank spacer row as on page 3, with all twelve columns
                // listed for side-line removal.
                RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                addTable();
                RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "", "", "", "");
            }
            // This closes the last table. The new paragraph makes any following output, including
            // the next page's break, start outside the table.
            obj.EndTable();
            obj.NewParaGraph();
        }

        #endregion
    }

}
