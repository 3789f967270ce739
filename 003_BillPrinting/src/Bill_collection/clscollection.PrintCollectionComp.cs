/*
 * Builds a receipt collection report for one party in one of two forms, chosen by the class's
 * ExcelFlag value: an RTF document, or an eight-column DataTable stored in session for export. The
 * report rows come from the stored procedure UspBillCollection_Rep, which is run with the filters
 * passed in. The first result table is re-sorted in a DataView and walked row by row, adding up
 * totals and, in RTF mode, splitting pages with carried-forward and brought-forward balance rows.
 * The method depends on class-level layout fields, the cmd2 command field and the session values
 * SoftType and ArchiveData. When the cash flag is set, the whole job is handed to
 * Print_CollectionCompNEW.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
using CalriMex.Function;
using System.Web;
using System.Web.SessionState;
using RTFDoc;                      // For Doc to RTF Convertion
using CO_DocLib;                  // For Doc to RTF Convertion

namespace Bill_collection
{
    public partial class clscollection
    {
       /// <summary>
       /// Returns the RTF text in document mode. In export mode it returns an empty string and
       /// leaves its results in session, so the caller must read the session keys set at the end.
       /// </summary>
       public string Print_CollectionComp(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto,int nOrder, int ascDsc, int costcenter,int nRec, string scase,bool cCashFlag)
        {
            // Used only in export mode. Its first row holds the column headings, followed by one
            // row per receipt and then a total row.
            DataTable dtblcoll = new DataTable("TblGrd");
    

            // With the cash flag set, every other argument except the flag is passed on unchanged
            // and none of the code below runs.
            if (cCashFlag == true)
            {
              return  this.Print_CollectionCompNEW(filepath, CodeNo, Userid, Company_Id, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase);
            }
               
           

            
            string orderclause;
            int i, j;
            // Passed only to the header and footer builder, and not used to size the table.
            int pagewidth = 10800;
            string strsql;
            bool fontbold;
            string strReceipt;
            decimal closeamt;
            string ascdsc = "";
            int cnt = 0;

            orderclause = "";

            // Empty dates stay empty and are sent to the procedure that way. Non-empty dates are
            // reformatted before they become string parameters.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            // Despite its name, strsql holds the company name, which later serves as header text
            // in both output modes.
            BillCom myCompany = new BillCom(Company_Id, "GETDETAILS");
            strsql = myCompany.Name;


            Database db = new Function().GetDatabaseConnection(0, 0);
            RTF rt = new RTF();

            string strtdscollected;
            string strtdspending;
            string strReceiptNo;
            string strBillNo;
            string straccdate;
            string strAmount;
            string strDiscAmt;

            // All display cells start empty so that any cell not filled later prints blank.
            string strtest = "";
            strtdscollected = strtest;
            strtdspending = strtest;
            strReceiptNo = strtest;
            strBillNo = strtest;
            straccdate = strtest;
            strAmount = strtest;
            strDiscAmt = strtest;

            // Document mode opens the RTF file, sets margins, adds header and footer and opens the
            // first table. Export mode builds the column headings instead.
            if (ExcelFlag == 0)
            {
                rt.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";

                rt.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // Called twice with the same arguments, once with true and once with false, so
                // that both the header and the footer are set up before any table is added.
                headerFooter_CollectionComp(ref rt, true, strsql, CodeNo, pagewidth);
                headerFooter_CollectionComp(ref rt, false, strsql, CodeNo, pagewidth);

                // Eight widths, one for each of the eight cells that PrintInTable11 writes per
                // row.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1500, 1800, 1400, 1500, 1200, 1200, 1200));
                TopBorder = BottomBorder = false;

                FontSizeRTF = "10";
                rt.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rt.FontName(ref FontName);

                rt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // The column names are only placeholders. The visible headings are added as the
                // first data row, so anything reading the table must treat row 0 as the heading
                // row.
                dtblcoll.Columns.Add("z1");
                dtblcoll.Columns.Add("z2");
                dtblcoll.Columns.Add("z3");
                dtblcoll.Columns.Add("z4");
                dtblcoll.Columns.Add("z5");
                dtblcoll.Columns.Add("z6");
                dtblcoll.Columns.Add("z7");
                dtblcoll.Columns.Add("z8");
                strtdscollected = "S.No.";
                strReceiptNo = "Receipt No.";
                strBillNo = "Bill No.";
                straccdate = "Date";
                strAmount = "Amount";
                strDiscAmt = "Discount";
                strReceipt = "TDS (Cert. Received)";
                strtdspending = "TDS (Cert. Pending)";

                dtblcoll.Rows.Add(strtdscollected, strReceiptNo, strBillNo, straccdate, strAmount, strDiscAmt, strReceipt, strtdspending);
            }
            // When nRec is 3 the ORDER BY text stays empty. Orders 1 and 2 produce the same SQL
            // clause, and the direction word follows only the last key, e.g. nOrder 3 with ascDsc
            // 2 gives " order by Receipt_Date,Receipt_Id desc".
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    orderclause = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {

                    orderclause = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    orderclause = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    orderclause = " order by grand_total,Receipt_Id";
                }

                //asc/desc
                if (ascDsc == 1)
                {
                    orderclause += " asc";
                }
                else if (ascDsc == 2)
                {
                    orderclause += " desc";
                }
            }

            // Only the exact trimmed value "0~3~2" is rewritten to "0~2~3". Every other case
            // string is passed to the procedure as it was received.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            // cmd2 is a class field, so this call replaces any command left there by an earlier
            // report.
            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);

            // The SoftType session entry must be present, because calling ToString on a missing
            // entry throws.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());

            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);

            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, orderclause);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");

            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // The archive parameter is added only when the session value is "1". Otherwise it is
            // left off entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }

            }
            // CommandTimeout is counted in seconds, so this allows a very long-running report
            // query.
            cmd2.CommandTimeout = 500000;

            DataSet ds = db.ExecuteDataSet(cmd2);

            CalriMex.Function.Function myfunction = new Function();
            Pridedor Ofobject = new Pridedor();
            object[] pengarray = new object[100];

            // This direction word is used for the in-memory sort. When ascDsc is neither 1 nor 2
            // it stays empty, and the DataView sorts ascending by default.
            if (ascDsc == 1)
            {
                ascdsc = "ASC";
            }
            else if (ascDsc == 2)
            {
                ascdsc = "DESC";
            }
            // closeamt is the running sum of the displayed Amount values. It is printed as the
            // balance carried forward and brought forward at each page break.
            closeamt = 0;

            decimal dAmount, dDisAmt, dTDSCollected, dTDSPending;
            dAmount = dDisAmt = dTDSCollected = dTDSPending = 0;
            // j is the serial number shown in the first column. It starts at 1 and keeps counting
            // across pages.
            j = 1;
            DataView vw = new DataView();
            vw = ds.Tables[0].DefaultView;
            // The rows are sorted again in memory. Whatever order the procedure returned, this
            // sort decides the printed order.
            if (nOrder == 1)
            {
                // ascdsc applies to both sort keys here.
                vw.Sort = "CodeNo " + ascdsc + ",Receipt_Id " + ascdsc;
            }
            else if (nOrder == 2)
            {
                // For nOrder 2 this view sorts by PartyName, although the SQL clause for nOrder 2
                // names CodeNo.
                vw.Sort = "PartyName " + ascdsc + ",Receipt_Id " + ascdsc;
            }

            else if (nOrder == 3)
            {
                vw.Sort = "Receipt_Date " + ascdsc + ",Receipt_Id " + ascdsc;
            }
            else if (nOrder == 4)
            {
                // For nOrder 4 this view sorts only by Grand_Total, with no Receipt_Id tie-break.
                vw.Sort = "Grand_Total " + ascdsc;
            }

         for (i = 0; i <= vw.Count - 1; i++)
            {
                // cnt counts the rows in the current RTF table. The first page takes 36 receipts,
                // because the break happens before the 37th. Each later page starts with cnt = 1
                // for the B/F row, so it holds that row plus 35 receipts.
                if (cnt > 35 && ExcelFlag == 0)
                {
                    // The open table is closed so that the carried-forward row can go in its own
                    // table with different line settings.
                    rt.EndTable();



                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1500, 1800, 1400, 1500, 1200, 1200, 1200));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 6);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    rt.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rt.FontName(ref FontName);

                    rt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // The C/F row puts its label in the Amount column and the running total one
                    // column to the right, in the Discount column.
                    strtdscollected = strReceiptNo = strBillNo = straccdate = "";
                    strAmount = "Balance C/F";
                    strDiscAmt = Convert.ToString(closeamt);
                    strReceipt = strtdspending = "";

                    RTFFunc.PrintInTable11(ref rt, "\\L", strtdscollected, "\\L", strReceiptNo, "\\L", strBillNo, "\\R", "\\B", straccdate, "\\R", "\\B", strAmount, "\\R", "\\B", strDiscAmt, "\\R", strReceipt, "\\R", strtdspending);
                    rt.MoveNextRow();

                    rt.EndTable();
                    // The page break comes after the table is closed, and a new paragraph follows,
                    // so the next table starts at the top of a fresh page.
                    rt.pagebreak();
                    rt.NewParaGraph();

                    cnt = 0;

                    // Border and top-line settings go back to those used for ordinary receipt rows
                    // before the new page's table is opened.
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1500, 1800, 1400, 1500, 1200, 1200, 1200));
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    rt.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rt.FontName(ref FontName);

                    rt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    strtdscollected = strReceiptNo = strBillNo = straccdate = "";
                    
                    // The B/F row shifts one column left from the C/F row: its label sits in the
                    // Date column and the amount in the Amount column.
                    straccdate = "Balance B/F";
                    strAmount = Convert.ToString(closeamt);
                    strReceipt = strtdspending = strDiscAmt = "";

                    RTFFunc.PrintInTable11(ref rt, "\\L", strtdscollected, "\\L", strReceiptNo, "\\L", "\\B", strBillNo, "\\R", "\\B", straccdate, "\\R", "\\B", strAmount, "\\R", "\\B", strDiscAmt, "\\R", strReceipt, "\\R", strtdspending);
                    rt.MoveNextRow();
                    // The brought-forward row counts toward the page's row limit.
                    cnt += 1;
                }
                // Bold is switched off for each receipt row. Only the total row is bold.
                fontbold = false;
                rt.FontBold(ref fontbold);

                strtdscollected = Convert.ToString(j);
                strReceiptNo = Convert.ToString(vw[i]["Receipt_No"]);
                // The raw bill_no value is passed through getBillnosfromrec before it is
                // displayed.
                strBillNo = getBillnosfromrec(Convert.ToString(vw[i]["bill_no"]));

                // Receipt_Date must hold a value that converts to a date, because a null here
                // makes Convert.ToDateTime throw.
                straccdate = Convert.ToDateTime(vw[i]["Receipt_Date"]).ToShortDateString();

                strAmount = Convert.ToString(vw[i]["Grand_Total"]);
                strDiscAmt = Convert.ToString(vw[i]["Discount_Amount"]);
                strReceipt = Convert.ToString(vw[i]["TDS_rec"]);
                strtdspending = Convert.ToString(vw[i]["TDS_pen"]);

                // When a discount exists, the shown amount is Grand_Total plus TDS_rec, e.g. 900 +
                // 100 = 1000 for a receipt with discount 50. When the discount is 0, the TDS is
                // not added.
                if (CDec(strDiscAmt) > 0)
                {
                    strAmount = Convert.ToString(CDec(strAmount) + CDec(strReceipt));
                }


                    // The totals and closeamt use the adjusted amount, so the Total row matches
                    // the sum of the printed Amount column.
                    dAmount += CDec(strAmount);
                    dDisAmt += CDec(strDiscAmt);
                    dTDSCollected += CDec(strReceipt);
                    dTDSPending += CDec(strtdspending);
                

                // Each receipt is written to exactly one target, the RTF table or the export
                // table, according to the same flag used at setup.
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rt, "\\L", strtdscollected, "\\L", strReceiptNo, "\\L", strBillNo, "\\L", straccdate, "\\R", strAmount, "\\R", strDiscAmt, "\\R", strReceipt, "\\R", strtdspending);
                    rt.MoveNextRow();
                }
                else
                {
                    dtblcoll.Rows.Add(strtdscollected, strReceiptNo, strBillNo, straccdate, strAmount, strDiscAmt, strReceipt, strtdspending);
                }

                j += 1;
                cnt += 1;
                // closeamt is updated in export mode too, but it is shown only in the RTF
                // page-break rows.
                closeamt += CDec(strAmount);
            }

            // The total row puts its label in the Date column and the four sums in the last four
            // columns.
            strtdscollected = strReceiptNo = strBillNo = "";
            straccdate = "Total";
            strAmount = Convert.ToString(dAmount);
            strDiscAmt = Convert.ToString(dDisAmt);
            strReceipt = Convert.ToString(dTDSCollected);
            strtdspending = Convert.ToString(dTDSPending);

            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1000, 1500, 1800, 1400, 1500, 1200, 1200, 1200));
                // Top lines are requested for columns 5 to 8, the four numeric columns that hold
                // totals.
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, 5, 6, 7, 8);
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                rt.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rt.FontName(ref FontName);

                rt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                fontbold = true;
                rt.FontBold(ref fontbold);

                RTFFunc.PrintInTable11(ref rt, "\\L", strtdscollected, "\\L", strReceiptNo, "\\R", "\\B", strBillNo, "\\R", "\\B", straccdate, "\\R", "\\B", strAmount, "\\R", "\\B", strDiscAmt, "\\R", "\\B", strReceipt, "\\R", "\\B", strtdspending);
                rt.MoveNextRow();
                rt.EndTable();
            }
            else
            {
                dtblcoll.Rows.Add(strtdscollected, strReceiptNo, strBillNo, straccdate, strAmount, strDiscAmt, strReceipt, strtdspending);
            }

            if (ExcelFlag == 0)
            {
                // Document mode returns here, so none of the session keys below are set for RTF
                // output.
                return comanFunc.CloseRTFweb(ref rt);
            }
            else
            {
                string strclientcode, strclientname;
                pengarray = new object[100];
                // The client code and name are read from positions 9 and 3 of the returned array
                // and used only in the export title.
                pengarray = Ofobject.GetClientDetail("Name", CodeNo, 0);
                strclientcode = Convert.ToString(pengarray[9]);
                strclientname = Convert.ToString(pengarray[3]);

                // The export consumer reads four session keys: exheader1 (company name), exheader
                // (title with party and today's date), exColwidth (eight widths matching the eight
                // columns) and DtChln (the table itself).
                HttpContext.Current.Session["exheader1"] = strsql;
                HttpContext.Current.Session["exheader"] = "Collection from Party " + strclientname + " " + strclientcode + " as on " + System.DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~15~15~15";

                HttpContext.Current.Session["DtChln"] = dtblcoll;
            }
            // An empty return tells the caller that the output is in session and not in the
            // returned string.
            return "";
        }
    }
}
