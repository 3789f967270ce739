/*
 * Builds a party ledger across companies. In RTF mode the result is returned through
 * comanFunc.CloseRTFweb; when ExcelFlag is nonzero it becomes a five-column DataTable left in
 * session for an export step elsewhere. The method first checks a company bill setting and may
 * hand the whole job to clsBillPrintLedgerNew. Otherwise it reads an opening balance string from
 * return_Party_opbalNew, runs the UspBillLedger_Rep stored procedure and walks its rows in order.
 * Each document gives a main line, continuation lines for later rows of the same document, tax
 * lines, and discount or TDS lines for receipts. Running debit and credit totals are kept as the
 * rows are emitted and printed in a closing Grand Total row.
 */
using System;
using System.Data;
using System.Web;
using CalriMex;
using CalriMex.Function;
using Bill_Printing;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

namespace Bill_Printing
{
    #region clsPrint

    public partial class clsPrint
    {
        /// <summary>
        /// Returns the RTF result string in print mode and an empty string in Excel mode, where the
        /// rows travel through session instead. It reads Company_id, SoftType and ArchiveData from
        /// the current HTTP session. It also reads the instance fields ExcelFlag and staxRound, so
        /// the caller must set these before the call. datefrom and dateto arrive in the caller's
        /// format and are converted here before they are used.
        /// </summary>
        public string Print_LedgerPartyAllComp(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            string strTemp = "";
            // The session must hold Company_id. Its text is converted to Int16 to choose which
            // company's bill settings are loaded.
            BillCom BillSettings = new BillCom(Convert.ToInt16(HttpContext.Current.Session["Company_id"].ToString()), "GETDETAILS");

            // When Print_LedgerF2 is 1, the alternate ledger printer receives the same arguments
            // and does all the work, and nothing below runs. ExcelFlag is copied over first so
            // that the alternate printer produces the same output kind.
            if (BillSettings.Print_LedgerF2 == 1)
            {
                var ObjPrint = new clsBillPrintLedgerNew();
                ObjPrint.ExcelFlag = ExcelFlag;
                return ObjPrint.Print_LedgerPartyAllComp(filepath, CodeNo, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase, bCompwise);
            }

            // In Excel mode this table collects every output row as plain strings in columns z1 to
            // z5, starting with a header row and ending with the Grand Total row.
            DataTable dtChallan = new DataTable("TblGrd");
            string sCompId;
            // Both output modes use the five column widths. TotRow is their sum.
            int balCol2, balCol3, balCol4, balCol5, billCol6, TotRow;
            bool Flags;
            // mdDebit and mdCredit are running totals of every amount shown on the debit and
            // credit sides. They feed the Grand Total row.
            Double mdDebit, mdCredit;

            // isOpBal records that the stored procedure's first row was an opening balance already
            // folded into the printed opening line. The main loop uses it to avoid showing that
            // amount twice.
            bool isOpBal;
            // Holds the '~'-separated pieces of the party opening balance returned by
            // return_Party_opbalNew.
            string[] accPartyOpBal;

            isOpBal = false;
            mdDebit = mdCredit = 0;
            clsComman ComanFunction = new clsComman();

            // An empty date stays empty instead of being converted. It is passed on as an empty
            // string to the balance function, the stored procedure and the Excel title.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }

            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            // These are the widths of the Date, Comp., Particulars, Debit and Credit columns.
            // TotRow = 1400 + 800 + 4800 + 1500 + 1500 = 10000, which is the right edge of the
            // last column.
            balCol2 = 1400; billCol6 = 800; balCol3 = 4800; balCol4 = 1500; balCol5 = 1500;
            sCompId = "";
            TotRow = balCol2 + billCol6 + balCol3 + balCol4 + balCol5;

            Function Fun = new Function();
            Database oDb = Fun.GetDatabaseConnection(0, 0);
            RTFDoc.RTF rtfDoc = new RTFDoc.RTF();

            string A1 = "", B1 = "", C1 = "", E1 = "", D1 = "";

            // In RTF mode the document is opened at filepath with fixed margins of 0.6 on the
            // sides and 0.4 at top and bottom, and headers and footers are set up. In Excel mode
            // the first DataTable row carries the column titles instead.
            if (ExcelFlag == 0)
            {
                rtfDoc.Add(ref filepath);
                this.LeftMargin = "0.6";
                this.RightMargin = "0.6";
                this.TopMargin = "0.4";
                this.BotMargin = "0.4";

                rtfDoc.PageSettings(ref this.pageorientation, ref this.LeftMargin, ref this.RightMargin,
                    ref this.TopMargin, ref this.BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // headerFooter_ledgerAllComp is called twice, first with true and then with false,
                // using the same column widths and total. Both calls therefore line up with the
                // body table.
                headerFooter_ledgerAllComp(ref rtfDoc, true, CodeNo, datefrom, dateto, balCol2, billCol6, balCol3, balCol4,
                    balCol5, TotRow);

                headerFooter_ledgerAllComp(ref rtfDoc, false, CodeNo, datefrom, dateto, balCol2, billCol6, balCol3,
                    balCol4, balCol5, TotRow);
            }
            else
            {
                dtChallan.Columns.Add("z1");
                dtChallan.Columns.Add("z2");
                dtChallan.Columns.Add("z3");
                dtChallan.Columns.Add("z4");
                dtChallan.Columns.Add("z5");

                // The titles follow the order z1 to z5, so every later DataTable row must pass its
                // values in the order Date, Comp., Particulars, Debit, Credit.
                A1 = "Date";
                B1 = "Comp.";
                C1 = "Particulars";
                D1 = "Debit";
                E1 = "Credit";

                dtChallan.Rows.Add(A1, B1, C1, D1, E1);
            }
            var ds = new DataSet();

            // Element 1 of the opening balance string is read unconditionally, so the string must
            // contain at least one '~'. Element 2, the DR/CR side, is read when the amount is
            // nonzero, so it then needs a second separator.
            accPartyOpBal = return_Party_opbalNew(CodeNo, Userid, datefrom, dateto, ascDsc, costcenter, 0, scase).Split('~');

            mdDebit = mdCredit = 0;

            // The case string is normalized only after the opening balance call.
            // return_Party_opbalNew still sees "0~3~2", while the stored procedure receives
            // "0~2~3".
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";

            // The ReportType value "Ledgercomp" and the session SoftType pick the ledger variant.
            // nOrder is sent as text in @sOrderBy, and the user association id comes from
            // CoUserSettings.
            cmd2 = oDb.GetStoredProcCommand("UspBillLedger_Rep");
            oDb.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            oDb.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            oDb.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            oDb.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            oDb.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            oDb.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            oDb.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            oDb.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "Ledgercomp");
            oDb.AddInParameter(cmd2, "@CodeNo", System.Data.DbType.String, CodeNo);
            oDb.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, nOrder.ToString());
            oDb.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);

