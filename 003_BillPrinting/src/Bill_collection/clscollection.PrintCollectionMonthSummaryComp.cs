/*
 * Builds a month-by-month collection summary for one company over a span inside one financial
 * year, as an RTF document or, when ExcelFlag is nonzero, as a DataTable left in the web session
 * for export. Print_CollectionMonthSummaryComp makes a five-column report and hands the whole job
 * to Print_CollectionMonthSummaryCompNew, which adds separate cash and cheque columns, when
 * cCashFlag is true. Both walk the months from the start date's month onward and call
 * UspBillCollection_Rep once for each month, with that month's bounds clamped to the requested
 * span. They sum the returned rows, write one line for each month with a positive sum, and finish
 * with a bold total line. They set and pass by reference instance fields of the class (ExcelFlag,
 * margins, table layout arrays, cmd2), so those fields keep their last values after a call, and
 * return_smonth turns the two-digit month text into the row label.
 */
using System;
using System.Data;

namespace Bill_collection
{
    public partial class clscollection
    {
        /// <summary>
        /// Returns the CloseRTFweb result on the RTF path and an empty string on the export path,
        /// where the output goes into the session keys DtChln, exheader, exheader1 and exColwidth
        /// instead. datefrom and dateto are read as dd/MM/yyyy text, with the month at index 3 and
        /// the year at index 6. assYearM must hold two year parts joined by '-'.
        /// </summary>
        public string Print_CollectionMonthSummaryCompNew(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string assYearM, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase)
        {
            // Filled only on the export path: seven columns named z1 to z7, a caption row, one row
            // for each month that has collection, then the total row.
            DataTable DtChln = new DataTable("TblGrd");   //for export

            string COName;
            int cnt;
            int col;
            int col1;
            int col2;
            int col3;
            int col4;
            int col5;
            int col6;
            string strorder;
            bool bold;
            // cashamt, chqamt and the mntht amounts are sums for the current month and are cleared
            // before and after each month. The six that follow are grand totals that keep adding
            // up across every month to feed the final Total row.
            decimal cashamt;
            decimal chqamt;
            decimal mnthtFinalamt;
            decimal mnthtDisAmt;
            decimal mnthtTDSAmt;
            decimal mnthtAuthTDSAmt;
            decimal cashamtt;
            decimal chqamtt;
            decimal finalamtt;
            decimal DisAmt;
            decimal TDSAmt;
            decimal AuthTDSAmt;
            string strDate;
            string endDate;
            // The sort word appended to Company_Id. It stays empty unless ascDsc is 1 or 2, and
            // with an empty word the DataView sorts ascending.
            string ascDsc1 = "";
            cashamt = 0;
            chqamt = 0;
            mnthtFinalamt = 0;
            mnthtDisAmt = 0;
            mnthtTDSAmt = 0;
            mnthtAuthTDSAmt = 0;
            cashamtt = 0;
            chqamtt = 0;
            finalamtt = 0;
            DisAmt = 0;
            TDSAmt = 0;
            AuthTDSAmt = 0;

            // axx[0] supplies the year for months 04 to 12 and axx[1] the year for months 01 to
            // 03. Without a '-' in assYearM, indexing axx[1] throws.
            string[] axx = assYearM.Split('-');

            // The caller's span is kept here because datefrom and dateto are overwritten with each
            // month's own bounds inside the loop.
            strDate = datefrom;
            endDate = dateto;

            strorder = "";

            // The company name from BillCom is passed to the RTF header and footer routine.
            BillCom Division = new BillCom(Company_Id, "GETDETAILS");

            COName = Division.Name;

            // Widths in printed column order: col1 month, col6 cash, col5 cheque, col2 total, col5
            // again for discount, then col3 and col4 for the two TDS columns.
            col1 = 3800;
            col2 = 1500;
            col3 = 1200;
            col4 = 1200;
            col6 = 1000;
            col5 = 1000;


            // The full table width, which is 10700 with the values above and equals
            // TotalColWidth7.
            col = col1 + col6 + col5 + col2 + col3 + col4 + col5;

            // Colwidth receives running sums of the widths, not the raw widths, so each value is
            // where a column ends: 3800, 4800, 5800, 7300, 8300, 9500 and 10700.
            int TotalColWidth1 = col1;
            int TotalColWidth2 = col1 + col6;
            int TotalColWidth3 = col1 + col6 + col5;

            int TotalColWidth4 = col1 + col6 + col5 + col2;
            int TotalColWidth5 = col1 + col6 + col5 + col2 + col5;
            int TotalColWidth6 = col1 + col6 + col5 + col2 + col5 + col3;
            int TotalColWidth7 = col1 + col6 + col5 + col2 + col5 + col3 + col4;

            string smonth;
            RTFDoc.RTF rtfDoc = new RTFDoc.RTF();
            // This one connection object serves every monthly stored procedure call in the loop.
            Microsoft.Practices.EnterpriseLibrary.Data.Database dbase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

            // The cell strings start empty. They are reused in turn for the export captions, the
            // current row's raw values, the monthly sums and the total row.
            string s1 = "";
            string Month, CashAmt, ChqAmt, NetAmt, s5, s6, s7;
            string s8 = s1;
            s7 = s1;
            s6 = s1;
            s5 = s1;
            NetAmt = s1;
            ChqAmt = s1;
            CashAmt = s1;
            Month = s1;
            //Export Excel
            if (ExcelFlag == 0)
            {
                // Steps run in this order: open the file, apply page settings, define the header
                // and footer, then start the seven-column table that the monthly rows are printed
                // into.
                rtfDoc.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called twice, first with true and then with false, each time with the same
                // company name, span and column widths.
                headerFooter_CollectionMonthlySummaryCompNew(ref rtfDoc, true, COName, strDate, endDate, col1, col6, col5, col2, col3, col4, col, col5);
                headerFooter_CollectionMonthlySummaryCompNew(ref rtfDoc, false, COName, strDate, endDate, col1, col6, col5, col2, col3, col4, col, col5);
                // These layout values are instance fields passed by reference. Any field not
                // assigned here keeps whatever value the instance already holds when AddTable
                // reads it.
                Colwidth = new short[7];
                RTFFunc.DefineArray(ref Colwidth, new object[] { TotalColWidth1, TotalColWidth2, TotalColWidth3, TotalColWidth4, TotalColWidth5, TotalColWidth6, TotalColWidth7 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            //End
            else
            {

                // Export path: columns z1 to z7 mirror the seven printed columns. The captions go
                // in as the first data row rather than as DataColumn captions.
                for (cnt = 1; cnt < 8; cnt++)
                {
                    DtChln.Columns.Add("z" + cnt.ToString());


                }

                Month = "Month"; CashAmt = "Cash"; ChqAmt = "Cheque"; NetAmt = "Total Amount"; s5 = "Discount"; s6 = "TDS (Cert. Recv.)"; s7 = "TDS (Cert. Pend.)";
                DtChln.Rows.Add(new object[] { Month, CashAmt, ChqAmt, NetAmt, s5, s6, s7 });


            }

            // Month numbers as two-character text cut from the dd/MM/yyyy inputs. smonth advances
            // on each pass, and emonth fixes where the walk stops.
            smonth = datefrom.Substring(3, 2);
            string emonth = dateto.Substring(3, 2);

            // Makes one pass per month and wraps from 12 to 01. It ends when a month begins after
            // endDate, when the next month would be 04, or when it passes emonth. Example: start
            // month 11 and end month 02 give passes for 11, 12, 01 and 02, and the walk stops at
            // 03 because 3 > 2.
            while (true)
            {
                DataSet BillCollectionRep = new DataSet();
                BillCollectionRep.Dispose();
                int days;
                // Months 04 to 12 are dated in the axx[0] year and months 01 to 03 in the axx[1]
                // year. For smonth 02 the range runs from day 01 to DaysInMonth of February in the
                // axx[1] year, so a leap year gives day 29.
                if (Convert.ToInt16(smonth) > 3 && Convert.ToInt16(smonth) <= 12)
                {
                    days = DateTime.DaysInMonth(Convert.ToInt16(axx[0]), Convert.ToInt16(smonth));
                    datefrom = "01/" + smonth + "/" + axx[0];
                    dateto = convert_daystr(days) + "/" + smonth + "/" + axx[0];
                }
                else
                {
                    days = DateTime.DaysInMonth(Convert.ToInt16(axx[1]), Convert.ToInt16(smonth));
                    datefrom = "01/" + smonth + "/" + axx[1];
                    dateto = convert_daystr(days) + "/" + smonth + "/" + axx[1];
                }

                // Convert.ToDateTime parses with the current culture, so these checks need it to
                // read the dd/MM/yyyy text built above. The break comes before the clamping: a
                // month starting after endDate ends the walk, while the first and last months are
                // trimmed to the span, so a span starting on day 15 queries its first month from
                // the 15th.
                if (Convert.ToDateTime(datefrom) > Convert.ToDateTime(endDate)) break;
                if (Convert.ToDateTime(dateto) > Convert.ToDateTime(endDate)) dateto = endDate;
                if (Convert.ToDateTime(datefrom) < Convert.ToDateTime(strDate)) datefrom = strDate;

                // Reformatted by return_DateFormat only after the comparisons, which work on the
                // dd/MM/yyyy text.
                datefrom = comanFunc.return_DateFormat(datefrom);
                dateto = comanFunc.return_DateFormat(dateto);

                //order by
                if (nRec != 3)
                {
                    // The ORDER BY text is picked only when nRec is not 3. nOrder 1 and 2 both
                    // sort by CodeNo, and any other nOrder leaves strorder as it was, which is
                    // empty on the first pass.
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
                        strorder = " order by Receipt_Date";
                    }
                    else if (nOrder == 4)
                    {
                        strorder = " order by grand_total";
                    }
                }

                // scase is passed through unchanged except that "0~3~2" becomes "0~2~3". The
                // parameter itself is reassigned, so the rewrite holds for all later months.
                if (scase.Trim() == "0~3~2")
                {
                    scase = "0~2~3";
                }

                // cmd2 is an instance field and is rebuilt for every month. The procedure gets
                // that month's bounds as strings along with the user, company, cost centre, sort
                // and scase settings, and ReportType is fixed to collectioncomp.
                cmd2 = dbase.GetStoredProcCommand("UspBillCollection_Rep");
                dbase.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                // The session must hold SoftType, because calling ToString on a missing entry
                // throws NullReferenceException.
                dbase.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                dbase.AddInParameter(cmd2, "@scase", DbType.String, scase);
                dbase.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                dbase.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
                dbase.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
                dbase.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                dbase.AddInParameter(cmd2, "@sOrderBy", DbType.String, strorder);
                dbase.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
                dbase.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
                dbase.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
                dbase.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
                // ArchiveData is added only when the session value is the string 1. Otherwise the
                // parameter is left out of the call.
                if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    dbase.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
                // CommandTimeout is counted in seconds, so each monthly query may run far longer
                // than the ADO.NET default of 30.
                cmd2.CommandTimeout = 500000;
                // Only the first table of the returned DataSet is read below.
                BillCollectionRep = dbase.ExecuteDataSet(cmd2);
                CalriMex.Function.Function Com = new CalriMex.Function.Function();
                CalriMex.Pridedor co1 = new CalriMex.Pridedor();
                object[] colWidthCondition = new object[100];
                if (ascDsc == 1)
                {
                    ascDsc1 = "ASC";
                }
                else if (ascDsc == 2)
                {
                    ascDsc1 = "DESC";
                }

                // The month sums are cleared here and again after the month's line is written, so
                // each pass starts from zero.
                mnthtFinalamt = 0;
                mnthtDisAmt = 0;
                mnthtTDSAmt = 0;
                mnthtAuthTDSAmt = 0;

                cashamt = 0;
                chqamt = 0;
                COName = "";
                var view = new DataView();
                view = BillCollectionRep.Tables[0].DefaultView;
                // The duplicate check below compares each row only with the row just before it in
                // this Company_Id order.
                view.Sort = "Company_Id " + ascDsc1;

                for (cnt = 0; cnt <= view.Count - 1; cnt++)
                {
                    // A row counts as a repeat when its company name, party, receipt number,
                    // cheque number and cheque amount all match the previous row as strings. A
                    // repeat still adds its cash, total, discount and TDS, but adds 0 to the
                    // cheque column. Example: three such consecutive rows with Cheque_Amount 500
                    // add 500 to chqamt, not 1500.
                    bool DuplFlg = true;
                    if (cnt > 0 && Convert.ToString(view[cnt]["CompName"]) == Convert.ToString(view[cnt - 1]["CompName"]) && Convert.ToString(view[cnt]["PartyName"]) == Convert.ToString(view[cnt - 1]["PartyName"]) && Convert.ToString(view[cnt]["Receipt_No"]) == Convert.ToString(view[cnt - 1]["Receipt_No"]) && Convert.ToString(view[cnt]["Cheque_no"]) == Convert.ToString(view[cnt - 1]["Cheque_no"]) && Convert.ToString(view[cnt]["Cheque_Amount"]) == Convert.ToString(view[cnt - 1]["Cheque_Amount"]))
                    {
                        DuplFlg = false;
                    }

                    // s6, s7, s8 and s5 are reused here for the current row's Grand_Total,
                    // Discount_Amount, TDS_rec and TDS_pen.
                    s6 = Convert.ToString(view[cnt]["Grand_Total"]);
                    s7 = Convert.ToString(view[cnt]["Discount_Amount"]);
                    s8 = Convert.ToString(view[cnt]["TDS_rec"]);
                    s5 = Convert.ToString(view[cnt]["TDS_pen"]);
                    CashAmt = Convert.ToString(view[cnt]["Cash_Amount"]);
                    if (DuplFlg)
                    {
                        // Month briefly holds this row's cheque amount, or 0 for a repeat. It is
                        // set to the month name again before printing.
                        Month = Convert.ToString(view[cnt]["Cheque_Amount"]);
                    }
                    else
                    {
                        Month = "0";
                    }

                    // A positive TDS_rec is added onto Grand_Total before summing, so Grand_Total
                    // 1000 with TDS_rec 20 puts 1020 into both the month's total and the grand
                    // total.
                    if (CDec(s8) > 0)
                    {
                        s6 = Convert.ToString(CDec(s6) + CDec(s8));
                    }

                    // Each amount goes into both the month's sum and the grand total, and both use
                    // the adjusted s6.
                    cashamt = cashamt + CDec(CashAmt);
                    chqamt = chqamt + CDec(Month);
                    mnthtFinalamt = mnthtFinalamt + CDec(s6);
                    mnthtDisAmt = mnthtDisAmt + CDec(s7);
                    mnthtTDSAmt = mnthtTDSAmt + CDec(s8);
                    mnthtAuthTDSAmt = mnthtAuthTDSAmt + CDec(s5);

                    cashamtt = cashamtt + CDec(CashAmt);
                    chqamtt = chqamtt + CDec(Month);
                    finalamtt = finalamtt + CDec(s6);
                    DisAmt = DisAmt + CDec(s7);
                    TDSAmt = TDSAmt + CDec(s8);
                    AuthTDSAmt = AuthTDSAmt + CDec(s5);
                }

                COName = "";

                // A month line is written only if at least one month sum is positive. Months whose
                // sums are all zero or negative get no line, but whatever they added stays in the
                // grand totals.
                if (cashamt > 0 || chqamt > 0 || mnthtFinalamt > 0 || mnthtDisAmt > 0 || mnthtTDSAmt > 0 || mnthtAuthTDSAmt > 0)
                {
                    // return_smonth matches only the two-digit form such as 04, and any other text
                    // comes back as 00.
                    Month = return_smonth(smonth);
                    // Amounts are turned into text with the decimal's plain ToString under the
                    // current culture, so no fixed decimal places or grouping are applied.
                    CashAmt = Convert.ToString(cashamt);
                    ChqAmt = Convert.ToString(chqamt);
                    NetAmt = Convert.ToString(mnthtFinalamt); ;
                    s5 = Convert.ToString(mnthtDisAmt);
                    s6 = Convert.ToString(mnthtTDSAmt);
                    s7 = Convert.ToString(mnthtAuthTDSAmt);

                    //Export Excel
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfDoc, new object[] { "\\L", Month, "\\R", CashAmt, "\\R", ChqAmt, "\\R", NetAmt, "\\R", s5, "\\R", s6, "\\R", s7 });
                        // Moves on so the next month's line goes into a new row of the table
                        // opened before the loop.
                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        // The export row uses the same seven values in the same order as the
                        // caption row.
                        DtChln.Rows.Add(new object[] { Month, CashAmt, ChqAmt, NetAmt, s5, s6, s7 });

                    }
                    //End
                }

                mnthtFinalamt = 0;
                mnthtDisAmt = 0;
                mnthtTDSAmt = 0;
                mnthtAuthTDSAmt = 0;
                cashamt = 0;
                chqamt = 0;

                // Moves to the next month number through convert_daystr. After 12 this gives 13,
                // which is wrapped to 01 only after the stop checks below.
                smonth = convert_daystr(Convert.ToInt16(smonth) + 1);

                // Reaching 04 means the walk has gone round to the first month of the next year
                // part, so it stops whatever emonth is.
                if (Convert.ToInt16(smonth) == 4) break;
                // If emonth is 04 to 12, passing it ends the walk. If emonth is 01 to 03, months
                // 05 to 13 never stop here, so the walk goes on through December into January and
                // stops only at a month 01 to 03 past emonth. Example: emonth 01 lets 12 go to 13
                // and wrap to 01, queries January, then stops at 02.
                if (Convert.ToInt16(emonth) <= 12 && Convert.ToInt16(emonth) >= 4)
                {
                    if (Convert.ToInt16(smonth) > Convert.ToInt16(emonth)) break;
                }
                else
                {
                    if (Convert.ToInt16(smonth) <= 3 && Convert.ToInt16(smonth) >= 1)
                    {
                        if (Convert.ToInt16(smonth) > Convert.ToInt16(emonth)) break;
                    }
                }
                if (Convert.ToInt16(smonth) == 13)
                {
                    smonth = convert_daystr(1);
                }
            }
            // The Total row uses the grand totals gathered over every month, including months that
            // printed no line.
            Month = "Total"; CashAmt = Convert.ToString(cashamtt); ChqAmt = Convert.ToString(chqamtt); NetAmt = Convert.ToString(finalamtt); s5 = Convert.ToString(DisAmt); s6 = Convert.ToString(TDSAmt); s7 = Convert.ToString(AuthTDSAmt);

            //Export Excel
            if (ExcelFlag == 0)
            {
                // The total row gets its own table, with TopBotBothBorder 3 and TopLineDisplay set
                // to columns 2 to 7. These are instance fields, so they stay set after the method
                // returns.
                TopBotBothBorder = 3;
                Colwidth = new short[7];
                RTFFunc.DefineArray(ref Colwidth, new object[] { TotalColWidth1, TotalColWidth2, TotalColWidth3, TotalColWidth4, TotalColWidth5, TotalColWidth6, TotalColWidth7 });
                TopLineDisplay = new short[6];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4, 5, 6, 7 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Bold is switched on for the total line, and each amount also gets a \B marker
                // that the monthly rows lack. EndTable then closes this last table.
                bold = true;
                rtfDoc.FontBold(ref bold);
                RTFFunc.PrintInTable11(ref rtfDoc, new object[] { "\\L", Month, "\\R", "\\B", CashAmt, "\\R", "\\B", ChqAmt, "\\R", "\\B", NetAmt, "\\R", "\\B", s5, "\\R", "\\B", s6, "\\R", "\\B", s7 });
                rtfDoc.MoveNextRow();
                rtfDoc.EndTable();
            }
            //End
            else
            {
                DtChln.Rows.Add(new object[] { Month, CashAmt, ChqAmt, NetAmt, s5, s6, s7 });

            }

            //Export Excel
            if (ExcelFlag == 0)
            {
                // The value from CloseRTFweb is returned to the caller unchanged.
                return comanFunc.CloseRTFweb(ref rtfDoc);
            }
            else
            {
                clsComman objcomman = new clsComman();
                // Builds the export title from full month names and years. The first year comes
                // from strDate when its month is 04 to 12 and from endDate otherwise. The last
                // year comes from endDate when its month is 01 to 03 and from strDate otherwise.
                // Example: start month 10 and end month 02 take the first year from strDate and
                // the last from endDate.
                string s9 = objcomman.retunr_monthFull(Convert.ToInt16(strDate.Substring(3, 2)));//added for export
                int d = Convert.ToInt16(strDate.Substring(3, 2));
                string s10;
                string s11;
                if (d >= 4 && d <= 12)
                    s10 = strDate.Substring(6, 4);//added for export
                else
                    s10 = endDate.Substring(6, 4);

                string s12 = objcomman.retunr_monthFull(Convert.ToInt16(endDate.Substring(3, 2)));//added for export
                d = Convert.ToInt16(endDate.Substring(3, 2));
                if (d >= 1 && d <= 3)
                    s11 = endDate.Substring(6, 4);//added for export
                else
                    s11 = strDate.Substring(6, 4);

                // The export is handed over through the session rather than returned. exColwidth
                // gives one width for each column z1 to z7, separated by ~.
                System.Web.HttpContext.Current.Session["exheader1"] = COName;
                System.Web.HttpContext.Current.Session["exheader"] = "Collection From " + s9 + " " + s10 + " To " + s12 + " " + s11; ;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = DtChln;
                return "";
            }
        }

