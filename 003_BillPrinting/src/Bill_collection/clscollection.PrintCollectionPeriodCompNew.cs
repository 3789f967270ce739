/*
 * Produces the collection-period report for one company: receipts returned by the stored procedure
 * UspBillCollection_Rep are sorted in a DataView and written either as an RTF document or, when
 * the class field ExcelFlag is nonzero, as rows of a DataTable left in the web session for export.
 * Both modes use the same thirteen columns, and six running totals (cheque, cash, amount, discount
 * and the two TDS columns) are summed row by row and printed as a closing Total row. In RTF mode
 * the page settings, the two header/footer calls and the first table must be set up before any row
 * is printed. Every 21 or so rows the table is closed with carried-forward totals and reopened on
 * a new page. The method reads and writes many shared fields of clscollection, such as nlineno,
 * Colwidth, TopLineDisplay and the font fields, so their values depend on the order of the steps
 * inside it.
 */
using System;
using System.Data;
using CO_DocLib;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using RTFDoc;
using System.Web;

namespace Bill_collection
{
    public partial class clscollection
    {

        /// <summary>
        /// Returns the string from comanFunc.CloseRTFweb in RTF mode and an empty string in Excel
        /// mode. datefrom and dateto bound the period, nOrder (1 to 4) picks the sort key, ascDsc 1
        /// means ascending and 2 descending, and nRec, scase, costcenter, Userid and Company_Id are
        /// passed through to the stored procedure.
        /// </summary>
        public string Print_CollectionPeriodCompNew(String filepath, String CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase)
        {
            int i, Rowcnt;

            System.Data.DataTable gdt = new System.Data.DataTable("TblGrd");
            short cnt;


            // Width value handed to both header/footer calls.
            int suppnolength = 15800;




            String strsort;
            bool fbold;
            decimal bal3, bal4, bal5, bal6, bal7, bal8, dctot;
            // The header keeps the dates exactly as the caller passed them. datetotill holds the
            // original datefrom and datetofrom the original dateto, both captured before the
            // reformatting below, so the header reads from datefrom to dateto.
            String datetofrom, datetotill;
            datetotill = datefrom;
            datetofrom = dateto; dctot = 0;
            // nlineno is a class field counting rows on the current RTF page; resetting it here
            // starts each report's page count at zero.
            nlineno = 0;
            String sItem = "";
            strsort = "";



            // Empty dates go to the stored procedure unchanged; only nonempty ones are converted
            // with comanFunc.return_DateFormat.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }


            // The company name from BillCom heads both the RTF pages and the Excel export.
            BillCom CT = new BillCom(Company_Id, "GETDETAILS");
            string cname;
            cname = CT.Name;

            Database db;

            var xod = new CalriMex.Function.Function();
            db = xod.GetDatabaseConnection(0, 0);

            RTF Doc = new RTFDoc.RTF();

            System.Data.DataSet Gds = new System.Data.DataSet();
            object[] xarray;
            String sblank = "";
            String svalue1, svalue2, svalue3, svalue4, svalue5, scol6, scol7, scol8, scol9, scol10, scol11, scol12, scol13;



            svalue1 = sblank;
            scol6 = sblank;
            scol7 = sblank;
            scol8 = sblank;
            scol9 = sblank;
            scol10 = sblank;
            scol11 = sblank;
            scol12 = sblank;
            scol13 = sblank;
            svalue2 = sblank;
            svalue3 = sblank;
            svalue4 = sblank;
            svalue5 = sblank;
            // ExcelFlag is a class field: zero selects the RTF path and any other value the
            // DataTable path. The same test is repeated at each output step below.
            if (ExcelFlag == 0)
            {
                Doc.Add(ref filepath);

                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // PageSettings takes its arguments by ref, so pageorientation is set to 1 only for
                // this call and is reset to 0 afterwards for later code that reads the shared
                // field.
                pageorientation = 1;
                Doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                pageorientation = 0;

                // Called once with true and once with false, with the same company name, period
                // and width, before the first table starts.
                headerFooter_CollectionPeriodCompNew(ref Doc, true, cname, datetotill, datetofrom, suppnolength);
                headerFooter_CollectionPeriodCompNew(ref Doc, false, cname, datetotill, datetofrom, suppnolength);

                // Thirteen widths, one per report column. The same list is redefined before every
                // table below, so all tables line up.
                xarray = new object[] { 1000, 1000, 1400, 1400, 1400, 2100, 1000, 1000, 1000, 1000, 1000, 1000, 1500 };
                RTFFunc.DefineArray(ref Colwidth, DArrwid(xarray));
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                Doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                Doc.FontName(ref FontName);
                Doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            }
            else
            {
                // In Excel mode the column titles become the first data row of gdt rather than
                // column names. The columns themselves are named z1 to z13.
                svalue1 = "S.No.";
                svalue2 = "Code";
                svalue3 = "Date";
                svalue4 = "Receipt No.";
                svalue5 = "Bill No.";
                scol6 = "Party Name";
                scol7 = "Cheque No.";
                scol8 = "Cheque";
                scol9 = "Cash";
                scol10 = "Amount";
                scol11 = "Discount";
                scol12 = "TDS (Cert. Recv.)";
                scol13 = "TDS (Cert. Pend.)";
                xarray = new object[] { svalue1, svalue2, svalue3, svalue4, svalue5, scol6, scol7, scol8, scol9, scol10, scol11, scol12, scol13 };
                for (cnt = 1; cnt <= 13; cnt++)
                {
                    gdt.Columns.Add("z" + cnt.ToString());
                }
                gdt.Rows.Add(xarray);
            }


            // For nRec 3 no ORDER BY text is built and an empty sOrderBy is sent. nOrder 1 and 2
            // both send the same CodeNo clause, but the DataView sort applied after the query does
            // tell them apart.
            if (nRec != 3)
            {
                if (nOrder == 1)
                    strsort = " order by CodeNo,Receipt_Id";
                else if (nOrder == 2)
                    strsort = " order by CodeNo,Receipt_Id";
                else if (nOrder == 3)
                    strsort = " order by Receipt_Date,Receipt_Id";
                else if (nOrder == 4)
                    strsort = " order by grand_total,Receipt_Id";

                if (ascDsc == 1)
                    strsort = strsort + " asc";
                else if (ascDsc == 2)
                    strsort = strsort + " desc";
            }


            // The case code 0~3~2 (after trimming) is rewritten to 0~2~3 before it reaches the
            // procedure, so both spellings give the same result. Other values are sent as passed,
            // untrimmed.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }


            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // The session must hold SoftType; if it is missing, ToString on the null entry throws
            // before the query runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, strsort);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value is 1; otherwise the parameter is
            // left out entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so 500000 allows roughly 5.8 days.
            cmd2.CommandTimeout = 500000;
            Gds = db.ExecuteDataSet(cmd2);

            var comObj = new CalriMex.Function.Function();
            var cofffObj = new CalriMex.Pridedor();
            object[] carray;
            carray = new object[100];
            string rsortord;
            // rsortord is appended to the DataView sort keys. For any ascDsc other than 1 or 2 it
            // is empty, and DataView then sorts those keys ascending.
            if (ascDsc == 1)
                rsortord = "ASC";
            else if (ascDsc == 2)
                rsortord = "DESC";
            else
                rsortord = "";

            // Running totals: bal8 cheque, bal7 cash, bal3 amount, bal4 discount, bal5 TDS with
            // certificate received, bal6 TDS with certificate pending. i is the printed serial
            // number and starts at 1.
            bal8 = bal7 = bal6 = bal5 = bal3 = bal4 = 0;
            i = 1;
            DataView DataSetView;
            String snameccnm;
            snameccnm = "";
            // When mColReportcostcenterwise is set, CostCenter becomes the first sort key, so rows
            // are grouped by cost center.
            if (mColReportcostcenterwise)
                snameccnm = "CostCenter,";

            DataSetView = new DataView();
            DataSetView = Gds.Tables[0].DefaultView;
            // This sort decides the printed order. The chosen key and Receipt_Id carry ASC or
            // DESC, while the cost center stays ascending. Any other nOrder leaves the view
            // unsorted.
            if (nOrder == 1)
                DataSetView.Sort = snameccnm + "refcode " + rsortord + ",Receipt_Id " + rsortord;
            else if (nOrder == 2)
                DataSetView.Sort = snameccnm + "PartyName " + rsortord + ",Receipt_Id " + rsortord;
            else if (nOrder == 3)
                DataSetView.Sort = snameccnm + "Receipt_Date " + rsortord + ",Receipt_Id " + rsortord;
            else if (nOrder == 4)
                DataSetView.Sort = snameccnm + "Grand_Total " + rsortord;

            for (Rowcnt = 0; Rowcnt <= DataSetView.Count - 1; Rowcnt++)
            {
                // This page break happens in RTF mode only. The check runs before a row is
                // printed, so the first page takes 21 data rows (nlineno 0 to 20). Each later page
                // takes 20, because the Bal. B/F row already counts as one.
                if (nlineno > 20 && ExcelFlag == 0)
                {
                    Doc.EndTable();

                    // The carried-forward row gets its own table with border code 3 and top lines
                    // over columns 8 to 13, the six amount columns, at font size 9. The final
                    // Total row uses the same layout.
                    TopBotBothBorder = 3;
                    Colwidth = new short[12];
                    xarray = new object[] { 1000, 1000, 1400, 1400, 1400, 2100, 1000, 1000, 1000, 1000, 1000, 1000, 1500 };
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(xarray));
                    TopLineDisplay = new short[6];
                    xarray = new object[] { 8, 9, 10, 11, 12, 13 };
                    RTFFunc.DefineArray(ref TopLineDisplay, xarray);
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "9";
                    Doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    Doc.FontName(ref FontName);
                    Doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    scol6 = svalue5 = svalue4 = svalue3 = svalue2 = svalue1 = "";

                    // Bal. C/F shows the running totals up to and including the last row on this
                    // page. The same totals are repeated as Bal. B/F at the top of the next page.
                    scol7 = "Bal. C/F";
                    scol8 = System.Convert.ToString(bal8);
                    scol9 = System.Convert.ToString(bal7);
                    scol10 = System.Convert.ToString(bal3);
                    scol11 = System.Convert.ToString(bal4);
                    scol12 = System.Convert.ToString(bal5);
                    scol13 = System.Convert.ToString(bal6);
                    RTFFunc.PrintInTable11(ref Doc, "\\L", svalue1, "\\L", svalue2, "\\L", svalue3, "\\R", "\\B", svalue4, "\\R", "\\B", svalue5, "\\R", "\\B", scol6, "\\R", "\\B", scol7, "\\R", "\\B", scol8, "\\R", "\\B", scol9, "\\R", "\\B", scol10, "\\R", "\\B", scol11, "\\R", "\\B", scol12, "\\R", "\\B", scol13);

                    Doc.MoveNextRow();
                    Doc.EndTable();
                    Doc.pagebreak();
                    Doc.NewParaGraph();
                    nlineno = 0;


                    // The shared table fields are set back to the plain body layout (border code
                    // 0, no top lines, font size 10) before the table is reopened. Without this,
                    // the following rows would inherit the total-row lines.
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    xarray = new object[] { 1000, 1000, 1400, 1400, 1400, 2100, 1000, 1000, 1000, 1000, 1000, 1000, 1500 };
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(xarray));
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    Doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    Doc.FontName(ref FontName);
                    Doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    scol6 = svalue5 = svalue4 = svalue3 = svalue2 = svalue1 = "";

                    scol7 = "Bal. B/F";
                    scol8 = System.Convert.ToString(bal8);
                    scol9 = System.Convert.ToString(bal7);
                    scol10 = System.Convert.ToString(bal3);
                    scol11 = System.Convert.ToString(bal4);
                    scol12 = System.Convert.ToString(bal5);
                    scol13 = System.Convert.ToString(bal6);
                    RTFFunc.PrintInTable11(ref Doc, "\\L", svalue1, "\\L", svalue2, "\\L", svalue3, "\\R", "\\B", svalue4, "\\R", "\\B", svalue5, "\\R", "\\B", scol6, "\\R", "\\B", scol7, "\\R", "\\B", scol8, "\\R", "\\B", scol9, "\\R", "\\B", scol10, "\\R", "\\B", scol11, "\\R", "\\B", scol12, "\\R", "\\B", scol13);

                    Doc.MoveNextRow();
                    nlineno = nlineno + 1;
                }

