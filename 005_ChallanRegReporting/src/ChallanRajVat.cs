using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using CalriMex;

public partial class Printing
{
    public partial class ChallanRajVat
    {
        private void RvatChallanLTH04()
        {
            // These locals start empty, so if the lookup below is skipped or returns no row, the
            // ward, circle and RC number cells print blank instead of failing.
            string filenm = "";
            string Ward = "";
            string Circle = "";
            string Lthno = "";
            string Lsts = "";

            // The connection is opened for the assessment year in chD. When DeductorCode is empty,
            // no query runs and the header values stay empty.
            CalriMex.CommFunctions.dataConnSQL con1 = new CalriMex.CommFunctions.dataConnSQL(61, convertInt(this.chD.AssessmentYear));
            if (con1 != null && this.chD.DeductorCode != "")
            {
                // The tilde-separated parameter names pair by position with the three values: the
                // deductor code, query type 1 and form type "R". Only the first row of the first
                // result table is read.
                DataSet tan2 = con1.FillDataset("usp_rvt_PermanentInfo", "@ClientId~@QryType~@FormType", new object[3] { this.chD.DeductorCode, 1, "R" });
                if (tan2 != null && tan2.Tables.Count > 0)
                    if (tan2.Tables[0].Rows.Count > 0)
                    {
                        DataRow tanRow2 = tan2.Tables[0].Rows[0];
                        // Each field is copied only when it is not DBNull, so a NULL column leaves
                        // its local empty. A column name missing from the result makes the DataRow
                        // indexer throw, so the procedure must return all four columns.
                        if (tanRow2["WardNo"] != null && !DBNull.Value.Equals(tanRow2["WardNo"]))
                            Ward = tanRow2["WardNo"].ToString();
                        // DataRow name lookup falls back to case-insensitive matching, so "Circle"
                        // and "circle" reach the same column unless the table holds both
                        // spellings.
                        if (tanRow2["Circle"] != null && !DBNull.Value.Equals(tanRow2["circle"]))
                            Circle = tanRow2["circle"].ToString();
                        if (tanRow2["LthNo"] != null && !DBNull.Value.Equals(tanRow2["LthNo"]))
                            Lthno = tanRow2["LthNo"].ToString();
                        if (tanRow2["ETLARegNO"] != null && !DBNull.Value.Equals(tanRow2["ETLARegNO"]))
                            Lsts = tanRow2["ETLARegNO"].ToString();

                    }

            }



            // From here the output document is built. The file name is passed by ref, then page
            // setup, font name and a 10-point size are applied before the first table.
            filenm = "Challan.rtf";
            obj.Add(ref filenm);
            Pagesetting();
            obj.FontName(ref FontName);
            fontsize = "10";
            obj.FontSize(ref fontsize, ref fb);
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            // The widths rise to 16300 for the full row. The small steps 5430 to 5435 and 10860 to
            // 10870 make two narrow gap columns that separate the three copies. Listing all five
            // columns in both remove arrays drops the side lines for this heading table.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10860, 10870, 16300 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            addTable();

            // Each row gives five text cells to match the five widths: copy, gap, copy, gap, copy.
            // The \C and \B tokens are placed before the text they format and are not counted as
            // cells.
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", " PART I", "", @"\C", @"\B", " PART II", "", @"\C", @"\B", " PART III" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "(To be retained in the Treasury)", "", @"\C", @"\B", "(To be sent to the Department)", "", @"\C", @"\B", "(For the Account General)" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "GOVERNMENT OF RAJASTHAN", "", @"\C", @"\B", "GOVERNMENT OF RAJASTHAN", "", @"\C", @"\B", "GOVERNMENT OF RAJASTHAN" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "COMMERCIAL TAXES DEPARTMENT", "", @"\C", @"\B", "COMMERCIAL TAXES DEPARTMENT", "", @"\C", @"\B", "COMMERCIAL TAXES DEPARTMENT" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "FORM LTH-4", "",
                                                         @"\C", @"\B", "FORM LTH-4", "",
                                                         @"\C", @"\B", "FORM LTH-4" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "CHALLAN", "", 
                                                         @"\C", @"\B", "CHALLAN", "",
                                                         @"\C", @"\B", "CHALLAN" });
            // This row has no \B token, so the rule reference is centred but not bold, unlike the
            // rows around it.
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"[See rule 7]", "", @"\C", @"[See rule 7]", "", @"\C", @"[See rule 7]" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "(For deposit of tax/demand/other sum)", "", @"\C", @"\B", "(For deposit of tax/demand/other sum)", "", @"\C", @"\B", "(For deposit of tax/demand/other sum)" });
            obj.EndTable();


            #region
            TopBorder = false;
            BottomBorder = false;
            // Eight widths give a label column and a value column for each of the three copies,
            // plus the two gap columns. TopLineDisplay lists the six label and value columns and
            // leaves out the gaps 3 and 6.
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5430, 5435, 7435, 10865, 10870, 12870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2 , 4, 5, 7, 8 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });

            
            addTable();
            // Each copy repeats the same Ward, Circle and Lthno values, so all three parts show
            // identical header data.
            rtfFunc.PrintInTable(ref obj, new object[] { "Ward No :", "\\B", Ward, "", "Ward No :", "\\B", Ward, "", "Ward No :", "\\B", Ward });
            rtfFunc.PrintInTable(ref obj, new object[] { "Circle :", "\\B", Circle, "", "Circle :", "\\B", Circle, "", "Circle :", "\\B", Circle });
            rtfFunc.PrintInTable(ref obj, new object[] { "RC No.(TIN):", "\\B", Lthno, "", "RC No.(TIN):", "\\B", Lthno, "", "RC No.(TIN):", "\\B", Lthno });
            obj.EndTable();

            // These fields hold the descriptions printed beside the codes in the next two tables.
            // text801 is not assigned here, so the (002) rows print whatever value it already
            // holds.
            text0040 = "Other Tax and duties on Commodities and Services.";
            text102 = "LuxuryTax";
            text800 = "Tax Collected";

            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 800, 5430, 5435, 6435, 10865, 10870, 11870, 16300 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6,7,8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6,7,8 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { " 0045 ", "\\B", text0040, "", " 0045 ", "\\B", text0040, "",
                                                        " 0045 ", "\\B", text0040
                                                        });
            obj.EndTable();

            // A single 0 entry replaces the earlier column list for TopLineDisplay before the next
            // table is added. The other arrays and the border flags carry over from the previous
            // table.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { " 105 ", "\\B", text102, "", " 105 ", "\\B", text102, "",
                                                         " 105 ", "\\B", text102
                                                        });

            rtfFunc.PrintInTable(ref obj, new object[] { " (001) ", "\\B", text800, "", " (001) ", "\\B", text800, "",
                                                         " (001) ", "\\B", text800 });
            rtfFunc.PrintInTable(ref obj, new object[] { " (002) ", "\\B", text801, "", " (002) ", "\\B", text801, "",
                                                          " (002) ", "\\B", text801});
            obj.EndTable();

            // Turning the left and right borders on frames this table. Fourteen widths give five
            // cells per copy (label, from, "To", to and a spacer), with the spacer or gap between
            // copies.
            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 3400, 5430, 5435, 7310, 8810, 9210, 10865, 10870, 12650, 14030, 14430, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // sPFrom and sPTo are shared fields that this method does not set, so the tax period
            // comes from whatever code filled them before.
            rtfFunc.PrintInTable(ref obj, new object[] { "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo, " ", "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo, " ", "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo });
            obj.EndTable();


            rtfFunc.DefineArray(ref colwidth, new object[] { 2200, 5430, 5435, 7810, 10865, 10870, 13230, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();

            // The assessee name and address come from chD.DeductorData by column name and are
            // converted with ToString. All three copies print the same value.
            rtfFunc.PrintInTable(ref obj, new object[] { "To Name of assessee:", "\\B", this.chD.DeductorData["businessnm"].ToString(), "", 
                                                         "To Name of assessee:", "\\B", this.chD.DeductorData["businessnm"].ToString(), "", 
                                                         "To Name of assessee:", "\\B", this.chD.DeductorData["businessnm"].ToString()});
            obj.EndTable();


            //------ Address ---------
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 5430, 5435, 6810, 10865, 10870, 12530, 16300 });
            addTable();

            rtfFunc.PrintInTable(ref obj, new object[] { "Address:", "\\B", this.chD.DeductorData["draddress"].ToString(), "", "Address:", "\\B",this.chD.DeductorData["draddress"].ToString(), "",
                                                         "Address:", "\\B", this.chD.DeductorData["draddress"].ToString()});
            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 4000, 4700, 5430, 5435, 6810, 9310, 10010, 10865, 10870, 12350, 14830, 15530, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14 });
            addTable();
            // Five cells per copy here are label, bank, cheque label, cheque number and a spacer,
            // matching the fourteen widths in groups of five minus the last spacer.
            rtfFunc.PrintInTable(ref obj, new object[] { "Bank Name", "\\B", this.chD.bank, "Ch. No", this.chD.ChequeNo, " ", "Bank Name", "\\B", this.chD.bank, "Ch. No", this.chD.ChequeNo, " ", "Bank Name", "\\B", this.chD.bank, "Ch. No", this.chD.ChequeNo });
            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865, 10870, 13830, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            // The payment description decides which field takes AmountOfTax. For example, with
            // "Tax on Regular Assessment" and an amount of 5000, TRAssessment becomes 5000 and
            // prints under (2)(i) Tax. Any other description puts 5000 into advansTax under (1)
            // Tax. The field that is not chosen keeps its earlier value, because neither is reset
            // here.
            if (this.chD.PayDisc == "Tax on Regular Assessment")
                TRAssessment = this.chD.AmountOfTax;
            else
                advansTax = this.chD.AmountOfTax;

            rtfFunc.PrintInTable(ref obj, new object[] { "   (1) Tax", "\\B", advansTax, "", "   (1) Tax", "\\B", advansTax, "", "   (1) Tax", "\\B", advansTax });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (2)Additional Demand:", "\\B", " ", "", "   (2)Additional Demand:", "\\B", " ", "", "   (2)Additional Demand:", "\\B", "" });
            rtfFunc.PrintInTable(ref obj, new object[] { "       (i)Tax", "\\B", TRAssessment, "", "       (i)Tax", "\\B", TRAssessment, "", "       (i)Tax", "\\B", TRAssessment });
            rtfFunc.PrintInTable(ref obj, new object[] { "       (ii)Interest", "\\B", this.chD.Interest, "", "       (ii)Interest", "\\B", this.chD.Interest, "", "       (ii)Interest", "\\B", this.chD.Interest });
            rtfFunc.PrintInTable(ref obj, new object[] { "       (iii)Penalty", "\\B", this.chD.Panelty, "", "       (iii)Penalty", "\\B", this.chD.Panelty, "", "       (iii)Penalty", "\\B", this.chD.Panelty });

            // convertInt turns each string amount into an integer before they are added. For
            // example, TRAssessment "1000", Panelty "200", Interest "50" and others "0" give 1250.
            // The total printed below comes from chD.Total, not from this sum.
            Total_a_ii = convertInt(TRAssessment) + convertInt(this.chD.Panelty) + convertInt(this.chD.Interest) + convertInt(this.chD.others);

            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865, 10870, 13830, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "(3)  Total Amount (in figures):", "\\B", this.chD.Total, "", " (3)  Total Amount (in figures):", "\\B", this.chD.Total, "", " (3)  Total Amount (in figures):", "\\B", this.chD.Total });
            obj.EndTable();


            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 5430, 5435, 7110, 10865, 10870, 12530, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            // The suffix is added to chD itself, so Parts IV and V later print the same suffixed
            // text. A second call on the same chD would add the suffix again. An empty amount in
            // words gets no suffix.
            if (this.chD.RupeesInWord != "")
                this.chD.RupeesInWord = this.chD.RupeesInWord + " RS. ONLY";
            rtfFunc.PrintInTable(ref obj, new object[] { " Rupees (In words):", "\\B", this.chD.RupeesInWord, "", " Rupees (In words):", "\\B", this.chD.RupeesInWord, "", " Rupees (In words):", "\\B", this.chD.RupeesInWord });
            // The date is rewritten in place as day/abbreviated month/year. Convert.ToDateTime
            // parses with the current culture and throws a FormatException on text it cannot read.
            // An empty string is left as it is.
            if (this.chD.ChallanDate != "")
                this.chD.ChallanDate = Convert.ToDateTime(this.chD.ChallanDate).ToString("dd/MMM/yyyy");
            obj.EndTable();

            // Five widths give the three copies and their gaps again. TopLineDisplay lists only
            // columns 1, 3 and 5, so the gap columns get no top line.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435,  10865, 10870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "   For use in Bank/Treasury only:-", "", @"\C", @"\B", "  For use in Bank/Treasury only:-", " ", @"\C", @"\B", "  For use in Bank/Treasury only:-" });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 3500, 5430, 5435, 8910, 10865, 10870, 14330, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();

            // The value cells are left empty for the bank or treasury to fill in by hand. Only the
            // third copy uses "" instead of a single space.
            rtfFunc.PrintInTable(ref obj, new object[] { "Received (In Figure)", @"\B", "", "", "Received (In Figure)", @"\B", "", "", "Received (In Figure)", @"\B", "" });
            rtfFunc.PrintInTable(ref obj, new object[] { "(In Words)", @"\B", @" ", "", "(In Words)", @"\B", @" ", "", "(In Words)", @"\B", @"" });
            rtfFunc.PrintInTable(ref obj, new object[] { "Date of entry", @"\B", @" ", "", "Date of entry", @"\B", @" ", "", "Date of entry", @"\B", @"" });
            rtfFunc.PrintInTable(ref obj, new object[] { "Challan No", @"\B", @" ", "", "Challan No", @"\B", @" ", "", "Challan No", @"\B", @"" });

            obj.EndTable();


            // All borders are turned off and every side line is removed, so the single blank row
            // below acts as vertical spacing before the signature line.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435,  10865, 10870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3, 5 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "", " ", "", " ", "" });
            obj.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "Treasury/Accountant/Treasury Officer/Agent/Manager", " ", @"\C", @"\B", "Treasury/Accountant/Treasury Officer/Agent/Manager", " ", @"\C", @"\B", "Treasury/Accountant/Treasury Officer/Agent/Manager" });
            obj.EndTable();

            // Closing the paragraph before the page break makes Parts IV and V start on a new
            // page.
            obj.NewParaGraph();

            obj.pagebreak();
            #endregion

            // The font size is applied again and every border setting is reset, so the second page
            // does not inherit the settings of the last first-page table.
            obj.NewParaGraph();
            fontsize = "10";
            obj.FontSize(ref fontsize, ref fb);
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            // Three widths give two copies with one five-unit gap. Each row that follows has three
            // text cells: copy, gap, copy.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10860 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            addTable();

            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", " PART IV", "", @"\C", @"\B", " PART V" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "(For the return)", "", @"\C", @"\B", "(For the Hotelier)" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "GOVERNMENT OF RAJASTHAN", "", @"\C", @"\B", "GOVERNMENT OF RAJASTHAN" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "FORM LTH-4", "", @"\C", @"\B", "FORM LTH-4" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "CHALLAN", "", @"\C", @"\B", "CHALLAN" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"[See rule 7]", "", @"\C", @"[See rule 7]" });
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "(For deposit of tax/demand/other sum)", "", @"\C", @"\B", "(For deposit of tax/demand/other sum)" });
            obj.EndTable();


            #region

            TopBorder = false;
            BottomBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5430, 5435, 7435,10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "Ward :", "\\B", Ward, "", "Ward :", "\\B", Ward   });
            rtfFunc.PrintInTable(ref obj, new object[] { "Circle :", "\\B", Circle, "", "Circle :", "\\B", Circle});
            rtfFunc.PrintInTable(ref obj, new object[] { "RC No.(TIN):", "\\B", Lthno, "", "RC No.(TIN):", "\\B", Lthno });
            obj.EndTable();

            // This mirrors the code-and-description tables of the first page, reusing text0040,
            // text102, text800 and text801 as they were set earlier.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            rtfFunc.DefineArray(ref colwidth, new object[] {  800, 5430, 5435, 6435, 10865 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { " 0045 ", "\\B", text0040, "", " 0045 ", "\\B", text0040 });
            obj.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { " 105 ", "\\B", text102, "", " 105 ", "\\B", text102 });
            rtfFunc.PrintInTable(ref obj, new object[] { " (001) ", "\\B", text800, "", " (001) ", "\\B", text800 });
            rtfFunc.PrintInTable(ref obj, new object[] { " (002) ", "\\B", text801, "", " (002) ", "\\B", text801 });
            obj.EndTable();

            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            // Nine widths give five cells for the first copy, a gap, and four cells for the second
            // copy. The row at 268 supplies exactly nine values without \B tokens.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 3400, 5430, 5435, 7310, 8810, 9210, 10865});
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "Tax period from", sPFrom, "To", sPTo, " ", "Tax period from", sPFrom, "To", sPTo});
            obj.EndTable();


            rtfFunc.DefineArray(ref colwidth, new object[] { 2200, 5430, 5435, 7810, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();

            rtfFunc.PrintInTable(ref obj, new object[] { "To Name of assessee:", "\\B", this.chD.DeductorData["businessnm"].ToString(), "",
                                                         "To Name of assessee:", "\\B", this.chD.DeductorData["businessnm"].ToString()
                                                        });
            obj.EndTable();


            //------ Address ---------
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 5430, 5435, 6810, 10865});
            addTable();

            rtfFunc.PrintInTable(ref obj, new object[] { "Address:", "\\B", this.chD.DeductorData["draddress"].ToString(), "",  "Address:", "\\B",this.chD.DeductorData["draddress"].ToString()
                                                         });
            obj.EndTable();
            // Nine widths again, with a \B token before both the bank and the cheque number in
            // each copy.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100,4000,  4700, 5430, 5435, 6810, 9310, 10010, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "Bank Name", "\\B", this.chD.bank, "Ch. No", "\\B", this.chD.ChequeNo, " ", "Bank Name", "\\B", this.chD.bank, "Ch. No", "\\B", this.chD.ChequeNo });
            obj.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            // advansTax and TRAssessment still hold the values chosen at 147, so both pages show
            // the same amounts.
            rtfFunc.PrintInTable(ref obj, new object[] { "   (1) Tax", "\\B", advansTax, "", "   (1) Tax", "\\B", advansTax });
            // Without \B tokens this row lists five cells: label, blank, gap, label, blank. These
            // match the five widths set at 294.
            rtfFunc.PrintInTable(ref obj, new object[] { "   (2)Additional Demand:", " ","", "   (2)Additional Demand:", " " });
            rtfFunc.PrintInTable(ref obj, new object[] { "       (i)Tax", "\\B", TRAssessment, "", "       (i)Tax", "\\B", TRAssessment });
            rtfFunc.PrintInTable(ref obj, new object[] { "       (ii)Interest", "\\B", this.chD.Interest, "", "       (ii)Interest", "\\B", this.chD.Interest });
            rtfFunc.PrintInTable(ref obj, new object[] { "       (iii)Penalty", "\\B", this.chD.Panelty, "", "       (iii)Penalty", "\\B", this.chD.Panelty });

            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "(3)  Total Amount (in figures):", "\\B", this.chD.Total, "", " (3)  Total Amount (in figures):", "\\B", this.chD.Total });

            obj.EndTable();


            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 5430, 5435, 7110, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            // chD.RupeesInWord already carries the suffix added for the first page, so no suffix
            // is added here.
            rtfFunc.PrintInTable(ref obj, new object[] { " Rupees (In words):", "\\B", this.chD.RupeesInWord, "",  " Rupees (In words):", "\\B", this.chD.RupeesInWord });
            obj.EndTable();

            // Only the two copy columns get a top line. The gap column 2 is left out.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "   For use in Bank/Treasury only:-", "", @"\C", @"\B", "  For use in Bank/Treasury only:-" });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 3500,5430,  5435,  8910, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "Received (In Figure)", @"\B", "", "", "Received (In Figure)", @"\B", "" });
            // These rows list five cells without \B tokens, matching the five widths. The value
            // cells are blank placeholders for the bank or treasury.
            rtfFunc.PrintInTable(ref obj, new object[] { "(In Words)", " ", "", "(In Words)", " " });
            rtfFunc.PrintInTable(ref obj, new object[] { "Date of entry", " ", "", "Date of entry", " " });
            rtfFunc.PrintInTable(ref obj, new object[] { "Challan No", " ", "", "Challan No", " " });

            obj.EndTable();


            // As on the first page, a borderless blank row spaces the signature line from the
            // table above. The remove lists name all three columns of this layout.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "", " ", "" });
            obj.EndTable();

            // Clearing TopLineDisplay before the last table leaves the signature captions without
            // top lines. The method ends here without closing the document, so finishing the file
            // is left to the caller.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { @"\C", @"\B", "Treasury/Accountant/Treasury Officer/Agent/Manager", " ", @"\C", @"\B", "Treasury/Accountant/Treasury Officer/Agent/Manager" });
            obj.EndTable();
            #endregion

        }
    }
}
