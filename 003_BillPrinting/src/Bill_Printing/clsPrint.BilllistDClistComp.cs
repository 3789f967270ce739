/*
 * Builds two company-wide listing reports, one of bills and one of debit/credit notes, from the
 * stored procedure UspBillOther_Rep, either as an RTF document or as a DataTable left in the web
 * session for spreadsheet export. Both methods follow the same path: normalise the dates, send the
 * filters to the procedure, put cost-center names in front of the document numbers, then walk the
 * first result table while attaching each record's lines from the second table and keeping a
 * running total. The ExcelFlag field picks the output mode. The RTF layout settings are fields of
 * the class, so each table setup overwrites the values used by the next AddTable call.
 */
using System;

using System.Data.Common;
using System.Web;

using Bill_Printing;



using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data;

namespace Bill_Printing
{

    public partial class clsPrint
    {
        /// <summary>
        /// Returns the RTF text from comanFunc.CloseRTFweb when ExcelFlag is 0; otherwise returns
        /// an empty string and leaves the grid and its headings in session keys. The parameters
        /// bDoss and bScreen are accepted but not read here. The procedure receives userid,
        /// costcenter, ascDsc and Company_Id as Int16 parameters.
        /// </summary>
        public string Print_BilllistComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            DataTable dtChallan = new DataTable("TblGrd");
            string businessname = "";
            // An empty date is left empty and is passed to the procedure, and into the spreadsheet
            // heading, as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }


            // The company name is read once here, from the Company_Id argument, and is used in the
            // RTF header/footer and in the spreadsheet heading.
            BillCom other = new BillCom(Company_Id, "GETDETAILS");
            string companyname = other.Name;
            // Print the report

            int GNFtLnth = 15800;
            CalriMex.Function.Function cmfunc = new CalriMex.Function.Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = cmfunc.GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTFDoc1 = new RTFDoc.RTF();

            string str = "";
            string msno = "";
            string mcode = "";
            string mbillno = "";
            string mbilldate = "";
            string mparty = "";
            string mass_year = "";
            string mpanno = "";
            string mnature = "";
            string mtotal = str;
            // In document mode the page setup is written first: margins in the class fields, then
            // PageSettings, then the header/footer calls. In spreadsheet mode the RTF object is
            // created but never written to, and only the DataTable is filled.
            if (ExcelFlag == 0)
            {
                ColDataAlignment = "T";
                RTFDoc1.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                RTFDoc1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header/footer helper is called once with true and once with false. The same
                // GNFtLnth (15800) is passed both times, and it equals the sum of the nine column
                // widths used for every table below (800+800+2300+1400+3500+1200+1500+3100+1200 =
                // 15800).
                headerFooter_Billlistcomp(ref RTFDoc1, true, companyname, datefrom, dateto, GNFtLnth);
                headerFooter_Billlistcomp(ref RTFDoc1, false, companyname, datefrom, dateto, GNFtLnth);
            }
            else
            {
                // Nine text columns, z1 to z9, one for each printed field. The order matches the
                // rows added below and the nine values in exColwidth.
                dtChallan.Columns.Add("z1");
                dtChallan.Columns.Add("z2");
                dtChallan.Columns.Add("z3");
                dtChallan.Columns.Add("z4");
                dtChallan.Columns.Add("z5");
                dtChallan.Columns.Add("z6");
                dtChallan.Columns.Add("z7");
                dtChallan.Columns.Add("z8");
                dtChallan.Columns.Add("z9");

                msno = "S.No.";
                mcode = "Code";
                mbillno = "Bill No.";
                mbilldate = "Date";
                mparty = "Party Name";
                mass_year = "Ass. year";
                mpanno = "Panno";
                mnature = "Nature";
                mtotal = "Amount";
                // The first grid row holds the column captions, so the data rows start at the
                // second row. The data rows put the running counter first, under the "S.No."
                // caption, and refcode second, under "Code".
                dtChallan.Rows.Add(msno, mcode, mbillno, mbilldate, mparty, mass_year, mpanno, mnature, mtotal);
            }

            DataSet ds_print = new DataSet();
            string sOrderBy = "";

            // nOrder values 1 to 5 choose the sort column. Any other value leaves sOrderBy empty,
            // so the procedure receives an empty string. The direction travels on its own in
            // @ascDsc.
            if (nOrder == 1) // of code
                sOrderBy = " order by CodeNo";
            else if (nOrder == 2) // Party Name
                sOrderBy = " order by PartyName";
            else if (nOrder == 3) // Party Date
                sOrderBy = " order by Bill_Date";
            else if (nOrder == 4) // Party Total
                sOrderBy = " order by Grand_Total";
            else if (nOrder == 5) // bill_no
                sOrderBy = " order by bill_no";

