/*
 * Builds two receipt collection reports from the UspBillCollection_Rep stored procedure, one per
 * public method, each as an RTF document or as a grid DataTable depending on the class field
 * ExcelFlag. Each method converts the date range, picks an ORDER BY clause, runs the procedure,
 * then re-sorts the first result table in a DataView and walks it once, adding each row's decimal
 * amounts to running totals while writing one line per receipt. In RTF mode the lines go into
 * tables on a document opened from filepath, the shared nlineno counter triggers carried-forward
 * and brought-forward rows at page breaks, and the RTF text is returned. In grid mode a caption
 * row and the data rows fill a DataTable that is stored in session together with heading entries,
 * and an empty string is returned. Both methods overwrite shared instance fields (cmd2, nlineno,
 * column widths, borders, fonts, margins) before using them.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
using System.Data;
using System.Web;

namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// Lists every receipt returned for report type collectionallcomp in nine columns: code,
        /// receipt number, bill numbers, date, party, amount, discount, TDS received and TDS
        /// pending. When cCashFlag is true, all work is handed to
        /// Print_CollectionAllpartyCompMonthlyNew and its result is returned unchanged, so none of
        /// the steps below run. Smonth and accyear appear only in the headings. The rows are
        /// selected by the dates, scase, costcenter, nRec and the company.
        /// </summary>
        public string Print_CollectionAllpartyCompMonthly(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string Smonth, string accyear, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool cCashFlag)
        {
            // Filled only in grid mode. In RTF mode it stays empty and is never returned.
            DataTable dtDBParty = new DataTable("TblGrd");
            if (cCashFlag == true)
            {
                return Print_CollectionAllpartyCompMonthlyNew(filepath, CodeNo, Userid, Company_Id, bDoss, bScreen, Smonth, accyear, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase);
            }
            // nlineno is an instance field shared with other reports, so it is reset here before
            // pagination starts for this document.
            nlineno = 0;
            string strColorNm; Int32 strlength;
            string STRorderuse; bool ABold;
            // grantot and totamt both add the same adjusted amount per row. totamt feeds the
            // balance rows at page breaks, and grantot feeds the final Total row.
            decimal totamt, totdiscamt, tottdsrec, tottdspend, grantot; grantot = 0;
            STRorderuse = "";
            string ascdesc = "";
            BillCom objcomp = new BillCom(Company_Id, "GETDETAILS");
            strColorNm = objcomp.Name;
            // A blank date skips conversion and reaches the procedure as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            // 15800 equals the total of the column widths used below:
            // 800+1500+1500+1400+6600+4×1000 = 15800.
            strlength = 15800;

            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

            RTFDoc.RTF objRTFDoc = new RTFDoc.RTF();
            DataSet ds = new DataSet();
            // v1 to v9 are reusable cell texts for the balance and total rows. They all start
            // empty, and each special row overwrites the ones it needs.
            string  v9 = "", v8 = "", v7 = "", v6 = "", v5 = "", v4 = "", v3 = "", v2 = "", v1 = "";
            v1 = v9;
            v2 = v9;
            v3 = v9;
            v4 = v9;
            v5 = v9;
            v6 = v9;
            v7 = v9;
            v8 = v9;
            // ExcelFlag 0 selects RTF output. Any other value selects the grid DataTable.
            if (ExcelFlag == 0)
            {
                // Page settings, headings and tables written below all go into the document opened
                // here at filepath.
                objRTFDoc.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                objRTFDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The heading routine is called twice, first with true and then with false, both
                // before the first table is opened.
                headerFooter_CollectionAllpartyCompMonthly(ref objRTFDoc, true, strColorNm, Smonth, accyear, (Int16)strlength);
                headerFooter_CollectionAllpartyCompMonthly(ref objRTFDoc, false, strColorNm, Smonth, accyear, (Int16)strlength);

                // One width per printed column, nine in all. The party column gets the widest
                // share (6600).
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 6600, 1000, 1000, 1000, 1000));
                BottomBorder = TopBorder = false; FontSizeRTF = "10"; objRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier"; objRTFDoc.FontName(ref FontName);
                objRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // Columns are named z1 to z9 and hold text only. The captions go in as the first
                // data row rather than as column names.
                for (int i = 1; i <= 9; i++)
                {
                    dtDBParty.Columns.Add("z" + i.ToString());
                }
                string serail, receiptno, billno, receiptdate, partyname, amount, discount, tdsrecv, tdspend;
                serail = "Code"; receiptno = "Receipt No."; billno = "Bill No."; receiptdate = "Date"; partyname = "Party Name";
                amount = "Amount"; discount = "Discount"; tdsrecv = "TDS (Cert. Recv.)"; tdspend = "TDS (Cert. Pend.)";
                dtDBParty.Rows.Add(serail, receiptno, billno, receiptdate, partyname, amount, discount, tdsrecv, tdspend);
            }

            // nRec 3 sends an empty order clause. Otherwise nOrder 1 to 4 picks a clause, and any
            // other value also leaves it empty. Orders 1 and 2 send the same clause, but the
            // printed sequence is set by the DataView sort further down.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    STRorderuse = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    STRorderuse = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    STRorderuse = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    STRorderuse = " order by grand_total,Receipt_Id";
                }
            }
            // Trim is used only for this comparison. The two orderings reach the procedure as one
            // form, and any other value is passed exactly as received.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }


            // cmd2 is an instance field and is replaced on every call.
            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // The SoftType session entry must exist. If it is missing, ToString on null throws a
            // NullReferenceException before the query runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);    
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, STRorderuse);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectionallcomp");
            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16,CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session entry is "1". In every other case the
            // parameter is not sent at all.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is measured in seconds, so 500000 allows the procedure close to six
            // days (500000 / 86400 ≈ 5.8).
            cmd2.CommandTimeout = 500000;
            // Only Tables[0] of the returned set is read below.
            DataSet dsbillingDS = db.ExecuteDataSet(cmd2);

            CalriMex.Function.Function co = new CalriMex.Function.Function();

            Pridedor objweb = new Pridedor();

            Int32 i1;

            object[] strparam = new object[100];
            // ascDsc 1 gives ASC and 2 gives DESC. Any other value leaves the direction empty, and
            // a DataView sort column without a direction sorts ascending.
            if (ascDsc == 1)
            {
                ascdesc = "ASC";
            }
            else if (ascDsc == 2)
            {
                ascdesc = "DESC";
            }

            grantot = 0; totdiscamt = 0; totamt = 0; tottdsrec = 0; tottdspend = 0;
            string crefname, data7, data8, data9, data10, data11, data14;

            // The sort is set on the table's DefaultView, and it decides the printed order. nOrder
            // 2 sorts by PartyName here even though the SQL clause used CodeNo. nOrder 4 sorts on
            // the raw Grand_Total, not on the TDS-adjusted amount printed, with no Receipt_Id
            // tie-break. Any other nOrder keeps the procedure's row order.
            DataView dv1 = new DataView();
            dv1 = dsbillingDS.Tables[0].DefaultView;
            if (nOrder == 1)
            {
                dv1.Sort = "refcode " + ascdesc + ",Receipt_Id " + ascdesc;
            }
            else if (nOrder == 2)
            {
                dv1.Sort = "PartyName " + ascdesc + ",Receipt_Id " + ascdesc;
            }
            else if (nOrder == 3)
            {
                dv1.Sort = "Receipt_Date " + ascdesc + ",Receipt_Id " + ascdesc;
            }
            else if (nOrder == 4)
            {
                dv1.Sort = "Grand_Total " + ascdesc;
            }

            // With no rows the loop is skipped, and only the Total row with zeros is written.
            for (i1 = 0; i1 <= dv1.Count - 1; i1++)
            {
                // The break test runs before the row is written. The first page takes 21 rows
                // (nlineno 0 to 20). After a break the brought-forward row sets nlineno to 1, so
                // each later page holds 20 receipt rows. Grid mode never breaks.
                if (nlineno > 20 && ExcelFlag == 0)
                {
                    // The open table is closed first, then a one-row table is opened with
                    // TopBotBothBorder 3 and a top line over column 6, the amount column, to hold
                    // the carried-forward figure.
                    objRTFDoc.EndTable(); TopBotBothBorder = 3; RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 6600, 1000, 1000, 1000, 1000)); TopLineDisplay = new Int16[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 6); BottomBorder = TopBorder = false; FontSizeRTF = "10"; objRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier"; objRTFDoc.FontName(ref FontName);
                    objRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    string BC101 = "";
                    v3 = BC101; v2 = BC101; v1 = BC101; v9 = BC101; v8 = BC101;
                    // The label lands in the party column and totamt in the amount column. totamt
                    // is the sum of adjusted amounts written so far. Other cells are empty.
                    v7 = "Balance C/F"; v6 = Convert.ToString(totamt);
                    string BC102 = "";
                    v5 = BC102; v4 = BC102; v9 = BC102;
                    RTFFunc.PrintInTable11(ref objRTFDoc, "\\L", v8, "\\L", v9, "\\L", v1, "\\R", "\\B", v2, "\\R", "\\B", v7, "\\R", "\\B", v6, "\\R", v5, "\\R", v4, "\\R", v9);
                    objRTFDoc.MoveNextRow();
                    // The balance table is closed before the page break, so the next page starts
                    // its own table.
                    objRTFDoc.EndTable();

                    objRTFDoc.pagebreak();
                    objRTFDoc.NewParaGraph();
                    // The counter is reset to 0 here, and the brought-forward row then counts as
                    // the first line of the new page.
                    nlineno = 0;
                    // The new page's table has border mode 0 and a fresh one-slot TopLineDisplay,
                    // so it does not reuse the top line set for the carried-forward row.
                    TopBotBothBorder = 0; TopLineDisplay = new Int16[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 6600, 1000, 1000, 1000, 1000)); BottomBorder = TopBorder = false; FontSizeRTF = "10"; objRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier"; objRTFDoc.FontName(ref FontName);
                    objRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    string BC103 = "";
                    v3 = BC103; v2 = BC103; v1 = BC103; v9 = BC103; v8 = BC103;
                    // Brought-forward shows the same totamt as the carried-forward row just
                    // printed, so both pages agree.
                    v7 = "Balance B/F"; v6 = Convert.ToString(totamt);
                    string BC104 = "";
                    v5 = BC104; v4 = BC104; v9 = BC104;
                    RTFFunc.PrintInTable11(ref objRTFDoc, "\\L", v8, "\\L", v9, "\\L", v1, "\\R", "\\B", v2, "\\R", "\\B", v7, "\\R", "\\B", v6, "\\R", v5, "\\R", v4, "\\R", v9);
                    objRTFDoc.MoveNextRow();
                    nlineno++;
                }

                crefname = Convert.ToString(dv1[i1]["PartyName"]);
                ABold = false;
                // Receipt rows are written in normal weight. Bold is switched on only for the
                // Total row.
                objRTFDoc.FontBold(ref ABold);
                data7 = Convert.ToString(dv1[i1]["refcode"]);

                data8 = Convert.ToString(dv1[i1]["Receipt_No"]);
                // The bill column shows whatever getBillnosfromrec returns for the row's bill_no
                // text.
                data9 = getBillnosfromrec(Convert.ToString(dv1[i1]["bill_no"]));

                // Receipt_Date must be convertible. A DBNull value makes Convert.ToDateTime throw.
                // The short date follows the current culture.
                data10 = Convert.ToDateTime(dv1[i1]["Receipt_Date"]).ToShortDateString();
                data11 = crefname;
                data14 = Convert.ToString(dv1[i1]["Grand_Total"]);


                string data15 = Convert.ToString(dv1[i1]["Discount_Amount"]);
                string data16 = Convert.ToString(dv1[i1]["TDS_rec"]);
                string data17 = Convert.ToString(dv1[i1]["TDS_pen"]);

                // A positive TDS received is added into the printed amount and into every total
                // built from it. For example, Grand_Total 1000 with TDS_rec 100 prints 1100. Zero
                // or negative TDS leaves the amount unchanged.
                if (CDec(data16) > 0)
                {
                    data14 = Convert.ToString(CDec(data14) + CDec(data16));
                }

                // Each amount string passes through CDec before being summed, so all four totals
                // use the same text that is printed.
                grantot = grantot + CDec(data14);
                totdiscamt = totdiscamt + CDec(data15);
                tottdsrec = tottdsrec + CDec(data16);
                tottdspend = tottdspend + CDec(data17);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref objRTFDoc, "\\L", data7, "\\L", data8, "\\L", data9, "\\L", data10, "\\L", data11, "\\R", data14, "\\R", data15, "\\R", data16, "\\R", data17);
                    objRTFDoc.MoveNextRow();
                }
                else
                {
                    // Grid rows keep the same column order as the RTF rows and the caption row.
                    dtDBParty.Rows.Add( data7,  data8,  data9,  data10,  data11,  data14,  data15,  data16,  data17);
                }
                Convert.ToString(dv1[i1]["refcode"]);
                // The counter also rises in grid mode, but the break test also requires ExcelFlag
                // 0, so no break happens there.
                nlineno = nlineno + 1;
                totamt = totamt + CDec(data14);
            }
            string BC105 = "";
            // The Total label goes in the party column. The amount, discount, TDS received and TDS
            // pending totals sit under their headings.
            v3 = BC105; v2 = BC105; v1 = BC105; v9 = BC105; v8 = BC105;
            v7 = "Total"; v6 = Convert.ToString(grantot);
            v5 = Convert.ToString(totdiscamt); v4 = Convert.ToString(tottdsrec); v9 = Convert.ToString(tottdspend);
            if (ExcelFlag == 0)
            {
                // Border mode 3 with top lines over columns 6 to 9 marks the four amount totals,
                // and bold is switched on before the row is written.
                TopBotBothBorder = 3; RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 1500, 1500, 1400, 6600, 1000, 1000, 1000, 1000)); TopLineDisplay = new Int16[4];
                RTFFunc.DefineArray(ref TopLineDisplay, 6, 7, 8, 9); BottomBorder = false; TopBorder = false; FontSizeRTF = "10"; objRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier"; objRTFDoc.FontName(ref FontName);
                objRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow); ABold = true; objRTFDoc.FontBold(ref ABold);
                RTFFunc.PrintInTable11(ref objRTFDoc, "\\L", v8, "\\L", v3, "\\L", v1, "\\B", "\\R", v2, "\\R", "\\B", v7, "\\R", "\\B", v6, "\\R", "\\B", v5, "\\R", "\\B", v4, "\\R", "\\B", v9);
                objRTFDoc.MoveNextRow();
                objRTFDoc.EndTable();
            }
            else
            {
                // Values follow the same order as the RTF total row, so the label falls under
                // "Party Name".
                dtDBParty.Rows.Add(  v8,  v3,  v1,  v2,  v7,  v6,  v5,  v4,  v9);
            }
            if (ExcelFlag == 0)
            {
                // The RTF text produced by CloseRTFweb is this method's return value in document
                // mode.
                return comanFunc.CloseRTFweb(ref objRTFDoc);
            }
            else
            {
                // In grid mode the output is handed over only through these session entries:
                // company name, heading with month and year, nine tilde-separated widths (one per
                // column) and the table. The returned string is empty.
                System.Web.HttpContext.Current.Session["exheader1"] = strColorNm;
                System.Web.HttpContext.Current.Session["exheader"] = "Collection of month " + Smonth + " Accounting year " + accyear;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtDBParty;

                return "";
            }
        }

        /// <summary>
        /// Lists receipts for report type collectioncomp in twelve columns, adding party, cheque
        /// number, cheque amount and cash amount to the monthly layout. Headings show the converted
        /// date range. Values repeated from the row above are blanked or replaced: the code is
        /// blanked, the party is shown as the ditto marker, and a repeated cheque amount becomes 0.
        /// Repeats are judged on adjacent rows after the DataView sort.
        /// </summary>
        public string Print_CollectionAllpartyCompNew(string filepath, string CodeNo, int Userid, int Company_Id,  bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase)
        {
            DataTable dtDBParty = new DataTable("TblGrd");
            nlineno = 0;
            string strColorNm, cnarrqty; Int32 strlength;
            string STRorderuse; bool ABold;
            decimal ABClPAmt, ABClCBamt, totamt, totdiscamt, tottdsrec, tottdspend, grantot;
            string oldcode, oldcname;
            oldcname = ""; oldcode = "";
            // cnarrqty is the ditto marker printed in place of a party name equal to the previous
            // row's.
            cnarrqty = "--- DO ---"; STRorderuse = "";
            string ascdesc = "";
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            BillCom objcomp = new BillCom(Company_Id, "GETDETAILS"); strColorNm = objcomp.Name;

            // The twelve widths set below also add up to 15800:
            // 800+3100+1500+1500+1400+6×1000+1500.
            strlength = 15800;

            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
  
            RTFDoc.RTF objRTFDoc = new RTFDoc.RTF();
            DataSet ds = new DataSet();
            string  v12 = "", v11 = "", v10 = "", v9 = "", v8 = "", v7 = "", v6 = "", v5 = "", v4 = "", v3 = "", v2 = "", v1 = "";
            v1 = v12;
            v2 = v12;
            v3 = v12;
            v4 = v12;
            v5 = v12;
            v6 = v12;
            v7 = v12;
            v8 = v12;
            v9 = v12;
            v10 = v12;
            v11 = v12;
            if (ExcelFlag == 0)
            {
                objRTFDoc.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                objRTFDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // PageSettings has already been given orientation 1, and the field is then left at
                // 0 for later use.
                pageorientation = 0;
                headerFooter_CollectionAllpartyCompNew(ref objRTFDoc, true, strColorNm, strlength, datefrom, dateto);
                headerFooter_CollectionAllpartyCompNew(ref objRTFDoc, false, strColorNm, strlength, datefrom, dateto);

                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 3100, 1500, 1500, 1400, 1000, 1000, 1000, 1000, 1000, 1000, 1500));
                BottomBorder = TopBorder = false; FontSizeRTF = "10"; objRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier"; objRTFDoc.FontName(ref FontName);
                objRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // Twelve text columns, z1 to z12, with the captions as the first data row.
                for (int i = 1; i <= 12; i++)
                {
                    dtDBParty.Columns.Add("z" + i.ToString());
                }
                string serail, partyname, receiptno, billno, receiptdate, chqno, chqamt, cashamt, amount, discount, tdsrecv, tdspend;
                serail = "Code"; partyname = "Party Name"; receiptno = "Receipt No.";
                billno = "Bill No."; receiptdate = "Date"; chqno = "Cheque No.";
                chqamt = "Cheque"; cashamt = "Cash"; amount = "Amount";
                discount = "Discount"; tdsrecv = "TDS (Cert. Recv.)"; tdspend = "TDS (Cert. Pend.)";
                dtDBParty.Rows.Add(serail, partyname, receiptno, billno, receiptdate, chqno, chqamt, cashamt, amount, discount, tdsrecv, tdspend);
            }
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    STRorderuse = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    STRorderuse = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    STRorderuse = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    STRorderuse = " order by grand_total,Receipt_Id";
                }
            }

            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);    
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, STRorderuse);
            // Same procedure and parameters as the monthly report, except this report type.
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16,CalriMex.CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            DataSet dsbillingDS = db.ExecuteDataSet(cmd2);

            CalriMex.Function.Function co = new CalriMex.Function.Function();
            Pridedor objweb = new Pridedor();

            Int32 i1; object[] strparam = new object[100];
            if (ascDsc == 1)
            {
                ascdesc = "ASC";
            }
            else if (ascDsc == 2)
            {
                ascdesc = "DESC";
            }

            // oldcode and oldcname hold the previous row's code and party for the repeat checks.
            // They start empty, so a first row whose PartyName is empty still prints the ditto
            // marker.
            oldcname = ""; oldcode = "";
            // ABClCBamt sums the cheque column and ABClPAmt sums the cash column. totamt and the
            // other totals match the monthly report.
            grantot = 0; totdiscamt = 0; totamt = 0; tottdsrec = 0; tottdspend = 0; ABClCBamt = 0; ABClPAmt = 0;
            string crefname, data7, data8, data9, data10, data11, data12, data13, data14;

            DataView dv1 = new DataView();
            dv1 = dsbillingDS.Tables[0].DefaultView;
            if (nOrder == 1)
            {
                dv1.Sort = "refcode " + ascdesc + ",Receipt_Id " + ascdesc;
            }
            else if (nOrder == 2)
            {
                dv1.Sort = "PartyName " + ascdesc + ",Receipt_Id " + ascdesc;
            }
            else if (nOrder == 3)
            {
                dv1.Sort = "Receipt_Date " + ascdesc + ",Receipt_Id " + ascdesc;
            }
            else if (nOrder == 4)
            {
                dv1.Sort = "Grand_Total " + ascdesc;
            }
            nlineno = 0;
            grantot = 0;

            for (i1 = 0; i1 <= dv1.Count - 1; i1++)
            {
                // The threshold is 25 here. The first page holds 26 rows, and each later page
                // holds 25 after the brought-forward row.
                if (nlineno > 25 && ExcelFlag == 0)
                {
                    // The carried-forward table draws top lines over columns 7 to 12, all six
                    // amount columns.
                    objRTFDoc.EndTable(); TopBotBothBorder = 3; RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 3100, 1500, 1500, 1400, 1000, 1000, 1000, 1000, 1000, 1000, 1500)); TopLineDisplay = new Int16[6];
                    RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10, 11, 12); BottomBorder = false; TopBorder = false; FontSizeRTF = "10"; objRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier"; objRTFDoc.FontName(ref FontName);
                    objRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    string BC106 = "";
                    v11 = BC106; v10 = BC106; v9 = BC106; v8 = BC106; v7 = BC106;
                    // The label goes in the cheque number column, and all six running totals
                    // (cheque, cash, amount, discount, TDS received, TDS pending) fill columns 7
                    // to 12.
                    v12 = "Bal. C/F"; v6 = Convert.ToString(ABClCBamt);
                    v5 = Convert.ToString(ABClPAmt); v4 = Convert.ToString(totamt); v3 = Convert.ToString(totdiscamt); v2 = Convert.ToString(tottdsrec); v1 = Convert.ToString(tottdspend);
                    RTFFunc.PrintInTable11(ref objRTFDoc, "\\L", v7, "\\L", v8, "\\L", v9, "\\R", "\\B", v10, "\\R", "\\B", v11, "\\R", "\\B", v12, "\\R", v6, "\\R", v5, "\\R", v4, "\\R", v3, "\\R", v2, "\\R", v1);
                    objRTFDoc.MoveNextRow();
                    objRTFDoc.EndTable();

                    objRTFDoc.pagebreak();
                    objRTFDoc.NewParaGraph();
                    nlineno = 0;
                    TopBotBothBorder = 0; TopLineDisplay = new Int16[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 3100, 1500, 1500, 1400, 1000, 1000, 1000, 1000, 1000, 1000, 1500)); BottomBorder = TopBorder = false; FontSizeRTF = "10"; objRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier"; objRTFDoc.FontName(ref FontName);
                    objRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    string BC107 = "";
                    v12 = BC107; v11 = BC107; v10 = BC107; v9 = BC107; v8 = BC107; v7 = BC107;
                    // v12 is cleared and the label goes in v11, so "Bal. B/F" prints in the date
                    // column, one column left of the carried-forward label. The totals are the
                    // same.
                    v11 = "Bal. B/F"; v6 = Convert.ToString(ABClCBamt);
                    v5 = Convert.ToString(ABClPAmt); v4 = Convert.ToString(totamt); v3 = Convert.ToString(totdiscamt); v2 = Convert.ToString(tottdsrec); v1 = Convert.ToString(tottdspend);
                    RTFFunc.PrintInTable11(ref objRTFDoc, "\\L", v7, "\\L", v8, "\\L", v9, "\\R", "\\B", v10, "\\R", "\\B", v11, "\\R", "\\B", v12, "\\R", v6, "\\R", v5, "\\R", v4, "\\R", v3, "\\R", v2, "\\R", v1);
                    objRTFDoc.MoveNextRow();
                    nlineno++;
                }
                crefname = Convert.ToString(dv1[i1]["PartyName"]);
                bool bChqAmt = true;
                // The cheque amount counts only once when consecutive rows repeat the same party,
                // receipt number, cheque number and cheque amount. For example, two rows for one
                // receipt with cheque 555 of 5000 print 5000 and then 0, so ABClCBamt grows by
                // 5000, not 10000. The i1 > 0 test keeps row -1 from being read.
                if (i1 > 0 && oldcname == crefname && Convert.ToString(dv1[i1]["Receipt_No"]) == Convert.ToString(dv1[i1 - 1]["Receipt_No"]) && Convert.ToString(dv1[i1]["Cheque_no"]) == Convert.ToString(dv1[i1 - 1]["Cheque_no"]) && Convert.ToString(dv1[i1]["Cheque_Amount"]) == Convert.ToString(dv1[i1 - 1]["Cheque_Amount"]))
                {
                    bChqAmt = false;
                }
                ABold = false;
                objRTFDoc.FontBold(ref ABold);
                // The code cell is left blank when it equals the previous row's code.
                if (oldcode == Convert.ToString(dv1[i1]["refcode"]))
                {
                    data7 = "";
                }
                else
                {
                    data7 = Convert.ToString(dv1[i1]["refcode"]);
                }
                if (oldcname == crefname)
                {
                    data8 = cnarrqty;
                }
                else
                {
                    data8 = crefname;
                }
                data9 = Convert.ToString(dv1[i1]["Receipt_No"]);
                data10 = getBillnosfromrec(Convert.ToString(dv1[i1]["bill_no"]));

                data11 = Convert.ToDateTime(dv1[i1]["Receipt_Date"]).ToShortDateString();
                data12 = Convert.ToString(dv1[i1]["Cheque_no"]);
                // When the cheque is suppressed, "0" is both printed and summed, so the cheque
                // total matches the printed column.
                if (bChqAmt == true)
                {
                    data13 = Convert.ToString(dv1[i1]["Cheque_Amount"]);
                }
                else
                {
                    data13 = "0";
                }
                data14 = Convert.ToString(dv1[i1]["Cash_Amount"]);


                string data15 = Convert.ToString(dv1[i1]["Grand_Total"]);
                string data16 = Convert.ToString(dv1[i1]["Discount_Amount"]);
                string data17 = Convert.ToString(dv1[i1]["TDS_rec"]);
                string data18 = Convert.ToString(dv1[i1]["TDS_pen"]);

                // As in the monthly report, a positive TDS received is added to the printed
                // amount. For example, 2000 plus 150 prints 2150.
                if (CDec(data17) > 0)
                {
                    data15 = Convert.ToString(CDec(data15) + CDec(data17));
                }
                // The six totals add the printed strings after CDec. The cash amount is never
                // suppressed, so repeated cash is summed on every row.
                ABClCBamt = ABClCBamt + CDec(data13);
                ABClPAmt = ABClPAmt + CDec(data14);
                totamt = totamt + CDec(data15);
                totdiscamt = totdiscamt + CDec(data16);
                tottdsrec = tottdsrec + CDec(data17);
                tottdspend = tottdspend + CDec(data18);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref objRTFDoc, "\\L", data7, "\\L", data8, "\\L", data9, "\\L", data10, "\\L", data11, "\\L", data12, "\\R", data13, "\\R", data14, "\\R", data15, "\\R", data16, "\\R", data17, "\\R", data18);
                    objRTFDoc.MoveNextRow();
                }
                else
                {
                    dtDBParty.Rows.Add(data7, data8, data9, data10, data11, data12, data13, data14, data15, data16, data17, data18);
                }
                // The previous-row markers are updated only after the current row is written, so
                // each comparison is always against the row just above.
                oldcode = Convert.ToString(dv1[i1]["refcode"]);
                oldcname = crefname;
                nlineno = nlineno + 1;
                grantot = grantot + CDec(data14);
            }
            string BC108 = "";
            v11 = BC108; v10 = BC108; v9 = BC108; v8 = BC108; v7 = BC108;
            // The Total row uses the same column positions as the carried-forward row, with the
            // label in the cheque number column.
            v12 = "Total"; v6 = Convert.ToString(ABClCBamt);
            v5 = Convert.ToString(ABClPAmt); v4 = Convert.ToString(totamt); v3 = Convert.ToString(totdiscamt); v2 = Convert.ToString(tottdsrec); v1 = Convert.ToString(tottdspend);
            if (ExcelFlag == 0)
            {
                // Top lines over columns 7 to 12 and bold text mark all six totals.
                TopBotBothBorder = 3; RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 3100, 1500, 1500, 1400, 1000, 1000, 1000, 1000, 1000, 1000, 1500)); TopLineDisplay = new Int16[6];
                RTFFunc.DefineArray(ref TopLineDisplay, 7, 8, 9, 10, 11, 12); BottomBorder = TopBorder = false; FontSizeRTF = "10"; objRTFDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier"; objRTFDoc.FontName(ref FontName);
                objRTFDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow); ABold = true; objRTFDoc.FontBold(ref ABold);
                RTFFunc.PrintInTable11(ref objRTFDoc, "\\L", v7, "\\L", v8, "\\L", v9, "\\R", "\\B", v10, "\\R", "\\B", v11, "\\R", "\\B", v12, "\\R", "\\B", v6, "\\R", "\\B", v5, "\\R", "\\B", v4, "\\R", "\\B", v3, "\\R", "\\B", v2, "\\R", "\\B", v1);
                objRTFDoc.MoveNextRow();
                objRTFDoc.EndTable();
            }
            else
            {
                // The grid total row uses the RTF argument order, so the totals sit under their
                // caption columns.
                dtDBParty.Rows.Add( v7,  v8,  v9,  v10,  v11,  v12,  v6,  v5,  v4,  v3,  v2,  v1);
            }
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref objRTFDoc);
            }
            else
            {
                System.Web.HttpContext.Current.Session["exheader1"] = strColorNm;
                // The grid heading shows the dates as converted by return_DateFormat, or empty
                // text when no date was given.
                System.Web.HttpContext.Current.Session["exheader"] = "Collection from All Party for the period from " + datefrom + " to " + dateto;
                // Twelve tilde-separated widths, one per grid column.
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtDBParty;
                return "";
            }
        }

    }
}
