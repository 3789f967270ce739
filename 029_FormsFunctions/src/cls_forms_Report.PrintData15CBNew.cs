/*
 * Renders a Form 15CB accountant's certificate into the shared RTF writer `mrtf`. It starts on a
 * new page with the header logo and a justified certificate paragraph, then prints items A to 13
 * as bordered tables, and ends with a border-free signature block. Values come from `_row15CB`,
 * with the remittee PAN and certificate number from `drM_15ca` and the remitter address from
 * `remitrrAdd`. Layout is driven by shared fields (`colwidth`, `LeftLineRemove`,
 * `RightLineRemove`, `TopLineDisplay`, `MergeRowNo`, `MergeCols1`/`MergeCols2` and the border
 * flags). These are set before `AddTable`, and rows are then written with `PrintInTable` or cell
 * by cell with `TypeTableText` until `EndTable`, so the order of these calls shapes every table.
 */
using System;
using System.Data.SqlClient; 
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Builds the whole certificate in one pass. `_row15CB`, `drM_15ca`, `remitrrAdd` and
        /// `mrtf` must be ready before the call, because every field is read directly with no
        /// guard. Each column width set below adds up to 10000, the same total as the single-column
        /// title table, so all tables share one overall width.
        /// </summary>
        private void print_data_15CBNew()
        {
            FontRotateOnMergeRow = false;
            string strE, strF, strG, strH, strI, strJ;
            string strApnli = ""; 
            new FormsGeneral();
            // The page break comes before the header logo, so the certificate always starts on a
            // page of its own after whatever `mrtf` already holds.
            mrtf.pagebreak();
            mrtf.NewParaGraph (); 

            // All four border flags are cleared for the logo and title block; section A turns them
            // back on.
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            print_headerlogo15CB();
            // `MergeRowNo` starts at 0 for the title table; the item tables later switch it
            // between 1 and 2.
            MergeRowNo = 0;

            // `LeftLineRemove` and `RightLineRemove` are reset to one entry before the first
            // table, so no list left by an earlier form on this object carries over.
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            ColumnHeight = 260;
            // Title font is 8.5 Times New Roman, not bold; `temp` is passed by ref together with
            // the size on every `FontSize` call in this method.
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            FontSize = "8.5";
            mrtf.FontSize(ref FontSize, ref temp);           
            FontBold = false;
            mrtf.FontBold(ref FontBold); 

            ColumnHeight = 100;
            mrtf.Alignment("C");

            // The title block is one column, 10000 wide, with borders off, so every line spans the
            // full table width.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            // These work strings are reused for every row below, so each block resets the ones it
            // does not fill to avoid printing stale text.
            strJ = strI = strE = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Form No. 15CB");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(See rule 37BB)");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Certificate of an accountant");
            rtfFunc.PrintInTable(ref mrtf, "");

            // The body text drops to 7.5 after the three title lines and stays at that size for
            // the rest of the form.
            FontSize = "7.5";
            mrtf.FontName(ref fontname);
            mrtf.FontSize(ref FontSize, ref temp);

            string strIorWe = "I/We", strRmtrHn = "Mr./Ms./M/s", strBeneHn;

            // The stored flag "1" becomes "I"; any other value, including an empty one, becomes
            // "We".
            strIorWe = _row15CB["IorWe"].ToString();
            if (strIorWe == "1")
            {
                strIorWe = "I";
            }
            else
            {
                strIorWe = "We";
            }

            // Codes "1", "2" and "3" become Mr., Ms. and M/s. Any other value is printed as
            // stored, so an empty code leaves nothing before the remitter's name.
            strRmtrHn = _row15CB["RemitterHonorific"].ToString();
            if (strRmtrHn == "1")
                strRmtrHn = "Mr.";
            else if (strRmtrHn == "2")
                strRmtrHn = "Ms.";
            else if (strRmtrHn == "3")
                strRmtrHn = "M/s";

            // The beneficiary honorific uses the same three-code mapping as the remitter, with the
            // same fallback to the raw value.
            strBeneHn = _row15CB["BeneficiaryHonorific"].ToString();
            if (strBeneHn == "1")
                strBeneHn = "Mr.";
            else if (strBeneHn == "2")
                strBeneHn = "Ms.";
            else if (strBeneHn == "3")
                strBeneHn = "M/s";
            
            

            // The remitter address is used exactly as held in `remitrrAdd`; only the beneficiary
            // address is assembled here from its parts.
            string strRmtrAddrs = remitrrAdd;

            // Each non-blank address part is appended with a leading ", ". For example,
            // FlatDoorBuilding "12" plus RoadStreet "Main Rd" gives ", 12, Main Rd". The test
            // trims the value, but the appended text is untrimmed.
            string strBeneAddrs = "";
            if (_row15CB["FlatDoorBuilding"].ToString().Trim() != "")
                strBeneAddrs = strBeneAddrs + ", " + _row15CB["FlatDoorBuilding"].ToString ();

            if (_row15CB["PremisesBuildingVillage"].ToString().Trim() != "")
                strBeneAddrs = strBeneAddrs + ", " + _row15CB["PremisesBuildingVillage"].ToString ();

            if (_row15CB["RoadStreet"].ToString().Trim() != "")
                strBeneAddrs = strBeneAddrs + ", " + _row15CB["RoadStreet"].ToString ();

            if (_row15CB["AreaLocality"].ToString().Trim() != "")
                strBeneAddrs = strBeneAddrs + ", " + _row15CB["AreaLocality"].ToString ();

            if (_row15CB["TownCityDistrict"].ToString().Trim() != "")
                strBeneAddrs = strBeneAddrs + ", " + _row15CB["TownCityDistrict"].ToString ();

            // State and Country hold codes that go through `return_state` and `return_Country`;
            // the other parts are printed verbatim.
            if (_row15CB["State"].ToString().Trim() != "")
                strBeneAddrs = strBeneAddrs + ", " + return_state(_row15CB["State"].ToString());


            if (_row15CB["Country"].ToString().Trim() != "")
                strBeneAddrs = strBeneAddrs + ", " + return_Country(_row15CB["Country"].ToString ());

            if (_row15CB["ZipCode"].ToString().Trim() != "") 
                strBeneAddrs = strBeneAddrs + ", " + _row15CB["ZipCode"].ToString ();

            // Removes the two leading characters ", " (", 12, Main Rd" becomes "12, Main Rd"). The
            // guard keeps an all-blank address as "" instead of calling `Substring` on it.
            if (strBeneAddrs.Trim() != "")
                strBeneAddrs = strBeneAddrs.Substring(2);

            // Builds the certificate paragraph in order: pronoun and remitter honorific, remitter
            // name, optional PAN in brackets, "(Remitters)" and the remitter address, then the
            // beneficiary honorific, name, optional PAN, "(Beneficiary)" and the beneficiary
            // address.
            strE = strIorWe + " have examined the agreement (wherever applicable between " + strRmtrHn;
            strE = strE + " " + _row15CB["NameRemitter"].ToString();
            // The remitter PAN bracket is added only when the PAN text is not empty; this test
            // does not trim, unlike the remittee PAN check below.
            if ((_row15CB["PAN"].ToString()).ToString() != "") strE = strE + " (" + _row15CB["PAN"].ToString() + ")";
            strE = strE + " (Remitters) " + strRmtrAddrs + " and " + strBeneHn + " " + _row15CB["NameRemittee"].ToString();

            // The remittee PAN is read from `drM_15ca` rather than `_row15CB` and is trimmed
            // before the emptiness test.
            if (drM_15ca["CA_RemitteePAN"].ToString().Trim() != "") strE = strE + " (" + drM_15ca["CA_RemitteePAN"].ToString () + ")";

            strE = strE + " (Beneficiary) " + strBeneAddrs;

            strE = strE + " requiring the above remittance as well as the relevant documents and books of account required for ascertaining the nature of remittance and for determining the rate of deduction of tax at source as per provisions of Charter- XVII-B. ";
            // The whole paragraph is written as one cell of the single-column table, so it wraps
            // across the full 10000 width.
            rtfFunc.PrintInTable(ref mrtf, "\\J", strE);

            rtfFunc.PrintInTable(ref mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "We hereby certify the following :-");
            // The title table is closed here so section A can open with its own widths, line lists
            // and borders.
            mrtf.EndTable();


            #region A
            // Line-removal lists are set to 0 and all borders are turned on for the boxed item
            // tables that follow.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // Three columns: 250 for the letter, 4750 for the label and 5000 for the value (sum
            // 10000).
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 4750, 5000)); setBorder(true, true, true, true);
            AddTable();
            // The value cell shows the beneficiary name from `NameRemitteeCpy`, then a carriage
            // return (char 13), then the address built above, so the address starts on its own
            // line within the cell.
            strE = _row15CB["NameRemitteeCpy"].ToString();
            strE =strE+ System.Convert.ToChar(13) + strBeneAddrs;
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Name and address of the beneficiary of the remittance", "\\B", "\\L", strE);
            mrtf.EndTable();
            #endregion

            #region B
            // Seven columns (250+400+4350+2000+1000+1000+1000 = 10000) hold the letter, item
            // number, label, then a "Country :" / value and "Currency :" / value pair.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 2000, 1000, 1000, 1000));
            AddTable();
            strE = "B";
            strI = "1.";
            strJ = "Country to which remittance is made";
            strF = "Country :";
            strG = return_Country(_row15CB["CountryRemMadeSecb"].ToString ());
            strH = "Currency :";
            // Currency code "99" prints the free-text description; any other code, including
            // empty, goes through `return_Currancy`.
            if (_row15CB["CurrencySecbCode"].ToString() == "99") 
                strApnli = _row15CB["CurrencySecbDesc"].ToString();
            else
                strApnli = return_Currancy(_row15CB["CurrencySecbCode"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\L", strF, "\\B", "\\L", strG, "\\L", strH, "\\B", "\\L", strApnli);
            
            // Around item 2, `MergeRowNo` is set to 1 with column 1 in both merge lists, and to 2
            // after the row. The letter "B" is printed only in item 1's row; later rows pass an
            // empty letter cell.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            AddTable();
            // All cells are cleared so item 2 gets an empty letter column and only the texts set
            // next.
            strApnli = strH = strG = strF = strJ = strI = strE = "";

            strI = "2.";
            strJ = "Amount payable";
            strF = "In foreign currency";
            strG = _row15CB["AmtPayForgnRem"].ToString();
            strH = "In Indian Rs. ";
            strApnli = _row15CB["AmtPayIndRem"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\L", strF, "\\B", "\\L", strG, "\\L", strH, "\\B", "\\L", strApnli);            
            MergeRowNo = 2;
            AddTable();

            // The label column narrows to 2350 and frees two 2000 columns so the bank name and
            // branch fit on one row (250+400+2350+2000+2000+1000+2000 = 10000).
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 2350, 2000, 2000, 1000, 2000));  AddTable();
            setBorder(true, false, true, true);
            AddTable();

            strApnli= strH= strG= strF= strJ= strI= strE = "";

            strI = "3.";
            strJ = "Name of the Bank";

            // Bank code "999" prints the free-text bank description. An empty code leaves the cell
            // blank, since `strF` was cleared above. Any other code is treated as a number and
            // looked up.
            if (_row15CB["NameBankCode"].ToString() == "999")
                strF = _row15CB["NameBankDesc"].ToString();
            else if (_row15CB["NameBankCode"].ToString().Trim() != "")
            {
                // The stored code is offset by 9000 before the lookup: code "12" becomes 9012 and
                // is passed as "9012". A code that is not a number makes `Convert.ToDecimal` throw
                // a `FormatException`.
                decimal decBankCode = System.Convert.ToDecimal(_row15CB["NameBankCode"].ToString()) + 9000;          
                strF = return_BankNameNew(decBankCode.ToString());
            }

            strG = "Branch of the Bank";
            strH = _row15CB["BranchName"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG, "\\B", "\\L", strH, "\\L", strApnli);
            #endregion

            setBorder(false, false, true, true);

            // Items 4 to 6 use a five-column layout (250+400+4350+3000+2000 = 10000) with
            // `TopLineDisplay` listing columns 3 and 4.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); AddTable();

            strApnli = strH = strG = strF = strJ = strI = strE = "";
            strI = "4.";
            strJ = "BSR Code of the bank branch (7 digit)";
            strF = _row15CB["BsrCode"].ToString ();
            // `strG` was cleared above, so the fifth column stays empty in items 4 to 6.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "5.";
            strJ = "Proposed date of remittance";
            strF = _row15CB["PropDateRem"].ToString ();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "6.";
            strJ = "Nature of remittance as per agreement/document";
            // The nature of remittance is stored as a category code and shown through
            // `return_NatureofremittanceNew`.
            strF = return_NatureofremittanceNew(_row15CB["NatureRemCategory"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            mrtf.EndTable();

            // The Yes/No layout has nine columns (250+400+4350+1000+500+500+500+500+2000 = 10000).
            // Seven `TypeTableText` cells plus the two box calls fill one row.
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6,7,8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            strI = "7.";
            strJ = "In case the remittance is net of taxes,whether tax payable has been grossed up?";
            
            // These two locals are passed by ref to toggle bold on for the empty letter cell and
            // off again for the rest of the row.
            bool FontBoldOn;
            FontBoldOn = true;
            Boolean FontBold1 = false;         
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            // `strE` is still empty here, so this types an empty bold letter cell to keep the nine
            // cells in line with the nine widths.
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);
            // The flag is trimmed and lower-cased, then compared with "1". The second test is the
            // exact negation, so Yes gets `Check` and No gets `funcheck` when the flag is "1`, and
            // the reverse for any other value, including empty.
            if (_row15CB["TaxPayGrossSecb"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            // Font size and face are set again after each `Check` or `funcheck` call, so the "Yes"
            // and "No" labels come out in the 7.5 Times New Roman body font whatever state those
            // calls leave.
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["TaxPayGrossSecb"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            // An empty ninth cell completes the row, and `MoveNextRow` is called before
            // `EndTable`, because these rows are typed cell by cell rather than through
            // `PrintInTable`.
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            mrtf.EndTable();



            // Item 8 opens a new table without setting `colwidth`, so it reuses the nine-column
            // widths and the 4–7 / 5–8 line-removal lists set for item 7.
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            AddTable();
            strE = "";
            strI = "8.";
            // `Environment.NewLine` splits the heading and sub-question (i) over two lines inside
            // the label cell.
            strJ = "Taxability under the provisions of the Income-tax Act (without considering DTAA)" + System.Environment.NewLine + "(i) is remittance chargeable to tax in India";
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["RemittanceCharIndia"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["RemittanceCharIndia"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The line-removal lists are cleared and the five-column layout returns for the
            // sub-items of item 8.
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            AddTable();
            strI = "";
            strJ = "(ii) if not reasons thereof";
            // The reason is shown only when the chargeable flag is not "1". For example, with
            // `RemittanceCharIndia` = "0" the `ReasonNot` text is printed, and with "1" the cell
            // is left empty.
            if (_row15CB["RemittanceCharIndia"].ToString().Trim().ToLower() == "1") strF = "";
            else strF = _row15CB["ReasonNot"].ToString(); 
            // `strG` is still empty from its last reset, so the fifth column of these rows stays
            // blank.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "";
            strJ = "(iii) if yes," + System.Environment.NewLine + "(a) the relevant section of the Act under which the remittance is covered";
            strF = _row15CB["SecRemCovered"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "";
            strJ = "(b) the amount of income chargeable to tax";
            strF = _row15CB["AmtIncChrgIt"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "";
            strJ = "(c) the tax liability";
            strF = _row15CB["TaxLiablIt"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "";
            strJ = "(d) basis of determining taxable income and tax liability";
            strF = _row15CB["BasisDeterTax"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            mrtf.EndTable();



            // Item 9 switches back to the nine-column Yes/No layout, with its own merge settings
            // and line lists.
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 1000, 500, 500, 500, 500, 2000));
            
            AddTable();
            strE = "";
            strI = "9.";
            // Here a carriage return (char 13) splits the heading from sub-question (i), where
            // item 8 used `Environment.NewLine`.
            strJ = "If income is chargeable to tax in India and any relief is claimed under DTAA-" + System.Convert.ToChar(13) + "(i) Whether tax residency certificate is obtained from the recipient of remittance";
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["TaxResidCert"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["TaxResidCert"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
                        
            // DTAA name uses the five-column layout with `TopLineDisplay` on columns 3 and 4.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4); AddTable();
            strI = "";
            strJ = "(ii) Please specify relevant DTAA";
            strF = _row15CB["RelevantDtaa"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            mrtf.EndTable();

            // Six columns (250+400+4350+2000+1000+2000 = 10000): `strF` holds a label such as "In
            // Indian Rs.", `strG` the value, and `strApnli` an empty last cell.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4,5);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 2000, 1000, 2000)); AddTable();
            strI = "";
            strJ = "(iii) Please specify relevant article of DTAA";
            strF = "";
            strG = _row15CB["RelevantArtDtaa"].ToString();
            strApnli = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\L", strF, "\\B", "\\L", strG, "\\L",strApnli);
            strI = "";
            strJ = "(iv) Taxable income as per DTAA";
            // Sub-items (iv) and (v) add the "In Indian Rs." label cell before the amount; (iii)
            // leaves that cell empty.
            strF = "In Indian Rs.";
            strG = _row15CB["TaxIncDtaa"].ToString();
            strApnli = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\L", strF, "\\B", "\\L", strG, "\\L",strApnli);
            
            strI = "";
            strJ = "(v) Tax liability as per DTAA";
            strF = "In Indian Rs.";
            strG = _row15CB["TaxLiablDtaa"].ToString();
            strApnli = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\L", strF, "\\B", "\\L", strG, "\\L",strApnli);

            mrtf.EndTable();

            // Sub-item A uses the same nine-column Yes/No row; `strE` stays empty from item 9.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7,8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6,7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7,8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            strI = "";
            strJ = "A. If the remittance is for royalties, fee for technical services, interest, dividend. etc, (not connected with permanent establishment) please indicate:-";
          
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["RemForRoyFlg"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["RemForRoyFlg"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); AddTable();
            // `strG` is cleared because it still holds the DTAA tax liability from (v); without
            // this reset that amount would appear again in the last column.
            strI = strG = "";
            strJ = "(a) Article of DTAA";
            strF = _row15CB["ArtDtaa"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            strI = "";
            strJ = "(b) Rate of TDS required to be deducted in terms of such article of the applicable";
            // The rate is printed after a fixed prefix, for example "As per DTAA (%) 10" for a
            // stored rate of 10.
            strF = "As per DTAA (%) " + _row15CB["RateTdsADtaa"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            strI = "";
            // Sub-item B keeps both Yes/No questions in one table: after the first `MoveNextRow`,
            // the (a) row is typed straight away without a new `AddTable`.
            strJ = "B. In case the remittance is on account of business income, please indicate:-";
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);

            if (_row15CB["RemAcctBusIncFlg"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["RemAcctBusIncFlg"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            strI = "";
            strJ = "(a) Whether such income is liable to tax in India";
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["IncLiabIndiaFlg"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["IncLiabIndiaFlg"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); AddTable();
            strI = "";
            strJ = "(b) If so, the basis of arriving at the rate of deduction of tax.";
            strF = _row15CB["ArrAtRateDedTax"].ToString();
            // `strG` is reset before each of these rows so the fifth column prints empty.
            strG = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            strI = "";
            strJ = "(c) If not, please furnish brief reasons thereof, specifying relevant article of DTAA";
            strF = _row15CB["ReasonofReleventArtDtaa"].ToString();
            strG = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6,7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7,8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 1000, 500, 500, 500, 500, 2000));
            
            AddTable();
            strI = "";
            // Sub-item C repeats the nine-column Yes/No row for capital gains, followed by three
            // five-column value rows.
            strJ = "C. In case the remittance is on account of capital gains, please indicate:-";
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["RemOnCapGainFlg"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["RemOnCapGainFlg"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); AddTable();
            strI = "";
            strJ = "(a) amount of long term capital gains";
            strF = _row15CB["AmtLongTrm"].ToString();
            // `strG` is still empty from the reset in sub-item B.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "";
            strJ = "(b) amount of short-term capital gains";
            strF = _row15CB["AmtShortTrm"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "";
            strJ = "(c) basis of arriving at taxable income";
            strF = _row15CB["BasisTaxIncDtaa"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5,6,7,8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6,7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7,8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 1000, 500, 500, 500, 500, 2000)); AddTable();
            strI = "";
            // Sub-item D uses the same Yes/No row pattern, keyed on `OtherRemDtaa`.
            strJ = "D. In case of other remittance not covered by sub-items A, B and C";
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);

            if (_row15CB["OtherRemDtaa"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["OtherRemDtaa"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); AddTable();
            strI = "";
            strJ = "(a) Please specify nature of remittance";
            strF = _row15CB["NatureRemDtaa"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            mrtf.EndTable();


            // Question (b) of sub-item D gets its own nine-column table, because (a) was printed
            // in the five-column layout.
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 1000, 500, 500, 500, 500, 2000));
            AddTable();
            strI = "";
            strJ = "(b) Whether taxable in India as per DTAA";
            mrtf.FontBold(ref FontBoldOn);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strE);
            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold1);
            mrtf.TypeTableText(ref strI);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref strJ);
            mrtf.Alignment("L");
            strF = "(Tick)";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["TaxIndDtaaFlg"].ToString().Trim().ToLower() == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "Yes";
            mrtf.TypeTableText(ref strF);
            if (_row15CB["TaxIndDtaaFlg"].ToString().Trim().ToLower() != "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            FontSize = "7.5";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strF = "No";
            mrtf.TypeTableText(ref strF);
            strE = "";
            mrtf.TypeTableText(ref strE);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); AddTable();
            strI = "";
            strJ = "(c) If yes, rate of TDS required to be deducted in terms of such article of the applicable DTAA";
            strF = _row15CB["RateTdsDDtaa"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            strI = "";
            strJ = "(d) if not, please furnish brief reasons thereof specifying relevant article of DTAA";
            strF = _row15CB["RelArtDetlDDtaa"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);


            // Item 10 opens a new five-column table with `MergeRowNo` 1 and `TopLineDisplay` on
            // columns 2 to 4 for its foreign-currency row.
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
            MergeRowNo = 1;
            setBorder(false, false, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 400, 4350, 3000, 2000)); AddTable();
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            strE = "";
            strI = "10.";
            strJ = "Amount of tax deducted at source";
            // The label and the amount share one cell, for example "In foreign currency 1500".
            strF = "In foreign currency " + _row15CB["AmtPayForgnTds"].ToString ();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            // The INR row of item 10 sets `MergeRowNo` to 2, lists only column 4 in
            // `TopLineDisplay` and leaves the number and label cells empty.
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            MergeRowNo = 2; AddTable();
            strI = "";
            strJ = "";
            strF = "In Indian Rs. " + _row15CB["AmtPayIndianTds"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
            AddTable();

            strI = "11.";
            strJ = "Rate of TDS ";
            strF = "";
            // Flag "1" and flag "2" choose different prefixes, and any other value leaves no
            // prefix. For example, flag "2" with rate 10 prints "AS PER DTAA 10 (%)"; with an
            // empty flag it prints "10 (%)".
            if (_row15CB["RateTdsSecbFlg"].ToString() == "1") strF = "AS PER INCOME-TAX ACT ";
            if (_row15CB["RateTdsSecbFlg"].ToString() == "2") strF = "AS PER DTAA ";
            strF = strF + _row15CB["RateTdsSecB"].ToString() + " (%)";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);

            strI = "12.";
            strJ = "Actual amount of remittance after TDS";
            strF = "In foreign currency " + _row15CB["ActlAmtTdsForgn"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            // The border flags change before the table for item 13, the last item of the form.
            setBorder(false, true, true, true);
           
            AddTable();

            strI = "13.";
            strJ = "Date of deduction of tax at source, if any";
            strF = _row15CB["DednDateTds"].ToString();
            strG = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", strE, "\\C", strI, "\\L", strJ, "\\B", "\\L", strF, "\\L", strG);
            mrtf.EndTable();
            // Three empty paragraphs separate the item tables from the signature block.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The signature block goes back to no merging, no borders and an emptied
            // `TopLineDisplay`.
            MergeRowNo = 0;

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            // Two columns, 1500 for the caption and 8500 for the value; the certificate number
            // comes from `drM_15ca`.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1500, 8500));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Certificate No.", "\\B", "\\L", drM_15ca["CA_AcntCertNo"].ToString());
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2,3,4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2,3,4);
            // Four columns (1500+4000+2000+2500 = 10000) put date and UDIN on the left and the
            // accountant's name, address and registration on the right.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1500, 4000, 2000, 2500));
            AddTable(); 
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Signature : ", "");
            // The date is today's date when the form is generated, formatted as a short date in
            // the current culture; it is not read from the row.
            rtfFunc.PrintInTable(ref mrtf, "Date", "\\B", "\\L", System.DateTime.Today.ToShortDateString(),"\\L","Name: ","\\B","\\L",_row15CB["NameAcctnt"].ToString ());
            // The UDIN row is printed only when the value is not empty; the test does not trim, so
            // a blank of spaces still prints the row.
            if (_row15CB["udin"].ToString() != "") rtfFunc.PrintInTable(ref mrtf, "UDIN", "\\B", "\\L", _row15CB["udin"].ToString(), "", "");

            // Builds the accountant's address with the same ", " join as the beneficiary address,
            // with State and Country translated from codes and the pincode appended last.
            string strTemp = "";
            if (_row15CB["AcctntAddrs_FlatDoorBuilding"].ToString().Trim() != "")
                strTemp = strTemp + ", " + _row15CB["AcctntAddrs_FlatDoorBuilding"].ToString();

            if (_row15CB["AcctntAddrs_PremisesBuildingVillage"].ToString().Trim() != "")
                strTemp = strTemp + ", " + _row15CB["AcctntAddrs_PremisesBuildingVillage"].ToString();

            if (_row15CB["AcctntAddrs_RoadStreet"].ToString().Trim() != "")
                strTemp = strTemp + ", " + _row15CB["AcctntAddrs_RoadStreet"].ToString ();

            if (_row15CB["AcctntAddrs_AreaLocality"].ToString().Trim() != "")
                strTemp = strTemp + ", " + _row15CB["AcctntAddrs_AreaLocality"].ToString ();

            if (_row15CB["AcctntAddrs_TownCityDistrict"].ToString().Trim() != "")
                strTemp = strTemp + ", " + _row15CB["AcctntAddrs_TownCityDistrict"].ToString();


            if (_row15CB["AcctntAddrs_State"].ToString().Trim() != "")
                strTemp = strTemp + ", " + return_state(_row15CB["AcctntAddrs_State"].ToString());
            if (_row15CB["AcctntAddrs_Country"].ToString().Trim() != "")
                strTemp = strTemp + ", " + return_Country(_row15CB["AcctntAddrs_Country"].ToString ());
            if (_row15CB["AcctntAddrs_Pincode"].ToString().Trim() != "")
                strTemp = strTemp + ", " + _row15CB["AcctntAddrs_Pincode"].ToString();

            // The leading ", " is stripped only when the address has any content; an all-blank
            // address prints an empty value cell.
            if (strTemp.Trim() != "")
                strTemp = strTemp.Substring(2);
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Address :", "\\B", "\\L",strTemp);
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Registration No. : ", "\\B", "\\L", _row15CB["RegNoAcctnt"].ToString()); 
            mrtf.EndTable();
        }
    }
}