            // This one scase value is rewritten to "0~2~3" before it is sent. Every other value is
            // passed unchanged.
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";

            // cmd2 is a class field, not a local, so the command built here stays on the instance
            // after the call.
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");


            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // The session must hold SoftType. If it is missing, calling ToString on null throws
            // before the query runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);


            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "billlist");
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value is exactly "1". Otherwise the
            // parameter is left off and the procedure's own default applies.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);

            // CommandTimeout is in seconds, so this lets the report query run for a very long time
            // before ADO.NET gives up.
            cmd2.CommandTimeout = 500000;

            ds_print = db.ExecuteDataSet(cmd2);


            // The procedure must return at least two tables. Tables[0] holds one row per bill, and
            // Tables[1] holds the nature lines that are matched to those rows by bill_id.
            DataTable dBill = ds_print.Tables[1];

            DataRow[] drfind = null;
            int j = 0;
            if (ExcelFlag == 0)
            {
                // The first table of the document is opened here with the class's current layout
                // fields. Top and bottom borders are turned off, and the font is set to 10-point
                // Courier.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));

                BottomBorder = TopBorder = false;
                RTFDoc1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "10";
                RTFDoc1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFDoc1.FontName(ref FontName);

            }



            Object[] PaySlips = new object[100];
            CalriMex.Function.Function cmsFunc = new CalriMex.Function.Function();
            CalriMex.Pridedor coffice = new CalriMex.Pridedor();
            string strpartyname = "";
            int kk = 1;
            int costid = 0;
            int i = 0;
            // First pass over the records, before anything is printed. When CostCenterID is above
            // zero, the cost-center name and a "/" are put in front of Bill_No in the DataSet
            // itself, so the printing pass sees "<name>/<Bill_No>". Convert.ToInt16 throws on a
            // null or out-of-range CostCenterID or Company_Id. Company_Id is overwritten with each
            // row's value for the lookup.
            for (i = 0; i <= ds_print.Tables[0].Rows.Count - 1; i++)
            {
                costid = Convert.ToInt16(ds_print.Tables[0].Rows[i]["CostCenterID"]);
                Company_Id = Convert.ToInt16(ds_print.Tables[0].Rows[i]["Company_Id"]);
                if (costid > 0)
                {
                    ds_print.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(db, Company_Id, costid) + "/" + ds_print.Tables[0].Rows[i]["Bill_No"];
                }
            }

            // rowlines estimates the printed lines on the current page. It starts at 1 for the
            // first page and is reset to 0 after each page break.
            int rowlines = 1;
            decimal grandAmount = 0;
            for (i = 0; i <= ds_print.Tables[0].Rows.Count - 1; i++)
            {
                // The check runs before a record is printed and only in document mode. Once the
                // estimate passes 32 lines, the page is closed with a "Balance C/F" row and the
                // next page opens with "Balance B/F". Both rows show grandAmount, which at this
                // point covers only the records already printed, not the one about to be printed.
                if (rowlines > 32 && ExcelFlag == 0)
                {
                    RTFDoc1.EndTable();
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 9 });
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";

                    RTFDoc1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";

                    RTFDoc1.FontName(ref FontName);
                    RTFDoc1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // All text fields are blanked first so the balance row carries only its
                    // caption and the running total. Without this, the previous record's values
                    // would be printed again.
                    mpanno = mnature = mass_year = mparty = mbilldate = mbillno = mcode = msno = "";
                    mnature = "Balance C/F";
                    mtotal = Convert.ToString(grandAmount);
                    RTFFunc.PrintInTable11(ref RTFDoc1, new Object[] { "\\L", msno, "\\L", mcode, "\\L", mbillno, "\\L", mbilldate, "\\L", mparty, "\\L", mass_year, "\\L", mpanno, "\\R", "\\B", mnature, "\\R", "\\B", mtotal });

                    RTFDoc1.MoveNextRow();

