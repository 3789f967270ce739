/*
 * Builds a collection report of receipts across all companies for one party code, either as an RTF
 * document or as a table left in the web session for Excel export. The single method runs the
 * UspBillCollection_Rep stored procedure with filters from its parameters and the session, then
 * sorts the first result table through a DataView. It walks the sorted rows once, printing or
 * storing each one and adding its amounts to running totals, and finishes with a total row.
 * ExcelFlag must be set before the call because it chooses the output path, and the class fields
 * carry table layout settings between the repeated table-building calls.
 */
using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;

using RTFDoc;
using CO_DocLib;
using System.Data;
using System.Data.Common;
using CalriMex;


namespace Bill_collection
{
    public partial class clscollection
    {
        #region "Class Variables"

        /// <summary>
        /// Layout settings passed by reference to the RTF page and table calls; the same fields are
        /// reused for every table the report starts.
        /// </summary>
        short pageorientation;
        bool col136printer;
        byte shirnk;
        string FontSizeRTF;
        string FontName;
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        short ColumnHeight = 8;
        short MergeRowNo;
        short CellLeftMargin = 10;
        short CellRightMargin = 10;
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        bool inncol;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;
        DbCommand cmd2;
        /// <summary>
        /// Rows counted on the current RTF page; reset at the start of each report and after each
        /// page break.
        /// </summary>
        int nlineno = 0;
        /// <summary>
        /// 0 selects RTF output; any other value fills a DataTable for Excel instead.
        /// </summary>
        int mExcelFlag = 0;
        bool MCashflag = false;
        private bool mColReportcostcenterwise = false;
        public bool ColReportcostcenterwise
        {
            get
            {
                return mColReportcostcenterwise;
            }
            set
            {
                mColReportcostcenterwise = value;
            }
        }
        public bool prntCashflag
        {
            get
            {
                return MCashflag;
            }
            set
            {
                MCashflag = value;

            }
        }

        public int ExcelFlag
        {
            get
            {
                return mExcelFlag;
            }
            set
            {
                mExcelFlag = value;
            }
        }

        #endregion "Ended Class Variables"


