/*
 * Renders Part B of the remittance form as a run of RTF tables in the shared mrtf document,
 * filling the cells from the current row drM_15ca. Before each AddTable call the method sets
 * shared layout fields: colwidth, the border flags, MergeCols1/MergeCols2, MergeRowNo,
 * TopLineDisplay and the left/right line-removal arrays. The shape of each table therefore depends
 * on the values set just before that call. The output runs in this order: a heading, the remitter
 * and remittee blocks, the order/certificate block, remittance details, a verification paragraph
 * and a place/date signature block. Coded values are turned into text by helper lookups such as
 * return_state, return_Country and get_Status_of; some other codes are printed exactly as stored.
 */
using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using System.Data.SqlClient;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        private void print_partB_15CA2015()
        {
            // str is the empty string used to reset the working cell variables. The same variables
            // are reused from row to row, so each one must be reset or overwritten before any row
            // that does not set it.
            string str = "";

            string address, address1, addtitionalInfo, title, td, delaratoryStmt;
            title = str;
            td = str;
            delaratoryStmt = str;
            addtitionalInfo = str;
            address1 = str;
            address = str;

            // Clears the top-line and merge-column arrays and MergeRowNo before the heading table,
            // so values left in these shared fields do not affect its layout.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;


            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            fontname = "Arial";
            mrtf.FontName(ref fontname);

            // The heading is one 10000-wide column with every border flag off. Later tables split
            // this same total width into several columns.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);

            AddTable();
            // PrintInTable takes format codes such as "\\B", "\\C", "\\L" or "\\J" before each
            // cell's text, and then one text per column. Here that is a single text for the single
            // column.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Part B");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\J", "(To be filled up if the remittance is chargeable to tax under the provisions of the Income-tax Act,1961 and the remittance or the aggregate of such remittances, as the case may be, exceeds five lakh rupees during the financial year and an order/ certificate u/s 195(2)/ 195(3)/ 197 of Income-tax Act has been obtained from the Assessing Officer.)");
            mrtf.EndTable();

            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // Uses three columns of 500, 4500 and 5000, which add up to 10000: the block title,
            // the field label and the value. Column 1 is listed in both merge-column arrays.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 4500, 5000));
            setBorder(true, true, true, true);
            FontRotateOnMergeRow = true;
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            FontRotateOnMergeRow = true;
            // MergeRowNo is 1 before the first row of each block and 2 before the rows after it.
            // Every row in a block passes the same title in column 1.
            MergeRowNo = 1;


            AddTable();
            title = "REMITTER";
            address = "Name of remitter";

            address1 = drM_15ca["BA_RemitterNm"].ToString();

            // The label cell has no "\\B" code, while the value cell does. This pattern repeats
            // for every label/value row below.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);
            MergeRowNo = 2;
            // After this AddTable, the following rows of the block are printed without another
            // AddTable until the next block starts.
            AddTable();

            address = "PAN of the remitter (if available)";
            address1 = drM_15ca["BA_RemitterPAN"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);

            address = "TAN of the remitter (if available)";
            address1 = drM_15ca["BA_RemitterTAN"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);

            // The address is built from every non-blank part, each added with a leading ", ".
            // State and country codes are turned into names by lookups, while email and phone are
            // added after a carriage return (char 13) instead of a comma.
            address = "Complete address, email and phone number of the remitter" + Environment.NewLine;
            address1 = "";

            if (drM_15ca["BA_RemitterFlat"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemitterFlat"].ToString();
            }
            if (drM_15ca["BA_RemitterBuild"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemitterBuild"].ToString();
            }
            if (drM_15ca["BA_RemitterRoad"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemitterRoad"].ToString();
            }

            if (drM_15ca["BA_RemitterArea"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemitterArea"].ToString();
            }

            if (drM_15ca["BA_RemitterCity"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemitterCity"].ToString();
            }


            if (drM_15ca["BA_RemitterState"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + return_state(drM_15ca["BA_RemitterState"].ToString());
            }

            if (drM_15ca["BA_RemitterCountry"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + return_Country(drM_15ca["BA_RemitterCountry"].ToString());
            }
            if (drM_15ca["BA_RemitterPin"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemitterPin"].ToString();
            }
            if (drM_15ca["BA_RemitterEmailID"].ToString().Trim() != "")
            {
                address1 = address1 + Convert.ToChar(13) + drM_15ca["BA_RemitterEmailID"].ToString();
            }
            if (drM_15ca["BA_RemitterPhone"].ToString().Trim() != "")
            {
                address1 = address1 + Convert.ToChar(13) + drM_15ca["BA_RemitterPhone"].ToString();
            }

            // Removes the leading separator: two characters if the text starts with ", ",
            // otherwise one, which is the char 13 when only email or phone is set. For example,
            // flat "12" and city "Pune" give ", 12, Pune", which becomes "12, Pune". If every part
            // is blank, address1 stays "".
            if (address1.Trim() != "")
            {
                address1 = address1.Substring(address1.StartsWith(", ") ? 2 : 1);
            }

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);
            address = "Status of remitter";
            address1 = drM_15ca["BA_RemitterStatus"].ToString();
            // The status code goes through get_Status_of, but the residential status on the next
            // row is printed as stored.
            address1 = get_Status_of(address1);

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);
            address = "Residential status of remitter";
            address1 = drM_15ca["BA_RemitterResidentialStatus"].ToString();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);

            // Starts the remittee block with the same three-column layout, setting MergeRowNo back
            // to 1 for its first row.
            MergeRowNo = 1;
            AddTable();

            title = "REMITTEE";
            address = "Name of recipient of remittance";
            address1 = drM_15ca["BA_RemiteeNm"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);
            MergeRowNo = 2;
            AddTable();
            address = "PAN of the recipient of remittance, if available";
            address1 = drM_15ca["BA_RemiteePAN"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);

            // Builds the address the same way as the remitter's, from remittee columns; here the
            // postcode and email come from the Zip and Email columns.
            address = "Complete address, email and phone number of the recipient of remittance" + Environment.NewLine;
            address1 = "";

            if (drM_15ca["BA_RemiteeFlat"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemiteeFlat"].ToString();
            }
            if (drM_15ca["BA_RemiteeBuild"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemiteeBuild"].ToString();
            }
            if (drM_15ca["BA_RemiteeRoad"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemiteeRoad"].ToString();
            }

            if (drM_15ca["B_RemiteeArea"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["B_RemiteeArea"].ToString();
            }

            if (drM_15ca["BA_RemiteeCity"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemiteeCity"].ToString();
            }


            if (drM_15ca["BA_RemiteeState"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + return_state(drM_15ca["BA_RemiteeState"].ToString());
            }

            if (drM_15ca["BA_RemiteeCountry"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + return_Country(drM_15ca["BA_RemiteeCountry"].ToString());
            }
            if (drM_15ca["BA_RemiteeZip"].ToString().Trim() != "")
            {
                address1 = address1 + ", " + drM_15ca["BA_RemiteeZip"].ToString();
            }
            if (drM_15ca["BA_RemiteeEmail"].ToString().Trim() != "")
            {
                address1 = address1 + Convert.ToChar(13) + drM_15ca["BA_RemiteeEmail"].ToString();
            }
            if (drM_15ca["BA_RemiteePhone"].ToString().Trim() != "")
            {
                address1 = address1 + Convert.ToChar(13) + drM_15ca["BA_RemiteePhone"].ToString();
            }

            // Uses the same separator removal as the remitter address, so an address with only an
            // email or phone loses just its leading char 13.
            if (address1.Trim() != "")
            {
                address1 = address1.Substring(address1.StartsWith(", ") ? 2 : 1);
            }

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);
            mrtf.EndTable();
            MergeRowNo = 1;
            AddTable();

            // The order/certificate block, for which MergeRowNo is again 1 on the first row and 2
            // after it.
            title = "A.O. ORDER";
            address = "Section under which order/certificate has been obtained";
            address1 = drM_15ca["BA_AooOrder"].ToString();
            // Codes "1", "2" and "3" become section labels. Any other value, including an empty
            // one, is printed unchanged.
            if (address1 == "1")
            {
                address1 = "195(2)";
            }
            else if (address1 == "2")
            {
                address1 = "195(3)";
            }
            else if (address1 == "3")
            {
                address1 = "197";
            }

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);

            MergeRowNo = 2;
            AddTable();
            address = "Name and designation of the Assessing Officer who issued the order/certificate";
            address1 = drM_15ca["BA_AoName"].ToString();
            // Name and designation are printed on separate lines. If the designation is empty, the
            // value ends with a bare newline.
            address1 = address1 + Environment.NewLine + drM_15ca["BA_AooDesig"].ToString();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);

            address = "Date of order/certificate";
            address1 = drM_15ca["BA_AooCertDate"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);
            address = "Order/ certificate number";
            address1 = drM_15ca["BA_AooCertNo"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;

            // Six columns of 500, 4500, 2000, 1000, 1200 and 800, which add up to 10000. Each row
            // in this block passes six texts: title, label, two caption/value pairs.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 4500, 2000, 1000, 1200, 800));

            AddTable();
            // The chained assignment resets the four cell variables before the title and label are
            // set.
            address = title = address1 = td = str;
            title = "REMITTANCE";
            address = "Country to which remittance is made";
            address1 = "Country :";

            td = return_Country(drM_15ca["BA_RemittanceCountryRmade"].ToString());
            delaratoryStmt = "Currency :";
            // Currency code "99" means the free-text currency column is shown. Any other code is
            // printed as stored, with no lookup.
            if (drM_15ca["BA_RemittanceCurrency"].ToString() == "99")
            {
                addtitionalInfo = drM_15ca["BA_RemittanceCurrencyOth"].ToString();
            }
            else
            {
                addtitionalInfo = drM_15ca["BA_RemittanceCurrency"].ToString();
            }

            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\L", address1, "\\B", "\\L", td,"\\L",delaratoryStmt,"\\B","\\L",addtitionalInfo);
            MergeRowNo = 2;
            AddTable();

            address = "Amount payable";
            address1 = "In foreign currency";
            td = drM_15ca["BA_RemittanceAmtPybl"].ToString();
            delaratoryStmt = "In Indian Rs. ";
            addtitionalInfo = drM_15ca["BA_RemittanceIndRs"].ToString();
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\L", address1, "\\B", "\\L", td,"\\L",delaratoryStmt,"\\B","\\L",addtitionalInfo);

            // The bank row uses six columns of 500, 2500, 2000, 2000, 1000 and 2000, again adding
            // up to 10000. Its sixth cell is left empty.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2500, 2000, 2000, 1000, 2000));

            setBorder(true, false, true, true);
            AddTable();
            address = address1 = td = delaratoryStmt = addtitionalInfo = str;
            address = "Name of the Bank";

            // Bank code "999" means the free-text bank name is shown; any other code is resolved
            // by return_BankNameNew.
            if (drM_15ca["BA_RemittanceBankNm"].ToString() == "999")
            {
                address1 = drM_15ca["BA_RemittanceBankNmOth"].ToString();
            }
            else
            {
                address1 = return_BankNameNew(drM_15ca["BA_RemittanceBankNm"].ToString());
            }
            td = "Branch of the Bank";
            delaratoryStmt = drM_15ca["BA_RemittanceBranchNm"].ToString();

            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1, "\\L", td, "\\B", "\\L", delaratoryStmt, "\\L", addtitionalInfo);

            setBorder(false, false, true, true);
            // Sets the top lines for columns 2 and 3 before the four-column table of 500, 4500,
            // 3000 and 2000. In that table each row passes four texts, with td in the last cell.
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3);
            MergeRowNo = 2;

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 4500, 3000, 2000));
            AddTable();

            address = address1 = td = delaratoryStmt = addtitionalInfo = str;
            address = "BSR Code of the bank branch (7 digit)";
            address1 = drM_15ca["BA_RemittanceBSR"].ToString();

            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1, "\\B", "\\L", td);
            address = "Proposed date of remittance";
            address1 = drM_15ca["BA_RemittancePrpsdDate"].ToString();
            // td holds a date-format hint for this row only. It is cleared straight after, so the
            // rows below leave the fourth cell blank.
            td = "(DD/MM/YYYY)";
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1, "\\B", "\\L", td);
            td = "";
            address = "Nature of remittance as per agreement/document";
            address1 = return_NatureofremittanceNew(drM_15ca["BA_RemittanceNature"].ToString());

            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1,"\\B",   "\\L", td);
            address = "Please furnish the relevant purpose code as per RBI";
            address1 = td = "";
            address1 = drM_15ca["BA_RemitanceSubPurposeCodeRBI"].ToString();
            // If the stored purpose code contains '-' and splits into at least three parts, only
            // the third part is printed: "A-B-C" prints "C". A value with one dash, such as "A-B",
            // is printed whole.
            if (address1.Trim() != "" && address1.IndexOf("-") != -1)
            {
                string[] arrstr = address1.Split('-');

                if (arrstr.Length > 2)
                {
                    address1 = arrstr[2].ToString();
                }
            }
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1, "\\B", "\\L",td);
            address = "Amount of TDS";
            address1 = td = "";

            address1 = drM_15ca["BA_RemitanceTaxDeduct"].ToString();
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1, "\\B", "\\L",td);
            address = "Rate of TDS";
            address1 = td = "";
            address1 = drM_15ca["BA_RemitanceRateTds"].ToString();
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1, "\\B", "\\L",td);
            mrtf.EndTable();
            // Prints the last remittance row in its own table with different border flags, after
            // the previous table is ended.
            setBorder(false, true, true, true);
            AddTable();

            address = "Date of deduction";
            address1 = td = "";
            address1 = drM_15ca["BA_RemitanceDeductDate"].ToString();
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", title, "\\L", address, "\\B", "\\L", address1, "\\B", "\\L",td);
            
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Resets the layout for the verification paragraph: one 10000-wide column, no merges,
            // no top lines and font rotation off. Column 1 is listed in both line-removal arrays.
            FontRotateOnMergeRow = false;

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10000);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1); //remove line for columns mentioned
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;

            AddTable();
            string strRw, strItR;
            strRw = strItR = "";
            // The check is case-insensitive, so "i" also selects "I"/"My". Any other value,
            // including an empty one, selects "We"/"Our".
            if (drM_15ca["BVer_IWe"].ToString().ToUpper() == "I")
            {
                strRw = "I";
                strItR = "My";
            }
            else
            {
                strRw = "We";
                strItR = "Our";
            }
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", "VERIFICATION");

            // Builds the declaration in three parts. The full name is uppercased, while the
            // father's name and capacity are printed as stored, and strItR is lowercased to give
            // "my" or "our" in mid-sentence.
            title = strRw + " " + drM_15ca["BVer_FullNm"].ToString().ToUpper() + " (full name in block letters), son/daughter of " + drM_15ca["BVer_FatherNm"].ToString();
            title = title + " in the capacity of " + drM_15ca["BVer_Capacity"].ToString() + " (designation) solemnly declare that the information given above is true to the best of " + strItR.ToLower() + " ";
            title = title + "knowledge and belief and no relevant information has been concealed. " + strRw + " further undertake to submit the requisite documents for enabling the income-tax authorities to determine the nature and amount of income of the recipient of the above remittance as well as documents required for determining " + strItR.ToLower() + " liability under the Income-tax Act as a person responsible for deduction of tax at source.";

            rtfFunc.PrintInTable(ref mrtf,"\\J",title);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Uses three columns of 800, 2000 and 7200, which add up to 10000, for the label, the
            // value and the signature text. Columns 1 to 3 are listed in both line-removal arrays.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref colwidth, DArrwid(800, 2000,7200));

            AddTable();
            title = address = address1 = td = delaratoryStmt = addtitionalInfo = str;
            rtfFunc.PrintInTable(ref mrtf,"\\L", "Place:", "\\B", "\\L", drM_15ca["BVer_Place"].ToString() , "\\L" ,"");
            // The first two cells are empty so that the signature caption sits in the wide third
            // column, below the place row.
            rtfFunc.PrintInTable(ref mrtf,"", "", "\\R", "Signature of the person responsible for paying to non-resident" );
            rtfFunc.PrintInTable(ref mrtf,"", "", "");
            // Because addtitionalInfo is set to "" just before the check, the date cell shows
            // DateTime.Today in the current culture's short date format.
            addtitionalInfo = "";
            if (addtitionalInfo.Trim() == "")
            {
                addtitionalInfo = DateTime.Today.ToShortDateString();
            }

            // Adds the designation in parentheses only when it is non-blank. For example, name "A"
            // and designation "B" give "A (B) "; a blank designation leaves just the name.
            delaratoryStmt = drM_15ca["BVer_NameResp"].ToString();
            if (drM_15ca["BVer_Desig"].ToString().Trim() != "")
            {
                delaratoryStmt = drM_15ca["BVer_NameResp"].ToString() + " (" + drM_15ca["BVer_Desig"].ToString() + ") ";
            }

            rtfFunc.PrintInTable(ref mrtf,"\\L", "Date:", "\\B", "\\L", addtitionalInfo,"\\B",  "\\C", delaratoryStmt );
            rtfFunc.PrintInTable(ref mrtf,"", "", "\\L", "Name and Designation of the person responsible for paying to non-resident");
            rtfFunc.PrintInTable(ref mrtf,"", "", "");
            mrtf.EndTable();

            
        }
    }
}
