/*
 * Builds the collection report for a date range, either as an RTF document or as a DataTable left
 * in the session for spreadsheet export, with the ExcelFlag field choosing which.
 * Print_CollectionPeriodComp hands off to Print_CollectionPeriodCompNew when nCashFlag is set.
 * Otherwise it calls the UspBillCollection_Rep stored procedure, re-sorts the rows in a DataView
 * and walks them once, writing one line per receipt. When the mColReportcostcenterwise field is
 * set, rows are grouped by cost center, each group getting a heading and a Total, and every report
 * ends with a Grand Total. The RTF path also breaks pages using the shared nlineno counter,
 * carrying a running balance across each break, and it relies on the partial class's table-layout
 * fields being set before each AddTable call.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Net.NetworkInformation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// Returns the RTF text from comanFunc.CloseRTFweb, or an empty string on the spreadsheet
        /// path, where the output is put into the session instead. datefrom and dateto are
        /// converted for the query, but their original text is kept for the headings. nOrder 1 to 4
        /// picks the sort key and ascDsc 1 or 2 picks its direction.
        /// </summary>
        public string Print_CollectionPeriodComp(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool nCashFlag)
        {
            // Numbers the cost-center groups. It is raised at each group heading, so it stays 0
            // when the report is not grouped.
            int count = 0;
            string sno = "";
            // Filled only on the spreadsheet path, with ten text columns named z1 to z10.
            System.Data.DataTable dt = new System.Data.DataTable("TblGrd");
            if (nCashFlag == true)
            
            {
                // The other arguments pass through unchanged, and none of the code below runs on
                // this path.
                return Print_CollectionPeriodCompNew(filepath, CodeNo, Userid, Company_Id, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase);
            }
            int i;
            // This equals the sum of the ten column widths used below:
            // 600+800+1400+1500+1500+6000+4×1000 = 15800. It also equals the two-column heading
            // table, 600+15200.
            int nScreenWidth = 15800;
            string sorting;
            bool bState;
            // The G* totals run over the whole report. The Gtot* totals cover only the current
            // cost center and are reset at each group heading.
            decimal GTotal = 0;
            decimal GDisc = 0;
            decimal GTDSR = 0;
            decimal GTDSP = 0;
            decimal Gtotcst = 0;
            decimal Gtotcstdisc = 0;
            decimal Gtotcsttdsr = 0;
            decimal Gtotcsttdsp = 0;
            // nlineno is a field that the page-break test reads, so it is reset here to start each
            // call on a fresh page count.
            nlineno = 0;
            string dtfrm;
            string dtto;
            // Running sum of every Amount printed so far. It is never reset per group, so the
            // carried balance at a page break covers all earlier rows.
            decimal BalTotal;
            BalTotal = 0;
            // The unconverted text is kept for the page headings and the spreadsheet title.
            dtfrm = datefrom;
            dtto = dateto;
            string dir = "";
            sorting = "";
            // An empty date is not converted and reaches the stored procedure as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            BillCom brj = new BillCom(Company_Id, "GETDETAILS");
            string Compname = brj.Name;
            Microsoft.Practices.EnterpriseLibrary.Data.Database dba = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF rep = new RTF();
            DataSet ds = new DataSet();
            string hdArray = "";
            string Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP;
            // The chained assignment sets all nine cell values to the empty hdArray.
            Code = Date = RecNo = BillNo = PartyName = Amount = Discount = TDSR = TDSP = hdArray;
            if (ExcelFlag == 0)
            {
                // RTF setup runs in this order: open the file, set the page, write the header and
                // then the footer, define the widths and font, and open the first table. The first
                // detail rows are written into this open table.
                rep.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                rep.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_CollectionPeriodComp(ref rep, true, Compname, dtfrm, dtto, nScreenWidth);
                headerFooter_CollectionPeriodComp(ref rep, false, Compname, dtfrm, dtto, nScreenWidth);
                // The ten widths match the ten values passed in each detail PrintInTable11 call.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 800, 1400, 1500, 1500, 6000, 1000, 1000, 1000, 1000));
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                rep.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rep.FontName(ref FontName);
                rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // On the spreadsheet path the first row holds the column labels, in the same order
                // that every later row uses.
                for (i = 1; i <= 10; i++) { dt.Columns.Add("z" + i.ToString()); }
                sno = "S.No.";
                Code = "Code";
                Date = "Date";
                RecNo = "Receipt No.";
                BillNo = "Bill No.";
                PartyName = "Party Name";
                Amount = "Amount";
                Discount = "Discount";
                TDSR = "TDS (Cert. Recv.)";
                TDSP = "TDS (Cert. Pend.)";
                dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
            }
            //Append Sorting query
            string strqry = "";
            // With grouping, CostCenter becomes the leading sort key so that each cost center's
            // rows are adjacent, which the group-change test in the loop depends on.
            if (mColReportcostcenterwise)
            {
                strqry = "CostCenter,";
            }
            // When nRec is 3, no ORDER BY text is built and sorting stays empty.
            if (nRec != 3)
            {
                // nOrder 1 and 2 produce the same clause here; only the in-memory sort below tells
                // them apart.
                if (nOrder == 1)
                {
                    sorting = " order by " + strqry + "CodeNo,Receipt_Id";
                }
                else
                    if (nOrder == 2)
                {
                    sorting = " order by " + strqry + "CodeNo,Receipt_Id";
                }
                else
                        if (nOrder == 3)
                {
                    sorting = " order by " + strqry + "Receipt_Date,Receipt_Id";
                }
                else
                            if (nOrder == 4)
                {
                    sorting = " order by " + strqry + "grand_total,Receipt_Id";
                }
                // The direction is appended once, so it applies only to the last key. For example,
                // nOrder 3 with ascDsc 2 and grouping gives " order by
                // CostCenter,Receipt_Date,Receipt_Id desc".
                if (ascDsc == 1)
                {
                    sorting += " asc";
                }
                else
                                if (ascDsc == 2)
                {
                    sorting += " desc";
                }
            }
            // Trim is used only in this comparison; any other value is sent exactly as passed.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            //Execution SP Part
            cmd2 = dba.GetStoredProcCommand("UspBillCollection_Rep");
            dba.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // The session must hold SoftType, because ToString on a missing entry throws
            // NullReferenceException.
            dba.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            dba.AddInParameter(cmd2, "@scase", DbType.String, scase);
            dba.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            dba.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            dba.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            dba.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            dba.AddInParameter(cmd2, "@sOrderBy", DbType.String, sorting);
            dba.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
            dba.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            dba.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            dba.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // The ArchiveData parameter is added only when the session flag is "1"; otherwise it
            // is not sent at all.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                dba.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is measured in seconds.
            cmd2.CommandTimeout = 500000;
            // Only the first table of the returned DataSet is read below.
            ds = dba.ExecuteDataSet(cmd2);
            CalriMex.Function.Function CompuFun = new CalriMex.Function.Function();
            CalriMex.Pridedor Pridedors = new CalriMex.Pridedor();
            object[] decryptValues = new object[100];
            //Execution SP Part Ends
            //first record Print
            if (ascDsc == 1)
            {
                dir = "ASC";
            }
            else if (ascDsc == 2)
            {
                dir = "DESC";
            }
            Gtotcsttdsp = GTDSP = Gtotcsttdsr = GTDSR = Gtotcstdisc = GDisc = Gtotcst = GTotal = 0;
            // Serial number within the current group, reset to 1 at each heading. Without grouping
            // it runs across all rows.
            int jj = 1;
            DataView dv = new DataView();
            dv = ds.Tables[0].DefaultView;
            // The rows are sorted again in memory, whatever order the stored procedure used. For
            // example, nOrder 1 with grouping and descending order gives
            // "CostCenter,refcode DESC,Receipt_Id DESC". Any other nOrder value leaves Sort empty and
            // keeps the procedure's row order.
            if (nOrder == 1)
            {
                dv.Sort = strqry + "refcode " + dir + ",Receipt_Id " + dir;
            }
            else if (nOrder == 2)
            {
                dv.Sort = strqry + "PartyName " + dir + ",Receipt_Id " + dir;
            }
            else if (nOrder == 3)
            {
                dv.Sort = strqry + "Receipt_Date " + dir + ",Receipt_Id " + dir;
            }
            else if (nOrder == 4)
            {
                // Unlike the other keys, amount order has no Receipt_Id tiebreak.
                dv.Sort = strqry + "Grand_Total " + dir;
            }
            string ccname = "";
            string cname = "";
            // A single pass over the rows. Each iteration handles, in order, a possible page
            // break, a possible group change, and then the detail row.
            for (i = 0; i <= dv.Count - 1; i++)
            {
                // The test runs before the row is written, so the page closes once 21 lines are
                // counted. Only detail rows and the Balance B/F row add to nlineno; headings and
                // totals do not.
                if ((nlineno > 20) && (ExcelFlag == 0))
                {
                    // Closes the current table and opens a one-row table whose only top line sits
                    // over column 7, the Amount column, to hold the carried-forward figure.
                    rep.EndTable();
                    //For Displaying the top border only
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 800, 1400, 1500, 1500, 6000, 1000, 1000, 1000, 1000));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 7);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    rep.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rep.FontName(ref FontName);
                    rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                    sno = "";
                    PartyName = "Balance C/F";
                    Code = "";
                    Date = "";
                    RecNo = "";
                    // At this point BalTotal is the sum of all rows printed before this one.
                    Amount = Convert.ToString(BalTotal);
                    BillNo = "";
                    Discount = "";
                    TDSR = "";
                    TDSP = "";
                    RTFFunc.PrintInTable11(ref rep, "\\L", sno, "\\L", Code, "\\L", Date, "\\R", "\\B", RecNo, "\\R", "\\B", BillNo, "\\R", "\\B", PartyName, "\\R", "\\B",
                                            Amount, "\\R", "\\B", Discount, "\\R", "\\B", TDSP, "\\R", "\\B", TDSR);
                    rep.MoveNextRow();
                    rep.EndTable();
                    // After the page break, a new table with no top lines opens for the
                    // brought-forward row.
                    rep.pagebreak();
                    rep.NewParaGraph();
                    nlineno = 0;
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 800, 1400, 1500, 1500, 6000, 1000, 1000, 1000, 1000));
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    rep.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rep.FontName(ref FontName);
                    rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                    sno = "";
                    // The same BalTotal is repeated at the top of the new page.
                    PartyName = "Balance B/F";
                    Code = "";
                    Date = "";
                    RecNo = "";
                    Amount = Convert.ToString(BalTotal);
                    BillNo = "";
                    Discount = "";
                    TDSR = "";
                    TDSP = "";
                    RTFFunc.PrintInTable11(ref rep, "\\L", sno, "\\L", Code, "\\L", Date, "\\R", "\\B", RecNo, "\\R", "\\B", BillNo, "\\R", "\\B", PartyName, "\\R", "\\B",
                                            Amount, "\\R", Discount, "\\R", TDSR, "\\R", TDSP);
                    rep.MoveNextRow();
                    // The B/F row counts as one line, so each later page holds 20 detail rows
                    // before the next break.
                    nlineno = nlineno + 1;
                }
                // Seeding cname with the first row's cost center makes the first comparison equal.
                // The i == 0 test below still forces the first heading.
                if (i == 0)
                {
                    cname = Convert.ToString(dv[i]["costcenter"]);
                }
                ccname = Convert.ToString(dv[i]["costcenter"]);
                if (mColReportcostcenterwise == true)
                {
                    // A group change is found by comparing the costcenter text with the previous
                    // row's. This depends on the sort order: a cost center split into two runs
                    // would get two headings.
                    if (cname != ccname || i == 0)
                    {

                        if (ExcelFlag == 0)
                        {
                            // The previous group's Total is printed only when a previous group
                            // exists, so the first heading gets none.
                            if (i != 0)
                            {
                                rep.EndTable();
                                sno = "";
                                PartyName = "";
                                BillNo = "";
                                RecNo = "";
                                Code = "";
                                Date = "";
                                PartyName = "Total";
                                Amount = Convert.ToString(Gtotcst);
                                Discount = Convert.ToString(Gtotcstdisc);
                                TDSR = Convert.ToString(Gtotcsttdsr);
                                TDSP = Convert.ToString(Gtotcsttdsp);
                                // TopBotBothBorder 3 with TopLineDisplay 7 to 10 draws lines above
                                // the Amount, Discount and both TDS columns of the Total row.
                                TopBotBothBorder = 3;
                                Colwidth = new short[9];
                                RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 800, 1400, 1500, 1500, 6000, 1000, 1000, 1000, 1000));
                                TopLineDisplay = new short[4];
                                RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10);
                                BottomBorder = false;
                                TopBorder = false;
                                FontSizeRTF = "9";
                                rep.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                                FontName = "Courier";
                                rep.FontName(ref FontName);
                                rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                                FontRotateOnMergeRow, ref strShowShadow);
                                // Bold is switched on for the Total row and switched off again
                                // before the next detail row is written.
                                bState = true;
                                rep.FontBold(ref bState);
                                RTFFunc.PrintInTable11(ref rep, "\\L", sno, "\\L", Code, "\\L", Date, "\\L", RecNo, "\\L", BillNo, "\\R", "\\B", PartyName, "\\R", "\\B", Amount, "\\R", "\\B",
                                                       Discount, "\\R", "\\B", TDSR, "\\R", "\\B", TDSP);
                                rep.MoveNextRow();
                            }
                            rep.EndTable();
                            TopBotBothBorder = 0;
                            TopLineDisplay = new short[1];
                            BottomBorder = false;
                            TopBorder = false;
                            FontSizeRTF = "9";
                            rep.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            rep.FontName(ref FontName);
                            rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                            FontRotateOnMergeRow, ref strShowShadow);
                            // Two columns, 600 + 15200 = 15800, so the heading text spans the
                            // width of columns 2 to 10.
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 15200));
                            rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                            FontRotateOnMergeRow, ref strShowShadow);
                            // The heading is written as three rows: a blank row, the cost center
                            // name, and another blank row.
                            RTFFunc.PrintInTable11(ref rep, "", "");
                            rep.MoveNextRow();
                            jj = 1; sno = ""; Code = ""; Date = ""; RecNo = ""; BillNo = ""; PartyName = ""; Amount = ""; Discount = ""; TDSR = ""; TDSP = "";
                            PartyName = "Cost Center Name :. " + ccname;
                            RTFFunc.PrintInTable11(ref rep, "\\L", sno, "\\U", "\\B", "\\L", PartyName);
                            rep.MoveNextRow();
                            RTFFunc.PrintInTable11(ref rep, "", "");
                            rep.MoveNextRow();
                            // count rises at each heading, so the first group is 1 and the serial
                            // numbers below start at "1.1".
                            count = count + 1;
                            // The group totals are cleared only after the previous group's Total
                            // has been written.
                            Gtotcst = Gtotcstdisc = Gtotcsttdsp = Gtotcsttdsr = 0;
                            rep.EndTable();
                            // The layout returns to the ten detail columns before the group's
                            // receipts are written.
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 800, 1400, 1500, 1500, 6000, 1000, 1000, 1000, 1000));
                            rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                            ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                            FontRotateOnMergeRow, ref strShowShadow);
                        }
                        else
                        {
                            //for total empty row
                            if (i != 0)
                            {
                                // On the spreadsheet path the previous group closes with a blank
                                // row, a Total row and another blank row. The heading that follows
                                // is also framed by blank rows.
                                sno = ""; PartyName = ""; BillNo = ""; Amount = ""; Code = ""; Date = ""; RecNo = ""; Discount = ""; TDSP = ""; TDSR = ""; BillNo = "";
                                dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP }); sno = ""; PartyName = ""; Code = ""; BillNo = ""; Amount = ""; Date = ""; RecNo = ""; Discount = ""; TDSP = ""; TDSR = "";
                                //for total
                                PartyName = "Total";
                                Amount = Convert.ToString(Gtotcst);
                                Discount = Convert.ToString(Gtotcstdisc);
                                TDSR = Convert.ToString(Gtotcsttdsr);
                                TDSP = Convert.ToString(Gtotcsttdsp);
                                dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
                                //for total empty row
                                sno = ""; PartyName = ""; Code = ""; BillNo = ""; Amount = ""; Date = ""; RecNo = ""; Discount = ""; TDSP = ""; TDSR = "";
                                dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
                            }
                            jj = 1; sno = "";  PartyName = ""; Code = ""; BillNo = ""; Amount = ""; Date = ""; RecNo = ""; Discount = ""; TDSP = ""; TDSR = "";
                            dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
                            // In the spreadsheet the heading goes into the second column, Code,
                            // while the RTF puts it in the wide second cell.
                            Code = "Cost Center Name :. " + ccname;
                            dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
                            sno = ""; PartyName = ""; Code = ""; BillNo = ""; Amount = ""; Date = ""; RecNo = ""; Discount = ""; TDSP = ""; TDSR = "";
                            dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
                            count = count + 1;
                            Gtotcst = Gtotcstdisc = Gtotcsttdsp = Gtotcsttdsr = 0;
                        }
                    }
                }
                string PName = Convert.ToString(dv[i]["PartyName"]);
                bState = false;
                rep.FontBold(ref bState);
                // cname moves to this row's cost center so the next iteration compares against it.
                cname = Convert.ToString(dv[i]["costcenter"]);
                sno = Convert.ToString(jj);
                if (mColReportcostcenterwise == true)
                {
                    // With grouping, the serial is group.position; for example, the third receipt
                    // of the second cost center is "2.3".
                    sno = count.ToString() + "." + jj.ToString();
                }
                Code = Convert.ToString(dv[i]["refcode"]);
                // Receipt_Date must convert to DateTime. It is shown in the current culture's
                // short date format.
                Date = Convert.ToDateTime(dv[i]["Receipt_Date"]).ToShortDateString();
                RecNo = Convert.ToString(dv[i]["Receipt_No"]);
                // The bill_no text passes through getBillnosfromrec before it is shown.
                BillNo = getBillnosfromrec(Convert.ToString(dv[i]["bill_no"]));
                PartyName = PName;
                Amount = Convert.ToString(dv[i]["Grand_Total"]);
                Discount = Convert.ToString(dv[i]["Discount_Amount"]);
                TDSR = Convert.ToString(dv[i]["TDS_rec"]);
                TDSP = Convert.ToString(dv[i]["TDS_pen"]);
                // Received TDS is added into the shown and summed Amount, while still appearing in
                // its own column. For example, Grand_Total 1000 and TDS_rec 100 give 1100. These
                // numeric columns must hold values, because Convert.ToDecimal on the empty text
                // that Convert.ToString gives for DBNull throws FormatException.
                if (Convert.ToDecimal(TDSR) > 0)
                {
                    Amount = Convert.ToString(Convert.ToDecimal(Amount) + Convert.ToDecimal(TDSR));
                }
                // The grand totals and the group totals receive the same adjusted Amount.
                GTotal += Convert.ToDecimal(Amount);
                GDisc += Convert.ToDecimal(Discount);
                GTDSR += Convert.ToDecimal(TDSR);
                GTDSP += Convert.ToDecimal(TDSP);
                Gtotcst += Convert.ToDecimal(Amount);
                Gtotcstdisc += Convert.ToDecimal(Discount);
                Gtotcsttdsr += Convert.ToDecimal(TDSR);
                Gtotcsttdsp += Convert.ToDecimal(TDSP);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rep, "\\L", sno, "\\L", Code, "\\L", Date, "\\L", RecNo, "\\L", BillNo, "\\L", PartyName, "\\R", Amount, "\\R", Discount, "\\R", TDSR, "\\R", TDSP);
                    rep.MoveNextRow();
                }
                else
                {
                    // On the spreadsheet path each value is stored as text in the same order as
                    // the label row.
                    dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
                }
                jj = jj + 1;
                // Counts the detail rows on the current page for the break test at the top of the
                // loop.
                nlineno = nlineno + 1;
                // BalTotal picks up the TDS-adjusted Amount, matching the Amount column.
                BalTotal += Convert.ToDecimal(Amount);
            }
            // The last group's Total is written after the loop, since no later group change will
            // trigger it. With no rows it still runs and shows zeros.
            if (mColReportcostcenterwise == true)
            {
                sno = ""; PartyName = ""; BillNo = "";
                Code = ""; Date = ""; RecNo = "";
                PartyName = "Total";
                Amount = Convert.ToString(Gtotcst);
                Discount = Convert.ToString(Gtotcstdisc);
                TDSR = Convert.ToString(Gtotcsttdsr);
                TDSP = Convert.ToString(Gtotcsttdsp);
                if (ExcelFlag == 0)
                {
                    // This uses the same top-line layout as the group Total inside the loop.
                    TopBotBothBorder = 3;
                    Colwidth = new short[9];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 800, 1400, 1500, 1500, 6000, 1000, 1000, 1000, 1000));
                    TopLineDisplay = new short[4];
                    RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    rep.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rep.FontName(ref FontName);
                    rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                    bState = true;
                    rep.FontBold(ref bState);
                    RTFFunc.PrintInTable11(ref rep, "\\L", sno, "\\L", Code, "\\L", Date, "\\L", RecNo, "\\R", "\\B", BillNo, "\\R", "\\B", PartyName, "\\R", "\\B", Amount, "\\R", "\\B",
                                                       Discount, "\\R", "\\B", TDSR, "\\R", "\\B", TDSP);
                    rep.MoveNextRow();
                    rep.EndTable();
                    
                }
                else
                {
                    // The final group Total in the spreadsheet is not preceded by a blank row,
                    // unlike the Totals written at group changes.
                    dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
                }
            }
            sno = ""; PartyName = ""; BillNo = "";
            Code = ""; Date = ""; RecNo = "";
            // The Grand Total row comes from the G* sums; with no rows all four amounts are 0.
            PartyName = "Grand Total";
            Amount = Convert.ToString(GTotal);
            Discount = Convert.ToString(GDisc);
            TDSR = Convert.ToString(GTDSR);
            TDSP = Convert.ToString(GTDSP);
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                Colwidth = new short[9];
                RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 800, 1400, 1500, 1500, 6000, 1000, 1000, 1000, 1000));
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                rep.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rep.FontName(ref FontName);
                rep.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);
                bState = true;
                rep.FontBold(ref bState);
                RTFFunc.PrintInTable11(ref rep, "\\L", sno, "\\L", Code, "\\L", Date, "\\L", RecNo, "\\R", "\\B", BillNo, "\\R", "\\B", PartyName, "\\R", "\\B",
                                                       Amount, "\\R", "\\B", Discount, "\\R", "\\B", TDSR, "\\R", "\\B", TDSP);
                rep.MoveNextRow();
                rep.EndTable();
            }
            else
            {
                dt.Rows.Add(new object[] { sno, Code, Date, RecNo, BillNo, PartyName, Amount, Discount, TDSR, TDSP });
            }
            //Last Page footer & end of Rtf Features
            if (ExcelFlag == 0)
            {
                // The text returned by CloseRTFweb becomes the method's result.
                return comanFunc.CloseRTFweb(ref rep);
            }
            else
            {
                // The spreadsheet output is left in these session entries. exColwidth holds ten
                // widths, one for each column of dt.
                System.Web.HttpContext.Current.Session["exheader1"] = Compname;
                System.Web.HttpContext.Current.Session["exheader"] = "Collection Report for the period from " + dtfrm + " to " + dtto;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~40~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dt;
                // An empty string is returned because the data travels through the session
                // instead.
                return "";
            }
        }
    }
}