                sItem = System.Convert.ToString(DataSetView[Rowcnt]["PartyName"]);

                // bflag turns false when this row repeats the previous row's party, receipt
                // number, cheque number and cheque amount. Only the row directly before it in sort
                // order is compared, so repeats that the sort separates are not caught.
                bool bflag = true;
                if (Rowcnt > 0)
                {
                    if (sItem == System.Convert.ToString(DataSetView[Rowcnt - 1]["PartyName"]) && System.Convert.ToString(DataSetView[Rowcnt]["Receipt_No"]) == System.Convert.ToString(DataSetView[Rowcnt - 1]["Receipt_No"]) && System.Convert.ToString(DataSetView[Rowcnt]["Cheque_no"]) == System.Convert.ToString(DataSetView[Rowcnt - 1]["Cheque_no"]) && System.Convert.ToString(DataSetView[Rowcnt]["Cheque_Amount"]) == System.Convert.ToString(DataSetView[Rowcnt - 1]["Cheque_Amount"]))
                    {
                        bflag = false;
                    }

                }

                // Bold is switched off for every data row; only the final Total row turns it on.
                fbold = false;
                Doc.FontBold(ref fbold);

                svalue1 = System.Convert.ToString(i);
                svalue2 = System.Convert.ToString(DataSetView[Rowcnt]["refcode"]);
                // Convert.ToDateTime throws on a DBNull value, so every row needs a Receipt_Date.
                svalue3 = System.Convert.ToDateTime(DataSetView[Rowcnt]["Receipt_Date"]).ToShortDateString();
                svalue4 = System.Convert.ToString(DataSetView[Rowcnt]["Receipt_No"]);
                svalue5 = getBillnosfromrec(System.Convert.ToString(DataSetView[Rowcnt]["bill_no"]));
                scol6 = sItem;
                scol7 = System.Convert.ToString(DataSetView[Rowcnt]["Cheque_no"]);
                // A repeated cheque shows 0, so its amount enters bal8 once. Example: two
                // consecutive rows for the same receipt with a 5000 cheque print 5000 and 0, and
                // bal8 grows by 5000.
                if (bflag)
                {
                    scol8 = System.Convert.ToString(DataSetView[Rowcnt]["Cheque_Amount"]);
                }
                else
                {
                    scol8 = "0";
                }
                scol9 = System.Convert.ToString(DataSetView[Rowcnt]["Cash_Amount"]);
                scol10 = System.Convert.ToString(DataSetView[Rowcnt]["Grand_Total"]);
                scol11 = System.Convert.ToString(DataSetView[Rowcnt]["Discount_Amount"]);
                scol12 = System.Convert.ToString(DataSetView[Rowcnt]["TDS_rec"]);
                scol13 = System.Convert.ToString(DataSetView[Rowcnt]["TDS_pen"]);
                // A positive TDS with certificate received is added into the shown amount, and
                // that sum also feeds bal3. Example: Grand_Total 9500 with TDS_rec 500 prints and
                // totals as 10000.
                if (CDec(scol12) > 0)
                {
                    scol10 = System.Convert.ToString(CDec(scol10) + CDec(scol12));
                }

