/*
 * Writes the annexure tables of a form report into an RTF document and reads the form's data
 * through one stored procedure. Form3CFII_report stores the party code, assessment year, entry and
 * form identifiers in shared fields, loads a template RTF and then calls print_data_3CFII.
 * print_annexureA_3CFIII takes a tilde-separated list of annexure codes. For each of "14", "48"
 * and "52" it writes a heading, a question line and a bordered table built from rows grouped by
 * RowIndex. Both data readers call usp_frm_AllFormat with those shared fields, so Form3CFII_report
 * must set them before either reader runs.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Microsoft.Practices.EnterpriseLibrary.Data;

using RTFDoc;
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        #region print_annexureA_3CFIII
        /// <summary>
        /// Annexure labels come from return_AnnexStr(index), where index starts at 1 and goes up
        /// only when an annexure's table has rows. For "14~~52", the empty middle entry is skipped,
        /// 14 is labelled with index 1 and 52 with index 2. Codes are compared without trimming, so
        /// " 14" matches no branch. An annexure whose table is empty prints no heading, but its
        /// blank paragraphs are still written.
        /// </summary>
        private void print_annexureA_3CFIII(string sAnnextoprint, DataTable dt_annex14, DataTable dt_annex48, DataTable dt_annex52)
        {
            int cnt = 0;
            DataRow[] drows = null;
            // These strings act as per-row cell holders, and every one of them starts as an empty
            // string.
            String s14 = "", s37 = "", s48 = "", s52 = "";
            string s1 = s14;
            s52 = s48 = s37 = s14 = s1;
            string s2 = s1;
            string s3 = s2;
            string s4 = s3;
            string s5 = s4;

            int i = 0, j = 0, k = 0, index = 1;
            string[] arr = sAnnextoprint.Split('~');
            // A page break and a new paragraph come first, but only when the code list holds
            // something other than whitespace.
            if (sAnnextoprint.Trim() != "") { mrtf.pagebreak(); mrtf.NewParaGraph(); }
            for (k = 0; k < arr.Length; k++)
            {
                if (arr[k].Trim() != "")
                {
                    if (arr[k] == "14")
                    {
                        if (dt_annex14.Rows.Count > 0)
                        {
                            // The heading uses one borderless column 10000 wide, with line removal
                            // set to 1 on both sides.
                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);

                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12"; mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(index)); index++;
                            // cnt is the number of rows with id 15, which is the number of address
                            // entries. The loop below reads RowIndex groups 0 through cnt-1.
                            cnt = dt_annex14.Select("id=15").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            FontSize = "9"; mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4. (i) Address(es) of the research laboratory/ research facility of the Association;");
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            // The cell holders are cleared before this annexure's table is built.
                            s5 = s4 = s3 = s2 = s48 = String.Empty;

                            i = j = 0;

                            mrtf.EndTable();

                            // Two columns of 700 and 9300 add up to the 10000 width of the
                            // heading. Borders are turned back on for the data table.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(700, 9300));
                            rtfFunc.DefineArray(ref LeftLineRemove, 0);
                            rtfFunc.DefineArray(ref RightLineRemove, 0);
                            setBorder(true, true, true, true); AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Sr.No.", "\\B", "\\L", "Address");
                            for (i = 0; i < cnt; i++)
                            {
                                // Each RowIndex group is sorted by id, and only its first row's
                                // ElementData is printed as the address. The serial number is the
                                // loop counter plus one, so entries are numbered from 1.
                                drows = dt_annex14.Select("RowIndex=" + i.ToString(), "id");

                                rtfFunc.PrintInTable(ref mrtf, "\\C", System.Convert.ToString(i + 1), "\\L", drows[0]["ElementData"].ToString());
                            }
                            mrtf.EndTable();
                        }
                        mrtf.NewParaGraph(); mrtf.NewParaGraph();
                    }


                    if (arr[k] == "48")
                    {
                        if (dt_annex48.Rows.Count > 0)
                        {

                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12"; mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(index)); index++;
                            // cnt counts the rows with id 49, which gives one table row per year
                            // entry.
                            cnt = dt_annex48.Select("id=49").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            FontSize = "9"; mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "10. Amount received by the company and actually applied for research conducted by it during the last three years:");
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            s37 = s48 = s5 = s4 = s3 = s2 = s1 = String.Empty;
                            i = j = 0;
                            mrtf.EndTable();
                            // The three columns of 2000, 5500 and 2500 add up to the same 10000
                            // width as the heading.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(2000, 5500, 2500));
                            rtfFunc.DefineArray(ref LeftLineRemove, 0);
                            rtfFunc.DefineArray(ref RightLineRemove, 0);
                            setBorder(true, true, true, true); AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Year", "\\B", "\\C", "Amounts received", "\\B", "\\L", "Amount actually utilized for research out of the amount at column (2)");
                            // This second header row numbers the columns (1) to (3), so the third
                            // header can refer to column (2).
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)");

                            for (i = 0; i < cnt; i++)
                            {
                                drows = dt_annex48.Select("RowIndex=" + i.ToString(), "id");
                                // Holders are reset for each RowIndex group. A missing id leaves
                                // its cell blank instead of repeating the previous row's value.
                                s37 = s48 = s1 = s2 = s3 = s4 = s5 = String.Empty;
                                for (j = 0; j < drows.Length; j++)
                                {
                                    // The trimmed id decides the column: 49 fills the year, 50 the
                                    // amount received and 51 the amount used. Any other id in the
                                    // group is ignored.
                                    if (drows[j]["id"].ToString().Trim() == "49") s5 = drows[j]["ElementData"].ToString();
                                    if (drows[j]["id"].ToString().Trim() == "50") s3 = drows[j]["ElementData"].ToString();
                                    if (drows[j]["id"].ToString().Trim() == "51") s1 = drows[j]["ElementData"].ToString();
                                }
                                // The year is centred and both amounts are right-aligned.
                                rtfFunc.PrintInTable(ref mrtf, "\\C", s5, "\\R", s3, "\\R", s1);

                            }
                            mrtf.EndTable();
                        }
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    if (arr[k] == "52")
                    {
                        if (dt_annex52.Rows.Count > 0)
                        {

                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12"; mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(index)); index++;
                            // cnt counts the rows with id 53, which gives one table row per payer.
                            cnt = dt_annex52.Select("id=53").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            FontSize = "9"; mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "11. Attach a list of payers giving their names, complete postal addresses and the amount paid by each of them to the company during the fast three years.");
                            mrtf.EndTable(); mrtf.NewParaGraph();

                            s48 = s37 = s5 = s4 = s3 = s2 = s1 = String.Empty;
                            i = j = 0;
                            mrtf.EndTable();
                            rtfFunc.DefineArray(ref LeftLineRemove, 0);
                            rtfFunc.DefineArray(ref RightLineRemove, 0);
                            setBorder(true, true, true, true);
                            // Five columns of 2000, 3500 and three of 1500 add up to 10000.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(2000, 3500, 1500, 1500, 1500));
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Name of Payer", "\\B", "\\C", "Address", "\\B", "\\C", "PAN", "\\B", "\\C", "Amount Paid", "\\B", "\\C", "Proposed research for which money paid");
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)", "\\B", "\\C", "(5)");
                            for (i = 0; i < cnt; i++)
                            {
                                drows = dt_annex52.Select("RowIndex=" + i.ToString(), "id");
                                // Clearing the holders for each group keeps one payer's values out
                                // of the next payer's row.
                                s37 = s48 = s1 = s2 = s3 = s4 = s5 = String.Empty;
                                for (j = 0; j < drows.Length; j++)
                                {
                                    // The trimmed ids map as 53 to name, 54 to address, 55 to PAN,
                                    // 56 to amount paid and 57 to proposed research.
                                    if (drows[j]["id"].ToString().Trim() == "53") s5 = drows[j]["ElementData"].ToString();
                                    if (drows[j]["id"].ToString().Trim() == "54") s3 = drows[j]["ElementData"].ToString();
                                    if (drows[j]["id"].ToString().Trim() == "55") s1 = drows[j]["ElementData"].ToString();
                                    if (drows[j]["id"].ToString().Trim() == "56") s4 = drows[j]["ElementData"].ToString();
                                    if (drows[j]["id"].ToString().Trim() == "57") s37 = drows[j]["ElementData"].ToString();
                                }

                                // Cells print in header order. All are left-aligned except the
                                // amount, which is right-aligned.
                                rtfFunc.PrintInTable(ref mrtf, "\\L", s5, "\\L", s3, "\\L", s1, "\\R", s4, "\\L", s37);

                            }
                            mrtf.EndTable();
                        }
                        // These two paragraphs are written even when dt_annex52 is empty, which
                        // keeps the spacing the same as the other annexures.
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// The caller's RTF object is stored in mrtf, and the identifiers are copied into shared
        /// fields for the data readers to use. The template path is built by passing "nn" to
        /// Server.MapPath and appending ".rtf", so the call needs a current HttpContext. That path
        /// goes to mrtf.Add before print_data_3CFII runs.
        /// </summary>
        public void Form3CFII_report(ref RTFDoc.RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt; AssYear = ay;
            gsEntryid = EntryID; sFormid = Formid;
            mrtf = mrt;
            var objFunction = new CalriMex.Function.Function();
            // The connection is kept in the compuForm field. get_data_Annex_3CFII declares a local
            // compuForm that hides this field and opens its own connection.
            compuForm = objFunction.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            String templatefilename = "nn";
            String filename = System.Web.HttpContext.Current.Server.MapPath(templatefilename);
            filename += ".rtf";
            mrtf.Add(ref filename);
            print_data_3CFII();
        }
        #region  data readind for report
        /// <summary>
        /// Reads the form's main data using QryType 6. The result is the DataSet returned by
        /// ExecuteDataSet.
        /// </summary>
        private DataSet get_data_3CFII()
        {
            var ds = new DataSet();
            var objFunction = new CalriMex.Function.Function();
            Database compuTax = objFunction.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand objCmd = compuTax.GetStoredProcCommand("usp_frm_AllFormat");

            // FormId and EntryID are declared as Int32 but take the string fields sFormid and
            // gsEntryid as their values.
            compuTax.AddInParameter(objCmd, "@QryType", DbType.Int32, 6);
            compuTax.AddInParameter(objCmd, "@FormId", DbType.Int32, @sFormid);
            compuTax.AddInParameter(objCmd, "@PartyCode", DbType.String, PartyCode);
            compuTax.AddInParameter(objCmd, "@AssYear", DbType.String, AssYear);
            compuTax.AddInParameter(objCmd, "@EntryID", DbType.Int32, gsEntryid);
            ds = new DataSet();
            return compuTax.ExecuteDataSet(objCmd);
        }
        private DataSet get_data_Annex_3CFII(string id)
        {
            var ds = new DataSet();
            var objFunction = new CalriMex.Function.Function();
            Database compuForm = objFunction.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand objCmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");
            compuForm.AddInParameter(objCmd, "@QryType", DbType.Int32, 8);
            compuForm.AddInParameter(objCmd, "@FormId", DbType.Int32, @sFormid);
            compuForm.AddInParameter(objCmd, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(objCmd, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(objCmd, "@EntryID", DbType.Int32, gsEntryid);
            // The id string is passed as an Int32 parameter, in the same way as FormId and
            // EntryID.
            compuForm.AddInParameter(objCmd, "@id", DbType.Int32, id);
            ds = new DataSet();
            return compuForm.ExecuteDataSet(objCmd);
        }
        #endregion
    }
}
