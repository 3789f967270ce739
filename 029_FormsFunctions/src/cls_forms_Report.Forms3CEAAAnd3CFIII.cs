/*
 * Produces an RTF rendering of Form 3CF-III from answers stored in the database, using the stored
 * procedure usp_frm_AllFormat for every read. Form3CFIII_report copies the party code, assessment
 * year, entry id and form id into instance fields, which the get_data_* methods then send as
 * procedure parameters, so those fields must be set before any of them runs. print_data_3CFIII
 * pulls one two-table result, filters the answer table by tab, looks up each answer by InputOrder
 * and writes question/answer rows into a series of fixed-width tables on mrtf. Separate annex
 * queries decide whether items 3, 10 and 11 point to an annexure, and their tables and ids are
 * passed on to print_annexureA_3CFIII at the very end. The 3CEAA getters issue exactly the same
 * procedure calls as their 3CFIII counterparts.
 */
namespace FormsFunctions
{
    using CalriMex.Function;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using RTFDoc;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Web;

    public partial class cls_forms_Report
    {
        /// <summary>
        /// Runs usp_frm_AllFormat with query type 6 and the five instance fields, returning
        /// whatever result sets the procedure produces as one DataSet. sFormid and gsEntryid are
        /// filled from string arguments but sent as Int32, so they must hold integer text or the
        /// command fails when it executes.
        /// </summary>
        private DataSet get_data_3CEAA()
        {
            DataSet dataSet = new DataSet();
            // A fresh Database object is obtained from Function for the eFUNCTIONS library on each
            // call; nothing is shared with other getters.
            Database database = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS);
            DbCommand storedProcCommand = database.GetStoredProcCommand("usp_frm_AllFormat");
            database.AddInParameter(storedProcCommand, "@QryType", DbType.Int32, 6);
            database.AddInParameter(storedProcCommand, "@FormId", DbType.Int32, this.sFormid);
            database.AddInParameter(storedProcCommand, "@PartyCode", DbType.String, this.PartyCode);
            database.AddInParameter(storedProcCommand, "@AssYear", DbType.String, this.AssYear);
            database.AddInParameter(storedProcCommand, "@EntryID", DbType.Int32, this.gsEntryid);
            DataSet set2 = new DataSet();
            // ExecuteDataSet adds one DataTable per result set in the order the procedure returns
            // them, and callers index those tables by position.
            return database.ExecuteDataSet(storedProcCommand);
        }

