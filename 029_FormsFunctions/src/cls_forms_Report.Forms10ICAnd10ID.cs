/*
 * Builds the Form 10-IC document as RTF from stored form data. It also holds the entry point and
 * data helpers used for Form 10-ID. Form10ID_report first stores the party, assessment year, entry
 * and form ids in shared fields and opens the output file. The two fetch helpers read those fields
 * when they run the usp_frm_AllFormat procedure: one returns the flat element table and its tab
 * list, the other returns repeating annexure rows for one element id. print_data_10IC filters that
 * element data by tab and looks up individual element ids. It then writes heading, letter,
 * numbered points and signature block as a series of tables.
 */
using System;
using System.Linq;
using System.Data;
using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        #region Form 10IC
        /// <summary>
        /// Renders Form 10-IC into mrtf. The shared fields that get_data_10ID and
        /// get_data_Annex_10ID read must already be set, and mrtf must already be open. Page setup
        /// and fonts come first, then the fixed heading, the letter body, points 2 to 7 and the
        /// signature block. Each block opens with AddTable and closes with EndTable, after the
        /// column widths, removed lines and borders have been set.
        /// </summary>
        private void print_data_10IC()
        {
            FormsGeneral fg = new FormsGeneral();
            this.pageorientation = PrintOrientation.Potrait;
            this.TopMargin = ".5";
            this.BotMargin = ".5";
            this.LeftMargin = ".5";
            // The right margin is not assigned here, so PageSettings receives whatever value the
            // RightMargin field already holds.
            this.mrtf.PageSettings(ref this.pageorientation, ref this.LeftMargin, ref this.RightMargin,
                ref this.TopMargin, ref this.BotMargin, ref this.FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            this.ColumnHeight = 160;
            this.fontname = "Arial";
            this.FontSize = "10";
            mrtf.FontName(ref fontname);
            this.FontBold = false;
            this.mrtf.FontBold(ref FontBold);
            this.mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("C");
            // A single 10900-wide column holds the centred heading lines. The later multi-column
            // layouts also add up to 10900, for example 500+500+3000+6900 and 200+8700+2000.
            rtfFunc.DefineArray(ref this.colwidth, 10900);
            setBorder(false, false, false, false);
            AddTable();

            // In the PrintInTable calls throughout this method, each cell's text comes after its
            // format codes such as \B and \C. An argument with no code before it, often an empty
            // string, is a cell of its own.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM No. 10-IC");

            // The font size is changed between rows of the same table, so the sub-rule line prints
            // at size 8 and the title line below it at size 9.
            this.FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See sub-rule (1) of rule 21AE]");

            this.fontname = "Arial";
            mrtf.FontName(ref fontname);
            this.FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application for exercise of option under sub-section (5) of section 115BAA of the Income - tax Act, 1961");
            mrtf.EndTable();


            // Form 10-IC reads its data through the same QryType 6 fetch used for Form 10-ID.
            // Table 0 holds the element rows and table 1 holds the list of tabs.
            DataSet dstbl = get_data_10ID();
            #region Table
            // Renaming the two result tables lets the lines below fetch them by name, whatever
            // names the procedure returned.
            dstbl.Tables[0].TableName = "tbl_frm_AllFormat";
            dstbl.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            tbl_frm_AllFormat10IC = dstbl.Tables["tbl_frm_AllFormat"];
            tbl_frm_AllFormatTabs10IC = dstbl.Tables["tbl_frm_AllFormatTabs"];
            #endregion
            int rowindex = 0;
            System.Data.DataView dv = tbl_frm_AllFormat10IC.DefaultView;
            // Each element row carries a FormNoTab value. Filtering the default view by the
            // FormNoTab of a row in the tab table restricts the lookups to that tab's elements.
            // Row 0 of the tab table is the first tab and row 1 the second.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IC.Rows[rowindex]["FormNoTab"].ToString() + "'";
            // ToTable copies the filtered rows. Later changes to dv.RowFilter therefore have no
            // effect on dt until ToTable is called again.
            DataTable dt = dv.ToTable();
            DataRow[] Foundrows;

            Foundrows = dt.Select("id=3", "");
            string name = Foundrows[0]["ElementData"].ToString();

            // Designation, company name, office address, PAN and previous year are all read from
            // the second tab.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IC.Rows[1]["FormNoTab"].ToString() + "'";
            dt = dv.ToTable();

            Foundrows = dt.Select("id=5", "");
            string designation = Foundrows[0]["ElementData"].ToString();

            Foundrows = dt.Select("id=7", "");
            string companyname = Foundrows[0]["ElementData"].ToString();
            // The office address is built from one element after another. Each element is appended
            // after a space only when it is non-blank. State and country codes are first converted
            // through return_state and return_Country. Parts are added in the order of the Select
            // calls, not in id order, so id 21 comes before id 20.
            string Officeno = "";
            Foundrows = dt.Select("id=12", "");
            if (Foundrows.Length > 0)
            {
                Officeno = Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=13", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                Officeno += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=14", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                Officeno += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=16", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                Officeno += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=17", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                Officeno += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=18", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                Officeno += " " + return_state(Foundrows[0]["ElementData"].ToString());
            }
            Foundrows = dt.Select("id=21", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                Officeno += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=20", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                Officeno += " " + return_Country(Foundrows[0]["ElementData"].ToString());
            }

            Foundrows = dt.Select("id=26", "");
            string panno = "";
            if (Foundrows.Length > 0)
            {
                panno = Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=27", "");
            string prevyear = "";
            if (Foundrows.Length > 0)
            {
                prevyear = Foundrows[0]["ElementData"].ToString();
            }

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To,");
            rtfFunc.PrintInTable(ref mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "The Assessing Officer,");
            rtfFunc.PrintInTable(ref mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", name);
            rtfFunc.PrintInTable(ref mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sir/Madam,");
            rtfFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            AddTable();
            // The letter paragraph inserts the designation, company name, assembled address, PAN
            // and previous year into fixed wording. Any of them left empty leaves a gap in the
            // sentence rather than an error.
            string strtxt = "I " + designation + " on behalf of ";
            strtxt += " [name and registered address of the company exercising the option under sub-section (5) of section 115BAA] " + companyname.Trim() + " " + Officeno.Trim() + " having Permanent Account Number (PAN) " + panno + " do hereby exercise the option referred to in sub-section (5) of section 115BAA of the Income-tax Act, 1961 (the Act) for previous year " + prevyear;
            strtxt += " and subsequent years.";

            rtfFunc.PrintInTable(ref mrtf, "\\J", strtxt);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2. The details of the company are given below:");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IC.Rows[1]["FormNoTab"].ToString() + "'";
            dt = dv.ToTable();

            // Point 2 is a four-column table. An empty first cell, a roman-numeral label, the
            // caption and the bold value give widths 500, 500, 3000 and 6900, which add up to
            // 10900.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 3000, 6900));
            setBorder(false, false, false, false);
            AddTable();
            // This filter replaces the one set just above, so the company details in point 2 are
            // read from the first tab.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IC.Rows[0]["FormNoTab"].ToString() + "'";
            dt = dv.ToTable();

            Foundrows = dt.Select("id=32", "");
            strtxt = "";
            if (Foundrows.Length > 0)
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(i)", "\\L", "Name of the Company", "\\B", "\\L", strtxt);

            // Only Y or N, in either case, become Yes or No. Any other stored value leaves the
            // cell blank.
            Foundrows = dt.Select("id=33", "");
            strtxt = "";
            if (Foundrows.Length > 0)
            {
                if (Foundrows[0]["ElementData"].ToString().ToUpper() == "Y") strtxt = "Yes";
                else if (Foundrows[0]["ElementData"].ToString().ToUpper() == "N") strtxt = "No";
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(ii)", "\\L", "Whether a Domestic company", "\\B", "\\L", strtxt);

            strtxt = "";
            Foundrows = dt.Select("id=34", "");
            if (Foundrows.Length > 0)
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(iii)", "\\L", "PAN", "\\B", "\\L", strtxt);

            // The registered address is assembled in the same way as the office address: non-blank
            // parts joined by single spaces, with ids 44 and 46 passed through return_state and
            // return_Country.
            strtxt = "";
            Foundrows = dt.Select("id=38", "");
            if (Foundrows.Length > 0)
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=39", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=40", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=42", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=43", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=44", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + return_state(Foundrows[0]["ElementData"].ToString());
            }
            Foundrows = dt.Select("id=47", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=46", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + return_Country(Foundrows[0]["ElementData"].ToString());
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(iv)", "\\L", "Registered Address", "\\B", "\\L", strtxt);

            strtxt = "";
            Foundrows = dt.Select("id=50", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(v)", "\\L", "Date of Incorporation", "\\B", "\\L", strtxt);
            // Item (vi) prints with an empty value. The sector table that follows under it
            // supplies the content.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(vi)", "\\L", "Nature of business or activities", "\\B", "\\L", "");

            mrtf.EndTable();
            // Annexure rows for element 52 come back as a flat table. Each row holds an id, a
            // rowindex and ElementData, and all rows that share a rowindex form one sector entry.
            System.Data.DataTable dt10ic = get_data_Annex_10ID("52").Tables[0];
            rowindex = 0;
            // The distinct rowindex values give one printed row per entry. For example, rows with
            // rowindex 1,1,1,2,2 yield two entries.
            System.Data.DataTable dtIndex = dt10ic.DefaultView.ToTable(true, "rowindex");
            string natrActivity = "";
            // The sector table, including its header, is only drawn when the annexure has at least
            // one entry.
            if (dtIndex.Rows.Count > 0)
            {
                // The sector table has three columns: an empty indent column of 1000 and sector
                // and sub-sector columns of 4000 and 5900.
                rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 4000, 5900));
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                setBorder(false, false, true, true);

                rtfFunc.DefineArray(ref TopLineDisplay, 2, 3);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Sector", "\\L", "Sub Sector");
                for (rowindex = 0; rowindex < dtIndex.Rows.Count; rowindex++)
                {
                    // Element 53 holds the sector code, which return10D_sector turns into its
                    // label. A code missing from that list prints as an empty cell.
                    Foundrows = dt10ic.Select("id=53 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    strtxt = "";
                    if (Foundrows.Length > 0)
                    {
                        strtxt = return10D_sector(Foundrows[0]["ElementData"].ToString());
                    }
                    // All other elements of the same entry are treated as sub-sector values and
                    // joined with commas. For example, "A" then "B" gives "A, B". A comma is only
                    // added once the accumulated text is non-blank, so a leading empty value adds
                    // no separator.
                    Foundrows = dt10ic.Select("id<>53 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    natrActivity = "";
                    if (Foundrows.Length > 0)
                    {
                        for (int i = 0; i < Foundrows.Length; i++)
                            natrActivity += natrActivity.Trim() == "" ? Foundrows[i]["ElementData"].ToString() : (", " + Foundrows[i]["ElementData"].ToString());
                    }
                    rtfFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", strtxt, "\\B", "\\L", natrActivity);
                }
                mrtf.EndTable();
                // After the data rows, a second table is opened with the left and right lines
                // removed on all three columns. It holds a single empty row.
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "", "");
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // From here to the end, dt holds the second tab's elements. Points 3, 4 and 5 and the
            // place, date and signatory details are all read from it.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IC.Rows[1]["FormNoTab"].ToString() + "'";
            dt = dv.ToTable();
            strtxt = "";
            Foundrows = dt.Select("id=57", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                // Here only an exact uppercase "Y" counts as Yes, and any other non-blank value
                // prints No. So a stored "y" prints No here, while point 2(ii) would show Yes for
                // it.
                strtxt = Foundrows[0]["ElementData"].ToString() == "Y" ? "Yes" : "No";
            }

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(200, 8700, 2000));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "(i) Whether the company has any Unit in International Financial Services Centre (IFSC), as referred to in sub-section (1A) of section 80 LA", "\\B", "\\L", strtxt);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, DArrwid(200, 10700));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(ii) If answer to (i) is Yes, provide following details:");
            mrtf.EndTable();
            // The IFSC unit details come from the annexure rows for element 58 and are grouped by
            // rowindex in the same way as the sector entries.
            dt10ic = get_data_Annex_10ID("58").Tables[0];
            rowindex = 0;
            dtIndex = dt10ic.DefaultView.ToTable(true, "rowindex");
            string unit = "";
            string addrass = "";
            string natur = "";
            // The unit table is drawn only when at least one unit entry exists. Otherwise only the
            // point 3(ii) caption appears.
            if (dtIndex.Rows.Count > 0)
            {
                // The five unit columns are an empty indent, unit, name, address and nature of
                // activities. Their widths of 1000, 1000, 2500, 3400 and 3000 add up to 10900.
                rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 1000, 2500, 3400, 3000));
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                setBorder(false, false, true, true);

                rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Unit", "\\L", "Name", "\\L", "Address of Unit", "\\L", "Nature of Activities undertaken in Unit");
                for (rowindex = 0; rowindex < dtIndex.Rows.Count; rowindex++)
                {
                    // Element 59 prints under the Unit heading and element 60 under Name, in the
                    // order of the PrintInTable call below.
                    Foundrows = dt10ic.Select("id=59 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    strtxt = "";
                    if (Foundrows.Length > 0)
                    {
                        strtxt = Foundrows[0]["ElementData"].ToString();
                    }
                    Foundrows = dt10ic.Select("id=60 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    unit = "";
                    if (Foundrows.Length > 0)
                    {
                        unit = Foundrows[0]["ElementData"].ToString();
                    }
                    // The unit address follows the same rule as the other addresses: element 61
                    // first, then each non-blank part after a space, with the state code converted
                    // through return_state.
                    addrass = "";
                    Foundrows = dt10ic.Select("id=61 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    if (Foundrows.Length > 0)
                    {
                        addrass = Foundrows[0]["ElementData"].ToString();
                    }
                    Foundrows = dt10ic.Select("id=62 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
                    {
                        addrass += " " + Foundrows[0]["ElementData"].ToString();
                    }
                    Foundrows = dt10ic.Select("id=63 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
                    {
                        addrass += " " + Foundrows[0]["ElementData"].ToString();
                    }
                    Foundrows = dt10ic.Select("id=66 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
                    {
                        addrass += " " + Foundrows[0]["ElementData"].ToString();
                    }
                    Foundrows = dt10ic.Select("id=67 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
                    {
                        addrass += " " + Foundrows[0]["ElementData"].ToString();
                    }
                    Foundrows = dt10ic.Select("id=68 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
                    {
                        addrass += " " + Foundrows[0]["ElementData"].ToString();
                    }
                    Foundrows = dt10ic.Select("id=69 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
                    {
                        addrass += " " + return_state(Foundrows[0]["ElementData"].ToString());
                    }
                    Foundrows = dt10ic.Select("id=65 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
                    {
                        addrass += " " + Foundrows[0]["ElementData"].ToString();
                    }
                    Foundrows = dt10ic.Select("id=70 and rowindex = " + dtIndex.Rows[rowindex]["rowindex"].ToString(), "");
                    natur = "";
                    if (Foundrows.Length > 0)
                    {
                        natur = Foundrows[0]["ElementData"].ToString();
                    }
                    rtfFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", strtxt, "\\B", "\\L", unit, "\\B", "\\L", addrass, "\\B", "\\L", natur);
                }
                mrtf.EndTable();
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            }

            mrtf.EndTable();
            mrtf.NewParaGraph();
            //------------ Point 4------------
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(200, 8700, 2000));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            AddTable();
            strtxt = "";
            // Point 4 uses the same Y-to-Yes mapping as point 3: only an exact "Y" prints Yes, and
            // any other non-blank value prints No.
            Foundrows = dt.Select("id=75", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt = Foundrows[0]["ElementData"].ToString() == "Y" ? "Yes" : "No";
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Whether option under sub-section (4) of section 115BA has been exercised in From 10-IB", "\\B", "\\L", strtxt);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            //------------ Point 5------------
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(200, 10700));
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            AddTable();
            addrass = "";
            Foundrows = dt.Select("id=77", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                addrass = Foundrows[0]["ElementData"].ToString();
            }
            natur = "";
            Foundrows = dt.Select("id=78", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                natur = Foundrows[0]["ElementData"].ToString();
            }
            // Elements 77 and 78 supply the exercise date and the previous year. The bracketed and
            // parenthetical wording in the sentence is printed as it stands.
            strtxt = "I do hereby withdraw the option under sub-section (4) of section 115BA exercised on [date] " + addrass + " in Form. No. 10IB, for previous year " + natur + " and subsequent years. (to be activated in the utility if answer to point 4 is Yes)";

            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\J", strtxt);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            //------------ Point 6------------
            AddTable();
            strtxt = "I understand that the option under sub-section (5) of section 115BAA, once exercised for any previous year, cannot be subsequently withdrawn for the same or any other previous year.";

            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "\\J", strtxt);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            //------------ Point 7------------
            AddTable();
            strtxt = "I do hereby further affirm that the conditions stipulated in section 115BAA are and shall be satisfied by the aforesaid company";

            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "\\J", strtxt);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            setBorder(false, false, false, false);
            // The place and date rows use a 1000-wide caption column and a 9700-wide bold value
            // column.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9700));
            AddTable();
            strtxt = "";
            Foundrows = dt.Select("id=85", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", "\\L", strtxt);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            AddTable();
            strtxt = "";
            Foundrows = dt.Select("id=86", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\B", "\\L", strtxt);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 10800);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Yours faithfully,");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The signature block sets right-aligned captions in a 7800-wide column against
            // 3000-wide bold values. Each of the following rows is one caption and value pair.
            rtfFunc.DefineArray(ref colwidth, DArrwid(7800, 3000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Signature of Principal Officer", "\\L", "");
            strtxt = "";
            Foundrows = dt.Select("id=88", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Name", "\\B", "\\L", strtxt);
            strtxt = "";
            Foundrows = dt.Select("id=89", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Designation", "\\B", "\\L", strtxt);

            // The signatory's address is built like the others. Element 91 starts it even when
            // blank, and ids 92 to 94 are then appended in call order, with state and country
            // codes converted.
            strtxt = "";
            Foundrows = dt.Select("id=91", "");
            if (Foundrows.Length > 0)
            {
                strtxt = Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=92", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=93", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=98", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=102", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=104", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + return_state(Foundrows[0]["ElementData"].ToString());
            }
            Foundrows = dt.Select("id=95", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + Foundrows[0]["ElementData"].ToString();
            }
            Foundrows = dt.Select("id=94", "");
            if (Foundrows.Length > 0 && Foundrows[0]["ElementData"].ToString().Trim() != "")
            {
                strtxt += " " + return_Country(Foundrows[0]["ElementData"].ToString());
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Address", "\\B", "\\L", strtxt);

            mrtf.EndTable();
        }

        /// <summary>
        /// Stores the party, assessment year, entry and form ids in the shared fields that
        /// get_data_10ID and get_data_Annex_10ID read. It then opens mrt at the path that the web
        /// server maps for "nn" with ".rtf" appended, and renders Form 10-ID into it. Keep the
        /// field assignments ahead of any data fetch, because the fetch helpers take their
        /// procedure parameters from these fields.
        /// </summary>
        private void Form10ID_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            // mrtf refers to the same RTF object the caller passed in, so everything written by
            // the print routine ends up in the caller's document.
            this.mrtf = mrt;
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string filename = "nn";
            string mpath = System.Web.HttpContext.Current.Server.MapPath(filename);
            mpath += ".rtf";
            mrtf.Add(ref mpath);
            print_data_10ID();
        }

        /// <summary>
        /// Runs usp_frm_AllFormat with QryType 6 for the current form, party, assessment year and
        /// entry. It returns the procedure's result set unchanged. print_data_10IC relies on the
        /// first table being the element rows and the second the tab list.
        /// </summary>
        private DataSet get_data_10ID()
        {
            DataSet ds = new DataSet();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            // The command object.
            System.Data.Common.DbCommand sqlComm = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(sqlComm, "@QryType", System.Data.DbType.Int32, 6);
            db.AddInParameter(sqlComm, "@FormId", System.Data.DbType.Int32, sFormid);
            db.AddInParameter(sqlComm, "@PartyCode", System.Data.DbType.String, PartyCode);
            db.AddInParameter(sqlComm, "@AssYear", System.Data.DbType.String, AssYear);
            db.AddInParameter(sqlComm, "@EntryID", System.Data.DbType.Int32, gsEntryid);

            ds = new DataSet();
            // The dataset comes straight from ExecuteDataSet; the ds instances created above are
            // never returned.
            return db.ExecuteDataSet(sqlComm);
        }
        private DataSet get_data_Annex_10ID(string id)
        {
            DataSet ds = new DataSet();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            // The command object.
            System.Data.Common.DbCommand sqlComm = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(sqlComm, "@QryType", System.Data.DbType.Int32, 8);
            db.AddInParameter(sqlComm, "@FormId", System.Data.DbType.Int32, sFormid);
            db.AddInParameter(sqlComm, "@PartyCode", System.Data.DbType.String, PartyCode);
            db.AddInParameter(sqlComm, "@AssYear", System.Data.DbType.String, AssYear);
            db.AddInParameter(sqlComm, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            // The id arrives as a string but is bound as an Int32 parameter, so callers pass
            // numeric text.
            db.AddInParameter(sqlComm, "@id", System.Data.DbType.Int32, id);

            ds = new DataSet();
            return db.ExecuteDataSet(sqlComm);
        }

        /// <summary>
        /// Looks up the sector label for a code in a fixed list. Entries are separated by '~', and
        /// each entry is split at '^' into a code and a label. The first entry whose code equals
        /// fnd exactly gives the label. For example, "04" returns "Manufacturing", while "4"
        /// matches nothing and returns an empty string.
        /// </summary>
        private string return10D_sector(string fnd)
        {
            string strfn = "";

            string strtxt = "-1^Select~01^Agriculture, Animal Husbandry & Forestry~02^Fish Farming~03^Mining And Quarrying~04^Manufacturing~05^Electricity, Gas And Water~06^Construction~07^Real Estate And Renting Services~08^Renting Of Machinery~09^Wholesale And Retail Trade~10^Hotels, Restaurants And Hospitality Services~11^Transport & Logistics Services~12^Post And Telecommunication Services~13^Financial Intermediation Services~14^Computer And Related Services~15^Research And Development~16^Professions~17^Education Services~18^Health Care Services~19^Social And Community Work~20^Culture And Sport~21^Other Services~22^Extra Territorial Organisations And Bodies";
            int i = 0;
            string[] fndarr = strtxt.Split('~');
            string[] spl = null;
            for (i = 0; i < fndarr.Length; i++)
            {
                spl = fndarr[i].Split('^');
                // The comparison is an exact string match, so codes must keep their leading zero.
                // An empty or null fnd matches no entry and leaves strfn empty.
                if (spl.Length > 0 && spl[0] == fnd)
                {
                    strfn = spl[1];
                    break;
                }
            }
            return strfn;
        }
        #endregion
    }
}
