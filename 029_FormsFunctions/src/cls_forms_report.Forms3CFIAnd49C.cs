/*
 * Writes annexure tables for tax-form reports into an RTF document held in the class field mrtf.
 * print_annexureA_3CFI walks a '~'-separated list of annexure codes. For each of 14, 48, 54 and 82
 * whose DataTable has rows, it writes a numbered heading, a question caption and a bordered grid.
 * The grid is rebuilt from cells keyed by RowIndex and id. Form49C_report stores the party, year,
 * entry and form identifiers and the caller's RTF object in instance fields, opens a database
 * connection, registers an output file path and then calls print_data_49C. print_annexureA_3CFI
 * writes through mrtf and the shared layout fields (colwidth, LeftLineRemove, RightLineRemove,
 * FontSize) but does not assign mrtf itself.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;
using CalriMex.Function;

using System.Resources;

using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Prints annexures in the order their codes appear in sAnnextoprint and ignores codes
        /// other than 14, 48, 54 and 82. Each DataTable is read as a flat list of cells: RowIndex
        /// gives the grid row, id gives the field and ElementData holds the printed text.
        /// </summary>
        void print_annexureA_3CFI(string sAnnextoprint, DataTable dt_annex14, DataTable dt_annex48, DataTable dt_annex54, DataTable dt_annex82)
        {            
            int intRow = 0;
           
            DataRow[] dr = null;
            string p2, p3, p4, p5, p6;
            p2 = p3 = p4 = p5 = p6 = "";
            int irow, icol;
            irow = icol = 0;
            // Annexure number passed to return_AnnexStr. It advances only when an annexure
            // actually prints, so an empty table leaves no gap: if "14" has no rows and "48" has
            // rows, annexure 48 gets number 1.
            int owner_count = 1;

            // Splitting "14~~48" gives "14", "" and "48"; the empty entry is skipped by the check
            // inside the loop.
            string[] annextoprint = sAnnextoprint.Split('~');

            //new page started.
            if (sAnnextoprint.Trim() != "")
            {
                // One page break before the first annexure, only when the list is not blank. A
                // whitespace-only list splits into one blank token, so no output is written at
                // all.
                mrtf.pagebreak();
                mrtf.NewParaGraph();
            }

            for (int seq = 0; seq < annextoprint.Length; seq++)
            {
                if (annextoprint[seq].Trim() != "")
                {
                    #region Annextoprint===14
                    // The blank check trims the token, but this comparison uses it raw, so a code
                    // must match exactly: " 14" passes the blank check but prints nothing.
                    if(annextoprint[seq] =="14")
                    {
                        // When the table is empty, only the two trailing paragraph breaks are
                        // written and owner_count is not consumed.
                        if (dt_annex14.Rows.Count > 0)
                        {
                            // Heading layout: one full-width column of 10000 with the side lines
                            // removed and all borders off, so the annexure title prints as plain
                            // centred text in 12-point.
                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(owner_count));
                            owner_count = owner_count + 1;

                            // The number of entries is the count of cells carrying the first field
                            // id, 15. Entries are expected to use RowIndex 0 through intRow-1; for
                            // example, three id-15 cells are read as RowIndex 0, 1 and 2.
                            intRow = dt_annex14.Select("id=15", "").Length;

                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            // Caption and grid drop to 9-point after the 12-point heading.
                            FontSize = "9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4. (i) Address(es) of the research laboratory/ research facility of the Association;");
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            p4 = p5 = p6 = p3 = p2 = "";
                            irow = icol = 0;

                            mrtf.EndTable();
                            // Two columns, 700 + 9300, which add up to the same 10000 used by the
                            // heading table.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(700, 9300));

                            // Line-removal flags go back to 0 and all borders come on, so the data
                            // grid is boxed, unlike the heading and caption above it.
                            rtfFunc.DefineArray(ref LeftLineRemove, 0);
                            rtfFunc.DefineArray(ref RightLineRemove, 0);

                            setBorder(true, true, true, true);

                            AddTable();

                            #region Headers
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Sr.No.", "\\B", "\\L", "Address");
                            #endregion

                            for (irow = 0; irow < intRow; irow++)
                            {
                                // The entry's cells are sorted by id, so dr[0] is the lowest-id
                                // cell and only that field's text is printed. A RowIndex with no
                                // cells leaves dr empty, and dr[0] then throws
                                // IndexOutOfRangeException.
                                dr = dt_annex14.Select("RowIndex=" + irow.ToString(), "id");
                                // Serial number is 1-based: irow 0 prints "1".
                                rtfFunc.PrintInTable(ref mrtf, "\\L", System.Convert.ToString(irow + 1), "\\L", dr[0]["ElementData"].ToString());
                            }

                            mrtf.EndTable();
                        }
                        // These two paragraph breaks separate this annexure from the next and are
                        // written even when the table was empty.
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    #endregion

                    #region Annextoprint===48
                    if (annextoprint[seq] == "48")
                    {
                        if (dt_annex48.Rows.Count > 0)
                        {
                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(owner_count));
                            owner_count = owner_count + 1;

                            // Entries are counted by id 49, the year field of each row.
                            intRow = dt_annex48.Select("id=49", "").Length;

                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            FontSize = "9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "11. Amounts received by the research association and actually applied for research. by it during the last three years:");
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            p4 = p5 = p6 = p3 = p2 = "";
                            irow = icol = 0;

                            mrtf.EndTable();
                            // Header row with three columns, 2000/5500/2500. The middle 5500
                            // equals 2000 + 2000 + 1500 in the five-column table below, so
                            // Donation, Grant and Total sit under "Amounts received".
                            rtfFunc.DefineArray(ref colwidth, DArrwid(2000, 5500,2500));

                            rtfFunc.DefineArray(ref LeftLineRemove, 0);
                            rtfFunc.DefineArray(ref RightLineRemove, 0);

                            setBorder(true, true, true, true);

                            AddTable();

                            #region Headers
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Year", "\\B", "\\L", "Amounts received", "\\B", "\\L", "Amounts actually utilized for research out of the amounts at column (2)");
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)","\\B", "\\C", "(3)");
                            // The header table is closed and reopened with five columns, because
                            // the sub-header and data rows split the middle column into three.
                            mrtf.EndTable();
                            rtfFunc.DefineArray(ref colwidth, DArrwid(2000,2000, 2000, 1500, 2500));
                            AddTable();

                            #endregion

                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L","", "\\B", "\\L", "Donation", "\\B", "\\L", "Grant","\\B","\\L","Total","");
                            
                            for (irow = 0; irow < intRow; irow++)
                            {
                                dr = dt_annex48.Select("RowIndex=" + irow.ToString(), "id");

                                // Cleared for each entry, so a field missing from an entry prints
                                // as an empty cell instead of repeating the previous entry's
                                // value.
                                p2 = p3 = p4 = p5 = p6 = "";

                                // Routes each cell by id: 49 to year (p6), 50 to donation (p4), 51
                                // to grant (p3), 52 to total (p2), 53 to amount utilised (p5). If
                                // two cells share an id in one entry, the later one in sort order
                                // overwrites the earlier.
                                for (icol = 0; icol < dr.Length; icol++)
                                {
                                    if (dr[icol]["id"].ToString().Trim() == "49")
                                    {
                                        p6 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "50")
                                    {
                                        p4 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "51")
                                    {
                                        p3 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "52")
                                    {
                                        p2 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "53")
                                    {
                                        p5 = dr[icol]["ElementData"].ToString();
                                    }

                                }

                                // Column order p6, p4, p3, p2, p5 follows the header: year is
                                // left-aligned and the four amounts are right-aligned.
                                rtfFunc.PrintInTable(ref mrtf, "\\L", p6, "\\R", p4, "\\R", p3, "\\R", p2, "\\R", p5);
                            }

                            mrtf.EndTable();
                        }
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    #endregion

                    #region Annextoprint===54
                    if (annextoprint[seq] == "54")
                    {
                        if (dt_annex54.Rows.Count > 0)
                        {
                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(owner_count));
                            owner_count = owner_count + 1;

                            // Entries are counted by id 55, the donor-name field.
                            intRow = dt_annex54.Select("id=55", "").Length;

                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            FontSize = "9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "12. Attach a list of donors giving their names, complete postal addresses and the amounts paid by each of them to the association during the last three years. (Mention PAN of donors paying the sums in excess of fifty thousand rupees)");
                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                           
                            p4 = p5 = p6 = p3 = p2 = "";
                            irow = icol = 0;

                            mrtf.EndTable();

                            rtfFunc.DefineArray(ref LeftLineRemove, 0);
                            rtfFunc.DefineArray(ref RightLineRemove, 0);

                            setBorder(true, true, true, true);
                            // Widths 2000 + 5000 + 1500 + 1500 again fill the 10000 of the heading
                            // table.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(2000, 5000, 1500, 1500));

                            AddTable();

                            #region Headers
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Name", "\\B", "\\C", "Address", "\\B", "\\L", "Amount of donation","\\B","\\L","Pan");
                          
                            #endregion

                            for (irow = 0; irow < intRow; irow++)
                            {
                                dr = dt_annex54.Select("RowIndex=" + irow.ToString(), "id");

                                // Reset per entry, for the same reason as in annexure 48.
                                p2 = p3 = p4 = p5 = p6 = "";

                                // Cell ids map to columns: 55 name, 56 address, 57 donation
                                // amount, 58 PAN.
                                for (icol = 0; icol < dr.Length; icol++)
                                {
                                    if (dr[icol]["id"].ToString().Trim() == "55")
                                    {
                                        p6 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "56")
                                    {
                                        p4 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "57")
                                    {
                                        p3 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "58")
                                    {
                                        p2 = dr[icol]["ElementData"].ToString();
                                    }
                                  

                                }

                                // Only the amount column is right-aligned; name, address and PAN
                                // print left-aligned.
                                rtfFunc.PrintInTable(ref mrtf, "\\L", p6, "\\L", p4, "\\R", p3, "\\L",p2);
                            }

                            mrtf.EndTable();
                        }
                        mrtf.NewParaGraph();
                        mrtf.NewParaGraph();
                    }
                    #endregion

                    #region Annextoprint===82
                    if (annextoprint[seq] == "82")
                    {
                        if (dt_annex82.Rows.Count > 0)
                        {

                            rtfFunc.DefineArray(ref LeftLineRemove, 1);
                            rtfFunc.DefineArray(ref RightLineRemove, 1);
                            rtfFunc.DefineArray(ref colwidth, 10000);
                            setBorder(false, false, false, false);
                            AddTable();
                            FontSize = "12";
                            mrtf.FontSize(ref FontSize, ref temp);
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(owner_count));
                            owner_count = owner_count + 1;

                            // Entries are counted by id 83, the investment-mode field.
                            intRow = dt_annex82.Select("id=83", "").Length;

                            mrtf.EndTable();
                            mrtf.NewParaGraph();
                            FontSize = "9";
                            mrtf.FontSize(ref FontSize, ref temp);
                            AddTable();
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4. (i) Details of modes in which the funds of the association are invested or deposited showing nature, value and income from such investments or deposits.");
                            mrtf.EndTable();
                            mrtf.NewParaGraph();

                            p4 = p5 = p6 = p3 = p2 = "";
                            irow = icol = 0;

                            mrtf.EndTable();
                            rtfFunc.DefineArray(ref LeftLineRemove, 0);
                            rtfFunc.DefineArray(ref RightLineRemove, 0);
                            setBorder(true, true, true, true);
                            // Four columns, 3000 + 4000 + 1500 + 1500, set after the borders but
                            // before AddTable opens the grid.
                            rtfFunc.DefineArray(ref colwidth, DArrwid(3000, 4000, 1500, 1500));

                            AddTable();

                            #region Headers
                            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Mode of Investment/Deposit", "\\B", "\\C", "Nature of Invesment/Deposit", "\\B", "\\C", "Value of Invesment/Deposit", "\\B", "\\C", "Income from Invesment/Deposit");
                            #endregion

                            for (irow = 0; irow < intRow; irow++)
                            {
                                dr = dt_annex82.Select("RowIndex=" + irow.ToString(), "id");

                                p2 = p3 = p4 = p5 = p6 = "";

                                // Cell ids map to columns: 83 mode, 84 nature, 85 value, 86
                                // income.
                                for (icol = 0; icol < dr.Length; icol++)
                                {
                                    if (dr[icol]["id"].ToString().Trim() == "83")
                                    {
                                        p6 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "84")
                                    {
                                        p4 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "85")
                                    {
                                        p3 = dr[icol]["ElementData"].ToString();
                                    }
                                    if (dr[icol]["id"].ToString().Trim() == "86")
                                    {
                                        p2 = dr[icol]["ElementData"].ToString();
                                    }
                                }

                                // Value and income are right-aligned as amounts; mode and nature
                                // are left-aligned text.
                                rtfFunc.PrintInTable(ref mrtf, "\\L", p6, "\\L", p4, "\\R", p3, "\\R", p2);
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

        /// <summary>
        /// Main function
        /// </summary>
        private void Form49C_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            // The identifiers and the RTF object are stored in instance fields rather than passed
            // along, so later code in this class reads them from the object. mrtf then refers to
            // the document supplied by the caller.
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;
            // The connection is obtained by passing the library enum value, cast to int, together
            // with 0, and is kept in compuForm for later use.
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string rtfName = "nn";
            // MapPath resolves "nn" against the current ASP.NET request, so this needs
            // HttpContext.Current to be set. Appending ".rtf" gives a path like the mapped
            // directory followed by "nn.rtf".
            string fRtfName = System.Web.HttpContext.Current.Server.MapPath(rtfName);
            fRtfName = fRtfName + ".rtf";
            // The file path is added to mrtf before print_data_49C runs, so report content is
            // written only after the output target is registered.
            mrtf.Add(ref fRtfName);
            print_data_49C();
        }
    }
}
