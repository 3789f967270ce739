/*
 * Builds the printed form titled "FORM NO. 56D" into the shared `mrtf` document as a series of
 * borderless tables, mostly with a label column and a value column. After the heading it loads the
 * form data with get_data_56D and filters its field rows by the FormNoTab of the first, second and
 * third tab rows, in that order. Within each filter it picks single answers by InputOrder. Yes/No
 * answers are mapped to words, and sections that have annexure data print "As per annexure N"
 * while their codes are collected in `outAnnex`. The collected codes and annexure tables go to
 * print_annexureA_56D once the signature block is done. Every table follows the same call order:
 * set `colwidth` (and border arrays), call AddTable, print rows with PrintInTable, then call
 * EndTable.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Preconditions: get_data_56D must return at least two tables, and its second table must
        /// have at least three rows. Many answers are read as dr1[0] without a length check,
        /// including InputOrder 2, 3, 13, 14, 25, 49, 55, 59, 61, 63, 65, 66 and 67, plus 26, 47,
        /// 60 and 62 when their trigger is answered. If any of those Select calls finds no row,
        /// indexing throws IndexOutOfRangeException.
        /// </summary>
        private void print_data_56D()
        {
            // Holds the text of the value cell for the current item; it is reassigned or reset
            // before each item is printed.
            string valtoprint = "";
            FormsGeneral fg = new FormsGeneral();
            pageorientation = PrintOrientation.Potrait;
            // The page fields are passed by reference, so PageSettings can read them and also
            // write them back.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref  RightMargin, ref  TopMargin, ref  BotMargin, ref  FirstPage, ref  col136printer, ref samefontforwhole, ref shirnk);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 260;
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");
            // The heading table gets one column of width 10000 passed directly; the numbered
            // sections below pass their widths through DArrwid instead.
            rtfFunc.DefineArray(ref colwidth, new object[]{10000});
            setBorder(false, false, false, false);
            AddTable();
            // Each PrintInTable array holds marker strings such as "\\B", "\\C", "\\L" or "\\R",
            // followed by the cell text they precede. This row has a single cell.
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\B", "\\C", "FORM NO. 56D"});

            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\I", "\\C", "[See rule 2CA]"});

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\B", "\\C", "Application for grant of exemption or continuance thereof under section 10(23C)(vi) and (via) for the year"});
            // A single empty cell leaves a blank row under the title before the heading table is
            // closed.
            rtfFunc.PrintInTable(ref mrtf, new object[]{""});

            mrtf.EndTable();


            // The DataSet is expected to hold the field rows in table 0 and the list of tabs in
            // table 1. Both are renamed so they can be fetched by name on the next lines.
            DataSet ds = get_data_56D();
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            DataTable dtTabs = ds.Tables["tbl_frm_AllFormatTabs"];

            int cnt1 = 0; int i = 0;
            //tab1
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            // `dv` is the table's DefaultView. Its RowFilter is changed again for the second and
            // third tabs. ToTable copies the filtered rows, so `dt2` keeps its rows when the
            // filter later changes.
            DataView dv = dt.DefaultView;
            // First tab: every answer up to item 13 and the investment grid is read from `dt2`
            // built from this filter.
            dv.RowFilter = "FormNoTab='" + dtTabs.Rows[0]["FormNoTab"].ToString() + "'";
            DataTable dt2 = dv.ToTable();
            DataRow[] dr1 = dt2.Select("InputOrder=2", "");
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            // Numbered items use three columns: 500 for the item number, 3500 for the label and
            // 6000 for the answer.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 3500, 6000}));
            setBorder(false, false, false, false);
            AddTable();
            // The name cell starts with the InputOrder 2 value. For example, "ABC Trust" with
            // InputOrder 3 value "XYZ" becomes "ABC Trust (XYZ) " followed by the line break.
            valtoprint = dr1[0]["ElementData"].ToString();
            dr1 = dt2.Select("InputOrder=3", "");
            // Char 13 ends the first line inside the cell, so the address parts from InputOrder 6
            // to 12 follow on the next line. The bracketed value is appended after the name.
            valtoprint += " (" + dr1[0]["ElementData"].ToString() + ") " + (Convert.ToChar(13)).ToString();
            // Address parts InputOrder 6 to 12 are appended to the name, each preceded by a space.
            dr1 = dt2.Select("InputOrder>=6 and InputOrder<=12", "");
            if (dr1.Length > 0)
            {
                for (int k = 0; k < dr1.Length; k++)
                {
                    // InputOrder is compared as text. The part at 11 is always passed through
                    // return_state and appended, even when blank, while blank parts at other
                    // positions are skipped. For example, "12 Main Rd", "" and "Pune" add " 12
                    // Main Rd Pune" before the state text.
                    if (dr1[k]["InputOrder"].ToString() == "11")
                    {
                        valtoprint += " " + return_state((dr1[k]["ElementData"].ToString()));
                    }
                    else if (dr1[k]["ElementData"].ToString().Trim() != "")
                    {
                        valtoprint += " " + (dr1[k]["ElementData"].ToString());
                    }
                }

            }
            // A standard item row: "\\R" precedes the item number, "\\L" precedes the label, and
            // "\\B" with "\\L" precede the answer cell.
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "1.", "\\L", "Name and address of registered office of the University or other educational institution or the hospital or other medical institution referred to in subclause (vi) or sub-clause (via) of clause (23C) of section 10.", "\\B", "\\L", valtoprint});
            // An empty three-cell row separates consecutive items.
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=13", "");
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "2.", "\\L", "Legal status, whether trust, registered society/others Please enclose a copy of the certificate of registration/relevant document evidencing legal status.", "\\B", "\\L", dr1[0]["ElementData"].ToString()});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=14", "");
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "3.", "\\L", "Objects of the university or other educational institution or hospital or other medical institution referred to in serial number 1.", "\\B", "\\L", dr1[0]["ElementData"].ToString()});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            // `outAnnex` collects the code of each annexure that has rows, each prefixed with "~".
            // `annexureSNo` numbers those annexures in the order they are printed. If trustees and
            // area both have rows, `outAnnex` becomes "~15~18` and they get numbers 1 and 2. If
            // the trustee table is empty, the area annexure gets number 1.
            string outAnnex = "";
            int annexureSNo = 1;
            // Annexure data for trustees is loaded with code "15". The table is kept and later
            // passed to print_annexureA_56D whether or not it has rows.
            DataTable dttrustee = get_data_Annex_56D("15").Tables[0];
            valtoprint = "Names and addresses of the trustees/office bearers";
            if (dttrustee.Rows.Count == 0)
            {
                // With no trustee rows, only the number and label are printed, followed by one
                // empty string; no annexure number is consumed.
                rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "4.", "\\L", valtoprint, ""});
            }
            else
            {
                outAnnex = outAnnex + "~" + "15";
                rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "4.", "\\L", valtoprint, "\\B", "\\L", "As per annexure " + return_AnnexStr(annexureSNo)});
                annexureSNo = annexureSNo + 1;
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            // Same pattern as item 4, for code "18": the annexure number is used only when rows
            // exist.
            DataTable dtArea = get_data_Annex_56D("18").Tables[0];
            valtoprint = "Geographic area over which the activities of the university or other educational institution or hospital or other medical institution referred to in serial number 1 are performed. [Enclose details of work done in different places with addresses of branch offices and names and addresses of office bearers in these places].";
            if (dtArea.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "5.", "\\L", valtoprint, ""});
            }
            else
            {
                outAnnex = outAnnex + "~" + "18";
                rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "5.", "\\L", valtoprint, "\\B", "\\L", "As per annexure " + return_AnnexStr(annexureSNo)});
                annexureSNo = annexureSNo + 1;
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            mrtf.EndTable();
            // Items 6 and 7 only ask for enclosures, so this table has just two columns: number
            // (500) and label (9500).
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 9500}));
            setBorder(false, false, false, false);
            AddTable();
            valtoprint = "Enclose copies of memorandum of association, articles of association, trust deed, rules/regulations of the university or other educational institution or hospital or other medical institution referred to in serial number 1.";
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "6.", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", ""});
            valtoprint = "Enclose copies of audited accounts and balance sheets for the last three years along with a note on the examination of accounts and on the activities as reflected in the accounts and in the annual reports with special reference to the appropriation of income towards objects of the university or other educational institution or hospital or other medical institution referred to in serial number 1.";
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "7.", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", ""});
            mrtf.EndTable();
            // Item 8 uses a narrower answer column of 1500 beside an 8000-wide question.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 8000, 1500}));
            setBorder(false, false, false, false);
            AddTable();
            dr1 = dt2.Select("InputOrder=25", "");
            valtoprint = "";
            // Only "Y" or "N" (trimmed, case-insensitive) become "Yes" or "No"; any other value
            // prints an empty answer.
            if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                valtoprint = "Yes";
            }
            if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "N")
            {
                valtoprint = "No";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "8.", "\\L", "Has the university or other educational institution or hospital or other medical institution referred to in serial number 1 received any donations from a foreign country to which provisions of Foreign Contribution (Regulation) Act, 1976, applies? Give details.", "\\B", "\\L", valtoprint});
            // For "Yes", the item 8 table is closed and a three-column table is opened for the
            // InputOrder 26 details. Item 9's header rows then land in whichever of the two tables
            // is open.
            if (valtoprint == "Yes")
            {
                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 3500, 6000}));
                AddTable();
                dr1 = dt2.Select("InputOrder=26", "");
                rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "", "\\L", "details", "\\B", "\\L", dr1[0]["ElementData"].ToString()});
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "9.", "\\L", "Give assessment particulars :—", "\\B", "\\L", ""});
            // Sub-items (i) to (iv) use four columns: a blank number column, the roman numeral,
            // the question (3000) and the answer (6000).
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 500, 3000, 6000}));
            AddTable();
            // Unlike item 8, the sub-items check dr1.Length first, so a missing answer prints an
            // empty cell instead of throwing.
            dr1 = dt2.Select("InputOrder=28", "");
            valtoprint = "";
            if (dr1.Length > 0)
            {
                // InputOrder 28 and 29 are joined with char 13, so 29 starts a new line in the
                // same cell. The InputOrder 29 row is read only when 28 exists, and in that case
                // it must exist too.
                valtoprint = dr1[0]["ElementData"].ToString() + (Convert.ToChar(13)).ToString();
                dr1 = dt2.Select("InputOrder=29", "");
                valtoprint = valtoprint + dr1[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "", "\\L", "(i)", "\\L", "Ward/Circle of jurisdiction and the last income returned and assessed with permanent account number/GIR number.", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", "", ""});
            // Same Yes/No mapping as item 8, guarded against a missing row.
            dr1 = dt2.Select("InputOrder=30", "");
            valtoprint = "";
            if (dr1.Length > 0)
            {
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
                {
                    valtoprint = "Yes";
                }
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "N")
                {
                    valtoprint = "No";
                }
            }

            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "", "\\L", "(ii)", "\\L", "Is the income exempt under section 11?", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", "", ""});
            // Outstanding tax recovery uses InputOrder 31 with the same guarded Yes/No mapping.
            dr1 = dt2.Select("InputOrder=31", "");
            valtoprint = "";
            if (dr1.Length > 0)
            {
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
                {
                    valtoprint = "Yes";
                }
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "N")
                {
                    valtoprint = "No";
                }
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "", "\\L", "(iii)", "\\L", "Is any recovery of tax, etc., outstanding against the university or other educational institution or hospital or other medical institution referred to in serial number 1?", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", "", ""});
            // Penalties use InputOrder 32 with the same guarded Yes/No mapping.
            dr1 = dt2.Select("InputOrder=32", "");
            valtoprint = "";
            if (dr1.Length > 0)
            {
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
                {
                    valtoprint = "Yes";
                }
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "N")
                {
                    valtoprint = "No";
                }
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "", "\\L", "(iv)", "\\L", "Whether any penalties have been initiated/levied?", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", "", ""});
            mrtf.EndTable();
            // Items 10 to 13 return to the three-column layout; the four-column sub-item table was
            // closed just before.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 3500, 6000}));
            AddTable();
            dr1 = dt2.Select("InputOrder=33", "");
            // Amounts for items 10 to 12 are printed as stored, or as an empty string when the row
            // is missing.
            valtoprint = dr1.Length > 0 ? dr1[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "10.", "\\L", "Total income including voluntary contributions, if any,of the university or other educational institution or hospital or other medical institution referred to in serial number 1 for the previous year relevant to the assessment year for or from which the exemption is sought.", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=34", "");
            valtoprint = dr1.Length > 0 ? dr1[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "11.", "\\L", "Amount of income referred to above that has been or deemed to have been utilized wholly and exclusively for the objects of the university or other educational institution or hospital or other medical institution referred to in serial number 1 (income deemed to have been utilized shall have the meaning assigned to in sub-sections (1) and (1A) of section 11).", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=35", "");
            valtoprint = dr1.Length > 0 ? dr1[0]["ElementData"].ToString() : "";
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "12.", "\\L", "Amount accumulated for the objects mentioned in column 3 above.", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});

            //ANNEXURE==QUERIES
            DataTable dtQuery = get_data_Annex_56D("35").Tables[0];
            // Item 13(i) follows the annexure pattern with code "35". It receives the next
            // annexure number only when that table has rows.
            valtoprint = "(i)  Details of modes in which the funds of the university or other educational institution or hospital or other medical institution referred to in serial number 1 are invested or deposited showing the nature, value and income from the investment.";
            if (dtQuery.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "13.", "\\L", valtoprint, ""});
            }
            else
            {
                outAnnex = outAnnex + "~" + "35";
                rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "13.", "\\L", valtoprint, "\\B", "\\L", "As per annexure " + return_AnnexStr(annexureSNo)});
                annexureSNo = annexureSNo + 1;
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});

            mrtf.EndTable();


            //LastTable
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 9500}));
            AddTable();
            // The heading for 13(ii) gets its own one-row, two-column table, closed before the
            // investment grid is set up.
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "", "\\L", "(ii) Details of funds not invested in the modes specified in section 11(5) :"});
            mrtf.EndTable();
            // The line arrays and borders are set before AddTable, like the column widths, for the
            // six-column investment grid. The first 500-wide column is an indent and the next five
            // hold the form's columns 1 to 5.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[]{2, 3, 4, 5, 6});
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]{1});
            setBorder(false, false, true, true);

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 600, 4400, 1500, 1500, 1500}));


            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "\\C", "Sl.No.", "\\C", "Name and address of the concern", "\\C", "In the case of a company, number and class of shares held", "\\C", "Nominated value of the investment", "\\C", "Income from the investment"});
            // The second header row prints the column numbers 1 to 5 under the column titles.
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "\\C", "1", "\\C", "2", "\\C", "3", "\\C", "4", "\\C", "5"});

            // Investment rows come from annexure code "40". Each investment is spread over up to
            // four rows with id 41 to 44 that share one RowIndex.
            DataTable dtNominated = get_data_Annex_56D("40").Tables[0];
            // The number of investments is the count of id 41 rows. The loop expects their
            // RowIndex values to run from 0 to count minus 1.
            int iRowCount = dtNominated.Select("id=41", "").Length;
            DataRow[] dr;
            if (iRowCount > 0)
            {

                for (i = 0; i < iRowCount; i++)
                {
                    // Rows for one investment are sorted by id. For example, RowIndex 1 with ids
                    // 41, 43 and 44 fills concern, value and income, while shares held stays
                    // empty.
                    dr = dtNominated.Select("RowIndex=" + i, "id");
                    string concern = "", sharesHeld = "", nominatedValue = "", investmentIncome = "";
                    for (cnt1 = 0; cnt1 < dr.Length; cnt1++)
                    {
                        if (dr[cnt1]["id"].ToString().Trim() == "41")
                            concern = dr[cnt1]["ElementData"].ToString();
                        if (dr[cnt1]["id"].ToString().Trim() == "42")
                            sharesHeld = dr[cnt1]["ElementData"].ToString();
                        if (dr[cnt1]["id"].ToString().Trim() == "43")
                            nominatedValue = dr[cnt1]["ElementData"].ToString();
                        if (dr[cnt1]["id"].ToString().Trim() == "44")
                            investmentIncome = dr[cnt1]["ElementData"].ToString();
                    }
                    // The serial number is the loop index plus one, so the first investment shows
                    // "1". "\\R" precedes the value and income cells, while the other cells get
                    // "\\C".
                    rtfFunc.PrintInTable(ref mrtf, new object[]{"", "\\B", "\\C", System.Convert.ToString(i + 1), "\\B", "\\C", concern, "\\B", "\\C", sharesHeld, "\\B", "\\R", nominatedValue, "\\B", "\\R", investmentIncome});
                }
                // An empty grid row follows the data rows. When there is no investment it is the
                // only row under the headers.
                rtfFunc.PrintInTable(ref mrtf, new object[]{"", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", ""});
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[]{"", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", ""});
            }
            // Removal arrays now list all six columns and the borders are turned off. The table
            // opened next, with the same widths, holds one empty row before the grid is ended.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]{1, 2, 3, 4, 5, 6});
            rtfFunc.DefineArray(ref RightLineRemove, new object[]{1, 2, 3, 4, 5, 6});
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "\\C", "", "\\C", "", "\\C", "", "\\C", "", "\\C", ""});
            mrtf.EndTable();


            // Second tab: items 14 to 19 are read from a fresh copy of the rows filtered by
            // `dtTabs.Rows[1]`.
            dv.RowFilter = "FormNoTab='" + dtTabs.Rows[1]["FormNoTab"].ToString() + "'";
            dt2 = dv.ToTable();

            dr1 = dt2.Select("InputOrder=46", "");
            // The border arrays are fields, so the values set for the investment grid would
            // otherwise remain in place. They are reset here for the four-column item 14 table.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[]{0});
            rtfFunc.DefineArray(ref LeftLineRemove, new object[]{1, 2, 3, 4});
            rtfFunc.DefineArray(ref RightLineRemove, new object[]{1, 2, 3, 4});
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 500, 6000, 3000}));
            AddTable();
            valtoprint = "";
            if (dr1.Length > 0)
            {
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
                {
                    valtoprint = "Yes";
                }
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "N")
                {
                    valtoprint = "No";
                }
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "14.", "\\L", "(i)", "\\L", "Is the university or other educational institution or hospital or other medical institution referred to in serial number 1 carrying on any business", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", "", ""});
            // As with item 8, a "Yes" closes the item table and opens a three-column table for the
            // InputOrder 47 details.
            if (valtoprint == "Yes")
            {
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 3500, 6000}));
                AddTable();
                dr1 = dt2.Select("InputOrder=47", "");
                rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "", "\\L", "details", "\\B", "\\L", dr1[0]["ElementData"].ToString()});
                rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            }
            // Closes either the item 14 table or the details table, depending on the answer.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 500, 6000, 3000}));
            AddTable();
            dr1 = dt2.Select("InputOrder=48", "");
            valtoprint = "";
            if (dr1.Length > 0)
            {
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
                {
                    valtoprint = "Yes";
                }
                if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "N")
                {
                    valtoprint = "No";
                }
            }
            // Sub-item (ii) reads InputOrder 48, opening its own four-column table with the same
            // widths as (i).
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "", "\\L", "(ii)", "\\L", "Is the business incidental to the attainment of its", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", "", ""});
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{500, 3500, 6000}));
            AddTable();
            dr1 = dt2.Select("InputOrder=49", "");
            valtoprint = "";
            // `dtAnnex` stays null unless InputOrder 49 is "Y". The null is passed on to
            // print_annexureA_56D as is.
            DataTable dtAnnex = null;
            // Item 15 shows an annexure reference only when the answer is "Y" and code "50"
            // returns rows. "Y" with no rows, and any other answer, both print "No". Only the
            // annexure case consumes an annexure number.
            if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dtAnnex = get_data_Annex_56D("50").Tables[0];
                if (dtAnnex.Rows.Count > 0)
                {
                    outAnnex = outAnnex + "~" + "50";
                    valtoprint = "As per annexure " + return_AnnexStr(annexureSNo);
                    annexureSNo = annexureSNo + 1;
                }
                else
                {
                    valtoprint = "No";
                }
            }
            else
            {
                valtoprint = "No";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "15.", "\\L", "Details of nature, quantity and value of contributions (other than cash) and the manner in which such contributions have been utilized.", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=55", "");
            valtoprint = "";
            // `dtSecurities` follows the same rule as `dtAnnex`, using InputOrder 55 and code
            // "56".
            DataTable dtSecurities = null;
            if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dtSecurities = get_data_Annex_56D("56").Tables[0];
                if (dtSecurities.Rows.Count > 0)
                {
                    outAnnex = outAnnex + "~" + "56";
                    valtoprint = "As per annexure " + return_AnnexStr(annexureSNo);
                    annexureSNo = annexureSNo + 1;
                }
                else
                {
                    valtoprint = "No";
                }
            }
            else
            {
                valtoprint = "No";
            }

            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "16.", "\\L", "Details of shares, securities or other property purchased by or on behalf of the university or other educational institution or hospital or other medical institution referred to in serial number 1 from any interested person as specified in sub-section (2) of section 13.", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=59", "");
            valtoprint = "";
            // Item 17 prints the InputOrder 60 text when the answer is "Y", and "No" otherwise.
            if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dr1 = dt2.Select("InputOrder=60", "");
                valtoprint = dr1[0]["ElementData"].ToString();
            }
            else
            {
                valtoprint = "No";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "17.", "\\L", "Whether any part of the income or any property of the university or other educational institution or hospital or other medical institution referred to in serial number 1 was used or applied, in a manner which results directly or indirectly in conferring any benefit,amenity or perquisite (whether converted into money or not), on any interested person as specified in subsection (3) of section 13? If so, details thereof.", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=61", "");
            valtoprint = "";
            // Item 18 works the same way with InputOrder 61 as the answer and 62 as the text.
            if (dr1[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dr1 = dt2.Select("InputOrder=62", "");
                valtoprint = dr1[0]["ElementData"].ToString();
            }
            else
            {
                valtoprint = "No";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "18.", "\\L", "Amount deemed to be income of the university or other educational institution or hospital or other medical institution referred to in serial number 1 if sub-section (3) of section 11 is made applicable.", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=63", "");
            // Item 19 prints the InputOrder 63 value unchanged, with no Yes/No mapping.
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\R", "19.", "\\L", "The income that would have been assessable if the university or other educational institution or hospital or other medical institution referred to in serial number 1 had not enjoyed the benefit of section 10(23C)(vi) or", "\\B", "\\L", dr1[0]["ElementData"].ToString()});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            mrtf.EndTable();
            // The certification and signature block start on a new page, in a new paragraph.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[]{10000});
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\L", "Certified that the above information is true to the best of my knowledge and belief."});
            rtfFunc.PrintInTable(ref mrtf, new object[]{""});

            // Third tab: place, date, designation and address are read from rows filtered by
            // `dtTabs.Rows[2]`.
            dv.RowFilter = "FormNoTab='" + dtTabs.Rows[2]["FormNoTab"].ToString() + "'";
            dt2 = dv.ToTable();
            dr1 = dt2.Select("InputOrder=65", "");
            // These widths are passed directly, without DArrwid, like the heading table.
            rtfFunc.DefineArray(ref colwidth, new object[]{1000, 10000});
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\L", "Place", "\\B", "\\L", dr1[0]["ElementData"].ToString()});
            dr1 = dt2.Select("InputOrder=66", "");
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{1000, 5000, 4000}));
            AddTable();
            // The date row also holds the "Signature" label in its third cell.
            rtfFunc.PrintInTable(ref mrtf, new object[]{"\\L", "Date", "\\B", "\\L", dr1[0]["ElementData"].ToString(), "\\L", "Signature"});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            dr1 = dt2.Select("InputOrder=67", "");
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[]{6000, 1500, 2500}));
            AddTable();
            // The first cell is an empty 6000-wide spacer, which pushes the designation to the
            // right-hand part of the page.
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "Designation", "\\B", "\\L", dr1[0]["ElementData"].ToString()});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            valtoprint = "";
            // The signer's address is built like the item 1 address from InputOrder 68 to 74. Here
            // the part at 73 goes through return_state and is always appended, while blank parts
            // elsewhere are skipped.
            dr1 = dt2.Select("InputOrder>=68 and InputOrder<=74", "");
            if (dr1.Length > 0)
            {
                for (int k = 0; k < dr1.Length; k++)
                {
                    if (dr1[k]["InputOrder"].ToString() == "73")
                    {
                        valtoprint += " " + return_state((dr1[k]["ElementData"].ToString()));
                    }
                    else if (dr1[k]["ElementData"].ToString().Trim() != "")
                    {
                        valtoprint += " " + (dr1[k]["ElementData"].ToString());
                    }
                }

            }
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "Full Address", "\\B", "\\L", valtoprint});
            rtfFunc.PrintInTable(ref mrtf, new object[]{"", "", ""});
            mrtf.EndTable();

            // The collected annexure codes go with all five annexure tables. `dttrustee`, `dtArea`
            // and `dtQuery` are loaded unconditionally, while `dtAnnex` and `dtSecurities` may be
            // null.
            print_annexureA_56D(outAnnex, dttrustee, dtArea, dtQuery, dtAnnex, dtSecurities);
            mrtf.EndTable();
        }
    }
}
