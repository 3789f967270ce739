/*
 * Builds a receipt-wise collection report for a date range, either as an RTF document or as a
 * DataTable left in the web session for a spreadsheet export, with ExcelFlag choosing which. Rows
 * come from the UspBillCollection_Rep stored procedure and are sorted through a DataView. They are
 * then walked once, writing one line per row while running totals of cheque, cash, amount,
 * discount and both TDS columns accumulate. In RTF mode a page is broken once more than 20 lines
 * are on it, with carried and brought forward rows, and both modes end with a total row. Table
 * layout lives in shared class fields that every AddTable call reads, so those fields must be set
 * before each table is opened.
 */
using System;
using System.Data;
using System.Data.Common;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;

namespace Bill_collection
{
	public partial class clscollection	// For Collection
	{
	    /// <summary>
	    /// Returns the string from comanFunc.CloseRTFweb in RTF mode. In Excel mode it returns an
	    /// empty string and leaves the data in session keys instead. Nonempty datefrom and dateto
	    /// are reformatted with comanFunc.return_DateFormat before being sent to the procedure,
	    /// while the values as passed in are kept for headings.
	    /// </summary>
	    public string  Print_CollectionPeriodNew(string filepath,string CodeNo, int Userid,
            bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec,string scase,bool bCompwise)
      	{
			DataTable dtchln = new DataTable("TblGrd");
            int srno, slno = 0;

            string compname;
            string partyname;
            int TDScol = 15800;
            string sOrderBy;
            bool bolshowline;
            bool boolfont;
            decimal TtlBC = 0, TtlBCheque = 0, TtlBCash = 0, TtlBAmt = 0, TtlBDisc = 0, TtlBTDS = 0, TtlBTDSPEND = 0;
            string sAscDsc = "";
            // The reformatting below overwrites datefrom and dateto, so these copies keep the
            // caller's text for the header, footer and Excel title.
            string datefrom1 = datefrom;
            string dateto1 = dateto;
            int linecnt = 0;
            sOrderBy = string.Empty;
            
            // An empty date is not reformatted and reaches the procedure as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            #region dats def
            Database db= new Function().GetDatabaseConnection(0, 0);
            RTF rtf1 = new RTF();
            DataSet dscollectionper;
            string   srno1,compname1,code1,date1,receiptno1, billno1,partyname1,chequeno1,cheque1,cash1,amt1,discount1,tdsrec1,tdspen1;
            
            srno1 = compname1 = code1 = date1 = receiptno1 = billno1 = partyname1 = chequeno1 = cheque1 = cash1 = amt1 = discount1 = tdsrec1 = tdspen1 = "";
            // ExcelFlag is a class field; zero means RTF output, and any other value fills dtchln
            // instead, with rtf1 never opened on a file.
            if (ExcelFlag == 0)
            {
                rtf1.Add(ref filepath);
                #region RTF Setting
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // pageorientation is a shared field, so it is set to 1 only for this PageSettings
                // call and put back to 0 right after.
                pageorientation = 1;
                rtf1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                pageorientation = 0;
                // The header/footer helper is called once with true and once with false, both with
                // the unformatted dates, before any table is opened.
                headerFooter_CollectionPeriodNew(ref rtf1, true, datefrom1, dateto1, TDScol);
                headerFooter_CollectionPeriodNew(ref rtf1, false, datefrom1, dateto1, TDScol);
                #endregion

                #region Array Defination

                // Fourteen widths, one per cell in each row array passed to PrintInTable11 below.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 1000, 1300, 1500, 1500, 1800, 1000, 1000, 1000, 1000, 1000, 1000, 1000));
                #endregion
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtf1.FontName(ref FontName);
                rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                 ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                 ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            }
            else
            {
                // Columns z1 to z14 match the fourteen values in every row added later. The first
                // row added holds the headings, so the export starts with a heading line.
                for (srno = 1; srno <= 14; srno++)
                {
                    dtchln.Columns.Add("z" + srno);
                }

                srno1="S.No.";
                compname1="Comp.";
                code1="Code";
                date1="Date";
                receiptno1="Receipt No.";
                billno1 = "Bill No.";
                partyname1="Party Name";
                chequeno1="Cheque No.";
                cheque1="Cheque";
                cash1="Cash";
                amt1 = "Amount";
                discount1="Discount";
                tdsrec1="TDS (Cert. Recv.)";
                tdspen1="TDS (Cert. Pend.)";
                dtchln.Rows.Add(srno1, compname1, code1, date1, receiptno1, billno1, partyname1, chequeno1, cheque1, cash1, amt1, discount1, tdsrec1, tdspen1);
         
            }
            #endregion

            #region OrderBy
            // When nRec is 3 the procedure gets an empty order clause. Codes 1 and 2 yield the
            // same clause, and any nOrder outside 1 to 4 also leaves it empty.
            if (nRec != 3)
            {
                if (nOrder == 1) //Code
                    sOrderBy = " order by CodeNo,Receipt_Id";
                else if (nOrder == 2) //Party Name
                    sOrderBy = " order by CodeNo,Receipt_Id";
                else if (nOrder == 3) //Date
                    sOrderBy = " order by Receipt_Date,Receipt_Id";
                else if (nOrder == 4) //Amount
                    sOrderBy = " order by grand_total,Receipt_Id";
            }
            #endregion

            // The comparison uses the trimmed text, but on a match the whole value is replaced;
            // otherwise scase is passed on untrimmed.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }


            #region DB Connectivity for Execution 
            // cmd2 is a class field, so this call replaces any command it held before.
            cmd2 = db.GetStoredProcCommand("UspBillCollection_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Needs a current HTTP context with SoftType in session; if the entry is missing,
            // ToString on null throws a NullReferenceException.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
            db.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value reads "1"; in every other case the
            // parameter is not sent at all.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }

            // CommandTimeout is in seconds, so the query is given a very long time to finish
            // before ADO.NET gives up.
            cmd2.CommandTimeout = 500000;
            dscollectionper = db.ExecuteDataSet(cmd2);
            #endregion

            Function fn;
            Pridedor co;
            object[] Arr;
            fn = new Function();
            co = new Pridedor();
            Arr = new object[100];

            #region table of content
            // For any ascDsc other than 1 or 2, sAscDsc stays empty and the sort keys fall back to
            // the DataView default of ascending.
            if (ascDsc == 1)
                sAscDsc = "ASC";
            else if (ascDsc == 2)
                sAscDsc = "DESC";
#endregion
            // A new decimal is zero, so every running total starts at 0 for this report.
            TtlBC = new decimal();
            TtlBAmt = TtlBC;
            TtlBCheque = TtlBC;
            TtlBCash = TtlBC;
            TtlBDisc = TtlBC;
            TtlBTDS = TtlBC;
            TtlBTDSPEND = TtlBC;
            // Serial numbers start at 1 and keep counting across page breaks; they are not reset
            // per page.
            srno = 1;

            

            DataView dvcollectionper = new DataView();
            dvcollectionper = dscollectionper.Tables[0].DefaultView;
            string crd2 = "";
            // With cost-centre grouping on, CostCenter becomes the leading sort key in the
            // non-company-wise sorts. For example, nOrder 3 and ascDsc 2 give
            // "CostCenter,Receipt_Date DESC,Receipt_Id DESC".
            if (mColReportcostcenterwise == true)
                crd2 = "CostCenter,";
            // The view's own sort decides row order, so it overrides the order sent to the
            // procedure. The sort direction is applied to the chosen key and Receipt_Id.
            // Company-wise reports group by CompName first; otherwise rows group by CostCenter
            // when mColReportcostcenterwise is set.
            if (bCompwise == false)
            {
                // Amount order (nOrder 4) has no Receipt_Id tie-breaker. An nOrder outside 1 to 4
                // sets no Sort, so rows keep the order the procedure returned.
                if (nOrder == 1) //Code
                    dvcollectionper.Sort = crd2 + "refcode " + sAscDsc + ",Receipt_Id " + sAscDsc + "";
                else if (nOrder == 2) //Party name
                    dvcollectionper.Sort = crd2 + "PartyName " + sAscDsc + ",Receipt_Id " + sAscDsc + "";
                else if (nOrder == 3) //Date
                    dvcollectionper.Sort = crd2 + "Receipt_Date " + sAscDsc + ",Receipt_Id " + sAscDsc + "";
                else if (nOrder == 4) //Amount
                    dvcollectionper.Sort = crd2 + "Grand_Total " + sAscDsc + "";
            }
            else
            {
                // No direction is appended after CompName, so companies always sort ascending
                // whatever ascDsc is.
                if (nOrder == 1) //Code
                    dvcollectionper.Sort = "CompName,refcode " + sAscDsc + ",Receipt_Id " + sAscDsc + "";
                else if (nOrder == 2) //Party name
                    dvcollectionper.Sort = "CompName,PartyName " + sAscDsc + ",Receipt_Id " + sAscDsc + "";
                else if (nOrder == 3) //Date
                    dvcollectionper.Sort = "CompName,Receipt_Date " + sAscDsc + ",Receipt_Id " + sAscDsc + "";
                else if (nOrder == 4) //Amount
                    dvcollectionper.Sort = "CompName,Grand_Total " + sAscDsc + "";
            }
            #region Details

            // Each pass reads one view row by index, so rows are taken in the sort order set
            // above, not in table order.
            for (slno = 0; slno <= dvcollectionper.Count - 1; slno++)
            {  
                // The break is checked before the current row is written. After 21 detail lines,
                // linecnt is 21 and the next row triggers it. Excel output never breaks pages.
                if (linecnt > 20 && ExcelFlag == 0)
                {
                    #region Bal. C/F

                    // The detail table is closed and a one-row table is opened whose
                    // TopLineDisplay lists columns 9 to 14. TopBotBothBorder is set to 3 for it,
                    // so the carried forward figures sit under those lines.
                    rtf1.EndTable();
                    TopBotBothBorder = 3; // full cover
                    Colwidth = new short[13];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 1000, 1300, 1500, 1500, 1800, 1000, 1000, 1000, 1000, 1000, 1000, 1000));
                    TopLineDisplay = new short[6];
                    RTFFunc.DefineArray(ref TopLineDisplay, 9, 10, 11, 12, 13, 14);
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtf1.FontName(ref FontName);
                    rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                     ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                     ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // Only the money columns carry values here. The totals do not yet include the
                    // row about to be printed, because they are updated further down.
                    srno1 = compname1 = code1 = date1 = receiptno1 = billno1  = partyname1 = "";
                    chequeno1 = "Bal. C/F";
                    cheque1 = Convert.ToString(TtlBCheque);
                    cash1 = Convert.ToString(TtlBCash);
                    amt1 = Convert.ToString(TtlBAmt);
                    discount1 = Convert.ToString(TtlBDisc);
                    tdsrec1 = Convert.ToString(TtlBTDS);
                    tdspen1 = Convert.ToString(TtlBTDSPEND);
                    RTFFunc.PrintInTable11(ref rtf1, new object[] { "\\L", srno1, "\\L", compname1, "\\L", code1, "\\R", "\\B", date1, "\\R", "\\B", receiptno1, "\\R", "\\B", billno1, "\\R", "\\B", partyname1, "\\R", "\\B", chequeno1, "\\B", "\\R", cheque1, "\\R", "\\B", cash1, "\\R", "\\B", amt1, "\\R", "\\B", discount1, "\\R", "\\B", tdsrec1, "\\R", "\\B", tdspen1 });
                    rtf1.MoveNextRow();
                    #endregion

                    #region Bal. C/B

                    // The carried forward table is closed, a page break is written, and a new
                    // table starts for the brought forward row on the next page.
                    rtf1.EndTable();
                    rtf1.pagebreak();
                    rtf1.NewParaGraph();
                    // linecnt, TopBotBothBorder and TopLineDisplay are reset so the new table
                    // matches the plain detail layout. Colwidth keeps the widths defined in the
                    // carried forward block.
                    linecnt = 0;
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 1000, 1300, 1500, 1500, 1800, 1000, 1000, 1000, 1000, 1000, 1000, 1000));
                    BottomBorder = false;
                    TopBorder = false;
                    FontSizeRTF = "9";
                    rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtf1.FontName(ref FontName);
                    rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                     ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                     ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                    srno1= compname1= code1= date1 = receiptno1= billno1= partyname1 = "";
                    // Repeats the same running totals as the carried forward row, so the next page
                    // opens with the figures the last one closed with.
                    chequeno1 = "Bal. B/F";
                    cheque1 = Convert.ToString(TtlBCheque);
                    cash1 = Convert.ToString(TtlBCash);
                    amt1 = Convert.ToString(TtlBAmt);
                    discount1 = Convert.ToString(TtlBDisc);
                    tdsrec1 = Convert.ToString(TtlBTDS);
                    tdspen1 = Convert.ToString(TtlBTDSPEND);

