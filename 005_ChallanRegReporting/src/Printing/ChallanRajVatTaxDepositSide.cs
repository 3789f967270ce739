/*
 * Builds a Form ETLA-21 entry-tax challan as an RTF document: three copies side by side on the
 * first page and two on the second, after a page break. The registration details (circle, ward and
 * registration number) come from a stored-procedure lookup keyed by chD.DeductorCode. The amounts
 * come from chD, and chD.PayDisc decides whether they fill the advance-payment block or the demand
 * block. Each table is built the same way: set the shared layout fields (colwidth, TopLineDisplay,
 * LeftLineRemove, RightLineRemove and the four border flags), call addTable, write rows through
 * rtfFunc.PrintInTable into obj, then call obj.EndTable. The first page also reformats
 * chD.RupeesInWord and chD.ChallanDate in place, and the second page prints those changed values.
 */
using System;
using System.Data;
public partial class Printing
{
    /// <summary>
    /// Summary description for ChallanRajVat.
    /// </summary>
    public partial class ChallanRajVat
    {
        /// <summary>
        /// Writes the whole two-page challan into obj in one pass and returns nothing. It reads the
        /// shared fields chD, sPFrom, sPTo, TRAssessment and advansTax, and it writes the shared
        /// fields text0040, text102, text800, Total_a_ii, Totala and TotalB. Every table depends on
        /// the layout fields assigned just before its addTable call, so moving a row means moving
        /// the assignments above it as well.
        /// </summary>
        private void RvatETLAChallan()
        {
            // The lookup results start as empty strings. If the lookup is skipped or returns no
            // row, the Circle, Ward No and RC No.(TIN) cells print blank instead of failing.
            string fn = "";
            string sWard = "";
            string sCircle = "";
            string sLSTNo = "";
            string srcTIN = "";

            // These shared captions are assigned before any table is built, because the
            // head-of-account rows on both pages read them.
            text0040 = "Taxes on Goods & Passengers";
            text102 = "Tax on entry of goods in to local Areas";
            text800 = "Tax collection";

            // The connection takes the constant 61 and the assessment year, converted to a number
            // with convertInt.
            CalriMex.CommFunctions.dataConnSQL con = new CalriMex.CommFunctions.dataConnSQL(61, convertInt(chD.AssessmentYear));
            // An empty DeductorCode skips the query entirely, so the registration cells stay
            // blank.
            if (con != null && chD.DeductorCode!="")
                {
                    // The parameter names, separated by "~", are paired by position with the three
                    // values that follow them.
                    DataSet dsDeductor = con.FillDataset("usp_rvt_PermanentInfo", "@ClientId~@QryType~@FormType",chD.DeductorCode, 1, "R"); //1= Organisation,@FormType="R"= Registration
                    // The code reads a row only when the result has a first table with at least
                    // one row. Otherwise the four strings keep their empty defaults.
                    if (dsDeductor != null && dsDeductor.Tables.Count > 0 && dsDeductor.Tables[0].Rows.Count > 0)
                    {
                        // Only the first returned row is used, and any further rows are ignored.
                        DataRow dr = dsDeductor.Tables[0].Rows[0];
                        // Each column is copied only when it holds a real value, so a DBNull
                        // leaves the matching string empty and never becomes "".
                        if (dr["WardNo"] != null && !System.DBNull.Value.Equals(dr["WardNo"])) sWard = dr["WardNo"].ToString();
                        // DataRow column lookup ignores case when no two columns differ only by
                        // case, so "Circle" and "circle" reach the same column here.
                        if (dr["Circle"] != null && !System.DBNull.Value.Equals(dr["circle"])) sCircle = dr["circle"].ToString();
                        if (dr["LthNo"] != null && !System.DBNull.Value.Equals(dr["LthNo"])) sLSTNo = dr["LthNo"].ToString();
                        // ETLARegNO becomes srcTIN, which is printed in the RC No.(TIN) row of
                        // every copy.
                        if (dr["ETLARegNO"] != null && !System.DBNull.Value.Equals(dr["ETLARegNO"])) srcTIN = dr["ETLARegNO"].ToString();
                    } 
                }
            

            // The file name is passed to obj by reference before any page, font or table calls are
            // made.
            fn = "Challan.rtf";
            obj.Add(ref fn);

            // Page settings are applied before the font and before the first table.
            Pagesetting();

            obj.FontName(ref FontName);
            // Font sizes are passed as strings by reference. The headings use 10 and the body
            // tables switch to 9 further down.
            fontsize = "10";
            obj.FontSize(ref fontsize, ref fb);
            // The heading block has no borders at all.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            // The widths rise steadily and end at 16300, with narrow 5-unit columns (5430–5435 and
            // 10865–10870 region) between the three copies. The heading row therefore has five
            // columns: copy, gap, copy, gap, copy.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10860, 10870, 16300 });
            // Both removal lists name every column from 1 to 5 of this heading table.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            // addTable comes after the layout assignments for its table, and each addTable is
            // closed by a matching obj.EndTable further down.
            addTable();
            // The "\\C" and "\\B" entries sit before text and are not counted as cells. Counting
            // the other entries gives " PART I", "", " PART II", "", " PART III", which is one
            // value for each of the five widths.
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", " PART I", "", "\\C", "\\B", " PART II", "", "\\C", "\\B", " PART III" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "(To be retained in the Treasury)", "", "\\C", "\\B", "(To be sent to the Accountant General)", "", "\\C", "\\B", "(To be sent to the treasury or authorized officer)" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "GOVERNMENT OF RAJASTHAN", "", "\\C", "\\B", "GOVERNMENT OF RAJASTHAN", "", "\\C", "\\B", "GOVERNMENT OF RAJASTHAN" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "COMMERCIAL TAXES DEPARTMENT", "", "\\C", "\\B", "COMMERCIAL TAXES DEPARTMENT", "", "\\C", "\\B", "COMMERCIAL TAXES DEPARTMENT" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "FORM ETLA-21", "", "\\C", "\\B", "FORM ETLA-21", "", "\\C", "\\B", "FORM ETLA-21" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "CHALLAN", "", "\\C", "\\B", "CHALLAN", "", "\\C", "\\B", "CHALLAN" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "[See Rule 32(1)(2)]", "", "\\C", "[See Rule 32(1)(2)]", "", "\\C", "[See Rule 32(1)(2)]" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "(Entry tax challan for deposit of tax/ registration fee/ penalty and composition money)", "", "\\C", "\\B", "(Entry tax challan for deposit of tax/ registration fee/ penalty and composition money)", "", "\\C", "\\B", "(Entry tax challan for deposit of tax/ registration fee/ penalty and composition money)" });
            obj.EndTable();
            fontsize = "9";
            obj.FontSize(ref fontsize, ref fb);
            obj.NewParaGraph();
            // The body tables are framed on the left and right, while the top and bottom border
            // flags stay off.
            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            // 14 col--
            rtfFunc.DefineArray(ref colwidth, new object[] { 800, 2000, 3200, 5430, 5435, 6435, 7435, 8635, 10865, 10870, 11870, 12870, 14070, 16300 });
            // Top lines are listed for every 1-based column except 5 and 10, so no line is drawn
            // above the gaps.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14 });
            // The removal lists hold only 0, which names no 1-based column.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // Each copy supplies five cells: "Circle", sCircle, "Ward No:", sWard and a " " gap.
            // That gives 5 + 5 + 4 = 14 entries, matching the 14 widths.
            rtfFunc.PrintInTable(ref obj, new object[] { "Circle", "\\B", sCircle, "Ward No:", "\\B", sWard, " ",
                                              "Circle", "\\B", sCircle, "Ward No:", "\\B", sWard, " ",
                                              "Circle", "\\B", sCircle, "Ward No:", "\\B", sWard });
            obj.EndTable();
            // Only the top and bottom flags are reset here, so the left and right borders set
            // above still apply to the next table.
            TopBorder = false; BottomBorder = false;

            // Eight columns: label and value for each copy, with gap columns 3 and 6 left out of
            // TopLineDisplay.
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5430, 5435, 7435, 10865, 10870, 12870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "RC No.(TIN):", "\\B", srcTIN, "",
                                             "RC No.(TIN):", "\\B", srcTIN, "",
                                             "RC No.(TIN):", "\\B", srcTIN });
            obj.EndTable();


