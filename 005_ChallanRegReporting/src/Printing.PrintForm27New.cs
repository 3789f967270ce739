/*
 * Writes one page of the Form 27 challan into the shared RTF writer `obj` as a stack of borderless
 * and bordered tables. `PageNo` picks the heading strings and chooses between two side-by-side
 * copies (pages 1 and 2) and a single left-hand copy (page 3). Dealer, bank, amount and date
 * values are read from `chD`. Before each `addTable()` call the code sets the shared layout fields
 * `colwidth`, `LeftLineRemove`, `RightLineRemove`, `TopLineDisplay` and `BotlineDisplay`, and
 * closes each table with `EndTable()`. Those fields keep their values until the next
 * `DefineArray`, so each block resets only the ones it changes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using RTFDoc;
using System.Drawing.Imaging;


public partial class Printing
{
    public partial class ChallanMPVat
    {
        /// <summary>
        /// `PageNo` 1, 2 and 3 are handled by the switch; any other value leaves the three heading
        /// strings empty. Each `PrintInTable` call writes one row. Format codes such as "\\B",
        /// "\\C" or "\\L" come before the text they apply to, and empty strings fill blank cells,
        /// so the count of non-code arguments matches the current column count.
        /// </summary>
        private void PrintForm27New(int PageNo)
        {
            // The cut-mark image is read from the site's master images folder on every call, so
            // the file must exist there or `ReadAllBytes` throws before anything is written.
            string strPath = System.Web.HttpContext.Current.Server.MapPath("~/master/Images/cut.png");

            byte[] image_bytes = File.ReadAllBytes(strPath);


            // Starts empty so the raw write further down emits nothing if no image text is
            // produced.
            string image_hex_string = "";

            // The string returned by `GetImageformat` for these bytes, with both size arguments
            // set to 20, is later written unescaped into the middle column of the first table.
            if (image_bytes != null) image_hex_string = GetImageformat(image_bytes, 20, 20);


            // The size is held in a field and passed by ref together with `byZero`, so it must be
            // assigned before the call.
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);

            string strPlace = "";
            string strUpHead = "";
            string strRoH = "";

            // Each string carries the left-copy and right-copy text separated by '~', and the code
            // later reads `Split('~')[0]` for the left copy and `[1]` for the right. For example,
            // page 3's `strRoH` of "~" splits into two empty strings, so no copy name is printed.
            // Pages 2 and 3 start with a page break and a new paragraph, while page 1 writes
            // straight into the current position.
            switch (PageNo)
            {

                case 1:
                    strRoH = "Original~Duplicate";
                    strPlace = " (To be given to the payer for being sent~(To be given to the payer for his own use)";
                    strUpHead = "to the Accountant General)~";
                    break;
                case 2:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    strRoH = "Triplicate~Quadruplicate";
                    strPlace = "(To be sent to the Commercial Tax Officer)~(To be retained in the treasury)";
                    strUpHead = "~";
                    break;
                case 3:
                    obj.pagebreak();
                    obj.NewParaGraph();
                    strRoH = "~";
                    strPlace = "(To be send by the Treasury Officer~(To be send by the Treasury Officer";
                    strUpHead = "to the Accountant General)~to the Accountant General)";
                    break;
            }


            // Arial bold is set once here and stays in force for every later table, because
            // nothing below switches it off.
            obj.FontName(ref sArial);

            obj.FontBold(ref bTrue);
            obj.Alignment("R");
            // The widths 7500 + 800 + 7600 = 15900 lay out the left copy, a narrow middle column
            // for the cut image, and the right copy. Every later table keeps the same 7500 and
            // 7600 outer widths so the two copies line up.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 800, 7600));

            setBorder(false, false, false, false);

            // Column indices here are 1-based, and `TopLineDisplay` / `BotlineDisplay` set to 0
            // show no top or bottom line. Together with `setBorder(false, ...)` this makes the
            // cut-mark row borderless.
            RtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);

            addTable();
            // The same empty string is typed into the outer cells, and the image text goes into
            // the middle cell between them.
            string x = "";
            obj.Alignment("L");
            obj.TypeTableText(ref x);
            obj.Alignment("C");
            obj.WriteRawText(image_hex_string);
            obj.TypeTableText(ref x);
            obj.Alignment("C");
            obj.TypeTableText(ref x);
            obj.MoveNextRow();
            obj.EndTable();

            // The 800 middle column is now split into two 400 gutter columns. Both line-remove
            // arrays are reset to 0 so that the settings from the image row do not carry over.
            RtfFunc.DefineArray(ref colwidth, DArrwid(7500, 400, 400, 7600));

            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);

            // Page 3 prints only the left copy, so it removes the side lines of columns 3 and 4
            // and draws a top line only over column 1. The two-copy pages draw top lines over
            // columns 1 and 4, one for each copy.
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
            // Page 3 passes "" for the fourth cell instead of the right-copy text from `strPlace`.
            if (PageNo == 3)
                RtfFunc.PrintInTable(ref obj, "\\B", "\\R", strPlace.Split('~')[0].ToString(), "", "", "");
            else
                RtfFunc.PrintInTable(ref obj, "\\B", "\\R", strPlace.Split('~')[0].ToString(), "", "", "\\B", "\\R", strPlace.Split('~')[1].ToString());
            obj.EndTable();
            // The top line is cleared, so the heading block below is a separate table that
            // continues the box without a rule across it.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();

            // The column settings from the "To be given/sent" row are reused here, and the
            // `strUpHead` line is printed only when the string is not empty.
            if (strUpHead != "")
                if (PageNo == 3)
                    RtfFunc.PrintInTable(ref obj, "\\B", "\\R", strUpHead.Split('~')[0].ToString(), "", "", "");
                else
                    RtfFunc.PrintInTable(ref obj, "\\B", "\\R", strUpHead.Split('~')[0].ToString(), "", "", "\\B", "\\R", strUpHead.Split('~')[1].ToString());
            if (PageNo == 3)
            {
                // Each page-3 row fills only the left cell. The matching two-copy rows in the else
                // branch repeat the same text for both copies.
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", strRoH.Split('~')[0].ToString(), "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form 27", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\C", "[See rule 37(2)]", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "CHALLAN", "", "", "");
                RtfFunc.PrintInTable(ref obj, "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\J", "(040-tax on sales, trade etc. (110)- trade tax, (0678)- tax under the Madhya Pradesh Vat Act, 2002)", "", "", "");
                // The bank name and branch come from `roChallanData`, joined by a single space.
                RtfFunc.PrintInTable(ref obj, "\\J", "Challan of tax pait to  _____ Government treasury/sub-treasury/ branch of bank of " + chD.roChallanData["dpBankName"].ToString()
                  + " " + chD.roChallanData["dpBankBranch"].ToString(), "", "", "");
                // A blank `Total` prints only the label. Otherwise `Total` must parse with
                // `Convert.ToDecimal`, or the call throws before the row is written.
                if (chD.Total.Trim().Equals(""))
                    RtfFunc.PrintInTable(ref obj, "\\C", "Under Rs. (in words)", "", "", "");
                else
                    RtfFunc.PrintInTable(ref obj, "\\C", "Under Rs. (in words) " + chln.RupeeInWords(Convert.ToDecimal(chD.Total)) + " Only.", "", "", "");

            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", strRoH.Split('~')[0].ToString(), "", "", "\\B", "\\C", strRoH.Split('~')[1].ToString());
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "Form 27", "", "", "\\B", "\\C", "Form 27");
                RtfFunc.PrintInTable(ref obj, "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\C", "[See rule 37(2)]", "", "", "\\C", "[See rule 37(2)]");
                RtfFunc.PrintInTable(ref obj, "\\B", "\\C", "CHALLAN", "", "", "\\B", "\\C", "CHALLAN");
                RtfFunc.PrintInTable(ref obj, "", "", "", "");
                RtfFunc.PrintInTable(ref obj, "\\J", "(040-tax on sales, trade etc. (110)- trade tax, (0678)- tax under the Madhya Pradesh Vat Act, 2002)", "", "", "\\J", "(040-tax on sales, trade etc. (110)- trade tax, (0678)- tax under the Madhya Pradesh Vat Act, 2002)");
                RtfFunc.PrintInTable(ref obj, "\\J", "Challan of tax pait to  _____ Government treasury/sub-treasury/ branch of bank of " + chD.roChallanData["dpBankName"].ToString() +
                    " " + chD.roChallanData["dpBankBranch"].ToString(), "", "", "\\J", "Challan of tax pait to  _____ Government treasury/sub-treasury/ branch of bank of "
                    + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());
                if (chD.Total.Trim().Equals(""))
                    RtfFunc.PrintInTable(ref obj, "\\C", "Under Rs. (in words)", "", "", "\\C", "Under Rs. (in words)");
                else
                    RtfFunc.PrintInTable(ref obj, "\\C", "Under Rs. (in words) " + chln.RupeeInWords(Convert.ToDecimal(chD.Total)) + " Only.", "", "", "\\C",
                       "Under Rs. (in words) " + chln.RupeeInWords(Convert.ToDecimal(chD.Total)) + " Only.");
            }
            obj.EndTable();

            // The widths split each copy into three columns, 1500 + 4000 + 2000 = 7500 on the left
            // and 1600 + 4000 + 2000 = 7600 on the right, with columns 4 and 5 as the 400 gutter.
            // Page 3 therefore strips the lines from columns 5 to 8.
            RtfFunc.DefineArray(ref colwidth, DArrwid(1500, 4000, 2000, 400, 400, 1600, 4000, 2000));
            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 5, 6, 7, 8);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);

            }
            else
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 6, 7, 8);
            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "By whom tendered", "Name and address of the dealer from whom the amount of tas deducted and on whose behalf money is paid and his TIN if any",
                    "Amount (to be entered in figures)", "", "", "", "", "");

                // This row numbers the three columns (1) to (3) under the headings, with blank
                // gutter cells, and page 3 leaves the right-hand copy's cells empty.
                RtfFunc.PrintInTable(ref obj, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "By whom tendered", "Name and address of the dealer from whom the amount of tas deducted and on whose behalf money is paid and his TIN if any",
                    "Amount (to be entered in figures)", "", "", "By whom tendered", "Name and address of the dealer from whom the amount of tas deducted and on whose behalf money is paid and his TIN if any",
                    "Amount (to be entered in figures)");

                RtfFunc.PrintInTable(ref obj, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "", "", "\\C", "(1)", "\\C", "(2)", "\\C", "(3)");
            }

            if (PageNo == 3)
            {
                // `Convert.ToChar(13)` puts a carriage return inside the cell, so the deductor
                // name, the indented address and the "Tin No:" line stack within one cell. The
                // `Total` string is printed exactly as stored, not reformatted.
                RtfFunc.PrintInTable(ref obj, chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + Convert.ToChar(13) + "   "
               + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Tin No:" + chD.DeductorData["vrn"].ToString(), "\\R", chD.Total, "", "", "", "", "");

                RtfFunc.PrintInTable(ref obj, "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total, "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, chD.roChallanData["ToWhomeTendered"].ToString(), "\\L", chD.DeductorName.ToString() + Convert.ToChar(13) + "   "
                 + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Tin No:" + chD.DeductorData["vrn"].ToString(), "\\R", chD.Total, "", "", chD.roChallanData["ToWhomeTendered"].ToString(), "\\L",
                    chD.DeductorName.ToString() + Convert.ToChar(13) + "   " + chD.DeductorData["draddress"].ToString() + Convert.ToChar(13) + "Tin No:" + chD.DeductorData["vrn"].ToString(), "\\R", chD.Total);

                RtfFunc.PrintInTable(ref obj, "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total, "", "", "", "\\C", "(b) TOTAL Rs. (in figures)", "\\R", chD.Total);
            }
            obj.EndTable();
            // `MergeRowNo` is reset so that the next table starts from zero.
            MergeRowNo = 0;
            // The layout goes back to two copies plus the gutter, now with both top and bottom
            // lines over the copy columns, so the amount-in-words and date rows form a closed box.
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
                // This row uses `chD.RupeesInWord`, while the header row above builds its words
                // from `chln.RupeeInWords(Total)`, so the two texts come from separate sources.
                RtfFunc.PrintInTable(ref obj, "\\L", "Total Rs.(in words) : " + chD.RupeesInWord, "", "", "");
                // A non-blank `ChallanDate` is parsed by `Convert.ToDateTime` under the current
                // culture and printed as day, abbreviated month and four-digit year. A blank one
                // prints an underscore line for writing by hand.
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



            // Both rules are cleared so the signature line sits under the box without borders,
            // while the last column widths are still in force.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "\\R", "Signature of the dealer or depositor", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "\\R", "Signature of the dealer or depositor", "", "", "\\R", "Signature of the dealer or depositor");
            }
            obj.EndTable();

            // Each copy becomes a 400 margin, a wide column and a 400 margin (400 + 6700 + 400 =
            // 7500 and 400 + 6800 + 400 = 7600). The top line is drawn only over the wide columns,
            // 2 and 7, so the treasury section is inset from the outer edge.
            RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));
            setBorder(false, false, true, true);
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 5, 6, 7, 8);
                RtfFunc.DefineArray(ref TopLineDisplay, 2);
            }
            else
                RtfFunc.DefineArray(ref TopLineDisplay, 2, 7);

            addTable();

            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "", "\\B", "\\C", "For use in the Treasury or Bank", "", "", "", "", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "", "\\B", "\\C", "For use in the Treasury or Bank", "", "", "", "", "\\B", "\\C", "For use in the Treasury or Bank", "");
            }
            obj.EndTable();

            // The receipt rows that follow share the inset columns but have no top rule, so they
            // read as one block under the treasury heading.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            addTable();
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

            // In the twelve-column table below, the bottom lines under columns 2 to 4 and 9 to 11
            // give signature lines for the treasurer, accountant and officer. Removing the inner
            // side lines keeps each group looking like one box. Page 3 also strips columns 8 to
            // 12, because its right copy is empty.
            RtfFunc.DefineArray(ref TopLineDisplay, 0);
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref BotlineDisplay, 2, 3, 4);
                RtfFunc.DefineArray(ref LeftLineRemove, 3, 4, 8, 9, 10, 11, 12);
                RtfFunc.DefineArray(ref RightLineRemove, 2, 3, 7, 8, 9, 10, 11, 12);
            }
            else
            {
                RtfFunc.DefineArray(ref BotlineDisplay, 2, 3, 4, 9, 10, 11);
                RtfFunc.DefineArray(ref LeftLineRemove, 3, 4, 10, 11);
                RtfFunc.DefineArray(ref RightLineRemove, 2, 3, 9, 10);
            }

            // The widths are 400 + 1500 + 1500 + 3700 + 400 = 7500 for the left copy, columns 6
            // and 7 as the gutter, and 400 + 1600 + 1500 + 3700 + 400 = 7600 for the right copy.
            RtfFunc.DefineArray(ref colwidth, DArrwid(400, 1500, 1500, 3700, 400, 400, 400, 400, 1600, 1500, 3700, 400));

            addTable();
            if (PageNo == 3)
            {
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "", "", "", "", "\\L", "", "\\L", "", "\\L", "", "");
            }
            else
            {
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "", "", "", "", "\\L", "Treasurer", "\\L", "Accountant", "\\L", "Treasury Officer/Agent or Manager", "");
            }

            obj.EndTable();

            // This closing row goes back to the inset eight-column layout. Its top lines over
            // columns 2 and 7 close the treasury boxes, and it removes the inner side lines so
            // only the outer frame remains.
            RtfFunc.DefineArray(ref colwidth, DArrwid(400, 6700, 400, 400, 400, 400, 6800, 400));

            if (PageNo == 3)
                RtfFunc.DefineArray(ref TopLineDisplay, 2);
            else
                RtfFunc.DefineArray(ref TopLineDisplay, 2, 7);
            RtfFunc.DefineArray(ref BotlineDisplay, 0);
            if (PageNo == 3)
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 6, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 5, 6, 7, 8);
            }
            else
            {
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3, 7, 8);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2, 6, 7);
            }
            addTable();
            // These ten arguments make eight empty cells: the two "\\L" codes apply to the blank
            // wide cells of each copy.
            RtfFunc.PrintInTable(ref obj, "", "\\L", "", "", "", "", "", "\\L", "", "");
            obj.EndTable();
            // A final borderless four-column row spaces the page end, and the closing paragraph
            // ends the page's output.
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
            obj.NewParaGraph();
        }

    }
}
