/*
 * Writes annexure tables for Forms 3CFII and 3CFI into an RTF document, and loads the data for the
 * 3CFI report through a stored procedure. print_annexureA_3CFII walks a tilde-separated list of
 * annexure codes. For each code "14", "48" or "54" whose table has rows, it prints a numbered
 * heading and a bordered table built from rows keyed by id and RowIndex. Form3CFI_report stores
 * the party, assessment year, entry id and form id in instance fields, opens the RTF target and
 * calls print_data_3CFI. The two get_data methods read those same fields, so they give meaningful
 * results only after Form3CFI_report has set them. All output goes through the shared mrtf writer,
 * and each table takes its layout from colwidth, LeftLineRemove, RightLineRemove and setBorder as
 * they stand when AddTable is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using RTFDoc;
using System.Web;

namespace FormsFunctions
{
	public partial class cls_forms_Report
	{
        #region Comman Divition of annexures
        /// <summary>
        /// The order of codes in sAnnextoprint sets the annexure numbering, because cou_Ann
        /// advances only when a table with rows is printed. For example, "48~14" with both tables
        /// filled gives 48 return_AnnexStr(1) and 14 return_AnnexStr(2); if table 48 were empty, 14
        /// would get return_AnnexStr(1). Codes other than 14, 48 and 54 are ignored.
        /// </summary>
        private void print_annexureA_3CFII(string sAnnextoprint,DataTable dt_annex14 ,DataTable dt_annex48, DataTable dt_annex54)
        {
            // Holds the number of logical rows in the current annexure, and bounds the RowIndex
            // loop that follows.
            int sel_count = 0;
            DataRow[] dr = null;
            // Scratch cells for one logical row, cleared before each row so that a missing element
            // prints as an empty cell.
            string str11, str12, str13,str14,str15;
            str11 =str12 =str13 =str14 =str15 = "";

            int c1, c2;
            c1 = c2 = 0;

            // Get List of annexure to print
            int cou_Ann = 1;
            // Empty segments from leading, trailing or doubled tildes are skipped by the Trim
            // check inside the loop.
            string[] Sannexu = sAnnextoprint.Split('~');
            // The page break and paragraph are written once, before any annexure, whenever the
            // list is not blank, even if no code in it matches.
            if (sAnnextoprint.Trim() != "")
            {
                mrtf.pagebreak();
                mrtf.NewParaGraph();
            }

            for (int ic = 0; ic < Sannexu.Length; ic++)
            {
                if (Sannexu[ic].Trim() != "")
                {
                    #region Print Annexure  14
                    if (Sannexu[ic] == "14")
                    {
                        // An empty table prints no heading and leaves cou_Ann unchanged, but the
                        // two paragraphs after this block are still written.
                        if (dt_annex14.Rows.Count > 0)
                        {
                            // Heading layout: one borderless 10000-wide column, with the outer
                            // lines removed and the title centred in bold at font size 12.
                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable(); FontSize = "12"; 
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", ("Annexure " + return_AnnexStr(cou_Ann)));
                            cou_Ann++;
                            // The count of rows whose id is 15 is used as the row count. The loop
                            // then reads RowIndex 0 to count-1, so RowIndex values must run from 0
                            // without gaps; a missing index leaves dr empty and dr[0] throws.
                            sel_count = dt_annex14.Select("id=15", "").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            //Annexure 14
                            FontSize = "9"; mrtf.FontSize(ref FontSize,ref temp);
                            // The question text is set at font size 9, and every table that
                            // follows keeps that size.
                            AddTable();
                            {
                                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4. (i) Address(es) of the research laboratory/ research facility of the Association;");
                            }
                            mrtf.EndTable(); mrtf.NewParaGraph() ;
                            str11 = str12 = str13 = str14 = "";
                            c1 = c2 = 0;
                            mrtf.EndTable(); 
                            // Two columns, 700 + 9300 = 10000, the same total width as the heading
                            // table.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700,9300
                                                                                }));
                            rtfFunc.DefineArray(ref LeftLineRemove, 0); rtfFunc.DefineArray(ref RightLineRemove, 0);
                            setBorder(true, true, true, true); AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Sr.No.", "\\B", "\\L", "Address");
                            for (c1 = 0; c1 < sel_count; c1++)
                            {
                                // Sorting by id makes dr[0] the element with the lowest id at this
                                // RowIndex; its ElementData is printed as the address.
                                dr = dt_annex14.Select("RowIndex=" + (c1).ToString(), "id");
                                rtfFunc.PrintInTable(ref mrtf, "\\L", Convert.ToString(c1 + 1), "\\L", dr[0]["ElementData"].ToString());
                            }
                            mrtf.EndTable();
                        }

                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    #endregion

                    #region Print Annexure 48
                    if (Sannexu[ic] == "48")
                    {
                        if (dt_annex48.Rows.Count > 0)
                        {
                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable(); FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", ("Annexure " + return_AnnexStr(cou_Ann)));
                            cou_Ann++;
                            // One id-49 element per row is taken as the row count, with the same
                            // RowIndex contiguity rule as annexure 14.
                            sel_count = dt_annex48.Select("id=49", "").Length;
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            //Annexure 48
                            FontSize = "9"; mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            {
                                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "10. Amount received by the scientific research association, university, college or other institution and actually applied for research conducted by it or its faculty members or enrolled students during the last three years:");
                            }
                            mrtf.EndTable(); mrtf.NewParaGraph();
                            str11 = str12 = str13 = str14 = str15 = "";
                            c1 = c2 = 0;
                            mrtf.EndTable();
                            // Three columns, 2000 + 5500 + 2500 = 10000, for the column titles and
                            // their (1) to (3) numbering row.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 2000,5500,2500
                                                                                }));
                            rtfFunc.DefineArray(ref LeftLineRemove, 0); rtfFunc.DefineArray(ref RightLineRemove, 0);
                            setBorder(true, true, true, true); AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Year", "\\B", "\\C", "Amounts received", "\\B", "\\C", "Amounts actually utilized for research out of the amounts at column (2)");
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)");
                            mrtf.EndTable();
                            // The table is re-laid into five columns (2000, 2000, 2000, 1500 and
                            // 2500) so that "Amounts received" can split into Donation, Grant and
                            // Total, with the last column for the utilized amount.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 2000,2000,2000,1500,2500
                                                                                }));
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\B", "\\L", "Donation", "\\B", "\\C", "Grant", "\\B", "\\C", "Total", "");

                            // Each row is rebuilt from its elements: id 49 goes to the first cell,
                            // ids 50 to 52 to the next three and id 53 to the last. They print in
                            // the order str15, str12, str13, str14, str11.
                            for (c1 = 0; c1 < sel_count; c1++)
                            {
                                dr = dt_annex48.Select("RowIndex=" + (c1).ToString(), "id");
                                str11 = str12 = str13 = str14 = str15 = "";
                                c2 = 0;
                                // Every element is checked against every id. If two elements share
                                // an id, the later one in the sorted array overwrites the earlier.
                                for (; c2 < dr.Length; c2++)
                                {
                                    if (dr[c2]["id"].ToString().Trim() == "49")
                                        str15 = dr[c2]["ElementData"].ToString();
                                    if (dr[c2]["id"].ToString().Trim() == "50")
                                        str12 = dr[c2]["ElementData"].ToString();
                                    if (dr[c2]["id"].ToString().Trim() == "51")
                                        str13 = dr[c2]["ElementData"].ToString();
                                    if (dr[c2]["id"].ToString().Trim() == "52")
                                        str14 = dr[c2]["ElementData"].ToString();
                                    if (dr[c2]["id"].ToString().Trim() == "53")
                                        str11 = dr[c2]["ElementData"].ToString();
                                }
                                // The first cell is left-aligned, and the four amount cells are
                                // right-aligned so the figures line up.
                                rtfFunc.PrintInTable(ref mrtf, "\\L", str15, "\\R", str12, "\\R", str13, "\\R", str14, "\\R", str11);
                            }
                            mrtf.EndTable();
                        }

                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    #endregion

                    #region Print Annexure 54
                    if (Sannexu[ic] == "54")
                    {
                        if (dt_annex54.Rows.Count > 0)
                        {
                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable(); FontSize = "12"; mrtf.FontSize( ref FontSize ,ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", ("Annexure " + return_AnnexStr(cou_Ann)));
                            cou_Ann++;
                            // The row count is the number of id-55 elements; RowIndex again must
                            // run from 0 without gaps.
                            sel_count = dt_annex54.Select("id=55", "").Length;
                            mrtf.EndTable(); mrtf.NewParaGraph();

                            //Annexure 54
                            FontSize = "9"; mrtf.FontSize( ref FontSize , ref temp);
                            AddTable();
                            {
                                rtfFunc.PrintInTable( ref mrtf, "\\B", "\\L", "11. Attach a list of donors giving (their names, complete postal addresses and the amounts paid by each of them to the association during the last three years.");
                            }
                            mrtf.EndTable(); mrtf.NewParaGraph();
                            str11 = str12 = str13 = str14 = str15 = "";
                            c1 = c2 = 0;
                            mrtf.EndTable();
                            rtfFunc.DefineArray(ref LeftLineRemove, 0); rtfFunc.DefineArray(ref RightLineRemove, 0);
                            setBorder(true, true, true, true);
                            // Four columns, 2000 + 5000 + 1500 + 1500 = 10000, for name, address,
                            // amount and PAN.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 2000,5000,1500,1500
                                                                                }));
                            AddTable();
                            rtfFunc.PrintInTable( ref mrtf, "\\B", "\\C", "Name", "\\B", "\\C", "Address", "\\B", "\\C", "Amount of donation", "\\B", "\\C", "Pan");
                            for (c1 = 0; c1 < sel_count; c1++)
                            {
                                dr = dt_annex54.Select("RowIndex=" + (c1).ToString(), "id");
                                str11 = str12 = str13 = str14 = str15 = "";
                                c2 = 0;
                                for (; c2 < dr.Length; c2++)
                                {
                                    // Id 55 maps to the name, 56 to the address, 57 to the amount
                                    // and 58 to the PAN. Ids that are missing leave empty cells.
                                    if (dr[c2]["id"].ToString().Trim() == "55")
                                        str15 = dr[c2]["ElementData"].ToString();
                                    if (dr[c2]["id"].ToString().Trim() == "56")
                                        str12 = dr[c2]["ElementData"].ToString();
                                    if (dr[c2]["id"].ToString().Trim() == "57")
                                        str13 = dr[c2]["ElementData"].ToString();
                                    if (dr[c2]["id"].ToString().Trim() == "58")
                                        str14 = dr[c2]["ElementData"].ToString();
                                }
                                // Only the amount cell is right-aligned; the text columns stay
                                // left-aligned.
                                rtfFunc.PrintInTable(ref mrtf, "\\L", str15, "\\L", str12, "\\R", str13, "\\L", str14);
                            }
                            mrtf.EndTable();
                        }

                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    #endregion
                }
            }
        }
        #endregion

        #region Report 3CFI

        /// <summary>
        /// Call Report 3CFI
        /// </summary>
        public void Form3CFI_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            // These fields are the inputs that get_data_3CFI and get_data_Annex_3CFI pass to the
            // stored procedure, so they must be set before print_data_3CFI runs.
            this.PartyCode = Pt;
            this.AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;
            // Sets the instance connection. The two get_data methods declare a local compuForm of
            // their own, which hides this field.
            compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string sss = "nn";
            // MapPath resolves "nn" against the current web request, so this call needs
            // HttpContext.Current, which exists only while a request is being handled. The ".rtf"
            // extension is added before the path is given to mrtf.Add.
            string strfile = HttpContext.Current.Server.MapPath(sss);
            strfile = strfile + ".rtf";
            mrtf.Add(ref strfile);

            // Runs last, once the writer and all the query fields are ready.
            print_data_3CFI();
        }

        /// <summary>
        /// Get data For generate 3CFI main Report, Qry=6
        /// </summary>
        private DataSet get_data_3CFI()
        {
            // Runs usp_frm_AllFormat with QryType 6, taking form, party, year and entry from the
            // fields that Form3CFI_report sets. FormId and EntryID are held as strings but sent as
            // Int32, so they must hold numeric text.
            DataSet dscfg = new DataSet();

            Database compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbcmd;
            dbcmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");
            compuForm.AddInParameter(dbcmd, "@QryType", DbType.Int32, 6);
            compuForm.AddInParameter(dbcmd, "@FormId", DbType.Int32, this.sFormid);
            compuForm.AddInParameter(dbcmd, "@PartyCode", DbType.String, this.PartyCode);
            compuForm.AddInParameter(dbcmd, "@AssYear", DbType.String, this.AssYear);
            compuForm.AddInParameter(dbcmd, "@EntryID", DbType.Int32, this.gsEntryid);
            dscfg = new DataSet();
            dscfg = compuForm.ExecuteDataSet(dbcmd);
            return dscfg;
        }

        /// <summary>
        /// Get data For generate 3CFI Annexure Report, Qry=8
        /// </summary>
        private DataSet get_data_Annex_3CFI(string id)
        {
            // Runs the same procedure and parameters as get_data_3CFI, except that QryType is 8
            // and an extra @id narrows the result to a single annexure.
            DataSet dscfg = new DataSet();

            Database compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbcmd;
            dbcmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");
            compuForm.AddInParameter(dbcmd, "@QryType", DbType.Int32, 8);
            compuForm.AddInParameter(dbcmd, "@FormId", DbType.Int32, this.sFormid);
            compuForm.AddInParameter(dbcmd, "@PartyCode", DbType.String, this.PartyCode);
            compuForm.AddInParameter(dbcmd, "@AssYear", DbType.String, this.AssYear);
            compuForm.AddInParameter(dbcmd, "@EntryID", DbType.Int32, this.gsEntryid);
            // id is passed as text but sent as Int32, so it must be numeric, for example "48".
            compuForm.AddInParameter(dbcmd, "@id", DbType.Int32, id);
            dscfg = new DataSet();
            dscfg = compuForm.ExecuteDataSet(dbcmd);
            return dscfg;
        }

        #endregion

    }
}
