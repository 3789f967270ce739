/*
 * Renders Form No. 65 and its Annexure into the shared RTF writer mrtf, and prepares report state
 * and data retrieval for Form No. 67. print_data_65 writes the application letter, verification,
 * notes and Part A of the annexure. It reads field values from element rows that are filtered by
 * form tab and then picked out by InputOrder or id. The ship tables for item 7 come from
 * print_Annex7i, print_Annex7ii and print_Annex7V: each closes the table its caller left open and
 * leaves its own data table open for the next step, and print_annexureA_65 lists directors on a
 * separate page. Form67_report stores the party, year, entry and form identifiers in class fields,
 * which get_data_67 later passes to the usp_frm_AllFormat stored procedure.
 */
using System;
using System.Data;
using CalriMex.Function;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

namespace FormsFunctions 
{
    public partial class cls_forms_Report
    {
        #region -- RTF Report 65
        /// <summary>
        /// Writes the whole Form 65 document in order: title block, letter to the Joint
        /// Commissioner, verification, signature lines, notes and provisos, then, after a page
        /// break, Annexure Part A with items 1 to 8. Every table follows the same cycle: set column
        /// widths and borders, call AddTable, print one or more PrintInTable rows, then call
        /// EndTable. So each PrintInTable must fall between an AddTable and its EndTable.
        /// </summary>
        private void print_data_65()
        {

            // Buffer for each long paragraph; it is reassigned before each use, except in the
            // opening sentence, where += extends it piece by piece.
            string strr = "";
            FormsGeneral fgen = new FormsGeneral();


            //----------- BEGINS Page Settings -----------------

            pageorientation = PrintOrientation.Potrait;
            // Applies the portrait orientation set just above together with the class-level margin
            // and printer fields, all passed by ref.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // Borders are cleared and ColumnHeight is set before any table is added; these are
            // shared class fields and stay in effect for later tables until changed.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 260;

            // The title uses Arial 16, not bold; FontSize is held as a string and is passed
            // together with temp on every size change.
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            // A single width of 10000 gives one full-width column for the centred title lines;
            // each later table redefines colwidth before its own AddTable.
            rtfFunc.DefineArray(ref colwidth, 10000); //Set col width
            setBorder(false, false, false, false);
            AddTable();
            // Arguments starting with a backslash come before each cell's text; repeating the
            // flag-and-text groups fills more columns, as in the multi-column rows further down.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 65");
            // The rule reference is printed at size 8 and the heading line at size 12, both inside
            // the same one-column table.
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 11P]");

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application for *exercising/renewing option for the tonnage tax scheme under sub-section (1) of section 115VP or sub-section (1) of section 115VR of the Income-tax Act, 1961");
            mrtf.EndTable();

            // get_data_65 must return at least two tables. The first holds the entered element
            // values and the second the list of form tabs. They are renamed so they can be fetched
            // by name just below.
            DataSet Ds = get_data_65();
            Ds.Tables[0].TableName = "tbl_frm_AllFormat";
            Ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable tbl_frm_AllFormat = Ds.Tables["tbl_frm_AllFormat"];
            DataTable tbl_frm_AllFormatTabs = Ds.Tables["tbl_frm_AllFormatTabs"];
            // i stays 0 and selects the first tab; r is the loop index for the address rows later
            // on.
            int r = 0;
            int i = 0;