                bal8 = bal8 + CDec(scol8);
                bal7 = bal7 + CDec(scol9);
                bal3 = bal3 + CDec(scol10);
                bal4 = bal4 + CDec(scol11);
                bal5 = bal5 + CDec(scol12);
                bal6 = bal6 + CDec(scol13);
                if (ExcelFlag == 0)
                {
                    // Body rows are left-aligned in the first five columns and right-aligned from
                    // Party Name onward. They omit the extra \B codes that the balance and total
                    // rows pass.
                    RTFFunc.PrintInTable11(ref Doc, "\\L", svalue1, "\\L", svalue2, "\\L", svalue3, "\\L", svalue4, "\\L", svalue5, "\\R", scol6, "\\R", scol7, "\\R", scol8, "\\R", scol9, "\\R", scol10, "\\R", scol11, "\\R", scol12, "\\R", scol13);
                    Doc.MoveNextRow();
                }
                else
                {
                    gdt.Rows.Add(svalue1, svalue2, svalue3, svalue4, svalue5, scol6, scol7, scol8, scol9, scol10, scol11, scol12, scol13);
                }

                i = i + 1;
                nlineno = nlineno + 1;
                dctot = dctot + CDec(scol8);
            }


            // After the loop the six totals are printed once more as the Total row. With no data
            // rows every total is 0.
            scol6 = svalue5 = svalue4 = svalue3 = svalue2 = svalue1 = "";

