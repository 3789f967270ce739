/*
 * Produces a report of each bill's GST amounts for a date range, either as an RTF document or,
 * when the class field ExcelFlag is non-zero, as a 14-column DataTable for export. It runs the
 * stored procedure UspBillOther_Rep with ordering, case, cost-center and archive options, then
 * prefixes bill numbers with cost-center names. It walks the first result table, formats each
 * row's amounts and keeps running totals, and reads HSN codes from the second result table. In RTF
 * mode it starts a new page after every 21 data rows, with carried-forward and brought-forward
 * balance rows, and it ends with a bold total row. In Excel mode it puts the table and its header
 * texts in the session instead.
 */
using System;
using System.Security.Principal;
using System.Data;
using System.Data.OleDb;
using System.Web;
using RTFDoc;
using CO_DocLib;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns the text from CloseRTFweb in RTF mode, or an empty string in Excel mode, where
        /// the caller must read the result from Session["DtChln"]; filepath is handed to RTFObj.Add
        /// as the target document.
        /// </summary>
        public string Print_GSTTaxComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            DataTable dt = new DataTable("TblGrd");
            // The company name found for Company_Id is the one passed to the page header and
            // footer.
            BillCom comObj = new BillCom(Company_Id, "GETDETAILS");
            string str1 = comObj.Name; double sum1 = 0;
            double igstamtsum = sum1;
            double cgstamtsum = sum1;
            double sgstamtsum = sum1;
            double grandtotalsum = sum1;
            double totalsum = sum1;

            int i;
            bool break_page_flag = false;
            // Each date is reformatted only when it is non-empty, so an empty date reaches the
            // stored procedure and the Excel heading as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            int no_char = 15800;
            Database objDatabase = new Function().GetDatabaseConnection(0,0);
            RTFDoc.RTF RTFObj = new RTFDoc.RTF();
            string partyName = ""; string col1 = partyName; string col2 = partyName; string col3 = partyName; string col4 = partyName; string col5 = partyName, col6 = partyName, col7 = partyName, col8 = partyName, col9 = partyName, col10 = partyName, col11 = partyName, col12 = partyName, col13 = partyName, col14 = partyName;
            // ExcelFlag picks the output mode here and at every later branch, so both branches
            // must keep producing the same 14 columns in the same order.
            if (ExcelFlag == 0)
            {
                RTFObj.Add(ref filepath); LeftMargin = "0.5"; RightMargin = "0.5"; TopMargin = "0.4"; BotMargin = "0.4";
                pageorientation = 1;
                RTFObj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header/footer helper runs first with true and then with false, before the
                // column heading from headerFooter_gstTaxcomp2; the same heading helper runs again
                // after every page break.
                headerFooter_gstTaxcomp(ref RTFObj, true, str1, datefrom, dateto, no_char);
                headerFooter_gstTaxcomp(ref RTFObj, false, str1, datefrom, dateto, no_char);
                headerFooter_gstTaxcomp2(ref RTFObj);
            }
            else
            {
                // The column names z1 to z14 are only placeholders: the real captions go in as the
                // first data row, so the exported sheet's heading is an ordinary row and every
                // later row must follow this column order.
                DataColumn col_des1;
                col_des1 = new DataColumn("z1"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z2"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z3"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z4"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z5"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z6"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z7"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z8"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z9"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z10"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z11"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z12"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z13"); dt.Columns.Add(col_des1);
                col_des1 = new DataColumn("z14"); dt.Columns.Add(col_des1);
                col1 = "Bill No."; col2 = "Date"; col3 = "GSTIN";
                col4 = "Place of supply"; col5 = "Party Name"; col6 = "HSN/SAC code"; col7 = "Amount";
                col8 = "IGST rate"; col9 = "IGST Amount"; col10 = "CGST rate"; col11 = "CGST Amount"; col12 = "SGST rate";
                col13 = "SGST Amount"; col14 = "Bill Amount";

                dt.Rows.Add(new object[] { col1, col2, col3, col4, col5, col6, col7, col8, col9, col10, col11, col12, col13, col14 });
            }
            // cmd2 is a class field, so the command built here is shared state of the instance.
            DataSet tbl = new DataSet(); cmd2 = objDatabase.GetStoredProcCommand("UspBillOther_Rep");
            String orderby = "";

            // nOrder values 1 to 5 become an ORDER BY clause sent as @sOrderBy; any other value
            // sends an empty string, and the direction travels separately in @ascDsc.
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
                orderby = " order by Bill_Date";
            }
            else if (nOrder == 4)
            {
                orderby = " order by Grand_Total";
            }
            else if (nOrder == 5)
            {
                orderby = " order by bill_no";
            }

            // Only the trimmed value "0~3~2" is rewritten, to "0~2~3"; any other scase is sent
            // unchanged, including its surrounding spaces.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            objDatabase.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must be set, because calling ToString on a missing session value
            // throws a NullReferenceException.
            objDatabase.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            objDatabase.AddInParameter(cmd2, "@scase", DbType.String, scase);
            objDatabase.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            objDatabase.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            objDatabase.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            objDatabase.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            objDatabase.AddInParameter(cmd2, "@ReportType", DbType.String, "gsttax");
            objDatabase.AddInParameter(cmd2, "@sOrderBy", DbType.String, orderby);
            objDatabase.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            objDatabase.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag is exactly "1"; otherwise the
            // parameter is not sent at all.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                objDatabase.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so this allows a very long-running query.
            cmd2.CommandTimeout = 500000;
            // The code expects at least two result tables: Tables[0] holds one row per bill and
            // Tables[1] is searched for HSN codes.
            tbl = objDatabase.ExecuteDataSet(cmd2);
            if (ExcelFlag == 0)
            {
                // There are 14 widths, one per column, summing to 16200; the same list is repeated
                // at every table restart below, so a width change has to be made in all four
                // places.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{1000, 1000, 1800, 1400, 2700, 1100, 1200, 500, 1100,500, 1100,500, 1100, 1200}));
                BottomBorder = TopBorder = true;
                RTFObj.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "8";
                RTFObj.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial"; RTFObj.FontName(ref FontName);
            }

            new Function();
            new CalriMex.Pridedor();

            int pageno = 1;
            int costc = 0;
            // This first pass rewrites Bill_No in place before anything is printed or exported, so
            // that every output shows the prefixed number. A row with CostCenterID 3 and Bill_No
            // 17 becomes "<name of center 3>/17", and rows with 0 keep the plain number.
            // Company_Id is overwritten with each row's company so that the name lookup uses the
            // bill's own company.
            for (i = 0; i <= tbl.Tables[0].Rows.Count - 1; i += 1)
            {

                costc = Convert.ToInt16(tbl.Tables[0].Rows[i]["CostCenterID"]);
                Company_Id = Convert.ToInt16(tbl.Tables[0].Rows[i]["Company_Id"]);
                if (costc > 0)
                {
                    tbl.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(objDatabase, Company_Id, costc) + "/" + tbl.Tables[0].Rows[i]["Bill_No"];
                }
            }
            // linecount counts the lines on the current RTF page. Starting at 1, it reaches 22
            // after 21 data rows, and the check before the next row then breaks the page.
            int linecount = 1;
            for (i = 0; i <= tbl.Tables[0].Rows.Count - 1; i += 1)
            {
                // Excel output has no pages, so the break is skipped there. In RTF mode the totals
                // at this point cover only the rows already printed, because the current row is
                // added to the sums after this block.
                if (linecount > 21 && ExcelFlag == 0)
                {
                    RTFObj.EndTable();
                    // Border mode 3 applies to the one-row "Balance C/F" table, which shows the
                    // running totals before the page break.
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{ 1000, 1000, 1800, 1400, 2700, 1100, 1200, 500, 1100, 500, 1100, 500, 1100, 1200 }));
                    BottomBorder = TopBorder = true;
                    FontSizeRTF = "8"; RTFObj.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial"; RTFObj.FontName(ref FontName);
                    RTFObj.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    col1 = col2 = col3 = col4 = col5 = col6 = col7 = col8 = col9 = col10 = col11 = col12 = col13 = col14 = "";
                    col6 = "Balance C/F";
                    col7 = Convert.ToString(totalsum); col9 = Convert.ToString(igstamtsum); col11 = Convert.ToString(cgstamtsum);
                    col13 = Convert.ToString(sgstamtsum); col14 = Convert.ToString(grandtotalsum);
                    // Each total is turned into a string, parsed back through return_Double and
                    // formatted with "######0.00": two decimals, no thousands separator and at
                    // least one integer digit, so 1234.5 prints as "1234.50" and 0 as "0.00".
                    col7 = Convert.ToDouble(return_Double(col7)).ToString("######0.00"); col9 = Convert.ToDouble(return_Double(col9)).ToString("######0.00"); col11 = Convert.ToDouble(return_Double(col11)).ToString("######0.00");
                    col13 = Convert.ToDouble(return_Double(col13)).ToString("######0.00"); col14 = Convert.ToDouble(return_Double(col14)).ToString("######0.00");
                    RTFFunc.PrintInTable11(ref RTFObj, new object[]{"\\L", col1, "\\L", col2, "\\L", col3, "\\L", "\\B", col4, "\\L", "\\B", col5, "\\L", "\\B", col6, "\\R", "\\B" ,col7,"\\R", "\\B", col8, "\\R", "\\B", col9,"\\R", "\\B", col10, "\\R","\\B",col11,"\\R", "\\B", col12, "\\R", "\\B", col13, "\\R","\\B", col14});
                    RTFObj.MoveNextRow();
                    RTFObj.EndTable();
                    RTFObj.pagebreak();
                    RTFObj.NewParaGraph();
                    headerFooter_gstTaxcomp2(ref RTFObj);
                    // linecount is reset to 0 and the brought-forward row below raises it to 1, so
                    // every later page also holds 21 data rows. TopLineDisplay and
                    // TopBotBothBorder are reset so that the following data rows get their normal
                    // borders.
                    linecount = 0; TopLineDisplay = new short[1]; TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{ 1000, 1000, 1800, 1400, 2700, 1100, 1200, 500, 1100, 500, 1100, 500, 1100, 1200}));
                    BottomBorder = TopBorder = true;
                    RTFObj.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    col1 = col2 = col3 = col4 = col5 = col6 = col7 = col8 = col9 = col10 = col11 = col12 = col13 = col14 = "";
                    // The brought-forward row repeats the same totals as the carried-forward row
                    // at the top of the new page's table.
                    col6 = "Balance B/F"; col7 = Convert.ToString(totalsum); col9 = Convert.ToString(igstamtsum); col11 = Convert.ToString(cgstamtsum);
                    col13 = Convert.ToString(sgstamtsum); col14 = Convert.ToString(grandtotalsum);
                    col7 = Convert.ToDouble(return_Double(col7)).ToString("######0.00"); col9 = Convert.ToDouble(return_Double(col9)).ToString("######0.00");
                    col11 = Convert.ToDouble(return_Double(col11)).ToString("######0.00");
                    col13 = Convert.ToDouble(return_Double(col13)).ToString("######0.00"); col14 = Convert.ToDouble(return_Double(col14)).ToString("######0.00");
                    RTFFunc.PrintInTable11(ref RTFObj, new object[]{"\\L", col1, "\\L", col2, "\\L", col3, "\\L", "\\B", col4, "\\L", "\\B", col5, "\\R", "\\B", col6, "\\R", "\\B" ,col7,"\\R", "\\B", col8, "\\R", "\\B", col9,"\\R", "\\B", col10, "\\R","\\B",col11,"\\R", "\\B", col12, "\\R", "\\B", col13, "\\R","\\B", col14});
                    RTFObj.MoveNextRow();linecount++;

                }

                partyName = Convert.ToString(tbl.Tables[0].Rows[i]["PartyName"]);
                str1 = Convert.ToString(tbl.Tables[0].Rows[i]["CompName"]);
                // The flag is cleared so that data rows print in normal weight after the bold
                // balance rows; FontBold takes it by reference.
                break_page_flag = false;
                RTFObj.FontBold(ref break_page_flag);
                col1 = Convert.ToString(tbl.Tables[0].Rows[i]["Bill_No"]);
                // ToShortDateString uses the current thread culture, so the date format follows
                // the server's culture settings.
                col2 = Convert.ToDateTime(tbl.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                col3 = Convert.ToString(tbl.Tables[0].Rows[i]["GstinNo"]);
                col4 = Convert.ToString(tbl.Tables[0].Rows[i]["place_ofsupply"]);
                col5 = partyName;
                // The HSN/SAC text is looked up in the second result table by this row's bill_id.
                col6 = getHsncodefrombill(tbl.Tables[0].Rows[i]["bill_id"].ToString(), tbl.Tables[1]);
                // Amounts are parsed with return_Double and rounded to two decimals, while the
                // rates below are copied as raw strings.
                col7 = Convert.ToDouble(return_Double(tbl.Tables[0].Rows[i]["Total_Amount"].ToString())).ToString("######0.00");
                col8 = tbl.Tables[0].Rows[i]["IGST_Rate"].ToString();
                col9 = Convert.ToDouble(return_Double(tbl.Tables[0].Rows[i]["IGST_Amount"].ToString())).ToString("######0.00");
                col10 = tbl.Tables[0].Rows[i]["CGST_Rate"].ToString();
                col11 = Convert.ToDouble(return_Double(tbl.Tables[0].Rows[i]["CGST_Amount"].ToString())).ToString("######0.00");
                col12 = tbl.Tables[0].Rows[i]["SGST_Rate"].ToString();
                col13 = Convert.ToDouble(return_Double(tbl.Tables[0].Rows[i]["SGST_Amount"].ToString())).ToString("######0.00");
                col14 = Convert.ToDouble(return_Double(tbl.Tables[0].Rows[i]["Grand_Total"].ToString())).ToString("######0.00");
                // The totals add the formatted two-decimal strings parsed back again, so each
                // total equals the sum of the values shown on the rows.
                totalsum = totalsum + Convert.ToDouble(return_Double(col7));
                igstamtsum = igstamtsum + Convert.ToDouble(return_Double(col9));
                cgstamtsum = cgstamtsum + Convert.ToDouble(return_Double(col11));
                sgstamtsum = sgstamtsum + Convert.ToDouble(return_Double(col13));
                grandtotalsum = grandtotalsum + Convert.ToDouble(return_Double(col14));


                // In RTF mode, a tax whose amount is zero or empty has both its rate and amount
                // cells blanked. This happens after the totals are updated, so the sums are
                // unaffected, and the Excel output keeps the zeros.
                if (ExcelFlag == 0)
                {
                    if (col9.Trim() == "0.00" || col9.Trim() == "0" || col9.Trim() == "")
                    {
                        col8 = col9 = "";
                    }
                    if (col11.Trim() == "0.00" || col11.Trim() == "0" || col11.Trim() == "")
                    {
                        col10 = col11 = "";
                    }
                    if (col13.Trim() == "0.00" || col13.Trim() == "0" || col13.Trim() == "")
                    {
                        col12 = col13 = "";
                    }

                    RTFFunc.PrintInTable11(ref RTFObj, new object[]{"\\L", col1, "\\L", col2, "\\L", col3, "\\L", col4, "\\L", col5, "\\L", col6, "\\R", col7, "\\R", col8, "\\R", col9,"\\R", col10,"\\R",col11,"\\R", col12, "\\R", col13,"\\R", col14});
                    RTFObj.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(new object[]{col1,col2,col3,col4,col5,col6,col7,col8,col9,col10,col11,col12,col13,col14});
                }

                linecount += 1; pageno += 1;
            }
            // The total row is built from the final sums. With no bill rows, every total still
            // prints as "0.00" because the sums start at zero.
            col1 = col2 = col3 = col4 = col5 = col6 = col7 = col8 = col9 = col10 = col11 = col12 = col13 = col14 = "";
            col6 = "Total";
            col7 = Convert.ToString(totalsum); col9 = Convert.ToString(igstamtsum); col11 = Convert.ToString(cgstamtsum);
            col13 = Convert.ToString(sgstamtsum); col14 = Convert.ToString(grandtotalsum);
            col7 = Convert.ToDouble(return_Double(col7)).ToString("######0.00"); col9 = Convert.ToDouble(return_Double(col9)).ToString("######0.00"); col11 = Convert.ToDouble(return_Double(col11)).ToString("######0.00");
            col13 = Convert.ToDouble(return_Double(col13)).ToString("######0.00"); col14 = Convert.ToDouble(return_Double(col14)).ToString("######0.00");
            // The RTF total row goes into its own table with border mode 3 and bold text, and
            // EndTable then closes the document body before CloseRTFweb.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{ 1000, 1000, 1800, 1400, 2700, 1100, 1200, 500, 1100, 500, 1100, 500, 1100, 1200}));

                FontSizeRTF = "8"; RTFObj.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial"; RTFObj.FontName(ref FontName);
                RTFObj.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                break_page_flag = true;
                RTFObj.FontBold(ref break_page_flag);
                break_page_flag = true;
                RTFObj.FontBold(ref break_page_flag);
                RTFFunc.PrintInTable11(ref RTFObj, new object[]{"\\L", col1, "\\L", col2, "\\L", col3, "\\L", "\\B", col4, "\\L", "\\B", col5, "\\L", "\\B", col6, "\\R", "\\B", col7, "\\R", "\\B", col8, "\\R", "\\B", col9, "\\R", "\\B", col10, "\\R", "\\B", col11, "\\R", "\\B", col12, "\\R", "\\B", col13, "\\R", "\\B", col14});
                RTFObj.MoveNextRow();
                RTFObj.EndTable();
            }
            else
            {
                 // In Excel mode the total row becomes the table's last row, after the caption row
                 // and the data rows.
                 dt.Rows.Add(new object[]{col1,col2,col3,col4,col5,col6,col7,col8,col9,col10,col11,col12,col13,col14});
            }
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref RTFObj);
            }
            else
            {
                // These session values are read by the export step. The period text uses the
                // reformatted dates, and the width list has 14 "~"-separated entries matching the
                // 14 columns.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "GST Tax Detail  for the period from " + datefrom + " To " + dateto;
                HttpContext.Current.Session["exColwidth"] = "10~15~20~15~40~15~15~15~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }
    }
}
