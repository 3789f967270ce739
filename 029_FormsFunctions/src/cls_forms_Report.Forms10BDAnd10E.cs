/*
 * Builds the Form No. 10E report as an RTF document for one party, assessment year and entry.
 * Form10E_report stores the party code, assessment year, entry id and form id in shared fields and
 * keeps the caller's RTF writer in mrtf. print_data_10E then lays out the form through that
 * writer. Its data comes from the stored procedure usp_frm_AllFormat: query type 6 returns the
 * element values and the tab list, and query type 8 with an id returns the rows of one element.
 * Values are picked from the element rows by numeric id, and the annexure list stored in element
 * 22 decides which annexure pages follow the signed form.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Net.Mail;
using CalriMex.Function;
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Runs usp_frm_AllFormat with query type 8, the shared form, party, year and entry fields,
        /// and the given id. It sends the same parameters as get_data_Annex_10E. The fields are
        /// read from the instance rather than passed in, so they must already be set. sFormid,
        /// gsEntryid and id are strings bound as Int32 parameters, so each must hold an integer.
        /// </summary>
        DataSet get_data_Annex_10BD(string id)
        {
            DataSet ds = new DataSet();
            Database objSQLdatabase;
            objSQLdatabase = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCommand1 = objSQLdatabase.GetStoredProcCommand("usp_frm_AllFormat");
            objSQLdatabase.AddInParameter(dbCommand1, "@QryType", DbType.Int32, 8);
            objSQLdatabase.AddInParameter(dbCommand1, "@FormId", DbType.Int32, sFormid);
            objSQLdatabase.AddInParameter(dbCommand1, "@PartyCode", DbType.String, PartyCode);
            objSQLdatabase.AddInParameter(dbCommand1, "@AssYear", DbType.String, AssYear);
            objSQLdatabase.AddInParameter(dbCommand1, "@EntryID", DbType.Int32, gsEntryid);
            objSQLdatabase.AddInParameter(dbCommand1, "@id", DbType.Int32, id);
            DataSet objDataset1 = new DataSet();
            return objSQLdatabase.ExecuteDataSet(dbCommand1);
        }
        /// <summary>
        /// Maps a month number to the label used in the verification sentence: 1 gives "Jan" and 7
        /// gives "July". The tests are independent, so exactly one matches for 1 to 12. Any other
        /// value, such as 0 or 13, falls through to the empty string.
        /// </summary>
        public string monthname(int nm)
        {
            string str = "";
            if (nm == 1)
            {
                str = "Jan";
            }
            if (nm == 2)
            {
                str = "Feb";

            }
            if (nm == 3)
            {
                str = "Mar";

            }
            if (nm == 4)
            {
                str = "Apr";

            }
            if (nm == 5)
            {
                str = "May";

            }
            if (nm == 6)
            {
                str = "Jun";

            }
            if (nm == 7)
            {
                str = "July";

            }
            if (nm == 8)
            {
                str = "Aug";

            }
            if (nm == 9)
            {
                str = "Sep";

            }
            if (nm == 10)
            {
                str = "Oct";

            }
            if (nm == 11)
            {
                str = "Nov";

            }
            if (nm == 12)
            {
                str = "Dec";

            }
            return str;
        }

        /// <summary>
        /// Entry point for Form 10E. The four string arguments are copied into shared fields first,
        /// because get_data_10E and get_data_Annex_10E read those fields instead of taking
        /// parameters, so print_data_10E must run after these assignments. The writer passed by ref
        /// is kept in mrtf, and every print method below writes through it.
        /// </summary>
        void Form10E_report(ref RTF mrt, String EntryID, String Formid, String Pt, String ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;
            // compuForm keeps a connection on the instance, but the query methods below each
            // obtain their own through GetDatabaseConnection on every call.
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            String relPath = "nn";
            // The relative name is resolved through HttpContext.Current, so this needs a live web
            // request. ".rtf" is appended to the mapped path before the path is handed to the
            // writer.
            String strPath = HttpContext.Current.Server.MapPath(relPath);
            strPath = strPath + ".rtf";
            mrtf.Add(ref strPath);
            print_data_10E();

        }
        /// <summary>
        /// Query type 6 has no id parameter and returns the whole form. print_data_10E expects at
        /// least two result sets from it: the element rows (id, ElementData, FormNoTab) and the tab
        /// rows (FormNoTab). It takes them by position.
        /// </summary>
        DataSet get_data_10E()
        {
            DataSet ds = new DataSet();
            Database objSQLdatabase;
            objSQLdatabase = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCommand1 = objSQLdatabase.GetStoredProcCommand("usp_frm_AllFormat");
            objSQLdatabase.AddInParameter(dbCommand1, "@QryType", DbType.Int32, 6);
            objSQLdatabase.AddInParameter(dbCommand1, "@FormId", DbType.Int32, sFormid);
            objSQLdatabase.AddInParameter(dbCommand1, "@PartyCode", DbType.String, PartyCode);
            objSQLdatabase.AddInParameter(dbCommand1, "@AssYear", DbType.String, AssYear);
            objSQLdatabase.AddInParameter(dbCommand1, "@EntryID", DbType.Int32, gsEntryid);
            DataSet objDataset1 = new DataSet();
            return objSQLdatabase.ExecuteDataSet(dbCommand1);
        }
        /// <summary>
        /// Same type 8 call as get_data_Annex_10BD. print_data_10E passes "22" here and joins all
        /// returned rows into the annexure list.
        /// </summary>
        DataSet get_data_Annex_10E(string id)
        {
            DataSet ds = new DataSet();
            Database objSQLdatabase;
            objSQLdatabase = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCommand1 = objSQLdatabase.GetStoredProcCommand("usp_frm_AllFormat");
            objSQLdatabase.AddInParameter(dbCommand1, "@QryType", DbType.Int32, 8);
            objSQLdatabase.AddInParameter(dbCommand1, "@FormId", DbType.Int32, sFormid);
            objSQLdatabase.AddInParameter(dbCommand1, "@PartyCode", DbType.String, PartyCode);
            objSQLdatabase.AddInParameter(dbCommand1, "@AssYear", DbType.String, AssYear);
            objSQLdatabase.AddInParameter(dbCommand1, "@EntryID", DbType.Int32, gsEntryid);
            objSQLdatabase.AddInParameter(dbCommand1, "@id", DbType.Int32, id);
            DataSet objDataset1 = new DataSet();
            return objSQLdatabase.ExecuteDataSet(dbCommand1);
        }
        /// <summary>
        /// Wraps each trimmed entry in "~" so an entry can later be found as a whole token, e.g.
        /// {"I", " II"} gives "~I~II~". The closing "~" is added only when the result is non-empty,
        /// so an empty array gives "". A single empty entry, as produced by splitting an empty
        /// string, gives "~" and then "~~".
        /// </summary>
        string getAnnexstring(string[] arr)
        {
            string s;
            int j;
            s = "";
            for (j = 0; j < arr.Length; j++)
            {
                s += "~" + arr[j].ToString().Trim();
            }
            if (s.Trim() != "")
            {
                s += "~";
            }
            return s;

        }
        /// <summary>
        /// Writes the form top to bottom: title block, employee details, the four income
        /// categories, the annexure list, signature and verification, then the selected annexure
        /// pages. Each block follows the same order: set widths with DefineArray, AddTable, one
        /// PrintInTable per row, EndTable. Every width list used here adds up to 10000.
        /// </summary>
        private void print_data_10E()
        {
            DataSet ds; DataTable all_details, tbl_frm_AllFormatTabs;
            String sq;
            FormsGeneral formfun = new FormsGeneral();
            pageorientation = PrintOrientation.Potrait;
            // Page settings are passed as shared fields by ref, so the portrait orientation must
            // be assigned just before this call.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 260;
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            setBorder(false, false, false, false);
            AddTable();
            // In each row, the number of plain text values matches the number of widths last
            // defined. The backslash entries are placed before the text they go with.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "FORM NO. 10E" });
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See rule 21AA]");
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            sq = "Form for furnishing particulars of income under section 192(2A) for the year ";
            // Only the part of AssYear before the first hyphen is printed after "ending 31st
            // March,". An AssYear with no hyphen prints whole, and a null AssYear throws here.
            sq = sq + "ending 31st March,"
           + AssYear.Split('-')[0].ToString() + " for claiming relief under section 89(1) by a  ";
            sq += "Government servant or an employee in a company, co-operative society, local ";
            sq += "authority, university, institution, association or body ";
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\J", sq });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            ds = get_data_10E();
            // The result sets are renamed by position so they can be fetched by name below. If the
            // procedure returns fewer than two tables, Tables[1] throws.
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            all_details = ds.Tables["tbl_frm_AllFormat"];
            tbl_frm_AllFormatTabs = ds.Tables["tbl_frm_AllFormatTabs"];
            DataRow[] foundRows;
            int j1 = 0;
            int j2 = 0;
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            DataView dv = all_details.DefaultView;
            // j2 is 0, so only element rows whose FormNoTab equals the first tab row's value are
            // kept. ToTable copies the filtered rows into a new table, so dt keeps these rows even
            // after an annexure method replaces the RowFilter on the same view dv.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[j2]["FormNoTab"].ToString() + "'";
            DataTable dt = dv.ToTable();
            // Element id 2 is read without a length check, so the form must contain that row. It
            // becomes the first line of the employee cell.
            foundRows = dt.Select("id=2", "");
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 250, 4750, 5000 }));
            AddTable();
            sq = foundRows[0]["ElementData"].ToString() + System.Environment.NewLine;
            // Ids 6 to 12 build the address. The first matched row is appended untrimmed; each
            // later row is added after a space only when it is non-blank after trimming. Id 11,
            // unless it is the first row matched, is always passed through return_state, even when
            // blank.
            foundRows = dt.Select("id>=6 and id<=12", "");
            if (foundRows.Length != 0)
            {
                sq += foundRows[0]["ElementData"].ToString();
                j1 = 1;
                for (; j1 < foundRows.Length; j1++)
                {
                    if (foundRows[j1]["id"].ToString() == "11")
                    {
                        sq += " " + return_state(foundRows[j1]["ElementData"].ToString());
                    }
                    else if (foundRows[j1]["ElementData"].ToString().Trim() != "")
                    {
                        sq += " " + foundRows[j1]["ElementData"].ToString().Trim();
                    }
                }
            }
            // The third cell holds id 2, a line break, then the assembled address.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "1.", "\\L", "Name and address of the employee", "\\L", "\\B", sq });
            // Rows of empty strings act as spacer rows between numbered items here and in the
            // annexure.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=13", "");
            // Id 13 is also read without a length check and is printed upper-cased.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "2.", "\\L", "Permanent account number", "\\L", "\\B", foundRows[0]["ElementData"].ToString().ToUpper() });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=14", "");
            string sres = "";
            // Codes are compared after ToUpper, so "res" also prints Resident. A missing row, or
            // any code other than RES, NOR or NRI, leaves the status cell blank.
            if (foundRows.Length != 0)
            {
                if (foundRows[0]["ElementData"].ToString().ToUpper() == "RES")
                {
                    sres = "Resident";
                }
                if (foundRows[0]["ElementData"].ToString().ToUpper() == "NOR")
                {
                    sres = "Not Ordinary Resident";
                }
                if (foundRows[0]["ElementData"].ToString().ToUpper() == "NRI")
                {
                    sres = "NRI";
                }
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "3.", "\\L", "Residential status", "\\L", "\\B", sres });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Particulars of income referred to in rule 21A of the Income tax Rules, 1962, during the previous year relevant to" });

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "assessment year " + AssYear });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.EndTable();
            // Four columns hold the item number, the sub-letter, the description and the value;
            // the widths 250+350+6400+3000 add up to 10000.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 250, 350, 6400, 3000 }));
            AddTable();
            // Ids 16 to 19 fill items (a) to (d) in turn. Each is optional, printed upper-cased,
            // and left blank when its row is missing.
            foundRows = dt.Select("id=16", "");
            string s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString().ToUpper();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "1.", "\\L", "(a)", "\\L", "Salary received in arrears or in advance in accordance with the provisions of sub-rule (2) of rule 21A", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            foundRows = dt.Select("id=17", "");
            string s17 = "";
            if (foundRows.Length != 0)
            {
                s17 = foundRows[0]["ElementData"].ToString().ToUpper();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "", "\\L", "(b)", "\\L", "Payment in the nature of gratuity in respect of past services, extending over a period of not less than 5 years in accordance with the provisions of sub-rule (3) of rule 21A", "\\R", "\\B", s17 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            foundRows = dt.Select("id=18", "");
            string s18 = "";
            if (foundRows.Length != 0)
            {
                s18 = foundRows[0]["ElementData"].ToString().ToUpper();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "", "\\L", "(c)", "\\L", "Payment in the nature of compensation from the employer or former employer at or in connection with termination of employment after continuous service of not less than 3 years or where the unexpired portion of term of employment is also not less than 3 years in accordance with the provisions of sub-rule (4) of rule 21A", "\\R", "\\B", s18 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            foundRows = dt.Select("id=19", "");
            string s19 = "";
            if (foundRows.Length != 0)
            {
                s19 = foundRows[0]["ElementData"].ToString().ToUpper();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "", "\\L", "(d)", "\\L", "Payment in commutation of pension in accordance with the provisions of sub-rule (5) of rule 21A", "\\R", "\\B", s19 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 250, 6750, 3000 }));
            AddTable();
            // Every row of element 22 is joined with ", ", e.g. rows "I" and "III" give "I, III".
            // A row reached while s16 is still blank is appended without a comma, so a blank first
            // row never produces a leading separator.
            DataTable d8 = get_data_Annex_10E("22").Tables[0];
            s16 = "";
            for (j1 = 0; j1 < d8.Rows.Count; j1++)
            {

                if (s16.Trim() == "")
                {
                    s16 += d8.Rows[j1]["ElementData"].ToString();

                }
                else
                {
                    s16 += ", " + d8.Rows[j1]["ElementData"].ToString();
                }
            }
            // The joined list is split on commas and rebuilt as a tilde string, e.g. "I, III"
            // becomes "~I~III~", for the annexure tests at the end. The printed cell still shows
            // s16 as joined.
            string strx = getAnnexstring(s16.Split(','));
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "2.", "\\L", "Detailed particulars of payments referred to above may be given in Annexure I, II, IIA, III or IV, as the case may be", "\\L", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // No widths are defined before this table, so it reuses the three-column layout of
            // item 2, and the signature text lands in the last column.
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "Signature of the employee");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\I", "\\B", "\\C", "Verification" });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            string empname = ""; string pl = "";
            // Ids 27, 28 and 29 give the employee name, the place and the date. Each is optional
            // and stays blank when its row is missing.
            foundRows = dt.Select("id=27", "");
            if (foundRows.Length != 0)
            {
                empname = foundRows[0]["ElementData"].ToString();
            }
            foundRows = dt.Select("id=28", "");
            if (foundRows.Length != 0)
            {
                pl = foundRows[0]["ElementData"].ToString();
            }
            string sdt = "";
            foundRows = dt.Select("id=29", "");
            if (foundRows.Length != 0)
            {
                sdt = foundRows[0]["ElementData"].ToString();
            }

            string sdd = "";
            string dt1 = sdd;
            string mm = sdd;
            string yy = sdd;
            // A non-blank date is parsed with Convert.ToDateTime under the current culture, and
            // text it cannot parse throws FormatException. A blank date leaves all three parts
            // empty, so the sentence prints with gaps. yy receives the day, mm the label from
            // monthname, and dt1 the year: day 5 of month 3 prints "the 5 day of Mar" followed by
            // the year.
            if (sdt.Trim() != "")
            {
                yy = Convert.ToDateTime(sdt).Day.ToString();
                mm = monthname(Convert.ToDateTime(sdt).Month);
                dt1 = Convert.ToDateTime(sdt).Year.ToString();
            }

            AddTable();
            sq = "I, " + empname + " , do hereby declare that what is stated above is true to the best of my knowledge and belief.";
            rtfFunc.PrintInTable(ref mrtf, "\\L", sq);
            // The sentence order is day, month label, year, which is why the three parts are
            // joined in this order.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Verified today, the " + yy + " day of " + mm + " " + dt1.ToString());
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9000 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\L", pl);
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 1500, 7500 }));
            AddTable();
            // The Date cell prints the stored string sdt as is, not the parsed parts above.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\L", sdt, "\\R", "Signature of the employee");
            mrtf.EndTable();

            // Annexures print in this fixed order whatever order the list uses. Each one matches
            // either its bare numeral or its "Annexure-" form. The tildes keep "~I~" from matching
            // inside "~II~" or "~IIA~", and "~II~" from matching "~IIA~". Each method receives the
            // tab table and the view dv.
            if ((strx.IndexOf("~I~") != -1) || (strx.IndexOf("~Annexure-I~") != -1))
            {
                this.Print_AnnexureI(tbl_frm_AllFormatTabs, dv);
            }
            if ((strx.IndexOf("~II~") != -1) || (strx.IndexOf("~Annexure-II~") != -1))
            {
                this.Print_AnnexureII(tbl_frm_AllFormatTabs, dv);
            }
            if ((strx.IndexOf("~IIA~") != -1) || (strx.IndexOf("~Annexure-IIA~") != -1))
            {
                this.Print_AnnexureIIA(tbl_frm_AllFormatTabs, dv);
            }
            if ((strx.IndexOf("~III~") != -1) || (strx.IndexOf("~Annexure-III~") != -1))
            {
                this.Print_AnnexureIII(tbl_frm_AllFormatTabs, dv);
            }
            if ((strx.IndexOf("~IV~") != -1) || (strx.IndexOf("~Annexure-IV~") != -1))
            {
                this.Print_AnnexureIV(tbl_frm_AllFormatTabs, dv);
            }
        }
        /// <summary>
        /// Starts a new page and prints the commutation-of-pension annexure from the elements of
        /// the sixth tab, tbl_frm_AllFormatTabs.Rows[5], so the tab table needs at least six rows.
        /// It replaces the RowFilter of the caller's view dv and copies the result into its own dt.
        /// Every value is optional and prints blank when its id has no row.
        /// </summary>
        private void Print_AnnexureIV(DataTable tbl_frm_AllFormatTabs, DataView dv)
        {
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\I", "\\B", "\\C", "ANNEXURE IV" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "COMMUTATION OF PENSION" });
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 250, 7750, 2000 }));
            // LeftLineRemove and RightLineRemove are shared fields set here to columns 1, 2 and 3,
            // and they stay set after this method returns.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });

            AddTable();
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[5]["FormNoTab"].ToString() + "'";
            DataTable dt = dv.ToTable();
            DataRow[] foundRows;
            string s16 = "";
            // Items 1 to 5 read ids 159 to 163 in turn, one id per item.
            foundRows = dt.Select("id=159", "");
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "1.", "\\L", "Amount in commutation of pension received", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=160", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "2.", "\\L", "Total income (including amount in commutation of pension)", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=161", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "3.", "\\L", "Tax on total income mentioned against item 2", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=162", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            // The bracketed text only describes the calculation. The value printed is the stored
            // id 162 string, and nothing is computed here; the same holds for every item in this
            // annexure.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "4.", "\\L", "Average rate of tax applicable on total income" + System.Environment.NewLine + "[Divide amount mentioned against item 3 by amount mentioned against item 2] ", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=163", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "5.", "\\L", "Tax payable on amount in commutation of pension by applying the average rate of tax" + System.Environment.NewLine + "[Multiply average rate of tax mentioned against item 4 with amount in commutation of pension mentioned against item 1]", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            // Items 6 to 9 each print a heading row with an empty value cell, then one row for
            // each of the three preceding years. The year ids step by 6, so for item n the rows
            // (i), (ii) and (iii) use ids 163+n, 169+n and 175+n. For example, item 6 uses 169,
            // 175 and 181, and item 9 uses 172, 178 and 184.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "6.", "\\L", "Total income of each of the three previous years immediately preceding the previous year in which amount in commutation of pension is received", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=169", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            // Sub-rows leave the first column empty, put the roman numeral in the middle column
            // and the value in the last.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(i)", "\\R", "\\B", s16 });
            foundRows = dt.Select("id=175", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(ii)", "\\R", "\\B", s16 });
            foundRows = dt.Select("id=181", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(iii)", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "7.", "\\L", "Add one-third of the amount in commutation of pension mentioned against item 1 in the total income of each of the three preceding previous years mentioned against item 6", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=170", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(i)", "\\R", "\\B", s16 });
            foundRows = dt.Select("id=176", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(ii)", "\\R", "\\B", s16 });
            foundRows = dt.Select("id=182", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(iii)", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "8.", "\\L", "Tax on total income of each of the preceding previous years mentioned against item 7", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=171", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(i)", "\\R", "\\B", s16 });
            foundRows = dt.Select("id=177", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(ii)", "\\R", "\\B", s16 });
            foundRows = dt.Select("id=183", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(iii)", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "9.", "\\L", "Average rate of tax on the total income of each of the three preceding previous years as increased by one-third of the amount in commutation of pension calculated for that year as mentioned against item 7" + System.Environment.NewLine + "[Divide the amount mentioned against items 8(i), 8(ii) and 8(iii) by the amount mentioned against items 7(i),7(ii) and 7(iii), respectively]", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=172", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(i)", "\\R", "\\B", s16 });
            foundRows = dt.Select("id=178", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(ii)", "\\R", "\\B", s16 });
            foundRows = dt.Select("id=184", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "\\R", "(iii)", "\\R", "\\B", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            //10
            foundRows = dt.Select("id=185", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            // Items 10 to 12 read ids 185 to 187. They are stored figures printed as given, not
            // averages or differences worked out from the rows above.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "10.", "\\L", "Average of average rates of tax mentioned against item 9" + System.Environment.NewLine + "[Divide by three, the total of averages of tax mentioned against items 9(i) to (iii)]", "\\B", "\\R", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=186", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "11.", "\\L", "Tax payable on amount in commutation of pension by applying the average of average rates of tax" + System.Environment.NewLine + "[Multiply the average against item 10 by the amount in commutation of pension mentioned against item 1]", "\\B", "\\R", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            foundRows = dt.Select("id=187", "");
            s16 = "";
            if (foundRows.Length != 0)
            {
                s16 = foundRows[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "12.", "\\L", "Relief under section 89(1)" + System.Environment.NewLine + "[Indicate the difference between the amounts mentioned against items 11 and 5]", "\\B", "\\R", s16 });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            // Only a closing EndTable follows the last row. The break between the form and this
            // annexure comes from the pagebreak call at the start of the method.
            mrtf.EndTable();
        }
    }
}