        /// <summary>
        /// The five-column variant: month, an amount equal to Grand_Total plus any positive
        /// TDS_rec, discount, and the two TDS columns. It has no cash or cheque split and no repeat
        /// check. When cCashFlag is true it returns the seven-column report instead and passes
        /// every other argument on unchanged.
        /// </summary>
        public string Print_CollectionMonthSummaryComp(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string assYearM, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool cCashFlag)
        {
            DataTable DtChln = new DataTable("TblGrd");   //for export
            if (cCashFlag)
            {
                return Print_CollectionMonthSummaryCompNew(filepath, CodeNo, Userid, Company_Id, bDoss, bScreen, assYearM, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase);
            }
            string COName;
            int cnt;
            int col;
            int col2;
            int col22;
            int col4;
            int col5;
            string strorder;
            bool bold;
            decimal mnthtFinalamt1;
            decimal mnthtDisAmt;
            decimal mnthtTDSAmt;
            decimal mnthtAuthTDSAmt;
            decimal finalamtt;
            decimal DisAmt;
            decimal TDSAmt;
            decimal AuthTDSAmt;
            string strMonth;
            string strDate;
            string endDate;
            string ascDsc1 = "";
            mnthtFinalamt1 = 0;
            mnthtDisAmt = 0;
            mnthtTDSAmt = 0;
            mnthtAuthTDSAmt = 0;
            finalamtt = 0;
            DisAmt = 0;
            TDSAmt = 0;
            AuthTDSAmt = 0;
            string[] axx = assYearM.Split('-');
            
            strDate = datefrom;
            endDate = dateto;

            
            strorder = "";

            BillCom Division = new BillCom(Company_Id, "GETDETAILS");
            COName = Division.Name;

            // Widths in column order: col2 month, col4 amount, col5 discount, col22 and col5 for
            // the two TDS columns. Their running sums, 4500, 6000, 7500, 9000 and 10500, are the
            // column ends given to Colwidth, and col is the full 10500.
            col2 = 4500;
            col4 = 1500;
            col5 = 1500;
            col22 = 1500;
            col = col2 + col4 + col5 + col22 + col5;

            int TotalColWidth1 = col2;
            int TotalColWidth2 = col2 + col4;
            int TotalColWidth3 = col2 + col4 + col5;

            int TotalColWidth4 = col2 + col4 + col5 + col22;
            int TotalColWidth5 = col2 + col4 + col5 + col22 + col5;

            string s1 = "";
            string Month;
            string Cheque, DiscAmt, s5, s6, s7;
            string s8 = s1;
            s7 = s1;
            s6 = s1;
            s5 = s1;
            DiscAmt = s1;
            Cheque = s1;
            Month = s1;

            RTFDoc.RTF rtfDoc = new RTFDoc.RTF();
            Microsoft.Practices.EnterpriseLibrary.Data.Database dbase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            //Export Excel
            if (ExcelFlag == 0)
            {


                // Same setup order as the seven-column report, but the body font here is 10 while
                // the total row later drops to 9.
                rtfDoc.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtfDoc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_CollectionMonthlySummaryComp(ref rtfDoc, true, COName, strDate, endDate, col2, col4, col5, col22, col, col5);
                headerFooter_CollectionMonthlySummaryComp(ref rtfDoc, false, COName, strDate, endDate, col2, col4, col5, col22, col, col5);
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { TotalColWidth1, TotalColWidth2, TotalColWidth3, TotalColWidth4, TotalColWidth5 });

                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);

                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            }
            //End
            else
            {

                // Export columns z1 to z5, with captions in the first row matching the five
                // printed columns.
                for (cnt = 1; cnt < 6; cnt++)
                {
                    DtChln.Columns.Add("z" + cnt.ToString());
                }

                Month = "Month"; Cheque = "Amount"; DiscAmt = "Discount"; s5 = "TDS (Cert. Recv.)"; s6 = "TDS (Cert. Pend.)";
                DtChln.Rows.Add(new object[] { Month, Cheque, DiscAmt, s5, s6});
            }