            scol7 = "Total";
            scol8 = System.Convert.ToString(bal8);
            scol9 = System.Convert.ToString(bal7);
            scol10 = System.Convert.ToString(bal3);
            scol11 = System.Convert.ToString(bal4);
            scol12 = System.Convert.ToString(bal5);
            scol13 = System.Convert.ToString(bal6);

            // The Total row reuses the carried-forward layout and is printed bold before the table
            // is closed.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                xarray = new object[] { 1000, 1000, 1400, 1400, 1400, 2100, 1000, 1000, 1000, 1000, 1000, 1000, 1500 };
                RTFFunc.DefineArray(ref Colwidth, DArrwid(xarray));
                TopLineDisplay = new short[6];
                xarray = new object[] { 8, 9, 10, 11, 12, 13 };
                RTFFunc.DefineArray(ref TopLineDisplay, xarray);
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                Doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                Doc.FontName(ref FontName);
                Doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                fbold = true;
                Doc.FontBold(ref fbold);
                RTFFunc.PrintInTable11(ref Doc, "\\L", svalue1, "\\L", svalue2, "\\L", svalue3, "\\L", svalue4, "\\R", "\\B", svalue5, "\\R", "\\B", scol6, "\\R", "\\B", scol7, "\\R", "\\B", scol8, "\\R", "\\B", scol9, "\\R", "\\B", scol10, "\\R", "\\B", scol11, "\\R", "\\B", scol12, "\\R", "\\B", scol13);

                Doc.MoveNextRow();
                Doc.EndTable();
            }
            else
            {
                // In Excel mode the Total row is simply the last row of gdt.
                gdt.Rows.Add(svalue1, svalue2, svalue3, svalue4, svalue5, scol6, scol7, scol8, scol9, scol10, scol11, scol12, scol13);
            }


            if (ExcelFlag == 0)
            {
                // CloseRTFweb finishes the RTF document, and its result is the method's return
                // value.
                return comanFunc.CloseRTFweb(ref Doc);
            }
            else
            {
                // Excel output is handed over through the session: exheader1 holds the company
                // name, exheader the period text, exColwidth thirteen widths matching z1 to z13,
                // and DtChln the table with its title row, data rows and Total row.
                HttpContext.Current.Session["exheader1"] = cname;
                HttpContext.Current.Session["exheader"] = "Collection Report for the period from " + datetotill + " to " + datetofrom;
                HttpContext.Current.Session["exColwidth"] = "10~15~15~15~40~15~15~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = gdt;

                return "";
            }

        }

    }
}
