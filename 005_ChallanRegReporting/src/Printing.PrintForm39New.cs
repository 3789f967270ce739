/*
 * Renders one page of a Central Sales Tax Act challan (Form X with Form IX) into the RTF document
 * held in obj, using the challan and dealer data in chD. PageNo picks the copy labels and whether
 * a page break comes first. Pages 1 and 2 print two copies side by side, separated by narrow gap
 * columns and a scissor cut line. Page 3 prints only the left copy and blanks the right half. The
 * method first derives a period label and picks which amount fields to fill, then emits sections
 * in order; each one redefines colwidth and the line arrays through RtfFunc.DefineArray and
 * setBorder before addTable, then writes PrintInTable rows.
 */
#region using

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Drawing.Printing;

#endregion

public partial class Printing
{










    public partial class ChallanMPVat
    {


        //--------------------------------------------------------
        //PrintForm39New
        private void PrintForm39New(int PageNo)
        {
            // Character 13 is a carriage return, used below as a line break inside a single table
            // cell.
            string q = Convert.ToString(Convert.ToChar(13));
            // File.ReadAllBytes throws if the image is missing, so a missing cut.png stops the
            // whole page from rendering.
            string s = HttpContext.Current.Server.MapPath("~/master/Images/cut.png");
            byte[] BinaryImageArray = System.IO.File.ReadAllBytes(s);
            string ScissorImagePath = "";
            // The image is converted to an RTF picture string at 20 by 20 and later written raw
            // into the middle cell of the cut-line table.
            if (BinaryImageArray != null)
                ScissorImagePath = GetImageformat(BinaryImageArray, 20, 20);
            // FontSizeRTF is passed by ref, so it is set to "9" just before the call that applies
            // it.
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            string mess = "";
            // mess holds the left-copy and right-copy captions joined by '~'; they are split apart
            // when the header row is printed.
            switch (PageNo)
            {
                case 1:
                    mess = "Original - to be sent to C.T.O. by the Treasury~Duplicate - to be retained by the Treasury";
                    break;
                case 2:
                    // Pages 2 and 3 start on a new page; page 1 continues where the document
                    // currently is.
                    obj.pagebreak();
                    obj.NewParaGraph();
                    mess = "Triplicate - For the taxpayer to sent to C.T.O.~Quadruplicate - For the Taxpayer's own Record";
                    break;
                case 3:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    // Page 3 has only one copy, so the text after '~' is empty and only index 0 is
                    // used for this page.
                    mess = "(To be send by the Treasury Officer to the Accountant General)~";
                    break;
                default:
                    break;
            }


            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("R");

            string Subper = "";
            Subper = "";

            // An empty Period leaves Userqtr at 0, which matches no branch below, so Subper stays
            // empty; a non-numeric Period makes Convert.ToInt16 throw.
            int Userqtr = 0;
            if (!chD.Period.Equals(""))
                Userqtr = Convert.ToInt16(chD.Period);


            // Values 1 to 12 are months, counted from January of the assessment year. Example:
            // Period "5" with AssessmentYear "2015" gives "May, 2015".
            if (Userqtr <= 12 && Userqtr > 0)
            {
                // January to March belong to the next calendar year. Example: Period "2" becomes
                // 14, and 1 Jan 2015 plus 13 months gives "Feb, 2016".
                if (Userqtr <= 3) Userqtr = Userqtr + 12;
                var DFrom = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                DFrom = DFrom.AddMonths(Userqtr - 1);
                Subper = DFrom.ToString("MMM") + ", " + (DFrom.Year).ToString();
            }
            else if (Userqtr > 12 && Userqtr < 17)
            {
                // Values 13 to 16 are quarters starting in April. Example: Period "14" gives (2 *
                // 3) + 1 = 7, so "Jul - Sep, 2015". Period "16" gives 13, which is January of the
                // next year, so "Jan - Mar, 2016".
                Userqtr = (Userqtr - 12) * 3;
                Userqtr++;
                var DFrom = new DateTime(Convert.ToInt16(chD.AssessmentYear), 1, 1);
                DFrom = DFrom.AddMonths(Userqtr - 1);

                Subper = DFrom.ToString("MMM") + " - " + DFrom.AddMonths(2).ToString("MMM") + ", " + DFrom.Year.ToString();
            }
            else if (Userqtr == 17)
            {
                // Value 17 is the whole year from April to March. The year shown is the closing
                // one, so AssessmentYear "2015" gives "Apr - Mar, 2016". Any value above 17 or
                // below 1 leaves Subper empty.
                var DFrom = new DateTime(Convert.ToInt16(chD.AssessmentYear), 4, 1);
                Subper = DFrom.ToString("MMM") + " - " + DFrom.AddMonths(11).ToString("MMM") + ", " + (DFrom.Year + 1).ToString();
            }

            // The underscore placeholders stay on the form for whichever group of fields the
            // PayType branch below does not fill.
            string PeriodOR = "__________";
            string PeriodUD = "__________";
            string BankName = "__________";
            string ChallanRef = "__________";
            string AmtOT = "";
            string Demanded = "";


            // PayType "3" fills line (b), the tax demanded after assessment, plus the Case and
            // Assessed By texts. Every other PayType fills line (a), the return period and tax
            // amount, instead.
            if (chD.PayType.Equals("3"))
            {
                PeriodUD = chD.AssessmentYearBoth;
                BankName = chD.roChallanData["CrBankName"].ToString();
                ChallanRef = chD.roChallanData["CrBankBranch"].ToString();
                Demanded = chD.Surcharge;
            }
            else
            {
                PeriodOR = Subper;
                AmtOT = chD.AmountOfTax;
            }

            //------------------------Before Payment-TOP

            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 800, 7600));
            // Cut-line section: three columns, with side lines removed on all three and no top or
            // bottom lines, so only the scissor image in the middle cell shows.
            setBorder(false, false, false, false);
            RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            addTable();
            string temp = "";
            obj.Alignment("L");
            obj.TypeTableText(ref temp);
            obj.Alignment("C");
            // The first and third cells are written empty; only the middle 800-wide cell carries
            // content.
            obj.WriteRawText(ScissorImagePath);
            obj.TypeTableText(ref temp);
            obj.Alignment("C");
            obj.TypeTableText(ref temp);
            obj.MoveNextRow();
            obj.EndTable();