            // --- Heading ---

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            DataView dv1 = tbl_frm_AllFormat.DefaultView;
            // Filters the element rows to the first tab's FormNoTab. ToTable copies the filtered
            // rows, so every Select below searches only this tab. The same view is refiltered
            // later for the second tab.
            dv1.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[i]["FormNoTab"].ToString() + "'";
            DataTable dt = dv1.ToTable();
            // Each InputOrder value identifies one field of the tab. Every row[0] access in this
            // method needs a match: an empty Select result makes row[0] throw
            // IndexOutOfRangeException, which stops the report.
            DataRow[] row = dt.Select("InputOrder=2","");

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "The Joint Commissioner,");
            // InputOrder 2 supplies the line under "The Joint Commissioner," and is printed as
            // stored.
            rtfFunc.PrintInTable(ref mrtf, "\\L", row[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sir,");

            row = dt.Select("InputOrder=3", "");
            // The opening sentence is built in pieces: company name (InputOrder 3), option code
            // (4), section code (5) and assessment year (6). It is then printed as one justified
            // cell.
            strr = "I, on behalf of " + row[0]["ElementData"].ToString() + " [Name of the company]hereby apply for ";
            row = dt.Select("InputOrder=4", "");
            string x="";
            // Only the codes E and R are mapped. Any other value leaves x empty, so the text reads
            // "apply for  the option" with a double space.
            if (row[0]["ElementData"].ToString() == "E")
            {
                x ="exercising";
            }
            if (row[0]["ElementData"].ToString() == "R")
            {
                x = "renewing";
            }
            strr += x + " the option for the tonnage tax scheme in accordance with the provisions of ";
            row = dt.Select("InputOrder=5", "");
            x = "";
            // Same mapping for the section: 115VP or 115VR become the full sub-section wording,
            // and any other value leaves that part blank.
            if (row[0]["ElementData"].ToString() == "115VP")
            {
                x = "sub-section (1) of section 115VP";
            }
            if (row[0]["ElementData"].ToString() == "115VR")
            {
                x = "sub-section (1) of section 115VR";
            }
            strr += x + " of the Income-tax Act, 1961 with effect from the assessment year ";
            row = dt.Select("InputOrder=6", "");
            // The stored year text goes through getAssyear, and its return value is appended as
            // is.
            strr += getAssyear(row[0]["ElementData"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "\\J", strr);
            row = dt.Select("InputOrder=7", "");
            // Unlike InputOrder 4, the value of InputOrder 7 is inserted verbatim, with no E/R
            // mapping.
            strr = "2. A statement of particulars for the purpose of " + row[0]["ElementData"].ToString() + " the option is enclosed as per Annexure to this Form. ";
            rtfFunc.PrintInTable(ref mrtf, "\\J", strr);
            mrtf.EndTable();
            // Three empty paragraphs separate the letter from the Verification heading.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Verification");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            AddTable();
            row = dt.Select("InputOrder=10", "");
            // The declarant's name from InputOrder 10 is upper-cased to match the block-letter
            // wording of the sentence; the other names are printed as stored.
            strr = "I, " + row[0]["ElementData"].ToString().ToUpper() + " (full name in block letters), do hereby declare that what is stated in this application and the Annexure hereto is true to the best of my information and belief. I further confirm that : ";
            rtfFunc.PrintInTable(ref mrtf, "\\J", strr);

            row = dt.Select("InputOrder=11", "");
            strr = "(1) " + row[0]["ElementData"].ToString() + " [Name of the company] is an Indian company within the meaning of clause (26) of section 2 of the Income-tax Act, 1961.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", strr);
            
            // Items (2) and (4) are fixed text; only (1), (3) and the capacity sentence take data.
            strr = "(2) The place of effective management of the company within the meaning of section 115VC of the Income-tax Act, 1961 is in India.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", strr);

            row = dt.Select("InputOrder=12", "");
            strr = "(3) The company owns " + row[0]["ElementData"].ToString() + " qualifying ship(s).";
            rtfFunc.PrintInTable(ref mrtf, "\\J", strr);

            strr = "(4) The main object of the company is operation of ships. Copy of Memorandum of Association of the company is enclosed.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", strr);

