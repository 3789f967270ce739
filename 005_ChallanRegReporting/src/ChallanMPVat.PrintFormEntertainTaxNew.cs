/*
 * Writes one page of a Madhya Pradesh entertainment-tax challan (Form No. XXVI) into the RTF
 * document held in obj, as a run of tables built through RtfFunc and addTable. On pages 1 and 2 it
 * lays two identical copies side by side with narrow gutter columns between them, and on page 3 it
 * prints a single copy on the left half. Every form text is kept as "left~right", and each row
 * splits it into its two copy cells. Each table is set up by redefining shared fields (colwidth,
 * LeftLineRemove, RightLineRemove, TopLineDisplay, BotlineDisplay, Mergecol1/2, MergeRowNo,
 * ColumnHeight), then calling addTable, one or more PrintInTable rows and EndTable, so a setting
 * stays in force until it is redefined. Amounts, names, bank details and dates all come from chD.
 */
using System;
using System.IO;
using System.Data;
using System.Web;

public partial class Printing
{
    public partial class ChallanMPVat
    {
        /// <summary>
        /// PageNo sets both the copy labels and the layout: 1 prints Original and Duplicate, 2
        /// starts a new page with Triplicate and Quadruplicate, and 3 starts a new page with one
        /// treasury copy. Only these three values set LineRule, and the two-copy branch reads the
        /// second '~' part of it, so callers pass 1, 2 or 3.
        /// </summary>
        private void PrintFormEntertainTaxNew(int PageNo)
        {
            string imagelocation = HttpContext.Current.Server.MapPath("~/master/Images/cut.png");
            // File.ReadAllBytes throws when the file is absent rather than returning null.
            // GetImageformat turns the bytes into raw RTF text at 20 by 20, which is later written
            // into the gutter cell of the first table.
            byte[] fil = File.ReadAllBytes(imagelocation);
            string ipath = "";
            if (fil != null)
                ipath = GetImageformat(fil, 20, 20);
            // Size 9 is applied before any table is added, so every row on the page uses it unless
            // a cell overrides it.
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            // Each Line* string holds the left-copy text, a '~', then the right-copy text. The
            // rows below always take Split('~')[0] for the left copy and, outside page 3,
            // Split('~')[1] for the right copy.
            string StringData = "";
            string Line5 = StringData;
            string Line3 = StringData;
            string Line2 = StringData;
            string LineRule = StringData;
            string LineChallan = StringData;
            string LineSee = StringData;
            string LineForm = StringData;
            string LineEntertainment = StringData;
            if (PageNo == 3)
            {
                // On page 3 each text ends with a bare '~'. Split('~')[0] is then the whole text,
                // and only that part is printed.
                LineEntertainment = "ENTERTAINMENT  TAX~";
                LineForm = "FROM NO. XXVI~";
                LineSee = "[ See Rule 13(1) (ii) ]~";
                LineChallan = "CHALLAN~";
                Line2 = "Madhya Pradesh Vilasita, Manoranjan, Amod Evam Vigyapan Kar Adhiniyam , 2011~";
                Line3 = "( 0045- other tax duty on goods and services -101 entertainment tax-105 luxury tax-111 tax on advertisement exhibited in cinema theatres-800-other receipts)~";
                // The depositor's bank name and branch come from roChallanData, and the figure and
                // its wording come from chD.Total and chD.RupeesInWord. The same two values
                // reappear in the totals and the receipt rows further down.
                Line5 = "Challan of tax / penalty / Interest paid to ......... Government Treasury / sub-treasury / branch of bank of " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString() + " Under Rs. " + chD.Total + " ( in words ) " + chD.RupeesInWord + ".~";
            }
            else
            {

                // For two copies the same text is joined around '~', e.g. "CHALLAN~CHALLAN". Split
                // then gives index 0 for the left cell and index 1 for the right cell.
                LineEntertainment = "ENTERTAINMENT  TAX~" + "ENTERTAINMENT  TAX";
                LineForm = "FROM NO. XXVI~" + "FROM NO. XXVI";
                LineSee = "[ See Rule 13(1) (ii) ]~" + "[ See Rule 13(1) (ii) ]";
                LineChallan = "CHALLAN~" + "CHALLAN";
                Line2 = "Madhya Pradesh Vilasita, Manoranjan, Amod Evam Vigyapan Kar Adhiniyam , 2011";
                // The long lines are joined in two steps so the text is written once and
                // duplicated around the '~'.
                Line2 = Line2 + "~" + Line2;
                Line3 = "( 0045- other tax duty on goods and services -101 entertainment tax-105 luxury tax-111 tax on advertisement exhibited in cinema theatres-800-other receipts)";
                Line3 = Line3 + "~" + Line3;
                Line5 = "Challan of tax / penalty / Interest paid to ......... Government Treasury / sub-treasury / branch of bank of " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString() + " Under Rs. " + chD.Total + " ( in words ) " + chD.RupeesInWord + ".";
                Line5 = Line5 + "~" + Line5;
            }
            // LineRule names the copies printed on this page. On pages 1 and 2 its two halves
            // label the left and right copies.
            switch (PageNo)
            {
                case 1:
                    LineRule = "Original - (To be sent to the Profession Tax Assessing Authority)~Duplicate - (To be given to the payer for his own use)";
                    break;
                case 2:
                    // Pages 2 and 3 begin with a page break and a new paragraph. Page 1 adds
                    // neither, so it continues wherever the document already is.
                    obj.pagebreak();
                    obj.NewParaGraph();
                    LineRule = "Triplicate - (To be sent to the Commercial Tax Officer)~Quadruplicate - (To be retained in the treasury)";
                    break;
                case 3:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    LineRule = "(To be send by the Treasury Officer to the Accountant General)~";
                    break;
            }
            // Arial bold is set once here and is not turned off later in this method, so the
            // headings and body rows all inherit it.
            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("R");
            // The registration number is fetched once and reused in every name-and-address cell
            // below.
            string regno = SetRegNo("LTRegNo");
            // First table: three columns, namely left copy 7500, gutter 800 and right copy 7600.
            // All three columns are in both removal lists and no top or bottom lines are listed,
            // so the row is printed without borders.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 800, 7600));
            setBorder(false, false, false, false);
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 0 });
            addTable();
            string TypeData;
            TypeData = "";
            obj.Alignment("L");
            // The order of calls places the content. The first TypeTableText closes the empty left
            // cell, and the image is then written before the second TypeTableText, so it lands
            // centred in the middle gutter cell. The third call closes the empty right cell.
            obj.TypeTableText(ref TypeData);
            obj.Alignment("C");
            obj.WriteRawText(ipath);
            obj.TypeTableText(ref TypeData);
            obj.Alignment("C");
            obj.TypeTableText(ref TypeData);
            obj.MoveNextRow();
            obj.EndTable();


