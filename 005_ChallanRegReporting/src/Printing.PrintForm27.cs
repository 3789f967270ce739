/*
 * Writes copies of a Form 27 sales-tax challan into an RTF document through the shared obj writer,
 * filling in bank, dealer and amount values from chD. PrintForm27 takes a copy number that picks
 * the title and routing note. It then writes the headings, a three-column tender table, the date
 * and signature lines, and a bordered treasury-receipt block. Font and alignment calls on obj come
 * before the lines and cells they should affect. PrintFormEntertainTax picks five numbered copies
 * of one layout or three of another, depending on sChallanFormat.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using RTFDoc;

public partial class Printing
{
    public partial class ChallanMPVat
    {
        /// <summary>
        /// PageNo 1 to 4 gives Original, Duplicate, Triplicate and Quadruplicate, and 5 gives the
        /// untitled copy sent on to the Accountant General. Any other value keeps the defaults
        /// below, which match case 5 except that no paragraph or page break is written.
        /// </summary>
        private void PrintForm27(int PageNo)
        {
            string Title = "";
            string sMainForm = "(To be send by the Treasury Officer";
            string sMainformAG = "to the Accountant General)";

            switch (PageNo)
            {
                // Cases 3 and 5 put a page break between two new paragraphs, while cases 2 and 4
                // only open a paragraph, so copy 2 follows copy 1 and copy 4 follows copy 3
                // without a break.
                case 5:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    Title = "";
                    sMainForm = "(To be send by the Treasury Officer";
                    sMainformAG = "to the Accountant General)";
                    break;
                case 1:
                    Title = "Original";
                    sMainForm = "(To be given to the payer for being sent";
                    sMainformAG = "to commercial tax officer)";
                    break;
                case 2:
                    obj.NewParaGraph();

                    Title = "Duplicate";
                    sMainForm = "(To be given to the payer for his own use)";
                    sMainformAG = "";
                    break;
                case 3:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    Title = "Triplicate";
                    sMainForm = "(To be sent to the Commercial Tax Officer)";
                    sMainformAG = "";
                    break;
                case 4:
                    obj.NewParaGraph();

                    Title = "Quadruplicate";
                    sMainForm = "(To be retained in the treasury)";
                    sMainformAG = "";

                    break;
            }
            // The flags are passed by ref because the writer's methods take ref parameters.
            obj.FontName(ref sArial);
            obj.FontBold(ref bTrue);
            obj.Alignment("R");
            TypeLine(sMainForm);
            TypeLine(sMainformAG);
            obj.Alignment("C");
            TypeLine(Title);
            TypeLine("Form 27");
            TypeLine("");
            obj.FontBold(ref bFalse);
            TypeLine("[See rule 37(2)]");
            obj.FontBold(ref bTrue);
            TypeLine("CHALLAN");
            obj.FontBold(ref bFalse);

            TypeLine("");
            TypeLine("(040-tax on sales, trade etc. (110)- trade tax, (0678)- tax under the Madhya Pradesh Vat Act, 2002)");
            TypeLine("Challan of tax pait to _________________________");
            TypeLine("Government treasury/sub-treasury/ branch of bank of " +
                chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString());

            // A blank or whitespace-only Total prints a fill-in line; otherwise Total must parse
            // as a decimal, or Convert.ToDecimal throws.
            if (chD.Total.Trim().Equals(""))
                TypeLine("Under Rs. (in words) ______________________________________  Only.");
            else
                TypeLine("Under Rs. (in words) " + chln.RupeeInWords(Convert.ToDecimal(chD.Total)) + " Only.");
            TypeLine("");

            obj.Alignment("L");
            // These widths hold for the heading row, the column-number row, the data row and the
            // total row until they are redefined further down.
            RtfFunc.DefineArray(ref colwidth, new object[] { 1600, 7500, 10100 });
            setBorder(true, true, true, true);
            addTable();

            RtfFunc.PrintInTable(ref obj
                , new object[] { "By whom tendered",
                    "Name and address of the dealer from whom the amount of tas deducted and on whose behalf money is paid and his TIN if any",
                    "Amount (to be entered in figures)" });
            obj.Alignment("C");
            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { @"\C", "(1)", @"\C", "(2)", @"\C", "(3)" });

            addTable();

            // The dealer cell joins name, address and TIN with carriage-return characters (code
            // 13), and the amount column shows Total as stored, unconverted.
            RtfFunc.PrintInTable(ref obj
                , new object[] {chD.roChallanData["ToWhomeTendered"].ToString(),@"\L",
            chD.DeductorName.ToString() + Convert.ToChar(13) + "   " + chD.DeductorData["draddress"].ToString()+ Convert.ToChar(13) + "Tin No:" + chD.DeductorData["vrn"].ToString(),
            @"\R", chD.Total});

            addTable();
            RtfFunc.PrintInTable(ref obj, new object[] { "", @"\C", "(b) TOTAL Rs. (in figures)", @"\R", chD.Total });
            // A single width makes the next row one wide cell for the amount in words.
            RtfFunc.DefineArray(ref colwidth, new object[] { 10100 });

            addTable();
            obj.Alignment("L");
            RtfFunc.PrintInTable(ref obj, new object[] { @"\L", "Total Rs.(in words) : " + chD.RupeesInWord });
            obj.EndTable();
            TypeLine("");
            // A blank ChallanDate prints a fill-in line; otherwise Convert.ToDateTime must parse
            // it, and it is shown as two-digit day, abbreviated month name and four-digit year.
            if (!chD.ChallanDate.Trim().Equals(""))
                TypeLine("      Dated: " + Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"));
            else
                TypeLine("      Dated: ___________");
            obj.Alignment("R");
            TypeLine("Signature of the dealer or depositor");
            obj.Alignment("C");
            TypeLine("_______________________________________________________________________________________");
            obj.Alignment("L");


            // The receipt block is one 8500-wide column; the three setBorder calls in it differ
            // only in their first two flags, switched for the heading row, the body rows and the
            // signature row.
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


            TypeCell("1. Received payment of Rs. " + chD.Total + "  (in figures)");
            obj.MoveNextRow();
            TypeCell("Rs. " + chD.RupeesInWord + " (in words)");
            obj.MoveNextRow();
            // Empty cells leave blank rows in the receipt box.
            TypeCell("");
            obj.MoveNextRow();
            TypeCell("2. Date of entry              Challan No.");
            obj.MoveNextRow();
            TypeCell("");
            obj.MoveNextRow();
            setBorder(false, true, true, true);
            addTable();
            TypeCell("Treasurer         Accountant              Treasury Officer/Agent or Manager");
            obj.MoveNextRow();
            // Closing the table and opening a paragraph ends this copy, so the next call starts
            // outside the table.
            obj.EndTable();
            obj.NewParaGraph();
        }

        /// <summary>
        /// Only the exact string "2" selects the five-copy layout; any other value, including null,
        /// prints three copies with PrintFormEntertainTaxNew.
        /// </summary>
        private void PrintFormEntertainTax()
        {
            if (sChallanFormat == "2")
            {
                PrintFormEntertainTax(1);
                PrintFormEntertainTax(2);
                PrintFormEntertainTax(3);
                PrintFormEntertainTax(4);
                PrintFormEntertainTax(5);
            }
            else
            {
                PrintFormEntertainTaxNew(1);
                PrintFormEntertainTaxNew(2);
                PrintFormEntertainTaxNew(3);
            }
        }
    }
}
