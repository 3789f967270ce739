/*
 * Renders the Form No. 10A application as a run of RTF tables written through mrtf. Before each
 * AddTable call, rtfFunc fills the column-width, merge and line-removal fields. Answers come from
 * get_data_10A: its second table lists the form's tabs, and the first table's rows are filtered by
 * one tab's FormNoTab at a time and then looked up by element ID. Repeating blocks (registrations,
 * key persons, income years, religious spending) come from get_data_Annex_10A, grouped by
 * rowindex. Font, border and layout values are shared fields, so each is set before the AddTable
 * or TypeTableText call it is meant to affect.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Ionic.Zip;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {

        /// <summary>
        /// Writes the whole form top to bottom in one pass, and the output accumulates in mrtf.
        /// get_data_10A must return at least two tables, and the tab table must hold at least five
        /// rows, because Tab.Rows[0] to Tab.Rows[4] are read by position. Fewer tab rows raise an
        /// IndexOutOfRangeException partway through, after the earlier sections are already
        /// written. An absent element row is not an error: each lookup falls back to an empty
        /// string and its cell prints blank.
        /// </summary>
        private void print_data_10ANew2()
        {
            FormsGeneral mymethods = new FormsGeneral();
            String strCell;

            // PageSettings takes every page field by ref, so it can read and also replace them;
            // the orientation is assigned first so that call sees portrait for this form.
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // All four border flags are turned off for the title block. They are fields and keep
            // these values until the sectioned tables below switch them back on.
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
            // The font name, bold flag and size are passed by ref, with the size held as a string.
            // Because these are shared fields, the method re-sets size and bold right before the
            // text each setting is meant for, rather than relying on earlier values.
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");


            // One 10000-wide column holds the centred title lines. Every width list passed to
            // colwidth further down also adds up to 10000, so each table spans the same total
            // width as this title block, and a new width list has to keep that sum.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            // In PrintInTable calls, tokens starting with a backslash (\\B, \\C, \\L, \\R, \\J)
            // stand in front of the text they format. The plain text arguments fill the row's
            // cells from left to right, and in every call in this method their count equals the
            // number of widths in colwidth, for example fourteen for the PAN row.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 10A");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            // The 8-point size applies only to the rule-reference line; it is raised to 9 before
            // the bold application title.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "(See rule 2C or 5CA or 11AA or 17A)");
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application for registration or provisional registration or intimation or approval or provisional approval");
            mrtf.EndTable();

            DataSet DS;
            DataTable DT, Tab;

            // Tables are taken by position and then renamed, and DS.Tables[1] throws
            // IndexOutOfRangeException if only one table comes back. The code reads FormNoTab, ID
            // and ElementData from the first table, and FormNoTab from the rows of the second.
            DS = get_data_10A();
            DS.Tables[0].TableName = "tbl_frm_AllFormat";
            DS.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DT = DS.Tables["tbl_frm_AllFormat"];
            // Tab rows are used by position. Row 0 feeds items 1 to 4d, row 1 items 5 to 8b, row 2
            // items 10 to 19, row 3 item 21a, and row 4 the declaration and signature block.
            // Reordering the tab query's result therefore changes which answers land in which
            // section.
            Tab = DS.Tables["tbl_frm_AllFormatTabs"];
            // i is shared by the two address-building loops in the key person tables; each loop
            // restarts it at 1.
            int i;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            DataView DT_view;
            DataTable DT_filter;
            DataRow[] Dr;
            // DT_view is DT's own DefaultView, so every RowFilter assignment below changes that
            // shared view and is still set on DT when this method returns.
            DT_view = DT.DefaultView;
            // FormNoTab is compared as quoted text: a tab value T1 gives the filter
            // FormNoTab='T1'. ToTable then copies the matching rows into a new table, so DT_filter
            // keeps this snapshot when the filter later moves to another tab.
            DT_view.RowFilter = "FormNoTab='" + Tab.Rows[0]["FormNoTab"].ToString() + "'";
            DT_filter = DT_view.ToTable();
            //main query
            Dr = DT_filter.Select("ID=2", "");
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // Every single answer follows the same pattern: Select by ID, take the first matching
            // row, else keep an empty string. If an ID appears twice in the tab, only the first
            // row Select returns is used. A DBNull ElementData becomes an empty string through
            // ToString, so blank and absent answers print the same way.
            String strPAN = "";
            if (Dr.Length > 0)
            {
                strPAN = Dr[0]["ElementData"].ToString();
            }

            String strSecNo = "";
            Dr = DT_filter.Select("ID=15", "");
            if (Dr.Length > 0)
            {
                strSecNo = Dr[0]["ElementData"].ToString();
            }
            String strDOB = "";
            Dr = DT_filter.Select("ID=19", "");
            if (Dr.Length > 0)
            {
                strDOB = Dr[0]["ElementData"].ToString();
            }
            String strDOB_a = "";
            Dr = DT_filter.Select("ID=20", "");
            if (Dr.Length > 0)
            {
                strDOB_a = Dr[0]["ElementData"].ToString();
            }
            String strLAW = "";
            Dr = DT_filter.Select("ID=21", "");
            if (Dr.Length > 0)
            {
                strLAW = Dr[0]["ElementData"].ToString();
            }
            String strAUTH = "";
            Dr = DT_filter.Select("ID=22", "");
            if (Dr.Length > 0)
            {
                strAUTH = Dr[0]["ElementData"].ToString();
            }

            // Each section's first table sets MergeCols1, MergeCols2 and MergeRowNo to 1, and the
            // tables continuing that section switch MergeRowNo to 2. The section title is also
            // typed again in the first cell of every row below.
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;
            //header
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 300, 300, 300, 300, 300, 300, 300, 300, 300, 3000));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            // BottomBorder is assigned twice, and the later false wins, so this table is added
            // with top, left and right borders only. FontRotateOnMergeRow stays true for all the
            // sectioned tables until the closing block turns it off.
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();
            String strd;
            String sd1 = "", sd2 = "", sd3 = "", sd4 = "", sd5 = "", sd6 = "", sd7 = "", sd8 = "", sd9 = "";
            // All ten character holders start empty, so a blank PAN prints ten empty boxes instead
            // of reaching ch1[0].
            sd9 = sd8 = sd7 = sd6 = sd5 = sd4 = sd3 = sd2 = sd1 = strd = "";

            // The Trim test only screens out a blank value; the characters themselves come from
            // the untrimmed text, so leading spaces would take up boxes. With ABCDEFGHIJ, strd
            // gets A and sd1 to sd9 get B to J. A shorter value leaves the trailing boxes empty,
            // and anything past the tenth character is not printed.
            if (strPAN.Trim() != "")
            {
                char[] ch1 = strPAN.ToCharArray();
                strd = ch1[0].ToString();
                sd1 = ch1.Length > 1 ? ch1[1].ToString() : "";
                sd2 = ch1.Length > 2 ? ch1[2].ToString() : "";
                sd3 = ch1.Length > 3 ? ch1[3].ToString() : "";
                sd4 = ch1.Length > 4 ? ch1[4].ToString() : "";
                sd5 = ch1.Length > 5 ? ch1[5].ToString() : "";
                sd6 = ch1.Length > 6 ? ch1[6].ToString() : "";
                sd7 = ch1.Length > 7 ? ch1[7].ToString() : "";
                sd8 = ch1.Length > 8 ? ch1[8].ToString() : "";
                sd9 = ch1.Length > 9 ? ch1[9].ToString() : "";
            }


            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            // Cell order mirrors the width list: title, 1., PAN, the ten characters, then an empty
            // filler for the 3000 column. The \\B and \\C pair before each character prints it
            // bold and centred in its box.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Incorporation/constitution details", "\\L", "1.", "\\L", "PAN", "\\B", "\\C", strd, "\\B", "\\C", sd1, "\\C", "\\B", sd2, "\\C", "\\B", sd3, "\\C", "\\B", sd4, "\\B", "\\C", sd5, "\\C", "\\B", sd6, "\\C", "\\B", sd7, "\\C", "\\B", sd8, "\\C", "\\B", sd9, "\\C", "");
            mrtf.EndTable();


            // MergeRowNo 2 marks this and the later tables as continuing the section begun above;
            // MergeCols1 and MergeCols2 keep the values set for the first table.
            MergeRowNo = 2;

            // Six columns: the same three lead columns, two 300 boxes for the section code and a
            // 5400 filler.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 300, 5400));
            AddTable();
            // strd and sd1 still hold the first two PAN characters at this point, so they are
            // cleared first. Without this, a blank section code would reprint A and B from the PAN
            // example in its boxes.
            strd = sd1 = "";
            // Only the first two characters are used: 12 gives 1 and 2, a one-character code
            // leaves the second box empty, and a longer code is cut after two characters.
            if (strSecNo.Trim() != "")
            {
                char[] ch1 = strSecNo.ToCharArray();
                strd = ch1[0].ToString();
                sd1 = ch1.Length > 1 ? ch1[1].ToString() : "";
            }

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Incorporation/constitution details", "\\L", "2.", "\\L", "Section Code", "\\C", "\\B", strd, "\\C", "\\B", sd1, "");
            mrtf.EndTable();

            // The line-removal arrays are fields set in pairs, with the right list running one
            // behind the left (4 to 8 against 5 to 9). Each later table either redefines them or
            // uses whatever values they hold.
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8, 9);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7, 8);

            // Nine columns: title, number, label, then three label-and-box pairs for Charitable,
            // Religious and Religious cum charitable, with widths 1600/300, 1600/300 and 1900/300.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1600, 300, 1600, 300, 1900, 300));
            AddTable();

            // This row is typed cell by cell. Each TypeTableText call fills the next cell with the
            // current alignment and bold, so both are set before the text. Bold is on only for the
            // section title and is turned off again before the item number.
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "3.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Nature of activities";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Charitable";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            String strCharitable = "";
            // ID 123 must equal exactly 1 for Charitable to take the Check10A path. No trimming or
            // case folding is done, so 1 with a space, or any other text, leads to funcheck10A.
            Dr = DT_filter.Select("ID=123", "");
            if (Dr.Length > 0)
            {
                strCharitable = Dr[0]["ElementData"].ToString();
            }
            // Each option cell gets exactly one call: Check10A when the stored flag matches,
            // funcheck10A otherwise. The row therefore always has the same number of cells,
            // whatever the data holds.
            if (strCharitable == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            mrtf.Alignment("R");
            strCell = "Religious";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            String strReligious = "";
            // The three nature flags (IDs 123, 131 and 124) are tested independently, so any
            // combination can take the Check10A path, including all three or none.
            Dr = DT_filter.Select("ID=131", "");
            if (Dr.Length > 0)
            {
                strReligious = Dr[0]["ElementData"].ToString();
            }
            if (strReligious == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            mrtf.Alignment("R");
            strCell = "Religious cum charitable";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            String strReligiousCumCharitable = "";
            Dr = DT_filter.Select("ID=124", "");
            if (Dr.Length > 0)
            {
                strReligiousCumCharitable = Dr[0]["ElementData"].ToString();
            }
            if (strReligiousCumCharitable == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            // MoveNextRow follows the last box, by which point the row holds all nine cells.
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //constitution

            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8, 9, 10, 11);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7, 8, 9, 10);

            // Eleven columns: title, number, label and four 1200/300 label-and-box pairs for
            // Trust, Society, Company and Others.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1200, 300, 1200, 300, 1200, 300, 1200, 300));
            AddTable();

            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "4.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Type of constitution";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Trust";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            String strTrust = "";
            // IDs 126 to 129 are separate flags, each compared with 1 on its own. Nothing makes
            // them exclusive, so several constitution types can reach Check10A together.
            Dr = DT_filter.Select("ID=126", "");
            if (Dr.Length > 0)
            {
                strTrust = Dr[0]["ElementData"].ToString();
            }
            if (strTrust == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            mrtf.Alignment("R");
            strCell = "Society";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            String strSociety = "";
            Dr = DT_filter.Select("ID=127", "");
            if (Dr.Length > 0)
            {
                strSociety = Dr[0]["ElementData"].ToString();
            }
            if (strSociety == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            mrtf.Alignment("R");
            strCell = "Company";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            String strCompany = "";
            Dr = DT_filter.Select("ID=128", "");
            if (Dr.Length > 0)
            {
                strCompany = Dr[0]["ElementData"].ToString();
            }
            if (strCompany == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            strCell = "Others";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            String strOthers = "";
            Dr = DT_filter.Select("ID=129", "");
            if (Dr.Length > 0)
            {
                strOthers = Dr[0]["ElementData"].ToString();
            }
            if (strOthers == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.MoveNextRow();
            mrtf.EndTable();
            //trust checkbox

            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);

            // Eight columns for a yes/no item: title, number, question, Yes label and its box, No
            // label and its box, and a 2800 filler.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1300, 300, 1300, 300, 2800));

            AddTable();

            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "4a.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Whether the applicant is established under an instrument?";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Yes";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");


            // strDOB, read from ID 19, answers item 4a. ToUpper makes the test case-insensitive,
            // so yes and Yes both match, but the text is not trimmed. Any other value, such as Y
            // or an empty string, sends both boxes to funcheck10A, and the two tests can never
            // both pass.
            if (strDOB.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }



            mrtf.Alignment("R");
            strCell = "NO";
            mrtf.TypeTableText(ref strCell);

            mrtf.Alignment("L");
            if (strDOB.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            // The empty string fills the 2800 filler column, so the row holds all eight cells
            // before MoveNextRow.
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.EndTable();




            // Both line-removal arrays are redefined to a single 0 entry here. As fields, they
            // would otherwise still carry the values set for item 4a.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);


            // Twelve columns: title, number, label, eight 300 boxes for the date characters and a
            // 3600 filler, again summing to 10000.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 300, 300, 300, 300, 300, 300, 300, 3600));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();
            String str4d = "";
            String sd05 = "", sd04 = "", sd03 = "", sd02 = "", sd01 = "", sd00 = "", sd0 = "";
            // All the date holders start empty, so a blank ID 20 value prints eight empty boxes.
            sd05 = str4d = sd00 = sd01 = sd02 = sd03 = sd04 = sd0 = "";

            // The date text is split by position, skipping indexes 2 and 5. With 12/34/5678, sd0
            // and sd00 get 1 and 2, sd01 and sd02 get 3 and 4, and sd03, sd04, str4d and sd05 get
            // 5, 6, 7 and 8. Whatever sits at indexes 2 and 5 is never printed, and text shorter
            // than ten characters leaves its last boxes empty.
            if (strDOB_a.Trim() != "")
            {
                char[] ch1 = strDOB_a.ToCharArray();
                sd0 = ch1[0].ToString();
                sd00 = ch1.Length > 1 ? ch1[1].ToString() : "";
                sd01 = ch1.Length > 3 ? ch1[3].ToString() : "";
                sd02 = ch1.Length > 4 ? ch1[4].ToString() : "";
                sd03 = ch1.Length > 6 ? ch1[6].ToString() : "";
                sd04 = ch1.Length > 7 ? ch1[7].ToString() : "";
                str4d = ch1.Length > 8 ? ch1[8].ToString() : "";
                sd05 = ch1.Length > 9 ? ch1[9].ToString() : "";

            }

            // The eight boxes are passed in display order, with str4d in the seventh box between
            // sd04 and sd05.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Incorporation/constitution details", "\\L", "4b.", "\\L", "Date of Incorporation/Creation/Registration", "\\B", "\\C", sd0, "\\B", "\\C", sd00, "\\C", "\\B", sd01, "\\B", "\\C", sd02, "\\C", "\\B", sd03, "\\B", "\\C", sd04, "\\C", "\\B", str4d, "\\C", "\\B", sd05, "\\C", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            // Ten columns: title, number, label, six 300 boxes for the registration number and a
            // 4200 filler.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 300, 300, 300, 300, 300, 4200));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();

            String strRegNum = "";
            // The holders still carry the 4b date characters, so they are cleared; otherwise a
            // blank ID 21 would repeat parts of the date in the registration boxes.
            sd04 = sd03 = sd02 = sd01 = sd00 = sd0 = strRegNum = "";

            // Characters 0 to 5 fill the six boxes: ABCDEFG prints A to F and drops G, and a
            // four-character value leaves the last two boxes empty.
            if (strLAW.Trim() != "")
            {
                char[] ch1 = strLAW.ToCharArray();
                sd0 = ch1[0].ToString();
                sd00 = ch1.Length > 1 ? ch1[1].ToString() : "";
                sd01 = ch1.Length > 2 ? ch1[2].ToString() : "";
                sd02 = ch1.Length > 3 ? ch1[3].ToString() : "";
                sd03 = ch1.Length > 4 ? ch1[4].ToString() : "";
                sd04 = ch1.Length > 5 ? ch1[5].ToString() : "";

            }

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Incorporation/constitution details", "\\L", "4c.", "\\L", "Registration or Incorporation Number", "\\C", "\\B", sd0, "\\C", "\\B", sd00, "\\C", "\\B", sd01, "\\C", "\\B", sd02, "\\C", "\\B", sd03, "\\C", "\\B", sd04, "\\C", "");
            mrtf.EndTable();


            // Four columns: title, number, label and one 6000 cell for the authority text from ID
            // 22.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 6000));

            AddTable();
            
            // This table stays open after the 4d row. The item 5 heading row is added to it
            // further down, after the filter moves to the next tab, and only then is EndTable
            // called.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Incorporation/constitution details", "\\L", "4d.", "\\L", "Authority Granting Registration/Incorporation", "\\B", "\\L", strAUTH);

            //5
            DT_view.RowFilter = "FormNoTab='" + Tab.Rows[1]["FormNoTab"].ToString() + "'";
            // The filter switches to the second tab and replaces DT_filter; every lookup through
            // item 8b reads this snapshot.
            DT_filter = DT_view.ToTable();
            // The eight object flags (IDs 24 to 31) are read before the heading row is printed.
            // Select does not write to mrtf, so reading them here leaves the open table untouched.
            String gType1 = "";
            Dr = DT_filter.Select("ID=24", "");
            if (Dr.Length > 0)
            {
                gType1 = Dr[0]["ElementData"].ToString();
            }
            String gType2 = "";
            Dr = DT_filter.Select("ID=25", "");
            if (Dr.Length > 0)
            {
                gType2 = Dr[0]["ElementData"].ToString();
            }
            String gType3 = "";
            Dr = DT_filter.Select("ID=26", "");
            if (Dr.Length > 0)
            {
                gType3 = Dr[0]["ElementData"].ToString();
            }
            String gType4 = "";
            Dr = DT_filter.Select("ID=27", "");
            if (Dr.Length > 0)
            {
                gType4 = Dr[0]["ElementData"].ToString();
            }
            String gType5 = "";
            Dr = DT_filter.Select("ID=28", "");
            if (Dr.Length > 0)
            {
                gType5 = Dr[0]["ElementData"].ToString();
            }
            String gType6 = "";
            Dr = DT_filter.Select("ID=29", "");
            if (Dr.Length > 0)
            {
                gType6 = Dr[0]["ElementData"].ToString();
            }
            String gType7 = "";
            Dr = DT_filter.Select("ID=30", "");
            if (Dr.Length > 0)
            {
                gType7 = Dr[0]["ElementData"].ToString();
            }
            String gType8 = "";
            Dr = DT_filter.Select("ID=31", "");
            if (Dr.Length > 0)
            {
                gType8 = Dr[0]["ElementData"].ToString();
            }
            // The item 5 heading row has an empty fourth cell; the objects themselves follow in a
            // table of their own.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Incorporation/constitution details", "\\L", "5.", "\\L", "Objects of the applicant", "\\B", "\\L", "");
            mrtf.EndTable();

            //object 1

            rtfFunc.DefineArray(ref LeftLineRemove, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 4);
            // Five columns per object row: title, a blank number cell, the object text, one box
            // and a 5700 filler.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 5700));

            AddTable();
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Religious";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            // Each object flag is compared with its own position number, not with 1: ID 24 must
            // hold 1, ID 25 must hold 2, and so on up to ID 31 holding 8. If ID 25 held 1,
            // Education would go to funcheck10A. ToUpper has no effect on digits.
            if (gType1.ToUpper() == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            // All eight object rows share one table; each is typed with the same five cells and
            // ended with MoveNextRow.
            mrtf.MoveNextRow();
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Education";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            if (gType2.ToUpper() == "2")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Relief of the Poor";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            if (gType3.ToUpper() == "3")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Medical Relief";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            if (gType4.ToUpper() == "4")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Yoga";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            if (gType5.ToUpper() == "5")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Preservation of Monuments or Places or Objects of Artistic or Historic interest";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            if (gType6.ToUpper() == "6")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Preservation of Environment (including watersheds, forests and wildlife)";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            if (gType7.ToUpper() == "7")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Advancement of other objects of general public utility";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            if (gType8.ToUpper() == "8")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);

            // Item 6 reuses the eight-column yes/no layout and line-removal pairs of item 4a.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1300, 300, 1300, 300, 2800));

            AddTable();

            mrtf.Alignment("C");
            strCell = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            String gType9 = "";
            // ID 32 (item 6) also comes from the second tab snapshot. Looking it up between typed
            // cells does no harm, because Select only reads DT_filter.
            Dr = DT_filter.Select("ID=32", "");
            if (Dr.Length > 0)
            {
                gType9 = Dr[0]["ElementData"].ToString();
            }
            mrtf.Alignment("L");
            strCell = "6.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");

            strCell = "Whether the trust deed contains clause that the trust is irrevocable?";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Yes";
            mrtf.TypeTableText(ref strCell);




            mrtf.Alignment("L");
            // Same rule as item 4a: a case-insensitive match on YES or NO, with any other value
            // sending both boxes to funcheck10A.
            if (gType9.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }



            mrtf.Alignment("R");
            strCell = "NO";
            mrtf.TypeTableText(ref strCell);

            mrtf.Alignment("L");
            if (gType9.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //other registrations
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            // A new section starts, so the merge fields go back to 1 for the first Other
            // registrations table.
            MergeRowNo = 1;
            //header
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1300, 300, 1300, 300, 2800));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();
            mrtf.Alignment("C");

            strCell = "Other registrations";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            String strReg = "";
            // The answer in ID 34 drives both the item 7 boxes and whether the registration list
            // below is printed at all.
            Dr = DT_filter.Select("ID=34", "");
            if (Dr.Length > 0)
            {
                strReg = Dr[0]["ElementData"].ToString();
            }
            mrtf.Alignment("L");
            strCell = "7.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Whether the applicant is registered on DARPAN portal or under FCRA Act or any provision of Income-tax Act?";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Yes";
            mrtf.TypeTableText(ref strCell);




            mrtf.Alignment("L");
            if (strReg.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }



            mrtf.Alignment("R");
            strCell = "NO";
            mrtf.TypeTableText(ref strCell);

            mrtf.Alignment("L");
            if (strReg.ToUpper() == "NO") { Check10A(mrtf); } else { funcheck10A(mrtf); }
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            DataTable DT_other_reg, DT_other_reg_u;
            int counter = 0;
            // The registration list is printed only when the item 7 answer is YES, in any letter
            // case. For NO, blank or any other value, the whole block is skipped, including its
            // column header, and MergeRowNo stays at 1 for the 8a and 8b tables that follow.
            if (strReg.ToUpper() == "YES")
            {
                MergeRowNo = 2;
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);

                // Nine columns: title, blank, serial number and six registration fields;
                // 600+500+400+1900+1500+1000+1300+1500+1300 = 10000.
                rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 400, 1900, 1500, 1000, 1300, 1500, 1300));
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Other registrations", "", "\\L", "S.No", "\\L", "Relevant Law/Portal", "\\L", "Other Relevant Law/Portal", "\\L", "Registration No.", "\\L", "Date of Registration", "\\L", "Authority Granting Registration", "\\L", "Date from which registration is effective");

                // Only the first table of the annex result is used. Its rows are matched by id and
                // rowindex, and ElementData is read, so each rowindex groups the fields of one
                // registration.
                DT_other_reg = get_data_Annex_10A("40").Tables[0];
                counter = 0;
                // ToTable(true, "rowindex") keeps one row per distinct rowindex, in first-seen
                // order. Rows with rowindex 3, 3, 3, 7, 7 give two entries, printed with serial
                // numbers 1 and 2 from counter rather than 3 and 7.
                DT_other_reg_u = DT_other_reg.DefaultView.ToTable(true, "rowindex");
                if (DT_other_reg_u.Rows.Count > 0)
                {
                    for (int j = 0; j < DT_other_reg_u.Rows.Count; j++)
                    {
                        counter++;
                        mrtf.Alignment("L");
                        FontBold = false;
                        mrtf.FontBold(ref FontBold);
                        strCell = "Other registrations";
                        mrtf.TypeTableText(ref strCell);
                        strCell = "";
                        mrtf.TypeTableText(ref strCell);
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        strCell = counter.ToString();
                        mrtf.TypeTableText(ref strCell);
                        // The rowindex value is pasted into the filter expression as text. When a
                        // field has no row for this rowindex, its cell prints empty, so the cells
                        // after it do not shift left.
                        Dr = DT_other_reg.Select("id=41 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                        String stro41 = "";
                        if (Dr.Length > 0)
                        {
                            // The ID 41 value goes through getPoint41Data together with the
                            // section code read for item 2, so the text in this column depends on
                            // both values.
                            stro41 = getPoint41Data(strSecNo, Dr[0]["ElementData"].ToString());
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref stro41);

                        Dr = DT_other_reg.Select("id=42 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                        String stro42 = "";
                        if (Dr.Length > 0)
                        {
                            stro42 = Dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref stro42);

                        Dr = DT_other_reg.Select("id=43 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                        String stro43 = "";
                        if (Dr.Length > 0)
                        {
                            stro43 = Dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref stro43);

                        Dr = DT_other_reg.Select("id=44 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                        String stro44 = "";
                        if (Dr.Length > 0)
                        {
                            stro44 = Dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref stro44);

                        Dr = DT_other_reg.Select("id=45 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                        String stro45 = "";
                        if (Dr.Length > 0)
                        {
                            stro45 = Dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref stro45);

                        Dr = DT_other_reg.Select("id=46 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                        String stro46 = "";
                        if (Dr.Length > 0)
                        {
                            stro46 = Dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref stro46);
                        // The row ends after six data cells, which, with the title, blank and
                        // serial cells, matches the nine-column header.
                        mrtf.MoveNextRow();
                    }

                }
                else
                {
                    // When the answer is YES but no registrations are stored, one placeholder row
                    // of nine cells is written, so the table still has a body row under its
                    // header.
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Other registrations", "", "", "", "", "", "", "", "");
                }
                mrtf.EndTable();

            }
            // Items 8a and 8b use a 7200 question column, two 500/300 Yes and No pairs and a 100
            // filler: eight columns in all.
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7200, 500, 300, 500, 300, 100));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            AddTable();

            mrtf.Alignment("C");
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            strCell = "Other registrations";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            String sa7 = "";
            // ID 47 is read from the second tab snapshot, like the other answers up to item 8b.
            Dr = DT_filter.Select("ID=47", "");
            if (Dr.Length > 0)
            {
                sa7 = Dr[0]["ElementData"].ToString();
            }
            mrtf.Alignment("L");
            strCell = "8a.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Whether any application for registration made by the applicant in the past has been rejected?";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Yes";
            mrtf.TypeTableText(ref strCell);




            mrtf.Alignment("L");
            if (sa7.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }



            mrtf.Alignment("R");
            strCell = "NO";
            mrtf.TypeTableText(ref strCell);

            mrtf.Alignment("L");
            if (sa7.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.EndTable();




            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7200, 500, 300, 500, 300, 100));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            AddTable();

            mrtf.Alignment("C");
            strCell = "Other registrations";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            String sa8 = "";
            // ID 48 answers item 8b. This title cell is typed after bold is set false, so it is
            // written with bold off.
            Dr = DT_filter.Select("ID=48", "");
            if (Dr.Length > 0)
            {
                sa8 = Dr[0]["ElementData"].ToString();
            }
            mrtf.Alignment("L");
            strCell = "8b.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Whether claiming exemption under clause 21 of section 10 of the Income-tax Act";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Yes";
            mrtf.TypeTableText(ref strCell);




            mrtf.Alignment("L");
            if (sa8.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }



            mrtf.Alignment("R");
            strCell = "NO";
            mrtf.TypeTableText(ref strCell);

            mrtf.Alignment("L");
            if (sa8.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.EndTable();



            // The third tab is selected here and used for items 10 to 19. The key person tables in
            // between take their rows from get_data_Annex_10A instead.
            DT_view.RowFilter = "FormNoTab='" + Tab.Rows[2]["FormNoTab"].ToString() + "'";
            DT_filter = DT_view.ToTable();



            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;

            // Three columns: title, item number and one 8900 text cell for the long 9a
            // instruction.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));

            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();

            //Horz 1
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of Key Persons", "\\L", "9a", "\\L", "Details of all the Author (s)/ Founder (s)/ Settlor (s)/Trustee (s)/ Members of society/Members of the Governing Council/ Director (s)/ shareholders holding 5% or more of shareholding / Office Bearer (s) as on the date of application:");
            mrtf.EndTable();



            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            // Eleven columns: title, blank, serial number and eight person fields, with widths
            // summing to 10000.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 400, 1500, 1000, 800, 1000, 800, 1400, 1000, 1000));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of Key Persons", "", "\\L", "S.No", "\\L", "Name", "\\L", "Relation", "\\L", "Percentage of shareholding in case of shareholder.", "\\L", "Unique Identification Number", "\\L", "ID code", "\\L", "Address", "\\L", "Mobile number", "\\L", "E-mail address");

            // Key persons come from the annex query for 50, and each distinct rowindex becomes one
            // numbered row.
            DT_other_reg = get_data_Annex_10A("50").Tables[0];
            counter = 0;
            DT_other_reg_u = DT_other_reg.DefaultView.ToTable(true, "rowindex");
            if (DT_other_reg_u.Rows.Count > 0)
            {
                for (int j = 0; j < DT_other_reg_u.Rows.Count; j++)
                {
                    counter++;
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    strCell = "Details of Key Persons";
                    mrtf.TypeTableText(ref strCell);
                    strCell = "";
                    mrtf.TypeTableText(ref strCell);

                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    strCell = counter.ToString();
                    mrtf.TypeTableText(ref strCell);

                    Dr = DT_other_reg.Select("id=51 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro51 = "";
                    if (Dr.Length > 0)
                    {
                        stro51 = Dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro51);


                    Dr = DT_other_reg.Select("id=52 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro52 = "";
                    if (Dr.Length > 0)
                    {
                        // The ID 52 value goes through getRelation9a, so the Relation cell shows
                        // that method's result rather than the stored text.
                        stro52 = getRelation9a(Dr[0]["ElementData"].ToString());
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro52);

                    Dr = DT_other_reg.Select("id=53 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro53 = "";
                    if (Dr.Length > 0)
                    {
                        stro53 = Dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro53);


                    // ID 56 is typed before ID 54 because cells fill from left to right, and the
                    // header puts Unique Identification Number before ID code. ID 53 therefore
                    // lands under the shareholding percentage, ID 56 under the identification
                    // number, and the getIDCODE9a result for ID 54 under ID code.
                    Dr = DT_other_reg.Select("id=56 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro56 = "";
                    if (Dr.Length > 0)
                    {
                        stro56 = Dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro56);

                    Dr = DT_other_reg.Select("id=54 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro54 = "";
                    if (Dr.Length > 0)
                    {
                        stro54 = getIDCODE9a(Dr[0]["ElementData"].ToString());
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro54);

                    // The address is built from every row with id 57 to 64 for this person, joined
                    // with single spaces in the order Select returns the rows. The first row is
                    // used as stored; in later rows, id 62 goes through return_state and id 63
                    // through return_Country. Rows 57 = A, 58 = B and 62 = a code give A B
                    // followed by return_state's text for that code. With no rows, the cell is
                    // empty.
                    Dr = DT_other_reg.Select("id>=57 and id<=64 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro57 = "";
                    if (Dr.Length > 0)
                    {
                        stro57 = Dr[0]["ElementData"].ToString();
                        for (i = 1; i < Dr.Length; i++)
                        {
                            if (Dr[i]["id"].ToString() == "62")
                            {
                                stro57 += " " + return_state(Dr[i]["ElementData"].ToString());
                            }
                            else if (Dr[i]["id"].ToString() == "63")
                            {
                                stro57 += " " + return_Country(Dr[i]["ElementData"].ToString());
                            }
                            else
                            {
                                stro57 += " " + Dr[i]["ElementData"].ToString();
                            }
                        }
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro57);

                    // IDs 66 and 67 fill the last two columns, under Mobile number and E-mail
                    // address.
                    Dr = DT_other_reg.Select("id=66 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro66 = "";
                    if (Dr.Length > 0)
                    {
                        stro66 = Dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro66);

                    Dr = DT_other_reg.Select("id=67 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro67 = "";
                    if (Dr.Length > 0)
                    {
                        stro67 = Dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro67);

                    mrtf.MoveNextRow();
                }

            }
            else
            {

                // With no key persons, one placeholder row of eleven cells keeps the table body in
                // step with its header.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of Key Persons", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");

            }
            mrtf.EndTable();

            //beneficial owners
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            // Item 9b's instruction gets its own three-column table. MergeRowNo is still 2 from
            // 9a, so it continues the Details of Key Persons section.
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            AddTable();
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of Key Persons", "\\L", "9b", "\\L", "In case if any of persons (as mentioned in row 9a) is not an individual then provide the following details of the natural persons who are beneficial owners (5% or more) of such person as on the date of application:");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            // Eight columns: title, blank, serial number, name, identification number, ID code,
            // address and percentage of beneficial ownership.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 400, 1900, 1500, 1500, 2100, 1500));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of Key Persons", "", "\\L", "S.No", "\\L", "Name", "\\L", "Unique Identification Number", "\\L", "ID code", "\\L", "Address", "\\L", "Percentage of beneficial ownership");


            // Beneficial owners come from the annex query for 68, and their serial numbers start
            // from 1 again because counter is reset.
            DT_other_reg = get_data_Annex_10A("68").Tables[0];
            counter = 0;
            DT_other_reg_u = DT_other_reg.DefaultView.ToTable(true, "rowindex");
            if (DT_other_reg_u.Rows.Count > 0)
            {
                for (int j = 0; j < DT_other_reg_u.Rows.Count; j++)
                {
                    counter++;
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    strCell = "Details of Key Persons";
                    mrtf.TypeTableText(ref strCell);
                    strCell = "";
                    mrtf.TypeTableText(ref strCell);
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    strCell = counter.ToString();
                    mrtf.TypeTableText(ref strCell);
                    Dr = DT_other_reg.Select("id=70 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro51 = "";
                    if (Dr.Length > 0)
                    {
                        stro51 = Dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro51);

                    // ID 81 fills the identification number column, and ID 79, passed through
                    // getIDCODE9a, fills ID code, matching the header order.
                    Dr = DT_other_reg.Select("id=81 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro81 = "";
                    if (Dr.Length > 0)
                    {
                        stro81 = Dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro81);



                    Dr = DT_other_reg.Select("id=79 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro79 = "";
                    if (Dr.Length > 0)
                    {
                        stro79 = getIDCODE9a(Dr[0]["ElementData"].ToString());
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro79);

                    // Same address rule as in 9a, but over ids 71 to 78, with 76 passed to
                    // return_state and 77 to return_Country; the first row is used as stored.
                    Dr = DT_other_reg.Select("id>=71 and id<=78 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro71 = "";
                    if (Dr.Length > 0)
                    {
                        stro71 = Dr[0]["ElementData"].ToString();
                        for (i = 1; i < Dr.Length; i++)
                        {
                            if (Dr[i]["id"].ToString() == "76")
                            {
                                stro71 += " " + return_state(Dr[i]["ElementData"].ToString());
                            }
                            else if (Dr[i]["id"].ToString() == "77")
                            {
                                stro71 += " " + return_Country(Dr[i]["ElementData"].ToString());
                            }
                            else
                            {
                                stro71 += " " + Dr[i]["ElementData"].ToString();
                            }
                        }
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro71);

                    Dr = DT_other_reg.Select("id=82 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro82 = "";
                    if (Dr.Length > 0)
                    {
                        stro82 = Dr[0]["ElementData"].ToString();
                    }
                    // The percentage cell (ID 82) has no bold call of its own, so it takes the
                    // bold setting left by the address cell, which is on.
                    mrtf.TypeTableText(ref stro82);
                    mrtf.MoveNextRow();
                }

            }
            else
            {

                // Placeholder row of eight cells, matching the 9b header, when no beneficial
                // owners are stored.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of Key Persons", "", "", "", "", "", "", "");

            }
            mrtf.EndTable();

            // Assets and liabilities opens a new section, so the merge fields go back to 1 for
            // item 10's yes/no table.
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;


            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7200, 500, 300, 500, 300, 100));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();

            mrtf.Alignment("C");
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            strCell = "Assets and liabilities";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            String strN10 = "";
            // ID 84 (item 10) is read from the third tab snapshot selected above.
            Dr = DT_filter.Select("ID=84", "");
            if (Dr.Length > 0)
            {
                strN10 = Dr[0]["ElementData"].ToString();
            }

            mrtf.Alignment("L");
            strCell = "10.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Has return of income been filed for the last assessment year for which the due date has expired";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Yes";
            mrtf.TypeTableText(ref strCell);




            mrtf.Alignment("L");
            if (strN10.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }



            mrtf.Alignment("R");
            strCell = "NO";
            mrtf.TypeTableText(ref strCell);

            mrtf.Alignment("L");
            if (strN10.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.EndTable();


            // MergeRowNo 2 and cleared line-removal arrays for the one-line note that introduces
            // rows 11 to 19.
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Assets and liabilities", "\\C", "", "\\B", "\\L", "The details in row 11 to 19 are to be provided as on date of application (amount in rupees) :");
            mrtf.EndTable();

            // Seven columns put two items on each row: number, label and amount, then a 400 number
            // cell, a second label and a second amount. The line-removal pairs 3 with 4 and 6 with
            // 7 are set for this layout.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2700, 1500, 400, 2800, 1500));
            rtfFunc.DefineArray(ref LeftLineRemove, 4, 7);
            rtfFunc.DefineArray(ref RightLineRemove, 3, 6);
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            AddTable();
            String str11 = "";
            Dr = DT_filter.Select("ID=86", "");
            if (Dr.Length > 0)
            {
                str11 = Dr[0]["ElementData"].ToString();
            }
            String str12 = "";
            Dr = DT_filter.Select("ID=87", "");
            if (Dr.Length > 0)
            {
                str12 = Dr[0]["ElementData"].ToString();
            }
            // Amounts are printed right-aligned exactly as stored, with no number formatting or
            // totalling, so 1000 prints as 1000 and a blank answer as an empty cell.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Assets and liabilities", "\\C", "11", "\\L", "Corpus", "\\B", "\\R", str11, "\\C", "12", "\\L", "Funds/reserves and surplus other than corpus", "\\B", "\\R", str12);

            String str13 = "";
            Dr = DT_filter.Select("ID=88", "");
            if (Dr.Length > 0)
            {
                str13 = Dr[0]["ElementData"].ToString();
            }
            String str14 = "";
            Dr = DT_filter.Select("ID=89", "");
            if (Dr.Length > 0)
            {
                str14 = Dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Assets and liabilities", "\\C", "13", "\\L", "Long term liabilities", "\\B", "\\R", str13, "\\C", "14", "\\L", "Other liabilities", "\\B", "\\R", str14);

            String str15 = "";
            Dr = DT_filter.Select("ID=91", "");
            if (Dr.Length > 0)
            {
                str15 = Dr[0]["ElementData"].ToString();
            }
            String str16 = "";
            Dr = DT_filter.Select("ID=92", "");
            if (Dr.Length > 0)
            {
                str16 = Dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Assets and liabilities", "\\C", "15", "\\L", "Land and Building", "\\B", "\\R", str15, "\\C", "16", "\\L", "Other fixed assets", "\\B", "\\R", str16);
            mrtf.EndTable();


            // Rows 17 to 19 each need one long label, so they use four columns: title, number, a
            // 7400 label and a 1500 amount.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7400, 1500));
            rtfFunc.DefineArray(ref LeftLineRemove, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 3);
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            AddTable();
            String str17 = "";
            Dr = DT_filter.Select("ID=93", "");
            if (Dr.Length > 0)
            {
                str17 = Dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Assets and liabilities", "\\C", "17", "\\L", "Investments/deposits made into one or more of the forms or modes specified in sub-section (5) of section 11", "\\B", "\\R", str17);

            String str18 = "";
            Dr = DT_filter.Select("ID=94", "");
            if (Dr.Length > 0)
            {
                str18 = Dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Assets and liabilities", "\\C", "18", "\\L", "Investments/deposits other than mentioned in row number 17 above", "\\B", "\\R", str18);

            String str19 = "";
            Dr = DT_filter.Select("ID=95", "");
            if (Dr.Length > 0)
            {
                str19 = Dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Assets and liabilities", "\\C", "19", "\\L", "Other assets", "\\B", "\\R", str19);

            mrtf.EndTable();

            //Income det
            rtfFunc.DefineArray(ref MergeCols1, 1);
            // Income details opens a new section, with the merge fields back at 1 and the
            // line-removal arrays cleared.
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));

            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            AddTable();

            //Horz 1
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Income details", "\\C", "20", "\\L", "Income received in three previous years immediately preceding the previous year in which application is made:");
            mrtf.EndTable();



            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            // Eight columns: title, blank, year, four income heads and total, with widths summing
            // to 10000.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 1000, 1700, 1700, 1500, 1500, 1500));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Income details", "", "\\L", "Year", "\\L", "Grants received from Central or State Government", "\\L", "Grants received from Companies under Corporate Social Responsibility", "\\L", "Other Specific Grants", "\\L", "Other income", "\\L", "Total");
            // The header table is closed here. The year rows below are typed after it, and a
            // second EndTable follows the loop.
            mrtf.EndTable();


            // Income years come from the annex query for 98, one row per distinct rowindex.
            DT_other_reg = get_data_Annex_10A("98").Tables[0];
            counter = 0;
            DT_other_reg_u = DT_other_reg.DefaultView.ToTable(true, "rowindex");
            if (DT_other_reg_u.Rows.Count > 0)
            {
                for (int j = 0; j < DT_other_reg_u.Rows.Count; j++)
                {
                    counter++;
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    strCell = "Income details";
                    mrtf.TypeTableText(ref strCell);
                    strCell = "";
                    mrtf.TypeTableText(ref strCell);

                    // ID 99 goes under Year, using the left alignment set at the start of the row;
                    // ids 100 to 104 follow under the four income heads and Total.
                    Dr = DT_other_reg.Select("id=99 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro99 = "";
                    if (Dr.Length > 0)
                    {
                        stro99 = Dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro99);

                    Dr = DT_other_reg.Select("id=100 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro100 = "";
                    if (Dr.Length > 0)
                    {
                        stro100 = Dr[0]["ElementData"].ToString();
                    }
                    // Alignment switches to right for the amounts and stays right for the rest of
                    // the row; the next row starts again with left.
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro100);


                    Dr = DT_other_reg.Select("id=101 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro101 = "";
                    if (Dr.Length > 0)
                    {
                        stro101 = Dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro101);


                    Dr = DT_other_reg.Select("id=102 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro102 = "";
                    if (Dr.Length > 0)
                    {
                        stro102 = Dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro102);


                    Dr = DT_other_reg.Select("id=103 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro103 = "";
                    if (Dr.Length > 0)
                    {
                        stro103 = Dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro103);


                    Dr = DT_other_reg.Select("id=104 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro104 = "";
                    if (Dr.Length > 0)
                    {
                        stro104 = Dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro104);
                    mrtf.MoveNextRow();
                }

            }
            else
            {

                // With no income rows, one placeholder row of eight cells matches the header.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Income details", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");

            }
            mrtf.EndTable();

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            // Religious activities starts a new section, with MergeRowNo 1 for item 21a.
            MergeRowNo = 1;

            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7200, 500, 300, 500, 300, 100));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();

            mrtf.Alignment("C");
            strCell = "Religious activities";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            // The fourth tab is selected after the title cell is typed. That order is harmless,
            // because the filter change only affects DT_filter, not mrtf.
            DT_view.RowFilter = "FormNoTab='" + Tab.Rows[3]["FormNoTab"].ToString() + "'";
            DT_filter = DT_view.ToTable();
            String str21 = "";
            Dr = DT_filter.Select("ID=106", "");
            if (Dr.Length > 0)
            {
                str21 = Dr[0]["ElementData"].ToString();
            }

            mrtf.Alignment("L");
            strCell = "21a";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("L");
            strCell = "Whether the fund or the institution has incurred any expenditure of religious nature";
            mrtf.TypeTableText(ref strCell);
            mrtf.Alignment("R");
            strCell = "Yes";
            mrtf.TypeTableText(ref strCell);




            mrtf.Alignment("L");
            if (str21.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }



            mrtf.Alignment("R");
            strCell = "NO";
            mrtf.TypeTableText(ref strCell);

            mrtf.Alignment("L");
            if (str21.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            strCell = "";
            mrtf.TypeTableText(ref strCell);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // MergeRowNo becomes 2 for 21b's instruction and its table.
            MergeRowNo = 2;

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = true;
            RightBorder = true;
            BottomBorder = true;
            TopBorder = true;
            AddTable();

            //Horz 1
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Religious activities", "\\L", "21b", "\\L", "If yes, please provide the following details for three previous years immediately preceding the previous year in which application is made:");
            mrtf.EndTable();



            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);


            // Seven columns: title, blank, serial number, previous year, total income, religious
            // expenditure and percentage to total income.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 1000, 1900, 2000, 2000, 2000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Religious activities", "", "\\L", "S.No.", "\\L", "Previous year", "\\L", "Total Income", "\\L", "Expenditure of Religious Nature", "\\L", "Percentage to Total Income");
            mrtf.EndTable();


            // Rows come from the annex query for 107 and are printed for every stored rowindex,
            // whatever the 21a answer was.
            DT_other_reg = get_data_Annex_10A("107").Tables[0];
            counter = 0;
            DT_other_reg_u = DT_other_reg.DefaultView.ToTable(true, "rowindex");
            if (DT_other_reg_u.Rows.Count > 0)
            {
                for (int j = 0; j < DT_other_reg_u.Rows.Count; j++)
                {
                    counter++;
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    strCell = "Religious activities";
                    mrtf.TypeTableText(ref strCell);
                    strCell = "";
                    mrtf.TypeTableText(ref strCell);
                    // str21 is reused to hold the serial number. Its yes/no answer was already
                    // used for item 21a, so overwriting it here changes nothing printed above.
                    str21 = counter.ToString();
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref str21);

                    Dr = DT_other_reg.Select("id=108 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro108 = "";
                    if (Dr.Length > 0)
                    {
                        stro108 = Dr[0]["ElementData"].ToString();
                    }
                    // From the previous-year cell onward the alignment is right; only the serial
                    // number before it stays left.
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro108);


                    Dr = DT_other_reg.Select("id=109 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro109 = "";
                    if (Dr.Length > 0)
                    {
                        stro109 = Dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro109);


                    Dr = DT_other_reg.Select("id=110 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro110 = "";
                    if (Dr.Length > 0)
                    {
                        stro110 = Dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro110);


                    Dr = DT_other_reg.Select("id=111 and rowindex = " + DT_other_reg_u.Rows[j]["rowindex"].ToString(), "");
                    String stro111 = "";
                    if (Dr.Length > 0)
                    {
                        stro111 = Dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref stro111);

                    mrtf.MoveNextRow();
                }

            }
            else
            {

                // Placeholder row of seven cells, matching the 21b header, when no rows are
                // stored.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Religious activities", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");

            }
            mrtf.EndTable();


            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The sectioned-table settings are undone before the declaration: rotation off,
            // MergeRowNo 0, all four borders off and both merge column arrays reduced to a single
            // 0.
            FontRotateOnMergeRow = false;
            MergeRowNo = 0;
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);

            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            // TopLineDisplay is set only here in this method, to a single 0, before the one-column
            // declaration table.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            // The fifth tab supplies the declaration and signature answers, IDs 114 to 121.
            DT_view.RowFilter = "FormNoTab='" + Tab.Rows[4]["FormNoTab"].ToString() + "'";
            DT_filter = DT_view.ToTable();
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            // The first declaration sentence is assembled from IDs 114 and 115. With X and Y
            // stored, it reads I X ,son/daughter of Y ,hereby declare... When values are absent,
            // the gaps stay empty but the fixed wording is still printed.
            String str2v = "I ";
            Dr = DT_filter.Select("id=114", "");
            if (Dr.Length > 0)
            {
                str2v += Dr[0]["ElementData"].ToString();
            }
            str2v += " ,son/daughter of ";
            Dr = DT_filter.Select("id=115", "");
            if (Dr.Length > 0)
            {
                str2v += Dr[0]["ElementData"].ToString();
            }
            str2v += " ,hereby declare that the details given in the form are true and correct to the best of my knowledge and belief.";

            // \\J prints the paragraph justified across the single 10000 column.
            rtfFunc.PrintInTable(ref mrtf, "\\J", str2v);
            String str3v = "";
            Dr = DT_filter.Select("id=116", "");
            if (Dr.Length > 0)
            {
                str3v = Dr[0]["ElementData"].ToString();
            }
            String str4v = "";
            Dr = DT_filter.Select("id=117", "");
            if (Dr.Length > 0)
            {
                str4v = Dr[0]["ElementData"].ToString();
            }
            String str5v = "";
            Dr = DT_filter.Select("id=118", "");
            if (Dr.Length > 0)
            {
                str5v = Dr[0]["ElementData"].ToString();
            }
            // The undertaking places ID 116 after "the terms of the", ID 117 before
            // "(designation)" and ID 118 after "(PAN)". Each value is printed as stored, or empty
            // when absent.
            str2v = "I undertake to communicate forthwith any alteration in the terms of the " + str3v + " , " +
                "or in the rules governing the Institution, made at any time hereafter." +
                " I further declare that I am filing this form in my capacity as " + str4v + " (designation) " +
                "having Permanent Account Number (PAN) " + str5v + " and that I am competent to file this form and verify it. ";
                
            rtfFunc.PrintInTable(ref mrtf, "\\J", str2v);

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // str5v still holds the ID 118 value at this point, so it is cleared along with str2.
            // Without that, an absent date would print that value in the Date cell.
            String str2 = str5v = "";
            Dr = DT_filter.Select("id=120", "");
            if (Dr.Length > 0)
            {
                str2 = Dr[0]["ElementData"].ToString();
            }

            Dr = DT_filter.Select("id=121", "");
            if (Dr.Length > 0)
            {
                str5v = Dr[0]["ElementData"].ToString();
                // The date is parsed only when it is not blank, using Convert.ToDateTime with the
                // current culture. Text it cannot parse raises a FormatException, which ends the
                // method before the signature table. dd/MM/yyyy puts the day first, and the / in a
                // .NET custom format is replaced by the culture's date separator.
                if (str5v.Trim() != "")
                {
                    str5v = Convert.ToDateTime(Dr[0]["ElementData"].ToString()).ToString("dd/MM/yyyy");
                }
            }

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
            // Six columns: Place label, place, Date label, date, Signature label and an empty
            // cell. Both line-removal arrays list all six column numbers.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 1500, 1000, 2000, 1500, 3000));
            AddTable();
            // The place from ID 120 and the formatted date print bold after their labels, and the
            // last cell is left empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", "\\L", str2, "\\L", "Date:", "\\B", "\\L", str5v, "\\L", "Signature", "");
            mrtf.EndTable();



        }
    }
    
}