                    RTFFunc.PrintInTable11(ref rtf1, new object[] { "\\L", srno1, "\\L", compname1, "\\L", code1, "\\R", "\\B", date1, "\\R", "\\B", receiptno1, "\\R", "\\B", billno1, "\\R", "\\B", partyname1, "\\R", "\\B", chequeno1, "\\B", "\\R", cheque1, "\\R", "\\B", cash1, "\\R", "\\B", amt1, "\\R", "\\B", discount1, "\\R", "\\B", tdsrec1, "\\R", "\\B", tdspen1 });
                    rtf1.MoveNextRow();
                    #endregion

                    // The brought forward row counts as a line, so pages after the first hold 20
                    // detail rows before the next break.
                    linecnt++;
                }


                compname = Convert.ToString(dvcollectionper[slno]["Compname"]);
                partyname = Convert.ToString(dvcollectionper[slno]["PartyName"]);
                bolshowline = true;
                if (slno > 0)
                {
                    // A row matching the previous one on company, party, receipt number, cheque
                    // number and cheque amount is treated as a repeat of the same cheque. Only the
                    // adjacent row is compared, so this relies on the sort placing such rows next
                    // to each other.
                    if (compname == Convert.ToString(dvcollectionper[slno - 1]["CompName"]) && partyname == Convert.ToString(dvcollectionper[slno - 1]["PartyName"]) && Convert.ToString(dvcollectionper[slno]["Receipt_No"]) == Convert.ToString(dvcollectionper[slno - 1]["Receipt_No"]) && Convert.ToString(dvcollectionper[slno]["Cheque_no"]) == Convert.ToString(dvcollectionper[slno - 1]["Cheque_no"]) && Convert.ToString(dvcollectionper[slno]["Cheque_Amount"]) == Convert.ToString(dvcollectionper[slno - 1]["Cheque_Amount"]))
                    {
                        bolshowline = false;
                    }
                }
                #region For Excel