            // The head-of-account rows are drawn with all four border flags off.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 800, 5430, 5435, 6435, 10865, 10870, 11870, 16300 });
            // The removal lists name all eight columns of this table.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            addTable();
            // The label " 0042 " is printed with the text0040 caption in each copy.
            rtfFunc.PrintInTable(ref obj, new object[] { " 0042 ", "\\B", text0040, "", " 0042 ", "\\B", text0040, "", " 0042 ", "\\B", text0040 });
            obj.EndTable();
            // The second account table lists only 0 for top lines, so its two " 106 " rows have no
            // top line above them.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { " 106 ", "\\B", text102, "", " 106 ", "\\B", text102, "", " 106 ", "\\B", text102 });
            rtfFunc.PrintInTable(ref obj, new object[] { " 106 ", "\\B", text800, "", " 106 ", "\\B", text800, "", " 106 ", "\\B", text800 });
            obj.EndTable();

            // The framed layout resumes: left and right borders on, with the removal lists cleared
            // to 0.
            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 3400, 5430, 5435, 7310, 8810, 9210, 10865, 10870, 12650, 14030, 14430, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // sPFrom and sPTo are shared fields printed unchanged in every copy.
            rtfFunc.PrintInTable(ref obj, new object[] { "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo, " ",
                                                   "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo, " ",
                                                   "Tax period from", "\\B", sPFrom, "To", "\\B", sPTo });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 2200, 5430, 5435, 7810, 10865, 10870, 13230, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            // The business name is read from chD.DeductorData for each copy, so all three copies
            // show the same text.
            rtfFunc.PrintInTable(ref obj, new object[] { "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString(), "", "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString(), "", "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString() });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 5430, 5435, 6810, 10865, 10870, 12530, 16300 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "Address:", "\\B", chD.DeductorData["draddress"].ToString(), "", "Address:", "\\B", chD.DeductorData["draddress"].ToString(), "", "Address:", "\\B", chD.DeductorData["draddress"].ToString() });
            obj.EndTable();

            // Fourteen columns again, with gaps at columns 5 and 10.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 4000, 4700, 5430, 5435, 6810, 9310, 10010, 10865, 10870, 12350, 14830, 15530, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 14 });
            addTable();
            // Each copy has five cells: "Bank Name", chD.bank, "Ch. No", chD.ChequeNo and a " "
            // gap. The last copy drops the gap, giving 14 entries.
            rtfFunc.PrintInTable(ref obj, new object[] { "Bank Name", "\\B", chD.bank, "Ch. No", chD.ChequeNo, " ",
                                                   "Bank Name", "\\B", chD.bank, "Ch. No", chD.ChequeNo, " ",
                                                   "Bank Name", "\\B", chD.bank, "Ch. No", chD.ChequeNo });
            obj.EndTable();

            // One wide column per copy plus two gaps. TopLineDisplay {1,3,5} skips the gap columns
            // 2 and 4.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865, 10870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "\\B", "Receipts under the Rajasthan Tax on Entry of goods into local areas Act, 1999", "",
                                                   "\\B", "Receipts under the Rajasthan Tax on Entry of goods into local areas Act, 1999", "",
                                                   "\\B", "Receipts under the Rajasthan Tax on Entry of goods into local areas Act, 1999" });
            obj.EndTable();

