/*
 * Builds figures and RTF output for ledger and SMS reports. Two methods ask a stored procedure for
 * a party's ledger and reduce it to one net-balance string of the form "Grand Total~amount~Cr" or
 * "~Dr": one sums every row itself and the other takes a ready difference. Print_SmsReport reads
 * the SMS queue for a date range and writes it as a numbered four-column table into an RTF file,
 * with headerFooter_SMSReport drawing the page header. headerFooter_BillAmountGroupwise draws a
 * wide header whose year columns are shortened by return_assYearProper. All of them share
 * class-level fields such as cmd2, staxRound, Colwidth, the border flags and the font fields, so
 * the values one call leaves behind are seen by the next.
 */
using System;
using System.Data;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using RTFDoc;
using CalriMex;
using CO_DocLib;
using System.Web.UI.HtmlControls;
using Bill_Printing;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns the party's net ledger balance as "Grand Total~&lt;amount&gt;~Cr|Dr". It fills a
        /// DataSet from UspBillLedger_Rep and walks its rows in groups of consecutive rows that
        /// share a Bill_id. Each row's debit-side amount goes into lGrandTotal_dr and its
        /// credit-side amount into lGrandTotal_cr. Tax, discount and TDS amounts are read once per
        /// group, from the group's last row. The labels held in strDebit along the way are not
        /// returned; only the two totals reach the result.
        /// </summary>
        private string return_Party_opbal(string CodeNo, int Userid, string datefrom, string dateto, int ascDsc, int costcenter, int Company_Id, string scase)
        {

            int i;
            double lGrandTotal_dr, lGrandTotal_cr;
            // Two running sums in double: lGrandTotal_dr collects the debit side (bill amounts,
            // Debit column, taxes) and lGrandTotal_cr the credit side (Credit column, negative
            // opening balance, discount, TDS).
            lGrandTotal_dr = lGrandTotal_cr = 0;
            clsComman speedyFunc = new clsComman();

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

            string strDebit, strCredit, strBalance;

            DataSet ds = new DataSet();
            lGrandTotal_dr = lGrandTotal_cr = 0;
            // An empty scase is sent as "0", so the procedure never receives an empty string for
            // this parameter.
            if (scase == "")
            {
                scase = "0";
            }

            // cmd2 is a class-level field, not a local, so this call replaces whatever command the
            // field held before.
            cmd2 = db.GetStoredProcCommand("UspBillLedger_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session["SoftType"] must be set, because ToString() on a missing session value
            // throws a NullReferenceException before the procedure runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            // @Dateto always receives an empty string here; the dateto argument of this method is
            // not passed to the procedure.
            db.AddInParameter(cmd2, "@Dateto", DbType.String, "");
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "Ledgercomp");
            db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            // The association id comes from the current user's settings, not from the arguments.
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

            // For Archiving (start)
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // For Archiving (end)
            if (Company_Id > 0)
            {
                db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            }

            // CommandTimeout is in seconds, so 500000 allows the procedure roughly 139 hours
            // before ADO.NET gives up.
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);
            DataView dv = new DataView();
            // A freshly filled table's DefaultView has no sort or filter, so dv[i] and
            // ds.Tables[0].Rows[i] refer to the same row; the group test in the inner loop depends
            // on this.
            dv = ds.Tables[0].DefaultView;
            // Each pass handles one group: it processes the group's first row here, lets the inner
            // while loop consume the following rows with the same Bill_id, and then adds that
            // group's taxes or deductions.
            for (i = 0; i <= dv.Count - 1; i++)
            {
                // strDebit keeps the Bill_no text only so the "Opening Balance" test below can
                // recognise that row.
                strDebit = Convert.ToString(dv[i]["Bill_no"]);
                strCredit = strBalance = "0";
                // Rows whose Bill_no contains "Bill No" take their debit amount from trnAmount;
                // every other row, the opening balance included, takes it from the Debit column.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0)
                {
                    // With staxRound 1 the amount is rounded to a whole number before it is
                    // formatted. Math.Round rounds halves to even by default, so 10.5 becomes 10
                    // and 11.5 becomes 12. The "#######" format prints nothing at all for zero.
                    if (staxRound == 1)
                    {
                        strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        strCredit = Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())).ToString("#######0.00");
                    }
                }
                else
                {
                    if (staxRound == 1)
                    {
                        strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        strCredit = Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())).ToString("#######0.00");
                    }
                }

                // The Credit column always feeds the credit side, for bills and receipts alike.
                if (staxRound == 1)
                {
                    strBalance = Math.Round(Convert.ToDouble(return_Double(dv[i]["Credit"].ToString())), 0).ToString("#######");
                }
                else
                {
                    strBalance = Convert.ToDouble(return_Double(dv[i]["Credit"].ToString())).ToString("#######0.00");
                }

                // The opening balance row is moved to one side by its sign. Its Credit column
                // value, read just above, is discarded in both branches.
                if (strDebit == "Opening Balance")
                {
                    // Worked example: an opening Debit of -500 ends as strCredit "0" and
                    // strBalance "500", so the negative opening balance counts as 500 on the
                    // credit side. An opening Debit of 300 stays on the debit side with a credit
                    // of 0.
                    if (Convert.ToDouble(return_Double(strCredit)) < 0)
                    {
                        if (staxRound == 1)
                        {
                            strBalance = Math.Round(Math.Abs(Convert.ToDouble(return_Double(strCredit))), 0).ToString("#######");
                        }
                        else
                        {
                            strBalance = Math.Abs(Convert.ToDouble(return_Double(strCredit))).ToString("#######0.00");
                        }
                        strCredit = "0";
                    }
                    else
                    {
                        strBalance = "0";
                    }
                }

                // The totals are summed from the formatted strings, not from the raw doubles, so
                // any rounding is applied per row. With staxRound 1, two rows of 10.4 each add up
                // to 20, not to 20.8 rounded to 21.
                lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                lGrandTotal_cr = lGrandTotal_cr + Convert.ToDouble(return_Double(strBalance));


                // Consumes the following rows for as long as their Bill_id equals the previous
                // row's. The loop stops at the end of the table or at the first row of a new
                // group, so i then points one past the current group.
                while (true)
                {
                    i++;
                    if (i > ds.Tables[0].Rows.Count - 1)
                        break;
                    // Each row is compared with the row just before it, not with the group's first
                    // row. This is correct only because the rows of one Bill_id come out of the
                    // procedure next to each other.
                    if (Convert.ToString(dv[i]["Bill_id"]) != Convert.ToString(ds.Tables[0].Rows[i - 1]["Bill_id"]))
                        break;
                    strDebit = "";
                    strCredit = "0";
                    // Continuation rows use the same column choice as the first row: trnAmount for
                    // bill rows and Debit otherwise. They skip the opening-balance adjustment,
                    // which applies only to the group's first row.
                    if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0)
                    {
                        strDebit = Convert.ToString(dv[i]["Particular"] == null ? "" : dv[i]["Particular"]);
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())).ToString("#######0.00");
                        }
                    }
                    else
                    {
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())).ToString("#######0.00");
                        }
                    }

                    if (staxRound == 1)
                    {
                        strBalance = Math.Round(Convert.ToDouble(return_Double(dv[i]["Credit"].ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        strBalance = Convert.ToDouble(return_Double(dv[i]["Credit"].ToString())).ToString("#######0.00");
                    }
                    // Every continuation row adds its debit-side and credit-side amounts to the
                    // running totals.
                    lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                    lGrandTotal_cr = lGrandTotal_cr + Convert.ToDouble(return_Double(strBalance));

                }
                // Steps back to the group's last row so the tax columns are read from it; the for
                // loop's i++ then lands on the next group's first row. Trace for Bill_ids A, A, B:
                // row 0 is handled first, row 1 is consumed, the loop breaks at 2, i becomes 1,
                // and the next pass starts at 2.
                i--;
                // For a bill group, each positive tax column on the last row (SGST, CGST, IGST,
                // Stax, EdCess, HEdCess) is added once to the debit total. Zero or negative tax
                // values are not added.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0)
                {
                    if (Convert.ToDouble(return_Double(dv[i]["SGSTamt"].ToString())) > 0)
                    {
                        strDebit = "SGST";
                        strCredit = "0";
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["SGSTamt"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["SGSTamt"].ToString())).ToString("#######0.00");
                        }
                        // strBalance is blanked for tax lines because a tax adds only to the debit
                        // side.
                        strBalance = "";
                        lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["CGSTamt"].ToString())) > 0)
                    {
                        strDebit = "CGST";
                        strCredit = "0";
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["CGSTamt"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["CGSTamt"].ToString())).ToString("#######0.00");
                        }
                        strBalance = "";
                        lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["IGSTamt"].ToString())) > 0)
                    {
                        strDebit = "IGST";
                        strCredit = "0";
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["IGSTamt"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["IGSTamt"].ToString())).ToString("#######0.00");
                        }
                        strBalance = "";
                        lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())) > 0)
                    {
                        strDebit = "Service Tax";
                        strCredit = "0";
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())).ToString("#######0.00");
                        }
                        strBalance = "";
                        lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())) > 0)
                    {
                        strDebit = "Service Tax";
                        strCredit = "0";
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())).ToString("#######0.00");
                        }
                        strBalance = "";
                        lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                    }
                    // The cess amounts follow the same rule as the taxes above: they count only
                    // when positive and only on the debit side.
                    if (Convert.ToDouble(return_Double(dv[i]["EdCess"].ToString())) > 0)
                    {
                        strDebit = "Educational Cess";
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["EdCess"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["EdCess"].ToString())).ToString("#######0.00");
                        }
                        lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                        strBalance = "";
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["HEdCess"].ToString())) > 0)
                    {
                        strDebit = "HR. Educational Cess";
                        if (staxRound == 1)
                        {
                            strCredit = Math.Round(Convert.ToDouble(return_Double(dv[i]["HEdCess"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strCredit = Convert.ToDouble(return_Double(dv[i]["HEdCess"].ToString())).ToString("#######0.00");
                        }
                        strBalance = "";
                        lGrandTotal_dr = lGrandTotal_dr + Convert.ToDouble(return_Double(strCredit));
                    }

                }


                // For a receipt group, a positive Discount on the last row counts on the credit
                // side, just as the received amount does.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0)
                {
                    if (Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())) > 0)
                    {
                        strDebit = "Discount";
                        strCredit = "";
                        if (staxRound == 1)
                        {
                            strBalance = Math.Round(Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strBalance = Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())).ToString("#######0.00");
                        }
                        lGrandTotal_cr = lGrandTotal_cr + Convert.ToDouble(return_Double(strBalance));
                    }
                }

                // A positive TDS on a receipt's last row is likewise added to the credit total.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0)
                {
                    if (Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())) > 0)
                    {
                        strDebit = "TDS";
                        strCredit = "";
                        if (staxRound == 1)
                        {
                            strBalance = Math.Round(Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            strBalance = Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())).ToString("#######0.00");
                        }

                        lGrandTotal_cr = lGrandTotal_cr + Convert.ToDouble(return_Double(strBalance));
                    }
                }

            }
            // The net is credit minus debit: a positive result means the party is in credit and
            // any other result means it is in debit.
            double lGrand_total = lGrandTotal_cr - lGrandTotal_dr;

            strDebit = "Grand Total~0~";
            // A net of exactly zero takes the Dr branch, so it prints as "Grand Total~0.00~Dr", or
            // as "Grand Total~~Dr" when staxRound is 1, because the all-'#' format prints nothing
            // for zero.
            if (lGrand_total > 0)
            {
                if (staxRound == 1)
                {
                    // The "########" format drops the fraction and rounds, so with staxRound 1 a
                    // net of 1234.6 appears as "Grand Total~1235~Cr".
                    strDebit = "Grand Total~" + lGrand_total.ToString("########") + "~Cr";
                }
                else
                {
                    strDebit = "Grand Total~" + lGrand_total.ToString("#######0.00") + "~Cr";
                }
            }
            else
            {
                if (staxRound == 1)
                {
                    // The Dr amount is printed as its absolute value; the sign is carried only by
                    // the "~Dr" suffix. A net of -750.25 gives "Grand Total~750.25~Dr" when
                    // staxRound is not 1.
                    strDebit = "Grand Total~" + Math.Abs(lGrand_total).ToString("########") + "~Dr";
                }
                else
                {
                    strDebit = "Grand Total~" + Math.Abs(lGrand_total).ToString("########0.00") + "~Dr";
                }
            }
            // Callers split the result on '~' into a label, an amount and a Cr/Dr marker.
            return strDebit;
        }

        /// <summary>
        /// Returns the same "Grand Total~amount~Cr|Dr" string as return_Party_opbal, but takes the
        /// balance ready-made from the "diff" column of the first row that UspBillLedgeropbal_Rep
        /// returns. It does not walk the rows itself. Any exception raised along the way is
        /// rethrown as a new Exception.
        /// </summary>
        private string return_Party_opbalNew(string CodeNo, int Userid, string datefrom, string dateto, int ascDsc, int costcenter, int Company_Id, string scase)
        {
            try
            {

                clsComman speedyFunc = new clsComman();

                Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                string strDebit;
                DataSet ds = new DataSet();
                if (scase == "")
                {
                    scase = "0";
                }
                // The parameters match return_Party_opbal except that @cmsassid is not sent.
                // @Dateto is again always empty, and the rules for archive and company are the
                // same.
                cmd2 = db.GetStoredProcCommand("UspBillLedgeropbal_Rep");
                db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
                db.AddInParameter(cmd2, "@Dateto", DbType.String, "");
                db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                db.AddInParameter(cmd2, "@ReportType", DbType.String, "Ledgercomp");
                db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
                db.AddInParameter(cmd2, "@scase", DbType.String, scase);


                // For Archiving (start)
                if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                {
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                }
                // For Archiving (end)
                if (Company_Id > 0)
                {
                    db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
                }
                cmd2.CommandTimeout = 500000;
                ds = db.ExecuteDataSet(cmd2);
                DataView dv = new DataView();

                dv = ds.Tables[0].DefaultView;
                double lGrand_total = 0;
                // Only the first row's "diff" is read, so any further rows are ignored. With no
                // rows lGrand_total stays 0, and the result is the Dr form of zero.
                if (dv.Count > 0)
                {
                    if (staxRound == 1)
                    {
                        strDebit = Math.Round(Convert.ToDouble(return_Double(dv[0]["diff"].ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        strDebit = Convert.ToDouble(return_Double(dv[0]["diff"].ToString())).ToString("#######0.00");
                    }
                    // The diff is formatted, possibly rounded, and then parsed back. With
                    // staxRound 1 a diff of 99.6 becomes 100 before its sign is checked.
                    lGrand_total = Convert.ToDouble(return_Double(strDebit.ToString()));
                }
                strDebit = "Grand Total~0~";
                // The same sign rule applies as before: positive values are Cr, while zero and
                // negative values are Dr with the absolute amount.
                if (lGrand_total > 0)
                {
                    if (staxRound == 1)
                    {
                        strDebit = "Grand Total~" + lGrand_total.ToString("########") + "~Cr";
                    }
                    else
                    {
                        strDebit = "Grand Total~" + lGrand_total.ToString("#######0.00") + "~Cr";
                    }
                }
                else
                {
                    if (staxRound == 1)
                    {
                        strDebit = "Grand Total~" + Math.Abs(lGrand_total).ToString("########") + "~Dr";
                    }
                    else
                    {
                        strDebit = "Grand Total~" + Math.Abs(lGrand_total).ToString("########0.00") + "~Dr";
                    }
                }
                return strDebit;
            }
            catch (Exception ex)
            {
                // The new exception's message holds only the original stack trace text. The
                // original message and the exception itself are not attached as an inner
                // exception.
                throw new Exception("Retrun_Party_opBalNew " + ex.StackTrace);
            }
        }

        #region "ProcessReceivedqrReport"


        #region "Print_SmsReport"
        /// <summary>
        /// Writes the SMS queue for a date range as an RTF table at filepath and returns whatever
        /// CloseRTFweb gives back. extpara must hold at least four '~'-separated parts: the two
        /// dates shown in the header, then the from and to dates sent to the query. Fewer parts
        /// throw an IndexOutOfRangeException.
        /// </summary>
        public string Print_SmsReport(string filepath, string extpara)
        {

            // An existing file at filepath is deleted first, so each call starts a fresh document
            // at that path.
            if ((!string.IsNullOrEmpty(filepath)))
            {
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
            }
            string[] chkstr = extpara.Split('~');
            chkstr = extpara.Split('~');
            // Example: "01/04~30/04~2024-04-01~2024-04-30" produces the header text "(01/04 To
            // 30/04)". The last two parts are sent to the query.
            extpara = "(" + chkstr[0] + " To " + chkstr[1] + ")";

            RTF mrtf = new RTF();
            // filepath is passed by ref, so the RTF object may change the string this method
            // holds.
            mrtf.Add(ref filepath);
            LeftMargin = "0.25";
            RightMargin = "0.25";
            TopMargin = "0.25";
            BotMargin = "0.25";
            // The page settings use the class-level orientation and layout fields together with
            // the four 0.25 margins set just above.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // The header is written twice with the same content: fPage true opens the general
            // header and false opens the first-page header, so the first page and the later pages
            // carry the same heading.
            headerFooter_SMSReport(ref mrtf, true, extpara);
            headerFooter_SMSReport(ref mrtf, false, extpara);
            // The font is set to 9-point Arial again after the headers, because
            // headerFooter_SMSReport leaves the shared font at 10 points.
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);

            DataSet ds = null;

            string strSno, strMobile, strMesage, strDate;
            strSno = strMobile = strMesage = strDate = "";
            int i = 1;


            // The procedure receives the current database name as @sMasterD, together with the two
            // query dates as strings and fixed values for @softid and @instsms.
            string sMastername = CalriMex.DBConnect.GetDbName();
            string dtfrom = chkstr[2];
            string dtto = chkstr[3];
            cmd2 = db.GetStoredProcCommand("usp_Mst_getSMSQueue");
            db.AddInParameter(cmd2, "@sMasterD", System.Data.DbType.String, sMastername);
            db.AddInParameter(cmd2, "@dtfrom", System.Data.DbType.String, dtfrom);
            db.AddInParameter(cmd2, "@dtto", System.Data.DbType.String, dtto);
            db.AddInParameter(cmd2, "@softid", System.Data.DbType.Int16, 1);
            db.AddInParameter(cmd2, "@instsms", System.Data.DbType.Int16, 0);
            ds = db.ExecuteDataSet(cmd2);



            // The body column widths match the column-heading table at the end of
            // headerFooter_SMSReport, so the data lines up under "S.No.", "Mobile", "Message" and
            // "Sending Date".
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 1500, 7000, 1400 }));
            // The shared border flags are cleared here because the header leaves TopBorder and
            // BottomBorder set to true; without this reset the body rows would be drawn with those
            // borders.
            BottomBorder = false;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            int j = 0;
            DataTable dt = new DataTable("TblGrd");
            // One table row is written per queued SMS. If the procedure returns no rows, the table
            // is empty and only the header appears.
            for (j = 0; j <= ds.Tables[0].Rows.Count - 1; j++)
            {

                // The serial number comes from i, which starts at 1 and moves in step with j, so
                // it always equals j + 1.
                strSno = i.ToString();
                strMobile = ds.Tables[0].Rows[j]["Tomobile"].ToString();
                strMesage = ds.Tables[0].Rows[j]["Message"].ToString();
                strDate = ds.Tables[0].Rows[j]["DeliveryTime"].ToString();
                // A non-empty DeliveryTime is shortened to the server's short date format, and an
                // empty one stays blank. A value that cannot be parsed makes Convert.ToDateTime
                // throw a FormatException.
                if (strDate != "")
                {
                    strDate = Convert.ToDateTime(strDate).ToShortDateString();
                }

                // PrintInTable11 takes alignment codes and cell texts in alternating pairs, one
                // pair per column: centre, left, left, centre.
                RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", strSno, @"\L", strMobile, @"\L", strMesage, @"\C", strDate });
                mrtf.MoveNextRow();
                i++;
            }

            mrtf.EndTable();
            return comanFunc.CloseRTFweb(ref mrtf);
        }

        /// <summary>
        /// Writes the SMS report header into mrtf. It shows the organisation name, today's date,
        /// the page number, the "SMS sending Report" title with the extra range text, and the bold
        /// column headings. Each header table is opened and ended here, and the method finishes
        /// with HeaderEnd. It changes the shared column-width, border and font fields, which the
        /// caller reads afterwards.
        /// </summary>
        private void headerFooter_SMSReport(ref RTF mrtf, bool fPage, string extra)
        {
            // Convert.ToInt16 turns a missing session UserId into 0, so the lookups below then
            // query UserId=0.
            int userid = Convert.ToInt16(System.Web.HttpContext.Current.Session["UserId"]);
            string orgname = "";
            // The user's own RegisteredName is used only when a tax-setup row exists for the user
            // and its opt_Mst_indi is above 1. In every other case the name comes from the row
            // with UserId -1.
            if (Convert.ToInt16(Func.ExecuteScalerQuery("Select count(opt_Mst_indi) From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userid) + "").Trim()) > 0)
            {
                if (Convert.ToInt16(Func.ExecuteScalerQuery("Select opt_Mst_indi From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userid) + "").Trim()) > 1)
                {
                    orgname = Func.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userid) + "").Trim();
                }
                else
                {
                    // The name from the UserId -1 row is not trimmed, unlike the user-specific
                    // name above.
                    orgname = Func.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
                }
            }
            else
            {
                orgname = Func.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
            }

            // The true case opens the header used on every page, and the false case opens the
            // header for the first page only.
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            // The header starts with a single borderless column 10700 wide, 300 high, holding the
            // centred bold organisation name and then the left-aligned date.
            RTFFunc.DefineArray(ref Colwidth, new object[] { 10700 });
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            bool bold;
            string tmphdr_txt = orgname;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", tmphdr_txt });
            mrtf.MoveNextRow();

            // The date is the server's current day in its short date format, not either date of
            // the report range.
            tmphdr_txt = "Date : " + DateTime.Today.ToShortDateString();
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\L", @"\B", tmphdr_txt });
            mrtf.MoveNextRow();

            // This is a two-column row: "Page No." right-aligned in the wide cell, then the
            // page-number field centred in the narrow one. DArrwid transforms these widths just as
            // it does for the body table.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 9600, 1100 }));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bold = true;
            mrtf.FontBold(ref bold);
            tmphdr_txt = "Page No.";
            mrtf.TypeTableText(ref tmphdr_txt);
            mrtf.Alignment("C");
            tmphdr_txt = "";
            // AddPageNo inserts the page-number field into the current cell, so each printed page
            // shows its own number.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref tmphdr_txt);
            mrtf.MoveNextRow();

            mrtf.EndTable();


            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { 10700 });
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The title combines the fixed text with the "(from To to)" range built by
            // Print_SmsReport.
            tmphdr_txt = "SMS sending Report " + extra;
            RTFFunc.DefineArray(ref Colwidth, new object[] { 10700 });
            TopBorder = false;
            // The title row gets a bottom border, which sets it apart from the column headings
            // below it.
            BottomBorder = true;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", tmphdr_txt });
            mrtf.MoveNextRow();



            // The column headings use the same four widths as the body table, with borders above
            // and below. Both flags are still true when the method returns.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 800, 1500, 7000, 1400 }));
            BottomBorder = true;
            TopBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bold = true;
            mrtf.FontBold(ref bold);

            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", "S.No.", @"\C", "Mobile", @"\C", "Message", @"\C", "Sending Date" });
            mrtf.MoveNextRow();

            mrtf.EndTable();
            mrtf.HeaderEnd();

        }
        #endregion

        /// <summary>
        /// Writes a wide-page header for a group-wise bill amount report: the centred bold title
        /// Extrapara, a page-number row, and an eight-column heading row. The last five headings
        /// are built from a1 to a5 by return_assYearProper, so each of those must contain a '-'
        /// followed by at least two characters.
        /// </summary>
        private void headerFooter_BillAmountGroupwise(ref RTF mrtf, bool fPage, string Extrapara, string a1, string a2, string a3, string a4, string a5)
        {
            if (fPage == true)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }
            string tmphdr_txt, cash, bank, Fromdesc, Todesc, Totaldesc, creditcomp, prorateexp;
            Fromdesc = Todesc = Totaldesc = creditcomp = prorateexp = cash = bank = tmphdr_txt = "";



            Colwidth = new short[1];
            // The title cell is 15800 wide and uses 14-point Courier, wider than the 10700 of the
            // SMS header, so it suits a wider page layout.
            RTFFunc.DefineArray(ref Colwidth, new object[] { 15800 });
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            mrtf.FontName(ref FontName);

            tmphdr_txt = Extrapara;
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\C", @"\B", tmphdr_txt });

            mrtf.MoveNextRow();

            mrtf.EndTable();

            Colwidth = new short[2];
            // The page-number row reuses the border flags that were set to false for the title
            // table above.
            RTFFunc.DefineArray(ref Colwidth, new object[] { 14600, 15800 });

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            bool bold = true;
            mrtf.FontBold(ref bold);
            mrtf.Alignment("R");

            tmphdr_txt = "Page No.";
            mrtf.TypeTableText(ref tmphdr_txt);

            mrtf.Alignment("C");
            tmphdr_txt = "";

            mrtf.AddPageNo();
            mrtf.TypeTableText(ref tmphdr_txt);
            mrtf.MoveNextRow();

            mrtf.EndTable();





            Colwidth = new short[8];
            // There are eight columns: Code, Name, Company and the five year headings. Only the
            // bottom border is drawn, under the heading row.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1200, 7100, 1500, 1200, 1200, 1200, 1200, 1200 }));
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            bold = true;
            mrtf.FontBold(ref bold);
            tmphdr_txt = "Code";
            string name = "Name";
            string tour = "Company";
            string TourFrom = return_assYearProper(a1);
            string TourTo = return_assYearProper(a2);
            string TourTotal = return_assYearProper(a3);
            string PayTourExp = return_assYearProper(a4);
            string PageRtnTour = return_assYearProper(a5);
            // Code, Name and Company are left-aligned, and the five year headings are
            // right-aligned above the amount columns.
            RTFFunc.PrintInTable11(ref mrtf, new object[] { @"\L", tmphdr_txt, @"\L", name, @"\L", tour, @"\R", TourFrom, @"\R", TourTo, @"\R", TourTotal, @"\R", PayTourExp, @"\R", PageRtnTour });
            mrtf.MoveNextRow();

            mrtf.EndTable();
            mrtf.HeaderEnd();
        }


        /// <summary>
        /// Shortens a "first-second" range by keeping the first part whole and dropping the first
        /// two characters of the second. It needs a '-' in the text and at least two characters
        /// after it. Without a '-', a[1] throws an IndexOutOfRangeException; with fewer than two
        /// characters after it, Substring throws an ArgumentOutOfRangeException.
        /// </summary>
        private string return_assYearProper(string a1)
        {
            string[] a = a1.Split('-');
            // Example: "2019-2020" splits into "2019" and "2020" and returns "2019-20". Any text
            // after a second '-' is dropped.
            return a[0] + "-" + a[1].Substring(2);
        }

        #endregion




    }
}