            // strMonth plays the role smonth plays in the seven-column report: it starts at the
            // start date's month and steps forward one month per pass.
            strMonth = datefrom.Substring(3, 2);
            string emonth = dateto.Substring(3, 2);

            while (true)
            {
                DataSet BillCollectionRep = new DataSet();BillCollectionRep.Dispose();
                
                int days;
                // The year is chosen by month number, so months 04 to 12 use the first part of
                // assYearM and months 01 to 03 the second.
                if (Convert.ToInt16(strMonth) > 3 && Convert.ToInt16(strMonth) <= 12)
                {
                    days = DateTime.DaysInMonth(Convert.ToInt16(axx[0]), Convert.ToInt16(strMonth));
                    datefrom = "01/" + strMonth + "/" + axx[0];
                    dateto = convert_daystr(days) + "/" + strMonth + "/" + axx[0];
                }
                else
                {
                    days = DateTime.DaysInMonth(Convert.ToInt16(axx[1]), Convert.ToInt16(strMonth));
                    datefrom = "01/" + strMonth + "/" + axx[1];
                    dateto = convert_daystr(days) + "/" + strMonth + "/" + axx[1];
                }

                // As in the seven-column report, a month starting past endDate ends the walk
                // before any query. Otherwise the month is trimmed to the caller's span before it
                // is reformatted.
                if (Convert.ToDateTime(datefrom) > Convert.ToDateTime(endDate)) break;
                if (Convert.ToDateTime(dateto) > Convert.ToDateTime(endDate)) dateto = endDate;
                if (Convert.ToDateTime(datefrom) < Convert.ToDateTime(strDate)) datefrom = strDate;
                datefrom = comanFunc.return_DateFormat(datefrom);
                dateto = comanFunc.return_DateFormat(dateto);

                if (nRec != 3)
                {
                    // Chosen only when nRec is not 3. Unknown nOrder values keep the previous
                    // strorder.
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
                        strorder = " order by Receipt_Date";
                    }
                    else if (nOrder == 4)
                    {
                        strorder = " order by grand_total";
                    }
                }

