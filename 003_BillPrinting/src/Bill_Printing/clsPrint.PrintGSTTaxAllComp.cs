/*
 * Produces a GST tax detail report for a date range across companies. The ExcelFlag field selects
 * the output: an RTF document, or a DataTable left in session for spreadsheet export. It calls the
 * UspBillOther_Rep stored procedure and prefixes bill numbers with a cost-centre name where a row
 * has one. It then walks the bill rows, keeping running totals of the amount columns. In RTF mode
 * each page holds 21 bills in 16-column tables, with a Balance C/F row before each page break and
 * a Balance B/F row after it, and both outputs end with a Total row. The method relies on class
 * fields shared with other parts of clsPrint, such as ExcelFlag, cmd2, Colwidth and the border,
 * margin and font settings.
 */
using System;
using System.Linq;
using System.Web;
using CalriMex;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Web.UI;
using CalriMex.Function;
using System.Web.Security;
using System.Security.Cryptography;
using RTFDoc;
using CO_DocLib;


namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns the CloseRTFweb result in RTF mode and an empty string in Excel mode. nOrder
        /// picks the sort column, with values 1 to 5 recognised. bCompwise puts CompName ahead of
        /// that column, which groups each company's bills together.
        /// </summary>
        public string Print_GSTTaxAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            clsComman objc = new clsComman();
            DataTable TblGrd = new DataTable("TblGrd");
            string CompName = "";
            // Running totals are matched to the printed columns by position: tamt sums column 9,
            // cgsttot column 11 (IGST Amount), sgsttot column 13 (CGST Amount), gsttot column 15
            // (SGST Amount) and grdtot column 16. The carry and total rows put them back in those
            // same cells.
            double tamt = 0;
            double gsttot = 0;
            double cgsttot = 0;
            double sgsttot = 0;
            double grdtot = 0;
            bool FontBold;


            // Only non-empty dates are converted. An empty date reaches the procedure and the
            // Excel header as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            // Width handed to the header routine. The table columns below are sized separately.
            int Wwidth = 15800;
            CalriMex.Function.Function FunClass = new CalriMex.Function.Function();
            Database oDb = FunClass.GetDatabaseConnection(Convert.ToUInt16(0), Convert.ToUInt16(0));

            RTF oWordRtf = new RTF();
            // The sixteen cell values of whichever row is being built. The same variables are
            // reused for data, carry-forward, brought-forward and total rows, so every such row
            // clears them first.
            string z1 = "", z2 = "", z3 = "", z4 = "", z5 = "", z6 = "", z7 = "", z8 = "";
            string z9 = "", z10 = "", z11 = "", z12 = "", z13 = "", z14 = "", z15 = "", z16 = "";

            if (ExcelFlag == 0)
            {
                // Opens the RTF output at filepath. Page settings and headers must be written
                // before any table is added.
                oWordRtf.Add(ref filepath);
                LeftMargin = "0.5"; RightMargin = "0.5"; TopMargin = "0.4"; BotMargin = "0.4";
                pageorientation = 1;
                oWordRtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // The header routine runs twice, once with true and once with false, and the
                // column heading block follows. That heading block is written again after every
                // page break.
                headerFooter_gstTaxAllcomp(ref oWordRtf, true, datefrom, dateto, Wwidth);

                headerFooter_gstTaxAllcomp(ref oWordRtf, false, datefrom, dateto, Wwidth);

                headerFooter_gstTaxAllcomp2(ref oWordRtf);
            }
            else
            {
                // Excel mode: sixteen columns named z1 to z16, whose first row holds the column
                // captions. Consumers of the table must therefore treat row 0 as the heading row.
                TblGrd.Columns.Add("z1");
                TblGrd.Columns.Add("z2");
                TblGrd.Columns.Add("z3");
                TblGrd.Columns.Add("z4");
                TblGrd.Columns.Add("z5");
                TblGrd.Columns.Add("z6");
                TblGrd.Columns.Add("z7");
                TblGrd.Columns.Add("z8");
                TblGrd.Columns.Add("z9");
                TblGrd.Columns.Add("z10");
                TblGrd.Columns.Add("z11");
                TblGrd.Columns.Add("z12");
                TblGrd.Columns.Add("z13");
                TblGrd.Columns.Add("z14");
                TblGrd.Columns.Add("z15");
                TblGrd.Columns.Add("z16");

                string hz1 = "Codeno";
                string hz2 = "Party Name";
                string hz3 = "GSTIN";
                string hz4 = "Comp.";
                string hz5 = "Bill No.";
                string hz6 = "Date";
                string hz7 = "HSN/SAC code";
                string hz8 = "Place"+Environment.NewLine+"of supply";
                string hz9 = "Amount";
                string hz10 = "IGST rate";
                string hz11 = "IGST Amount";
                string hz12 = "CGST rate";
                string hz13 = "CGST Amount";
                string hz14 = "SGST rate";
                string hz15 = "SGST Amount";
                string hz16 = "Bill Amount";
                TblGrd.Rows.Add(hz1, hz2, hz3, hz4,hz5, hz6, hz7, hz8, hz9, hz10, hz11, hz12, hz13,hz14,hz15,hz16);
            }
            DataSet ds = new DataSet();
            string orderby = "";
            // Builds ORDER BY text that is passed to the procedure as @sOrderBy, so the sorting is
            // done on the server. For example, bCompwise true with nOrder 3 gives " order by
            // CompName,Bill_Date". An nOrder outside 1 to 5 leaves the text empty.
            if (bCompwise == false)
            {
                if (nOrder == 1)
                {
                   orderby=" order by CodeNo" ;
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
            }
            else
            {
                if(nOrder==1)
                {
                    orderby = " order by CompName,CodeNo";
                }
                else if (nOrder == 2)
                {
                    orderby = " order by CompName,PartyName";
                }
                else if (nOrder == 3)
                {
                    orderby = " order by CompName,Bill_Date";
                }
                else if (nOrder == 4)
                {
                    orderby = " order by CompName,Grand_Total";
                }
                else if (nOrder == 5)
                {
                    orderby = " order by CompName,bill_no";
                }
            }


            // A scase of "0~3~2" is sent as "0~2~3". Trim is applied only for this comparison, so
            // any other value is passed on exactly as received.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            // cmd2 is a class field, not a local, so it keeps this command after the method
            // returns.
            cmd2 = oDb.GetStoredProcCommand("UspBillOther_Rep");
            oDb.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            // Session["SoftType"] must be set. Calling ToString on a missing entry throws a
            // NullReferenceException.
            oDb.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            oDb.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            oDb.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            oDb.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            oDb.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            oDb.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            oDb.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "gsttax");
            oDb.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, orderby);
            oDb.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

            // @ArchiveData is added only when the session value is "1". In every other case the
            // parameter is left off the command entirely.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    oDb.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String,  1);
                }
            }

            // DbCommand.CommandTimeout is in seconds, so this waits up to 500000 seconds for the
            // procedure.
            cmd2.CommandTimeout = 500000;
            // Table 0 of the result holds one row per bill. Table 1 is searched by bill_id to fill
            // the HSN/SAC cell.
            ds = oDb.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                // Sixteen widths that add up to 16200, one per cell passed to PrintInTable11. Any
                // change to the column count must change this list, the captions and the Excel
                // width string together.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 2000, 1800, 800, 1000, 1000,1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000,1200));                
                
                BottomBorder = TopBorder = true;
                
                oWordRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                                                ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                ref TopBorder, ref BottomBorder, ref LeftBorder,
                                                ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                                ref TableAlignment, ref ColDataAlignment,
                                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                                                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                                                ref strShowShadow);

                FontSizeRTF = "8";
                oWordRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);                

                FontName = "Arial";
                oWordRtf.FontName(ref FontName);
            }

            object[] objVal = new object[100];
            Function fun = new CalriMex.Function.Function();
            CalriMex.Pridedor coffice = new CalriMex.Pridedor();
            int rcount = 1;
            int scostid = 0;

            // The first pass rewrites Bill_No inside the DataSet, so both outputs show the
            // prefixed number. For a row with CostCenterID 4, Bill_No "125" becomes the result of
            // get_CostCenterName for that company and cost centre, followed by "/125".
            // Convert.ToInt16 throws if either id is DBNull or outside the Int16 range.
            for (int j = 0; j <= ds.Tables[0].Rows.Count - 1; j++)
            {
                scostid =Convert.ToInt16(ds.Tables[0].Rows[j]["CostCenterID"]);
                int nCompid = Convert.ToInt16(ds.Tables[0].Rows[j]["Company_Id"]);
                if (scostid > 0)
                {
                    ds.Tables[0].Rows[j]["Bill_No"] = get_CostCenterName(oDb, nCompid, scostid) + "/" + ds.Tables[0].Rows[j]["Bill_No"].ToString();
                }
            }


            
            // ctr counts the rows printed in the current RTF page's table. It starts at 1, so the
            // break fires when the 22nd bill comes up, leaving 21 bills on the first page.
            int ctr = 1;
            for (int RowCnt = 0; RowCnt <= ds.Tables[0].Rows.Count - 1; RowCnt++)
            {
                // The break is checked before a row is printed, so it happens only when another
                // bill follows. The last page therefore ends with the Total row instead of a
                // Balance C/F row.
                if (ctr>21  && ExcelFlag==0)
                {
                    // Closes the data table and opens a one-row table for the carried balance.
                    // TopBotBothBorder 3 is the same setting the Total table uses.
                    oWordRtf.EndTable();                    
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000,1200));
                    BottomBorder = TopBorder = true;
                    FontSizeRTF = "8";
                    oWordRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    oWordRtf.FontName(ref FontName);

                    oWordRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                                                ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                ref TopBorder, ref BottomBorder, ref LeftBorder,
                                                ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                                ref TableAlignment, ref ColDataAlignment,
                                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                                                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                                                ref strShowShadow);

                    string newrow = "";
                    z1 = z2 = z3 = z4 = z5 = z6 = z7 = z8 = z9 = z10 = z11 = z12 = z13 = z14 = z15 = z16 = newrow;

                    // These totals exclude the current bill, whose amounts are added only after
                    // this block. Balance C/F and the Balance B/F that follows therefore both
                    // equal the sum of the rows already printed.
                    z8 = "Balance C/F";
                    z9 = System.Convert.ToString(tamt);
                    z11 = Convert.ToString(cgsttot);
                    z13 = System.Convert.ToString(sgsttot);
                    z15 = System.Convert.ToString(gsttot);
                    z16 = System.Convert.ToString(grdtot);

                    // Round-trips each total through return_Double and "######0.00", which gives
                    // two decimals with no grouping. For example, 1234.5 becomes "1234.50".
                    z9 = System.Convert.ToDouble(return_Double(z9)).ToString("######0.00");
                    z11 = System.Convert.ToDouble(return_Double(z11)).ToString("######0.00");
                    z13 = System.Convert.ToDouble(return_Double(z13)).ToString("######0.00");
                    z15 = System.Convert.ToDouble(return_Double(z15)).ToString("######0.00");
                    z16 = System.Convert.ToDouble(return_Double(z16)).ToString("######0.00");
                             

                    // Each cell is preceded by an alignment code. From column 4 onwards the
                    // summary rows also pass "\\B", which the data rows omit. z11 and z13 are
                    // printed as plain two-decimal text, while the other amount cells go through
                    // FormatAmount.
                    RTFFunc.PrintInTable11(ref oWordRtf, "\\L", z1, "\\L", z2, "\\L", z3, "\\L", "\\B", z4, "\\L", "\\B", z5,
                                    "\\L", "\\B", z6, "\\L", "\\B", z7, "\\L", "\\B", z8,
                                    "\\R", "\\B", objc.FormatAmount(z9, false, ""), "\\R", "\\B", objc.FormatAmount(z10, false, ""),
                                    "\\R", "\\B", z11,"\\R", "\\B", objc.FormatAmount(z12, false, ""), "\\R", "\\B", z13,
                                    "\\R", "\\B", objc.FormatAmount(z14, false, ""), "\\R", "\\B", objc.FormatAmount(z15, false, ""), "\\R", "\\B", objc.FormatAmount(z16, false, ""));

                    oWordRtf.MoveNextRow();


                    oWordRtf.EndTable();

                    // A page break and a new paragraph come before the heading block, so the
                    // column headings start at the top of the next page.
                    oWordRtf.pagebreak();
                    oWordRtf.NewParaGraph();


                    headerFooter_gstTaxAllcomp2(ref oWordRtf);
                    // ctr is reset to 0. Once the Balance B/F row below adds 1, that row counts as
                    // a page row, and the page takes 21 more bills before the next break.
                    ctr = 0;                    
                    // Resets TopLineDisplay to a one-element array and turns TopBotBothBorder off
                    // for the table that carries Balance B/F. That table is not ended afterwards,
                    // so the following bill rows are appended to it.
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 2000, 1800, 800, 1000, 1000, 1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000, 1200));
                    BottomBorder = TopBorder = true;

                    oWordRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                                                ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                ref TopBorder, ref BottomBorder, ref LeftBorder,
                                                ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                                ref TableAlignment, ref ColDataAlignment,
                                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                                                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                                                ref strShowShadow);


                    string newrow2 = "";
                    z1 = z2 = z3 = z4 = z5 = z6 = z7 = z8 = z9 = z10 = z11 = z12 = z13 = z14 = z15 = z16 = newrow2;

                    // Repeats the carried figures at the top of the new page. The same totals
                    // printed as Balance C/F are reformatted identically.
                    z8 = "Balance B/F";
                    z9 = System.Convert.ToString(tamt);
                    z11 = Convert.ToString(cgsttot);
                    z13 = System.Convert.ToString(sgsttot);
                    z15 = System.Convert.ToString(gsttot);
                    z16 = System.Convert.ToString(grdtot);


                    z9 = System.Convert.ToDouble(return_Double(z9)).ToString("######0.00");
                    z11 = System.Convert.ToDouble(return_Double(z11)).ToString("######0.00");
                    z13 = System.Convert.ToDouble(return_Double(z13)).ToString("######0.00");
                    z15 = System.Convert.ToDouble(return_Double(z15)).ToString("######0.00");
                    z16 = System.Convert.ToDouble(return_Double(z16)).ToString("######0.00");


                    RTFFunc.PrintInTable11(ref oWordRtf, "\\L", z1, "\\L", z2, "\\L", z3, "\\L", "\\B", z4, "\\L", "\\B", z5,
                                    "\\L", "\\B", z6, "\\L", "\\B", z7, "\\L", "\\B", z8,
                                    "\\R", "\\B", objc.FormatAmount(z9, false, ""), "\\R", "\\B", objc.FormatAmount(z10, false, ""),
                                    "\\R", "\\B", z11, "\\R", "\\B", objc.FormatAmount(z12, false, ""), "\\R", "\\B", z13,
                                    "\\R", "\\B", objc.FormatAmount(z14, false, ""), "\\R", "\\B", objc.FormatAmount(z15, false, ""), "\\R", "\\B", objc.FormatAmount(z16, false, ""));

                    oWordRtf.MoveNextRow();


                    ctr++;
                }
                string pname = System.Convert.ToString(ds.Tables[0].Rows[RowCnt]["PartyName"]);
                CompName = System.Convert.ToString(ds.Tables[0].Rows[RowCnt]["CompName"]);

                // Turns bold off before each bill row. The summary rows above rely on the "\\B"
                // code instead.
                FontBold = false;
                oWordRtf.FontBold(ref FontBold);
                
                z1 = System.Convert.ToString(ds.Tables[0].Rows[RowCnt]["codeno"]);
                z2 = pname;
                z3 = System.Convert.ToString(ds.Tables[0].Rows[RowCnt]["GstinNo"]);
                z4 = CompName;

                z5 = System.Convert.ToString(ds.Tables[0].Rows[RowCnt]["Bill_No"]);
                // ToShortDateString follows the current culture, so the date layout depends on the
                // server's culture settings. A DBNull Bill_Date makes ToDateTime throw.
                z6 = System.Convert.ToDateTime(ds.Tables[0].Rows[RowCnt]["Bill_Date"]).ToShortDateString();
                // getHsncodefrombill looks up the HSN/SAC value for this bill_id in the second
                // result table.
                z7 = getHsncodefrombill(ds.Tables[0].Rows[RowCnt]["bill_id"].ToString(), ds.Tables[1]);
                z8 = System.Convert.ToString(ds.Tables[0].Rows[RowCnt]["place_ofsupply"]);
                // Each amount is parsed by return_Double and fixed to two decimals. Rate cells are
                // copied as the raw column text.
                z9 = System.Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowCnt]["Total_Amount"].ToString())).ToString("######0.00");
                z10 = ds.Tables[0].Rows[RowCnt]["IGST_Rate"].ToString();
                z11 = System.Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowCnt]["IGST_Amount"].ToString())).ToString("######0.00");
                z12 = ds.Tables[0].Rows[RowCnt]["CGST_Rate"].ToString();
                z13 = System.Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowCnt]["CGST_Amount"].ToString())).ToString("######0.00");
                z14 = ds.Tables[0].Rows[RowCnt]["SGST_Rate"].ToString();
                z15 = System.Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowCnt]["SGST_Amount"].ToString())).ToString("######0.00");
                z16 = System.Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowCnt]["Grand_Total"].ToString())).ToString("######0.00");

                // Totals are summed from the already rounded two-decimal strings. As a result,
                // each total equals the sum of the values shown in its column, not the sum of the
                // unrounded database values.
                tamt += System.Convert.ToDouble(return_Double(z9));
                cgsttot += System.Convert.ToDouble(return_Double(z11));
                sgsttot += System.Convert.ToDouble(return_Double(z13));
                gsttot += System.Convert.ToDouble(return_Double(z15));
                grdtot += System.Convert.ToDouble(return_Double(z16));

                // In RTF mode only, a tax amount of "0.00", "0" or blank clears both that tax's
                // rate and its amount cell. The Excel rows keep the zeros. The blanking happens
                // after accumulation, so the totals are unaffected.
                if (ExcelFlag == 0)
                {
                    if (z11.Trim() == "0.00" || z11.Trim() == "0" || z11.Trim()=="")
                    {
                        z10 = z11 = "";                        
                    }

                    if (z13.Trim() == "0.00" || z13.Trim() == "0" || z13.Trim()=="")
                    {
                        z12 = z13 = "";
                    }

                    if (z15.Trim() == "0.00" || z15.Trim() == "0" || z15.Trim()=="")
                    {
                        z14 = z15 = "";
                    }

                    // A plain bill row: left-aligned text cells, right-aligned amount cells, and
                    // no "\\B" code.
                    RTFFunc.PrintInTable11(ref oWordRtf, "\\L", z1, "\\L", z2, "\\L", z3, "\\L", z4,
                                   "\\L", z5, "\\L", z6, "\\L", z7, "\\L", z8,
                                   "\\R", objc.FormatAmount(z9, false, ""), "\\R", objc.FormatAmount(z10, false, ""), "\\R", z11,
                                   "\\R", objc.FormatAmount(z12, false, ""), "\\R", z13,
                                   "\\R", objc.FormatAmount(z14, false, ""), "\\R", objc.FormatAmount(z15, false, ""), "\\R", objc.FormatAmount(z16, false, ""));

                    oWordRtf.MoveNextRow();
                }
                else
                {
                    // Excel rows receive the unblanked values in the same sixteen-column order as
                    // the captions.
                    TblGrd.Rows.Add(z1, z2, z3, z4,z5, z6, z7, z8, z9, z10, z11, z12, z13,z14,z15,z16);
                }
                // ctr advances in both modes, but it is read only in the RTF page-break check.
                ctr++;
                rcount++;
            }

                // The Total row is built even when the procedure returns no bills. In that case
                // every total prints as "0.00".
                string newrow3 = "";
                z1 = z2 = z3 = z4 = z5 = z6 = z7 = z8 = z9 = z10 = z11 = z12 = z13 = z14 = z15 = z16 = newrow3;

                z8 = "Total";
                z9 = System.Convert.ToString(tamt);
                z11 = Convert.ToString(cgsttot);
                z13 = System.Convert.ToString(sgsttot);
                z15 = System.Convert.ToString(gsttot);
                z16 = System.Convert.ToString(grdtot);


                z9 = System.Convert.ToDouble(return_Double(z9)).ToString("######0.00");
                z11 = System.Convert.ToDouble(return_Double(z11)).ToString("######0.00");
                z13 = System.Convert.ToDouble(return_Double(z13)).ToString("######0.00");
                z15 = System.Convert.ToDouble(return_Double(z15)).ToString("######0.00");
                z16 = System.Convert.ToDouble(return_Double(z16)).ToString("######0.00");

            // The Total row gets its own one-row table, using the same border setting as the
            // Balance C/F table.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 2000, 1800, 800, 1000, 1000,1000, 1400, 1100, 300, 1000, 300, 1000, 300, 1000,1200));
                FontSizeRTF = "8";
                oWordRtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                
                FontName = "Arial";
                oWordRtf.FontName(ref FontName);
                oWordRtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove,
                                                ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                ref TopBorder, ref BottomBorder, ref LeftBorder,
                                                ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                                ref TableAlignment, ref ColDataAlignment,
                                                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                                                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                                ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,
                                                ref strShowShadow);


                // Bold is switched on before the Total row is printed.
                FontBold = true;
                oWordRtf.FontBold(ref FontBold);
                FontBold = true;
                oWordRtf.FontBold(ref FontBold);

                RTFFunc.PrintInTable11(ref oWordRtf, "\\L", z1, "\\L", z2, "\\L", z3, "\\L", "\\B", z4, "\\L", "\\B", z5,
                                    "\\L", "\\B", z6, "\\L", "\\B", z7, "\\L", "\\B", z8,
                                    "\\R", "\\B", objc.FormatAmount(z9, false, ""), "\\R", "\\B", objc.FormatAmount(z10, false, ""),
                                    "\\R", "\\B", z11, "\\R", "\\B", objc.FormatAmount(z12, false, ""), "\\R", "\\B", z13,
                                    "\\R", "\\B", objc.FormatAmount(z14, false, ""), "\\R", "\\B", objc.FormatAmount(z15, false, ""), "\\R", "\\B", objc.FormatAmount(z16, false, ""));

                oWordRtf.MoveNextRow();


                // Closes the Total table. CloseRTFweb below must run after the last table has been
                // written.
                oWordRtf.EndTable();
            }
            else
            {
                TblGrd.Rows.Add(z1,z2,z3,z4,z5,z6,z7,z8,z9,z10,z11,z12,z13,z14,z15,z16);
            }

                if (ExcelFlag == 0)
                {
                    // The RTF path returns here, so the session keys below are set only for Excel
                    // output.
                    return comanFunc.CloseRTFweb(ref oWordRtf);
                }
                else
                {

                    // Hands the export to whatever reads these session keys. exColwidth lists
                    // sixteen tilde-separated widths, one for each TblGrd column. The period
                    // header shows the dates in their converted form.
                    System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                    System.Web.HttpContext.Current.Session["exheader"] = "GST Tax Detail  for the period from " + datefrom + " To " + dateto;
                    System.Web.HttpContext.Current.Session["exColwidth"] = "10~40~20~15~15~15~15~15~15~15~15~15~15~15~15~16";
                    System.Web.HttpContext.Current.Session["DtChln"] = TblGrd;   
                }

                // The Excel path returns an empty string, and the caller finds the data in
                // Session["DtChln"].
                return "";
        }        

                 
    }
}
