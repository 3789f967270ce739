/*
 * Builds a two-page Form VAT-37 challan as an RTF document through obj, rtfFunc and shared layout
 * fields. It first looks up the dealer's circle and ward with a stored procedure. Page one then
 * holds three copies side by side (Parts I–III), and after a page break page two holds two copies
 * (Parts IV and V). Each block of the form is one table: column edges, border flags and rule
 * arrays are set in shared fields, addTable opens the table, PrintInTable writes its rows and
 * EndTable closes it. Page one computes Total(a)(ii), Total(a) and Total(b), and it rewrites
 * chD.RupeesInWord and chD.ChallanDate; page two reuses all of these, so it must be written after
 * page one.
 */
using System;
using System.Data;
using System.Linq;
using RTFDoc;
using CO.EFILE;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;


public partial class Printing
{
    public partial class ChallanRajVat
    {

        /// <summary>
        /// Writes the whole challan in one pass and returns nothing. Its output goes through obj
        /// and the shared layout fields. When it ends, Total_a_ii, Totala, TotalB, TRAssessment and
        /// advansTax still hold this challan's values.
        /// </summary>
        private void RvatChallan()
        {
            // These three head-of-account titles are printed beside codes 0040, 102 and 800 on
            // both pages, so each is held once in a local instead of being written into every row.
            string finalHeader1 = "VAT RECEIPTS";
            string finalHeader2 = "Receipts under the VAT Act(a)";
            string finalHeader3 = "Receipts under the VAT Act(b)";
            // ss is later passed by ref to obj.Add. Ward and circle start empty, so the form
            // prints blank cells when the lookup below finds nothing.
            string ss = "";
            string Ward = "";
            string circle = "";
            // The connection is built from 61 and the assessment year, turned into an int by
            // convertInt. The lookup runs only when a deductor code is set and the connection has
            // an entDb; otherwise circle and ward stay empty.
            dataConnSQL chkReport = new dataConnSQL(61, convertInt(chD.AssessmentYear));
            if (chkReport != null && chD.DeductorCode != "" && chkReport.entDb != null)
            {
                // FillDataset gets the parameter names joined by '~' and a value array in the same
                // order: ClientId is the deductor code, QryType is 1 and FormType is "R".
                DataSet ds1 = chkReport.FillDataset("usp_rvt_PermanentInfo", "@ClientId~@QryType~@FormType", new object[] { chD.DeductorCode, 1, "R" });
                // Only the first row of the first table is used. A null DataSet, a DataSet with no
                // tables or a table with no rows leaves both values empty.
                if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds1.Tables[0].Rows[0];
                    // A DBNull cell is skipped, which leaves the empty default in place.
                    if (dr["WardNo"] != null && !DBNull.Value.Equals(dr["WardNo"]))
                        Ward = dr["WardNo"].ToString();
                    if (dr["Circle"] != null && !DBNull.Value.Equals(dr["circle"]))
                        circle = dr["circle"].ToString();
                }
            }
            // obj.Add takes the file name by ref and is called before any page setup, font or
            // table is written.
            ss = "Challan.rtf";
            obj.Add(ref ss);
            // The page settings and the 10-point header font are applied before the first table,
            // so the header rows use them.
            Pagesetting();
            obj.FontName(ref FontName);
            fontsize = "10";
            obj.FontSize(ref fontsize, ref fb);
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            // The values rise, so they mark column edges rather than widths. Copy one ends at
            // 5430, a 5-unit gap cell runs to 5435, copy two ends at 10860, a gap runs to 10870,
            // and copy three ends at 16300. Later page-one tables keep their gaps at 5430–5435 and
            // 10865–10870, which keeps the three copies lined up.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10860, 10870, 16300 });
            // Both arrays list all five columns, so the side lines are stripped from every header
            // cell. With all four border flags off as well, the header prints without a box.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 }); rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            // addTable takes no arguments, so the table it opens follows the column edges, flags
            // and arrays set just before it. That is why every table below is preceded by fresh
            // DefineArray calls.
            addTable();
            // "\\C" and "\\B" are markers for the cell text that follows them; they are not cells.
            // This array has five cell values, the three part titles and two empty gap cells,
            // which matches the five column edges.
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B"," PART I","","\\C","\\B"," PART II","","\\C","\\B"," PART III"});
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","(To be retained in the Treasury)","","\\C","\\B","(To be sent to the Accountant General)","","\\C","\\B","(To be sent to the treasury or authorized officer)"});
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","GOVERNMENT OF RAJASTHAN","","\\C","\\B","GOVERNMENT OF RAJASTHAN","","\\C","\\B","GOVERNMENT OF RAJASTHAN"});
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","COMMERCIAL TAXES DEPARTMENT","","\\C","\\B","COMMERCIAL TAXES DEPARTMENT","","\\C","\\B","COMMERCIAL TAXES DEPARTMENT"});
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","FORM VAT-37","","\\C","\\B","FORM VAT-37","","\\C","\\B","FORM VAT-37"});
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","CHALLAN","","\\C","\\B","CHALLAN","","\\C","\\B","CHALLAN"});
            // The rule reference is centred but has no "\\B" marker, so it prints in regular
            // weight, unlike the other header lines.
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","[See rule 39(1)]","","\\C","[See rule 39(1)]","","\\C","[See rule 39(1)]"});
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","(For deposit of tax/demand/other sum)","","\\C","\\B","(For deposit of tax/demand/other sum)","","\\C","\\B","(For deposit of tax/demand/other sum)"});
            // The header table is closed before the body layout is defined. The font then drops to
            // 9 point for the body of the form.
            obj.EndTable();
            fontsize = "9";
            obj.FontSize(ref fontsize, ref fb);
            obj.NewParaGraph();
            // From here the body is boxed: left and right borders are on, top and bottom are off,
            // and horizontal rules are chosen per column through TopLineDisplay.
            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            // Fourteen edges give three copies of five cells each: label, value, label, value and
            // a trailing cell. The gap cells at 5430–5435 and 10865–10870 are columns 5 and 10.
            rtfFunc.DefineArray(ref colwidth, new object[] { 800, 2000, 3200, 5430, 5435, 6435, 7435, 8635, 10865, 10870, 11870, 12870, 14070, 16300 });
            // Columns 5 and 10, the gaps, are left out, so no top rule is drawn between copies.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14 });
            // Columns here are counted from 1 (the header used 1 to 5), so {0} names no column and
            // no side lines are removed.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 }); rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // Each copy has five values: "Circle", the bold circle, "Ward No:", the bold ward and
            // a " " spacer in the gap column. The last copy has no spacer, which gives 14 values
            // for 14 columns.
            rtfFunc.PrintInTable(ref obj, new object[]{"Circle","\\B",circle,"Ward No:","\\B",Ward," ",
			"Circle","\\B",circle,"Ward No:","\\B",Ward," ",
			"Circle","\\B",circle,"Ward No:","\\B",Ward});
            obj.EndTable();
            // Left and right borders stay on from above; only the top and bottom flags are reset.
            TopBorder = false; BottomBorder = false;
            // Eight edges give a label cell ending at 2000 and a value cell ending at 5430, then
            // the same pair for copies two and three. The rules skip columns 3 and 6, the gaps.
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5430, 5435, 7435, 10865, 10870, 12870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            // The TIN is read from DeductorData["vrn"] once per copy. The empty strings fill the
            // two gap columns, giving eight values.
            rtfFunc.PrintInTable(ref obj, new object[]{"RC No.(TIN):","\\B",chD.DeductorData["vrn"].ToString(),"","RC No.(TIN):","\\B",chD.DeductorData["vrn"].ToString(),"",
			"RC No.(TIN):","\\B",chD.DeductorData["vrn"].ToString()});
            obj.EndTable();
            // The account-head block is unboxed: all borders are off and the side lines are
            // removed on all eight columns. TopLineDisplay still draws a rule over the 0040 row.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 800, 5430, 5435, 6435, 10865, 10870, 11870, 16300 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            addTable();
            // Each copy has the code, the bold title and a gap cell, which gives eight values for
            // the eight edges set above.
            rtfFunc.PrintInTable(ref obj, new object[]{" 0040 ","\\B",finalHeader1,"", " 0040 ","\\B",finalHeader1,"", " 0040 ","\\B",finalHeader1});
            obj.EndTable();
            // The 102 and 800 rows get no top rules, so they read as one block under the 0040
            // line.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{" 102 ","\\B",finalHeader2,"", " 102 ","\\B",finalHeader2,"", " 102 ","\\B",finalHeader2});
            rtfFunc.PrintInTable(ref obj, new object[]{" 800 ","\\B",finalHeader3,"", " 800 ","\\B",finalHeader3,"", " 800 ","\\B",finalHeader3});
            obj.EndTable();
            // The box returns for the tax-period row. Both remove arrays are reset to {0}, so the
            // side lines show again.
            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            // In copy one, "Tax period from" runs to 1650, the start date to 3000, "To" to 3400
            // and the end date to 5430, and the spacer fills 5430–5435. Copies two and three
            // repeat this pattern.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 3400, 5430, 5435, 7310, 8810, 9210, 10865, 10870, 12650, 14030, 14430, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 }); rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // sPFrom and sPTo are fields that are not set in this method, and they are printed as
            // they are. On page two the same dates are printed without the bold marker.
            rtfFunc.PrintInTable(ref obj, new object[]{"Tax period from","\\B",sPFrom,"To","\\B",sPTo," ",
			"Tax period from","\\B",sPFrom,"To","\\B",sPTo," ",
			"Tax period from","\\B",sPFrom,"To","\\B",sPTo});
            obj.EndTable();
            // The label cell is widened to 2200 so "To Name of assessee:" fits. The name cell
            // takes the rest of each copy.
            rtfFunc.DefineArray(ref colwidth, new object[] { 2200, 5430, 5435, 7810, 10865, 10870, 13230, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{"To Name of assessee:","\\B",chD.DeductorData["businessnm"].ToString(),"","To Name of assessee:",
			"\\B",chD.DeductorData["businessnm"].ToString(),"","To Name of assessee:",
			"\\B",chD.DeductorData["businessnm"].ToString()});
            obj.EndTable();
            // The address label needs only 1100, which leaves more of each copy for the address
            // text.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 5430, 5435, 6810, 10865, 10870, 12530, 16300 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{"Address:","\\B",chD.DeductorData["draddress"].ToString(),"","Address:",
			"\\B",chD.DeductorData["draddress"].ToString(),"","Address:","\\B",chD.DeductorData["draddress"].ToString()});
            obj.EndTable();
            // The bank name and cheque number share one row: the label runs to 1100, the bank name
            // to 4000, "Ch. No" to 4700 and the cheque number to 5430. The rules skip gap columns
            // 5 and 10.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 4000, 4700, 5430, 5435, 6810, 9310, 10010, 10865, 10870, 12350, 14830, 15530, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14 });
            addTable();
            // On this page only the bank name carries "\\B"; the cheque number is in regular
            // weight, while page two makes both bold.
            rtfFunc.PrintInTable(ref obj, new object[]{"Bank Name","\\B",chD.bank,"Ch. No",chD.ChequeNo," ",
			"Bank Name","\\B",chD.bank,"Ch. No",chD.ChequeNo," ",
			"Bank Name","\\B",chD.bank,"Ch. No",chD.ChequeNo});
            obj.EndTable();
            // The amount table that follows uses a 3000-wide label cell and puts the amounts in
            // the rest of each copy.
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865, 10870, 13830, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            // Only an exact match on "Tax on Regular Assessment" puts AmountOfTax into
            // TRAssessment, which prints on the (ii)(1) VAT row. Any other PayDisc puts it into
            // advansTax, which prints on the (i) advance row. The field not chosen is not assigned
            // here and keeps the value it had when the method began. Example: PayDisc "Tax on
            // Regular Assessment" with AmountOfTax "5000" prints 5000 on the (1)VAT row.
            if (chD.PayDisc == "Tax on Regular Assessment")
                TRAssessment = chD.AmountOfTax;
            else
                advansTax = chD.AmountOfTax;

