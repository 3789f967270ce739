/*
 * Writes Parts B to F of a declaration report into the shared RTF document mrtf. It does so by
 * turning flat field rows (id, RowIndex, ElementData) into printed table rows. Every table follows
 * the same sequence: widths go into colwidth through rtfFunc.DefineArray, borders are set where
 * needed, AddTable opens the table, PrintInTable writes the header and data rows, and EndTable
 * closes it. Part B reads annexure "15" and splits each entry across three tables. Parts C to F
 * read single values from the third tab's rows and list payments from annexure "57". Each table
 * here is closed with EndTable before the next widths are defined.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        #region PART B
        /// <summary>
        /// Prints a bold Part B heading, then one of two layouts. If annexure "15" has no rows, it
        /// prints a header table with one blank row. Otherwise it prints three tables with one row
        /// per entry. Each entry's cells come from the field rows whose RowIndex equals the entry's
        /// 0-based number.
        /// </summary>
        private void print_data_PARTB()
        {
            // A single 10900-wide column holds the heading. Every multi-column table below has
            // widths that also add up to 10900, so all tables line up with this heading.
            rtfFunc.DefineArray(ref colwidth, 10900);
            AddTable();
            // Annex_Data is fetched once, before any looping. Its two lists turn the stored values
            // of ids 18 and 19 into display text through find_iteminlist1819.
            string Annex_Data = GetDataofId(1);
            string FillListFor18 = getListFor18(Annex_Data);
            string FillListFor19 = getListFor19(Annex_Data);

            // Putting "\\B" ahead of the alignment marks the cell bold; the Part C to F headings
            // use the same form.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "PART B – INFORMATION RELATING TO DISPUTE");
            mrtf.EndTable();

            // Each row of dt is one field: id names the field, RowIndex names the entry it belongs
            // to, and ElementData holds its stored value.
            DataTable dt = get_data_Annex_vivad("15").Tables[0];

            string TICandFY = "", Section = "", ReadWiththis = "", YN_searchcase = "", YN_smallissue = "";
            string TaxArrearNature = "", Authority = "", AppellateForum = "", DateOfOrder = "", YN_DRP = "";


            // The entry count is the number of id 16 rows. For example, three id 16 rows give
            // entries printed as S.No 1, 2 and 3, looked up at RowIndex 0, 1 and 2. Any entry
            // whose RowIndex is at or above the count is not printed.
            int rows_15 = dt.Select("id=16", "").Length;
            int loop = 0, loopIn = 0;
            // With no data, the header row is still printed and followed by a blank row, so Part B
            // always shows its columns.
            if (dt.Rows.Count == 0)
            {
                // Nine columns: 500+1500+1200+1200+1200+1900+1400+1000+1000 = 10900.
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 1500, 1200, 1200, 1200, 1900, 1400, 1000, 1000));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\L", "S.No", "\\L", "Nature of tax arrear", "\\L", "Assessment Year / Financial Year", "\\L", "Section under which order passed (there could be multiple sections for same assessment year)", "\\L", "Read with Section", "\\L", "Income-tax authority / Appellate Forum who passed the order (there could be multiple orders for same assessment year)", "\\L", "Date on which order passed (there could be multiple dates for same assessment year)", "\\L", "Whether search case", "\\L", "Whether search case with disputed tax less than Rs. 5 crores in the assessment year? (information flag relevant for rate at which amount payable is to be computed)");
                mrtf.EndTable();

                // BottomBorder is set before AddTable for the blank-row table, and this method
                // never clears it. The table opened here stays open until the EndTable after the
                // if/else.
                BottomBorder = true;
                AddTable();
                // Nine empty cells, one for each header column.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "");
            }
            else
            {
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 1500, 1200, 1200, 1200, 1900, 1400, 1000, 1000));
                setBorder(true, true, true, true);
                AddTable();
                // The header row is printed and the table is left open, so each entry row below is
                // appended to the same table.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "S.No", "\\L", "Nature of tax arrear", "\\L", "Assessment Year / Financial Year", "\\L", "Section under which order passed (there could be multiple sections for same assessment year)", "\\L", "Read with Section", "\\L", "Income-tax authority / Appellate Forum who passed the order (there could be multiple orders for same assessment year)", "\\L", "Date on which order passed (there could be multiple dates for same assessment year)", "\\L", "Whether search case", "\\L", "Whether search case with disputed tax less than Rs. 5 crores in the assessment year? (information flag relevant for rate at which amount payable is to be computed)");


                loop = 0;
                for (; loop < rows_15; loop++)
                {
                    // The serial number is 1-based, while the RowIndex it is matched with is
                    // 0-based.
                    TICandFY = System.Convert.ToString(loop + 1);
                    // Returns every field row of this entry in table order; an index with no rows
                    // gives an empty array and an inner loop that does nothing.
                    DataRow[] dr = dt.Select("RowIndex=" + (loop).ToString(), "");
                    loopIn = 0;
                    // Each field row is dispatched by id. If an id appears twice in one entry, the
                    // later row's value wins.
                    for (; loopIn < dr.Length; loopIn++)
                    {
                        if (dr[loopIn]["id"].ToString() == "16")
                        {
                            // Id 16 is converted through Natureoftaxarrear, and ids 22 and 23 go
                            // through getYeaNo. Ids 17 and 21 are printed as stored.
                            TaxArrearNature = Natureoftaxarrear(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "17")
                        {
                            Section = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "18")
                        {
                            // Ids 18 and 19 are looked up in the lists built from GetDataofId(1)
                            // at the top, whereas id 20 is converted through getAppellateForum.
                            ReadWiththis = find_iteminlist1819(FillListFor18, dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "19")
                        {
                            Authority = find_iteminlist1819(FillListFor19, dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "20")
                        {
                            AppellateForum = getAppellateForum(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "21")
                        {
                            DateOfOrder = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "22")
                        {
                            YN_searchcase = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "23")
                        {
                            YN_smallissue = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }

                    }

                    // Argument order decides the column: these nine values fill the nine header
                    // cells from left to right.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", TICandFY, "\\L", TaxArrearNature, "\\L", Section, "\\L", ReadWiththis, "\\L", Authority, "\\L", AppellateForum, "\\L", DateOfOrder, "\\L", YN_searchcase, "\\L", YN_smallissue);
                }
                // NewParaGraph after EndTable puts a paragraph break between this table and the
                // next one.
                mrtf.EndTable();
                mrtf.NewParaGraph();
                // Eleven columns: 500+1000+800+800+1200+1200+1200+1200+1000+1200+800 = 10900.
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 1000, 800, 800, 1200, 1200, 1200, 1200, 1000, 1200, 800));
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, "\\L", "S.No", "\\L", "Appeal/objection/revision/Writ/SLP/Arbitration/Conciliation/Mediation", "\\L", "Appellate Forum", "\\L", "Whether already filed", "\\L", "If No, date on which time-limit for filing expires in case of assessee", "\\L", "If yes, filed by", "\\L", "Date on filing Filed by Assessee", "\\L", "Date on filing Filed by Department", "\\L", "Reference number Filed by Assessee", "\\L", "Reference number Filed by Department", "\\L", "Whether DRP case");

                string WhetherAlreadyfiled = "", DatefilingFiledbyAssessee = "", DatefilingFiledbyDepartment = "", ReferencenumberFiledbyAssessee = "", ReferencenumberFiledbyDepartment = "", Appealobjectionrevision = "";
                string LasttodateforFilingAssessee = "", FiledBy = "", FilingForum = "";
                string DRPDirections = "", OrderByAO = "", RevisionCase = "", RevisionFilingDate = "", PendingAppeal = "";
                string PenaltyAppealRef = "", PenaltyAuthority = "", PenaltyAmount = "", InterestAppealRef = "", InterestAuthority = "", InterestAmount = "";

                loop = 0;
                for (; loop < rows_15; loop++)
                {
                    TICandFY = System.Convert.ToString(loop + 1);
                    // Clearing these at the start of each entry means a field missing from an
                    // entry prints as a blank cell, not as the previous entry's value.
                    Appealobjectionrevision = ""; FilingForum = ""; WhetherAlreadyfiled = ""; LasttodateforFilingAssessee = ""; FiledBy = "";
                    DatefilingFiledbyAssessee = ""; DatefilingFiledbyDepartment = ""; ReferencenumberFiledbyAssessee = ""; ReferencenumberFiledbyDepartment = ""; YN_DRP = "";
                    DataRow[] dr = dt.Select("RowIndex=" + (loop).ToString(), "");
                    loopIn = 0;
                    for (; loopIn < dr.Length; loopIn++)
                    {
                        if (dr[loopIn]["id"].ToString() == "24")
                        {
                            Appealobjectionrevision = getAppealobjectionrevision(dr[loopIn]["ElementData"].ToString());
                        }

                        if (dr[loopIn]["id"].ToString() == "25")
                        {
                            // Ids 25, 40 and 43 are converted with getAppellateForum2, a different
                            // mapping from the getAppellateForum used for id 20 in the first
                            // table.
                            FilingForum = getAppellateForum2(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "26")
                        {
                            WhetherAlreadyfiled = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "27")
                        {
                            LasttodateforFilingAssessee = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "28")
                        {
                            // Id 28 is converted through getFiledBy. Ids 27 and 29 to 32 are
                            // printed as stored.
                            FiledBy = getFiledBy(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "29")
                        {
                            DatefilingFiledbyAssessee = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "30")
                        {
                            DatefilingFiledbyDepartment = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "31")
                        {
                            ReferencenumberFiledbyAssessee = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "32")
                        {
                            ReferencenumberFiledbyDepartment = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "33")
                        {
                            YN_DRP = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "34")
                        {
                            DRPDirections = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "35")
                        {
                            OrderByAO = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "36")
                        {
                            RevisionCase = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "37")
                        {
                            RevisionFilingDate = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "38")
                        {
                            PendingAppeal = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "39")
                        {
                            PenaltyAppealRef = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "40")
                        {
                            PenaltyAuthority = getAppellateForum2(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "41")
                        {
                            PenaltyAmount = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "42")
                        {
                            InterestAppealRef = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "43")
                        {
                            InterestAuthority = getAppellateForum2(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "44")
                        {
                            InterestAmount = dr[loopIn]["ElementData"].ToString();
                        }

                    }

                    // Eleven cells, matching the header. The last cell is the id 33 DRP flag,
                    // cleared at the start of each entry like the others.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", TICandFY, "\\L", Appealobjectionrevision, "\\L", FilingForum, "\\L", WhetherAlreadyfiled, "\\L", LasttodateforFilingAssessee, "\\L", FiledBy, "\\L", DatefilingFiledbyAssessee, "\\L", DatefilingFiledbyDepartment, "\\L", ReferencenumberFiledbyAssessee, "\\L", ReferencenumberFiledbyDepartment, "\\L", YN_DRP);
                }
                mrtf.EndTable();
                mrtf.NewParaGraph();
                // Twelve columns: 500 + 3×800 + 1200 + 6×1000 + 800 = 10900.
                rtfFunc.DefineArray(ref colwidth, DArrwid(500, 800, 800, 800, 1200, 1000, 1000, 1000, 1000, 1000, 1000, 800));
                setBorder(true, true, true, true);
                AddTable();
                // The header labels for this table are placed in variables left over from the
                // first table. The loop below then overwrites TICandFY with serial numbers, and
                // the other four are not printed again.
                TICandFY = "If yes, whether directions passed by DRP on or before 31.1.2020";
                Section = "If yes, whether order passed by AO? (If yes, not eligible)";
                ReadWiththis = "Whether revision application case";
                Authority = "If yes, date of filing";
                AppellateForum = "If declaration is with respect to appeal, writ, SLP, arbitration, conciliation or mediation for disputed tax including disputed TDS/TCS appeal,is there pending appeal, writ or SLP for interest or penalty imposed in relation to such disputed tax";
                string dWhetherDirectionsOfDRP = "For Penalty Appeal reference number", dPenaltyDirectionsDate = "For Penalty Appellate authority where appeal is pending", PenaltyFiled = "Amount of Penalty";
                string dWhetherDirectionsOfDRP2 = "For Interest Appeal reference number", dPenaltyDirectionsDate2 = "For Interest Appellate authority where appeal is pending", PenaltyFiled2 = "Amount of Interest";

                // Twelve header cells: S.No followed by eleven labels, in the order the data cells
                // are printed.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "S.No", "\\L", TICandFY, "\\L", Section, "\\L", ReadWiththis, "\\L", Authority, "\\L", AppellateForum, "\\L", dWhetherDirectionsOfDRP, "\\L", dPenaltyDirectionsDate, "\\L", PenaltyFiled, "\\L", dWhetherDirectionsOfDRP2, "\\L", dPenaltyDirectionsDate2, "\\L", PenaltyFiled2);

                loop = 0;
                for (; loop < rows_15; loop++)
                {
                    TICandFY = System.Convert.ToString(loop + 1);
                    // Cleared for each entry, so a missing id 34 to 44 gives a blank cell in that
                    // entry's row.
                    DRPDirections = ""; OrderByAO = ""; RevisionCase = ""; RevisionFilingDate = ""; PendingAppeal = "";
                    PenaltyAppealRef = ""; PenaltyAuthority = ""; PenaltyAmount = ""; InterestAppealRef = ""; InterestAuthority = ""; InterestAmount = "";
                    DataRow[] dr = dt.Select("RowIndex=" + (loop).ToString(), "");
                    loopIn = 0;
                    for (; loopIn < dr.Length; loopIn++)
                    {
                        if (dr[loopIn]["id"].ToString() == "34")
                        {
                            DRPDirections = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "35")
                        {
                            OrderByAO = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "36")
                        {
                            RevisionCase = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "37")
                        {
                            RevisionFilingDate = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "38")
                        {
                            PendingAppeal = getYeaNo(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "39")
                        {
                            PenaltyAppealRef = dr[loopIn]["ElementData"].ToString();
                        }

                        if (dr[loopIn]["id"].ToString() == "40")
                        {
                            PenaltyAuthority = getAppellateForum2(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "41")
                        {
                            PenaltyAmount = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "42")
                        {
                            InterestAppealRef = dr[loopIn]["ElementData"].ToString();
                        }
                        if (dr[loopIn]["id"].ToString() == "43")
                        {
                            InterestAuthority = getAppellateForum2(dr[loopIn]["ElementData"].ToString());
                        }
                        if (dr[loopIn]["id"].ToString() == "44")
                        {
                            InterestAmount = dr[loopIn]["ElementData"].ToString();
                        }
                    }

                    // Only InterestAmount, the last cell, is right-aligned in this table.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", TICandFY, "\\L", DRPDirections, "\\L", OrderByAO, "\\L", RevisionCase, "\\L", RevisionFilingDate, "\\L", PendingAppeal, "\\L", PenaltyAppealRef, "\\L", PenaltyAuthority, "\\L", PenaltyAmount, "\\L", InterestAppealRef, "\\L", InterestAuthority, "\\R", InterestAmount);
                }
            }
            // Closes whichever table is still open: the blank-row table when dt is empty,
            // otherwise the third table.
            mrtf.EndTable();
        }

        #endregion

        #region PART C D E F
        /// <summary>
        /// Prints Parts C to F. Single-valued fields come from the third tab's rows, and repeated
        /// payment rows come from annexure "57". A field with no row leaves its cell blank, except
        /// id 56, which defaults to "No".
        /// </summary>
        private void print_data_PARTCDEF()
        {
            // DefaultView is the table's shared view, so the RowFilter set here stays on it after
            // this method returns. ToTable copies the filtered rows, so later reads use dtdclr
            // rather than the view.
            DataView dv_frm_AllFormatVivad = tbl_frm_AllFormatVivad.DefaultView;
            // Index 2 picks the third row of tbl_frm_AllFormatTabsVivad. If that table has fewer
            // than three rows, the indexer throws IndexOutOfRangeException.
            int pint_loopTab = 2;
            dv_frm_AllFormatVivad.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[pint_loopTab]["FormNoTab"].ToString() + "'";
            DataTable dtdclr = dv_frm_AllFormatVivad.ToTable();

            // Every single-valued field follows this pattern: Select by id, use the first match's
            // ElementData, or keep the default when nothing matches. Duplicate rows for the same
            // id after the first are ignored.
            DataRow[] dr = dtdclr.Select("Id=51", "");
            string Declarant_PFName = "";
            if (dr.Length != 0)
            {
                Declarant_PFName = dr[0]["ElementData"].ToString();
            }

            rtfFunc.DefineArray(ref colwidth, 10900);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "PART C – INFORMATION RELATED TO TAX ARREARS");
            mrtf.EndTable();

            // Three columns (number, label and value): 500+8400+2000 = 10900. The value is
            // right-aligned.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 2000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "\\L", "Tax arrears (as per schedule)", "\\R", Declarant_PFName);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 10900);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "PART D – INFORMATION RELATED TO AMOUNT PAYABLE");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 2000));
            AddTable();

            // Part D's two amounts come from ids 53 and 54 and are printed as stored, one per row,
            // inside the table opened above.
            dr = dtdclr.Select("id=53", "");
            string Declarant_PAN = "";
            if (dr.Length != 0)
            {
                Declarant_PAN = dr[0]["ElementData"].ToString();
            }

            dr = dtdclr.Select("id=54", "");
            string Declarant_CAStreet = "";
            if (dr.Length != 0)
            {
                Declarant_CAStreet = dr[0]["ElementData"].ToString();
            }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "\\L", "Total amount payable under DTVSV if paid on or before 30.04.2021", "\\R", Declarant_PAN);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", "\\L", "Total amount payable under DTVSV if paid after 30.04.2021", "\\R", Declarant_CAStreet);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 10900);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "PART E – INFORMATION RELATED TO PAYMENTS AGAINST TAX ARREAR");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8400, 2000));
            AddTable();

            dr = dtdclr.Select("id=56", "");
            // The "No" default keeps this answer cell filled even when id 56 is absent. A stored
            // value is passed through getYeaNo and printed left-aligned, unlike the amounts.
            string Declarant_CACity = "No";
            if (dr.Length != 0)
            {
                Declarant_CACity = getYeaNo(dr[0]["ElementData"].ToString());
            }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "\\L", "Whether the declarant has made any payment against tax arrears before filing of declaration?", "\\L", Declarant_CACity);
            // This row has an empty value cell; the details go in the payment table below.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", "\\L", "If yes, please fill following details", "\\R", "");
            mrtf.EndTable();

            // Uses the same field-row layout as Part B: id, RowIndex and ElementData.
            DataTable dt = get_data_Annex_vivad("57").Tables[0];

            string slNo = "", Arrears = "", serialNo = "", DatePayment = "", Amounttobe = "", TaxAmount = "", cnt = "";

            // Five columns: 500+2500+2900+2000+3000 = 10900. Every header cell is bold.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2500, 2900, 2000, 3000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "S. No", "\\B", "\\L", "Date of payment", "\\B", "\\L", "Serial Number of challan", "\\B", "\\L", "Amount", "\\B", "\\L", "BSR Code");

            // Payments are counted by their id 58 rows and matched to RowIndex 0 to count−1. Any
            // payment at or above the count is not printed.
            int rows_16 = dt.Select("id=58", "").Length;
            int loop = 0, loopIn = 0;
            // An empty annexure still produces one row of five blank cells under the header.
            if (dt.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            }
            else
            {
                loop = 0;
                for (; loop < rows_16; loop++)
                {
                    slNo = System.Convert.ToString(loop + 1);
                    // Cleared for each payment, so a missing field prints as blank rather than the
                    // previous payment's value.
                    DatePayment = ""; serialNo = ""; Amounttobe = ""; cnt = "";
                    DataRow[] dr1 = dt.Select("RowIndex=" + (loop).ToString(), "");
                    loopIn = 0;
                    for (; loopIn < dr1.Length; loopIn++)
                    {
                        if (dr1[loopIn]["id"].ToString() == "58")
                        {
                            DatePayment = dr1[loopIn]["ElementData"].ToString();
                        }
                        if (dr1[loopIn]["id"].ToString() == "59")
                        {
                            serialNo = dr1[loopIn]["ElementData"].ToString();
                        }
                        if (dr1[loopIn]["id"].ToString() == "60")
                        {
                            Amounttobe = dr1[loopIn]["ElementData"].ToString();
                        }

                        if (dr1[loopIn]["id"].ToString() == "61")
                        {
                            cnt = dr1[loopIn]["ElementData"].ToString();
                        }
                    }

                    // The amount cell is the only right-aligned cell in this row.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", slNo, "\\L", DatePayment, "\\L", serialNo, "\\R", Amounttobe, "\\L", cnt);
                }
            }
            // Closes the payment table in both branches.
            mrtf.EndTable();

            // Three columns of 500+8900+1500 = 10900. This splits the label and value widths
            // differently from Parts C and D (8400/2000).
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 8900, 1500));
            AddTable();

            // Ids 65 and 66 are printed as stored; this method does no arithmetic on them.
            dr = dtdclr.Select("id=65", "");
            Arrears = "";
            if (dr.Length != 0)
            {
                Arrears = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii)", "\\L", "Total payments against tax arrears", "\\R", Arrears);

            dr = dtdclr.Select("id=66", "");
            TaxAmount = "";
            if (dr.Length != 0)
            {
                TaxAmount = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iv)", "\\L", "Refund Adjusted against tax arrears", "\\R", TaxAmount);
            mrtf.EndTable();

            // Two columns of 9400+1500 = 10900 hold the bold Part F label and its value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(9400, 1500));
            AddTable();

            dr = dtdclr.Select("id=67", "");
            string totalTAxPayableByAssesses = "";
            if (dr.Length != 0)
            {
                totalTAxPayableByAssesses = dr[0]["ElementData"].ToString();
            }
            // The id 67 value is printed as stored. The subtraction described in the label is not
            // computed here.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Part F - Net amount payable/refundable by the appellant: Part D (i) or D (ii), as the case may be, less Part E (iii)", "\\R", totalTAxPayableByAssesses);
            mrtf.EndTable();
        }

        #endregion
    }
}
