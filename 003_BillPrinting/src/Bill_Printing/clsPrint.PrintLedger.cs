/*
 * Produces a party ledger for one account code over a date range, either as an RTF document or as
 * rows for a spreadsheet export, chosen by ExcelFlag. Print_Ledger first settles the period, then
 * fetches the opening balance and the ledger rows from the UspBillLedger_Rep stored procedure. It
 * walks the rows in order, printing a head line for each document, that document's continuation
 * lines, and any tax, discount or TDS lines read from the document's last row. Two local sums of
 * every debit and credit printed feed the closing Grand Total line. RTF output is returned as a
 * string, while the spreadsheet path returns an empty string and passes its table and headers on
 * through session keys.
 */
using System;
using System.Data;
using System.Web;
namespace Bill_Printing
{
    public partial class clsPrint
    {

        /// <summary>
        /// When Ass_Year is non-empty it replaces both dates with an April-to-March span, and
        /// otherwise the caller's datefrom and dateto are used as given. Dates are day/month/year
        /// strings, matching the "01/04/..." and "31/03/..." values built below, and
        /// comanFunc.return_DateFormat converts them before they reach the database. In RTF mode
        /// the return value is the document text. In spreadsheet mode it is an empty string and the
        /// caller must read the session keys set at the end.
        /// </summary>
        public string Print_Ledger(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, string datefrom, string dateto, string Ass_Year)
        {
            // Receives the party name from the client lookup, used only in the spreadsheet header.
            string w1;
            // Holds the name of the tax column being read in the tax block, so each tax group
            // reads its own column.
            string w = "";
            // The company settings loaded here supply the switch to the alternate ledger class,
            // the printed company name and the accounting display year.
            BillCom p1 = new BillCom(Company_Id, "GETDETAILS");
            // a is the running sum of every debit printed and b of every credit, covering the
            // opening balance, document lines, tax lines, discount and TDS. The grand total is b
            // minus a.
            double a = 0, b = 0;
            DataTable dtChln = new DataTable("TblGrd");
            string PrintName;
            // fdealno and ldealno stay 0 and are only passed to the opening-balance lookup. i is
            // the row cursor, shared by the outer loop, the inner continuation loop and the tax
            // block.
            int fdealno = 0, ldealno = 0, i;
            bool boldfont;
            double ab, bc, de;
            string[] opbal;
            // Set when the supplied opening balance has been merged with an "Opening Balance"
            // first row of the result set, so the main loop skips that row and does not print the
            // balance twice.
            bool displayopening = false;
            a = b = 0;
            // With this setting the whole call is handed to clsBillPrintLedgerNew with the
            // original arguments, before any date adjustment, and nothing below runs.
            if (p1.Print_LedgerF2 == 1)
            {
                clsBillPrintLedgerNew n = new clsBillPrintLedgerNew();
                return n.Print_Ledger(filepath, CodeNo, Userid, Company_Id, bDoss, datefrom, dateto, Ass_Year);
            }
            PrintName = p1.Name;
            short Assyearfrommt = 0, assyear = 0;
            // Example with an empty display year: Ass_Year "2023" becomes "2023-2024", so datefrom
            // is "01/04/2023" and dateto is "31/03/2024". Assyearfrommt holds the start year and
            // assyear the end year for the check below.
            if (Ass_Year != "")
            {
                // A bare four-digit year is widened to "YYYY-YYYY+1". Convert.ToInt16 throws
                // FormatException if those four characters are not a number. Any other length must
                // already contain a hyphen, or Split('-')[1] throws IndexOutOfRangeException.
                if (Ass_Year.Length == 4)
                {
                    Ass_Year = Ass_Year + "-" + Convert.ToString(Convert.ToInt16(Ass_Year) + 1);
                }
                // A set accounting display year moves only the start of the period. The end still
                // comes from Ass_Year, so a display year of "2020" with "2023-2024" gives a span
                // from 01/04/2020 to 31/03/2024.
                if (p1.Acc_Display_Year == "")
                {
                    datefrom = "01/04/" + Ass_Year.ToString().Split('-')[0].ToString();
                    Assyearfrommt = Convert.ToInt16(Ass_Year.ToString().Split('-')[0].ToString());
                }
                else
                {
                    datefrom = "01/04/" + p1.Acc_Display_Year;
                    Assyearfrommt = Convert.ToInt16(p1.Acc_Display_Year);
                }
                dateto = "31/03/" + Ass_Year.ToString().Split('-')[1].ToString();
                assyear = Convert.ToInt16(Ass_Year.ToString().Split('-')[1].ToString());
                // Stops the start from falling on or after the end year. With a display year of
                // "2025" and Ass_Year "2023-2024", the start 2025 is not below 2024, so datefrom
                // falls back to "01/04/2023".
                if (Assyearfrommt >= assyear)
                {
                    datefrom = "01/04/" + Convert.ToString(assyear - 1);
                }
            }

            // The widths are per column, and col5 is their sum, 9500. The table definitions below
            // pass cumulative right edges of 1400, 6500, 8000 and 9500.
            int col1, col2, col3, col4, col5;
            col1 = 1400; col2 = 5100; col3 = 1500; col4 = 1500; col5 = col1 + col2 + col3 + col4;

            // Gets the Enterprise Library database object used to run the ledger stored procedure.
            Microsoft.Practices.EnterpriseLibrary.Data.Database d =
                   new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            // r is created in both modes, but only RTF mode gives it a file, page settings and
            // tables. trseno, date1, part, debit and credit are reused as the four cell values of
            // every printed line.
            RTFDoc.RTF r = new RTFDoc.RTF(); string trseno, date1, part, debit, credit;
            // In RTF mode the document is opened on filepath and page margins are set.
            // headerFooter_ledger is then called once with true and once with false, with the same
            // title, period and column widths. The other ref arguments are class members shared
            // with the other print methods of this partial class.
            if (ExcelFlag == 0)
            {
                r.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                r.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                this.headerFooter_ledger(ref r, true, PrintName, CodeNo, datefrom, dateto, col1, col2, col3, col4, col5);
                this.headerFooter_ledger(ref r, false, PrintName, CodeNo, datefrom, dateto, col1, col2, col3, col4, col5);
            }
            else
            {
                // The spreadsheet table has four untyped columns. Its first row holds the column
                // captions, so every later row lines up under Date, Particulars, Debit and Credit.
                dtChln.Columns.Add("z1");
                dtChln.Columns.Add("z2");
                dtChln.Columns.Add("z3");
                dtChln.Columns.Add("z4");
                date1 = "Date";
                part = "Particulars";
                debit = "Debit";
                credit = "Credit";
                dtChln.Rows.Add(new object[] { date1, part, debit, credit });
            }
            // The opening-balance lookup returns a '~'-separated string. Index 1 is read as the
            // amount and index 2 as its side, "DR" or anything else for credit, so the string must
            // have at least three fields or the reads below throw IndexOutOfRangeException.
            opbal = return_Party_opbalNew(CodeNo, Userid, comanFunc.return_DateFormat(datefrom), comanFunc.return_DateFormat(dateto), fdealno, ldealno, Company_Id, "").Split('~');

            System.Data.DataSet ds = new System.Data.DataSet();
            // The SoftType session value must be present, because ToString on a missing session
            // entry throws NullReferenceException before the query runs.
            System.Data.Common.DbCommand cmd = d.GetStoredProcCommand("UspBillLedger_Rep");
            d.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
            d.AddInParameter(cmd, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            d.AddInParameter(cmd, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // ArchiveData is sent only when the session flag is exactly "1". Otherwise the
            // parameter is left out entirely.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                d.AddInParameter(cmd, "@ArchiveData", DbType.String, 1);
            }
            // The period, company and user parameters are sent only when a start date exists. With
            // an empty datefrom and no Ass_Year, the procedure is called with code, soft type and
            // association id alone.
            if (datefrom != "")
            {
                d.AddInParameter(cmd, "@Datefrom", DbType.String, comanFunc.return_DateFormat(datefrom));
                d.AddInParameter(cmd, "@Dateto", DbType.String, comanFunc.return_DateFormat(dateto));
                d.AddInParameter(cmd, "@Company_Id", DbType.Int32, Company_Id);
                d.AddInParameter(cmd, "@Userid", DbType.Int32, Userid);
            }
            // Only ds.Tables[0] is read. Its rows must carry Bill_no, Bill_Date, CostCenter,
            // Particular, Debit, Credit, trnAmount, Bill_id, codeno, every tax column named below,
            // Discount and TDS, or the column lookups throw ArgumentException.
            ds = d.ExecuteDataSet(cmd);
            if (ExcelFlag == 0)
            {
                // Opens the detail table with the cumulative column edges, no top or bottom
                // border, and 10-point Courier for every detail line.
                Colwidth = new short[4];
                RTFFunc.DefineArray(ref Colwidth, new object[] { col1, col1 + col2, col1 + col2 + col3, col5 });

                BottomBorder = false; TopBorder = false;
                r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref  TopLineDisplay,
                   ref  MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref  RightBorder,
                   ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                   ref  CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                   ref  KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "10";
                r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                r.FontName(ref FontName);
            }


            displayopening = false;
            i = 0;
            // The opening line is printed only when the amount is not "0", "0.00" or blank. A zero
            // or empty balance adds nothing to the totals, and any opening row in the result set
            // is then printed by the main loop.
            if (opbal[1].ToString() != "0" && opbal[1].ToString() != "0.00" && opbal[1].ToString().Trim() != "")
            {
                trseno = ""; part = "Opening Balance"; debit = credit = "0";
                // The side string is compared upper-cased, so "dr" and "Dr" also count as debit,
                // and every other value, including an empty one, is treated as credit.
                if (opbal[2].ToString().ToUpper() == "DR")
                {
                    // With staxRound set to 1, amounts are rounded to whole units and formatted
                    // with "#######", which prints nothing for zero. Otherwise they keep two
                    // decimals: 1234.567 prints as "1235" in the first case and as "1234.57" in
                    // the second.
                    if (staxRound == 1)
                    {
                        ab = Math.Round(Convert.ToDouble(return_Double(opbal[1].ToString())), 0); debit = ab.ToString("#######");
                    }
                    else
                    {
                        ab = Convert.ToDouble(return_Double(opbal[1].ToString())); debit = ab.ToString("#######0.00");
                    }
                }
                else
                {
                    if (staxRound == 1)
                    {
                        ab = Math.Round(Convert.ToDouble(return_Double(opbal[1].ToString())), 0); credit = ab.ToString("#######");
                    }
                    else
                    {
                        ab = Convert.ToDouble(return_Double(opbal[1].ToString())); credit = ab.ToString("#######0.00");
                    }
                }
                // The Rows.Count check keeps Rows[0] from being read on an empty result. Only the
                // first row is checked for an "Opening Balance" line, because i is still 0 here.
                if (ds.Tables[0].Rows.Count > 0 && Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]) == "Opening Balance")
                {
                    displayopening = true;
                    // The row's Debit value carries the sign of its balance. A negative value is
                    // moved to the credit side as a positive amount, and the row's Credit column
                    // is discarded.
                    ab = Convert.ToDouble(return_Double(Convert.ToString(ds.Tables[0].Rows[i]["Debit"])));
                    bc = Convert.ToDouble(return_Double(Convert.ToString(ds.Tables[0].Rows[i]["Credit"])));

                    if (ab < 0)
                    {
                        bc = Convert.ToDouble(Math.Abs(ab));
                        ab = 0;
                    }
                    else
                    {
                        bc = 0;
                    }
                    // The row amount is added only when it differs from the supplied amount on the
                    // same side. With "500.00" DR and a row debit of 200, debit becomes "700".
                    // With a row debit of 500, debit stays 500 and is not doubled.
                    if (ab != Convert.ToDouble(return_Double(debit)))
                    {
                        debit = Convert.ToString(Convert.ToDouble(return_Double(debit)) + ab);
                    }
                    if (bc != Convert.ToDouble(return_Double(credit)))
                    {
                        credit = Convert.ToString(Convert.ToDouble(return_Double(credit)) + bc);
                    }

                }
                // The opening amounts join the running totals before any document line, so the
                // grand total includes the balance brought forward.
                a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                b += Convert.ToDouble(return_Double(return_amtstring(credit)));

                if (ExcelFlag == 0)
                {
                    // The opening line leaves the date cell blank (trseno is empty). Each value
                    // cell is preceded by the marker string that PrintInTable11 receives in every
                    // detail row.
                    RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit});
                    r.MoveNextRow();
                }
                else
                {
                    dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                }

            }
            // Each pass of the outer loop handles one document: its head row, then the
            // continuation rows of the same document, then the tax, discount and TDS lines taken
            // from the last of those rows.
            i = 0;
            while (i <= ds.Tables[0].Rows.Count - 1)
            {
                part = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                // Skips only the row already merged into the opening line above. Other "Opening
                // Balance" rows fall through and use the sign handling further down.
                if (part == "Opening Balance" && displayopening == true)
                {
                    i++; continue;
                }
                boldfont = false; r.FontBold(ref boldfont);


                // The date is shown in the server culture's short format. Convert.ToDateTime
                // throws InvalidCastException if Bill_Date is DBNull.
                date1 = Convert.ToDateTime(ds.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                part = Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]);
                // The text is assembled as an optional cost centre, then the document label, then
                // the particulars. For example, cost centre "A", label "Bill No 12" and particular
                // "Fees" give "Cost Center (A) Bill No 12 Fees".
                if (Convert.ToString(ds.Tables[0].Rows[i]["CostCenter"]).Trim() != "")
                {
                    part = "Cost Center (" + Convert.ToString(ds.Tables[0].Rows[i]["CostCenter"]) + ") " + part;
                }
                part = part + " " + Convert.ToString(ds.Tables[0].Rows[i]["Particular"]);
                // Bill and debit-note rows take their debit from trnAmount, and credit-note rows
                // take their credit from it. Any other row, receipts included, uses the Debit and
                // Credit columns as they stand.
                if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                {
                    debit = Convert.ToString(ds.Tables[0].Rows[i]["trnAmount"] ?? "");
                }
                else
                {
                    debit = Convert.ToString(ds.Tables[0].Rows[i]["Debit"]);
                }

                if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                {
                    credit = Convert.ToString(ds.Tables[0].Rows[i]["trnAmount"] ?? "");
                }
                else
                {
                    credit = Convert.ToString(ds.Tables[0].Rows[i]["Credit"]);
                }

                // An opening row reaching this point has its sign turned into a side. A negative
                // amount becomes a positive credit with debit 0, and otherwise credit is set to 0.
                if (part.IndexOf("Opening Balance") != -1)
                {
                    if (Convert.ToDouble(return_Double(debit)) < 0)
                    {
                        credit = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(debit)))); debit = "0";
                    }
                    else
                    {
                        credit = "0";
                    }
                }

                // The totals are added from this row's values before they are rounded and
                // formatted for display. The continuation lines below instead add the already
                // formatted values.
                a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                // Both cells are reformatted the same way as the opening line. In rounded mode a
                // zero cell prints blank, and in two-decimal mode it prints "0.00".
                if (staxRound == 1)
                {
                    ab = Math.Round(Convert.ToDouble(return_Double(debit)), 0); debit = ab.ToString("#######");
                    ab = Math.Round(Convert.ToDouble(return_Double(credit)), 0); credit = ab.ToString("#######");
                }
                else
                {
                    ab = Convert.ToDouble(return_Double(debit)); debit = ab.ToString("#######0.00");
                    ab = Convert.ToDouble(return_Double(credit)); credit = ab.ToString("#######0.00");
                }
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", date1, "\\L", part, "\\R", debit, "\\R", credit });
                    r.MoveNextRow();
                }
                else
                {
                    dtChln.Rows.Add(new object[] { date1, part, debit, credit });
                }
                i++;


                // The inner loop takes further rows as continuation lines while they have the same
                // Bill_id and codeno as the row before. Both labels must also contain the same
                // document kind: Bill No, Receipt No, Debit Note No or Credit Note No. The i bound
                // is checked first, so Rows[i] is never read past the end.
                while ((i <= ds.Tables[0].Rows.Count - 1) && (Convert.ToString(ds.Tables[0].Rows[i]["Bill_id"]) == Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_id"]) && Convert.ToString(ds.Tables[0].Rows[i]["codeno"]) == Convert.ToString(ds.Tables[0].Rows[i - 1]["codeno"])
                      && ((Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 && Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Bill No") >= 0)
                      || (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Receipt No") >= 0)
                      || (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0 && Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                      || (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0 && Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_no"]).IndexOf("Credit Note No") >= 0))))
                {

                    // Continuation lines leave the date blank and show only the row's Particular
                    // text, without cost centre or document label.
                    trseno = date1 = "";
                    part = Convert.ToString(ds.Tables[0].Rows[i]["Particular"]);
                    if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        debit = Convert.ToString(ds.Tables[0].Rows[i]["trnAmount"] ?? "");
                    }
                    else
                    {
                        debit = Convert.ToString(ds.Tables[0].Rows[i]["Debit"]);
                    }

                    if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        credit = Convert.ToString(ds.Tables[0].Rows[i]["trnAmount"] ?? "");
                    }
                    else
                    {
                        credit = Convert.ToString(ds.Tables[0].Rows[i]["Credit"]);
                    }
                    if (staxRound == 1)
                    {
                        ab = Math.Round(Convert.ToDouble(return_Double(debit)), 0); debit = ab.ToString("#######");
                        ab = Math.Round(Convert.ToDouble(return_Double(credit)), 0); credit = ab.ToString("#######");
                    }
                    else
                    {
                        ab = Convert.ToDouble(return_Double(debit)); debit = ab.ToString("#######0.00");
                        ab = Convert.ToDouble(return_Double(credit)); credit = ab.ToString("#######0.00");
                    }
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                        r.MoveNextRow();
                    }
                    else
                    {
                        dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                    }
                    // These totals take the formatted cell strings. In rounded mode, a rounded
                    // zero has already become an empty string at this point.
                    a += Convert.ToDouble(return_Double(debit));
                    b += Convert.ToDouble(return_Double(credit));
                    i++;
                }
                // Steps back so that i points at the last row of the document: the head row itself
                // when there were no continuations. The tax, discount and TDS columns below are
                // read from that row, and the final i++ moves past it.
                i--;

                // Tax lines follow bills, debit notes and credit notes in a fixed order: service
                // tax, SGST, CGST, IGST, Swachh Bharat cess, Krishi Kalyan cess, educational cess
                // and higher educational cess. Each is printed only when its amount is above zero.
                if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                {//Stax,SGST,CGST,IGST
                    w = "Stax";
                    // Bill and debit-note taxes go to the debit side and credit-note taxes to the
                    // credit side. The opposite cell is left empty instead of "0", and only the
                    // side used is added to its total.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())) > 0)
                    {
                        trseno = "";
                        part = "Service Tax";
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); debit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); debit = ab.ToString("#######0.00");
                            }
                            credit = "";
                            a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); credit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); credit = ab.ToString("#######0.00");
                            }
                            debit = "";
                            b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                            r.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                        }

                    }
                    // Same handling for the SGST amount column, with the side again chosen by
                    // document kind.
                    w = "SGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())) > 0)
                    {
                        trseno = "";
                        part = "SGST";
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); debit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); debit = ab.ToString("#######0.00");
                            }
                            credit = "";
                            a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); credit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); credit = ab.ToString("#######0.00");
                            }
                            debit = "";
                            b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                            r.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                        }
                    }
                    // Same handling for the CGST amount column.
                    w = "CGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())) > 0)
                    {
                        trseno = "";
                        part = "CGST";
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); debit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); debit = ab.ToString("#######0.00");
                            }
                            credit = "";
                            a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); credit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); credit = ab.ToString("#######0.00");
                            }
                            debit = "";
                            b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                            r.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                        }

                    }
                    // Same handling for the IGST amount column.
                    w = "IGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())) > 0)
                    {
                        trseno = "";
                        part = "IGST";
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); debit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); debit = ab.ToString("#######0.00");
                            }
                            credit = "";
                            a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); credit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); credit = ab.ToString("#######0.00");
                            }
                            debit = "";
                            b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                            r.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                        }
                    }

                    // Same handling for the Swcess column.
                    w = "Swcess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())) > 0)
                    {
                        trseno = "";
                        part = "Swachh Bharat Cess";
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); debit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); debit = ab.ToString("#######0.00");
                            }
                            credit = "";
                            a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); credit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); credit = ab.ToString("#######0.00");
                            }
                            debit = "";
                            b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                            r.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                        }
                    }

                    w = "KKcess";
                    // The column name is written here as a literal, and it matches the value just
                    // stored in w, which the amount reads below use.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["KKcess"].ToString())) > 0)
                    {
                        trseno = "";
                        part = "Krishi Kalyan Cess";
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); debit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); debit = ab.ToString("#######0.00");
                            }
                            credit = "";
                            a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); credit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); credit = ab.ToString("#######0.00");
                            }
                            debit = "";
                            b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                            r.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                        }
                    }

                    // Same handling for the EdCess column, again read by literal name in the test.
                    w = "EdCess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["EdCess"].ToString())) > 0)
                    {
                        trseno = "";
                        part = "Educational Cess";
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); debit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); debit = ab.ToString("#######0.00");
                            }
                            credit = "";
                            a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); credit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); credit = ab.ToString("#######0.00");
                            }
                            debit = "";
                            b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                            r.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                        }
                    }

                    // Last tax in the order, read from the HEdCess column.
                    w = "HEdCess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["HEdCess"].ToString())) > 0)
                    {
                        trseno = "";
                        part = "HR. Educational Cess";
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); debit = ab.ToString("#######");
                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); debit = ab.ToString("#######0.00");
                            }
                            credit = "";
                            a += Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())), 0); credit = ab.ToString("#######");

                            }
                            else
                            {
                                ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i][w].ToString())); credit = ab.ToString("#######0.00");

                            }
                            debit = "";
                            b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                            r.MoveNextRow();
                        }
                        else
                        {
                            dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                        }
                    }
                }//Stax,SGST,CGST,IGST
                // Receipts can add a Discount line, always on the credit side and only when
                // positive. It is read from the same last row of the receipt group as the taxes.
                if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["Discount"].ToString())) > 0))
                {
                    //discount
                    trseno = "";
                    part = "Discount";
                    debit = "";
                    credit = Convert.ToString(ds.Tables[0].Rows[i]["Discount"]);
                    if (staxRound == 1)
                    {
                        ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["Discount"].ToString())), 0); credit = ab.ToString("#######");
                    }
                    else
                    {
                        ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["Discount"].ToString())); credit = ab.ToString("#######0.00");
                    }
                    b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                        r.MoveNextRow();
                    }
                    else
                    {
                        dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                    }
                }//discount
                // Receipts can also add a TDS line on the credit side when positive, printed after
                // the discount line.
                if (Convert.ToString(ds.Tables[0].Rows[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && (Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["TDS"].ToString())) > 0))
                {//TDS
                    trseno = "";
                    part = "TDS";
                    debit = "";
                    credit = Convert.ToString(ds.Tables[0].Rows[i]["TDS"]);
                    if (staxRound == 1)
                    {
                        ab = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["TDS"].ToString())), 0); credit = ab.ToString("#######");
                    }
                    else
                    {
                        ab = Convert.ToDouble(return_Double(ds.Tables[0].Rows[i]["TDS"].ToString())); credit = ab.ToString("#######0.00");
                    }
                    b += Convert.ToDouble(return_Double(return_amtstring(credit)));
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\L", part, "\\R", debit, "\\R", credit });
                        r.MoveNextRow();
                    }
                    else
                    {
                        dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
                    }
                }//TDS
                // Moves past the document's last row, so the next pass starts on the first row of
                // the following document.
                i++;
            }
            // In RTF mode a separate table is opened for the totals row, with the same column
            // edges but different top-line settings from the detail table.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                Colwidth = new short[4];
                RTFFunc.DefineArray(ref Colwidth, new object[] { col1, col1 + col2, col1 + col2 + col3, col5 });

                TopLineDisplay = new short[2] { 3, 4 };//Top Line Display
                BottomBorder = false; TopBorder = false;

                FontSizeRTF = "10";
                r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                r.FontName(ref FontName);
                r.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref  TopLineDisplay,
                  ref  MergeCols1, ref  MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref  RightBorder,
                  ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                  ref  CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                  ref  KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                boldfont = true;
                r.FontBold(ref boldfont);
                boldfont = true;
                r.FontBold(ref boldfont);
            }
            trseno = "";
            // A positive difference means credits exceed debits and is labelled Cr. Zero or
            // negative is labelled Dr, using its absolute value. For example, debits of 1500 and
            // credits of 1000 give -500 and "Grand Total      500.00 Dr". A zero difference in
            // rounded mode prints no digits before "Dr".
            de = b - a;
            if (de > 0)
            {
                if (staxRound == 1)
                {
                    bc = Math.Round(Convert.ToDouble(return_Double(de.ToString())), 0);
                    part = "Grand Total      " + bc.ToString("#######") + " Cr ";
                }
                else
                {
                    bc = Convert.ToDouble(return_Double(de.ToString()));
                    part = "Grand Total      " + bc.ToString("#######0.00") + " Cr ";
                }
            }
            else
            {
                if (staxRound == 1)
                {
                    de = Math.Abs(de);
                    bc = Math.Round(Convert.ToDouble(return_Double(de.ToString())), 0);
                    part = "Grand Total      " + bc.ToString("#######") + " Dr ";
                }
                else
                {
                    de = Math.Abs(de);
                    bc = Convert.ToDouble(return_Double(de.ToString()));
                    part = "Grand Total      " + bc.ToString("#######0.00") + " Dr ";
                }
            }
            // The totals row also shows the full debit and credit sums, formatted with the same
            // rounding rule as the detail lines.
            debit = Convert.ToString(a);
            credit = Convert.ToString(b);


            if (staxRound == 1)
            {
                ab = Math.Round(Convert.ToDouble(return_Double(debit)), 0); debit = ab.ToString("#######");
                ab = Math.Round(Convert.ToDouble(return_Double(credit)), 0); credit = ab.ToString("#######");
            }
            else
            {
                ab = Convert.ToDouble(return_Double(debit)); debit = ab.ToString("#######0.00");
                ab = Convert.ToDouble(return_Double(credit)); credit = ab.ToString("#######0.00");
            }
            if (ExcelFlag == 0)
            {
                // Unlike the detail rows, the totals row puts an extra marker string before each
                // of its three value cells.
                RTFFunc.PrintInTable11(ref r, new object[]{ "\\L", trseno, "\\R", "\\B", part, "\\R", "\\B", debit, "\\R", "\\B", credit });
                r.MoveNextRow();

                // The table is ended before the document is closed and returned.
                r.EndTable();
            }
            else
            {
                dtChln.Rows.Add(new object[] { trseno, part, debit, credit });
            }
            if (ExcelFlag == 0)
            {
                // Closes the RTF document and returns its result as the method's output.
                return comanFunc.CloseRTFweb(ref r);
            }
            else
            {

                CalriMex.Pridedor dealer = new CalriMex.Pridedor();
                Object[] clientArray = new Object[100];
                // The lookup result replaces the preallocated array, and its tenth element is
                // taken as the party name for the sheet header.
                clientArray = dealer.GetClientDetail("Name", CodeNo, 0);
                w1 = Convert.ToString(clientArray[9]);
                // The export is handed over only through session state: the company name, a header
                // such as "Ledger of <name> from 01/04/2023 To 31/03/2024", four '~'-separated
                // column widths and the filled table. A later step must read these keys after this
                // call returns.
                HttpContext.Current.Session["exheader1"] = PrintName;
                HttpContext.Current.Session["exheader"] = "Ledger of " + w1 + " from " + datefrom + " To " + dateto;
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15";
                HttpContext.Current.Session["DtChln"] = dtChln;
                return "";
            }
        }
    }
}
