/*
 * Builds two tax-form reports into the shared RTF document mrtf: Form No. 9 with its annexures,
 * and the Form-1 declaration reached through FormViVad_report. Each printer sets page and font
 * state, then fetches answer rows from the usp_frm_AllFormat procedure or the get_data helpers and
 * filters them to one FormNoTab. It looks up single answers by InputOrder or id and writes them as
 * table rows between AddTable and EndTable calls. The party, year, entry and form identifiers live
 * in class fields that the data helpers read, so they must be set before any fetch. print_data_9
 * passes the trustee count and the annexure tables to print_annexureA_9, which decides whether
 * annexure pages are printed.
 */
using System;
using System.Data;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Writes Form No. 9 from top to bottom: a centred title block, items 1 to 9 from the first
        /// FormNoTab, the certificate and signature block from the second FormNoTab, and then the
        /// annexures. get_data_9 must return at least two tables, and the second must have at least
        /// two rows, because rows 0 and 1 of it pick the tabs.
        /// </summary>
        private void print_data_9()
        {
            // s is the scratch text for each item. Item 2 appends to it starting from empty, and
            // later items reset it before use.
            string s = "";

            FormsGeneral FrmGen = new FormsGeneral();

            #region Page Settings
            pageorientation = PrintOrientation.Potrait;
            // Page settings are passed by ref using the class's margin fields as they stand;
            // unlike print_data_VIVAD, no margins are assigned here first.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                    ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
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
            #endregion

            // This is a single column 10000 wide. Every multi-column layout in this method splits
            // the same 10000, for example 700 + 4000 + 5300 for the numbered items.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 9");

            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 16C]");

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application for grant of approval or continuance thereof to a fund under section 10(23AAA) of the Income-tax Act, 1961");

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            int i, j;
            DataRow[] dr = null;
            DataRow[] drAnnex = null;

            // Table 0 holds every answer row and table 1 holds the tab list. Naming them lets the
            // lines below fetch them by name.
            DataSet ds = get_data_9();
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            System.Data.DataTable tblAllFormat = ds.Tables["tbl_frm_AllFormat"];
            System.Data.DataTable tbl_frm_AllFormatTabs = ds.Tables["tbl_frm_AllFormatTabs"];
            int k = 0;
            int r = 0;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            DataView dv = tblAllFormat.DefaultView;
            // Only answers belonging to the first tab are kept for items 1 to 9.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[r]["FormNoTab"].ToString() + "'";
            System.Data.DataTable dtFormat = dv.ToTable();

            // Each item is found by its InputOrder. When no row matches, some items such as this
            // one are skipped entirely, while others still print their label with an empty answer.
            dr = dtFormat.Select("InputOrder=2", "");
            rtfFunc.DefineArray(ref colwidth, DArrwid(700, 4000, 5300));
            setBorder(false, false, false, false);
            AddTable();
            if (dr.Length != 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "1.", "\\L", "Name of the organisation (in which the members of the fund are employed) in full (in block letters)", "\\B", "\\L", dr[0]["ElementData"].ToString().ToUpper());
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Address parts at InputOrder 6 to 12 are joined with single spaces, and order 11 goes
            // through return_state first. Every part, including the first, gets a leading space,
            // so the printed text starts with a space.
            dr = dtFormat.Select("InputOrder>=6 and InputOrder<=12", "");
            if (dr.Length != 0)
            {
                for (int p = 0; p < dr.Length; p++)
                {
                    if (dr[p]["InputOrder"].ToString() == "11")
                    {
                        s += " " + return_state(dr[p]["ElementData"].ToString());
                    }
                    else
                    {
                        s += " " + dr[p]["ElementData"].ToString();
                    }
                }
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "2.", "\\L", "Address of the office of the trust/fund where the accounts are kept", "\\B", "\\L", s);
            }
            else
            {
                // With no address rows the label is still printed, with a blank answer cell.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "2.", "\\L", "Address of the office of the trust/fund where the accounts are kept", "\\B", "\\L", "");
            }

            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            dr = dtFormat.Select("InputOrder=14", "");
            if (dr.Length != 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "3.", "\\L", "Objects of the fund", "\\B", "\\L", dr[0]["ElementData"].ToString());
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");



            // These are the trustee rows for section 15. An empty result prints item 4 with a
            // blank answer and leaves drAnnex null, so no annexure trustees are printed.
            DataTable dt = get_data_Annex_9("15").Tables[0];

            if (dt.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4.", "\\L", "Names and addresses of trustees/office bearers of the fund", "\\B", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "", "", "");
            }
            else
            {
                // The number of id=16 rows is taken as the number of trustees. More than two sends
                // the list to annexure A, and drAnnex keeps these rows so that its Length later
                // becomes the annexure row count.
                drAnnex = dt.Select("id=16", "");
                if (drAnnex.Length > 2)
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4.", "\\L", "Names and addresses of trustees/office bearers of the fund", "\\B", "\\L", "As per annexure 'A'");
                    rtfFunc.PrintInTable(ref mrtf, "", "", "");
                }
                else
                {
                    // Two or fewer trustees are printed inline in four columns (700 + 4000 + 1500
                    // + 3800 = 10000), so the three-column table opened above is closed first.
                    mrtf.EndTable();

                    rtfFunc.DefineArray(ref colwidth, DArrwid(700, 4000, 1500, 3800));

                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
                    rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
                    setBorder(false, false, true, true);
                    AddTable();

                    // The trustee count is saved in i because drAnnex is overwritten inside the
                    // loop.
                    i = drAnnex.Length;
                    rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "4.", "\\L", "Names and addresses of trustees/office bearers of the fund", "\\B", "\\L", "Name", "\\B", "\\L", "Address");
                    for (k = 0; k < i; k++)
                    {
                        // These are the rows of one trustee, sorted by id. The first is the name
                        // and the rest are joined as the address, each prefixed with a comma and a
                        // space; for example, fields N, P and Q give the name N and the address ",
                        // P, Q".
                        drAnnex = dt.Select("RowIndex=" + k.ToString(), "id");
                        s = "";
                        for (j = 1; j < drAnnex.Length; j++)
                        {
                            s += ", " + drAnnex[j]["ElementData"].ToString();
                        }
                        rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", drAnnex[0]["ElementData"].ToString(), "\\L", s);
                    }
                    // The inline trustees need no listing in annexure A.
                    drAnnex = null;


                    rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
                    rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
                    setBorder(false, false, false, false);
                    rtfFunc.DefineArray(ref TopLineDisplay, 3, 4);
                    AddTable();
                    // An empty four-cell row ends the inline trustee block.
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
                }
            }
            mrtf.EndTable();

            // The border arrays are class fields, so they are reassigned here. Otherwise the
            // settings made for item 4 would carry into the rest of the form.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref colwidth, DArrwid(700, 4000, 5300));
            setBorder(false, false, false, false);
            AddTable();

            // Item 5 prints its heading with a blank answer. The in-India and outside-India counts
            // (InputOrder 25 and 26) follow as sub-rows, but only when they are present.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "5.", "\\L", "Classes and number of employees admitted to the fund-", "\\B", "\\L", "");
            dr = dtFormat.Select("InputOrder=25", "");
            if (dr.Length != 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(i) in India", "\\B", "\\L", dr[0]["ElementData"].ToString());
            }
            dr = dtFormat.Select("InputOrder=26", "");
            if (dr.Length != 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(ii) outside India", "\\B", "\\L", dr[0]["ElementData"].ToString());
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");



            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "6.", "\\L", "Assessment particulars-", "\\B", "\\L", "");
            // Ward/circle and PAN/GIR come from InputOrder 28 and 29. When both rows exist they
            // share one cell, the first row found and then the second, separated by a carriage
            // return (character 13).
            dr = dtFormat.Select("InputOrder=28 or InputOrder=29", "");
            if (dr.Length != 0)
            {
                s = dr[0]["ElementData"].ToString();
                if (dr.Length > 1)
                {
                    s += Convert.ToChar(13).ToString() + dr[1]["ElementData"].ToString();
                }
                rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Ward/Circle where assessed and permanent account number/GIR number", "\\B", "\\L", s);
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            dr = dtFormat.Select("InputOrder=31", "");
            if (dr.Length != 0)
            {
                s = dr[0]["ElementData"].ToString();

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7.", "\\L", "Source of funds/annual accretion", "\\B", "\\L", s);
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            dr = dtFormat.Select("InputOrder=33 or InputOrder=34", "");
            if (dr.Length != 0)
            {
                // Only "Y", in either case, becomes "Yes"; anything else, including a blank,
                // becomes "No". The manner text from the second row is appended only for "Yes", so
                // "y" plus "by deposit" gives "Yes", a carriage return, then "by deposit".
                s = dr[0]["ElementData"].ToString();
                s = s.ToUpper() == "Y" ? "Yes" : "No";
                if (s.ToUpper() == "YES" && dr.Length > 1)
                {
                    s += Convert.ToChar(13).ToString() + dr[1]["ElementData"].ToString();
                }
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "8.", "\\L", "Whether the trust proposes to accumulate funds for achievement of the purposes mentioned in item (3) above and if so the manner thereof", "\\B", "\\L", s);
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            // Item 9 uses four columns (700 + 400 + 4000 + 4900 = 10000) so that the (i) and (ii)
            // labels get a column of their own.
            rtfFunc.DefineArray(ref colwidth, DArrwid(700, 400, 4000, 4900));
            setBorder(false, false, false, false);
            AddTable();

            // These are the investment rows for section 36, and any row makes item 9(i) refer to
            // annexure B. The same table is later passed to print_annexureA_9.
            DataSet dsAnnexB = get_data_Annex_9("36");
            s = "";
            if (dsAnnexB.Tables[0].Rows.Count > 0)
            {
                s = "As per annexure 'B'";
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "9.", "\\L", "(i)", "\\L", "Details of modes in which the funds are invested or deposited, showing the nature, value and income from the investment.", "\\B", "\\L", s);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            // Item 9(ii) is always printed with an empty answer.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(ii)", "\\L", "Whether any funds have been invested in the modes other than those specified in section 11(5).", "\\B", "\\L", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            // The certificate, place, designation and address come from the second tab, so the
            // view is refiltered on tab row 1 and dtFormat is replaced.
            r = 1;
            dv.RowFilter = "";
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[r]["FormNoTab"].ToString() + "'";
            dtFormat = dv.ToTable();
            dr = dtFormat.Select("InputOrder=43", "");
            s = "I";
            if (dr.Length != 0)
            {
                // The name at InputOrder 43 is appended directly after "I" with no space inserted
                // here, so the stored value decides the spacing.
                s += dr[0]["ElementData"].ToString();
            }
            s += " certify that the information furnished above is true to the best of my knowledge and belief. I undertake to communicate forthwith any alteration in the terms or in the rules governing the fund made at any time hereafter.";

            rtfFunc.PrintInTable(ref mrtf, "\\L", s);
 
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
            AddTable();
            dr = dtFormat.Select("InputOrder=44", "");
            s = "";
            if (dr.Length != 0)
            {
                s = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:", "\\B", "\\L", s);
            // The date is today's date at print time in the current culture's short format, not a
            // stored answer.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:", "\\B", "\\L", DateTime.Today.ToShortDateString());
            mrtf.EndTable();
            mrtf.NewParaGraph();

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "\\R", "Signature");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            dr = dtFormat.Select("InputOrder=45", "");
            s = "";
            if (dr.Length != 0)
            {
                s = dr[0]["ElementData"].ToString();
            }
            rtfFunc.DefineArray(ref colwidth, DArrwid(8000, 2000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Designation", "\\L", s);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The signatory's address comes from InputOrder 46 to 52, with 51 passed through
            // return_state. Unlike item 2, the first part gets no leading space, so parts are
            // separated by single spaces only.
            dr = dtFormat.Select("InputOrder>=46 and InputOrder<=52", "");
            s = "";
            if (dr.Length != 0)
            {
                s = dr[0]["ElementData"].ToString();
                for (int p = 1; p < dr.Length; p++)
                {
                    if (dr[p]["InputOrder"].ToString() == "51")
                    {
                        s += " " + return_state(dr[p]["ElementData"].ToString());
                    }
                    else
                    {
                        s += " " + dr[p]["ElementData"].ToString();
                    }
                }
            }

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Address", "\\L", s);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();

            // nLen stays 0 when drAnnex is null, which happens when there were no trustee rows or
            // when they were printed inline. Only the more-than-two case passes a count.
            int nLen = 0;
            if (drAnnex != null)
            {
                nLen = drAnnex.Length;
            }
            print_annexureA_9(nLen, dt, dsAnnexB.Tables[0]);
        }

        /// <summary>
        /// Prints annexures A and B on a new page when there is at least one annexure trustee or
        /// any investment row. Both annexures are written whenever either one qualifies, so one of
        /// them may show only its header row.
        /// </summary>
        private void print_annexureA_9(int nLen, System.Data.DataTable dt_annex, System.Data.DataTable dt_annexB)
        {
            DataRow[] dr = null;


            if (nLen > 0 || dt_annexB.Rows.Count > 0)
            {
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
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "4. Names and addresses of trustees/office bearers of the fund");
                mrtf.EndTable();
                mrtf.NewParaGraph();

                string s = "", strID = "", strRIndex = "", strName = "", strAdd = "", strAdd1 = "", strAdd2 = "", strAdd3 = "", strAdd4 = "";
                int i = 0, j = 0;
            
                mrtf.EndTable();
                // Annexure A uses two fully bordered columns, 3000 wide for the name and 7000 for
                // the address.
                rtfFunc.DefineArray(ref colwidth, DArrwid(3000, 7000));

                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                setBorder(true, true, true, true);
                AddTable();

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Name", "\\B", "\\L", "Address");
                // Trustees are read by RowIndex from 0 to nLen-1, the same grouping used inline in
                // print_data_9. A RowIndex with no rows is skipped.
                for (i = 0; i < nLen; i++)
                {
                    dr = dt_annex.Select("RowIndex=" + i.ToString(), "id");
                    if (dr.Length != 0)
                    {
                        s = "";
                        for (j = 1; j < dr.Length; j++)
                        {
                            // Blank address parts are dropped before joining.
                            if (dr[j]["ElementData"].ToString().Trim() != "")
                            {
                                s += ", " + dr[j]["ElementData"].ToString();
                            }
                        }
                        if (s.Trim() != "")
                        {
                            // Substring(1) removes only the leading comma, so the address keeps a
                            // leading space: parts P and Q give ", P, Q" and then " P, Q".
                            s = s.Substring(1);
                        }
                        rtfFunc.PrintInTable(ref mrtf, "\\L", dr[0]["ElementData"].ToString(), "\\L", s);
                    }
                }
                mrtf.EndTable();
                mrtf.NewParaGraph();

                mrtf.NewParaGraph();
                rtfFunc.DefineArray(ref LeftLineRemove, 1);
                rtfFunc.DefineArray(ref RightLineRemove, 1);

                rtfFunc.DefineArray(ref colwidth, 10000);
                setBorder(false, false, false, false);
                AddTable();
                FontSize = "12";
                mrtf.FontSize(ref FontSize, ref temp);

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure 'B'");
                mrtf.EndTable();
                mrtf.NewParaGraph();

                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);

                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(i) Details of modes in which the funds are invested or deposited,showing the nature, value and income from the investment");
                mrtf.EndTable();
                mrtf.NewParaGraph();

                // The number of investments is the number of id=37 rows. Each investment is then
                // read by RowIndex, starting from 0.
                nLen = dt_annexB.Select("id=37", "").Length;
                s = "";
                strID = "";
                strRIndex = "";
                strName = "";
                strAdd = "";
                strAdd1 = "";
                strAdd2 = "";
                strAdd3 = "";
                strAdd4 = "";
                i = 0;
                j = 0;
            
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(4000, 3000, 1500, 1500));

                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                setBorder(true, true, true, true);
                AddTable();

                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Mode of Investment/Deposit", "\\B", "\\C", "Nature of Investment/Deposit", "\\B", "\\C", "Value of Investment/Deposit", "\\B", "\\C", "Income from Investment/Deposit");
                // These are running totals of the third and fourth cells across all investments.
                decimal tot1 = 0, tot2 = 0;
                for (i = 0; i < nLen; i++)
                {
                    // Cells are taken by position in id order. The first two are printed
                    // left-aligned under mode and nature; the third and fourth are printed
                    // right-aligned and totalled as value and income. Positions that are missing
                    // print blank.
                    dr = dt_annexB.Select("RowIndex=" + i.ToString(),"id");
                    strID = ""; strRIndex = ""; strName = ""; strAdd = ""; strAdd1 = ""; strAdd2 = ""; strAdd3 = ""; strAdd4 = "";
                    if (dr.Length != 0)
                    {
                        strID = dr[0]["ElementData"].ToString();
                        if (dr.Length > 1)
                        {
                            strRIndex = dr[1]["ElementData"].ToString();
                        }
                        if (dr.Length > 2)
                        {
                            strName = dr[2]["ElementData"].ToString();
                        }
                        if (dr.Length > 3)
                        {
                            strAdd = dr[3]["ElementData"].ToString();
                        }
                        // Only non-blank value and income cells are added, and a non-numeric one
                        // makes Convert.ToDecimal throw a FormatException. For example, values 100
                        // and 250.50 give a total of 350.50.
                        if (dr.Length > 2)
                        {
                            if (dr[2]["ElementData"].ToString().Trim() != "")
                            {
                                tot1 += Convert.ToDecimal(dr[2]["ElementData"].ToString());
                            }
                            if(dr.Length>3 && dr[3]["ElementData"].ToString().Trim() != "")
                            {
                                tot2 += Convert.ToDecimal(dr[3]["ElementData"].ToString());
                            }
                        }
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\L", strID, "\\L", strRIndex, "\\R", strName, "\\R", strAdd);
                }
                // The totals row is written only when there was at least one investment.
                if (nLen > 0)
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Total", "\\R", tot1.ToString(), "\\R", tot2.ToString());
                }
                mrtf.EndTable();
            }



        }

        /// <summary>
        /// Entry point for the Form-1 report. It stores the party, assessment year, entry and form
        /// identifiers in class fields that the data helpers read, takes over the caller's RTF
        /// document, opens an RTF file under the web application path, and then prints.
        /// </summary>
        private void FormViVad_report(ref RTFDoc.RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;

            gsEntryid = EntryID;
            sFormid = Formid;

            mrtf = mrt;
            CalriMex.Function.Function objFunc = new CalriMex.Function.Function();
            compuForm = objFunc.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0); ;
            string fname = "nn";

            // The output path is "nn" resolved against the current web request plus ".rtf". This
            // needs HttpContext.Current and uses the same file name on every call.
            string reppath = System.Web.HttpContext.Current.Server.MapPath(fname);
            reppath = reppath + ".rtf";
            mrtf.Add(ref reppath);

            print_data_VIVAD();
        }

        /// <summary>
        /// Returns the ED column of the first row that query type 31 yields for the current form,
        /// party, year and entry and the given ID. It returns an empty string when no table or row
        /// comes back.
        /// </summary>
        private string GetDataofId(int ID)
        {
            string sRet_ED = "";

            CalriMex.Function.Function objFunc = new CalriMex.Function.Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database DB = objFunc.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            System.Data.Common.DbCommand DBCMD = DB.GetStoredProcCommand("usp_frm_AllFormat");
            DB.AddInParameter(DBCMD, "@QryType", System.Data.DbType.Int32, 31);
            DB.AddInParameter(DBCMD, "@FormId", System.Data.DbType.String, sFormid);
            DB.AddInParameter(DBCMD, "@PartyCode", System.Data.DbType.String, PartyCode);
            DB.AddInParameter(DBCMD, "@AssYear", System.Data.DbType.String, AssYear);
            DB.AddInParameter(DBCMD, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            DB.AddInParameter(DBCMD, "@ID", System.Data.DbType.Int32, ID);

            System.Data.DataSet ds = DB.ExecuteDataSet(DBCMD);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                sRet_ED = ds.Tables[0].Rows[0]["ED"].ToString();
            }

            return sRet_ED;

        }
        /// <summary>
        /// Query type 6 returns the answer rows for the current entry. print_data_VIVAD expects at
        /// least two tables, with the answers first and the tabs second.
        /// </summary>
        private System.Data.DataSet get_data_vivad()
        {
            System.Data.DataSet dsRet = new System.Data.DataSet();
            CalriMex.Function.Function objFunc = new CalriMex.Function.Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database DB = objFunc.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            System.Data.Common.DbCommand DBCMD = DB.GetStoredProcCommand("usp_frm_AllFormat");
            DB.AddInParameter(DBCMD, "@QryType", System.Data.DbType.Int32, 6);
            DB.AddInParameter(DBCMD, "@FormId", System.Data.DbType.Int32, sFormid);
            DB.AddInParameter(DBCMD, "@PartyCode", System.Data.DbType.String, PartyCode);
            DB.AddInParameter(DBCMD, "@AssYear", System.Data.DbType.String, AssYear);
            DB.AddInParameter(DBCMD, "@EntryID", System.Data.DbType.Int32, gsEntryid);

              dsRet = new System.Data.DataSet();
              dsRet = DB.ExecuteDataSet(DBCMD);

              return dsRet;
        }
        private System.Data.DataSet get_data_Annex_vivad(string id)
        {
            System.Data.DataSet dsRet = new System.Data.DataSet();
            CalriMex.Function.Function objFunc = new CalriMex.Function.Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database DB = objFunc.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            System.Data.Common.DbCommand DBCMD = DB.GetStoredProcCommand("usp_frm_AllFormat");
            DB.AddInParameter(DBCMD, "@QryType", System.Data.DbType.Int32, 8);
            DB.AddInParameter(DBCMD, "@FormId", System.Data.DbType.Int32, sFormid);
            DB.AddInParameter(DBCMD, "@PartyCode", System.Data.DbType.String, PartyCode);
            DB.AddInParameter(DBCMD, "@AssYear", System.Data.DbType.String, AssYear);
            DB.AddInParameter(DBCMD, "@EntryID", System.Data.DbType.Int32, gsEntryid);

            DB.AddInParameter(DBCMD, "@id", System.Data.DbType.Int32, id);

            dsRet = new System.Data.DataSet();
            dsRet = DB.ExecuteDataSet(DBCMD);

            return dsRet;
        }

        /// <summary>
        /// Writes Form-1: the header blocks, Part A general information from the first tab and the
        /// party record, and the eligibility and option questions. The later parts and schedules
        /// then follow in a fixed order through the print_ helpers.
        /// </summary>
        private void print_data_VIVAD()
        {
            FormsGeneral frmGeneral = new FormsGeneral();

            #region Page Settings
            pageorientation = PrintOrientation.Potrait;
            // Margins are set to .5 here before PageSettings, while the right margin keeps its
            // current field value.
            TopMargin = ".5";
            BotMargin = ".5";
            LeftMargin = ".5";
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                    ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 160;

            fontname = "Arial";
            FontSize = "10";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");
            #endregion

            // Form-1 uses rows 10900 wide, and every layout below splits that same width, for
            // example 1200 + 1500 + 1500 + 2000 + 1000 + 1500 + 1000 + 1200 for the Part A row.
            rtfFunc.DefineArray(ref colwidth, 10900);
            setBorder(true, false, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM-1");

            setBorder(false, false, true, true);
            AddTable();
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See rule 3]");
            mrtf.EndTable();

            BottomBorder = true;
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Form for filing declaration");
            mrtf.EndTable();

            setBorder(true, true, true, true);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "PART A – GENERAL INFORMATION");
            mrtf.EndTable();


            DataSet ds = get_data_vivad();
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
                // The tables are stored in class fields rather than locals, so they stay available
                // after this method returns.
                tbl_frm_AllFormatVivad = ds.Tables["tbl_frm_AllFormat"];
                tbl_frm_AllFormatTabsVivad = ds.Tables["tbl_frm_AllFormatTabs"];

            

            int k = 0;

            DataView dv = tbl_frm_AllFormatVivad.DefaultView;
                // Only answers belonging to the first tab are used for Part A.
                dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[k]["FormNoTab"].ToString() + "'";
            DataTable dt = dv.ToTable();

            DataRow[] dr = dt.Select("id=2", "");

            dr = dt.Select("id=3", "");

            rtfFunc.DefineArray(ref colwidth, DArrwid(1200, 1500, 1500, 2000, 1000, 1500, 1000, 1200));
            setBorder(true, true, true, true);
            AddTable();

            string PAN = "";
            string partyname = "";
            string PartyTan = "";
            string MobileNo = "";

            // PAN, name and TAN come from the party record for PartyCode, not from the form
            // answers.
            DataRow drHeader = FrmGen.GetPartyDetail(PartyCode);
            PAN = drHeader["paccno"].ToString();
            partyname = drHeader["name"].ToString();
            PartyTan = drHeader["tan"].ToString();


            // The id=3 answer is indexed without a length check, so the first tab must contain it.
            // It replaces the PAN only when the party record's PAN is blank.
            dr = dt.Select("id=3", "");
            string s = dr[0]["ElementData"].ToString();
            if (PAN.Trim() == "") //if not having then take Aadhaar from party formdata
            {
                PAN = s;
            }
            dr = dt.Select("id=7", "");
            if (dr.Length != 0)
            {
                MobileNo = dr[0]["ElementData"].ToString();
            }

            // All eight cells share one row, as four label and value pairs.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "PAN /Aadhaar No.", "\\L", PAN, "\\L", "Name of appellant",  "\\L", partyname, "\\L", "TAN", "\\L", PartyTan, "\\L", "Mobile No.", "\\L", MobileNo);
            mrtf.EndTable();

            string EmailID = "";
            rtfFunc.DefineArray(ref colwidth, DArrwid(2700, 8200));
            setBorder(true, true, true, true);
            AddTable();
            dr = dt.Select("id=8", "");
            if (dr.Length != 0)
            {
                EmailID = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Email Address", "\\L", EmailID);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 10900);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "INFORMATION RELATING TO ELIGIBILITY");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 9400, 500, 500));
            setBorder(true, true, true, true);
            AddTable();

            string strIneligible = "No";
            dr = dt.Select("id=11", "");
            if (dr.Length != 0)
            {
                // Eligibility prints "Yes" only when the stored value is exactly "1"; any other
                // value or a missing row gives "No".
                strIneligible = dr[0]["ElementData"].ToString() == "1" ? "Yes" : "No";
            }

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Whether the applicant is appellant in terms of section 2 of the Direct Tax Vivad se Vishwas Act, 2020 (DTVSV) and is not ineligible to apply in terms of section 9 of DTVSV?", "\\L", strIneligible, "\\L", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(9900, 500, 500));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Option exercised by Appellant", "", "");

            //Whether opting to pay tax on reduction of losses or depreciation or MAT credit
            string strWhetherExercisedOption = "No";
            dr = dt.Select("id=13", "");
            if (dr.Length != 0)
            {
                // The same rule as eligibility applies here: only "1" means "Yes".
                strWhetherExercisedOption = dr[0]["ElementData"].ToString() == "1" ? "Yes" : "No";
            }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Whether opting to pay tax on reduction of losses or depreciation or MAT credit", "\\L", strWhetherExercisedOption, "\\L", "");
            // The guidance line is printed whatever the answer is.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "If Yes go to relevant schedule under A; If No fill up schedule D", "", "");
            mrtf.EndTable();

            // The remaining parts are printed in this order after Part A's last table is closed,
            // and each one writes into the same mrtf.
            print_data_PARTB();
            print_data_PARTCDEF();
            print_VERIFICATION();
            print_ASchedules();




            // Schedule B
            print_BSchedules();

            // Schedule C
            print_CSchedules();

            //Schedule D
            print_DSchedules();
            // print_form2 runs last, after all the schedules.
            print_form2();
        }
    }
}
