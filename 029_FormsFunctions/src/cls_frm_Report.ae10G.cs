using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;
using Ionic.Zip;
using System.Data.Common;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        #region ANNEXURE I

        /// <summary>
        /// Amounts for items 1, 2, 4, 5 and 7 come from stored ElementData values, and items 3, 6
        /// and 8 are calculated here from those values.
        /// </summary>
        private void Print_AnnexureI(DataTable tbl_frm_AllFormatTabs, System.Data.DataView dv)
        {//Annexure I
            // The page break makes the annexure start on a page of its own.
            mrtf.pagebreak();
            mrtf.NewParaGraph();
            // A single column 10000 wide is used for the title rows. colwidth is shared state that
            // AddTable reads, so it must be defined before each AddTable call.
            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\B", "\\C", "ANNEXURE I");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See item 2 of Form No. 10E]");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "ARREARS OR ADVANCE SALARY");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The three columns hold the item number, the description and the amount. Their widths
            // total 250 + 7750 + 2000 = 10000, the same width as the heading.
            rtfFunc.DefineArray(ref colwidth, DArrwid(250, 7750, 2000));
            AddTable();
            // Only rows whose FormNoTab matches the second row (index 1) of tbl_frm_AllFormatTabs
            // are kept, so that table needs at least two rows. The filter is set on the caller's
            // view object, so the caller still sees it after this method returns.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[1]["FormNoTab"].ToString() + "'";
            // ToTable copies the filtered rows, and the Select calls below search this copy rather
            // than the view.
            DataTable dt_annex = dv.ToTable();
            DataRow[] row;
            // Each item is found by its element id, and only the first match is used. When the id
            // is missing, the printed cell is blank and the value counts as 0.
            row = dt_annex.Select("id=34", "");
            string strdata = "";
            decimal tincomexsal = 0;
            if (row.Length != 0)
            {
                strdata = row[0]["ElementData"].ToString();
                // A blank value counts as zero. Text that is neither blank nor numeric makes
                // Convert.ToDecimal throw a FormatException.
                if (strdata.Trim() != "")
                    tincomexsal = Convert.ToDecimal(strdata);
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1.", "\\L", "Total income (excluding salary received in arrears or advance)", "\\R", "\\B", strdata);
            // An empty three-cell row acts as a spacer between items, and the same pattern follows
            // every item.
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            row = dt_annex.Select("id=35", "");
            strdata = "";
            decimal tsal = 0;
            if (row.Length != 0)
            {
                strdata = row[0]["ElementData"].ToString();
                if (strdata.Trim() != "")
                    tsal = Convert.ToDecimal(strdata);
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "2.", "\\L", "Salary received in arrears or advance", "\\R", "\\B", strdata);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Item 3 is item 1 plus item 2, so 500000 + 100000 prints 600000. This line always
            // prints, and shows 0 when both inputs were blank.
            strdata = Convert.ToString(tincomexsal + tsal);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3.", "\\L", "Total income (as increased by salary received in arrears or advance)[Add item 1 and item 2]", "\\R", "\\B", strdata);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");



            row = dt_annex.Select("id=37", "");
            strdata = "";
            decimal taxins3 = 0;
            if (row.Length != 0)
            {
                strdata = row[0]["ElementData"].ToString();
                if (strdata.Trim() != "")
                    taxins3 = Convert.ToDecimal(strdata);
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4.", "\\L", "Tax on total income (as per item 3)", "\\R", "\\B", strdata);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");


            row = dt_annex.Select("id=38", "");
            strdata = "";
            decimal taxins1 = 0;
            if (row.Length != 0)
            {
                strdata = row[0]["ElementData"].ToString();
                if (strdata.Trim() != "")
                    taxins1 = Convert.ToDecimal(strdata);
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.", "\\L", "Tax on total income (as per item 1)", "\\R", "\\B", strdata);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            strdata = "";
            decimal taxitment6 = 0;
            // Item 6 is filled only when item 4 is larger than item 5. For example, 50000 against
            // 30000 gives 20000. Otherwise the cell stays blank and taxitment6 stays 0.
            if (taxins3 > taxins1)
            {
                strdata = Convert.ToString(taxins3 - taxins1);
                taxitment6 = taxins3 - taxins1;
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "6.", "\\L", "Tax on salary received in arrears or advance [Difference of item 4 and item 5]", "\\R", "\\B", strdata);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");


            row = dt_annex.Select("id=40", "");
            strdata = "";
            decimal taxitem7 = 0;
            if (row.Length != 0)
            {
                strdata = row[0]["ElementData"].ToString();
                if (strdata.Trim() != "")
                    taxitem7 = Convert.ToDecimal(strdata);
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7.", "\\L", "Tax computed in accordance with Table 'A' [Brought from column 7 of Table 'A']", "\\R", "\\B", strdata);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            strdata = "";
            // The relief in item 8 is item 6 minus item 7, printed only when the result is
            // positive. With 20000 and 15000 it prints 5000; an equal or smaller item 6 leaves the
            // cell blank.
            if (taxitment6 > taxitem7)
                strdata = Convert.ToString(taxitment6 - taxitem7);

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "8.", "\\L", "Relief under section 89(1) [Indicate the difference between the amounts mentioned against items 6 and 7]", "\\R", "\\B", strdata);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            // The item table is closed here because Table A sets up its own seven-column layout.
            mrtf.EndTable();

            //Table A
            DataTable d1 = get_data_Annex_10A("44").Tables[0];

            // d1 is the first table of the dataset fetched for annex id "44". print_TABLEA reads
            // its rows by element id and RowIndex.
            print_TABLEA(d1);
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 10000);
            // The note is printed without borders. print_TABLEA leaves borders on and line removal
            // at 0, so both settings must be changed here before AddTable.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Note : In this Table, details of salary received in arrears or advance relating to different previous years may be furnished.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The two paragraphs add space after the annexure.
            mrtf.NewParaGraph();
        }
        /// <summary>
        /// Prints the Table A title block, a seven-column header, one line per previous year and a
        /// totals line.
        /// </summary>
        private void print_TABLEA(DataTable dt_annex)
        {
            DataRow[] foundRows = null;
            foundRows = dt_annex.Select("id=45", "");
            // y is the number of elements with id 45, and it is used as the number of data lines,
            // with RowIndex values running from 0 to y-1. When y is 0, only the header is printed
            // and there is no totals line.
            int y = foundRows.Length;
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\B", "\\C", "TABLE 'A'");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See item 7 of Annexure I]");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            string strData1 = "", strData2 = "", strData3 = "", strData4 = "", strData5 = "", strData6 = "", strData7 = "";
            strData7 = strData6 = strData5 = strData4 = strData3 = strData2 = strData1 = "";
            int j = 0;
            mrtf.EndTable();
            // The seven widths add up to 4 × 1500 + 2 × 1200 + 1600 = 10000, matching the width of
            // the annexure tables.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1500, 1500, 1500, 1500, 1200, 1200, 1600));
            // Line removal is reset and all borders are switched on for the grid. Without this,
            // the settings left by an earlier table would carry over.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Previous year(s)", "\\B", "\\C", "Total income of the relevant previous year", "\\B", "\\C", "Salary received in arrears or advance relating to the relevant previous year as mentioned in column(1)", "\\B", "\\C", "Total income (as increased by salary received in arrears or advance) of the relevant previous year mentioned in column(1) [Add columns (2) and (3)]", "\\B", "\\C", "Tax on total income [as per column(2)]", "\\B", "\\C", "Tax on total income [as per column(4)]", "\\B", "\\C", "Difference in tax [Amount under column (6) minus amount under column (5)]");

            decimal total1 = 0, total2 = 0, total3 = 0, total4 = 0, total5 = 0, total6 = 0;
            for (j = 0; j < y; j++)
            {
                // All elements that share a RowIndex make up one printed line. Sorting by id fixes
                // the column order, so the lowest id fills the previous-year cell.
                foundRows = dt_annex.Select("RowIndex=" + j.ToString(), "id");
                // All seven cells are cleared on every pass, so a short or placeholder line prints
                // empty cells instead of the previous line's values.
                strData1 = ""; strData2 = ""; strData3 = ""; strData4 = ""; strData5 = ""; strData6 = ""; strData7 = "";
                if (foundRows.Length != 0)
                {
                    strData1 = foundRows[0]["ElementData"].ToString();
                    // If the year cell still reads "Select" (after trimming, in any letter case),
                    // the year text is printed but the other cells stay blank and are left out of
                    // the totals.
                    if (strData1.Trim().ToLower() != "Select".ToLower())
                    {
                        // Index 1 is read without a length check, so every group whose year has
                        // been chosen needs at least two elements.
                        strData2 = foundRows[1]["ElementData"].ToString();
                        if (strData2.Trim() != "")
                            total1 = total1 + Convert.ToDecimal(strData2);

                        // Each later column is read only when the group has enough elements, so a
                        // group of four fills columns 1 to 4 and leaves the rest blank. Column 7
                        // is checked only inside the check for column 6.
                        if (foundRows.Length > 2)
                        {
                            strData3 = foundRows[2]["ElementData"].ToString();
                            if (strData3.Trim() != "")
                                total2 = total2 + Convert.ToDecimal(strData3);
                        }

                        if (foundRows.Length > 3)
                        {
                            strData4 = foundRows[3]["ElementData"].ToString();
                            if (strData4.Trim() != "")
                                total3 = total3 + Convert.ToDecimal(strData4);
                        }

                        if (foundRows.Length > 4)
                        {
                            strData5 = foundRows[4]["ElementData"].ToString();
                            if (strData5.Trim() != "")
                                total4 = total4 + Convert.ToDecimal(strData5);
                        }

                        if (foundRows.Length > 5)
                        {
                            strData6 = foundRows[5]["ElementData"].ToString();
                            if (strData6.Trim() != "")
                                total5 = total5 + Convert.ToDecimal(strData6);
                            if (foundRows.Length > 6)
                            {
                                strData7 = foundRows[6]["ElementData"].ToString();
                                if (strData7.Trim() != "")
                                    total6 = total6 + Convert.ToDecimal(strData7);
                            }
                        }

                    }
                }

                rtfFunc.PrintInTable(ref mrtf, "\\C", strData1, "\\R", strData2, "\\R", strData3, "\\R", strData4, "\\R", strData5, "\\R", strData6, "\\R", strData7);
            }

            // The totals line is printed only when there was at least one data line.
            if (y > 0)
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\R", "Total", "\\B", "\\R", total1.ToString(), "\\B", "\\R", total2.ToString(), "\\B", "\\R", total3.ToString(), "\\B", "\\R", total4.ToString(), "\\B", "\\R", total5.ToString(), "\\B", "\\R", total6.ToString());
            mrtf.EndTable();
        }

        #endregion
        #region Form10G Part1
        #region Form10G
        /// <summary>
        /// Copies the party, assessment year, entry and form identifiers into the shared fields
        /// that the fetch methods read, and keeps mrt as mrtf. These assignments must happen before
        /// any fetch or print step.
        /// </summary>
        public void Form10G_report(ref RTFDoc.RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;
            // compuForm gets a connection from the same library id that the fetch methods use.
            compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string outRtf = "nn";
            // The RTF path is the server-mapped "nn" with ".rtf" appended, and it is passed to
            // mrtf.Add before print_data_10GG writes the content. HttpContext.Current is null
            // outside a web request, so this line only works while a request is being served.
            string RtfFile = System.Web.HttpContext.Current.Server.MapPath(outRtf);
            RtfFile = RtfFile + ".rtf";
            mrtf.Add(ref RtfFile);
            print_data_10GG();
        }
        /// <summary>
        /// Runs usp_frm_AllFormat with QryType 6, taking form, party, assessment year and entry
        /// from the shared fields. The dataset is returned with all the result tables the procedure
        /// produces.
        /// </summary>
        private DataSet  get_data_10G()
        {
            DataSet ds = new DataSet();
            Database cfo = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand cmd = cfo.GetStoredProcCommand("usp_frm_AllFormat");
            cfo.AddInParameter(cmd, "@QryType", System.Data.DbType.Int32, 6);
            // sFormid and gsEntryid are string fields sent as Int32 parameters, so they have to
            // hold whole-number text.
            cfo.AddInParameter(cmd, "@FormId", System.Data.DbType.Int32, sFormid);
            cfo.AddInParameter(cmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            cfo.AddInParameter(cmd, "@AssYear", System.Data.DbType.String, AssYear);
            cfo.AddInParameter(cmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            DataSet dd = new DataSet();
            dd = cfo.ExecuteDataSet(cmd);
            return dd;
        }
        #region  ##Annex Function 
        private DataSet get_data_Annex_10G(string id)
        {
            DataSet ds = new DataSet();
            Database cfo = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand cmd = cfo.GetStoredProcCommand("usp_frm_AllFormat");
            cfo.AddInParameter(cmd, "@QryType", System.Data.DbType.Int32, 8);
            cfo.AddInParameter(cmd, "@FormId", System.Data.DbType.Int32, sFormid);
            cfo.AddInParameter(cmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            cfo.AddInParameter(cmd, "@AssYear", System.Data.DbType.String, AssYear);
            cfo.AddInParameter(cmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            cfo.AddInParameter(cmd, "@id", System.Data.DbType.Int32, id);
            DataSet dd = new DataSet();
            dd = cfo.ExecuteDataSet(cmd);
            return dd;
        }
        /// <summary>
        /// Maps 1 to 26 onto the matching capital letter wrapped in double quotes, so 3 returns "C"
        /// including the quote marks. Because j is set to 0, the letter branch is the one that
        /// applies. Any value outside 1 to 26 returns an empty string.
        /// </summary>
        private string return_AnnexStr(int i)
        {
            int j = 0;
            string sWord = "";
            if (i == 1)
            {
                if (j == 0)
                    sWord = "\"A\"";
                else
                    sWord = "\"1\"";
            }
            if (i == 2)
            {
                if (j == 0)
                    sWord = "\"B\"";
                else
                    sWord = "\"2\"";
            }
            if (i == 3)
            {
                if (j == 0)
                    sWord = "\"C\"";
                else
                    sWord = "\"3\"";
            }
            if (i == 4)
            {
                if (j == 0)
                    sWord = "\"D\"";
                else
                    sWord = "\"4\"";
            }
            if (i == 5)
            {
                if (j == 0)
                    sWord = "\"E\"";
                else
                    sWord = "\"5\"";
            }
            if (i == 6)
            {
                if (j == 0)
                    sWord = "\"F\"";
                else
                    sWord = "\"6\"";
            }
            if (i == 7)
            {
                if (j == 0)
                    sWord = "\"G\"";
                else
                    sWord = "\"7\"";
            }
            if (i == 8)
            {
                if (j == 0)
                    sWord = "\"H\"";
                else
                    sWord = "\"8\"";
            }
            if (i == 9)
            {
                if (j == 0)
                    sWord = "\"I\"";
                else
                    sWord = "\"9\"";
            }
            if (i == 10)
            {
                if (j == 0)
                    sWord = "\"J\"";
                else
                    sWord = "\"10\"";
            }
            if (i == 11)
            {
                if (j == 0)
                    sWord = "\"K\"";
                else
                    sWord = "\"11\"";
            }
            if (i == 12)
            {
                if (j == 0)
                    sWord = "\"L\"";
                else
                    sWord = "\"12\"";
            }
            if (i == 13)
            {
                if (j == 0)
                    sWord = "\"M\"";
                else
                    sWord = "\"13\"";
            }
            if (i == 14)
            {
                if (j == 0)
                    sWord = "\"N\"";
                else
                    sWord = "\"14\"";
            }
            if (i == 15)
            {
                if (j == 0)
                    sWord = "\"O\"";
                else
                    sWord = "\"15\"";
            }
            if (i == 16)
            {
                if (j == 0)
                    sWord = "\"P\"";
                else
                    sWord = "\"16\"";
            }
            if (i == 17)
            {
                if (j == 0)
                    sWord = "\"Q\"";
                else
                    sWord = "\"17\"";
            }
            if (i == 18)
            {
                if (j == 0)
                    sWord = "\"R\"";
                else
                    sWord = "\"18\"";
            }
            if (i == 19)
            {
                if (j == 0)
                    sWord = "\"S\"";
                else
                    sWord = "\"19\"";
            }
            if (i == 20)
            {
                if (j == 0)
                    sWord = "\"T\"";
                else
                    sWord = "\"20\"";
            }
            if (i == 21)
            {
                if (j == 0)
                    sWord = "\"U\"";
                else
                    sWord = "\"21\"";
            }
            if (i == 22)
            {
                if (j == 0)
                    sWord = "\"V\"";
                else
                    sWord = "\"22\"";
            }
            if (i == 23)
            {
                if (j == 0)
                    sWord = "\"W\"";
                else
                    sWord = "\"23\"";
            }
            if (i == 24)
            {
                if (j == 0)
                    sWord = "\"X\"";
                else
                    sWord = "\"24\"";
            }
            if (i == 25)
            {
                if (j == 0)
                    sWord = "\"Y\"";
                else
                    sWord = "\"25\"";
            }
            if (i == 26)
            {
                if (j == 0)
                    sWord = "\"Z\"";
                else
                    sWord = "\"26\"";
            }
            return sWord;
        }

        #region  ##Annex Function Special points
        /// <summary>
        /// Matches the stored code exactly and case-sensitively against the printed section label,
        /// so "1023cvia" becomes "10(23C)(via)". An unknown or null code returns an empty string,
        /// because == against null is false.
        /// </summary>
        private string getSection(string str)
        {
            string k = "";
            if (str == "1023civ")
            {
                k = "10(23C)(iv)";
            }
            else if (str == "1023cv")
            {
                k = "10(23C)(v)";
            }
            else if (str == "1023cvi")
            {
                k = "10(23C)(vi)";
            }
            else if (str == "1023cvia")
            {
                k = "10(23C)(via)";
            }
            else if (str == "12a12aa")
            {
                k = "12A/12AA";
            }
            return k;
        }
        /// <summary>
        /// Status codes are the strings "1" to "4". Any other text, including one with surrounding
        /// spaces such as " 1", returns an empty string.
        /// </summary>
        private string getStatusofapproval(string str)
        {
            string k = "";
            if (str == "1")
            {
                k = "Approved under sub-clause (iv), (v), (vi) or (via) of clause (23C) of section 10";
            }
            else if (str == "2")
            {
                k = "Registered under section 12A/ 12AA";
            }
            else if (str == "3")
            {
                k = "Applied for approval under sub-clause (iv), (v), (vi) or (via) of clause (23C) of section 10";
            }
            else if (str == "4")
            {
                k = "Applied for registration under section 12A/ 12AA";
            }
            return k;
        }
        /// <summary>
        /// Covers a longer list of clause codes than getSection, and "11" maps to itself. Each code
        /// is an exact match, so the order of the tests does not change the result.
        /// </summary>
        private string getrelevantprovision(string str)
        {
            string k = "";
            if (str == "1023aa")
            {
                k = "10(23AA)";
            }
            else if (str == "1023ci")
            {
                k = "10(23C)(i)";
            }
            else if (str == "1023cii")
            {
                k = "10(23C)(ii)";
            }
            else if (str == "1023ciii")
            {
                k = "10(23C)(iii)";
            }
            else if (str == "1023ciiia")
            {
                k = "10(23C)(iiia)";
            }
            else if (str == "1023ciiiaa")
            {
                k = "10(23C)(iiiaa)";
            }
            else if (str == "1023ciiiaaa")
            {
                k = "10(23C)(iiiaaa)";
            }
            else if (str == "1023ciiiaaaa")
            {
                k = "10(23C)(iiiaaaa)";
            }
            else if (str == "1023ciiiab")
            {
                k = "10(23C)(iiiab)";
            }

            else if (str == "1023ciiiac")
            {
                k = "10(23C)(iiiac)";
            }

            else if (str == "1023ciiiad")
            {
                k = "10(23C)(iiiad)";
            }

            else if (str == "1023ciiiae")
            {
                k = "10(23C)(iiiae)";
            }

            else if (str == "1023civ")
            {
                k = "10(23C)(iv)";
            }

            else if (str == "1023cv")
            {
                k = "10(23C)(v)";
            }

            else if (str == "1023cvi")
            {
                k = "10(23C)(vi)";
            }

            else if (str == "1023cvia")
            {
                k = "10(23C)(via)";
            }

            else if (str == "11")
            {
                k = "11";
            }

            return k;
        }
        /// <summary>
        /// Codes are two-digit strings from "01" to "22", so the leading zero is required: "1"
        /// returns an empty string.
        /// </summary>
        private string getnatureofbusiness(string str)
        {
            string k = "";
            if (str == "01")
            {

                k = "AGRICULTURE, ANIMAL HUSBANDRY and FORESTRY";
            }
            else if (str == "02")
            {
                k = "FISH FARMING";
            }
            else if (str == "03")
            {
                k = "MINING AND QUARRYING";
            }
            else if (str == "04")
            {
                k = "MANUFACTURING";
            }
            else if (str == "05")
            {
                k = "ELECTRICITY, GAS AND WATER";
            }
            else if (str == "06")
            {
                k = "CONSTRUCTION";
            }
            else if (str == "07")
            {
                k = "REAL ESTATE AND RENTING SERVICES";
            }
            else if (str == "08")
            {
                k = "RENTING OF MACHINERY";
            }
            else if (str == "09")
            {
                k = "WHOLESALE AND RETAIL TRADE";
            }
            else if (str == "10")
            {
                k = "HOTELS, RESTAURANTS AND HOSPITALITY SERVICES";
            }
            else if (str == "11")
            {
                k = "TRANSPORT and LOGISTICS SERVICES";
            }
            else if (str == "12")
            {
                k = "POST AND TELECOMMUNICATION SERVICES";
            }
            else if (str == "13")
            {
                k = "FINANCIAL INTERMEDIATION SERVICES";
            }
            else if (str == "14")
            {
                k = "COMPUTER AND RELATED SERVICES";
            }
            else if (str == "15")
            {
                k = "RESEARCH AND DEVELOPMENT";
            }
            else if (str == "16")
            {
                k = "PROFESSIONS";
            }
            else if (str == "17")
            {
                k = "EDUCATION SERVICES";
            }
            else if (str == "18")
            {
                k = "HEALTH CARE SERVICES";
            }
            else if (str == "19")
            {
                k = "SOCIAL AND COMMUNITY WORK";
            }
            else if (str == "20")
            {
                k = "CULTURE AND SPORT";
            }
            else if (str == "21")
            {
                k = "OTHER SERVICES";
            }
            else if (str == "22")
            {
                k = "EXTRA TERRITORIAL ORGANISATIONS AND BODIES";
            }

            return k;
        }
        /// <summary>
        /// Matches the same codes as getSection, plus "80g", which maps to "80G".
        /// </summary>
        private string getsectionpointj(string str)
        {
            string k = "";
            if (str == "1023civ")
            {

                k = "10(23C)(iv)";
            }
            else if (str == "1023cv")
            {
                k = "10(23C)(v)";
            }
            else if (str == "1023cvi")
            {
                k = "10(23C)(vi)";
            }
            else if (str == "1023cvia")
            {
                k = "10(23C)(via)";
            }
            else if (str == "12a12aa")
            {
                k = "12A/12AA";
            }
            else if (str == "80g")
            {
                k = "80G";
            }
            return k;
        }
        /// <summary>
        /// Codes are single capital letters, and the comparison is case-sensitive, so "a" returns
        /// an empty string instead of "Approval".
        /// </summary>
        private string getApprovalpointj(string str)
        {
            string k = "";
            if (str == "A")
            {

                k = "Approval";
            }
            else if (str == "T")
            {
                k = "Registration";
            }
            else if (str == "R")
            {
                k = "Rejection of application for approval";
            }
            else if (str == "C")
            {
                k = "Cancellation of approval";
            }
            return k;
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
