/*
 * Builds the all-company monthly bill collection report, either as an RTF document written to
 * filepath or, when ExcelFlag is nonzero, as a DataTable left in the session for export. Rows come
 * from the UspBillCollection_Rep stored procedure and are sorted in a DataView by the chosen key.
 * They are then walked once, emitting one thirteen-column line per receipt row while keeping
 * running totals. In RTF mode those totals are also printed as carry-forward and brought-forward
 * rows at each page break, and both modes end with one Total row. The code reads and overwrites
 * shared clscollection state such as ExcelFlag, the table-layout fields and RTFFunc, resetting the
 * layout fields before each table it opens.
 */
namespace Bill_collection
{
    using System;
    using CO_DocLib;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using CalriMex;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using RTFDoc;
    using CalriMex.Function;


    public partial class clscollection
    {
        /// <summary>
        /// Returns the CloseRTFweb result in RTF mode and an empty string in Excel mode. nOrder 1
        /// to 4 picks the sort key refcode, PartyName, Receipt_Date or Grand_Total, and ascDsc
        /// picks the direction. bCompwise puts CompName ahead of that key so each company's
        /// receipts come together.
        /// </summary>
        public string Print_CollectionAllpartyAllCompMonthlyNew(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string Smonth, string accyear, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool bCompwise)
        {
            // Used only by the header and footer builder, not by the column widths below.
            const int tblwidth = 15800;
            DataTable dt = new DataTable("TblGrd");
            string tmpcompname;
            string strPartyName;
            // Serves first as the 1-based column counter for the Excel table and then as the
            // 0-based index into the sorted view.
            int nRow;
            // Counts lines put on the current RTF page, including the brought-forward row, and
            // drives the page break in the loop.
            int rect = 0;
            string sSecondOrder = "";
            string strParty = "";
            bool flag;
            // Dates are converted only when supplied, so an empty string reaches the stored
            // procedure unchanged.
            if (datefrom != "")
            {
                datefrom = this.comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = this.comanFunc.return_DateFormat(dateto);
            }
            Database DB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF rtf = new RTFDoc.RTF();
            string refcode = "";
            string compname = "";
            string receipt_id = "";
            string bill_no = "";
            string receipt_date = "";
            string partyname = "";
            string cheque_no = "";
            string cheque_amt = "";
            string cash_amt = "";
            string total_amt = "";
            string discount_amt = "";
            string tds_rec = "";
            string tds_pen = "";
            // ExcelFlag 0 selects RTF output; any other value builds the DataTable instead and
            // skips every rtf layout call that is guarded by this flag.
            if (this.ExcelFlag == 0)
            {
                rtf.Add(ref filepath);
                this.LeftMargin = "0.25";
                this.RightMargin = "0.6";
                this.TopMargin = "0.4";
                this.BotMargin = "0.4";
                // pageorientation goes to PageSettings by reference and is set to 1 again
                // afterwards, so later code sees 1 whatever the call wrote back.
                this.pageorientation = 1;
                rtf.PageSettings(ref this.pageorientation, ref this.LeftMargin, ref this.RightMargin, ref this.TopMargin, ref this.BotMargin, ref this.FirstPage, ref this.col136printer, ref this.samefontforwhole, ref this.shirnk);
                this.pageorientation = 1;
                // Called twice with the same month, year and width, first with true and then with
                // false, before the first table is opened.
                this.headerFooter_CollectionAllpartyAllCompMonthlyNew(ref rtf, true, Smonth, accyear, tblwidth);
                this.headerFooter_CollectionAllpartyAllCompMonthlyNew(ref rtf, false, Smonth, accyear, tblwidth);
                // Thirteen widths, one per report column. The same list is repeated before every
                // AddTable in this method, so a column change must be made in all four copies.
                object[] objArray1 = new object[] { 
                         800, 1000, 0x5dc, 0x5dc, 0x578, 0x834, 1000, 1000, 1000, 1000, 1000, 0x5dc, 1000
                         };
                this.RTFFunc.DefineArray(ref this.Colwidth, this.DArrwid(objArray1));
                this.BottomBorder = this.TopBorder = false;
                this.FontSizeRTF = "10";
                rtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
                this.FontName = "Courier";
                rtf.FontName(ref this.FontName);
                rtf.AddTable(ref this.Colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            }
            else
            {
                // Columns are named z1 to z13; the real captions are added as the first data row,
                // so the export sees the headings as row 0 rather than as column names.
                for (nRow = 1; nRow <= 13; nRow++)
                {
                    dt.Columns.Add("z" + nRow);
                }
                dt.Rows.Add(new object[] { "Code", "Comp.", "Receipt No.", "Bill No.", "Date", "Party Name", "Cheque No", "Cheque", "Cash", "Total Amount", "Discount", "TDS (Cert. Recv.)", "TDS (Cert. Pend.)" });
            }
            // With nRec 3 no order clause is sent. nOrder 1 and 2 give the same clause, and any
            // nOrder outside 1 to 4 leaves it empty.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    sSecondOrder = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    sSecondOrder = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    sSecondOrder = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    sSecondOrder = " order by grand_total,Receipt_Id";
                }
            }
            // Only this exact value, compared after trimming, is rewritten; any other scase is
            // sent as given, untrimmed.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            this.cmd2 = DB.GetStoredProcCommand("UspBillCollection_Rep");
            DB.AddInParameter(this.cmd2, "@UserId", DbType.Int16, Userid);
            // SoftType must be in the session; calling ToString on a missing entry throws a
            // NullReferenceException.
            DB.AddInParameter(this.cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(this.cmd2, "@scase", DbType.String, scase);
            DB.AddInParameter(this.cmd2, "@costcenter", DbType.Int16, costcenter);
            DB.AddInParameter(this.cmd2, "@Datefrom", DbType.String, datefrom);
            DB.AddInParameter(this.cmd2, "@Dateto", DbType.String, dateto);
            DB.AddInParameter(this.cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DB.AddInParameter(this.cmd2, "@sOrderBy", DbType.String, sSecondOrder);
            DB.AddInParameter(this.cmd2, "@ReportType", DbType.String, "collectionallcomp");
            DB.AddInParameter(this.cmd2, "@nRec", DbType.Int16, nRec);
            DB.AddInParameter(this.cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // The ArchiveData parameter is sent only when the session flag's text is exactly "1";
            // otherwise it is left out of the call.
            if ((HttpContext.Current.Session["ArchiveData"] != null) && (HttpContext.Current.Session["ArchiveData"].ToString() == "1"))
            {
                DB.AddInParameter(this.cmd2, "@ArchiveData", DbType.String, 1);
            }
            this.cmd2.CommandTimeout = 0x7a120;
            // Only the first table of the returned DataSet is read.
            DataSet oDs = DB.ExecuteDataSet(this.cmd2);
            new CalriMex.Function.Function();
            new Pridedor();
            // The direction is appended to the chosen key and to Receipt_Id, while CompName stays
            // ascending. Any ascDsc other than 1 or 2 leaves the direction empty, and the sort is
            // ascending.
            if (ascDsc == 1)
            {
                strParty = "ASC";
            }
            else if (ascDsc == 2)
            {
                strParty = "DESC";
            }
            // These six totals accumulate over every row of the report and are never reset per
            // company or per page. The carried-forward, brought-forward and final Total rows
            // therefore all show cumulative figures.
            decimal Partybilltotalamt = 0M;
            decimal totcostamt = 0M;
            decimal totTDSrec = 0M;
            decimal totchequetotalCompwise = 0M;
            decimal totcashtotalCompwise = 0M;
            decimal totTDSpen = 0M;
            DataView dv = new DataView();
            // The loop walks this view, so its Sort decides the printed order; when nOrder is
            // outside 1 to 4 no Sort is set and the procedure's row order is kept.
            dv = oDs.Tables[0].DefaultView;
            if (!bCompwise)
            {
                if (nOrder == 1)
                {
                    dv.Sort = "refcode " + strParty + ",Receipt_Id " + strParty;
                }
                else if (nOrder == 2)
                {
                    dv.Sort = "PartyName " + strParty + ",Receipt_Id " + strParty;
                }
                else if (nOrder == 3)
                {
                    dv.Sort = "Receipt_Date " + strParty + ",Receipt_Id " + strParty;
                }
                else if (nOrder == 4)
                {
                    // This key has no Receipt_Id second key, unlike the other orders.
                    dv.Sort = "Grand_Total " + strParty;
                }
            }
            else if (nOrder == 1)
            {
                // With company grouping the totals still run across all companies, because nothing
                // below resets them when CompName changes.
                dv.Sort = "CompName,refcode " + strParty + ",Receipt_Id " + strParty;
            }
            else if (nOrder == 2)
            {
                dv.Sort = "CompName,PartyName " + strParty + ",Receipt_Id " + strParty;
            }
            else if (nOrder == 3)
            {
                dv.Sort = "CompName,Receipt_Date " + strParty + ",Receipt_Id " + strParty;
            }
            else if (nOrder == 4)
            {
                dv.Sort = "CompName,Grand_Total " + strParty;
            }
            for (nRow = 0; nRow <= (dv.Count - 1); nRow++)
            {
                // The check runs before a row is printed. Rows 0 to 20 fill the first page with 21
                // lines; row 21 then finds rect at 21 and forces a break. Later pages start with
                // rect at 1 from the brought-forward row, so they hold 20 data rows.
                if ((rect > 20) && (this.ExcelFlag == 0))
                {
                    // The data table is closed and a one-row table is opened for the
                    // carried-forward line, with border mode 3 and top lines on column numbers 8
                    // to 13, the amount columns.
                    rtf.EndTable();
                    this.TopBotBothBorder = 3;
                    object[] objArray5 = new object[] { 
                             800, 1000, 0x5dc, 0x5dc, 0x578, 0x834, 1000, 1000, 1000, 1000, 1000, 0x5dc, 1000
                             };
                    this.RTFFunc.DefineArray(ref this.Colwidth, this.DArrwid(objArray5));
                    this.TopLineDisplay = new short[6];
                    object[] objArray6 = new object[] { 8, 9, 10, 11, 12, 13 };
                    this.RTFFunc.DefineArray(ref this.TopLineDisplay, objArray6);
                    this.BottomBorder = this.TopBorder = false;
                    this.FontSizeRTF = "10";
                    rtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
                    this.FontName = "Courier";
                    rtf.FontName(ref this.FontName);
                    rtf.AddTable(ref this.Colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                    string str6 = "";
                    receipt_date = str6;
                    bill_no = str6;
                    receipt_id = str6;
                    compname = str6;
                    refcode = str6;
                    // The carried-forward row shows the running totals of every row printed so
                    // far, with the identifying columns blank.
                    partyname = "Bal. C/F";
                    cheque_no = "";
                    cheque_amt = Convert.ToString(totchequetotalCompwise);
                    cash_amt = Convert.ToString(totcashtotalCompwise);
                    total_amt = Convert.ToString(Partybilltotalamt);
                    discount_amt = Convert.ToString(totcostamt);
                    tds_rec = Convert.ToString(totTDSrec);
                    tds_pen = Convert.ToString(totTDSpen);
                    object[] objArray7 = new object[] { 
                             "\\L", refcode, "\\L", compname, "\\L", receipt_id, "\\L", bill_no, "\\R", "\\B", receipt_date, "\\R", "\\B", partyname, "\\R", cheque_no, "\\R", cheque_amt, "\\R", cash_amt, "\\R", total_amt, "\\R", discount_amt, "\\R", tds_rec, "\\R", tds_pen
                             };
                    this.RTFFunc.PrintInTable11(ref rtf, objArray7);
                    rtf.MoveNextRow();
                    rtf.EndTable();
                    // The page break comes only after the carried-forward table is closed, and a
                    // new paragraph follows before the next table.
                    rtf.pagebreak();
                    rtf.NewParaGraph();
                    // rect restarts at 0 and becomes 1 once the brought-forward row below is
                    // printed.
                    rect = 0;
                    // Border mode and TopLineDisplay go back to the plain layout, so the data rows
                    // on the new page get no top lines.
                    this.TopBotBothBorder = 0;
                    this.TopLineDisplay = new short[1];
                    object[] objArray9 = new object[] { 
                             800, 1000, 0x5dc, 0x5dc, 0x578, 0x834, 1000, 1000, 1000, 1000, 1000, 0x5dc, 1000
                             };
                    this.RTFFunc.DefineArray(ref this.Colwidth, this.DArrwid(objArray9));
                    this.BottomBorder = this.TopBorder = false;
                    this.FontSizeRTF = "10";
                    rtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
                    this.FontName = "Courier";
                    rtf.FontName(ref this.FontName);
                    rtf.AddTable(ref this.Colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                    string str7 = "";
                    receipt_date = str7;
                    bill_no = str7;
                    receipt_id = str7;
                    compname = str7;
                    refcode = str7;
                    // The brought-forward row repeats the same totals at the top of the new page.
                    partyname = "Bal. B/F";
                    cheque_no = "";
                    cheque_amt = Convert.ToString(totchequetotalCompwise);
                    cash_amt = Convert.ToString(totcashtotalCompwise);
                    total_amt = Convert.ToString(Partybilltotalamt);
                    discount_amt = Convert.ToString(totcostamt);
                    tds_rec = Convert.ToString(totTDSrec);
                    tds_pen = Convert.ToString(totTDSpen);
                    object[] objArray10 = new object[] { 
                             "\\L", refcode, "\\L", compname, "\\L", receipt_id, "\\L", bill_no, "\\R", "\\B", receipt_date, "\\R", "\\B", partyname, "\\R", cheque_no, "\\R", cheque_amt, "\\R", cash_amt, "\\R", total_amt, "\\R", discount_amt, "\\R", tds_rec, "\\R", tds_pen
                             };
                    this.RTFFunc.PrintInTable11(ref rtf, objArray10);
                    rtf.MoveNextRow();
                    rect++;
                }
                tmpcompname = Convert.ToString(dv[nRow]["Compname"]);
                strPartyName = Convert.ToString(dv[nRow]["PartyName"]);
                // A row that repeats the previous row's company, party, receipt number, cheque
                // number and cheque amount gets a cheque amount of 0. For example, two rows for
                // receipt R1 with cheque 123 of 5000 print 5000 and then 0, and the cheque total
                // grows by 5000 once. Only the row directly before is compared, so this relies on
                // the sort placing such rows next to each other.
                bool highcheque = true;
                if ((nRow > 0) && (tmpcompname == Convert.ToString(dv[nRow - 1]["CompName"])) && (strPartyName == Convert.ToString(dv[nRow - 1]["PartyName"])) && (Convert.ToString(dv[nRow]["Receipt_No"]) == Convert.ToString(dv[nRow - 1]["Receipt_No"])) && (Convert.ToString(dv[nRow]["Cheque_no"]) == Convert.ToString(dv[nRow - 1]["Cheque_no"])) && (Convert.ToString(dv[nRow]["Cheque_Amount"]) == Convert.ToString(dv[nRow - 1]["Cheque_Amount"])))
                {
                    highcheque = false;
                }
                // Data rows are printed without bold; the Total row turns bold on.
                flag = false;
                rtf.FontBold(ref flag);
                refcode = Convert.ToString(dv[nRow]["refcode"]);
                compname = tmpcompname;
                receipt_id = Convert.ToString(dv[nRow]["Receipt_No"]);
                // The raw bill_no value is passed through getBillnosfromrec before it is shown.
                bill_no = this.getBillnosfromrec(Convert.ToString(dv[nRow]["bill_no"]));
                // The receipt date is shown as a short date in the current culture's format.
                receipt_date = Convert.ToDateTime(dv[nRow]["Receipt_Date"]).ToShortDateString();
                partyname = strPartyName;
                cheque_no = Convert.ToString(dv[nRow]["Cheque_No"]);
                if (highcheque)
                {
                    cheque_amt = Convert.ToString(dv[nRow]["Cheque_Amount"]);
                }
                else
                {
                    cheque_amt = "0";
                }
                cash_amt = Convert.ToString(dv[nRow]["Cash_Amount"]);
                total_amt = Convert.ToString(dv[nRow]["Grand_Total"]);
                discount_amt = Convert.ToString(dv[nRow]["Discount_Amount"]);
                tds_rec = Convert.ToString(dv[nRow]["TDS_rec"]);
                tds_pen = Convert.ToString(dv[nRow]["TDS_pen"]);
                // When a discount is present, TDS received is added to the shown total. For
                // example, Grand_Total 9000, discount 100 and TDS_rec 500 show 9500. With no
                // discount the total stays 9000 even if TDS_rec is nonzero.
                if (CDec(discount_amt) > 0M)
                {
                    total_amt = Convert.ToString(CDec(total_amt) + CDec(tds_rec));
                }
                // Totals are summed from the values as shown, so a repeated cheque counts once and
                // the total includes the TDS addition above.
                Partybilltotalamt += CDec(total_amt);
                totcostamt += CDec(discount_amt);
                totTDSrec += CDec(tds_rec);
                totchequetotalCompwise += CDec(cheque_amt);
                totcashtotalCompwise += CDec(cash_amt);
                totTDSpen += CDec(tds_pen);
                // Both branches emit the same thirteen values in the same column order, so the RTF
                // and Excel outputs line up.
                if (this.ExcelFlag == 0)
                {
                    object[] textArray5 = new object[] { 
                             "\\L", refcode, "\\L", compname, "\\L", receipt_id, "\\L", bill_no, "\\L", receipt_date, "\\L", partyname, "\\R", cheque_no, "\\R", cheque_amt, "\\R", cash_amt, "\\R", total_amt, "\\R", discount_amt, "\\R", tds_rec, 
                             "\\R", tds_pen
                             };
                    this.RTFFunc.PrintInTable11(ref rtf, textArray5);
                    rtf.MoveNextRow();
                }
                else
                {
                    object[] textArray7 = new object[] { refcode, compname, receipt_id, bill_no, receipt_date, partyname, cheque_no, cheque_amt, cash_amt, total_amt, discount_amt, tds_rec, tds_pen };
                    dt.Rows.Add(textArray7);
                }
                // rect also grows in Excel mode but is only acted on when ExcelFlag is 0.
                rect++;
            }
            string strBlank = "";
            partyname = strBlank;
            receipt_date = strBlank;
            bill_no = strBlank;
            receipt_id = strBlank;
            compname = strBlank;
            refcode = strBlank;
            // The "Total" label sits in the Cheque No column, and every identifying column is
            // blank.
            cheque_no = "Total";
            cheque_amt = Convert.ToString(totchequetotalCompwise);
            cash_amt = Convert.ToString(totcashtotalCompwise);
            total_amt = Convert.ToString(Partybilltotalamt);
            discount_amt = Convert.ToString(totcostamt);
            tds_rec = Convert.ToString(totTDSrec);
            tds_pen = Convert.ToString(totTDSpen);
            if (this.ExcelFlag == 0)
            {
                // The Total row uses the same bordered layout as the carried-forward row, with top
                // lines on column numbers 8 to 13, and is printed in bold.
                this.TopBotBothBorder = 3;
                object[] objArray3 = new object[] { 
                         800, 1000, 0x5dc, 0x5dc, 0x578, 0x834, 1000, 1000, 1000, 1000, 1000, 0x5dc, 1000
                         };
                this.RTFFunc.DefineArray(ref this.Colwidth, this.DArrwid(objArray3));
                this.TopLineDisplay = new short[6];
                object[] objArray4 = new object[] { 8, 9, 10, 11, 12, 13 };
                this.RTFFunc.DefineArray(ref this.TopLineDisplay, objArray4);
                this.BottomBorder = this.TopBorder = false;
                this.FontSizeRTF = "10";
                rtf.FontSize(ref this.FontSizeRTF, ref this.FontSizeDOS);
                this.FontName = "Courier";
                rtf.FontName(ref this.FontName);
                rtf.AddTable(ref this.Colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                flag = true;
                rtf.FontBold(ref flag);
                object[] textArray1 = new object[] { "\\L", refcode, "\\L", compname, "\\L", receipt_id, "\\L", bill_no, "\\L", receipt_date, "\\R", "\\B", partyname, "\\R", "\\B", cheque_no, "\\R", "\\B", cheque_amt, "\\R", "\\B", cash_amt, "\\R", "\\B", total_amt, "\\R", "\\B", discount_amt, "\\R", "\\B", tds_rec, "\\R", "\\B", tds_pen };
                this.RTFFunc.PrintInTable11(ref rtf, textArray1);
                rtf.MoveNextRow();
                // The last table is closed here, before CloseRTFweb finishes the document.
                rtf.EndTable();
            }
            else
            {
                object[] textArray2 = new object[] { refcode, compname, receipt_id, bill_no, receipt_date, partyname, cheque_no, cheque_amt, cash_amt, total_amt, discount_amt, tds_rec, tds_pen };
                dt.Rows.Add(textArray2);
            }
            if (this.ExcelFlag == 0)
            {
                return this.comanFunc.CloseRTFweb(ref rtf);
            }
            // In Excel mode the output is handed over through these session keys. exColwidth lists
            // thirteen tilde-separated widths, one per column.
            HttpContext.Current.Session["exheader1"] = "All Company";
            HttpContext.Current.Session["exheader"] = "Collection of month " + Smonth + " Accounting year " + accyear;
            HttpContext.Current.Session["exColwidth"] = "10~15~15~15~40~15~15~15~15~15~15~15~15";
            // The stored table holds the caption row, one row per data row and the final Total
            // row, in that order.
            HttpContext.Current.Session["DtChln"] = dt;
            // The empty return marks Excel mode; the caller must take the data from the session
            // keys set above.
            return "";
        }
    }
}
