/*
 * Writes one page of a Madhya Pradesh profession tax Form 10 challan into the shared RTF writer
 * obj, as a series of bordered tables. PageNo selects the copy. Pages 1 and 2 print two copies
 * side by side, separated by a narrow gutter that holds a cut-mark image. Page 3 prints only the
 * left copy and strips the borders from the right half. Each block follows the same order: set
 * colwidth, the border and merge lists and setBorder, then call addTable, print rows with
 * RtfFunc.PrintInTable, and call EndTable; these settings are shared fields that persist between
 * tables, so each block changes only what differs from the block before.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web.SessionState;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Text;
using System.Xml.Serialization;
using System.Web.Configuration;
using RTFDoc;

public partial class Printing
{
    #region "ChallanMPVat"
    public partial class ChallanMPVat
    {
        #region PrintForm10New
        /// <summary>
        /// PageNo must be 1, 2 or 3. Page 1 starts without a page break, and pages 2 and 3 begin
        /// with one. Any other value leaves PageCopyText empty, so Split returns a single element
        /// and the index 1 used by the two-copy rows throws IndexOutOfRangeException.
        /// </summary>
        private void PrintForm10New(int PageNo)
        {
            // MapPath goes through the current HTTP request, so this method needs one to be
            // active; File.ReadAllBytes throws if the cut image is missing.
            string str10 = System.Web.HttpContext.Current.Server.MapPath("~/master/Images/cut.png");
            byte[] imageBytes = System.IO.File.ReadAllBytes(str10);
            string imgStr = "";
            if (imageBytes != null)
            {
                // GetImageformat turns the image bytes into a string, passed 20 and 20, that is
                // later written raw into the gutter cell of the first table.
                imgStr = GetImageformat(imageBytes, 20, 20);
            }


            //Define Font, Font Size
            FontSizeRTF = "9";
            // Size 9 applies to all text written after this call, including every table below,
            // because nothing later in this method changes it.
            obj.FontSize(ref FontSizeRTF, ref byZero);

            #region "Page Copy"
            string PageCopyText = "";
            // PageCopyText holds the left and right copy captions joined by '~', and the heading
            // rows split them apart.
            switch (PageNo)
            {
                case 1:
                    PageCopyText = "Original - (To be sent to the Profession Tax Assessing Authority)~Duplicate - (To be given to the payer for his own use)";
                    break;
                case 2:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    PageCopyText = "Triplicate - (To be sent to the Commercial Tax Officer)~Quadruplicate - (To be retained in the treasury)";
                    break;
                // Page 3 has only a left caption; the trailing '~' still gives Split a second,
                // empty element, but this page reads only index 0.
                case 3:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    PageCopyText = "(To be send by the Treasury Officer to the Accountant General)~";
                    break;
            }
            #endregion

            // Arial, bold and right alignment become the defaults for the text that follows; the
            // PrintInTable rows set alignment per cell with their markers.
            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("R");

            string RegNo = "";
            // When Form7or9 is "7", the registration number comes from PTRegNo7; any other value,
            // including an empty one, falls back to PTRegNo9.
            if (chD.roChallanData["Form7or9"].ToString() == "7")
                RegNo = SetRegNo("PTRegNo7");
            else
                RegNo = SetRegNo("PTRegNo9");

            // The first table is a borderless strip of three columns: the two copy widths, 7500
            // and 7600, on either side of an 800-wide gutter where the cut image sits.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 800, 7600));
            setBorder(false, false, false, false);
            // The border lists hold column positions counted from 1, so 1, 2, 3 covers every
            // column here and { 0 } selects none.
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 0 });
            addTable();

            String blankIImage = "";
            // The first TypeTableText fills and closes the left cell. The image is written raw
            // into the middle cell, the next TypeTableText closes that cell, and the right cell is
            // then filled, so the image lands in the gutter.
            obj.Alignment("L"); obj.TypeTableText(ref blankIImage);
            obj.Alignment("C"); obj.WriteRawText(imgStr);
            obj.TypeTableText(ref blankIImage);
            obj.Alignment("C"); obj.TypeTableText(ref blankIImage);
            obj.MoveNextRow();
            obj.EndTable();

            // The gutter becomes two 400-wide columns, which keeps the totals at 7500 + 800 + 7600
            // so the heading lines up with the cut strip. Later layouts split each half
            // differently but keep the same totals.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
            RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            RtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });

            // Page 3 hides the right copy by removing the side lines of columns 3 and 4 and
            // drawing a top line over column 1 only. On other pages, both copy columns, 1 and 4,
            // get top lines.
            if (PageNo == 3)
            {
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 3, 4 });
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1 });

            }
            else
            {
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 4 });
            }

            addTable();
            if (PageNo == 3)
            {
                // In each PrintInTable array, the "\\B", "\\C", "\\L" and "\\R" entries style the
                // text that follows and take no cell of their own, so each row carries one text
                // per column: here "Form 10", "", "", "".
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", "Form 10", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "[See rule 15(2)]", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", "CHALLAN", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", PageCopyText.Split('~')[0].ToString(), "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "The Madhya Pradesh Vritti Kar Adhiniyam, 1995", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "(028 - Other taxes on income and expenditure - B Taxes on Professions, Trade, Callings and Employment)", "", "", "" });



            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", "Form 10", "", "", "\\B", "\\C", "Form 10" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "[See rule 15(2)]", "", "", "\\C", "[See rule 15(2))]" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", "CHALLAN", "", "", "\\B", "\\C", "CHALLAN" });
                // Index 0 of the split caption goes to the left copy and index 1 to the right
                // copy.
                RtfFunc.PrintInTable(ref obj, new object[] { "\\B", "\\C", PageCopyText.Split('~')[0].ToString(), "", "", "\\B", "\\C", PageCopyText.Split('~')[1].ToString() });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "The Madhya Pradesh Vritti Kar Adhiniyam, 1995", "", "", "\\C", "The Madhya Pradesh Vritti Kar Adhiniyam, 1995" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "(028 - Other taxes on income and expenditure - B Taxes on Professions, Trade, Callings and Employment)", "", "", "\\C", "(028 - Other taxes on income and expenditure - B Taxes on Professions, Trade, Callings and Employment)" });
            }

            obj.EndTable();

            // The table has ten columns: four per copy, with 1500, 3050, 2000, 950 summing to 7500
            // on the left and 1600, 3050, 2000, 950 summing to 7600 on the right, and the two
            // 400-wide gutter columns, 5 and 6, between them.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 3050, 2000, 950, 400, 400, 1600, 3050, 2000, 950));

            //LineUsage
            //0 - Don't Draw Line
            //1 - Draw Line


            setBorder(false, false, true, true);
            // On page 3, columns 7 to 10 are the right copy, so their side lines are removed,
            // together with the right line of column 6, and only columns 1 to 4 get top lines.
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 7, 8, 9, 10 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 6, 7, 8, 9, 10 });
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4 });
            }
            else
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 7, 8, 9, 10 });

            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "By whom tendered", "Name, address registration No. and case No. if any on whose behalf the money is paid ", "Payment on account", "Amount", "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "By whom tendered", "Name, address registration No. and case No. if any on whose behalf the money is paid ", "Payment on account", "Amount", "", "", "By whom tendered", "Name, address registration No. and case No. if any on whose behalf the money is paid ", "Payment on account", "Amount" });
                RtfFunc.PrintInTable(ref obj, new object[] { "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)" });
            }
            obj.EndTable();


            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                // Columns 1 and 2 of each copy, which hold the tender and payer details, are
                // listed for merging so that those cells span the rows from (a) down to the total.
                RtfFunc.DefineArray(ref Mergecol1, new object[] { 1, 2 });
                RtfFunc.DefineArray(ref Mergecol2, new object[] { 1, 2 });
            }
            else
            {
                RtfFunc.DefineArray(ref Mergecol1, new object[] { 1, 2, 7, 8 });
                RtfFunc.DefineArray(ref Mergecol2, new object[] { 1, 2, 7, 8 });
            }
            // MergeRowNo 1 marks the first row of the merged block. The rows after it set 2 and
            // leave columns 1, 2, 7 and 8 empty, and setting 0 after the total row turns merging
            // off.
            MergeRowNo = 1;
            addTable();
            string StrPeriod = "";

            StrPeriod = "";
            int IntPeriod = 0;
            // A non-empty Period must be numeric, or Convert.ToInt16 throws. An empty Period stays
            // 0, which matches none of the branches below, so StrPeriod stays empty.
            if (!chD.Period.Equals(""))
                IntPeriod = Convert.ToInt16(chD.Period);
            // Values 1 to 12 are months of an April-to-March year, and 1 to 3 move into the next
            // calendar year by adding 12. For example, with Period 2 and AssessmentYear 2015,
            // IntPeriod becomes 14; January 2015 plus 13 months is February 2016, giving "Feb,
            // 2016". Period 5 gives "May, 2015".
            if (IntPeriod <= 12 && IntPeriod > 0)
            {
                if (IntPeriod <= 3)
                    IntPeriod = IntPeriod + 12;

                DateTime dtMonthYear = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dtMonthYear = dtMonthYear.AddMonths(IntPeriod - 1);
                StrPeriod = dtMonthYear.ToString("MMM") + ", " + dtMonthYear.Year.ToString();
            }
            else if (IntPeriod > 12 && IntPeriod < 17)
            {

                // Values 13 to 16 are quarters: (IntPeriod - 12) * 3 + 1 gives the starting month
                // 4, 7, 10 or 13. For example, 16 with AssessmentYear 2015 starts at month 13,
                // which is January 2016, and prints "Jan - Mar, 2016".
                IntPeriod = (IntPeriod - 12) * 3;
                IntPeriod = IntPeriod + 1;
                DateTime dtMonthYear = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                dtMonthYear = dtMonthYear.AddMonths(IntPeriod - 1);
                StrPeriod = dtMonthYear.ToString("MMM") + " - " + dtMonthYear.AddMonths(2).ToString("MMM") + ", " + dtMonthYear.Year.ToString();
            }
            else if (IntPeriod == 17)
            {
                // Value 17 is the whole year from April of AssessmentYear to March of the next
                // year, and the printed year is the ending one: "Apr - Mar, 2016" for 2015. Values
                // above 17 or below 1 leave StrPeriod empty. Because "MMM" is formatted without an
                // explicit culture, the month names follow the current culture.
                DateTime dtMonthYear = new DateTime(Convert.ToInt16(chD.AssessmentYear), 4, 1);
                StrPeriod = dtMonthYear.ToString("MMM") + " - " + dtMonthYear.AddMonths(11).ToString("MMM") + ", " + (dtMonthYear.Year + 1).ToString();
            }

            // Fields that are not filled below keep an underline placeholder or "0.00", so every
            // slot on the form prints something.
            string TaxAssesment = "__________";
            string Demanded = "__________";
            string PenaltyAmount = "0.00";
            string Surcharge = "0.00";

            // When PayType is "3", the period goes on line (b), tax demanded after assessment,
            // with chD.Surcharge as its amount, and line (a) keeps the underline and "0.00". Any
            // other PayType puts the period and chD.AmountOfTax on line (a) and leaves line (b) at
            // "0.00".
            if (chD.PayType.Equals("3"))
            {
                Demanded = StrPeriod;
                string BankName = chD.roChallanData["CrBankName"].ToString();
                string Branch = chD.roChallanData["CrBankBranch"].ToString();
                Surcharge = chD.Surcharge;
            }
            else
            {
                TaxAssesment = StrPeriod;
                PenaltyAmount = chD.AmountOfTax;
            }


            if (PageNo == 3)
            {
                // Convert.ToChar(13) inserts carriage returns, so the name and address, the
                // registration number and the case number stack on separate lines inside one cell.
                RtfFunc.PrintInTable(ref obj, new object[] { "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Registration No:" + RegNo + Convert.ToChar(13) + "Case No." + chD.roChallanData["CrBankName"].ToString() + "", "(a) Tax according to return for period " + TaxAssesment, "\\R", PenaltyAmount, "", "", "", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Registration No:" + RegNo + Convert.ToChar(13) + "Case No." + chD.roChallanData["CrBankName"].ToString() + "", "\\L", "(a) Tax according to return for period " + TaxAssesment, "\\R", PenaltyAmount, "", "", "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Registration No:" + RegNo + Convert.ToChar(13) + "Case No." + chD.roChallanData["CrBankName"].ToString() + "", "\\L", "(a) Tax according to return for period " + TaxAssesment, "\\R", PenaltyAmount });
            }


            obj.EndTable();

            // Setting 2 continues the merged block that was started by the row above.
            MergeRowNo = 2;

            if (PageNo == 3)
            {
                // These rows draw top and bottom lines only on the description and amount columns,
                // 3 and 4 (plus 9 and 10 on two-copy pages), because columns 1, 2, 7 and 8 still
                // belong to the merged block.
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 3, 4 });
            }
            else
            {
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 3, 4, 9, 10 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 3, 4, 9, 10 });
            }

            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(b) Tax demanded after assessment for the period " + Demanded, "\\R", Surcharge, "", "", "", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(b) Tax demanded after assessment for the period " + Demanded, "\\R", Surcharge, "", "", "", "", "\\L", "(b) Tax demanded after assessment for the period " + Demanded, "\\R", Surcharge });
            }
            obj.EndTable();

            // ColumnHeight 300 is set before the (c) and (e) rows and is not reset in this method,
            // so it stays in effect for every later addTable call here.
            ColumnHeight = 300;
            MergeRowNo = 2;


            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(c) Penalty", "\\R", chD.Panelty, "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(e) Composition Fee", "\\R", chD.EduCess, "", "", "", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(c) Penalty", "\\R", chD.Panelty, "", "", "", "", "\\L", "(c) Penalty", "\\R", chD.Panelty });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\L", "(e) Composition Fee", "\\R", chD.EduCess, "", "", "", "", "\\L", "(e) Composition Fee", "\\R", chD.EduCess });
            }
            obj.EndTable();




            setBorder(false, false, true, true);
            // The total row still belongs to the merged block; the 0 set right after it ends the
            // block, so the later tables start without merging.
            MergeRowNo = 2;
            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total, "", "", "", "", "", "" });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total, "", "", "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total });
            }
            obj.EndTable();
            MergeRowNo = 0;


            // The layout returns to four columns for the total in words, the date and the
            // signature, which sit in the copy columns 1 and 4.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));


            //LineUsage
            //0 - Don't Draw Line
            //1 - Draw Line
            setBorder(false, false, true, true);

            // Page 3 again hides the right copy by stripping the sides of column 4 and the right
            // line of column 3, with top and bottom lines over column 1 only.
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 4 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 3, 4 });
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 1 });
            }
            else
            {
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 4 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 1, 4 });
            }



            addTable();
            obj.Alignment("L");
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "\\L", "Total Rs.(in words) : " + chD.RupeesInWord, "", "", "" });
                // A blank or whitespace ChallanDate prints an underline to be filled in by hand.
                // Otherwise Convert.ToDateTime parses it under the current culture; for example,
                // "2016-04-05" prints "05-Apr-2016" under an English culture. Text that cannot be
                // parsed throws FormatException.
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

            // The signature line is printed without top or bottom borders.
            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 0 });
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

            // The treasury section uses eight columns. Each copy has a 400-wide margin, its text
            // column (6700 on the left, 6800 on the right) and another 400-wide margin, totalling
            // 7500 and 7600, with columns 4 and 5 as the gutter.
            RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));
            setBorder(false, false, true, true);

            // On page 3, columns 6 to 8 are the right copy and lose their side lines, and only
            // column 2 gets the heading's top line; two-copy pages draw it over columns 2 and 7.
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 6, 7, 8 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 5, 6, 7, 8 });
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2 });
            }
            else
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 7 });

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

            RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();

            // The receipt lines repeat chD.Total in figures and chD.RupeesInWord in words.
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "1. Received payment of Rs. " + chD.Total + " (in figures)", "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "", "", "", "", "", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "2. Date of entry                            Challan No.", "", "", "", "", "", "" });
                // The table is closed before the signature titles because the layout switches to
                // twelve columns. The left copy becomes 400, 1500, 1500, 3700 and 400, which still
                // sums to 7500, giving separate cells for the Treasurer, the Accountant and the
                // officer.
                obj.EndTable();
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 2, 7 });
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3, 4, 8, 9, 10, 11, 12 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 2, 3, 7, 8, 9, 10, 11, 12 });
                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 1500, 1500, 3700, 400, 400, 400, 400, 1600, 1500, 3700, 400));

                addTable();
                // On page 3, the right-copy cells (columns 8 to 12) stay empty.
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "", "", "", "", "\\L", "", "\\L", "", "\\L", "", "" });
                obj.EndTable();


                // The layout returns to the eight-column widths for an empty row with a top line
                // over column 2 only.
                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 0 });
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 6, 7, 8 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 5, 6, 7, 8 });
                addTable();
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "", "", "", "", "", "\\L", "", "" });
                obj.EndTable();


                // These settings serve the final spacer table below the branch; listing all four
                // columns in both remove lists strips their side lines.
                RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 0 });

                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "1. Received payment of Rs. " +
                            chD.Total + " (in figures)", "", "", "", "", "\\L", "1. Received payment of Rs. " + chD.Total + " (in figures)", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "", "", "", "", "\\L", "Rs. " + chD.RupeesInWord + " (in words)", "" });
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "2. Date of entry                            Challan No.", "", "", "", "", "\\L", "2. Date of entry                            Challan No.", "" });
                obj.EndTable();
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 2, 7 });
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3, 4, 10, 11 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 2, 3, 9, 10 });
                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 1500, 1500, 3700, 400, 400, 400, 400, 1600, 1500, 3700, 400));


                addTable();
                // In the twelve-column layout, columns 9 to 11 repeat the Treasurer, Accountant
                // and officer titles for the right copy.
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "", "", "", "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "" });
                obj.EndTable();


                RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));
                // The empty row draws top lines over columns 2 and 7, the text columns of both
                // copies in the eight-column layout.
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 7 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 0 });
                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 7, 8 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 6, 7 });

                addTable();
                RtfFunc.PrintInTable(ref obj, new object[] { "", "\\L", "", "", "", "", "", "\\L", "", "" });
                obj.EndTable();

                RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));
                RtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 4 });
                RtfFunc.DefineArray(ref BotlineDisplay, new object[] { 0 });

                RtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
                RtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            }
            // A final borderless row of four empty cells closes the page's last table, and
            // NewParaGraph leaves the writer at a fresh paragraph.
            setBorder(false, false, false, false);
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", "", "", "" });
            obj.EndTable();
            obj.NewParaGraph();
        }
        #endregion
    }
    #endregion



}
