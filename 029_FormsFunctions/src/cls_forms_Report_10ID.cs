/*
 * Builds RTF report output for tax form layouts. print_data_10ID writes a complete letter into the
 * shared RTF document mrtf as a series of tables. Its values come from form-entry rows, each keyed
 * by a numeric id and holding an ElementData value, filtered per form tab; address fields are
 * built by joining the non-blank parts. Form10IEA_report sets the party, year, entry and form
 * fields and the RTF target, and then starts the 10IEA print. get_data_10IEA and
 * get_data_Annex_10IEA call the same stored procedure with query types 6 and 8 and read those
 * fields, so the fields must be set before either runs. GetStatus and getNatureofunit turn
 * two-digit codes into display text and return an empty string for unknown codes.
 */
namespace FormsFunctions
{
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Web;

    public partial class cls_forms_Report
    {
        /// <summary>
        /// Writes the letter in order: title, addressee block, declaration, numbered company
        /// details, sector/sub-sector grid, affirmations, place and date, then the signature block.
        /// Each section sets colwidth and borders, opens a table with AddTable, fills it with
        /// PrintInTable rows and closes it with EndTable. Layout fields stay set between sections,
        /// so a section keeps whatever the previous one left unless it defines them again.
        /// </summary>
        private void print_data_10ID()
        {
            FormsGeneral general = new FormsGeneral();
            // Orientation and margins go to PageSettings by ref, so they must be assigned before
            // that call. RightMargin is not assigned here and keeps its current value.
            this.pageorientation = PrintOrientation.Potrait;
            this.TopMargin = ".5";
            this.BotMargin = ".5";
            this.LeftMargin = ".5";
            this.mrtf.PageSettings(ref this.pageorientation, ref this.LeftMargin, ref this.RightMargin, ref this.TopMargin, ref this.BotMargin, ref this.FirstPage, ref this.col136printer, ref this.samefontforwhole, ref this.shirnk);
            this.TopBorder = false;
            this.BottomBorder = false;
            this.LeftBorder = false;
            this.RightBorder = false;
            this.ColumnHeight = 160;
            this.fontname = "Arial";
            this.FontSize = "10";
            // Font fields only take effect when the matching mrtf call runs. Changing FontSize
            // alone, as at 36 and 41, needs the FontSize call that follows it.
            this.mrtf.FontName(ref this.fontname);
            this.FontBold = false;
            this.mrtf.FontBold(ref this.FontBold);
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            this.mrtf.Alignment("C");
            // One column of width 10900 spans the title lines. In each PrintInTable item list,
            // markers such as "\B" and "\C" come before the text they format.
            this.rtfFunc.DefineArray(ref this.colwidth, new object[] { 10900 });
            this.setBorder(false, false, false, false);
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\B", @"\C", "FORM No. 10-ID" });
            this.FontSize = "8";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\C", "[See sub-rule (1) of rule 21AF]" });
            this.fontname = "Arial";
            this.mrtf.FontName(ref this.fontname);
            this.FontSize = "9";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\B", @"\C", "Application for exercise of option under sub-section (7) of section 115BAB of the Income-tax Act, 1961" });
            this.mrtf.EndTable();
            // Table 0 holds the element rows and table 1 the list of tabs. Renaming them allows
            // lookup by name. Rows 0, 1 and 2 of the tabs table pick the tab for each section, so
            // at least three tab rows must exist.
            DataSet set = this.get_data_10ID();
            set.Tables[0].TableName = "tbl_frm_AllFormat";
            set.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            this.tbl_frm_AllFormat10ID = set.Tables["tbl_frm_AllFormat"];
            this.tbl_frm_AllFormatTabs10ID = set.Tables["tbl_frm_AllFormatTabs"];
            int index = 0;
            DataView defaultView = this.tbl_frm_AllFormat10ID.DefaultView;
            // RowFilter narrows the element rows to the first tab. ToTable copies the filtered
            // rows, so the Select calls below search only that tab.
            defaultView.RowFilter = "FormNoTab='" + this.tbl_frm_AllFormatTabs10ID.Rows[index]["FormNoTab"].ToString() + "'";
            DataTable table = defaultView.ToTable();
            // Ids 3, 5 and 7 are read without a length check, so those rows must exist in the
            // first tab. An empty Select result would make [0] throw IndexOutOfRangeException.
            DataRow[] rowArray2 = table.Select("id=3", "");
            string dataSource = rowArray2[0]["ElementData"].ToString();
            rowArray2 = table.Select("id=5", "");
            string str3 = rowArray2[0]["ElementData"].ToString();
            rowArray2 = table.Select("id=7", "");
            string str4 = rowArray2[0]["ElementData"].ToString();
            // The address is built from optional parts. Each later part is appended after one
            // space, and only when present and not blank. The order follows these Select calls,
            // not the id order: 21 comes before 20. Ids 18 and 20 hold codes that return_state and
            // return_Country map to text.
            string str5 = "";
            rowArray2 = table.Select("id=12", "");
            if (rowArray2.Length != 0)
            {
                // Id 12 is taken even if blank. If it is "", the next part starts with a space,
                // and the Trim at 128 removes it.
                str5 = rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=13", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str5 = str5 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=14", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str5 = str5 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=16", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str5 = str5 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=17", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str5 = str5 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=18", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str5 = str5 + " " + this.return_state(rowArray2[0]["ElementData"].ToString());
            }
            rowArray2 = table.Select("id=21", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str5 = str5 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=20", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str5 = str5 + " " + this.return_Country(rowArray2[0]["ElementData"].ToString());
            }
            // PAN (id 26) and previous year (id 27) default to empty strings when missing and go
            // into the declaration as they are.
            rowArray2 = table.Select("id=26", "");
            string str6 = "";
            if (rowArray2.Length != 0)
            {
                str6 = rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=27", "");
            string str7 = "";
            if (rowArray2.Length != 0)
            {
                str7 = rowArray2[0]["ElementData"].ToString();
            }
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", "To," });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", "The Assessing Officer," });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", @"\B", dataSource });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", "Sir/Madam," });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "" });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.AddTable();
            // The declaration joins the name from id 5, the text from id 7 (trimmed), the address
            // (trimmed), the PAN and the previous year into one justified paragraph. For example,
            // str3 "X" starts the text "I X on behalf of ".
            string str8 = "I " + str3 + " on behalf of ";
            str8 = str8 + " [name and registered address of the company exercising the option under sub-section (5) of section 115BAA] " + str4.Trim() + " " + str5.Trim() + " having Permanent Account Number (PAN) " + str6 + " do hereby exercise the option referred to in sub-section (5) of section 115BAB of the Income-tax Act, 1961 (the Act) for previous year " + str7 + " and subsequent years.";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\J", str8 });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", "2. The details of the company are given below:" });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            // The shared defaultView is switched to the second tab. The filter set here replaces
            // the earlier one for every later ToTable on this view.
            defaultView.RowFilter = "FormNoTab='" + this.tbl_frm_AllFormatTabs10ID.Rows[1]["FormNoTab"].ToString() + "'";
            table = defaultView.ToTable();
            // Four columns: an empty indent, the item number, the label and the value. Their
            // widths 500, 500, 3000 (0xbb8) and 6900 (0x1af4) add up to 10900, the same as the
            // title column. The list goes through DArrwid before DefineArray.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 500, 0xbb8, 0x1af4 }));
            this.setBorder(false, false, false, false);
            this.AddTable();
            rowArray2 = table.Select("id=32", "");
            str8 = "";
            if (rowArray2.Length != 0)
            {
                str8 = rowArray2[0]["ElementData"].ToString();
            }
            // Each details row passes an empty first cell, followed by marker-and-text groups for
            // the number, the label and the bold value.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(i)", @"\L", "Name of the Company", @"\B", @"\L", str8 });
            // Id 33 is compared after ToUpper, so "y" or "Y" prints "Yes" and "n" or "N" prints
            // "No". Any other value leaves the cell empty.
            rowArray2 = table.Select("id=33", "");
            str8 = "";
            if (rowArray2.Length != 0)
            {
                if (rowArray2[0]["ElementData"].ToString().ToUpper() == "Y")
                {
                    str8 = "Yes";
                }
                else if (rowArray2[0]["ElementData"].ToString().ToUpper() == "N")
                {
                    str8 = "No";
                }
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(ii)", @"\L", "Whether a Domestic company", @"\B", @"\L", str8 });
            str8 = "";
            rowArray2 = table.Select("id=34", "");
            if (rowArray2.Length != 0)
            {
                str8 = rowArray2[0]["ElementData"].ToString();
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(iii)", @"\L", "PAN", @"\B", @"\L", str8 });
            // The registered address is built the same way from the second tab's ids 38 to 47. Id
            // 47 comes before id 46, and ids 44 and 46 are codes mapped by return_state and
            // return_Country.
            string str9 = "";
            rowArray2 = table.Select("id=38", "");
            if (rowArray2.Length != 0)
            {
                str9 = rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=39", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str9 = str9 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=40", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str9 = str9 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=42", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str9 = str9 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=43", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str9 = str9 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=44", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str9 = str9 + " " + this.return_state(rowArray2[0]["ElementData"].ToString());
            }
            rowArray2 = table.Select("id=47", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str9 = str9 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=46", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str9 = str9 + " " + this.return_Country(rowArray2[0]["ElementData"].ToString());
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(iv)", @"\L", "Registered Address", @"\B", @"\L", str9 });
            str8 = "";
            rowArray2 = table.Select("id=50", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str8 = rowArray2[0]["ElementData"].ToString();
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(v)", @"\L", "Date of Incorporation", @"\B", @"\L", str8 });
            // Row (vi) has an empty value cell. The sector and sub-sector grid below supplies its
            // content.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(vi)", @"\L", "Nature of business or activities", @"\B", @"\L", "" });
            this.mrtf.EndTable();
            // Annex rows for element id 52 come from get_data_Annex_10ID. Each distinct rowindex
            // becomes one printed row of the grid.
            DataTable table2 = this.get_data_Annex_10ID("52").Tables[0];
            int num2 = 0;
            // ToTable(true, "rowindex") keeps only distinct rowindex values. For example, rows
            // with rowindex 1, 1 and 2 give two entries.
            DataTable sourceTable = table2.DefaultView.ToTable(true, new string[] { "rowindex" });
            string text = "";
            // The grid is printed only when at least one annex row exists.
            if (sourceTable.Rows.Count > 0)
            {
                // Three columns of 1000, 4000 and 5894 (0x3e8, 0xfa0, 0x1706). The border arrays
                // set which lines show for this grid before AddTable.
                this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 0x3e8, 0xfa0, 0x1706 }));
                this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { 1 });
                this.setBorder(false, false, true, true);
                this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 2, 3 });
                this.AddTable();
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "Sector", @"\L", "Sub Sector" });
                for (num2 = 0; num2 < sourceTable.Rows.Count; num2++)
                {
                    // In each rowindex group, the id 53 row holds the sector code, which
                    // return10D_sector turns into text. The other rows in the group form the
                    // sub-sector cell.
                    rowArray2 = table2.Select("id=53 and rowindex = " + sourceTable.Rows[num2]["rowindex"].ToString(), "");
                    str8 = "";
                    if (rowArray2.Length != 0)
                    {
                        str8 = this.return10D_sector(rowArray2[0]["ElementData"].ToString());
                    }
                    rowArray2 = table2.Select("id<>53 and rowindex = " + sourceTable.Rows[num2]["rowindex"].ToString(), "");
                    text = "";
                    for (int i = 0; i < rowArray2.Length; i++)
                    {
                        // A comma goes in only once text is non-blank. For example, values "A" and
                        // "B" give "A,B". If the first value is blank, the next one is appended
                        // without a comma.
                        text = text + ((text.Trim() == "") ? rowArray2[i]["ElementData"].ToString() : ("," + rowArray2[i]["ElementData"]).ToString());
                    }
                    this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\B", @"\L", str8, @"\B", @"\L", text });
                }
                this.mrtf.EndTable();
                // After the grid, one empty three-cell row is printed with its left and right
                // lines removed for columns 1 to 3.
                this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { 1, 2, 3 });
                this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { 1, 2, 3 });
                this.AddTable();
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });
            }
            this.mrtf.EndTable();
            str8 = "";
            // Id 57 is read from table, which still holds the second tab, because the annex rows
            // were kept separately in table2.
            rowArray2 = table.Select("id=57", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str8 = rowArray2[0]["ElementData"].ToString();
            }
            this.mrtf.EndTable();
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 500, 0xbb8, 0x1af4 }));
            this.setBorder(false, false, false, false);
            // TopLineDisplay is reset to {0}, and the line-remove arrays are widened to four
            // columns. This stops the grid's border settings from carrying into row (vii).
            this.rtfFunc.DefineArray(ref this.TopLineDisplay, new object[] { 0 });
            this.rtfFunc.DefineArray(ref this.LeftLineRemove, new object[] { 1, 2, 3, 4 });
            this.rtfFunc.DefineArray(ref this.RightLineRemove, new object[] { 1, 2, 3, 4 });
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(vii)", @"\L", "Date of commencement of manufacturing/production", @"\B", @"\L", str8 });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            // Back to one full-width column. The border arrays are not defined again here, so
            // their last values still apply to this table.
            this.rtfFunc.DefineArray(ref this.colwidth, new object[] { 10900 });
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", "3. I understand that the above option, once exercised for any previous year, cannot be subsequently withdrawn for the same or any other previous year." });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", "4. I do hereby affirm that;" });
            this.mrtf.EndTable();
            // Widths 500, 500 and 9900 give an indent, the item number and the affirmation text,
            // adding up to 10900.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 500, 9900 }));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(i)", @"\L", " the business has not been formed by splitting up or reconstruction of a business already in existence except for as provided in section 33B." });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(ii)", @"\L", " the company does not use any machinery or plant previously used except as provided in Explanation 1 and Explanation 2." });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(iii)", @"\L", " the company does not use any building previously used as a hotel or convention centre, in respect of which deduction under section 80-ID has been claimed and allowed." });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", @"\L", "(iv)", @"\L", " the company is not engaged in any business other than the business of manufacture or production of any article or thing and research in relation to, or distribution of, such article or thing manufactured or produced by it as specified against point 2(vi) above." });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.rtfFunc.DefineArray(ref this.colwidth, new object[] { 10900 });
            this.AddTable();
            str8 = "5. I do hereby further affirm that the conditions stipulated in section 115BAB in addition to the above conditions are and shall be satisfied by the aforesaid company.";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\J", str8 });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            // The third tab (tabs row 2) holds the place, date and signatory details that the rest
            // of the method reads.
            defaultView.RowFilter = "FormNoTab='" + this.tbl_frm_AllFormatTabs10ID.Rows[2]["FormNoTab"].ToString() + "'";
            table = defaultView.ToTable();
            this.setBorder(false, false, false, false);
            // A 1000-wide label column (0x3e8) and a 9700-wide value column serve the Place and
            // Date rows.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 0x3e8, 9700 }));
            this.AddTable();
            str8 = "";
            rowArray2 = table.Select("id=85", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str8 = rowArray2[0]["ElementData"].ToString();
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", "Place:", @"\B", @"\L", str8 });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.AddTable();
            str8 = "";
            rowArray2 = table.Select("id=86", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str8 = rowArray2[0]["ElementData"].ToString();
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\L", "Date:", @"\B", @"\L", str8 });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            // One column of 10800 (0x2A30), right-aligned, for the closing line.
            this.rtfFunc.DefineArray(ref this.colwidth, new object[] { 0x2A30 });
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\R", "Yours faithfully," });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            // Columns of 7800 (0x1e78) and 3000 (0xbb8). The labels sit right-aligned in the first
            // and the bold values left-aligned in the second.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 0x1e78, 0xbb8 }));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\R", "Signature of Principal Officer", @"\L", "" });
            str8 = "";
            rowArray2 = table.Select("id=88", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str8 = rowArray2[0]["ElementData"].ToString();
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\R", "Name", @"\B", @"\L", str8 });
            str8 = "";
            rowArray2 = table.Select("id=89", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str8 = rowArray2[0]["ElementData"].ToString();
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\R", "Designation", @"\B", @"\L", str8 });
            // The signatory address is built from the third tab in the same way as the other
            // addresses: id 91 is taken even if blank, id 95 comes before id 94, and ids 104 and
            // 94 are mapped by return_state and return_Country.
            string str10 = "";
            rowArray2 = table.Select("id=91", "");
            if (rowArray2.Length != 0)
            {
                str10 = rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=92", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str10 = str10 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=93", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str10 = str10 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=98", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str10 = str10 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=102", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str10 = str10 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=104", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str10 = str10 + " " + this.return_state(rowArray2[0]["ElementData"].ToString());
            }
            rowArray2 = table.Select("id=95", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str10 = str10 + " " + rowArray2[0]["ElementData"].ToString();
            }
            rowArray2 = table.Select("id=94", "");
            if ((rowArray2.Length != 0) && (rowArray2[0]["ElementData"].ToString().Trim() != ""))
            {
                str10 = str10 + " " + this.return_Country(rowArray2[0]["ElementData"].ToString());
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { @"\R", "Address", @"\B", @"\L", str10 });
            this.mrtf.EndTable();
        }
        
        /// <summary>
        /// The fields are stored first because get_data_10IEA and the annex getter read PartyCode,
        /// AssYear, gsEntryid and sFormid. mrt becomes the shared mrtf document that the print step
        /// writes into.
        /// </summary>
        private void Form10IEA_report(ref RTFDoc.RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            this.PartyCode = Pt;
            this.AssYear = ay;
            this.gsEntryid = EntryID;
            this.sFormid = Formid;
            this.mrtf = mrt;
            this.compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string s = "nn";
            // The output path is the server-mapped path of "nn" with ".rtf" appended. It is passed
            // by ref to mrtf.Add before any content is printed.
            string filename = HttpContext.Current.Server.MapPath(s) + ".rtf";
            this.mrtf.Add(ref filename);
            this.print_data_10IEA();
        }
        
        /// <summary>
        /// Calls usp_frm_AllFormat with QryType 6 and the stored form, party, year and entry
        /// values, and returns every table the procedure produces. sFormid and gsEntryid are
        /// strings sent as Int32 parameters, so they must hold integer text.
        /// </summary>
        private DataSet get_data_10IEA()
        {
            DataSet set = new DataSet();
            Database database = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand storedProcCommand = database.GetStoredProcCommand("usp_frm_AllFormat");
            database.AddInParameter(storedProcCommand, "@QryType", DbType.Int32, 6);
            database.AddInParameter(storedProcCommand, "@FormId", DbType.Int32, this.sFormid);
            database.AddInParameter(storedProcCommand, "@PartyCode", DbType.String, this.PartyCode);
            database.AddInParameter(storedProcCommand, "@AssYear", DbType.String, this.AssYear);
            database.AddInParameter(storedProcCommand, "@EntryID", DbType.Int32, this.gsEntryid);
            new DataSet();
            return database.ExecuteDataSet(storedProcCommand);
        }
        
        private DataSet get_data_Annex_10IEA(string id)
        {
            DataSet set = new DataSet();
            Database database = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand storedProcCommand = database.GetStoredProcCommand("usp_frm_AllFormat");
            database.AddInParameter(storedProcCommand, "@QryType", DbType.Int32, 8);
            database.AddInParameter(storedProcCommand, "@FormId", DbType.Int32, this.sFormid);
            database.AddInParameter(storedProcCommand, "@PartyCode", DbType.String, this.PartyCode);
            database.AddInParameter(storedProcCommand, "@AssYear", DbType.String, this.AssYear);
            database.AddInParameter(storedProcCommand, "@EntryID", DbType.Int32, this.gsEntryid);
            database.AddInParameter(storedProcCommand, "@id", DbType.Int32, id);
            new DataSet();
            return database.ExecuteDataSet(storedProcCommand);
        }
        
        /// <summary>
        /// Codes must match exactly as two-digit strings. "1" does not match "01", and codes not
        /// listed, such as "02", return an empty string.
        /// </summary>
        private string GetStatus(string statu)
        {
            string str = "";
            switch (statu)
            {
                case "01":
                    return "Individual";

                case "03":
                    return "H.U.F";

                case "05":
                    return "Firm";

                case "07":
                    return "AOP";

                case "08":
                    return "AOP Trust";

                case "09":
                    return "Body Of Individual";

                case "10":
                    return "Artificial Jurdicial Person";

                case "11":
                    return "Co-Operative Society";

                case "12":
                    return "Company Public Interested";

                case "13":
                    return "Company Public Not Interested";

                case "14":
                    return "Company Private";

                case "16":
                    return "Local Authority";
            }
            return str;
        }
        
        /// <summary>
        /// The list is split on '~' into "code^name" entries and searched in order, and the first
        /// match wins. For example, "04" returns "Manufacturing". The leading "^" gives a first
        /// entry whose code is empty, so an empty input also returns an empty string.
        /// </summary>
        private string getNatureofunit(string str)
        {
            string str2 = "";
            string[] strArray4 = "^~01^Agriculture, Animal Husbandry &Forestry~02^Fish Farming~03^Mining And Quarrying~04^Manufacturing~05^Electricity, Gas And Water~06^Construction~07^Real Estate And Renting Services~08^Renting Of Machinery~09^Wholesale And Retail Trade~10^Hotels, Restaurants And Hospitality Services~11^Transport & Logistics Services~12^Post And Telecommunication Services~13^Financial Intermediation Services~14^Computer And Related Services~15^Research And Development~16^Professions~17^Education Services~18^Health Care Services~19^Social And Community Work~20^Culture And Sport~21^Other Services~22^Extra Territorial Organisations And Bodies".Split(new char[] { '~' });
            int num2 = 0;
            string[] strArray = null;
            for (num2 = 0; num2 < strArray4.Length; num2++)
            {
                strArray = strArray4[num2].Split(new char[] { '^' });
                if (strArray[0] == str)
                {
                    str2 = strArray[1];
                    break;
                }
            }
            return str2;
        }
        
    }
}