        /// <summary>
        /// Dates are expected as strings and are reformatted only when non-empty. nOrder picks the
        /// sort key (1 code, 2 company, 3 receipt date, 4 grand total), ascDsc picks ASC (1) or
        /// DESC (2), and bCompwise groups rows by company first. Returns the CloseRTFweb result in
        /// RTF mode and an empty string in Excel mode, where the output goes to session keys
        /// instead.
        /// </summary>
        public string Print_CollectionAllCompNew(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom,
            string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool bCompwise)
        {
            DataTable DtChln = new DataTable("TblGrd");
            string compname;
            int ncount;
            int i;
            int nAmt = 14000;
            // nlineno is a field, so it is cleared here; otherwise a second report on the same
            // instance would start with the previous page count.
            nlineno = 0;
            string order;
            bool bBoldflag;
            string asc = "", totalamt = "", chequeamt = "", cashamt = "", tds_record = "",
                tds_pending = "", discount = "", Recno = "", Chqno = "", Rdate = "",
                pinvno = "", sno = "";

            // Despite its name, Grandtotal sums the TDS pending column; the other column totals
            // are declared further down.
            decimal Grandtotal;
            Grandtotal = 0;
            asc = order = "";

            // An empty date is passed to the procedure as an empty string without reformatting.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            Database myConnection = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF r = new RTF();
            DataSet ds = new DataSet();
            if (ExcelFlag == 0)
            {
                // The page is set up with orientation 1 and the field is set back to 0 afterwards.
                // Header and footer are then added in that order (true, then false).
                r.Add(ref filepath);
                LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
                pageorientation = 1;
                r.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                                    ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                pageorientation = 0;
                headerFooter_CollectionAllCompNew(ref r, true, CodeNo, nAmt, datefrom, dateto);
                headerFooter_CollectionAllCompNew(ref r, false, CodeNo, nAmt, datefrom, dateto);

                // Twelve widths, one per printed column from serial number to TDS pending; every
                // row below supplies twelve cells.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 1000, 1600, 1600, 1400, 1600, 1000, 1000, 1000, 1000, 1000,1000}));
                BottomBorder = TopBorder = false; FontSizeRTF = "10"; r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier"; r.FontName(ref FontName);
                r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder,
                                         ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                         ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                                         ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // Excel columns get placeholder names z1 to z12, so the first row added carries
                // the visible captions.
                for (i = 1; i <= 12; i++)
                {
                    DtChln.Columns.Add("z" + i);
                }
                sno = "S.No.";
                compname = "Comp.";
                Recno = "Receipt No.";
                pinvno = "Bill No.";
                Rdate = "Date";
                Chqno = "Cheque No.";
                chequeamt = "Cheque";
                cashamt = "Cash";
                totalamt = "Total Amount";
                discount = "Discount";
                tds_record = "TDS (Cert. Received)";
                tds_pending = "TDS (Cert. Pending)";
                DtChln.Rows.Add(sno, compname, Recno, pinvno, Rdate, Chqno, chequeamt, cashamt, totalamt, discount, tds_record, tds_pending);
            }
            // With nRec equal to 3, or nOrder outside 1 to 4, the order text stays empty and the
            // procedure receives an empty @sOrderBy.
            if (nRec != 3)
            {
                if (nOrder == 1)
                { order = " order by CodeNo,Receipt_Id"; }
                else if (nOrder == 2)
                { order = " order by CodeNo,Receipt_Id"; }
                else if (nOrder == 3)
                { order = " order by Receipt_Date,Receipt_Id"; }
                else if (nOrder == 4)
                { order = " order by grand_total,Receipt_Id"; }
            }

            //validate case
            if (scase.Trim()=="0~3~2")
            {
                // Only the case value "0~3~2" (after trimming) is rewritten; every other value is
                // passed on as given.
                scase = "0~2~3";
            }

            // Parameters are added by name, so their order here does not matter to the procedure
            // call.
            cmd2 = myConnection.GetStoredProcCommand("UspBillCollection_Rep");
            myConnection.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must be set; calling ToString on a missing entry throws a
            // NullReferenceException.
            myConnection.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            myConnection.AddInParameter(cmd2, "@scase", DbType.String, scase);
            myConnection.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            myConnection.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            myConnection.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            myConnection.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            myConnection.AddInParameter(cmd2, "@sOrderBy", DbType.String, order);
            myConnection.AddInParameter(cmd2, "@ReportType", DbType.String, "collectionallcomp");
            myConnection.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            myConnection.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            myConnection.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag is exactly "1"; otherwise the
            // parameter is left out entirely.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                myConnection.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);

            // CommandTimeout is in seconds.
            cmd2.CommandTimeout = 500000;
            // Only the first table of the returned DataSet is read below.
            DataSet DsColl = myConnection.ExecuteDataSet(cmd2);

            if (ascDsc == 1)
            { asc = "ASC"; }
            else if (ascDsc == 2)
            { asc = "DESC"; }
            CalriMex.Function.Function objInfunc = new CalriMex.Function.Function();

            CalriMex.Pridedor objco = new CalriMex.Pridedor();
            object[] CurrVal = new object[100];
            Grandtotal = 0;
            // Running totals: ParTotal and gPartot1 both sum the adjusted total column, Partot
            // sums cheque, gParpartot cash, gPartot2 discount and gPartot3 received TDS.
            decimal ParTotal = 0, Partot = 0, gParpartot = 0, gPartot1 = 0, gPartot2 = 0, gPartot3 = 0;
            ncount = 1;
            System.Data.DataView customView = new System.Data.DataView();
            // Setting Sort on this view changes the order the loop reads; the underlying table
            // rows are not reordered.
            customView = DsColl.Tables[0].DefaultView;
            // Holds one key per distinct company, receipt, cheque and cheque amount, for this
            // report only.
            System.Collections.Generic.HashSet<string> seenCheques = new System.Collections.Generic.HashSet<string>();

            // The view sort decides the printed order and the serial numbers. With bCompwise,
            // CompName leads every sort key so rows group by company. The ASC/DESC word attaches
            // to the chosen key and Receipt_Id; the leading CompName sorts ascending. If ascDsc is
            // neither 1 nor 2, asc stays empty and the default order applies.
            if (!bCompwise)
            {
                if (nOrder == 1)
                { customView.Sort = "CodeNo " + asc + ",Receipt_Id " + asc; }
                else if (nOrder == 2)
                { customView.Sort = "CompName " + asc + ",Receipt_Id " + asc; }
                else if (nOrder == 3)
                { customView.Sort = "Receipt_Date " + asc + ",Receipt_Id " + asc; }
                else if (nOrder == 4)
                { customView.Sort = "Grand_Total " + asc; }
            }
            else
            {
                // Example: nOrder 3 with ascDsc 2 gives "CompName,Receipt_Date DESC,Receipt_Id
                // DESC".
                if (nOrder == 1)
                { customView.Sort = "CompName,CodeNo " + asc; }
                else if (nOrder == 2)
                { customView.Sort = "CompName,Receipt_Id " + asc; }
                else if (nOrder == 3)
                { customView.Sort = "CompName,Receipt_Date " + asc + ",Receipt_Id " + asc; }
                else if (nOrder == 4)
                { customView.Sort = "CompName,Grand_Total " + asc; }
            }
            // Each view row produces one printed or stored line, including repeated cheque rows.
            for (i = 0; i <= customView.Count - 1; i++)
            {
                // The check runs before a row is printed. Tracing it, the first page holds 21 data
                // rows; later pages hold the brought-forward row plus 20 data rows. Excel mode
                // never breaks pages.
                if (nlineno > 20 && ExcelFlag == 0)
                {
                    r.EndTable();
                    // The carried-forward row uses its own table, with TopBotBothBorder 3 and the
                    // line display set to columns 7 to 12, the six amount columns.
                    TopBotBothBorder = 3; RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 1000, 1600, 1600, 1400, 1600, 1000, 1000, 1000, 1000, 1000,1000 }));
                    TopLineDisplay = new short[6];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7,8,9,10,11,12});
                    BottomBorder = false; TopBorder = false;
                    FontSizeRTF = "10"; r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier"; r.FontName(ref FontName);
                    r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder,
                                             ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                                             ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // The carried-forward row shows the totals so far in the amount columns, with
                    // the label in the cheque number column; ParTotal is not printed.
                    tds_pending = tds_record = discount = totalamt = cashamt = Rdate = pinvno = Recno = compname = sno = "";
                    Chqno = "Bal. C/F"; chequeamt = System.Convert.ToString(Partot); cashamt = System.Convert.ToString(gParpartot);
                    totalamt = System.Convert.ToString(gPartot1); discount = System.Convert.ToString(gPartot2); tds_record = System.Convert.ToString(gPartot3);
                    tds_pending = System.Convert.ToString(Grandtotal);
                    RTFFunc.PrintInTable11(ref r, new object[] { "\\L", sno, "\\L", compname, "\\L", Recno, "\\R", "\\B", pinvno, "\\R", "\\B", Rdate, "\\R", Chqno, "\\R", chequeamt, "\\R", cashamt, "\\R", totalamt, "\\R", discount, "\\R", tds_record, "\\R", tds_pending });
                    r.MoveNextRow();
                    r.EndTable();
                    // After the break a new table starts with TopBotBothBorder 0 and a one-element
                    // line display, matching the plain data rows.
                    r.pagebreak();
                    r.NewParaGraph();
                    nlineno = 0;
                    TopBotBothBorder = 0; TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 1000, 1600, 1600, 1400, 1600, 1000, 1000, 1000, 1000, 1000, 1000 }));
                    BottomBorder = false; TopBorder = false;
                    FontSizeRTF = "10"; r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier"; r.FontName(ref FontName);
                    r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder,
                                             ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                                             ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // The brought-forward row repeats the same totals at the top of the new page
                    // and counts as one line toward the next break.
                    tds_pending = tds_record = discount = totalamt = cashamt = Rdate = pinvno = Recno = compname = sno = "";
                    Chqno = "Bal. B/F"; chequeamt = System.Convert.ToString(Partot); cashamt = System.Convert.ToString(gParpartot);
                    totalamt = System.Convert.ToString(gPartot1); discount = System.Convert.ToString(gPartot2); tds_record = System.Convert.ToString(gPartot3);
                    tds_pending = System.Convert.ToString(Grandtotal);
                    RTFFunc.PrintInTable11(ref r, new object[] { "\\L", sno, "\\L", compname, "\\L", Recno, "\\R", "\\B", pinvno, "\\R", "\\B", Rdate, "\\R", Chqno, "\\R", chequeamt, "\\R", cashamt, "\\R", totalamt, "\\R", discount, "\\R", tds_record, "\\R", tds_pending });
                    r.MoveNextRow();
                    nlineno = nlineno + 1;
                }
                bool flag = true;
                // compname is read first because it is part of the duplicate cheque key built
                // next.
                compname = System.Convert.ToString(customView[i]["Compname"]);
                // A row repeats the previous one when company, receipt number, cheque number and
                // cheque amount all match. This happens when one cheque settles several bills. The
                // rows already seen are remembered, so the match does not depend on the sort
                // keeping such rows together.
                if (!seenCheques.Add(compname + "~" + System.Convert.ToString(customView[i]["Receipt_No"]) + "~" + System.Convert.ToString(customView[i]["Cheque_no"]) + "~" + System.Convert.ToString(customView[i]["Cheque_Amount"])))
                {
                    flag = false;
                }
                // Data rows are printed in normal weight; only the final total row is set to bold.
                bBoldflag = false;
                r.FontBold(ref bBoldflag);
                sno = System.Convert.ToString(ncount);
                Recno = System.Convert.ToString(customView[i]["Receipt_No"]);
                pinvno = getBillnosfromrec(System.Convert.ToString(customView[i]["bill_no"]));
                // Receipt_Date must hold a date; a DBNull value makes Convert.ToDateTime throw.
                // The short date uses the current culture.
                DateTime DocDt = System.Convert.ToDateTime(customView[i]["Receipt_Date"]);
                Rdate = DocDt.ToShortDateString();
                Chqno = System.Convert.ToString(customView[i]["Cheque_No"]);
                if (flag)
                {
                    chequeamt = System.Convert.ToString(customView[i]["Cheque_Amount"]);
                }
                else
                {
                    // A repeated cheque shows 0 so its amount is counted once in the cheque total,
                    // while cash, total, discount and TDS values of that row are still added.
                    chequeamt = System.Convert.ToString(0);
                }
                cashamt = System.Convert.ToString(customView[i]["Cash_Amount"]);
                totalamt = System.Convert.ToString(customView[i]["Grand_Total"]);
                discount = System.Convert.ToString(customView[i]["Discount_Amount"]);
                tds_record = System.Convert.ToString(customView[i]["TDS_rec"]);
                tds_pending = System.Convert.ToString(customView[i]["TDS_pen"]);
                // Received TDS is added into the shown total. Example: Grand_Total 9000 with
                // TDS_rec 1000 prints 10000, and that 10000 feeds both total sums.
                if (CDec(tds_record) > 0)
                {
                    totalamt = System.Convert.ToString(CDec(totalamt) + CDec(tds_record));
                }
                // Totals use the values after the cheque and TDS adjustments above, so the footer
                // matches the printed rows.
                ParTotal = ParTotal + CDec(totalamt);
                Partot = Partot + CDec(chequeamt);
                gParpartot = gParpartot + CDec(cashamt);
                gPartot1 = gPartot1 + CDec(totalamt);
                gPartot2 = gPartot2 + CDec(discount);
                gPartot3 = gPartot3 + CDec(tds_record);
                Grandtotal = Grandtotal + CDec(tds_pending);

                if (ExcelFlag == 0)
                {
                    // Text cells are left aligned and amount cells right aligned.
                    RTFFunc.PrintInTable11(ref r, new object[] { "\\L", sno, "\\L", compname, "\\L", Recno, "\\L", pinvno, "\\L", Rdate, "\\L", Chqno, "\\R", chequeamt, "\\R", cashamt, "\\R", totalamt, "\\R", discount, "\\R", tds_record, "\\R", tds_pending });
                    r.MoveNextRow();
                }
                else
                {
                    DtChln.Rows.Add(sno, compname, Recno, pinvno, Rdate, Chqno, chequeamt, cashamt, totalamt, discount, tds_record, tds_pending);
                }
                // Counted in both modes, though only RTF mode reads it.
                nlineno = nlineno + 1;
                // Serial numbers follow the sorted view order and are not reset by page breaks or
                // company changes.
                ncount = ncount + 1;
            }
            string str = "";
            // All cells are cleared so the total row shows only the label and the six totals.
            tds_pending = tds_record = discount = totalamt = cashamt = chequeamt = str;
            Chqno = Rdate = pinvno = Recno = compname = sno = str;
            Chqno = "Total"; chequeamt = System.Convert.ToString(Partot); cashamt = System.Convert.ToString(gParpartot);
            totalamt = System.Convert.ToString(gPartot1); discount = System.Convert.ToString(gPartot2); tds_record = System.Convert.ToString(gPartot3);
            tds_pending = System.Convert.ToString(Grandtotal);
            if (ExcelFlag == 0)
            {
                // The total row gets the same separate table layout as the carried-forward row, so
                // lines show over the amount columns.
                TopBotBothBorder = 3; RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 1000, 1600, 1600, 1400, 1600, 1000, 1000, 1000, 1000, 1000,1000 }));
                TopLineDisplay = new short[6];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7, 8, 9, 10, 11,12});
                BottomBorder = false; TopBorder = false;
                FontSizeRTF = "10"; r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier"; r.FontName(ref FontName);
                r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref  MergeCols2, ref TopBorder,
                                         ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                         ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                         FontRotateOnMergeRow, ref strShowShadow);
                // Bold is switched on for the total row and every cell also carries the bold
                // marker.
                bBoldflag = true; r.FontBold(ref bBoldflag);
                RTFFunc.PrintInTable11(ref r, new object[] { "\\L", sno, "\\L", compname, "\\L", Recno, "\\R", "\\B", pinvno, "\\R", "\\B", Rdate, "\\R", "\\B", Chqno, "\\R", "\\B", chequeamt, "\\R", "\\B", cashamt, "\\R", "\\B", totalamt, "\\R", "\\B", discount, "\\R", "\\B", tds_record, "\\R", "\\B", tds_pending });
                r.MoveNextRow();
                r.EndTable();
            }
            else
                DtChln.Rows.Add(sno, compname, Recno, pinvno, Rdate, Chqno, chequeamt, cashamt, totalamt, discount, tds_record, tds_pending);

            if (ExcelFlag == 0)
            {
                // The RTF result is produced only here; the Excel branch returns an empty string.
                return comanFunc.CloseRTFweb(ref r);
            }
            else
            {
                //Excel Report
                CurrVal = new object[100];
                // Client details are looked up by CodeNo; element 3 is used as the address and
                // element 9 as the city.
                object[] izReader = objco.GetClientDetail("Name", CodeNo, 0);
                string Add = "";
                string city = "";
                // The loop runs at most once because of the break; when element 9 is null both
                // stay empty and the heading omits them.
                while (izReader[9] != null)
                {
                    Add = System.Convert.ToString(izReader[3]);
                    city = System.Convert.ToString(izReader[9]);

                    break;
                }
                // These session entries are read by the Excel export: two heading lines, twelve
                // column widths matching the twelve columns, and the filled table.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = "Collection from Party " + Add + " " + city + " From " + datefrom + " to " + dateto + "";
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = DtChln;
                return "";
            }


    }

}
}
