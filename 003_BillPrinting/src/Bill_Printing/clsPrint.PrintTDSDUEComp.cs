/*
 * Builds a TDS report of receipts with a positive TDS amount, either as an RTF document or as a
 * DataTable for spreadsheet export, chosen by the shared ExcelFlag field. Rows come from the
 * UspBillOther_Rep stored procedure with report type "tdsdue" and are filtered to
 * certificate-received or certificate-pending rows. Each kept row fills eight columns, and running
 * totals of the four amount columns feed the carry-forward, brought-forward and Total rows. In RTF
 * mode pages break every 37 detail rows, and the method returns CloseRTFweb's result. In export
 * mode the table and header text go into session and the method returns an empty string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CO_DocLib;
using CalriMex;
using CalriMex.Function;
using RTFDoc;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// recpenflag 1 keeps rows with Certificate_Rec 1 and 2 keeps rows with Certificate_Rec 0;
        /// any other value prints no detail rows, so only a Total row of zeros is produced. nOrder
        /// 1 to 4 picks the sort column.
        /// </summary>
        public string Print_TDSDUEComp(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, int recpenflag,string Gpno)
        {
            
            DataTable xcelTable = new DataTable("TblGrd");
            string companyName;
            int Colwidth1; int Colwidth2; int Colwidth3; int Colwidth4; int Colwidth5; int Colwidth6; int Colwidth7; int Colwidth8; int tablewidth;
            bool Bold;
            double BalDr = 0; double BalCr = 0;
            double tRecpAmt = 0; double tTdsAmt = 0;
            Function objFunc = new Function();
            Pridedor objPridedor = new Pridedor();
            BillCom getCompanyName = new BillCom(Company_Id, "GETDETAILS");
            companyName = getCompanyName.Name;
            Colwidth1 = 1600; Colwidth2 = 1400; Colwidth3 = 5500; Colwidth4 = 1600; Colwidth5 = 1500; Colwidth6 = 1200; Colwidth7 = 1300; Colwidth8 = 1200;
            tablewidth = Colwidth1 + Colwidth4 + Colwidth2 + Colwidth3 + Colwidth5 + Colwidth6 + Colwidth7 + Colwidth8;
            Database db = new Function().GetDatabaseConnection(0, 0);
            RTF xcel = new RTF();
         
             string col6,col5,col4,col3,col2,col1,col0,col7;
            string ss =  "";
            
            // The chained assignment starts all eight cells empty, so any column not set later
            // prints blank.
            col7 =  col6 = col5 = col4 = col3 = col2 = col1 = col0 = ss;

            // ExcelFlag is instance state, not a parameter; 0 means RTF output and any other value
            // means DataTable export, and every later branch tests it the same way.
            if (ExcelFlag == 0)
            {
                
                // The margins and orientation are written into shared fields before PageSettings
                // reads them by reference; the other page settings come from whatever those fields
                // already hold.
                xcel.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                xcel.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The helper is called with true and then with false, with the same widths as the
                // detail table, so its columns line up with the rows below.
                headerFooter_TDSDUEcomp(ref xcel, true, companyName, recpenflag, datefrom, dateto, Colwidth1, Colwidth2, Colwidth3, Colwidth4, Colwidth5, Colwidth6, Colwidth7, Colwidth8, tablewidth);
                headerFooter_TDSDUEcomp(ref xcel, false, companyName, recpenflag, datefrom, dateto, Colwidth1, Colwidth2, Colwidth3, Colwidth4, Colwidth5, Colwidth6, Colwidth7, Colwidth8, tablewidth);

            }
            else
            {
                int j;
                // j runs from 1 to 9, so nine columns z1 to z9 are added; every row supplies eight
                // values, which leaves z9 empty.
                for (j = 1; j < 10; j++)
                {
                    xcelTable.Columns.Add("z" + j.ToString(), typeof(String));
                }
                // The heading row is stored as the table's first row, in the order Receipt No,
                // Date, Party Name, Bill No, Grand Total, Discount, Rec Amount, TDS, matching
                // every detail row below.
                col6 = "Rec. No.";
                col5 = "Date";
                col4 = "Party Name";
                col3 = "Bill No";
                col2 = "Grand Total";
                col1 = "Discount Amount";
                col0 = "Rec Amount";
                col7 = "TDS Amount";
                xcelTable.Rows.Add(new object[]{col6,col5,col4,col3,col2,col1,col0,col7});


            }
            // Empty dates are left empty and reach the procedure as empty strings; reformatted
            // dates are also reused in the export title.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            System.Data.DataSet ds = new DataSet();
            // The reference code is swapped for its group code here, and the later test on Gpno
            // sees the converted value.
            if (Gpno != "")
            {
                Gpno = objFunc.GetGroupCodeonRefCode(Gpno);
            }
            string strOrderby = "";

            // Any nOrder outside 1 to 4 leaves the clause empty, so the procedure receives an
            // empty sort string; the direction travels separately in @ascDsc.
            if (nOrder == 1)
            {
                strOrderby = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                strOrderby = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                strOrderby = " order by BR.Receipt_Date";
            }
            else if (nOrder == 4)
            {
                strOrderby = " order by recmat";
            }

              // The trimmed value is only compared; any other scase, spaces included, is passed on
              // unchanged.
              if (scase.Trim() == "0~3~2")
                scase = "0~2~3";

            this.cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // The session must hold SoftType, because ToString on a missing entry throws
            // NullReferenceException before the query runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "tdsdue");
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, strOrderby);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is sent only when the session value is exactly "1"; otherwise the
            // parameter is not added at all.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            // CodeNo and Gpno are sent only when non-empty, so an empty value means the parameter
            // is left out rather than sent blank.
            if (CodeNo != "")
            {
                db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            }
            if (Gpno != "")
            {
                db.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            }
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            // CommandTimeout is in seconds, so this allows 500000 seconds for the procedure.
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);


            // These are the cumulative right edges of the columns. With the widths above, j1=1600,
            // j2=3000, j3=8500, j4=10100 and j5=11600; j6 adds Colwidth6 and j7 adds Colwidth7, giving 12800
            // and 14100, and tablewidth is 15300.
            int j1 = Colwidth1; int j2 = Colwidth1 + Colwidth2; int j3 = Colwidth1 + Colwidth2 + Colwidth3;
            int j4 = Colwidth1 + Colwidth2 + Colwidth3 + Colwidth4;
            int j5 = Colwidth1 + Colwidth2 + Colwidth3 + Colwidth4 + Colwidth5;
            int j6 = Colwidth1 + Colwidth2 + Colwidth3 + Colwidth4 + Colwidth5 + Colwidth6;
            int j7 = Colwidth1 + Colwidth2 + Colwidth3 + Colwidth4 + Colwidth5 + Colwidth6 + Colwidth7;

            if (ExcelFlag == 0)
            {

                // The array holds the eight right edges j1 to j7 and tablewidth, not the widths
                // themselves.
                Colwidth = new Int16[8];

                RTFFunc.DefineArray(ref Colwidth, j1, j2, j3, j4, j5, j6, j7, tablewidth);
                BottomBorder = false;
                TopBorder = false;
                // Most layout arguments come from shared fields that this method does not set, so
                // AddTable uses their current values.
                xcel.AddTable(ref Colwidth, ref LeftLineRemove, ref  RightLineRemove, ref TopLineDisplay,
                     ref  MergeCols1, ref  MergeCols2, ref  TopBorder, ref  BottomBorder, ref  LeftBorder, ref  RightBorder,
                     ref  ColumnHeight, ref  MergeRowNo, ref  TableAlignment, ref  ColDataAlignment, ref  CellLeftMargin,
                     ref  CellRightMargin, ref  CellTopMargin, ref  CellBottomMargin, ref  KeepRowtogether, inncol, ref  MergeValue,
                     ref  TopBotBothBorder, ref  CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "10";
                xcel.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                xcel.FontName(ref FontName);
            }
            // newPage counts rows on the current page, starting at 1. After 37 detail rows it
            // reaches 38, so the 38th row triggers a break first.
            int newPage = 1;
            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {

                // Only rows with a TDS amount above zero reach either branch. ToUInt64 rounds a
                // fractional value first, so 0.4 counts as zero and is skipped.
                if (Convert.ToUInt64(ds.Tables[0].Rows[i]["TDS_rec"]) > 0)
                {
                    if (recpenflag == 1 && (Convert.ToInt16(ds.Tables[0].Rows[i]["Certificate_Rec"]) == 1))
                    {

                        // Breaks happen only in RTF mode. The exported table has no paging, so its
                        // counter keeps rising without effect.
                        if (newPage > 37 && ExcelFlag == 0)
                        {
                            // The detail table is closed so the carried-forward row can sit in its
                            // own table with TopBotBothBorder 3.
                            xcel.EndTable();
                            TopBotBothBorder = 3;
                            Colwidth = new Int16[8];

                            // This carried-forward table is built from j1..j7 plus tablewidth, so
                            // it has the same eight column edges as the detail table.
                            RTFFunc.DefineArray(ref Colwidth, j1, j2, j3, j4, j5, j6, j7, tablewidth);
                            TopLineDisplay = new Int16[4];
                            // Columns 5 to 8 get a top line so the carried-forward amounts appear
                            // ruled off from the rows above.
                            RTFFunc.DefineArray(ref TopLineDisplay, 5, 6, 7, 8);

                            BottomBorder = false;
                            TopBorder = false;
                            FontSizeRTF = "10";
                            xcel.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            xcel.FontName(ref FontName);

                            xcel.AddTable(ref Colwidth, ref LeftLineRemove, ref  RightLineRemove, ref TopLineDisplay,
                                 ref  MergeCols1, ref  MergeCols2, ref  TopBorder, ref  BottomBorder, ref  LeftBorder, ref  RightBorder,
                                 ref  ColumnHeight, ref  MergeRowNo, ref  TableAlignment, ref  ColDataAlignment,
                                 ref  CellLeftMargin, ref  CellRightMargin, ref  CellTopMargin, ref  CellBottomMargin,
                                 ref  KeepRowtogether, inncol, ref  MergeValue, ref  TopBotBothBorder, ref  CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            // The label goes in the Bill No column and the totals in the four
                            // amount columns. Every amount added was rounded to a whole number
                            // first, so totals print like 10500 with no decimals.
                            col6 = ""; col5 = ""; col4 = ""; col3 = "Balance C/F";
                            col2 = BalDr.ToString(); col1 = BalCr.ToString(); col0 = tRecpAmt.ToString(); col7 = tTdsAmt.ToString();

                            RTFFunc.PrintInTable11(ref xcel, "\\L", col6, "\\L", col5, "\\L", "\\B", col4, "\\R", "\\B", col3, "\\R", "\\B", col2, "\\R", "\\B", col1, "\\R", "\\B", col0, "\\R", "\\B", col7);
                            xcel.MoveNextRow();

                            xcel.EndTable();
                            // After the page break, newPage is reset to 0 and the Balance B/F row
                            // raises it to 1. The next page therefore also gets 37 detail rows
                            // before breaking.
                            xcel.pagebreak();
                            xcel.NewParaGraph();
                            newPage = 0;


                            // TopLineDisplay shrinks back to one element and TopBotBothBorder
                            // returns to 0, so the continuing detail table drops the rules and
                            // borders of the C/F table.
                            TopLineDisplay = new Int16[1];
                            TopBotBothBorder = 0;
                            Colwidth = new Int16[8];

                            RTFFunc.DefineArray(ref Colwidth, j1, j2, j3, j4, j5, j6, j7, tablewidth);
                            BottomBorder = false;
                            TopBorder = false;

                            xcel.AddTable(ref Colwidth, ref LeftLineRemove, ref  RightLineRemove, ref TopLineDisplay,
                                 ref  MergeCols1, ref  MergeCols2, ref  TopBorder, ref  BottomBorder, ref  LeftBorder, ref  RightBorder,
                                 ref  ColumnHeight, ref  MergeRowNo, ref  TableAlignment, ref  ColDataAlignment, ref  CellLeftMargin,
                                  ref  CellRightMargin, ref  CellTopMargin, ref  CellBottomMargin, ref  KeepRowtogether, inncol, ref  MergeValue,
                                   ref  TopBotBothBorder, ref  CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            // The B/F row repeats exactly the totals just printed in the C/F row,
                            // since nothing is added between them.
                            col6 = ""; col5 = ""; col4 = ""; col3 = "Balance B/F";
                            col2 = BalDr.ToString(); col1 = BalCr.ToString(); col0 = tRecpAmt.ToString(); col7 = tTdsAmt.ToString();
                            RTFFunc.PrintInTable11(ref xcel, "\\L", col6, "\\L", col5, "\\L", "\\B", col4, "\\R", "\\B", col3, "\\R", "\\B", col2, "\\R", "\\B", col1, "\\R", "\\B", col0, "\\R", "\\B", col7);
                            xcel.MoveNextRow();
                            newPage = newPage + 1;

                        }

                        String a = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                        // companyName is overwritten by each printed row, so the export header
                        // gets the last printed row's CompName. When no row prints, it keeps the
                        // name from BillCom. The RTF header was already written earlier.
                        companyName = Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);
                        Bold = false;
                        xcel.FontBold(ref Bold);
                        col6 = Convert.ToString(ds.Tables[0].Rows[i]["Receipt_No"]);
                        col5 = Convert.ToDateTime(ds.Tables[0].Rows[i]["Receipt_Date"]).ToShortDateString();
                        col4 = a;
                        col3 = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                        // Convert.ToInt64 rounds to the nearest whole number, with ties to even:
                        // 1234.5 becomes 1234 and 1235.5 becomes 1236. The rounded value is both
                        // displayed and added to the totals.
                        col2 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["Grand_Total"]));
                        col1 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["Discount_Amount"]));
                        col0 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["recmat"]));
                        col7 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["TDS_rec"]));
                        // The outer filter already required TDS_rec above zero, so in this branch
                        // the test always passes. Rec Amount is always Grand Total plus Discount,
                        // for example 10000 + 500 = 10500, and recmat is not shown.
                        if (Convert.ToInt64(col7) > 0)
                        {
                            col0 = (Convert.ToInt64(col2)+Convert.ToInt64(col1)).ToString();
                        }
                        // Totals accumulate in both output modes, so the exported Total row
                        // matches the RTF one.
                        BalDr = BalDr + Convert.ToDouble(col2);
                        BalCr = BalCr + Convert.ToDouble(col1);
                        tRecpAmt = tRecpAmt + Convert.ToDouble(col0);
                        tTdsAmt = tTdsAmt + Convert.ToDouble(col7);

                        if (ExcelFlag == 0)
                        {
                            // Detail rows put \\L before the four text columns and \\R before the
                            // four amounts, with no \\B, unlike the balance and total rows.
                            RTFFunc.PrintInTable11(ref xcel, "\\L", col6, "\\L", col5, "\\L", col4, "\\L", col3, "\\R", col2, "\\R", col1, "\\R", col0, "\\R", col7);
                            xcel.MoveNextRow();
                        }
                        else
                        {
                            xcelTable.Rows.Add(new object[]{col6,col5,col4,col3,col2,col1,col0,col7});
                        }

                        // The counter also rises in export mode, but only the RTF test at the top
                        // of the branch uses it.
                        newPage = newPage + 1;
                    }

                    else if (recpenflag == 2 && (Convert.ToInt16(ds.Tables[0].Rows[i]["Certificate_Rec"]) == 0))
                    {

                        if (newPage > 37 && ExcelFlag == 0)
                        {
                            xcel.EndTable();
                            TopBotBothBorder = 3;
                            Colwidth = new Int16[8];

                            RTFFunc.DefineArray(ref Colwidth, j1, j2, j3, j4, j5, j6, j7, tablewidth);
                            TopLineDisplay = new Int16[4];
                            RTFFunc.DefineArray(ref TopLineDisplay, 5, 6, 7, 8);

                            BottomBorder = false;
                            TopBorder = false;
                            FontSizeRTF = "10";
                            xcel.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            xcel.FontName(ref FontName);
                            xcel.AddTable(ref Colwidth, ref LeftLineRemove, ref  RightLineRemove, ref TopLineDisplay,
                                 ref  MergeCols1, ref  MergeCols2, ref  TopBorder, ref  BottomBorder, ref  LeftBorder, ref  RightBorder,
                                 ref  ColumnHeight, ref  MergeRowNo, ref  TableAlignment, ref  ColDataAlignment,
                                  ref  CellLeftMargin, ref  CellRightMargin, ref  CellTopMargin, ref  CellBottomMargin,
                                   ref  KeepRowtogether, inncol, ref  MergeValue, ref  TopBotBothBorder, ref  CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            col6 = ""; col5 = ""; col4 = ""; col3 = "Balance C/F";
                            col2 = BalDr.ToString(); col1 = BalCr.ToString(); col0 = tRecpAmt.ToString(); col7 = tTdsAmt.ToString();

                            RTFFunc.PrintInTable11(ref xcel, "\\L", col6, "\\L", col5, "\\L", "\\B", col4, "\\R", "\\B", col3, "\\R", "\\B", col2, "\\R", "\\B", col1, "\\R", "\\B", col0, "\\R", "\\B", col7);
                            xcel.MoveNextRow();
                            xcel.EndTable();
                            xcel.pagebreak();
                            xcel.NewParaGraph();
                            newPage = 0;


                            TopLineDisplay = new Int16[1];
                            TopBotBothBorder = 0;
                            Colwidth = new Int16[8];


                            RTFFunc.DefineArray(ref Colwidth, j1, j2, j3, j4, j5, j6, j7, tablewidth);
                            BottomBorder = false;
                            TopBorder = false;
                            xcel.AddTable(ref Colwidth, ref LeftLineRemove, ref  RightLineRemove, ref TopLineDisplay,
                                 ref  MergeCols1, ref  MergeCols2, ref  TopBorder, ref  BottomBorder, ref  LeftBorder,
                                  ref  RightBorder, ref  ColumnHeight, ref  MergeRowNo, ref  TableAlignment, ref  ColDataAlignment,
                                   ref  CellLeftMargin, ref  CellRightMargin, ref  CellTopMargin, ref  CellBottomMargin,
                                    ref  KeepRowtogether, inncol, ref  MergeValue, ref  TopBotBothBorder, ref  CellAlignment, FontRotateOnMergeRow,
                                     ref strShowShadow);

                            col6 = ""; col5 = ""; col4 = ""; col3 = "Balance B/F";
                            col2 = BalDr.ToString(); col1 = BalCr.ToString(); col0 = tRecpAmt.ToString(); col7 = tTdsAmt.ToString();
                            RTFFunc.PrintInTable11(ref xcel, "\\L", col6, "\\L", col5, "\\L", "\\B", col4, "\\R", "\\B", col3, "\\R", "\\B", col2, "\\R", "\\B", col1, "\\R", "\\B", col0, "\\R", "\\B", col7);
                            xcel.MoveNextRow();
                            newPage = newPage + 1;


                        }

                        String a = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                        companyName = Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);
                        col6 = Convert.ToString(ds.Tables[0].Rows[i]["Receipt_No"]);
                        col5 = Convert.ToDateTime(ds.Tables[0].Rows[i]["Receipt_Date"]).ToShortDateString();
                        col4 = a;
                        col3 = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                        col2 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["Grand_Total"]));
                        col1 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["Discount_Amount"]));
                        // Unlike the received branch, recmat is kept as the Rec Amount here, so
                        // the same data can show different Rec Amount values depending on
                        // recpenflag.
                        col0 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["recmat"]));
                        col7 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["TDS_rec"]));
                        // The pending branch adds all four amounts to the running totals shown in
                        // the C/F, B/F and Total rows.
                        BalDr = BalDr + Convert.ToDouble(col2);
                        BalCr = BalCr + Convert.ToDouble(col1);
                        tRecpAmt = tRecpAmt + Convert.ToDouble(col0);
                        tTdsAmt = tTdsAmt + Convert.ToDouble(col7);
                        if (ExcelFlag == 0)
                        {
                            // Bold is turned off before each RTF detail row.
                            Bold = false;
                            xcel.FontBold(ref Bold);
                            RTFFunc.PrintInTable11(ref xcel, "\\L", col6, "\\L", col5, "\\L", col4, "\\L", col3, "\\R", col2, "\\R", col1, "\\R", col0, "\\R", col7);
                            xcel.MoveNextRow();
                        }
                        else
                        {
                            xcelTable.Rows.Add(new object[]{col6,col5,col4,col3,col2,col1,col0,col7});
                        }

                        newPage = newPage + 1;
                    }
                }

            }

            string paramAll = "";
            // The total row reuses the running totals.
            col6 = col5 = col4 = paramAll; col3 = "Total";
            col2 = BalDr.ToString(); col1 = BalCr.ToString(); col0 = tRecpAmt.ToString(); col7 = tTdsAmt.ToString();
            if (ExcelFlag == 0)
            {

                // The Total row gets its own table with TopBotBothBorder 3 and top rules on
                // columns 5 to 8, the same setup as the C/F table.
                TopBotBothBorder = 3;
                Colwidth = new Int16[8];
                RTFFunc.DefineArray(ref Colwidth, j1, j2, j3, j4, j5, j6, j7, tablewidth);
                TopLineDisplay = new Int16[4];
                RTFFunc.DefineArray(ref TopLineDisplay, 5, 6, 7, 8);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                xcel.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                xcel.FontName(ref FontName);
                xcel.AddTable(ref Colwidth, ref LeftLineRemove, ref  RightLineRemove, ref TopLineDisplay, ref  MergeCols1,
                  ref  MergeCols2, ref  TopBorder, ref  BottomBorder, ref  LeftBorder, ref  RightBorder, ref  ColumnHeight,
                   ref  MergeRowNo, ref  TableAlignment, ref  ColDataAlignment, ref  CellLeftMargin, ref  CellRightMargin,
                   ref  CellTopMargin, ref  CellBottomMargin, ref  KeepRowtogether, inncol, ref  MergeValue, ref  TopBotBothBorder,
                    ref  CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                Bold = true;
                xcel.FontBold(ref Bold);
                Bold = true;
                xcel.FontBold(ref Bold);
                // The three empty cells are passed without markers, while the label and each
                // amount are preceded by \\R and \\B.
                RTFFunc.PrintInTable11(ref xcel, col6, col5, col4, "\\R", "\\B", col3, "\\R", "\\B", col2, "\\R", "\\B", col1, "\\R", "\\B", col0, "\\R", "\\B", col7);

                xcel.MoveNextRow();
                // This is the last table before the document is handed to CloseRTFweb.
                xcel.EndTable();
            }
            else
            {
                // In export mode the Total row is appended after the heading and detail rows.
                xcelTable.Rows.Add(new object[] { col6, col5, col4, col3, col2, col1, col0, col7 });
            }
            if (ExcelFlag == 0)
            {
                // The RTF path returns whatever CloseRTFweb produces from the finished document.
                return comanFunc.CloseRTFweb(ref xcel);
            }
            else
            {
                // Only recpenflag 1 gets the received title. Any other value, including ones that
                // printed no detail rows, gets the pending title.
                if (recpenflag == 1)
                {
                    col6 = "TDS Tax (Certificate Received) Detail  for the period from " + datefrom + " To " + dateto + "";
                }
                else
                {
                    col6 = "TDS Tax (Certificate Pending) Detail  for the period from " + datefrom + " To " + dateto + "";
                }
                // In export mode these four session entries are the only output of this method,
                // since the return value is empty.
                System.Web.HttpContext.Current.Session["exheader1"] = companyName;
                System.Web.HttpContext.Current.Session["exheader"] = col6;
                // The eight tilde-separated widths follow the exported column order, so the
                // widest, 40, belongs to Party Name, as in the RTF layout.
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~40~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = xcelTable;

                return "";
            }
        }

    }
}
