/*
 * Builds a GST report of credit or debit notes for a date range. The shared ExcelFlag field picks
 * the output: an RTF document, or rows stored in the session for a spreadsheet export.
 * Print_GSTTaxCompDC reads rows from the UspBillOther_Rep stored procedure and prefixes note
 * numbers with cost-center names. It then writes each row while keeping running totals. In RTF
 * mode it relies on shared clsPrint layout fields (widths, borders, margins, fonts) and the header
 * routines, and pages every 21 data rows with carried-forward and brought-forward total rows. Both
 * modes finish with a Total row.
 */
using System;
using System.Data;
using System.Web;
using RTFDoc;
using CalriMex;
using CO_DocLib;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns the string from comanFunc.CloseRTFweb in RTF mode, or an empty string in
        /// spreadsheet mode after the table and headings are placed in the session. filepath is
        /// used only in RTF mode. nOrder picks the sort column, ascDsc and scase are forwarded to
        /// the procedure, and Company_Id is overwritten by each fetched row in the first loop.
        /// </summary>
        public string Print_GSTTaxCompDC(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, Int32 nOrder, Int32 ascDsc, int costcenter, string scase)
        {
            #region
            DataTable DtChln = new DataTable("TblGrd");
            BillCom bco = new BillCom(Company_Id, "GETDETAILS");
            string cname = bco.Name;
            // Running totals for the balance and Total rows. flTotalIGSTRate sums the Amount
            // column (Total_Amount) and flTotalSGSTRate sums the SGST amount column, while col9,
            // col11 and col14 feed the IGST, CGST and grand totals; rate columns are never summed.
            double flTotalIgstAmt = 0, flTotalCgstAmt = 0, flTotalSgstAmt = 0, flTotalIGSTRate = 0, flTotalCGSTRate = 0, flTotalSGSTRate = 0, flTotalGrandTotal = 0;
            // Non-empty dates are converted with return_DateFormat before they reach the headers,
            // the procedure and the spreadsheet title; empty strings pass through unchanged.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            int year = 15800;
            //Database Calling
            Database _database = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF rtfDoc;
            rtfDoc = new RTF();
            string col1 = "", col2 = "", col3 = "", col4 = "", col5 = "", col6 = "", col7 = "", col8 = "", col9 = "", col10 = "", col11 = "", col12 = "", col13 = "", col14 = "";
            // ExcelFlag 0 opens the RTF at filepath, applies page settings and writes the heading
            // blocks once up front; any other value builds a 14-column table whose first row holds
            // the column titles.
            if (ExcelFlag == 0)
            {
                #region DEfine RTF
                rtfDoc.Add(ref filepath);
                LeftMargin = "0.5"; RightMargin = "0.5"; TopMargin = "0.4"; BotMargin = "0.4";
                this.pageorientation = 1;
                rtfDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage
                    , ref col136printer, ref samefontforwhole, ref shirnk);

                // The same routine runs with true and then false from the same company name and
                // period, so both of its outputs are written before any table.
                headerFooter_gstTaxcompDC(ref rtfDoc, true, cname, datefrom, dateto, year);
                headerFooter_gstTaxcompDC(ref rtfDoc, false, cname, datefrom, dateto, year);
                // Writes the column-heading row; it is called again after every page break so each
                // page starts with headings.
                headerFooter_gstTaxcomp2DC(ref rtfDoc);

                #endregion
            }
            else
            {
                // Columns z1 to z14 line up with col1 to col14, and every row added to DtChln
                // passes all fourteen values in that order.
                DtChln.Columns.Add("z1");
                DtChln.Columns.Add("z2");
                DtChln.Columns.Add("z3");
                DtChln.Columns.Add("z4");
                DtChln.Columns.Add("z5");
                DtChln.Columns.Add("z6");
                DtChln.Columns.Add("z7");
                DtChln.Columns.Add("z8");
                DtChln.Columns.Add("z9");
                DtChln.Columns.Add("z10");
                DtChln.Columns.Add("z11");
                DtChln.Columns.Add("z12");
                DtChln.Columns.Add("z13");
                DtChln.Columns.Add("z14");
                // The first column title follows the notetype field: 0 gives credit note, anything
                // else debit note; the procedure parameter and the final title read Mnotetype.
                if (notetype == 0)
                {
                    col1 = "Credit Note No.";
                }
                else
                {
                    col1 = "Debit Note No.";
                }
                col2 = "Date";
                col3 = "GSTIN";
                col4 = "Party Name";
                col5 = "Original Bill No";
                col6 = "Bill Date";
                col7 = "Amount";
                col8 = "IGST rate";
                col9 = "IGST Amount";
                col10 = "CGST rate";
                col11 = "CGST Amount";
                col12 = "SGST rate";
                col13 = "SGST Amount";
                col14 = "Bill Amount";
                DtChln.Rows.Add(col1, col2, col3, col4, col5, col6, col7, col8, col9, col10, col11, col12, col13, col14);
            }
            //Data Asssigning
            #endregion
            DataSet ds = new DataSet();
            // nOrder 1 to 5 selects the ORDER BY text sent as @sOrderBy; any other value sends an
            // empty string. Direction is passed separately as ascDsc.
            String orderby = "";
            if (nOrder == 1)
            {
                orderby = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                orderby = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                orderby = " order by DC_Date";
            }
            else if (nOrder == 4)
            {
                orderby = " order by Grand_Total";
            }
            else if (nOrder == 5)
            {
                orderby = " order by DC_no";
            }
            #region Bill Details
            // The case code 0~3~2 is rewritten to 0~2~3 before the call, so the procedure sees one
            // code for both; other codes pass unchanged.
            if (scase.Trim() == "0~3~2")
            { scase = "0~2~3"; }
            cmd2 = _database.GetStoredProcCommand("UspBillOther_Rep");
            _database.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // SoftType must be present in the session: calling ToString on a missing entry throws
            // a NullReferenceException before the query runs.
            _database.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            _database.AddInParameter(cmd2, "@scase", DbType.String, scase);
            _database.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            _database.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            _database.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            _database.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            _database.AddInParameter(cmd2, "@ReportType", DbType.String, "gsttaxDCNOTE");
            _database.AddInParameter(cmd2, "@sOrderBy", DbType.String, orderby);
            _database.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            _database.AddInParameter(cmd2, "@notetype", DbType.Int16, Mnotetype);
            _database.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag equals "1"; otherwise the parameter
            // is left out entirely rather than sent with another value.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                _database.AddInParameter(cmd2, "@ArchiveData", DbType.String, "1");
            }
            // CommandTimeout is in seconds, so 500000 lets the query run about 139 hours before
            // timing out.
            cmd2.CommandTimeout = 500000;
            ds = _database.ExecuteDataSet(cmd2);
            #endregion

            if (ExcelFlag == 0)
            {
                // Fourteen widths, one per column, for the first page's data table. The table
                // opened here stays open for the data rows until a page break or the Total row;
                // size 8 Arial applies to the following rows.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{
                    1000,
                    1000,1800,1400,2700,
                    1100,1200,500,1100,500,
                    1100,500,1100,1200
                    }));
                BottomBorder = TopBorder = true;
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "8";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rtfDoc.FontName(ref FontName);
            }

            Function funcs1 = new Function();
            CalriMex.Pridedor coffn = new CalriMex.Pridedor();
            int cnt = 1;
            int costCenterId = 0;
            int count = 0;
            // First pass: a row with a positive CostCenterID has its DC_no prefixed by the
            // cost-center name, e.g. name North and DC_no 45 become North/45. The DataTable cell
            // itself is changed, so the second pass prints the prefixed number. Convert.ToInt16
            // throws on DBNull or values beyond 32767.
            while (count <= ds.Tables[0].Rows.Count - 1)
            {
                costCenterId = Convert.ToInt16(ds.Tables[0].Rows[count]["CostCenterID"]);
                Company_Id = Convert.ToInt16(ds.Tables[0].Rows[count]["Company_Id"]);
                if (costCenterId > 0)
                {

                    // The row's own Company_Id is passed, so each name lookup uses that row's
                    // company.
                    ds.Tables[0].Rows[count]["DC_no"] = get_CostCenterName(_database, Company_Id, costCenterId) + "/" + ds.Tables[0].Rows[count]["DC_no"].ToString();
                }
                count++;
            }

            int line = 1;
            bool b1;
            count = 0;
            while (count <= ds.Tables[0].Rows.Count - 1)
            {
                #region
                // In spreadsheet mode the inner block is skipped, line keeps growing past 21, and
                // no balance rows or breaks are added to DtChln.
                if (line > 21)
                {
                    if (ExcelFlag == 0)
                    {
                        // The open data table is closed, and a one-row table with TopBotBothBorder
                        // 3 carries the Balance C/F totals before the page break.
                        rtfDoc.EndTable();
                        this.TopBotBothBorder = 3;

                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{
                        1000,
                        1000,1800,2700,1400,1100,1200,500,1100,500,1100,500,1100,1200
                    }));
                        BottomBorder = TopBorder = true;
                        FontSizeRTF = "8";
                        rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                        FontName = "Arial";
                        rtfDoc.FontName(ref FontName);
                       
                        rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        // Only the label and five running totals are filled (columns 6, 7, 9, 11,
                        // 13, 14); the rate columns 8, 10 and 12 stay blank.
                        col1 = col2 = col3 = col4 = col5 = col6 = col7 = col8 = col9 = col10 = col11 = col12 = col13 = col14 = "";
                        col6 = "Balance C/F";
                        col7 = System.Convert.ToString(flTotalIGSTRate);
                        col9 = System.Convert.ToString(flTotalIgstAmt);
                        col11 = System.Convert.ToString(flTotalCgstAmt);
                        col13 = System.Convert.ToString(flTotalSGSTRate);
                        col14 = System.Convert.ToString(flTotalGrandTotal);
                        // ######0.00 gives two decimals, at least one integer digit and no
                        // thousands separator, e.g. 1234.5 becomes 1234.50.
                        col7 = System.Convert.ToDouble(return_Double(col7)).ToString("######0.00");
                        col9 = System.Convert.ToDouble(return_Double(col9)).ToString("######0.00");
                        col11 = System.Convert.ToDouble(return_Double(col11)).ToString("######0.00");
                        col13 = System.Convert.ToDouble(return_Double(col13)).ToString("######0.00");
                        col14 = System.Convert.ToDouble(return_Double(col14)).ToString("######0.00");
                        RTFFunc.PrintInTable11(ref rtfDoc, new object[]{
                    "\\L",col1,
                "\\L",col2,
                "\\L",col3,
                "\\L","\\B",col4,
                "\\L","\\B",   col5,"\\L","\\B",   col6,"\\R","\\B",   col7,
                    "\\R","\\B",col8,
                    "\\R","\\B",col9,"\\R","\\B",col10,
                    "\\R","\\B",col11,"\\R","\\B",col12,
                    "\\R","\\B",col13,"\\R","\\B",col14});
                        rtfDoc.MoveNextRow();
                        rtfDoc.EndTable();

                        // After the break the headings are rewritten and line is reset, so the row
                        // count restarts for the new page.
                        rtfDoc.pagebreak();
                        rtfDoc.NewParaGraph();
                        headerFooter_gstTaxcomp2DC(ref rtfDoc);
                        line = 0;

                        // TopLineDisplay and TopBotBothBorder are reset before the next table
                        // opens, so the brought-forward row and the data rows after it use the
                        // data-table borders instead of the balance-row borders.
                        TopLineDisplay = new short[1];
                        this.TopBotBothBorder = 0;

                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{
                        1000,
                        1000,1800,1400,2700,1100,1200,500,1100,500,1100,500,1100,1200
                    }));
                        BottomBorder = TopBorder = true;
                        rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        col1 = col2 = col3 = col4 = col5 = col6 = col7 = col8 = col9 = col10 = col11 = col12 = col13 = col14 = "";
                        // Balance B/F repeats the totals just printed in Balance C/F, since no
                        // data row comes between them; the following data rows are printed into
                        // this same table.
                        col6 = "Balance B/F";
                        col7 = System.Convert.ToString(flTotalIGSTRate);
                        col9 = System.Convert.ToString(flTotalIgstAmt);
                        col11 = System.Convert.ToString(flTotalCgstAmt);
                        col13 = System.Convert.ToString(flTotalSGSTRate);
                        col14 = System.Convert.ToString(flTotalGrandTotal);
                        col7 = System.Convert.ToDouble(return_Double(col7)).ToString("######0.00");
                        col9 = System.Convert.ToDouble(return_Double(col9)).ToString("######0.00");
                        col11 = System.Convert.ToDouble(return_Double(col11)).ToString("######0.00");
                        col13 = System.Convert.ToDouble(return_Double(col13)).ToString("######0.00");
                        col14 = System.Convert.ToDouble(return_Double(col14)).ToString("######0.00");
                        RTFFunc.PrintInTable11(ref rtfDoc, new object[]{
                    "\\L",col1,
                "\\L",col2,
                "\\L",col3,
                "\\L","\\B",col4,
                "\\L","\\B",   col5,
                    "\\R","\\B",   col6,"\\R","\\B",col7,
                    "\\R","\\B",col8,
                    "\\R","\\B",   col9,"\\R","\\B",  col10,
                    "\\R","\\B", col11,"\\R","\\B",  col12,
                    "\\R","\\B",   col13,"\\R","\\B",  col14});
                        rtfDoc.MoveNextRow();
                    }
                    line++;
                }
                #endregion
                // Columns are read by name from the first result table. DC_Date is converted with
                // no check, so a DBNull there throws.
                string PartyName = Convert.ToString(ds.Tables[0].Rows[count]["PartyName"]);
                cname = Convert.ToString(ds.Tables[0].Rows[count]["CompName"]);
                b1 = false;
                rtfDoc.FontBold(ref b1);
                col1 = Convert.ToString(ds.Tables[0].Rows[count]["DC_no"]);
                col2 = Convert.ToDateTime(ds.Tables[0].Rows[count]["DC_Date"]).ToShortDateString();
                col3 = Convert.ToString(ds.Tables[0].Rows[count]["GstinNo"]);
                col4 = PartyName;
                col5 = Convert.ToString(ds.Tables[0].Rows[count]["bill_no"]);
                // DBNull.ToString() gives an empty string, so a missing bill date prints blank
                // instead of reaching ToDateTime.
                if (ds.Tables[0].Rows[count]["bill_Date"].ToString().Trim() != "")
                { col6 = Convert.ToDateTime(ds.Tables[0].Rows[count]["bill_Date"]).ToShortDateString(); }
                else
                { col6 = ""; }
                
                col7 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[count]["Total_Amount"].ToString())).ToString("######0.00");
                // Rates are printed as stored, with no number formatting, while amounts go through
                // return_Double and ######0.00.
                col8 = ds.Tables[0].Rows[count]["IGST_Rate"].ToString();
                col9 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[count]["IGST_Amount"].ToString())).ToString("######0.00");
                col10 = ds.Tables[0].Rows[count]["CGST_Rate"].ToString();
                col11 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[count]["CGST_Amount"].ToString())).ToString("######0.00");
                col12 = ds.Tables[0].Rows[count]["SGST_Rate"].ToString();
                col13 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[count]["SGST_Amount"].ToString())).ToString("######0.00");
                col14 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[count]["Grand_Total"].ToString())).ToString("######0.00");
                /// Calculate Total Amount
                flTotalIGSTRate = flTotalIGSTRate + Convert.ToDouble(return_Double(col7));
                // Totals read back the formatted column strings, so each row adds its value
                // rounded to two decimals: IGST amounts 1.234 and 1.234 add to 2.46, not 2.468
                // rounded to 2.47. This runs before the zero blanking below, which empties col9,
                // col11 and col13.
                flTotalIgstAmt = flTotalIgstAmt + Convert.ToDouble(return_Double(col9));
                flTotalCgstAmt = flTotalCgstAmt + Convert.ToDouble(return_Double(col11));
                flTotalSGSTRate = flTotalSGSTRate + Convert.ToDouble(return_Double(col13));
                flTotalGrandTotal = flTotalGrandTotal + Convert.ToDouble(return_Double(col14));
                ///end
                if (ExcelFlag == 0)
                {
                    // RTF only: when a tax amount formats as 0.00, 0 or empty, both its rate and
                    // amount cells are blanked. For example IGST_Amount 0 gives "0.00", so the
                    // IGST rate and amount print empty, while the spreadsheet keeps the zeros.
                    if (col9.Trim() == "0.00" || col9.Trim() == "0" || col9.Trim() == "")
                    { col8 = col9 = ""; }
                    if (col11.Trim() == "0.00" || col11.Trim() == "0" || col11.Trim() == "")
                    { col10 = col11 = ""; }
                    if (col13.Trim() == "0.00" || col13.Trim() == "0" || col13.Trim() == "")
                    { col12 = col13 = ""; }
                    // Text columns 1 to 6 are preceded by \L and numeric columns 7 to 14 by \R;
                    // unlike the balance and Total rows, no \B token is passed.
                    RTFFunc.PrintInTable11(ref rtfDoc, new object[]{
                    "\\L",col1,
                    "\\L",col2,
                    "\\L",col3,
                    "\\L",col4,
                    "\\L",   col5,
                    "\\L",   col6,
                    "\\R",   col7,
                    "\\R",col8,
                    "\\R",col9,
                    "\\R",col10,
                    "\\R",col11,
                    "\\R",col12,
                    "\\R",col13,
                    "\\R",col14});

                    rtfDoc.MoveNextRow();
                }
                else
                {
                    // Spreadsheet rows keep every value, including zero tax cells and rates as
                    // stored.
                    DtChln.Rows.Add(col1, col2, col3, col4, col5, col6, col7, col8, col9, col10, col11, col12, col13, col14);
                }
                line++;
                cnt++;
                count++;
            }
            // The Total row is built the same way as the balance rows from the final running
            // totals; with no result rows every total starts from 0 and prints as 0.00.
            col1 = col2 = col3 = col4 = col5 = col6 = col7 = col8 = col9 = col10 = col11 = col12 = col13 = col14 = "";
            col6 = "Total";
            col7 = System.Convert.ToString(flTotalIGSTRate);
            col9 = System.Convert.ToString(flTotalIgstAmt);
            col11 = System.Convert.ToString(flTotalCgstAmt);
            col13 = System.Convert.ToString(flTotalSGSTRate);
            col14 = System.Convert.ToString(flTotalGrandTotal);
            col7 = System.Convert.ToDouble(return_Double(col7)).ToString("######0.00");
            col9 = System.Convert.ToDouble(return_Double(col9)).ToString("######0.00");
            col11 = System.Convert.ToDouble(return_Double(col11)).ToString("######0.00");
            col13 = System.Convert.ToDouble(return_Double(col13)).ToString("######0.00");
            col14 = System.Convert.ToDouble(return_Double(col14)).ToString("######0.00");
            if (ExcelFlag == 0) // 0 for RTf
            {
                // The Total row is printed in its own one-row table with TopBotBothBorder 3 and
                // bold on, and that table is ended right after the row.
                this.TopBotBothBorder = 3;

                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{
                        1000,
                        1000,1800,2700,1400,1100,1200,500,1100,500,1100,500,1100,1200
                    }));

                FontSizeRTF = "8";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                FontName = "Arial";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                b1 = true;
                rtfDoc.FontBold(ref b1);
                b1 = true;
                rtfDoc.FontBold(ref b1);
                RTFFunc.PrintInTable11(ref rtfDoc, new object[]{
                    "\\L",col1,
                "\\L",col2,
                "\\L",col3,
                "\\L","\\B",col4,
                "\\L","\\B",   col5,"\\L","\\B",   col6,"\\R","\\B",   col7,
                    "\\R","\\B",col8,
                    "\\R","\\B",col9,"\\R","\\B",col10,
                    "\\R","\\B",col11,"\\R","\\B",col12,
                    "\\R","\\B",col13,"\\R","\\B",col14});
                rtfDoc.MoveNextRow();
                rtfDoc.EndTable();
            }
            else
            {
                DtChln.Rows.Add(col1, col2, col3, col4, col5, col6, col7, col8, col9, col10, col11, col12, col13, col14);
            }
            
            if (ExcelFlag == 0)
            {
                // The caller receives whatever CloseRTFweb returns after finishing the document.
                return comanFunc.CloseRTFweb(ref rtfDoc);
            }
            else
            {
                // Spreadsheet mode hands everything over through the session: a fixed first
                // heading, a title built from Mnotetype and the converted dates, fourteen
                // tilde-separated widths matching z1 to z14, and DtChln with its title row, data
                // rows and Total row.
                HttpContext.Current.Session["exheader1"] = "All Company";
                if (Mnotetype == 0)
                    col1 = "Credit";
                else
                    col1 = "Debit";
                // For example, Mnotetype 0 with dates A and B gives the title "Credit Note Detail
                // for the period from A To B".
                col1 = col1 + " Note Detail  for the period from " + datefrom + " To " + dateto;
                HttpContext.Current.Session["exheader"] = col1;
                HttpContext.Current.Session["exColwidth"] = "10~15~20~15~40~15~15~15~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = DtChln;
                return "";
            }
        }
    }
}