                // Bold is switched off for each detail row, which matters after a page break or a
                // previous total row.
                boolfont = false;
                rtf1.FontBold(ref boolfont);
                srno1 = Convert.ToString(srno);
                compname1 = compname;
                code1 = Convert.ToString(dvcollectionper[slno]["refcode"]);
                // ToShortDateString uses the current culture's short date pattern, so the text
                // form depends on server settings.
                date1 = Convert.ToDateTime(dvcollectionper[slno]["Receipt_Date"]).ToShortDateString();
                receiptno1 = Convert.ToString(dvcollectionper[slno]["Receipt_No"]);
                billno1 = getBillnosfromrec(Convert.ToString(dvcollectionper[slno]["bill_no"]));
                partyname1 = partyname;
                chequeno1 = Convert.ToString(dvcollectionper[slno]["Cheque_no"]);
                if (bolshowline == true)
                {
                    cheque1 = Convert.ToString(dvcollectionper[slno]["Cheque_Amount"]);
                }
                else
                {
                    // A repeated cheque shows 0, and the cheque total gains nothing for it. For
                    // example, one receipt whose cheque of 5000 appears on three rows adds 5000
                    // once, not 15000.
                    cheque1 = "0";
                }
                cash1 = Convert.ToString(dvcollectionper[slno]["Cash_Amount"]);
                amt1 = Convert.ToString(dvcollectionper[slno]["Grand_Total"]);
                discount1 = Convert.ToString(dvcollectionper[slno]["Discount_Amount"]);
                tdsrec1 = Convert.ToString(dvcollectionper[slno]["TDS_rec"]);
                tdspen1 = Convert.ToString(dvcollectionper[slno]["TDS_pen"]);
                // When TDS with certificate received is positive, it is added to the amount shown
                // and summed. For example, Grand_Total 9000 and TDS_rec 1000 print and total as
                // 10000.
                if (CDec(tdsrec1) > 0)
                {
                    amt1 = Convert.ToString(CDec(amt1) + CDec(tdsrec1));
                }
               
