/*
 * Builds the RTF text of Madhya Pradesh entry-tax (Form IX) and luxury-tax (Form LT-IV A) challans
 * through calls on obj and RtfFunc. Each print method is called once per copy with a page number,
 * which picks the copy label and the spacing or page break placed before it. Each method then
 * turns chD.Period and chD.AssessmentYear into a period text and uses chD.PayType to choose which
 * form lines get values. It then writes a series of tables. Every table is built by assigning the
 * shared layout fields (colwidth, border flags, line arrays) and calling addTable. Those fields
 * keep their values between calls, so each table inherits earlier settings unless they are
 * assigned again.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Linq;

public partial class Printing
{

    public partial class ChallanMPVat
    {
        #region "Methods"
        #region ENTRY TAX - CHALLAN

        /// <summary>
        /// Writes one copy of the Form IX entry-tax challan. PageNo 1 to 5 picks the copy label and
        /// the spacing before it; any other value prints the copy with an empty label and no
        /// leading spacing.
        /// </summary>
        private void PrintEntryTax(int PageNo)
        {
            string sCopyOf = "";
            // Carriage return (character code 13), used to break text into several lines inside a
            // table cell.
            string sLineFeed = System.Convert.ToString(System.Convert.ToChar(13));           

            // Print Copy of Treasury
            switch (PageNo)
            {
                #region Audit Manual/Treasury
                case 1:
                    sCopyOf = "Original - to be sent to C.T.O. by the Treasury";
                    break;
                case 2:
                    // Copies 2 and 4 are separated from the previous copy only by three empty
                    // paragraphs, while copies 3 and 5 get a page break between paragraphs.
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    sCopyOf = "Duplicate - to be retained by the Treasury";
                    break;
                case 3:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    sCopyOf = "Triplicate - For the taxpayer to sent to C.T.O.";
                    break;
                case 4:
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    sCopyOf = "Quadruplicate - For the Taxpayer's own Record";
                    break;
                case 5:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    sCopyOf = "(To be send by the Treasury Officer to the Accountant General)";
                    break;
                #endregion
            }

            #region variable define
            // Period stays empty unless chD.Period is a number from 1 to 17. An empty chD.Period
            // gives 0, and non-numeric text makes Convert.ToInt16 throw.
            string Period = "";
            Period = "";
            int iMonth = 0;
            if (!chD.Period.Equals(""))
                iMonth = System.Convert.ToInt16(chD.Period);

            // Single month: months 1 to 3 are shifted by 12 so they fall in the calendar year
            // after AssessmentYear. With AssessmentYear 2020, Period 4 gives "Apr, 2020", and
            // Period 2 becomes 14, so 1 Jan 2020 plus 13 months gives "Feb, 2021".
            if (iMonth <= 12 && iMonth > 0)
            {
                if (iMonth <= 3) iMonth = iMonth + 12;
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(iMonth - 1);
                Period = dt.ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (iMonth > 12 && iMonth < 17)
            {
                // Values 13 to 16 map to three-month spans starting at months 4, 7, 10 and 13.
                // With 2020, 13 gives (13-12)*3+1 = 4, so "Apr - Jun, 2020", and 16 gives 13, so
                // "Jan - Mar, 2021". The year shown is that of the first month.
                iMonth = (iMonth - 12) * 3;
                iMonth++;
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(iMonth - 1);
                Period = dt.ToString("MMM") + " - " + dt.AddMonths(2).ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (iMonth == 17)
            {
                // Value 17 spans April of AssessmentYear to March of the next year and is labelled
                // with the later year; 2020 gives "Apr - Mar, 2021".
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 4, 1);
                Period = dt.ToString("MMM") + " - " + dt.AddMonths(11).ToString("MMM") + ", " + (dt.Year + 1).ToString();
            }

            // These underscore placeholders stay printed on whichever lines the PayType branch
            // below does not fill.
            string sPeriodMonth = "__________";
            string sPeriodYear = "__________";
            string sPeriodCase = "__________";
            string sPeriodVisit = "__________";
            string sBalanceofTax = "";
            string sBalanceofinterest = "";

            // PayType "3" fills the assessment-year, case and assessed-by texts (the last two from
            // the CrBankName and CrBankBranch columns) and puts Surcharge against line (b). Any
            // other PayType fills only the return-period text and puts AmountOfTax against line
            // (a), leaving line (b) blank.
            if (chD.PayType.Equals("3"))
            {
                sPeriodYear = chD.AssessmentYearBoth;
                sPeriodCase = chD.roChallanData["CrBankName"].ToString();
                sPeriodVisit = chD.roChallanData["CrBankBranch"].ToString();
                sBalanceofinterest = chD.Surcharge;
            }
            else
            {
                sPeriodMonth = Period;
                sBalanceofTax = chD.AmountOfTax;
            }
            #endregion

            // Font, size and all four borders set here reach every table added below, because
            // addTable reads these same shared fields.
            obj.FontName(ref sArial);
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            setBorder(true, true, true, true);

            #region Challan
            // Three-column header: form number and rule, the act title with head of account, and
            // the copy label chosen by PageNo.
            RtfFunc.DefineArray(ref colwidth, 1000, 6000, 10100);
            addTable();


            obj.FontBold(ref bTrue);
            obj.Alignment("C");

            RtfFunc.PrintInTable(ref obj,
                 "Form IX" + sLineFeed + "[See rule 9]" + sLineFeed + "Challan", 
                 "The Madhya Pradesh Sthaniya Kshetra Me Mal Ke Pravesh Par Kar Adhiniyam, 1976 " + sLineFeed + "[042-Taxes on goods and passengers- Tax on entry of goods into local areas(M.P.)]",
                 sCopyOf);

            // Redefining colwidth before addTable switches to one full-width column. Bold is
            // turned off and alignment set to left for the paying-at line.
            RtfFunc.DefineArray(ref colwidth, 10100);
            addTable();
            obj.Alignment("L");
            obj.FontBold(ref bFalse);
            RtfFunc.PrintInTable(ref obj,
                 "Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms " 
                 + "Paid to _______ " + sLineFeed + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());

            obj.Alignment("C");
            // This four-column layout is reused by every addTable call down to the Total row,
            // which only toggles the top and bottom border flags.
            RtfFunc.DefineArray(ref colwidth, 1000, 5500, 8500, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj,
                 "By Whom Tendered",
                 "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any", 
                 "Payment on account of",
                 "Amount" + sLineFeed + "(To be entered in figure)");
            // Column-number row; each "\\C" token is placed before one of the four numbers.
            RtfFunc.PrintInTable(ref obj,
                 "\\C",
                 "[1]",
                 "\\C",
                 "[2]" ,
                 "\\C",
                 "[3]" ,
                 "\\C",
                 "[4]");
            obj.Alignment("L");
            // The detail rows are added without top and bottom borders. Both flags are switched
            // back on for the Total row.
            TopBorder = false;
            BottomBorder = false;
            addTable();
            // Only this first detail row carries the tendering person in column one; later rows
            // pass an empty first cell. Each amount follows a "\\R" token.
            RtfFunc.PrintInTable(ref obj,
                chD.roChallanData["ToWhomeTendered"].ToString(), 
                "\\L",
                chD.DeductorName.ToString(), 
                "(a) Entry Tax according to Return for the period  " + sPeriodMonth,
                "\\R",
                sBalanceofTax);

            RtfFunc.PrintInTable(ref obj,
                "", 
                "\\L",
                chD.DeductorData["draddress"].ToString(), 
                "(b) Tax demanded after assessment for the year " + sPeriodYear,
                "\\R",
                sBalanceofinterest);

            RtfFunc.PrintInTable(ref obj,
                "", 
                "\\L",
                "Assessed By: " + sPeriodVisit, 
                "(c) Penalty",
                "\\R",
                chD.Panelty);

            RtfFunc.PrintInTable(ref obj,
                "", 
                "\\L",
                "Case : " + sPeriodCase,
                "(d) Interest",
                "\\R",
                chD.Interest);


            // Composition Money shows chD.EduCess and Miscellaneous shows chD.others. The Total
            // further down is printed from chD.Total as supplied and is not summed from these
            // lines.
            RtfFunc.PrintInTable(ref obj,
                "", 
                "\\L",
                "Tin No." + chD.DeductorData["vrn"].ToString(), 
                "(e) Composition Money" ,
                "\\R",
                chD.EduCess);


            RtfFunc.PrintInTable(ref obj,
                "", 
                "\\L",
                "", 
                "(f) Miscellaneous",
                "\\R",
                chD.others);

            obj.FontBold(ref bTrue);
            TopBorder = true;
            BottomBorder = true;
            addTable();

            // Total row in bold with top and bottom borders restored; it prints the treasury/bank
            // caption and chD.Total.
            RtfFunc.PrintInTable(ref obj,
                "", 
                "\\L", 
                "FOR USE IN TREASURY OR STATE BANK",
                "\\R",
                    "Total", 
                    chD.Total);

            obj.FontBold(ref bFalse);
            obj.Alignment("L");
            #endregion

            // Two-column block for the amount; chD.RupeesInWord appears both after the in-words
            // label on the left and alone on the right.
            RtfFunc.DefineArray(ref colwidth, 5500, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj,
                    "Received payment of Rs.(in figure) :" + chD.Total, 
                    "Total (In Words)");
            RtfFunc.PrintInTable(ref obj,
                    "Rs. (In Words)" + chD.RupeesInWord + sLineFeed + sLineFeed + "Date of Entry " + sLineFeed, 
                    chD.RupeesInWord);


            // Five columns for the signature row: treasurer, accountant, treasury officer, date
            // and dealer signature.
            RtfFunc.DefineArray(ref colwidth, 1100, 2700, 5500, 7000, 10100);
            addTable();
            obj.FontBold(ref bTrue);

            // A blank ChallanDate prints a bare "Date: ". Otherwise the text goes through
            // Convert.ToDateTime and is shown as dd-MMM-yyyy, for example 05-Mar-2021, so
            // unparseable text throws a FormatException.
            if (chD.ChallanDate.Trim().Equals(""))
                RtfFunc.PrintInTable(ref obj,
                            "\\C",
                            "Treasurer",
                            "Accountant",
                            "Treasury Officer/ Agent or Manager",
                            "\\L", "Date: ",
                            "\\R", 
                            "Signature of Dealer/ Depositer");
            else
                RtfFunc.PrintInTable(ref obj,
                    "\\C", 
                    "Treasurer", 
                    "Accountant",
                    "Treasury Officer/ Agent or Manager",
                    "\\L", 
                    "Date: " + System.Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"), 
                    "\\R", 
                    "Signature of Dealer/ Depositer");

            // EndTable closes the table run, and the trailing paragraph separates this copy from
            // whatever is written next.
            obj.EndTable();
            obj.NewParaGraph();
        }

        #endregion

        #region ENTRY TAX - CHALLAN LUXURY TAX

        /// <summary>
        /// sChallanFormat "2" prints four full-width copies in sequence. Any other value prints two
        /// calls of the side-by-side layout, each holding two copies.
        /// </summary>
        private void PrintLuxuryTax()
        {
            if (sChallanFormat== "2")
            {

                PrintLuxuryTax(1);
                PrintLuxuryTax(2);
                PrintLuxuryTax(3);
                PrintLuxuryTax(4);
            }
            else
            {
                PrintLuxuryTaxNew(1);
                PrintLuxuryTaxNew(2);
            }
        }

        /// <summary>
        /// Writes two Form LT-IV A copies next to each other, with the halves separated by two
        /// narrow spacer columns. PageNo 1 or 2 decides which half is labelled for bank and which
        /// for assessee, and page 2 starts after a page break.
        /// </summary>
        private void PrintLuxuryTaxNew(int PageNo)
        {
            string sLineFeed = System.Convert.ToString(System.Convert.ToChar(13));
            // The path is resolved through HttpContext.Current, so this needs an active web
            // request. A missing file makes ReadAllBytes throw before anything is printed.
            string imgPath = System.Web.HttpContext.Current.Server.MapPath("~/master/Images/cut.png");
            byte[] ImageBytes = System.IO.File.ReadAllBytes(imgPath);
            string imageInRtfFormat = "";
            // The image bytes are converted to RTF at 20 by 20 and written raw into the middle
            // cell of the first table below.
            if (ImageBytes != null)
                imageInRtfFormat = GetImageformat(ImageBytes, 20, 20);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            string sCopyOf = "";
            switch (PageNo)
            {
                #region Audit Manual/Treasury
                // Each label holds both halves separated by '~', and page 2 swaps their order.
                // PageNo must be 1 or 2, because the heading row reads index 1 of the split, which
                // an empty label does not have.
                case 1: sCopyOf = "For Bank~For Assessee";
                    break;
                case 2:
                    obj.pagebreak();
                    obj.NewParaGraph();

                    sCopyOf = "For Assessee~For Bank";
                    break;
                    #endregion
            }
            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("R");
            #region variable define
            // Same period derivation and PayType split as in PrintEntryTax, feeding the same
            // placeholders.
            string Period = "";
            Period = "";
            int iMonth = 0;
            if (!chD.Period.Equals(""))
                iMonth = System.Convert.ToInt16(chD.Period);

            if (iMonth <= 12 && iMonth > 0)
            {
                if (iMonth <= 3) iMonth = iMonth + 12;
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(iMonth - 1);
                Period = dt.ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (iMonth > 12 && iMonth < 17)
            {
                iMonth = (iMonth - 12) * 3;
                iMonth++;
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(iMonth - 1);
                Period = dt.ToString("MMM") + " - " + dt.AddMonths(2).ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (iMonth == 17)
            {
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 4, 1);
                Period = dt.ToString("MMM") + " - " + dt.AddMonths(11).ToString("MMM") + ", " + (dt.Year + 1).ToString();
            }

            string sPeriodMonth = "__________";
            string sPeriodYear = "__________";
            string sPeriodCase = "__________";
            string sPeriodVisit = "__________";
            string sBalanceofTax = "";
            string sBalanceofinterest = "";

            if (chD.PayType.Equals("3"))
            {
                sPeriodYear = chD.AssessmentYearBoth;
                sPeriodCase = chD.roChallanData["CrBankName"].ToString();
                sPeriodVisit = chD.roChallanData["CrBankBranch"].ToString();
                sBalanceofinterest = chD.Surcharge;
            }
            else
            {
                sPeriodMonth = Period;
                sBalanceofTax = chD.AmountOfTax;
            }
            #endregion
            // The text returned by SetRegNo("LTRegNo") is appended to the Regn. / Lic No. line in
            // both halves.
            string sRegn = SetRegNo("LTRegNo");
            // Borderless three-column row with empty outer cells and the image in the middle. The
            // LeftLineRemove, RightLineRemove and TopLineDisplay values set here are reassigned
            // before the next table.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 800, 7600));
            setBorder(false, false, false, false);
            RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            addTable();
            string sL = "";
            obj.Alignment("L");
            // The cells are filled with TypeTableText rather than PrintInTable, so the raw image
            // RTF can be written into the middle cell before its empty text; MoveNextRow then ends
            // the row.
            obj.TypeTableText(ref sL);
            obj.Alignment("C");
            obj.WriteRawText(imageInRtfFormat);
            obj.TypeTableText(ref sL);
            obj.Alignment("C");
            obj.TypeTableText(ref sL);
            obj.MoveNextRow();

            obj.EndTable();

            // Eight columns: three per copy plus two spacer columns at positions 4 and 5, which
            // are the only positions not listed in TopLineDisplay.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 4000, 2000, 400, 400, 1600, 4000, 2000));
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(false, false, true, true);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 6, 7, 8);

            addTable();
            string sheading = "Luxury Tax Challan" + sLineFeed +
            "Head of A/c:[0023 - Hotel Receipt Tax /101 -" + sLineFeed + "Collection from Hotels which are Companies / 102- " + sLineFeed +
            "Collection from Hotels which are not Companies 800 Other Receipt] ";

            string shead2 = "(M.P. Hotel Tatha Vas Grihon Me Vilas Vastuon Par Kar Adhniyam 1998)";
            // Heading row: the left copy gets the first part of sCopyOf and the right copy the
            // second, each with the act title two lines below. The two "" arguments fill the
            // spacer columns.
            RtfFunc.PrintInTable(ref obj,

               "\\B", "\\C", "Form LT-IV A " + sLineFeed + "[See rule 1]",
               "\\B", "\\C", sheading,
               "\\B", "\\C", sCopyOf.Split('~')[0].ToString() + sLineFeed + sLineFeed + shead2,

               "", "",

               "\\B", "\\C", "Form LT-IV A " + sLineFeed + "[See rule 1]",
               "\\B", "\\C", sheading,
               "\\B", "\\C", sCopyOf.Split('~')[1].ToString() + sLineFeed + sLineFeed + shead2

               );
            // Four columns: the bank line for each copy, with the spacer pair between them. Only
            // cells 1 and 4, the two text cells, are listed for a top line.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(false, false, true, true);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 4);   // top cell after cell no.given

            addTable();
            RtfFunc.PrintInTable(ref obj,
               "\\L",
               "Challan to Tax Paid at State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString(),
               "", "",
               "\\L",
               "Challan to Tax Paid at State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());

            // Ten columns, four per copy, with spacers at 5 and 6, the positions left out of
            // TopLineDisplay. This layout serves the column headings, the detail rows and the
            // Total row.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 3050, 2000, 950, 400, 400, 1600, 3050, 2000, 950));
            setBorder(false, false, true, true);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 7, 8, 9, 10);   // top cell after cell no.given

            addTable();
            RtfFunc.PrintInTable(ref obj,
                 "By Whom Tendered",
                 "Name of the Dealer on whose behalf money is paid ",
                 "Payment made on account of",
                 "Amount" + sLineFeed + "in Rs. only(in figure)",

                 "", "",
                 "By Whom Tendered",
                 "Name of the Dealer on whose behalf money is paid ",
                 "Payment made on account of",
                 "Amount" + sLineFeed + "in Rs. only(in figure)");

            // The detail rows are added without top and bottom borders. These flags stay off for
            // the Total row, which only switches to bold.
            TopBorder = false;
            BottomBorder = false;
            addTable();

            // Every row passes the same values for both halves, so the two copies always show
            // identical data.
            RtfFunc.PrintInTable(ref obj,
                 chD.roChallanData["ToWhomeTendered"].ToString(),
                 "\\L",
                chD.DeductorName.ToString(),
                "(a) Tax according to Return for the period  " + sPeriodMonth,
                "\\R",
                 sBalanceofTax,

                 "", "",

                 chD.roChallanData["ToWhomeTendered"].ToString(),
                 "\\L",
                chD.DeductorName.ToString(),
                "(a) Tax according to Return for the period  " + sPeriodMonth,
                "\\R",
                 sBalanceofTax
                 );
            RtfFunc.PrintInTable(ref obj,
                 "",
                 "\\L",
                chD.DeductorData["draddress"].ToString(),
                "(b) Tax after assessment for the year " + sPeriodYear,
                "\\R",
                 sBalanceofinterest,

                 "", "",
                 "",
                 "\\L",
                chD.DeductorData["draddress"].ToString(),
                "(b) Tax after assessment for the year " + sPeriodYear,
                "\\R",
                 sBalanceofinterest

                 );

            RtfFunc.PrintInTable(ref obj,
                 "",
                 "\\L",
            "Regn. / Lic No." + sRegn,
                "(c) Composition Money",
                "\\R",
                 chD.EduCess,

                 "", "",
                 "",
                 "\\L",
            "Regn. / Lic No." + sRegn,
                "(c) Composition Money",
                "\\R",
                 chD.EduCess);

            RtfFunc.PrintInTable(ref obj,
                 "",
                 "\\L",
                "Case : " + sPeriodCase,
                "(d) Penalty",
                "\\R",
                 chD.Panelty,

                 "", "",
                 "",
                 "\\L",
                "Case : " + sPeriodCase,
                "(d) Penalty",
                "\\R",
                 chD.Panelty);

            // The Date of order and Passed By rows print labels only, with empty amount cells.
            RtfFunc.PrintInTable(ref obj,
                "",
                "\\L",
               "Date of order:",
                "",
                "\\R",
                 "",

                 "", "",
                 "",
                 "\\L",
                "Date of order:",
                "",
                "\\R",
                 "");

            RtfFunc.PrintInTable(ref obj,
                 "",
                 "\\L",
                "Passed By: " + sPeriodVisit,
                "",
                "\\R",
                 "",

                 "", "",
                 "",
                 "\\L",
                "Passed By: " + sPeriodVisit,
                "",
                "\\R",
                 "");

            obj.FontBold(ref bTrue);
            addTable();
            // In each half, the Total label and chD.Total follow a "\\R" token.
            RtfFunc.PrintInTable(ref obj,
                "",
                 "\\L",

                "",
                "\\R",
                    "Total",
                    chD.Total,

                 "", "",
                "",
                 "\\L",

                "",
                "\\R",
                    "Total",
                    chD.Total);

            obj.EndTable();
            obj.FontBold(ref bFalse);
            obj.Alignment("L");
            // Six columns for the bank-use block; 3 and 4 are the spacers, so only 1, 2, 5 and 6
            // get a top line.
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 5, 6);   // top cell after cell no.given

            RtfFunc.DefineArray(ref colwidth,
                        DArrwid(4550, 2950, 400, 400, 4650, 2950)
                            );
            addTable();
            RtfFunc.PrintInTable(ref obj,
               "\\B", "\\C", 
                "FOR USE OF BANK", "\\L", 
                "In Words", 
                   "", "", 

                     "\\B", "\\C", 
                "FOR USE OF BANK", "\\L", 
                "In Words");

            // Six carriage returns stretch the receipt cell over several lines. The amount in
            // words is upper-cased and written as "Rs.." followed by the words and "Only".
            RtfFunc.PrintInTable(ref obj,
               "\\C",
                "Received Payment By Cash / Cheque " + sLineFeed + sLineFeed + sLineFeed + sLineFeed + sLineFeed + sLineFeed, "\\L",
               "Rs.." + chD.RupeesInWord.ToUpperInvariant() + " Only",
               "",
               "",
                "\\C",
                "Received Payment By Cash / Cheque " + sLineFeed + sLineFeed + sLineFeed + sLineFeed + sLineFeed + sLineFeed,
               "\\L",
               "Rs.." + chD.RupeesInWord.ToUpperInvariant() + " Only");

            obj.EndTable();

            // The signature block keeps the ten-column shape, with spacers at 5 and 6 again left
            // out of TopLineDisplay.
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 7, 8, 9, 10);   // top cell after cell no.given

            RtfFunc.DefineArray(ref colwidth,
                        DArrwid(1500, 3050, 1500, 1450, 400, 400, 1600, 3050, 1500, 1450));
            addTable();
            obj.FontBold(ref bTrue);
            // A blank ChallanDate leaves cell 1 empty and cell 3 as a bare "Date: ". Otherwise
            // both of those cells in each half show the parsed date as dd-MMM-yyyy.
            if (chD.ChallanDate.Trim().Equals(""))
                RtfFunc.PrintInTable(ref obj,
                            "\\C", "",
                            "\\B", "Treasury Officer/ Agent or Manager With Seal", "\\B",
                            "\\L", "Date: ", "\\B", "\\R", "Signature of the Dealer/ Depositer",

                            "", "", "\\B",
                            "\\C", "",
                            "Treasury Officer/ Agent or Manager With Seal",
                            "\\B",
                            "\\L", "Date: ",
                            "\\B", "\\R", "Signature of the Dealer/ Depositer"
                            );
            else
                RtfFunc.PrintInTable(ref obj,
                    "\\B",
                    "\\C",
                    "Date: " + System.Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"),
                    "\\B", "Treasury Officer/ Agent or Manager With Seal",
                    "\\B", "\\L",
                    "Date: " + System.Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"), "\\B",
                    "\\R", "Signature of the Dealer/ Depositer",
                    "", "",
                    "\\B", "\\C", "Date: " + System.Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"),
                    "\\B", "Treasury Officer/ Agent or Manager With Seal", "\\B", "\\L",
                    "Date: " + System.Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"),
                    "\\B", "\\R", "Signature of the Dealer/ Depositer");
            obj.EndTable();
            // The final row of ten empty cells removes the left and right lines in every column
            // and inherits colwidth and TopLineDisplay from the signature table. These removal
            // settings stay assigned until the next call reassigns them at the image table.
            RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);
            addTable();
            RtfFunc.PrintInTable(ref obj,
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "");

            obj.EndTable();
            obj.NewParaGraph();
        }


        /// <summary>
        /// Writes one full-width Form LT-IV A copy. Pages 1 and 4 are labelled For Bank and pages 2
        /// and 3 For Assessee. A page break comes before copy 3, and three empty paragraphs come
        /// before copies 2 and 4.
        /// </summary>
        private void PrintLuxuryTax(int PageNo)
        {
            string sCopyOf = "";
            string sLineFeed = System.Convert.ToString(System.Convert.ToChar(13));
            switch (PageNo)
            {
                #region Audit Manual/Treasury
                case 1: sCopyOf = "For Bank"; break;
                case 2: obj.NewParaGraph(); obj.NewParaGraph(); obj.NewParaGraph();
                    sCopyOf = "For Assessee"; break;
                case 3:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    sCopyOf = "For Assessee";
                    break;
                case 4: obj.NewParaGraph(); obj.NewParaGraph(); obj.NewParaGraph();
                    sCopyOf = "For Bank"; break;
                    #endregion
            }
            // The act title is appended to whatever label was chosen, so it is printed even when
            // PageNo matches no case.
            sCopyOf = sCopyOf + sLineFeed + sLineFeed + "(M.P. Hotel Tatha Vas Grihon Me Vilas Vastuon Par Kar Adhniyam 1998)";

            #region variable define
            string Period = "";
            Period = "";
            int iMonth = 0;
            if (!chD.Period.Equals(""))
                iMonth = System.Convert.ToInt16(chD.Period);

            if (iMonth <= 12 && iMonth > 0)
            {
                if (iMonth <= 3) iMonth = iMonth + 12;
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(iMonth - 1);
                Period = dt.ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (iMonth > 12 && iMonth < 17)
            {
                iMonth = (iMonth - 12) * 3;
                iMonth++;
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dt = dt.AddMonths(iMonth - 1);
                Period = dt.ToString("MMM") + " - " + dt.AddMonths(2).ToString("MMM") + ", " + dt.Year.ToString();
            }
            else if (iMonth == 17)
            {
                DateTime dt = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 4, 1);
                Period = dt.ToString("MMM") + " - " + dt.AddMonths(11).ToString("MMM") + ", " + (dt.Year + 1).ToString();
            }

            string sPeriodMonth = "__________";
            string sPeriodYear = "__________";
            string sPeriodCase = "__________";
            string sPeriodVisit = "__________";
            string sBalanceofTax = "";
            string sBalanceofinterest = "";

            if (chD.PayType.Equals("3"))
            {
                sPeriodYear = chD.AssessmentYearBoth;
                sPeriodCase = chD.roChallanData["CrBankName"].ToString();
                sPeriodVisit = chD.roChallanData["CrBankBranch"].ToString();
                sBalanceofinterest = chD.Surcharge;
            }
            else
            {
                sPeriodMonth = Period;
                sBalanceofTax = chD.AmountOfTax;
            }
            #endregion

            obj.FontName(ref sArial);
            FontSizeRTF = "10";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            setBorder(true, true, true, true);
            // The text returned by SetRegNo("LTRegNo") is appended to the Regn. / Lic No. detail
            // line.
            string sRegn = SetRegNo("LTRegNo");
            #region Luxury Challan
            // Same three-column header widths as the entry-tax form: form number, luxury-tax head
            // of account, and the copy label with the act title.
            RtfFunc.DefineArray(ref colwidth, 1000, 6000, 10100);
            addTable();


            obj.FontBold(ref bTrue);
            obj.Alignment("C");

            RtfFunc.PrintInTable(ref obj,
                 "Form LT-IV A" + sLineFeed + "[See rule 1]",
                 "Luxury Tax Challan" + sLineFeed + "Head of A/c:[0023 - Hotel Receipt Tax /101 - Collection from Hotels which are Companies / 102- Collection from Hotels which are not Companies - 800 Other Receipt]",
                 sCopyOf);

            RtfFunc.DefineArray(ref colwidth, 10100);
            addTable();
            obj.Alignment("L");
            obj.FontBold(ref bFalse);
            RtfFunc.PrintInTable(ref obj,
                 "Challan to Tax Paid at State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());

            obj.Alignment("C");
            RtfFunc.DefineArray(ref colwidth, 1000, 5500, 8500, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj,
                 "By Whom Tendered",
                 "Name of the Dealer on whose behalf money is paid ",
                 "Payment made on account of",
                 "Amount" + sLineFeed + "in Rs. only(in figure)");

            // Detail rows (a) to (d), then Date of order and Passed By with empty amount cells,
            // all added without top and bottom borders.
            obj.Alignment("L");
            TopBorder = false;
            BottomBorder = false;
            addTable();
            RtfFunc.PrintInTable(ref obj,
                chD.roChallanData["ToWhomeTendered"].ToString(),
                "\\L",
                chD.DeductorName.ToString(),
                "(a) Tax according to Return for the period  " + sPeriodMonth,
                "\\R",
                sBalanceofTax);

            RtfFunc.PrintInTable(ref obj,
                "",
                "\\L",
                chD.DeductorData["draddress"].ToString(),
                "(b) Tax after assessment for the year " + sPeriodYear,
                "\\R",
                sBalanceofinterest);

            RtfFunc.PrintInTable(ref obj,
                "",
                "\\L",
                "Regn. / Lic No." + sRegn,
                "(c) Composition Money",
                "\\R",
                chD.EduCess);


            RtfFunc.PrintInTable(ref obj,
                "",
                "\\L",
                "Case : " + sPeriodCase,
                "(d) Penalty",
                "\\R",
                chD.Panelty);


            RtfFunc.PrintInTable(ref obj,
                "",
                "\\L",
                "Date of order:",
                "",
                "\\R",
                 "");


            RtfFunc.PrintInTable(ref obj,
                "",
                "\\L",
                "Passed By: " + sPeriodVisit,
                "",
                "\\R",
                 "");

            // Borders restored and bold switched on for the Total row, which prints chD.Total as
            // supplied.
            obj.FontBold(ref bTrue);
            TopBorder = true;
            BottomBorder = true;
            addTable();

            RtfFunc.PrintInTable(ref obj,
                "",
                 "\\L",
                "",
                "\\R",
                    "Total",
                    chD.Total);

            obj.FontBold(ref bFalse);
            obj.Alignment("L");
            #endregion

            // Bank-use block in two columns: the receipt text on the left and the upper-cased
            // amount in words on the right.
            RtfFunc.DefineArray(ref colwidth, 5500, 10100);
            addTable();
            RtfFunc.PrintInTable(ref obj,
                "\\B", "\\C", "FOR USE OF BANK", "\\L", "In Words");
            RtfFunc.PrintInTable(ref obj,
                "\\C", "Received Payment By Cash / Cheque " + sLineFeed + sLineFeed + sLineFeed + sLineFeed + sLineFeed + sLineFeed, "\\L",
                    "Rs.." + chD.RupeesInWord.ToUpperInvariant() + " Only");


            // Four-column signature row. A blank ChallanDate prints an empty first cell and a bare
            // "Date: "; otherwise the parsed date appears in the first and third cells.
            RtfFunc.DefineArray(ref colwidth, 2000, 5500, 7000, 10100);
            addTable();
            obj.FontBold(ref bTrue);
            if (chD.ChallanDate.Trim().Equals(""))
                RtfFunc.PrintInTable(ref obj,
                            "\\C", "",
                            "Treasury Officer/ Agent or Manager With Seal",
                            "\\L", "Date: ",
                            "\\R", "Signature of the Dealer/ Depositer");
            else
                RtfFunc.PrintInTable(ref obj,
                    "\\C", "Date: " + System.Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"),
                    "Treasury Officer/ Agent or Manager With Seal",
                    "\\L", "Date: " + System.Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"),
                    "\\R", "Signature of the Dealer/ Depositer");
            obj.EndTable();
            obj.NewParaGraph();
        }

        #endregion

        #region Methods to Create RTF Doc

        /// <summary>
        /// Writes text outside a table and then ends the paragraph. The value goes through a local
        /// because TypeText takes it by ref.
        /// </summary>
        void TypeLine(string Vl)
        {
            string tmpStr = Vl;
            obj.TypeText(ref tmpStr);
            obj.NewParaGraph();
        }

        /// <summary>
        /// Writes text into the current table cell without starting a paragraph, using a local for
        /// the same ref parameter.
        /// </summary>
        void TypeCell(string Vl)
        {
            string tmpStr = Vl;
            obj.TypeTableText(ref tmpStr);
        }

        /// <summary>
        /// Argument order is top, bottom, left, right, so setBorder(false, false, true, true) keeps
        /// only the side borders.
        /// </summary>
        void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }

        /// <summary>
        /// Passes every shared layout field to obj.AddTable, so whatever was last assigned to
        /// colwidth, the line arrays, border flags, merge and margin settings shapes the next
        /// table. Because they are passed by ref, the call can also change them for later tables.
        /// </summary>
        void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay
                , ref Mergecol1, ref Mergecol2
                , ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder
                , ref ColumnHeight, ref MergeRowNo,
                ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin
                , ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                FontRotateOnMergeRow, ref strShowShadow);
        }
        #endregion

        #endregion
    }
}
