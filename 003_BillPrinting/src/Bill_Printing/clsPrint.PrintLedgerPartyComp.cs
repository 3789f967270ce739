/*
 * Builds a ledger report for one party code over a date range. It writes either an RTF document or
 * a four-column DataTable for Excel export, and the class-level ExcelFlag picks which one. When
 * the company setting Print_LedgerF2 is 1, the whole job goes to clsBillPrintLedgerNew. Otherwise
 * it runs UspBillLedger_Rep and may print an opening-balance row first. It then walks the rows,
 * grouping consecutive rows of one bill and document type, and adds tax, discount and TDS lines
 * under each group. Running debit and credit totals in m and n feed a closing Grand Total row
 * whose sign picks Cr or Dr.
 */
using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CO_DocLib;
using RTFDoc;
using CalriMex.Function;
using System.Data;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// In RTF mode this returns the string from comanFunc.CloseRTFweb. In Excel mode it returns
        /// an empty string and leaves the table and header texts in session keys instead. It reads
        /// and changes many class-level fields (cmd2, Colwidth, TopLineDisplay, TopBotBothBorder,
        /// font and margin fields), so values set here remain on the instance after it returns.
        /// </summary>
        public string Print_LedgerPartyComp(string filepath, string CodeNo, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            // Stays empty on the Excel path, because only the RTF branch at the end assigns it.
            string rtnc="";        
            // Filled only when ExcelFlag is nonzero. Its columns z1 to z4 hold date, particulars,
            // debit and credit in that order, matching each PrintInTable11 call.
            DataTable dtb = new DataTable("TblGrd");
            // The company details loaded here supply both the delegation switch checked next and
            // the company name used in the headers.
            BillCom bilom = new BillCom(Company_Id, "GETDETAILS");
            clsBillPrintLedgerNew newObj;
            // The check runs before any date reformatting, so the newer printer gets the dates
            // exactly as the caller passed them.
            if (bilom.Print_LedgerF2 == 1)
            {
                 newObj= new clsBillPrintLedgerNew();
                 return newObj.Print_LedgerPartyComp(filepath, CodeNo, Userid, Company_Id, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase);
            }
            #region "dac declare"
            string cmpname;
           // m sums every debit and n every credit that the report shows: the opening balance,
           // group rows, continuation rows and tax, discount and TDS lines. Their difference gives
           // the Grand Total.
           double m = 0, n = 0;              
            int wid1, wid2, wid3, wid4, widtot;
            bool bol;
            string[] strpb;
            


            // Reused twice: first to split the procedure's own opening row into debit and credit,
            // and later to hold the net balance n minus m.
            double xp1, xp2;

            #endregion
            Database db;
            // Set to true when the procedure's first row is its own "Opening Balance" and has been
            // merged into the computed opening row. The main loop then skips that row so it isn't
            // printed twice.
            bool Firstblank = false;
            m = 0;
            n = 0;
            new clsComman();
          
            // Empty dates are left empty and pass to the procedure and the Excel header as they
            // are; only non-empty values go through return_DateFormat.
            if (datefrom != "")
                datefrom =comanFunc.return_DateFormat(datefrom);
            if (dateto != "")
                dateto = comanFunc.return_DateFormat(dateto);

            cmpname = bilom.Name;

            // The four widths add up to widtot = 1400 + 5100 + 1500 + 1500 = 9500. The same values
            // go to the header and to both body tables, so the columns line up.
            wid1 = 1400;
            wid2 = 5100;
            wid3 = 1500;
            wid4 = 1500;
            widtot = wid1 + wid2 + wid3 + wid4;

            CalriMex.Function.Function tmpconn = new CalriMex.Function.Function();
            db = tmpconn.GetDatabaseConnection(0, 0);
            RTF trf = new RTF();
            // These four strings are the cells of whatever row is being written next. Every branch
            // below overwrites them before printing, so a value left from an earlier row only
            // shows where a branch leaves a cell unchanged.
            string Date1 = "", particulars = "", debit = "", credit = "";
            // ExcelFlag 0 selects RTF output. Any other value selects the DataTable, and no RTF
            // file is opened.
            if ((ExcelFlag == 0))
            {
                trf.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                trf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // headerFooter_ledger is called once with true and once with false, with the same
                // company, code, dates and widths, so both parts share the body's column layout.
                headerFooter_ledger(ref trf, true, cmpname, CodeNo, datefrom, dateto, wid1, wid2, wid3, wid4, widtot);
                headerFooter_ledger(ref trf, false, cmpname, CodeNo, datefrom, dateto, wid1, wid2, wid3, wid4, widtot);
            }
            else
            {
                // On the Excel path, the caption row is added as the first data row of dtb; it is
                // not taken from the column names.
                dtb.Columns.Add("z1");
                dtb.Columns.Add("z2");
                dtb.Columns.Add("z3");
                dtb.Columns.Add("z4");
                Date1 = "Date";
                particulars = "Particulars";
                debit = "Debit";
                credit = "Credit";

                dtb.Rows.Add(Date1, particulars, debit, credit);
            }

            DataSet ds = new DataSet();
            // Totals are reset again here, so nothing added before the query can reach the Grand
            // Total.
            m=n=0;
            // Only the exact permutation "0~3~2" is rewritten to "0~2~3". The result is what both
            // the procedure and return_Party_opbalNew receive, and every other scase value passes
            // through unchanged.
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";
            // cmd2 is a class-level field, so the command built here stays on the instance after
            // the call.
            cmd2 = db.GetStoredProcCommand("UspBillLedger_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // The session must hold SoftType, because ToString is called on it directly with no
            // null check.
            db.AddInParameter(cmd2,"@SoftType",DbType.String,System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "Ledgercomp");
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@CodeNo", DbType.String, CodeNo);
            // The sort order goes to the procedure as text, for example nOrder 2 becomes "2".
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, nOrder.ToString());
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
        
            // @ArchiveData is added only when the session flag is present and equals "1".
            // Otherwise the parameter is left off and the procedure uses whatever default it
            // defines.
            if(System.Web.HttpContext.Current.Session["ArchiveData"]!=null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString()=="1")
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            // CommandTimeout is in seconds, so 500000 lets a long ledger query run for days rather
            // than fail at the 30-second default.
            cmd2.CommandTimeout = 500000;
            // Only Tables[0] of the result is read. Its rows must carry Bill_no, Bill_Date,
            // Bill_id, codeno, Debit, Credit, trnAmount, Particular, CostCenter, Discount, TDS and
            // every tax column read below.
            ds = db.ExecuteDataSet(cmd2);
            if (ExcelFlag == 0)
            {
            // Column right edges are cumulative: 1400, 6500, 8000 and 9500. All other table
            // settings come from class-level fields as they stand at this moment.
            Colwidth = new short[4];
            RTFFunc.DefineArray(ref Colwidth, wid1, (wid1 + wid2), (wid1 + wid2 + wid3), widtot);
            BottomBorder = false;
            TopBorder = false;
            trf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            // A fixed-pitch Courier font at size 10 is set once before the body rows. The total
            // section sets it again after starting its own table.
            FontSizeRTF = "10";
            trf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            trf.FontName(ref FontName);
            }

            // The helper's result is split on '~', and indexes 1 and 2 are read as the amount and
            // its side. The returned string must therefore have at least three parts, or the index
            // access throws.
            strpb = return_Party_opbalNew(CodeNo, Userid,datefrom, dateto,  ascDsc, costcenter, Company_Id,scase).Split('~');

            int jj;
            // The opening balance is printed only when the procedure returned at least one row. An
            // empty result prints no opening line even if the helper found a balance.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Firstblank = false;
                jj = 0;
                // An amount of "0", "0.00" or blank means no opening row at all, so m and n keep
                // no opening amount.
                if (strpb[1].ToString() != "0" && strpb[1].ToString() != "0.00" && strpb[1].ToString().Trim() != "")
                {
                    Date1 = "";
                    particulars = "Opening Balance";
                    debit = credit = "0";
                    // A side of "DR" in any letter case puts the amount in debit. Anything else
                    // puts it in credit, and the other column keeps "0".
                    if (strpb[2].ToString().ToUpper() == "DR")
                    {
                        // With staxRound 1, Math.Round rounds half to even, so 1234.5 becomes
                        // "1234". The "#######" pattern has no zero placeholder, so an amount of 0
                        // would print as an empty string. Otherwise "#######0.00" gives "1234.50".
                        if(staxRound==1)
                        debit = Math.Round(Convert.ToDouble(return_Double(strpb[1].ToString())), 0).ToString("#######");
                        else
                        debit =Convert.ToDouble(return_Double(strpb[1].ToString())).ToString("#######0.00");
                    }
                    else
                    {
                        if(staxRound==1)
                        credit = Math.Round(Convert.ToDouble(return_Double(strpb[1].ToString())),0).ToString("#######");
                        else
                        credit = Convert.ToDouble(return_Double(strpb[1].ToString())).ToString("#######0.00");
                    }

                    // When the procedure also starts with its own opening row, that row's amount
                    // is folded into the helper's figure instead of being printed separately.
                    if (ds.Tables[0].Rows.Count > 0 && Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]) == "Opening Balance")
                    {
                        Firstblank = true;
                        // A negative debit on the procedure's row is moved to the credit side as a
                        // positive value with a zero debit. A non-negative debit leaves xp2 at 0.
                        xp1 = Convert.ToDouble(return_Double(Convert.ToString(ds.Tables[0].Rows[jj]["Debit"])));
                        xp2 = Convert.ToDouble(return_Double(Convert.ToString(ds.Tables[0].Rows[jj]["Credit"])));
                        if (xp1 < 0)
                        {
                            xp2 = System.Math.Abs(xp1);
                            xp1 = 0;
                        }
                        else
                            xp2 = 0;
                        // The procedure's amount is added only when it differs from the helper's.
                        // For example, debit "500.00" and xp1 200 give "700", while equal values
                        // of 500 leave 500. The sum is written with Convert.ToString, so it shows
                        // without the two-decimal format applied above.
                        if (xp1 != Convert.ToDouble(return_Double(debit)))
                        {
                            debit = Convert.ToString(Convert.ToDouble(return_Double(debit)) + xp1);
                            
                        }
                        if (xp2 != Convert.ToDouble(return_Double(credit)))
                        {
                            credit = Convert.ToString( Convert.ToDouble(return_Double(credit)) + xp2);
                            
                        }
                    }
                    // The opening amounts enter the totals here, before either output path prints
                    // them.
                    m += Convert.ToDouble(return_Double(debit));
                    n += Convert.ToDouble(return_Double(credit));
                    if ((ExcelFlag == 0))
                    {
                        // Date and particulars are left-aligned and the two amounts right-aligned;
                        // MoveNextRow then starts the next table row.
                        RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                        trf.MoveNextRow();
                    }
                    else
                        dtb.Rows.Add(Date1, particulars, debit, credit);
                }
            }
            // jj is advanced by both the for loop and the inner while loop. The jj-- further down
            // keeps the two in step, so no row is skipped or read twice.
            jj = 0;
            for (; jj <= ds.Tables[0].Rows.Count - 1; jj++)
            {
                particulars = Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]);

                // Skips only the procedure's opening row, and only when it was already merged
                // above. An unmerged opening row is printed through the normal path.
                if (!(particulars == "Opening Balance" && Firstblank))
                {
                    bol = false;
                    // Bold is switched off for every group's first row, because the total section
                    // switches it on for the closing row.
                    trf.FontBold(ref bol);

                    // Bill_Date must convert to DateTime. ToShortDateString formats it in the
                    // current thread culture.
                    Date1 = Convert.ToDateTime(ds.Tables[0].Rows[jj]["Bill_Date"]).ToShortDateString();
                    particulars = Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]);
                    // A non-blank cost center is put in front of the document text. For example,
                    // CostCenter "North", Bill_no "Bill No 12" and Particular "Fees" give "Cost
                    // Center (North) Bill No 12 Fees".
                    if (Convert.ToString(ds.Tables[0].Rows[jj]["CostCenter"]).Trim() != "")
                    {
                        particulars = "Cost Center (" + Convert.ToString(ds.Tables[0].Rows[jj]["CostCenter"]) + ") " + particulars;
                    }
                    particulars = particulars + " " + Convert.ToString(ds.Tables[0].Rows[jj]["Particular"]);
                    // For bills and debit notes, the debit cell comes from trnAmount instead of
                    // the Debit column. Credit notes take their credit cell from trnAmount in the
                    // next step.
                    if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                        || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        debit = Convert.ToString(ds.Tables[0].Rows[jj]["trnAmount"] ?? "");
                    }
                    else
                    {
                        debit = Convert.ToString(ds.Tables[0].Rows[jj]["Debit"]);
                    }
                    if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        credit = Convert.ToString(ds.Tables[0].Rows[jj]["trnAmount"] ?? "");
                    }
                    else
                    {
                        credit = Convert.ToString(ds.Tables[0].Rows[jj]["Credit"]);
                    }
                    // An unmerged opening row puts a negative debit on the credit side as a
                    // positive value with a zero debit. Otherwise only the debit stands.
                    if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]) == "Opening Balance")
                    {
                        if (Convert.ToDouble(return_Double(debit)) < 0)
                        {
                            credit = Convert.ToString(System.Math.Abs(Convert.ToDouble(return_Double(debit))));
                            debit = "0";
                        }
                        else
                            credit = "0";
                    }
                    // Totals are taken before formatting, so with staxRound 1 the Grand Total
                    // keeps unrounded group amounts while the cells show rounded ones.
                    m += Convert.ToDouble(return_Double(debit));
                    n += Convert.ToDouble(return_Double(credit));
                    if (staxRound == 1)
                    {
                        debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                        credit = Math.Round(Convert.ToDouble(return_Double(credit)),0).ToString("#######");
                    }
                    else
                    {
                        debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                        credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                    }
                    if ((ExcelFlag == 0))
                    {
                        RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                        trf.MoveNextRow();
                    }
                    else
                        dtb.Rows.Add(Date1, particulars, debit, credit);
                }
                // Gathers the rows that continue the current group. Each is printed with a blank
                // date and only its Particular text, and the loop stops at the first row that
                // starts a new group or at the end of the table.
                while (true)
                {
                    jj++;
                    if (jj > ds.Tables[0].Rows.Count - 1)
                    {
                        break;
                    }
                    // A row continues the group only when Bill_id and codeno match the previous
                    // row and both Bill_no texts contain the same label. For example, two "Bill
                    // No" rows with Bill_id 7 stay together, while a "Receipt No" row with Bill_id
                    // 7 after them starts a new group.
                    if (!((Convert.ToString(ds.Tables[0].Rows[jj]["Bill_id"]) == Convert.ToString(ds.Tables[0].Rows[jj - 1]["Bill_id"])
                        && (Convert.ToString(ds.Tables[0].Rows[jj]["codeno"]) == Convert.ToString(ds.Tables[0].Rows[jj - 1]["codeno"]))
                        && ((Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                        && Convert.ToString(ds.Tables[0].Rows[jj - 1]["Bill_no"]).IndexOf("Bill No") >= 0)
                        || (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Receipt No") >= 0
                        && Convert.ToString(ds.Tables[0].Rows[jj - 1]["Bill_no"]).IndexOf("Receipt No") >= 0)
                        || (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0
                        && Convert.ToString(ds.Tables[0].Rows[jj - 1]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        || (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Credit Note No") >= 0
                        && Convert.ToString(ds.Tables[0].Rows[jj - 1]["Bill_no"]).IndexOf("Credit Note No") >= 0)))))
                    {
                        break;
                    }

                    // Leaving the date blank and showing only Particular makes continuation lines
                    // read as details under the group's first line.
                    Date1 = particulars = "";
                    particulars = Convert.ToString(ds.Tables[0].Rows[jj]["Particular"]);
                    if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                        || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        debit = Convert.ToString(ds.Tables[0].Rows[jj]["trnAmount"] ?? "");
                    }
                    else
                    {
                        debit = Convert.ToString(ds.Tables[0].Rows[jj]["Debit"]);
                    }
                    if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        credit = Convert.ToString(ds.Tables[0].Rows[jj]["trnAmount"] ?? "");
                    }
                    else
                    {
                        credit = Convert.ToString(ds.Tables[0].Rows[jj]["Credit"]);
                    }
                    if (staxRound == 1)
                    {
                        debit = Math.Round(Convert.ToDouble(return_Double(debit)),0).ToString("#######");

                        credit = Math.Round(Convert.ToDouble(return_Double(credit)),0).ToString("#######");
                    }
                    else
                    {
                        debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");

                        credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                    }
                    if ((ExcelFlag == 0))
                    {
                        RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                        trf.MoveNextRow();
                    }
                    else
                    {
                        dtb.Rows.Add(Date1, particulars, debit, credit);
                    }
                    // Here the totals are taken after formatting, so with staxRound 1 each
                    // continuation amount enters m and n already rounded.
                    m += Convert.ToDouble(return_Double(debit));
                    n += Convert.ToDouble(return_Double(credit));
                }

                // Steps back to the group's last row, so the tax, discount and TDS lines read that
                // row. The for loop's jj++ then lands on the first row of the next group.
                jj--;
                particulars = Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]);
                // Tax lines follow only bills, debit notes and credit notes; receipts go straight
                // to the discount and TDS checks.
                if (particulars.IndexOf("Bill No") >= 0 || particulars.IndexOf("Debit Note No") >= 0 || particulars.IndexOf("Credit Note No") >= 0)
                { 
                //Stax
                var  xyz = "";
                    // Each tax column below is printed as its own line only when it is above zero,
                    // in a fixed order: Stax, SGSTamt, CGSTamt, IGSTamt, Swcess, KKcess, EdCess
                    // and HEdCess. Bills and debit notes put the amount in debit, and credit notes
                    // in credit.
                    xyz = "Stax";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj][xyz].ToString())) > 0)
                    {
                        Date1 = "";
                        particulars = "Service Tax";
                        if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                            || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            credit = "";
                            if (staxRound == 1)
                                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                            else
                                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                            // Tax totals use the formatted value, so with staxRound 1 a 12.5 tax
                            // shows as "12" and adds 12 to m.
                            m += Convert.ToDouble(return_Double(debit));
                        }
                        else
                        {
                            debit = "";
                            credit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            if (staxRound == 1)
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            else
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");

                            // On a credit note the tax raises n instead of m, so it offsets the
                            // bill side in the Grand Total.
                            n += Convert.ToDouble(return_Double(credit));
                        }
                        if ((ExcelFlag == 0))
                        {
                            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                            trf.MoveNextRow();
                        }
                        else
                            dtb.Rows.Add(Date1, particulars, debit, credit);
                    }

                //SGST
                    xyz = "SGSTamt";
                    // SGST is handled the same way as service tax; only the column read and the
                    // label differ.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj][xyz].ToString())) > 0)
                    {
                        Date1 = "";
                        particulars = "SGST";
                        if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                            || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            credit = "";
                            if (staxRound == 1)
                                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                            else
                                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                            m += Convert.ToDouble(return_Double(debit));
                        }
                        else
                        {
                            debit = "";
                            credit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            if (staxRound == 1)
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            else
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");

                            n += Convert.ToDouble(return_Double(credit));
                        }
                        if ((ExcelFlag == 0))
                        {
                            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                            trf.MoveNextRow();
                        }
                        else
                            dtb.Rows.Add(Date1, particulars, debit, credit);
                    }
                //CGST
                    xyz = "CGSTamt";
                    // The CGST line uses the same rule: it is printed only when positive, and its
                    // side follows the group's document type.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj][xyz].ToString())) > 0)
                    {
                        Date1 = "";
                        particulars = "CGST";
                        if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                            || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            credit = "";
                            if (staxRound == 1)
                                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                            else
                                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                            m += Convert.ToDouble(return_Double(debit));
                        }
                        else
                        {
                            debit = "";
                            credit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            if (staxRound == 1)
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            else
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");

                            n += Convert.ToDouble(return_Double(credit));
                        }
                        if ((ExcelFlag == 0))
                        {
                            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                            trf.MoveNextRow();
                        }
                        else
                            dtb.Rows.Add(Date1, particulars, debit, credit);
                    }
                //IGST
                    xyz = "IGSTamt";
                    // An IGST amount of zero or less prints nothing and leaves both totals
                    // unchanged.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj][xyz].ToString())) > 0)
                    {
                        Date1 = "";
                        particulars = "IGST";
                        if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                            || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            credit = "";
                            if (staxRound == 1)
                                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                            else
                                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                            m += Convert.ToDouble(return_Double(debit));
                        }
                        else
                        {
                            debit = "";
                            credit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            if (staxRound == 1)
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            else
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");

                            n += Convert.ToDouble(return_Double(credit));
                        }
                        if ((ExcelFlag == 0))
                        {
                            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                            trf.MoveNextRow();
                        }
                        else
                            dtb.Rows.Add(Date1, particulars, debit, credit);
                    }

                //Swcess   
                    xyz = "Swcess";
                    // A positive Swcess value adds a cess line under the same group, on the side
                    // its document type picks.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj][xyz].ToString())) > 0)
                    {
                        Date1 = "";
                        particulars = "Swachh Bharat Cess";
                        if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                            || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            credit = "";
                            if (staxRound == 1)
                                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                            else
                                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                            m += Convert.ToDouble(return_Double(debit));
                        }
                        else
                        {
                            debit = "";
                            credit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            if (staxRound == 1)
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            else
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");

                            n += Convert.ToDouble(return_Double(credit));
                        }
                        if ((ExcelFlag == 0))
                        {
                            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                            trf.MoveNextRow();
                        }
                        else
                            dtb.Rows.Add(Date1, particulars, debit, credit);
                    }
                    //KKcess   
                    xyz = "KKcess";
                    // KKcess follows the same positive-only, side-by-document-type rule.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj][xyz].ToString())) > 0)
                    {
                        Date1 = "";
                        particulars = "Krishi Kalyan Cess";
                        if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                            || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            credit = "";
                            if (staxRound == 1)
                                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                            else
                                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                            m += Convert.ToDouble(return_Double(debit));
                        }
                        else
                        {
                            debit = "";
                            credit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            if (staxRound == 1)
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            else
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");

                            n += Convert.ToDouble(return_Double(credit));
                        }
                        if ((ExcelFlag == 0))
                        {
                            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                            trf.MoveNextRow();
                        }
                        else
                            dtb.Rows.Add(Date1, particulars, debit, credit);
                    }
                    //EdCess   
                    xyz = "EdCess";
                    // EdCess follows the same positive-only, side-by-document-type rule.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj][xyz].ToString())) > 0)
                    {
                        Date1 = "";
                        particulars = "Educational Cess";
                        if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                            || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            credit = "";
                            if (staxRound == 1)
                                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                            else
                                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                            m += Convert.ToDouble(return_Double(debit));
                        }
                        else
                        {
                            debit = "";
                            credit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            if (staxRound == 1)
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            else
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");

                            n += Convert.ToDouble(return_Double(credit));
                        }
                        if ((ExcelFlag == 0))
                        {
                            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                            trf.MoveNextRow();
                        }
                        else
                            dtb.Rows.Add(Date1, particulars, debit, credit);
                    }
                    //HEdCess   
                    xyz = "HEdCess";
                    // HEdCess is the last tax column checked, so its line is printed last under a
                    // group.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj][xyz].ToString())) > 0)
                    {
                        Date1 = "";
                        particulars = "HR. Educational Cess";
                        if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Bill No") >= 0
                            || Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            credit = "";
                            if (staxRound == 1)
                                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                            else
                                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                            m += Convert.ToDouble(return_Double(debit));
                        }
                        else
                        {
                            debit = "";
                            credit = Convert.ToString(ds.Tables[0].Rows[jj][xyz]);
                            if (staxRound == 1)
                                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                            else
                                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");

                            n += Convert.ToDouble(return_Double(credit));
                        }
                        if ((ExcelFlag == 0))
                        {
                            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);

                            trf.MoveNextRow();
                        }
                        else
                            dtb.Rows.Add(Date1, particulars, debit, credit);
                    }
                }
                //Discount
                if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Receipt No") >= 0
                    && Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj]["Discount"].ToString())) > 0)
                {
                    // Only receipts with a positive Discount get this line, and it is always on
                    // the credit side. n is added before formatting, so the total keeps the
                    // unrounded discount.
                    Date1 = "";
                    particulars = "Discount";
                    debit = "";
                    credit = Convert.ToString(ds.Tables[0].Rows[jj]["Discount"]);
                    n += Convert.ToDouble(return_Double(credit));
                    if (staxRound == 1)
                        credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                    else
                        credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                    
                    if ((ExcelFlag == 0))
                    {
                        RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);
                        trf.MoveNextRow();
                    }
                    else
                        dtb.Rows.Add(Date1, particulars, debit, credit);
                }
                //TDS
                if (Convert.ToString(ds.Tables[0].Rows[jj]["Bill_no"]).IndexOf("Receipt No") >= 0
                    && Convert.ToDouble(return_Double(ds.Tables[0].Rows[jj]["TDS"].ToString())) > 0)
                {
                    // TDS on a receipt is also printed as a credit line and added to n before
                    // rounding.
                    Date1 = "";
                    particulars = "TDS";
                    debit = "";
                    credit = Convert.ToString(ds.Tables[0].Rows[jj]["TDS"]);
                    n += Convert.ToDouble(return_Double(credit));
                    if (staxRound == 1)
                        credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
                    else
                        credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
                    if ((ExcelFlag == 0))
                    {
                        RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\L", particulars, "\\R", debit, "\\R", credit);
                        trf.MoveNextRow();
                    }
                    else
                        dtb.Rows.Add(Date1, particulars, debit, credit);
                }
            }
            Date1 = "";
            // The net is credits minus debits. For example, m 1500 and n 1000 give -500, which
            // prints as "500.00 Dr". A net of exactly zero falls to the Dr branch, where staxRound
            // 1 shows an empty amount because "########" drops a zero.
            xp1 = n - m;
            if (xp1 > 0)
            {
                if (staxRound == 1)
                    particulars = "Grand Total      " + xp1.ToString("########") + " Cr ";
                else
                    particulars = "Grand Total      " + xp1.ToString("#######0.00") + " Cr ";
            }
            else
            {
                if (staxRound == 1)
                    particulars = "Grand Total      " + System.Math.Abs(xp1).ToString("########") + " Dr ";
                else
                    particulars = "Grand Total      " + System.Math.Abs(xp1).ToString("########0.00") + " Dr ";
            }

            // The raw totals are turned into strings and then formatted like the other amounts, so
            // the total cells follow the same rounding choice.
            debit = Convert.ToString(m);
            credit = Convert.ToString(n);

            if (staxRound == 1)
            {
                debit = Math.Round(Convert.ToDouble(return_Double(debit)), 0).ToString("#######");
                credit = Math.Round(Convert.ToDouble(return_Double(credit)), 0).ToString("#######");
            }
            else
            {
                debit = Convert.ToDouble(return_Double(debit)).ToString("#######0.00");
                credit = Convert.ToDouble(return_Double(credit)).ToString("#######0.00");
            }
            if ((ExcelFlag == 0))
            {
            // The total row gets its own table definition, with TopBotBothBorder 3 and
            // TopLineDisplay naming columns 3 and 4. These fields stay set on the instance for any
            // later AddTable call.
            TopBotBothBorder = 3;

            Colwidth = new short[4];
            RTFFunc.DefineArray(ref Colwidth, wid1, (wid1 + wid2), (wid1 + wid2 + wid3), widtot);
            TopLineDisplay = new short[2];
            RTFFunc.DefineArray(ref TopLineDisplay, 3, 4);

            BottomBorder = false;
            TopBorder = false;

            FontSizeRTF = "10";
            trf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            trf.FontName(ref FontName);

            trf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bol = true;
            trf.FontBold(ref bol);

            bol = true;
            trf.FontBold(ref bol);
            // The "\\B" markers sit in front of the particulars and both amounts, so those cells
            // print bold along with the bold setting just above.
            RTFFunc.PrintInTable11(ref trf, "\\L", Date1, "\\R", "\\B", particulars, "\\R", "\\B", debit, "\\R", "\\B", credit);

            trf.MoveNextRow();
            // The table is closed before CloseRTFweb finishes the document.
            trf.EndTable();
            }
            else
                dtb.Rows.Add(Date1, particulars, debit, credit);
            if ((ExcelFlag == 0))
            {
                rtnc = comanFunc.CloseRTFweb(ref trf);
            }
            else
            {
                // The client name comes from element 9 of the GetClientDetail result for this
                // party code, and it is used only in the Excel header text.
                CalriMex.Pridedor cof = new CalriMex.Pridedor();
                  object[] outobj = new object[100];
                  outobj = cof.GetClientDetail("Name", CodeNo, 0);
                  string clientname = System.Convert.ToString(outobj[9]);
                  System.Web.HttpContext.Current.Session["exheader1"] = cmpname;
                  // The header uses the reformatted dates. Empty dates give text such as "Ledger
                  // of X from  To ".
                  System.Web.HttpContext.Current.Session["exheader"] = "Ledger of " + clientname + " from " + datefrom + " To " + dateto;
                  // Four width values, one per dtb column, in the same order as the columns.
                  System.Web.HttpContext.Current.Session["exColwidth"] = "10~40~15~15";
                  // The filled table is passed on only through the session key DtChln, because the
                  // method returns an empty string in this mode.
                  System.Web.HttpContext.Current.Session["DtChln"] = dtb;
            }
            return rtnc;          
        }
    }
}
