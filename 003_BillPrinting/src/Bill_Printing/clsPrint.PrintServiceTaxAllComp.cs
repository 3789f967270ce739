/*
 * Produces a service-tax listing of bills for all companies over a date range, either as an RTF
 * document or as a grid kept in the web session for Excel export, chosen by ExcelFlag. It builds
 * an ORDER BY fragment from the sort option and company-wise flag, then runs the UspBillOther_Rep
 * stored procedure with the "servicetax" report type. Before output it rewrites each Bill_No to
 * carry its cost-center name. The output loop emits one row per bill while keeping four running
 * totals. In RTF mode it starts a new page every 40 rows with carried/brought-forward balance
 * rows, and both modes end with a Total row.
 */
using RTFDoc;
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns the closed RTF result when ExcelFlag is 0; otherwise returns an empty string and
        /// leaves the grid and its captions in session keys for the export step. It reads shared
        /// class state (ExcelFlag, staxRound, the RTF table settings) and writes to the shared cmd2
        /// command, so the caller must set ExcelFlag and staxRound first.
        /// </summary>
        public string Print_serviceTaxAllComp(string filepath, Int32 Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, Int32 ascDsc, Int32 costcenter, string scase, bool bCompwise)
        {
            // Used only in Excel mode, with eight text columns and a header caption row as its
            // first row.
            DataTable TblGrd = new DataTable("TblGrd");
            double TotalAmt = 0.00;

            int j, js, m;
            int count = 0;
            bool bold;
            // Running totals of the formatted Bill Amount, Service Tax, Swachh Bharat cess and
            // Krishi Kalyan cess columns, in that order, all starting from TotalAmt (0.00).
            double total2 = TotalAmt, vattotal2 = TotalAmt, samtotal2 = TotalAmt, grandtotal2 = TotalAmt;

            // Empty dates are passed to the procedure as they are and are never reformatted.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            // Equals the sum of the eight RTF column widths used below: 1500+800+1400+3100+4×1000
            // = 10800.
            m = 10800;
            Function NewFunction = new Function();
            Database db = NewFunction.GetDatabaseConnection(0, 0);
            RTF RTFOperation = new RTF();

            string CompName = "", Bill_No = "", Bill_Date = "", PartyName = "", Amount1 = "", Stax1 = "", SwCess1 = "", KkCess1 = "";

            // RTF mode opens the document at filepath, sets 0.6 side and 0.4 top/bottom margins,
            // and writes the header/footer. Excel mode instead seeds the grid with column
            // captions.
            if (ExcelFlag == 0)
            {
                RTFOperation.Add(ref filepath);
            
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                RTFOperation.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called once with true and once with false, with the same date range and width.
                headerFooter_ServiceTaxAllcomp(ref RTFOperation, true, datefrom, dateto, m);
                headerFooter_ServiceTaxAllcomp(ref RTFOperation, false, datefrom, dateto, m);
            }
            else
            {
                TblGrd.Columns.Add("z1");
                TblGrd.Columns.Add("z2");
                TblGrd.Columns.Add("z3");
                TblGrd.Columns.Add("z4");
                TblGrd.Columns.Add("z5");
                TblGrd.Columns.Add("z6");
                TblGrd.Columns.Add("z7");
                TblGrd.Columns.Add("z8");

                Bill_No = "Bill No.";
                CompName = "Comp.";
                Bill_Date = "Date";
                PartyName = "Party Name";
                Amount1 = "Bill Amount";
                Stax1 = "Service Tax";
                SwCess1 = "Swachh bharat cess";
                KkCess1 = "Krishi Kalyan cess";
                TblGrd.Rows.Add(Bill_No, CompName, Bill_Date, PartyName, Amount1, Stax1, SwCess1, KkCess1);
            }

            DataSet ds = new DataSet();
            string StrSql = "";

            // Maps nOrder 1–5 to CodeNo, PartyName, Bill_Date, Grand_Total or bill_no. Any other
            // value leaves StrSql empty, so no ordering fragment is sent.
            if (bCompwise == false)
            {
                if (nOrder == 1)
                {
                    StrSql = " order by CodeNo";
                }
                else if (nOrder == 2)
                {
                    StrSql = " order by PartyName";
                }
                else if (nOrder == 3)
                {
                    StrSql = " order by Bill_Date";
                }
                else if (nOrder == 4)
                {
                    StrSql = " order by Grand_Total";
                }
                else if (nOrder == 5)
                {
                    StrSql = " order by bill_no";
                }
            }
            else
            {
                // The company-wise variant sorts by CompName first, so each company's bills stay
                // together. For example, nOrder 3 gives "order by CompName,Bill_Date".
                if (nOrder == 1)
                {
                    StrSql = " order by CompName,CodeNo";
                }
                else if (nOrder == 2)
                {
                    StrSql = " order by CompName,PartyName";
                }
                else if (nOrder == 3)
                {
                    StrSql = " order by CompName,Bill_Date";
                }
                else if (nOrder == 4)
                {
                    StrSql = " order by CompName,Grand_Total";
                }
                else if (nOrder == 5)
                {
                    StrSql = " order by CompName,bill_no";
                }
            }

            // Only the exact sequence "0~3~2" (after trimming) is reordered to "0~2~3". Every
            // other scase value is passed unchanged.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "servicetax");
            // The ORDER BY text goes to the procedure as a string parameter, so sorting happens
            // before the rows reach this method.
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, StrSql);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // The archive flag is added only when the session value is exactly "1". Otherwise the
            // parameter is omitted entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // The long timeout lets large date ranges finish instead of failing on the default
            // command timeout.
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                // The eight widths follow the column order Bill No, Comp, Date, Party Name and the
                // four amounts. Font size 10 Courier is applied after the table is added.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 800, 1400, 3100, 1000, 1000, 1000, 1000 }));
                BottomBorder = TopBorder = false;

                RTFOperation.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "10";
                RTFOperation.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFOperation.FontName(ref FontName);
            }

            int costCenterId = 0;

            // Runs as a separate pass over the result set before printing, changing Bill_No in the
            // DataTable in place. Sorting is already done, so a bill_no sort stays in the
            // procedure's order even after the prefix. With a cost-center name "A" and Bill_No
            // "12", the printed number becomes "A/12".
            for (j = 0; j <= ds.Tables[0].Rows.Count - 1; j++)
            {
                costCenterId = Convert.ToInt16(ds.Tables[0].Rows[j]["CostCenterID"]);
                js = Convert.ToInt16(ds.Tables[0].Rows[j]["Company_Id"]);
                // Rows with CostCenterID of 0 or less keep their original Bill_No. Each positive
                // one triggers its own get_CostCenterName lookup against db and the row's
                // Company_Id.
                if (costCenterId > 0)
                {
                    ds.Tables[0].Rows[j]["Bill_No"] = get_CostCenterName(db, js, costCenterId) + "/" + ds.Tables[0].Rows[j]["Bill_No"].ToString();
                }
            }

            // Starting at 1 makes the page check fire after 40 data rows. The first page prints
            // rows j = 0..39 (count 1..40), and at j = 40 the count is 41.
            count = 1;
            for (j = 0; j <= ds.Tables[0].Rows.Count - 1; j++)
            {
                // The page break applies only to RTF output. In Excel mode count keeps rising with
                // no effect.
                if (count > 40 && ExcelFlag == 0)
                {
                    RTFOperation.EndTable();
                    TopBotBothBorder = 3;
                    // The closing table marks columns 5 to 8, the four amount columns, in
                    // TopLineDisplay. This mirrors the Total table at the end.
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 800, 1400, 3100, 1000, 1000, 1000, 1000 }));
                    TopLineDisplay = new short[4];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5, 6, 7, 8 });
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";
                    RTFOperation.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    RTFOperation.FontName(ref FontName);
                    RTFOperation.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // The carried-forward row shows the totals of all rows printed so far, with
                    // the first three cells blank.
                    Bill_Date = CompName = Bill_No = "";
                    PartyName = "Balance C/F";
                    Amount1 = Convert.ToString(total2);
                    Stax1 = Convert.ToString(vattotal2);
                    SwCess1 = Convert.ToString(samtotal2);
                    KkCess1 = Convert.ToString(grandtotal2);

                    // staxRound 1 formats whole numbers with "#######", under which a zero value
                    // renders as an empty string. Any other value gives two decimals with a
                    // leading zero, e.g. 0.5 → "0.50".
                    if (staxRound == 1)
                    {
                        Amount1 = Convert.ToDouble(return_Double(Amount1)).ToString("#######");
                    }
                    else
                    {
                        Amount1 = Convert.ToDouble(return_Double(Amount1)).ToString("#######0.00");
                    }
                    if (staxRound == 1)
                    {
                        Stax1 = Convert.ToDouble(return_Double(Stax1)).ToString("#######");
                    }
                    else
                    {
                        Stax1 = Convert.ToDouble(return_Double(Stax1)).ToString("#######0.00");
                    }
                    if (staxRound == 1)
                    {
                        SwCess1 = Convert.ToDouble(return_Double(SwCess1)).ToString("#######");
                    }
                    else
                    {
                        SwCess1 = Convert.ToDouble(return_Double(SwCess1)).ToString("#######0.00");
                    }
                    if (staxRound == 1)
                    {
                        KkCess1 = Convert.ToDouble(return_Double(KkCess1)).ToString("#######");
                    }
                    else
                    {
                        KkCess1 = Convert.ToDouble(return_Double(KkCess1)).ToString("#######0.00");
                    }

                    RTFFunc.PrintInTable11(ref RTFOperation, new object[] { @"\L", Bill_No, @"\L", CompName, @"\L", Bill_Date, @"\R", @"\B", PartyName, @"\R", @"\B", Amount1, @"\R", @"\B", Stax1, @"\R", @"\B", SwCess1, @"\R", @"\B", KkCess1 });

                    RTFOperation.MoveNextRow();
                    RTFOperation.EndTable();

                    // The page break comes after the C/F table is closed, so the next page starts
                    // with a fresh table.
                    RTFOperation.pagebreak();
                    RTFOperation.NewParaGraph();

                    // Count is reset to 0 and then raised to 1 by the B/F row below. Each later
                    // page therefore also holds 40 data rows after its brought-forward row.
                    count = 0;
                    // Single-element TopLineDisplay and TopBotBothBorder 0 restore the plain table
                    // style for data rows after the bordered balance row.
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 800, 1400, 3100, 1000, 1000, 1000, 1000 }));
                    BottomBorder = TopBorder = false;
                    RTFOperation.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // The brought-forward row repeats the same totals just printed as carried
                    // forward, so the new page opens with the running balance.
                    Bill_Date = CompName = Bill_No = "";
                    PartyName = "Balance B/F";
                    Amount1 = Convert.ToString(total2);
                    Stax1 = Convert.ToString(vattotal2);
                    SwCess1 = Convert.ToString(samtotal2);
                    KkCess1 = Convert.ToString(grandtotal2);

                    if (staxRound == 1)
                    {
                        Amount1 = Convert.ToDouble(return_Double(Amount1)).ToString("#######");
                    }
                    else
                    {
                        Amount1 = Convert.ToDouble(return_Double(Amount1)).ToString("#######0.00");
                    }
                    if (staxRound == 1)
                    {
                        Stax1 = Convert.ToDouble(return_Double(Stax1)).ToString("#######");
                    }
                    else
                    {
                        Stax1 = Convert.ToDouble(return_Double(Stax1)).ToString("#######0.00");
                    }
                    if (staxRound == 1)
                    {
                        SwCess1 = Convert.ToDouble(return_Double(SwCess1)).ToString("#######");
                    }
                    else
                    {
                        SwCess1 = Convert.ToDouble(return_Double(SwCess1)).ToString("#######0.00");
                    }
                    if (staxRound == 1)
                    {
                        KkCess1 = Convert.ToDouble(return_Double(KkCess1)).ToString("#######");
                    }
                    else
                    {
                        KkCess1 = Convert.ToDouble(return_Double(KkCess1)).ToString("#######0.00");
                    }

                    RTFFunc.PrintInTable11(ref RTFOperation, new object[] { @"\L", Bill_No, @"\L", CompName, @"\L", Bill_Date, @"\R", @"\B", PartyName, @"\R", @"\B", Amount1, @"\R", @"\B", Stax1, @"\R", @"\B", SwCess1, @"\R", @"\B", KkCess1 });

                    RTFOperation.MoveNextRow();
                    count = count + 1;
                }

                // PartyName goes into companyname and CompName into compname, and both are
                // reassigned to the matching output fields below.
                string companyname = ds.Tables[0].Rows[j]["PartyName"].ToString();
                string compname = ds.Tables[0].Rows[j]["CompName"].ToString();

                // Bold is switched off for every data row, so data prints plain whatever the font
                // state left by the balance rows.
                bold = false;
                RTFOperation.FontBold(ref bold);

                Bill_No = ds.Tables[0].Rows[j]["Bill_No"].ToString();
                CompName = compname;
                // ToShortDateString uses the current culture, so the printed date pattern follows
                // the server's culture settings.
                Bill_Date = Convert.ToDateTime(ds.Tables[0].Rows[j]["Bill_Date"]).ToShortDateString();
                PartyName = companyname;

                // Each amount is formatted first and the totals are then built from the formatted
                // text. With staxRound 1, the totals are sums of the rounded values shown, so the
                // Total row matches the visible column.
                if (staxRound == 1)
                {
                    Amount1 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[j]["Grand_Total"].ToString())).ToString("#######");
                }
                else
                {
                    Amount1 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[j]["Grand_Total"].ToString())).ToString("#######0.00");
                }
                if (staxRound == 1)
                {
                    Stax1 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[j]["Stax_Amount"].ToString())).ToString("#######");
                }
                else
                {
                    Stax1 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[j]["Stax_Amount"].ToString())).ToString("#######0.00");
                }
                if (staxRound == 1)
                {
                    SwCess1 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[j]["SWCess_Amount"].ToString())).ToString("#######");
                }
                else
                {
                    SwCess1 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[j]["SWCess_Amount"].ToString())).ToString("#######0.00");
                }
                if (staxRound == 1)
                {
                    KkCess1 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[j]["KKCess_Amount"].ToString())).ToString("#######");
                }
                else
                {
                    KkCess1 = Convert.ToDouble(return_Double(ds.Tables[0].Rows[j]["KKCess_Amount"].ToString())).ToString("#######0.00");
                }

                // Because the totals are parsed back from the displayed strings, 10.456 is added
                // as 10.46 in two-decimal mode and as 10 in whole-number mode.
                total2 = total2 + Convert.ToDouble(return_Double(Amount1));
                vattotal2 = vattotal2 + Convert.ToDouble(return_Double(Stax1));
                samtotal2 = samtotal2 + Convert.ToDouble(return_Double(SwCess1));
                grandtotal2 = grandtotal2 + Convert.ToDouble(return_Double(KkCess1));

                // Data rows use \L before the four text cells and \R before the four amounts. The
                // balance and Total rows also add \B before the label and amounts.
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref RTFOperation, new object[] { @"\L", Bill_No, @"\L", CompName, @"\L", Bill_Date,  @"\L", PartyName, @"\R", Amount1, @"\R", Stax1, @"\R", SwCess1, @"\R", KkCess1 });
                    RTFOperation.MoveNextRow();
                }
                else
                {
                    // Excel rows carry the same formatted strings as the RTF cells, in the header
                    // row's column order.
                    TblGrd.Rows.Add(Bill_No, CompName, Bill_Date, PartyName, Amount1, Stax1, SwCess1, KkCess1);
                }
                count = count + 1;
            }

            // The Total row is built even when the result set is empty. In that case it shows zero
            // totals, or empty cells when staxRound is 1.
            PartyName = "Total";
            Amount1 = Convert.ToString(total2);
            Stax1 = Convert.ToString(vattotal2);
            SwCess1 = Convert.ToString(samtotal2);
            KkCess1 = Convert.ToString(grandtotal2);
            Bill_Date = CompName = Bill_No = "";

            if (staxRound == 1)
            {
                Amount1 = Convert.ToDouble(return_Double(Amount1)).ToString("#######");
            }
            else
            {
                Amount1 = Convert.ToDouble(return_Double(Amount1)).ToString("#######0.00");
            }
            if (staxRound == 1)
            {
                Stax1= Convert.ToDouble(return_Double(Stax1)).ToString("#######");
            }
            else
            {
                Stax1 = Convert.ToDouble(return_Double(Stax1)).ToString("#######0.00");
            }
            if (staxRound == 1)
            {
                SwCess1 = Convert.ToDouble(return_Double(SwCess1)).ToString("#######");
            }
            else
            {
                SwCess1 = Convert.ToDouble(return_Double(SwCess1)).ToString("#######0.00");
            }
            if (staxRound == 1)
            {
                KkCess1 = Convert.ToDouble(return_Double(KkCess1)).ToString("#######");
            }
            else
            {
                KkCess1 = Convert.ToDouble(return_Double(KkCess1)).ToString("#######0.00");
            }

            if (ExcelFlag == 0)
            {
                // The Total table uses the same widths and column-5-to-8 TopLineDisplay as the
                // carried-forward table, then sets bold before printing.
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 800, 1400, 3100, 1000, 1000, 1000, 1000 }));
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5, 6, 7, 8 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                RTFOperation.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFOperation.FontName(ref FontName);
                RTFOperation.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                bold = true;
                RTFOperation.FontBold(ref bold);

                bold = true;
                RTFOperation.FontBold(ref bold);

                // Unlike the other rows, the first four Total cells carry no \L markers. Only the
                // label and amounts get \R and \B.
                RTFFunc.PrintInTable11(ref RTFOperation, new object[] { Bill_No, CompName, Bill_Date, PartyName, @"\R", @"\B", Amount1, @"\R", @"\B", Stax1, @"\R", @"\B", SwCess1, @"\R", @"\B", KkCess1 });
                RTFOperation.MoveNextRow();
                RTFOperation.EndTable();
            }
            else
            {
                 // In Excel mode the Total row is appended as the last grid row after all bill
                 // rows.
                 TblGrd.Rows.Add(Bill_No, CompName, Bill_Date, PartyName, Amount1, Stax1, SwCess1, KkCess1);
            }

            if (ExcelFlag == 0)
            {
                // The RTF document must be closed here after the last EndTable. The returned value
                // is what the caller receives in RTF mode.
                return comanFunc.CloseRTFweb(ref RTFOperation);
            }
            else
            {
                // These session keys feed the Excel export: a company caption, a period caption
                // built from the already reformatted dates, and the grid itself.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Service Tax Detail  for the period from " + datefrom + " To " + dateto + "";
                // Eight tilde-separated widths, one per grid column z1 to z8.
                HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = TblGrd;
                return "";
            }
        }
    }
}
