/*
 * Builds the all-party, all-company collection report from the UspBillCollection_Rep stored
 * procedure, either as an RTF document or as a DataTable placed in the session for Excel export,
 * chosen by ExcelFlag. Print_CollectionAllpartyAllCompNew fetches the rows, sorts them in a
 * DataView and walks them once, formatting each receipt through getBillnosfromrec and CDec while
 * keeping running totals. In RTF mode the same totals feed the carried-forward and brought-forward
 * rows at each page break and the closing total row. The method reads and writes class-level state
 * shared with the rest of clscollection, such as the RTF layout fields, cmd2 and nlineno.
 */
using System;
using System.Linq;
using System.Data;
using CalriMex;
using System.Web;
using CalriMex.Function;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Bill_collection
{
    public partial class clscollection
    {
        #region "                      All Party  - All Company                "
        /// <summary>
        /// Returns the RTF text from comanFunc.CloseRTFweb when ExcelFlag is 0, otherwise an empty
        /// string, with the table and its headings left in the session. nOrder picks the sort key
        /// (1 code, 2 party name, 3 receipt date, 4 grand total) and ascDsc 1 means ascending. Any
        /// other nOrder leaves the view in the procedure's order and sends an empty order clause.
        /// bCompwise groups rows by company name ahead of that key. bDoss, bScreen and CodeNo are
        /// not read here.
        /// </summary>
        public string Print_CollectionAllpartyAllCompNew(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool bCompwise)
        {
            // In Excel mode this table receives a heading row, one row per receipt and a total
            // row, in columns z1 to z13.
            DataTable dt = new DataTable("TblGrd");
            // 15800 equals the sum of the 13 column widths used below
            // (800+900+2500+1500+1500+1400+1200+6×1000), so change both together; it is passed to
            // the header and footer builder.
            int pl = 15800;
            string query, format;
            bool ss;
            string oldpartycode, oldpartname;
            int spacecnt = 0;
            // Printed in the party column in place of a name that repeats the previous row's.
            format = "--- DO ---";
            query = "";
            // Empty dates go to the procedure unchanged; only non-empty ones are reformatted by
            // comanFunc.return_DateFormat, and the converted values also appear in the headings.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            CalriMex.Function.Function fun = new CalriMex.Function.Function();
            Database mydb = fun.GetDatabaseConnection(0, 0);
            RTFDoc.RTF wrt = new RTFDoc.RTF();
            string agentcmslabel = "";
            string slblcode, slblcompname, slblpartname, slblreciptNo, slblbillNo, slbldate, sChequeNo, schequeAmt, sCashAmt;
            string stotalAmt, sDiscount, sTDS_rec, sTDS_pen;
            ss = default(bool);
            stotalAmt = sTDS_pen = sTDS_rec = sDiscount = sCashAmt = schequeAmt = sChequeNo = slbldate = slblbillNo = slblreciptNo = slblpartname = slblcompname = slblcode = agentcmslabel;
            DataSet dsCompID = new DataSet();
            // RTF mode opens the document, sets the margins, builds the header and footer and
            // opens the first 13-column table; AddTable reads the current values of the shared
            // layout fields, so they are set before each call.
            if (ExcelFlag == 0)
            {
                wrt.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                wrt.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                pageorientation = 0;
                // Called twice, with true and then with false, before any table is opened, using
                // the converted dates.
                headerFooter_CollectionAllpartyAllCompNew(ref wrt, true, pl,datefrom,dateto);

                headerFooter_CollectionAllpartyAllCompNew(ref wrt, false, pl, datefrom, dateto);

                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 900, 2500, 1500, 1500, 1400, 1200, 1000, 1000, 1000, 1000, 1000, 1000));
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                wrt.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                wrt.FontName(ref FontName);
                wrt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            else
            {
                // Excel mode puts the column headings in the first data row instead of a printed
                // header.
                for (int j = 1; j <= 13; j++)
                {
                    dt.Columns.Add("z" + j.ToString());
                }
                slblcode = "Code";
                slblcompname = "Comp.";
                slblpartname = "Party Name";
                slblreciptNo = "Receipt No.";
                slblbillNo = "Bill No.";
                slbldate = "Date";
                sChequeNo = "Cheque No";
                schequeAmt = "Cheque";
                sCashAmt = "Cash";
                stotalAmt = "Total Amount";
                sDiscount = "Discount";
                sTDS_rec = "TDS (Cert. Recv.)";
                sTDS_pen = "TDS (Cert. Pend.)";
                dt.Rows.Add(slblcode, slblcompname, slblpartname, slblreciptNo, slblbillNo, slbldate, sChequeNo, schequeAmt, sCashAmt, stotalAmt, sDiscount, sTDS_rec, sTDS_pen);
            }


            // The order clause is sent only when nRec is not 3; nOrder 1 and 2 send the same
            // clause, and the row order in the output comes from the DataView sort below.
            if (nRec != 3)
            {
                if (nOrder == 1)
                    query = " order by CodeNo,Receipt_Id";
                else if (nOrder == 2)
                    query = " order by CodeNo,Receipt_Id";
                else if (nOrder == 3)
                    query = " order by Receipt_Date,Receipt_Id";
                else if (nOrder == 4)
                    query = " order by grand_total,Receipt_Id";
            }

            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";
            // cmd2 is a class field reassigned on every call; SoftType is read from the session
            // and must be present there.
            cmd2 = mydb.GetStoredProcCommand("UspBillCollection_Rep");
            mydb.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            mydb.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            mydb.AddInParameter(cmd2, "@scase", DbType.String, scase);
            mydb.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            mydb.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            mydb.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            mydb.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            mydb.AddInParameter(cmd2, "@sOrderBy", DbType.String, query);
            mydb.AddInParameter(cmd2, "@ReportType", DbType.String, "collectionallcomp");
            mydb.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            mydb.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // ArchiveData is added only when the session holds "1"; otherwise the procedure
            // receives no such parameter.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    mydb.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            // CommandTimeout is in seconds, so the report query may run for a very long time
            // before ADO.NET stops waiting.
            cmd2.CommandTimeout = 500000;
            System.Data.DataSet dsassoiación = mydb.ExecuteDataSet(cmd2);

            // From here query holds only the sort direction. It is appended after the chosen key
            // and Receipt_Id, while CompName stays ascending.
            if (ascDsc == 1)
                query = "ASC";
            else
                query = "DESC";
            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            Pridedor oo = new Pridedor();
            string[] orderValues = new string[100];
            oldpartycode = oldpartname = "";
            string partyNamne;
            DataView dv = new DataView();
            // Sorting the default view reorders what dv returns, so every read below sees the
            // sorted order.
            dv = dsassoiación.Tables[0].DefaultView;

            if (!bCompwise)
            {
                // Example: nOrder 3 with ascDsc 2 gives "Receipt_Date DESC,Receipt_Id DESC";
                // nOrder 4 sorts on Grand_Total alone, with no Receipt_Id tie-break.
                if (nOrder == 1)
                    dv.Sort = "refcode " + query + ",Receipt_Id " + query + "";
                else if (nOrder == 2)
                    dv.Sort = "PartyName " + query + ",Receipt_Id " + query + "";
                else if (nOrder == 3)
                    dv.Sort = "Receipt_Date " + query + ",Receipt_Id " + query + "";
                else if (nOrder == 4)
                    dv.Sort = "Grand_Total " + query + "";
            }
            else
            {
                // In company-wise order only nOrder 3 adds Receipt_Id as a tie-break.
                if (nOrder == 1)
                    dv.Sort = "CompName,refcode " + query + "";
                else if (nOrder == 2)
                    dv.Sort = "CompName,PartyName " + query + "";
                else if (nOrder == 3)
                    dv.Sort = "CompName,Receipt_Date " + query + ",Receipt_Id " + query + "";
                else if (nOrder == 4)
                    dv.Sort = "CompName,Grand_Total " + query + "";
            }

            // Running totals of the amounts as printed, so zeroed cheque amounts on repeat rows
            // and TDS-inclusive row totals are what get summed.
            decimal tCheque_Amount = 0, Tcash_Amount = 0, tGrand_Total = 0, tDiscount_Amount = 0, tTDS_rec = 0, tTDS_pen = 0;
            int i;
            spacecnt = i = 0;

            for (i = 0; i < dv.Count; i++)
            {
                // Only the RTF output is paged. The check runs before row i is printed, so the
                // carried-forward row holds the totals of all earlier rows. Worked: spacecnt
                // reaches 26 after the first 26 rows, the break fires at row 27, and the new page
                // starts with spacecnt 1 for the brought-forward row, so later pages hold that row
                // plus 25 receipts.
                if (spacecnt > 25 && ExcelFlag == 0)
                {
                    wrt.EndTable();

                    // The balance row gets its own table with TopLineDisplay set to columns 8 to
                    // 13, the six amount columns; the layout is reset to a plain table before the
                    // next page.
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 900, 2500, 1500, 1500, 1400, 1200, 1000, 1000, 1000, 1000, 1000, 1000));
                    TopLineDisplay = new short[6];
                    RTFFunc.DefineArray(ref TopLineDisplay, 8, 9, 10, 11, 12, 13);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "10";
                    wrt.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    wrt.FontName(ref FontName);
                    wrt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // Clears the label cells so only the cheque-number column carries the caption
                    // and the amount columns carry the running totals.
                    slblcode = slblcompname = slblpartname = slblreciptNo = slblbillNo = slbldate = sChequeNo = schequeAmt = stotalAmt = sDiscount = sTDS_rec = sTDS_pen = agentcmslabel;
                    sChequeNo = "Bal. C/F";
                    schequeAmt = System.Convert.ToString(tCheque_Amount);
                    sCashAmt = System.Convert.ToString(Tcash_Amount);
                    stotalAmt = System.Convert.ToString(tGrand_Total);
                    sDiscount = System.Convert.ToString(tDiscount_Amount);
                    sTDS_rec = System.Convert.ToString(tTDS_rec);
                    sTDS_pen = System.Convert.ToString(tTDS_pen);

                    RTFFunc.PrintInTable11(ref wrt, "\\L", slblcode, "\\L", slblcompname, "\\L", slblpartname, "\\L", slblreciptNo, "\\R", "\\B", slblbillNo, "\\R", "\\B", slbldate,
                    "\\R", sChequeNo, "\\R", schequeAmt, "\\R", sCashAmt, "\\R", stotalAmt, "\\R", sDiscount, "\\R", sTDS_rec, "\\R", sTDS_pen);
                    wrt.MoveNextRow();

                    wrt.EndTable();

                    // The same running totals are repeated at the top of the new page as the
                    // brought-forward row, so each page's figures continue from the one before.
                    wrt.pagebreak();
                    wrt.NewParaGraph();
                    spacecnt = 0;
                    TopBotBothBorder = 0;
                    // Back to a one-element TopLineDisplay and TopBotBothBorder 0, so data rows
                    // are drawn without the layout used for the balance rows.
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 900, 2500, 1500, 1500, 1400, 1200, 1000, 1000, 1000, 1000, 1000, 1000));
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";
                    wrt.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    wrt.FontName(ref FontName);
                    wrt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    slblcode = slblcompname = slblpartname = slblreciptNo = slblbillNo = slbldate = sChequeNo = schequeAmt = stotalAmt = sDiscount = sTDS_rec = sTDS_pen = agentcmslabel;
                    sChequeNo = "Bal. B/F";
                    schequeAmt = System.Convert.ToString(tCheque_Amount);
                    sCashAmt = System.Convert.ToString(Tcash_Amount);
                    stotalAmt = System.Convert.ToString(tGrand_Total);
                    sDiscount = System.Convert.ToString(tDiscount_Amount);
                    sTDS_rec = System.Convert.ToString(tTDS_rec);
                    sTDS_pen = System.Convert.ToString(tTDS_pen);
                    RTFFunc.PrintInTable11(ref wrt, "\\L", slblcode, "\\L", slblcompname, "\\L", slblpartname, "\\L", slblreciptNo, "\\R", "\\B", slblbillNo, "\\R", slbldate,
                    "\\R", sChequeNo, "\\R", schequeAmt, "\\R", sCashAmt, "\\R", stotalAmt, "\\R", sDiscount, "\\R", sTDS_rec, "\\R", sTDS_pen);
                    wrt.MoveNextRow();
                    // The brought-forward row counts towards the page limit checked above.
                    spacecnt++;
                }

                string str = System.Convert.ToString(dv[i]["CompName"]);
                partyNamne = System.Convert.ToString(dv[i]["PartyName"]);
                ss = false;

                // bRepeated stays true unless this row matches the previous one on company, party
                // name, receipt number, cheque number and cheque amount; oldpartname holds the
                // previous row's party name at this point. For a matching row the cheque amount is
                // shown and summed as 0, so one cheque spread over consecutive rows is counted
                // once.
                bool bRepeated = true;
                if (i > 0 && str == System.Convert.ToString(dv[i - 1]["CompName"]) && oldpartname == partyNamne && System.Convert.ToString(dv[i]["Receipt_No"]) == System.Convert.ToString(dv[i - 1]["Receipt_No"]) && System.Convert.ToString(dv[i]["Cheque_no"]) == System.Convert.ToString(dv[i - 1]["Cheque_no"])
                    && System.Convert.ToString(dv[i]["Cheque_Amount"]) == System.Convert.ToString(dv[i - 1]["Cheque_Amount"]))
                {
                    bRepeated = false;
                }
                // ss is false here, so each data row is written in regular weight.
                wrt.FontBold(ref ss);
                // Code and party name are shown only when they change from the previous row in
                // sorted order. Example: three consecutive receipts of one party print the name
                // once and then "--- DO ---" twice.
                if (oldpartycode == System.Convert.ToString(dv[i]["refcode"]))
                {
                    slblcode = "";
                }
                else
                {
                    slblcode = System.Convert.ToString(dv[i]["refcode"]);
                }

                slblcompname = str;

                if (oldpartname == partyNamne)
                {
                    slblpartname = format;
                }
                else
                {
                    slblpartname = partyNamne;
                }

                slblreciptNo = System.Convert.ToString(dv[i]["Receipt_No"]);
                // Bill numbers arrive comma-separated and are placed one per line in the cell.
                slblbillNo = getBillnosfromrec(System.Convert.ToString(dv[i]["bill_no"]));
                // Receipt_Date must convert to a DateTime; the short date uses the current
                // culture.
                slbldate = System.Convert.ToDateTime(dv[i]["Receipt_Date"]).ToShortDateString();
                sChequeNo = System.Convert.ToString(dv[i]["Cheque_no"]);

                if (bRepeated)
                {
                    schequeAmt = System.Convert.ToString(dv[i]["Cheque_Amount"]);
                }
                else
                {
                    schequeAmt = "0";
                }
                sCashAmt = System.Convert.ToString(dv[i]["Cash_Amount"]);
                stotalAmt = System.Convert.ToString(dv[i]["Grand_Total"]);
                sDiscount = System.Convert.ToString(dv[i]["Discount_Amount"]);
                sTDS_rec = System.Convert.ToString(dv[i]["TDS_rec"]);
                sTDS_pen = System.Convert.ToString(dv[i]["TDS_pen"]);

                // TDS with certificate received is added into the row's total, which then feeds
                // tGrand_Total; pending TDS is only listed and summed on its own. Example:
                // Grand_Total 1000 and TDS_rec 100 print and sum 1100.
                if ((CDec(sTDS_rec) > 0))
                    stotalAmt = System.Convert.ToString(CDec(stotalAmt) + CDec(sTDS_rec));
                tGrand_Total += CDec(stotalAmt);
                tDiscount_Amount += CDec(sDiscount);
                tTDS_rec += CDec(sTDS_rec);
                tTDS_pen += CDec(sTDS_pen);
                tCheque_Amount += CDec(schequeAmt);
                Tcash_Amount += CDec(sCashAmt);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref wrt, "\\L", slblcode, "\\L", slblcompname, "\\L", slblpartname, "\\L", slblreciptNo, "\\L", slblbillNo, "\\L", slbldate,
                    "\\R", sChequeNo, "\\R", schequeAmt, "\\R", sCashAmt, "\\R", stotalAmt, "\\R", sDiscount, "\\R", sTDS_rec, "\\R", sTDS_pen);
                    wrt.MoveNextRow();
                }
                else
                {
                    // Excel rows get the same formatted strings as the RTF cells, including blank
                    // codes and "--- DO ---".
                    dt.Rows.Add(slblcode, slblcompname, slblpartname, slblreciptNo, slblbillNo, slbldate, sChequeNo, schequeAmt, sCashAmt, stotalAmt, sDiscount, sTDS_rec, sTDS_pen);
                }

                // Remembered after printing so the next row can blank its code and party name and
                // detect a repeated cheque.
                oldpartycode = System.Convert.ToString(dv[i]["refcode"]);
                oldpartname = partyNamne;
                spacecnt++;
            }

            // Total row: label columns blank, the caption sits in the cheque-number column and the
            // six amount columns carry the grand totals.
            slblcode = slblcompname = slblpartname = slblreciptNo = slblbillNo = slbldate = agentcmslabel;
            sChequeNo = "Total";
            schequeAmt = System.Convert.ToString(tCheque_Amount);
            sCashAmt = System.Convert.ToString(Tcash_Amount);
            stotalAmt = System.Convert.ToString(tGrand_Total);
            sDiscount = System.Convert.ToString(tDiscount_Amount);
            sTDS_rec = System.Convert.ToString(tTDS_rec);
            sTDS_pen = System.Convert.ToString(tTDS_pen);

            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(800, 900, 2500, 1500, 1500, 1400, 1200, 1000, 1000, 1000, 1000, 1000, 1000));
                TopLineDisplay = new short[6];
                RTFFunc.DefineArray(ref TopLineDisplay, 8, 9, 10, 11, 12, 13);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                wrt.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                wrt.FontName(ref FontName);
                wrt.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Bold is switched on only for the closing total row.
                ss = true;
                wrt.FontBold(ref ss);
                RTFFunc.PrintInTable11(ref wrt, "\\L", slblcode, "\\L", slblcompname, "\\L", slblpartname, "\\L", slblreciptNo, "\\L", slblbillNo, "\\R", "\\B", slbldate,
                    "\\R", "\\B", sChequeNo, "\\R", "\\B", schequeAmt, "\\R", "\\B", sCashAmt, "\\R", "\\B", stotalAmt, "\\R", "\\B", sDiscount,
                    "\\R", "\\B", sTDS_rec, "\\R", "\\B", sTDS_pen);
                wrt.MoveNextRow();
                wrt.EndTable();

            }
            else
            {
                dt.Rows.Add(slblcode, slblcompname, slblpartname, slblreciptNo, slblbillNo, slbldate, sChequeNo, schequeAmt, sCashAmt, stotalAmt, sDiscount, sTDS_rec, sTDS_pen);
            }
            // Excel mode stores the headings, the 13 column widths (one per z column) and the
            // table in the session under these keys and returns an empty string.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref wrt);
            }
            else
            {
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = "Collection from All Party for the period from " + datefrom + " to " + dateto;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~15~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }
        /// <summary>
        /// Splits a comma-separated bill list, trims each number and joins them with
        /// Environment.NewLine. Example: "101, 102,103" becomes three lines and adds 2 to the class
        /// field nlineno, one for each extra line. An empty input gives an empty string and leaves
        /// nlineno unchanged.
        /// </summary>
        private string getBillnosfromrec(string bno)
        {
            string bill = "";
            string[] arr3 = bno.Split(',');
            for (int i = 0; i < arr3.Length; i++)
            {
                if (i == 0)
                {
                    bill = arr3[i].Trim();
                }
                else
                {
                    bill = bill + Environment.NewLine + arr3[i].Trim();
                    nlineno = nlineno + 1;
                }
            }
            return bill;
        }
        #endregion
        /// <summary>
        /// Lenient conversion to a two-place decimal: null becomes an empty string and any text
        /// TryParse rejects yields 0, so unparsable cells count as zero instead of throwing. The
        /// parsed value is rounded to two places by formatting with "0.00" and converting back, so
        /// totals are sums of already rounded amounts.
        /// </summary>
        public static decimal CDec(object value)
        {            decimal result = 0;            decimal.TryParse((value ?? "").ToString(), out result);            return Convert.ToDecimal(result.ToString("0.00"));        }
    }
}