            // This is a heading row whose amount cells are left blank; the third copy uses ""
            // where the first two use " ".
            rtfFunc.PrintInTable(ref obj, new object[]{"(a)Payment under the VAT Act:","\\B"," ","","(a)Payment under the VAT Act:",
			"\\B"," ","","(a)Payment under the VAT Act:","\\B",""});


            //"   (i)Advance payment of VAT"
            rtfFunc.PrintInTable(ref obj, new object[]{"   (i)Advance payment of VAT","\\B",advansTax,"","   (i)Advance payment of VAT",
			"\\B",advansTax,"","   (i)Advance payment of VAT","\\B",advansTax});

            //"   (ii)Deposit of demand:"
            rtfFunc.PrintInTable(ref obj, new object[]{"   (ii)Deposit of demand:","\\B"," ","","   (ii)Deposit of demand:",
			"\\B"," ","","   (ii)Deposit of demand:","\\B",""});

            //"       (1)VAT"
            rtfFunc.PrintInTable(ref obj, new object[]{"       (1)VAT","\\B",TRAssessment,"","       (1)VAT",
			"\\B",TRAssessment,"","       (1)VAT","\\B",TRAssessment});

            //"       (2)Penalty"
            rtfFunc.PrintInTable(ref obj, new object[]{"       (2)Penalty","\\B",chD.Panelty,"","       (2)Penalty",
			"\\B",chD.Panelty,"","       (2)Penalty","\\B",chD.Panelty});

