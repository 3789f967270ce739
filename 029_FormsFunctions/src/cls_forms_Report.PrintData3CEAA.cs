/*
 * Writes Form No. 3CEAA as a run of tables into the shared mrtf writer: a centred title block,
 * Part A, Part B and a verification block. Single values come from get_data_3CEAA, one row per
 * element id, filtered by FormNoTab. Repeating grids come from get_data_Annex_3CEAA, one set of
 * element rows per RowIndex. Before AddTable, each table sets colwidth and the borders, and grids
 * also set the merge fields; rows are then written with PrintInTable, so these class fields are
 * shared state that each block overwrites. State, country and currency codes are shown as text
 * through the return_ lookups.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Data;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Net.Mail;
using Ionic.Zip;
using ICSharpCode.SharpZipLib.Zip;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Takes no arguments and returns nothing. All output goes through mrtf and the formatting
        /// fields of the class. The font, widths, borders and merge values it sets stay in those
        /// fields after it returns, so a later print method that relies on them sees the values
        /// from the last block here.
        /// </summary>
        private void print_data_3CEAA()
        {
            // tempdata collects joined text, such as the Part A addresses and the accounting year.
            // It is cleared before each use because several items share it. It also serves as the
            // empty-string source when the grid cell variables are reset further down.
            string tempdata = "";
            FormsGeneral frmGeneral = new FormsGeneral();

            // Only the orientation and the top and bottom margins are set here. LeftMargin,
            // RightMargin, FirstPage and the other flags passed to PageSettings keep whatever
            // values the class fields already hold, so the layout also depends on earlier code
            // that set them.
            pageorientation = PrintOrientation.Potrait;
            TopMargin = ".5";
            BotMargin = ".5";
            // Every argument goes by ref, so PageSettings may write back into these fields. It
            // runs before any table is started, which puts the page layout in place before the
            // first row is written.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // The four border booleans are cleared directly here. Every table below instead sets
            // its borders through setBorder just before AddTable.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // ColumnHeight is assigned only once in this method, so the value 160 stays in force
            // for every table below unless other code changes the field.
            ColumnHeight = 160;
            fontname = "Arial";
            FontSize = "16";
            // Each font field is handed to mrtf by ref right after it is set. The same pairing is
            // repeated before most blocks, so a block's font size is set explicitly rather than
            // left to whatever the previous block chose.
            mrtf.FontName(ref fontname);
            FontBold = false;
            // Bold is switched off at the writer level. Bold text is instead marked cell by cell
            // with the \B code inside the PrintInTable arrays, as in the title row below.
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            // Centre alignment is the writer setting, but every cell in this method still carries
            // its own \C, \L or \R code before its text.
            mrtf.Alignment("C");
            // A single column 10500 wide. Most later tables divide the same 10500 among their
            // columns; Part A, for example, uses 500 + 7000 + 3000. Title widths are passed as
            // they are, while most later widths go through DArrwid first.
            rtfFunc.DefineArray(ref colwidth, new object[] { 10500 });
            setBorder(false, false, false, false);
            // The widths and borders are assigned before AddTable is called. Reordering these
            // three steps would start the table before its column layout and borders are in place.
            AddTable();

            // Each array lists the format codes for a cell followed by that cell's text. Here one
            // cell is bold and centred and holds the form title.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "FORM No. 3CEAA" });

            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\I", @"\C", "[See rule 10DA]" });

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "Report to be furnished under sub-section (4) of section 92D of the Income-tax Act, 1961" });
            // An empty bold row serves as a spacer line between the long heading and the PART – A
            // label.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\L", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\L", "PART – A" });
            // Closes the single-column title table. The two empty paragraphs that follow separate
            // it from the Part A items.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // get_data_3CEAA must return at least two tables: element rows first and the list of
            // form tabs second. Both are renamed and then read back by those names, so their
            // positions in the DataSet decide which is which.
            System.Data.DataSet pds = get_data_3CEAA();
            pds.Tables[0].TableName = "tbl_frm_AllFormat";
            pds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            // The element table is read through the columns id, ElementData and FormNoTab. The tab
            // table is only read for FormNoTab.
            DataTable pdt_All_Formats = pds.Tables["tbl_frm_AllFormat"];
            DataTable pdt_All_FormatTabs = pds.Tables["tbl_frm_AllFormatTabs"];
            // i and j are shared loop counters for every block below. j is 0 at this point, so the
            // filter that follows takes its tab name from the first row of the tab table.
            int i = 0; int j = 0;
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            // tempview is the element table's own DefaultView, so setting RowFilter changes that
            // shared view. ToTable copies the matching rows, which is why tempdt keeps its rows
            // when the filter is later switched to Part B and Verification.
            DataView tempview = pdt_All_Formats.DefaultView;

            // Part A rows are those whose FormNoTab equals the first tab row's value. This
            // requires at least one tab row. The value is wrapped in single quotes inside the
            // filter expression, so a tab name that contains a quote cannot be parsed as a filter.
            tempview.RowFilter = "FormNoTab='" + pdt_All_FormatTabs.Rows[j]["FormNoTab"].ToString() + "'";
            DataTable tempdt = tempview.ToTable();

            // Each Select for a single id, followed by dr[0], requires that id to be present in
            // the filtered rows; if it is missing, dr[0] throws IndexOutOfRangeException and the
            // report stops. A DBNull ElementData prints as an empty string, because
            // DBNull.ToString returns "".
            DataRow[] dr = tempdt.Select("id=1", "");

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            // Three columns hold the item number, the label and the value, and 500 + 7000 + 3000 =
            // 10500. The table stays open through item 8, whose list follows in a separate
            // bordered grid.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 7000, 3000 }));
            setBorder(false, false, false, false);
            AddTable();

            // The number is right aligned and the label left aligned. The value is bold and left
            // aligned, because \B and \L both come before its text.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "1.", @"\L", "Name of the assessee", @"\B", @"\L", dr[0]["ElementData"].ToString() });
            // A row of three empty cells, one per column, leaves a blank line after each numbered
            // item.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            tempdata = "";
            // The assessee address is built from ids 3 to 10, in the order Select returns them.
            // Item 5 below repeats the same join for the group address.
            dr = tempdt.Select("id>=3 and id<=10", "");

            if (dr.Length > 0)
            {
                for (i = 0; i < dr.Length; i++)
                {
                    // A space is added before a part only when some text is already collected and
                    // the part is not blank. Blank parts therefore add nothing, and the result has
                    // no leading or trailing space. For example, "12", blank, "Main Road" joins to
                    // "12 Main Road".
                    if (tempdata != "" && dr[i]["ElementData"].ToString().Trim() != "")
                    {
                        tempdata = tempdata + " ";
                    }
                    // Id 8 goes through return_state and id 9 through return_CountryByCode. Unlike
                    // the annex grids, these lookups are called even when the stored code is
                    // blank, and whatever they return is appended.
                    if (dr[i]["id"].ToString() == "8")
                    {
                        tempdata = tempdata + return_state(dr[i]["ElementData"].ToString());
                    }
                    else if (dr[i]["id"].ToString() == "9")
                    {
                        tempdata = tempdata + return_CountryByCode(dr[i]["ElementData"].ToString());
                    }
                    else if (dr[i]["ElementData"].ToString().Trim() != "")
                    {
                        // All other ids are appended exactly as stored, without trimming, and only
                        // when the trimmed value is not blank.
                        tempdata = tempdata + dr[i]["ElementData"].ToString();
                    }
                }
            }
            // The joined address goes into the bold value cell of item 2. If every part is blank,
            // the cell is empty.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "2.", @"\L", "Address of the assessee –", @"\B", @"\L", tempdata });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            dr = tempdt.Select("id=11", "");
            // Id 11 fills item 3, and id 13 below fills item 4. Both are printed as stored, and
            // each needs its row to be present.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "3.", @"\L", "Permanent account number of the assessee –", @"\B", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            dr = tempdt.Select("id=13", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "4.", @"\L", "Name of the international group of which the assessee is a constituent entity –", @"\B", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            tempdata = "";
            // The group address uses the same join over ids 15 to 22, with id 20 as the state code
            // and id 21 as the country code.
            dr = tempdt.Select("id>=15 and id<=22", "");

            if (dr.Length > 0)
            {
                for (i = 0; i < dr.Length; i++)
                {
                    if (tempdata != "" && dr[i]["ElementData"].ToString().Trim() != "")
                    {
                        tempdata = tempdata + " ";
                    }

                    // As in item 2, the state lookup runs even for a blank code. The space before
                    // it depends only on whether its stored value is blank.
                    if (dr[i]["id"].ToString() == "20")
                    {
                        tempdata = tempdata + return_state(dr[i]["ElementData"].ToString());
                    }
                    else if (dr[i]["id"].ToString() == "21")
                    {
                        tempdata = tempdata + return_CountryByCode(dr[i]["ElementData"].ToString());
                    }
                    else if (dr[i]["ElementData"].ToString().Trim() != "")
                    {
                        tempdata = tempdata + dr[i]["ElementData"].ToString();
                    }
                }
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "5.", @"\L", "Address of the international group of which the assessee is a constituent entity –", @"\B", @"\L", tempdata });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            dr = tempdt.Select("id=23", "");
            // The accounting year joins two ids with " - ": if id 23 is X and id 24 is Y, the cell
            // reads "X - Y". With both blank it still shows " - ".
            tempdata = dr[0]["ElementData"].ToString();
            dr = tempdt.Select("id=24", "");
            tempdata = tempdata + " - " + dr[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "6.", @"\L", "Accounting Year for which the report is being submitted –", @"\B", @"\L", tempdata });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            dr = tempdt.Select("id=25", "");
            // Id 25 is printed as stored. It is not compared with the number of entities listed in
            // the grid that follows.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "7.", @"\L", "Number of constituent entities of the international group operating in India –", @"\B", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            // Item 8 has an empty value cell; its entries follow as rows of the bordered grid
            // below.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "8.", @"\L", "Name, permanent account number and address of all the constituent entities included in item No. –", @"\B", @"\L", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            // MergeCols1, MergeCols2 and MergeRowNo are class fields. Before every bordered grid
            // in this method they are set to a single 0 entry and row 0, so nothing set for an
            // earlier grid is left in them when AddTable runs.
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // The four widths, 1000 + 3000 + 2500 + 4000, add up to 10500. The header and every
            // body row must supply exactly four cells to match them.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 3000, 2500, 4000 }));
            setBorder(true, true, true, true);
            AddTable();

            // The header row has four bold, centred cells, in the same order as the cells printed
            // for each entity: serial, name, PAN and address.
            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C",  "Serial Number", 
                @"\B", @"\C",   "Name of the constituent entities of the international group", 
                @"\B", @"\C",  "Permanent account number of the constituent entities of the international group", 
                @"\B", @"\C",  "Address of the constituent entities of the international group" });

            // The rows for item 8 come from the annex for parent id 26. Each entity has its own
            // RowIndex value and one row per element id.
            DataSet ds = get_data_Annex_3CEAA("26");
            DataTable dt = ds.Tables[0];

            // count is the number of distinct RowIndex values, taken from a distinct copy of that
            // one column. For RowIndex values 0, 0, 0, 1, 1 it is 2.
            int count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            // s1 to s7 are scratch cell values shared by every grid below. This grid uses s5, s6
            // and s7, while item 9 of Part B uses all seven.
            string s1 = tempdata; string s2 = tempdata; string s3 = tempdata; string s4 = tempdata; string s5 = tempdata; string s6 = tempdata; string s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        // Rows are fetched with RowIndex equal to i for i from 0 to count - 1, so
                        // the annex rows are expected to be numbered from 0 with no gaps. The
                        // second argument orders each entity's rows by the id column.
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        // Clearing every cell for each entity makes an id that is missing for one
                        // entity print blank, instead of repeating the previous entity's value.
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "27")
                            {
                                // Id 27 fills the name column and id 28 the PAN column. Both are
                                // assigned, so if an id appears twice under one RowIndex, the
                                // later row wins.
                                s6 = dr1[j]["ElementData"].ToString();
                            }
                            if (dr1[j]["id"].ToString() == "28")
                            {
                                s7 = dr1[j]["ElementData"].ToString();
                            }
                            if (dr1[j]["id"].ToString() == "29")
                            {
                                // Id 29 assigns rather than appends, so it starts the address; ids
                                // 31 to 36 are appended after it. Each part that is not blank gets
                                // one trailing space, so "A", blank, "B" gives "A B " with a
                                // trailing space.
                                s5 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "31")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "32")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "33")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "34")
                            {
                                // Here the state and country lookups run only when the trimmed
                                // code is not blank. A blank code adds nothing, not even a space.
                                s5 = s5 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "35")
                            {
                                s5 = s5 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "36")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                        }

                        // The serial number is i + 1, so numbering starts at 1 and follows
                        // RowIndex order rather than any stored value. The PAN cell holds s7 and
                        // the address cell holds s5.
                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", (i + 1).ToString(), @"\L", s6, @"\L", s7, @"\L", s5 });
                    }
                }
            }
            else
            {
                // When there are no entities, one row of four empty cells is printed, so the grid
                // still has a body row under its header.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.EndTable();
            // Part B rows are selected by the literal tab name 'PART B', not through the tab table
            // as Part A was. From here tempdt supplies every single Part B value: ids 50, 51, 68,
            // 80, 81, 105, 106, 148 and 150.
            tempview.RowFilter = "FormNoTab='PART B'";
            tempdt = tempview.ToTable();

            // The single 10500 column is passed directly, as in the title block, rather than
            // through DArrwid.
            rtfFunc.DefineArray(ref colwidth, new object[] { 10500 });
            setBorder(false, false, false, false);
            AddTable();

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\L", "" });
            // The PART – B label sits between two empty bold rows at size 10, before the size is
            // dropped back to 9.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\L", "PART – B" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\L", "" });
            mrtf.EndTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            // Two columns, 500 + 10000, hold the item number and the long label. The row of two
            // empty cells after each item is the spacer line.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10000 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "1.", @"\L", "List of all entities of the international group along with their addresses –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // Item 1 of Part B has three columns, 1000 + 4500 + 5000, for the serial number, name
            // and address.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 4500, 5000 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Serial Number", 
                @"\B", @"\C", "Name", 
                @"\B", @"\C", "Address" });

            // The annex for parent id 38 gives the name from id 39 and the address from ids 40 and
            // 42 to 47, joined with the same trailing-space rule as item 8.
            ds = get_data_Annex_3CEAA("38");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "39")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "40")
                            {
                                // Id 40 assigns and starts the address string. Ids 42 to 47 append
                                // to it, with 45 and 46 going through the state and country
                                // lookups only when not blank.
                                s7 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "42")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "43")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "44")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "45")
                            {
                                s7 = s7 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "46")
                            {
                                s7 = s7 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "47")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                        }

                        // Three cells are printed to match the three headers. s5 is cleared but
                        // not used in this grid.
                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", (i + 1).ToString(), @"\L", s6, @"\L", s7 });
                    }
                }
            }
            else
            {
                // When the annex has no rows, three empty cells are printed to fit the three
                // columns.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10000 }));
            setBorder(false, false, false, false);
            AddTable();
            // Items 2 and 3 print only their labels. Item 2 says its chart is attached separately,
            // so no data is read for it.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "2.", @"\L", "Chart depicting the legal status of the constituent entity and ownership structure of the entire international group –(Attached Separately)" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "3.", @"\L", "Written description of the business of the international group during the accounting year in accordance with clause (c) of sub-rule (1) of rule 10DA containing the following, namely:-" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            // Sub-items use 1000 + 9500: the roman numeral in the first column and the text in the
            // second.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9500 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(i)", @"\L", "the nature of the business or businesses;" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            dr = tempdt.Select("id=50", "");
            // The value row starts with an empty first cell, so the stored text sits under the
            // sub-item label in the second column. The \L code applies only to the second cell.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(ii)", @"\L", "the important drivers of profits of such business or businesses;" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            dr = tempdt.Select("id=51", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(iii)", @"\L", "a description of the supply chain for the five largest products or services of the international group in terms of revenue and any other products including services amounting to more than five per cent. of the consolidated group revenue;" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // These widths add up to 9500, so this grid is narrower than the 10500 used by most
            // tables in this method.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 4500, 5000 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Name of the product or service",
                @"\B", @"\C", "Description of supply chain" });

            // The annex for parent id 52 gives the product name from id 53 and the supply chain
            // text from id 54. Both are plain assignments with no serial column.
            ds = get_data_Annex_3CEAA("52");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "53")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "54")
                            {
                                s7 = dr1[j]["ElementData"].ToString();
                            }
                        }

                        // Two cells are printed per product, matching the two headers. A RowIndex
                        // without id 53 or 54 leaves that cell blank.
                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", s6, @"\L", s7 });
                    }
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9500 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(iv)", @"\L", "a list and brief description of important service arrangements made among members of the international group, other than those for research and development services;(Attached Separately)" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(v)", @"\L", "a description of the capabilities of the main service providers within the international group;" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // Three columns, 3000 + 3500 + 3000, add up to 9500, like the supply chain grid above.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 3000, 3500, 3000 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Name of the service provider",
                @"\B", @"\C", "Address",
                @"\B", @"\C", "Description of the capabilities" });

            // The provider address starts at id 59, which assigns. Ids 60 to 66 are appended to
            // it, and ids 64 and 65 are looked up as state and country only when not blank.
            ds = get_data_Annex_3CEAA("57");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "58")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "59")
                            {
                                s7 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "60")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "61")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "62")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "63")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "64")
                            {
                                s7 = s7 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "65")
                            {
                                s7 = s7 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "66")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "67")
                            {
                                // Capabilities go into s5 while the address goes into s7. That
                                // ordering of variables matches the order of cells in the print
                                // call below, not the numeric order of the variables.
                                s5 = dr1[j]["ElementData"].ToString();
                            }
                        }

                        // Service-provider columns are name (58), address (59 to 66) and
                        // capabilities (67).
                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", s6, @"\L", s7, @"\L", s5 });
                    }
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9500 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(vi)", @"\L", "the transfer pricing policies for allocating service costs and determining prices to be paid for intra-group services;" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            // Id 68 is read from the Part B rows for item (vi).
            dr = tempdt.Select("id=68", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(vii)", @"\L", "a list and description of the major geographical markets for the products and services offered by the international group;" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // The geographical markets grid again uses 4500 + 5000 = 9500 for two columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 4500, 5000 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Name of the product or service offered",
                @"\B", @"\C", "Description of the Geographical markets" });

            // The annex for parent id 69 gives the product name from id 70 and a country code from
            // id 71.
            ds = get_data_Annex_3CEAA("69");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "70")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "71")
                            {
                                // Id 71 is turned into a country name, with a trailing space when
                                // not blank. Because the value is assigned, only the last id-71
                                // row under a RowIndex is shown, so a product lists one market
                                // here.
                                s7 = ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                        }

                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", s6, @"\L", s7 });
                    }
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9500 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(viii)", @"\L", "the functions, assets and risks analysis of the constituent entities of the international group that contribute at least ten per cent. of the revenues or assets or profits of such group; and" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // Four columns of 2000 + 2500 + 2500 + 2500 add up to 9500.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 2000, 2500, 2500, 2500 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Functions",
                @"\B", @"\C",  "Name of the constituent entity",
                @"\B", @"\C", "Assets",
                @"\B", @"\C",  "Risk analysys" });

            // The annex for parent id 74 supplies ids 75 to 78. Each one is assigned to its own
            // cell, with no joining.
            ds = get_data_Annex_3CEAA("74");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "75")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "76")
                            {
                                s7 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "77")
                            {
                                s5 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "78")
                            {
                                s4 = dr1[j]["ElementData"].ToString();
                            }
                        }

                        // The cells follow the header order: Functions from id 75 (s6), entity
                        // name from 76 (s7), Assets from 77 (s5) and Risk analysys from 78 (s4).
                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", s6, @"\L", s7, @"\L", s5, @"\L", s4 });
                    }
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9500 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "(ix)", @"\L", "a description of the important business restructuring transactions, acquisitions and divestments" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            // Id 80 fills sub-item (ix) in the same second-column position as (i), (ii) and (vi).
            dr = tempdt.Select("id=80", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10000 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "4.", @"\L", "Description of the overall strategy of the international group for the development, ownership and exploitation of intangible property, including location of principal research and development facilities and their management –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            // Id 81 fills item 4. Its row starts with a right-aligned empty cell, so the text
            // lands in the wide second column.
            dr = tempdt.Select("id=81", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "5.", @"\L", "List of all entities of the international group engaged in development of intangible property and in management of intangible property along with their addresses –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // Item 5 uses the same three-column layout as item 1 of Part B: serial, name and
            // address.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 4500, 5000 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Serial Number",
                @"\B", @"\C", "Name of the entity of the international group",
                @"\B", @"\C", "Address" });

            // The annex for parent id 82 gives the name from id 83. Id 84 starts the address, and
            // ids 85 to 91 are appended, with 89 and 90 looked up as state and country.
            ds = get_data_Annex_3CEAA("82");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "83")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "84")
                            {
                                s7 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "85")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "86")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "87")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "88")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "89")
                            {
                                s7 = s7 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "90")
                            {
                                s7 = s7 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "91")
                            {
                                s7 = s7 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                        }

                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", (i + 1).ToString(), @"\L", s6, @"\L", s7 });
                    }
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10000 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "6.", @"\L", "List of all the important intangible property or groups of intangible property owned by the international group along with the names and addresses of the group entities that legally own such intangible property –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // Four columns of 1000 + 3000 + 3000 + 3500 add up to 10500.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 3000, 3000, 3500 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Serial Number", 
                @"\B", @"\C", "Intangible property /group of intangible property",
                @"\B", @"\C", "Name of the entity who legally owns the intangible property/group of intangible property",
                @"\B", @"\C", "Address of the entity" });

            // The annex for parent id 93 gives the property from id 94, the legal owner from id
            // 95, and the owner's address from ids 96 to 103 joined into s5.
            ds = get_data_Annex_3CEAA("93");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "94")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "95")
                            {
                                s7 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "96")
                            {
                                s5 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "97")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "98")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "99")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "100")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "101")
                            {
                                s5 = s5 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "102")
                            {
                                s5 = s5 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "103")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                        }

                        // Four cells are printed: serial, property, owner name and address, in
                        // header order.
                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", (i + 1).ToString(), @"\L", s6, @"\L", s7, @"\L", s5 });
                    }
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10000 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "7.", @"\L", "List and brief description of important agreements among members of the international group related to intangible property, including cost contribution arrangements, principal research service agreements and license agreements –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            // Id 105 fills item 7 and id 106 fills item 8. Each is printed as stored in the second
            // column.
            dr = tempdt.Select("id=105", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "8.", @"\L", "Description of the transfer pricing policies of the international group related to research and development and intangible property –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            dr = tempdt.Select("id=106", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "9.", @"\L", "Description of important transfers of interest in intangible property, if any, among entities of the international group, including the names and addresses of the selling and buying entities and the compensation paid for such transfers –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // Eight widths add up to 10500: 900 + 1300 + 1300 + 1500 + 1300 + 1500 + 1400 + 1300.
            // Each body row must therefore supply eight cells.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 900, 1300, 1300, 1500, 1300, 1500, 1400, 1300 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Serial Number", 
                @"\B", @"\C", "Description of the intangible property",
                @"\B", @"\C", "Name of the selling entity(s)",
                @"\B", @"\C", "Address of the selling entity(s)",
                @"\B", @"\C", "Name of the buying entity(s)",
                @"\B", @"\C", "Address of the buying entity(s)",
                @"\B", @"\C", "Compensation paid",
                @"\B", @"\C", "Currency dropdown"
            });

            // The annex for parent id 107 fills all seven scratch cells. Id 108 is the
            // description, 109 the seller name, 110 to 117 the seller address, 118 the buyer name,
            // 119 to 126 the buyer address, 127 the compensation and 128 the currency.
            ds = get_data_Annex_3CEAA("107");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "108")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "109")
                            {
                                s7 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "110")
                            {
                                s5 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "111")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "112")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "113")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "114")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }

                            if (dr1[j]["id"].ToString() == "115")
                            {
                                s5 = s5 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "116")
                            {
                                s5 = s5 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "117")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }

                            if (dr1[j]["id"].ToString() == "118")
                            {
                                // The buyer name goes into s4, and the buyer address starts at id
                                // 119 with an assignment to s3. As a result, the seller and buyer
                                // addresses never mix.
                                s4 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "119")
                            {
                                s3 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "120")
                            {
                                s3 = s3 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "121")
                            {
                                s3 = s3 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "122")
                            {
                                s3 = s3 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "123")
                            {
                                s3 = s3 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }

                            if (dr1[j]["id"].ToString() == "124")
                            {
                                s3 = s3 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "125")
                            {
                                s3 = s3 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "126")
                            {
                                s3 = s3 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "127")
                            {
                                s2 = dr1[j]["ElementData"].ToString();
                            }
                            if (dr1[j]["id"].ToString() == "128")
                            {
                                // The currency is converted through return_CurrancyByCode. Unlike
                                // the address lookups, it is called even when the stored code is
                                // blank, and its result replaces s1 instead of being appended to
                                // it.
                                s1 = return_CurrancyByCode(dr1[j]["ElementData"].ToString());
                            }
                        }

                        // Only the compensation cell is right aligned. Every other data cell is
                        // left aligned, and the serial number is bold and centred.
                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", (i + 1).ToString(), @"\L", s6, @"\L", s7, @"\L", s5, @"\L", s4, @"\L", s3, @"\R", s2, @"\L", s1 });
                    }
                }
            }
            else
            {
                // When the annex has no rows, eight empty cells are printed, one for each column
                // of this grid.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "", "", "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10000 }));
            setBorder(false, false, false, false);
            AddTable();
            // Item 10 is only a label marked as attached separately. Item 11 is followed by its
            // own bordered grid.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "10.", @"\L", "Detailed description of the financing arrangements of the international group, including the names and addresses of the top ten unrelated lenders –(Attached Separately)" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "11.", @"\L", "List of group entities that provide central financing functions, including their addresses of operation and of effective management –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            MergeRowNo = 0;
            // Four columns of 1000 + 3000 + 3500 + 3000 add up to 10500.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 3000, 3500, 3000 }));
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, new object[] {
                @"\B", @"\C", "Serial Number",
                @"\B", @"\C", "Name of the group entity",
                @"\B", @"\C", "Address of operation",
                @"\B", @"\C", "Address of effective management" });

            // The annex for parent id 130 gives the entity name from id 131. The address of
            // operation is built from ids 132 to 139 in s5, and the address of effective
            // management from ids 140 to 147 in s4, each starting with an assignment.
            ds = get_data_Annex_3CEAA("130");
            dt = ds.Tables[0];

            count = ds.Tables[0].DefaultView.ToTable(true, "RowIndex").Rows.Count;
            j = 0;
            tempdata = "";
            s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
            if (count > 0)
            {
                if (count > 0)
                {
                    for (i = 0; i < count; i++)
                    {
                        DataRow[] dr1 = dt.Select("RowIndex=" + i.ToString(), "id");
                        tempdata = "";
                        s1 = tempdata; s2 = tempdata; s3 = tempdata; s4 = tempdata; s5 = tempdata; s6 = tempdata; s7 = tempdata;
                        for (j = 0; j < dr1.Length; j++)
                        {
                            if (dr1[j]["id"].ToString() == "131")
                            {
                                s6 = dr1[j]["ElementData"].ToString();
                            }

                            if (dr1[j]["id"].ToString() == "132")
                            {
                                s5 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "133")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "134")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "135")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "136")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "137")
                            {
                                s5 = s5 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "138")
                            {
                                s5 = s5 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "139")
                            {
                                s5 = s5 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "140")
                            {
                                s4 = dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "141")
                            {
                                s4 = s4 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "142")
                            {
                                s4 = s4 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "143")
                            {
                                s4 = s4 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "144")
                            {
                                s4 = s4 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "145")
                            {
                                s4 = s4 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_state(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "146")
                            {
                                s4 = s4 + ((dr1[j]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr1[j]["ElementData"].ToString()) : "") + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                            if (dr1[j]["id"].ToString() == "147")
                            {
                                s4 = s4 + dr1[j]["ElementData"].ToString() + ((dr1[j]["ElementData"].ToString().Trim() != "") ? " " : "");
                            }
                        }

                        // s7 is not filled in this grid. The cells are serial, name (s6),
                        // operation address (s5) and management address (s4).
                        rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", (i + 1).ToString(), @"\L", s6, @"\L", s5, @"\L", s4 });
                    }
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 10000 }));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "12.", @"\L", "Detailed description of the transfer pricing policies of the international group related to financing arrangements among group entities –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            dr = tempdt.Select("id=148", "");
            // Id 148 fills item 12. Item 13 prints only its label, and item 14 takes its text from
            // id 150.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "13.", @"\L", "A copy of the annual consolidated financial statement of the international group –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "14.", @"\L", "A list and brief description of the existing unilateral advance pricing agreements and other tax rulings in respect of the international group for allocation of income among countries –" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });

            dr = tempdt.Select("id=150", "");
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\L", dr[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            // Verification rows are selected by the literal tab name. tempdt is replaced, so the
            // Part B values can no longer be read through it after this point.
            tempview.RowFilter = "FormNoTab='Verification'";
            tempdt = tempview.ToTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            // Here the single 10500 column goes through DArrwid, unlike the title and PART – B
            // blocks, which pass it directly.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 10500 }));
            setBorder(false, false, false, false);
            AddTable();

            dr = tempdt.Select("id=152", "");
            // A blank declarant field is replaced by a dotted placeholder, so the printed
            // declaration keeps a visible gap there.
            string s_15200 = dr[0]["ElementData"].ToString().Trim() == "" ? "………………………………………………" : dr[0]["ElementData"].ToString(); //15200

            dr = tempdt.Select("id=153", "");
            // When id 153 is blank it defaults to "son/daughter/wife"; any stored code is mapped
            // in the checks below.
            string s_15300 = dr[0]["ElementData"].ToString().Trim() == ""? "son/daughter/wife" : dr[0]["ElementData"].ToString(); //15300

            dr = tempdt.Select("id=154", "");
            string s_15400 = dr[0]["ElementData"].ToString().Trim() == "" ? "………………………………" : dr[0]["ElementData"].ToString(); //15400

            dr = tempdt.Select("id=155", "");
            string s_15500 = dr[0]["ElementData"].ToString().Trim() == "" ? "……………………………" : dr[0]["ElementData"].ToString(); //15500

            dr = tempdt.Select("id=156", "");
            string s_15600 = dr[0]["ElementData"].ToString().Trim() == "" ? "………………………………" : dr[0]["ElementData"].ToString(); //15600

            // Codes 1, 2 and 3 become son, daughter and wife, and -1 keeps all three choices. Any
            // other value is printed as stored. For example, "2" produces "I <name> daughter* of
            // Shri <name> ...".
            if (s_15300 == "1")
            {
                s_15300 = "son";
            }
            else if (s_15300 == "2")
            {
                s_15300 = "daughter";
            }
            else if (s_15300 == "3")
            {
                s_15300 = "wife";
            }
            else if (s_15300 == "-1")
            {
                s_15300 = "son/daughter/wife";
            }

            // The sentence is built by concatenation with a space around each field. The asterisk
            // after the relation, and the words "(designation)" and "(name of the assessee)", are
            // fixed text.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", "I " + s_15200 + " " + s_15300 + "* of Shri " + s_15400 + " hereby declare that I am furnishing the information in my capacity as " + s_15500 + " (designation) of " + s_15600 + " (name of the assessee) and I am competent to furnish the said information and verify it." });
            mrtf.EndTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            // Two columns of 3500 + 7000 hold the place and date on the left and the signature
            // block on the right. Every cell in this table is right aligned.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 3500, 7000 }));
            setBorder(false, false, false, false);
            AddTable();

            dr = tempdt.Select("id=167", "");
            // Id 167 is the place and id 168 the date. Each falls back to dots when blank and is
            // printed after its "Place: " or "Date: " prefix.
            string s_16700 = dr[0]["ElementData"].ToString().Trim() == "" ? "…………" : dr[0]["ElementData"].ToString(); //16700

            dr = tempdt.Select("id=168", "");
            string s_16800 = dr[0]["ElementData"].ToString().Trim() == "" ? "……………" : dr[0]["ElementData"].ToString(); //16800

            dr = tempdt.Select("id=159", "");
            // The declarant address is joined from ids 159 to 166 with the same trailing-space
            // rule, and ids 164 and 165 are looked up only when not blank. Each of these Select
            // calls requires its id to exist.
            string s_15900 = dr[0]["ElementData"].ToString() + ((dr[0]["ElementData"].ToString().Trim() != "") ? " " : ""); //15900

            dr = tempdt.Select("id=160", "");
            s_15900 = s_15900 + dr[0]["ElementData"].ToString() + ((dr[0]["ElementData"].ToString().Trim() != "") ? " " : "");

            dr = tempdt.Select("id=161", "");
            s_15900 = s_15900 + dr[0]["ElementData"].ToString() + ((dr[0]["ElementData"].ToString().Trim() != "") ? " " : "");

            dr = tempdt.Select("id=162", "");
            s_15900 = s_15900 + dr[0]["ElementData"].ToString() + ((dr[0]["ElementData"].ToString().Trim() != "") ? " " : "");

            dr = tempdt.Select("id=163", "");
            s_15900 = s_15900 + dr[0]["ElementData"].ToString() + ((dr[0]["ElementData"].ToString().Trim() != "") ? " " : "");

            dr = tempdt.Select("id=164", "");
            s_15900 = s_15900 + ((dr[0]["ElementData"].ToString().Trim() != "") ? return_state(dr[0]["ElementData"].ToString()) : "") + ((dr[0]["ElementData"].ToString().Trim() != "") ? " " : "");

            dr = tempdt.Select("id=165", "");
            s_15900 = s_15900 + ((dr[0]["ElementData"].ToString().Trim() != "") ? return_CountryByCode(dr[0]["ElementData"].ToString()) : "") + ((dr[0]["ElementData"].ToString().Trim() != "") ? " " : "");

            dr = tempdt.Select("id=166", "");
            s_15900 = s_15900 + dr[0]["ElementData"].ToString() + ((dr[0]["ElementData"].ToString().Trim() != "") ? " " : "");

            dr = tempdt.Select("id=157", "");
            // Id 157 is printed above its "PAN of the declarant" caption, with dots when blank.
            string s_15700 = dr[0]["ElementData"].ToString().Trim() == "" ? "……………………………" : dr[0]["ElementData"].ToString(); //15700

            // A joined address that is not empty always ends in a space, so it is checked after
            // trimming. If every part is blank, the dotted placeholder is used instead.
            if (s_15900.Trim() == "")
            {
                s_15900 = "……………………";
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\R", "" });
            // The place sits beside the signature line, and the date sits beside the declarant
            // address, with each caption on the row below its value.
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "Place: " + s_16700, @"\R", "……………………" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\R", "Signature**" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "Date: " + s_16800, @"\R", s_15900 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\R", "Address of the declarant" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\R", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\R", s_15700 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { @"\R", "", @"\R", "PAN of the declarant" });
            // Closes the verification table and adds two empty paragraphs after it, which is the
            // last output this method writes.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
        }
    }
}