                if (scase.Trim() == "0~3~2")
                {
                    scase = "0~2~3";
                }

                // The same procedure and parameters as the seven-column report, so both reports
                // see the same rows for a month and differ only in how they sum them.
                cmd2 = dbase.GetStoredProcCommand("UspBillCollection_Rep");
                dbase.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                dbase.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                dbase.AddInParameter(cmd2, "@scase", DbType.String, scase);
                dbase.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                dbase.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
                dbase.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
                dbase.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                dbase.AddInParameter(cmd2, "@sOrderBy", DbType.String, strorder);
                dbase.AddInParameter(cmd2, "@ReportType", DbType.String, "collectioncomp");
                dbase.AddInParameter(cmd2, "@nRec", DbType.Int16, nRec);
                dbase.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
                dbase.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
                if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    dbase.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
                cmd2.CommandTimeout = 500000;
                BillCollectionRep = dbase.ExecuteDataSet(cmd2);
                CalriMex.Function.Function Com = new CalriMex.Function.Function();
                CalriMex.Pridedor co1 = new CalriMex.Pridedor();
                object[] colWidthCondition = new object[100];
                if (ascDsc == 1)
                {
                    ascDsc1 = "ASC";
                }
                else if (ascDsc == 2)
                {
                    ascDsc1 = "DESC";
                }

