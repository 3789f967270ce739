/*
 * Renders Form No. 49C, the annual statement headed with section 285 of the Income-tax Act, into
 * the shared mrtf document as a sequence of tables. print_data_49C sets up the page and font,
 * prints the title block, then loads a dataset from get_data_49C whose second table lists form
 * tabs. Rows 0, 1 and 2 of that list select the answers for items 1 to 13, items 14 to 24, and the
 * verification block. Items that hold repeating lists are filled from get_data_Annex_49C and
 * printed as indented sub-tables. Layout lives in class fields such as colwidth, the border flags
 * and the line arrays, so each table is configured before AddTable and reset after EndTable.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using RTFDoc;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Writes the whole form in one pass and returns nothing. Every cell is appended to mrtf in
        /// print order, so moving a block moves it on the page. Values are looked up by InputOrder
        /// within a tab, or by id and RowIndex within an annex table, and a missing value prints as
        /// an empty cell rather than failing. Tables[1] and Rows[2] are read without checks, so
        /// get_data_49C must return at least two tables and the tab table must hold at least three
        /// rows.
        /// </summary>
        private void print_data_49C()
        {
            // OutStr is reused as the answer cell of each item. It is reset to an empty string
            // before items whose answers are printed in a sub-table below instead of in the row
            // itself.
            string OutStr = "";

            FormsGeneral fg = new FormsGeneral();
            // The orientation chosen here is passed by reference together with the margin and
            // printer fields, so PageSettings receives it along with whatever those class fields
            // currently hold.
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // ColumnHeight is set once here and is not changed again in this method, so every
            // table below is built with the same value.
            ColumnHeight = 260;
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            // Each size change in this method assigns FontSize and then calls mrtf.FontSize with
            // it; the two steps always appear together.
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            // The title block is a single borderless column 10000 wide. That is the same total as
            // the 400 + 5500 + 4100 columns of the main table, so the title spans the form's full
            // width.
            rtfFunc.DefineArray(ref colwidth,
                new object[] { 10000 });
            setBorder(false, false, false, false);
            AddTable();
            // In each PrintInTable array, short tokens such as "\\B", "\\C", "\\L", "\\R" and
            // "\\I" are mixed with cell texts. Counting only the texts gives one value per column,
            // which here is one value for the single title column.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C" , "FORM No. 49C" });
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\I", "\\C", "[See rule 114DA]"});
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C","Annual Statement under section 285 of the Income-tax Act, 1961"});            
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            DataSet ds = get_data_49C();
            // The tables are renamed so the name-based lookups just below find them. The first
            // holds answer rows with FormNoTab, InputOrder and ElementData columns, and the second
            // lists the tabs.
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
             

            
            DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            DataTable listtabs = ds.Tables["tbl_frm_AllFormatTabs"];
            int i, j;
            j = 0;
            
            // Body text uses size 10 from here to the end of the form; no later size change
            // follows.
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // dv1 is the table's DefaultView, and its RowFilter is replaced for each tab later on.
            // ToTable copies the filtered rows into dt1, which keeps them after the filter
            // changes. j stays 0, so this first pass reads the first tab row.
            DataView dv1 = dt.DefaultView;
            dv1.RowFilter = "FormNoTab='" + listtabs.Rows[j]["FormNoTab"].ToString() + "'";
            DataTable dt1 = dv1.ToTable();
            // Select returns an empty array when InputOrder 1 is absent, so each lookup checks
            // Length before reading row 0. If several rows share an InputOrder, only the first one
            // is printed.
            DataRow[] r1 = dt1.Select("InputOrder=1","");
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            OutStr = "";
            if (r1.Length != 0)
            {
                OutStr = r1[0]["ElementData"].ToString();                
            }
            // The main table has three columns of 400, 5500 and 4100, totalling 10000, for serial
            // number, item text and answer, with all four borders on.
            rtfFunc.DefineArray(ref colwidth,
                DArrwid( new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();
            // The header row has three text cells. The serial-number heading is split over two
            // lines and the other two cells are left blank.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "SL" + Environment.NewLine +  "NO", "",""});
            // Item 1 prints InputOrder 1, or an empty cell if no such row exists.
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","1","\\L","Financial Year for which the Statement is being submitted","\\L",
                "\\B", OutStr });
            // The name in InputOrder 3 is kept aside so it can head item 2 on its own line above
            // the address.
            r1 = dt1.Select("InputOrder=3", "");
            string outstr1 = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();

            OutStr = "";
            // The address of item 2 joins InputOrder 7 to 13, adding a leading space before each
            // part. Blank parts are skipped, except the state at InputOrder 12: its code goes
            // through return_state and is appended whatever that returns. No sort is given, so
            // parts are joined in the order Select returns the rows. For example, 7 = "Plot 5", 8
            // = "" and 9 = "Ring Road" give " Plot 5 Ring Road" before the state text.
            r1 = dt1.Select("InputOrder>=7 and InputOrder<=13", "");
            if (r1.Length != 0)
            {
                for (i = 0; i < r1.Length; i++)
                {
                    // The comparison is on the text of InputOrder, so the state branch is taken
                    // only when that column renders exactly as "12".
                    if(r1[i]["InputOrder"].ToString()=="12") //STATE
                        OutStr += " " + return_state(r1[i]["ElementData"].ToString());
                    else
                    if(r1[i]["ElementData"].ToString().Trim()!="")
                    OutStr += " " + r1[i]["ElementData"].ToString();
                }                
            }
            // Example result: a name "ABC Ltd" with the parts above prints as "ABC Ltd", a line
            // break, then " Plot 5 Ring Road ..." in the answer cell.
            OutStr = outstr1 + Environment.NewLine + OutStr;
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "2", "\\L", "Name and Principal Address of the non-resident person in India", "\\L",
                "\\B", OutStr });

            OutStr = "";
            // Item 3 builds the head office address from InputOrder 15 to 21 by the same rules,
            // with InputOrder 20 as the state passed through return_state. Unlike item 2, no name
            // line is added.
            r1 = dt1.Select("InputOrder>=15 and InputOrder<=21", "");
            if (r1.Length != 0)
            {
                for (i = 0; i < r1.Length; i++)
                {
                   if(r1[i]["InputOrder"].ToString()=="20") //STATE
                        OutStr += " " + return_state(r1[i]["ElementData"].ToString());
                    else
                       if(r1[i]["ElementData"].ToString().Trim()!="" )
                    OutStr += " " + r1[i]["ElementData"].ToString();
                }
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "3", "\\L", "Head Office Address of the non-resident person", "\\L",
                "\\B", OutStr});
            // Items 4 to 11 each print one stored value. Item n reads InputOrder n + 18, so item 4
            // reads 22 and item 11 reads 29, and a missing row prints an empty answer.
            r1 = dt1.Select("InputOrder=22", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","4","\\L","Permanent Account Number (if Allotted)","\\L",
                "\\B", OutStr });
            r1 = dt1.Select("InputOrder=23", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","5","\\L","Tax Identification No., if any, of country of Incorporation or residence","\\L",
                "\\B", OutStr });
            r1 = dt1.Select("InputOrder=24", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","6","\\L","Liaison Office (L.O.) Registration No. granted by RBI","\\L",
                "\\B", OutStr });
            r1 = dt1.Select("InputOrder=25", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","7","\\L","Nature of activities undertaken by L.O.","\\L",
                "\\B", OutStr });
            r1 = dt1.Select("InputOrder=26", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","8","\\L","Date of opening of L.O. in India","\\L",
                "\\B", OutStr });
            r1 = dt1.Select("InputOrder=27", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","9","\\L","Date of RBI approval for L.O. opening","\\L",
                "\\B", OutStr });
            r1 = dt1.Select("InputOrder=28", "");
             OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","10","\\L","Address of L.O./L.O.s in India","\\L",
                "\\B", OutStr });
            r1 = dt1.Select("InputOrder=29", "");
             OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","11","\\L","Date of submitting Annual Activity Certificate (AAC) for the Financial Year to RBI","\\L",
                "\\B", OutStr });
             // Item 12 prints with an empty answer. Its three parts follow as separate rows (i) to
             // (iii) in the tables below, filled from InputOrder 31, 32 and 33.
             OutStr = "";
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L","12","\\L","Name, address and Membership No. of the Chartered Accountant signing the Annual Activity Certificate (AAC) as prescribed by RBI","\\L",
                "\\B", OutStr });
            // Closing here ends the fully bordered main table after item 12's row, because the
            // sub-rows that follow start new tables with different border settings.
            mrtf.EndTable();

           
	 
            // The sub-rows for item 12 have side borders only. The border fields are set directly
            // and TopLineDisplay is defined before AddTable, which is the same order every table
            // in this method follows.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3 });
            AddTable();
            r1 = dt1.Select("InputOrder=31", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "\\L", "(i) Name", "\\L", "\\B", OutStr});
            r1 = dt1.Select("InputOrder=32", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "\\L", "(ii) address", "\\L", "\\B", OutStr });
            mrtf.EndTable();

            // Row (iii) gets a bottom border to close item 12. TopLineDisplay goes back to {0} for
            // this table and the next one.
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0});
            AddTable();
            r1 = dt1.Select("InputOrder=33", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "\\L", "(iii) Membership No.", "\\L", "\\B", OutStr });
            mrtf.EndTable();

            // Item 13 gets a fully bordered row of its own with an empty answer. Its receipts and
            // expenses follow in an annex sub-table.
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            AddTable();
            OutStr = "";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "13", "\\L", "India specific financial details for the financial year i.e., receipts, income and expenses of the non-resident person from or in India (not only of the L.O.)", "\\L", "\\B", OutStr });

            // Annex data for item 13 comes from the first table returned by
            // get_data_Annex_49C("34"). In every annex call here, the key passed is one below the
            // first id read: 34 is followed by ids 35 and 36. Records counts the id 35 rows, which
            // sets how many numbered lines print.
            DataSet ds2 = get_data_Annex_49C("34");
            DataTable dt2 = ds2.Tables[0];
            int Records = dt2.Select("id=35").Length;
            DataRow[] rann;

            // The item 13 row is closed before switching to the four-column annex layout. Its
            // widths sum to 400 + 500 + 5000 + 4100 = 10000, the same total width as the main
            // table.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay,
                new object[] { 2,3,4});
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 500, 5000, 4100 }));

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            AddTable();
            // Each annex row starts with an empty cell under the 400-wide serial column, which
            // indents the numbered lines beneath the main item. The header therefore has four
            // texts for four columns.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "","\\C","Sr. No.","\\L", "Receipt/Income", "\\C","Expenses" });

            if (Records > 0)
            {
                string e1 = "", e2 = "";
                // Lines are fetched by RowIndex 0 to Records - 1 and numbered from 1, so the data
                // needs zero-based RowIndex values with no gaps. With two rows at RowIndex 0 and
                // 1, the form shows Sr. No. 1 and 2. With three id 35 rows, one stored at RowIndex
                // 5 would never be reached. A missing id 36 for a line leaves its expenses cell
                // empty.
                for (i = 0; i < Records; i++)
                {
                    e1 = ""; e2 = "";
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 35");
                    if (rann.Length != 0) e1 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 36");
                    if (rann.Length != 0) e2 = rann[0]["ElementData"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "","\\B", "\\C", Convert.ToString(i+1),"\\B","\\R",e1, "\\B","\\R",e2 });

                }
            }
            else
            {
                // When the annex has no rows, five blank lines are printed so the form still shows
                // space to fill in.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            }

            mrtf.EndTable();

            // The layout returns to the main three columns with full borders. TopLineDisplay and
            // LeftLineRemove are reset to {0} before the next table, and the same reset follows
            // each annex table below.
            rtfFunc.DefineArray(ref TopLineDisplay,
               new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();

            OutStr = "";
            // For the second tab, row 1 of the tab list selects the answers for items 14 to 24.
            // The filter is cleared and then set, and dt1 is copied again from the view, replacing
            // the first tab's rows.
            dv1.RowFilter = "";
            dv1.RowFilter = "FormNoTab='" + listtabs.Rows[1]["FormNoTab"].ToString() + "'";
            dt1 = dv1.ToTable();
            r1 = dt1.Select("InputOrder=37", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            // Item 14 prints InputOrder 37 from the second tab.
            rtfFunc.PrintInTable(ref mrtf, new object[] {"\\L", "14", "\\L", "Details of all purchases, sales of material, and services from/to Indian parties during the year by the non-resident person (not limited to transactions made by L.O.)","\\L",
                "\\B", OutStr });

            
            OutStr = "";
            // Item 15 has no value of its own. Officers are listed from annex key "38", with ids
            // 39 to 41 giving name, designation and office location.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "15", "\\L", "Name & Designation of Officer In charge for each Office of the non-resident person in India", "\\L", "\\B", OutStr });


            DataSet ds1 = get_data_Annex_49C("38");
            dt2 = ds1.Tables[0];
            Records = dt2.Select("id=39").Length;

    

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay,
                new object[] { 2, 3, 4,5 });
            // The five-column annex layout sums to 400 + 500 + 3000 + 3000 + 3100 = 10000. An
            // empty indent cell comes first, then serial, name, designation and location, so each
            // row carries five texts and each blank placeholder row five empty strings.
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 500,3000, 3000,3100 }));

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            AddTable();
            // e3 is declared at method level and cleared before each use because the later annex
            // blocks reuse it. e1 and e2 are declared fresh inside each block.
            string e3 = "";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "Sr. No.", "\\L", "Name", "\\C", "Designation", "\\C","Office Location" });

            if (Records > 0)
            {
                string e1 = "", e2 = "";
                
                for (i = 0; i < Records; i++)
                {
                    e1 = ""; e2 = ""; e3 = "";
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 39");
                    if (rann.Length != 0) e1 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 40");
                    if (rann.Length != 0) e2 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 41");
                    if (rann.Length != 0) e3 = rann[0]["ElementData"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\B", "\\C", Convert.ToString(i + 1), "\\B", "\\L", e1, "\\B", "\\L", e2,"\\B","\\L",e3 });

                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" ,""});
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
            }

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay,
               new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();

            OutStr = "";


            r1 = dt1.Select("InputOrder=42", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            // Item 16 prints InputOrder 42; dt1 still holds the second tab's rows here.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "16", "\\L", "Details of any salary or compensation of any sort payable outside India to any employee working in India or for services rendered in India", "\\L","\\B", OutStr });

            OutStr = "";
            // Item 17 prints no answer. The employee list follows from annex key "45", with ids 46
            // to 48 for name, designation and sitting location.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "17", "\\L", "Total Number of employees working in the LO/L.O.s during the year. Particulars of employees drawing salary of Rs. 50,000 or above per month specifying their Name Designation and sitting location", "\\L", "\\B", OutStr });


            DataSet ds3 = get_data_Annex_49C("45");
            dt2 = ds3.Tables[0];
            Records = dt2.Select("id=46").Length;

    

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay,
                new object[] { 2, 3, 4,5 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 500,3000, 3000,3100 }));

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            AddTable();
            e3 = "";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "Sr. No.", "\\L", "Name", "\\C", "Designation", "\\C","Sitting Location" });

            if (Records > 0)
            {
                string e1 = "", e2 = "";
                for (i = 0; i < Records; i++)
                {
                    e1 = ""; e2 = ""; e3 = "";
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 46");
                    if (rann.Length != 0) e1 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 47");
                    if (rann.Length != 0) e2 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 48");
                    if (rann.Length != 0) e3 = rann[0]["ElementData"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\B", "\\C", Convert.ToString(i + 1), "\\B", "\\L", e1, "\\B", "\\L", e2,"\\B","\\L",e3 });

                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" ,""});
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
            }

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay,
               new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();

            OutStr = "";            
            // Item 18's agents come from annex key "49": id 50 is the name, 51 the PAN, and ids 52
            // to 58 are joined into one address cell.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "18", "\\L", "Details (with complete addresses Including PAN) of agents/representative/distributors of the non-resident person in India.", "\\L", "\\B", OutStr });


            DataSet ds4 = get_data_Annex_49C("49");
            dt2 = ds4.Tables[0];
            Records = dt2.Select("id=50").Length;

    

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay,
                new object[] { 2, 3, 4,5 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 500,3000, 3000,3100 }));

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "Sr. No.", "\\L", "Name", "\\C", "Pan", "\\C","Address" });

            if (Records > 0)
            {
                string e1 = "", e2 = "";
                e3 = "";
                for (i = 0; i < Records; i++)
                {
                    e1 = ""; e2 = ""; e3 = "";
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 50");
                    if (rann.Length != 0) e1 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 51");
                    if (rann.Length != 0) e2 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 52");
                    if (rann.Length != 0) e3 = rann[0]["ElementData"].ToString();

                    // The address starts from id 52. Each of ids 53 to 58 that exists is appended
                    // after a space even when its text is blank, and id 57 is passed through
                    // return_state. For example, 52 = "Unit 3", 53 = "" and 54 = "City" give "Unit
                    // 3  City", with a double space from the blank part.
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 53");
                    if (rann.Length != 0) e3 = e3 + " " + rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 54");
                    if (rann.Length != 0) e3 = e3 + " " + rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 55");
                    if (rann.Length != 0) e3 = e3 + " " + rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 56");
                    if (rann.Length != 0) e3 = e3 + " " + rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 57");
                    if (rann.Length != 0) e3 = e3 + " " + return_state(rann[0]["ElementData"].ToString());
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 58");
                    if (rann.Length != 0) e3 = e3 + " " + rann[0]["ElementData"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\B", "\\C", Convert.ToString(i + 1), "\\B", "\\L", e1, "\\B", "\\L", e2,"\\B","\\L",e3 });

                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" ,""});
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "","" });
            }

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay,
               new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();

            OutStr = "";
            // Item 19 uses annex key "59", with ids 60 and 61 for name and address, printed in a
            // four-column layout like item 13.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "19", "\\L", "Names & addresses of the top five parties in India with whom the L.O. has been doing the liaisoning", "\\L", "\\B", OutStr });


            DataSet ds5 = get_data_Annex_49C("59");
            dt2 = ds5.Tables[0];
            Records = dt2.Select("id=60").Length;
            rann = null;

    

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay,
                new object[] { 2, 3, 4});
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 500,5000,4100 }));

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            AddTable();
           
            // The header has four texts for the four columns. The data rows below put "\\R" before
            // the name and address cells, the same tokens used for the item 13 amounts.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "Sr. No.", "\\L", "Name", "\\C", "Address"});

            if (Records > 0)
            {
                string e1 = "", e2 = "";
                for (i = 0; i < Records; i++)
                {
                    e1 = ""; e2 = "";
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 60");
                    if (rann.Length != 0) e1 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 61");
                    if (rann.Length != 0) e2 = rann[0]["ElementData"].ToString();


                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\B", "\\C", Convert.ToString(i + 1), "\\B", "\\R", e1, "\\B", "\\R", e2});

                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            }

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay,
               new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();

            OutStr = "";

            r1 = dt1.Select("InputOrder=62", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            // Item 20 prints InputOrder 62 from the second tab.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "20", "\\L", "Details of Products or services for which liaisoning activity is done by the L.O.", "\\L", "\\B", OutStr });

            OutStr = "";            
            // Item 21 lists entities from annex key "63", with ids 64 to 66 for name, PAN and
            // address.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "21", "\\L", "Details of any other entity (including PAN, if any) for which liaisoning activity is done by the L.O.", "\\L", "\\B", OutStr });


            DataSet ds6 = get_data_Annex_49C("63");
            dt2 = ds6.Tables[0];
            Records = dt2.Select("id=64").Length;

    

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay,
                new object[] { 2, 3, 4,5 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 500,3000, 3000,3100 }));

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            AddTable();
            e3 = "";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "Sr. No.", "\\L", "Name", "\\C", "Pan", "\\C","Address" });

            if (Records > 0)
            {
                string e1 = "", e2 = "";
                e3 = "";
                for (i = 0; i < Records; i++)
                {
                    e1 = ""; e2 = ""; e3 = "";
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 64");
                    if (rann.Length != 0) e1 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 65");
                    if (rann.Length != 0) e2 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 66");
                    if (rann.Length != 0) e3 = rann[0]["ElementData"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\B", "\\C", Convert.ToString(i + 1), "\\B", "\\L", e1, "\\B", "\\L", e2,"\\B","\\L",e3 });

                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
            }

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay,
               new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();

            OutStr = "";
            // Item 22 lists group entities from annex key "67", with ids 68 to 70 in the same
            // name, PAN and address columns.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "22", "\\L", "Details of Group entities (with addresses and PAN, if any) present in India as Branch Office/Companies/LLPs etc., incorporated in India and nature their business activities.", "\\L", "\\B", OutStr });


            DataSet ds7 = get_data_Annex_49C("67");
            dt2 = ds7.Tables[0];
            Records = dt2.Select("id=68").Length;
            rann = null;

    

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay,
                new object[] { 2, 3, 4,5 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 500,3000, 3000,3100 }));

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            AddTable();
            e3 = "";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "Sr. No.", "\\L", "Name", "\\C", "Pan", "\\C","Address" });

            if (Records > 0)
            {
                string e1 = "", e2 = "";
                
                for (i = 0; i < Records; i++)
                {
                    e1 = ""; e2 = ""; e3 = "";
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 68");
                    if (rann.Length != 0) e1 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 69");
                    if (rann.Length != 0) e2 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 70");
                    if (rann.Length != 0) e3 = rann[0]["ElementData"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\B", "\\C", Convert.ToString(i + 1), "\\B", "\\L", e1, "\\B", "\\L", e2, "\\B", "\\L", e3 });

                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
            }

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay,
               new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();

            OutStr = "";
            // Item 23 lists other offices from annex key "71", with ids 72 to 74.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "23", "\\L", "Details (with addresses) of other L.O.s of the Group entities in India", "\\L", "\\B", OutStr });


            DataSet ds8 = get_data_Annex_49C("71");
            dt2 = ds8.Tables[0];
            Records = dt2.Select("id=72").Length;
            rann = null;

    

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay,
                new object[] { 2, 3, 4,5 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 500,3000, 3000,3100 }));

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;

            AddTable();
            e3 = "";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\C", "Sr. No.", "\\L", "Name", "\\C", "Pan", "\\C","Address" });

            if (Records > 0)
            {
                string e1 = "", e2 = "";
                
                for (i = 0; i < Records; i++)
                {
                    e1 = ""; e2 = ""; e3 = "";
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 72");
                    if (rann.Length != 0) e1 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 73");
                    if (rann.Length != 0) e2 = rann[0]["ElementData"].ToString();
                    rann = dt2.Select("RowIndex=" + i.ToString() + " and id = 74");
                    if (rann.Length != 0) e3 = rann[0]["ElementData"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\B", "\\C", Convert.ToString(i + 1), "\\B", "\\L", e1, "\\B", "\\L", e2, "\\B", "\\L", e3 });

                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "", "" });
            }

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay,
               new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth,
                DArrwid(new object[] { 400, 5500, 4100 }));
            setBorder(true, true, true, true);
            AddTable();

            OutStr = "";
            r1 = dt1.Select("InputOrder=75", "");
            OutStr = (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString();
            // Item 24, the last numbered item, prints InputOrder 75. The table is then closed
            // before the verification section.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "24", "\\L", "Other Group entities operating from the same premises as the office of the L.O.", "\\L", "\\B", OutStr });

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.Alignment("C");
            rtfFunc.DefineArray(ref colwidth,
                new object[] { 10000 });


            // The verification heading uses one 10000-wide column, with LeftLineRemove and
            // RightLineRemove set to {1} and no borders. These settings are not changed before the
            // second AddTable below, so the declaration table uses the same layout.
            rtfFunc.DefineArray(ref LeftLineRemove,
          new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove,
          new object[] { 1 });

            setBorder(false, false, false, false);
            AddTable();


            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B","\\C", "Verification" });

            mrtf.EndTable();

            mrtf.NewParaGraph();

            AddTable();
           
            // For the third tab, row 2 of the tab list supplies the verification answers, copied
            // into dt1 as before.
            dv1.RowFilter = "";
            dv1.RowFilter = "FormNoTab='" + listtabs.Rows[2]["FormNoTab"].ToString() + "'";
            dt1 = dv1.ToTable();

            // Each part of the declaration is uppercased before insertion, and a missing part
            // leaves a gap. With no InputOrder 77, for example, the text starts "I,  [full name in
            // block letters]".
            r1 = dt1.Select("InputOrder=77", ""); 
            
            string s1 = "";
            if (r1.Length != 0)
            {
                s1 = r1[0]["ElementData"].ToString().ToUpper();
            }
            string verifyname = "I, " + s1 + " [full name in block letters] ";
            r1 = dt1.Select("InputOrder=78", "");
            s1 = "";
            if (r1.Length != 0)
            {
                s1 = r1[0]["ElementData"].ToString().ToUpper();
            }


            // InputOrder 78 is printed right after "son/daughter of". InputOrder 79 follows
            // "holding Permanent Account Number".
            verifyname += "son/daughter of " + s1;
            r1 = dt1.Select("InputOrder=79", "");
            s1 = "";
            if (r1.Length != 0)
            {
                s1 = r1[0]["ElementData"].ToString().ToUpper();
            }
            // The PAN from InputOrder 79 is followed by the fixed declaration text. That text ends
            // with "in my capacity as " so the capacity from InputOrder 81 can follow directly.
            verifyname += " holding Permanent Account Number " + s1 + " " +
            "solemnly declare that to the best of my knowledge and belief, the information given "+
"in the form is correct and complete and that the other particulars shown therein are truly"+
            " stated. I further declare that I am submitting this form in my capacity as ";
            r1 = dt1.Select("InputOrder=81", "");
            s1 = "";
            if (r1.Length != 0)
            {
                s1 = r1[0]["ElementData"].ToString().ToUpper();
            }
            verifyname += s1 + " and I am also competent to make this submission and verify it. ";
            
            // The whole declaration is printed as one cell of the single-column table.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\J", verifyname});

            r1 = dt1.Select("InputOrder=83", "");
            s1 = "";
            if (r1.Length != 0)
            {
                s1 = r1[0]["ElementData"].ToString().ToUpper();
            }
            // A second line is built from InputOrder 83 and 84 in the pattern "Verified today the
            // <83> day of <84>", with both values uppercased.
            verifyname = "Verified today the " + s1 ;
            r1 = dt1.Select("InputOrder=84", "");
            s1 = "";
            if (r1.Length != 0)
            {
                s1 = r1[0]["ElementData"].ToString().ToUpper();
            }
            verifyname +=  " day of "+s1;

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", verifyname});
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The signature block uses two columns of 1000 and 10000. The border flags stay as the
            // setBorder(false, false, false, false) call before the verification heading left
            // them.
            rtfFunc.DefineArray(ref LeftLineRemove,
         new object[] { 1,2 });
            rtfFunc.DefineArray(ref RightLineRemove,
          new object[] { 1,2 });
            rtfFunc.DefineArray(ref colwidth,
                new object[] { 1000, 10000 });
            AddTable();
            r1 = dt1.Select("InputOrder=85", "");
            // Place prints InputOrder 85 as stored, without the uppercasing used in the
            // declaration. The next two rows leave the first cell empty, so the signature and name
            // labels sit in the wide column.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Place :", "\\B", "\\L", (r1.Length == 0) ? "" : r1[0]["ElementData"].ToString() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "\\R",  "Signature of Authorised Signatory" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "\\R", "Name                             " });
            mrtf.EndTable();
        }
    }
}