            row = dt.Select("InputOrder=13", "");
            strr = "2. I further declare that I am making this application in my capacity as " + row[0]["ElementData"].ToString() + " and I am also competent to make this application and verify it.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", strr);

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Two columns, 1000 and 10000 wide, put the Place label beside its value; the Date row
            // below uses three columns so the signature caption can sit at the right.
            rtfFunc.DefineArray(ref colwidth,1000, 10000);
            AddTable();
            row = dt.Select("InputOrder=14", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\L", row[0]["ElementData"].ToString());
            mrtf.EndTable();

            // The widths are passed to DArrwid as an object array, and its result is what
            // DefineArray stores in colwidth.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 1500, 7500 }));
            AddTable();
            row = dt.Select("InputOrder=15", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", row[0]["ElementData"].ToString(), "\\R", "Name and Signature");
            mrtf.EndTable();

            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 1000, 10000);
            AddTable();
            // The Note label sits right-aligned in the narrow first column with an empty second
            // cell. colwidth still holds the 1000/10000 pair set just above, and the numbered
            // notes below reuse it.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "Note :", "");
            mrtf.EndTable();

            mrtf.NewParaGraph();

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "This application should be filed with the Joint Commissioner of Income-tax, having jurisdiction over the applicant company.");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "All the columns in the application must be filled in. Part A and Part B (if applicable) of the Annexure must be filled in, failing which the application shall be treated as incomplete.");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "*Strike out whichever is not applicable.");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "**Before signing the verification every person should satisfy himself that the application, the accompanying statements and documents are, to the best of his knowledge and belief, correct and complete in all respects. Any person making any false statement shall be liable to be prosecuted under section 277 of the Income-tax Act, 1961.");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "The application shall be signed and verified on behalf of the company by the managing director of the company, or where for any unavoidable reason such managing director is not able to sign and verify this Form, or where there is no managing director, by any director :");
            mrtf.EndTable();

            mrtf.NewParaGraph();

            AddTable();
            // Two cells per row match the still-active two-column widths; the blank row adds
            // spacing before the provisos.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Provided that :");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            // Three columns: an empty indent, the clause letter and the clause text.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 500, 8500 }));
            AddTable();
            strr = "where the company is being wound up, whether under the orders of a court or otherwise, or where any person has been appointed as the receiver of any assets of the company, the statement shall be signed and verified by the liquidator referred to in sub-section (1) of section 178 of the Income-tax Act;";
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(a)", "\\L", strr);
            strr = "where the management of the company has been taken over by the Central Government or any State Government under any law, the statement of the company shall be signed and verified by the principal officer thereof.";
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(b)", "\\L", strr);
            mrtf.EndTable();


            // The page break starts the Annexure on a new page, and colwidth is reset to one
            // column for its headings.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "ANNEXURE");
            // Rows holding a single empty string act as blank spacer lines inside the table.
            rtfFunc.PrintInTable(ref mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Statement of particulars to be furnished for *exercising/");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "renewing option for tonnage tax scheme");
            rtfFunc.PrintInTable(ref mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\U", "\\C", "PART A");
            mrtf.EndTable();





            mrtf.NewParaGraph();
            


            // Part A reads from the second row (index 1) of the tabs table, so
            // tbl_frm_AllFormatTabs needs at least two rows. dt is replaced with that tab's
            // elements.
            dv1.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[1]["FormNoTab"].ToString() + "'";
            dt = dv1.ToTable();

            row = dt.Select("InputOrder=18", "");
            // Items 1 to 8 use a three-column layout of number, caption and bold value; each item
            // is followed by an empty row for spacing.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 4000, 5500 }));
            AddTable();
            // The company name is upper-cased to match the block-letter caption.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of the company in full (in block letters)", "\\B", "\\L", row[0]["ElementData"].ToString().ToUpper());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            row = dt.Select("InputOrder=19", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Permanent Account Number", "\\B", "\\L", row[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");


            // Builds the registered office address from InputOrder 22 to 28, in the order Select
            // returns them. Each piece is prefixed with a space, so the result starts with one.
            // Blank fields are skipped, except InputOrder 27, which always goes through
            // return_state. Example: 22 = "Plot 5", 23 = "" and 27 = "X" yield " Plot 5" + " " +
            // return_state("X").
            string str_addttl = "";
            row = dt.Select("InputOrder>=22 and InputOrder<=28", "");
            if (row.Length != 0)
            {
                for (r = 0; r < row.Length; r++)
                {
                    if (row[r]["InputOrder"].ToString() == "27")
                    {
                        str_addttl += " " + return_state(row[r]["ElementData"].ToString());
                    }
                    else
                    {
                        if (row[r]["ElementData"].ToString().Trim() != "")
                        {
                            str_addttl += " " + row[r]["ElementData"].ToString();
                        }
                    }
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Address of the Registered Office ", "\\B", "\\L", str_addttl);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Branch addresses come from a separate query keyed "29". Non-blank values are joined
            // with a carriage return (char 13) between them and none before the first, e.g. "A",
            // "", "B" gives "A" + CR + "B". An empty result leaves the cell blank.
            DataTable dt_annex = get_data_Annex_65("29").Tables[0];
            str_addttl = "";
            if (dt_annex.Rows.Count > 0)
            {
                for (r = 0; r < dt_annex.Rows.Count; r++)
                {
                    if (dt_annex.Rows[r]["ElementData"].ToString().Trim() != "")
                    {
                        if (str_addttl.Trim() == "")
                        {
                            str_addttl = dt_annex.Rows[r]["ElementData"].ToString();
                        }
                        else
                        {
                            str_addttl += Convert.ToChar(13).ToString() + dt_annex.Rows[r]["ElementData"].ToString();
                        }
                    }
                }
            }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Address(es) of branch office(es) ", "\\B", "\\L", str_addttl);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");




            // InputOrder 31 and 32 are printed as stored, with no date formatting.
            row = dt.Select("InputOrder=31", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L", "Date of incorporation (enclose a copy of the certificate of incorporation) ", "\\B", "\\L", row[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");



            row = dt.Select("InputOrder=32", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "\\L", "Date on which the company became a qualifying company [to be given only in case of a company which becomes a qualifying company after the initial period] (enclose evidence in support of the claim) ", "\\B", "\\L", row[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");



            // Item 7's caption row goes into the still-open three-column table. print_Annex7i
            // closes that table first, and each later helper closes the previous helper's data
            // table. So these calls must run in this order and be followed by the EndTable below.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "\\L", "Details of ships owned or chartered by the company", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // The numbers are the heading element ids of each section, and each helper reads its
            // columns from the ids that follow. A section starting at 40 uses 41 to 48, so the
            // next begins at 49. The out-charter sections use id+1 to id+5, hence 67, 73 and 79,
            // with 85 after them.
            print_Annex7i();
            print_Annex7ii(40, "(ii)", "Ships chartered in on bareboat charter-cum-demise terms");
            print_Annex7ii(49, "(iii)", "Ships chartered in on bareboat charter terms for more than three years");
            print_Annex7ii(58, "(iv)", "Ships chartered in on bareboat charter terms for less than three years");
            print_Annex7V(67, "(v)", "Ships chartered out on bareboat charter-cum-demise terms");
            print_Annex7V(73, "(vi)", "Ships chartered out on bareboat charter terms for more than three years");
            print_Annex7V(79, "(vii)", "Ships chartered out on bareboat charter terms for less than three years");
            print_Annex7ii(85, "(viii)", "Other ships chartered in [other than those referred to at (ii), (iii) and (iv) above]");

            // Closes the data table left open by the (viii) call.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The last helper reset the line-removal arrays to 0 and turned borders on, so both
            // are set again here before item 8's table is added.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6500, 3000 }));
            AddTable();
            // Directors come from the query keyed "94". Rows with id 95 are counted as the
            // director total, one per director.
            DataTable dt_annex1 = get_data_Annex_65("94").Tables[0];
            DataRow[] drows = dt_annex1.Select("id=95", "");
            // The caption says "As per annexure 'A'" whenever the query returned any row, while
            // the annexure itself is printed only when id 95 rows exist.
            if (dt_annex1.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "8.", "\\L", "Name(s) and address(es) of directors of the applicant company.", "\\L", "");
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "8.", "\\L", "Name(s) and address(es) of directors of the applicant company.", "\\B", "\\L", "As per annexure 'A'");
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // The item 8 table stays open into print_annexureA_65, which ends it; otherwise it is
            // ended here.
            if (drows.Length != 0)
            {
                print_annexureA_65(drows.Length, dt_annex1);
            }
            else
            {
                mrtf.EndTable();
            }
            
        }

        /// <summary>
        /// Prints Annexure 'A' on a new page: a centred title, the item 8 heading, then a bordered
        /// two-column Name/Address table with one row per director. nLen is the director count and
        /// dt_annex holds the rows from the "94" query. With an nLen of 0 nothing is written, not
        /// even the EndTable for the caller's open table.
        /// </summary>
        private void print_annexureA_65(int nLen, DataTable dt_annex)
        {
            DataRow[] drow = null;
            if (nLen > 0)
            {
                // Closes the item 8 table the caller left open, before the page break.
                mrtf.EndTable();

                mrtf.pagebreak();
                mrtf.NewParaGraph();
                rtfFunc.DefineArray(ref colwidth, 10000);
                setBorder(false, false, false, false);
                AddTable();
                // The title is printed at size 12, then size 10 for the rest of the annexure; the
                // size stays at 10 after return.
                FontSize = "12";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure 'A'");
                mrtf.EndTable();
                mrtf.NewParaGraph();
                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "8. Name(s) and address(es) of directors of the applicant company.");
                mrtf.EndTable();
                mrtf.NewParaGraph();

                string str_address = "";
                int i = 0;
                int j = 0;
                mrtf.EndTable();


                // Borders are switched on and the line-removal arrays reset to 0 for the bordered
                // director grid.
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 3000, 7000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                setBorder(true, true, true, true);
                 
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Name", "\\B", "\\L", "Address");
                for (j = 0; j < nLen; j++)
                {
                    str_address = "";
                    // The rows for director j are those with RowIndex j, sorted by id. The first
                    // is printed as the name and the rest as address parts. RowIndex values must
                    // cover 0 to nLen-1, because an index with no rows makes drow[0] throw.
                    drow = dt_annex.Select("RowIndex=" + j.ToString(), "id");
                    // Non-blank address parts are each prefixed with ", ", and Substring(1) drops
                    // the leading comma but keeps the space after it. Example: parts "12 Road", ""
                    // and "Town" build ", 12 Road, Town", which prints as " 12 Road, Town".
                    for (i = 1; i < drow.Length; i++)
                    {
                        if (drow[i]["ElementData"].ToString().Trim() != "") 
                        {
                            str_address += ", " + drow[i]["ElementData"].ToString();
                        }
                    }
                    if (str_address.Trim() != "")
                    {
                        str_address = str_address.Substring(1);
                    }

                    rtfFunc.PrintInTable(ref mrtf, "\\L", drow[0]["ElementData"].ToString(), "\\L", str_address);
                }
                mrtf.EndTable();
            }
        }

        /// <summary>
        /// Prints section (i), Owned ships. It closes the caller's open table and prints a
        /// borderless heading. It then opens a bordered six-column table with two header rows and
        /// one row per ship from the query keyed "34". That data table is left open for the next
        /// helper to close.
        /// </summary>
        private void print_Annex7i()
        {
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 4000, 5500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "(i)", "\\B", "\\L", "Owned ships", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            DataTable dt_annex = get_data_Annex_65("34").Tables[0];
            DataRow[] drow = null;

            // The ship count is the number of name rows (id 35). Ship i's cells are the rows with
            // RowIndex i and ids 35 to 39; a missing cell prints empty instead of throwing.
            int nLen = dt_annex.Select("id=35", "").Length;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 1500, 1500, 1500, 1500 }));
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Sr.No.", "\\C", "Name of the ship", "\\C", "Net tonnage", "\\C", "Flag", "\\C", "Type of ship", "\\C", "Whether qualifying or Not");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "\\C", "(5)", "\\C", "(6)");
            if (nLen > 0)
            {
                string str_name = "", str_nW = "", str_flag = "", str_Type = "", str_QorN = "";
                for (int i = 0; i < nLen; i++)
                {
                    str_name = ""; str_nW = ""; str_flag = ""; str_Type = ""; str_QorN = "";
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=35 ", "id");
                    if (drow.Length != 0)
                    {
                        str_name = drow[0]["ElementData"].ToString() ;
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=36 ", "id");
                    if (drow.Length != 0)
                    {
                        str_nW = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=37 ", "id");
                    if (drow.Length != 0)
                    {
                        str_flag = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=38 ", "id");
                    if (drow.Length != 0)
                    {
                        str_Type = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=39 ", "id");
                    if (drow.Length != 0)
                    {
                        str_QorN = drow[0]["ElementData"].ToString();
                    }
                    // Sr.No. is the 1-based loop index, not a stored value.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", Convert.ToString(i+1), "\\B", "\\L", str_name, "\\B", "\\L", str_nW, "\\L", "\\B", str_flag, "\\B", "\\L", str_Type, "\\B", "\\L", str_QorN);
                }
            }
            else
            {
                // With no ships, a single row of six empty cells keeps the table visible.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "");
            }
        }

        /// <summary>
        /// Prints one in-chartered ship section: id is the section's element id, t1 its label and
        /// t2 its caption. Columns come from ids id+1 to id+8; for example, id 58 reads 59 for the
        /// name through 66 for the qualifying status. Like print_Annex7i, it closes the caller's
        /// table and leaves its own open.
        /// </summary>
        private void print_Annex7ii(int id, string t1, string t2)
        {
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "\\B", t1, "\\B", "\\L", t2);
            rtfFunc.PrintInTable(ref mrtf, "", "");

            mrtf.EndTable();

            DataTable dt_annex = get_data_Annex_65(id.ToString()).Tables[0];
            DataRow[] drow = null;

            // The ship count is the number of rows with id+1, the name id; each ship's cells are
            // then picked by RowIndex and id.
            int nLen = dt_annex.Select("id=" + Convert.ToString(id + 1), "").Length;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 1500, 1200, 1000, 1200, 1000, 1200, 1200, 1200 }));
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Sr.No.", "\\C", "Name of the ship", "\\C", "Net tonnage", "\\C", "Flag", "\\C", "Type of ship", "\\C", "Date of commencement of charter", "\\C", "Period of charter", "\\C", "Reference No of DG (Shipping) approval", "\\C", "Whether qualifying or Not");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "\\C", "(5)", "\\C", "(6)", "\\C", "(7)", "\\C", "(8)", "\\C", "(9)");
           
            // The nine-column grid is printed at size 8, and the size is set back to 10 at the end
            // so the following section starts at 10.
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            if (nLen > 0)
            {

                string str_name = "", str_nW = "", str_flag = "", str_Type = "", str_DateCommOfChart = "", str_PerOfCharter = "", str_RefNO = "", str_QorN = "";
                for (int i = 0; i < nLen; i++)
                {
                    str_name = ""; str_nW = ""; str_flag = ""; str_Type = ""; str_DateCommOfChart = ""; str_PerOfCharter = ""; str_RefNO = ""; str_QorN = "";
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 1), "id");
                    if (drow.Length != 0)
                    {
                        str_name = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 2), "id");
                    if (drow.Length != 0)
                    {
                        str_nW = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 3), "id");
                    if (drow.Length != 0)
                    {
                        str_flag = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 4), "id");
                    if (drow.Length != 0)
                    {
                        str_Type = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 5), "id");
                    if (drow.Length != 0)
                    {
                        str_DateCommOfChart = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 6), "id");
                    if (drow.Length != 0)
                    {
                        str_PerOfCharter = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 7), "id");
                    if (drow.Length != 0)
                    {
                        str_RefNO = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 8), "id");
                    if (drow.Length != 0)
                    {
                        str_QorN = drow[0]["ElementData"].ToString();
                    }
                    rtfFunc.PrintInTable(ref mrtf, 
                   "\\B",
                    "\\C", 
                    Convert.ToString(i+1),
                    "\\B", 
                    "\\L",
                    str_name,
                    "\\B", 
                    "\\L",
                    str_nW,
                    "\\B",
                    "\\L",
                    str_flag, 
                    "\\B", 
                    "\\L",
                    str_Type, 
                    "\\B",
                    "\\L",
                    str_DateCommOfChart,
                    "\\B", 
                    "\\L",
                    str_PerOfCharter, 
                    "\\B", 
                    "\\L",
                    str_RefNO,
                    "\\B", 
                    "\\L",
                    str_QorN);
                }
            }
            else
            {
                // Nine empty cells match the nine columns when no ship exists.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "");
            }
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
        }

        /// <summary>
        /// Prints one out-chartered ship section with six columns, whose name, tonnage,
        /// commencement date, period and qualifying status come from ids id+1 to id+5; for example,
        /// id 73 reads 74 to 78. Table handling matches print_Annex7ii.
        /// </summary>
        private void print_Annex7V(int id, string t1, string t2)
        {
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "\\B", t1, "\\B", "\\L", t2);
            rtfFunc.PrintInTable(ref mrtf, "", "");

            mrtf.EndTable();

            DataTable dt_annex = get_data_Annex_65(id.ToString()).Tables[0];
            DataRow[] drow = null;

            int nLen = dt_annex.Select("id=" + Convert.ToString(id + 1), "").Length;
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3800, 1500, 1500, 1500, 1200 }));
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Sr.No.", "\\C", "Name of the ship", "\\C", "Net tonnage", "\\C", "Date of commencement of charter", "\\C", "Period of charter", "\\C", "Whether qualifying or Not");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)", "\\C", "(5)", "\\C", "(6)");
           
            // Size 10 is set both before and after the rows, so this section prints at 10 even
            // when it follows a print_Annex7ii grid printed at size 8.
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            if (nLen > 0)
            {

                string str_name = "", str_nW = "", str_DateCommOfChart = "", str_PerOfCharter = "", str_QorN = "";
                for (int i = 0; i < nLen; i++)
                {
                    str_name = ""; str_nW = ""; str_DateCommOfChart = ""; str_PerOfCharter = ""; str_QorN = "";
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 1), "id");
                    if (drow.Length != 0)
                    {
                        str_name = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 2), "id");
                    if (drow.Length != 0)
                    {
                        str_nW = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 3), "id");
                    if (drow.Length != 0)
                    {
                        str_DateCommOfChart = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 4), "id");
                    if (drow.Length != 0)
                    {
                        str_PerOfCharter = drow[0]["ElementData"].ToString();
                    }
                    drow = dt_annex.Select("RowIndex=" + i.ToString() + " and id=" + Convert.ToString(id + 5), "id");
                    if (drow.Length != 0)
                    {
                        str_QorN = drow[0]["ElementData"].ToString();
                    }

                    rtfFunc.PrintInTable(ref mrtf, 
                    "\\B",
                    "\\C",
                    Convert.ToString(i+1)
                    , "\\B", 
                    "\\L",
                    str_name, 
                    "\\B", 
                    "\\L",
                    str_nW,
                    "\\B", 
                    "\\L",
                    str_DateCommOfChart, 
                    "\\B", 
                    "\\L", 
                    str_PerOfCharter,
                    "\\B", 
                    "\\L", 
                    str_QorN);
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "");
            }
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
        }



        
        /// <summary>
        /// Entry point for Form 67. It stores the party code, assessment year, entry id and form id
        /// in class fields, keeps a reference to the caller's RTF object, opens the database
        /// connection and then renders through print_data_67. The fields must be set before
        /// print_data_67 runs, because get_data_67 reads them.
        /// </summary>
        public void Form67_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;
            CalriMex.Function.Function cfunc = new CalriMex.Function.Function();
            renlarelForm = cfunc.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string filename = "nn";
            // The output path is the web application's mapping of the relative name "nn" plus
            // ".rtf", so this needs a live HttpContext; outside a request, HttpContext.Current is
            // null and the call throws NullReferenceException.
            string virDir = System.Web.HttpContext.Current.Server.MapPath(filename);
            virDir += ".rtf";
            mrtf.Add(ref virDir);
            print_data_67();
        }

        /// <summary>
        /// Runs usp_frm_AllFormat with query type 6, filtered by the form, party, assessment year
        /// and entry stored by Form67_report, and returns the whole result set.
        /// </summary>
        private DataSet get_data_67()
        {
            DataSet dt = new DataSet();
            CalriMex.Function.Function cfunc = new CalriMex.Function.Function();
            Database renlarel99 = cfunc.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dgSelect = renlarel99.GetStoredProcCommand("usp_frm_AllFormat");

            renlarel99.AddInParameter(dgSelect, "@QryType", DbType.Int32, 6);
            // sFormid and gsEntryid are strings passed as Int32 parameters, so they must hold
            // numeric text or the command fails when executed.
            renlarel99.AddInParameter(dgSelect, "@FormId", DbType.Int32, sFormid);
            renlarel99.AddInParameter(dgSelect, "@PartyCode", DbType.String, PartyCode);
            renlarel99.AddInParameter(dgSelect, "@AssYear", DbType.String, AssYear);

            renlarel99.AddInParameter(dgSelect, "@EntryID", DbType.Int32, gsEntryid);
            dt = new DataSet();
            dt = renlarel99.ExecuteDataSet(dgSelect);
            return dt;
        }
        #endregion
    }
}
