/*
 * Builds Form No. 3CF-I and its section 10(21) annexure into the shared mrtf writer, using answers
 * from the data set that get_data_3CFI returns. Answer rows are grouped by FormNoTab. One DataView
 * is filtered by each of the first five rows of the tabs table in turn, and answers are looked up
 * by InputOrder, so each block of questions reads only its own tab. The layout alternates between
 * tables whose column widths total 10000. Each table is opened by AddTable after the colwidth and
 * border arrays are set, and is closed with EndTable. Items backed by separate annexure queries
 * print an "As per annexure" reference and record their code in AnnexNos, which
 * print_annexureA_3CFI receives at the end together with those tables.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
using Newtonsoft.Json;
using RTFDoc;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.Mail;
using System.Web.Hosting;
using System.Net.Mail;
using System.Net.Mime;
using ICSharpCode.SharpZipLib.GZip;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Writes the whole form in document order: title, items 1 to 14, declaration and
        /// signature, then a page break, annexure items 1 to 9, a second declaration and signature,
        /// and finally the annexure tables. It returns nothing, and all output goes to mrtf. It
        /// also leaves the shared font, column-width and border fields changed, so code that runs
        /// after it should set them again.
        /// </summary>
        private void print_data_3CFI()
        {
            // Holds the answer cell for the current question. Each item below assigns it on every
            // path before printing, so an earlier answer never appears under a later question.
            string tempstr = "";
            new FormsGeneral();
            pageorientation = PrintOrientation.Potrait;
            // The page settings are passed as shared fields by reference, so the call can both
            // read and update them. The four border flags are cleared directly after it, before
            // any table is built.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,
            ref samefontforwhole, ref shirnk); TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 260;
            // Font values live in fields and take effect only when the matching mrtf call runs.
            // That is why each FontSize assignment below is followed at once by mrtf.FontSize.
            fontname = "Arial"; FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");
            // The title uses one column 10000 wide. Every later layout splits the same total, for
            // example 500 + 3500 + 6000 = 10000, so all tables line up at both edges.
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            setBorder(false, false, false, false);
            // AddTable is always called after colwidth and the borders have been set for the new
            // layout. EndTable closes the table before the next width change.
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO.3CF-I");

            // The rule reference prints at size 8 between two lines that use larger sizes. The
            // next step therefore sets size 10 again before the heading.
            FontSize = "8"; mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rules 5C and 5D]");

            fontname = "Arial"; mrtf.FontName(ref fontname);
            FontSize = "10"; mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application Form for approval under clause (ii) or clause (iii) of sub-section (1) of section 35 of the Income-tax Act, 1961 in the case of a research association");
            // A row of empty text leaves a blank line under the heading before the table is
            // closed.
            rtfFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();

            // The data set must contain at least two tables: the answer rows and the list of tabs.
            // Renaming them lets the rest of the method fetch them by name.
            DataSet dsrpt = get_data_3CFI();
            dsrpt.Tables[0].TableName = "tbl_frm_AllFormat"; dsrpt.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable dtall = dsrpt.Tables["tbl_frm_AllFormat"];
            DataTable dtalltabs = dsrpt.Tables["tbl_frm_AllFormatTabs"];

            // k is reused as the loop counter in both address loops and in the investment loop. m
            // only selects the first tab and stays 0.
            int k;
            int m = 0;

            FontSize = "9"; mrtf.FontSize(ref FontSize, ref temp);

            // DefaultView is a single view that is filtered again at each tab change. ToTable
            // copies the rows that match the current filter, so newdt has to be rebuilt after
            // every RowFilter change, or the old tab's answers would still be read.
            DataView dv = dtall.DefaultView;
            // The first tab supplies items 1 to 7 (InputOrder up to 40). Later blocks read Rows[1]
            // to Rows[4], so the tabs table must hold at least five rows.
            dv.RowFilter = "FormNoTab='" + dtalltabs.Rows[m]["FormNoTab"].ToString() + "'";
            DataTable newdt = dv.ToTable();

            // Only the first row matched for each InputOrder is used. Unlike most items further
            // down, the name and address lookups (2 and 4) have no length check, so rows 2 and 4
            // must exist in this tab.
            DataRow[] dtRow = newdt.Select("InputOrder=2", ""); FontSize = "9"; mrtf.FontSize(ref FontSize, ref temp);
            // Three columns for the question rows: item number, question text and answer.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            setBorder(false, false, false, false);
            AddTable();
            // Character 13 is a carriage return, so the name and the address print on separate
            // lines inside one answer cell. For example, name "A" and address "B" give "A\rB".
            tempstr = dtRow[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
            dtRow = newdt.Select("InputOrder=4", "");
            tempstr = tempstr + dtRow[0]["ElementData"].ToString();
            // Each cell's text is preceded by one or two code strings, and there are as many texts
            // as columns. Top-level items put their number in the first cell.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "1.", "\\L", "(i) Name and address of the registered office of the Association;", "\\B", "\\L", tempstr);
            // A spacer row with one empty string per column separates consecutive questions.
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=6", "");
            tempstr = dtRow[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
            dtRow = newdt.Select("InputOrder=7", "");
            tempstr = tempstr + dtRow[0]["ElementData"].ToString();
            // Sub-item rows pass a code with an empty text as the first cell, so the number column
            // stays blank. Values 6 and 7 are joined with a carriage return, in the same way as in
            // item 1.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(ii) Enclose a copy of the Trust Deed/Deed of Registration/Memorandum and Articles of Association, and if the Association was approved earlier, furnish approval number and date of the latest notification [Please enclose a copy];", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Gated answer: the cell defaults to "NO". If value 8 reads "Y" after trimming and
            // upper-casing (so " y" also counts), the text of 9 is printed instead, or a blank if
            // 9 is missing. Row 8 itself must exist.
            tempstr = "NO";
            dtRow = newdt.Select("InputOrder=8", "");
            if (dtRow[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dtRow = newdt.Select("InputOrder=9", "");
                if (dtRow.Length > 0)
                    tempstr = dtRow[0]["ElementData"].ToString();
                else
                    tempstr = "";
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(iii) If approval was withdrawn in the past, mention reasons on account of which the approval was withdrawn [Enclose a copy of the Order/Orders withdrawing approval/approvals];", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // This is the standard lookup used for most items below: a missing row prints an empty
            // answer cell rather than failing.
            dtRow = newdt.Select("InputOrder=10", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(iv) Date from which approval is sought for.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Maps the stored legal-status code to display text. The comparisons are exact and
            // case-sensitive, with no trimming, so "CO" prints "Company", while "co", any other
            // code or a missing row prints a blank.
            dtRow = newdt.Select("InputOrder=12", "");
            tempstr = "";
            if (dtRow.Length > 0)
            {
                if (dtRow[0]["ElementData"].ToString() == "RS")
                {
                    tempstr = "Registered Society";
                }
                if (dtRow[0]["ElementData"].ToString() == "CO")
                {
                    tempstr = "Company";
                }
                if (dtRow[0]["ElementData"].ToString() == "OTH")
                {
                    tempstr = "Others";
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "2.", "\\L", "Legal status of the Association:", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=13", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "3.", "\\L", "Object of the research association.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // AnnexCount numbers the annexure references in the order they are printed. AnnexNos
            // collects a "~" followed by the code for each annexure that has rows.
            string AnnexNos = ""; int AnnexCount = 1;
            DataTable dtAnnex = get_data_Annex_3CFI("14").Tables[0];
            tempstr = "(i) Address(es) of the research laboratory/ research facility of the Association;";
            // When the annexure query for "14" returns no rows, the question prints with an empty
            // answer. Otherwise it prints "As per annexure" plus return_AnnexStr(1), and AnnexNos
            // becomes "~14".
            if (dtAnnex.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "4.", "\\L", tempstr, "");
            }
            else
            {
                AnnexNos = AnnexNos + "~14";
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "4.", "\\L", tempstr, "\\B", "\\L", "As per annexure " + return_AnnexStr(AnnexCount));
                AnnexCount = AnnexCount + 1;
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=16", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(ii) Year of establishment;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // The two parts are optional. The carriage return is added only when 18 exists, so if
            // only 19 is present the cell holds 19's value with no leading line break.
            dtRow = newdt.Select("InputOrder=18", "");
            tempstr = "";
            if (dtRow.Length > 0)
            {
                tempstr = dtRow[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
            }
            dtRow = newdt.Select("InputOrder=19", "");
            if (dtRow.Length > 0)
            {
                tempstr = tempstr + dtRow[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(iii) Name and address of the Officer of the Association in-charge of the laboratory/research facility;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=20", "");
            tempstr = "";
            if (dtRow.Length > 0)
            {
                tempstr = dtRow[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(iv) Total number of employees engaged in scientific, social or statistical research activity carried on by the Association.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // Item 5 has no answer of its own, so its heading goes in a two-column table (500 +
            // 9500). The three-column table is closed first because a table cannot change its
            // widths midway.
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "5.", "\\L", "List of research facilities or assets owned by the Association:");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            // The three-column layout reopens for the sub-items of item 5. These sub-items pass
            // the same codes as a numbered item, but with an empty number text.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();
            dtRow = newdt.Select("InputOrder=22", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(i) Plant and machinery;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=23", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(ii) Land and building along with cost of acquisition;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=24", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(iii) Any other research facility/asset with cost of acquisition.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Item 6 follows the same pattern: the three-column table is closed, a two-column
            // heading is printed, then a three-column table is reopened for its sub-items.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "6.", "\\L", "Research subjects and projects undertaken by the Association:");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();
            dtRow = newdt.Select("InputOrder=26", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(i) Research projects completed by the association during the last three years, if any;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=27", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(ii) Research projects, which have been taken up during the year and research projects which are underway from the past years;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=28", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(iii) Research papers published in any eminent national or International Research Journal.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // Item 7's heading is switched to two columns in the same way before its nine
            // sub-items.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "7.", "\\L", "Other details of scientific research or research in social science or statistical research :");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();
            dtRow = newdt.Select("InputOrder=30", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(i) New products, processes, methods, techniques developed;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=31", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(ii) Improvements in the existing products, processes, methods, techniques;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=32", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(iii) Products of import substitution;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Here row 33 is checked for length before it is compared, so a missing 33 simply
            // leaves "NO". Value 34 is printed only when 33 is "Y" and 34 exists.
            tempstr = "NO";
            dtRow = newdt.Select("InputOrder=33", "");
            if (dtRow.Length > 0 && dtRow[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dtRow = newdt.Select("InputOrder=34", "");
                if (dtRow.Length > 0)
                {
                    tempstr = dtRow[0]["ElementData"].ToString();
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(iv) Patents filed, obtained, if any, and if so, in whose name?", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // The commercialisation answer follows the same gate: 35 must read "Y" for the text of
            // 36 to replace the default "NO".
            tempstr = "NO";
            dtRow = newdt.Select("InputOrder=35", "");
            if (dtRow.Length > 0 && dtRow[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dtRow = newdt.Select("InputOrder=36", "");
                if (dtRow.Length > 0)
                {
                    tempstr = dtRow[0]["ElementData"].ToString();
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(v) Whether products, processes methods and techniques mentioned at (i) above have been commercialized or implemented and if so, by whom? ", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=37", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(vi) New theories/models developed;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=38", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(vii) New hypothesis which has been widely accepted;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=39", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(viii) Any copyright applied for/obtained;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=40", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(ix) Earnings from patents or registered trademarks, if any.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Items 8 to 14 (InputOrder 41 to 66) come from the second tab. The filter changes
            // while the current table stays open, so the layout continues without a break.
            dv.RowFilter = "FormNoTab='" + dtalltabs.Rows[1]["FormNoTab"].ToString() + "'";
            newdt = dv.ToTable();

            dtRow = newdt.Select("InputOrder=41", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "8.", "\\L", "Enclose details of seminars, conferences, workshops and training courses, etc., conducted by the Association during the last three years and a brief note regarding the relevance of such exchanges to the research area or activity carried on by the Association.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=42", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "9.", "\\L", "Programmes contemplated for research in future and financial projections to meet the likely expenditure on such programmes.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=43", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "10.", "\\L", "(i) Sources of income of the Association (for the last three years);*", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // The assessment heading is printed as a row of its own with an empty value. The
            // particulars follow on the next row.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(ii) Indicate assessment particulars:", "\\B", "\\L", "");

            // PAN and Ward/Circle (45 and 46) are joined as in item 4(iii). The line break is
            // added only when 45 exists.
            dtRow = newdt.Select("InputOrder=45", "");
            tempstr = "";
            if (dtRow.Length > 0)
            {
                tempstr = dtRow[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
            }
            dtRow = newdt.Select("InputOrder=46", "");
            if (dtRow.Length > 0)
            {
                tempstr = tempstr + dtRow[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(PAN, Ward/Circle, if assessed to tax)", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=47", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(iii) When was the last return of income furnished?", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");


            // The annexure number depends on the earlier items. If item 4 produced an annexure,
            // this one is return_AnnexStr(2); otherwise it is return_AnnexStr(1), because
            // AnnexCount is still 1.
            DataTable dtAnnex2 = get_data_Annex_3CFI("48").Tables[0];
            tempstr = "Amounts received by the research association and actually applied for research by it during the last three years:";
            if (dtAnnex2.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "11.", "\\L", tempstr, "");
            }
            else
            {
                AnnexNos = AnnexNos + "~48";
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "11.", "\\L", tempstr, "\\B", "\\L", "As per annexure " + return_AnnexStr(AnnexCount));
                AnnexCount = AnnexCount + 1;
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // With both earlier annexures present, this reference becomes return_AnnexStr(3), and
            // AnnexNos grows to "~14~48~54".
            DataTable dtAnnex3 = get_data_Annex_3CFI("54").Tables[0];
            tempstr = "Attach a list of donors giving their names, complete postal addresses and the amounts paid by each of them to the association during the last three years. (Mention PAN of donors paying the sums in excess of fifty thousand rupees)";
            if (dtAnnex3.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "12.", "\\L", tempstr, "");
            }
            else
            {
                AnnexNos = AnnexNos + "~54";
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "12.", "\\L", tempstr, "\\B", "\\L", "As per annexure " + return_AnnexStr(AnnexCount));
                AnnexCount = AnnexCount + 1;
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Items 13 and 14 are statements with no answer field, so they go in the two-column
            // layout.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "13.", "\\L", "Enclose the copy of audited annual accounts of the association for the last three years. (Please attach against point no. 4 in attachment)");
            rtfFunc.PrintInTable(ref mrtf, "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "14.", "\\L", "Investments made out of the amounts not utilised for research during the year mentioned at item 10 above:");
            rtfFunc.PrintInTable(ref mrtf, "", "");

            mrtf.EndTable();
            // The three-column layout reopens for the six investment categories, InputOrder 61 to
            // 66.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();

            dtRow = newdt.Select("InputOrder=61", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(i) Fixed deposits with banks;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=62", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(ii) Fixed deposits with companies;", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=63", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(iii) Government securities*", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=64", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(iv) Shares, Debentures, etc.*", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=65", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(v) Cash in hand*", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=66", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(vi) Others, if any, not covered under (i) to (v)*", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // The third tab holds the first declaration's place, date, designation and address
            // rows (68 to 78). The filter is switched before the open table is closed.
            dv.RowFilter = "FormNoTab='" + dtalltabs.Rows[2]["FormNoTab"].ToString() + "'";
            newdt = dv.ToTable();

            // The paragraphs before and after the declaration table add vertical space around the
            // certification line.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Certified that the above information is true to the best of my knowledge and belief.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Defaults of "" mean a missing place, date or designation row prints an empty cell.
            string Designation = "", bdate = "", place = "", full_address = "";
            place = "";
            dtRow = newdt.Select("InputOrder=68", "");
            if (dtRow.Length > 0)
                place = dtRow[0]["ElementData"].ToString();
            dtRow = newdt.Select("InputOrder=69", "");
            if (dtRow.Length > 0)
                bdate = dtRow[0]["ElementData"].ToString();
            dtRow = newdt.Select("InputOrder=70", "");
            if (dtRow.Length > 0)
                Designation = dtRow[0]["ElementData"].ToString();

            full_address = "";
            // The range filter includes both ends, 72 to 78. Every part that is added gets a
            // leading space, so the result starts with a space. Row 77 always goes through
            // return_state, even when blank. The other rows are skipped when they hold only
            // whitespace. For example, 72 "12", 73 "" and 74 "Main Road" give " 12 Main Road"
            // before the state is added.
            dtRow = newdt.Select("InputOrder>=72 and InputOrder<=78", "");
            if (dtRow.Length > 0)
            {
                for (k = 0; k < dtRow.Length; k++)
                {
                    if (dtRow[k]["InputOrder"].ToString() == "77")
                    {
                        full_address = full_address + " " + return_state(dtRow[k]["ElementData"].ToString());
                    }
                    else
                    {
                        if (dtRow[k]["ElementData"].ToString().Trim() != "")
                            full_address = full_address + " " + dtRow[k]["ElementData"].ToString();
                    }
                }
            }

            // Four columns (1000 + 1500 + 4500 + 3000) hold a left label and value, then a right
            // label and value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 1500, 4500, 3000 }));
            AddTable();
            // The Signature row's value cell and the third row's left pair are printed as empty
            // strings.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\B", "\\L", place, "\\R", "Signature", "\\B", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", "\\L", bdate, "\\R", "Designation", "\\B", "\\L", Designation);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "\\L", "", "\\R", "Full Address", "\\B", "\\L", full_address);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            // The page break makes the annexure start on a new page.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\C", "ANNEXURE");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "To be furnished by a research association claiming exemption under section 10(21) Financial Year .");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "");
            mrtf.EndTable();
            // The annexure's answer column is 2000 wide (500 + 7500 + 2000), narrower than the
            // 6000 used in the form itself.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 7500, 2000 }));
            AddTable();
            // The fourth tab supplies the annexure answers, InputOrder 80 to 111.
            dv.RowFilter = "FormNoTab='" + dtalltabs.Rows[3]["FormNoTab"].ToString() + "'";
            newdt = dv.ToTable();

            dtRow = newdt.Select("InputOrder=80", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            // The value cell here is preceded by "\\R" rather than the "\\L" used for the form's
            // answers. Items 2 and 3 follow the same pattern.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "1.", "\\L", "Total income of the Association including voluntary contributions received during the year.*", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=81", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "2.", "\\L", "Amount of income referred to at item 1 above that has been or deemed to have been applied wholly and exclusively for the objects of the Association.*", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=82", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "3.", "\\L", "Amount accumulated for the objects of the Association.*", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // The fourth annexure reference keeps the same numbering. With all earlier annexures
            // present, it prints return_AnnexStr(4).
            DataTable dtAnnex4 = get_data_Annex_3CFI("82").Tables[0];
            tempstr = "(i) Details of modes in which the funds of the association are invested or deposited showing nature, value and income from such investments or deposits.";
            if (dtAnnex4.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "4.", "\\L", tempstr, "");
            }
            else
            {
                AnnexNos = AnnexNos + "~82";
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "4.", "\\L", tempstr, "\\B", "\\L", "As per annexure " + return_AnnexStr(AnnexCount));
                AnnexCount = AnnexCount + 1;
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            // Sub-item (ii) is only a heading for the grid that follows, so it uses the two-column
            // layout.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\L", "(ii) Details of funds not invested in modes specified in section 11(5):");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();
            // The ruled investment table changes the border arrays and turns all four borders on.
            // Both are set back at the next three-column table.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            setBorder(true, true, true, true);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6500, 1500, 1500 }));
            AddTable();
            // Two header rows: the column titles, then the column numbers (1) to (4).
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Sl.No", "\\C", "Name & address of the concern", "\\C", "Details of investment", "\\C", "Amount of investment");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(1)", "\\C", "(2)", "\\C", "(3)", "\\C", "(4)");
            // Each investment entry is a group of rows that share a RowIndex. Each group holds one
            // id-88 row, so counting the id-88 rows gives the number of entries.
            DataTable dtInvest = get_data_Annex_3CFI("87").Tables[0];
            int dtInvestRow = dtInvest.Select("id=88", "").Length;
            k = 0;
            int inc = 0;
            DataRow[] dtInvestRows = null;
            if (dtInvestRow > 0)
            {
                // Entries are read as RowIndex 0 up to the count minus 1, so the rows must be
                // numbered from zero without gaps. With two id-88 rows, RowIndex 0 and 1 print as
                // serial numbers 1 and 2.
                for (k = 0; k < dtInvestRow; k++)
                {
                    dtInvestRows = dtInvest.Select("RowIndex=" + k.ToString(), "id");
                    // The three cell values are cleared for each entry, so an id missing from one
                    // entry prints blank instead of repeating the previous entry's value.
                    string tempstr11 = "", tempstr12 = "", tempstr13 = "";
                    for (inc = 0; inc < dtInvestRows.Length; inc++)
                    {
                        // Ids 88, 89 and 90 fill the name-and-address, details and amount columns.
                        // If an entry has the same id twice, the later row overwrites the earlier
                        // one.
                        if (dtInvestRows[inc]["id"].ToString().Trim() == "88") { tempstr13 = dtInvestRows[inc]["ElementData"].ToString(); }
                        if (dtInvestRows[inc]["id"].ToString().Trim() == "89") { tempstr12 = dtInvestRows[inc]["ElementData"].ToString(); }
                        if (dtInvestRows[inc]["id"].ToString().Trim() == "90") { tempstr11 = dtInvestRows[inc]["ElementData"].ToString(); }
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", Convert.ToString(k + 1), "\\B", "\\L", tempstr13, "\\B", "\\L", tempstr12, "\\B", "\\R", tempstr11);
                }
            }
            else
            {
                // When there are no entries, one empty row keeps the ruled table visible under its
                // headers.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The border arrays are set back to three entries, matching the three columns, and
            // borders are turned off again for the following question rows.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();
            // Rows 92 and 93 are used without a length check, so 92 must exist, and 93 must also
            // exist whenever 92 is "Y".
            tempstr = "NO";
            dtRow = newdt.Select("InputOrder=92", "");
            if (dtRow[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dtRow = newdt.Select("InputOrder=93", "");
                tempstr = dtRow[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "5.", "\\L", "(i) Is the association carrying on any business (give details)?", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // These two answers print "Yes" or "No" in mixed case, while gated answers elsewhere
            // default to "NO". Rows 94 and 95 must exist.
            tempstr = "No";
            dtRow = newdt.Select("InputOrder=94", "");
            if (dtRow[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                tempstr = "Yes";
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(ii) Is the business incidental to the attainment of its object?", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            tempstr = "No";
            dtRow = newdt.Select("InputOrder=95", "");
            if (dtRow[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                tempstr = "Yes";
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(iii) Whether separate books of account are maintained in respect of the business?", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // The non-cash contributions answer uses the checked gate: 96 must exist and read "Y",
            // and 97 must exist, for 97's text to replace "NO".
            tempstr = "NO";
            dtRow = newdt.Select("InputOrder=96", "");
            if (dtRow.Length > 0 && dtRow[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dtRow = newdt.Select("InputOrder=97", "");
                if (dtRow.Length > 0)
                {
                    tempstr = dtRow[0]["ElementData"].ToString();
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "6.", "\\L", "Details regarding the nature, quantity and value of contributions (other than cash and the manner in which such contribution have been utilised).", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "7.", "\\L", "Details of shares, security or other property purchased by or on behalf of the association from:");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            // The related-person sub-items use four columns, adding a narrow column for the roman
            // numeral. The border arrays are set to four entries to match.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 3000, 6000 }));
            AddTable();
            dtRow = newdt.Select("InputOrder=103", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            // The first cell is empty, the numeral sits in the second, and the amount appears in
            // the fourth.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\R", "(i)", "\\L", "the founder of the association;", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            dtRow = newdt.Select("InputOrder=104", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\R", "(ii)", "\\L", "any person who has made a contribution exceeding rupees one lakh to the association;", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            dtRow = newdt.Select("InputOrder=105", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\R", "(iii)", "\\L", "any member of a Hindu undivided family where the Hindu undivided family is a founder;", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            dtRow = newdt.Select("InputOrder=106", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\R", "(iv)", "\\L", "the manager (by whatever name called) of the association;", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            dtRow = newdt.Select("InputOrder=107", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\R", "(v)", "\\L", "a relative of the founder, member or the manager;", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            dtRow = newdt.Select("InputOrder=108", "");
            if (dtRow.Length > 0)
                tempstr = dtRow[0]["ElementData"].ToString();
            else
                tempstr = "";
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "", "\\R", "(vi)", "\\L", "any concern in which any of the persons referred to in sub-items (i) to (v) have a substantial interest.", "\\B", "\\R", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();
            // The interested-person benefit answer uses the same checked gate, with values 109 and
            // 110.
            tempstr = "NO";
            dtRow = newdt.Select("InputOrder=109", "");
            if (dtRow.Length > 0 && dtRow[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                dtRow = newdt.Select("InputOrder=110", "");
                if (dtRow.Length > 0)
                {
                    tempstr = dtRow[0]["ElementData"].ToString();
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "8.", "\\L", "Whether any part of the income or any property of the association was used or applied, in a manner which results directly or indirectly in conferring any benefit amenity or perquisite (whether converted into money or not) on any interested person. If so, the details thereof.", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dtRow = newdt.Select("InputOrder=111", "");
            // Row 111 is read without a length check, so it must exist in the fourth tab.
            tempstr = dtRow[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "9.", "\\L", "Amount deemed to be income of the association by virtue of section 11(3), as applicable by the first proviso to section 10(21).", "\\B", "\\L", tempstr);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Certified that the above information is true to the best of my knowledge and belief.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The fifth tab supplies the annexure's own signature block (113 to 122). All four
            // fields are cleared first, so values from the form's signature block never carry
            // over.
            dv.RowFilter = "FormNoTab='" + dtalltabs.Rows[4]["FormNoTab"].ToString() + "'";
            newdt = dv.ToTable();
            Designation = ""; bdate = ""; place = ""; full_address = "";
            place = "";
            dtRow = newdt.Select("InputOrder=113", "");
            if (dtRow.Length > 0)
                place = dtRow[0]["ElementData"].ToString();
            dtRow = newdt.Select("InputOrder=114", "");
            if (dtRow.Length > 0)
                bdate = dtRow[0]["ElementData"].ToString();
            dtRow = newdt.Select("InputOrder=115", "");
            if (dtRow.Length > 0)
                Designation = dtRow[0]["ElementData"].ToString();

            full_address = "";
            // The address is built as in the first signature block, with the range shifted to 116
            // to 122 and the state taken from 121.
            dtRow = newdt.Select("InputOrder>=116 and InputOrder<=122", "");
            if (dtRow.Length > 0)
            {
                for (k = 0; k < dtRow.Length; k++)
                {
                    if (dtRow[k]["InputOrder"].ToString() == "121")
                    {
                        full_address = full_address + " " + return_state(dtRow[k]["ElementData"].ToString());
                    }
                    else
                    {
                        if (dtRow[k]["ElementData"].ToString().Trim() != "")
                            full_address = full_address + " " + dtRow[k]["ElementData"].ToString();
                    }
                }
            }
            // The widths and border arrays are set before AddTable, giving the same layout as the
            // form's signature block.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 1500, 4500, 3000 }));
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\B", "\\L", place, "\\R", "Signature", "\\B", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", "\\L", bdate, "\\R", "Designation", "\\B", "\\L", Designation);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "\\L", "", "\\R", "Full Address", "\\B", "\\L", full_address);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            // The annexure tables are printed last, after both declarations. AnnexNos lists the
            // codes in the order they were numbered, for example "~14~54" when only items 4 and 12
            // had rows. All four tables are passed even when they are empty.
            print_annexureA_3CFI(AnnexNos, dtAnnex, dtAnnex2, dtAnnex3, dtAnnex4);
            mrtf.EndTable();
        }
    }
}
