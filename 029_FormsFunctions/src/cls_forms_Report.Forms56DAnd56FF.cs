/*
 * Renders a set of annexure tables into an RTF document for Form 56FF, using form answers read
 * from a stored procedure. Output goes through the shared mrtf writer and the rtfFunc table
 * helpers. Form56FF_report is the entry point: it stores the party, assessment year, entry and
 * form ids in class fields, attaches an output file path to the writer and prints the main form
 * body. It then loads one DataSet per annexure code and hands their first tables to
 * print_annexureA_56D. The fetch methods read those same fields, so the fields must be set before
 * any query runs.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Printing;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Walks the '~'-separated list of annexure codes and, for each of "15", "18", "35", "50"
        /// and "56", prints a numbered title, the question text and a bordered grid built from the
        /// matching table. Other codes, including blanks, are skipped, and codes print in list
        /// order. Every Select filter and cell read uses the "id", "RowIndex" and "ElementData"
        /// columns, so each table must carry them. Border, column width and font settings are
        /// class-level state, so each section sets them again before drawing.
        /// </summary>
        private void print_annexureA_56D(string sAnnextoprint, DataTable dt_annex15, DataTable dt_annex18, DataTable dt_annex35, DataTable dt_annex50, DataTable dt_annex56)
        {
            // Number of printed lines for the current annexure, taken as the count of rows that
            // carry that annexure's first field id.
            int rowCount = 0;
            DataRow[] newrow = null;
            string Name = "";
            string Place = "";
            string work_detail = "";
            string branch_address = "";
            string Office_bearer = "";
            string Nature_of_invest = "";
            string value_invest = "";
            string Income_invest = "";
            string Nature = "";
            string Quantity = "";
            string Utilization = "";
            int i, j;
            i = j = 0;
            // Running annexure number. It only advances when a section actually has rows, so an
            // empty table leaves no gap: if table 15 is empty and table 18 has rows, annexure 18
            // is numbered 1.
            int sno = 1;
            // Split keeps empty entries for doubled or trailing separators, as in "15~~18", and
            // the blank check inside the loop drops them.
            string[] AnnextoPrint = sAnnextoprint.Split(new char[] { '~' });
            // The page break and new paragraph are written once, and only when the list is not
            // blank, so the annexures start on a fresh page after the main form body.
            if (sAnnextoprint.Trim() != "")
            {
                mrtf.pagebreak();
                mrtf.NewParaGraph();
            }
            for (int k = 0; k < AnnextoPrint.Length; k++)
            {
                if (AnnextoPrint[k].Trim() != "")
                {
                    // Annexure 15 lists trustees and office bearers, one printed line per
                    // RowIndex, with the name and an address joined from the remaining fields.
                    if (AnnextoPrint[k] == "15")
                    {
                        // For an empty table this code prints nothing except the two trailing
                        // paragraph breaks.
                        if (dt_annex15.Rows.Count > 0)
                        {
                            // A single borderless column 10000 wide serves as a full-width title
                            // strip. The 1 entries remove the side lines for this one column.
                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
                            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            // "\B" and "\C" before the text make it bold and centred.
                            // return_AnnexStr turns sno into the label printed after "Annexure ".
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Annexure " + return_AnnexStr(sno) });
                            sno++;
                            // Field 16 appears once per line, so its count decides how many
                            // RowIndex values, 0 to rowCount - 1, are fetched. Rows whose RowIndex
                            // is rowCount or greater are never printed.
                            rowCount = dt_annex15.Select("id=16","").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            FontSize = "9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "4. Names and addresses of the trustees/office bearers" });
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            Place = "";
                            work_detail = "";
                            branch_address = "";
                            Office_bearer = "";
                            Name = "";
                            Office_bearer = "";

                            i = j = 0;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            // Three columns (serial, name, address), with widths passed through
                            // DArrwid before being set.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700, 3000, 6300 }));

                            // The zeros restore the side lines that the title strip removed, and
                            // setBorder turns all four borders on for the data grid.
                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                            setBorder(true, true, true, true);

                            AddTable();
                            // Header row. Each cell takes three items: bold marker, alignment
                            // marker, then text.
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "Sr.No.", "\\B", "\\L", "Name", "\\B", "\\L", "Address" });

                            for (i = 0; i < rowCount; i++)
                            {
                                // Fetches every answer for this line sorted by id, so newrow[0] is
                                // the lowest-id field and is printed as the name. Each RowIndex in
                                // range is expected to have at least one row, because an empty
                                // selection makes newrow[0] throw IndexOutOfRangeException.
                                newrow = dt_annex15.Select("RowIndex=" + i, "id");
                                Office_bearer = "";
                                // Starting at 1 skips the name field. Each non-blank later field
                                // is appended with a leading ", " separator.
                                for (j = 1; j < newrow.Length; j++)
                                {
                                    if (newrow[j]["ElementData"].ToString().Trim() != "")
                                    {
                                        Office_bearer = Office_bearer + ", " + newrow[j]["ElementData"].ToString();
                                    }
                                }
                                if (Office_bearer.Trim() != "")
                                {
                                    // Drops only the leading comma. For example, fields "Main St"
                                    // and "Pune" build ", Main St, Pune", which becomes " Main St,
                                    // Pune" with the leading space kept.
                                    Office_bearer = Office_bearer.Substring(1);
                                }
                                // Serial numbers are i + 1, so the first line reads 1 even though
                                // RowIndex starts at 0.
                                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", Convert.ToString(i + 1), "\\L", newrow[0]["ElementData"].ToString(), "\\L", Office_bearer });
                            }
                            mrtf.EndTable();
                        }
                        // These two breaks are written for every matching code, even when the
                        // table is empty, and they separate one section from the next.
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    // Annexure 18 covers places of work, with four data columns filled from field
                    // ids 19 to 22.
                    if (AnnextoPrint[k] == "18")
                    {
                        if (dt_annex18.Rows.Count > 0)
                        {
                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1});
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1});
                            rtfFunc.DefineArray(ref colwidth, new object[] { 10000});
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Annexure " + return_AnnexStr(sno) });
                            sno++;
                            // The line count comes from field 19, the same field later written to
                            // the first data column.
                            rowCount = dt_annex18.Select("id=19","").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            FontSize="9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "5. Geographic area over which the activities of the university or other educational institution or hospital or other medical institution referred to in serial number 1 are performed. [Enclose details of work done in different places with addresses of branch offices and names and addresses of office bearers in these places]." });
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            Place = "";
                            work_detail = "";
                            branch_address = "";
                            Office_bearer = "";
                            Name = "";
                            Office_bearer = "";

                            i = j = 0;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            // Five columns, with widths passed through DArrwid. The first column
                            // holds the serial number.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 1500, 2500, 2500, 3000 }));

                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                            setBorder(true, true, true, true);

                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "S.No.", "\\B", "\\L", "Place", "\\B", "\\L", "Details of work done", "\\B", "\\L", "Address of branch office", "\\B", "\\L", "Name and address of office bearers in these places" });

                            // A second header row labels the data columns (1) to (4) and leaves
                            // the serial cell blank.
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "", "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)" });

                            for (i = 0; i < rowCount; i++)
                            {
                                // Unlike annexure 15, fields here are matched by id rather than by
                                // position, so a missing field leaves its cell blank instead of
                                // shifting the others.
                                newrow = dt_annex18.Select("RowIndex=" + i, "id");
                                Place = "";
                                work_detail = "";
                                branch_address = "";
                                Office_bearer = "";
                                Name = "";
                                Office_bearer = "";

                                // The loop starts at index 0, so every row for this RowIndex is
                                // matched against the field ids below.
                                for (j = 0; j < newrow.Length; j++)
                                {
                                    if (newrow[j]["id"].ToString().Trim() == "19")
                                    {
                                        work_detail = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "20")
                                    {
                                        branch_address = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "21")
                                    {
                                        Place = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "22")
                                    {
                                        Office_bearer = newrow[j]["ElementData"].ToString();
                                    }
                                }
                                // After the serial number, cells are written in field-id order 19,
                                // 20, 21, 22.
                                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", Convert.ToString(i + 1), "\\L", work_detail, "\\L", branch_address, "\\L", Place, "\\L", Office_bearer });
                            }
                            mrtf.EndTable();
                        }
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    // Annexure 35 covers investments and deposits, built the same way from field
                    // ids 36 to 39.
                    if (AnnextoPrint[k] == "35")
                    {
                        if (dt_annex35.Rows.Count > 0)
                        {
                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1});
                            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Annexure " + return_AnnexStr(sno) });
                            sno++;
                            // Field 36 sets the line count and also fills the first data column.
                            rowCount = dt_annex35.Select("id=36","").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            FontSize = "9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "13. (i) Details of modes in which the funds of the university or other educational institution or hospital or other medical institution referred to in serial number 1 are invested or deposited showing the nature, value and income from the investment." });
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            work_detail = "";
                        
                            Office_bearer = "";
                            Nature_of_invest = "";
                            value_invest = "";
                            Income_invest = "";
                            Name = "";
                            Office_bearer = "";

                            i = j = 0;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2000, 2500, 2500, 2500 }));

                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                            setBorder(true, true, true, true);

                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "S.No.", "\\B", "\\L", "Mode of Investment/Deposit", "\\B", "\\L", "Nature of Invesment/Deposit", "\\B", "\\L", "Value of Invesment/Deposit", "\\B", "\\L", "Income from Invesment/Deposit" });

                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "", "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)" });

                            for (i = 0; i < rowCount; i++)
                            {
                                newrow = dt_annex35.Select("RowIndex=" + i, "id");

                                work_detail = "";
                                
                                Office_bearer = "";
                                Nature_of_invest = "";
                                value_invest = "";
                                Income_invest = "";
                                Name = "";
                                Office_bearer = "";

                                // If a line has two rows with the same id, the later row in id
                                // order overwrites the earlier value.
                                for (j = 0; j < newrow.Length; j++)
                                {
                                    if (newrow[j]["id"].ToString().Trim() == "36")
                                    {
                                        work_detail = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "37")
                                    {
                                        Nature_of_invest = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "38")
                                    {
                                        value_invest = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "39")
                                    {
                                        Income_invest = newrow[j]["ElementData"].ToString();
                                    }
                                }
                                // "\R" right-aligns the value and income cells so amounts line up,
                                // while the text columns stay left-aligned.
                                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", Convert.ToString(i + 1), "\\L", work_detail, "\\L", Nature_of_invest, "\\R", value_invest, "\\R", Income_invest });
                            }
                            mrtf.EndTable();
                        }
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    // Annexure 50 covers non-cash contributions, filled from field ids 51 to 54.
                    if (AnnextoPrint[k] == "50")
                    {
                        if (dt_annex50.Rows.Count > 0)
                        {
                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
                            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Annexure " + return_AnnexStr(sno) });
                            sno++;
                            // Field 51 sets the line count and fills the first data column.
                            rowCount = dt_annex50.Select("id=51","").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            FontSize = "9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "15. Details of nature, quantity and value of contributions (other than cash) and the manner in which such contributions have been utilized." });
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            work_detail = "";

                            Office_bearer = "";
                            Nature_of_invest = "";
                            value_invest = "";
                            Income_invest = "";
                            Name = "";
                            Nature = "";
                            Quantity = "";
                            Utilization="";
                            Office_bearer = "";

                            i = j = 0;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2000, 2500, 2500, 2500 }));

                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                            setBorder(true, true, true, true);

                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "S.No.", "\\B", "\\L", "Nature", "\\B", "\\L", "Quantity", "\\B", "\\L", "Value", "\\B", "\\L", "Utilisation" });

                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "", "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)" });

                            for (i = 0; i < rowCount; i++)
                            {
                                newrow = dt_annex50.Select("RowIndex=" + i, "id");

                                work_detail = "";

                                Office_bearer = "";
                                Nature_of_invest = "";
                                value_invest = "";
                                Income_invest = "";
                                Name = "";
                                Office_bearer = "";
                                Nature = "";
                                Quantity = "";
                                Utilization = "";

                                for (j = 0; j < newrow.Length; j++)
                                {
                                    if (newrow[j]["id"].ToString().Trim() == "51")
                                    {
                                        work_detail = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "52")
                                    {
                                        Nature = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "53")
                                    {
                                        Quantity = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "54")
                                    {
                                        Utilization = newrow[j]["ElementData"].ToString();
                                    }
                                }
                                // After the serial number, the cells are fields 51, 52, 53 and 54,
                                // and the last two are right-aligned.
                                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", Convert.ToString(i + 1), "\\L", work_detail, "\\L", Nature, "\\R", Quantity, "\\R", Utilization });
                            }
                            mrtf.EndTable();
                        }
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    // Annexure 56 covers purchases from interested persons, with two data columns
                    // from field ids 57 and 58.
                    if (AnnextoPrint[k] == "56")
                    {
                        if (dt_annex56.Rows.Count > 0)
                        {
                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
                            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Annexure " + return_AnnexStr(sno) });
                            sno++;
                            // Field 57 sets the line count.
                            rowCount = dt_annex56.Select("id=57","").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            FontSize = "9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "16. Details of shares, securities or other property purchased by or on behalf of the university or other educational institution or hospital or other medical institution referred to in serial number 1 from any interested person as specified in sub-section (2) of section 13." });
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            Place = "";
                            work_detail = "";
                            branch_address = "";
                            Office_bearer = "";
                            Name = "";
                            Office_bearer = "";

                            i = j = 0;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            // Uses the same three column widths as annexure 15.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700, 3000, 6300 }));

                            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                            setBorder(true, true, true, true);

                            AddTable();
                            // This grid has only the bold header, with no "(1)" numbering row.
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\L", "Sr.No.", "\\B", "\\L", "Interested person as specified in Section 13(2)", "\\B", "\\L", "Details of shares , security or other property purchased" });

                            for (i = 0; i < rowCount; i++)
                            {
                                newrow = dt_annex56.Select("RowIndex=" + i, "id");
                                Name = "";
                                Office_bearer = "";

                                for (j = 0; j < newrow.Length; j++)
                                {
                                    if (newrow[j]["id"].ToString().Trim() == "57")
                                    {
                                        Name = newrow[j]["ElementData"].ToString();
                                    }
                                    if (newrow[j]["id"].ToString().Trim() == "58")
                                    {
                                        Office_bearer = newrow[j]["ElementData"].ToString();
                                    }
                                }
                                if (Name.Trim() != "")
                                {
                                    Name = Name.Substring(1);
                                }
                                // Field 57 goes in the person column and field 58 in the details
                                // column.
                                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", Convert.ToString(i + 1), "\\L", Name, "\\L", Office_bearer });
                            }
                            mrtf.EndTable();
                        }
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                }
            }
           }
        
        /// <summary>
        /// This function is to create the Form 56FF report.
        /// </summary>
        public void Form56FF_report(ref RTF mrt, string EntryID, string Formid, string Pt,string ay)
        {
            
            // These four fields must be set first, because both fetch methods read them when they
            // build their parameters.
            PartyCode = Pt;
            AssYear = ay;
             gsEntryid = EntryID;
            sFormid = Formid;
           
            // The caller's RTF object is stored in mrtf, which every print method in this class
            // writes through.
            mrtf = mrt;
            // A connection from the same library setting that the fetch methods use is kept in
            // compuForm.
            compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string fileName = "nn";
            // MapPath resolves "nn" against the current request, so this method needs a live
            // HttpContext. The ".rtf" suffix is appended after mapping.
            fileName = HttpContext.Current.Server.MapPath(fileName);
            fileName += ".rtf";
            // The resulting path is handed to the writer before anything is printed.
            mrtf.Add(ref fileName);

            // The main form body is written before the annexures, which then begin on a new page.
            print_data_56FF();

            // All five annexure codes are always requested in this order, so annexures are
            // numbered in the sequence 15, 18, 35, 50, 56, counting only those with data.
            string AnnextoPrint="15~18~35~50~56";
          
            DataSet dt15 = new DataSet();
            DataSet dt18 = new DataSet();
            DataSet dt35 = new DataSet();
            DataSet dt50 = new DataSet();
            DataSet dt56 = new DataSet();
           
                // Makes one stored-procedure call per code. Each result must contain at least one
                // table, because Tables[0] is read below.
                dt15 = get_data_Annex_56FF("15");
                dt18 = get_data_Annex_56FF("18");
            dt35 = get_data_Annex_56FF("35");
            dt50 = get_data_Annex_56FF("50");
            dt56 = get_data_Annex_56FF("56");
              
                print_annexureA_56D(AnnextoPrint, dt15.Tables[0], dt18.Tables[0], dt35.Tables[0], dt50.Tables[0], dt56.Tables[0]);
             
               
           
            // Reapplies the current FontSize to the writer after the annexures. If any annexure
            // printed, that value is "9".
            mrtf.FontSize(ref FontSize, ref temp);
          
        }
        /// <summary>
        /// Fetches the main form data using query type 6 of usp_frm_AllFormat, for the stored form,
        /// party, assessment year and entry. The form and entry ids are bound as Int32 parameters,
        /// so those fields must hold integers or integer text.
        /// </summary>
        private DataSet get_data_56FF()
        {
            
            DataSet dsOut = new DataSet();

            // A new Enterprise Library Database object is created on each call.
            Database db = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(dbCmd, "@QryType", System.Data.DbType.Int32, 6);
            db.AddInParameter(dbCmd, "@FormId", System.Data.DbType.Int32, sFormid);
            db.AddInParameter(dbCmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            db.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.String, AssYear);

           
            db.AddInParameter(dbCmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            DataSet ds = new DataSet();
            // Returns the whole DataSet the procedure produces.
            return db.ExecuteDataSet(dbCmd);
        }
        private DataSet get_data_Annex_56FF(string id)
        {

            DataSet dsOut = new DataSet();

            Database db = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(dbCmd, "@QryType", System.Data.DbType.Int32, 8);
            db.AddInParameter(dbCmd, "@FormId", System.Data.DbType.Int32, sFormid);
            db.AddInParameter(dbCmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            db.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.String, AssYear);
            db.AddInParameter(dbCmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            db.AddInParameter(dbCmd, "@id", System.Data.DbType.Int32, id);
            DataSet ds = new DataSet();
            // The result sets are returned as the procedure produced them, and print_annexureA_56D
            // reads only the first table of each.
            return  db.ExecuteDataSet(dbCmd);
               
        }
    }
}
