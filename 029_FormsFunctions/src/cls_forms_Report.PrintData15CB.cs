/*
 * Renders Form No. 15CB, the accountant's certificate, into the RTF document mrtf from the columns
 * of the row drM_15ca, starting on a new page under the header logo. Output comes in three stages:
 * a borderless single-column heading with the examination declaration, then bordered tables for
 * section A and the numbered items 1 to 13 of section B, then a borderless block with the
 * certificate number, signature, date, place and the accountant's details. Each table is shaped by
 * class fields (colwidth, MergeRowNo, MergeCols1/MergeCols2, TopLineDisplay,
 * LeftLineRemove/RightLineRemove and setBorder) that are set before AddTable, filled with
 * PrintInTable rows and closed by EndTable. Stored codes become text through return_state,
 * return_Country, return_Currancy, return_BankName and return_Natureofremittance.
 */
using System;
using System.Data;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using ICSharpCode.SharpZipLib.Zip;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {

        /// <summary>
        /// Takes no arguments and returns nothing: every value is read from drM_15ca and all output
        /// is appended to mrtf, so both must be ready before the call. The layout and font fields
        /// it assigns keep their last values after it returns.
        /// </summary>
        private void print_data_15CB()
        {
            // Cleared once here and not set again in this method, so it is off for every merged
            // row of the form.
            FontRotateOnMergeRow = false;
            string fstr = "";
            // These seven strings hold the cells of one table row, named after the column they
            // fill. They all start empty, so any cell printed before its string is assigned comes
            // out blank.
            string firstcolstr, thirdcol, fifthcol, sixcolstr, sevencolstr, eigthcolstr, ngintcolstr;
            firstcolstr = fstr; thirdcol = fstr; fifthcol = fstr; sixcolstr = fstr; sevencolstr = fstr; eigthcolstr = fstr; ngintcolstr = fstr;
           
            
			FormsGeneral formsgen = new FormsGeneral();
            // The page break comes first so the form opens on a fresh page, with the logo printed
            // at its top.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            TopBorder = BottomBorder = LeftBorder= RightBorder = false;
            print_headerlogo();

            // The heading table uses no row merging, and the line-remove arrays hold a single
            // entry to match its single column.
            MergeRowNo = 0;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            // ColumnHeight is assigned again below before any table is added, so 100 is the value
            // in effect for the heading table.
            ColumnHeight = 260;
            // The title lines use 8.5 point Times New Roman, not bold; the name and size are
            // passed by reference to the mrtf setters.
            fontname = "Times New Roman";
            FontSize = "8.5";
            mrtf.FontName(ref fontname);
            mrtf.FontSize(ref FontSize, ref temp);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            ColumnHeight = 100;
            mrtf.Alignment("C");
          
            // One column of width 10000. Every later layout also sums to 10000, for example 250 +
            // 4750 + 5000 in section A and 1500 + 8500 in the certificate row.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();

            string fstr2 = "";
            fifthcol = fstr2; thirdcol = fstr2; firstcolstr = fstr2;

            // The backslash tokens placed before a cell's text are style markers read by
            // PrintInTable. A call whose only argument is "" prints an empty row, which serves as
            // a spacer here and after the declaration.
            rtfFunc.PrintInTable(ref mrtf, "\\B","\\C",  "Form No. 15CB");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(See rule 37BB)");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Certificate of an accountant");
            rtfFunc.PrintInTable(ref mrtf,  "" );
            // The rest of the form drops to 7.5 point, and the font name is applied again together
            // with the new size.
            FontSize = "7.5";
            mrtf.FontName(ref fontname);
            mrtf.FontSize(ref FontSize, ref temp);
            string str1 = "I/We";
            string str2 = "Mr./Ms./M/s";
            // The address is built by appending each non-blank part with a leading ", " and then
            // cutting off the first two characters. For example Flat "12", blank Road, City "Pune"
            // and Pin "411001" give ", 12, Pune, 411001", which becomes "12, Pune, 411001". The
            // blank test trims the value, but the untrimmed value is what gets appended.
            string remitterAddress = "";
            if (drM_15ca["BA_RemitterFlat"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_RemitterFlat"].ToString();

            if (drM_15ca["BA_RemitterBuild"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_RemitterBuild"].ToString();

            if (drM_15ca["BA_RemitterRoad"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_RemitterRoad"].ToString();

            if (drM_15ca["BA_RemitterArea"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_RemitterArea"].ToString();

            if (drM_15ca["BA_RemitterCity"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_RemitterCity"].ToString();

            // A state code of "99" is skipped just like a blank one. Any other non-blank code is
            // turned into text by return_state, and the country code is looked up through
            // return_Country.
            if ((drM_15ca["BA_RemitterState"].ToString().Trim() != "") && (drM_15ca["BA_RemitterState"].ToString().Trim() != "99"))
                remitterAddress = remitterAddress + ", " + return_state(drM_15ca["BA_RemitterState"].ToString());

            if (drM_15ca["BA_RemitterCountry"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + return_Country(drM_15ca["BA_RemitterCountry"].ToString());

            if (drM_15ca["BA_RemitterPin"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_RemitterPin"].ToString();

            // The guard keeps Substring(2) away from an empty string, where it would throw
            // ArgumentOutOfRangeException. When every part is blank, the address stays "".
            if (remitterAddress.Trim() != "")
                remitterAddress = remitterAddress.Substring(2);

            // The beneficiary address follows the same pattern and also skips state "99", but its
            // last part comes from BA_RemitteeZip instead of a pin column.
            string remitteeAddress = "";
            if (drM_15ca["BA_RemitteeFlat"].ToString().Trim() != "")
                remitteeAddress = remitteeAddress + ", " + drM_15ca["BA_RemitteeFlat"].ToString();

            if (drM_15ca["BA_RemitteeBuild"].ToString().Trim() != "")
                remitteeAddress = remitteeAddress + ", " + drM_15ca["BA_RemitteeBuild"].ToString();

            if (drM_15ca["BA_RemitteeRoad"].ToString().Trim() != "")
                remitteeAddress = remitteeAddress + ", " + drM_15ca["BA_RemitteeRoad"].ToString();

            if (drM_15ca["BA_RemitteeArea"].ToString().Trim() != "")
                remitteeAddress = remitteeAddress + ", " + drM_15ca["BA_RemitteeArea"].ToString();

            if (drM_15ca["BA_RemitteeCity"].ToString().Trim() != "")
                remitteeAddress = remitteeAddress + ", " + drM_15ca["BA_RemitteeCity"].ToString();

            if ((drM_15ca["BA_RemitteeState"].ToString().Trim() != "") && (drM_15ca["BA_RemitteeState"].ToString().Trim() != "99"))
                remitteeAddress = remitteeAddress + ", " + return_state(drM_15ca["BA_RemitteeState"].ToString());

            if (drM_15ca["BA_RemitteeCountry"].ToString().Trim() != "")
                remitteeAddress = remitteeAddress + ", " + return_Country(drM_15ca["BA_RemitteeCountry"].ToString());

            if (drM_15ca["BA_RemitteeZip"].ToString().Trim() != "")
                remitteeAddress = remitteeAddress + ", " + drM_15ca["BA_RemitteeZip"].ToString();

            if (remitteeAddress.Trim() != "")
                remitteeAddress = remitteeAddress.Substring(2);

            // Builds the declaration sentence, for example "I/We have examined the agreement
            // (wherever applicable between Mr./Ms./M/s <remitter> (<PAN>) (Remitters) <address>
            // and Mr./Ms./M/s <beneficiary> ...". A PAN is added in parentheses only when its
            // column is non-empty.
            firstcolstr = str1 + " have examined the agreement (wherever applicable between " + str2;
            firstcolstr = firstcolstr + " " + drM_15ca["BA_RemitterNm"].ToString();
            if (drM_15ca["A_RemitterPAN"].ToString().ToString() != "")
                firstcolstr = firstcolstr + " (" + drM_15ca["A_RemitterPAN"].ToString() + ")";
            firstcolstr = firstcolstr + " (Remitters) " + remitterAddress;

            firstcolstr = firstcolstr + " and " + str2 + " " + drM_15ca["BA_RemitteeNm"].ToString();
            if (drM_15ca["A_RemiteePAN"].ToString().ToString() != "")
                firstcolstr = firstcolstr + " (" + drM_15ca["A_RemiteePAN"].ToString() + ")";
            firstcolstr = firstcolstr + " (Beneficiary) " + remitteeAddress;
            firstcolstr = firstcolstr + " requiring the above remittance as well as the relevant documents and books of account required for ascertaining the nature of remittance and for determining the rate of deduction of tax at source as per provisions of Charter- XVII-B. ";

            // The whole declaration goes into a single cell, followed by a spacer row and the
            // certify line. EndTable then closes the heading table before the layout changes.
            rtfFunc.PrintInTable(ref mrtf, "\\J" ,firstcolstr);
            rtfFunc.PrintInTable(ref mrtf, "" );
            rtfFunc.PrintInTable(ref mrtf, "\\L", "We hereby certify the following :-");
            mrtf.EndTable();

            // The line-remove arrays are reset to a single 0 for the bordered tables that follow.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            // Section A uses three columns of 250/4750/5000. The beneficiary name and address are
            // joined by character 13, a carriage return, inside the value cell.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 4750, 5000));
            setBorder(true, true, true, true);
            AddTable();
            firstcolstr = drM_15ca["BA_RemitteeNm"].ToString();
            firstcolstr = firstcolstr+ System.Convert.ToChar(13).ToString() + remitteeAddress;
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C",  "A", "\\L", "Name and address of the beneficiary of the remittance", "\\B", "\\L", firstcolstr);
            mrtf.EndTable();

            // Item 1 uses seven columns summing to 10000: the letter B, the item number, the
            // label, then a label and value for the country and a label and value for the
            // currency.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 2000, 1000, 1000, 1000));
            AddTable();
            firstcolstr = "B";
            thirdcol = "1.";
            fifthcol = "Country to which remittance is made";
            sixcolstr = "Country :"; 
            sevencolstr = return_Country(drM_15ca["BB_RemittanceCountryRmade"].ToString());
            eigthcolstr = "Currency :";
            // Currency code "99" prints the free text in BB_RemittanceCurrencyOth; any other code
            // is looked up through return_Currancy.
            if (drM_15ca["BB_RemittanceCurrency"].ToString() == "99")
                ngintcolstr = drM_15ca["BB_RemittanceCurrencyOth"].ToString();
            else
                ngintcolstr = return_Currancy(drM_15ca["BB_RemittanceCurrency"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\L", sixcolstr, "\\B", "\\L", sevencolstr, "\\L", eigthcolstr, "\\B", "\\L", ngintcolstr);
            // After the first row of section B, MergeRowNo becomes 1 and MergeCols1/MergeCols2
            // name column 1 before the next AddTable; item 2 then uses MergeRowNo 2. The letter
            // "B" is printed only on item 1, because later rows pass an empty firstcolstr.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            AddTable();
            // Every cell string is cleared so that values from item 1, such as the "B", cannot
            // print again in item 2's cells.
            string fstr1 = ""; ngintcolstr = fstr1; eigthcolstr = fstr1; sevencolstr = fstr1; sixcolstr = fstr1; fifthcol = fstr1; thirdcol = fstr1; firstcolstr = fstr1;

            thirdcol = "2.";
            fifthcol = "Amount payable";
            sixcolstr = "In foreign currency";
            // The amounts are printed exactly as the column text, with no number formatting.
            sevencolstr = drM_15ca["BB_RemittanceAmtPybl"].ToString();
            eigthcolstr = "In Indian Rs. ";
            ngintcolstr = drM_15ca["BB_RemittanceIndRs"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B","\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\L", sixcolstr, "\\B", "\\L", sevencolstr, "\\L", eigthcolstr, "\\B", "\\L", ngintcolstr);
            MergeRowNo = 2;
            AddTable();

            // Item 3 uses widths of 250/400/2350/2000/2000/1000/2000, still summing to 10000,
            // which narrows the label cell to make room for the bank name, the branch label and
            // the branch value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 2350, 2000, 2000, 1000, 2000));
            AddTable();
            setBorder(true, false, true, true);
            AddTable();
            string fstr3 = "";
            ngintcolstr = fstr3; eigthcolstr = fstr3; sevencolstr = fstr3; sixcolstr = fstr3; fifthcol = fstr3; thirdcol = fstr3; firstcolstr = fstr3;

            thirdcol = "3.";
            fifthcol = "Name of the Bank";
            // Bank code "999" prints the free text in BB_RemittanceBankNmOth; other codes go
            // through return_BankName. The seventh cell, ngintcolstr, is left empty.
            if ((drM_15ca["BB_RemittanceBankNm"].ToString() == "999"))
                sixcolstr =  drM_15ca["BB_RemittanceBankNmOth"].ToString();
            else 
                sixcolstr = return_BankName(drM_15ca["BB_RemittanceBankNm"].ToString());
            sevencolstr = "Branch of the Bank";
            eigthcolstr =  drM_15ca["BB_RemittanceBranchNm"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr, "\\B", "\\L", eigthcolstr, "\\L", ngintcolstr);
            
            // Items 4 to 7 share a five-column layout of 250/400/4350/3000/2000, and
            // TopLineDisplay lists only columns 3 and 4. The fifth cell, sevencolstr, stays empty
            // on all four rows.
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref TopLineDisplay, 3,4);
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000));
            AddTable();
            string fstr4 = "";
            ngintcolstr = fstr4; eigthcolstr = fstr4; sevencolstr = fstr4; sixcolstr = fstr4; fifthcol = fstr4; thirdcol = fstr4; firstcolstr = fstr4;

            thirdcol = "4.";
            fifthcol = "BSR Code of the bank branch (7 digit)";
            sixcolstr =  drM_15ca["BB_RemittanceBSR"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            // Each later row reuses the same layout and overwrites only the number, the label and
            // the value, so firstcolstr and sevencolstr stay "".
            thirdcol = "5.";
            fifthcol = "Proposed date of remittance";
            sixcolstr =  drM_15ca["BB_RemittancePrpsdDate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "6.";
            fifthcol = "Nature of remittance as per agreement/document";
            // Nature code "99" prints the free text in BB_RemittanceNatureOth; other codes are
            // looked up through return_Natureofremittance.
            if (drM_15ca["BB_RemittanceNature"].ToString() == "99")
                sixcolstr = drM_15ca["BB_RemittanceNatureOth"].ToString();
            else 
                sixcolstr = return_Natureofremittance(drM_15ca["BB_RemittanceNature"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "7.";
            fifthcol = "In case the remittance is net of taxes,whether tax payable has been grossed up?";
            sixcolstr =  drM_15ca["BB_RemittanceIsGrossUp"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);

            // EndTable closes items 3 to 7 so that item 8 can open a new table with its own merge
            // and line settings.
            mrtf.EndTable();
            
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);

            // Item 8 follows a heading-then-subrows pattern. Its numbered heading row is drawn
            // with TopLineDisplay 1 to 4 and MergeRowNo 1, and rows (a) to (d) follow with
            // TopLineDisplay 3 and 4, MergeRowNo 2 and an empty number cell.
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000));
            AddTable();
            firstcolstr =  "";
            thirdcol = "8.";
            // The heading row carries no value, so sixcolstr is blanked; sevencolstr is still ""
            // from the previous block.
            sixcolstr = "";
            fifthcol = "Taxability under the provisions of the Income-tax Act (without considering DTAA)";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
           
            setBorder(false, false, true, true);
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            AddTable();
            thirdcol = "";
            fifthcol = "(a) the relevant section of the Act under which the remittance is covered";
            sixcolstr =  drM_15ca["BB_ItaSection"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(b) the amount of income chargeable to tax";
            sixcolstr =  drM_15ca["BB_ItaIncome"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(c) the tax liability";
            sixcolstr =  drM_15ca["BB_ItaTaxLibility"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(d) basis of determining taxable income and tax liability";
            sixcolstr =  drM_15ca["BB_ItaIncomeTax"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
           
            mrtf.EndTable();


            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);

            // Item 9 repeats the same heading-then-subrows pattern. Its heading places character
            // 13 before "(i)", so the first question shares the numbered row and its value.
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3, 4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000));
            AddTable();
            firstcolstr =  "";
            thirdcol = "9.";
            fifthcol = "If any relief is claimed under DTAA-" + System.Convert.ToChar(13).ToString() + "(i) Whether tax residency certificate is obtained from the recipient of remittance";
            sixcolstr =  drM_15ca["BB_DtaaIsCert"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, 3,4);
            AddTable();
            thirdcol = "";
            fifthcol = "(ii) Please specify relevant DTAA";
            sixcolstr =  drM_15ca["BB_DtaaRevDTAA"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
           
            // Rows (iii) to (v) switch to six columns of 250/400/4350/2000/1000/2000 and add
            // column 5 to TopLineDisplay. Each of these rows prints a sub-label cell ("Nature of
            // payment as per DTAA" or "In Indian Rs.") before the value.
            rtfFunc.DefineArray(ref TopLineDisplay, 3,4,5);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 2000, 1000, 2000));
            AddTable();
            thirdcol = "";
            fifthcol = "(iii) Please specify relevant article of DTAA";
            sixcolstr = "Nature of payment as per DTAA ";
            sevencolstr = drM_15ca["BB_DtaaNature"].ToString();
            eigthcolstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\L", sixcolstr, "\\B", "\\L", sevencolstr, "\\L", eigthcolstr);
            thirdcol = "";
            fifthcol = "(iv) Taxable income as per DTAA";
            sixcolstr = "In Indian Rs.";
            sevencolstr = drM_15ca["BB_DtaaTaxIncome"].ToString();
            eigthcolstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\L", sixcolstr, "\\B", "\\L", sevencolstr, "\\L", eigthcolstr);
            thirdcol = "";
            fifthcol = "(v) Tax liability as per DTAA";
            sixcolstr = "In Indian Rs.";
            sevencolstr = drM_15ca["BB_DtaaTaxLibility"].ToString();
            eigthcolstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\L", sixcolstr, "\\B", "\\L", sevencolstr, "\\L", eigthcolstr);

            // Sub-items A to D go back to five columns. sevencolstr and eigthcolstr are cleared so
            // the DTAA tax liability from row (v) does not reappear in the fifth cell.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000));
            AddTable();
            sevencolstr = "";
            eigthcolstr = "";
            thirdcol = "";
            fifthcol = "A. If the remittance is for royalties, fee for technical services, interest, dividend. etc, (not connected with permanent" ;
            sixcolstr =  drM_15ca["BB_DtaaIsRoyalties"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(a) Article of DTAA";
            sixcolstr =  drM_15ca["BB_DtaaArticle"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(b) Rate of TDS required to be deducted in terms of such article of the applicable";
            // The rate follows a fixed prefix, so BB_DtaaRate "15" prints "As per DTAA (%) 15".
            sixcolstr = "As per DTAA (%) " + drM_15ca["BB_DtaaRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "B. In case the remittance is on account of business income, please indicate:-";
            sixcolstr = drM_15ca["BB_DtaaIsBuss"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(a) The amount of income liable to tax in india.";
            sixcolstr = drM_15ca["BB_DtaaTaxIndia"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(b) The basis of arriving at the rate of deduction of tax.";
            sixcolstr =  drM_15ca["BB_DtaaTaxRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "C. In case the remittance is on account of capital gains, please indicate:-";
            sixcolstr =  drM_15ca["BB_DtaaCapGain"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(a) amount of long term capital gains";
            sixcolstr =  drM_15ca["BB_DtaaLongCapGain"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(b) amount of short-term capital gains";
            sixcolstr =  drM_15ca["BB_DtaaShortCapGain"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(c) basis of arriving at taxable income";
            sixcolstr =  drM_15ca["BB_DtaaTaxableIncome"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "D. In case of other remittance not covered by sub-items A, B and C";
            sixcolstr =  drM_15ca["BB_DtaaSubABC"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(a) Please specify nature of remittance";
            // Unlike item 6, this nature code always goes through return_Natureofremittance, with
            // no free-text branch for "99".
            sixcolstr = return_Natureofremittance(drM_15ca["BB_DtaaNatureABC"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(b) Whether taxable in India as per DTAA";
            sixcolstr =  drM_15ca["BB_DtaaTaxableIndia"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(c) If yes, rate of TDS required to be deducted in terms of such article of the applicable DTAA";
            sixcolstr =  drM_15ca["BB_DtaaTDSRate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "";
            fifthcol = "(d) if not, please furnish brief reasons thereof specifying relevant article of DTAA";
            sixcolstr =  drM_15ca["BB_DtaaReason"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols1, 1);

            // Item 10 opens a new merge group with MergeRowNo 1 and shows the foreign-currency
            // amount. The Indian-rupee amount follows on a second row with MergeRowNo 2 and a
            // blank number and label.
            rtfFunc.DefineArray(ref TopLineDisplay, 1,2,3,4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000));
            AddTable();
            firstcolstr =  "";
            thirdcol = "10.";
            fifthcol = "Amount of tax deducted at source";
            sixcolstr = "In foreign currency " + drM_15ca["BB_TdsFrngCrncy"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            MergeRowNo = 2;
            AddTable();
            thirdcol = "";
            fifthcol = "";
            sixcolstr =  "In Indian Rs. " + drM_15ca["BB_TdsIndiaRs"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            MergeRowNo = 2;
            // Items 11 and 12 keep MergeRowNo 2 but draw with TopLineDisplay 2, 3 and 4, so column
            // 1 is left out of the list.
            rtfFunc.DefineArray(ref TopLineDisplay,2,3,4);
            AddTable();
            thirdcol = "11.";
            fifthcol = "Rate of TDS ";
            sixcolstr = "";
            // BB_TdsRateAsPer "1" or "2" picks the prefix; any other value leaves it empty. The
            // rate and " (%)" are always appended, so "2" with rate "10" gives "As per DTAA 10
            // (%)".
            if (drM_15ca["BB_TdsRateAsPer"].ToString() == "1")
                sixcolstr = "As per Income-tax Act ";
            if (drM_15ca["BB_TdsRateAsPer"].ToString() == "2")
                sixcolstr = "As per DTAA ";

            sixcolstr = sixcolstr + drM_15ca["BB_TdsRate"].ToString() + " (%)";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            thirdcol = "12.";
            fifthcol = "Actual amount of remittance after TDS";
            // Item 12 shows only the foreign-currency amount.
            sixcolstr = "In foreign currency " + drM_15ca["BB_TdsActualAmt"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            
            // For the last row, item 13, the second setBorder flag is turned on, the only border
            // change from the rows above it; sevencolstr is cleared again for its empty fifth
            // cell.
            setBorder(false, true, true, true);
            AddTable();
            thirdcol = "13.";
            fifthcol = "Date of deduction of tax at source, if any";
            sixcolstr =  drM_15ca["BB_TdsDeductDate"].ToString();
            sevencolstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", firstcolstr, "\\C", thirdcol, "\\L", fifthcol, "\\B", "\\L", sixcolstr, "\\L", sevencolstr);
            // This EndTable closes the last bordered table of section B.
            mrtf.EndTable();

            // Three empty paragraphs separate the item tables from the certificate block.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The certificate-number row is borderless with no merging and TopLineDisplay 0. Both
            // line-remove arrays list columns 1 and 2, which matches its two columns of 1500/8500.
            MergeRowNo = 0;
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref colwidth, DArrwid(1500, 8500));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Certificate No.", "\\L",  drM_15ca["BA_AcntCertNo"].ToString());
            mrtf.EndTable();
            // The signature table has four columns of 1500/4000/2000/2500, so the line-remove
            // arrays are widened to list all four columns.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);

           
            rtfFunc.DefineArray(ref colwidth, DArrwid(1500, 4000, 2000, 2500));
            AddTable();
            // The first two cells stay empty so that "Signature : " lines up with the name and
            // firm labels in the rows below.
            rtfFunc.PrintInTable(ref mrtf,  "", "", "\\L", "Signature : ", "");
           
            // The date printed is DateTime.Today at print time, in the current culture's short
            // date format, not a stored date. The place comes from BVer_Place.
            rtfFunc.PrintInTable(ref mrtf,  "Date", System.DateTime.Today.ToShortDateString(), "\\L", "Name: ", "\\B", "\\L", drM_15ca["BA_AcntNm"].ToString());
            rtfFunc.PrintInTable(ref mrtf,  "Place", drM_15ca["BVer_Place"].ToString(), "\\L", "Name of the proprietorship/ firm : ", "\\B","\\L",  drM_15ca["BA_AcntPropNm"].ToString());
            // remitterAddress is reused for the accountant's address with the same comma-joining
            // pattern. Here the state is not checked for "99", so any non-blank state code is
            // passed to return_state.
            remitterAddress = "";
            if (drM_15ca["BA_AcntFlat"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_AcntFlat"].ToString();

            if (drM_15ca["BA_AcntBuild"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_AcntBuild"].ToString();

            if (drM_15ca["BA_AcntRoad"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_AcntRoad"].ToString();

            if (drM_15ca["BA_AcntArea"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_AcntArea"].ToString();

            if (drM_15ca["BA_AcntCity"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_AcntCity"].ToString();

            if (drM_15ca["BA_AcntState"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + return_state(drM_15ca["BA_AcntState"].ToString());

            if (drM_15ca["BA_AcntCountry"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + return_Country(drM_15ca["BA_AcntCountry"].ToString());

            if (drM_15ca["BA_AcntPin"].ToString().Trim() != "")
                remitterAddress = remitterAddress + ", " + drM_15ca["BA_AcntPin"].ToString();

            if (remitterAddress.Trim() != "")
                remitterAddress = remitterAddress.Substring(2);
            
            // The address and registration-number rows finish the signature table. EndTable then
            // closes it as the last output of the form.
            rtfFunc.PrintInTable(ref mrtf,  "", "", "\\L", "Address :", "\\B","\\L", remitterAddress);
            rtfFunc.PrintInTable(ref mrtf,  "", "", "\\L", "Registration No. : ", "\\B","\\L", drM_15ca["BA_AcntRegNo"].ToString());
            mrtf.EndTable();
        }


    }
}
