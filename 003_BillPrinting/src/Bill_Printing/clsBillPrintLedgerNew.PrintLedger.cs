/*
 * Builds a party ledger as an RTF document for one account code and returns the result of closing
 * it. Print_Ledger first settles the date range, either from the passed dates or from an
 * assessment year and the company's display year. It then writes headers and footers, fetches the
 * opening balance and the ledger rows from the UspBillLedger_Rep stored procedure, and prints them
 * into one six-column table. Each document group gets a main line, continuation lines for rows
 * sharing its Bill_id, codeno and document type, and then tax lines for bills and notes or
 * discount and TDS lines for receipts. Debit and credit totals gathered along the way feed a
 * closing row with the net balance marked Cr or Dr. Layout settings live in class fields that the
 * method overwrites, and the field staxRound switches every amount between whole-number and
 * two-decimal output.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.Schema;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.Function;
using System.Security.Cryptography;
using RTFDoc;
using CO_DocLib;

namespace Bill_Printing
{
    public partial class clsBillPrintLedgerNew
    {
        #region ledger

        /// <summary>
        /// Returns whatever comanFunc.CloseRTFweb yields for the finished document at filepath.
        /// CodeNo selects the party, while Userid and Company_Id go to both the opening-balance
        /// lookup and the stored procedure. A non-empty Ass_Year replaces the datefrom and dateto
        /// passed in.
        /// </summary>
        public string Print_Ledger(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, string datefrom, string dateto, string Ass_Year)
        {
            // RowNo is the cursor into the ledger rows. The opening-balance check, the main loop
            // and the inner grouping loop all share it, and the grouping loop moves it forward and
            // then one step back.
            int RowNo = 0, i = 0;
            // openbal is a scratch value for every amount being rounded or formatted, not only the
            // opening balance. TotalDr and TotalCr collect every printed debit and credit,
            // including taxes, discount and TDS.
            double openbal, opbaltmp, opcrtmp, TotalDr, TotalCr;

            string[] opbal;
            // Becomes true once a dataset "Opening Balance" row has been folded into the opening
            // line, so the main loop does not print that row again.
            bool pregvalues = false;
            // date, narc, part, assyear, Debit1 and Credit1 hold the six cells of a ledger row.
            // drstr and crstr hold the amount cells of opening, tax and total lines. stax holds
            // the name of the tax column being read.
            string date = "", part = "", narc = "", crstr = "", drstr = "", assyear = "", Debit1 = "", Credit1 = "", stax = "";
            bool FontBold;

            TotalDr = TotalCr = 0;

            // Company details are loaded first because the name goes into the headers and
            // Acc_Display_Year can move the start of the period.
            BillCom BillCom = new BillCom(Company_Id, "GETDETAILS");
            string Company_Name = BillCom.Name;

            // pfrom and pto are the start and end years of the period. They are used only to catch
            // a start year that is not before the end year.
            short pfrom = 0;
            short pto = 0;
            pto = 0;

            // An empty Ass_Year keeps the caller's datefrom and dateto. Otherwise the period is
            // rebuilt as a span from 1 April to 31 March.
            if (Ass_Year != "")
            {
                // A bare four-digit year is widened to a span, so "2019" becomes "2019-2020".
                // Convert.ToInt16 throws on a non-numeric year.
                if (Ass_Year.Length == 4)
                {
                    Ass_Year = Ass_Year + "-" + Convert.ToString((Convert.ToInt16(Ass_Year) + 1));
                }

                // With no display year, the period starts on 1 April of the first year of the
                // span, e.g. "01/04/2019" for "2019-2020".
                if (BillCom.Acc_Display_Year == "")
                {
                    datefrom = "01/04/" + Ass_Year.ToString().Split('-')[0].ToString();
                    pfrom = Convert.ToInt16(Ass_Year.ToString().Split('-')[0].ToString());
                }
                else
                {
                    // A company display year replaces the start year. For example,
                    // Acc_Display_Year "2017" with "2019-2020" gives a period from 01/04/2017 to
                    // 31/03/2020.
                    datefrom = "01/04/" + BillCom.Acc_Display_Year;

                    pfrom = Convert.ToInt16(BillCom.Acc_Display_Year);
                }


                // The end always comes from the part after the hyphen. Ass_Year must therefore
                // contain a hyphen by now, or Split('-')[1] throws.
                dateto = "31/03/" + Ass_Year.ToString().Split('-')[1].ToString();
                pto = Convert.ToInt16(Ass_Year.ToString().Split('-')[1].ToString());

                // A start year at or after the end year falls back to one year before the end. For
                // example, display year 2021 with "2019-2020" gives pfrom 2021 and pto 2020, so
                // datefrom becomes 01/04/2019.
                if (pfrom >= pto)
                {
                    datefrom = "01/04/" + Convert.ToString(pto - 1);
                }
            }

            // 10700 is the full row width given to the headers. The six body column widths
            // (1400+1500+3600+1200+1500+1500) and the three total column widths (7700+1500+1500)
            // each add up to it.
            int reportWidth = 10700;
            // This connection serves only the ledger stored procedure; the opening balance is
            // fetched through return_Party_opbalNew.
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTF doc = new RTF();
            // The document is bound to filepath before any page setting or content is written to
            // it.
            doc.Add(ref filepath);
            // The margins are class fields passed by reference, so the values set here stay on the
            // instance after the call returns.
            LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
            doc.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref  shirnk);
            // headerFooter_ledger is called once with true and once with false. Both calls take
            // the resolved datefrom and dateto, so they must come after the year adjustment above.
            headerFooter_ledger(ref doc, true, Company_Name, CodeNo, datefrom, dateto, reportWidth);
            headerFooter_ledger(ref doc, false, Company_Name, CodeNo, datefrom, dateto, reportWidth);
            // The opening balance comes back as one '~'-separated string: index 1 is read as the
            // amount and index 2 as the side. The dates are converted with
            // comanFunc.return_DateFormat before the call.
            opbal = return_Party_opbalNew(CodeNo, Userid, comanFunc.return_DateFormat(datefrom), comanFunc.return_DateFormat(dateto), RowNo, i, Company_Id, "").Split('~');
            DataSet ds = new DataSet();
            // The procedure's first table holds the ledger rows. The code reads columns such as
            // Bill_no, Bill_Date, Bill_id, codeno, Particular, pass_year, ass_year, trnAmount,
            // Debit, Credit and CostCenter, plus the tax, Discount and TDS columns.
            DbCommand dbcmd = db.GetStoredProcCommand("UspBillLedger_Rep");

            db.AddInParameter(dbcmd, "@CodeNo", DbType.String, CodeNo);
            // Session["SoftType"] must be present, because calling ToString on a missing entry
            // throws a NullReferenceException before the query runs.
            db.AddInParameter(dbcmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(dbcmd, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // The archive flag is sent only when the session value is exactly "1"; in every other
            // case the parameter is left off.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(dbcmd, "@ArchiveData", DbType.String, 1);
            }
            // With an empty start date, the dates, Company_Id and Userid are all left off. The
            // procedure then gets only CodeNo, SoftType, the association id and possibly the
            // archive flag.
            if (datefrom != "")
            {
                db.AddInParameter(dbcmd, "@Datefrom", DbType.String, comanFunc.return_DateFormat(datefrom));
                db.AddInParameter(dbcmd, "@Dateto", DbType.String, comanFunc.return_DateFormat(dateto));
                db.AddInParameter(dbcmd, "@Company_Id", DbType.Int32, Company_Id);
                db.AddInParameter(dbcmd, "@Userid", DbType.Int32, Userid);
            }

            // All rows are loaded into memory at once. The loops below index into Tables[0]
            // freely, including looking back at the previous row.
            ds = db.ExecuteDataSet(dbcmd);

            // The body table has six columns: date, narration, particulars, assessment year, debit
            // and credit. Every PrintInTable11 call in the loop passes cells in that order.
            Colwidth = new Int16[6];
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
            // Borders are turned off before the table is added; TopBorder and BottomBorder are
            // class fields and keep this state.
            BottomBorder = false; TopBorder = false;
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Font size and face are set after the table is opened, so they apply to the rows
            // printed into it.
            FontSizeRTF = "9";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            doc.FontName(ref FontName);

            // Reset here so that it reflects only whether the dataset's first row gets merged
            // below.
            pregvalues = false;
            //------------- Set Opening Balance-----------------------
            i = 0;

            // The three nested checks skip the opening line when the amount text is "0", "0.00" or
            // blank. Any other text, such as "0.0", still produces a line.
            if (opbal[1].ToString() != "0")
            {
                if (opbal[1].ToString() != "0.00")
                {
                    if (opbal[1].ToString().Trim() != "")
                    {
                        // The opening line carries only the "Opening Balance" label in the
                        // particulars cell; the date and narration cells stay blank.
                        narc = part = date = "";

                        part = "Opening Balance";

                        // Both sides start at "0", so whichever side is not chosen below shows
                        // zero.
                        crstr = drstr = "0";
                        // Only the text "DR", in any letter case, puts the amount on the debit
                        // side. Anything else, including an empty side, goes to credit.
                        if (opbal[2].ToString().ToUpper() == "DR")
                        {
                            // When staxRound is 1, Math.Round rounds half to even, so 1234.5
                            // becomes 1234 and 1235.5 becomes 1236. The "#######" pattern prints
                            // no decimals and gives an empty string for zero.
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(opbal[1].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                // Without rounding, "#######0.00" prints two decimals and at least
                                // one integer digit, with no grouping, so 1234.5 prints as
                                // "1234.50".
                                openbal = Convert.ToDouble(return_Double(opbal[1].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }

                        }
                        else
                        {
                            // The credit side uses the same rounding and formatting as the debit
                            // side above.
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(opbal[1].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(opbal[1].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }

                        }

                        // This guard keeps row 0 from being read when the result is empty.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // When the first ledger row is itself an opening balance, its amount
                            // is added into this line instead of printing a second opening line.
                            if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]) == "Opening Balance")
                            {
                                pregvalues = true;
                                // The Credit column value is read but then replaced. Only the sign
                                // of Debit decides the side, and a negative debit is treated as a
                                // positive credit.
                                opbaltmp = Convert.ToDouble(return_Double(Convert.ToString(ds.Tables[0].Rows[RowNo]["Debit"])));
                                opcrtmp = Convert.ToDouble(return_Double(Convert.ToString(ds.Tables[0].Rows[RowNo]["Credit"])));

                                if (opbaltmp < 0)
                                {
                                    opcrtmp = Convert.ToDouble(Math.Abs(opbaltmp));
                                    opbaltmp = 0;
                                }
                                else
                                {
                                    opcrtmp = 0;
                                }
                                // A row amount is added only when it differs from the current
                                // side's value, so a row equal to the looked-up balance is not
                                // counted twice. For example, 1000.00 Dr with a row Debit of 250
                                // gives "1250", while a row Debit of 1000 leaves "1000.00".
                                if (opbaltmp != Convert.ToDouble(return_Double(drstr)))
                                {
                                    // The sum is written with plain Convert.ToString, so it loses
                                    // the fixed two-decimal format: "1250" rather than "1250.00".
                                    drstr = Convert.ToString(Convert.ToDouble(return_Double(drstr)) + opbaltmp);
                                }
                                if (opcrtmp != Convert.ToDouble(return_Double(crstr)))
                                {
                                    crstr = Convert.ToString(Convert.ToDouble(return_Double(crstr)) + opcrtmp);
                                }
                            }
                        }

                        // The opening line counts toward the grand totals. Each side's text goes
                        // through return_amtstring and return_Double before it is added.
                        TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));

                        // Each value is preceded by a \\L or \\R tag for its cell. MoveNextRow
                        // must follow each printed row so that the next call fills a new row.
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();

                    }
                }
            }
            //------------- Set Opening Balance-----------------------
            for (RowNo = 0; RowNo <= ds.Tables[0].Rows.Count - 1; RowNo++)
            {
                // Each pass handles one document group. It prints the group's first row, takes in
                // the rows that continue the same document, and then adds tax, discount or TDS
                // lines from the group's last row.
                narc = Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]);

                assyear = part = "";
                // A dataset opening-balance row prints here only if it was not already merged into
                // the opening line; every other row kind always prints.
                if ((narc == "Opening Balance" && pregvalues == false) || narc != "Opening Balance")
                {
                    // Bold is cleared for each main row; it is only switched on for the closing
                    // totals.
                    FontBold = false; doc.FontBold(ref FontBold);
                    // Bill_Date must convert to a date. ToShortDateString formats it with the
                    // current culture.
                    date = Convert.ToDateTime(ds.Tables[0].Rows[RowNo]["Bill_Date"]).ToShortDateString();
                    narc = Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]);
                    // A non-blank cost center is put in front of the narration, inside brackets
                    // with a "Cost Center" label.
                    if (Convert.ToString(ds.Tables[0].Rows[RowNo]["CostCenter"]).Trim() != "")
                    {
                        narc = "Cost Center (" + Convert.ToString(ds.Tables[0].Rows[RowNo]["CostCenter"]) + ") " + narc;
                    }
                    // The particulars cell always ends with pass_year in brackets, even when that
                    // column is empty, which leaves a trailing " ()".
                    part = Convert.ToString(ds.Tables[0].Rows[RowNo]["Particular"]) + " (" + Convert.ToString(ds.Tables[0].Rows[RowNo]["pass_year"]) + ")";

                    // Bills and debit notes show their ass_year and take the debit amount from
                    // trnAmount; other rows use the Debit column. The match is by substring, so
                    // any Bill_no containing "Bill No" qualifies.
                    if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        assyear = Convert.ToString(ds.Tables[0].Rows[RowNo]["ass_year"]);
                        Debit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["trnAmount"]);
                    }
                    else
                    {
                        Debit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["Debit"]);
                    }
                    // Credit notes likewise take ass_year and the credit amount from trnAmount. A
                    // receipt or other row keeps assyear blank.
                    if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        assyear = Convert.ToString(ds.Tables[0].Rows[RowNo]["ass_year"]);
                        Credit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["trnAmount"]);
                    }
                    else
                    {
                        Credit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["Credit"]);
                    }
                    // An opening-balance row carries its sign in Debit1. A negative value is
                    // shown as a positive credit and the debit is cleared; otherwise the credit is
                    // zeroed. The value is read as a double here, so a decimal
                    // value is accepted.
                    if (narc == "Opening Balance")
                    {
                        if (Convert.ToDouble(return_Double(Debit1)) < 0)
                        {
                            Credit1 = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(Debit1))));
                            Debit1 = "0";
                        }
                        else
                        {
                            Credit1 = "0";
                        }

                    }
                    // These totals use the amounts before the rounding below. With staxRound 1,
                    // the totals can therefore hold fractions that the printed cells do not show.
                    TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(Debit1)));
                    TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(Credit1)));
                    // Both amount cells follow the same staxRound choice as the opening line,
                    // including a blank cell for a rounded zero.
                    if (staxRound == 1)
                    {
                        openbal = Math.Round(Convert.ToDouble(return_Double(Debit1)), 0);
                        Debit1 = openbal.ToString("#######");
                        openbal = Math.Round(Convert.ToDouble(return_Double(Credit1)), 0);
                        Credit1 = openbal.ToString("#######");
                    }
                    else
                    {
                        openbal = Convert.ToDouble(return_Double(Debit1));
                        Debit1 = openbal.ToString("#######0.00");
                        openbal = Convert.ToDouble(return_Double(Credit1));
                        Credit1 = openbal.ToString("#######0.00");
                    }

                    // This prints the main line of the group, the only one that shows the date and
                    // narration.
                    RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", assyear, "\\R", Debit1, "\\R", Credit1 }); doc.MoveNextRow();
                }
                // RowNo moves past the printed row so that the inner loop can compare each
                // following row with the one before it.
                RowNo++;
                // Rows are taken into the current group until a row fails the test below or the
                // data ends.
                while (RowNo <= ds.Tables[0].Rows.Count - 1)
                {
                    // A row continues the group when its Bill_id and codeno match the previous row
                    // and both rows contain the same keyword: "Bill No", "Receipt No", "Debit Note
                    // No" or "Credit Note No". A change of keyword starts a new group even for the
                    // same Bill_id.
                    if ((Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_id"]) == Convert.ToString(ds.Tables[0].Rows[RowNo - 1]["Bill_id"])) && (Convert.ToString(ds.Tables[0].Rows[RowNo]["codeno"]) == Convert.ToString(ds.Tables[0].Rows[RowNo - 1]["codeno"]))
                        && (((Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0) && (Convert.ToString(ds.Tables[0].Rows[RowNo - 1]["Bill_no"]).IndexOf("Bill No") >= 0))
                        || (((Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Receipt No") >= 0) && (Convert.ToString(ds.Tables[0].Rows[RowNo - 1]["Bill_no"]).IndexOf("Receipt No") >= 0))
                        || (((Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0) && (Convert.ToString(ds.Tables[0].Rows[RowNo - 1]["Bill_no"]).IndexOf("Debit Note No") >= 0))
                        || ((Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Credit Note No") >= 0) && (Convert.ToString(ds.Tables[0].Rows[RowNo - 1]["Bill_no"]).IndexOf("Credit Note No") >= 0))))))
                    {
                        // Continuation lines blank the date and narration, so only the group's
                        // first line shows them.
                        assyear = "";
                        narc = "";
                        part = "";
                        date = "";

                        part = Convert.ToString(ds.Tables[0].Rows[RowNo]["Particular"]) + " (" + Convert.ToString(ds.Tables[0].Rows[RowNo]["pass_year"]) + ")";

                        // Amounts are chosen as in the main row: trnAmount for bills, debit notes
                        // and credit notes, and Debit or Credit for everything else.
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            narc = "";
                            assyear = Convert.ToString(ds.Tables[0].Rows[RowNo]["ass_year"]);
                            Debit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["trnAmount"]);
                        }
                        else
                        {
                            Debit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["Debit"]);
                        }
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                        {
                            narc = "";
                            assyear = Convert.ToString(ds.Tables[0].Rows[RowNo]["ass_year"]);
                            Credit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["trnAmount"]);
                        }
                        else
                        {
                            Credit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["Credit"]);
                        }

                        // Formatting follows staxRound here as well, before the values are printed
                        // and totalled.
                        if (staxRound == 1)
                        {
                            openbal = Math.Round(Convert.ToDouble(return_Double(Debit1)), 0);
                            Debit1 = openbal.ToString("#######");
                            openbal = Math.Round(Convert.ToDouble(return_Double(Credit1)), 0);
                            Credit1 = openbal.ToString("#######");
                        }
                        else
                        {
                            openbal = Convert.ToDouble(return_Double(Debit1));
                            Debit1 = openbal.ToString("#######0.00");
                            openbal = Convert.ToDouble(return_Double(Credit1));
                            Credit1 = openbal.ToString("#######0.00");
                        }

                        // A continuation line keeps the same six-cell layout, with only the
                        // particulars, assessment year and amounts filled in.
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", assyear, "\\R", Debit1, "\\R", Credit1 }); doc.MoveNextRow();

                        // Unlike the main row, these totals are read back from the formatted text.
                        // With staxRound 1 they therefore add the rounded amounts.
                        TotalDr = TotalDr + Convert.ToDouble(return_Double(Debit1));
                        TotalCr = TotalCr + Convert.ToDouble(return_Double(Credit1));
                    }
                    else
                    {
                        // The first row that does not match ends the group and is left for the
                        // outer loop's next pass.
                        break;
                    }
                    RowNo++;
                }
                // Stepping back leaves RowNo on the group's last row, so the extra lines read from
                // it and the for loop's increment lands on the next group. For example, with rows
                // 0 to 2 in one bill and row 3 in another, the inner loop stops at 3, RowNo
                // becomes 2, and the next pass starts at 3.
                RowNo--;

                // Tax lines are added only for groups whose last row is a bill, debit note or
                // credit note. Each tax is read once from that last row, not summed over the
                // group's rows.
                if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0
                    || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0
                    || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Credit Note No") >= 0
                    )
                {

                    // stax holds a column name, so each tax block below reads the same row through
                    // a different column.
                    stax = "Stax";
                    // A tax line appears only for a positive value. Zero or negative amounts print
                    // nothing and leave the totals unchanged.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())) > 0)
                    {

                        // Tax lines carry only a label in the narration cell and one amount; the
                        // date, particulars and assessment year stay blank.
                        date = ""; narc = "Service Tax"; part = ""; drstr = "";
                        // Bills and debit notes put the tax on the debit side; credit notes put it
                        // on the credit side.
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }
                            // The other side is set to empty rather than "0", so that cell prints
                            // blank and only TotalDr grows.
                            crstr = "";
                            TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }
                            // For credit notes the debit cell stays blank and the tax adds to
                            // TotalCr only.
                            drstr = "";
                            TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));
                        }
                        // The assessment-year cell is always empty on tax lines.
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();
                    }
                    // The taxes always print in a fixed order whatever the data holds: service
                    // tax, SGST, CGST, IGST, then the four cess columns.
                    stax = "SGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())) > 0)
                    {
                        // SGST uses the same side, rounding and totalling rules as the service tax
                        // line.
                        narc = "SGST Tax"; date = ""; part = ""; drstr = "";
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }
                            crstr = "";
                            TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }
                            drstr = "";
                            TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));
                        }
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();
                    }
                    // CGST follows the same rules and prints after SGST when both are positive.
                    stax = "CGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())) > 0)
                    {
                        narc = "CGST Tax"; date = ""; part = ""; drstr = "";
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }
                            crstr = "";
                            TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }
                            drstr = "";
                            TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));
                        }
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();
                    }
                    // IGST is checked independently of SGST and CGST, so a row with all three
                    // positive prints three lines.
                    stax = "IGSTamt";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())) > 0)
                    {
                        narc = "IGST Tax"; date = ""; part = ""; drstr = "";
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }
                            crstr = "";
                            TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }
                            drstr = "";
                            TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));
                        }
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();
                    }
                    // Swcess prints under the label "Swachh Bharat Cess", using the same side
                    // rules as the taxes above.
                    stax = "Swcess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())) > 0)
                    {
                        narc = "Swachh Bharat Cess"; date = ""; part = ""; drstr = "";
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }
                            crstr = "";
                            TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }
                            drstr = "";
                            TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));
                        }
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();
                    }
                    // KKcess prints under the label "Krishi Kalyan Cess".
                    stax = "KKcess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())) > 0)
                    {
                        narc = "Krishi Kalyan Cess"; date = ""; part = ""; drstr = "";
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }

                            crstr = "";
                            TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }
                            drstr = "";
                            TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));
                        }
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();
                    }
                    // EdCess prints under the label "Educational Cess".
                    stax = "EdCess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())) > 0)
                    {
                        date = ""; narc = "Educational Cess"; part = ""; drstr = "";
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }

                            crstr = "";
                            TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }
                            drstr = "";
                            TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));
                        }
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();
                    }
                    // HEdCess is the last tax column checked and prints under the label "HR.
                    // Educational Cess".
                    stax = "HEdCess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())) > 0)
                    {
                        date = ""; narc = "HR. Educational Cess"; part = ""; drstr = "";
                        if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                drstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                drstr = openbal.ToString("#######0.00");
                            }

                            crstr = "";
                            TotalDr = TotalDr + Convert.ToDouble(return_Double(return_amtstring(drstr)));
                        }
                        else
                        {
                            if (staxRound == 1)
                            {
                                openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString())), 0);
                                crstr = openbal.ToString("#######");
                            }
                            else
                            {
                                openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo][stax].ToString()));
                                crstr = openbal.ToString("#######0.00");
                            }

                            drstr = "";
                            TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(crstr)));
                        }
                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", "", "\\R", drstr, "\\R", crstr }); doc.MoveNextRow();
                    }
                }

                // Receipt groups instead get discount and TDS lines, read from the group's last
                // row.
                if (Convert.ToString(ds.Tables[0].Rows[RowNo]["Bill_no"]).IndexOf("Receipt No") >= 0)
                {
                    // A positive discount always goes to the credit side and to TotalCr; the debit
                    // cell is left blank.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo]["Discount"].ToString())) > 0)
                    {
                        // The assessment-year cell is cleared as well, so the discount line shows
                        // only its label and amount.
                        date = ""; narc = "Discount"; part = ""; assyear = ""; Debit1 = "";
                        Credit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["Discount"]);
                        if (staxRound == 1)
                        {
                            openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo]["Discount"].ToString())), 0);
                            Credit1 = openbal.ToString("#######");
                        }
                        else
                        {
                            openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo]["Discount"].ToString()));
                            Credit1 = openbal.ToString("#######0.00");
                        }

                        TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(Credit1)));

                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", assyear, "\\R", Debit1, "\\R", Credit1 }); doc.MoveNextRow();
                    }
                    // TDS is handled like the discount: credit side only, shown only when
                    // positive, and printed after the discount line.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo]["TDS"].ToString())) > 0)
                    {
                        date = ""; narc = "TDS"; part = ""; assyear = ""; Debit1 = "";
                        Credit1 = Convert.ToString(ds.Tables[0].Rows[RowNo]["TDS"]);

                        if (staxRound == 1)
                        {
                            openbal = Math.Round(Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo]["TDS"].ToString())), 0);
                            Credit1 = openbal.ToString("#######");
                        }
                        else
                        {
                            openbal = Convert.ToDouble(return_Double(ds.Tables[0].Rows[RowNo]["TDS"].ToString()));
                            Credit1 = openbal.ToString("#######0.00");
                        }
                        TotalCr = TotalCr + Convert.ToDouble(return_Double(return_amtstring(Credit1)));

                        RTFFunc.PrintInTable11(ref doc, new object[] { "\\L", date, "\\L", narc, "\\L", part, "\\L", assyear, "\\R", Debit1, "\\R", Credit1 }); doc.MoveNextRow();
                    }
                }
            }

            // A second, three-column table holds the totals row. Its first column is as wide as
            // the first four body columns (1400+1500+3600+1200 = 7700), so the two totals sit
            // under the debit and credit columns.
            TopBotBothBorder = 3;
            Colwidth = new Int16[3];
            RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
            // TopLineDisplay lists columns 2 and 3. It and TopBotBothBorder are class fields and
            // keep these values after the call.
            TopLineDisplay = new Int16[2];
            RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 2, 3 });
            BottomBorder = false; TopBorder = false;
            FontSizeRTF = "9";
            doc.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            doc.FontName(ref FontName);
            doc.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Bold is turned on only for the totals row.
            FontBold = true; doc.FontBold(ref FontBold);
            FontBold = true; doc.FontBold(ref FontBold);
            // The net balance is credit minus debit. A positive result is labelled Cr; anything
            // else is labelled Dr and shown as its absolute value.
            openbal = TotalCr - TotalDr;

            // For example, TotalDr 5000 and TotalCr 3200 give -1800, which prints as "1800.00 Dr".
            // An exact zero also falls to Dr, and with staxRound 1 it prints no digits.
            if (openbal > 0)
            {
                if (staxRound == 1)
                {
                    openbal = Math.Round(Convert.ToDouble(return_Double(openbal.ToString())), 0);
                    drstr = "Grand Total      " + openbal.ToString("#######") + " Cr ";
                }
                else
                {
                    openbal = Convert.ToDouble(return_Double(openbal.ToString()));
                    drstr = "Grand Total      " + openbal.ToString("#######0.00") + " Cr ";
                }
            }
            else
            {
                if (staxRound == 1)
                {
                    openbal = Math.Round(Convert.ToDouble(return_Double(Math.Abs(openbal).ToString())), 0);
                    drstr = "Grand Total      " + openbal.ToString("#######") + " Dr ";
                }
                else
                {
                    openbal = Math.Abs(openbal);
                    openbal = Convert.ToDouble(return_Double(openbal.ToString()));
                    drstr = "Grand Total      " + openbal.ToString("#######0.00") + " Dr ";
                }
            }

            // narc and part are reused to hold the formatted debit and credit totals for the last
            // two cells.
            narc = Convert.ToString(TotalDr);
            part = Convert.ToString(TotalCr);
            if (staxRound == 1)
            {
                openbal = Math.Round(Convert.ToDouble(return_Double(narc)), 0);
                narc = openbal.ToString("#######");
                openbal = Math.Round(Convert.ToDouble(return_Double(part)), 0);
                part = openbal.ToString("#######");
            }
            else
            {
                openbal = Convert.ToDouble(return_Double(narc));
                narc = openbal.ToString("#######0.00");
                openbal = Convert.ToDouble(return_Double(part));
                part = openbal.ToString("#######0.00");
            }

            // Each cell is tagged \\R and \\B. The first holds the grand-total label with the net
            // balance, and the others hold the debit and credit totals.
            RTFFunc.PrintInTable11(ref doc, new object[] { "\\R", "\\B", drstr, "\\R", "\\B", narc, "\\R", "\\B", part }); doc.MoveNextRow();


            // The totals table is ended before the document is closed, and the method returns
            // CloseRTFweb's result.
            doc.EndTable();
            return comanFunc.CloseRTFweb(ref doc);
        }



        #endregion ledger
    }
}
