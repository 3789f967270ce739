/*
 * Writes one page of a Central Sales Tax Form X challan into the shared RTF writer obj, building
 * it as a series of tables through RtfFunc. Pages 1 and 2 print two copies side by side, each half
 * with its own copy caption. Page 3 prints only the left copy and leaves the right-half cells
 * empty with their side rules removed; pages 2 and 3 begin after a page break. Challan values come
 * from chD: the period label is derived from Period and AssessmentYear, and PayType decides
 * whether the return fields or the assessment fields are filled. Each table is laid out by setting
 * the shared colwidth and line arrays, calling addTable, and then printing rows.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlTypes;
using System.Linq.Expressions;

using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Resources;

using System.Windows;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class Printing
{
    public partial class ChallanMPVat
    {
        /// <summary>
        /// PageNo picks both the copy captions and the layout: 1 and 2 give two copies per page,
        /// and 3 gives a single copy.
        /// </summary>
        private void PrintCSTNew(int PageNo)
        {
            // Character 13 is joined into cell text to split one cell over several lines, as in
            // the two-line form titles and the "Date of Entry" cell below.
            string strNewLine = System.Convert.ToString((char)13);
            #region Image
            // The image is read from disk on every call and turned by GetImageformat into a string
            // at 20 by 20. That string is later written raw into the middle cell of the first
            // table.
            string strCSSImage = HttpContext.Current.Server.MapPath("~/master/Images/cut.png");
            Byte[] blnImage3 = File.ReadAllBytes(strCSSImage);
            string strImg = "";
            if (blnImage3 != null)
                strImg = GetImageformat(blnImage3, 20, 20);
            #endregion
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            string scopymsg = "";
            // PageNo must be 1, 2 or 3. Any other value leaves scopymsg empty, so Split('~')
            // yields one element and the [1] lookup in the two-copy header would throw
            // IndexOutOfRangeException. Each caption pair is split on '~': part 0 heads the left
            // copy and part 1 heads the right. Page 3 has an empty part 1 and uses only part 0.
            switch (PageNo)
            {
                case 1:
                    scopymsg = "Original - to be sent to C.T.O. by the Treasury" + "~" + "Duplicate - to be retained by the Treasury" + "";
                    break;
                case 2:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    scopymsg = "Triplicate - For the taxpayer to sent to C.T.O." + "~" + "Quadruplicate - For the Taxpayer's own Record" + "";
                    break;
                case 3:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    scopymsg = "(To be send by the Treasury Officer to the Accountant General)" + "~" + "";
                    break;
            }
            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("R");

            string strperiod = "";
            strperiod = "";
            int i = 0;
            // An empty Period leaves i at 0, so no branch matches and strperiod stays empty. A
            // non-numeric Period throws FormatException.
            if (!chD.Period.Equals(""))
                i = System.Convert.ToInt16(chD.Period);
            // Values 1 to 12 are months. January to March are moved to 13 to 15 so that they land
            // in the calendar year after AssessmentYear. With AssessmentYear Y and Period 2, i
            // becomes 14 and AddMonths(13) from January of Y gives "Feb, Y+1". Period 5 gives
            // "May, Y".
            if (i <= 12 && i > 0)
            {
                if (i <= 3)
                    i = i + 12;
                DateTime d = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                d = d.AddMonths(i - 1);
                strperiod = d.ToString("MMM") + ", " + d.Year.ToString();
            }
            else if (i > 12 && i < 17)
            {
                // Values 13 to 16 are quarters that start in April. For 13, i = 1*3+1 = 4, giving
                // "Apr - Jun, Y". For 16, i = 4*3+1 = 13, giving "Jan - Mar, Y+1". The year shown
                // is the year of the quarter's first month.
                i = (i - 12) * 3;
                i = i + 1;
                DateTime d = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 1, 1);
                d = d.AddMonths(i - 1);
                strperiod = d.ToString("MMM") + " - " + d.AddMonths(2).ToString("MMM") + ", " + d.Year.ToString();
            }
            else if (i == 17)
            {
                // Value 17 is the whole year from April of Y, labelled "Apr - Mar, Y+1". Any value
                // above 17 leaves strperiod empty.
                DateTime d = new DateTime(System.Convert.ToInt16(chD.AssessmentYear), 4, 1);
                strperiod = d.ToString("MMM") + " - " + d.AddMonths(11).ToString("MMM") + ", " + (d.Year + 1).ToString();
            }

            // The underscore runs print as blank fill-in lines when the matching value is not
            // supplied by the PayType branch below.
            String ret_for_the_period = "__________";
            string fwleftpanelty = "__________";
            string ass_for_the_year = "__________";
            string assess_bank = "__________";
            string amounttax = "";
            string fwleftsurc = "";

            if (chD.PayType.Equals("3"))//A Fresh assessment has been made and a demand notice has been served.
            {
                // In the assessment branch, the "Case :" cell shows CrBankName through assess_bank
                // and the "Assessed By" cell shows CrBankBranch through fwleftpanelty. Row (b)
                // shows Surcharge. The return period keeps its underscores, and the row (a) amount
                // stays empty.
                ass_for_the_year = chD.AssessmentYearBoth;
                assess_bank = chD.roChallanData["CrBankName"].ToString();
                fwleftpanelty = chD.roChallanData["CrBankBranch"].ToString();
                fwleftsurc = chD.Surcharge;


            }
            else//Payment of Tax 
            {
                // In every other PayType, only row (a) is filled. The assessment cells keep their
                // underscore blanks, and row (b) has no amount.
                ret_for_the_period = strperiod;
                amounttax = chD.AmountOfTax;
            }

            // Every table in this method keeps the same split. The left copy totals 7500 and the
            // gutter 800, either as one column or as two of 400, and the right copy totals 7600.
            // Keeping these sums makes the columns of the stacked tables line up, so a width
            // change must be balanced inside its half.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 800, 7600));

            setBorder(false, false, false, false);
            RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            // addTable takes no arguments, so it can only use the colwidth and line arrays defined
            // just before it. The arrays must be set before each call.
            addTable();


            string strBlank = "";
            obj.Alignment("L");
            obj.TypeTableText(ref strBlank);
            obj.Alignment("C");
            // The image string is written raw rather than through TypeTableText, so it lands in
            // the middle column between two blank cells.
            obj.WriteRawText(strImg);
            obj.TypeTableText(ref strBlank);
            obj.Alignment("C");
            obj.TypeTableText(ref strBlank);
            obj.MoveNextRow();
            // This single-row table ends before the header tables begin.
            obj.EndTable();


            // The eight header columns are 1500+4000+2000 for the left copy, 400+400 for the
            // gutter, and 1600+4000+2000 for the right copy.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 4000, 2000, 400, 400, 1600, 4000, 2000));
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);

            // For page 3, the gutter and right-half columns are listed in both remove arrays and
            // left out of TopLineDisplay, so only the left copy is ruled.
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
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 6, 7, 8);
            }
            addTable();
            // The "\\B", "\\C", "\\L" and "\\R" strings come before a cell's text and are not
            // cells themselves. Counting only the other strings gives the eight columns. On page 3
            // the last five cells are empty.
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form X" + strNewLine + "Challan", "\\B", "\\C", "The Central Sales Tax Act, 1956 " + strNewLine + "[040-A-Sales Tax-Tax(es) under the Central Sales Tax Act]", "\\B", "\\C", scopymsg.Split('~')[0].ToString(), "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form X" + strNewLine + "Challan", "\\B", "\\C", "The Central Sales Tax Act, 1956 " + strNewLine + "[040-A-Sales Tax-Tax(es) under the Central Sales Tax Act]", "\\B", "\\C", scopymsg.Split('~')[0].ToString(), "", "", "\\B", "\\C", "Form X" + strNewLine + "Challan", "\\B", "\\C", "The Central Sales Tax Act, 1956 " + strNewLine + "[040-A-Sales Tax-Tax(es) under the Central Sales Tax Act]", "\\B", "\\C", scopymsg.Split('~')[1].ToString());

            // The four columns are the left copy, two gutter columns and the right copy. The
            // paid-to line takes dpBankName and dpBankBranch from roChallanData.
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
                RtfFunc.PrintInTable(ref obj, "\\L", "Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ " + strNewLine + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString(), "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\L", "Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ " + strNewLine + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString(), "", "", "\\L", "Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ " + strNewLine + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());
            // Each ten-column copy splits into the four form columns (1500, 3050, 2000, 950), with
            // two 400 gutter columns between the copies.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 3050, 2000, 950, 400, 400, 1600, 3050, 2000, 950));
            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 7, 8, 9, 10);
                RtfFunc.DefineArray(ref RightLineRemove, 6, 7, 8, 9, 10);

                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            }
            else
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 7, 8, 9, 10);

            addTable();

            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "By whom tendered", "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any ", "Payment on account of", "Amount (To be entered in figure)", "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "By whom tendered", "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any ", "Payment on account of", "Amount (To be entered in figure)", "", "", "By whom tendered", "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any ", "Payment on account", "Amount (To be entered in figure)");
                RtfFunc.PrintInTable(ref obj, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "", "", "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)");
            }

            obj.Alignment("L");
            // Nothing redefines colwidth or the line arrays before this addTable, so the item rows
            // reuse the ten-column layout set above. Only TopBorder and BottomBorder are cleared
            // first.
            TopBorder = false;
            BottomBorder = false;
            addTable();
            if (PageNo == 3)
            {

                // On page 3 each row fills the four left cells and adds six empty strings, so the
                // row still spans ten columns. Rows (c) and (c-1) take their amounts from EduCess
                // and HEduCess.
                RtfFunc.PrintInTable(ref obj, "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString(), "(a) Tax according to Return for the period " + ret_for_the_period, "\\R", amounttax, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + ass_for_the_year, "\\R", fwleftsurc, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(), "(c) Composition Money", "\\R", chD.EduCess, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Case : " + assess_bank, "(c-1) Fee for the purchase of books of Declaration Forms", "\\R", chD.HEduCess, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Assessed By" + fwleftpanelty, "(d) Penalty", "\\R", chD.Panelty, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(e) Interest", "\\R", chD.Interest, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(f) Miscellaneous", "\\R", chD.others, "", "", "", "", "", "");
            }
            else
            {
                // For two copies, each row prints its left cells, then two empty gutter cells, and
                // then the same values again for the right copy.
                RtfFunc.PrintInTable(ref obj, "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString(), "(a) Tax according to Return for the period " + ret_for_the_period, "\\R", amounttax, "", "", "\\L", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString(), "(a) Tax according to Return for the period " + ret_for_the_period, "\\R", amounttax);
                RtfFunc.PrintInTable(ref obj, "", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + ass_for_the_year, "\\R", fwleftsurc, "", "", "", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + ass_for_the_year, "\\R", fwleftsurc);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(), "(c) Composition Money", "\\R", chD.EduCess, "", "", "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(), "(c) Composition Money", "\\R", chD.EduCess);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Case : " + assess_bank, "(c-1) Fee for the purchase of books of Declaration Forms", "\\R", chD.HEduCess, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Assessed By" + fwleftpanelty, "(d) Penalty", "\\R", chD.Panelty, "", "", "", "\\L", "Assessed By" + fwleftpanelty, "(d) Penalty", "\\R", chD.Panelty);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(e) Interest", "\\R", chD.Interest, "", "", "", "\\L", "", "(e) Interest", "\\R", chD.Interest);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(f) Miscellaneous", "\\R", chD.others, "", "", "", "", "\\L", "", "(f) Miscellaneous", "\\R", chD.others);
            }
            obj.FontBold(ref bTrue);
            if (PageNo == 3)
            {
                // The Total row shows chD.Total against the "FOR USE IN TREASURY OR STATE BANK"
                // caption.
                RtfFunc.PrintInTable(ref obj, "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", "\\R", chD.Total, "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", "\\R", chD.Total, "", "", "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", "\\R", chD.Total);
            }
            obj.EndTable();


            // The received-payment block uses 4550+2950 per copy, keeping the 7500 and 7600
            // totals.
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
            string date = "";
            // A blank ChallanDate prints just "Date: ". Otherwise Convert.ToDateTime parses the
            // value with the current culture and formats it as dd-MMM-yyyy; an unparseable value
            // throws FormatException.
            if (chD.ChallanDate.Trim().Equals(""))
                date = "Date: ";
            else
                date = "Date: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy");
            if (PageNo == 3)
            {
                // The amount in words appears twice, inside the labelled left cell and again in
                // the second cell. The two added line breaks leave space above "Date of Entry".
                RtfFunc.PrintInTable(ref obj, "\\L", "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\L", "Rs. (In Words)" + chD.RupeesInWord + strNewLine + strNewLine + "Date of Entry " + strNewLine, chD.RupeesInWord, "", "", "", "");

                // The signature grid has five columns per copy, 1200+1200+2150+1750+1200 on the
                // left, and the gutter and right-half rules are removed for page 3.
                RtfFunc.DefineArray(ref colwidth, DArrwid(1200, 1200, 2150, 1750, 1200, 400, 400, 1300, 1200, 2150, 1750, 1200));
                RtfFunc.DefineArray(ref LeftLineRemove, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 5);

                addTable();
                obj.FontBold(ref bTrue);
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Treasurer", "\\B", "\\L", "Accountant", "\\B", "\\L", "Treasury Officer/ Agent or Manager", "\\B", "\\L", date, "\\B", "\\R", "Signature of Dealer/ Depositer", "", "", "", "", "", "", "");
                RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                // A further table, with left and right lines removed on all twelve columns, prints
                // an empty row under the signature row.
                addTable();
                RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "\\L", "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)", "", "", "\\L", "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)");
                RtfFunc.PrintInTable(ref obj, "\\L", "Rs. (In Words)" + chD.RupeesInWord + strNewLine + strNewLine + "Date of Entry " + strNewLine, chD.RupeesInWord, "", "", "\\L", "Rs. (In Words)" + chD.RupeesInWord + strNewLine + strNewLine + "Date of Entry " + strNewLine, chD.RupeesInWord);

                // For two copies, no side lines are removed, and top lines are drawn over all
                // columns except the two gutter columns, 6 and 7.
                RtfFunc.DefineArray(ref colwidth, DArrwid(1200, 1200, 2150, 1750, 1200, 400, 400, 1300, 1200, 2150, 1750, 1200));
                RtfFunc.DefineArray(ref LeftLineRemove, 0);
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 5, 8, 9, 10, 11, 12);
                addTable();
                obj.FontBold(ref bTrue);
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Treasurer", "\\B", "\\L", "Accountant", "\\B", "\\L", "Treasury Officer/ Agent or Manager", "\\B", "\\L", date, "\\B", "\\R", "Signature of Dealer/ Depositer", "", "", "\\B", "\\C", "Treasurer", "\\B", "Accountant", "\\B", "Treasury Officer/ Agent or Manager", "\\B", "\\L", date, "\\B", "\\R", "Signature of Dealer/ Depositer");
                RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                // As on page 3, an empty row with no side lines follows the signature row.
                addTable();
                RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "", "", "", "");

            }
            // Ending the table and opening a new paragraph leaves the writer ready for the next
            // page's pagebreak call.
            obj.EndTable();
            obj.NewParaGraph();
        }
    }
}