            // Each part goes through convertInt before it is added. For example, TRAssessment
            // 1000, Panelty 50, Interest 20 and others 0 give Total_a_ii = 1070.
            Total_a_ii =  convertInt(TRAssessment) +convertInt( chD.Panelty) + convertInt(chD.Interest) + convertInt(chD.others);
            // Continuing the example, advansTax 200 and roChallanData["ExcessAmount"] 30 give
            // Totala = 1070 + 200 + 30 = 1300.
            Totala =  Total_a_ii + convertInt(advansTax) + convertInt(chD.roChallanData["ExcessAmount"].ToString());
            // TotalB is the sum of Surcharge, EduCess and HEduCess, each converted with
            // convertInt.
            TotalB =  convertInt(chD.Surcharge) + convertInt(chD.EduCess) + convertInt(chD.HEduCess);
            // All block values start empty, so the block that PayDisc does not choose prints blank
            // amount cells.
            string str_Ast_1_1 = "";
            string str_Ast_1_2 = "";
            string str_Ast_1_3 = "";
            string str_Ast_1_4 = "";
            string str_Ast_2_1 = "";
            string str_Ast_2_2 = "";
            string str_Ast_2_3 = "";
            string str_Ast_2_4 = "";

            string str_Bst_1 = "";
            string str_Csd_1 = "";
            string str_Csd_3 = "";