            //"       (3)Interest"
            rtfFunc.PrintInTable(ref obj, new object[]{"       (3)Interest","\\B",chD.Interest,"","       (3)Interest",
			"\\B",chD.Interest,"","       (3)Interest","\\B",chD.Interest});

            //"       (4)Other sum"
            rtfFunc.PrintInTable(ref obj, new object[]{"       (4)Other sum","\\B",chD.others,"","       (4)Other sum",
			"\\B",chD.others,"","       (4)Other sum","\\B",chD.others});

            // The demand total adds the four (ii) items through convertInt. Example: TRAssessment
            // "5000", Panelty "200", Interest "150" and others "50" give 5400. The "########"
            // format has only optional digit placeholders, so a total of 0 prints as an empty cell
            // and other totals print with no grouping separators.
            Total_a_ii = convertInt(TRAssessment) + convertInt(chD.Panelty) +
                      convertInt(chD.Interest) + convertInt(chD.others);

            //"Total(a)(ii)",
            rtfFunc.PrintInTable(ref obj, new object[]{"Total(a)(ii)","\\B",Total_a_ii.ToString("########"),"","Total(a)(ii)",
			"\\B",Total_a_ii.ToString("########"),"","Total(a)(ii)","\\B",Total_a_ii.ToString("########")});