                // The month sums start from zero on every pass, while the grand totals carry on.
                mnthtDisAmt = 0;
                mnthtTDSAmt = 0;
                mnthtAuthTDSAmt = 0;
                mnthtFinalamt1 = 0;
                COName = "";
                var view = new DataView();
                view = BillCollectionRep.Tables[0].DefaultView;
                view.Sort = "Company_Id " + ascDsc1;
                // No repeat check here, so every row adds its full amounts, even when it matches
                // the row before it.
                for (cnt = 0; cnt <= view.Count - 1; cnt++)
                {
                    s6 = Convert.ToString(view[cnt]["Grand_Total"]);
                    s7 = Convert.ToString(view[cnt]["Discount_Amount"]);
                    s8 = Convert.ToString(view[cnt]["TDS_rec"]);
                    s5 = Convert.ToString(view[cnt]["TDS_pen"]);

                    // Received-certificate TDS is folded into the amount the same way: Grand_Total
                    // 1000 with TDS_rec 20 adds 1020.
                    if (CDec(s8) > 0)
                    {
                        s6 = Convert.ToString(CDec(s6) + CDec(s8));
                    }
                    mnthtFinalamt1 = mnthtFinalamt1 + CDec(s6);
                    mnthtDisAmt = mnthtDisAmt + CDec(s7);
                    mnthtTDSAmt = mnthtTDSAmt + CDec(s8);
                    mnthtAuthTDSAmt = mnthtAuthTDSAmt + CDec(s5);


                    finalamtt = finalamtt + CDec(s6);
                    DisAmt = DisAmt + CDec(s7);
                    TDSAmt = TDSAmt + CDec(s8);
                    AuthTDSAmt = AuthTDSAmt + CDec(s5);
                }