            // The comparison is exact and case-sensitive. Only "Advance Tax" fills block (A), and
            // any other value, including empty or null, fills block (B).
            if (chD.PayDisc == "Advance Tax")
            {
                // Within the chosen block the mapping is fixed: AmountOfTax goes to row (1),
                // EduCess to row (2), Interest to row (3) and Surcharge to row (4).
                str_Ast_1_1 = chD.AmountOfTax;
                str_Ast_1_2 = chD.EduCess;
                str_Ast_1_3 = chD.Interest;
                str_Ast_1_4 = chD.Surcharge;
            }
            else
            {
                str_Ast_2_1 = chD.AmountOfTax;
                str_Ast_2_2 = chD.EduCess;
                str_Ast_2_3 = chD.Interest;
                str_Ast_2_4 = chD.Surcharge;
            }
            // These three values fill section (C) whatever PayDisc holds: HEduCess goes to row
            // (1), others to row (2) and Panelty to row (3).
            str_Bst_1 = chD.HEduCess;
            str_Csd_1 = chD.others;
            str_Csd_3 = chD.Panelty;

            // Eight columns: caption and amount for each copy, with gap columns 3 and 6 left out
            // of TopLineDisplay.
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865, 10870, 13830, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "(A) Advance Payment of Tax", "\\B", "Amount (in figures)", "", "(A) Advance Payment of Tax", "\\B", "Amount (in figures)", "", "(A) Advance Payment of Tax", "\\B", "Amount (in figures)" });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (1)  Entry Tax", "\\B", str_Ast_1_1, "", "   (1)  Entry Tax", "\\B", str_Ast_1_1, "", "   (1)  Entry Tax", "\\B", str_Ast_1_1 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (2)  Registration Fee", "\\B", str_Ast_1_2, "", "   (2)  Registration Fee", "\\B", str_Ast_1_2, "", "   (2)  Registration Fee", "\\B", str_Ast_1_2 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (3)  Penalty", "\\B", str_Ast_1_3, "", "   (3)  Penalty", "\\B", str_Ast_1_3, "", "   (3)  Penalty", "\\B", str_Ast_1_3 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (4)  Miscellaneous Amount", "\\B", str_Ast_1_4, "", "   (4)  Miscellaneous Amount", "\\B", str_Ast_1_4, "", "   (4)  Miscellaneous Amount", "\\B", str_Ast_1_4 });
            // The "(B) Deposit of demand" heading row carries an empty amount cell in each copy.
            rtfFunc.PrintInTable(ref obj, new object[] { "(B) Deposit of demand :", "\\B", "", "", "(B) Deposit of demand :", "\\B", "", "", "(B) Deposit of demand :", "\\B", "" });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (1)  Entry Tax", "\\B", str_Ast_2_1, "", "   (1)  Entry Tax", "\\B", str_Ast_2_1, "", "   (1)  Entry Tax", "\\B", str_Ast_2_1 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (2)  Registration Fee", "\\B", str_Ast_2_2, "", "   (2)  Registration Fee", "\\B", str_Ast_2_2, "", "   (2)  Registration Fee", "\\B", str_Ast_2_2 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (3)  Penalty", "\\B", str_Ast_2_3, "", "   (3)  Penalty", "\\B", str_Ast_2_3, "", "   (3)  Penalty", "\\B", str_Ast_2_3 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (4)  Miscellaneous Amount", "\\B", str_Ast_2_4, "", "   (4)  Miscellaneous Amount", "\\B", str_Ast_2_4, "", "   (4)  Miscellaneous Amount", "\\B", str_Ast_2_4 });
            rtfFunc.PrintInTable(ref obj, new object[] { "(C) Others", "\\B", " ", "", "(C) Others", "\\B", " ", "", "(C) Others", "\\B", " " });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (1)  Composition Money", "\\B", str_Bst_1, "", "   (1)  Composition Money", "\\B", str_Bst_1, "", "   (1)  Composition Money", "\\B", str_Bst_1 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (2)  Security", "\\B", str_Csd_1, "", "   (2)  Security", "\\B", str_Csd_1, "", "   (2)  Security", "\\B", str_Csd_1 });

            rtfFunc.PrintInTable(ref obj, new object[] { "   (3)  Miscellaneous Receipts", "\\B", str_Csd_3, "", "   (3)  Miscellaneous Receipts", "\\B", str_Csd_3, "", "   (3)  Miscellaneous Receipts", "\\B", str_Csd_3 });

            // The grand-total cell prints chD.Total exactly as it is stored on chD.
            rtfFunc.PrintInTable(ref obj, new object[] { "Grand Total Rupees(In figures):", "\\B", chD.Total, "", " Grand Total Rupees(In figures):", "\\B", chD.Total, "", " Grand Total Rupees(In figures):", "\\B", chD.Total });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 5430, 5435, 7110, 10865, 10870, 12530, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            // The suffix is written back into chD.RupeesInWord, so the page-two rows reuse the
            // suffixed text without adding it again. An empty value stays empty.
            if (chD.RupeesInWord != "") chD.RupeesInWord = chD.RupeesInWord + " RS. ONLY";
            rtfFunc.PrintInTable(ref obj, new object[] { " Rupees (In words):", "\\B", chD.RupeesInWord, "", " Rupees (In words):", "\\B", chD.RupeesInWord, "", " Rupees (In words):", "\\B", chD.RupeesInWord });
            // The date is parsed with Convert.ToDateTime and stored back in "dd/MMM/yyyy" form,
            // which the page-two Date row reuses. Text that cannot be parsed throws a
            // FormatException here.
            if (chD.ChallanDate != "") chD.ChallanDate = Convert.ToDateTime(chD.ChallanDate).ToString("dd/MMM/yyyy");
            rtfFunc.PrintInTable(ref obj, new object[] { "  Date", "\\B", chD.ChallanDate, "", "  Date", "\\B", chD.ChallanDate, "", "  Date", "\\B", chD.ChallanDate });
            obj.EndTable();

            // A single-column caption row per copy, with top lines only on columns 1, 3 and 5.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865, 10870, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "   For use in Bank/Treasury only:-", "", "\\C", "\\B", "  For use in Bank/Treasury only:-", " ", "\\C", "\\B", "  For use in Bank/Treasury only:-" });
            obj.EndTable();
            // The bank-use rows print only labels, and their value cells are blank or a single
            // space.
            rtfFunc.DefineArray(ref colwidth, new object[] { 3500, 5430, 5435, 8910, 10865, 10870, 14330, 16300 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5, 7, 8 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "1.Number of Challan", "\\B", "", "", "1.Number of Challan", "\\B", "", "", "1.Number of Challan", "\\B", "" });
            rtfFunc.PrintInTable(ref obj, new object[] { "2.Number of entry in VAT Receipts Register", "\\B", " ", "", "2.Number of entry in VAT Receipts Register", "\\B", " ", "", "2.Number of entry in VAT Receipts Register", "\\B", "" });
            rtfFunc.PrintInTable(ref obj, new object[] { "3.Date of entry in VAT Receipts Register", "\\B", " ", "", "3.Date of entry in VAT Receipts Register", "\\B", " ", "", "3.Date of entry in VAT Receipts Register", "\\B", "" });
            rtfFunc.PrintInTable(ref obj, new object[] { "Please receive and grant receipt", "\\B", " ", "", "Please receive and grant receipt", "\\B", " ", "", "Please receive and grant receipt", "\\B", "" });
            obj.EndTable();

            // A borderless spacer row follows, with eleven columns: three per copy, the two gaps
            // and the side columns.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 5430, 5435, 7310, 8810, 10865, 10870, 12650, 14030, 16300 });
            // Top lines skip only columns 4 and 8, which are the 5430–5435 and 10865–10870 gaps.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 5, 6, 7, 9, 10, 11 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 });
            addTable();
            // Eleven empty entries, one for each width.
            rtfFunc.PrintInTable(ref obj, new object[] { "", " ", "", " ", "", "", "", " ", "", "", "" });
            obj.EndTable();

            // The caption row reuses the same eleven columns but lists no top lines.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            // Each copy has three captions, and a " " fills each gap, giving 3 + 1 + 3 + 1 + 3 =
            // 11 cells.
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", " Depositor Bank/Treasury Accountant", "\\C", "\\B", "Bank/Manager Treasury sub-Treasury Officer", " ", 
                                                           "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", "Depositor Bank/Treasury Accountant", "\\C", "\\B", "Bank/Manager Treasury sub-Treasury Officer", " ", 
                                                            "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", "Depositor Bank/Treasury Accountant", "\\C", "\\B", "Bank/Manager Treasury sub-Treasury Officer" });
            obj.EndTable();

            /*---------------Below part is for Assement Side------------------*/

            obj.NewParaGraph();
            // A page break separates the three-copy page from the two-copy page. Paragraphs are
            // started on both sides of it.
            obj.pagebreak();
            obj.NewParaGraph();
            // The font is set back to 10, because the body tables above left it at 9.
            fontsize = "10";
            obj.FontSize(ref fontsize, ref fb);
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            // Three columns: two copies around one gap, ending at 10860.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10860 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            addTable();
            // The counted cells are " PART IV", "" and " PART V", which matches the three widths.
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", " PART IV", "", "\\C", "\\B", " PART V" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "(To be given to the depositor for passing on to the assessing authority)", "", "\\C", "\\B", "(To be given to the depositor for retention by him)" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "GOVERNMENT OF RAJASTHAN", "", "\\C", "\\B", "GOVERNMENT OF RAJASTHAN" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "FORM ETLA-21", "", "\\C", "\\B", "FORM ETLA-21" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "CHALLAN", "", "\\C", "\\B", "CHALLAN" });
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "[See Rule 32(1)(2)]", "", "\\C", "[See Rule 32(1)(2)]" });
            // The second copy carries a different subtitle from the first.
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "(Entry tax challan for deposit of tax/ registration fee/ penalty and composition money)", "", "\\C", "\\B", "(For deposit of tax/demand/other sum)" });
            obj.EndTable();
            fontsize = "9";
            obj.FontSize(ref fontsize, ref fb);
            obj.NewParaGraph();
            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            // Nine columns: five for the first copy (including the gap) and four for the second.
            rtfFunc.DefineArray(ref colwidth, new object[] { 800, 2000, 3200, 5430, 5435, 6435, 7435, 8635, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // The cells are 5 + 4 = 9, matching the widths, and TopLineDisplay skips the gap at
            // column 5.
            rtfFunc.PrintInTable(ref obj, new object[] { "Circle","\\B", sCircle, "Ward No:","\\B", sWard," ", 
                            "Circle","\\B",sCircle,"Ward No:","\\B", sWard});
            obj.EndTable();
            // The left and right borders from above stay on for the RC No. table.
            TopBorder = false; BottomBorder = false;

            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5430, 5435, 7435, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "RC No.(TIN):", "\\B", srcTIN, "","RC No.(TIN):", "\\B",srcTIN});
            obj.EndTable();
            
            // The borders are off again for the head-of-account rows, as on page one.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 800, 5430, 5435, 6435, 10865 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { " 0042 ", "\\B", text0040, "",  
                                            " 0042 ", "\\B", text0040 });
            obj.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { " 106 ", "\\B", text102, "", 
                                            " 106 ", "\\B", text102 });
            rtfFunc.PrintInTable(ref obj, new object[] { " 106 ", "\\B", text800, "", 
                                            " 106 ", "\\B", text800 });
            obj.EndTable();

            LeftBorder = true; TopBorder = false; BottomBorder = false; RightBorder = true;
            // Nine columns, with the gap at column 5.
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 3400, 5430, 5435, 7310, 8810, 9210, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            addTable();
            // This row has no "\\B" entries, but it still supplies nine cells, one for each width.
            rtfFunc.PrintInTable(ref obj, new object[] { "Tax period from", sPFrom,"To",sPTo," ",
                                            "Tax period from",sPFrom,"To", sPTo});
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 2200, 5430, 5435, 7810, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            // The name and address rows use five columns, and TopLineDisplay {1,2,4,5} skips gap
            // column 3.
            rtfFunc.PrintInTable(ref obj, new object[] { "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString(), "", "To Name of assessee:", "\\B", chD.DeductorData["businessnm"].ToString() });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 5430, 5435, 6810, 10865 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "Address:", "\\B", chD.DeductorData["draddress"].ToString(), "", "Address:", "\\B", chD.DeductorData["draddress"].ToString() });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 1100, 4000, 4700, 5430, 5435, 6810, 9310, 10010, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 4, 6, 7, 8, 9 });
            addTable();
            // Each copy uses the same five-cell pattern as page one, here with "\\B" before the
            // cheque number as well.
            rtfFunc.PrintInTable(ref obj, new object[] { "Bank Name", "\\B", chD.bank, "Ch. No", "\\B", chD.ChequeNo, " ", 
                                            "Bank Name", "\\B", chD.bank, "Ch. No", "\\B", chD.ChequeNo });
            obj.EndTable();

            // One wide column per copy, and top lines skip gap column 2.
            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "\\B", "Receipts under the Rajasthan Tax on Entry of goods into local areas Act, 1999", "",
                                              "\\B", "Receipts under the Rajasthan Tax on Entry of goods into local areas Act, 1999" });
            obj.EndTable();

            // Page two shows the same strings that were chosen above by PayDisc, so its blocks
            // match the first-page copies.
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 5430, 5435, 8410, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "(A) Advance Payment of Tax", "\\B", "Amount (in figures)", "", "(A) Advance Payment of Tax", "\\B", "Amount (in figures)" });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (1)  Entry Tax", "\\B", str_Ast_1_1, "", "   (1)  Entry Tax", "\\B", str_Ast_1_1 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (2)  Registration Fee", "\\B", str_Ast_1_2, "", "   (2)  Registration Fee", "\\B", str_Ast_1_2 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (3)  Penalty", "\\B", str_Ast_1_3, "", "   (3)  Penalty", "\\B", str_Ast_1_3 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (4)  Miscellaneous Amount", "\\B", str_Ast_1_4, "", "   (4)  Miscellaneous Amount", "\\B", str_Ast_1_4 });
            rtfFunc.PrintInTable(ref obj, new object[] { "(B) Deposit of demand :", "\\B", "", "", "(B) Deposit of demand :", "\\B", "" });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (1)  Entry Tax", "\\B", str_Ast_2_1, "", "   (1)  Entry Tax", "\\B", str_Ast_2_1 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (2)  Registration Fee", "\\B", str_Ast_2_2, "", "   (2)  Registration Fee", "\\B", str_Ast_2_2 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (3)  Penalty", "\\B", str_Ast_2_3, "", "   (3)  Penalty", "\\B", str_Ast_2_3 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (4)  Miscellaneous Amount", "\\B", str_Ast_2_4, "", "   (4)  Miscellaneous Amount", "\\B", str_Ast_2_4 });
            rtfFunc.PrintInTable(ref obj, new object[] { "(C) Others", "\\B", " ", "", "(C) Others", "\\B", " " });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (1)  Composition Money", "\\B", str_Bst_1, "", "   (1)  Composition Money", "\\B", str_Bst_1 });
            rtfFunc.PrintInTable(ref obj, new object[] { "   (2)  Security", "\\B", str_Csd_1, "", "   (2)  Security", "\\B", str_Csd_1 });

            rtfFunc.PrintInTable(ref obj, new object[] { "   (3)  Miscellaneous Receipts", "\\B", str_Csd_3, "", "   (3)  Miscellaneous Receipts", "\\B", str_Csd_3 });
            // chD.Total is printed unchanged, as on page one.
            rtfFunc.PrintInTable(ref obj, new object[] { " Grand Total Rupees(In figures):", "\\B", chD.Total, "", " Grand Total Rupees(In figures):", "\\B", chD.Total });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 1500, 5430, 5435, 7110, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();

            // chD.RupeesInWord already carries the " RS. ONLY" suffix added on page one.
            rtfFunc.PrintInTable(ref obj, new object[] { " Rupees (In words):", "\\B", chD.RupeesInWord, "", " Rupees (In words):", "\\B", chD.RupeesInWord });
            // chD.ChallanDate is already in the "dd/MMM/yyyy" form produced on page one.
            rtfFunc.PrintInTable(ref obj, new object[] { "  Date", "\\B", chD.ChallanDate, "", "  Date", "\\B", chD.ChallanDate });
            obj.EndTable();

            rtfFunc.DefineArray(ref colwidth, new object[] { 5430, 5435, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 3 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "   For use in Bank/Treasury only:-", "", "\\C", "\\B", "  For use in Bank/Treasury only:-" });
            obj.EndTable();

            // Five columns; these rows leave their value cells blank or holding a space.
            rtfFunc.DefineArray(ref colwidth, new object[] { 3500, 5430, 5435, 8910, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            addTable();
            rtfFunc.PrintInTable(ref obj, new object[] { "1.Number of Challan", "\\B", "", "", "1.Number of Challan", "\\B", "" });
            // These rows omit "\\B" but still give five cells: label, value and gap for the first
            // copy, then label and value for the second.
            rtfFunc.PrintInTable(ref obj, new object[] { "2.Number of entry in VAT Receipts Register", " ", "", "2.Number of entry in VAT Receipts Register", " " });
            rtfFunc.PrintInTable(ref obj, new object[] { "3.Date of entry in VAT Receipts Register", " ", "", "3.Date of entry in VAT Receipts Register", " " });
            rtfFunc.PrintInTable(ref obj, new object[] { "Please receive and grant receipt", " ", "", "Please receive and grant receipt", " " });
            obj.EndTable();

            // The borderless spacer row has seven columns, with the gap at column 4 left out of
            // TopLineDisplay.
            LeftBorder = false; TopBorder = false; BottomBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 1650, 3000, 5430, 5435, 7310, 8810, 10865 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 3, 5, 6, 7 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });
            addTable();
            // Seven empty entries, one for each width.
            rtfFunc.PrintInTable(ref obj, new object[] { "", " ", "", " ", "", "", "" });
            obj.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            addTable();
            // Three captions per copy plus a " " gap give 7 cells, matching the widths, and the
            // row has no top lines.
            rtfFunc.PrintInTable(ref obj, new object[] { "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", " Depositor Bank/Treasury Accountant", "\\C", "\\B", "Bank/Manager Treasury sub-Treasury Officer", " ", "\\C", "\\B", "Bank/Treasury stamp", "\\C", "\\B", "Depositor Bank/Treasury Accountant", "\\C", "\\B", "Bank/Manager Treasury sub-Treasury Officer" });
            obj.EndTable();
        }
    }
}