                // Totals are summed from the strings just built, so they reflect the suppressed
                // cheque amounts and the TDS-adjusted amount rather than the raw column values.
                TtlBCheque += CDec(cheque1);
                TtlBCash += CDec(cash1);
                TtlBAmt += CDec(amt1);
                TtlBDisc += CDec(discount1);
                TtlBTDS += CDec(tdsrec1);
                TtlBTDSPEND += CDec(tdspen1);
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtf1, new object[] { "\\L", srno1, "\\L", compname1, "\\L", code1, "\\L", date1, "\\L", receiptno1, "\\L", billno1, "\\R", partyname1, "\\R", chequeno1, "\\R", cheque1, "\\R", cash1, "\\R", amt1, "\\R", discount1, "\\R", tdsrec1, "\\R", tdspen1 });
                    rtf1.MoveNextRow();
                }
                else
                    dtchln.Rows.Add(srno1, compname1, code1, date1, receiptno1, billno1, partyname1, chequeno1, cheque1, cash1, amt1, discount1, tdsrec1, tdspen1);
                #endregion

                srno += 1;
                linecnt++;
            }
            #endregion

            #region Final Total
            // The total row reuses the same fourteen slots, with the label in the cheque-number
            // cell and blanks to its left.
            srno1 = compname1 = code1 = date1 = receiptno1 = billno1  = partyname1  = chequeno1 = "";
            chequeno1 = "Total";
            cheque1 = Convert.ToString(TtlBCheque);
            cash1 = Convert.ToString(TtlBCash);
            amt1 = Convert.ToString(TtlBAmt);
            discount1 = Convert.ToString(TtlBDisc);
            tdsrec1 = Convert.ToString(TtlBTDS);
            tdspen1 = Convert.ToString(TtlBTDSPEND); 

            if (ExcelFlag == 0)
            {
                // The same lined layout as the carried forward row is rebuilt, with top lines over
                // columns 9 to 14, so the grand totals sit under a rule.
                TopBotBothBorder = 3; // full cover
                Colwidth = new short[13];
                RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 1000, 1300, 1500, 1500, 1800, 1000, 1000, 1000, 1000, 1000, 1000, 1000));
                TopLineDisplay = new short[6];
                RTFFunc.DefineArray(ref TopLineDisplay, 9, 10, 11, 12, 13, 14);
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtf1.FontName(ref FontName);
                rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                 ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                 ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                // The total row is printed in bold; the detail rows above were set to non-bold.
                boolfont = true;
                rtf1.FontBold(ref boolfont);
                RTFFunc.PrintInTable11(ref rtf1, new object[] { "\\L", srno1, "\\L", compname1, "\\L", code1, "\\L", date1, "\\L", receiptno1, "\\R", "\\B", billno1, "\\R", "\\B", partyname1, "\\R", "\\B", chequeno1, "\\R", "\\B", cheque1, "\\R", "\\B", cash1, "\\R", "\\B", amt1, "\\R", "\\B", discount1, "\\R", "\\B", tdsrec1, "\\R", "\\B", tdspen1 });
                rtf1.MoveNextRow();

                // The table is closed before the document is finished by CloseRTFweb.
                rtf1.EndTable();
            }
            else
                dtchln.Rows.Add(srno1, compname1, code1, date1, receiptno1, billno1, partyname1, chequeno1, cheque1, cash1, amt1, discount1, tdsrec1, tdspen1);
            #endregion

            if (ExcelFlag == 0)
                return comanFunc.CloseRTFweb(ref rtf1);
            else
            {
                // Excel mode hands its output through session keys. exColwidth lists fourteen
                // widths, one per z column of dtchln, and DtChln holds the table itself including
                // its heading and total rows.
                System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                System.Web.HttpContext.Current.Session["exheader"] = "Collection Report for the period from " + datefrom1 + " to " + dateto1;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~40~15~15~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = dtchln;
                return "";
            }
            
        }
       
    }
}
