/*
 * Builds a bill list for one accounting year, either as an RTF document or, when the ExcelFlag
 * member is non-zero, as a DataTable left in session for export, and also holds two RTF
 * page-header builders for party ledgers. Print_BillAssComp runs a stored procedure, puts a
 * cost-center name in front of bill numbers, sorts the rows through a DataView and writes them
 * with a running total, page-break balance rows and a closing total. Table layout, borders and
 * fonts are set through members of the partial class that every table call reads, so each step
 * sets what it needs before AddTable. Values it leaves alone carry into later tables. Each header
 * builder opens a header section, stacks one-row tables and closes it with HeaderEnd.
 */
using System;
using System.Data;
using CalriMex;
using CalriMex.Function;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using System.Web;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// In RTF mode this returns whatever CloseRTFweb gives for the finished document. In Excel
        /// mode it returns an empty string, and the rows, headings and column widths go into
        /// session keys. Rows come back in the view's sort order, numbered from 1, and are followed
        /// by one total row.
        /// </summary>
        public string Print_BillAssComp(string filepath, string assyear, int Userid, int Company_Id, bool bDoss, bool bScreen, int nOrder, int ascDsc, int costcenter, string scase)
        {
            // In Excel mode this table receives a heading row, one row per bill and a total row,
            // in that order, and is then stored in session.
            DataTable DtChln = new DataTable("TblGrd");
            string centername;
            string Partname = ""; int y, Column1length, Column2length, Column3length, Column4length, Column5length, Column6length, TotAmt; bool bFrequently;
            decimal Rtotamount;
            string orderqry = "";
            Rtotamount = 0;
            string QryStr = "";
            int mcnt = 0;
            // The company's name is read once here and used as the report heading in both output
            // modes.
            BillCom BilCom = new BillCom(Company_Id, "GETDETAILS");
            centername = BilCom.Name;
            // These widths are per column. The table calls below take cumulative right edges: 800,
            // 1600, 5700, 7900, 9300 and 10500, where the last edge equals TotAmt.
            Column1length = 800;
            Column2length = 800;
            Column3length = 4100;
            Column4length = 2200;
            Column5length = 1400;
            Column6length = 1200;
            TotAmt = Column1length + Column2length + Column3length + Column4length + Column5length + Column6length;

            // The same database handle is used for the stored procedure and for every cost-center
            // name lookup in the row loop.
            Database dba = new Function().GetDatabaseConnection(0, 0);
            RTF mrtf = new RTF();
            string moder1 ="",moder2="",moder3="",moder31="",moder41="",mtotamt       ="";
            

            // The RTF document has to be opened and its headers written before any table is added.
            // The Excel branch instead puts the column titles into the first DataTable row.
            if (ExcelFlag == 0)
            {
                mrtf.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // Margins are passed as strings. The other page settings come from class members
                // that are not changed in this method.
                mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header method is called twice, once with true and once with false, so that
                // two header variants are emitted. This matches the two header kinds, HeaderStart
                // and HeaderFirstPageStart, that the ledger header methods below choose between on
                // the same flag.
                headerFooter_BillAssComp(ref mrtf, true, centername, assyear, Column1length, Column2length, Column3length, Column4length, Column5length, Column6length, TotAmt);
                headerFooter_BillAssComp(ref mrtf, false, centername, assyear, Column1length, Column2length, Column3length, Column4length, Column5length, Column6length, TotAmt);
            }
            else
            {
                // The column names z1 to z6 only hold positions. The visible titles are carried by
                // the first data row added just below.
                DtChln.Columns.Add("z1");
                DtChln.Columns.Add("z2");
                DtChln.Columns.Add("z3");
                DtChln.Columns.Add("z4");
                DtChln.Columns.Add("z5");
                DtChln.Columns.Add("z6");

                moder1 = "S.No.";
                moder2 = "Code";
                moder3 = "Party Name";
                moder31 = "Bill No.";
                moder41 = "Date";
                mtotamt = "Amount";
                DtChln.Rows.Add(new object[] { moder1, moder2, moder3, moder31, moder41, mtotamt });
            }

            DataSet rstPri = new DataSet();
            // These are the cumulative cell edges passed to DefineArray. For example, wx5 = 800 +
            // 800 + 4100 = 5700 is the right edge of the party-name column.
            int wx3 = Column1length;
            int wx4 = Column1length + Column2length;
            int wx5 = Column1length + Column2length + Column3length;
            int wx6 = Column1length + Column2length + Column3length + Column4length;
            int sx7 = Column1length + Column2length + Column3length + Column4length + Column5length;

            // This ORDER BY text goes to the procedure as @sOrderBy. The displayed order is set
            // again later on the DataView, which uses refcode for order 1 and also accepts order
            // 5.
            if (nOrder == 1)
                orderqry = " order by CodeNo";
            else if (nOrder == 2)
                orderqry = " order by PartyName";
            else if (nOrder == 3)
                orderqry = " order by Bill_Date";
            else if (nOrder == 4)
                orderqry = " order by Grand_Total";

            // Only the exact value "0~3~2", after trimming, is rewritten. Every other scase value
            // reaches the procedure unchanged. A null scase would throw here.
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";
           
            // assyear must have at least nine characters. The first four give the start year and
            // characters six to nine give the end year. A shorter string throws
            // ArgumentOutOfRangeException. Both dates are built as day/month/year strings and
            // passed through return_DateFormat before binding.
            string Accfromdate = "01/04/" + assyear.ToString().Substring(0 , 4).ToString();
            string Acctodate = "31/03/" + assyear.ToString().Substring(5, 4).ToString();
            // The report variant is picked by @ReportType, "billlistAssyear". The user, company,
            // cost center, case string and date range narrow the rows. Several integer parameters
            // are bound as Int16.
            cmd2 = dba.GetStoredProcCommand("UspBillOther_Rep");
            dba.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // The SoftType session entry must be present. Calling ToString on a missing entry
            // throws a NullReferenceException before the query runs.
            dba.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            dba.AddInParameter(cmd2, "@scase", DbType.String, scase);
            dba.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            dba.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            dba.AddInParameter(cmd2, "@ReportType", DbType.String, "billlistAssyear");
            dba.AddInParameter(cmd2, "@assyear", DbType.String, assyear);
            dba.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            dba.AddInParameter(cmd2, "@sOrderBy", DbType.String, orderqry);
            dba.AddInParameter(cmd2, "@Datefrom", DbType.String, comanFunc.return_DateFormat(Accfromdate));
            dba.AddInParameter(cmd2, "@Dateto", DbType.String, comanFunc.return_DateFormat(Acctodate));
            dba.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value exists and equals "1". Otherwise
            // the parameter is left off entirely.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    dba.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            // CommandTimeout is measured in seconds, so this value lets the procedure run for a
            // very long time before ADO.NET gives up.
            cmd2.CommandTimeout = 500000;
            rstPri = dba.ExecuteDataSet(cmd2);
            

            // QryStr stays empty for any ascDsc other than 1 or 2. A DataView sort with no
            // direction is ascending.
            if (ascDsc == 1)
                QryStr = "ASC";
            else if (ascDsc == 2)
                QryStr = "DESC";

            int iiunitid = 0;

            // This pass rewrites Bill_No in the DataTable before sorting, so the cost-center
            // prefix appears in the output and is included when sorting by bill number (order 5).
            for (int i1 = 0; i1 <= rstPri.Tables[0].Rows.Count - 1; i1++)
            {
                // Convert.ToInt16 throws OverflowException for IDs above 32767 and fails on
                // DBNull.
                iiunitid = Convert.ToInt16(rstPri.Tables[0].Rows[i1]["CostCenterID"]);
                // The Company_Id parameter is overwritten with each row's own company, so the name
                // lookup uses that row's company. After the loop it holds the last row's value.
                Company_Id = Convert.ToInt16(rstPri.Tables[0].Rows[i1]["Company_Id"]);
                // Rows with a CostCenterID of zero or less keep their bill number unchanged. Other
                // rows become "<center name>/<bill no>".
                if (iiunitid > 0)
                    rstPri.Tables[0].Rows[i1]["Bill_No"] = get_CostCenterName(dba, Company_Id,iiunitid) + "/" + rstPri.Tables[0].Rows[i1]["Bill_No"];
            }
            // DefaultView is tied to the table, so setting Sort only changes how dvw is read. The
            // underlying rows stay in procedure order.
            DataView dvw = new DataView();
            dvw = rstPri.Tables[0].DefaultView;
            // For nOrder values outside 1 to 5 no sort is set, and rows appear in the order the
            // procedure returned them.
            if (nOrder == 1)
                dvw.Sort = "refcode " + QryStr;
            else if (nOrder == 2)
                dvw.Sort = "PartyName " + QryStr;
            else if (nOrder == 3)
                dvw.Sort = "Bill_Date " + QryStr;
            else if (nOrder == 4)
                dvw.Sort = "Grand_Total " + QryStr;
            else if(nOrder == 5)
                dvw.Sort = "bill_no " + QryStr;

            // A six-column body table with no top or bottom border is opened, and a 10-point
            // Courier font is set for the rows that follow.
            if (ExcelFlag == 0)
            {
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, wx3, wx4, wx5, wx6, sx7, TotAmt);
                BottomBorder = false; TopBorder = false;
                mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "10";
                mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                mrtf.FontName(ref FontName);
            }
            // y is the serial number shown in the first column. mcnt counts rows on the current
            // page, including the brought-forward row, and decides when to break the page.
            y = 1;
            for (int i1 = 0; i1 <= dvw.Count - 1; i1++)
            {
                // The check runs before a row is written, so a break happens only when another row
                // is still to come. The first page holds 41 bills. After a break mcnt restarts at
                // 1 for the brought-forward row, so each later page holds 40 bills. With exactly
                // 41 bills no break occurs.
                if (mcnt > 40 && ExcelFlag == 0)
                {
                    // The current body table is closed so that a separate one-row table with
                    // TopBotBothBorder 3 and a line setting for column 6 can carry the
                    // carried-forward balance.
                    mrtf.EndTable();
                    TopBotBothBorder = 3;
                    Colwidth = new short[6];
                    RTFFunc.DefineArray(ref Colwidth, wx3, wx4, wx5, wx6, sx7, TotAmt);
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 6);
                    BottomBorder = false; TopBorder = false;
                    FontSizeRTF = "10";
                    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    mrtf.FontName(ref FontName);
                    mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // Rtotamount at this point is the sum of every bill already written, so the
                    // carried-forward figure equals the running total before the next bill.
                    moder1 = ""; moder2 = ""; moder3 = ""; moder31 = ""; moder41 = "Bal. C/F"; mtotamt = Convert.ToString(Rtotamount);
                    RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", moder1, "\\L", moder2, "\\L", moder3, "\\L", "\\B", moder31, "\\R", "\\B", moder41, "\\R", "\\B", mtotamt });

                    mrtf.MoveNextRow();
                    mrtf.EndTable();
                    // After the page break the border members are reset to zero or empty, so the
                    // new page's body table does not inherit the balance row's borders.
                    mrtf.pagebreak();
                    mrtf.NewParaGraph();
                    mcnt = 0;
                    Colwidth = new short[6];
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, wx3, wx4, wx5, wx6, sx7, TotAmt);
                    BottomBorder = false; TopBorder = false;
                    FontSizeRTF = "10";
                    mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    mrtf.FontName(ref FontName);
                    mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // The brought-forward row repeats the same running total at the top of the new
                    // page and counts as one of that page's rows.
                    moder1 = ""; moder2 = ""; moder3 = ""; moder31 = ""; moder41 = "Bal. B/F"; mtotamt = Convert.ToString(Rtotamount);
                    RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", moder1, "\\L", moder2, "\\L", moder3, "\\L", "\\B", moder31, "\\R", "\\B", moder41, "\\R", "\\B", mtotamt });

                    mrtf.MoveNextRow();
                    mcnt = mcnt + 1;
                }
                // Party names are taken from the sorted view, not the table, so the output order
                // follows dvw.Sort.
                Partname = Convert.ToString(dvw[i1]["PartyName"]);
                string useBusinessname = Convert.ToString(dvw[i1]["get_useBusinesssname"]);
                string BusinessName = Convert.ToString(dvw[i1]["businessname"]);
                // The business name replaces the party name only when the flag column is "1" and
                // the business name is not blank after trimming.
                if (useBusinessname.Trim() == "1" && BusinessName.Trim() != "")
                    Partname = BusinessName;

                string modercode = Convert.ToString(dvw[i1]["refcode"]);
                moder1 = Convert.ToString(y); moder2 = modercode;
                moder3 = Partname;
                moder31 = Convert.ToString(dvw[i1]["Bill_no"]);
                // ToShortDateString follows the current thread culture, so the date format depends
                // on the server's culture settings. A DBNull date throws here.
                moder41 = Convert.ToDateTime(dvw[i1]["Bill_Date"]).ToShortDateString();
                mtotamt = Convert.ToString(dvw[i1]["Grand_Total"]);
                // Grand_Total is parsed from its string form as a decimal, so a value with a
                // fractional part is summed as it is.
                Rtotamount = Rtotamount + Convert.ToDecimal(mtotamt);
                // NORMAL is set to false before each RTF row so that bill rows print unbolded,
                // even after a bold balance row.
                if (ExcelFlag == 0)
                {
                    NORMAL = false;
                    mrtf.FontBold(ref NORMAL);
                    RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\L", moder1, "\\L", moder2, "\\L", moder3, "\\L", moder31, "\\L", moder41, "\\R", mtotamt });
                    mrtf.MoveNextRow();
                }
                else
                {
                    // In Excel mode each bill row goes into DtChln in the same six-field layout as
                    // the heading row.
                    DtChln.Rows.Add(new object[] { moder1, moder2, moder3, moder31, moder41, mtotamt });
                }
                // y and mcnt move on in both modes. Only RTF output uses mcnt to break pages.
                y = y + 1;
                mcnt = mcnt + 1;
            }
            String moderc = "";
            // The total row leaves the first four fields empty, puts "Total" in the date column
            // and the grand sum in the amount column. If no rows came back, the sum is zero.
            moder31 = moderc; moder3 = moderc; moder2 = moderc; moder1 = moderc; moder41 = "Total"; mtotamt = Convert.ToString(Rtotamount);
            if (ExcelFlag == 0)
            {
                // The total row is written as its own table with the same column edges and
                // TopBotBothBorder 3, the same border setting used for the carried-forward row.
                TopBotBothBorder = 3;
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, wx3, wx4, wx5, wx6, sx7, TotAmt);

                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, 6);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                mrtf.FontName(ref FontName);
                mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bFrequently = true;
                mrtf.FontBold(ref bFrequently);
                bFrequently = true;
                mrtf.FontBold(ref bFrequently);
                // In the last two cells, "\R" and "\B" are passed just before each value to
                // right-align and bold it. The first four cells are passed as plain values.
                RTFFunc.PrintInTable11(ref mrtf, new object[] { moder1, moder2, moder3, moder31, "\\R", "\\B", moder41, "\\R", "\\B", mtotamt });

                mrtf.MoveNextRow();
                mrtf.EndTable();
            }
            else
            {
                DtChln.Rows.Add(new object[] { moder1, moder2, moder3, moder31, moder41, mtotamt });
            }

            // In RTF mode the method ends here, and the session keys below are not written.
            if (ExcelFlag == 0)
                return (comanFunc.CloseRTFweb(ref mrtf));
            else
            {
                // In Excel mode the two heading lines and the row table are handed on through
                // session state.
                System.Web.HttpContext.Current.Session["exheader1"] = centername;
                System.Web.HttpContext.Current.Session["exheader"] = "BILL LIST OF ACCOUNTING YEAR " + assyear;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = DtChln;
            }
            return ("");
        }


        #region headerFooter

        /// <summary>
        /// Writes a single-company ledger header inside an RTF header section. The flag picks
        /// HeaderStart when true and HeaderFirstPageStart when false. The arguments ending in SPC
        /// are column widths that are added up into cumulative cell edges.
        /// </summary>
        private void headerFooter_ledger(ref RTF mrtf, bool fPage, string CompName, string CodeNo, string datefrom, string dateto, int dateSPC, int partiSPC, int debitSPC, int creditSPC, int nTotSPC)
        {

            Function fn = new Function();
            Pridedor office = new Pridedor();
            object[] objMatch = new object[100];
            bool BoldFlag;
            // The party name for the ledger heading is the tenth element returned by
            // GetClientDetail for CodeNo.
            string PartyName = Convert.ToString(office.GetClientDetail("Name", CodeNo, 0)[9]);

            //**************page start settings 
            if (fPage == true)
                mrtf.HeaderStart();
            else { mrtf.HeaderFirstPageStart(); }
            //*************1 Heading
            Colwidth = new short[1];
            // The first table is one full-width cell spanning nTotSPC, used for the company name.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            // These border and height values are class members, so they remain in effect for every
            // table added afterwards, including tables the caller adds after this header.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            string CompN = CompName;
            // The "\C" and "\B" markers before the company name center it and make it bold.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", CompN });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[2];
            // In this two-cell row the label sits in a cell whose right edge is at date plus
            // particulars plus debit, and the page number sits in the remaining strip out to
            // nTotSPC.
            RTFFunc.DefineArray(ref Colwidth, dateSPC + partiSPC + debitSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // "Page No." is typed right-aligned so that it ends next to the second cell. The
            // alignment is then switched to center before AddPageNo so that the page field is
            // centered in its cell.
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            BoldFlag = true;
            mrtf.FontBold(ref BoldFlag);
            CompN = "Page No.";
            mrtf.TypeTableText(ref CompN);
            mrtf.Alignment("C");
            CompN = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref CompN);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            BoldFlag = true;
            mrtf.FontBold(ref BoldFlag);


            //*************2 Heading
            Colwidth = new short[1];
            // BottomBorder is turned on here and stays on for the ledger title row. TopBorder is
            // still false from the first table.
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // datefrom and dateto are joined into the title exactly as passed. No date formatting
            // is done here.
            CompN = "Ledger of " + PartyName + " from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref CompN);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[3];
            TopBorder = true; BottomBorder = false;
            // Example edges with dateSPC 1000, partiSPC 5000 and nTotSPC 10000: 1000, 6000 and
            // 10000. The last cell spans both the debit and credit columns, so "Amount" is
            // centered over both.
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC + partiSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            BoldFlag = true;
            mrtf.FontBold(ref BoldFlag);
            CompN = ""; string CompN1 = ""; string CompN2 = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { CompN, CompN1, "\\C", CompN2 });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[4];
            // With the same example and debitSPC 2000, the edges are 1000, 6000, 8000 and 10000.
            // Debit and credit then split the span that sits under "Amount".
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC + partiSPC, dateSPC + partiSPC + debitSPC, nTotSPC);
            BottomBorder = true; TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            BoldFlag = true;
            mrtf.FontBold(ref BoldFlag);
            CompN = "Date"; CompN1 = "Particulars"; CompN2 = "Debit"; string CompN3 = "Credit";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { CompN, CompN1, "\\R", CompN2, "\\R", CompN3 });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //*********** Header End
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Writes the same ledger header as headerFooter_ledger but for all companies. The heading
        /// is the fixed text "All Company", and an extra Comp. column of width compSPC sits between
        /// Date and Particulars.
        /// </summary>
        private void headerFooter_ledgerAllComp(ref RTF mrtf, bool fPage, string CodeNo, string datefrom, string dateto, int dateSPC, int compSPC, int partiSPC, int debitSPC, int creditSPC, int nTotSPC)
        {

            Function fn = new Function();
            Pridedor office = new Pridedor();
            object[] objMatch = new object[100];
            bool BoldFlag;
            // As in the single-company header, the party name comes from the tenth element of
            // GetClientDetail for CodeNo.
            string PartyName = Convert.ToString(office.GetClientDetail("Name", CodeNo, 0)[9]);

            //**************page start settings 
            if (fPage == true)
                mrtf.HeaderStart();
            else { mrtf.HeaderFirstPageStart(); }
            //*************1 Heading
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);
            string CompN = "All Company";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { "\\C", "\\B", CompN });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[2];
            // compSPC is added to the left cell's edge, so the page-number strip stays aligned
            // with the credit column when the extra column is present.
            RTFFunc.DefineArray(ref Colwidth, dateSPC + compSPC + partiSPC + debitSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            BoldFlag = true;
            mrtf.FontBold(ref BoldFlag);
            CompN = "Page No.";
            mrtf.TypeTableText(ref CompN);
            mrtf.Alignment("C");
            CompN = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref CompN);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            BoldFlag = true;
            mrtf.FontBold(ref BoldFlag);


            //*************2 Heading
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            CompN = "Ledger of " + PartyName + " from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref CompN);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[3];
            TopBorder = true; BottomBorder = false;
            // The middle cell here covers both the company and particulars columns, which keeps
            // the "Amount" cell over debit and credit only.
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC + compSPC + partiSPC, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            BoldFlag = true;
            mrtf.FontBold(ref BoldFlag);
            CompN = ""; string CompN1 = ""; string CompN2 = "Amount";
            RTFFunc.PrintInTable11(ref mrtf, new object[] { CompN, CompN1, "\\C", CompN2 });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            Colwidth = new short[5];
            // The five edges are date, date plus company, then plus particulars, then plus debit,
            // then nTotSPC. For example, 1000, 2000, 7000, 9000 and 11000 with compSPC 1000.
            RTFFunc.DefineArray(ref Colwidth, dateSPC, dateSPC + compSPC, dateSPC + compSPC + partiSPC, dateSPC + compSPC + partiSPC + debitSPC, nTotSPC);
            BottomBorder = true; TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            BoldFlag = true;
            mrtf.FontBold(ref BoldFlag);
            // The headings are passed in column order, and only Debit and Credit are preceded by
            // "\R", which right-aligns them over the amount columns.
            CompN = "Date"; CompN1 = "Comp."; string CompN22 = "Particulars"; string CompN3 = "Debit";
            string CompN4 = "Credit"; RTFFunc.PrintInTable11(ref mrtf, new object[] { CompN, CompN1, CompN22, "\\R", CompN3, "\\R", CompN4 });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            //*********** Header End
            mrtf.HeaderEnd();
        }
        #endregion
    }
}