                COName = "";
                // The month line is skipped when none of the four month sums is positive.
                if (mnthtFinalamt1 > 0 || mnthtDisAmt > 0 || mnthtTDSAmt > 0 || mnthtAuthTDSAmt > 0)
                {
                    Month = return_smonth(strMonth);
                    Cheque = Convert.ToString(mnthtFinalamt1);
                    DiscAmt = Convert.ToString(mnthtDisAmt);
                    s5 = Convert.ToString(mnthtTDSAmt);
                    s6 = Convert.ToString(mnthtAuthTDSAmt);

                    //Export Excel
                    if (ExcelFlag == 0)
                    {
                        // The month name is printed first, followed by the four sums in column
                        // order.
                        RTFFunc.PrintInTable11(ref rtfDoc, new object[] { "\\L", Month, "\\R", Cheque, "\\R", DiscAmt, "\\R", s5, "\\R", s6 });
                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        DtChln.Rows.Add(new object[] { Month, Cheque, DiscAmt, s5, s6 });

                    }
                    //End

                }
                mnthtDisAmt = 0;
                mnthtTDSAmt = 0;
                mnthtAuthTDSAmt = 0;
                mnthtFinalamt1 = 0;

                // The next month as text. 12 becomes 13 and is wrapped to 01 after the stop
                // checks.
                strMonth = convert_daystr(Convert.ToInt16(strMonth) + 1);