            //------------------ Copy of Challan Topsheet after payment
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 4000, 2000, 400, 400, 1600, 4000, 2000));
            // Header section: eight columns, three per copy, with two 400-wide gap columns between
            // the copies. The line lists are reset to 0 before page-specific values are set.
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);

            // On page 3, columns 6 to 8 have their side lines removed and no top line, so the
            // right copy's area prints as blank space.
            if (PageNo == 3)
            {
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref LeftLineRemove, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 5, 6, 7, 8);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            }
            else
            {
                // On pages 1 and 2 both copies get top lines: columns 1 to 3 and 6 to 8.
                setBorder(false, false, true, true);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 6, 7, 8);
            }
            addTable();
           
            // The cell texts line up with the eight columns. The backslash tokens come before the
            // cell they format. Page 3 fills the right three cells and both gaps with empty
            // strings.
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form X" + q + q + "Challan", 
                    "\\B", "\\C", "The Central Sales Tax Act, 1956 " + q + @"[040-A-Sales Tax-Tax(es) under the Central Sales Tax Act]",
                        "\\B", "\\C", mess.Split('~')[0].ToString(), "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form X" + q + q + "Challan", 
                    "\\B", "\\C", "The Central Sales Tax Act, 1956 " + q + @"[040-A-Sales Tax-Tax(es) under the Central Sales Tax Act]",
                        "\\B", "\\C", mess.Split('~')[0].ToString(), "", "",
                        "\\B", "\\C", "Form IX" + q  + "Challan",
                        "\\B", "\\C", "The Central Sales Tax Act, 1956 " + q + "[040-A-Sales Tax-Tax(es) under the Central Sales Tax Act]",
                        "\\B", "\\C", mess.Split('~')[1].ToString());

            // Bank line section: four columns, one wide cell per copy and two gap cells. On page 3
            // column 4 loses its lines.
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

            // Each copy's single cell holds the fixed text followed by the dpBankName and
            // dpBankBranch values from the challan row.
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\L",
                @"Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ "
                + q + "Government Treasury/Sub Treasury/Branch of the State Bank of India "
                    + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString() + "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\L",
