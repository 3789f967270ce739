/*
 * Builds two collection reports from the UspBillCollection_Rep stored procedure. One covers all
 * companies, and the other covers a single company with cash and cheque amounts split out. Each
 * report method reformats the dates and fills the procedure's parameters from its arguments and
 * the web session. It then re-sorts the first returned table through a DataView and walks the rows
 * once, accumulating totals. When ExcelFlag is 0, rows go into an RTF document with a
 * carried-forward and a brought-forward balance row at each page break; otherwise they go into a
 * DataTable left in session with header texts. Both methods share instance fields such as
 * Colwidth, TopLineDisplay, nlineno and cmd2, and DArrwid turns their per-column widths into
 * cumulative edges.
 */
using System;
using System.Web;
using System.Data;
using System.Data.Common;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CO_DocLib;
namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// Produces the all-company collection report. It returns the CloseRTFweb result in RTF
        /// mode, or an empty string after placing the export table in session when ExcelFlag is
        /// nonzero. When nCashflag is true it passes every other argument to
        /// Print_CollectionAllCompNew and returns that result before any query runs here. bCompwise
        /// decides whether rows are grouped by company name ahead of the chosen sort key. bDoss and
        /// bScreen are not read in this method.
        /// </summary>
        public string Print_CollectionAllComp(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool bCompwise, bool nCashflag)
        {
            // Used only in export mode: the first row added holds the column captions and the last
            // holds the totals.
            DataTable dt = new DataTable("TblGrd");
            if (nCashflag == true)
            {
                return Print_CollectionAllCompNew(filepath, CodeNo, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase, bCompwise);
            }
            Int32 i, j;
            // Equals the sum of the nine widths given to DArrwid below (1000 + 1800 + 2*2500 +
            // 5*1600 = 15800) and is handed to the header and footer builder.
            Int32 RowCount = 15800;
            // Counts RTF rows on the current page; the loop starts a new page once it exceeds 20.
            this.nlineno = 0;
            string sqlstr = "";
            bool Status;

            string sLedgerName;
            decimal opbalance;
            opbalance = 0;
            sLedgerName = sqlstr = "";

            // Empty dates pass through unchanged; non-empty ones are reformatted by
            // return_DateFormat before they reach the stored procedure.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0,0);
            RTF rtf = new RTF();

            DataSet mySet = new DataSet();
            string Cmdtextrec = "";
            // The nine cell strings start empty and are reused for caption, data, balance and
            // total rows. Every print or Rows.Add takes them in the fixed order: serial, company,
            // receipt, bills, date, amount, discount, TDS received, TDS pending.
            string csno = Cmdtextrec, col81 = Cmdtextrec, col82 = Cmdtextrec;
            string col92 = Cmdtextrec, col91 = Cmdtextrec, col61 = Cmdtextrec, col62 = Cmdtextrec;
            string col52 = Cmdtextrec, col51 = Cmdtextrec;

            // RTF mode opens the document at filepath, sets 0.6 and 0.4 inch margins with
            // pageorientation forced to 1, writes header and footer, then opens the first
            // nine-column table.
            if (ExcelFlag == 0)
            {
                rtf.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                this.pageorientation = 1;
                rtf.PageSettings(ref(this.pageorientation), ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref(this.col136printer), ref(this.samefontforwhole), ref(this.shirnk));
                // Called once with true and once with false, and both calls come before any table
                // is added.
                this.headerFooter_CollectionAllComp(ref rtf, true, CodeNo, RowCount);
                this.headerFooter_CollectionAllComp(ref rtf, false, CodeNo, RowCount);

                // DArrwid converts the widths into cumulative edges, so the last column ends at
                // 15800.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1800, 2500, 2500, 1600, 1600, 1600, 1600, 1600));
                this.BottomBorder = this.TopBorder = false;
                this.FontSizeRTF = "10";
                rtf.FontSize(ref(this.FontSizeRTF), ref(this.FontSizeDOS));
                this.FontName = "Courier";
                rtf.FontName(ref(this.FontName));
                rtf.AddTable(ref(this.Colwidth), ref(this.LeftLineRemove), ref(this.RightLineRemove), ref(this.TopLineDisplay), ref(this.MergeCols1), ref(this.MergeCols2), ref(this.TopBorder), ref(this.BottomBorder), ref(this.LeftBorder), ref(this.RightBorder), ref(this.ColumnHeight), ref(this.MergeRowNo), ref(this.TableAlignment), ref(this.ColDataAlignment), ref(this.CellLeftMargin), ref(this.CellRightMargin), ref(this.CellTopMargin), ref(this.CellBottomMargin), ref(this.KeepRowtogether), this.inncol, ref(this.MergeValue), ref(this.TopBotBothBorder), ref(this.CellAlignment), this.FontRotateOnMergeRow, ref(this.strShowShadow));
            }
            else
            {
                // Export mode creates nine generic columns z1 to z9 and adds the captions as the
                // first data row, because the grid carries no real headings.
                dt.Columns.Add("z1"); dt.Columns.Add("z2"); dt.Columns.Add("z3");
                dt.Columns.Add("z4"); dt.Columns.Add("z5"); dt.Columns.Add("z6"); dt.Columns.Add("z7");
                dt.Columns.Add("z8"); dt.Columns.Add("z9");

                csno = "S.No.";
                col81 = "Comp.";
                col82 = "Receipt No.";
                col91 = "Bill No.";
                col92 = "Date";
                col61 = "Amount";
                col62 = "Discount";
                col51 = "TDS (Cert. Received)";
                col52 = "TDS (Cert. Pending)";
                dt.Rows.Add(csno, col81, col82, col91, col92, col61, col62, col51, col52);
            }

            // When nRec is 3 no order clause is sent. Otherwise an ORDER BY text without direction
            // is built, and the direction travels separately as @ascDsc. nOrder 1 and 2 give the
            // same clause, and any other nOrder leaves the clause empty.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    sqlstr = sqlstr + " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    sqlstr = sqlstr + " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    sqlstr = sqlstr + " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    sqlstr = sqlstr + " order by grand_total,Receipt_Id";
                }
            }
            // The case code 0~3~2 is rewritten to 0~2~3 so the procedure receives one form for
            // both orderings; other codes pass as given.
            if (scase.Trim() == "0~3~2") { scase = "0~2~3"; }
            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Calls ToString on the SoftType session value, so the session must hold it or a
            // NullReferenceException is thrown before the query runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sqlstr);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectionallcomp");
            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value is the text 1; otherwise the
            // parameter is left out.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            // CommandTimeout is in seconds, so 500000 is about 139 hours rather than the default
            // 30 seconds.
            cmd2.CommandTimeout = 500000;
            mySet = db.ExecuteDataSet(cmd2);
            // Any ascDsc other than 1 gives a descending sort here.
            sLedgerName = ascDsc == 1 ? "ASC" : "DESC";
            CalriMex.Pridedor ClientFn = new CalriMex.Pridedor();
            // These are running totals for the final row; ntotal sums the amounts after TDS
            // received has been added.
            decimal totalTDSPend = 0, totalTds = 0, totaldis = 0, ntotal = 0;

            // j is the printed serial number; it counts data rows only and skips balance rows.
            j = 1;

            DataView dvEmp = new DataView();
            // The view re-sorts locally, so its order decides the printout regardless of the order
            // the procedure returned. If nOrder is outside 1 to 4, no sort is set and the
            // procedure's order stands.
            dvEmp = mySet.Tables[0].DefaultView;
            if (!bCompwise)
            {
                if (nOrder == 1)
                {
                    // In the sort string, the direction applies to the chosen key and Receipt_Id.
                    dvEmp.Sort = "CodeNo " + sLedgerName + ",Receipt_Id " + sLedgerName;
                }
                else if (nOrder == 2)
                {
                    dvEmp.Sort = "CompName " + sLedgerName + ",Receipt_Id " + sLedgerName;
                }
                else if (nOrder == 3)
                {
                    dvEmp.Sort = "Receipt_Date " + sLedgerName + ",Receipt_Id " + sLedgerName;
                }
                else if (nOrder == 4)
                {
                    dvEmp.Sort = "Grand_Total " + sLedgerName;
                }
            }
            else
            {
                // In a DataView sort string a key without ASC or DESC is ascending. In the
                // company-wise sorts below, CompName is therefore always ascending and sLedgerName
                // only affects the key it follows.
                if (nOrder == 1)
                {
                    dvEmp.Sort = "CompName,CodeNo " + sLedgerName;
                }
                else if (nOrder == 2)
                {
                    dvEmp.Sort = "CompName,Receipt_Id " + sLedgerName;
                }
                else if (nOrder == 3)
                {
                    dvEmp.Sort = "CompName,Receipt_Date " + sLedgerName + ",Receipt_Id " + sLedgerName;
                }
                else if (nOrder == 4)
                {
                    dvEmp.Sort = "CompName,Grand_Total " + sLedgerName;
                }
            }
            // One pass over the sorted view: an optional page break, then the row is formatted,
            // added to the totals and emitted.
            for (i = 0; i <= dvEmp.Count - 1; ++i)
            {
                // Checked before each row. The first page holds 21 data rows; later pages hold 20,
                // because the brought-forward row counts as one. Example: after rows 1 to 21
                // nlineno is 21, so row 22 triggers the break. Export mode never breaks.
                if (this.nlineno > 20 && this.ExcelFlag == 0)
                {
                    // Closes the data table and opens a one-row table, with TopBotBothBorder 3 and
                    // TopLineDisplay listing column 6, for the carried-forward row.
                    rtf.EndTable();
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1800, 2500, 2500, 1600, 1600, 1600, 1600, 1600));
                    TopLineDisplay = new Int16[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 6);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtf.FontName(ref FontName);
                    rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                    string dblnk = "";
                    col91 = dblnk;
                    col82 = dblnk;
                    col81 = dblnk;
                    csno = dblnk;
                    // The label sits in the date column and the value in the amount column;
                    // opbalance is the sum of the adjusted amounts emitted so far.
                    col92 = "Balance C/F";
                    col61 = System.Convert.ToString(opbalance);
                    string colen = "";
                    col52 = colen;
                    col51 = colen;
                    col62 = colen;

                    RTFFunc.PrintInTable11(ref rtf, "\\L", csno, "\\L", col81, "\\L", col82, "\\L", col91, "\\R", "\\B", col92, "\\R", col61, "\\R", col62, "\\R", col51, "\\R", col52);
                    rtf.MoveNextRow();
                    rtf.EndTable();
                    // After the page break nlineno restarts at 0, and a fresh data table is opened
                    // with TopBotBothBorder back at 0.
                    rtf.pagebreak();
                    rtf.NewParaGraph();
                    nlineno = 0;

                    TopBotBothBorder = 0;
                    TopLineDisplay = new Int16[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1800, 2500, 2500, 1600, 1600, 1600, 1600, 1600));
                    BottomBorder = TopBorder = false;
                    this.FontSizeRTF = "10";
                    rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    this.FontName = "Courier";
                    rtf.FontName(ref FontName);
                    rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                    string col = "";
                    col91 = col;
                    col82 = col;
                    col81 = col;
                    csno = col;
                    // The brought-forward row repeats the same opbalance at the top of the new
                    // page; it raises nlineno but not j.
                    col92 = "Balance B/F";
                    col61 = Convert.ToString(opbalance);
                    string colen1 = "";
                    col52 = colen1;
                    col51 = colen1;
                    col62 = colen1;
                    RTFFunc.PrintInTable11(ref rtf, "\\L", csno, "\\L", col81, "\\L", col82, "\\L", col91, "\\R", "\\B", col92, "\\R", col61, "\\R", col62, "\\R", col51, "\\R", col52);
                    rtf.MoveNextRow();
                    this.nlineno++;
                }
                string aa = Convert.ToString(dvEmp[i]["Compname"]);
                Status = false;
                // FontBold gets false for every data row; only the totals row passes true.
                rtf.FontBold(ref(Status));
                csno = Convert.ToString(j);
                col81 = aa;
                col82 = Convert.ToString(dvEmp[i]["Receipt_No"]);
                // The raw bill_no value is passed through getBillnosfromrec before display.
                col91 = this.getBillnosfromrec(Convert.ToString(dvEmp[i]["bill_no"]));
                // Convert.ToDateTime throws for DBNull, so every row needs a Receipt_Date.
                // ToShortDateString formats it in the current culture.
                DateTime testdate = Convert.ToDateTime(dvEmp[i]["Receipt_Date"]);
                col92 = testdate.ToShortDateString();
                col61 = Convert.ToString(dvEmp[i]["Grand_Total"]);
                col62 = Convert.ToString(dvEmp[i]["Discount_Amount"]);
                col51 = Convert.ToString(dvEmp[i]["TDS_rec"]);
                col52 = Convert.ToString(dvEmp[i]["TDS_pen"]);
                // Positive TDS received is added to the amount, so the printed amount and ntotal
                // are gross. Example: Grand_Total 1000 with TDS_rec 50 prints 1050. Discount and
                // pending TDS are never added.
                if (CDec(col51) > 0)
                {
                    col61 = Convert.ToString(CDec(col61) + CDec(col51));
                }
                // opbalance and ntotal grow by the same adjusted amount, so Balance C/F at any
                // break equals the running total up to that row.
                opbalance = opbalance + CDec(col61);
                ntotal = ntotal + CDec(col61);
                totaldis = totaldis + CDec(col62);
                totalTds = totalTds + CDec(col51);
                totalTDSPend = totalTDSPend + CDec(col52);

                // RTF mode prints the row and advances; export mode appends the same nine values
                // to the DataTable.
                if (this.ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtf, "\\L", csno, "\\L", col81, "\\L", col82, "\\L", col91, "\\L", col92, "\\R", col61, "\\R", col62, "\\R", col51, "\\R", col52);
                    rtf.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(csno, col81, col82, col91, col92, col61, col62, col51, col52);
                }

                // nlineno also grows in export mode, but there it is never checked.
                nlineno++;
                j += 1;
            }
            // Totals row: every label cell is blank except Total in the date column, and the four
            // sums fill the value columns.
            col81 = "";
            col91 = col81;
            col82 = col81;
            csno = col81;
            col92 = "Total";
            col61 = Convert.ToString(ntotal);
            col62 = Convert.ToString(totaldis);
            col51 = Convert.ToString(totalTds);
            col52 = Convert.ToString(totalTDSPend);
            // In RTF mode the totals get their own table with TopBotBothBorder 3, TopLineDisplay
            // listing columns 6 to 9, and bold switched on.
            if (this.ExcelFlag == 0)
            {
                this.TopBotBothBorder = 3;
                Colwidth = new Int16[8];
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1800, 2500, 2500, 1600, 1600, 1600, 1600, 1600));
                TopLineDisplay = new Int16[4];
                RTFFunc.DefineArray(ref TopLineDisplay, 6, 7, 8, 9);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtf.FontName(ref FontName);
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                Status = true;
                rtf.FontBold(ref Status);
                RTFFunc.PrintInTable11(ref rtf, "\\L", csno, "\\L", col81, "\\L", col82, "\\L", col91, "\\R", "\\B", col92, "\\R", "\\B", col61, "\\R", "\\B", col62, "\\R", "\\B", col51, "\\R", "\\B", col52);
                rtf.MoveNextRow();
                rtf.EndTable();
            }
            else
            {
                // In export mode the totals become the last DataTable row, after the caption and
                // data rows.
                dt.Rows.Add(csno, col81, col82, col91, col92, col61, col62, col51, col52);

            }
            // The RTF document is finished by CloseRTFweb, and its result is what this method
            // returns.
            if (this.ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref rtf);
            }
            else
            {
                object[] b14;
                string str;
                string col2;
                // Export headers: elements 9 and 3 of the GetClientDetail result for CodeNo go
                // into the title, dated with today's date rather than the report range.
                b14 = ClientFn.GetClientDetail("Name", CodeNo, 0);
                str = Convert.ToString(b14[9]);
                col2 = Convert.ToString(b14[3]);
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = "Collection from Party " + col2 + " " + str + " as on " + System.DateTime.Today.ToShortDateString();
                // Nine tilde-separated width values, one per export column z1 to z9.
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~15~15~15~15";
                // The table is handed over in session under DtChln, so the caller gets only an
                // empty string back.
                System.Web.HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }

        /// <summary>
        /// Turns per-column widths into cumulative right edges. The first entry stays as given, and
        /// each later one is the previous edge plus its own width, stored as a string. Example:
        /// 1000, 1800, 2500 gives 1000, 2800, 5300. Every edge goes through Convert.ToInt16, so one
        /// above 32767 throws OverflowException, and an empty argument list throws
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] DArrwid(params object[] paramVal)
        {
            Int32 Value = 0;
            int ArrayLenth = paramVal.Length;
            object[] colWidths = new object[ArrayLenth];
            colWidths[0] = paramVal[0];
            for (int i = 1; i < ArrayLenth; i++)
            {
                Value = Convert.ToInt16(paramVal[i]);
                colWidths[i] = Convert.ToString(Convert.ToInt16(colWidths[i - 1]) + Value);
            }
            return (colWidths);
        }

        #region If company wise checked

        /// <summary>
        /// Single-company report, following the all-company flow with some differences. It filters
        /// by Company_Id, adds cheque number, cash and cheque columns, and allows up to 36 rows
        /// before the first page break. Its RTF header carries the date range, and the company name
        /// from BillCom with GETDETAILS heads both outputs. pageorientation keeps its current
        /// value, and bDoss and bScreen are not read.
        /// </summary>
        public string Print_CollectionCompNEW(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase)
        {
            DataTable dt = new DataTable("TblGrd");
            this.nlineno = 0;
            string sqlstr = "";
            int i, j;
            bool Status;
            decimal totalCash, totalCheque, ntotal, totaldis, totalTds, totalTDSPend;
            string sLedgerName;
            decimal opbalance;
            opbalance = 0;
            sLedgerName = sqlstr = "";

            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            // BillCom loads the company's details; only Name is used, for the RTF header and the
            // export header.
            BillCom objbill = new BillCom(Company_Id, "GETDETAILS");
            string CompanyName = objbill.Name;
            // Passed to headerFooter_CollectionCompNew together with the company name and date
            // range.
            Int32 RowCount = 10700;


            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF rtf = new RTF();

            DataSet mySet = new DataSet();
            string Cmdtextrec = "";
            string csno = Cmdtextrec, col82 = Cmdtextrec, col91 = Cmdtextrec, col92 = Cmdtextrec;
            string col4 = Cmdtextrec, col41 = Cmdtextrec, col5 = Cmdtextrec, col61 = Cmdtextrec;
            string col62 = Cmdtextrec, col51 = Cmdtextrec, col7 = Cmdtextrec;
            // Loop counter used only to create the export columns.
            short count=0;

            if (this.ExcelFlag == 0)
            {
                rtf.Add(ref filepath);
                this.LeftMargin = "0.6";
                this.RightMargin = "0.6";
                this.TopMargin = "0.4";
                this.BotMargin = "0.4";
                rtf.PageSettings(ref(this.pageorientation), ref(this.LeftMargin), ref(this.RightMargin), ref(this.TopMargin), ref(this.BotMargin), ref(this.FirstPage), ref(this.col136printer), ref(this.samefontforwhole), ref(this.shirnk));
                this.headerFooter_CollectionCompNew(ref rtf, true, CompanyName, CodeNo, RowCount, datefrom, dateto);
                this.headerFooter_CollectionCompNew(ref rtf, false, CompanyName, CodeNo, RowCount, datefrom, dateto);
                // Eleven columns: 800 for the serial then ten of 1500 each, so the edges end at
                // 15800.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500));
                this.BottomBorder = this.TopBorder = false;
                this.FontSizeRTF = "9";
                rtf.FontSize(ref(this.FontSizeRTF), ref(this.FontSizeDOS));
                this.FontName = "Courier";
                rtf.FontName(ref(this.FontName));
                rtf.AddTable(ref(this.Colwidth), ref(this.LeftLineRemove), ref(this.RightLineRemove), ref(this.TopLineDisplay), ref(this.MergeCols1), ref(this.MergeCols2), ref(this.TopBorder), ref(this.BottomBorder), ref(this.LeftBorder), ref(this.RightBorder), ref(this.ColumnHeight), ref(this.MergeRowNo), ref(this.TableAlignment), ref(this.ColDataAlignment), ref(this.CellLeftMargin), ref(this.CellRightMargin), ref(this.CellTopMargin), ref(this.CellBottomMargin), ref(this.KeepRowtogether), this.inncol, ref(this.MergeValue), ref(this.TopBotBothBorder), ref(this.CellAlignment), this.FontRotateOnMergeRow, ref(this.strShowShadow));
            }
            else
            {
                // count runs from 1 to 11, giving columns z1 to z11 to match the eleven cells of
                // every row.
                for (count = 1; count < 12; count++)
                {
                    dt.Columns.Add("z" + count.ToString());
                }
                csno = "S.No.";
                col82 = "Receipt No.";
                col91 = "Bill No.";
                col92 = "Date";
                col4 = "Cheque No";
                col41 = "Cash";
                col5 = "Cheque";
                col61 = "Amount";
                col62 = "Discount";
                col51 = "TDS (Cert. Received)";
                col7 = "TDS (Cert. Pending)";
                dt.Rows.Add(csno, col82, col91, col92, col4, col41, col5, col61, col62, col51, col7);
            }
            // Unlike the all-company report, asc or desc is appended to the order text as well as
            // being sent as @ascDsc. Any other ascDsc leaves the text without a direction.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    sqlstr = sqlstr + " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    sqlstr = sqlstr + " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    sqlstr = sqlstr + " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    sqlstr = sqlstr + " order by grand_total,Receipt_Id";
                }

                if (ascDsc == 1)
                {
                    sqlstr = sqlstr + " asc";
                }
                else if (ascDsc == 2)
                {
                    sqlstr = sqlstr + " desc";
                }
            }
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sqlstr);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            // @Company_Id is the extra parameter here, and ReportType is collectioncomp.
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            cmd2.CommandTimeout = 500000;
            mySet = db.ExecuteDataSet(cmd2);
            CalriMex.Pridedor ClientFn = new CalriMex.Pridedor();

            // If ascDsc is neither 1 nor 2, sLedgerName stays empty and the DataView sorts
            // ascending by default.
            if (ascDsc == 1)
            {
                sLedgerName = "ASC";
            }
            else if (ascDsc == 2)
            {
                sLedgerName = "DESC";
            }
            totaldis = 0;
            totalTDSPend = 0;
            totalTds = 0;
            totalCash = 0;
            totalCheque = 0;
            ntotal = 0;
            j = 1;

            DataView dvEmp = new DataView();
            dvEmp = mySet.Tables[0].DefaultView;
            // There is no company grouping here, and nOrder 2 sorts by PartyName rather than
            // CompName.
            if (nOrder == 1)
            {
                dvEmp.Sort = "CodeNo " + sLedgerName + ",Receipt_Id " + sLedgerName;
            }
            else if (nOrder == 2)
            {
                dvEmp.Sort = "PartyName " + sLedgerName + ",Receipt_Id " + sLedgerName;
            }
            else if (nOrder == 3)
            {
                dvEmp.Sort = "Receipt_Date " + sLedgerName + ",Receipt_Id " + sLedgerName;
            }
            else if (nOrder == 4)
            {
                dvEmp.Sort = "Grand_Total " + sLedgerName;
            }

            for (i = 0; i <= dvEmp.Count - 1; ++i)
            {
                // Same page break scheme with a limit of 35: the first page holds 36 data rows,
                // and later pages hold 35 plus the brought-forward row.
                if (this.nlineno > 35 && this.ExcelFlag == 0)
                {
                    rtf.EndTable();
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500));
                    TopLineDisplay = new Int16[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 6);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtf.FontName(ref FontName);
                    rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                    string dblnk = "";
                    col92 = dblnk;
                    col91 = dblnk;
                    col82 = dblnk;
                    csno = dblnk;
                    // Here the balance label sits in the cheque-number column and the value in the
                    // cash column.
                    col4 = "Balance C/F";
                    col41 = System.Convert.ToString(opbalance);
                    string colen = "";
                    col7 = colen;
                    col51 = colen;
                    col62 = colen;
                    col61 = colen;
                    col5 = colen;

                    // The cell order matches the data rows: serial, receipt, bills, date, cheque
                    // number, cash, cheque, amount, discount, TDS received, TDS pending.
                    RTFFunc.PrintInTable11(ref rtf, "\\L", csno, "\\L", col82, "\\L", col91, "\\R", "\\B", col92, "\\R", "\\B", col4, "\\R", "\\B", col41, "\\R", col5, "\\R", "\\B", col61, "\\R", col62, "\\R", col51, "\\R", col7);
                    rtf.MoveNextRow();
                    rtf.EndTable();
                    rtf.pagebreak();
                    rtf.NewParaGraph();
                    nlineno = 0;

                    TopBotBothBorder = 0;
                    TopLineDisplay = new Int16[1];

                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500));
                    BottomBorder = TopBorder = false;
                    this.FontSizeRTF = "9";
                    rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    this.FontName = "Courier";
                    rtf.FontName(ref FontName);
                    rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    string lnk = "";

                    col92 = lnk;
                    col91 = lnk;
                    col82 = lnk;
                    csno = lnk;
                    col4 = "Balance B/F";
                    col41 = Convert.ToString(opbalance);
                    string colen1 = "";
                    col7 = colen1;
                    col51 = colen1;
                    col62 = colen1;
                    col61 = colen1;
                    col5 = colen1;
                    RTFFunc.PrintInTable11(ref rtf, "\\L", csno, "\\L", col82, "\\L", col91, "\\R", "\\B", col92, "\\R", "\\B", col4, "\\R", "\\B", col41, "\\R", col5, "\\R", "\\B", col61, "\\R", col62, "\\R", col51, "\\R", col7);
                    rtf.MoveNextRow();
                    this.nlineno = this.nlineno + 1;
                }
                Status = false;
                rtf.FontBold(ref(Status));
                csno = Convert.ToString(j);
                col82 = Convert.ToString(dvEmp[i]["Receipt_No"]);
                col91 = this.getBillnosfromrec(Convert.ToString(dvEmp[i]["bill_no"]));
                DateTime testdate = Convert.ToDateTime(dvEmp[i]["Receipt_Date"]);
                col92 = testdate.ToShortDateString();
                // Cheque_No, Cash_Amount and Cheque_Amount fill the three columns that the
                // all-company layout does not have.
                col4 = Convert.ToString(dvEmp[i]["Cheque_No"]);
                col41 = Convert.ToString(dvEmp[i]["Cash_Amount"]);
                col5 = Convert.ToString(dvEmp[i]["Cheque_Amount"]);
                col61 = Convert.ToString(dvEmp[i]["Grand_Total"]);
                col62 = Convert.ToString(dvEmp[i]["Discount_Amount"]);
                col51 = Convert.ToString(dvEmp[i]["TDS_rec"]);
                col7 = Convert.ToString(dvEmp[i]["TDS_pen"]);
                // As in the all-company report, positive TDS received is added to Grand_Total
                // before totalling, while cash and cheque stay as read.
                if (CDec(col51) > 0)
                {
                    col61 = Convert.ToString(CDec(col61) + CDec(col51));
                }
                // Cash and cheque totals are summed from the displayed strings, so they exclude
                // the TDS adjustment.
                totalCash = totalCash + CDec(col41);
                totalCheque = totalCheque + CDec(col5);
                ntotal = ntotal + CDec(col61);
                totaldis = totaldis + CDec(col62);
                totalTds = totalTds + CDec(col51);
                totalTDSPend = totalTDSPend + CDec(col7);

                if (this.ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtf, "\\L", csno, "\\L", col82, "\\L", col91, "\\L", col92, "\\R", col4, "\\R", col41, "\\R", col5, "\\R", col61, "\\R", col62, "\\R", col51, "\\R", col7);
                    rtf.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(csno, col82, col91, col92, col4, col41, col5, col61, col62, col51, col7);
                }
                j = j + 1;
                nlineno = nlineno + 1;
                // opbalance grows by the cash amount only, and after the row is emitted. The
                // carried-forward balance is therefore the cash total of rows printed so far, not
                // the adjusted amount.
                opbalance = opbalance + CDec(col41);
            }
            string tblnk = "";
            col92 = tblnk;
            col91 = tblnk;
            col82 = tblnk;
            csno = tblnk;
            // The Total label takes the cheque-number column, matching where the balance rows put
            // their labels.
            col4 = "Total";
            col41 = Convert.ToString(totalCash);
            col5 = Convert.ToString(totalCheque);
            col61 = Convert.ToString(ntotal);
            col62 = Convert.ToString(totaldis);
            col51 = Convert.ToString(totalTds);
            col7 = Convert.ToString(totalTDSPend);
            if (this.ExcelFlag == 0)
            {
                // The totals table reuses the eleven-column edges and switches bold on for the
                // sums.
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500, 1500));
                TopLineDisplay = new Int16[4];
                RTFFunc.DefineArray(ref TopLineDisplay, 6, 7, 8, 9, 10, 11);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtf.FontName(ref FontName);
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                Status = true;
                rtf.FontBold(ref Status);
                RTFFunc.PrintInTable11(ref rtf, "\\L", csno, "\\L", col82, "\\L", col91, "\\R", "\\B", col92, "\\R", "\\B", col4, "\\R", "\\B", col41, "\\R", "\\B", col5, "\\R", "\\B", col61, "\\R", "\\B", col62, "\\R", "\\B", col51, "\\R", "\\B", col7);

                rtf.MoveNextRow();
                rtf.EndTable();
            }
            else
            {
                dt.Rows.Add(csno, col82, col91, col92, col4, col41, col5, col61, col62, col51, col7);

            }
            // RTF mode returns the CloseRTFweb result; export mode stores the table and returns an
            // empty string.
            if (this.ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref rtf);
            }
            else
            {
                object[] col;
                string str;
                string col2;
                // The export title combines elements 9 and 3 of the client detail with the
                // reformatted date range, and exheader1 is the company name.
                col = ClientFn.GetClientDetail("Name", CodeNo, 0);
                str = Convert.ToString(col[9]);
                col2 = Convert.ToString(col[3]);
                System.Web.HttpContext.Current.Session["exheader1"] = CompanyName;
                System.Web.HttpContext.Current.Session["exheader"] = "Collection from Party " + col2 + " " + str + " From " + datefrom + " to " + dateto;
                // Eleven tilde-separated widths, one per export column z1 to z11.
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }
        #endregion

    }
}
