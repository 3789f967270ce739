/*
 * Builds two all-company reports for clsPrint. Each one calls the stored procedure
 * UspBillOther_Rep with a different @ReportType, then writes the rows either into an RTF document
 * or into a DataTable for Excel. The instance field ExcelFlag picks the target: 0 means RTF,
 * anything else means a DataTable that is left in session state. Both methods share table-layout
 * fields (Colwidth, border flags, font fields, cmd2) on the same instance, so a value one report
 * leaves behind can reach the next. In RTF mode the calls run in a fixed order: doc.Add,
 * PageSettings, headers, AddTable, rows with MoveNextRow, EndTable, and finally CloseRTFweb.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Web;
using System.Data.Common;
using CalriMex;
using CalriMex.Function;

using RTFDoc;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Lists GST credit or debit notes for all companies, with running totals, page-carry rows
        /// and a closing total row. In RTF mode it returns whatever CloseRTFweb produces. In Excel
        /// mode it stores the grid and headings in session and returns an empty string.
        /// </summary>
        public string Print_GSTTaxAllCompDC(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            clsComman fn = new clsComman();
            System.Data.DataTable dt = new System.Data.DataTable("TblGrd");

            string gstintin;
            int rowheight;
            bool FontBold;

            double Igst_Amt, Cgst_Amt, Sgst_Amt, grandTotal, IgstTotal;
            IgstTotal = 0;
            Igst_Amt = Cgst_Amt = Sgst_Amt = 0;
            // Only non-empty dates are reformatted. An empty string reaches the procedure
            // unchanged and is also used as is in the Excel heading text.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            // rowheight is only passed on to the header/footer helper.
            Igst_Amt = 0; Cgst_Amt = 0; Sgst_Amt = 0; grandTotal = 0; rowheight = 15800;
            gstintin = "";
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF doc = new RTF();

            // p through ae are the 16 cells of the row being built, in column order: code, party,
            // GSTIN, company, note no, date, original bill no, bill date, amount, IGST rate and
            // amount, CGST rate and amount, SGST rate and amount, grand total. The same variables
            // are reused for the heading, data, balance and total rows.
            string p = "", q = "", r = "", s = "", t = "", u = "", v = "", w = "", x = "", y = "", z = "", aa = "", ab = "", ac = "", ad = "", ae = "";
            if (ExcelFlag==0)
            {
                doc.Add(ref filepath);
                LeftMargin = "0.5";
                RightMargin = "0.5";
                TopMargin = "0.4";
                BotMargin = "0.4";

                pageorientation = 1;
                doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The helper is called once with true and once with false, then the column-heading
                // helper runs. All three write before the first AddTable, so they come ahead of
                // the data rows.
                headerFooter_gstTaxAllcompDCNOTE(ref doc, true, datefrom, dateto, rowheight);
                headerFooter_gstTaxAllcompDCNOTE(ref doc, false, datefrom, dateto, rowheight);

                headerFooter_gstTaxAllcomp2DCNOTE(ref doc);
            }
            else
            {
                // Excel mode uses 16 generic columns. The first row added holds the heading text,
                // so row 0 of the DataTable is the header, not data.
                dt.Columns.Add("z1");//0
                dt.Columns.Add("z2");//1
                dt.Columns.Add("z3");//2
                dt.Columns.Add("z4");//3
                dt.Columns.Add("z5");//4

                dt.Columns.Add("z6");
                dt.Columns.Add("z7");
                dt.Columns.Add("z8");
                dt.Columns.Add("z9");
                dt.Columns.Add("z10");

                dt.Columns.Add("z11");
                dt.Columns.Add("z12");
                dt.Columns.Add("z13");
                dt.Columns.Add("z14");
                dt.Columns.Add("z15");
                dt.Columns.Add("z16");


                // Mnotetype 0 labels the note column as a credit note; any other value labels it
                // as a debit note. The same field is sent as @notetype, so the label and the data
                // agree.
                p = "Codeno"; q = "Party Name"; r = "GSTIN";s= "Comp."; t = Mnotetype == 0 ? "Credit Note No" : "Debit Note No"; u = "Date";v = "Original Bill No"; w = "Bill Date"; x = "Amount"; 
                y = "IGST rate"; z = "IGST Amount"; aa = "CGST rate";ab = "CGST Amount"; ac = "SGST rate"; ad = "SGST Amount"; ae = "Grand Total";
                dt.Rows.Add(new object[] { p, q, r,s ,t,u,v,w,x,y,z,aa,ab,ac,ad,ae});

            }

            DataSet ds = new DataSet();

            // The ORDER BY fragment goes to the procedure as text. An nOrder outside 1 to 5 leaves
            // it empty. With bCompwise the company name sorts first, so nOrder 3 gives " order by
            // CompName,DC_Date".
            string sOrderBy = "";
            if (bCompwise == false)
            {
                if (nOrder == 1) { sOrderBy = " order by CodeNo"; }
                else if (nOrder == 2) { sOrderBy = " order by PartyName"; }
                else if (nOrder == 3) { sOrderBy = " order by DC_Date"; }
                else if (nOrder == 4) { sOrderBy = " order by Grand_Total"; }
                else if (nOrder == 5) { sOrderBy = " order by DC_no"; }
            }
            else
            {
                if (nOrder == 1) { sOrderBy = " order by CompName,CodeNo"; }
                else if (nOrder == 2) { sOrderBy = " order by CompName,PartyName"; }
                else if (nOrder == 3) { sOrderBy = " order by CompName,DC_Date"; }
                else if (nOrder == 4) { sOrderBy = " order by CompName,Grand_Total"; }
                else if (nOrder == 5) { sOrderBy = " order by CompName,DC_no"; }
            }
            // Both orderings of this case string reach the procedure as "0~2~3". The trim applies
            // only to the comparison; other values are sent untrimmed.
            if (scase.Trim() == "0~3~2") { scase = "0~2~3"; }
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            // The SoftType session value is dereferenced directly, so if it is missing this line
            // throws before the query runs.
            db.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@notetype", System.Data.DbType.Int16, Mnotetype);
            db.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "gsttaxDCNOTE");
            db.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag equals "1". Otherwise the parameter
            // is left out entirely, not sent as 0.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is measured in seconds, so this allows a very long-running procedure.
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);
            if (ExcelFlag == 0)
            {
                // There are 16 widths, one per cell. The same list is repeated at every AddTable
                // so the tables on each page line up column by column.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000, 1200));
                BottomBorder = TopBorder = true;
                doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                   ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                   ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "8";
                doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                doc.FontName(ref FontName);
            }
            object[] sprint = new object[100];
            CalriMex.Function.Function CoFunction = new CalriMex.Function.Function();
            CalriMex.Pridedor COffice = new CalriMex.Pridedor();
            int msno = 1;
            int ccode = 0; int coid;
            // This first pass rewrites DC_no in the DataSet before printing. When CostCenterID is
            // above 0, the cost-center name is prefixed: name "X" and note 12 become "X/12".
            // Convert.ToInt16 needs both ids to be non-null and within 16-bit range.
            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                ccode = Convert.ToInt16(ds.Tables[0].Rows[i]["CostCenterID"]);
                coid = Convert.ToInt16(ds.Tables[0].Rows[i]["Company_Id"]);
                if (ccode > 0)
                    ds.Tables[0].Rows[i]["DC_no"] = get_CostCenterName(db, coid, ccode) +"/"+ ds.Tables[0].Rows[i]["DC_no"];
            }
            // cnt counts rows on the current RTF page. Starting at 1 gives 21 data rows before the
            // first break.
            int cnt = 1;

            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                // When cnt passes 21, the current table is closed and a "Balance C/F" row with the
                // running totals is printed. Then comes a page break, the headings again, and a
                // "Balance B/F" row with the same totals. cnt is reset so the B/F row counts as 1,
                // which leaves 21 data rows on every later page too.
                if (cnt > 21 && ExcelFlag == 0)
                {
                    doc.EndTable();
                    // Each balance or total row is printed in its own table with TopBotBothBorder
                    // set to 3. The value is set back to 0 before the data table reopens.
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000, 1200));
                    BottomBorder = TopBorder = true;
                    FontSizeRTF = "8";
                    doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    doc.FontName(ref FontName);

                    doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                       ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                       ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // All cells are cleared so the balance row shows only its label in the
                    // bill-date column and the totals in the amount columns.
                    ae = ad = ac = ab = aa = z = y = x = w = v = u = t = s = r = q = p = "";

                    // IgstTotal holds the running sum of the Amount column (x), not of IGST; the
                    // IGST sum is Igst_Amt. The rate columns stay blank.
                    w = "Balance C/F"; x = Convert.ToString(IgstTotal); z = Convert.ToString(Igst_Amt); ab = Convert.ToString(Cgst_Amt); ad = Convert.ToString(Sgst_Amt);
                    ae = Convert.ToString(grandTotal);

                    // Each total goes through return_Double and the format "######0.00", so it
                    // always has two decimals: 1234.5 becomes "1234.50".
                    x = Convert.ToDouble(return_Double(x)).ToString("######0.00");
                    z = Convert.ToDouble(return_Double(z)).ToString("######0.00");
                    ab = Convert.ToDouble(return_Double(ab)).ToString("######0.00");
                    ad = Convert.ToDouble(return_Double(ad)).ToString("######0.00");
                    ae = Convert.ToDouble(return_Double(ae)).ToString("######0.00");

                    // In the PrintInTable11 list, each cell value is preceded by markers, "\\L" or
                    // "\\R" for alignment and "\\B" for bold. Every cell of the balance row is
                    // bold.
                    RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", p, "\\L", q, "\\L", r, "\\L", "\\B", s,
                             "\\L", "\\B", t, "\\L", "\\B", u, "\\L", "\\B", v, "\\L", "\\B", w, "\\R", "\\B",
                            fn.FormatAmount(x, false, ""), "\\R", "\\B", fn.FormatAmount(y, false, ""), "\\R", "\\B", z, "\\R", "\\B", fn.FormatAmount(aa, false, ""),"\\R",
                            "\\B", ab, "\\R", "\\B", fn.FormatAmount(ac, false, ""), "\\R", "\\B", fn.FormatAmount(ad, false, ""), "\\R", "\\B", fn.FormatAmount(ae, false, "") });
                    doc.MoveNextRow();

                    doc.EndTable();
                    doc.pagebreak();
                    doc.NewParaGraph();
                    headerFooter_gstTaxAllcomp2DCNOTE(ref doc);
                    cnt = 0;

                    // TopLineDisplay is replaced with a fresh one-element array before the data
                    // table reopens on the new page.
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000, 1200));
                    BottomBorder = TopBorder = true;
                    doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                       ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                       ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    ae = ad = ac = ab = aa = z = y = x = w = v = u = t = s = r = q = p = "";

                    w = "Balance B/F"; x = Convert.ToString(IgstTotal); z = Convert.ToString(Igst_Amt); ab = Convert.ToString(Cgst_Amt); ad = Convert.ToString(Sgst_Amt);
                    ae = Convert.ToString(grandTotal);

                    x = Convert.ToDouble(return_Double(x)).ToString("######0.00");
                    z = Convert.ToDouble(return_Double(z)).ToString("######0.00");
                    ab = Convert.ToDouble(return_Double(ab)).ToString("######0.00");
                    ad = Convert.ToDouble(return_Double(ad)).ToString("######0.00");
                    ae = Convert.ToDouble(return_Double(ae)).ToString("######0.00");

                    RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", p, "\\L", q, "\\L", r, "\\L", "\\B", s,
                              "\\L", "\\B", t, "\\L", "\\B", u, "\\L", "\\B", v, "\\L", "\\B", w, "\\R", "\\B",
                             fn.FormatAmount(x, false, ""), "\\R", "\\B", fn.FormatAmount(y, false, ""), "\\R", "\\B", z, "\\R", "\\B", fn.FormatAmount(aa, false, ""), "\\R", 
                             "\\B", ab, "\\R", "\\B", fn.FormatAmount(ac, false, ""), "\\R", "\\B", fn.FormatAmount(ad, false, ""), "\\R", "\\B", fn.FormatAmount(ae, false, "") });

                    doc.MoveNextRow();

                    // The B/F row counts toward the new page, so cnt becomes 1 here.
                    cnt++;
                }

                string partyname = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                // The CompName field fills the company column; the variable gstintin only carries
                // it.
                gstintin = Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);

                FontBold = false;
                doc.FontBold(ref FontBold);

                p = Convert.ToString(ds.Tables[0].Rows[i]["codeno"]);
                q = partyname;
                r = Convert.ToString(ds.Tables[0].Rows[i]["GstinNo"]);
                s = gstintin;
                t = Convert.ToString(ds.Tables[0].Rows[i]["DC_no"]);
                // DC_Date must convert to a date. ToShortDateString uses the current culture's
                // short date pattern.
                u=  Convert.ToDateTime(ds.Tables[0].Rows[i]["DC_Date"]).ToShortDateString();
                v = ds.Tables[0].Rows[i]["bill_no"].ToString();
                // An empty bill_Date gives an empty cell instead of failing in ToDateTime.
                if (ds.Tables[0].Rows[i]["bill_Date"].ToString().Trim() != "")
                {
                    w = Convert.ToDateTime(ds.Tables[0].Rows[i]["bill_Date"]).ToShortDateString();
                }
                else { w = ""; }                
                // Every amount is normalised to two decimals first, and the later zero checks
                // compare against that text.
                x = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["Total_Amount"].ToString())).ToString("######0.00");
                y = ds.Tables[0].Rows[i]["IGST_Rate"].ToString();
                z = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["IGST_Amount"].ToString())).ToString("######0.00");
                aa = ds.Tables[0].Rows[i]["CGST_Rate"].ToString();
                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["CGST_Amount"].ToString())).ToString("######0.00");
                ac = ds.Tables[0].Rows[i]["SGST_Rate"].ToString();
                ad = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["SGST_Amount"].ToString())).ToString("######0.00");
                ae = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("######0.00");

                // The totals are added from the already-formatted strings, so each row contributes
                // its two-decimal value. This happens in both modes and before the zero-blanking
                // below, so blanked cells still count.
                IgstTotal += Convert.ToDouble(return_Double(x));
                Igst_Amt+=Convert.ToDouble(return_Double(z));
                Cgst_Amt+=Convert.ToDouble(return_Double(ab));
                Sgst_Amt+=Convert.ToDouble(return_Double(ad));
                grandTotal+=Convert.ToDouble(return_Double(ae));

                if (ExcelFlag == 0)
                {
                    // In RTF output only, a zero tax amount blanks both its rate and its amount:
                    // an IGST amount of "0.00" leaves both IGST cells empty. The Excel rows keep
                    // the zeros.
                    if (z == "0.00" || z == "0" || z.Trim() == "")
                    { y = z = ""; }
                    if (ab == "0.00" || ab == "0" || ab.Trim() == "")
                    { aa = ab = ""; }
                    if (ad == "0.00" || ad == "0" || ad.Trim() == "")
                    { ac = ad = ""; }
                    // Data rows carry alignment markers but no "\\B", so they print in regular
                    // weight. That matches the FontBold false set above.
                    RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", p, "\\L", q, "\\L", r, "\\L", s
                               , "\\L", t, "\\L",u , "\\L",v,"\\L",w, "\\R", fn.FormatAmount(x, false, ""), "\\R", 
                              fn.FormatAmount(y, false, ""), "\\R", z, "\\R", fn.FormatAmount(aa, false, ""), "\\R",   ab, 
                               "\\R", fn.FormatAmount(ac, false, ""), "\\R", fn.FormatAmount(ad, false, ""), "\\R", fn.FormatAmount(ae, false, "") });

                    doc.MoveNextRow();
                }
                else
                {
                    // The Excel row takes the same 16 values in heading order. No page counting or
                    // balance rows apply to this grid.
                    dt.Rows.Add(new object[] { p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae });

                }
                cnt++;
                msno++;
            }
            // The closing Total row is always produced, even when the procedure returns no rows;
            // in that case every total is "0.00".
            ae = ad = ac = ab = aa = z = y = x = w = v = u = t = s = r = q = p = "";


            w = "Total"; x = Convert.ToString(IgstTotal); z = Convert.ToString(Igst_Amt); ab = Convert.ToString(Cgst_Amt); ad = Convert.ToString(Sgst_Amt);
            ae = Convert.ToString(grandTotal);

            x = Convert.ToDouble(return_Double(x)).ToString("######0.00");
            z = Convert.ToDouble(return_Double(z)).ToString("######0.00");
            ab = Convert.ToDouble(return_Double(ab)).ToString("######0.00");
            ad = Convert.ToDouble(return_Double(ad)).ToString("######0.00");
            ae = Convert.ToDouble(return_Double(ae)).ToString("######0.00");
            if (ExcelFlag == 0)
            {
                // The total row gets its own table with the same widths and border style 3 as the
                // balance rows.
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000, 1200));
                FontSizeRTF = "8";
                doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                doc.FontName(ref FontName);
                doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                   ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                   ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontBold = true;
                doc.FontBold(ref FontBold);
                FontBold = true;
                doc.FontBold(ref FontBold);

                RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", p, "\\L", q, "\\L", r, "\\L", "\\B", s,
                             "\\L", "\\B", t, "\\L", "\\B", u, "\\L", "\\B", v, "\\L", "\\B", w, "\\R", "\\B",
                            fn.FormatAmount(x, false, ""), "\\R", "\\B", fn.FormatAmount(y, false, ""), "\\R", "\\B", z, "\\R", "\\B", fn.FormatAmount(aa, false, ""),"\\R",
                            "\\B", ab, "\\R", "\\B", fn.FormatAmount(ac, false, ""), "\\R", "\\B", fn.FormatAmount(ad, false, ""), "\\R", "\\B", fn.FormatAmount(ae, false, "") });
                doc.MoveNextRow();
                doc.EndTable();
            }
            else
            {
                dt.Rows.Add(new object[] { p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae });
            }
            // The RTF result is whatever CloseRTFweb produces from the finished document.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref doc);
            }
            else
            {
                // Excel mode leaves its output in session keys, and the caller gets an empty
                // string. exColwidth is a "~"-separated list of 16 widths, one per DataTable
                // column.
                HttpContext.Current.Session["exheader1"] = "All Company";
                p = Mnotetype == 0 ? "Credit" : "Debit";
                // This heading uses the already-reformatted dates, for example "Credit Note Detail
                // for the period from <datefrom> To <dateto>".
                p = p + " Note Detail  for the period from " + datefrom + " To " + dateto;
                HttpContext.Current.Session["exheader"] = p;
                HttpContext.Current.Session["exColwidth"] = "10~40~20~15~15~15~15~15~15~15~15~15~15~15~15~16";
                HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }

        public string Print_LogReportAllCompReceipt(string filepath, int nOrder, int ascDsc)
        {
            System.Data.DataTable dt = new System.Data.DataTable("TblGrd");
            clsComman fn = new clsComman();
            // The six widths add up to 10500. int_1 to int_6 are running sums, which gives 1000,
            // 1800, 6100, 7900, 9300 and 10500, and these cumulative values are what Colwidth
            // receives.
            int mvaluecol = 1000, modecol = 800, partycol = 4300, chqnocol = 1800, dcol = 1400, msvalue = 1200, mrowwidth;
            mrowwidth = mvaluecol + modecol + partycol + chqnocol + dcol + msvalue;

            int int_1, int_2, int_3, int_4, int_5, int_6;
            int_1 = mvaluecol; int_2 = mvaluecol + modecol; int_3 = mvaluecol + modecol + partycol; int_4 = mvaluecol + modecol + partycol + chqnocol;
            int_5 = mvaluecol + modecol + partycol + chqnocol + dcol; int_6 = mrowwidth;
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF doc = new RTF();
            string p, q, r, s, t, u;
            p = q = r = s = t = u = "";
            if (ExcelFlag == 0)
            {
                doc.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // pageorientation is not set here. It keeps whatever value the field already
                // holds, so after Print_GSTTaxAllCompDC on the same instance it is 1.
                doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header helper runs with true and then false, and gets the individual widths
                // and the total row width.
                headerLogreport_AllcmpReceipt(ref doc, true, mvaluecol, modecol, partycol, chqnocol, dcol, msvalue, mrowwidth);
                headerLogreport_AllcmpReceipt(ref doc, false, mvaluecol, modecol, partycol, chqnocol, dcol, msvalue, mrowwidth);
            }
            else
            {
                // As in the note report, row 0 of the Excel grid is the heading row.
                dt.Columns.Add("z1");//0
                dt.Columns.Add("z2");//1
                dt.Columns.Add("z3");//2
                dt.Columns.Add("z4");//3
                dt.Columns.Add("z5");//4
                dt.Columns.Add("z6");//5

                p = "Code"; q = "Comp."; r = "Party Name"; s = "Receipt No."; t = "Date"; u = "Amount";
                dt.Rows.Add(new object[] { p, q, r, s, t, u });
            }

            DataSet ds = new DataSet();
            int rowcount;

            string sOrderBy = "";
            // These sort column names differ from the note report's. An nOrder outside 1 to 5
            // sends an empty fragment.
            if (nOrder == 1) { sOrderBy = " order by CodeNo"; }
            else if (nOrder == 2) { sOrderBy = " order by name"; }
            else if (nOrder == 3) { sOrderBy = " order by date"; }
            else if (nOrder == 4) { sOrderBy = " order by Grand_Total"; }
            else if (nOrder == 5) { sOrderBy = " order by no"; }
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            // The missing-SoftType case applies here too: the line throws if the session value is
            // absent.
            db.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "logreportRECEIPT");
            db.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                // Colwidth is reallocated to six entries and filled with the cumulative positions.
                // Borders are turned off and a 10-point Courier font is set before the table
                // opens.
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { int_1, int_2, int_3, int_4, int_5, int_6 });
                BottomBorder =false;
                    TopBorder =false;

                FontSizeRTF = "10";
                doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                doc.FontName(ref FontName);

            // AddTable runs only in RTF mode. Fields it reads but this method does not set, such
            // as TopBotBothBorder and TopLineDisplay, keep whatever earlier calls left in them.
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                       ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                       ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                       ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }

            // Every row goes into a single table, with no page counting, balance rows or totals.
            for (rowcount = 0; rowcount <= ds.Tables[0].Rows.Count - 1; rowcount++)
            {
                p = Convert.ToString(ds.Tables[0].Rows[rowcount]["codeno"]);

                q = Convert.ToString(ds.Tables[0].Rows[rowcount]["companyname"]);

                r = Convert.ToString(ds.Tables[0].Rows[rowcount]["name"]);

                s = Convert.ToString(ds.Tables[0].Rows[rowcount]["no"]);

                // The Date field must convert to a date, and it prints in the culture's short date
                // pattern.
                t = Convert.ToDateTime(ds.Tables[0].Rows[rowcount]["Date"]).ToShortDateString();

                // The format "#######" rounds to a whole number with no decimals: 1234.56 becomes
                // "1235". Because the pattern has only optional digits, an amount of 0 becomes an
                // empty string.
                u = Convert.ToDouble(return_Double(ds.Tables[0].Rows[rowcount]["Grand_Total"].ToString())).ToString("#######");

                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", p, "\\L", q, "\\L", r
                               , "\\L", s, "\\L", t, "\\R", u
                                  });

                    doc.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(new object[] { p,q,r,s,t,u });

                }
            }
            // The table is closed only in RTF mode, since only that mode opened one.
            if (ExcelFlag == 0)
            {
                doc.EndTable();
            }
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref doc);
            }
            else
            {
                HttpContext.Current.Session["exheader1"] = "All Company";
                // The Excel heading uses today's date rather than a report period, because this
                // report takes no date range.
                HttpContext.Current.Session["exheader"] = "Deleted Receipt Report as on " + DateTime.Today.ToShortDateString();
                // The six "~"-separated widths match the six DataTable columns in order.
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~10";
                HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }

        }



    }
}
