/*
 * Builds the printed Form No. 1 declaration as an RTF document and provides two entry points that
 * prepare shared report state before printing Form 35. print_data_1 reads one declarant row by
 * CvalIDD and lays the form out as a long run of small tables: each section sets column widths,
 * opens a table with AddTable, writes rows with rtfFunc.PrintInTable or mrtf calls, and closes it
 * with EndTable. Border flags, line arrays, font fields and the RTF writer mrtf are class-level
 * state shared across these steps, so each setting stays in force until the next section changes
 * it. The two Form35 methods store the party, assessment year, entry and form ids, open a database
 * connection into compuForm, register a mapped ".rtf" file name with the writer, and then call the
 * matching print routine.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

using Microsoft.Practices.EnterpriseLibrary.Data;


using CalriMex.Function;


// to print forms
using RTFDoc;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Fetches the declarant row, prints the numbered items of the form in order, fills items 5
        /// and 11 from two annexure tables, and then passes the same FormsGeneral object and row to
        /// print_data_1Annesure so the annexure continues in the same document.
        /// </summary>
        private void print_data_1()
        {
            FormsGeneral obj = new FormsGeneral();
            // Every later field on the form reads from this single row, so a missing column name
            // fails at the point where that column is first read.
            DataRow dr=obj.GetDataForm1(Convert.ToInt32(CvalIDD));

            // heading
            pageorientation = PrintOrientation.Potrait;        // 0 = Portrait, 1 = Landscape
            // Sends the current margin, orientation and font fields by reference just after the
            // orientation is set to portrait, so the page setup uses portrait.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // The four border flags start off false, so the heading and address tables print
            // without outer borders until the tax-payment table turns them on.
            ColumnHeight = 260;

            fontname = "Arial";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            // table 1
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            // Applies no borders to the single 10000-wide column used for the heading rows.
            setBorder(false, false, false, false);
            AddTable();
            // after using table
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // The "\\B" and "\\C" markers come before the text of their cell, and the same pattern
            // is used by every PrintInTable call below.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM OF DECLARATION UNDER SECTION 183 OF THE FINANCE ACT, 2016, IN RESPECT OF THE INCOME DECLARATION SCHEME, 2016");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            AddTable();
            // The size drops to 8 only after the "FORM NO. 1" row has been written, so just the
            // rule reference below prints at the smaller size.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 1");               FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 4(1)]");
            
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
 

            // table 1  To,
            AddTable();
            // str and strval are scratch strings reused by every section below for the label and
            // the value of the current row.
            string str="";
            string strval="";
            FontSize="10";
            mrtf.FontSize(ref FontSize, ref temp);

            str = "To,";
            rtfFunc.PrintInTable(ref mrtf, "\\L", str);
            mrtf.EndTable();

            // table 1.1  To,
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500,9500}));
            AddTable();

            str="The Principal Commissioner/Commissioner";
            // The empty second argument fills the narrow first column, which produces the indent
            // before the addressee text.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L",str);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "");
            str = dr["PrincipalCommissioner"].ToString();
            // The commissioner name from the row goes in bold under the addressee line.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "\\L",str);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // table 1.2  sir/maaam
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sir/ Madam,");

            mrtf.EndTable();
            mrtf.NewParaGraph();

            // table 1.3  I hereby..
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,9500 }));
            AddTable();

            str = "I hereby make a declaration under section 183 of the Finance Act, 2016. I give below the necessary particulars:-";
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", str);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400, 9100 }));
            AddTable();

            str = "Name and address of the declarant";
            rtfFunc.PrintInTable(ref mrtf, "", "\\C","1.", "\\L", str);

            mrtf.EndTable();

            // for name
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,400, 1000, 7700 }));
            AddTable();

            str = "Name";
            // Builds the full name by appending the middle and last names only when they are
            // non-blank after trimming. For example, "Ravi", "" and "Kumar" give "Ravi Kumar" with
            // no double space.
            strval = dr["DeclarantFirstName"].ToString();
            if (dr["DeclarantMidName"].ToString().Trim() != "")
            {
                strval += " " + dr["DeclarantMidName"].ToString();
            }
            if (dr["DeclarantLastName"].ToString().Trim() != "")
            {
                strval += " " + dr["DeclarantLastName"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "", "\\C","(a)","\\L", str,"\\B","\\L", strval);

            mrtf.EndTable();

            // for office add
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,400, 1000,1000, 6700 }));
            AddTable();

            // Joins the office address parts with ", ", skipping any part that is blank after
            // trimming. The state is passed through return_state before it is added, while the
            // other parts are printed as stored.
            strval = dr["OfficeFlatDoorBuilding"].ToString().Trim();
            if (dr["OfficePremisesBuildingVillage"].ToString().Trim() != "")
            {
                strval += ", " + dr["OfficePremisesBuildingVillage"].ToString().Trim();
            }
            if (dr["OfficeRoadStreet"].ToString().Trim() != "")
            {
                strval += ", " + dr["OfficeRoadStreet"].ToString().Trim();
            }
            if (dr["OfficeAreaLocality"].ToString().Trim() != "")
            {
                strval += ", " + dr["OfficeAreaLocality"].ToString().Trim();
            }
            if (dr["OfficeTownCityDistrict"].ToString().Trim() != "")
            {
                strval += ", " + dr["OfficeTownCityDistrict"].ToString().Trim();
            }
            if (dr["OfficeState"].ToString().Trim() != "")
            {
                strval += ", " + return_state(dr["OfficeState"].ToString());
            }
            if (dr["OfficePincode"].ToString().Trim() != "")
            {
                strval += ", " + dr["OfficePincode"].ToString().Trim();
            }
            // Collapses a doubled comma. For example, "Flat 2," followed by ", Main Road" gives
            // "Flat 2,, Main Road", which becomes "Flat 2, Main Road".
            strval = strval.Replace(",,", ",");


            // The label cell "Address: " and the right-aligned "Office" sub-label take their own
            // columns before the bold address value.
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "", "\\C", "(b)", "\\L", "Address: ", "\\R", "Office","\\B", "\\L", strval);

            mrtf.EndTable();

            // for office e-mail and phone
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 3300,3200,1500,2000 }));
            AddTable();

            strval = dr["OfficeEmailId"].ToString();
            string strph="";
            // Chooses one telephone value. If the STD code or the landline number is present, the
            // result is "STD number" or just the number, and the mobile number is used only when
            // both are blank. For example, "022" and "24001234" give "022 24001234".
            if (dr["OfficeSTDcode"].ToString().Trim() != "" || dr["OfficePhoneNo"].ToString().Trim() != "")
            {
                if (dr["OfficeSTDcode"].ToString().Trim() != "")
                {
                    strph = dr["OfficeSTDcode"].ToString() + " " + dr["OfficePhoneNo"].ToString();
                }
                else
                {
                    strph = dr["OfficePhoneNo"].ToString();
                }
            }
            else
            {
                strph = dr["OfficeMobileNo"].ToString();
            }

            rtfFunc.PrintInTable(ref mrtf, "\\R", "E-mail", "\\B", "\\L", strval, "\\R","Telephone No", "\\B", "\\L", strph);

            mrtf.EndTable();
            mrtf.NewParaGraph();

            // for resident add
            strval = dr["ResidentFlatDoorBuilding"].ToString().Trim();
            if (dr["ResidentPremisesBuildingVillage"].ToString().Trim() != "")
            {
                strval += ", " + dr["ResidentPremisesBuildingVillage"].ToString().Trim();
            }
            if (dr["ResidentRoadStreet"].ToString().Trim() != "")
            {
                strval += ", " + dr["ResidentRoadStreet"].ToString().Trim();
            }
            if (dr["ResidentAreaLocality"].ToString().Trim() != "" )
            {
                strval += ", " + dr["ResidentAreaLocality"].ToString().Trim();
            }
            if (dr["ResidentTownCityDistrict"].ToString().Trim() != "")
            {
                strval += ", " + dr["ResidentTownCityDistrict"].ToString().Trim();
            }
            if (dr["ResidentState"].ToString().Trim() != "")
            {
                strval += ", " + return_state(dr["ResidentState"].ToString());
            }
            if (dr["ResidentPincode"].ToString().Trim() != "")
            {
                strval += ", " + dr["ResidentPincode"].ToString().Trim();
            }

            // The 3300 first column matches the first width of the e-mail row that follows, so
            // "Residence" lines up with the "E-mail" label above and below.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 3300, 6700 }));
            AddTable();
            strval = strval.Replace(",,", ",");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Residence", "\\B", "\\L", strval);
            mrtf.EndTable();

            // resident e-mail and phone
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 3300, 3200,1500,2000 }));
            AddTable();

            strval = dr["ResidentEmailId"].ToString();
            strph = "";
            // Uses the same landline-before-mobile rule as the office phone, applied to the
            // residence columns.
            if (dr["ResidentSTDcode"].ToString().Trim() != "" || dr["ResidentPhoneNo"].ToString().Trim() != "")
            {
                if (dr["ResidentSTDcode"].ToString().Trim() != "")
                {
                    strph = dr["ResidentSTDcode"].ToString() + " " + dr["ResidentPhoneNo"].ToString();
                }
                else
                {
                    strph = dr["ResidentPhoneNo"].ToString();
                }
            }
            else
            {
                strph = dr["ResidentMobileNo"].ToString();
            }

            rtfFunc.PrintInTable(ref mrtf, "\\R", "E-mail", "\\B", "\\L", strval, "\\R", "Telephone No", "\\B", "\\L", strph);

            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 400, 9100 }));
            AddTable();

            str = "Filing status";
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "2.", "\\L", str);

            mrtf.EndTable();

            // The filing status code decides which of the two boxes on the next row is marked.
            string sfsts = dr["FStatus"].ToString();

            // This row is built cell by cell, so the eight widths must match the eight cells
            // written: two blanks, "(a)", the label, a box, "is original", a box and "or revised".
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,400,2500,500,1200,500,4000 }));
            AddTable();
            bool bparty = false;
            // Turns bold off before the manual cells because TypeTableText writes with whatever
            // font state is current.
            mrtf.FontBold(ref bparty);
            mrtf.Alignment("L");
            str = "";
            mrtf.TypeTableText(ref str);
            mrtf.TypeTableText(ref str);
            mrtf.Alignment("C");
            str = "(a)";
            mrtf.TypeTableText(ref str);
            mrtf.Alignment("L");
            str = "Whether the declaration";
            mrtf.TypeTableText(ref str);
            // A status of "O", in any case, or a blank status marks the "original" box through
            // Check. Any other value gets funcheck in that position.
            if (sfsts.Trim().ToUpper() == "O" || sfsts.Trim() == "")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            mrtf.Alignment("L");

            str = "is original";
            mrtf.TypeTableText(ref str);

            // Only "R", in any case, marks the "revised" box. For example, "O" gives the first box
            // Check and the second funcheck, while "X" gives funcheck in both.
            if (sfsts.Trim().ToUpper() == "R")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            mrtf.Alignment("L");
            str = "or revised";
            mrtf.TypeTableText(ref str);
            // The row is ended explicitly because TypeTableText only adds cells, and EndTable
            // follows right after.
            mrtf.MoveNextRow();
            mrtf.EndTable();


            // (b)
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,400,8700 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(b)", "\\L", "If revised-");

            mrtf.EndTable();

            // (b) i

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,400,4700,2500,1500 }));
            AddTable();

            // A non-blank original filing date is parsed and reprinted in the current culture's
            // short date format. A blank value stays blank, and text that cannot be parsed makes
            // Convert.ToDateTime throw FormatException.
            string sdt=dr["FOrigDate"].ToString();
            if (sdt.Trim() != "")
            {
                DateTime dtd = Convert.ToDateTime(sdt);
                sdt = dtd.ToShortDateString();
            }


            rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "", "\\L", "(i)  Enter receipt No. and Date of filing original Form-1 (DD/MM/YYYY)", "\\L", "\\B", dr["FRecNo"].ToString(), "\\L", "\\B", sdt);
            mrtf.EndTable();

            // (b) ii

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,400,4700,4000 }));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "", "\\L", "(ii) Reasons for revised declaration", "\\L", "\\B", dr["FRevReason"].ToString());

            mrtf.EndTable();
            mrtf.NewParaGraph();

            // 3
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,6750,2350 }));
            AddTable();
            // Environment.NewLine inside the cell text breaks the label onto two lines within one
            // cell.
            str = "Permanent Account Number (PAN)" + Environment.NewLine + "(In case PAN is not held, please apply for PAN and quote here)";
            strval = dr["Pan"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "3.", "\\L", str,"\\B","\\L",strval);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // 4
            AddTable();
            // Item 4 reuses the four widths set for item 3, because colwidth is not changed
            // between the two.
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "4.", "\\L", "Status of the declarant" ,"\\B","\\L","");
            mrtf.EndTable();

            // 4a
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 900, 350,6400, 2350 }));
            AddTable();

            // Maps the numeric status code "1" to "13" to its printed name. A code outside that
            // list, or a blank code, is printed exactly as stored.
            str = dr["Status"].ToString();
            if (str == "1")
            {
                str = "Individual";
            }
            else if (str == "2")
            {
                str = "HUF";
            }
            else if (str == "3")
            {
                str = "Firm";
            }
            else if (str == "4")
            {
                str = "Local Authority";
            }
            else if (str == "5")
            {
                str = "Co operative Society";
            }
            else if (str == "6")
            {
                str = "Co operative Bank";
            }
            else if (str == "7")
            {
                str = "Limited Liability Partnership";
            }
            else if (str == "8")
            {
                str = "Any Other AOI/BOI";
            }
            else if (str == "9")
            {
                str = "Private Discretionary Trust";
            }
            else if (str == "10")
            {
                str = "Artificial jurdical person";
            }
            else if (str == "11")
            {
                str = "Domestic Company";
            }
            else if (str == "12")
            {
                str = "Foreign Company";
            }
            else if (str == "13")
            {
                str = "AOP(trusts)";
            }

            rtfFunc.PrintInTable(ref mrtf, "\\R","","\\C", "(a)", "\\L", "Whether individual, HUF, firm, company etc.", "\\B", "\\L", str);
            mrtf.EndTable();

            // Maps "RES", "NRI" and "NOR" to words. The comparison is exact and case-sensitive, so
            // any other value prints as stored.
            str = dr["ResidentialStatus"].ToString();
            if (str == "RES")
            {
                str = "Resident";
            }
            else if (str == "NRI")
            {
                str = "Non Resident";
            }
            else if (str == "NOR")
            {
                str = "Resident but not Ordinary resident";
            }

            // Reuses the 900/350/6400/2350 widths from row (a), so both sub-rows of item 4 line
            // up.
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\C", "(b)", "\\L", "Whether Resident/Non-Resident/Not ordinarily resident", "\\B", "\\L", str);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // 5
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,9100 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "5.", "\\L", "Details relating to assessment years for which the declaration is being made:");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 900, 1500, 2000,2000,3600 }));
            // Side borders are turned on for the assessment-year grid only. The TopLineDisplay and
            // LeftLineRemove lists set here stay in force until they are reset after the grid.
            LeftBorder = RightBorder = true;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4, 5 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            AddTable();

            // Only the first table of the returned DataSet is read. Columns Column1, Column2,
            // Column4 and Column5 are printed, and Column3 is not used here.
            DataSet ds = obj.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "DeclarationDtlsAsYr");
            DataTable dt = ds.Tables[0];
            int icount = 0;
            string iamt = "";
            // The header row starts with an empty cell under the 900-wide first column, so the
            // four headings fill the remaining four columns.
            rtfFunc.PrintInTable(ref mrtf, "", "\\B","\\C", "Assessment" + Environment.NewLine + "Year", "\\B", "\\C", "Whether return of income filed" + Environment.NewLine + "(Yes/No)", "\\B", "\\C", "If column (2) is Yes, furnish the income returned/ assessed", "\\B", "\\C", "Assessing Officer (ward/ circle) if return filed in paper form");
            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)");
            // With no assessment-year rows, one blank grid row is printed. A second table then
            // opens with every left and right line removed and gets one more blank row, so the
            // grid closes with the same trailing row as the filled case.
            if (dt.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2,3,4,5 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2,3,4,5 });
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");

            }
            else
            {
                // Walks backwards while deleting rows with a blank Column1, so removing a row does
                // not shift the indexes of rows not yet visited.
                icount = dt.Rows.Count - 1;
                for (; icount > 0; icount--)
                {
                    if (dt.Rows[icount]["Column1"].ToString().Trim() == "")
                    {
                        dt.Rows.RemoveAt(icount);
                    }
                }

                icount = 0;
                for (; icount < dt.Rows.Count; icount++)
                {
                    str = dt.Rows[icount]["Column1"].ToString();
                    if (str.Trim() != "")
                    {
                        // Turns a start year into a range. For example, "2012" becomes
                        // "2012-2013". Convert.ToInt16 throws FormatException on non-numeric text
                        // and OverflowException above 32767.
                        str = str + "-" + Convert.ToString(Convert.ToInt16(str) + 1);
                    }
                    // Only "Y", in any case, prints "YES". A blank or any other value prints "NO".
                    strval = dt.Rows[icount]["Column2"].ToString().ToUpper() == "Y" ? "YES" : "NO";
                    iamt = dt.Rows[icount]["Column4"].ToString();
                    strph = dt.Rows[icount]["Column5"].ToString();
                    // The amount in Column4 is right-aligned and printed as stored, without number
                    // formatting.
                    rtfFunc.PrintInTable(ref mrtf, "", "\\C", str, "\\C", strval, "\\R", iamt, "\\C", strph);
                }

                mrtf.EndTable();

                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            }

            mrtf.EndTable();
            // Resets the grid's line settings so the item 6 to 11 tables below print with their
            // own line layout instead of the assessment-year grid's.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] {0});
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4});
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 400, 6750, 2350 }));
            AddTable();
            // Each item row is followed by an all-blank row that serves as vertical spacing
            // between items.
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "6.", "\\L", "Statement of undisclosed income","\\L","as per Annexure");
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "7.", "\\L", "Total amount of declaration of undisclosed income", "\\L", "Rs. " + dr["TotalIncome"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            // The 30% and 25% in these labels are text only. TotalPayable, SurchargePayable and
            // PenaltyPayable are printed from the row as stored, with nothing computed here.
            rtfFunc.PrintInTable(ref mrtf, "", "\\C","8.", "\\L", "Tax payable thereon (@ 30% of item 7)", "\\L", "Rs. " + dr["TotalPayable"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "", "\\C","9.", "\\L", "Surcharge payable thereon (@ 25% of item 8)", "\\L", "Rs. " + dr["SurchargePayable"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            mrtf.EndTable();
            // Closes and reopens a table with the same widths, so items 10 and 11 form their own
            // table block.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 400, 6750, 2350 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "10.", "\\L", "Penalty payable thereon (@25% of item 8)", "\\L", "Rs. " +dr["PenaltyPayable"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "11.", "\\L", "Tax paid, if any, on or before the date of declaration in respect of items 8, 9 or 10 above"+Environment.NewLine+"(Attach proof of payment and provide details below)", "\\L", "Rs. " +dr["TaxPaid"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2800, 3120, 2000, 1602 }));
            // Turns on all four outer borders for the tax-payment grid, and the zero lists clear
            // any removed or displayed inner lines left from earlier tables.
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0});
            AddTable();

            // The first annexure DataSet is disposed before the variable is reused for the
            // "TaxPayment" query.
            ds.Dispose();
            ds = obj.GetDataForm1_Annexure(Convert.ToInt32(CvalIDD), PartyCode, AssYear, "TaxPayment");
            dt = ds.Tables[0];

            rtfFunc.PrintInTable(ref mrtf, "\\R","\\B", "SL", "\\B","\\C", "BSR Code of Bank", "\\B", "\\C", "Date of Deposit" + Environment.NewLine + "(DD/MM/YYYY)", "\\B", "\\C", "Serial Number of" + Environment.NewLine + "Challan", "\\B", "\\C", "Amount (Rs)");
            rtfFunc.PrintInTable(ref mrtf, "\\R","\\B", "(1)", "\\B","\\C", "(2)",  "\\B","\\C", "(3)", "\\B", "\\C", "(4)", "\\B", "\\C", "(5)");
            // The two header rows are closed into their own table, and the data rows go into a
            // fresh table opened right after with the same settings.
            mrtf.EndTable();
            AddTable();
            // With no payments, the layout matches the empty assessment-year case: one blank row,
            // then a table with the bottom border off and side lines removed for a trailing blank
            // row.
            if (dt.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
                mrtf.EndTable();
                BottomBorder = false;
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2,3,4,5 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2,3,4,5 });
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            }
            else
            {
                // Removes rows with a blank Column1 from the end backwards, as in the
                // assessment-year grid, before numbering the rows that remain.
                icount = dt.Rows.Count - 1;
                for (; icount > 0; icount--)
                {
                    if (dt.Rows[icount]["Column1"].ToString().Trim() == "")
                    {
                        dt.Rows.RemoveAt(icount);
                    }
                }

                icount = 0;
                for (; icount < dt.Rows.Count; icount++)
                {
                    str = dt.Rows[icount]["Column1"].ToString();

                    strval = dt.Rows[icount]["Column2"].ToString();
                    iamt = dt.Rows[icount]["Column3"].ToString();
                    strph = dt.Rows[icount]["Column4"].ToString();
                    // The SL number comes from the loop index plus one after blank rows are
                    // removed, so the remaining payments are numbered 1, 2, 3 without gaps. The
                    // date and challan columns are printed as stored.
                    rtfFunc.PrintInTable(ref mrtf, "\\C",Convert.ToString (icount+1), "\\L", str, "\\C", strval, "\\C", iamt, "\\R", strph);
                }

                mrtf.EndTable();
                BottomBorder = false;
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            }

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            // Clears the top and bottom border flags so item 12 and the verification part print
            // without the payment grid's outer box.
            TopBorder = BottomBorder = false;

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,400,3000,1500,4600 }));
            AddTable();

            // The balance tax is printed as stored, without the "Rs. " prefix used on items 7 to
            // 11.
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "12.", "\\L", "Balance tax payble   ", "\\L", dr["BalanceTax"].ToString(), "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
  

            mrtf.EndTable();

            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000});
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\U", "\\B", "\\C", "VERIFICATION");

            mrtf.EndTable();

            mrtf.NewParaGraph();
            AddTable();
            
            // The verifier's name is uppercased, while the father's name is printed as entered.
            str = "I " + dr["VerName"].ToString().ToUpper() + " son/daughter/wife of Shri " + dr["VerFatherName"].ToString();
            str += Environment.NewLine + "hereby solemnly declare that-";
            rtfFunc.PrintInTable(ref mrtf, "\\L", str);
            mrtf.EndTable();
            
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(a)", "\\L", "the information given in this declaration is correct and complete to the best of my knowledge and belief;");

            str = "in addition to my own income in respect of the assessment year(s) for which the declaration is made, income of other persons in respect of which I am chargeable to tax and income accruing or arising from the assets held by me through any other person for ";
            // ActType "A", "B" or "C", compared after trimming and uppercasing, picks how clause
            // (b) ends. With any other value, nothing is appended and the sentence ends after "for
            // ".
            if (dr["ActType"].ToString().Trim().ToUpper() == "A")
            {
                str += "which I had failed to furnish a return under section 139 of the Income-tax Act, 1961, has also been disclosed in this declaration;";
            }
            else if (dr["ActType"].ToString().Trim().ToUpper() == "B")
            {
                str += "which I had failed to disclose in a return of income furnished by me before the commencement of the Scheme, has also been disclosed in this declaration;";
            }
            else if (dr["ActType"].ToString().Trim().ToUpper() == "C")
            {
                str += "which has otherwise escaped assessment, has also been disclosed in this declaration;";
            }

            // "\\J" justifies the long clause text, while the clause letter keeps "\\L" in the
            // narrow first column.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(b)", "\\J", str);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(c)", "\\J", "the income of any other person in respect of which I am not chargeable to tax has not been included in this declaration;");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(d)", "\\J", "the provisions of clause (a) of section 196 of the Finance Act, 2016 in respect of Conservation of Foreign Exchange and Prevention of Smuggling Activities Act, 1974 are not applicable to me;");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(e)", "\\J", "the provision clause (b) of section 196 of the Finance Act, 2016 in respect of Indian Penal Code, the Narcotic Drugs and Psychotropic Substances Act, 1985, the Unlawful Activities (Prevention) Act, 1967, the Prevention of Corruption Act, 1988 are not applicable to me;");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(f)", "\\J", "the undersigned has not been notified under section 3 of the Special Court (Trial of Offences Relating to Transactions in Securities) Act, 1992;");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(g)", "\\J", "the income declared is not chargeable to tax under the Black Money (Undisclosed Foreign Income and Assets) and Imposition of Tax Act, 2015;");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(h)", "\\J", "the income declared is not chargeable to tax under the Income-tax Act for any previous year relevant to assessment year,-");


            mrtf.EndTable();

            // The three-column layout indents the sub-clauses (i) and (ii) one level deeper than
            // clauses (a) to (h).
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500,500, 9000 }));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "", "\\C","(i)", "\\J", "where a notice under section 142 or sub-section (2) of section 143 or section 148 or section 153A or section 153C of the Income-tax Act has been received in respect of such assessment year and the proceeding is pending before the Assessing Officer;");
            rtfFunc.PrintInTable(ref mrtf, "" ,"\\C","(ii)", "\\J", "where a search has been conducted under section 132 or requisition has been made under section 132A or a survey has been carried out under section 133A of the Income-tax Act in a previous year and a notice under sub-section (2) of section 143 of the said Act for the assessment year relevant to such previous year or a notice under section 153A or under section 153C of the said Act for an assessment year relevant to any previous year prior to such previous year has not been received and the time for issuance of such notice has not expired.");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "\\L", "the undisclosed income declared in the form of investment in benami property and existing in the name of benamidar shall be transferred in the name of the real owner on or before 30th September, 2017, failing which immunity under Benami Transactions (Prohibition) Act, 1988 shall not be available.");
            // Adds a blank row after the last clause as spacing before the designation block.
            rtfFunc.PrintInTable(ref mrtf, "", "");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 8000, 2000 }));
            AddTable();

            // The designation from the row goes in the narrow right column, with the
            // "(Designation)" caption centred beneath it on the next row.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "I further declare that I am making this declaration in my capacity as", "\\B", "\\C", dr["VerDesgntn"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "(Designation)");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "and that I am competent to make this declaration and verify it.", "");
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "(Signature)");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9000 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L","Place", "\\B", "\\L", dr["VerPlace"].ToString());
            // The verification date uses the same parse-and-reformat rule as the original filing
            // date: a blank value stays blank, and text that cannot be parsed throws.
            string sdd = dr["VerDate"].ToString();
            if (sdd.Trim() != "")
            {
                DateTime dtd = Convert.ToDateTime(sdd);
                sdd = dtd.ToShortDateString();
            }

            rtfFunc.PrintInTable(ref mrtf,"\\L","Date", "\\B","\\L",sdd);

            mrtf.EndTable();

            // The annexure continues in the same mrtf document, using the same data object and
            // row, so it must run after the main form has been fully written.
            print_data_1Annesure(obj,dr);
        }

        /// <summary>
        /// Stores the report inputs in shared fields, registers the output file with the writer,
        /// and prints through print_data_35old. It matches Form35_report except for the print
        /// routine it calls.
        /// </summary>
        public void Form35_reportOld(
            ref RTF mrt, String EntryID, String Formid, String Pt, String ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            // The caller's RTF object becomes the shared writer that all print routines write to.
            mrtf = mrt;

            // open connection & create objects
            compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            // file name
            String filename = "nn";
            // MapPath resolves the name against the current web request, so this needs
            // HttpContext.Current to be set. ".rtf" is appended after mapping, so "nn" maps to
            // "nn.rtf" in the request's folder.
            filename = HttpContext.Current.Server.MapPath(filename);
            filename += ".rtf";
            mrtf.Add(ref filename);

            // Runs only after the party, year, ids, writer, connection and file have all been set,
            // since those are the shared fields the print routine reads.
            print_data_35old();

        }
        /// <summary>
        /// Prepares the same shared state as Form35_reportOld, including PartyCode, AssYear,
        /// gsEntryid, sFormid, mrtf and compuForm, and then prints through print_data_35.
        /// </summary>
        public void Form35_report(
           ref RTF mrt, String EntryID, String Formid, String Pt, String ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;

            // open connection & create objects
            compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            // file name
            String filename = "nn";
            // The file name is mapped against the current request before ".rtf" is added, the same
            // as in Form35_reportOld.
            filename = HttpContext.Current.Server.MapPath(filename);
            filename += ".rtf";
            mrtf.Add(ref filename);

            // Called last because it relies on every field assigned above.
            print_data_35();

        }

    }
}
