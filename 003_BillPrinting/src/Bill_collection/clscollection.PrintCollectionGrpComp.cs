/*
 * Produces the collection report for one group of companies, either as an RTF document or as a
 * table for Excel export, depending on the class field ExcelFlag. The method fetches rows from the
 * stored procedure UspBillCollection_Rep and sorts them in memory through a DataView. It then
 * writes one nine-column line per receipt and builds up the amount, discount and TDS totals. In
 * RTF mode it starts a new page once a page holds more than 20 rows, printing a "Balance C/F" line
 * before the break and a "Balance B/F" line after it. The layout settings (margins, borders,
 * column widths, fonts) are class fields that are set just before each AddTable call. Excel mode
 * instead fills a DataTable and leaves it in the session along with header text.
 */
using System;
using System.Data;
using RTFDoc;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Web;

namespace Bill_collection
{
    public partial class clscollection
    {
        #region collection group company

        /// <summary>
        /// Returns the string from CloseRTFweb in RTF mode and an empty string in Excel mode, where
        /// the output goes to session keys. When cCashFlag is true, Print_CollectionGrpCompNew does
        /// all the work and none of this body runs.
        /// </summary>
        public String Print_CollectionGrpComp(string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string Gpno, string scase, Boolean cCashFlag)
        {
            // Used only in Excel mode, where it gets columns z1 to z9 and a first row of header
            // captions.
            DataTable dt = new DataTable("TblGrd");
            if (cCashFlag)
            {
                return Print_CollectionGrpCompNew(filepath, Userid, Company_Id, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, Gpno, scase);
            }

            string suborder = "", CompName;
            // nChar is passed to both header and footer and equals the sum of the nine column
            // widths below: 800 + 6600 + 1500 + 1500 + 1400 + 4 × 1000 = 15800.
            int i,nChar = 15800;
            // DOS is the marker printed in the party column in place of a repeated party name.
            string strOrder = "", DOS = "--- DO ---", groupname="";
            Boolean bold;
            decimal totamt = 0, totdiscamt = 0, totrecamt = 0, totpenamt = 0, totbaltot = 0;
            string GPname, PartyNamecom, GpnameNew, PartyNamecomNew;
            GpnameNew=PartyNamecomNew=GPname = PartyNamecom = "";
            int nRow = 0;
            decimal balamt = 0;
            Function F = new Function();
            clsComman clscomObj = new clsComman();

            // Empty date strings skip reformatting and reach the stored procedure unchanged.
            if (datefrom != "")
            {
                datefrom = clscomObj.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = clscomObj.return_DateFormat(dateto);
            }
            BillCom cm = new BillCom(Company_Id, "GETDETAILS");
            CompName = cm.Name;
            groupname = F.GetGroupNameByRefCode(Gpno);
            //------database connect------------------------------
            Database db = new Function().GetDatabaseConnection(0, 0);
            RTF d = new RTF();

            string fld1, fld2, fld3, fld4, fld5, fld6, fld7, fld8, fld9;
            string coldata = string.Empty;
            fld9 = fld8 = fld7 = fld6 = fld5 = fld4 = fld3 = fld2 = fld1 = coldata;
            Gpno = F.GetGroupCodeonRefCode(Gpno);
            DataSet dtst = new DataSet();
            if (ExcelFlag == 0)
            {
                d.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin ="0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                d.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                ref col136printer, ref samefontforwhole, ref shirnk);
                // The same helper is called twice, once with true and once with false, so that the
                // header and the footer carry the company and group names.
                headerFooter_CollectionGroupComp(ref d, true, CompName, groupname, nChar);
                headerFooter_CollectionGroupComp(ref d, false, CompName, groupname, nChar);

                // These nine widths must stay in step with the nine fields printed per row. They
                // are repeated before every AddTable call below, so a change here must be made in
                // each place.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 6600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
                BottomBorder = TopBorder = false;

                FontSizeRTF = "10";
                d.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                d.FontName(ref FontName);
                d.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                for (i = 1; i <= 9; i++)
                {
                    dt.Columns.Add("z" + Convert.ToString(i));
                }
                fld1 = "Code";
                fld2 = "Party Name";
                fld3 = "Receipt No.";
                fld4 = "Bill No.";
                fld5 = "Date";
                fld6 = "Amount";
                fld7 = "Discount";
                fld8 = "TDS (Cert. Recv.)";
                fld9 = "TDS (Cert. Pend.)";
                dt.Rows.Add(fld1, fld2, fld3, fld4, fld5, fld6, fld7, fld8, fld9);
            }
            // When nRec is 3, the order clause sent to the procedure stays empty. Orders 1 and 2
            // send the same clause; they differ only in the in-memory sort further down.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    strOrder = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    strOrder = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    strOrder = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    strOrder = " order by grand_total,Receipt_Id";
                }
            }