        private DataSet get_data_Annex_3CEAA(string id)
        {
            DataSet dataSet = new DataSet();
            Database database = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS);
            DbCommand storedProcCommand = database.GetStoredProcCommand("usp_frm_AllFormat");
            database.AddInParameter(storedProcCommand, "@QryType", DbType.Int32, 8);
            database.AddInParameter(storedProcCommand, "@FormId", DbType.Int32, this.sFormid);
            database.AddInParameter(storedProcCommand, "@PartyCode", DbType.String, this.PartyCode);
            database.AddInParameter(storedProcCommand, "@AssYear", DbType.String, this.AssYear);
            database.AddInParameter(storedProcCommand, "@EntryID", DbType.Int32, this.gsEntryid);
            database.AddInParameter(storedProcCommand, "@id", DbType.Int32, id);
            DataSet set2 = new DataSet();
            return database.ExecuteDataSet(storedProcCommand);
        }

        /// <summary>
        /// Entry point for Form 3CF-III: stores its arguments in fields, points the RTF writer at
        /// an output file, then renders the whole form in one pass. The field assignments must come
        /// first, because every getter called from print_data_3CFIII reads PartyCode, AssYear,
        /// gsEntryid and sFormid.
        /// </summary>
        public void Form3CFIII_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            this.PartyCode = Pt;
            this.AssYear = ay;
            this.gsEntryid = EntryID;
            this.sFormid = Formid;
            // The RTF object is kept in mrtf, and every print call below writes through this field
            // rather than through the ref parameter.
            this.mrtf = mrt;
            this.compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS);
            string str = "nn";
            // Server.MapPath resolves the relative name against the current request, so this
            // method only works while an ASP.NET request is in progress; HttpContext.Current is
            // null otherwise.
            string path = HttpContext.Current.Server.MapPath(str);
            path = path + ".rtf";
            // The ".rtf" path is handed to the writer before page settings or any content are
            // produced.
            this.mrtf.Add(ref path);
            this.print_data_3CFIII();
        }

        /// <summary>
        /// Returns the data for the form body: print_data_3CFIII expects table 0 to hold answer
        /// rows with FormNoTab, InputOrder and ElementData columns, and table 1 to hold at least
        /// three rows naming the tabs.
        /// </summary>
        private DataSet get_data_3CFIII()
        {
            DataSet dataSet = new DataSet();
            Database database = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS);
            DbCommand storedProcCommand = database.GetStoredProcCommand("usp_frm_AllFormat");
            database.AddInParameter(storedProcCommand, "@QryType", DbType.Int32, 6);
            database.AddInParameter(storedProcCommand, "@FormId", DbType.Int32, this.sFormid);
            database.AddInParameter(storedProcCommand, "@PartyCode", DbType.String, this.PartyCode);
            database.AddInParameter(storedProcCommand, "@AssYear", DbType.String, this.AssYear);
            database.AddInParameter(storedProcCommand, "@EntryID", DbType.Int32, this.gsEntryid);
            DataSet set2 = new DataSet();
            return database.ExecuteDataSet(storedProcCommand);
        }

        /// <summary>
        /// Returns the rows for a single annex id; the printer uses only the row count of Tables[0]
        /// to decide on an annexure reference, then passes the table on for printing the annexure
        /// itself.
        /// </summary>
        private DataSet get_data_Annex_3CFIII(string id)
        {
            DataSet dataSet = new DataSet();
            Database database = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS);
            DbCommand storedProcCommand = database.GetStoredProcCommand("usp_frm_AllFormat");
            database.AddInParameter(storedProcCommand, "@QryType", DbType.Int32, 8);
            database.AddInParameter(storedProcCommand, "@FormId", DbType.Int32, this.sFormid);
            database.AddInParameter(storedProcCommand, "@PartyCode", DbType.String, this.PartyCode);
            database.AddInParameter(storedProcCommand, "@AssYear", DbType.String, this.AssYear);
            database.AddInParameter(storedProcCommand, "@EntryID", DbType.Int32, this.gsEntryid);
            database.AddInParameter(storedProcCommand, "@id", DbType.Int32, id);
            DataSet set2 = new DataSet();
            return database.ExecuteDataSet(storedProcCommand);
        }

        /// <summary>
        /// Writes the whole form top to bottom. Each block follows the same sequence: set column
        /// widths, open a table, print rows, close it. Answers are found by InputOrder within the
        /// rows of one tab at a time. A missing answer prints an empty cell unless a default is set
        /// first.
        /// </summary>
        private void print_data_3CFIII()
        {
            string text = "";
            new FormsGeneral();
            this.pageorientation = PrintOrientation.Potrait;
            // Every layout field is passed by ref, so the writer may read and adjust margins and
            // flags in place.
            this.mrtf.PageSettings(ref this.pageorientation, ref this.LeftMargin, ref this.RightMargin, ref this.TopMargin, ref this.BotMargin, ref this.FirstPage, ref this.col136printer, ref this.samefontforwhole, ref this.shirnk);
            this.TopBorder = false;
            this.BottomBorder = false;
            this.LeftBorder = false;
            this.RightBorder = false;
            this.ColumnHeight = 260;
            this.fontname = "Arial";
            this.FontSize = "16";
            this.mrtf.FontName(ref this.fontname);
            this.FontBold = false;
            this.mrtf.FontBold(ref this.FontBold);
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            this.mrtf.Alignment("C");
            // The title block uses one column of width 10000; every later layout also sums to
            // 10000, e.g. 500 + 3500 + 6000 and 500 + 9500.
            this.rtfFunc.DefineArray(ref this.colwidth, new object[] { 10000 });
            this.setBorder(false, false, false, false);
            this.AddTable();
            // In these calls, marker strings beginning with a backslash come before the value they
            // apply to, and the plain values fill the table's columns in order.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\C", "FORM NO.3CF-III" });
            this.FontSize = "8";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\I", "\\C", "[See rule 5F]" });
            this.fontname = "Arial";
            this.mrtf.FontName(ref this.fontname);
            this.FontSize = "10";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\C", "Application form for approval under clause (iia) of sub-section (1) of section 35 of the Income-tax Act, 1961 in the case of company" });
            // An empty row is used as vertical spacing here and after every question below.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "" });
            this.mrtf.EndTable();

            DataSet dataSet = this.get_data_3CFIII();
            // The tables are renamed by position, so this relies on the procedure returning the
            // answer rows first and the tab list second.
            dataSet.Tables[0].TableName = "tbl_frm_AllFormat";
            dataSet.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable formTable = dataSet.Tables["tbl_frm_AllFormat"];
            DataTable tabTable = dataSet.Tables["tbl_frm_AllFormatTabs"];
            int index = 0;
            int tabIndex = 0;
            this.FontSize = "9";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            DataView view = formTable.DefaultView;
            // The view is reused for the whole form: its RowFilter is switched from tab row 0 to
            // tab row 1 and then to tab row 2, and each time ToTable copies only that tab's rows,
            // so an InputOrder lookup never sees answers from another tab.
            view.RowFilter = "FormNoTab='" + tabTable.Rows[tabIndex]["FormNoTab"].ToString() + "'";
            DataTable tabData = view.ToTable();
            // Select may match several rows; only rows[0] is ever used, so a duplicate InputOrder
            // within a tab shows only its first occurrence.
            DataRow[] rows = tabData.Select("InputOrder=2", "");
            this.FontSize = "9";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            // Question rows use three columns, 500 for the number, 3500 for the question and 6000
            // for the answer, passed through DArrwid before DefineArray.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 3500, 6000 }));
            this.setBorder(false, false, false, false);
            this.AddTable();

            text = "";
            // Two answers share one cell, joined by a carriage return so they print on separate
            // lines. When InputOrder 2 is present, InputOrder 4 is added only if it exists. The
            // same applies to 6 with 7 and to 18 with 19.
            if (rows.Length != 0)
            {
                text = rows[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
                rows = tabData.Select("InputOrder=4", "");
                // Example: if InputOrder 2 is "A" and 4 is "B", the cell reads "A", a carriage
                // return, then "B". If 4 is missing, the text still ends with the carriage return.
                text += rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            }
            // Only the first sub-item of a question carries its number, here "1."; later sub-items
            // pass "" in the number column.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "1.", "\\L", "(i) Name and address of the registered office of the applicant", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=6", "");
            text = "";
            if (rows.Length != 0)
            {
                text = rows[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
                rows = tabData.Select("InputOrder=7", "");
                text += rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\R", "", "\\L", "(ii) Enclose a copy of the Memorandum and Articles of Association, and if the company was approved earlier, furnish notification number and date of the latest notification. [Please enclose a copy]", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            // NO is the default answer: it is replaced only when InputOrder 8 reads "Y" after
            // trimming and upper-casing (so " y " counts) and InputOrder 9 exists. A missing 8, or
            // any other value in it, prints NO.
            text = "NO";
            rows = tabData.Select("InputOrder=8", "");
            if (rows.Length != 0 && rows[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                rows = tabData.Select("InputOrder=9", "");
                if (rows.Length != 0)
                {
                    text = rows[0]["ElementData"].ToString();
                }
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\R", "", "\\L", "(iii) If approval was withdrawn in the past, mention reasons on account of which the approval was withdrawn. [Enclose a copy of the Order/Orders withdrawing approval/approvals]", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=10", "");
            // Single-answer items follow this pattern: take ElementData of the first matching row,
            // or an empty string when none matches.
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\R", "", "\\L", "(iv) Date from which approval has been sought for", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=11", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "2.", "\\L", "Legal status of the applicant:", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            // annexIds collects "~" plus the id of each annex that has rows, and annexNo counts
            // the annexures referenced so far. Example: if annex 14 is empty but 48 and 52 have
            // rows, annexIds ends as "~48~52", item 10 is labelled with return_AnnexStr(1) and
            // item 11 with return_AnnexStr(2).
            string annexIds = "";
            int annexNo = 1;
            // This table is kept in a local rather than only counted, because it is passed to
            // print_annexureA_3CFIII at the end.
            DataTable annexAddress = this.get_data_Annex_3CFIII("14").Tables[0];
            text = "(i) Address(es) of the research laboratory/research facility of the applicant.";
            if (annexAddress.Rows.Count == 0)
            {
                // With no annex rows, the answer column is passed as an empty value and no
                // annexure number is used up.
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "3.", "\\L", text, "" });
            }
            else
            {
                annexIds += "~14";
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "3.", "\\L", text, "\\B", "\\L", "As per annexure " + this.return_AnnexStr(annexNo) });
                annexNo++;
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=16", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\R", "", "\\L", "(ii) Year of establishment;", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=18", "");
            text = "";
            if (rows.Length != 0)
            {
                text = rows[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
                rows = tabData.Select("InputOrder=19", "");
                text += rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\R", "", "\\L", "(iii) Name and address of the Officer in-charge of the Laboratory/research facility.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=20", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\R", "", "\\L", "(iv) Total number of employees engaged in scientific research.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });
            // A table must be closed before DefineArray changes the widths for the next one, which
            // is why every width switch below starts right after EndTable.
            this.mrtf.EndTable();

            // Section headings such as "4." use two columns, 500 and 9500, so the heading text
            // spans the question and answer columns of the rows around it.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 9500 }));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "4.", "\\L", "List of research facilities or assets acquired by the applicant:" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "" });
            this.mrtf.EndTable();

            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 3500, 6000 }));
            this.AddTable();
            rows = tabData.Select("InputOrder=22", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            // Sub-items under a heading pass "" for the number column, leaving the numeral on the
            // heading row.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(i) Plant and machinery.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=23", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Land and building along with cost of acquisition.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=24", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) Any other research facility/asset along with cost of acquisition.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });
            this.mrtf.EndTable();

            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 9500 }));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "5.", "\\L", "Research subjects and projects undertaken by the applicant:" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "" });
            this.mrtf.EndTable();

            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 3500, 6000 }));
            this.AddTable();
            rows = tabData.Select("InputOrder=26", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(i) Research projects completed by the organization during last three years, if any.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=27", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Research projects, which have been taken up during the year and research projects which are underway from the past years;", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=28", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) Research papers published in any eminent national or international research journal.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });
            this.mrtf.EndTable();

            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 9500 }));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "6.", "\\L", "Other details of scientific research :" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "" });
            this.mrtf.EndTable();

            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 3500, 6000 }));
            this.AddTable();
            rows = tabData.Select("InputOrder=30", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(i) New products, processes, methods, techniques developed.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=31", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Improvements in existing products, processes, methods, techniques.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=32", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) Products of import substitution;", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            text = "NO";
            rows = tabData.Select("InputOrder=33", "");
            // Patent details in InputOrder 34 are read only when flag 33 is Y. As in question
            // 1(iii), if 34 is absent, NO is still printed. Flag 35 gates answer 36 the same way.
            if (rows.Length != 0 && rows[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                rows = tabData.Select("InputOrder=34", "");
                text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : text;
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "Patents filed: obtained, if any, and if so, in whose name?", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            text = "NO";
            rows = tabData.Select("InputOrder=35", "");
            if (rows.Length != 0 && rows[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                rows = tabData.Select("InputOrder=36", "");
                // If InputOrder 36 is missing, text keeps its value "NO" from above, because the
                // conditional falls back to text rather than to an empty string.
                text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : text;
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(v) Whether products, processes methods and techniques mentioned at (i) above have been commercialized or implemented and if so, by whom? ", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=37", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(vi) New theories/models developed.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=38", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(vii) New hypothesis which has been widely accepted.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=39", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(viii) Any copyrights applied for/obtained.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=40", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ix) Earnings from patents or registered trade marks, if any.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            // From here on, answers come from the second tab, so tabTable must have at least two
            // rows. InputOrder 41 onward are looked up only among that tab's rows.
            view.RowFilter = "FormNoTab='" + tabTable.Rows[1]["FormNoTab"].ToString() + "'";
            tabData = view.ToTable();

            rows = tabData.Select("InputOrder=41", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "7.", "\\L", "Enclose details of seminars, conferences, workshops, and training courses, etc., conducted by the applicant during the last three years and a brief note regarding the relevance of such exchanges to the research area or activity carried on by the applicant.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=42", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "8.", "\\L", "Programmes contemplated for research in future and financial projections to meet the likely expenditure on such programmes.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=43", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "9.", "\\L", "(i) Sources of income of the applicant (for the last three years)", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });
            // This heading row has an empty answer; the PAN and Ward/Circle pair for it is printed
            // in the next row.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Indicate assessment particulars:", "\\B", "\\L", "" });

            text = "";
            rows = tabData.Select("InputOrder=45", "");
            // Same joining as question 1: InputOrder 45, a carriage return, then 46 when present.
            if (rows.Length != 0)
            {
                text = rows[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
                rows = tabData.Select("InputOrder=46", "");
                if (rows.Length != 0)
                {
                    text += rows[0]["ElementData"].ToString();
                }
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(PAN, Ward/Circle, if assessed to tax)", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=47", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) When was the last return of income furnished?", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            // Annex 48 decides whether item 10 refers to an annexure, and takes the next annexure
            // number only when it has rows.
            DataTable annexAmount = this.get_data_Annex_3CFIII("48").Tables[0];
            text = "Amount received by the company and actually applied for research conducted by it during the last three years:";
            if (annexAmount.Rows.Count == 0)
            {
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "10.", "\\L", text, "" });
            }
            else
            {
                annexIds += "~48";
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "10.", "\\L", text, "\\B", "\\L", "As per annexure " + this.return_AnnexStr(annexNo) });
                annexNo++;
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            // Annex 52 is handled the same way for item 11, so its label number depends on how
            // many of annexes 14 and 48 had rows.
            DataTable annexPayers = this.get_data_Annex_3CFIII("52").Tables[0];
            text = "Attach a list of payers giving their names, complete postal addresses and the amount paid by each of them to the company during the fast three years.";
            if (annexPayers.Rows.Count == 0)
            {
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "11.", "\\L", text, "" });
            }
            else
            {
                annexIds += "~52";
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "11.", "\\L", text, "\\B", "\\L", "As per annexure " + this.return_AnnexStr(annexNo) });
                annexNo++;
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });
            this.mrtf.EndTable();

            // The two-column heading layout is used again for item 12.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 9500 }));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "12.", "\\L", "Investments made out of amount mentioned at 11 above:" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "" });
            this.mrtf.EndTable();

            // The investment sub-items of item 12 return to the three-column layout and read
            // InputOrder 60 to 65 from the second tab.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 3500, 6000 }));
            this.AddTable();
            rows = tabData.Select("InputOrder=60", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(i) Fixed deposits with banks", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=61", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Fixed deposits with companies", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=62", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) Securities", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=63", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iv) Shares, debentures, etc.", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=64", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(v) Cash in hand", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });

            rows = tabData.Select("InputOrder=65", "");
            text = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "", "\\L", "(vi) Others, if any, not covered under (i) to (v)", "\\B", "\\L", text });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "" });
            this.mrtf.EndTable();

            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 500, 9500 }));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\B", "\\R", "13.", "\\L", "Enclose copy of audited annual accounts of the company for the last three years." });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "" });
            this.mrtf.EndTable();

            // The third tab supplies the signature block, so tabTable must have at least three
            // rows.
            view.RowFilter = "FormNoTab='" + tabTable.Rows[2]["FormNoTab"].ToString() + "'";
            tabData = view.ToTable();
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();

            // The declaration is printed as a single full-width column.
            this.rtfFunc.DefineArray(ref this.colwidth, new object[] { 10000 });
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\L", "Certified that the above information is true to the best of my knowledge and belief. It is also certified that no deduction under section 35(2AB) is being claimed or will he claimed." });
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();

            string blank = "";
            string address = blank;
            string designation = blank;
            string place = blank;
            string date = blank;
            // Place, date and designation come from InputOrder 68, 69 and 70; each prints empty
            // when its row is missing.
            rows = tabData.Select("InputOrder=68", "");
            place = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            rows = tabData.Select("InputOrder=69", "");
            date = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            rows = tabData.Select("InputOrder=70", "");
            designation = rows.Length != 0 ? rows[0]["ElementData"].ToString() : "";
            address = "";
            // The range 72 to 78 is inclusive. With an empty sort string, Select does not order
            // the rows by InputOrder, so the address pieces appear in the row order of the copied
            // tab table.
            rows = tabData.Select("InputOrder>=72 and InputOrder<=78", "");
            if (rows.Length != 0)
            {
                for (index = 0; index < rows.Length; index++)
                {
                    // InputOrder 77 is always passed through return_state, even when blank, while
                    // any other blank part is skipped. Each part is prefixed with a space, so
                    // address starts with a space. Example: parts "12", "" and a state value give
                    // " 12 " followed by return_state's result.
                    if (rows[index]["InputOrder"].ToString() == "77")
                    {
                        address = address + " " + this.return_state(rows[index]["ElementData"].ToString());
                    }
                    else if (rows[index]["ElementData"].ToString().Trim() != "")
                    {
                        address = address + " " + rows[index]["ElementData"].ToString();
                    }
                }
            }

            // The signature block has four columns, 1000 + 1500 + 4500 + 3000 = 10000: a left
            // label and its value, then a right-aligned label and its value.
            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[] { 1000, 1500, 4500, 3000 }));
            this.AddTable();
            // The Signature value cell is printed empty.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\L", "Place", "\\B", "\\L", place, "\\R", "Signature", "\\B", "\\L", "" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "", "" });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\L", "Date", "\\B", "\\L", date, "\\R", "Designation", "\\B", "\\L", designation });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "", "" });
            // The first two cells are empty so that Full Address sits in the same columns as
            // Signature and Designation above it.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "\\L", "", "\\B", "\\L", "", "\\R", "Full Address", "\\B", "\\L", address });
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[] { "", "", "", "" });
            this.mrtf.EndTable();

            // The annex tables fetched above are passed along instead of being queried again, so
            // the annexure pages use the same rows that decided the "As per annexure" references;
            // annexIds lists which of them were referenced, in the order their numbers were given.
            this.print_annexureA_3CFIII(annexIds, annexAddress, annexAmount, annexPayers);
            this.mrtf.EndTable();
        }
    }
}
