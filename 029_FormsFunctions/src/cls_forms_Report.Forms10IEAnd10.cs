/*
 * Renders Form 10-IE, the application to exercise or withdraw the section 115BAC option, into the
 * RTF writer held in mrtf. It also holds the Form 10 report entry point and two stored-procedure
 * queries. print_data_10IE loads one DataSet of element rows (id, ElementData, FormNoTab) plus a
 * list of tabs. It filters the element rows tab by tab through a single DataView, and fetches
 * repeating annex rows by group id. Each section is printed as an AddTable / PrintInTable /
 * EndTable block, shaped by shared column-width and border fields. Form10_report sets the party,
 * year, entry and form fields that every query reads, so it must run before any data is fetched.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using RTFDoc;
using System.Data.SqlClient;
using System.Web;

using System.Net.Mail;
using Newtonsoft.Json;

namespace FormsFunctions
{
   public partial class cls_forms_Report
   {
        /// <summary>
        /// Prints the whole form in page order: title, addressee, opening declaration, item 2
        /// details, sector annex, item 3 IFSC units, item 4 withdrawal details, items 5 and 6,
        /// place and date, then the signature block. Before each AddTable it sets colwidth, the
        /// border flags and the line arrays, because AddTable reads those shared fields for the
        /// table it opens. Missing optional elements become empty strings. Element ids 3 and 5 and
        /// tab rows 0 to 2 are indexed without a length check, so the data must contain them or an
        /// exception is thrown.
        /// </summary>
        void print_data_10IE()
        {
            // Filled from element 17 while the address is built, and printed at the foot beside
            // "Place:".
            String place = "";
            String mdt = "";
            FormsGeneral fgen = new FormsGeneral();
            
            // Top and bottom margins are set to ".25" and left to ".5". RightMargin, FirstPage and
            // the other ref arguments pass whatever the shared fields already hold.
            pageorientation = PrintOrientation.Potrait;
            TopMargin = ".25";
            BotMargin = ".25";
            LeftMargin = ".5";
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 160;

            fontname = "Arial";
            FontSize = "10";

            mrtf.FontName(ref   fontname);
            FontBold = false;
            mrtf.FontBold(ref  FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");
            // One 10900-wide column holds the centred title. Every later layout splits the same
            // total, e.g. 500+500+3000+6900, 10000+900, 2500+2800*3 and 8900+2000.
            rtfFunc.DefineArray(ref  colwidth, 10900);
            this.setBorder(false, false, false, false);

            this.AddTable();
            // The formatting codes passed before a text (\B, \C, \L, \R, \J) apply to that cell.
            // An empty string leaves a cell with no code.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM No. 10-IE");
            // Font size drops to 8 for the rule reference and returns to 9 for the bold heading.
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See sub-rule (1) of rule 21AG]");
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application for exercise/ withdrawal of option under clause (i) of sub-section (5) of section 115BAC of the Income-tax Act, 1961");
            mrtf.EndTable();
            
            DataSet ds = new DataSet();
            ds = get_data_10IE();
            // Renaming the first table (element values) and the second (tab list) lets them be
            // fetched by name into the two fields used for the rest of the method.
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            tbl_frm_AllFormat10IE = ds.Tables["tbl_frm_AllFormat"];
            tbl_frm_AllFormatTabs10IE = ds.Tables["tbl_frm_AllFormatTabs"];

            int tcnt = 0;
            // dv is the table's DefaultView, so later RowFilter changes re-filter this same view.
            // Each ToTable call snapshots the current filter into a new mydt.
            DataView dv = tbl_frm_AllFormat10IE.DefaultView;
            // Tab row 0 carries the applicant's identity and address elements.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IE.Rows[tcnt]["FormNoTab"].ToString() + "'";
            DataTable mydt = dv.ToTable();

            // Element 3 is the addressee line. Select returns an empty array when it is absent,
            // and dr[0] then throws.
            DataRow[] dr = mydt.Select("id=3", "");
            String person_to_whom_addressed = dr[0]["ElementData"].ToString();

            dr = mydt.Select("id=5", "");
            // bname and bkarname both read element 5, so the same name fills the individual slot
            // and the Karta slot of the declaration.
            String bname = dr[0]["ElementData"].ToString();
            dr = mydt.Select("id=5", "");
            String bkarname = dr[0]["ElementData"].ToString();

            // HUF collects the address from elements 12, 13, 14, 16, 17, 18 (through
            // return_state), 21 and 20 (through return_Country), joined by single spaces. Blank
            // parts are skipped from 13 onward. Example: 12 "Flat 4", 13 blank, 17 "Pune" gives
            // "Flat 4 Pune", and place becomes "Pune".
            String HUF = "";
            dr = mydt.Select("id=12", "");
            if (dr.Length != 0)
            {
                // Element 12 is taken even when blank. An empty value then leaves a leading space
                // once later parts are appended.
                HUF = dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=13", "");
            if (dr.Length != 0 && dr[0]["ElementData"].ToString().Trim() != "")
            {
                HUF = HUF + " " + dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=14", "");
            if (dr.Length != 0 && dr[0]["ElementData"].ToString().Trim() != "")
            {
                HUF = HUF + " " + dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=16", "");
            if (dr.Length != 0 && dr[0]["ElementData"].ToString().Trim() != "")
            {
                HUF = HUF + " " + dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=17", "");
            if (dr.Length != 0 && dr[0]["ElementData"].ToString().Trim() != "")
            {
                HUF = HUF + " " + dr[0]["ElementData"].ToString();
                place = dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=18", "");
            if (dr.Length != 0 && dr[0]["ElementData"].ToString().Trim() != "")
            {
                HUF = HUF + " " + return_state(dr[0]["ElementData"].ToString());
            }
            dr = mydt.Select("id=21", "");
            if (dr.Length != 0 && dr[0]["ElementData"].ToString().Trim() != "")
            {
                HUF = HUF + " " + dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=20", "");
            if (dr.Length != 0 && dr[0]["ElementData"].ToString().Trim() != "")
            {
                HUF = HUF + " " + return_Country(dr[0]["ElementData"].ToString());
            }
            // PAN is optional; it prints empty when element 7 is missing.
            dr = mydt.Select("id=7", "");
            String pan = "";
            if (dr.Length != 0)
            {
                pan =  dr[0]["ElementData"].ToString();
            }


            // Fyear is not assigned in this method, so the previous-year slot in the opening
            // declaration prints empty.
            String Fyear = "";
            mrtf.NewParaGraph();
            // Addressee block, one left-aligned line per row, with empty rows as spacing.
            this.AddTable();
            rtfFunc.PrintInTable(ref  mrtf, "\\L", "To,");
            rtfFunc.PrintInTable(ref  mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "The Assessing Officer,");
            rtfFunc.PrintInTable(ref  mrtf, "");
            rtfFunc.PrintInTable(ref  mrtf, "\\L", "\\B", person_to_whom_addressed);
            rtfFunc.PrintInTable(ref  mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sir/Madam,");
            rtfFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            
            this.AddTable();
            // Builds the opening declaration from the name, the trimmed address in HUF and the
            // PAN. For example, the name "A", address "X Y" and PAN "P" give "I A  [name of
            // individual]/ Karta ... A on behalf of X Y [name and address ... (PAN) P do hereby
            // ...".
            String sPara = "I " + bname + " ";
            sPara = sPara +  " [name of individual]/ Karta of Hindu undivided family (HUF). " + bkarname.Trim()
                    + " on behalf of " + HUF.Trim()
                    + " [name and address of the individual/ HUF*, having Permanent Account Number (PAN) " + pan + " do hereby exercise/withdraw* the option referred to in clause (i) of sub-section (5) of section 115BAC of the Income-tax Act,1961 for previous year " + Fyear + " and subsequent years.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", sPara);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            this.AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2. The details for this purpose are given below:");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            
            // Switches the shared view to tab row 1. mydt is replaced by its elements, and items
            // 2, 3(i) and 4 read from it.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IE.Rows[1]["FormNoTab"].ToString() + "'";
            mydt = dv.ToTable();

            // Four columns: an empty indent cell, the item number, the label, and the bold value.
            rtfFunc.DefineArray(ref colwidth, 500, 500, 3000, 6900);
            this.setBorder(false, false, false, false);
            this.AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(i)", "\\L", "Name of the individual/ HUF*", "\\B", "\\L", bkarname);

            // Yes/No is stored as two elements, 25 for yes and 26 for no, compared
            // case-insensitively. If both match, "No" wins because it is checked second; if
            // neither matches, the cell is blank.
            dr = mydt.Select("id=25", "");
            sPara = "";
            if (dr.Length != 0)
            {
                if (dr[0]["ElementData"].ToString().ToUpper() == "YES") sPara = "Yes";
            }
            dr = mydt.Select("id=26", "");
            if (dr.Length != 0)
            {
                if (dr[0]["ElementData"].ToString().ToUpper() == "NO") sPara = "No";
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(ii)", "\\L", "Whether the individual/ HUF* has any income under the head profit or gains from business or profession", "\\B", "\\L", sPara);

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(iii)", "\\L", "PAN", "\\B", "\\L", pan);
            // Prints HUF as built, without the Trim applied in the opening declaration.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(iii)", "\\L", "Address", "\\B", "\\L", HUF);

            dr = mydt.Select("id=28", "");
            sPara = "";
            if (dr.Length != 0)
            {
                sPara = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(iv)", "\\L", "Date of Birth/ Incorporation*", "\\B", "\\L", sPara);

            // The value cell is left empty here; sectors and sub-sectors are listed in the annex
            // table that follows.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(v)", "\\L", "Nature of Business/ Profession", "\\B", "\\L", "");
            mrtf.EndTable();


            // Annex group 440 holds repeating rows keyed by rowindex. Element 441 holds the sector
            // code, and the other ids carry sub-sector values in chk_val.
            DataTable dtable = get_data_Annex_10IE("440").Tables[0];

            
            int j = 0;

            // ToTable(true, "rowindex") yields one row per distinct rowindex, in order of first
            // appearance, which drives one printed row each.
            DataTable unqntbkmap = dtable.DefaultView.ToTable(true, "rowindex");

            String sss = "";

            // The header, the data rows and the trailing blank row appear only when annex rows
            // exist. EndTable at the end of the block runs in either case.
            if (unqntbkmap.Rows.Count > 0)
            {
                rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5900);
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                // Outer top and bottom borders only. The line arrays then adjust individual column
                // lines for this three-column table.
                this.setBorder(false, false, true, true);
                rtfFunc.DefineArray(ref TopLineDisplay, 2,3);
                this.AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Nature of Business or activities Sector", "\\L", "Sub Sector");
                for (j = 0; j < unqntbkmap.Rows.Count; j++)
                {
                    // Only the first 441 row for this rowindex is used, translated by
                    // return10E_sector.
                    dr = dtable.Select("id=441 and rowindex = " + unqntbkmap.Rows[j]["rowindex"].ToString(), "");
                    sPara = "";
                    if (dr.Length != 0)
                    {
                        sPara = return10E_sector(dr[0]["ElementData"].ToString()); 
                    }
                    // Sub-sectors are the non-blank chk_val values of the remaining ids, joined by
                    // ", ". For example, "A", "" and "B" give "A, B".
                    dr = dtable.Select("id<>441 and rowindex = " + unqntbkmap.Rows[j]["rowindex"].ToString(), "");
                    sss = "";
                    for (int jap = 0; jap < dr.Length; jap++)
                    {
                        if (dr[jap]["chk_val"].ToString().Trim() != "")
                        {
                            if (sss.Trim() == "") sss = dr[jap]["chk_val"].ToString();
                            else sss = sss + ", " + dr[jap]["chk_val"].ToString();
                        }
   
                    }
                    rtfFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", sPara, "\\B", "\\L", sss);
                }
                mrtf.EndTable();
                // Closes the annex table and opens a one-row table of three empty cells with the
                // left and right lines removed. That table is closed by the EndTable below.
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2,3);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2,3);
                this.AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "", "");
            }
            mrtf.EndTable();

            // IFSC unit yes/no uses elements 32 and 33 from tab 1, with the same "No wins" order
            // as item (ii).
            dr = mydt.Select("id=32", "");
            sPara = "";
            if (dr.Length != 0)
            {
                if (dr[0]["ElementData"].ToString().ToUpper() == "YES") sPara = "Yes";
            }
            dr = mydt.Select("id=33", "");
            if (dr.Length != 0)
            {
                if (dr[0]["ElementData"].ToString().ToUpper() == "NO") sPara = "No";
            }
            
            // Resets the line arrays from the annex layout before the two-column question row.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref colwidth, 10000, 900);
                            
            this.AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3. (i) Whether the individual/ HUF has any Unit in International Financial Services Centre (IFSC), as referred to in sub-section (1A) of section 80LA:", "\\B", "\\L", sPara);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 10900);
            this.AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii) If answer to (i) is Yes, provide following details: (Add number of columns depending on number of Units):");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Full borders are switched on for the unit grid.
            BottomBorder = TopBorder = LeftBorder = RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, 10000, 900);
            this.AddTable();
            // Annex group 36 holds the IFSC units, with rowindex 0, 1 and 2 as the three unit
            // columns. Rows beyond rowindex 2 are not read.
            dtable = get_data_Annex_10IE("36").Tables[0];

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref colwidth, 2500,2800,2800,2800);
            this.AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C", "Unit 1", "\\C", "Unit 2", "\\C", "Unit 3");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)");

            // Element 37 is the unit name. rowindex 0 goes to sPara (Unit 1 column), 1 to unit1
            // (Unit 2 column) and 2 to unit2 (Unit 3 column).
            dr = dtable.Select("id=37 and rowindex = 0 ", "");
            sPara = "";
            String unit1 = "";
            String unit2 = "";
            String unit3 = "";
            if (dr.Length != 0)
            {
                sPara = dr[0]["ElementData"].ToString(); 
            }
            dr = dtable.Select("id=37 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                unit1 = dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=37 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                unit2 = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name of Unit", "\\L", "\\B", sPara, "\\L", "\\B", unit1, "\\L", "\\B", unit2);

            // Each unit address joins elements 41, 43, 47, 48, 49 (through return_state), 45 and
            // 38 (through return_Country) for its rowindex. Every part, including the first, is
            // prefixed with a space. Example: 41 "Plot 9" and 45 "382355" give " Plot 9 382355".
            String address_unit1 = "";
            String address_unit2 = "";
            String address_unit3 = "";
            dr = dtable.Select("id=41 and rowindex = 0 ", "");
            if (dr.Length != 0)
            {
                address_unit1 = address_unit1 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=43 and rowindex = 0 ", "");
            if (dr.Length != 0)
            {
                address_unit1 = address_unit1 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=47 and rowindex = 0 ", "");
            if (dr.Length != 0)
            {
                address_unit1 = address_unit1 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=48 and rowindex = 0 ", "");
            if (dr.Length != 0)
            {
                address_unit1 = address_unit1 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=49 and rowindex = 0 ", "");
            if (dr.Length != 0)
            {
                address_unit1 = address_unit1 + " " + return_state(dr[0]["ElementData"].ToString());
            }
            dr = dtable.Select("id=45 and rowindex = 0 ", "");
            if (dr.Length != 0)
            {
                address_unit1 = address_unit1 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=38 and rowindex = 0 ", "");
            if (dr.Length != 0)
            {
                address_unit1 = address_unit1 + " " + return_Country(dr[0]["ElementData"].ToString());
            }
            dr = dtable.Select("id=41 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                address_unit2 = address_unit2 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=43 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                address_unit2 = address_unit2 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=47 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                address_unit2 = address_unit2 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=48 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                address_unit2 = address_unit2 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=49 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                address_unit2 = address_unit2 + " " + return_state(dr[0]["ElementData"].ToString());
            }
            dr = dtable.Select("id=45 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                address_unit2 = address_unit2 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=38 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                address_unit2 = address_unit2 + " " + return_Country(dr[0]["ElementData"].ToString());
            }
            dr = dtable.Select("id=41 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                address_unit3 = address_unit3 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=43 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                address_unit3 = address_unit3 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=47 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                address_unit3 = address_unit3 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=48 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                address_unit3 = address_unit3 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=49 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                address_unit3 = address_unit3 + " " + return_state(dr[0]["ElementData"].ToString());
            }
            dr = dtable.Select("id=45 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                address_unit3 = address_unit3 + " " + dr[0]["ElementData"].ToString();
            }
            dr = dtable.Select("id=38 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                address_unit3 = address_unit3 + " " + return_Country(dr[0]["ElementData"].ToString());
            }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Address of Unit", "\\L", "\\B", address_unit1, "\\L", "\\B", address_unit2, "\\L", "\\B", address_unit3);

            // Element 50 is the unit's activity code, passed through return10E_sector. rowindex 0
            // goes to sPara, 1 to unit2 and 2 to unit3, which are printed in the three unit
            // columns.
            dr = dtable.Select("id=50 and rowindex = 0 ", "");
            unit3 = "";
            unit2 = "";
            unit1 = "";
            sPara = "";
            if (dr.Length != 0)
            {
                sPara = return10E_sector(dr[0]["ElementData"].ToString()); 
            }
            dr = dtable.Select("id=50 and rowindex = 1", "");
            if (dr.Length != 0)
            {
                unit2 = return10E_sector(dr[0]["ElementData"].ToString());
            }
            dr = dtable.Select("id=50 and rowindex = 2", "");
            if (dr.Length != 0)
            {
                unit3 = return10E_sector(dr[0]["ElementData"].ToString());
            }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Nature of activities undertaken in Unit", "\\L", "\\B", sPara, "\\L", "\\B", unit2, "\\L", "\\B", unit3);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Item 4(i) yes/no uses elements 407 and 408 from tab 1. Elements 411 and 412 give the
            // earlier year and the date it was exercised.
            dr = mydt.Select("id=407", "");
            sPara = "";
            if (dr.Length != 0)
            {
                if (dr[0]["ElementData"].ToString().ToUpper() == "YES") sPara = "Yes";
            }
            dr = mydt.Select("id=408", "");
            if (dr.Length != 0)
            {
                if (dr[0]["ElementData"].ToString().ToUpper() == "NO") sPara = "No";
            }

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            // Borders are off again, so item 4 prints as plain label/value rows in 10000 and 900
            // widths.
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, 10000, 900);

            this.AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4. (i) Whether option under clause (i) of sub-section (5) of section 115BAC has been exercised in Form 10-IE for any earlier previous year/ years and is now being withdrawn (to be activated if withdrawal option is selected)", "\\B", "\\L", sPara);

            dr = mydt.Select("id=411", "");
            sPara = "";
            if (dr.Length != 0)
            {
                sPara = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii) If yes, previous year in which option was exercised", "\\B", "\\L", sPara);

            dr = mydt.Select("id=412", "");
            sPara = "";
            if (dr.Length != 0)
            {
                sPara = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii) Date on which option exercised in Form 10-IE", "\\B", "\\L", sPara);

            mrtf.EndTable();
            mrtf.NewParaGraph();

            BottomBorder = TopBorder = LeftBorder = RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, 10900);

            this.AddTable();

            // Tab row 2 supplies the item 5 declaration fields, elements 422 to 427, each
            // defaulting to empty.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IE.Rows[2]["FormNoTab"].ToString() + "'";
            mydt = dv.ToTable();

            dr = mydt.Select("id=422", "");
            String item04 = "";
            if (dr.Length != 0)
            {
                item04 = dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=423", "");
            String item04name = "";
            if (dr.Length != 0)
            {
                item04name = dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=424", "");
            String item04pan = "";
            if (dr.Length != 0)
            {
                item04pan = dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=425", "");
            String item04ewo = "";
            if (dr.Length != 0)
            {
                item04ewo = dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=426", "");
            String item04exe = "";
            if (dr.Length != 0)
            {
                item04exe = dr[0]["ElementData"].ToString();
            }
            dr = mydt.Select("id=427", "");
            String item04sub = "";
            if (dr.Length != 0)
            {
                item04sub = dr[0]["ElementData"].ToString();
            }

            // Item 5 splices the six fields into fixed text in order: prefix, name, PAN, the
            // exercise/withdraw word, the year and a trailing part. For example, name "A", PAN
            // "P", 425 "exercise" and 426 "Y" give " I A having Permanent Account Number(PAN) P do
            // hereby exercise the option ... for previous year Y and subsequent years ...".
            sPara = item04 + " I " + item04name + " having Permanent Account Number(PAN) " + item04pan + " do hereby "
                + item04ewo + " the option referred to in sub-section (5) of section 115BAC of the Income-tax Act, 1961 (the Act) for previous year "
                + item04exe + " and subsequent years " + item04sub + " I understand that the option under clause (i) of sub-section(5) of section 115BAC, once exercised for any previous year, cannot be withdrawn for the same previous year and can subsequently be withdrawn only once for any other previous year rendering me as Individual ineligible for exercising option under section 115BAC in terms of proviso to sub-section (5) thereof.";
            sPara = "5. " + sPara;

            rtfFunc.PrintInTable(ref mrtf, "\\J", sPara);
            rtfFunc.PrintInTable(ref mrtf, "");
        
            sPara = "6. I do hereby further affirm that the conditions stipulated in section 115BAC are and shall be satisfied by me/ Individual/ HUF* (to be activated in case where the option is being exercised).";
            rtfFunc.PrintInTable(ref mrtf, "\\J", sPara);


            mrtf.EndTable();

            mrtf.NewParaGraph();

            // The date printed is the server's current date in dd/MM/yyyy form, not a stored
            // value.
            mdt = System.DateTime.Today.ToString("dd/MM/yyyy");
            // A narrow label column and a wide bold value column. The last row puts "Yours
            // faithfully," right-aligned in the wide column.
            rtfFunc.DefineArray(ref colwidth, 1000, 9900);
            this.AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place: ", "\\B", "\\L", place);
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date: ","\\B","\\L", mdt);
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "Yours faithfully,");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            // Labels are right-aligned in the 8900 column, and the 2000 column stays empty as
            // space for signing.
            rtfFunc.DefineArray(ref colwidth, 8900, 2000);
            this.AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\R", "Signature of Individual/ Karta of HUF / Authorised Representative", "");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Name", "");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Designation", "");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Address", "");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();
        }

        /// <summary>
        /// Copies the party code, assessment year, entry id and form id into shared fields. These
        /// are read by the stored-procedure methods during printing, so they must be set before
        /// print_data_10 runs. The output path is the web application's mapping of "nn" with ".rtf"
        /// appended, passed to mrtf.Add. This relies on HttpContext.Current, so it throws a
        /// NullReferenceException when called outside a web request.
        /// </summary>
        public void Form10_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            // Every print routine writes through mrtf, so the caller's RTF object receives the
            // output.
            mrtf = mrt;
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            String  filename = "nn";
            String filepath = System.Web.HttpContext.Current.Server.MapPath(filename);
            filepath = filepath + ".rtf";
            mrtf.Add(ref filepath);
            this.print_data_10();
        }

        /// <summary>
        /// Calls usp_frm_AllFormat with QryType 8 to fetch one annex group by id. The string fields
        /// sFormid and gsEntryid and the id argument are bound as Int32, so they must hold integer
        /// text or the command fails when executed.
        /// </summary>
        private DataSet get_data_Annex_10(String id)
        {
            Database uploadForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dcmd = uploadForm.GetStoredProcCommand("usp_frm_AllFormat");
            uploadForm.AddInParameter(dcmd, "@QryType", System.Data.DbType.Int32, 8);
            uploadForm.AddInParameter(dcmd, "@FormId", System.Data.DbType.Int32, sFormid);
            uploadForm.AddInParameter(dcmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            uploadForm.AddInParameter(dcmd, "@AssYear", System.Data.DbType.String, AssYear);
            uploadForm.AddInParameter(dcmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            uploadForm.AddInParameter(dcmd, "@id", System.Data.DbType.Int32, id);

            return uploadForm.ExecuteDataSet(dcmd);
        }
        /// <summary>
        /// Same procedure with QryType 6 and no group id; it returns the main data set for the form
        /// built from the shared fields.
        /// </summary>
        private DataSet get_data_10()
        {
            Database uploadForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dcmd = uploadForm.GetStoredProcCommand("usp_frm_AllFormat");
            uploadForm.AddInParameter(dcmd, "@QryType", System.Data.DbType.Int32, 6);
            uploadForm.AddInParameter(dcmd, "@FormId", System.Data.DbType.Int32, sFormid);
            uploadForm.AddInParameter(dcmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            uploadForm.AddInParameter(dcmd, "@AssYear", System.Data.DbType.String, AssYear);
            uploadForm.AddInParameter(dcmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);

            return uploadForm.ExecuteDataSet(dcmd);
        }
   }
}