            // The case string "0~3~2" is rewritten to "0~2~3" before it reaches the procedure;
            // every other value passes through as given.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must be set, because calling ToString on a missing session value
            // throws a NullReferenceException.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, strOrder);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // The archive parameter is added only when the session flag is exactly "1"; otherwise
            // the procedure's default applies.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // ADO.NET CommandTimeout is measured in seconds, so this allows a very long-running
            // report query.
            cmd2.CommandTimeout = 500000;
            dtst = db.ExecuteDataSet(cmd2);
            // An ascDsc value other than 1 or 2 leaves suborder empty, and DataView then sorts
            // ascending.
            if (ascDsc == 1)
            {
                suborder = "ASC";
            }
            else if (ascDsc == 2)
            {
                suborder = "DESC";

            }

            totdiscamt = totrecamt = totamt = 0;
            totpenamt = totbaltot = 0;

            DataView dv = new DataView();
            dv = dtst.Tables[0].DefaultView;
            // The sort direction is appended to each sort key, so for orders 1 to 3 both the
            // first key and Receipt_Id follow ascDsc. Any other nOrder leaves the stored
            // procedure's row order.
            if (nOrder == 1)
            {
                dv.Sort = "refcode " + suborder + ",Receipt_Id " + suborder;
            }
            else if (nOrder == 2)
            {
                dv.Sort = "PartyName " + suborder + ",Receipt_Id " + suborder;
            }
            else if (nOrder == 3)
            {
                dv.Sort = "Receipt_Date " + suborder + ",Receipt_Id " + suborder;
            }
            else if (nOrder == 4)
            {
                // Order 4 sorts only by Grand_Total, with no Receipt_Id tiebreak, so receipts with
                // equal totals keep no guaranteed relative order.
                dv.Sort = "Grand_Total " + suborder;
            }

            for (i = 0; i <= dv.Count - 1; i++)
            {
                // nRow counts the rows on the current page. The first page therefore breaks before
                // its 22nd row. After a break nRow becomes 1 for the B/F line, so each later page
                // holds 20 receipts. Excel output is never paged.
                if (nRow > 20 && ExcelFlag == 0)
                {
                    // The current table is closed and a one-row table is opened with a top line
                    // over column 6 (TopBotBothBorder 3), which underlines the running amount for
                    // the C/F line.
                    d.EndTable();
                    TopBotBothBorder = 3;

                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 6600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 6);
                    BottomBorder = TopBorder = false;

                    FontSizeRTF = "10";
                    d.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    d.FontName(ref FontName);
                    d.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                    fld1 = fld2 = fld3 = fld4 = "";
                    fld5 = "Balance C/F";
                    // The carried amount is totamt, which already includes any TDS certificate
                    // received that was added into row amounts.
                    fld6 = Convert.ToString(totamt);
                    fld7 = fld8 = fld9 = "";
                    RTFFunc.PrintInTable11(ref d,
                    "\\L", fld1, "\\L", fld2, "\\L", "\\B", fld3, "\\R", "\\B", fld4, "\\R", "\\B", fld5, "\\R", "\\B", fld6, "\\R", fld7, "\\R", fld8, "\\R", fld9);

                    d.MoveNextRow();
                    d.EndTable();
                    d.pagebreak();
                    d.NewParaGraph();
                    nRow = 0;
                    // Clearing GPname makes the first receipt on the new page print its group code
                    // even when it matches the last row of the previous page.
                    GPname = "";

                    // The border settings are reset before the B/F table, so that the
                    // line-over-column-6 style applies only to the C/F line.
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 6600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
                    BottomBorder = TopBorder = false;

                    FontSizeRTF = "10";
                    d.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    d.FontName(ref FontName);
                    d.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                    fld1 = fld2 = fld3 = fld4 = "";
                    // B/F repeats the same totamt that was printed as C/F, so the two page-edge
                    // figures always match.
                    fld5 = "Balance B/F";
                    fld6 = Convert.ToString(totamt);
                    fld7 = fld8 = fld9 = "";
                    RTFFunc.PrintInTable11(ref d,
                    "\\L", fld1, "\\L", fld2, "\\L", "\\B", fld3, "\\L", fld4, "\\R", "\\B", fld5, "\\R", "\\B", fld6, "\\R", fld7, "\\R", fld8, "\\R", fld9);

                    d.MoveNextRow();
                    nRow++;
                }

                PartyNamecomNew = Convert.ToString(dv[i]["Compname"]);
                GpnameNew = Convert.ToString(dv[i]["refcode"]);
                 PartyNamecom = Convert.ToString(dv[i]["PartyName"]);
                // The placeholder ".Company not assigned" is blanked in both name columns, so rows
                // without a company compare as equal empty names.
                if (PartyNamecom == ".Company not assigned")
                {
                    PartyNamecom = "";
                }
                if (PartyNamecomNew == ".Company not assigned")
                {
                    PartyNamecomNew = "";
                }
              
