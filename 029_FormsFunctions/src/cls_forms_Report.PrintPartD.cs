/*
 * Writes Part D of the form into the shared RTF document mrtf, taking every value from the data
 * row drM_15ca. Coded values are turned into text by the class helpers return_state,
 * return_Country, return_BankNameNew, return_NatureofremittanceNew, get_Status_of and
 * get_ResidentialStatus_of. Layout comes from class-level fields (colwidth, MergeCols1,
 * MergeCols2, MergeRowNo, TopLineDisplay, LeftLineRemove, RightLineRemove, FontRotateOnMergeRow
 * and the setBorder flags). Each field is assigned before an AddTable call and keeps its value
 * until it is reassigned, so the order of these assignments decides how each table looks. The
 * sections follow in order: heading, remitter and remittee, remittance details, certificate,
 * verification, signature block and office-use box.
 */
using System;
using System.Web;
using System.Net.Mail;


using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Zip;
using Ionic.Zip;
using Microsoft.Practices.EnterpriseLibrary.Data;

using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        private void print_partD()
        {
            String v1 = "", v2, v3, cheq = "", v4, v5;
            
             // Every working string starts blank, so any cell whose variable is not assigned later
             // prints as an empty cell rather than text left over from an earlier row.
             v5 = v4 = v3 = v2 = cheq= v1 = "";
            // Resets the layout arrays left by whatever was printed before, so this part starts
            // with no top-line, merge or row-merge settings in effect.
            rtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols1, new Object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new Object[] { 0 });

            MergeRowNo = 0;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            fontname = "Arial";
            mrtf.FontName(ref fontname);

            // Single column of 10000. Every later DArrwid call also totals 10000 (for example
            // 500+4500+2000+1000+1200+800), so all the tables line up at both edges.
            rtfFunc.DefineArray(ref colwidth, new Object[] { 10000 });

            setBorder(false, false, false, false);

            AddTable();

            // In each PrintInTable array the formatting codes come before each cell's text. The
            // number of text items matches the number of widths in colwidth: one here, three in
            // the three-column tables, six in the six-column tables.
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", "Part D" });
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\J", "[To be filled up if the remittance is not chargeable to tax under the provisions of the Income-tax Act,1961 {other than payments referred to in rule 37BB(3)} by the person referred to in rule 37BB(2)]" });

            mrtf.EndTable();

            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new Object[] { 0 });

            // Three columns: a narrow group label, the field caption, and the value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 4500, 5000));
            setBorder(true, true, true, true);

            FontRotateOnMergeRow = true;

            // Column 1 holds the group label (REMITTER, REMITTEE, REMITTANCE) that is repeated on
            // every row of a group; MergeRowNo says whether the table being added starts a group
            // or continues it.
            rtfFunc.DefineArray(ref MergeCols1, new Object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new Object[] { 1 });

            FontRotateOnMergeRow = true;
            // MergeRowNo 1 goes with the first row of a group and 2 with the rows after it. Every
            // row in the group passes the same v1, so the label column carries the same text
            // throughout.
            MergeRowNo = 1;

            AddTable();

            v1 = "REMITTER";
            v2 = "Name of remitter";
            v3 = drM_15ca["DA_RemitterNm"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B",  @"\L", v3 });

            MergeRowNo = 2;

            // A second AddTable is issued without an EndTable in between. The remitter and
            // remittee rows are not closed until the single EndTable after the remittee address.
            AddTable();

            v2 = "PAN of the remitter (if available)";
            v3 = drM_15ca["DA_RemitterPAN"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });

            v2 = "TAN of the remitter (if available)";
            v3 = drM_15ca["DA_RemitterTAN"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });

            // The address is built from only the parts that are not blank. Each part gets a ", "
            // prefix, and email and phone get a carriage-return prefix instead, which puts them
            // after the address parts.
            v2 = "Complete address, email and phone number of the remitter";
            v3 = "";
            if (drM_15ca["DA_RemitterFlat"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitterFlat"].ToString();
            if (drM_15ca["DA_RemitterBuild"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitterBuild"].ToString();
            if (drM_15ca["DA_RemitterRoad"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitterRoad"].ToString ();
            if (drM_15ca["DA_RemitterArea"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitterArea"].ToString();
            if (drM_15ca["DA_RemitterCity"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitterCity"].ToString();
            if (drM_15ca["DA_RemitterState"].ToString().Trim() != "")
                v3 += ", " + return_state(drM_15ca["DA_RemitterState"].ToString());
            if (drM_15ca["DA_RemitterCountry"].ToString().Trim() != "")
                v3 += ", " + return_Country(drM_15ca["DA_RemitterCountry"].ToString());
            
                if (drM_15ca["DA_Remitterpin"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_Remitterpin"].ToString();



            if (drM_15ca["DA_RemitterEmail"].ToString().Trim() != "")
                v3 += Convert.ToChar(13).ToString() + drM_15ca["DA_RemitterEmail"].ToString();
            if (drM_15ca["DA_RemitterPhone"].ToString().Trim() != "")
                v3 += Convert.ToChar(13).ToString() + drM_15ca["DA_RemitterPhone"].ToString();

            // Removes the leading separator. If any address part was present, the string starts
            // with ", " and two characters are dropped, so flat "A" and city "B" give "A, B". If
            // only email or phone was present, the string starts with a carriage return and one
            // character is dropped, so email "e" and phone "p" give "e", carriage return, "p". If
            // everything was blank, v3 stays empty.
            if (v3.StartsWith(", ", StringComparison.Ordinal))
                v3 = v3.Substring(2);
            else if (v3.Trim() != "")
                v3 = v3.Substring(1);

            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });

            v2 = "Status of remitter";
            v3 = drM_15ca["DA_RemitterStatus"].ToString();
            // The raw status value is replaced by the text get_Status_of returns; the residential
            // status below follows the same pattern.
            v3 = get_Status_of(v3);

            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });

            v2 = "Residential status of remitter";
            v3 = drM_15ca["DA_RemitterResStatus"].ToString();
            v3 = get_ResidentialStatus_of (v3);

            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });

            // end of remitter

            MergeRowNo = 1;

            AddTable();

                     

            v1 = "REMITTEE";
            v2 = "Name of recipient of remittance";
            v3 = drM_15ca["DA_RemitteeNm"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });

            MergeRowNo = 2;

            AddTable();

            v2 = "PAN of the recipient of remittance, if available";
            v3 = drM_15ca["DA_RemitteePAN"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });

            // Built the same way as the remitter address, using the remittee columns; the pin-code
            // field here is DA_RemitteeZip.
            v2 = "Complete address, email and phone number of the recipient of remittance";
            v3 = "";
            if (drM_15ca["DA_RemitteeFlat"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitteeFlat"].ToString();
            if (drM_15ca["DA_RemitteeBuild"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitteeBuild"].ToString();
            if (drM_15ca["DA_RemitteeRoad"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitteeRoad"].ToString();
            if (drM_15ca["DA_RemitteeArea"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitteeArea"].ToString();
            if (drM_15ca["DA_RemitteeCity"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitteeCity"].ToString();
            if (drM_15ca["DA_RemitteeState"].ToString().Trim() != "")
                v3 += ", " + return_state(drM_15ca["DA_RemitteeState"].ToString());
            if (drM_15ca["DA_RemitteeCountry"].ToString().Trim() != "")
                v3 += ", " + return_Country(drM_15ca["DA_RemitteeCountry"].ToString());
            if (drM_15ca["DA_RemitteeZip"].ToString().Trim() != "")
                v3 += ", " + drM_15ca["DA_RemitteeZip"].ToString();

            if (drM_15ca["DA_RemitteeEmailid"].ToString().Trim() != "")
                v3 += Convert.ToChar(13).ToString() + drM_15ca["DA_RemitteeEmailid"].ToString();
            if (drM_15ca["DA_RemitteePhone"].ToString().Trim() != "")
                v3 += Convert.ToChar(13).ToString() + drM_15ca["DA_RemitteePhone"].ToString();

            // Same prefix removal as the remitter address: two characters when the text starts
            // with ", ", otherwise one character for a leading carriage return.
            if (v3.StartsWith(", ", StringComparison.Ordinal))
                v3 = v3.Substring(2);
            else if (v3.Trim() != "")
                v3 = v3.Substring(1);

            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });


            //endd of remittee
            mrtf.EndTable();


            // Six columns so the country row can show a caption and value pair for the country and
            // another for the currency.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 4500, 2000, 1000, 1200, 800));
            AddTable();

            // Clears all cells, including v1, so this row's first column is blank and not part of
            // a labelled group.
            v5 = v4 = v3 = v2 = cheq = v1 = "";

            v2 = "Country to which remittance is made";
            v3 = "Country :";
            v4 = return_Country(drM_15ca["DA_RemittanceCountryRmade"].ToString());

            cheq = "Currency :";
            
            // When the stored currency value is "99", the free-text DA_RemittanceCurrencyOth is
            // printed. Any other value is printed as stored, with no lookup.
            if (drM_15ca["DA_RemittanceCurrency"].ToString() == "99")
                v5 = drM_15ca["DA_RemittanceCurrencyOth"].ToString();
            else
                v5 = drM_15ca["DA_RemittanceCurrency"].ToString ();

            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\L", v3, @"\B", @"\L", v4, @"\L", cheq, @"\B", @"\L", v5 });
            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new Object[] { 0 });

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 4500, 5000));
            setBorder(true, true, true, true);

            AddTable();


            v2 = "Country of which the recipient of remittance is resident, if available";
            // v1 is still blank from the reset above, so this three-column row also has an empty
            // first column.
            v3 = return_Country(drM_15ca["DA_RemitteeCountryRmade"].ToString());
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new Object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new Object[] { 1 });

            MergeRowNo = 1;

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 4500, 2000, 1000, 1200, 800));
            AddTable();

            // Starts the REMITTANCE group. MergeCols1 and MergeCols2 were set to column 1 just
            // above and MergeRowNo to 1, matching the REMITTER and REMITTEE groups.
            v1 = "REMITTANCE";
            v2 = "Amount payable";
            v3 = "In foreign currency";
            v4 = drM_15ca["DA_RemittanceAmtPybl"].ToString ();

            cheq = "In Indian Rs. ";
            v5 = drM_15ca["DA_RemittanceIndRs"].ToString();
            // Foreign-currency and rupee amounts are printed straight from the row with no numeric
            // formatting.
            rtfFunc.PrintInTable (ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\L", v3, @"\B", @"\L", v4, @"\L", cheq, @"\B", @"\L", v5 });

            // The widths change for the bank row but still total 10000. From here the group rows
            // keep MergeRowNo 2, so v1 stays "REMITTANCE".
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2500, 2000, 2000, 1000, 2000));
            setBorder(true, false, true, true);

            MergeRowNo = 2;

            AddTable();

            // v1 is left out of this reset on purpose, so the bank row keeps the REMITTANCE label
            // in column 1.
            v5 = cheq = v4 = v3 = v2 = "";

            v2 = "Name of the Bank";
            // A bank value of "999" selects the free-text DA_RemittanceBankNmOth. Any other value
            // goes through return_BankNameNew.
            if (drM_15ca["DA_RemittanceBankNm"].ToString() == "999")
                v3 = drM_15ca["DA_RemittanceBankNmOth"].ToString();
            else
                v3 = return_BankNameNew(drM_15ca["DA_RemittanceBankNm"].ToString());
            v4 = "Name of the branch of the bank";
            cheq = drM_15ca["DA_RemittanceBranchNm"].ToString();
            rtfFunc.PrintInTable (ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\L", @"\B", v3, @"\L", v4, @"\B", @"\L", cheq , @"\L", v5 });

            setBorder(false, false, true, true);

            // Top lines are requested for columns 2 and 3 of the four-column rows that follow. The
            // setting stays in effect for the purpose-code table too, until it is reset after that
            // table.
            rtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 2, 3 });

            MergeRowNo = 2;

            // Four columns: label, caption, value and a trailing note such as the date format
            // hint.
            rtfFunc.DefineArray(ref colwidth, DArrwid (500, 4500, 3000, 2000));
            AddTable();

            v5 = cheq = v4 = v3 = v2 = "";

            v2 = "BSR Code of the bank branch (7 digit)";
            v3 = drM_15ca["DA_RemittanceBSR"].ToString();
            // v4 is blank on this row, so the fourth cell is printed empty.
            rtfFunc.PrintInTable (ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 , @"\L", v4});


            v2 = "Proposed date of remittance";
            v3 = drM_15ca["DA_RemittancePrpsdDate"].ToString();
           
            // This hint is fixed text. The proposed date itself is printed exactly as stored in
            // DA_RemittancePrpsdDate, with no reformatting.
            v4 = "(DD/MM/YYYY)";
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3, @"\L", v4 });

            // Clears the date hint so it does not appear on the nature-of-remittance row.
            v4 = "";
            v2 = "Nature of remittance";
            v3 = return_NatureofremittanceNew(drM_15ca["DA_RemitanceNature"].ToString());
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3, @"\L", v4 });

            mrtf.EndTable();

            // Same four column widths as the previous table, since colwidth is not reassigned;
            // only the border flags change for this last remittance row.
            setBorder(false, true, true, true);

            AddTable();

            v2 = "Please furnish the relevant purpose code as per RBI";
            v3 = drM_15ca["DA_RemitanceSubPurposeCodeRBI"].ToString();

            // Stored purpose codes that contain hyphens are cut down to their third
            // hyphen-separated piece. "X-Y-Z" prints "Z" and "A-B-C-D" prints "C". "X-Y" has only
            // two pieces and prints unchanged.
            if (v3.Trim() != "" && v3.IndexOf ("-")!= -1)
            {
                
                 string[] sp1= v3.Split( new char[] {'-'});
                 if (sp1.Length > 2)
                 {
                     v3 = sp1[2].ToString();
                 }
            }



            v4 = "";
            rtfFunc.PrintInTable (ref mrtf, new Object[] { @"\B", @"\C", v1, @"\L", v2, @"\B", @"\L", v3 , @"\B", @"\L", v4 });

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            setBorder(false, false, false, false);

            // Returns to a borderless single-column layout for the certificate text.
            // TopLineDisplay is cleared so the earlier {2, 3} setting does not carry over.
            rtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new Object[] { 1 });
            MergeRowNo = 0;

            rtfFunc.DefineArray(ref colwidth, new Object[] { 10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\L", @"2. I certify that I have reason to believe that the remittance as above is not chargeable under the provision of Income-tax Act 1961 and is not liable for deduction of tax at source." });

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new Object[] { 1 });

            rtfFunc.DefineArray (ref MergeCols1, new Object []  { 0 });
            rtfFunc.DefineArray (ref MergeCols2, new Object []  {0 });
            rtfFunc.DefineArray(ref TopLineDisplay, new Object[] { 0 });

            MergeRowNo = 0;

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, new Object[] { 10000 });
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\C", "VERIFICATION" });
            v2 = "";
            v3 = "";
            // The pronouns depend on DVer_iwe: "1" gives I/my and "2" gives We/our. Any other
            // value leaves both blank, and each sentence below then starts with an empty pronoun.
            if (drM_15ca["DVer_iwe"].ToString() == "1")
            { v2 = "I"; v3 = "my"; }
            if (drM_15ca["DVer_iwe"].ToString() == "2")
            { v2 = "We"; v3 = "our"; }

            // The declarant's full name is upper-cased. The father's name and capacity are
            // inserted exactly as stored.
            v1 = "1. " + v2 + " " + drM_15ca["DVer_FullName"].ToString().ToUpper() + " (full name in block letters), son/daughter of " + drM_15ca["DVer_FatherName"].ToString() + " in the capacity of " + drM_15ca["DVer_Capacity"].ToString();
            v1 += " (designation) solemnly declare that the information given above is true to the best of " + v3.ToLower() + " knowledge and belief and no relevant Information has been concealed. ";
            v1 += v2 + " certify that a certificate has been obtained from an accountant, particulars of which are given in this Form, certifying the amount, nature and correctness of deduction of tax at source. In case where it is found that the tax actually deductible on the amount of remittance has not been deducted or after deduction has not been paid or not paid in full, ";
            v1 += v2 + " undertake to pay the amount of tax not deducted or not paid, as the case may be, along with interest due. ";
            v1 += v2 + " shall also be subject to the provisions of penalty for the said default as per the provisions of the Income-tax Act, 1961. ";
            v1 += v2 + " further undertake to submit the requisite documents for enabling the income-tax authorities to determine the nature and amount of income of the recipient of the above remittance as well as documents required for determining my/our liability under the Income-tax Act, 1961 as a person responsible for deduction of tax at source.";

            // The whole declaration goes into one cell of the single 10000-wide column.
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\J", v1 });

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Columns 1 to 3 are listed in both remove arrays for the signature block, which uses
            // a label column, a value column and a wide right-hand column.
            rtfFunc.DefineArray (ref LeftLineRemove, new Object [] { 1,2,3 });
            rtfFunc.DefineArray (ref RightLineRemove, new Object [] { 1,2,3 });
            
            rtfFunc.DefineArray(ref colwidth, DArrwid(800, 2000, 7200));
            AddTable();

            v1 = v2 = "";
            // Place row: the third cell is empty, and the signature caption goes into that column
            // on the next row.
            rtfFunc.PrintInTable (ref mrtf, new Object[] { @"\L", "Place:", @"\B", @"\L", drM_15ca["DVer_Place"].ToString(), @"\L", "" });
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", "", @"\R", "Signature of the person responsible for paying to non-resident" });
            // The rows of empty strings add vertical space in the signature block; each still
            // passes three cells to match the three widths.
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", "", "" });
            v2 = drM_15ca["AVer_Date"].ToString();
            // When AVer_Date is blank, today's date is used, formatted by ToShortDateString using
            // the current thread culture's short date pattern. The date cell therefore may not
            // follow DD/MM/YYYY.
            if (v2.Trim() == "")
                v2 = System.DateTime.Today.ToShortDateString();

            // The name and designation of the responsible person are joined as "Name (Designation)
            // " in the wide column.
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\L", "Date:", @"\B", @"\L", v2, @"\B", @"\C", drM_15ca["DVer_NameResp"].ToString() + " (" + drM_15ca["DVer_Desig"].ToString() + ") " });
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", "", @"\R", "Name and Designation of the person responsible for paying to non-resident" });
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", "", "" });


            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref LeftLineRemove, new Object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new Object[] { 0});

            setBorder(true, false, true, true);
            // Two columns, 6000 and 4000 wide, for the office-use box; both header cells carry the
            // same caption.
            rtfFunc.DefineArray(ref colwidth, DArrwid(6000, 4000));
            AddTable();

            v1 = v2 = "";
            rtfFunc.PrintInTable(ref mrtf, new Object[] { @"\L", "For Office Use only", @"\L", "For Office Use Only" });

            mrtf.EndTable();

            setBorder(false, false, true, true);
            AddTable();

            // The left cell is empty on every row. The right column alternates blank rows with the
            // Receipt No. and Date captions, leaving space to write beside them.
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", @"\L", "Receipt No." });
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", @"\L", "Date" });
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", "" });
            mrtf.EndTable();

            // Border flags change again for the closing row, which holds the seal and signature
            // caption, before the form ends.
            setBorder(false, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new Object[] { "", @"\L", "Seal and Signature of receiving official" });
            mrtf.EndTable();




        }
    }
}
