/*
 * Builds an outstanding-bills report for one group and date range across all companies. ExcelFlag
 * selects the output: an RTF document whose text is returned, or a six-column DataTable left in
 * session for spreadsheet export, with an empty string returned. Unless the company setting sends
 * the call to the variant with particulars, the method builds an ORDER BY string, runs
 * UspBillOutStading_Rep and walks the rows in the order returned. A subtotal row is written
 * whenever CodeNo changes between consecutive rows and once after the loop, and a grand total row
 * comes last. The RTF path uses shared class fields (margins, borders, Colwidth, TopLineDisplay,
 * font settings) that are reset before each AddTable call, so those assignments must stay ahead of
 * the call that reads them.
 */
#define DOTNET 
#define NET4

using System;
using System.Web;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.Common;

namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        public string Print_outStandingBillsAllCompDategrp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string Gpno, string scase, bool bCompwise, int continfo)
        {
            // Company settings are loaded for the company id in the session. Convert.ToInt32 on a
            // missing session value yields 0 rather than throwing.
            BillCom objBillcom = new BillCom(Convert.ToInt32(System.Web.HttpContext.Current.Session["Company_id"]), "GETDETAILS");

            // When Print_Billdesc_out is 1, the whole job goes to the variant that prints
            // particulars, with the same arguments, and none of the code below runs.
            if (objBillcom.Print_Billdesc_out == 1)
            {
                return Print_outStandingBillsAllCompDategrpWithParti(filepath, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, Gpno, scase, bCompwise, continfo);
            }
            DataTable dtChln = new DataTable("TblGrd");
            string cmpname;
            string contdetail = "";
            int ix;
            int colWidth1, colWidth2, colWidth3, colWidth4, colWidth5, colWidth6, lefcol2;
            int ncompanyid;
            string orderby;
            string ascdesc = "";
            string grpname;
            string prevParty;
            string prevCode;
            bool RetBold;
            // Replaces the party name on a row whose party matches the row just before it, so a
            // run of one party shows the name once.
            string DOPartyName = "--- DO ---";
            // Running totals are Int64 and are fed by Convert.ToInt64 of each row's Grand_Total
            // text, so amounts add as whole numbers only.
            Int64 grand_total;
            Int64 subtotal;
            clsComman objnew = new clsComman();
            string[] arrGroups;
            CalriMex.Function.Function objfunc = new CalriMex.Function.Function();
            CalriMex.Pridedor objCof = new CalriMex.Pridedor();

            orderby = "";
            // Both dates are reformatted only when non-empty. An empty string reaches the
            // procedure unchanged.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            grand_total = 0;
            // Column widths are in the units the RTF table takes. They add up to 10500, which
            // lefcol2 holds as the right edge of the last column.
            colWidth1 = 1000;
            colWidth2 = 800;
            colWidth3 = 4300;
            colWidth4 = 1800;
            colWidth5 = 1400;
            colWidth6 = 1200;
            subtotal = 0;
            lefcol2 = colWidth1 + colWidth2 + colWidth3 + colWidth4 + colWidth5 + colWidth6;

            Database dbsql = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTF1 = new RTFDoc.RTF();
            string Header1 = "", Header2;
            string Header3;
            string Header4;
            string Header5;
            string Header6;

            Header6 = Header5 = Header4 = Header3 = Header2 = Header1 = "";
            // The group name is looked up from the reference code before Gpno is overwritten at
            // the group-code lookup further down. Moving that lookup above this line would feed it
            // the converted code instead.
            grpname = objfunc.GetGroupNameByRefCode(Gpno);
            if (ExcelFlag == 0)
            {
                // The RTF path opens the document at filepath, sets margins and page settings,
                // then calls the header routine twice with the same widths, first with true and
                // then with false.
                RTF1.Add(ref filepath);
                {
                    LeftMargin = "0.6";
                    RightMargin = "0.6";
                    TopMargin = "0.4";
                    BotMargin = "0.4";
                }
                RTF1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_OutAllcmpDateGrp(ref RTF1,grpname, true, colWidth1, colWidth2, colWidth3, colWidth4, colWidth5, colWidth6, lefcol2);
                headerFooter_OutAllcmpDateGrp(ref RTF1, grpname, false, colWidth1, colWidth2, colWidth3, colWidth4, colWidth5, colWidth6, lefcol2);

            }
            else
            {
                // The export path names its columns z1 to z6 and adds a caption row first, so
                // every later row is a plain six-string row in the same column order.
                for (ix = 1; ix <= 6; ix++)
                {
                    dtChln.Columns.Add("z" + ix.ToString());
                }
                Header1 = "Code"; Header2 = "Comp."; Header3 = "Party Name"; Header4 = "Bill No."; Header5 = "Date"; Header6 = "Amount";
                dtChln.Rows.Add(Header1, Header2, Header3, Header4, Header5, Header6);
            }
            // From here on Gpno holds the group code, and that is what goes to the stored
            // procedure.
            Gpno = objfunc.GetGroupCodeonRefCode(Gpno);
            DataSet dsrs = new DataSet();
            Colwidth = new short[6];
            if (ExcelFlag == 0)
            {
                // DefineArray takes cumulative right edges, not single widths: 1000, 1800, 6100,
                // 7900, 9300 and 10500 for the six columns. The same list is rebuilt before every
                // AddTable below.
                RTFFunc.DefineArray(ref Colwidth, new object[] { colWidth1, colWidth1 + colWidth2, colWidth1 + colWidth2 + colWidth3, colWidth1 + colWidth2 + colWidth3 + colWidth4, colWidth1 + colWidth2 + colWidth3 + colWidth4 + colWidth5, lefcol2 });
                {
                    // The detail table is opened with no top or bottom border. Later subtotal
                    // tables change TopLineDisplay and TopBotBothBorder but reset these two the
                    // same way.
                    BottomBorder = TopBorder = false;
                }
                FontSizeRTF = "10";
                RTF1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTF1.FontName(ref FontName);
                RTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                    inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }

            // This suffix is used only by the company-wise ORDER BY below. The other branch
            // appends the same words itself.
            if (ascDsc == 1)
            {
                ascdesc = " asc";
            }
            else if (ascDsc == 2)
            {
                ascdesc = " desc";
            }
            if (!bCompwise)
            {
                // Order codes 1 and 2 both sort by CodeNo, 3 by Bill_Date, 4 by grand_total and 5
                // by bill_no. Any other value leaves the column list empty.
                if (nOrder == 1)
                {
                    orderby = " order by CodeNo";
                }
                else if (nOrder == 2)
                {
                    orderby = " order by CodeNo";
                }
                else if (nOrder == 3)
                {
                    orderby = " order by Bill_Date";
                }
                else if (nOrder == 4)
                {
                    orderby = " order by grand_total";
                }
                else if (nOrder == 5)
                {
                    orderby = " order by bill_no";
                }

                // The direction is appended after the column. For example, nOrder 3 with ascDsc 2
                // gives " order by Bill_Date desc".
                if (ascDsc == 1)
                {
                    orderby = orderby + " asc";
                }
                else if (ascDsc == 2)
                {
                    orderby = orderby + " desc";
                }
            }
            else
            {
                // The company-wise sort always puts Compname first, and the direction suffix
                // applies in SQL only to the second column. For example, nOrder 4 with ascDsc 2
                // gives " order by Compname,grand_total  desc", so companies still sort ascending.
                if (nOrder == 1)
                {
                    orderby = " order by Compname,CodeNo " + ascdesc;
                }
                else if (nOrder == 2)
                {
                    orderby = " order by Compname,CodeNo " + ascdesc;
                }
                else if (nOrder == 3)
                {
                    orderby = " order by Compname,Bill_Date " + ascdesc;
                }
                else if (nOrder == 4)
                {
                    orderby = " order by Compname,grand_total " + ascdesc;
                }
                else if (nOrder == 5)
                {
                    orderby = " order by Compname,bill_no " + ascdesc;
                }

            }
            // The one listed form of scase is rewritten to the other order before it is passed on.
            // Every other value goes through as given.
            if (scase.Trim() == "0~3~2") scase = "0~2~3";
            cmd2 = dbsql.GetStoredProcCommand("UspBillOutStading_Rep");
            dbsql.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            // The SoftType session value is read with ToString, so it must be present or this line
            // throws a NullReferenceException.
            dbsql.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            dbsql.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            dbsql.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            dbsql.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            dbsql.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            dbsql.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "outbillallcmpdategrp");
            // The ORDER BY text is passed as a parameter, and the procedure applies it to its own
            // query.
            dbsql.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, orderby);
            dbsql.AddInParameter(cmd2, "@Gpno", System.Data.DbType.String, Gpno);
            dbsql.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag is the string "1". Otherwise the
            // parameter is omitted and the procedure's own default applies.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                dbsql.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);
            }
            // CommandTimeout is in seconds, so this allows a very long-running query before
            // ADO.NET gives up.
            cmd2.CommandTimeout = 500000;
            dsrs = dbsql.ExecuteDataSet(cmd2);
            contdetail = "";
            Object[] arrObj = new Object[100];
            prevParty = prevCode = "";
            int costcenterid = 0;
            // arrGroups gets one slot per returned row, which is enough even if every row has a
            // distinct key. When no rows come back it still gets one slot so the array is never
            // zero-length.
            if(dsrs.Tables[0].Rows.Count > 0)
            {
                arrGroups = new string[dsrs.Tables[0].Rows.Count];
            }
            else
            {
                arrGroups = new string[1];
            }          
            int cnt = 0;
            for (ix = 0; ix <= dsrs.Tables[0].Rows.Count - 1; ix++)
            {
                // Convert.ToInt16 throws OverflowException on ids above 32767, and on a DBNull
                // value it throws InvalidCastException.
                costcenterid = Convert.ToInt16(dsrs.Tables[0].Rows[ix]["CostCenterID"]);
                ncompanyid = Convert.ToInt16(dsrs.Tables[0].Rows[ix]["Company_Id"]);

                // A positive cost center id prefixes the bill number with the cost center name and
                // a slash. The change is written back into the DataSet row, which is then read
                // again as Bill_no further down.
                if (costcenterid > 0)
                {
                    dsrs.Tables[0].Rows[ix]["Bill_No"] = get_CostCenterName(dbsql,ncompanyid, costcenterid) + "/" + dsrs.Tables[0].Rows[ix]["Bill_No"]?.ToString();
                }
                cmpname = Convert.ToString(dsrs.Tables[0].Rows[ix]["CompName"]);

                string party1 = Convert.ToString(dsrs.Tables[0].Rows[ix]["PartyName"]);
                // Bold is switched off at the start of every row. A subtotal printed for the
                // previous group leaves bold on, and this keeps detail rows plain.
                RetBold = false;
                if (ExcelFlag == 0)
                {
                    RTF1.FontBold(ref RetBold);
                }
                // The key is company id and CodeNo joined by "~". It is stored at position cnt
                // only when find_inarr reports it absent, so each key is recorded once.
                if (!objnew.find_inarr(Convert.ToString(dsrs.Tables[0].Rows[ix]["Company_Id"]) + "~" + Convert.ToString(dsrs.Tables[0].Rows[ix]["CodeNo"]) , arrGroups))
                {
                    arrGroups[cnt] = Convert.ToString(dsrs.Tables[0].Rows[ix]["Company_Id"]) + "~" + Convert.ToString(dsrs.Tables[0].Rows[ix]["CodeNo"]);
                    cnt = cnt + 1;
                }
                // A group ends when CodeNo differs from the previous row's. This check runs before
                // the current row's amount is added, so the subtotal printed here belongs only to
                // the previous group. Example: CodeNo A, A, B with amounts 100, 50 and 70 prints
                // Sub Total 150 on reaching B, resets it to 0, then adds 70.
                if ((ix > 0) && (prevCode != Convert.ToString(dsrs.Tables[0].Rows[ix]["CodeNo"])))
                {
                    if (ExcelFlag == 0)
                    {
                        {
                            // The subtotal goes in its own table with TopBotBothBorder 3 and a
                            // TopLineDisplay of 6, bold and in the same font, set just before
                            // AddTable because AddTable reads these fields.
                            TopBotBothBorder = 3;
                        }
                        Colwidth = new Int16[6];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { colWidth1, colWidth1 + colWidth2, colWidth1 + colWidth2 + colWidth3, colWidth1 + colWidth2 + colWidth3 + colWidth4, colWidth1 + colWidth2 + colWidth3 + colWidth4 + colWidth5, lefcol2 });
                        TopLineDisplay = new Int16[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, new Object[] { 6 });
                        {
                            BottomBorder = TopBorder = false;
                        }
                        FontSizeRTF = "10";
                        RTF1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        RTF1.FontName(ref FontName);
                        RTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                            ref LeftBorder, ref RightBorder,
                        ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        RetBold = true;
                        RTF1.FontBold(ref RetBold);
                    }

                    Header6 = Header5 = Header4 = Header3 = Header2 = Header1 = "";
                    Header5 = "Sub Total";
                    Header6 = Convert.ToString(subtotal);

                    if (ExcelFlag == 0)
                    {
                        // Subtotal and total rows pass an extra "\\B" pair around the fifth column
                        // that detail rows do not pass. The label sits in the date column and the
                        // amount sits right-aligned under the amounts.
                        RTFFunc.PrintInTable11(ref RTF1, "\\L", Header1, "\\L", Header2, "\\L", Header3, "\\L", Header4, "\\L", "\\B", Header5, "\\B", "\\R", Header6);
                        RTF1.MoveNextRow();

                        // The subtotal table is closed, and a fresh table with TopLineDisplay 0 is
                        // opened so the next group's detail rows continue without the subtotal's
                        // line settings.
                        RTF1.EndTable();
                        RTFFunc.DefineArray(ref Colwidth, new object[] { colWidth1, colWidth1 + colWidth2, colWidth1 + colWidth2 + colWidth3, colWidth1 + colWidth2 + colWidth3 + colWidth4, colWidth1 + colWidth2 + colWidth3 + colWidth4 + colWidth5, lefcol2 });
                        {

                            BottomBorder = TopBorder = false;
                        }
                        RTFFunc.DefineArray(ref TopLineDisplay, new Object[] { 0 });
                        RTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                           ref LeftBorder, ref RightBorder,
                       ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    else
                    {
                        // In export mode the subtotal is just another six-string row, with only
                        // the last two cells filled.
                        dtChln.Rows.Add(Header1, Header2, Header3, Header4, Header5, Header6);
                    }
                    subtotal = 0;
                }
                // The reference code is shown only on the first row of each CodeNo run, and later
                // rows of the run leave it blank. The comparison uses CodeNo, but the value shown
                // is refcode.
                Header1 = (prevCode == Convert.ToString(dsrs.Tables[0].Rows[ix]["CodeNo"]) ? "" : Convert.ToString(dsrs.Tables[0].Rows[ix]["refcode"]));
                Header2 = cmpname;
                // Only consecutive repeats count. A party name equal to the previous row's is
                // replaced by the DO marker unless it is blank, in which case the blank name is
                // kept as is.
                if (prevParty == party1)
                {
                    if (prevParty.Trim() != "")
                    {
                        Header3 = DOPartyName;
                    }
                    else
                    {
                        Header3 = party1;
                    }
                }
                else
                {
                    Header3 = party1;
                }
                if (continfo == 1)
                {
                    int erro = 0;
                    // When contact info is requested, return_contInfo's result is appended after a
                    // carriage return inside the party cell, so one cell carries both. The error
                    // flag it sets is not checked here.
                    contdetail = return_contInfo(Convert.ToString(dsrs.Tables[0].Rows[ix]["ContInfo"]), ref erro);
                    if (contdetail.Trim() != "")
                    {
                        Header3 = Header3 + System.Convert.ToChar(13).ToString() + contdetail;
                    }
                }
                Header4 = Convert.ToString(dsrs.Tables[0].Rows[ix]["Bill_no"]);
                // The bill date is shown as a short date in the current culture. A DBNull date
                // would make Convert.ToDateTime throw.
                Header5 = Convert.ToDateTime(dsrs.Tables[0].Rows[ix]["Bill_Date"]).ToShortDateString();
                Header6 = Convert.ToString(dsrs.Tables[0].Rows[ix]["Grand_Total"]);

                // The amount is taken from the same text that is printed. Text with a decimal
                // part, such as "12.50", makes Convert.ToInt64 throw a FormatException, and the
                // whole report fails.
                grand_total = grand_total + Convert.ToInt64(Header6);
                subtotal = subtotal + Convert.ToInt64(Header6);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref RTF1, "\\L", Header1, "\\L", Header2, "\\L", Header3, "\\L", Header4, "\\L", Header5, "\\R", Header6);
                    RTF1.MoveNextRow();
                }
                else
                {
                    dtChln.Rows.Add(Header1, Header2, Header3, Header4, Header5, Header6);
                }
                // Both previous-row markers are updated only after the row is written, so the next
                // row compares against this one.
                prevParty = party1;
                prevCode = Convert.ToString(dsrs.Tables[0].Rows[ix]["CodeNo"]);
            }
            // After the loop the last group's subtotal is written the same way as inside the loop.
            // With no rows at all this still prints one Sub Total of 0.
            if (ExcelFlag == 0)
            {
                {
                    TopBotBothBorder = 3;
                }
                Colwidth = new Int16[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { colWidth1, colWidth1 + colWidth2, colWidth1 + colWidth2 + colWidth3, colWidth1 + colWidth2 + colWidth3 + colWidth4, colWidth1 + colWidth2 + colWidth3 + colWidth4 + colWidth5, lefcol2 });
                TopLineDisplay = new Int16[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new Object[] { 6 });
                {
                    BottomBorder = TopBorder = false;
                }
                FontSizeRTF = "10";
                RTF1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTF1.FontName(ref FontName);
                RTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                    ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                RetBold = true;
                RTF1.FontBold(ref RetBold);
            }
            Header6 = Header5 = Header4 = Header3 = Header2 = Header1 = "";
            Header5 = "Sub Total";
            Header6 = Convert.ToString(subtotal);

            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref RTF1, "\\L", Header1, "\\L", Header2, "\\L", Header3, "\\L", Header4, "\\L", "\\B", Header5, "\\B", "\\R", Header6);

                RTF1.MoveNextRow();
                RTF1.EndTable();
                RTFFunc.DefineArray(ref Colwidth, new object[] { colWidth1, colWidth1 + colWidth2, colWidth1 + colWidth2 + colWidth3, colWidth1 + colWidth2 + colWidth3 + colWidth4, colWidth1 + colWidth2 + colWidth3 + colWidth4 + colWidth5, lefcol2 });
                {

                    BottomBorder = TopBorder = false;
                }
                RTFFunc.DefineArray(ref TopLineDisplay, new Object[] { 0 });
                RTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                   ref LeftBorder, ref RightBorder,
               ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                dtChln.Rows.Add(Header1, Header2, Header3, Header4, Header5, Header6);
            }
            // The subtotal is cleared, but nothing reads it again. Only grand_total is printed
            // next.
            subtotal = 0;

            // The grand total gets its own bold table with the same line settings as a subtotal.
            // It ends the document body, so no detail table is reopened after it.
            if (ExcelFlag == 0)
            {
                {

                    TopBotBothBorder = 3;
                }
                Colwidth = new Int16[6];
                RTFFunc.DefineArray(ref Colwidth, new object[] { colWidth1, colWidth1 + colWidth2, colWidth1 + colWidth2 + colWidth3, colWidth1 + colWidth2 + colWidth3 + colWidth4, colWidth1 + colWidth2 + colWidth3 + colWidth4 + colWidth5, lefcol2 });
                TopLineDisplay = new Int16[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new Object[] { 6 });
                {

                    BottomBorder = TopBorder = false;
                }
                FontSizeRTF = "10";
                RTF1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTF1.FontName(ref FontName);
                RTF1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                    ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                RetBold = true;
                RTF1.FontBold(ref RetBold);
            }

            Header6 = Header5 = Header4 = Header3 = Header2 = Header1 = "";
            // The grand total is the sum of every row's amount over all companies and groups. In
            // the A, A, B example it is 220.
            Header5 = "Grand Total";
            Header6 = Convert.ToString(grand_total);

            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref RTF1, "\\L", Header1, "\\L", Header2, "\\L", Header3, "\\L", Header4, "\\L", "\\B", Header5, "\\B", "\\R", Header6);

                RTF1.MoveNextRow();
                RTF1.EndTable();
            }
            else
            {
                dtChln.Rows.Add(Header1, Header2, Header3, Header4, Header5, Header6);
            }
            if (ExcelFlag == 0)
            {
                // CloseRTFweb finishes the RTF document, and its return value is what the caller
                // receives.
                return comanFunc.CloseRTFweb(ref RTF1);
            }
            else
            {
                // The export path hands back data through session keys: captions, tilde-separated
                // column widths in percent (six values that add up to 100, one per column) and the
                // table itself. The empty return string tells the caller to read the session keys
                // instead.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Outstanding of Group " + grpname + " as on " + DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~10";

                HttpContext.Current.Session["DtChln"] = dtChln;
                return "";
            }
        }
    }
}