                bold = false;
                d.FontBold(ref bold);
                // The code column is filled only when refcode differs from the previous row's,
                // giving one visible code per run of rows from the same group.
                if (GPname == Convert.ToString(dv[i]["refcode"]))
                {
                    fld1 = "";
                }
                else
                {

                    fld1 = Convert.ToString(dv[i]["refcode"]);

                }
                

                // The ditto marker appears when the row has the same refcode as the previous row
                // and its Compname equals its own PartyName. In every other case the Compname
                // value is shown.
                if (GpnameNew == GPname && PartyNamecomNew==PartyNamecom )
                {
                    fld2 = DOS;
                    
                }
                else
                {
                    fld2 = PartyNamecomNew;
               
                }
                fld3 = Convert.ToString(dv[i]["Receipt_No"]);
                //bill no.
                fld4 = getBillnosfromrec(Convert.ToString(dv[i]["bill_no"]));
                // Convert.ToDateTime throws on DBNull, so Receipt_Date must be present.
                // ToShortDateString formats the date in the current culture.
                fld5 = Convert.ToDateTime(dv[i]["Receipt_Date"]).ToShortDateString();
                fld6 = Convert.ToString(dv[i]["Grand_Total"]);
                
                fld7 = Convert.ToString(dv[i]["Discount_Amount"]);
                fld8 = Convert.ToString(dv[i]["TDS_rec"]);
                fld9 = Convert.ToString(dv[i]["TDS_pen"]);


                // A positive TDS received value is folded into the amount. For example, a
                // Grand_Total of 1000 with TDS_rec of 100 prints 1100, and totamt grows by 1100
                // while totrecamt grows by 100.
                if (CDec(fld8) > 0)
                {
                    // consider TDS Cert Received also
                    fld6 = Convert.ToString(CDec(fld6) + CDec(fld8));
                }

                totamt = totamt + CDec(fld6);
                totdiscamt = totdiscamt + CDec(fld7);
                totrecamt = totrecamt + CDec(fld8);
                totpenamt = totpenamt + CDec(fld9);

                nRow++;
                balamt = balamt + CDec(fld6);
                if (ExcelFlag == 0)
                {
                    //print in table
                    RTFFunc.PrintInTable11(ref d,
                                     "\\L", fld1, "\\L", fld2, "\\L", fld3, "\\L", fld4, "\\L", fld5, "\\R",
                                     fld6, "\\R", fld7, "\\R", fld8, "\\R", fld9);
                    d.MoveNextRow();
                }
                else
                {
                    dt.Rows.Add(fld1, fld2, fld3, fld4, fld5, fld6, fld7, fld8, fld9);
                }
                // The previous-row refcode is updated only after the row is written, so the code
                // and ditto checks above compare against the preceding row.
                GPname = Convert.ToString(dv[i]["refcode"]);
            }

            // The total row leaves the first four columns blank, puts "Total" in the date column,
            // and places the four accumulated sums under their matching columns.
            fld4 = fld3 = fld2 = fld1 = "";
            fld5 = "Total";
            fld6 = Convert.ToString(totamt);
            fld7 = Convert.ToString(totdiscamt);
            fld8 = Convert.ToString(totrecamt);
            fld9 = Convert.ToString(totpenamt);

            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;

                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 6600, 1500, 1500, 1400, 1000, 1000, 1000, 1000));
                // This array of four entries lists columns 6 to 9, drawing a top line over each
                // total figure.
                TopLineDisplay = new short[3 + 1];
                RTFFunc.DefineArray(ref TopLineDisplay, 6, 7, 8, 9);
                TopBorder = false;
                BottomBorder = false;

                FontSizeRTF = "10";
                d.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                d.FontName(ref FontName);
                d.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bold = true;


                // Bold is switched on only for the total row; each detail row resets it to false
                // before printing.
                d.FontBold(ref bold);
                RTFFunc.PrintInTable11(ref d,
                              "\\L", fld1, "\\L", fld2, "\\L", fld3, "\\R", "\\B", fld4, "\\R", "\\B", fld5, "\\R", "\\B", fld6, "\\R", "\\B",
                              fld7, "\\R", "\\B", fld8, "\\R", "\\B", fld9);
                d.MoveNextRow();
                d.EndTable();
            }
            else
            {
                dt.Rows.Add(fld1, fld2, fld3, fld4, fld5, fld6, fld7, fld8, fld9);
            }
            //total end
            if (ExcelFlag == 0)
            {
                // In RTF mode the report goes back through CloseRTFweb, and the Excel session keys
                // are left untouched.
                return clscomObj.CloseRTFweb(ref d);
            }
            else
            {
                HttpContext.Current.Session["exheader1"] = CompName;
                HttpContext.Current.Session["exheader"] = "Collection from Group " + groupname + " as on " + System.DateTime.Today.ToShortDateString();
                // These nine widths pair one-to-one with columns z1 to z9 of dt. The header text
                // carries today's date, not the report's date range.
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }
        #endregion
    }
}