                    RTFDoc1.EndTable();
                    // The carry-forward table is closed before the page break, so the break falls
                    // between tables and not inside a row.
                    RTFDoc1.pagebreak();
                    RTFDoc1.NewParaGraph();
                    // The reset layout fields (an empty TopLineDisplay and TopBotBothBorder 0)
                    // undo the carry-forward settings before the continuation table is added. The
                    // B/F row then counts as the first line of the new page, leaving rowlines at
                    // 1.
                    rowlines = 0;
                    TopLineDisplay = new short[1];
                    TopBotBothBorder = 0;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));
                    BottomBorder = TopBorder = false;
                    RTFDoc1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    mpanno = mnature = mass_year = mparty = mbilldate = mbillno = mcode = msno = "";
                    mnature = "Balance B/F";
                    mtotal = Convert.ToString(grandAmount);
                    RTFFunc.PrintInTable11(ref RTFDoc1, new Object[] { "\\L", msno, "\\L", mcode, "\\L", mbillno, "\\L", mbilldate, "\\L", mparty, "\\L", mass_year, "\\L", mpanno, "\\R", "\\B", mnature, "\\R", "\\B", mtotal });

                    RTFDoc1.MoveNextRow();

                    rowlines = rowlines + 1;
                }
                // The business name replaces the party name only when get_useBusinesssname trims
                // to "1" and businessname is not blank. Otherwise PartyName is printed.
                strpartyname = ds_print.Tables[0].Rows[i]["PartyName"].ToString();
                string useBusinesssname = ds_print.Tables[0].Rows[i]["get_useBusinesssname"].ToString();
                businessname = ds_print.Tables[0].Rows[i]["businessname"].ToString();
                if (useBusinesssname.Trim() == "1" && businessname.Trim() != "")
                {
                    strpartyname = businessname;
                }

                // The printed serial number comes from kk, which counts records across all pages
                // starting at 1. It does not come from any column of the DataSet.
                mcode = System.Convert.ToString(kk);
                msno = ds_print.Tables[0].Rows[i]["refcode"].ToString();
                mbillno = ds_print.Tables[0].Rows[i]["Bill_No"].ToString();
                // The date is formatted with the current culture's short date pattern. A null
                // Bill_Date makes Convert.ToDateTime throw.
                mbilldate = Convert.ToDateTime(ds_print.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                mparty = strpartyname;
                mass_year = ds_print.Tables[0].Rows[i]["ass_year"].ToString();
                mpanno = ds_print.Tables[0].Rows[i]["panno"].ToString();
                mnature = "";
                // The filter string is built by joining "bill_id=" to the row's value. An empty
                // result leaves mnature blank.
                drfind = dBill.Select("bill_id=" + ds_print.Tables[0].Rows[i]["bill_id"], "");

                if (drfind.Length > 0)
                {
                    // Every line after the first adds one line to the page estimate, and every
                    // line longer than 15 characters after trimming adds another. For example,
                    // three lines with one of them long add 2 + 1 here, plus 1 for the record
                    // itself, so the record counts as 4 lines. The lines are joined with
                    // Environment.NewLine into one cell.
                    for (j = 0; j < drfind.Length; j++)
                    {
                        if (j > 0)
                        {
                            rowlines = rowlines + 1;
                        }
                        if (mnature.Trim() == "")
                            mnature = drfind[j]["particular"].ToString();
                        else
                            mnature = mnature + Environment.NewLine + drfind[j]["particular"].ToString();

                        if (drfind[j]["particular"].ToString().Trim().Length > 15)
                        {
                            rowlines = rowlines + 1;
                        }
                    }
                }
                // Amounts are summed as decimals. Empty text makes Convert.ToDecimal throw.
                mtotal = Convert.ToString(ds_print.Tables[0].Rows[i]["Grand_Total"]);

                // The total is added before the row is printed, so a carry-forward taken before
                // the next record already includes this one.
                grandAmount = grandAmount + Convert.ToDecimal(mtotal);
                if (ExcelFlag == 0)
                {
                    // Bold is turned off for each data row. The balance rows and the Total row set
                    // their own emphasis.
                    bool bolbold = false;
                    RTFDoc1.FontBold(ref bolbold);
                    RTFFunc.PrintInTable11(ref RTFDoc1, new Object[] { "\\L", mcode, "\\L", msno, "\\L", mbillno, "\\L", mbilldate, "\\L", mparty, "\\L", mass_year, "\\L", mpanno, "\\L", mnature, "\\R", mtotal });
                    RTFDoc1.MoveNextRow();
                }
                else
                {
                    dtChallan.Rows.Add(mcode, msno, mbillno, mbilldate, mparty, mass_year, mpanno, mnature, mtotal);

                }
                // Each record adds one line to the estimate, on top of the extra lines counted
                // from its nature lines.
                rowlines = rowlines + 1;
                kk = kk + 1;
            }

            // The Total row is built the same way as the balance rows: every field is blanked and
            // the caption sits in the nature column. In spreadsheet mode it becomes the last grid
            // row, with grandAmount as plain decimal text.
            mpanno = mnature = mass_year = mparty = mbilldate = mbillno = mcode = msno = "";
            mnature = "Total";
            mtotal = Convert.ToString(grandAmount);

            if (ExcelFlag == 0)
            {
                // The Total row gets its own one-row table, using the same layout values as the
                // carry-forward table: TopBotBothBorder 3 and TopLineDisplay {9}.
                TopBotBothBorder = 3;

                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));

                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 9 });

                BottomBorder = false;
                TopBorder = false;

                FontSizeRTF = "10";

                RTFDoc1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";

                RTFDoc1.FontName(ref FontName);

                RTFDoc1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                bool bolbold11 = true;
                RTFDoc1.FontBold(ref bolbold11);
                bool bolbold12 = true;
                RTFDoc1.FontBold(ref bolbold12);
                // Unlike the balance rows, the first seven values are passed with no marker
                // strings in front of them. Only the caption and the amount are preceded by
                // markers.
                RTFFunc.PrintInTable11(ref RTFDoc1, new Object[] { mcode, msno, mbillno, mbilldate, mparty, mass_year, mpanno, "\\R", "\\B", mnature, "\\R", "\\B", mtotal });
                RTFDoc1.MoveNextRow();

                RTFDoc1.EndTable();
            }
            else
            {
                dtChallan.Rows.Add(mcode, msno, mbillno, mbilldate, mparty, mass_year, mpanno, mnature, mtotal);
            }


            // The document is finished only in RTF mode. In spreadsheet mode nothing is returned,
            // and the caller has to read the session keys set below.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref RTFDoc1);
            }
            else
            {
                // exColwidth holds nine "~"-separated numbers, one for each grid column, and
                // DtChln holds the grid itself, starting with the caption row. An empty date
                // leaves a gap in the heading text.
                HttpContext.Current.Session["exheader1"] = companyname;
                HttpContext.Current.Session["exheader"] = "Billing for the period from " + (datefrom) + " To " + (dateto);
                HttpContext.Current.Session["exColwidth"] = "10~15~15~15~40~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dtChallan;
                return "";
            }
        }

        public string Print_DClistComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            DataTable dtChallan = new DataTable("TblGrd");
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            string businessname = "";

            BillCom other = new BillCom(Company_Id, "GETDETAILS");
            string companyname = other.Name;
            // Print the report

            int GNFtLnth = 15800;
            CalriMex.Function.Function cmfunc = new CalriMex.Function.Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = cmfunc.GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTFDoc1 = new RTFDoc.RTF();

            string str = "";
            string msno = str;
            string mcode = str;
            string mbillno = str;
            string mbilldate = str;
            string mparty = str;
            string mass_year = str;
            string mpanno = str;
            string mnature = str;
            string mtotal = str;
            if (ExcelFlag == 0)
            {
                ColDataAlignment = "T";
                RTFDoc1.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                RTFDoc1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_DClistcomp(ref RTFDoc1, true, companyname, datefrom, dateto, GNFtLnth);
                headerFooter_DClistcomp(ref RTFDoc1, false, companyname, datefrom, dateto, GNFtLnth);
            }
            else
            {

                dtChallan.Columns.Add("z1");
                dtChallan.Columns.Add("z2");
                dtChallan.Columns.Add("z3");
                dtChallan.Columns.Add("z4");
                dtChallan.Columns.Add("z5");
                dtChallan.Columns.Add("z6");
                dtChallan.Columns.Add("z7");
                dtChallan.Columns.Add("z8");
                dtChallan.Columns.Add("z9");

                msno = "S.No.";
                mcode = "Code";
                // Only the document-number caption differs from the bill grid. The other eight
                // captions are the same.
                mbillno = "Dr./Cr No.";
                mbilldate = "Date";
                mparty = "Party Name";
                mass_year = "Ass. year";
                mpanno = "Panno";
                mnature = "Nature";
                mtotal = "Amount";

                dtChallan.Rows.Add(msno, mcode, mbillno, mbilldate, mparty, mass_year, mpanno, mnature, mtotal);
            }

            DataSet ds_print = new DataSet();

            string sOrderBy = "";

            // Options 3 and 5 sort on the note columns DC_Date and DC_no. Options 1, 2 and 4 use
            // the same columns as the bill list.
            if (nOrder == 1) // of code
                sOrderBy = " order by CodeNo";
            else if (nOrder == 2) // Party Name
                sOrderBy = " order by PartyName";
            else if (nOrder == 3) // Party Date
                sOrderBy = " order by DC_Date";
            else if (nOrder == 4) // Party Total
                sOrderBy = " order by Grand_Total";
            else if (nOrder == 5) // bill_no
                sOrderBy = " order by DC_no";

            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";

            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");


            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);


            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "DClist");
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            // Mnotetype is a class field. Its value at call time picks the notes the procedure
            // returns, so it must be set before this method runs.
            db.AddInParameter(cmd2, "@notetype", DbType.Int16, Mnotetype);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);


            cmd2.CommandTimeout = 500000;

            ds_print = db.ExecuteDataSet(cmd2);


            // The nature lines in Tables[1] are matched to the notes by DC_id, not bill_id.
            DataTable dBill = ds_print.Tables[1];
            DataRow[] drfind = null;
            int j = 0;
            if (ExcelFlag == 0)
            {
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));

                BottomBorder = TopBorder = false;
                RTFDoc1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "10";

                RTFDoc1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTFDoc1.FontName(ref FontName);
            }


            Object[] PaySlips = new object[100];
            CalriMex.Function.Function cmsFunc = new CalriMex.Function.Function();
            CalriMex.Pridedor coffice = new CalriMex.Pridedor();
            string strpartyname = "";
            int kk = 1;
            int costid = 0;
            int i = 0;
            // The cost-center prefix is written into DC_No in place, just as Bill_No is in the
            // bill list.
            for (i = 0; i <= ds_print.Tables[0].Rows.Count - 1; i++)
            {
                costid = Convert.ToInt16(ds_print.Tables[0].Rows[i]["CostCenterID"]);
                Company_Id = Convert.ToInt16(ds_print.Tables[0].Rows[i]["Company_Id"]);
                if (costid > 0)
                {
                    ds_print.Tables[0].Rows[i]["DC_No"] = get_CostCenterName(db, Company_Id, costid) + "/" + ds_print.Tables[0].Rows[i]["DC_No"];
                }
            }
            int rowlines = 1;
            decimal grandAmount = 0;
            for (i = 0; i <= ds_print.Tables[0].Rows.Count - 1; i++)
            {
                // Here the 32-line test is done first and the mode is checked inside it. In
                // spreadsheet mode rowlines keeps growing and is never reset, and no output
                // depends on it.
                if (rowlines > 32)
                {
                    if (ExcelFlag == 0)
                    {
                        RTFDoc1.EndTable();
                        TopBotBothBorder = 3;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));
                        TopLineDisplay = new short[1];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 9 });
                        BottomBorder = TopBorder = false;
                        FontSizeRTF = "10";

                        RTFDoc1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        RTFDoc1.FontName(ref FontName);
                        RTFDoc1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        mpanno = mnature = mass_year = mparty = mbilldate = mbillno = mcode = msno = "";
                        mnature = "Balance C/F";
                        mtotal = Convert.ToString(grandAmount);
                        RTFFunc.PrintInTable11(ref RTFDoc1, new Object[] { "\\L", msno, "\\L", mcode, "\\L", mbillno, "\\L", mbilldate, "\\L", mparty, "\\L", mass_year, "\\L", mpanno, "\\R", "\\B", mnature, "\\R", "\\B", mtotal });

                        RTFDoc1.MoveNextRow();

                        RTFDoc1.EndTable();
                        RTFDoc1.pagebreak();
                        RTFDoc1.NewParaGraph();
                        rowlines = 0;
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;

                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));

                        BottomBorder = TopBorder = false;
                        RTFDoc1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        mpanno = mnature = mass_year = mparty = mbilldate = mbillno = mcode = msno = "";
                        mnature = "Balance B/F";

                        mtotal = Convert.ToString(grandAmount);
                        RTFFunc.PrintInTable11(ref RTFDoc1, new Object[] { "\\L", msno, "\\L", mcode, "\\L", mbillno, "\\L", mbilldate, "\\L", mparty, "\\L", mass_year, "\\L", mpanno, "\\R", "\\B", mnature, "\\R", "\\B", mtotal });

                        RTFDoc1.MoveNextRow();

                        rowlines = rowlines + 1;
                    }

                }
                strpartyname = ds_print.Tables[0].Rows[i]["PartyName"].ToString();
                string useBusinesssname = ds_print.Tables[0].Rows[i]["get_useBusinesssname"].ToString();
                businessname = ds_print.Tables[0].Rows[i]["businessname"].ToString();
                if (useBusinesssname.Trim() == "1" && businessname.Trim() != "")
                {
                    strpartyname = businessname;
                }

                mcode = System.Convert.ToString(kk);
                msno = ds_print.Tables[0].Rows[i]["refcode"].ToString();
                mbillno = ds_print.Tables[0].Rows[i]["DC_No"].ToString();
                // A null DC_Date throws in Convert.ToDateTime, and the value is formatted with the
                // current culture.
                mbilldate = Convert.ToDateTime(ds_print.Tables[0].Rows[i]["DC_Date"]).ToShortDateString();
                mparty = strpartyname;
                mass_year = ds_print.Tables[0].Rows[i]["ass_year"].ToString();
                mpanno = ds_print.Tables[0].Rows[i]["panno"].ToString();
                mnature = "";
                // The filter expression is built from the row's DC_id. Notes with no matching
                // lines print with a blank nature cell.
                drfind = dBill.Select("DC_id=" + ds_print.Tables[0].Rows[i]["DC_id"], "");

                if (drfind.Length > 0)
                {
                    for (j = 0; j < drfind.Length; j++)
                    {
                        if (j > 0)
                        {
                            rowlines = rowlines + 1;
                        }
                        if (mnature.Trim() == "")
                            mnature = drfind[j]["particular"].ToString();
                        else
                            mnature = mnature + Environment.NewLine + drfind[j]["particular"].ToString();
                        if (drfind[j]["particular"].ToString().Trim().Length > 15)
                        {
                            rowlines = rowlines + 1;
                        }
                    }

                }
                // As in the bill list, the amount is added before printing, so a carry-forward
                // taken before the next note already includes this one.
                mtotal = Convert.ToString(ds_print.Tables[0].Rows[i]["Grand_Total"]);

                grandAmount = grandAmount + Convert.ToDecimal(mtotal);
                if (ExcelFlag == 0)
                {
                    bool bolbold = false;
                    RTFDoc1.FontBold(ref bolbold);
                    RTFFunc.PrintInTable11(ref RTFDoc1, new Object[] { "\\L", mcode, "\\L", msno, "\\L", mbillno, "\\L", mbilldate, "\\L", mparty, "\\L", mass_year, "\\L", mpanno, "\\L", mnature, "\\R", mtotal });
                    RTFDoc1.MoveNextRow();
                }
                else
                {
                    dtChallan.Rows.Add(mcode, msno, mbillno, mbilldate, mparty, mass_year, mpanno, mnature, mtotal);

                }
                rowlines = rowlines + 1;
                kk = kk + 1;
            }

            mpanno = mnature = mass_year = mparty = mbilldate = mbillno = mcode = msno = "";
            mnature = "Total";
            mtotal = Convert.ToString(grandAmount);

            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;

                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 800, 2300, 1400, 3500, 1200, 1500, 3100, 1200 }));

                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 9 });

                BottomBorder = false;
                TopBorder = false;

                FontSizeRTF = "10";

                RTFDoc1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";

                RTFDoc1.FontName(ref FontName);

                RTFDoc1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                bool bolbold11 = true;
                RTFDoc1.FontBold(ref bolbold11);
                bool bolbold12 = true;
                RTFDoc1.FontBold(ref bolbold12);
                // The Total row of the note list is printed with the same markers and layout as in
                // the bill list.
                RTFFunc.PrintInTable11(ref RTFDoc1, new Object[] { mcode, msno, mbillno, mbilldate, mparty, mass_year, mpanno, "\\R", "\\B", mnature, "\\R", "\\B", mtotal });
                RTFDoc1.MoveNextRow();

                RTFDoc1.EndTable();
            }
            else
            {
                dtChallan.Rows.Add(mcode, msno, mbillno, mbilldate, mparty, mass_year, mpanno, mnature, mtotal);
            }

            // The return and the session keys match the bill list. The same "Billing for the
            // period" heading is stored for the note export as well.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref RTFDoc1);
            }
            else
            {
                HttpContext.Current.Session["exheader1"] = companyname;
                HttpContext.Current.Session["exheader"] = "Billing for the period from " + (datefrom) + " To " + (dateto);
                HttpContext.Current.Session["exColwidth"] = "10~15~15~15~40~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dtChallan;
                return "";
            }
        }
    }
}