            // @ArchiveData is added only when the session flag exists and equals "1". In every
            // other case the parameter is left off the command entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                oDb.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);

            }

            // @companywise is added with value 1 only when bCompwise is true. When it is false the
            // parameter is omitted rather than sent as 0.
            if (bCompwise)
            {
                oDb.AddInParameter(cmd2, "@companywise", System.Data.DbType.Int16, 1);
            }

            // CommandTimeout is measured in seconds, so 500000 allows the procedure to run for
            // more than five days before the call times out.
            cmd2.CommandTimeout = 500000;
            ds = oDb.ExecuteDataSet(cmd2);

            // Only the first result table is used, through its default view, so rows are handled
            // in the order the procedure returns them. The continuation grouping below depends on
            // the rows of one document being adjacent.
            var dv = new DataView();
            dv = ds.Tables[0].DefaultView;

            if (ExcelFlag == 0)
            {
                // The array holds cumulative right edges rather than individual widths: 1400,
                // 2200, 7000, 8500 and 10000.
                this.Colwidth = new Int16[5];
                RTFFunc.DefineArray(ref Colwidth,
                    balCol2,
                    balCol2 + billCol6,
                    balCol2 + billCol6 + balCol3,
                    balCol2 + billCol6 + balCol3 + balCol4,
                     TotRow
                        );

                // The body table is drawn without top or bottom border. All other table options
                // come from the instance fields as they currently stand.
                this.BottomBorder = false;
                this.TopBorder = false;

                rtfDoc.AddTable(ref Colwidth,
                    ref this.LeftLineRemove,
                    ref this.RightLineRemove,
                    ref this.TopLineDisplay,
                    ref this.MergeCols1,
                    ref this.MergeCols2,
                    ref this.TopBorder,
                    ref this.BottomBorder,
                    ref this.LeftBorder,
                    ref this.RightBorder,
                    ref this.ColumnHeight,
                    ref this.MergeRowNo,
                    ref this.TableAlignment,
                    ref this.ColDataAlignment,
                    ref this.CellLeftMargin,
                    ref this.CellRightMargin,
                    ref this.CellTopMargin,
                    ref this.CellBottomMargin,
                    ref this.KeepRowtogether,
                    inncol,
                    ref this.MergeValue,
                    ref this.TopBotBothBorder,
                    ref this.CellAlignment,
                    FontRotateOnMergeRow,
                    ref this.strShowShadow);


                // Body rows are printed in 10-point Courier, not bold.
                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                FontName = "Courier";
                rtfDoc.FontName(ref FontName);

                Flags = false;
                rtfDoc.FontBold(ref Flags);
            }

            Flags = false;

            int i = 0;

            // The opening line is added only when the amount text is not "0", "0.00" or blank. The
            // comparison is on text, so an amount written any other way still produces a line.
            if (accPartyOpBal[1].ToString() != "0" && accPartyOpBal[1].ToString() != "0.00" && accPartyOpBal[1].ToString().Trim() != "")
            {
                A1 = B1 = "";
                C1 = "Opening Balance";

                // Both sides start at "0", and the amount goes to the side named by element 2.
                // "DR" is matched case-insensitively, and any other value places the amount on the
                // credit side.
                D1 = E1 = "0";
                if (accPartyOpBal[2].ToString().ToUpper() == "DR")
                {
                    // With staxRound set to 1, amounts are rounded to whole numbers by Math.Round,
                    // which rounds halves to even (2.5 becomes 2). The "#######" pattern also
                    // prints zero as an empty string. Otherwise two decimals are kept, so 1234.5
                    // becomes "1234.50".
                    if (staxRound == 1)
                    {
                        D1 = Math.Round(Convert.ToDouble(return_Double(accPartyOpBal[1].ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        D1 = Convert.ToDouble(return_Double(accPartyOpBal[1].ToString())).ToString("#######0.00");
                    }
                }
                else
                {
                    if (staxRound == 1)
                    {
                        E1 = Math.Round(Convert.ToDouble(return_Double(accPartyOpBal[1].ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        E1 = Convert.ToDouble(return_Double(accPartyOpBal[1].ToString())).ToString("#######0.00");
                    }
                }

                // If the procedure's first row is itself an opening balance, its amount is merged
                // into this line and isOpBal is set. This check runs only when the party balance
                // above is nonzero.
                if (dv.Count > 0 && Convert.ToString(dv[i]["Bill_no"]) == "Opening Balance")
                {
                    isOpBal = true;
                    double mdDebit1, mdCredit1;

                    // A negative Debit on that row is treated as a credit of the same size. The
                    // row's Credit value is read but then replaced, so only its Debit column
                    // affects the result.
                    mdDebit1 = Convert.ToDouble(return_Double(Convert.ToString(dv[i]["Debit"])));
                    mdCredit1 = Convert.ToDouble(return_Double(Convert.ToString(dv[i]["Credit"])));

                    if (mdDebit1 < 0)
                    {
                        mdCredit1 = Convert.ToDouble(Math.Abs(mdDebit1));
                        mdDebit1 = 0;
                    }
                    else
                    {
                        mdCredit1 = 0;
                    }
                    // Each side is increased only when the row amount differs from the value
                    // already shown. For example, a party balance of 500 DR gives D1 "500.00": a
                    // row debit of 200 turns it into "700", while a row debit of exactly 500
                    // leaves it at "500.00". A changed sum is written with Convert.ToString, not
                    // with the amount pattern.
                    if (mdDebit1 != Convert.ToDouble(return_Double(D1)))
                    {
                        D1 = Convert.ToString(Convert.ToDouble(return_Double(D1)) + mdDebit1);
                    }
                    if (mdCredit1 != Convert.ToDouble(return_Double(E1)))
                    {
                        E1 = Convert.ToString(Convert.ToDouble(return_Double(E1)) + mdCredit1);
                    }
                }

                // The opening line's amounts are added to the running totals before any document
                // line is processed.
                mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));

                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                    rtfDoc.MoveNextRow();
                }
                else
                {
                    // In Excel mode the opening line becomes the second DataTable row, directly
                    // under the titles.
                    dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                }
            }
            // This is the main pass over the view. i is also advanced inside the grouping loop
            // below, so one pass can consume several rows that belong to the same document.
            i = 0;
            for (; i <= dv.Count - 1; i++)
            {
                C1 = Convert.ToString(dv[i]["Bill_no"]);
                // The procedure's opening balance row is skipped only when it was already merged
                // above. The grouping, tax and receipt blocks further down still run for that row.
                if ((!isOpBal) || (C1 != "Opening Balance"))
                {
                    // sCompId keeps the company of the latest main line. The tax, discount and TDS
                    // lines that follow use it as their Comp. cell.
                    sCompId = Convert.ToString(dv[i]["CompName"]);
                    Flags = false;
                    rtfDoc.FontBold(ref Flags);
                    // Bill_Date must convert to a DateTime. It is shown in the short date format
                    // of the current culture.
                    A1 = Convert.ToDateTime(dv[i]["Bill_Date"]).ToShortDateString();
                    B1 = Convert.ToString(dv[i]["CompName"]);
                    C1 = Convert.ToString(dv[i]["Bill_no"]);
                    // When CostCenter is non-blank, the particulars cell reads "Cost Center (x) "
                    // followed by Bill_no, a space and Particular. Otherwise it reads Bill_no, a
                    // space and Particular.
                    if (Convert.ToString(dv[i]["CostCenter"]).Trim() != "")
                    {
                        C1 = "Cost Center (" + Convert.ToString(dv[i]["CostCenter"]) + ") " + C1;
                    }
                    D1 = "0";
                    C1 = C1 + " " + Convert.ToString(dv[i]["Particular"]);
                    // Rows whose Bill_no contains "Bill No" or "Debit Note No" show trnAmount on
                    // the debit side. Every other row shows its Debit column.
                    if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        if (staxRound == 1)
                        {
                            D1 = Math.Round(Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            D1 = Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())).ToString("#######0.00");
                        }
                    }
                    else
                    {
                        if (staxRound == 1)
                        {
                            D1 = Math.Round(Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            D1 = Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())).ToString("#######0.00");
                        }
                    }

                    // Rows whose Bill_no contains "Credit Note No" show trnAmount on the credit
                    // side. Every other row shows its credit column.
                    if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        if (staxRound == 1)
                        {
                            E1 = Math.Round(Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            E1 = Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())).ToString("#######0.00");
                        }
                    }
                    else
                    {
                        if (staxRound == 1)
                        {
                            E1 = Math.Round(Convert.ToDouble(return_Double(dv[i]["credit"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            E1 = Convert.ToDouble(return_Double(dv[i]["credit"].ToString())).ToString("#######0.00");
                        }

                    }

                    // This applies to any line whose particulars text contains "Opening Balance",
                    // which happens when such a row was not merged earlier. A negative debit is
                    // moved to the credit side: a Debit of -300 gives D1 "0" and E1 "300.00". A
                    // debit that is not negative sets the credit to "0".
                    if (C1.IndexOf("Opening Balance") != -1)
                    {
                        if (Convert.ToDouble(return_Double(D1)) < 0)
                        {
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(Math.Abs(Convert.ToDouble(return_Double(D1)))), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(Math.Abs(Convert.ToDouble(return_Double(D1)))).ToString("#######0.00");
                            }
                            D1 = "0";
                        }
                        else
                        {
                            E1 = "0";
                        }
                    }

                    // The totals are parsed back from the displayed strings, so with staxRound set
                    // to 1 they add the rounded values.
                    mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                    mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                    if (ExcelFlag == 0)
                    {
                        // In RTF mode, cells one to three are left-aligned and the Debit and
                        // Credit cells are right-aligned, and the cursor then moves to a new row.
                        RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                    }
                }

                // This loop consumes the following rows that share Bill_id and codeno with the
                // current row and are the same kind of document. Same kind means both Bill_no
                // values contain "Bill No", "Receipt No", "Debit Note No" or "Credit Note No".
                // Each such row becomes a continuation line with blank date and company. The check
                // i <= dv.Count - 2 keeps dv[i + 1] inside the view.
                while (i <= dv.Count - 2 && Convert.ToString(dv[i + 1]["Bill_id"]) == Convert.ToString(dv[i]["Bill_id"]) &&
                    Convert.ToString(dv[i + 1]["codeno"]) == Convert.ToString(dv[i]["codeno"]) &&
                    ((Convert.ToString(dv[i + 1]["Bill_no"]).IndexOf("Bill No") >= 0 && Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0) ||
                    (Convert.ToString(dv[i + 1]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0) ||
                    (Convert.ToString(dv[i + 1]["Bill_no"]).IndexOf("Debit Note No") >= 0 && Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0) ||
                    (Convert.ToString(dv[i + 1]["Bill_no"]).IndexOf("Credit Note No") >= 0 && Convert.ToString(dv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)))
                {
                    A1 = B1 = C1 = "";
                    D1 = "0";

                    // A continuation line carries only the Particular text, without the Bill_no or
                    // the cost center prefix of the main line.
                    C1 = Convert.ToString(dv[i + 1]["Particular"].ToString());

                    // The next row uses the same choice between trnAmount and the Debit or credit
                    // column as the main line.
                    if (Convert.ToString(dv[i + 1]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i + 1]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        if (staxRound == 1)
                        {
                            D1 = Math.Round(Convert.ToDouble(return_Double(dv[i + 1]["trnAmount"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            D1 = Convert.ToDouble(return_Double(dv[i + 1]["trnAmount"].ToString())).ToString("#######0.00");
                        }
                    }
                    else
                    {
                        if (staxRound == 1)
                        {
                            D1 = Math.Round(Convert.ToDouble(return_Double(dv[i + 1]["Debit"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            D1 = Convert.ToDouble(return_Double(dv[i + 1]["Debit"].ToString())).ToString("#######0.00");
                        }
                    }

                    if (Convert.ToString(dv[i + 1]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        if (staxRound == 1)
                        {
                            E1 = Math.Round(Convert.ToDouble(return_Double(dv[i + 1]["trnAmount"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            E1 = Convert.ToDouble(return_Double(dv[i + 1]["trnAmount"].ToString())).ToString("#######0.00");
                        }
                    }
                    else
                    {
                        if (staxRound == 1)
                        {
                            E1 = Math.Round(Convert.ToDouble(return_Double(dv[i + 1]["credit"].ToString())), 0).ToString("#######");
                        }
                        else
                        {
                            E1 = Convert.ToDouble(return_Double(dv[i + 1]["credit"].ToString())).ToString("#######0.00");
                        }
                    }
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                    }

                    // Continuation amounts count toward the totals in the same way as main lines.
                    mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                    mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));

                    // When the loop ends, i points at the last row of the group. The tax and
                    // receipt lines below therefore read that row's columns, and the for loop's
                    // increment then moves past the whole group.
                    i = i + 1;
                }

                // Tax lines follow bills, credit notes and debit notes. Each positive tax column
                // adds one line, in the order Stax, SGSTamt, CGSTamt, IGSTamt, Swcess, KKcess,
                // EdCess, HEdCess. Bills and debit notes put the tax on the debit side and credit
                // notes on the credit side, and the other cell is left empty rather than "0".
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                {
                    strTemp = "Stax";
                    // Every tax column is looked up by name on each such row, so the result table
                    // must contain all of them even when no tax applies.
                    if (Convert.ToDouble(return_Double(dv[i][strTemp].ToString())) > 0)
                    {
                        A1 = "";
                        B1 = sCompId;
                        C1 = "Service Tax";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            D1 = "0";
                            if (staxRound == 1)
                            {
                                D1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                D1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }
                            E1 = "";
                            // Each tax amount is added only to the total of the side where it is
                            // printed.
                            mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                        }
                        else
                        {
                            E1 = "0";
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }

                            D1 = "";
                            mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                        }

                    }

                    //GST Row
                    strTemp = "SGSTamt";
                    // SGST, CGST and IGST follow the same pattern as the service tax line. Only
                    // the column read and the printed label change.
                    if (Convert.ToDouble(return_Double(dv[i][strTemp].ToString())) > 0)
                    {
                        A1 = "";
                        B1 = sCompId;
                        C1 = "SGST";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            D1 = "0";
                            if (staxRound == 1)
                            {
                                D1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                D1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }
                            E1 = "";
                            mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                        }
                        else
                        {
                            E1 = "0";
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }

                            D1 = "";
                            mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                        }

                    }
                    // Like SGST, the CGST line goes on the debit side for bills and debit notes
                    // and on the credit side for credit notes.
                    strTemp = "CGSTamt";
                    if (Convert.ToDouble(return_Double(dv[i][strTemp].ToString())) > 0)
                    {
                        A1 = "";
                        B1 = sCompId;
                        C1 = "CGST";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            D1 = "0";
                            if (staxRound == 1)
                            {
                                D1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                D1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }
                            E1 = "";
                            mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                        }
                        else
                        {
                            E1 = "0";
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }

                            D1 = "";
                            mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                        }

                    }
                    strTemp = "IGSTamt";
                    if (Convert.ToDouble(return_Double(dv[i][strTemp].ToString())) > 0)
                    {
                        A1 = "";
                        B1 = sCompId;
                        C1 = "IGST";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            D1 = "0";
                            if (staxRound == 1)
                            {
                                D1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                D1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }
                            E1 = "";
                            mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                        }
                        else
                        {
                            E1 = "0";
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }

                            D1 = "";
                            mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                        }

                    }
                    // The Swcess and KKcess lines repeat the same pattern with their own columns
                    // and labels.
                    strTemp = "Swcess";
                    if (Convert.ToDouble(return_Double(dv[i][strTemp].ToString())) > 0)
                    {
                        A1 = "";
                        B1 = sCompId;
                        C1 = "Swachh Bharat Cess";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            D1 = "0";
                            if (staxRound == 1)
                            {
                                D1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                D1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }
                            E1 = "";
                            mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                        }
                        else
                        {
                            E1 = "0";
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }

                            D1 = "";
                            mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                        }

                    }
                    strTemp = "KKcess";
                    if (Convert.ToDouble(return_Double(dv[i][strTemp].ToString())) > 0)
                    {
                        A1 = "";
                        B1 = sCompId;
                        C1 = "Krishi Kalyan Cess";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            D1 = "0";
                            if (staxRound == 1)
                            {
                                D1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                D1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }
                            E1 = "";
                            mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                        }
                        else
                        {
                            E1 = "0";
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }

                            D1 = "";
                            mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                        }

                    }

                    // EdCess and HEdCess are the last two tax columns checked, with the same debit
                    // or credit placement.
                    strTemp = "EdCess";
                    if (Convert.ToDouble(return_Double(dv[i][strTemp].ToString())) > 0)
                    {
                        A1 = "";
                        B1 = sCompId;
                        C1 = "Educational Cess";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            D1 = "0";
                            if (staxRound == 1)
                            {
                                D1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                D1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }
                            E1 = "";
                            mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                        }
                        else
                        {
                            E1 = "0";
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }

                            D1 = "";
                            mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                        }
                    }

                    strTemp = "HEdCess";
                    if (Convert.ToDouble(return_Double(dv[i][strTemp].ToString())) > 0)
                    {
                        A1 = "";
                        B1 = sCompId;
                        C1 = "HR. Educational Cess";

                        if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(dv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            D1 = "0";
                            if (staxRound == 1)
                            {
                                D1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                D1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }
                            E1 = "";
                            mdDebit = mdDebit + Convert.ToDouble(return_Double(return_amtstring(D1)));
                        }
                        else
                        {
                            E1 = "0";
                            if (staxRound == 1)
                            {
                                E1 = Math.Round(Convert.ToDouble(return_Double(dv[i][strTemp].ToString())), 0).ToString("#######");
                            }
                            else
                            {
                                E1 = Convert.ToDouble(return_Double(dv[i][strTemp].ToString())).ToString("#######0.00");
                            }

                            D1 = "";
                            mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", C1, "\\R", D1, "\\R", E1);
                            rtfDoc.MoveNextRow();
                        }
                        else
                        {
                            dtChallan.Rows.Add(A1, B1, C1, D1, E1);
                        }

                    }
                }

                // For receipts, a positive Discount adds a credit-side line. The label is held in
                // D1 and passed as the third cell, with the empty C1 in the fourth. As a result
                // "Discount" appears in the Particulars column and the Debit cell stays blank.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())) > 0)
                {
                    A1 = C1 = "";
                    B1 = sCompId;
                    D1 = "Discount";
                    if (staxRound == 1)
                    {
                        E1 = Math.Round(Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        E1 = Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())).ToString("#######0.00");
                    }

                    // The discount counts as a credit in the running totals.
                    mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", D1, "\\R", C1, "\\R", E1);
                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        // The Excel row swaps D1 and C1 in the same way, so the label sits under
                        // Particulars there too.
                        dtChallan.Rows.Add(A1, B1, D1, C1, E1);
                    }
                }

                // TDS on a receipt adds its own credit-side line in the same way, with "TDS" in
                // the Particulars column.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())) > 0)
                {
                    A1 = C1 = "";
                    B1 = sCompId;
                    D1 = "TDS";

                    if (staxRound == 1)
                    {
                        E1 = Math.Round(Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())), 0).ToString("#######");
                    }
                    else
                    {
                        E1 = Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())).ToString("#######0.00");
                    }

                    mdCredit = mdCredit + Convert.ToDouble(return_Double(return_amtstring(E1)));
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtfDoc, "\\L", A1, "\\L", B1, "\\L", D1, "\\R", C1, "\\R", E1);
                        rtfDoc.MoveNextRow();
                    }
                    else
                    {
                        dtChallan.Rows.Add(A1, B1, D1, C1, E1);
                    }
                }
            }


            // In RTF mode the totals go into a second table with the same column edges.
            // TopBotBothBorder is set to 3, and TopLineDisplay lists columns 4 and 5, which are
            // the Debit and Credit columns.
            if (ExcelFlag == 0)
            {
                this.TopBotBothBorder = 3;

                this.Colwidth = new Int16[5];
                RTFFunc.DefineArray(ref Colwidth,
                    balCol2,
                    balCol2 + billCol6,
                    balCol2 + billCol6 + balCol3,
                    balCol2 + billCol6 + balCol3 + balCol4,
                     TotRow
                        );
                this.TopLineDisplay = new Int16[2];
                RTFFunc.DefineArray(ref TopLineDisplay, 4, 5);

                this.BottomBorder = false;
                this.TopBorder = false;

                FontSizeRTF = "10";
                rtfDoc.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                FontName = "Courier";
                rtfDoc.FontName(ref FontName);

                rtfDoc.AddTable(ref Colwidth,
                    ref this.LeftLineRemove,
                    ref this.RightLineRemove,
                    ref this.TopLineDisplay,
                    ref this.MergeCols1,
                    ref this.MergeCols2,
                    ref this.TopBorder,
                    ref this.BottomBorder,
                    ref this.LeftBorder,
                    ref this.RightBorder,
                    ref this.ColumnHeight,
                    ref this.MergeRowNo,
                    ref this.TableAlignment,
                    ref this.ColDataAlignment,
                    ref this.CellLeftMargin,
                    ref this.CellRightMargin,
                    ref this.CellTopMargin,
                    ref this.CellBottomMargin,
                    ref this.KeepRowtogether,
                    inncol,
                    ref this.MergeValue,
                    ref this.TopBotBothBorder,
                    ref this.CellAlignment,
                    FontRotateOnMergeRow,
                    ref this.strShowShadow);

                // The totals row is printed in bold.
                Flags = true;
                rtfDoc.FontBold(ref Flags);
            }

            Flags = true;
            rtfDoc.FontBold(ref Flags);

            A1 = B1 = "";
            // The balance is credit minus debit. A positive result is labelled Cr, and zero or a
            // negative result is shown as its absolute value labelled Dr. For example, debits of
            // 1500 and credits of 1000 give -500, shown as "Grand Total      500.00 Dr ".
            Double mdDebitCredit = mdCredit - mdDebit;
            if (mdDebitCredit > 0)
            {
                if (staxRound == 1)
                {
                    // The "########" pattern drops the fraction by rounding while formatting, and
                    // it prints no digits for a zero balance.
                    C1 = "Grand Total      " + mdDebitCredit.ToString("########") + " Cr ";
                }
                else
                {
                    C1 = "Grand Total      " + mdDebitCredit.ToString("#######0.00") + " Cr ";
                }
            }
            else
            {
                if (staxRound == 1)
                {
                    C1 = "Grand Total      " + Math.Abs(mdDebitCredit).ToString("########") + " Dr ";
                }
                else
                {
                    C1 = "Grand Total      " + Math.Abs(mdDebitCredit).ToString("########0.00") + " Dr ";
                }
            }

            // The column totals are formatted the same way as the body amounts, rounded to whole
            // numbers or kept to two decimals depending on staxRound.
            D1 = Convert.ToString(mdDebit);
            E1 = Convert.ToString(mdCredit);

            if (staxRound == 1)
            {
                D1 = Math.Round(Convert.ToDouble(return_Double(D1)), 0).ToString("#######");
                E1 = Math.Round(Convert.ToDouble(return_Double(E1)), 0).ToString("#######");
            }
            else
            {
                D1 = Convert.ToDouble(return_Double(D1)).ToString("#######0.00");
                E1 = Convert.ToDouble(return_Double(E1)).ToString("#######0.00");
            }

            if (ExcelFlag == 0)
            {
                // The totals row uses a different PrintInTable11 argument layout from the body
                // rows, with "\\B" markers passed before the Grand Total, debit and credit cells.
                RTFFunc.PrintInTable11(ref rtfDoc, "\\L",
                        A1,
                        B1,
                        "\\R", "\\B",
                        C1,
                        "\\R", "\\B",
                        D1,
                        "\\R", "\\B",
                        E1
                    );
                rtfDoc.MoveNextRow();

                // EndTable closes the totals table before the document is completed.
                rtfDoc.EndTable();
            }
            else
            {
                // In Excel mode the Grand Total line becomes the last DataTable row, with the same
                // five cells.
                dtChallan.Rows.Add(A1, B1, C1, D1, E1);
            }

            // RTF mode ends here and returns whatever comanFunc.CloseRTFweb produces. The session
            // values below are written only in Excel mode.
            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref rtfDoc);
            }

            Pridedor Coffice = new Pridedor();

            // The party name is element 9 of the client detail returned for CodeNo. It goes into
            // the sheet title together with the converted dates.
            var strCompName = Convert.ToString(Coffice.GetClientDetail("Name", CodeNo, 0)[9]);
            HttpContext.Current.Session["exheader1"] = "All Company";
            HttpContext.Current.Session["exheader"] = "Ledger of " + strCompName + " from " + datefrom + " To " + dateto;
            // These are relative column widths for the export, in the same order as z1 to z5:
            // Date, Comp., Particulars, Debit, Credit.
            HttpContext.Current.Session["exColwidth"] = "10~15~40~15~15";
            // The filled DataTable is handed over through session under "DtChln". The method then
            // returns an empty string, so in this mode the caller must read the data from session.
            HttpContext.Current.Session["DtChln"] = dtChallan;

            return "";
        }
    }

    #endregion
}
