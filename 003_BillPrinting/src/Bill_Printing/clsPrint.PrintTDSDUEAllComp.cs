/*
 * Builds a report of receipts that carry TDS, across all companies, either as an RTF document or
 * as a DataTable for spreadsheet export, depending on the class field ExcelFlag. The method turns
 * the dates and group code into the forms the query takes, builds an ORDER BY clause, and calls
 * the UspBillOther_Rep stored procedure with ReportType "tdsdue". Each returned row with a
 * positive TDS_rec whose Certificate_Rec matches recpenflag becomes one report line, and four
 * running totals feed the carried balances and the final Total row. RTF layout is driven by shared
 * class fields (margins, borders, Colwidth, fonts) that are set again before every AddTable call.
 * In spreadsheet mode the table and its headings are left in session keys and an empty string is
 * returned.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using RTFDoc;
using CalriMex;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        //TDS Due
        public string Print_TDSDUEAllComp(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, int recpenflag, string Gpno, bool bCompwise)
        {
            // dtChln is filled only in spreadsheet mode; its nine columns hold, in order, receipt
            // number, company, date, party, bill number and the four amounts.
            DataTable dtChln = new DataTable("TblGrd");
            int space1, space2, space3, space4, space5, space6, space7, space8, space9, totspace, i;            
            bool flag;
            // Running sums of the four amount columns over every detail row written; they feed the
            // C/F, B/F and Total rows and are never reset between pages.
            double ptotgrandtotal, ptotdiscamt, ptotrecamt, ptottdsamt;
            ptotgrandtotal = ptotdiscamt = ptotrecamt = ptottdsamt = 0;
            Function f1 = new Function();
            Pridedor Po1 = new Pridedor();

            // Column widths in the RTF library's units; they sum to totspace =
            // 1800+1000+1400+4000+1800+1500+1500+1200+1200 = 15400, with the party name column
            // (space4) the widest.
            space1 = 1800;
            space2 = 1000;
            space3 = 1400;
            space4 = 4000;
            space5 = 1800;
            space6 = 1500;
            space7 = 1500;
            space8 = 1200;
            space9 = 1200;
            totspace = space1 + space2 + space3 + space4 + space5 + space6 + space7 + space8 + space9;


            // The same Database object builds and runs the stored procedure command below.
            Database db = new Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTFTemp = new RTF();
            // v1..v10 (there is no v6) carry the nine cell values of the current row and are
            // reused for detail, carried balance and total rows.
            string v1 = "", v2 = "", v3 = "", v4 = "", v5 = "", v7 = "", v8 = "", v9 = "", v10 = "";

            // ExcelFlag 0 writes an RTF document to filepath; any other value fills dtChln
            // instead, and every later layout step checks the flag again.
            if (ExcelFlag == 0)
            {
                RTFTemp.Add(ref filepath);

                // Define Header / Footer of report in Variable
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                // Margins and orientation are class fields passed by reference, set just above, so
                // this report always uses 0.6 side and 0.4 top and bottom margins with
                // pageorientation 1.
                RTFTemp.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                // Called once with true and once with false; both calls get recpenflag, the date
                // strings as passed in (reformatting happens only further down) and the same
                // widths as the table body.
                headerFooter_TDSDUEAllcomp(ref RTFTemp, true, recpenflag, datefrom, dateto, space1, space2, space3, space4, space5, space6, space7, space8, space9, totspace);
                headerFooter_TDSDUEAllcomp(ref RTFTemp, false, recpenflag, datefrom, dateto, space1, space2, space3, space4, space5, space6, space7, space8, space9, totspace);
            }
            else
            {
                // ncol runs 1 to 9, giving columns z1..z9 to match the nine values added per row.
                for (int ncol = 1; ncol < 10; ncol++)
                {
                    dtChln.Columns.Add("z" + ncol.ToString());
                }

                // The headings go in as the first data row, not as column names, so every exported
                // row including the header is an ordinary DataRow.
                string z1 = "Rec. No.";
                string z2 = "Comp.";
                string z3 = "Date";
                string z4 = "Party Name";
                string z5 = "Bill No";
                string z7 = "Grand Total";
                string z8 = "Discount Amount";
                string z9 = "Rec. Amount";
                string z10 = "TDS Amount";
                dtChln.Rows.Add(new object[] { z1, z2, z3, z4, z5, z7, z8, z9, z10 });
            }

            // Empty dates are sent to the procedure as empty strings; only non-empty ones go
            // through return_DateFormat, and the reformatted values are also what the spreadsheet
            // title shows.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            DataSet ds = new DataSet();
            

            // A non-empty Gpno is translated with GetGroupCodeonRefCode before use; an empty one
            // means no @Gpno parameter is sent at all.
            if (Gpno != "")
            {
                Gpno = f1.GetGroupCodeonRefCode(Gpno);
            }

            //For Order By
            string sOrderBy = "";
            // Builds the text sent as @sOrderBy. nOrder 1 to 4 picks CodeNo, PartyName,
            // BR.Receipt_Date or recmat; any other value leaves it empty. With bCompwise, CompName
            // is put first, so nOrder 2 gives " order by CompName,PartyName". The direction
            // travels separately as @ascDsc.
            if (!bCompwise)
            {
                if (nOrder == 1)
                    sOrderBy = " order by CodeNo";
                else if (nOrder == 2)
                    sOrderBy = " order by PartyName";
                else if (nOrder == 3)
                    sOrderBy = " order by BR.Receipt_Date";
                else if (nOrder == 4)
                    sOrderBy = " order by recmat";
            }
            else
            {
                if (nOrder == 1)
                    sOrderBy = " order by CompName,CodeNo";
                else if (nOrder == 2)
                    sOrderBy = " order by CompName,PartyName";
                else if (nOrder == 3)
                    sOrderBy = " order by CompName,BR.Receipt_Date";
                else if (nOrder == 4)
                    sOrderBy = " order by CompName,recmat";
            }

            // After trimming, "0~3~2" is replaced by "0~2~3"; any other scase is sent exactly as
            // given, untrimmed.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }

            // cmd2 is a class field. Userid, costcenter, ascDsc and the association id are sent as
            // Int16, so each must fit in a short; SoftType is read from the session.
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "tdsdue");
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);

            // Optional filters: @CodeNo and @Gpno are added only when non-empty, so the procedure
            // receives no parameter rather than an empty one.
            if (CodeNo != "")
                db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);

            if (Gpno != "")
                db.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);

            /* Archive Data */
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                // @ArchiveData is added only when the session value is exactly "1"; a missing key
                // or any other value sends nothing.
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }

            // CommandTimeout is in seconds, so 500000 lets the query run close to six days; of the
            // returned DataSet only Tables[0] is read.
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);

            // Right edges of the columns as running sums: 1800, 2800, 4200, 8200, 10000, 11500,
            // 13000, 14200, and 15400 for the last column. Colwidth always takes these cumulative
            // values, not the single widths.
            int space1x = space1;
            int space2x = space1 + space2;
            int space3x = space1 + space2 + space3;
            int space4x = space1 + space2 + space3 + space4;
            int space5x = space1 + space2 + space3 + space4 + space5;
            int space6x = space1 + space2 + space3 + space4 + space5 + space6;
            int space7x = space1 + space2 + space3 + space4 + space5 + space6 + space7;
            int space8x = space1 + space2 + space3 + space4 + space5 + space6 + space7 + space8;


            if (ExcelFlag == 0)
            {
                // Opens the first body table. AddTable reads its layout from many class fields by
                // reference, so each later table first resets the Colwidth, border and top-line
                // fields it depends on.
                Colwidth = new short[9];
                RTFFunc.DefineArray(ref Colwidth,
                      new Object[] { 
                                space1x, space2x, space3x, space4x, space5x, space6x,space7x, space8x,
                                space1+ space2+ space3+ space4+ space5+ space6+space7+ space8+ space9});

                BottomBorder = false;
                TopBorder = false;
                RTFTemp.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                         ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                         ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                         ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Font size "10" and Courier are applied to the body; each new table below sets
                // them again the same way.
                FontSizeRTF = "10";
                RTFTemp.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFTemp.FontName(ref FontName);
            }

            // chkrecordcnt counts rows on the current page, starting at 1. A break happens before
            // a row once it exceeds 37, so each page holds 37 detail rows and later pages also
            // begin with a B/F row. In spreadsheet mode it still counts but never triggers a
            // break.
            int chkrecordcnt = 1;

            // Walks every row of the first result table in the order the procedure returns.
            for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                // Only rows with TDS_rec above zero are reported; a fractional value is rounded by
                // Convert.ToUInt64 before the test.
                if (Convert.ToUInt64(ds.Tables[0].Rows[i]["TDS_rec"]) > 0)
                {
                    // recpenflag 1 keeps rows whose Certificate_Rec is 1, and recpenflag 2 (branch
                    // below) those whose Certificate_Rec is 0; any other recpenflag reports no
                    // rows and produces a Total row of zeros.
                    if (recpenflag == 1 && Convert.ToInt16(ds.Tables[0].Rows[i]["Certificate_Rec"]) == 1) // checking TDS certificate received or not
                    {
                        // Page break: close the current table, print a carried-forward row with
                        // the totals so far, start a new page, then print the same totals as
                        // brought-forward. The totals here exclude the current row, which is
                        // written after the B/F row.
                        if (chkrecordcnt > 37 && ExcelFlag == 0)
                        {
                            RTFTemp.EndTable();

                            // TopBotBothBorder 3 and TopLineDisplay {6, 7} apply only to the
                            // one-row C/F table; after the page break they go back to 0 and a
                            // one-element array.
                            TopBotBothBorder = 3;
                            Colwidth = new short[9];
                            RTFFunc.DefineArray(ref Colwidth,
                                      new Object[] { 
                                space1x, space2x, space3x, space4x, space5x, space6x,space7x, space8x,
                                space1+ space2+ space3+ space4+ space5+ space6+space7+ space8+ space9});
                            TopLineDisplay = new short[2];
                            RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6, 7 });
                            BottomBorder = false;
                            TopBorder = false;
                            FontSizeRTF = "10";
                            RTFTemp.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            RTFTemp.FontName(ref FontName);

                            RTFTemp.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                                     ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                                     ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                     ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            v1 = "";
                            v2 = "";
                            v3 = "";
                            v4 = "";
                            // The label sits in the bill number column with the totals under their
                            // amount columns; the totals are doubles, so Convert.ToString prints
                            // whole values without decimals.
                            v5 = "Balance C/F";
                            v7 = Convert.ToString(ptotgrandtotal);
                            v8 = Convert.ToString(ptotdiscamt);
                            v9 = Convert.ToString(ptotrecamt);
                            v10 = Convert.ToString(ptottdsamt);
                            RTFFunc.PrintInTable11(ref RTFTemp, new object[] { "\\L", v1, "\\L", v2, "\\L", "\\B", v3, 
                                                                                          "\\R", "\\B", v4,
                                                                                          "\\R", "\\B", v5, 
                                                                                          "\\R", "\\B", v7, 
                                                                                          "\\R", "\\B", v8, 
                                                                                          "\\R", "\\B", v9,
                                                                                          "\\R", "\\B", v10});
                            RTFTemp.MoveNextRow();

                            RTFTemp.EndTable();
                            // pagebreak then NewParaGraph start the next page before the B/F table
                            // is opened.
                            RTFTemp.pagebreak();
                            RTFTemp.NewParaGraph();
                            // Reset to 0 here and raised to 1 by the B/F row, so the next detail
                            // row is written at count 1 like the first row of the report.
                            chkrecordcnt = 0;
                            // Returns the table fields to the plain settings used for detail rows.
                            TopLineDisplay = new short[1];
                            TopBotBothBorder = 0;
                            Colwidth = new short[9];
                            RTFFunc.DefineArray(ref Colwidth,
                                      new Object[] { 
                                space1x, space2x, space3x, space4x, space5x, space6x,space7x, space8x,
                                space1+ space2+ space3+ space4+ space5+ space6+space7+ space8+ space9});

                            BottomBorder = false;
                            TopBorder = false;
                            RTFTemp.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                                     ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                                     ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                     ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                            v1 = "";
                            v2 = "";
                            v3 = "";
                            v4 = "";
                            v5 = "Balance B/F";
                            v7 = Convert.ToString(ptotgrandtotal);
                            v8 = Convert.ToString(ptotdiscamt);
                            v9 = Convert.ToString(ptotrecamt);
                            v10 = Convert.ToString(ptottdsamt);
                            RTFFunc.PrintInTable11(ref RTFTemp, new object[] { "\\L", v1, "\\L", v2, "\\L", "\\B", v3, 
                                                                                          "\\R", "\\B", v4,
                                                                                          "\\R", "\\B", v5, 
                                                                                          "\\R", "\\B", v7, 
                                                                                          "\\R", "\\B", v8, 
                                                                                          "\\R", "\\B", v9,
                                                                                          "\\R", "\\B", v10});
                            RTFTemp.MoveNextRow();
                            chkrecordcnt++;
                        }

                        // Cells are read by column name; a missing column, or DBNull in
                        // Receipt_Date or any amount column, makes the conversion throw.
                        string partyname = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                        string cmppartyname = Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);
                        v1 = Convert.ToString(ds.Tables[0].Rows[i]["Receipt_No"]);
                        v2 = cmppartyname;
                        // The date is printed with the current culture's short date pattern.
                        v3 = Convert.ToDateTime(ds.Tables[0].Rows[i]["Receipt_Date"]).ToShortDateString();
                        v4 = partyname;
                        v5 = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                        // Each amount is rounded to a whole number by Convert.ToInt64 before being
                        // shown (1234.5 becomes 1234 under banker's rounding), and the totals add
                        // these rounded values, so the Total row equals the sum of the printed
                        // cells.
                        v7 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["Grand_Total"]));
                        v8 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["Discount_Amount"]));
                        v9 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["recmat"]));
                        v10 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["TDS_rec"]));
                        // In this branch the received amount shown is recmat plus the TDS amount:
                        // recmat 9000 with TDS_rec 1000 prints 10000, and that sum also goes into
                        // ptotrecamt.
                        if (Convert.ToInt64(v10) > 0)
                        {
                            v9 = Convert.ToString(Convert.ToInt64(v9) + Convert.ToInt64(v10));
                        }
                        // Totals are updated in both output modes, before the row is written.
                        ptotgrandtotal += Convert.ToDouble(v7);
                        ptotdiscamt += Convert.ToDouble(v8);
                        ptotrecamt += Convert.ToDouble(v9);
                        ptottdsamt += Convert.ToDouble(v10);


                        if (ExcelFlag == 0)
                        {
                            // Bold is turned off before each detail row; the C/F, B/F and Total
                            // rows mark their cells bold instead.
                            flag = false;
                            RTFTemp.FontBold(ref flag);
                            // Each value is preceded by its formatting token: text columns "\L",
                            // the four amount columns "\R".
                            RTFFunc.PrintInTable11(ref RTFTemp, new object[] { "\\L", v1, "\\L", v2, "\\L", v3, 
                                                                                          "\\L", v4,
                                                                                          "\\L", v5, 
                                                                                          "\\R", v7, 
                                                                                          "\\R", v8, 
                                                                                          "\\R", v9,
                                                                                          "\\R", v10});
                            RTFTemp.MoveNextRow();
                        }
                        else
                        {
                            // Spreadsheet mode appends the same nine strings, with the amounts
                            // already rounded, after the header row.
                            dtChln.Rows.Add(new object[] { v1, v2, v3, v4, v5, v7, v8, v9, v10 });
                        }
                        chkrecordcnt++;
                    }
                    else if (recpenflag == 2 && Convert.ToInt16(ds.Tables[0].Rows[i]["Certificate_Rec"]) == 0) // checking TDS certificate received or not
                    {
                        // Same 37-row page break, with C/F and B/F rows carrying the running
                        // totals.
                        if (chkrecordcnt > 37 && ExcelFlag == 0)
                        {
                            RTFTemp.EndTable();
                            TopBotBothBorder = 3;
                            Colwidth = new short[9];
                            RTFFunc.DefineArray(ref Colwidth,
                                      new Object[] { 
                                space1x, space2x, space3x, space4x, space5x, space6x,space7x, space8x,
                                space1+ space2+ space3+ space4+ space5+ space6+space7+ space8+ space9});
                            TopLineDisplay = new short[2];
                            RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6, 7 });
                            BottomBorder = false;
                            TopBorder = false;
                            FontSizeRTF = "10";
                            RTFTemp.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                            FontName = "Courier";
                            RTFTemp.FontName(ref FontName);

                            RTFTemp.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                                     ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                                     ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                     ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            v1 = "";
                            v2 = "";
                            v3 = "";
                            v4 = "";
                            v5 = "Balance C/F";
                            v7 = Convert.ToString(ptotgrandtotal);
                            v8 = Convert.ToString(ptotdiscamt);
                            v9 = Convert.ToString(ptotrecamt);
                            v10 = Convert.ToString(ptottdsamt);
                            RTFFunc.PrintInTable11(ref RTFTemp, new object[] { "\\L", v1, "\\L", v2, "\\L", "\\B", v3, 
                                                                                          "\\R", "\\B", v4,
                                                                                          "\\R", "\\B", v5, 
                                                                                          "\\R", "\\B", v7, 
                                                                                          "\\R", "\\B", v8, 
                                                                                          "\\R", "\\B", v9,
                                                                                          "\\R", "\\B", v10});
                            RTFTemp.MoveNextRow();

                            RTFTemp.EndTable();
                            RTFTemp.pagebreak();
                            RTFTemp.NewParaGraph();
                            chkrecordcnt = 0;
                            TopLineDisplay = new short[1];
                            TopBotBothBorder = 0;
                            Colwidth = new short[9];
                            RTFFunc.DefineArray(ref Colwidth,
                                      new Object[] { 
                                space1x, space2x, space3x, space4x, space5x, space6x,space7x, space8x,
                                space1+ space2+ space3+ space4+ space5+ space6+space7+ space8+ space9});

                            BottomBorder = false;
                            TopBorder = false;
                            RTFTemp.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                                     ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                                     ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                     ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                            v1 = "";
                            v2 = "";
                            v3 = "";
                            v4 = "";
                            v5 = "Balance B/F";
                            v7 = Convert.ToString(ptotgrandtotal);
                            v8 = Convert.ToString(ptotdiscamt);
                            v9 = Convert.ToString(ptotrecamt);
                            v10 = Convert.ToString(ptottdsamt);
                            RTFFunc.PrintInTable11(ref RTFTemp, new object[] { "\\L", v1, "\\L", v2, "\\L", "\\B", v3, 
                                                                                          "\\R", "\\B", v4,
                                                                                          "\\R", "\\B", v5, 
                                                                                          "\\R", "\\B", v7, 
                                                                                          "\\R", "\\B", v8, 
                                                                                          "\\R", "\\B", v9,
                                                                                          "\\R", "\\B", v10});
                            RTFTemp.MoveNextRow();
                            chkrecordcnt++;
                        }

                        string partyname = Convert.ToString(ds.Tables[0].Rows[i]["PartyName"]);
                        string cmppartyname = Convert.ToString(ds.Tables[0].Rows[i]["CompName"]);
                        v1 = Convert.ToString(ds.Tables[0].Rows[i]["Receipt_No"]);
                        v2 = cmppartyname;
                        v3 = Convert.ToDateTime(ds.Tables[0].Rows[i]["Receipt_Date"]).ToShortDateString();
                        v4 = partyname;
                        v5 = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                        v7 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["Grand_Total"]));
                        v8 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["Discount_Amount"]));
                        // recmat is used as returned; recmat 9000 with TDS_rec 1000 prints 9000
                        // here.
                        v9 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["recmat"]));
                        v10 = Convert.ToString(Convert.ToInt64(ds.Tables[0].Rows[i]["TDS_rec"]));
                        ptotgrandtotal += Convert.ToDouble(v7);
                        ptotdiscamt += Convert.ToDouble(v8);
                        ptotrecamt += Convert.ToDouble(v9);
                        ptottdsamt += Convert.ToDouble(v10);


                        if (ExcelFlag == 0)
                        {
                            flag = false;
                            RTFTemp.FontBold(ref flag);
                            RTFFunc.PrintInTable11(ref RTFTemp, new object[] { "\\L", v1, "\\L", v2, "\\L", v3, 
                                                                                          "\\L", v4,
                                                                                          "\\L", v5, 
                                                                                          "\\R", v7, 
                                                                                          "\\R", v8, 
                                                                                          "\\R", v9,
                                                                                          "\\R", v10});
                            RTFTemp.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { v1, v2, v3, v4, v5, v7, v8, v9, v10 });
                        }
                        chkrecordcnt++;
                    }
                }
            }


            // Final Total row, built after the loop in both modes; with no matching rows all four
            // totals are 0.
            v1 = "";
            v2 = "";
            v3 = "";
            v4 = "";
            v5 = "Total";
            v7 = Convert.ToString(ptotgrandtotal);
            v8 = Convert.ToString(ptotdiscamt);
            v9 = Convert.ToString(ptotrecamt);
            v10 = Convert.ToString(ptottdsamt);

            if (ExcelFlag == 0)
            {
                // The closing one-row table uses TopBotBothBorder 3 as the C/F row does, but
                // TopLineDisplay lists four entries, 6 to 9, instead of two.
                TopBotBothBorder = 3;
                Colwidth = new short[9];
                RTFFunc.DefineArray(ref Colwidth,
                          new Object[] { 
                                space1x, space2x, space3x, space4x, space5x, space6x,space7x, space8x,
                                space1+ space2+ space3+ space4+ space5+ space6+space7+ space8+ space9});
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 6, 7, 8, 9 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                RTFTemp.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFTemp.FontName(ref FontName);

                RTFTemp.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                                         ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                         ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                         ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                flag = true;
                RTFTemp.FontBold(ref flag);
                flag = true;
                RTFTemp.FontBold(ref flag);
                // The first four cells are empty strings with no formatting tokens; the label and
                // the four totals are right aligned and bold.
                RTFFunc.PrintInTable11(ref RTFTemp, new object[] { v1, v2, v3, 
                                                                                          v4,
                                                                                          "\\R", "\\B", v5, 
                                                                                          "\\R", "\\B", v7, 
                                                                                          "\\R", "\\B", v8, 
                                                                                          "\\R", "\\B", v9,
                                                                                          "\\R", "\\B", v10});
                RTFTemp.MoveNextRow();
                // The last table is closed before the document is finished.
                RTFTemp.EndTable();
            }
            else
            {
                dtChln.Rows.Add(new object[] { v1, v2, v3, v4, v5, v7, v8, v9, v10 });

            }

            if (ExcelFlag == 0)
            {
                // CloseRTFweb finishes the RTF document, and its result is the method's return
                // value.
                return comanFunc.CloseRTFweb(ref RTFTemp);
            }
            else
            {
                // The spreadsheet title depends on recpenflag: 1 gives the received wording, any
                // other value the pending wording, followed by the reformatted dates.
                if (recpenflag == 1)
                    v1 = "TDS Tax (Certificate Received) Detail " + " for the period from " + datefrom + " To " + dateto;
                else
                    v1 = "TDS Tax (Certificate Pending) Detail " + " for the period from " + datefrom + " To " + dateto;

                // The export is handed over through the session keys exheader1, exheader,
                // exColwidth and DtChln; exColwidth lists nine widths separated by "~", one per
                // column z1..z9.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = v1;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtChln;
            }
            // Only the spreadsheet path reaches this line, so its caller gets an empty string and
            // the data from the session.
            return "";
        }
    }
}
