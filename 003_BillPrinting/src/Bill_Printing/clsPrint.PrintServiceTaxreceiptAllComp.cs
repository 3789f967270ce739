/*
 * Builds the all-company service tax receipt register, either as an RTF document or as a 13-column
 * DataTable left in session for an Excel export, depending on the ExcelFlag field. It converts the
 * dates, builds an order-by clause and a case code, runs the UspBillOther_Rep stored procedure,
 * then walks the returned rows. Each receipt's tilde-separated tax string is split into service
 * tax and cess columns, and the amount without tax is derived from it. Running totals are kept
 * across rows; in RTF mode they are printed as Balance C/F and Balance B/F rows at each page
 * break, and both modes end with a Total row.
 */
using System;
using System.Data;
using System.Web;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns the closed RTF result in RTF mode and an empty string in Excel mode, where the
        /// output goes to session instead. The fields ExcelFlag and staxRound must already be set,
        /// because they choose the output mode and the rounding of the tax and amount columns.
        /// </summary>
        public string Print_serviceTaxreceiptAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {

            // Columns are added only in Excel mode, so in RTF mode this table stays empty and
            // unused.
            DataTable dtExExcel = new DataTable("TblGrd");
            // staxrate ends up holding the receipt amount without tax, not a rate; seTax is the
            // sum of all tax parts of one receipt.
            string[] sTax_rateArr = null; decimal seTax = 0; decimal staxrate = 0;
            double val = 0; int i; bool b;
            // Every running total starts at zero from val and is never reset, so the C/F, B/F and
            // Total rows always show the sum of all rows so far. utotscCess accumulates the edu.
            // Cess column and utotkrCess the Hedu. Cess column.
            double totamt = val;
            double totStax = val;
            double totscCess = val;
            double totkrCess = val;
            double utotscCess = val;
            double utotkrCess = val;
            double totStax1 = val;
            double totTotamt = val;
            // An empty date is not converted and reaches the stored procedure as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            var _with1 = this;
            // 15800 equals the sum of the 13 column widths used below
            // (1500+1500+1000+1400+2400+8×1000), so the header and footer span the full table
            // width.
            int linep = 15800;

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF rTFFile = new RTF();

            string strrno = "";
            string strbilno = "";
            string strcomp = "";
            string strdate = "";
            string strparty = "";
            string strTotamtWoTax = "";
            string strserTax = "";
            string strSCess = "";
            string strKCess = "";
            string stredu_Cess = "";
            string strHedu_Cess = "";
            string strTotaltax = "";
            string strTotamt = "";
            if (ExcelFlag == 0)
            {
                // RTF mode: open the output at filepath, then apply landscape-style orientation 1
                // and 0.6/0.4 margins before any content is written.
                rTFFile.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation= 1;
                rTFFile.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called with the flag true and then false, so both variants are written before
                // the first table is added.
                headerFooter_ServiceTaxreceiptAllcomp(ref rTFFile, true, datefrom, dateto, linep);
                headerFooter_ServiceTaxreceiptAllcomp(ref rTFFile, false, datefrom, dateto, linep);
            }
            else
            {
                // Excel mode: 13 generic columns z1 to z13, one for each RTF column. The captions
                // go in as the first data row, not as column names, so the consumer reads row 0 as
                // the heading.
                for (i = 1; i <= 13; i++)
                {
                    dtExExcel.Columns.Add("z" + i);
                }

                strrno="Receipt No.";
                strbilno="Bill No.";
                strcomp ="Comp.";
                strdate="Date";
                strparty = "Party Name";
                strTotamtWoTax ="Receipt Amount (Whitout Tax)";
                strserTax="Service Tax";
                strSCess="Swachh bharat cess";
                strKCess="Krishi kalyan cess";
                stredu_Cess="edu. Cess";
                strHedu_Cess="Hedu. Cess";
                strTotaltax="Total Tax";
                strTotamt ="Receipt Amount";

                dtExExcel.Rows.Add(new object[] { strrno,strbilno,strcomp,  strdate, strparty, strTotamtWoTax, strserTax, strSCess, strKCess, stredu_Cess, strHedu_Cess, strTotaltax, strTotamt });

            }

            DataSet dsRep = new DataSet();
            string sssOrderBy = "";
            // nOrder values 1 to 5 pick the sort column; any other value leaves the clause empty.
            // The company-wise variant sorts by CompName first, so each company's receipts stay
            // together.
            if (!bCompwise)
            {
                if (nOrder == 1)
                {
                    sssOrderBy = " order by CodeNo";
                }
                else if (nOrder == 2)
                {
                    sssOrderBy = " order by PartyName";
                }
                else if (nOrder == 3)
                {
                    sssOrderBy = " order by Receipt_Date";
                }
                else if (nOrder == 4)
                {
                    sssOrderBy = " order by Grand_Total";
                }
                else if (nOrder == 5)
                {
                    sssOrderBy = " order by Receipt_No";
                }
            }
            else
            {
                if (nOrder == 1)
                {
                    sssOrderBy = " order by CompName,CodeNo";
                }
                else if (nOrder == 2)
                {
                    sssOrderBy = " order by CompName,PartyName";
                }
                else if (nOrder == 3)
                {
                    sssOrderBy = " order by CompName,Receipt_Date";
                }
                else if (nOrder == 4)
                {
                    sssOrderBy = " order by CompName,Grand_Total";
                }
                else if (nOrder == 5)
                {
                    sssOrderBy = " order by CompName,Receipt_No";
                }
            }
            // Only the exact code "0~3~2" (after trimming) is rewritten to "0~2~3"; any other
            // value is passed on untrimmed as given.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // SoftType is read from session without a null check, so the session must hold it or
            // ToString throws a NullReferenceException.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "servicetaxreceipt");
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, sssOrderBy);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // The ArchiveData parameter is added only when the session value is "1"; otherwise it
            // is left off completely and the procedure uses its own default.
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
            }
            // ADO.NET reads CommandTimeout in seconds, so this allows a very long run before the
            // call fails.
            cmd2.CommandTimeout = 500000;

            dsRep = db.ExecuteDataSet(cmd2);

            if (ExcelFlag == 0)
            {
                // Column widths for the 13 columns in caption order; the table opened here holds
                // the first page of data rows.
                _with1.RTFFunc.DefineArray(ref _with1.Colwidth, DArrwid(new object[] { 1500, 1500, 1000, 1400, 2400, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 }));
                BottomBorder = TopBorder = false;
                rTFFile.AddTable(ref _with1.Colwidth, ref _with1.LeftLineRemove, ref _with1.RightLineRemove, ref _with1.TopLineDisplay, ref _with1.MergeCols1, ref _with1.MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref _with1.ColumnHeight, ref _with1.MergeRowNo, ref _with1.TableAlignment, ref _with1.ColDataAlignment, ref _with1.CellLeftMargin, ref _with1.CellRightMargin, ref _with1.CellTopMargin, ref _with1.CellBottomMargin, ref _with1.KeepRowtogether, _with1.inncol, ref _with1.MergeValue, ref _with1.TopBotBothBorder, ref _with1.CellAlignment, _with1.FontRotateOnMergeRow, ref _with1.strShowShadow);
                FontSizeRTF = "9";
                rTFFile.FontSize(ref _with1.FontSizeRTF, ref _with1.FontSizeDOS);
                FontName = "Courier";
                rTFFile.FontName(ref _with1.FontName);
            }
            object[] objMsg = new object[100];
            CalriMex.Function.Function objF = new CalriMex.Function.Function();
            CalriMex.Pridedor objCof = new CalriMex.Pridedor();

            // nNoRows starts at 1, so after 40 printed rows it reaches 41 and the next qualifying
            // row triggers the page break. nTotalRows is counted but not read.
            int nTotalRows = 1;
            int nNoRows = 1;
            for (i = 0; i <= dsRep.Tables[0].Rows.Count - 1; i++)
            {
                // Rows whose Grand_Total is zero or negative are skipped entirely: not printed,
                // not totalled and not counted toward the 40-row page limit.
                if (Convert.ToDouble(return_Double(dsRep.Tables[0].Rows[i]["Grand_Total"].ToString())) > 0)
                {
                    // Page breaks apply only to RTF output; in Excel mode all rows go into the
                    // DataTable without balance rows.
                    if (nNoRows > 40 && ExcelFlag == 0)
                    {
                        rTFFile.EndTable();
                        TopBotBothBorder = 3;

                        _with1.RTFFunc.DefineArray(ref _with1.Colwidth, DArrwid(new object[] { 1500, 1500, 1000, 1400, 2400, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 }));

                        // Column numbers 6 to 13 are the amount columns, from the amount without
                        // tax to the receipt amount, so only those get the top line above the
                        // balance figures.
                        TopLineDisplay = new short[2];
                        _with1.RTFFunc.DefineArray(ref _with1.TopLineDisplay, new object[] { 6, 7, 8, 9, 10, 11, 12, 13 });

                        BottomBorder = false;
                        TopBorder = false;

                        FontSizeRTF = "9";
                        rTFFile.FontSize(ref _with1.FontSizeRTF, ref _with1.FontSizeDOS);
                        FontName = "Courier";
                        rTFFile.FontName(ref _with1.FontName);

                        rTFFile.AddTable(ref _with1.Colwidth, ref _with1.LeftLineRemove, ref _with1.RightLineRemove, ref _with1.TopLineDisplay, ref _with1.MergeCols1, ref _with1.MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref _with1.ColumnHeight, ref _with1.MergeRowNo, ref _with1.TableAlignment, ref _with1.ColDataAlignment, ref _with1.CellLeftMargin, ref _with1.CellRightMargin, ref _with1.CellTopMargin, ref _with1.CellBottomMargin, ref _with1.KeepRowtogether, _with1.inncol, ref _with1.MergeValue, ref _with1.TopBotBothBorder, ref _with1.CellAlignment, _with1.FontRotateOnMergeRow, ref _with1.strShowShadow);

                        strrno = "";
                        strbilno = "";
                        strcomp = "";
                        strdate = "";
                        // The current row has not been added yet, so the carried-forward figures
                        // are the totals of the rows already printed on this page and earlier
                        // ones.
                        strparty = "Balance C/F";
                        strTotamtWoTax = Convert.ToString(totamt);
                        strserTax = Convert.ToString(totStax);
                        strSCess = Convert.ToString(totscCess);
                        strKCess = Convert.ToString(totkrCess);
                        stredu_Cess = Convert.ToString(utotscCess);
                        strHedu_Cess = Convert.ToString(utotkrCess);
                        strTotaltax = Convert.ToString(totStax1);
                        strTotamt = Convert.ToString(totTotamt);
                        // Rounding applies only to total tax and receipt amount; the other totals
                        // are printed with the default double-to-string format.
                        if (staxRound == 1)
                        {
                            strTotaltax = Math.Round(Convert.ToDouble(return_Double(strTotaltax)), 0).ToString("#######");
                            strTotamt = Math.Round(Convert.ToDouble(return_Double(strTotamt)), 0).ToString("#######");
                        }
                        else
                        {
                            strTotaltax = Convert.ToDouble(return_Double(strTotaltax)).ToString("#######0.00");
                            strTotamt = Convert.ToDouble(return_Double(strTotamt)).ToString("#######0.00");
                        }
                        _with1.RTFFunc.PrintInTable11(ref rTFFile,  "\\L", strrno, "\\L", strbilno, "\\L", "\\B", strcomp, "\\L", "\\B", strdate, "\\R", "\\B", strparty, "\\R", "\\B", strTotamtWoTax, "\\R", "\\B", strserTax, "\\R", "\\B", strSCess, "\\R", "\\B", strKCess, "\\R", "\\B", stredu_Cess, "\\R", "\\B", strHedu_Cess, "\\R", "\\B", strTotaltax, "\\R", "\\B", strTotamt);

                        rTFFile.MoveNextRow();
                        rTFFile.EndTable();
                        rTFFile.pagebreak();
                        rTFFile.NewParaGraph();
                        // nNoRows is reset to 0 and the B/F row below raises it to 1, so every
                        // later page, like the first, takes 40 data rows before breaking again.
                        nNoRows = 0;
                        // Returns to a plain table with no top line and no border mode for the
                        // data rows that follow the B/F row.
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        _with1.RTFFunc.DefineArray(ref _with1.Colwidth, DArrwid(new object[] { 1500, 1500, 1000, 1400, 2400, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 }));
                        BottomBorder = TopBorder = false;
                        rTFFile.AddTable(ref _with1.Colwidth, ref _with1.LeftLineRemove, ref _with1.RightLineRemove, ref _with1.TopLineDisplay, ref _with1.MergeCols1, ref _with1.MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref _with1.ColumnHeight, ref _with1.MergeRowNo, ref _with1.TableAlignment, ref _with1.ColDataAlignment, ref _with1.CellLeftMargin, ref _with1.CellRightMargin, ref _with1.CellTopMargin, ref _with1.CellBottomMargin, ref _with1.KeepRowtogether, _with1.inncol, ref _with1.MergeValue, ref _with1.TopBotBothBorder, ref _with1.CellAlignment, _with1.FontRotateOnMergeRow, ref _with1.strShowShadow);
                        strrno = "";
                        strbilno = "";
                        strcomp = "";
                        strdate = "";
                        strparty = "Balance B/F";
                        strTotamtWoTax = Convert.ToString(totamt);
                        strserTax = Convert.ToString(totStax);
                        strSCess = Convert.ToString(totscCess);
                        strKCess = Convert.ToString(totkrCess);
                        stredu_Cess = Convert.ToString(utotscCess);
                        strHedu_Cess = Convert.ToString(utotkrCess);
                        strTotaltax = Convert.ToString(totStax1);
                        strTotamt = Convert.ToString(totTotamt);
                        if (staxRound == 1)
                        {
                            strTotaltax = Math.Round(Convert.ToDouble(return_Double(strTotaltax)), 0).ToString("#######");
                            strTotamt = Math.Round(Convert.ToDouble(return_Double(strTotamt)), 0).ToString("#######");
                        }
                        else
                        {
                            strTotaltax = Convert.ToDouble(return_Double(strTotaltax)).ToString("#######0.00");
                            strTotamt = Convert.ToDouble(return_Double(strTotamt)).ToString("#######0.00");
                        }
                        _with1.RTFFunc.PrintInTable11(ref rTFFile,"\\L", strrno, "\\L", strbilno, "\\L", "\\B", strcomp, "\\L", "\\B", strdate, "\\R", "\\B",strparty,"\\R", "\\B", strTotamtWoTax, "\\R", "\\B", strserTax, "\\R", "\\B", strSCess, "\\R", "\\B", strKCess, "\\R", "\\B", stredu_Cess, "\\R", "\\B", strHedu_Cess, "\\R", "\\B", strTotaltax, "\\R", "\\B", strTotamt);

                        rTFFile.MoveNextRow();

                        nNoRows++;
                    }
                    string strPrty = Convert.ToString(dsRep.Tables[0].Rows[i]["PartyName"]);
                    string strcomp1 = Convert.ToString(dsRep.Tables[0].Rows[i]["CompName"]);
                    strrno = Convert.ToString(dsRep.Tables[0].Rows[i]["Receipt_No"]);
                    // The raw bill_no value is passed through getBillnosfromrec, and its result
                    // fills the Bill No. column.
                    strbilno = getBillnosfromrec(Convert.ToString(dsRep.Tables[0].Rows[i]["bill_no"]));
                    strcomp = strcomp1;
                    // ToShortDateString uses the current culture, so the printed date format
                    // follows the server's culture settings.
                    strdate = Convert.ToDateTime(dsRep.Tables[0].Rows[i]["Receipt_Date"]).ToShortDateString();
                    strparty = strPrty;
                    // Layout of sTax_rate: part 0 service tax, 1 edu. cess, 2 Hedu. cess, and the
                    // optional parts 3 Swachh bharat cess and 4 Krishi kalyan cess. At least three
                    // parts are required, or the index into the array throws. Each part goes
                    // through Convert.ToDecimal, so a non-numeric part throws a FormatException.
                    sTax_rateArr =(Convert.ToString(dsRep.Tables[0].Rows[i]["sTax_rate"])).Split('~');
                    seTax = Convert.ToDecimal(sTax_rateArr[0]) + Convert.ToDecimal(sTax_rateArr[1]) + Convert.ToDecimal(sTax_rateArr[2]);
                    if (sTax_rateArr.Length > 3)
                    {
                        seTax = seTax + Convert.ToDecimal(sTax_rateArr[3]);
                    }
                    if (sTax_rateArr.Length > 4)
                    {
                        seTax = seTax + Convert.ToDecimal(sTax_rateArr[4]);
                    }
                    // Amount without tax is Grand_Total minus every tax part. For example,
                    // "14~0~0~0.5~0.5" with a Grand_Total of 1150 gives seTax 15 and an amount
                    // without tax of 1135.
                    staxrate = Convert.ToDecimal(Convert.ToString(dsRep.Tables[0].Rows[i]["Grand_Total"])) - seTax;
                    strTotamtWoTax = Convert.ToString(staxrate);
                    strserTax = sTax_rateArr[0];    //'service tax
                    // A receipt whose tax string has no fourth or fifth part shows empty cess
                    // cells, and the empty checks below skip them in the totals.
                    strSCess = sTax_rateArr.Length > 3 ? sTax_rateArr[3] : "";
                    strKCess = sTax_rateArr.Length > 4 ? sTax_rateArr[4] : "";
                    stredu_Cess = sTax_rateArr[1];
                    strHedu_Cess = sTax_rateArr[2];
                    strTotaltax = seTax.ToString();
                    strTotamt = Convert.ToString(dsRep.Tables[0].Rows[i]["Grand_Total"]);
                    // Math.Round uses banker's rounding, so 2.5 becomes 2 and 3.5 becomes 4. The
                    // "#######" format has no forced digit, so a value that rounds to 0 prints as
                    // an empty string.
                    if (staxRound == 1)
                    {
                        strTotaltax = Math.Round(Convert.ToDouble(return_Double(strTotaltax)), 0).ToString("#######");
                        strTotamt = Math.Round(Convert.ToDouble(return_Double(strTotamt)), 0).ToString("#######");
                    }
                    else
                    {
                        strTotaltax = Convert.ToDouble(return_Double(strTotaltax)).ToString("#######0.00");
                        strTotamt = Convert.ToDouble(return_Double(strTotamt)).ToString("#######0.00");
                    }
                    // The amount without tax is totalled from the unrounded decimal. Total tax and
                    // receipt amount are totalled from the already formatted strings, so in
                    // rounding mode the totals are sums of rounded row values. For example, two
                    // rows with 15.4 tax each give 15+15=30, not 30.8.
                    totamt = totamt + Convert.ToDouble(staxrate);
                    if (strserTax != "")
                    {
                        totStax = totStax + Convert.ToDouble(strserTax);
                    }
                    if (strSCess != "")
                    {
                        totscCess = totscCess + Convert.ToDouble(strSCess);
                    }
                    if (strKCess != "")
                    {
                        totkrCess = totkrCess + Convert.ToDouble(strKCess);
                    }
                    if (stredu_Cess != "")
                    {
                        utotscCess = utotscCess + Convert.ToDouble(stredu_Cess);
                    }
                    if (strHedu_Cess != "")
                    {
                        utotkrCess = utotkrCess + Convert.ToDouble(strHedu_Cess);
                    }
                    // A total tax that was formatted to an empty string (zero in rounding mode) is
                    // skipped here, which adds nothing anyway.
                    if (strTotaltax != "")
                    {
                        totStax1 = totStax1 + Convert.ToDouble(strTotaltax);
                    }
                    totTotamt = totTotamt + Convert.ToDouble(return_Double(strTotamt));

                    if (ExcelFlag == 0)
                    {
                        // Data rows are printed non-bold and carry no \B markers, unlike the
                        // balance and total rows.
                        b = false;
                        rTFFile.FontBold(ref b);

                        _with1.RTFFunc.PrintInTable11(ref rTFFile, "\\L", strrno ,"\\L", strbilno ,"\\L", strcomp ,"\\L",strdate ,"\\L", strparty, "\\R" , strTotamtWoTax ,"\\R", strserTax, "\\R", strSCess, "\\R", strKCess, "\\R", stredu_Cess, "\\R", strHedu_Cess, "\\R", strTotaltax, "\\R", strTotamt);
                        rTFFile.MoveNextRow();
                    }
                    else
                    {
                        // In Excel mode the same 13 strings become one DataTable row in caption
                        // order.
                        dtExExcel.Rows.Add(new object[] { strrno, strbilno, strcomp,  strdate, strparty, strTotamtWoTax, strserTax, strSCess, strKCess, stredu_Cess, strHedu_Cess, strTotaltax, strTotamt });

                    }

                    // Only rows that were actually output advance the page counter.
                    nNoRows++;
                    nTotalRows++;

                }
            }
            // The final Total row reuses the running totals with the same rounding rule as the
            // balance rows.
            strrno = "";
            strbilno = "";
            strcomp = "";
            strdate = "";
            strparty = "Total";
            strTotamtWoTax = Convert.ToString(totamt);
            strserTax = Convert.ToString(totStax);
            strSCess = Convert.ToString(totscCess);
            strKCess = Convert.ToString(totkrCess);
            stredu_Cess = Convert.ToString(utotscCess);
            strHedu_Cess = Convert.ToString(utotkrCess);
            strTotaltax = Convert.ToString(totStax1);
            strTotamt = Convert.ToString(totTotamt);

            if (staxRound == 1)
            {
                strTotaltax = Math.Round(Convert.ToDouble(return_Double(strTotaltax)), 0).ToString("#######");
                strTotamt = Math.Round(Convert.ToDouble(return_Double(strTotamt)), 0).ToString("#######");
            }
            else
            {
                strTotaltax = Convert.ToDouble(return_Double(strTotaltax)).ToString("#######0.00");
                strTotamt = Convert.ToDouble(return_Double(strTotamt)).ToString("#######0.00");
            }


            if (ExcelFlag == 0)
            {
                // The Total row gets the same top line over columns 6 to 13 as the Balance C/F
                // row.
                TopBotBothBorder = 3;
                _with1.RTFFunc.DefineArray(ref _with1.Colwidth, DArrwid(new object[] { 1500, 1500, 1000, 1400, 2400, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 }));

                TopLineDisplay = new short[2];
                _with1.RTFFunc.DefineArray(ref _with1.TopLineDisplay, new object[] { 6, 7, 8, 9, 10, 11, 12, 13 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                rTFFile.FontSize(ref _with1.FontSizeRTF, ref _with1.FontSizeDOS);
                FontName = "Courier";
                rTFFile.FontName(ref _with1.FontName);
                rTFFile.AddTable(ref _with1.Colwidth, ref _with1.LeftLineRemove, ref _with1.RightLineRemove, ref _with1.TopLineDisplay, ref _with1.MergeCols1, ref _with1.MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref _with1.ColumnHeight, ref _with1.MergeRowNo, ref _with1.TableAlignment, ref _with1.ColDataAlignment, ref _with1.CellLeftMargin, ref _with1.CellRightMargin, ref _with1.CellTopMargin, ref _with1.CellBottomMargin, ref _with1.KeepRowtogether, _with1.inncol, ref _with1.MergeValue, ref _with1.TopBotBothBorder, ref _with1.CellAlignment, _with1.FontRotateOnMergeRow, ref _with1.strShowShadow);
                b = true;
                rTFFile.FontBold(ref b);

                b = true;
                rTFFile.FontBold(ref b);
                // The total row is bold and right-aligns its label, matching the balance rows.
                _with1.RTFFunc.PrintInTable11(ref rTFFile,"\\L", strrno,"\\L", strbilno,"\\L", "\\B", strcomp,"\\L", "\\B", strdate,"\\R", "\\B", strparty, "\\R" ,"\\B" ,strTotamtWoTax, "\\R", "\\B", strserTax,"\\R" ,"\\B", strSCess ,"\\R" ,"\\B",   strKCess, "\\R", "\\B", stredu_Cess, "\\R" ,"\\B", strHedu_Cess ,"\\R", "\\B", strTotaltax, "\\R", "\\B", strTotamt);
                rTFFile.MoveNextRow();
                rTFFile.EndTable();
            }
            else
            {
                dtExExcel.Rows.Add(new object[] { strrno, strbilno, strcomp,  strdate, strparty, strTotamtWoTax, strserTax, strSCess, strKCess, stredu_Cess, strHedu_Cess, strTotaltax, strTotamt });
            }

            if (ExcelFlag == 0)
            {
                // RTF mode returns whatever CloseRTFweb produces for the finished document.
                return comanFunc.CloseRTFweb(ref rTFFile);
            }
            else
            {
                // Excel mode passes the headings, the column widths and the filled table through
                // session; the consumer reads them under these exact keys.
                HttpContext.Current.Session["exheader1"] = "All Company";
                HttpContext.Current.Session["exheader"] = "Service Tax Detail  for the period from " + datefrom + " To " + dateto;
                // 13 tilde-separated widths, one for each column z1 to z13.
                HttpContext.Current.Session["exColwidth"] = "10~15~15~40~15~15~15~15~15~15~15~15~15";
                HttpContext.Current.Session["DtChln"] = dtExExcel;

                return "";
            }
        }
    }
}
