/*
 * Builds a GST tax receipt report covering all companies, either as an RTF document or as a
 * DataTable handed over through session state for spreadsheet export; the clsPrint field ExcelFlag
 * picks the path. The method normalises the dates, runs the stored procedure UspBillOther_Rep with
 * an ORDER BY clause built from nOrder and bCompwise, then walks the returned rows and skips any
 * whose Grand_Total is not positive. Each kept row is split into a net amount and three tax parts
 * taken from the tilde-separated sTax_rate value, and these feed running totals. The RTF path sets
 * many shared clsPrint table and font fields before each table, and breaks pages with carried and
 * brought forward rows. Both paths end with a Total row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;
using RTFDoc;
using System.Linq;
using System.Web.UI;
using CalriMex.Function;
using CalriMex;
using System.Diagnostics.CodeAnalysis;
using System.Web.UI.WebControls;
using System.Data.OleDb;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns the text from comanFunc.CloseRTFweb when ExcelFlag is 0; otherwise it returns an
        /// empty string and leaves its output in session keys, so the caller must read the session
        /// to get the spreadsheet data. The session must hold "SoftType", because its value is read
        /// with ToString without a null check.
        /// </summary>
        public string Print_GstTaxreceiptAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            #region Variables
            // Used only on the spreadsheet path, where its columns z1 to z11 match the eleven
            // report columns and its first row carries the captions.
            DataTable dt = new DataTable("TblGrd");
            string[] sTax;
            decimal TaxAmount = 0, NetTotal = 0;

            double RateFrom = 0;
            double RateTo = 0;
            double CGSTAmountTotal = 0;
            double SGSTAmountTotal = 0;
            double IGSTAmountTotal = 0;
            double GrandTotalAmount = 0;
            #endregion

            // Empty dates are passed through unchanged, so the stored procedure and the session
            // header get an empty string rather than a converted date.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            // 15800 equals the sum of the eleven column widths used for every table below
            // (1500+1500+1000+1400+4400+1000×6), so the header and footer span the same width as
            // the table.
            int LinDist = 15800;
          
            Microsoft.Practices.EnterpriseLibrary.Data.Database DB = new Function().GetDatabaseConnection(0, 0);

            RTFDoc.RTF rtf = new RTFDoc.RTF();
            string coloumn1="",coloumn2="",coloumn3="",coloumn4="",coloumn5="",coloumn6="",coloumn7="",coloumn8=""
                , coloumn9 = "", coloumn10 = "", coloumn11 = ""; ;
            #region
            // Page setup and header/footer must come before any AddTable call, because later
            // content is appended to the document opened by rtf.Add.
            if (ExcelFlag == 0)
            {
                rtf.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called once with true and once with false, with the same dates and width, so
                // both variants of the page decoration are defined before the first table.
                headerFooter_gstTaxreceiptAllcomp(ref rtf, true, datefrom, dateto, LinDist);
                headerFooter_gstTaxreceiptAllcomp(ref rtf, false, datefrom, dateto, LinDist);
            }
            else
            {
                for (int i = 1; i <= 11; i++)
                {
                    dt.Columns.Add("z" + i.ToString());
                }
                // The caption row is the first DataTable row, so data rows and the Total row
                // follow it in the order they are added in the loop.
                coloumn1 = "Receipt No.";
                coloumn2 = "Bill No.";
                coloumn3 = "Comp.";
                coloumn4 = "Date";
                coloumn5 = "Party Name";
                coloumn6 = "Receipt Amount (Whitout Tax)";
                coloumn7 = "SGST";
                coloumn8 = "CGST";
                coloumn9 = "IGST";
                coloumn10 = "Total Tax";
                coloumn11 = "Receipt Amount";

                dt.Rows.Add(coloumn1, coloumn2, coloumn3, coloumn4, coloumn5,
                    coloumn6, coloumn7, coloumn8, coloumn9, coloumn10, coloumn11);
            }
            #endregion
            DataSet ds = new DataSet();
            string OrderBy = "";
            // nOrder values outside 1 to 5 leave OrderBy empty, so no sort clause is sent. With
            // bCompwise, CompName comes first in every clause, which groups rows by company before
            // the chosen key.
            if (!bCompwise)
            {
                if (nOrder == 1) { OrderBy = " order by CodeNo"; }
                if (nOrder == 2) { OrderBy = " order by PartyName"; }
                if (nOrder == 3) { OrderBy = " order by Receipt_Date"; }
                if (nOrder == 4) { OrderBy = " order by Grand_Total"; }
                if (nOrder == 5) { OrderBy = " order by Receipt_No"; }
            }
            else
            {
                if (nOrder == 1) { OrderBy = " order by CompName,CodeNo"; }
                if (nOrder == 2) { OrderBy = " order by CompName,PartyName"; }
                if (nOrder == 3) { OrderBy = " order by CompName,Receipt_Date"; }
                if (nOrder == 4) { OrderBy = " order by CompName,Grand_Total"; }
                if (nOrder == 5) { OrderBy = " order by CompName,Receipt_No"; }
            } 
            // The comparison trims scase, but only the matching value is replaced; any other value
            // is passed to the procedure untrimmed.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
           
            // cmd2 is a shared field of clsPrint, so this command replaces whatever it held
            // before.
            cmd2 = DB.GetStoredProcCommand("UspBillOther_Rep");
            DB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            DB.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(cmd2, "@scase", DbType.String, scase);
            DB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            DB.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            DB.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            DB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            DB.AddInParameter(cmd2, "@ReportType", DbType.String, "gsttaxreceipt");
            DB.AddInParameter(cmd2, "@sOrderBy", DbType.String, OrderBy);
            DB.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

            // @ArchiveData is added only when the session value is exactly "1"; in every other
            // case the parameter is left out and the procedure's own default applies.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    DB.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }

            // CommandTimeout is in seconds, so this value lets the report query run for a very
            // long time before ADO.NET gives up.
            cmd2.CommandTimeout = 500000;
            ds = DB.ExecuteDataSet(cmd2);

            #region
            if (ExcelFlag == 0)
            {
                // The first table uses the default TopLineDisplay and border state; the later
                // tables for balance and total rows change these shared fields, and the code
                // resets them after the page break.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1500, 1000, 1400, 4400, 1000, 1000, 1000, 1000, 1000, 1000 }));
                BottomBorder = TopBorder = false;
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                    inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "8";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rtf.FontName(ref FontName);
            }
            #endregion
            object[] arr = new object[100];
            Function fn = new Function();
            Pridedor cof = new Pridedor();

            // l2 counts lines on the current RTF page and starts at 1. After 40 data rows it is
            // 41, so the next kept row first triggers a page break. On later pages the Balance B/F
            // row counts as the first line, leaving room for 39 data rows.
            int SrNo = 1;
            int l2 = 1;

            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                // Rows with a zero or negative Grand_Total are skipped entirely. They advance no
                // counters, add nothing to the totals and never trigger a page break.
                if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["Grand_Total"].ToString())) > 0)
                {

                    // Page breaks only happen on the RTF path. The spreadsheet rows are never
                    // split.
                    if (l2 > 40 && ExcelFlag == 0)
                    {
                        // The current table is closed so that the carried forward row can go in
                        // its own table, with top lines over columns 6 to 11 and TopBotBothBorder
                        // set to 3.
                        rtf.EndTable();
                        TopBotBothBorder = 3;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1500, 1000, 1400, 4400, 1000, 1000,1000,1000, 1000, 1000 }));
                        TopLineDisplay = new short[2];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6, 7, 8, 9, 10, 11 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "8";
                        rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Arial";
                        rtf.FontName(ref FontName);
                        rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        // The carried forward row shows the running totals as they stand before
                        // the current row is added. Only columns 10 and 11 go through the rounding
                        // and format step; columns 6 to 9 print as default double strings.
                        coloumn1 = ""; coloumn2 = ""; coloumn3 = ""; coloumn4 = ""; coloumn5 = "Balance C/F";
                        coloumn6 = Convert.ToString(RateFrom);
                        coloumn7 = Convert.ToString(RateTo);
                        coloumn8 = Convert.ToString(CGSTAmountTotal);
                        coloumn9 = Convert.ToString(SGSTAmountTotal);
                        coloumn10 = Convert.ToString(IGSTAmountTotal);
                        coloumn11 = Convert.ToString(GrandTotalAmount);
                        if (staxRound == 1)
                        {
                            coloumn10 = Math.Round(Convert.ToDouble(return_Double(coloumn10.ToString())), 0).ToString("#######");
                            coloumn11 = Math.Round(Convert.ToDouble(return_Double(coloumn11.ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            coloumn10 = Convert.ToDouble(return_Double(coloumn10.ToString())).ToString("#######0.00");
                            coloumn11 = Convert.ToDouble(return_Double(coloumn11.ToString())).ToString("#######0.00");
                        }
                        
                        RTFFunc.PrintInTable11(ref rtf, new object[] { @"\L", coloumn1, @"\L", coloumn2, @"\L", @"\B", coloumn3, @"\L", @"\B", coloumn4
                        , @"\R", @"\B", coloumn5, @"\R", @"\B", coloumn6, @"\R", @"\B", coloumn7, @"\R", @"\B", 
                        coloumn8, @"\R", @"\B", coloumn9, @"\R", @"\B", coloumn10, @"\R", @"\B", coloumn11});

                        rtf.MoveNextRow();
                       
                        rtf.EndTable();
                        // After the page break the border and top-line fields are reset, so the
                        // brought forward row and the data rows after it are drawn in a plain
                        // table.
                        rtf.pagebreak();
                        rtf.NewParaGraph();
                        // Set to 0 and raised to 1 once the Balance B/F row is printed, so that
                        // row counts toward the 40-line limit.
                        l2 = 0;
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1500, 1000, 1400, 4400, 1000, 1000,1000,1000, 1000, 1000 }));
                        BottomBorder = TopBorder = false;
                        rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                       
                        // The brought forward row repeats exactly the same totals as the carried
                        // forward row on the page before.
                        coloumn1 = ""; coloumn2 = ""; coloumn3 = ""; coloumn4 = ""; coloumn5 = "Balance B/F";
                        coloumn6 = Convert.ToString(RateFrom);
                        coloumn7 = Convert.ToString(RateTo);
                        coloumn8 = Convert.ToString(CGSTAmountTotal);
                        coloumn9 = Convert.ToString(SGSTAmountTotal);
                        coloumn10 = Convert.ToString(IGSTAmountTotal);
                        coloumn11 = Convert.ToString(GrandTotalAmount);
                        if (staxRound == 1)
                        {
                            coloumn10 = Math.Round(Convert.ToDouble(return_Double(coloumn10.ToString())), 0).ToString("#######");
                            coloumn11 = Math.Round(Convert.ToDouble(return_Double(coloumn11.ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            coloumn10 = Convert.ToDouble(return_Double(coloumn10.ToString())).ToString("#######0.00");
                            coloumn11 = Convert.ToDouble(return_Double(coloumn11.ToString())).ToString("#######0.00");
                        }
                        
                        RTFFunc.PrintInTable11(ref rtf, new object[] { @"\L", coloumn1, @"\L", coloumn2, @"\L", @"\B", coloumn3, @"\L", @"\B", coloumn4
                        , @"\R", @"\B", coloumn5, @"\R", @"\B", coloumn6, @"\R", @"\B", coloumn7, @"\R", @"\B", 
                        coloumn8, @"\R", @"\B", coloumn9, @"\R", @"\B", coloumn10, @"\R", @"\B", coloumn11});

                        rtf.MoveNextRow();
                        l2++;
                    }

                    String PartyName = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                    String CompName = Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);

                    coloumn1 = Convert.ToString(ds.Tables[0].Rows[i]["Receipt_No"]);
                    // The bill_no value goes through getBillnosfromrec before display rather than
                    // being printed as stored.
                    coloumn2 = getBillnosfromrec(Convert.ToString(ds.Tables[0].Rows[i]["bill_no"]));
                    coloumn3 = CompName;
                    // ToShortDateString follows the server's current culture, so the date layout
                    // depends on where the report runs.
                    coloumn4 = Convert.ToDateTime(ds.Tables[0].Rows[i]["Receipt_Date"]).ToShortDateString();
                    coloumn5 = PartyName;
                    // sTax_rate must hold at least three tilde-separated decimal parts. Fewer
                    // parts throws an index error on the next line, and a non-numeric part throws
                    // a format error from Convert.ToDecimal.
                    sTax = Convert.ToString(ds.Tables[0].Rows[i]["sTax_rate"]).Split('~');

                    
                    // Example: Grand_Total 1180.40 with sTax_rate "90~90~0" gives TaxAmount 180
                    // and NetTotal 1000.40. Column 6 shows 1000.40, and columns 7 to 9 show "90",
                    // "90" and "0".
                    TaxAmount = Convert.ToDecimal(sTax[0]) + Convert.ToDecimal(sTax[1]) + Convert.ToDecimal(sTax[2]);
                    NetTotal = Convert.ToDecimal((Convert.ToString(ds.Tables[0].Rows[i]["Grand_Total"]))) - TaxAmount;
                    coloumn6 = NetTotal.ToString();
                    coloumn7 = sTax[0];
                    coloumn8 = sTax[1];
                    coloumn9 = sTax[2];
                    coloumn10 = TaxAmount.ToString();
                    coloumn11 = Convert.ToString(ds.Tables[0].Rows[i]["Grand_Total"]);
                    // With staxRound 1, the earlier example shows "180" and "1180" in columns 10
                    // and 11. The "#######" format has no mandatory digit, so a value that rounds
                    // to 0 becomes an empty string. Otherwise the values get two decimals, as in
                    // "180.00" and "1180.40".
                    if (staxRound == 1)
                    {
                        coloumn10 = Math.Round(Convert.ToDouble(return_Double(coloumn10.ToString())), 0).ToString("#######");
                        coloumn11 = Math.Round(Convert.ToDouble(return_Double(coloumn11.ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        coloumn10 = Convert.ToDouble(return_Double(coloumn10.ToString())).ToString("#######0.00");
                        coloumn11 = Convert.ToDouble(return_Double(coloumn11.ToString())).ToString("#######0.00");
                    }


                    // The running totals follow the output columns, not the variable names.
                    // RateFrom sums column 6, RateTo column 7, CGSTAmountTotal column 8,
                    // SGSTAmountTotal column 9, IGSTAmountTotal column 10, and GrandTotalAmount
                    // column 11.
                    RateFrom = RateFrom + Convert.ToDouble(NetTotal);
                    if (coloumn7 != "")
                    {
                        RateTo =RateTo+ Convert.ToDouble(coloumn7);
                    }
                    if (coloumn8 != "")
                    {
                        CGSTAmountTotal =CGSTAmountTotal+ Convert.ToDouble(coloumn8);
                    }
                    if (coloumn9 != "")
                    {
                        SGSTAmountTotal =SGSTAmountTotal+ Convert.ToDouble(coloumn9);
                    }
                    if (coloumn10 != "")
                    {
                        IGSTAmountTotal =IGSTAmountTotal+ Convert.ToDouble(coloumn10);
                    }

                    GrandTotalAmount =GrandTotalAmount+Convert.ToDouble(return_Double(coloumn11));
                    // Data rows turn bold off and pass no bold marker, unlike the balance and
                    // total rows, which mark cells 3 to 11 as bold.
                    if (ExcelFlag == 0)
                    {
                        bool bFontBold = false;
                        rtf.FontBold(ref bFontBold);
                        RTFFunc.PrintInTable11(ref rtf, new object[] { @"\L", coloumn1, @"\L", coloumn2, @"\L", coloumn3, @"\L", coloumn4
                        , @"\L", coloumn5, @"\R", coloumn6, @"\R", coloumn7, @"\R",coloumn8, @"\R",coloumn9, @"\R", coloumn10, @"\R", coloumn11});

                        rtf.MoveNextRow();
                    }
                    else
                    {
                        // Spreadsheet rows hold the same formatted strings as the RTF cells, so
                        // rounding also applies to the exported values.
                        dt.Rows.Add(coloumn1, coloumn2, coloumn3, coloumn4, coloumn5,
                            coloumn6, coloumn7, coloumn8, coloumn9, coloumn10, coloumn11);
                    }
                    l2++;
                    SrNo++;
                }
            }

            // The Total row is built even when no rows were kept. The totals are then zero, and
            // with rounding on, columns 10 and 11 come out as empty strings.
            coloumn1 = ""; coloumn2 = ""; coloumn3 = ""; coloumn4 = ""; coloumn5 = "Total";
            coloumn6 = Convert.ToString(RateFrom);
            coloumn7 = Convert.ToString(RateTo);
            coloumn8 = Convert.ToString(CGSTAmountTotal);
            coloumn9 = Convert.ToString(SGSTAmountTotal);
            coloumn10 = Convert.ToString(IGSTAmountTotal);
            coloumn11 = Convert.ToString(GrandTotalAmount);
            if (staxRound == 1)
            {
                coloumn10 = Math.Round(Convert.ToDouble(return_Double(coloumn10.ToString())), 0).ToString("#######");
                coloumn11 = Math.Round(Convert.ToDouble(return_Double(coloumn11.ToString())), 0).ToString("#######");
            }
            else
            {
                coloumn10 = Convert.ToDouble(return_Double(coloumn10.ToString())).ToString("#######0.00");
                coloumn11 = Convert.ToDouble(return_Double(coloumn11.ToString())).ToString("#######0.00");
            }
            if (ExcelFlag == 0)
            {
                // The same bordered table setup as the carried forward row is used, so the final
                // Total row has the top lines over columns 6 to 11.
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1500, 1000, 1400, 4400, 1000, 1000,1000,1000, 1000, 1000 }));
                TopLineDisplay = new short[2];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6, 7, 8, 9, 10,11 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "8";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rtf.FontName(ref FontName);
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bool bFontBold = true;
                rtf.FontBold(ref bFontBold);
                bFontBold = true;
                rtf.FontBold(ref bFontBold);
                RTFFunc.PrintInTable11(ref rtf, new object[] { @"\L", coloumn1, @"\L", coloumn2, @"\L", @"\B", coloumn3, @"\L", @"\B", coloumn4
                , @"\R", @"\B", coloumn5, @"\R", @"\B", coloumn6, @"\R", @"\B", coloumn7, @"\R", @"\B", 
                coloumn8, @"\R", @"\B", coloumn9, @"\R", @"\B", coloumn10, @"\R", @"\B", coloumn11});
                rtf.MoveNextRow();
                rtf.EndTable();
            }
            else
            {
                // On the spreadsheet path the Total row is the last DataTable row, after the
                // caption row and all kept data rows.
                dt.Rows.Add(coloumn1, coloumn2, coloumn3, coloumn4, coloumn5,
                            coloumn6, coloumn7, coloumn8, coloumn9, coloumn10, coloumn11);
            }
            if (ExcelFlag == 0)
            {
                // CloseRTFweb finishes the RTF document opened with rtf.Add, and its result is
                // what this method returns.
                return comanFunc.CloseRTFweb(ref rtf);
            }
            else
            {
                // The export headers use the dates after return_DateFormat has converted them, not
                // the values the caller passed in.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = "GST Detail  for the period from " + datefrom + " To " + dateto;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15~15~15~15~15~15~15~15";
                // The DataTable is stored under "DtChln", which a later step reads along with the
                // header and column width keys set just above.
                System.Web.HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }
    }
}