            //"   (iii)Other fee please describe ",
            rtfFunc.PrintInTable(ref obj, new object[]{"   (iii)Other fee please describe ","\\B",chD.roChallanData["ExcessAmount"].ToString(),"","    (iii)Other fee please describe ",
			"\\B",chD.roChallanData["ExcessAmount"].ToString(),"","      (iii)Other fee please describe ","\\B",chD.roChallanData["ExcessAmount"].ToString()});
            obj.EndTable();

            // One cell spans each copy (0–5430, 5435–10865 and 10870–16300), so the bank name can
            // run across the full width. The rules cover columns 1, 3 and 5 only.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865, 10870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3, 5 });
            addTable();

            //"Bank Name",
            string bankName = chD.roChallanData["crBankName"].ToString();
            // bankName holds the bank name from crBankName, and bankBranch holds crBankBranch. Both are
            // read once and reused on page two.
            string bankBranch = chD.roChallanData["crBankBranch"].ToString();

            // There are five values: the bold bank name in each copy's single cell and an empty
            // string in each of the two gaps.
            rtfFunc.PrintInTable(ref obj, new object[]{"\\B",bankName,"","\\B",bankName,"",
			"\\B",bankName});
            obj.EndTable();

            // The amount layout returns, with the label running to 3000 and the amount to 5430 in
            // each copy.
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865, 10870, 13830, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();

            // Total(a) adds the demand total, the advance payment and the other fee. Example: a
            // Total_a_ii of 5400, advansTax "0" and ExcessAmount "100" give 5500.
            Totala = Total_a_ii + convertInt(advansTax) + convertInt(chD.roChallanData["ExcessAmount"].ToString());
            //"Total(a)=(i)+(ii)+(iii)",
            rtfFunc.PrintInTable(ref obj, new object[]{"Total(a)=(i)+(ii)+(iii)","\\B",Totala.ToString("########"),"","Total(a)=(i)+(ii)+(iii)",
			"\\B",Totala.ToString("########"),"","Total(a)=(i)+(ii)+(iii)","\\B",Totala.ToString("########")});