            // The four-column layout keeps the same total width as 7500+800+7600, with the 800
            // gutter split into two 400 columns. Resetting both removal lists to {0} clears the
            // 1,2,3 left over from the first table.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            if (PageNo == 3)
            {
                // On page 3 column 4 loses both side lines and column 3 its right line, and only
                // column 1 gets a top line. As a result only the left copy is framed.
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 3, 4 });
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1 });
            }
            else
            {
                setBorder(false, false, true, true);
                // With two copies, top lines are drawn over columns 1 and 4, the two copy columns,
                // and not over the gutters.
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 4 });
            }
            addTable();
            if (PageNo == 3)
            {
                // Backslash tokens come before the cell they format and do not count as cells. For
                // example, {"\\B","\\C",text,"","",""} yields four cells (bold centred text, then
                // three empty ones), which matches the four columns.
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", LineEntertainment.Split('~')[0].ToString(), "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", LineForm.Split('~')[0].ToString(), "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", LineSee.Split('~')[0].ToString(), "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", LineChallan.Split('~')[0].ToString(), "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", LineRule.Split('~')[0].ToString(), "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", Line2.Split('~')[0].ToString(), "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", Line3.Split('~')[0].ToString(), "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", Line5.Split('~')[0].ToString(), "", "", "" });
            }
            else
            {
                // The right copy goes into column 4 and uses the text after the '~'. Columns 2 and
                // 3 stay empty as gutters.
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", LineEntertainment.Split('~')[0].ToString(), "", "", "\\B", "\\C", LineEntertainment.Split('~')[1].ToString() });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", LineForm.Split('~')[0].ToString(), "", "", "\\B", "\\C", LineForm.Split('~')[1].ToString() });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", LineSee.Split('~')[0].ToString(), "", "", "\\C", LineSee.Split('~')[1].ToString() });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", LineChallan.Split('~')[0].ToString(), "", "", "\\B", "\\C", LineChallan.Split('~')[1].ToString() });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", LineRule.Split('~')[0].ToString(), "", "", "\\B", "\\C", LineRule.Split('~')[1].ToString() });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", Line2.Split('~')[0].ToString(), "", "", "\\C", Line2.Split('~')[1].ToString() });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", Line3.Split('~')[0].ToString(), "", "", "\\C", Line3.Split('~')[1].ToString() });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", Line5.Split('~')[0].ToString(), "", "", "\\C", Line5.Split('~')[1].ToString() });
            }
            obj.EndTable();

            // Ten columns: 1500+3050+2000+950 = 7500 for the left copy, two 400 gutters, then
            // 1600+3050+2000+950 = 7600 for the right copy. This keeps the edges of each copy in
            // line with the four-column tables above and below.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 3050, 2000, 950, 400, 400, 1600, 3050, 2000, 950));
            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                // On page 3 the right-copy columns 7 to 10 and the gutter edges are listed for
                // removal, and top lines cover only columns 1 to 4.
                RtfFunc.DefineArray(ref LeftLineRemove, 7, 8, 9, 10);
                RtfFunc.DefineArray(ref RightLineRemove, 6, 7, 8, 9, 10);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            }
            else
            {
                // Outside page 3 the removal lists still hold {0} from the four-column setup, so
                // only the top-line list needs changing here.
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 7, 8, 9, 10);
            }
            addTable();
            if (PageNo == 3)
            {
                // Page 3 prints the four column headings and their numbers (1) to (4) in the left
                // copy only, padding the other six cells with empty strings.
                RtfFunc.PrintInTable(ref obj, new object[] { "By whom tendered", "Name and address of the hotelier or proprietor on whose behalf money is Paid and TIN", "Payment on account of", "Amount ( to be entered in figures)", "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "By whom tendered", "Name and address of the hotelier or proprietor on whose behalf money is Paid and TIN", "Payment on account of", "Amount ( to be entered in figures)", "", "", "By whom tendered", "Name and address of the hotelier or proprietor on whose behalf money is Paid and TIN", "Payment on account of", "Amount ( to be entered in figures)" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)" });
            }
            obj.EndTable();
            setBorder(false, false, true, true);
            // Columns 1 and 2 (tenderer, and name with address) are marked for merging, together
            // with 7 and 8 on two-copy pages. These cells can then span the rows from (a) down to
            // the total.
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
            // MergeRowNo is 1 for the first body row and 2 for the following tables, whose first
            // two cells are left empty. It goes back to 0 once the amount rows end.
            MergeRowNo = 1;
            addTable();
            string Period = "";
            Period = "";
            int TempPeriod;
            TempPeriod = 0;
            // An empty chD.Period gives 0, which matches none of the branches and leaves Period
            // blank. Convert.ToInt16 throws on text that is not a number or does not fit a short.
            if (!chD.Period.Equals(""))
                TempPeriod = Convert.ToInt16(chD.Period);
            // Values 1 to 12 are months counted from January of AssessmentYear. For example, 5
            // gives AddMonths(4), which prints "May, Y".
            if (TempPeriod <= 12 && TempPeriod > 0)
            {
                // January to March belong to the following calendar year, so they are shifted by
                // 12. For example, 2 becomes 14, AddMonths(13) gives February of Y+1, and the
                // label reads "Feb, Y+1".
                if (TempPeriod <= 3)
                    TempPeriod = TempPeriod + 12;
                DateTime dtm;
                dtm = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);

                dtm = dtm.AddMonths(TempPeriod - 1);
                Period = dtm.ToString("MMM") + ", " + dtm.Year.ToString();
            }
            else if (TempPeriod > 12 && TempPeriod < 17)
            {
                // Values 13 to 16 are quarters starting in April. For 13, (1*3)+1 = 4 gives "Apr -
                // Jun, Y". For 16, (4*3)+1 = 13 gives AddMonths(12), which prints "Jan - Mar,
                // Y+1".
                TempPeriod = (TempPeriod - 12) * 3;
                TempPeriod = TempPeriod + 1;
                DateTime dtm;
                dtm = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                // and get the month name
                dtm = dtm.AddMonths(TempPeriod - 1);
                Period = dtm.ToString("MMM") + " - " + dtm.AddMonths(2).ToString("MMM") + ", " + dtm.Year.ToString();
            }
            else if (TempPeriod == 17)
            {
                DateTime dtm;
                // The value 17 covers the whole year from April of AssessmentYear, printed as "Apr
                // - Mar, Y+1".
                dtm = new DateTime(Convert.ToInt16(chD.AssessmentYear), 4, 1);
                Period = dtm.ToString("MMM") + " - " + dtm.AddMonths(11).ToString("MMM") + ", " + (dtm.Year + 1).ToString();
            }
            // The underscore placeholders and 0.00 amounts stay in whichever of rows (a) and (b)
            // this payment type does not fill.
            string LineTaxPeriod = "__________";
            string LineAssessYear = "__________";
            string LineOfficeName = "__________";
            string LineAssessBy = "__________";
            string LineAmount1 = "0.00";
            string LineAmount2 = "0.00";
            // PayType "3" fills row (b), the assessed demand. It takes the period as the year,
            // CrBankName and CrBankBranch as the case number and the assessing authority, and
            // Surcharge as the amount.
            if (chD.PayType.Equals("3"))
            {
                LineAssessYear = Period;
                LineOfficeName = chD.roChallanData["CrBankName"].ToString();
                LineAssessBy = chD.roChallanData["CrBankBranch"].ToString();
                LineAmount2 = chD.Surcharge;
            }
            else
            {
                // Any other PayType fills row (a), the tax per return, using the period and
                // AmountOfTax.
                LineTaxPeriod = Period;

                LineAmount1 = chD.AmountOfTax;
            }
            if (PageNo == 3)
            {
                // Convert.ToChar(13) puts a carriage return inside the cell, so the registration
                // number prints on its own line below the name and address.
                RtfFunc.PrintInTable(ref obj, new object[] { "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Registration No:" + regno + Convert.ToChar(13), "(a) Tax according to return for period " + LineTaxPeriod, "\\R", LineAmount1, "", "", "", "", "", "" });
            }
            else
            {

                RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Registration No:" + regno + Convert.ToChar(13), "(a) Tax according to return for period " + LineTaxPeriod, "\\R", LineAmount1, "", "", "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Registration No:" + regno + Convert.ToChar(13), "(a) Tax according to return for period " + LineTaxPeriod, "\\R", LineAmount1 });
            }
            obj.EndTable();
            // From here on, lines are drawn only above and below columns 3 and 4 (and 9 and 10).
            // This leaves the merged tenderer and name cells open down the side.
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
            {
                // The two leading empty cells fall under the merged columns 1 and 2.
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(b) Tax demanded after assessment for the year " + LineAssessYear + " case no. " + LineOfficeName + " assessed by " + LineAssessBy, "\\R", LineAmount2, "", "", "", "", "", "" });
            }
            else
            {

                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(b) Tax demanded after assessment for the year " + LineAssessYear + " case no. " + LineOfficeName + " assessed by " + LineAssessBy, "\\R", LineAmount2, "", "", "", "", "\\L", "(b) Tax demanded after assessment for the year " + LineAssessYear + " case no. " + LineOfficeName + " assessed by " + LineAssessBy, "\\R", LineAmount2 });
            }
            obj.EndTable();
            // ColumnHeight 300 is not reset anywhere later in this method, so it also applies to
            // every table added after this point.
            ColumnHeight = 300;
            MergeRowNo = 2;
            addTable();
            if (PageNo == 3)
            {
                // Interest, penalty and miscellaneous amounts are printed exactly as chD holds
                // them, with no formatting or zero default.
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(c) Interest", "\\R", chD.Interest, "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(d) Penalty", "\\R", chD.Panelty, "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(e) Miscellaneous", "\\R", chD.others, "", "", "", "", "", "" });
            }
            else
            {

                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(c) Interest", "\\R", chD.Interest, "", "", "", "", "\\L", "(c) Interest", "\\R", chD.Interest });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(d) Penalty", "\\R", chD.Panelty, "", "", "", "", "\\L", "(d) Penalty", "\\R", chD.Panelty });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(e) Miscellaneous", "\\R", chD.others, "", "", "", "", "\\L", "(e) Miscellaneous", "\\R", chD.others });
            }
            obj.EndTable();
            setBorder(false, false, true, true);
            MergeRowNo = 2;
            addTable();
            if (PageNo == 3)
            {
                // The total row reuses the merge and border settings of the amount rows,
                // re-applying the same setBorder call before it.
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total, "", "", "", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total, "", "", "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total });
            }
            obj.EndTable();
            // Merging stops here, and the layout returns to four columns for the full-width rows.
            // Outside page 3 the removal lists are still {0}.
            MergeRowNo = 0;
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
            setBorder(false, false, true, true);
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
                RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "Total Rs.(in words) : " + chD.RupeesInWord, "", "", "" });
                // A blank ChallanDate prints an underscore gap to be filled in. Any other value
                // goes through Convert.ToDateTime with the current culture and throws if it cannot
                // be parsed.
                if (!chD.ChallanDate.Trim().Equals(""))
                    RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"), "", "", "" });
                else
                    RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "      Dated: ___________", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "Total Rs.(in words) : " + chD.RupeesInWord, "", "", "\\L", "Total Rs.(in words) : " + chD.RupeesInWord });
                if (!chD.ChallanDate.Trim().Equals(""))
                    RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"), "", "", "\\L", "      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy") });
                else
                    RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "      Dated: ___________", "", "", "\\L", "      Dated: ___________" });
            }
            obj.EndTable();
            // Clearing both line lists prints the signature row with no rule above or below it.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);

            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "\\R", "Signature of the dealer or depositor", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "\\R", "Signature of the dealer or depositor", "", "", "\\R", "Signature of the dealer or depositor" });
            }
            obj.EndTable();

            // Eight columns: 400+6700+400 = 7500 per left copy, two 400 gutters, then 400+6800+400
            // = 7600. This lets the treasury block sit indented inside each copy.
            RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));
            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 5, 6, 7, 8);
                RtfFunc.DefineArray(ref TopLineDisplay, 2);
            }
            else
            {
                // A top line over column 2 (and 7) rules off the start of the treasury block.
                RtfFunc.DefineArray(ref TopLineDisplay, 2, 7);
            }
            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\B", "\\C", "For use in the Treasury or Bank", "", "", "", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\B", "\\C", "For use in the Treasury or Bank", "", "", "", "", "\\B", "\\C", "For use in the Treasury or Bank", "" });
            }
            obj.EndTable();
            // With TopLineDisplay cleared, the receipt rows that follow print without rules
            // between them.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "1. Received payment of Rs. " + chD.Total + " (in figures)", "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "2. Date of entry                            Challan No.", "", "", "", "", "", "" });
                obj.EndTable();
                RtfFunc.DefineArray(ref TopLineDisplay, 0);
                // These DefineArray calls only change the shared arrays, and the order among them
                // does not matter. All of them, including colwidth, must be set before the next
                // addTable.
                RtfFunc.DefineArray(ref BotlineDisplay, 2, 7);
                RtfFunc.DefineArray(ref LeftLineRemove, 3, 4, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 2, 3, 7, 8, 9, 10, 11, 12);

                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 1500, 1500, 3700, 400, 400, 400, 400, 1600, 1500, 3700, 400));
                addTable();
                // On page 3 the right half of the twelve-column signature row is left empty, with
                // its borders already listed for removal.
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "", "", "", "", "\\L", "", "\\L", "", "\\L", "", "" });
                obj.EndTable();

                // An empty spacer row with a top line over column 2 closes the treasury block of
                // the single copy.
                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));
                RtfFunc.DefineArray(ref TopLineDisplay, 2);
                RtfFunc.DefineArray(ref BotlineDisplay, 0);
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 5, 6, 7, 8);
                addTable();
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "", "", "", "", "", "\\L", "", "" });
                obj.EndTable();

                // The four-column layout is restored with every side line removed, for the closing
                // row below.
                RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
                RtfFunc.DefineArray(ref TopLineDisplay, 1);
                RtfFunc.DefineArray(ref BotlineDisplay, 0);
                RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "1. Received payment of Rs. " + chD.Total + " (in figures)", "", "", "", "", "\\L", "1. Received payment of Rs. " + chD.Total + " (in figures)", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "", "", "", "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "2. Date of entry                            Challan No.", "", "", "", "", "\\L", "2. Date of entry                            Challan No.", "" });
                obj.EndTable();
                RtfFunc.DefineArray(ref TopLineDisplay, 0);
                RtfFunc.DefineArray(ref BotlineDisplay, 2, 7);
                RtfFunc.DefineArray(ref LeftLineRemove, 3, 4, 10, 11);
                RtfFunc.DefineArray(ref RightLineRemove, 2, 3, 9, 10);

                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 1500, 1500, 3700, 400, 400, 400, 400, 1600, 1500, 3700, 400));
                addTable();
                // Both copies get the Treasurer, Accountant and Treasury Officer labels in columns
                // 2 to 4 and 10 to 12.
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "", "", "", "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "" });
                obj.EndTable();

                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));
                RtfFunc.DefineArray(ref TopLineDisplay, 2, 7);
                RtfFunc.DefineArray(ref BotlineDisplay, 0);
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 6, 7);

                addTable();
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "", "", "", "", "", "\\L", "", "" });
                obj.EndTable();

                RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
                // Top lines over columns 1 and 4 form the bottom edge of each copy in the closing
                // row.
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 4);
                RtfFunc.DefineArray(ref BotlineDisplay, 0);
                RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            }
            // The final empty row uses the TopLineDisplay chosen just above: column 1 on page 3,
            // columns 1 and 4 otherwise. A new paragraph then ends the page's content.
            setBorder(false, false, false, false);
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "", "" });
            obj.EndTable();
            obj.NewParaGraph();
        }
    }

}
