/*
 * Builds a month-by-month service tax return annex for one company, for a year that runs from
 * month 4 to month 3. The output is an RTF document or, when ExcelFlag is nonzero, a DataTable
 * left in the web session. Print_serviceTaxAnn writes the title and the column headings first. It
 * then steps through month numbers from the start date's month to the end date's month, calling
 * the UspBillOther_Rep stored procedure and get_RecAmt for each month to count bills and clients
 * and to sum billed and realised amounts. On the RTF path the class's shared layout fields
 * (Colwidth, the four border flags, font and margin fields) must be set before each AddTable call,
 * because AddTable reads them by ref and the PrintInTable11 rows that follow take that layout. On
 * the Excel path dtChln is filled instead and stored with the headings and column widths under
 * session keys.
 */
using RTFDoc;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

using System.Web;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Web.UI;


namespace Bill_Printing
{
    public partial class clsPrint
    {
        #region Print Service Tax Announce Call Print PrintServiceTaxAnnList

        /// <summary>
        /// Returns the result of CloseRTFweb in RTF mode and an empty string in Excel mode.
        /// datefrom and dateto must be in dd/MM/yyyy form, because the month is read from character
        /// positions 3 and 4. assYearM must hold two year parts separated by '-'. nOrder picks the
        /// ORDER BY clause passed to the procedure.
        /// </summary>
        public string Print_serviceTaxAnn(String filepath, Int32 Userid, Int32 Company_Id,
         bool bDoss, bool bScreen, String assYearM, String datefrom, String dateto, int nOrder,
         int ascDsc, int costcenter, String scase)
        {
            // In Excel mode this table gets nine columns, z1 to z9, but every row added below has
            // eight values, so the ninth column stays empty.
            DataTable dtChln = new DataTable("TblGrd");
            // This one connection object serves the stored procedure call and every get_RecAmt
            // call in the month loop.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            string str, mon_abr, strfrom, strto;
            // P1 to p8 are the eight cell widths of the month grid, and i and j are reused as the
            // row index and the printed serial number.
            int i, j, P1, p2, p3, p4, p5, p6, p7, p8, totalwidth;
            // For each month, CLIENTS gets the number of rows the procedure returned, and ctrl
            // counts how many times CodeNo changes between rows.
            int CLIENTS = 0, ctrl = 0;
            bool bBold;
            // dblRealisedTot sums the receipts against the month's own bills, while
            // dblRealizedService holds the single flagged get_RecAmt result that uses the previous
            // month's range.
            double dblRealisedTot, dblRealizedService;
            // The caller's dates are kept because datefrom and dateto are overwritten with each
            // month's range inside the loop.
            string xdateto = dateto, xdatefrom = datefrom;
            double Grandtotal = 0;
            // ayear[0] supplies the year for months 4 to 12 and ayear[1] the year for months 1 to
            // 3. return_smonth reads ayear[1] on every printed row, so an input without '-' throws
            // IndexOutOfRangeException.
            String[] ayear = assYearM.Split('-');
            string CompName;
            string s2 = "", s3 = "", s4 = "", s5 = "", s6 = "", s7 = "", s8 = "";

            //calling class
            RTF myActiverich = new RTF();
            dblRealisedTot = 0;

            #region set Bill header printing
            // The company name taken from here heads both the RTF title and the Excel session
            // header.
            BillCom bc = new BillCom(Company_Id, "GETDETAILS");
            CompName = bc.Name;
            #endregion

            P1 = 600;
            p2 = 1600;
            p3 = 800;
            p4 = 800;
            p5 = 1500;
            p6 = 2000;
            p7 = 1800;
            p8 = 1400;
            // totalwidth works out to 600+1600+800+800+1500+2000+1800+1400 = 10500.
            totalwidth = P1 + p2 + p3 + p4 + p5 + p6 + p7 + p8;
            // In RTF mode the document is opened at filepath and the page margins are set before
            // any table is added.
            if (this.ExcelFlag == 0)
            {
                myActiverich.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                myActiverich.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            }
            else
            {
                for (i = 1; i < 10; i++)
                {
                    dtChln.Columns.Add("z" + i.ToString());
                }
            }
            // These are the cumulative right edges of the cells: p12 = 2200, p13 = 3000, p14 =
            // 3800, p15 = 5300, p16 = 7300 and p17 = 9100. DefineArray gets these running edges
            // with totalwidth as the last one, not the individual widths.
            int p11 = P1, p12 = P1 + p2, p13 = P1 + p2 + p3, p14 = P1 + p2 + p3 + p4, p15 = P1 + p2 + p3 + p4 + p5, p16 = P1 + p2 + p3 + p4 + p5 + p6, p17 = P1 + p2 + p3 + p4 + p5 + p6 + p7;
            // Header Print
            if (this.ExcelFlag == 0)
            {
                // A one-cell table spanning the full width carries the title rows, and no borders
                // are drawn around them.
                Colwidth = new short[1];
                RTFFunc.DefineArray(ref Colwidth, totalwidth);
                TopBorder = false;
                BottomBorder = false;
                LeftBorder = false;
                RightBorder = false;
                ColumnHeight = 300;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "14";
                myActiverich.FontSize(ref FontSizeRTF, ref this.FontSizeDOS);
                FontName = "Arial";
                myActiverich.FontName(ref FontName);

                str = CompName;
                RTFFunc.PrintInTable11(ref myActiverich, new string[3] { @"\C", @"\B", str });
                myActiverich.MoveNextRow();

                str = "ADDITIONAL INFORMATION TO BE SUBMITTED ALONGWITH SERVICE TAX RETURN";
                bBold = true;
                myActiverich.FontBold(ref bBold);
                // The second title row reuses the same full-width single cell but switches to bold
                // at size 11 and centres the text.
                Colwidth = new short[1];
                RTFFunc.DefineArray(ref Colwidth, totalwidth);
                BottomBorder = false;
                FontSizeRTF = "11";
                myActiverich.FontSize(ref FontSizeRTF, ref this.FontSizeDOS);
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
               ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
               ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                myActiverich.Alignment("C");
                myActiverich.TypeTableText(ref str);
                myActiverich.MoveNextRow();
            }

            clsComman cmnFun = new clsComman();
            // The two-character month field is turned into a full month name. For example, a month
            // part of "06" goes through Convert.ToInt16 as 6, and non-digit characters there throw
            // FormatException.
            string strMon1 = cmnFun.retunr_monthFull(Convert.ToInt16(datefrom.Substring(3, 2)));
            string strMon2 = cmnFun.retunr_monthFull(Convert.ToInt16(dateto.Substring(3, 2)));
            str = "Return for the period " + strMon1 + " To " + strMon2;
            if (this.ExcelFlag == 0)
            {
                // The period line is right-aligned and gets a bottom border that underlines the
                // whole title block.
                BottomBorder = true;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                 ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                 ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                 ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                myActiverich.Alignment("R");
                myActiverich.TypeTableText(ref str);
                myActiverich.MoveNextRow();

                FontSizeRTF = "10";
                myActiverich.FontSize(ref FontSizeRTF, ref this.FontSizeDOS);
                // The grid switches to eight cells at size 10, and each cell is boxed on the top,
                // left and right.
                Colwidth = new short[8];
                RTFFunc.DefineArray(ref Colwidth, P1, p12, p13, p14, p15, p16, p17, totalwidth);
                BottomBorder = false;
                TopBorder = true; LeftBorder = true; RightBorder = true;

                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bBold = true;
                myActiverich.FontBold(ref bBold);
            }
            else
            {
                s2 = "";
                s3 = "";
                s4 = "";
                s5 = "";
                s6 = "";
                s7 = "";
                s8 = "";
            }
            //"S.No.~Month/Year~No. of~No. of~Total Amount~Amount Realised
            if (this.ExcelFlag == 0)
            {
                // Each column heading is split over three RTF rows. The first has a top border,
                // the middle has none and the last has a bottom border, so each column's three
                // lines read as one boxed heading.
                str = "S.No.";
                s2 = "Month/Year";
                s3 = "No. of";
                s4 = "No. of";
                s5 = "Total Amount";
                s6 = "Amount Realised";
                s7 = "Amount Realised";
                s8 = "Total";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\B", @"\L", str, @"\B", @"\C", s2, @"\B", @"\C", s3, @"\B", @"\C", s4, @"\B", @"\C", s5, @"\B", @"\C", s6, @"\B", @"\C", s7, @"\B", @"\C", s8 });
                myActiverich.MoveNextRow();

                BottomBorder = false; TopBorder = false; LeftBorder = true; RightBorder = true;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bBold = true;
                myActiverich.FontBold(ref bBold);
                str = "";
                s2 = "";
                s3 = "Clients";
                s4 = "Bills";
                s5 = "of Bills";
                s6 = "Out of Amount";
                s7 = "Out of ";
                s8 = "Amount";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\B", @"\L", str, @"\B", @"\C", s2, @"\B", @"\C", s3, @"\B", @"\C", s4, @"\B", @"\C", s5, @"\B", @"\C", s6, @"\B", @"\C", s7, @"\B", @"\C", s8 });
                myActiverich.MoveNextRow();

                BottomBorder = true; TopBorder = false; LeftBorder = true; RightBorder = true;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bBold = true;
                myActiverich.FontBold(ref bBold);
                str = "";
                s2 = "";
                s3 = "Served";
                s4 = "";
                s5 = "";
                s6 = "At Col. 5";
                s7 = "Previous Bills";
                s8 = "Realised";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\B", @"\L", str, @"\B", @"\C", s2, @"\B", @"\C", s3, @"\B", @"\C", s4, @"\B", @"\C", s5, @"\B", @"\C", s6, @"\B", @"\C", s7, @"\B", @"\C", s8 });
                myActiverich.MoveNextRow();


                // The row of column numbers 1 to 8 is fully boxed, so the month rows can refer to
                // columns by number, for example "At Col. 5".
                BottomBorder = true; TopBorder = true; LeftBorder = true; RightBorder = true;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bBold = true;
                myActiverich.FontBold(ref bBold);
                str = "1";
                s2 = "2";
                s3 = "3";
                s4 = "4";
                s5 = "5";
                s6 = "6";
                s7 = "7";
                s8 = "8";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\B", @"\L", str, @"\B", @"\C", s2, @"\B", @"\C", s3, @"\B", @"\C", s4, @"\B", @"\C", s5, @"\B", @"\C", s6, @"\B", @"\C", s7, @"\B", @"\C", s8 });
                myActiverich.MoveNextRow();
            }
            else
            {
                // In Excel mode each heading is written as one full-text cell in a single row,
                // followed by the same row of column numbers.
                str = "S.No.";
                s2 = "Month/Year";
                s3 = "No. of Clients Served";
                s4 = "No. of Bills";
                s5 = "Total Amount of Bills";
                s6 = "Amount Realised Out of Amount At Col. 5";
                s7 = "Amount Realised Out of Previous Bills";
                s8 = "Total Amount Realised";
                dtChln.Rows.Add(str, s2, s3, s4, s5, s6, s7, s8);

                str = "1";
                s2 = "2";
                s3 = "3";
                s4 = "4";
                s5 = "5";
                s6 = "6";
                s7 = "7";
                s8 = "8";
                dtChln.Rows.Add(str, s2, s3, s4, s5, s6, s7, s8);
            }
            DataSet dsBBS = new DataSet();
            string dd;
            // montemp is the current month as a two-character string and changes on each pass,
            // while monto stays fixed as the end month.
            string montemp = datefrom.Substring(3, 2);
            string monto = dateto.Substring(3, 2);

            // j is the serial number printed in column 1, and a value above 1 also means at least
            // one month row has already been written.
            j = 1;
            if (this.ExcelFlag == 0)
            {
                // The first month row's table keeps a top border to close off the heading. Every
                // later row gets its own table with neither top nor bottom border, just before it
                // is printed.
                Colwidth = new short[8];
                RTFFunc.DefineArray(ref Colwidth, P1, p12, p13, p14, p15, p16, p17, totalwidth);
                BottomBorder = false; TopBorder = true;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "10";
                myActiverich.FontSize(ref FontSizeRTF, ref this.FontSizeDOS);
                FontName = "Arial";
                myActiverich.FontName(ref FontName);
            }
            // Each pass handles one month. The loop ends only through the breaks: when the month
            // starts after the end date, when it reaches month 4, or when it passes the end month.
            while (true)
            {
                // The dataset from the previous month is disposed before it is replaced by the
                // next query's result.
                dsBBS.Dispose();

                // dd is the month before montemp, and January wraps to 12. dd is not zero-padded,
                // so montemp "04" gives dd "3" and strfrom "01/3/" followed by the year.
                dd = Convert.ToString(Convert.ToInt16(montemp) - 1);
                if (Convert.ToInt16(montemp) == 1)
                {
                    dd = "12";
                }
                // The previous month gets its year the same way as the current month, except that
                // month 3 takes ayear[0] and only months 1 and 2 take ayear[1]. The bodies of the
                // first two branches are identical.
                if ((Convert.ToInt16(dd) > 3) && (Convert.ToInt16(dd) <= 12))
                {
                    int ldays = System.DateTime.DaysInMonth(Convert.ToInt16(ayear[0]), Convert.ToInt16(dd));
                    strfrom = "01/" + dd + "/" + ayear[0];
                    strto = convert_daystr(ldays) + "/" + dd + "/" + ayear[0];
                }
                else if (Convert.ToInt16(dd) == 3)
                {
                    int ldays = System.DateTime.DaysInMonth(Convert.ToInt16(ayear[0]), Convert.ToInt16(dd));
                    strfrom = "01/" + dd + "/" + ayear[0];
                    strto = convert_daystr(ldays) + "/" + dd + "/" + ayear[0];
                }
                else
                {
                    int ldays = System.DateTime.DaysInMonth(Convert.ToInt16(ayear[1]), Convert.ToInt16(dd));
                    strfrom = "01/" + dd + "/" + ayear[1];
                    strto = convert_daystr(ldays) + "/" + dd + "/" + ayear[1];
                }
                // The current month's range runs from day 01 to the last day given by DaysInMonth.
                // Months 4 to 12 use the first year and months 1 to 3 use the second.
                if ((Convert.ToInt16(montemp) > 3) && (Convert.ToInt16(montemp) <= 12))
                {
                    int ldays = System.DateTime.DaysInMonth(Convert.ToInt16(ayear[0]), Convert.ToInt16(montemp));
                    datefrom = "01/" + montemp + "/" + ayear[0];
                    dateto = convert_daystr(ldays) + "/" + montemp + "/" + ayear[0];
                }
                else
                {
                    int ldays = System.DateTime.DaysInMonth(Convert.ToInt16(ayear[1]), Convert.ToInt16(montemp));
                    datefrom = "01/" + montemp + "/" + ayear[1];
                    dateto = convert_daystr(ldays) + "/" + montemp + "/" + ayear[1];
                }
                // These comparisons parse the dd/MM/yyyy strings with Convert.ToDateTime under the
                // current culture, so they rely on that culture reading day before month.
                if (Convert.ToDateTime(datefrom) > Convert.ToDateTime(xdateto)) break;
                // A partial final month is clipped to the requested end date and a partial first
                // month to the start date, so that month's query and receipts stay in the period.
                if (Convert.ToDateTime(dateto) > Convert.ToDateTime(xdateto))
                {
                    dateto = xdateto;
                }
                if (Convert.ToDateTime(datefrom) < Convert.ToDateTime(xdatefrom)) datefrom = xdatefrom;
                // All four range strings go through return_DateFormat before they reach the
                // procedure and get_RecAmt.
                datefrom = comanFunc.return_DateFormat(datefrom);
                dateto = comanFunc.return_DateFormat(dateto);
                strfrom = comanFunc.return_DateFormat(strfrom);
                strto = comanFunc.return_DateFormat(strto);
                string strorder = "";
                // nOrder values 1, 2 and 3 all sort by CodeNo and 4 sorts by Grand_Total. Any
                // other value sends an empty ORDER BY string.
                if (nOrder == 1)
                {
                    strorder = " order by CodeNo";
                }
                else if (nOrder == 2)
                {
                    strorder = " order by CodeNo";
                }
                else if (nOrder == 3)
                {
                    strorder = " order by CodeNo";
                }
                else if (nOrder == 4)
                {
                    strorder = " order by Grand_Total";
                }

                // The reassignment of scase carries into later months, which then already see
                // "0~2~3".
                if (scase.Trim() == "0~3~2")
                {
                    scase = "0~2~3";

                }
                cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
                db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                // The session must hold SoftType, because ToString on a missing entry throws
                // NullReferenceException.
                db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                db.AddInParameter(cmd2, "@scase", DbType.String, scase);
                db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
                db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
                db.AddInParameter(cmd2, "@ReportType", DbType.String, "serviceann");
                db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
                db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                db.AddInParameter(cmd2, "@sOrderBy", DbType.String, strorder);
                db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

                // The ArchiveData parameter is added only when the session value is exactly "1";
                // otherwise it is not sent at all.
                if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
                {
                    if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    {
                        db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                    }
                }
                // CommandTimeout is counted in seconds, so this allows a single month's query to
                // run for a very long time.
                cmd2.CommandTimeout = 500000;
                dsBBS = db.ExecuteDataSet(cmd2);
                CalriMex.Function.Function cmflbyclient = new CalriMex.Function.Function();
                CalriMex.Pridedor comment = new CalriMex.Pridedor();
                // All three totals restart at zero for each month, so every row shows that month's
                // figures alone.
                Grandtotal = 0;
                dblRealizedService = Grandtotal;
                dblRealisedTot = Grandtotal;
                DataView dv = new DataView();
                dv = dsBBS.Tables[0].DefaultView;
                // The row count, meaning bills, is printed under "No. of Bills", while ctrl is
                // printed under "No. of Clients Served".
                CLIENTS = dv.Count;
                str = "";
                ctrl = 1;
                if (dv.Count > 0)
                {
                    // ctrl starts at 1 and rises each time CodeNo differs from the previous row.
                    // It therefore equals the number of distinct clients only when rows arrive
                    // grouped by CodeNo. For example, codes A, A, B, A give ctrl 3.
                    for (i = 0; i <= dv.Count - 1; i++)
                    {
                        if (i == 0)
                        {
                            str = Convert.ToString(dv[i]["CodeNo"]);
                            ctrl = 1;
                        }

                        if (str != Convert.ToString(dv[i]["CodeNo"]))
                        {
                            ctrl = ctrl + 1;
                        }
                        mon_abr = Convert.ToString(dv[i]["Grand_Total"]);
                        // Receipts are fetched bill by bill, using the current month's clipped
                        // range and no previous-bill flag.
                        dblRealisedTot += get_RecAmt(db, Convert.ToInt32(dv[i]["bill_id"]), datefrom, dateto, "", "", false, Company_Id);
                        // Grand_Total is read as a string and parsed through return_Double before
                        // it is added.
                        Grandtotal += Convert.ToDouble(return_Double(mon_abr));

                        // The previous-bill receipts are fetched once per month, on the first row.
                        // That call uses bill id 0, the flag set to true and the previous month's
                        // range strfrom..strto.
                        if (i == 0)
                        {
                            dblRealizedService += get_RecAmt(db, 0, datefrom, dateto, strfrom, strto, true, Company_Id);
                        }

                        str = Convert.ToString(dv[i]["CodeNo"]);
                    }
                }
                else
                {
                    // A month with no bills still fetches previous-bill receipts, so it can show
                    // realisation without any billing.
                    dblRealizedService = get_RecAmt(db, 0, datefrom, dateto, strfrom, strto, true, Company_Id);
                }

                // A month with billing or previous-bill receipts above zero gets a figures row.
                // Otherwise a row with only the serial number and month label is written, so every
                // month in the range appears.
                if ((Grandtotal > 0) || (dblRealizedService > 0))
                {
                    if (j > 1 && this.ExcelFlag == 0)
                    {
                        BottomBorder = false; TopBorder = false;
                        myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                        ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                        ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    // Output mapping: s2 = ctrl for clients, s3 = row count for bills, s4 = billed
                    // total, s5 = realised from those bills, s6 = realised from previous bills, s7
                    // = the sum of s5 and s6.
                    str = Convert.ToString(j);
                    mon_abr = return_smonth(montemp, ayear[0], ayear[1]);
                    if (dv.Count > 0)
                    {
                        s2 = Convert.ToString(ctrl);
                        s3 = Convert.ToString(CLIENTS);
                        s4 = Convert.ToString(Grandtotal);
                        s5 = Convert.ToString(dblRealisedTot);
                    }
                    else
                    {
                        // With no bills, the count and billed columns are left blank, but the two
                        // realised columns are still filled below.
                        s5 = s4 = s3 = s2 = "";
                    }
                    s6 = Convert.ToString(dblRealizedService);
                    // For example, 5000 realised from this month's bills plus 1200 from earlier
                    // bills prints 6200.
                    s7 = Convert.ToString(dblRealisedTot + dblRealizedService);
                    if (this.ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\L", str, @"\L", mon_abr, @"\L", s2, @"\L", s3, @"\R", s4, @"\R", s5, @"\R", s6, @"\R", s7 });
                        myActiverich.MoveNextRow();
                    }
                    else
                    {
                        dtChln.Rows.Add(str, mon_abr, s2, s3, s4, s5, s6, s7);
                    }
                    j = j + 1;
                }
                else
                {
                    if (j > 1 && this.ExcelFlag == 0)
                    {
                        BottomBorder = false; TopBorder = false;
                        myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                        ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                        ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    str = Convert.ToString(j);
                    mon_abr = return_smonth(montemp, ayear[0], ayear[1]);
                    // The empty month still takes a serial number, because j is incremented here
                    // as well.
                    s7 = s6 = s5 = s4 = s3 = s2 = "";
                    if (this.ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\L", str, @"\L", mon_abr, @"\L", s2, @"\L", s3, @"\R", s4, @"\R", s5, @"\R", s6, @"\R", s7 });
                        myActiverich.MoveNextRow();
                    }
                    else
                    {
                        dtChln.Rows.Add(str, mon_abr, s2, s3, s4, s5, s6, s7);
                    }
                    j = j + 1;
                }
                Grandtotal = 0;
                // montemp is advanced with convert_daystr; every later test converts it with
                // Convert.ToInt16, so only its numeric value matters.
                montemp = convert_daystr(Convert.ToInt16(montemp) + 1);
                // Reaching month 4 means the year has wrapped past month 3, so the report never
                // runs into the next year.
                if (Convert.ToInt16(montemp) == 4) break;
                // When the end month is 4 to 12, the loop stops once montemp passes it. 13 exceeds
                // any such end month, so the loop ends before wrapping.
                if ((Convert.ToInt16(monto) <= 12) && (Convert.ToInt16(monto) >= 4))
                {
                    if (Convert.ToInt16(montemp) <= Convert.ToInt16(monto))
                    {
                    }
                    else
                        break;
                }
                else if ((Convert.ToInt16(montemp) <= 3) && (Convert.ToInt16(montemp) >= 1))
                {
                    // When the end month is 1 to 3, months 4 to 12 and 13 never stop the loop; it
                    // stops only after wrapping into 1 to 3 and passing the end month.
                    if (Convert.ToInt16(montemp) > Convert.ToInt16(monto))
                    {
                        break;
                    }
                }
                // Wraps 13 back to 1. For example, a run from month 11 to month 2 visits 11, 12,
                // then 13 reset to 01, then 02, and stops when 03 exceeds 02.
                if (Convert.ToInt16(montemp) == 13)
                {
                    montemp = convert_daystr(1);
                }
            }
            // A blank row with only a top border closes the box under the last month row, because
            // month rows after the first have no bottom border.
            if (this.ExcelFlag == 0)
            {
                LeftBorder = false; RightBorder = false;
                BottomBorder = false; TopBorder = true;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                s7 = s6 = s5 = s4 = s3 = s2 = mon_abr = str = "";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\L", str, @"\L", mon_abr, @"\L", s2, @"\L", s3, @"\R", s4, @"\R", s5, @"\R", s6, @"\R", s7 });
                myActiverich.MoveNextRow();
                // The note is placed in a borderless full-width cell below the grid.
                Colwidth = new short[1];
                RTFFunc.DefineArray(ref Colwidth, totalwidth);
                BottomBorder = false; TopBorder = false;
                LeftBorder = false; RightBorder = false;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                str = "Wherever applicable, a self-attested copy of the Rate list of schedule or Rates the Service Provider for the services rendered schedule be enclosed.";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\L", str});
                myActiverich.MoveNextRow();

                // With cumulative edges, this two-cell table gives a first cell ending at 6000 and
                // a second running to 10500. P1 is reused for that edge.
                Colwidth = new short[2];
                P1 = 6000;
                RTFFunc.DefineArray(ref Colwidth, P1, totalwidth);
                BottomBorder = false; TopBorder = false;
                LeftBorder = false; RightBorder = false;
                myActiverich.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder,
                ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                str = "";
                s2 = "Signature of the authorised Person";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\L", str, @"\L", s2 });
                myActiverich.MoveNextRow();
                str = "Date";
                s2 = "Name";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\L", str, @"\L", s2 });
                myActiverich.MoveNextRow();
                str = s2 = "";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\L", str, @"\L", s2 });
                myActiverich.MoveNextRow();
                str = "Place";
                s2 = "Designation";
                RTFFunc.PrintInTable11(ref myActiverich, new string[] { @"\L", str, @"\L", s2 });
                myActiverich.MoveNextRow();
                // The table is ended only after the signature block, the last content in the RTF
                // document.
                myActiverich.EndTable();
            }
            // RTF mode returns at this point; only Excel mode goes on to fill the session.
            if (this.ExcelFlag == 0)
                return comanFunc.CloseRTFweb(ref myActiverich);

            // In Excel mode the three heading lines, the column widths and the filled table are
            // left in the session. exColwidth lists eight widths, one for each filled column.
            System.Web.HttpContext.Current.Session["exheader1"] = CompName;
            System.Web.HttpContext.Current.Session["exheader"] = "ADDITIONAL INFORMATION TO BE SUBMITTED ALONGWITH SERVICE TAX RETURN";
            System.Web.HttpContext.Current.Session["exheader3"] = "Return for the period " + strMon1 + " To " + strMon2;
            System.Web.HttpContext.Current.Session["exColwidth"] = "5~20~10~10~15~15~15~15";
            System.Web.HttpContext.Current.Session["DtChln"] = dtChln;
            // In Excel mode the return value is always empty, and the output exists only in the
            // session entries set above.
            return "";
        }

        #endregion
    }
}