                // Stops on reaching 04. Otherwise it stops on passing emonth, checked only among
                // months 01 to 03 when emonth itself lies in 01 to 03.
                if (Convert.ToInt16(strMonth) == 4) break;
                if (Convert.ToInt16(emonth) <= 12 && Convert.ToInt16(emonth) >= 4)
                {
                    if (Convert.ToInt16(strMonth) > Convert.ToInt16(emonth)) break;
                }
                else
                {
                    if (Convert.ToInt16(strMonth) <= 3 && Convert.ToInt16(strMonth) >= 1)
                    {
                        if (Convert.ToInt16(strMonth) > Convert.ToInt16(emonth)) break;
                    }
                }
                if (Convert.ToInt16(strMonth) == 13)
                {
                    strMonth = convert_daystr(1);
                }
            }
            // The total line carries the grand totals for the whole walk.
            Month = "Total"; Cheque = Convert.ToString(finalamtt); DiscAmt = Convert.ToString(DisAmt); s5 = Convert.ToString(TDSAmt); s6 = Convert.ToString(AuthTDSAmt);

            //Export Excel
            if (ExcelFlag == 0)
            {
                // The total row gets its own five-column table with TopLineDisplay set to columns
                // 2 to 5. These instance fields keep these values after the method returns.
                TopBotBothBorder = 3;
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { TotalColWidth1, TotalColWidth2, TotalColWidth3, TotalColWidth4, TotalColWidth5 });
                TopLineDisplay = new short[4];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3, 4, 5 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtfDoc.FontName(ref FontName);
                rtfDoc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                bold = true;
                rtfDoc.FontBold(ref bold);
                // Bold is on, and each amount is also marked with \B, unlike the monthly lines.
                RTFFunc.PrintInTable11(ref rtfDoc, new object[] { "\\L", Month, "\\R", "\\B", Cheque, "\\R", "\\B", DiscAmt, "\\R", "\\B", s5, "\\R", "\\B", s6 });
                rtfDoc.MoveNextRow();
                rtfDoc.EndTable();
            }
            //End
            else
            {
                DtChln.Rows.Add(new object[] { Month, Cheque, DiscAmt, s5, s6 });

            }

            //Export Excel
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref rtfDoc);
            }
            else
            {
                // Uses the same title rule as the seven-column report: the first year from strDate
                // when its month is 04 to 12, and the last year from endDate when its month is 01
                // to 03.
                clsComman objcomman = new clsComman();
                string s9 = objcomman.retunr_monthFull(Convert.ToInt16(strDate.Substring(3, 2)));//added for export
                int d = Convert.ToInt16(strDate.Substring(3, 2));
                string s10;
                string s11;
                if (d >= 4 && d <= 12)
                    s10 = strDate.Substring(6, 4);//added for export
                else
                    s10 = endDate.Substring(6, 4);

                string s12 = objcomman.retunr_monthFull(Convert.ToInt16(endDate.Substring(3, 2)));//added for export
                d = Convert.ToInt16(endDate.Substring(3, 2));
                if (d >= 1 && d <= 3)
                    s11 = endDate.Substring(6, 4);//added for export
                else
                    s11 = strDate.Substring(6, 4);

                System.Web.HttpContext.Current.Session["exheader1"] = COName;
                System.Web.HttpContext.Current.Session["exheader"] = "Collection From " + s9 + " " + s10 + " To " + s12 + " " + s11; ;
                // Five ~-separated widths, one for each export column z1 to z5.
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~15~15~15~15";
                System.Web.HttpContext.Current.Session["DtChln"] = DtChln;
                return "";
            }

        }

        /// <summary>
        /// Maps two-digit month text to its English name, listed April first. Any other text,
        /// including a single-digit "4", returns "00".
        /// </summary>
        private string return_smonth(string smonth)
        {
            string name = "00";

            switch (smonth)
            {
                case "04":
                    name = "April";
                    break;

                case "05":
                    name = "May";
                    break;

                case "06":
                    name = "June";
                    break;

                case "07":
                    name = "July";
                    break;

                case "08":
                    name = "August";
                    break;

                case "09":
                    name = "September";
                    break;

                case "10":
                    name = "October";
                    break;

                case "11":
                    name = "November";
                    break;

                case "12":
                    name = "December";
                    break;

                case "01":
                    name = "January";
                    break;

                case "02":
                    name = "February";
                    break;

                case "03":
                    name = "March";
                    break;
            }
            return name;
        }
    }
}
