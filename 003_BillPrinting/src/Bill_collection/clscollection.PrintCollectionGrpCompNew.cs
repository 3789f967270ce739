/*
 * Builds a group-wise collection report of receipts for one group of companies and a date range,
 * either as an RTF document or as a DataTable left in session for Excel export, chosen by
 * ExcelFlag. The method fetches rows from the UspBillCollection_Rep stored procedure and sorts
 * them in a DataView by the chosen order and direction. It then writes one line per receipt while
 * keeping six running totals, and finishes with a bold Total line. In RTF mode it breaks the page
 * after a fixed number of lines, carrying the running totals forward as a "Bal. C/F" line and a
 * "Balance B/F" line. The layout fields (Colwidth, TopLineDisplay, the margins, borders and fonts)
 * and ExcelFlag are class state shared with the other report methods of clscollection, and each
 * table this method opens reads them as they are at that moment.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using CO_DocLib;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using RTFDoc;



namespace Bill_collection
{
   public partial class clscollection
    
    {

        /// <summary>
        /// Returns the RTF text from comanFunc.CloseRTFweb when ExcelFlag is 0, otherwise an empty
        /// string after the grid is stored in session. nOrder 1 to 4 picks the sort (group code,
        /// party name, receipt date, grand total), ascDsc 1 or 2 picks ascending or descending, and
        /// Gpno arrives as a group reference code.
        /// </summary>
        public string Print_CollectionGrpCompNew(string filepath, Int32 Userid, Int32 Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec,string Gpno,string scase)
        {
            System.Data.DataTable dtble = new System.Data.DataTable("TblGrd");

            string CompanyTitle, strDoss;
            int i = 0;
            // Logo width handed to both header and footer calls.
            const int defLogowid = 15800;
            string strOrderBy;
            bool bBold;
            decimal ddBills, ddBillsAmt, ddCash, ddCheque, dTotDis, ddBillsPaid;
            string strGrpCompName, strAscDsc, strTitle, strRefCode;
            int nLoop = 0;
            var fun = new CalriMex.Function.Function();
            CalriMex.Pridedor objCoffice = new CalriMex.Pridedor();
            strTitle = strAscDsc = strGrpCompName = "";
            // Ditto mark printed in the party column when a row has the same party as the row
            // before it.
            strDoss = "--- DO ---";
            strOrderBy = "";

            // Empty dates skip conversion and reach the stored procedure as empty strings.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }


            BillCom bm = new BillCom(Company_Id, "GETDETAILS");
            CompanyTitle = bm.Name;

            // The group name must be read while Gpno still holds the reference code, because the
            // next step overwrites Gpno with the group code the stored procedure expects.
            strGrpCompName = fun.GetGroupNameByRefCode(Gpno);
            Database con = new CalriMex.Function.Function().GetDatabaseConnection(0,0);
            RTFDoc.RTF objWord = new RTF();

            Gpno = fun.GetGroupCodeonRefCode(Gpno);
            DataSet ds = new DataSet();
            string s = "";
            // All twelve column strings start empty and are reused for the heading, data,
            // carry-forward and total lines.
            string refcode = s, codeno = s, partyname = s, receiptno = s, billno = s, receiptdate = s, chqno = s, chqamt = s, cashamt = s, totamt = s, disamt = s;
            string tdsrc = s, tdspend = s;

            // RTF mode sets landscape page settings, then restores pageorientation to 0 so later
            // readers of that shared field see the default again.
            if (ExcelFlag == 0)
            {
                objWord.Add(ref filepath);

                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                objWord.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                pageorientation = 0;
                // Called once with true and once with false, so header and footer both carry the
                // company and group names.
                headerFooter_CollectionGroupCompNew(ref objWord, true, CompanyTitle, strGrpCompName, defLogowid);
                headerFooter_CollectionGroupCompNew(ref objWord, false, CompanyTitle, strGrpCompName, defLogowid);

                // Twelve widths, one per report column: code, party, receipt no, bill no, date,
                // cheque no, cheque, cash, total, discount, TDS received, TDS pending.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 2500, 1500, 1500, 1500, 1000, 1000, 1200, 1000, 1200, 1100, 1500 }));
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                objWord.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objWord.FontName(ref FontName);
                objWord.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            }

            else
            {
                // Excel mode has no RTF header, so the column titles become the first row of the
                // grid instead.
                refcode = "Code";
                partyname = "Party Name";
                receiptno = "Receipt No.";
                billno = "Bill No.";
                receiptdate = "Date";
                chqno = "Cheque No.";
                chqamt = "Cheque";
                cashamt = "Cash";
                totamt = "Total Amount";
                disamt = "Discount";
                tdsrc = "TDS (Cert. Recv.)";
                tdspend = "TDS (Cert. Pend.)";


                // Columns are named z1 to z12. The loop leaves nLoop at 13, but only RTF mode
                // reads nLoop for page breaks.
                nLoop = 1;
                while (nLoop <= 12)
                {
                    dtble.Columns.Add("z" + nLoop);
                    nLoop += 1;
                }

                dtble.Rows.Add(refcode, partyname, receiptno, billno, receiptdate, chqno, chqamt, cashamt, totamt, disamt, tdsrc, tdspend);
            }



            // The SQL order clause is sent only when nRec is not 3. Orders 1 and 2 both send
            // CodeNo,Receipt_Id, and any nOrder outside 1 to 4 sends an empty clause. The printed
            // order is decided again later by the DataView sort.
            if (nRec != 3)
            {
                if (nOrder == 1)
                {
                    strOrderBy = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 2)
                {
                    strOrderBy = " order by CodeNo,Receipt_Id";
                }
                else if (nOrder == 3)
                {
                    strOrderBy = " order by Receipt_Date,Receipt_Id";
                }
                else if (nOrder == 4)
                {
                    strOrderBy = " order by grand_total,Receipt_Id";
                }
            }
            // The trimmed value is compared, and only this exact sequence is rewritten, swapping
            // its last two parts. Any other scase is passed on as given, untrimmed.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = con.GetStoredProcCommand("UspBillCollection_Rep");
            con.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);


            con.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());

            con.AddInParameter(cmd2, "@scase", DbType.String, scase);
            con.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            con.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            con.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            con.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            con.AddInParameter(cmd2, "@sOrderBy", DbType.String, strOrderBy);
            con.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");

            con.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            con.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            con.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            con.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

            // @ArchiveData is added only when the session value is "1". Otherwise the procedure
            // receives no such parameter.
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    con.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }

            // CommandTimeout is in seconds, so this allows the report query a very long run.
            cmd2.CommandTimeout = 500000;
            ds = con.ExecuteDataSet(cmd2);


            // Any ascDsc other than 1 or 2 leaves strAscDsc empty, and the DataView then sorts
            // ascending by default.
            if (ascDsc == 1)
            {
                strAscDsc = "ASC";
            }
            else if (ascDsc == 2)
            {
                strAscDsc = "DESC";
            }

            // The total names do not match their columns. ddBills sums cheque, ddBillsAmt cash,
            // ddCash total, ddCheque discount, dTotDis TDS received and ddBillsPaid TDS pending.
            ddBills = ddBillsAmt = ddCash = ddCheque = dTotDis = ddBillsPaid = 0;
            refcode = codeno = "";
            string lastpartyname;
            string prevpartyname = "";
            DataView FillGrid = new DataView();

            // FillGrid takes its order from the sort set below. With nOrder outside 1 to 4 no sort
            // is set and rows keep the order the procedure returned.
            FillGrid = ds.Tables[0].DefaultView;
            if (nOrder == 1)  //By Group
            {

                // A DataView sort direction binds only to the column it follows, so the ASC or
                // DESC is given to refcode, PartyName or Receipt_Date and to Receipt_Id.
                // Grand_Total, the single key for order 4, takes it too.
                FillGrid.Sort = "refcode " + strAscDsc + ",Receipt_Id " + strAscDsc;
            }
            else if (nOrder == 2) //By Company
            {
                FillGrid.Sort = "PartyName " + strAscDsc + ",Receipt_Id " + strAscDsc;

            }
            else if (nOrder == 3) //By Date
            {
                FillGrid.Sort = "Receipt_Date " + strAscDsc + ",Receipt_Id " + strAscDsc;
            }
            else if (nOrder == 4) //By Amt
            {
                FillGrid.Sort = "Grand_Total " + strAscDsc;
            }

            // nLoop counts lines on the current RTF page. The first page starts at 0, so it holds
            // 16 receipt lines before the break. Each later page starts at 1 after its Balance B/F
            // line, so it holds that line plus 15 receipt lines.
            for (i = 0; i <= FillGrid.Count - 1; i++)
            {
                // Before printing the next receipt on a full page, the current table is closed and
                // a one-line table with a top rule over columns 7 to 12 prints the running totals
                // as "Bal. C/F". The page is then broken and the same totals are repeated as
                // "Balance B/F" on the new page.
                if (nLoop > 15 && ExcelFlag == 0)
                {
                    objWord.EndTable();
                    TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 2500, 1500, 1500, 1500, 1000, 1000, 1200, 1000, 1200, 1100, 1500 }));
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7, 8, 9, 10, 11, 12 });
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";
                    objWord.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    objWord.FontName(ref FontName);
                    objWord.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);



                    receiptno = "";
                    billno = "";
                    receiptdate = "";
                    codeno = "";
                    partyname = "";
                    chqno = "Bal. C/F";
                    // These are the running totals so far, not values of the current row, so the
                    // carried figures always equal the sum of every line printed before the break.
                    chqamt = Convert.ToString(ddBills);
                    cashamt = Convert.ToString(ddBillsAmt);
                    totamt = Convert.ToString(ddCash);
                    disamt = Convert.ToString(ddCheque);
                    tdsrc = Convert.ToString(dTotDis);
                    tdspend = Convert.ToString(ddBillsPaid);

                    RTFFunc.PrintInTable11(ref objWord, new object[] { "\\L", codeno, 
                                                                        "\\L", partyname, 

                                                                        "\\L", "\\B", receiptno, 
                                                                        "\\R", "\\B", billno, 
                                                                        "\\R", "\\B", receiptdate, 

                                                                        "\\R", "\\B", chqno, 
                                                                        "\\R", "\\B", chqamt, 
                                                                        "\\R", "\\B", cashamt, 
                                                                        "\\R", "\\B", totamt, 
                                                                        "\\R", "\\B", disamt, 
                                                                        "\\R", "\\B", tdsrc, 
                                                                        "\\R", "\\B", tdspend });

                    objWord.MoveNextRow();
                    objWord.EndTable();
                    objWord.pagebreak();
                    objWord.NewParaGraph();
                    // Clearing refcode and prevpartyname makes the first receipt on the new page
                    // print its code and party name in full instead of a blank or ditto mark.
                    nLoop = 0;
                    refcode = prevpartyname = "";
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    // TopBotBothBorder is back to 0 and TopLineDisplay is reset, so the Balance
                    // B/F line and the receipt lines after it are drawn without the rule used over
                    // the totals.
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 2500, 1500, 1500, 1500, 1000, 1000, 1200, 1000, 1200, 1100, 1500}));
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "10";
                    objWord.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    objWord.FontName(ref FontName);
                    objWord.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    receiptno = "";
                    billno = "";
                    receiptdate = "";
                    codeno = "";
                    partyname = "";
                    chqno = "Balance B/F";
                    chqamt = Convert.ToString(ddBills);
                    cashamt = Convert.ToString(ddBillsAmt);
                    totamt = Convert.ToString(ddCash);
                    disamt = Convert.ToString(ddCheque);
                    tdsrc = Convert.ToString(dTotDis);
                    tdspend = Convert.ToString(ddBillsPaid);
                    RTFFunc.PrintInTable11(ref objWord, new object[] { "\\L", codeno, 
                                                                        "\\L", partyname, 
                        
                                                                        "\\L", "\\B", receiptno, 
                                                                        "\\R", "\\B", billno, 
                                                                        "\\R", "\\B", receiptdate, 

                                                                        "\\R", "\\B", chqno, 
                                                                        "\\R", "\\B", chqamt, 
                                                                        "\\R", "\\B", cashamt, 
                                                                        "\\R", "\\B", totamt, 
                                                                        "\\R", "\\B", disamt, 
                                                                        "\\R", "\\B", tdsrc, 
                                                                        "\\R", "\\B", tdspend });
                    objWord.MoveNextRow();
                    // The Balance B/F line counts as one of the page's lines.
                    nLoop += 1;
                }

                // CompanyTitle is overwritten by each row, so after the loop it holds the last
                // row's Compname, or the BillCom name when no rows came back. The Excel header
                // uses that value.
                CompanyTitle = Convert.ToString(FillGrid[i]["Compname"]);
                lastpartyname = Convert.ToString(FillGrid[i]["PartyName"]);
                // bmisccr stays true unless this row repeats the previous row's company, party,
                // receipt number, cheque number and cheque amount.
                bool bmisccr=true;
                if (i > 0)
                {

                    // A repeated row shows a cheque amount of 0, so one cheque split over several
                    // rows is counted once in the cheque total. For example, two rows of receipt
                    // R1 with cheque 5000 add 5000, not 10000.
                    if (CompanyTitle == Convert.ToString(FillGrid[i-1]["Compname"]) && lastpartyname == Convert.ToString(FillGrid[i-1]["PartyName"]) && Convert.ToString(FillGrid[i]["Receipt_No"]) == Convert.ToString(FillGrid[i-1]["Receipt_No"]) && Convert.ToString(FillGrid[i]["Cheque_no"]) == Convert.ToString(FillGrid[i-1]["Cheque_no"]) && Convert.ToString(FillGrid[i]["Cheque_Amount"]) == Convert.ToString(FillGrid[i-1]["Cheque_Amount"]))
                       bmisccr=false;                      
                }



                // Bold is switched off before each receipt line, since carry-forward and total
                // lines may have left it on.
                bBold = false;
                objWord.FontBold(ref bBold);
                // The group code is printed only on the first row of each run of equal refcode
                // values and left blank on the rows that follow it.
                if (refcode == Convert.ToString(FillGrid[i]["refcode"]))
                {
                    codeno = "";
                }
                else
                {
                    codeno = Convert.ToString(FillGrid[i]["refcode"]);
                }
                if (lastpartyname == prevpartyname)
                {
                    partyname = strDoss;
                }
                else
                {
                    partyname = lastpartyname;
                }
                receiptno = Convert.ToString(FillGrid[i]["Receipt_No"]);
                // The raw bill_no value is passed through getBillnosfromrec before it is printed.
                billno = getBillnosfromrec(Convert.ToString(FillGrid[i]["bill_no"]));
                // Receipt_Date must convert to DateTime. ToShortDateString formats it in the
                // current culture.
                receiptdate = Convert.ToDateTime(FillGrid[i]["Receipt_Date"]).ToShortDateString();
                chqno = Convert.ToString(FillGrid[i]["Cheque_no"]);
                if (bmisccr)
                {
                    chqamt = Convert.ToString(FillGrid[i]["Cheque_Amount"]);
                }
                else
                {
                    chqamt = "0";
                }
                cashamt = Convert.ToString(FillGrid[i]["Cash_Amount"]);
                totamt = Convert.ToString(FillGrid[i]["Grand_Total"]);
                disamt = Convert.ToString(FillGrid[i]["Discount_Amount"]);
                tdsrc = Convert.ToString(FillGrid[i]["TDS_rec"]);
                tdspend = Convert.ToString(FillGrid[i]["TDS_pen"]);

                // When TDS with certificate received is positive, it is added to the printed
                // total. For example, grand total 9000 with TDS received 1000 prints 10000, and
                // that 10000 is what ddCash accumulates.
                if ((CDec(tdsrc) > 0))
                {
                    totamt = Convert.ToString(CDec(totamt) + CDec(tdsrc));

                }
                // The totals are summed from the strings as printed, so a zeroed cheque amount and
                // a TDS-adjusted total are what the totals reflect.
                ddBills += CDec(chqamt);
                ddBillsAmt += CDec(cashamt);
                ddCash += CDec(totamt);
                ddCheque += CDec(disamt);
                dTotDis += CDec(tdsrc);
                ddBillsPaid += CDec(tdspend);
                // nLoop is advanced in both modes, but only the RTF path tests it.
                nLoop += 1;
                if (ExcelFlag == 0)
                {

                    // Text columns are left-aligned and the six amount columns right-aligned,
                    // matching the carry-forward layout.
                    RTFFunc.PrintInTable11(ref objWord, new object[] { "\\L", codeno, 
                                                                        "\\L", partyname, 
                                                        
                                                                        "\\L", receiptno, 
                                                                        "\\L", billno, 
                                                                        "\\L", receiptdate, 
                                                                        "\\L", chqno, 
                                                                        "\\R", chqamt, 
                                                                        "\\R", cashamt, 
                                                                        "\\R", totamt, 
                                                                        "\\R", disamt, 
                                                                        "\\R", tdsrc, 
                                                                        "\\R", tdspend });

                    objWord.MoveNextRow();

                }
                else
                {
                    dtble.Rows.Add(codeno, partyname, receiptno, billno, receiptdate, chqno, chqamt, cashamt, totamt, disamt, tdsrc, tdspend);
                }

                // The previous row's code and party are remembered here for the blanking and ditto
                // checks on the next row.
                refcode = Convert.ToString(FillGrid[i]["refcode"]);
                prevpartyname = lastpartyname;
            }

            codeno = "";
            partyname = "";
            receiptno = "";
            billno = "";
            receiptdate = "";
            // The Total label sits in the cheque-number column so the six sums line up under their
            // amount columns.
            chqno = "Total";
            chqamt = Convert.ToString(ddBills);
            cashamt = Convert.ToString(ddBillsAmt);
            totamt = Convert.ToString(ddCash);
            disamt = Convert.ToString(ddCheque);
            tdsrc = Convert.ToString(dTotDis);
            tdspend = Convert.ToString(ddBillsPaid);
            if (ExcelFlag == 0)
            {
                // The totals table draws a top rule over columns 7 to 12 (TopLineDisplay sized to
                // those six entries) and prints the whole line bold.
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 2500, 1500, 1500, 1500, 1000, 1000, 1200, 1000, 1200, 1100, 1500}));
                TopLineDisplay = new short[6];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7, 8, 9, 10, 11, 12 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "10";
                objWord.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                objWord.FontName(ref FontName);
                objWord.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                bBold = true;
                objWord.FontBold(ref bBold);

                RTFFunc.PrintInTable11(ref objWord, new object[] { "\\L", codeno, 
                                                                        "\\L", partyname, 
                        
                                                                        "\\L", receiptno, 
                                                                        "\\L", billno, 
                                                                        "\\R", "\\B", receiptdate, 
                                                                        "\\R", "\\B", chqno, 
                                                                        "\\R", "\\B", chqamt, 
                                                                        "\\R", "\\B", cashamt, 
                                                                        "\\R", "\\B", totamt, 
                                                                        "\\R", "\\B", disamt, 
                                                                        "\\R", "\\B", tdsrc, 
                                                                        "\\R", "\\B", tdspend });

                objWord.MoveNextRow();
                // Closing the table here is required before CloseRTFweb produces the final
                // document.
                objWord.EndTable();
            }
            else
            {
                dtble.Rows.Add(codeno, partyname, receiptno, billno, receiptdate, chqno, chqamt, cashamt, totamt, disamt, tdsrc, tdspend);
            }

            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref objWord);
            }
            else
            {
                // The Excel export reads the header lines, the per-column widths and the grid from
                // these session keys. The twelve tilde-separated widths correspond to the twelve
                // grid columns, with the party column widest.
                HttpContext.Current.Session["exheader1"] = CompanyTitle;
                // The title shows today's date in the current culture, not the requested date
                // range.
                HttpContext.Current.Session["exheader"] = "Collection from Group " + strGrpCompName + " as on " + System.DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15~15~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dtble;
                return "";
            }

        }
   }
}
