/*
 * Builds Form 64 as an RTF document: headings, numbered items filled from stored form data, a
 * bordered table of payees, two verification blocks and an optional Annexure 'A' of directors or
 * trustees. It also holds the Form 65 entry point and its data and assessment-year helpers. An
 * entry method copies its identifiers into shared fields and binds the shared writer `mrtf`, and
 * the printing routine then fetches rows through `usp_frm_AllFormat`, so the entry method must run
 * first. Rows are picked by `InputOrder` for single fields and by `RowIndex` plus `id` for
 * repeating groups. Every layout step goes through shared formatting state (`colwidth`, border
 * flags, line-removal arrays, `FontSize`), and each table is opened with `AddTable` after that
 * state is set.
 */
using System;
using RTFDoc ;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Writes an Annexure 'A' page headed by item 4, with a two-column Name/Address table
        /// holding one row per group of `dt_annex` rows that share a `RowIndex` value. `nLen` is
        /// the number of groups, and the loop reads `RowIndex` values 0 through `nLen`-1.
        /// </summary>
        private void print_annexureA_63(Int32 nLen, DataTable dt_annex)
        {
            DataRow [] drr = null;

            // When `nLen` is zero or negative nothing is written, and any table the caller left
            // open stays open.
            if (nLen > 0)
            {
                // Closes the table the caller left open before the page break, so the annexure
                // starts on a fresh page with its own tables.
                mrtf.EndTable();
                mrtf.pagebreak();
                mrtf.NewParaGraph();
                // Uses one full-width column of 10000 for the centred title and the item heading.
                // The split widths used later also add up to 10000.
                rtfFunc.DefineArray(ref colwidth, 10000);

                setBorder(false, false, false, false);
                AddTable();
                FontSize = "12";
                mrtf.FontSize(ref FontSize, ref temp);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure 'A'");
                mrtf.EndTable();
                mrtf.NewParaGraph();
                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4. Name and address of the office bearers");
                mrtf.EndTable();
                mrtf.NewParaGraph();
                string s = "";
                int i, ll;
                i = ll = 0;
                mrtf.EndTable();
                // Uses two columns of 3000 and 7000, which add up to the same 10000 total. Zero is
                // put into both line-removal arrays and all four borders are set before
                // `AddTable`, so this table is drawn with grid lines.
                rtfFunc.DefineArray(ref colwidth, DArrwid(3000, 7000));
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf,
                                            "\\B", "\\L", "Name",
                                            "\\B", "\\L", "Address");
                // For each group, the rows are sorted by `id`. The first row supplies the Name
                // cell and the rest are joined into the Address cell.
                for (i = 0; i < nLen; i++)
                {
                    drr = dt_annex.Select("RowIndex=" + i, "id");
                    s = "";
                    // Starts at index 1 because index 0 is the name. Blank parts are skipped, so
                    // empty address fields leave no doubled commas.
                    for (ll = 1; ll < drr.Length; ll++)
                    {
                        if (drr[ll]["ElementData"].ToString().Trim() != "")
                        {
                            s += ", " + drr[ll]["ElementData"].ToString();
                        }
                    }
                    if (s.Trim() != "")
                    {
                        // Removes only the leading comma, leaving a leading space. For example,
                        // parts "12 Road", "" and "Pune" first give ", 12 Road, Pune" and then "
                        // 12 Road, Pune". If every part is blank, the cell stays empty.
                        s = s.Substring(1);
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\L", drr[0]["ElementData"].ToString(), "\\L", s);
               }
                mrtf.EndTable();
            }
        }

        /// <summary>
        /// Entry point for Form 64. It stores the party, assessment year, entry and form
        /// identifiers in the shared fields that the data methods read, binds the caller's RTF
        /// writer to `mrtf`, and then prints the whole form.
        /// </summary>
        public void Form64_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;

            // `mrtf` is assigned the caller's writer, and every later call in this class writes
            // through it.
            mrtf = mrt;
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string lsname = "nn";
            // `Server.MapPath` on `HttpContext.Current` means this must run inside a web request.
            // The mapped path of "nn" gets ".rtf" appended before it is handed to `mrtf.Add`.
            string FILE_NAME = System.Web.HttpContext.Current.Server.MapPath(lsname);
            FILE_NAME += ".rtf";
            mrtf.Add(ref FILE_NAME);
            print_data_64();
        }
        /// <summary>
        /// Fetches the main Form 64 data by calling `usp_frm_AllFormat` with query type 6 and the
        /// stored identifiers. `print_data_64` expects at least two result tables: field rows
        /// first, then the list of form tabs.
        /// </summary>
        private DataSet get_data_64()
        {
            DataSet dset = new DataSet();

            Database compusmart = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand getCmd = compusmart.GetStoredProcCommand("usp_frm_AllFormat");

            // Query type 6 returns the form's field data. The annexure methods use query type 8
            // with an extra `@id`.
            compusmart.AddInParameter(getCmd, "@QryType", DbType.Int32, 6);
            // `sFormid` and `gsEntryid` are strings sent as `Int32` parameters, so they must hold
            // integer text.
            compusmart.AddInParameter(getCmd, "@FormId", DbType.Int32, sFormid);
            compusmart.AddInParameter(getCmd, "@PartyCode", DbType.String, PartyCode);
            compusmart.AddInParameter(getCmd, "@AssYear", DbType.String, AssYear);
            compusmart.AddInParameter(getCmd, "@EntryID", DbType.Int32, gsEntryid);

            DataSet dsGetDBName = new DataSet();
            return compusmart.ExecuteDataSet(getCmd);
        }


        /// <summary>
        /// Fetches the repeating-group rows for one annexure item by calling `usp_frm_AllFormat`
        /// with query type 8 and the given `id`. The caller uses only the first result table.
        /// </summary>
        private DataSet get_data_Annex_64(string id)
        {
            DataSet dset = new DataSet();

            Database compusmart = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand getCmd = compusmart.GetStoredProcCommand("usp_frm_AllFormat");

            compusmart.AddInParameter(getCmd, "@QryType", DbType.Int32, 8);
            compusmart.AddInParameter(getCmd, "@FormId", DbType.Int32, sFormid);
            compusmart.AddInParameter(getCmd, "@PartyCode", DbType.String, PartyCode);
            compusmart.AddInParameter(getCmd, "@AssYear", DbType.String, AssYear);
            compusmart.AddInParameter(getCmd, "@EntryID", DbType.Int32, gsEntryid);
            compusmart.AddInParameter(getCmd, "@id", DbType.Int32, id);

            DataSet dsGetDBName = new DataSet();
            return compusmart.ExecuteDataSet(getCmd);
        }

        /// <summary>
        /// Lays out the whole of Form 64 in page order. It goes through the title, items 1 to 7,
        /// income items 8 to 16, the item 17 payee table, enclosures, the declaration and the
        /// accountant's verification. It ends with Annexure 'A' when directors or trustees were
        /// entered. Each single value is read with `Select` on `InputOrder` and indexed at `[0]`,
        /// so every expected `InputOrder` row must be present.
        /// </summary>
        private void print_data_64()
        {
            string s = "";
            FormsGeneral formsg = new FormsGeneral();
                       

            // Sets portrait orientation and then passes the shared margin and printer settings by
            // reference to `PageSettings`.
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                                    ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, 
                                    ref samefontforwhole, ref shirnk);

            // Clears all four border flags and sets a row height of 260 before the first table.
            // The title block is printed without borders.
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
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 64");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 12C]");
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Statement of income paid or credited by Venture Capital Company or Venture Capital Fund to be furnished under section 115U of the Income-tax Act, 1961");

            rtfFunc.PrintInTable(ref mrtf, "");

            mrtf.EndTable();

            DataSet dset;
            dset = get_data_64();

            // Names the two result tables so they can be looked up by name. Index 0 holds the
            // field rows and index 1 holds the tab list, so the procedure must return both tables
            // in that order.
            dset.Tables[0].TableName = "tbl_frm_AllFormat";
            dset.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable dt = dset.Tables["tbl_frm_AllFormat"];
            DataTable dt_tabs = dset.Tables["tbl_frm_AllFormatTabs"];


            int i = 0;
            int j = 0;

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            DataView dv = dt.DefaultView;
            // `j` is 0, so this filters the field rows to the first tab. The same view is filtered
            // again later for the verification tab.
            dv.RowFilter = "FormNoTab='" + dt_tabs.Rows[j]["FormNoTab"].ToString() + "'";
            DataTable result = dv.ToTable();

            // `InputOrder` 1 holds the company or fund name.
            DataRow[] drr = result.Select("InputOrder=1", "");

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            // Uses three columns of 500, 3500 and 6000 (total 10000) for the item number, the
            // label and the bold value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 3500, 6000));
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "1.",
                                        "\\L", "Name of the Venture Capital Company/ Venture Capital Fund *",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            s = "";

            // The address is put together from `InputOrder` 3 through 9, each part preceded by a
            // space. Blank parts are dropped.
            drr = result.Select("InputOrder>=3 and InputOrder<=9", "");
            if (drr.Length > 0)
            {
                for (i = 0; i < drr.Length; i++)
                {
                    // `InputOrder` 8 is always passed through `return_state`, even when blank. The
                    // other parts are added only when non-blank.
                    if (drr[i]["InputOrder"].ToString() == "8")
                    {

                        s += " " + return_state(drr[i]["ElementData"].ToString());
                    }
                    else
                    {
                        if (drr[i]["ElementData"].ToString().Trim() != "")
                        {
                            s += " " + drr[i]["ElementData"].ToString();
                        }
                    }
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "2.",
                                        "\\L", "Address of the registered office",
                                        "\\B", "\\L", s);

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=10", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "3.",
                                        "\\L", "Permanent Account Number",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=11", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "4.",
                                        "\\L", "Previous year ending",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            string s_anx = "";
            int ianx = 1;

            // Fetches the item 12 group rows. The same `dt_annex` table decides at the end whether
            // Annexure 'A' is printed.
            DataTable dt_annex = get_data_Annex_64("12").Tables[0];

            s = "Name and address of the Directors of the Venture Capital Company/trustees of the Venture Capital Fund";
            // With no director or trustee rows, item 5 is printed without a value. Otherwise the
            // value cell points to the annexure label that `return_AnnexStr(1)` returns, and
            // `ianx` advances.
            if (dt_annex.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "5.",
                                            "\\L", s,
                                            "");
            }
            else
            {
                s_anx += "~11";                
                rtfFunc.PrintInTable(ref mrtf, "\\R", "5.",
                                            "\\L", s,
                                            "\\B", "\\L", "As per annexure " + return_AnnexStr(ianx));
                ianx++;
            }

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Item 6 has no value cell of its own. Its two registration dates follow as sub-items
            // (i) and (ii) in a wider 1000/6000/3000 layout.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "6.",
                                        "\\L", "Date of registration of the Venture Capital Company or Venture Capital Fund with SEBI",
                                        "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");


            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 6000, 3000));

            AddTable();

            // `InputOrder` 16 and 17 hold the registration under the 1996 and 2012 regulations.
            drr = result.Select("InputOrder=16", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "(i)",
                                        "\\L", "under the Securities and Exchange Board of India (Venture Capital Funds) Regulations,1996",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=17", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "(ii)",
                                        "\\L", "under the Securities and Exchange Board of India (Alternate Investment Funds) Regulations, 2012",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            // Uses a two-column 500/9500 layout because item 7 is a heading with no value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 9500));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\R", "7.",
                                        "\\L", "In a case where Venture Capital Company or Venture Capital Fund is registered under SEBI (Alternate Investment Fund) Regulations, 2012.");

            rtfFunc.PrintInTable(ref mrtf, "", "");


            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 6000, 3000));

            AddTable();

            // `InputOrder` 19, 20 and 21 are yes/no flags. After trimming and uppercasing, "y "
            // becomes "Y" and prints "Yes" and "n" prints "No", while any other text prints an
            // empty cell.
            drr = result.Select("InputOrder=19", "");
            s = "";
            if (drr[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                s = "Yes";
            }
            if (drr[0]["ElementData"].ToString().Trim().ToUpper() == "N")
            {
                s = "No";
            }

            rtfFunc.PrintInTable(ref mrtf, "\\R", "(A)",
                                        "\\L", "Whether the Venture Capital Company or Venture Capital Fund has invested not less than two-third of its investible funds in unlisted equity shares or equity linked instruments of venture capital undertaking",
                                        "\\B", "\\L", s);

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=20", "");
            s = "";
            if (drr[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                s = "Yes";
            }
            if (drr[0]["ElementData"].ToString().Trim().ToUpper() == "N")
            {
                s = "No";
            }

            // Question (B) spans three rows: the lead-in, the two conditions and the closing
            // clause. Only the last row carries the answer from `InputOrder` 20.
            string s1 = "Whether the Venture Capital Company or the Venture Capital Fund has made any investment in any venture capital undertaking in which, - ";

            rtfFunc.PrintInTable(ref mrtf, "\\R", "(B)",
                                        "\\L", s1,
                                        "\\B", "\\L", "");

            s1 = "(i) its director or a substantial shareholder (being a beneficial owner of equity shares exceeding ten per cent. of its equity share capital); or ";
            // Character 13 (carriage return) separates condition (i) from condition (ii) inside
            // the same cell.
            s1 += Convert.ToChar(13) + "(ii) its trustee or settler, as the case may be –";

            rtfFunc.PrintInTable(ref mrtf, "\\R", "",
                                        "\\L", s1,
                                        "\\B", "\\L", "");

            s1 = "holds, either individually or collectively, equity shares in excess of fifteen per cent. of the paid-up equity share capital of such venture capital undertaking ";

            rtfFunc.PrintInTable(ref mrtf, "\\R", "",
                                        "\\L", s1,
                                        "\\B", "\\L", s);

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=21", "");
            s = "";
            if (drr[0]["ElementData"].ToString().Trim().ToUpper() == "Y")
            {
                s = "Yes";
            }
            if (drr[0]["ElementData"].ToString().Trim().ToUpper() == "N")
            {
                s = "No";
            }
            rtfFunc.PrintInTable(ref mrtf, "\\R", "(C)",
                                        "\\L", "Whether the shares or units of the Venture Capital Company or the Venture Capital Fund, as the case may be, are listed on any recognised stock exchange at any time during the previous year ",
                                        "\\B", "\\L", s);

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            // Uses three columns of 500, 6500 and 3000 for the income figures.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 6500, 3000));

            AddTable();

            drr = result.Select("InputOrder=22", "");
            // Items 8 to 16 map in order to `InputOrder` 22 to 30, so item n reads `InputOrder`
            // n+14. The values are printed exactly as stored, including the totals and
            // proportions.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "8.",
                                        "\\L", "Total income under all heads from the investments in Venture Capital Undertakings (9+11+13+15)",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=23", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "9.",
                                        "\\L", "Total income from the investments in Venture Capital Undertakings under the head 'Long-term Capital Gains' ",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=24", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "10.",
                                        "\\L", "Proportion of (9 to 8)",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=25", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "11.",
                                        "\\L", "Total income from the investments in Venture Capital Undertakings under the head 'Short-term Capital Gains'",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=26", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "12.",
                                        "\\L", "Proportion of (11 to 8)",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=27", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "13.",
                                        "\\L", "Total dividend income from the investments in Venture Capital Undertakings",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=28", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "14.",
                                        "\\L", "Proportion of (13 to 8)",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=29", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "15.",
                                        "\\L", "Other income (such as interest etc.) from the investments in Venture Capital Undertakings",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            drr = result.Select("InputOrder=30", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "16.",
                                        "\\L", "Proportion of (15 to 8)",
                                        "\\B", "\\L", drr[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 9500));
            AddTable();

            // Item 17 introduces the payee table that follows.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "17.",
                                        "\\L", "Details of persons, referred to in sub-section (1) of section 115U by whom the income is received or in whose name it has been credited, in the following format :—");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");


            mrtf.EndTable();

            // Sets all four borders and puts 0 in both line-removal arrays, giving a fully ruled
            // grid.
            setBorder(true, true, true, true);

            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);

            // Uses nine columns whose widths (500+1500+2000+6×1000) add up to 10000: serial
            // number, name, address, PAN, total, and four income breakdowns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 1500, 2000, 1000, 1000, 1000, 1000, 1000, 1000));
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\C", "S.No.",
                                        "\\C", "Name(s)",
                                        "\\C", "Address(es)",
                                        "\\C", "PAN",
                                        "\\C", "Total amount paid/credited",
                                        "\\C", "Amount paid/credited under 'Long Term Capital Gains'",
                                        "\\C", "Amount paid/credited under 'Short Term Capital Gains'",
                                        "\\C", "Amount paid/credited under 'dividend'",
                                        "\\C", "Other Income such as interest etc. paid/credited ");

            // Item 31 group rows hold one payee per `RowIndex`. Inside a group, `id` 32 to 39 are
            // the eight cells of that payee.
            DataTable dt_annex1 = get_data_Annex_64("31").Tables[0];

            // Counts the payees as the number of `id` 32 rows. The loop reads `RowIndex` 0 through
            // that count minus 1.
            drr = dt_annex1.Select("id=32", "");

            int nLen = drr.Length;

            int ii = 0;
            String id1 = "", id2 = "", id3 = "", id4 = "", id5 = "", id6 = "", id7 = "", id8 = "";

            if (nLen > 0)
            {
                for (i = 0; i < nLen; i++)
                {
                    drr = dt_annex1.Select("RowIndex=" + i, "id");
                    // All eight cell values are reset for each payee. An `id` missing from a group
                    // prints an empty cell instead of the previous payee's value.
                    string ids = "";
                    id1 = ids;
                    id2 = ids;
                    id3 = ids;
                    id4 = ids;
                    id5 = ids;
                    id6 = ids;
                    id7 = ids;
                    id8 = ids;


                    // Matches each row of the group by `id`. If an `id` appears twice, the later
                    // row wins.
                    for (ii = 0; ii < drr.Length; ii++)
                    {
                        if (drr[ii]["id"].ToString() == "32")
                        {
                            id1 = drr[ii]["ElementData"].ToString();
                        }
                        if (drr[ii]["id"].ToString() == "33")
                        {
                            id2 = drr[ii]["ElementData"].ToString();
                        }
                        if (drr[ii]["id"].ToString() == "34")
                        {
                            id3 = drr[ii]["ElementData"].ToString();
                        }
                        if (drr[ii]["id"].ToString() == "35")
                        {
                            id4 = drr[ii]["ElementData"].ToString();
                        }
                        if (drr[ii]["id"].ToString() == "36")
                        {
                            id5 = drr[ii]["ElementData"].ToString();
                        }
                        if (drr[ii]["id"].ToString() == "37")
                        {
                            id6 = drr[ii]["ElementData"].ToString();
                        }
                        if (drr[ii]["id"].ToString() == "38")
                        {
                            id7 = drr[ii]["ElementData"].ToString();
                        }
                        if (drr[ii]["id"].ToString() == "39")
                        {
                            id8 = drr[ii]["ElementData"].ToString();
                        }
                    }

                    // The serial number is the loop index plus 1, so `RowIndex` 0 prints as "1".
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", Convert.ToString(i + 1),
                                        "\\B", "\\L", id1,
                                        "\\B", "\\L", id2,
                                        "\\B", "\\L", id3,
                                        "\\B", "\\R", id4,
                                        "\\B", "\\C", id5,
                                        "\\B", "\\R", id6,
                                        "\\B", "\\R", id7,
                                        "\\B", "\\R", id8);
                }
            }
            else
            {
                // With no payees, one empty nine-cell row is printed so the table still shows a
                // body under its header.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "");
            }

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            setBorder(false, false, false, false);

            // Puts 1 in both line-removal arrays and clears the borders, so the enclosure notes
            // print as plain full-width rows.
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref colwidth, 10000);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Enclose a copy of the certificate of registration under the Securities and Exchange Board of India Act, 1992.");
            rtfFunc.PrintInTable(ref mrtf, "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Enclose a copy of the Venture Capital Fund deed in case of Venture Capital Fund registered under the provisions of the Registration Act, 1908.");
            rtfFunc.PrintInTable(ref mrtf, "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Enclose audited accounts including balance sheet, annual report, if any, with certified copies of income and appropriation towards distribution of income or credit of income [including amount deemed to have been credited in accordance with provisions of section 115 U(5)]."); 
            rtfFunc.PrintInTable(ref mrtf, "");

            mrtf.EndTable();

            mrtf.pagebreak();
            mrtf.NewParaGraph();

            //verification
            dv.RowFilter = "FormNoTab='" + dt_tabs.Rows[1]["FormNoTab"].ToString() + "'";
            // Filters the same view to the second tab (`dt_tabs.Rows[1]`), which holds the
            // declaration and verification fields. The tab list therefore needs at least two rows.
            result = dv.ToTable();

            drr = result.Select("InputOrder=41", "");

            // The declaration is built from `InputOrder` 41 (name), 42 (parent or spouse) and 44
            // (designation). Each is read at `[0]`, so each must exist.
            s = "I," + drr[0]["ElementData"].ToString() + " (Name in full and in block letters) ";

            drr = result.Select("InputOrder=42", "");

            s += "son/daughter/wife of " + drr[0]["ElementData"].ToString() + " do hereby solemnly declare that to the best of my knowledge and belief what is stated above and in the annexure(s), including the documents accompanying such annexure(s), is correct and complete. I further declare that I am furnishing such statement in my capacity as ";

            drr = result.Select("InputOrder=44", "");

            s += drr[0]["ElementData"].ToString() + " (designation) and that I am competent to furnish this statement and verify it.";

            rtfFunc.PrintInTable(ref mrtf, "\\J", s);
            rtfFunc.PrintInTable(ref mrtf, "");

            drr = result.Select("InputOrder=46", "");

            // `InputOrder` 46 and 47 fill the day and the month of the verification date.
            s = "Verified today the " + drr[0]["ElementData"].ToString() + " day of ";

            drr = result.Select("InputOrder=47", "");

            s += drr[0]["ElementData"].ToString() + " ";

            rtfFunc.PrintInTable(ref mrtf, s);

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // Puts 1, 2 and 3 in both line-removal arrays for the 1000/7000/2000
            // place-and-signature layout.
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 7000, 2000));
            setBorder(false, false, false, false);

            AddTable();

            // `InputOrder` 48 is the place. "Signature" goes in the third column two rows below
            // it.
            drr = result.Select("InputOrder=48", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place",
                                        "\\L", "\\B", drr[0]["ElementData"].ToString(), "");

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "Signature");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 10000);

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Verification");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            AddTable();

            // The run of spaces after "I/We" leaves a gap in the printed text. This accountant's
            // block, and the Place and Date rows that follow, carry no stored data.
            s = "I/We                                have examined the books of account and other documents showing the particulars of income earned and the income distributed to the unit holders by the Unit Trust of India for the previous year ending ";

            rtfFunc.PrintInTable(ref mrtf, "\\J", s);
            s = "2. I/We declare that the above particulars are true and correct to the best of my/our knowledge and belief.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", s);

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\B", "\\L", "");

            rtfFunc.PrintInTable(ref mrtf, "", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", "\\L", "");

            rtfFunc.PrintInTable(ref mrtf, "", "");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(5000, 5000));
            // Uses two columns of 5000 each, with the caption under the right half. This table is
            // left open here and is closed by one of the branches below.
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C", "(Signature with name of the Accountant)");
            rtfFunc.PrintInTable(ref mrtf, "", "");


            // Counts the directors or trustees as the `id` 13 rows of the item 12 data fetched
            // earlier.
            drr = dt_annex.Select("id=13", "");
            nLen = drr.Length;

            // When there are entries, the annexure routine closes the open signature table itself
            // before its page break. Otherwise it is closed here.
            if (nLen != 0)
            {
                print_annexureA_64(nLen, dt_annex);
            }
            else
            {
                mrtf.EndTable();
            }

        }

        /// <summary>
        /// Writes Annexure 'A' for Form 64 in the same way as the other annexure routine, under the
        /// item 5 heading. `nLen` groups are read by `RowIndex` 0 through `nLen`-1. Each group's
        /// first row by `id` is the name, and the other non-blank rows are joined with ", " into
        /// the address.
        /// </summary>
        private void print_annexureA_64(Int32 nLen, DataTable dt_annex)
        {
            DataRow[] drr = null;

            if (nLen > 0)
            {
                // Closes the signature table left open by `print_data_64` before starting the
                // annexure page.
                mrtf.EndTable();
                mrtf.pagebreak();
                mrtf.NewParaGraph();
                rtfFunc.DefineArray(ref colwidth, 10000);

                setBorder(false, false, false, false);
                AddTable();
                FontSize = "12";
                mrtf.FontSize(ref FontSize, ref temp);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure 'A'");
                mrtf.EndTable();
                mrtf.NewParaGraph();
                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5. Name and address of the Directors of the Venture Capital Company/trustees of the Venture Capital Fund");
                mrtf.EndTable();
                mrtf.NewParaGraph();
                string s = "";
                int i, ll;
                i = ll = 0;
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(3000, 7000));
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf,
                                            "\\B", "\\L", "Name",
                                            "\\B", "\\L", "Address");
                for (i = 0; i < nLen; i++)
                {
                    drr = dt_annex.Select("RowIndex=" + i, "id");
                    s = "";
                    // Index 0 is the name, so the address parts start at 1.
                    for (ll = 1; ll < drr.Length; ll++)
                    {
                        if (drr[ll]["ElementData"].ToString().Trim() != "")
                        {
                            s += ", " + drr[ll]["ElementData"].ToString();
                        }
                    }
                    if (s.Trim() != "")
                    {
                        // Removes the leading comma, so ", 5 Lane, Delhi" becomes " 5 Lane,
                        // Delhi".
                        s = s.Substring(1);
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\L", drr[0]["ElementData"].ToString(), "\\L", s);
                }
                mrtf.EndTable();
            }
        }



        /// <summary>
        /// Entry point for Form 65. It sets the same shared identifier fields and writer as the
        /// Form 64 entry point, then hands off to `print_data_65`.
        /// </summary>
        public void Form65_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;

            mrtf = mrt;
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string lsname = "nn";
            string FILE_NAME = System.Web.HttpContext.Current.Server.MapPath(lsname);
            FILE_NAME += ".rtf";
            mrtf.Add(ref FILE_NAME);
            print_data_65();
        }

        /// <summary>
        /// Fetches the main Form 65 data with query type 6. The parameters are the same as for Form
        /// 64, and `sFormid` selects the form.
        /// </summary>
        private DataSet get_data_65()
        {
            DataSet dset = new DataSet();            

            Database compusmart = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand getCmd = compusmart.GetStoredProcCommand("usp_frm_AllFormat");

            compusmart.AddInParameter(getCmd, "@QryType", DbType.Int32, 6);
            compusmart.AddInParameter(getCmd, "@FormId", DbType.Int32, sFormid);
            compusmart.AddInParameter(getCmd, "@PartyCode", DbType.String, PartyCode);
            compusmart.AddInParameter(getCmd, "@AssYear", DbType.String, AssYear);
            compusmart.AddInParameter(getCmd, "@EntryID", DbType.Int32, gsEntryid);

            DataSet dsGetDBName = new DataSet();
            return compusmart.ExecuteDataSet(getCmd);
        }


        /// <summary>
        /// Turns a start year into an assessment-year label of the form "start-end". The end part
        /// is the following year minus 2000, with no zero padding. The value "-1" gives an empty
        /// string.
        /// </summary>
        private string getAssyear(string nYE)
        {
            string a = "";
            int b = 0, a1 = 0;
            if (nYE != "-1")
            {
                // `Convert.ToInt16` throws for non-numeric text or values outside the 16-bit
                // range.
                b = Convert.ToInt16(nYE);
                // For example, "2014" gives b = 2014 and a1 = 2014+1−2000 = 15, producing
                // "2014-15". "2008" gives "2008-9".
                a1 = b + 1 - 2000;
                a = b.ToString() + "-" + a1.ToString();
            }
            return a;
        }

        /// <summary>
        /// Fetches the repeating-group rows of one Form 65 item with query type 8 and the given
        /// `id`, using the stored identifiers.
        /// </summary>
        private DataSet get_data_Annex_65(string id)
        {
            DataSet dset = new DataSet();

            Database compusmart = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand getCmd = compusmart.GetStoredProcCommand("usp_frm_AllFormat");

            compusmart.AddInParameter(getCmd, "@QryType", DbType.Int32, 8);
            compusmart.AddInParameter(getCmd, "@FormId", DbType.Int32, sFormid);
            compusmart.AddInParameter(getCmd, "@PartyCode", DbType.String, PartyCode);
            compusmart.AddInParameter(getCmd, "@AssYear", DbType.String, AssYear);
            compusmart.AddInParameter(getCmd, "@EntryID", DbType.Int32, gsEntryid);
            compusmart.AddInParameter(getCmd, "@id", DbType.Int32, id);

            DataSet dsGetDBName = new DataSet();
            return compusmart.ExecuteDataSet(getCmd);
        }

    }
}