@"Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ "
                    + q + "Government Treasury/Sub Treasury/Branch of the State Bank of India "
                    + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString() + "", "", "",
"\\L",
@"Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ "
                + q + "Government Treasury/Sub Treasury/Branch of the State Bank of India "
                    + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());


            // Line-item section: ten columns, four per copy plus two gaps. It is used for the
            // heading row, the numbered row and then the item rows.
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

            
            // Page 3 writes the four headings and the (1) to (4) numbering in the left copy only.
            // The remaining six cells are empty.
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
            
            // TopBorder and BottomBorder are cleared before addTable. The item rows therefore keep
            // the ten column widths and line lists from the heading table but are added with those
            // two flags off.
            obj.Alignment("L");
            TopBorder = false;
            BottomBorder = false;
            addTable();
            
            // Rows (a) to (i) fill the item lines. The tendered-by and dealer columns carry name,
            // address, TIN, the Case text (BankName) and the Assessed By text (ChallanRef). The
            // right column holds each amount, right-aligned by "\\R".
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString(), "(a) Tax according to Return for the period " + PeriodOR, "\\R", AmtOT, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + PeriodUD, "\\R", Demanded, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(), "(c) Purchase Tax", "\\R", chD.HEduCess, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(d) Composition Money", "\\R", chD.EduCess, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Case :" + BankName, "(e) Penalty", "\\R", chD.Panelty, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(f) Interest", "\\R", chD.Interest, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Assessed By" + ChallanRef, "(g) Registration Fee", "\\R", chD.Surcharge, "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(h) License", "\\R", Convert.ToInt32(chD.roChallanData["ExcessAmount"] == null ? 0 : 0), "", "", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(i) Miscelaneous", "\\R", chD.others, "", "", "", "", "", "");
            
            }
            else
            {
                // Pages 1 and 2 repeat every item row for the right copy. After the two gap cells,
                // the first column is left blank except on the first row.
                RtfFunc.PrintInTable(ref obj, chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString(), "(a) Tax according to Return for the period " + PeriodOR, "\\R", AmtOT, "", "", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString(), "(a) Tax according to Return for the period " + PeriodOR, "\\R", AmtOT);
                RtfFunc.PrintInTable(ref obj, "", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + PeriodUD, "\\R", Demanded, "", "", "", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + PeriodUD, "\\R", Demanded);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(), "(c) Purchase Tax", "\\R", chD.HEduCess, "", "", "", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(), "(c) Purchase Tax", "\\R", chD.HEduCess);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(d) Composition Money", "\\R", chD.EduCess, "", "", "", "\\L", "", "(d) Composition Money", "\\R", chD.EduCess);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Case :" + BankName, "(e) Penalty", "\\R", chD.Panelty, "", "", "", "\\L", "Case :" + BankName, "(e) Penalty", "\\R", chD.Panelty);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(f) Interest", "\\R", chD.Interest, "", "", "", "\\L", "", "(f) Interest", "\\R", chD.Interest);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Assessed By" + ChallanRef, "(g) Registration Fee", "\\R", chD.Surcharge, "", "", "", "\\L", "Assessed By" + ChallanRef, "(g) Registration Fee", "\\R", chD.Surcharge);
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(h) License", "\\R", Convert.ToInt32(chD.roChallanData["ExcessAmount"] == null ? 0 : 0), "", "", "", "\\L", "", "(h) License", "\\R", Convert.ToInt32(chD.roChallanData["ExcessAmount"] == null ? 0 : 0));
                RtfFunc.PrintInTable(ref obj, "", "\\L", "", "(i) Miscelaneous", "\\R", chD.others, "", "", "", "\\L", "", "(i) Miscelaneous", "\\R", chD.others);
            }
            
            // The Total row is printed in bold with the treasury-use caption. It is the last row
            // before this table closes.
            obj.FontBold(ref bTrue);
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", "\\R", chD.Total, "", "", "", "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", "\\R", chD.Total, "", "", "", "\\L", "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total", "\\R", chD.Total);
            obj.EndTable();

            //------------------ Middle pannel of challan
            RtfFunc.DefineArray(ref colwidth, DArrwid(4550, 2950, 400, 400, 4650, 2950));

            // Middle panel: six columns, two per copy with two gaps. No setBorder call is made
            // here, so the border flags last set above stay in effect.
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 5, 6);
                RtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2);
            }
            else
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 5, 6);
            addTable();

            // A blank ChallanDate prints just "Date: ". Otherwise the date is formatted like
            // "05-Mar-2016"; an unparsable value makes Convert.ToDateTime throw.
            string ChalDate = "";
            if (chD.ChallanDate.Trim().Equals(""))
                ChalDate = "Date: ";
            else
                ChalDate = "Date: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy");

            // Page 3 writes the received amount in figures and in words in the left copy only. The
            // "Date of Entry" label is followed by carriage returns to leave space for writing.
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "\\L", "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)", "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\L", "Rs. (In Words)" + chD.RupeesInWord + q + q + "Date of Entry " + q, chD.RupeesInWord, "", "", "", "");

                // The signature row switches to twelve columns, five per copy plus two gaps,
                // without closing the table. The right copy's columns 8 to 12 lose their lines on
                // page 3.
                RtfFunc.DefineArray(ref colwidth, DArrwid(1200, 1200, 2150, 1750, 1200, 400, 400, 1300, 1200, 2150, 1750, 1200));
                RtfFunc.DefineArray(ref LeftLineRemove, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 5);
                addTable();
                obj.FontBold(ref bTrue);
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Treasurer", "\\B", "\\L", "Accountant", "\\B", "\\L", "Treasury Officer/ Agent or Manager", "\\B", "\\L", ChalDate, "\\B", "\\R", "Signature of Dealer/ Depositer", "", "", "", "", "", "", "");

                // After the signatures, a final row with side lines removed on all twelve columns
                // is printed with empty cells. This leaves an unlined blank row under the panel.
                RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                addTable();
                RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "\\L", "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)", "", "", "\\L", "Received payment of Rs.(in figure) :" + chD.Total, "Total (In Words)");
                RtfFunc.PrintInTable(ref obj, "\\L", "Rs. (In Words)" + chD.RupeesInWord + q + q + "Date of Entry " + q, chD.RupeesInWord, "", "", "\\L", "Rs. (In Words)" + chD.RupeesInWord + q + q + "Date of Entry " + q, chD.RupeesInWord);


                // Pages 1 and 2 reset the side-line lists to 0. They draw top lines over both
                // copies' five signature columns, 1 to 5 and 8 to 12.
                RtfFunc.DefineArray(ref colwidth, DArrwid(1200, 1200, 2150, 1750, 1200, 400, 400, 1300, 1200, 2150, 1750, 1200));
                RtfFunc.DefineArray(ref LeftLineRemove, 0  );
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4, 5, 8, 9, 10, 11, 12);
                addTable();

                obj.FontBold(ref bTrue);
                // The right copy repeats the five signature cells after the two gap cells, using
                // the same ChalDate as the left copy.
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Treasurer", "\\B", "\\L", "Accountant", "\\B", "\\L", "Treasury Officer/ Agent or Manager", "\\B", "\\L", ChalDate, 
                    "\\B", "\\R", "Signature of Dealer/ Depositer", "", "", "\\B", "\\C", "Treasurer", 
                    "\\B", "Accountant", "\\B", "Treasury Officer/ Agent or Manager", "\\B", "\\L", ChalDate, "\\B", "\\R", "Signature of Dealer/ Depositer");
                // This matches the page 3 ending: an empty twelve-column row with all side lines
                // removed.
                RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                addTable();
                RtfFunc.PrintInTable(ref obj, "", "", "", "", "", "", "", "", "", "", "", "");

            }
            
            // One EndTable closes the middle panel, including its added signature and blank rows.
            obj.EndTable();

            // A new paragraph separates this page's output from whatever is written into obj next.
            obj.NewParaGraph();
        }
    }
}