            //"(b)Other Payments"
            rtfFunc.PrintInTable(ref obj, new object[]{"(b)Other Payments","\\B"," ","","(b)Other Payments",
			"\\B"," ","","(b)Other Payments","\\B",""});
            //"   (i)Fines/Penalties and interest",
            rtfFunc.PrintInTable(ref obj, new object[]{"   (i)Fines/Penalties and interest","\\B",chD.Surcharge,"","  (i)Fines/Penalties and interest",
			"\\B",chD.Surcharge,"","  (i)Fines/Penalties and interest","\\B",chD.Surcharge});
            //"   (ii)Security",
            rtfFunc.PrintInTable(ref obj, new object[]{"   (ii)Security","\\B",chD.EduCess,"","  (ii)Security",
			"\\B",chD.EduCess,"","  (ii)Security","\\B",chD.EduCess});
            //"   (iii)Miscellaneous Receipts",
            rtfFunc.PrintInTable(ref obj, new object[]{"   (iii)Miscellaneous Receipts","\\B",chD.HEduCess,"","  (iii)Miscellaneous Receipts",
			"\\B",chD.HEduCess,"","  (iii)Miscellaneous Receipts","\\B",chD.HEduCess});
            //"Bank Name",
            rtfFunc.PrintInTable(ref obj, new object[]{"\\B",bankBranch,"\\B"," ","","\\B",bankBranch,"\\B"," ","","\\B",bankBranch,"\\B"," "});
            // Total(b) adds the three (b) items: Surcharge under fines, EduCess under security and
            // HEduCess under miscellaneous receipts. Example: "100", "0" and "25" give 125. Like
            // the other totals, a result of 0 prints as a blank cell.
            TotalB = convertInt(chD.Surcharge) + convertInt(chD.EduCess) + convertInt(chD.HEduCess);
            //"Total(b)",
            rtfFunc.PrintInTable(ref obj, new object[]{"Total(b)","\\B",TotalB.ToString("########"),"","Total(b)","\\B",TotalB.ToString("########"),"",
			"Total(b)","\\B",TotalB.ToString("########")});
            //"Grand Total Rupees(In figures):",
            rtfFunc.PrintInTable(ref obj, new object[]{"Grand Total Rupees(In figures):","\\B",chD.Total,"","" +
			" Grand Total Rupees(In figures):","\\B",chD.Total,"",
			" Grand Total Rupees(In figures):","\\B",chD.Total});
            obj.EndTable();
            // The words-and-date rows use a 1500-wide label cell, which leaves most of each copy
            // for the amount in words.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 5430, 5435, 7110, 10865, 10870, 12530, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            // The suffix is written back into chD, so page two prints the same suffixed text
            // without appending again. An empty amount in words gets no suffix.
            if (chD.RupeesInWord != "")
                chD.RupeesInWord = chD.RupeesInWord + " RS. ONLY";
            //" Rupees (In words):",
            rtfFunc.PrintInTable(ref obj, new object[]{" Rupees (In words):","\\B",chD.RupeesInWord,"","" +
			" Rupees (In words):","\\B",chD.RupeesInWord,"",
			" Rupees (In words):","\\B",chD.RupeesInWord});
            //"  Date",
            if (chD.ChallanDate != "")
                chD.ChallanDate = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MMM/yyyy");
            rtfFunc.PrintInTable(ref obj, new object[]{"  Date","\\B",chD.ChallanDate,"","  Date",
			"\\B",chD.ChallanDate,"","  Date","\\B",chD.ChallanDate});
            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865, 10870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3, 5 });
            addTable();
            // A single centred, bold cell per copy opens the section that the bank or treasury
            // fills in.
            rtfFunc.PrintInTable(ref obj, new object[]{"\\C","\\B","   For use in Bank/Treasury only:-","","\\C",
			"\\B","  For use in Bank/Treasury only:-"," ","\\C","\\B","  For use in Bank/Treasury only:-"});
            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 3500, 5430, 5435, 8910, 10865, 10870, 14330, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            // Items 1 to 3 and the request line are printed with blank value cells, to be filled
            // in by hand.
            rtfFunc.PrintInTable(ref obj, new object[]{"1.Number of Challan","\\B","","","1.Number of Challan","\\B",
			"","","1.Number of Challan","\\B",""});
            rtfFunc.PrintInTable(ref obj, new object[]{"2.Number of entry in VAT Receipts Register","\\B"," ","","2.Number of entry in VAT Receipts Register",
			"\\B"," ","","2.Number of entry in VAT Receipts Register","\\B",""});
            rtfFunc.PrintInTable(ref obj, new object[]{"3.Date of entry in VAT Receipts Register","\\B"," ","","" +
			"3.Date of entry in VAT Receipts Register","\\B"," ","",
			"3.Date of entry in VAT Receipts Register","\\B",""});
            rtfFunc.PrintInTable(ref obj, new object[]{"Please receive and grant receipt","\\B"," ","","Please" +
			" receive and grant receipt","\\B"," ","","Please receive and grant receipt",
			"\\B",""});
            obj.EndTable();
            // The table is unboxed again, with the side lines removed on all eleven columns, for
            // the signature area.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 5430, 5435, 7310, 8810, 10865, 10870, 12650, 14030, 16300 });
            // Eleven edges give three signature cells per copy, with gaps at columns 4 and 8. The
            // rules skip those gaps, so the blank row below draws one line over each signature
            // cell.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 5, 6, 7, 9, 10, 11 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 });
            addTable();
            // The values are only blanks and single spaces; the row carries the top rules set
            // above and leaves room before the captions.
            rtfFunc.PrintInTable(ref obj, new object[]{""," ",""," ",
			"","","",
			" ","","",""});
            obj.EndTable();
            // The captions sit under those lines with no rules of their own. Each copy has stamp,
            // depositor/accountant and manager/officer captions, centred and bold, with " " in
            // each gap.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{"\\C","\\B","Bank/Treasury stamp",
			"\\C","\\B"," Depositor Bank/Treasury Accountant",
			"\\C","\\B","Bank/Manager Treasury sub-Treasury Officer"," ",
			"\\C","\\B","Bank/Treasury stamp","\\C","\\B","Depositor Bank/Treasury Accountant",
			"\\C","\\B","Bank/Manager Treasury sub-Treasury Officer",
			" ",
			"\\C","\\B","Bank/Treasury stamp","\\C",
			"\\B","Depositor Bank/Treasury Accountant",
			"\\C","\\B","Bank/Manager Treasury sub-Treasury Officer"});
            obj.EndTable();
            obj.NewParaGraph();
            // The page break sits between two paragraph breaks, so page two starts on a fresh
            // paragraph. Page two holds only Parts IV and V.
            obj.pagebreak();
            obj.NewParaGraph();
            #region page2of2
            //p2
            fontsize = "10";
            obj.FontSize(ref fontsize, ref fb);
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            // Page two repeats page one's layout with two copies, so each edge array stops at the
            // end of copy two and each print array drops the third copy. The header ends at 10860
            // and later tables at 10865.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10860 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B"," PART IV","","\\C","\\B"," PART V"
			});
            rtfFunc.PrintInTable(ref obj, new object[]
			{
				"\\C","\\B","(To be given to the depositor for passing on to the assessing authority)",
				"","\\C","\\B","(To be given to the depositor for retention by him)"
			});
            rtfFunc.PrintInTable(ref obj, new object[]
			{
				"\\C","\\B","GOVERNMENT OF RAJASTHAN","","\\C","\\B","GOVERNMENT OF RAJASTHAN"
			});


            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","FORM VAT-37","","\\C","\\B","FORM VAT-37"
			});


            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","CHALLAN","","\\C","\\B","CHALLAN"
			});

            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","[See rule 39(1)]","","\\C","[See rule 39(1)]"
			});
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","(For deposit of tax/demand/other sum)","","\\C","\\B",
			"(For deposit of tax/demand/other sum)"
			});

            obj.EndTable();
            // As on page one, the body switches to 9 point after the header table is closed.
            fontsize = "9";
            obj.FontSize(ref fontsize, ref fb);
            obj.NewParaGraph();
            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            // Nine edges give two copies of the circle and ward row. Column 5 is the gap and is
            // left out of TopLineDisplay.
            rtfFunc.DefineArray(ref colwidth, new object[] {800,2000,3200,5430,5435,6435,7435,8635,10865});
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,2,3,4,6,7,8,9 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 }); rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0});
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]
			{
				"Circle","\\B",circle,"Ward No:","\\B",Ward," ",
				"Circle","\\B",circle,"Ward No:","\\B",Ward
			});

            obj.EndTable();
            TopBorder = false; BottomBorder = false;
            // The TIN row has five edges: a label and a value per copy, with gap column 3 left
            // unruled.
            rtfFunc.DefineArray(ref colwidth, new object[] {2000,5430,5435,7435,10865});
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,2,4,5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]
            {
                "RC No.(TIN):","\\B",chD.DeductorData["vrn"].ToString(),"",
                "RC No.(TIN):","\\B",chD.DeductorData["vrn"].ToString()
            });

            obj.EndTable();
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,2,4,5 });
            rtfFunc.DefineArray(ref colwidth, new object[] {800,5430,5435,6435,10865});
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 , 5});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 , 5});
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{" 0040 ","\\B",finalHeader1,"", " 0040 ","\\B",finalHeader1});

            obj.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{" 102 ","\\B",finalHeader2,"", " 102 ","\\B",finalHeader2});
            rtfFunc.PrintInTable(ref obj, new object[]{" 800 ","\\B",finalHeader3,"", " 800 ","\\B",finalHeader3});

            obj.EndTable();
            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 3400, 5430, 5435, 7310, 8810, 9210, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] {1,2,3,4,6,7,8,9 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 }); rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // Unlike page one, these dates carry no "\\B" marker. That leaves nine plain values
            // for the nine edges.
            rtfFunc.PrintInTable(ref obj, new object[]{"Tax period from",sPFrom,"To",sPTo," ",
			"Tax period from",sPFrom,"To",sPTo});

            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 2200, 5430, 5435, 7810, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,2,4,5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{"To Name of assessee:","\\B", chD.DeductorData["businessnm"].ToString()
			    ,"","To Name of assessee:","\\B",chD.DeductorData["businessnm"].ToString()});
            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 5430, 5435, 6810, 10865 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{"Address:","\\B",chD.DeductorData["draddress"].ToString(),"","Address:",
			"\\B",chD.DeductorData["draddress"].ToString()});

            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100,4000,4700, 5430, 5435, 6810, 9310, 10010, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] {1,2,3,4,6,7,8,9});
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{"Bank Name","\\B",chD.bank
			,"Ch. No","\\B",chD.ChequeNo," ","Bank Name",
			"\\B",chD.bank,"Ch. No","\\B",chD.ChequeNo});
            obj.EndTable();
            // Total_a_ii, Totala and TotalB are not recomputed on page two; the rows below print
            // the values set on page one.
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000,5430,5435,8410,10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,2,4,5 });
            addTable();
            // The heading row has no markers, and its amount cells are " ". That gives five values
            // for the five edges.
            rtfFunc.PrintInTable(ref obj, new object[]{"(a)Payment under the VAT Act:"," ",""
			,"(a)Payment under the VAT Act:"," "});


            //"   (i)Advance payment of VAT"
            rtfFunc.PrintInTable(ref obj, new object[]{"   (i)Advance payment of VAT","\\B",advansTax
			    ,"","   (i)Advance payment of VAT","\\B",advansTax});

            //"   (ii)Deposit of demand:"
            rtfFunc.PrintInTable(ref obj, new object[]{"   (ii)Deposit of demand:"," ","",
			"   (ii)Deposit of demand:"," "});

            //"       (1)VAT"
            rtfFunc.PrintInTable(ref obj, new object[]{"       (1)VAT","\\B",TRAssessment,"","       (1)VAT",
			"\\B",TRAssessment});

            //"       (2)Penalty"
            rtfFunc.PrintInTable(ref obj, new object[]{"       (2)Penalty","\\B",chD.Panelty,"","       (2)Penalty",
			"\\B",chD.Panelty});

            //"       (3)Interest"
            rtfFunc.PrintInTable(ref obj, new object[]{"       (3)Interest","\\B",chD.Interest,"","       (3)Interest",
			"\\B",chD.Interest});

            //"       (4)Other sum"
            rtfFunc.PrintInTable(ref obj, new object[]{"       (4)Other sum","\\B",chD.others,"",
			"       (4)Other sum","\\B",chD.others});

            //"Total(a)(ii)",
            rtfFunc.PrintInTable(ref obj, new object[]{"Total(a)(ii)","\\B",Total_a_ii.ToString("########")
			    ,"","Total(a)(ii)","\\B",Total_a_ii.ToString("########")});

            //"   (iii)Other fee please describe ",
            rtfFunc.PrintInTable(ref obj, new object[]{"   (iii)Other fee please describe ","\\B"
			    ,chD.roChallanData["ExcessAmount"].ToString(),"","    (iii)Other fee please describe ",
			"\\B",chD.roChallanData["ExcessAmount"].ToString()});
            obj.EndTable();

            // One full-width cell per copy holds the bank name (bankName) line.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865 });
            // The rules cover only the two full-width cells, columns 1 and 3.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3 });
            addTable();

            //"Bank Name",

            rtfFunc.PrintInTable(ref obj, new object[]{"\\B",bankName,"",
			"\\B",bankName});
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,2,4,5 });
            // The Total(a) and Total(b) rows in this table print the page-one results as they are.
            addTable();


            //"Total(a)=(i)+(ii)+(iii)",
            rtfFunc.PrintInTable(ref obj, new object[]{"Total(a)=(i)+(ii)+(iii)","\\B",Totala.ToString("########"),"","Total(a)" +
			"=(i)+(ii)+(iii)",
			"\\B",Totala.ToString("########")});

            //"(b)Other Payments"
            rtfFunc.PrintInTable(ref obj, new object[]{"(b)Other Payments","\\B"," ","","(b)Other Payments",
			"\\B"," "});
            //"   (i)Fines/Penalties and interest",
            rtfFunc.PrintInTable(ref obj, new object[]{"   (i)Fines/Penalties and interest","\\B",chD.Surcharge,
			"","  (i)Fines/Penalties and interest","\\B","\\B",chD.Surcharge});
            //"   (ii)Security",
            rtfFunc.PrintInTable(ref obj, new object[]{"   (ii)Security","\\B",chD.EduCess,"","  (ii)Security",
			"\\B",chD.EduCess});
            //"   (iii)Miscellaneous Receipts",
            rtfFunc.PrintInTable(ref obj, new object[]{"   (iii)Miscellaneous Receipts","\\B",chD.HEduCess,"",
			"  (iii)Miscellaneous Receipts","\\B",chD.HEduCess});
            //"Bank Name",
            rtfFunc.PrintInTable(ref obj, new object[]{"\\B",bankBranch,"\\B"," ","","\\B",bankBranch,"\\B"," "});

            //"Total(b)",
            rtfFunc.PrintInTable(ref obj, new object[]{"Total(b)","\\B",TotalB.ToString("########"),"","Total(b)",
			"\\B",TotalB.ToString("########")});
            //"Grand Total Rupees(In figures):",
            rtfFunc.PrintInTable(ref obj, new object[]{"Grand Total Rupees(In figures):","\\B",chD.Total,"","" +
			" Grand Total Rupees(In figures):","\\B",chD.Total});

            obj.EndTable();

            // The in-words and date rows reuse chD.RupeesInWord and chD.ChallanDate exactly as
            // page one left them.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 5430, 5435, 7110, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            //" Rupees (In words):",
            rtfFunc.PrintInTable(ref obj, new object[]{" Rupees (In words):","\\B",chD.RupeesInWord,"","" +
			" Rupees (In words):","\\B",chD.RupeesInWord});
            //"  Date",
            rtfFunc.PrintInTable(ref obj, new object[]{"  Date","\\B",chD.ChallanDate,"","  Date",
			"\\B",chD.ChallanDate});
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,3 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[]{"\\C","\\B","   For use in Bank/Treasury only:-","",
			"\\C","\\B","  For use in Bank/Treasury only:-"});
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 3500, 5430, 5435, 8910, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,2,4,5 });
            addTable();
            // Only the first item here carries "\\B". The later request rows print plain " "
            // cells, and each row has five values.
            rtfFunc.PrintInTable(ref obj, new object[]{"1.Number of Challan","\\B","","",
			"1.Number of Challan","\\B",""});
            rtfFunc.PrintInTable(ref obj, new object[]{"2.Number of entry in VAT Receipts Register",
			    " ","","2.Number of entry in VAT Receipts Register",
			" "});
            rtfFunc.PrintInTable(ref obj, new object[]{"3.Date of entry in VAT Receipts Register"
			    ," ","","3.Date of entry in VAT Receipts Register"," "});
            rtfFunc.PrintInTable(ref obj, new object[]{"Please receive and grant receipt",
			    " ","","Please receive and grant receipt"," "});
            obj.EndTable();

            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            // Seven edges give three signature cells for copy one, gap column 4, and three cells
            // for copy two. The rules skip the gap.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 5430, 5435, 7310, 8810, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1,2,3,5,6,7 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6,7 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6,7 });
            addTable();

            rtfFunc.PrintInTable(ref obj, new object[]{""," ",""," ",
			"","",""});
            obj.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            // There are two copies of the three captions, separated by one " " gap value, which
            // gives seven cells.
            rtfFunc.PrintInTable(ref obj, new object[]{
			"\\C","\\B","Bank/Treasury stamp",
			"\\C","\\B"," Depositor Bank/Treasury Accountant",
			"\\C","\\B","Bank/Manager Treasury sub-Treasury Officer"," ",
			"\\C","\\B","Bank/Treasury stamp","\\C","\\B","Depositor Bank/Treasury Accountant",
			"\\C","\\B","Bank/Manager Treasury sub-Treasury Officer"});
            // This closes the last table; the method ends here without closing or saving obj.
            obj.EndTable();

            #endregion
        }
    }
}
