/*
 * Builds a ledger for one party code and date range, writes it either as an RTF table or as rows
 * of a five-column DataTable, and returns the outstanding debit balance as text. The opening
 * balance comes from return_Party_opbalNew and the ledger rows come from the UspBillLedger_Rep
 * stored procedure. The rows are read through a DataView. Each transaction adds a main line, then
 * one line for each following row that shares its Bill_id, then one line per non-zero tax column
 * and, for receipts, Discount and TDS lines. Every amount written is added to running debit and
 * credit totals, and their difference decides the returned string. Page, table and font settings
 * are class fields shared across clsPrint, such as ExcelFlag, staxRound and the AddTable
 * arguments, and are assigned here before each RTF call that reads them.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using CalriMex;
using RTFDoc;
using System.Security.Cryptography;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Resources;
using System.Data.SqlTypes;
using System.Data.Common;
using CalriMex.Function;



namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns Math.Abs(totcredit - totdebit) as text when total debits are at least equal to
        /// total credits, and an empty string when credits are larger. datefrom, dateto and scase
        /// are rewritten in place before use. The HTTP session must hold Company_id and SoftType,
        /// because both are read with ToString and a missing entry throws before any output is
        /// produced.
        /// </summary>
        public string Print_OutStadingAmountfromLedger(string filepath, string CodeNo, int Userid, Boolean bDoss, Boolean bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            // Holds the name of the tax column being read from the ledger row. It is reassigned
            // before each of the eight tax blocks further down.
            string Divisor = "";

            // Company_id is taken from the session and converted with Convert.ToInt16, so the
            // stored value must parse as a short.
            BillCom comm = new BillCom(Convert.ToInt16(HttpContext.Current.Session["Company_id"].ToString()), "GETDETAILS");

            // Five-column grid that is filled instead of the RTF document when ExcelFlag is
            // non-zero. Each written row holds date, company, particulars, debit and credit in
            // that order.
            System.Data.DataTable dtblEmpGrd = new System.Data.DataTable("TblGrd");
            string company;
            int width1, width2, width3, width4, width5;
            Boolean Blbold;
            // Running totals of every debit and credit amount written, including the opening line,
            // continuation lines, tax, Discount and TDS lines. Their difference becomes the return
            // value.
            double totdebit, totcredit;
            // Parts of the '~'-separated opening-balance string. Index 1 is the amount and index 2
            // is the side, which is compared with DR after ToUpper.
            string[] openBalance;
            // Becomes true when the opening balance from return_Party_opbalNew is merged with a
            // leading "Opening Balance" row of the procedure result. The main loop then skips that
            // row so it is not printed twice.
            bool firstissuance = false;


            totdebit = totcredit = 0.00;

            new clsComman();
            // An empty date skips conversion and reaches both the opening-balance call and the
            // stored procedure as an empty string.
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);

            }
            // Widths of the date, company, particulars, debit and credit columns. They sum to
            // 10000 in tablewidth, which gives cumulative edges of 1400, 2200, 7000, 8500 and
            // 10000.
            width1 = 1400;
            width2 = 800;
            width3 = 4800;
            width4 = 1500;
            width5 = 1500;
            company = "";
            int tablewidth = width1 + width2 + width3 + width4 + width5;

            // Enterprise Library database object that runs the ledger stored procedure through
            // ExecuteDataSet.
            Database db;
            CalriMex.Function.Function commFunc = new CalriMex.Function.Function();
            db = commFunc.GetDatabaseConnection(0, 0);
            // The RTF object is created in both modes, but it is only attached to filepath and
            // given page settings when ExcelFlag is 0.
            RTFDoc.RTF r1 = new RTFDoc.RTF();

            // Cell values for the five columns. Each output line reassigns all five and writes
            // them in date, comp, particular, debit, credit order.
            string date = "", comp = "", particular = "", debit = "", credit = "";
            // ExcelFlag is a class field. A value of 0 selects RTF output and any other value
            // selects dtblEmpGrd, and the same test is repeated before every line is written.
            if (ExcelFlag == 0)
            {
                r1.Add(ref filepath);

                // The margins are stored in shared class fields and then passed by reference to
                // PageSettings together with the other page fields.
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";

                r1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                    ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // Called first with true and then with false, both before any table is added to
                // the document.
                headerFooter_ledgerAllComp(ref r1, true, CodeNo, datefrom, dateto, width1, width2, width3, width4, width5, tablewidth);
                headerFooter_ledgerAllComp(ref r1, false, CodeNo, datefrom, dateto, width1, width2, width3, width4, width5, tablewidth);


            }
            else
            {
                // In Excel mode the grid has the generic column names z1 to z5, and the visible
                // headings are stored as its first data row.
                dtblEmpGrd.Columns.Add("z1");
                dtblEmpGrd.Columns.Add("z2");
                dtblEmpGrd.Columns.Add("z3");
                dtblEmpGrd.Columns.Add("z4");
                dtblEmpGrd.Columns.Add("z5");
                date = "Date";
                comp = "Comp.";
                particular = "Particulars";
                debit = "Debit";
                credit = "Credit";

                // The heading row is plain data, so it becomes the first row of dtblEmpGrd and is
                // never added to the totals.
                dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

            }
            DataSet set1 = new DataSet();

            // The opening balance is fetched with the caller's scase before the rewrite below, so
            // this call always sees the original value. The returned string needs at least two '~'
            // parts, and three when the amount is non-zero, or indexing openBalance throws.
            openBalance = return_Party_opbalNew(CodeNo, Userid, datefrom, dateto, ascDsc, costcenter, 0, scase).Split('~');
            totdebit = totcredit = 0;

            // Only the exact value 0~3~2 (after trimming) is rewritten. The stored procedure then
            // receives 0~2~3, and every other value is passed on untrimmed and unchanged.
            if (scase.Trim() == "0~3~2")
            {
              scase = "0~2~3";
            }

            // cmd2 is a class field, so the command built here stays reachable after this call.
            // ReportType is fixed to Ledgercomp for this report.
            cmd2 = db.GetStoredProcCommand("UspBillLedger_Rep");
            db.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "Ledgercomp");
            db.AddInParameter(cmd2, "@CodeNo", System.Data.DbType.String, CodeNo);
            db.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);

            // ArchiveData is sent only when the session holds exactly "1". A null session entry or
            // any other value leaves the parameter off the command.
            if ((HttpContext.Current.Session["ArchiveData"] != null))
            {
                if ((HttpContext.Current.Session["ArchiveData"].ToString() == "1"))
                {
                    db.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);
                }
            }

            // The companywise parameter is added only when bCompwise is true. A false value omits
            // the parameter rather than sending 0.
            if (bCompwise == true)
            {
                db.AddInParameter(cmd2, "@companywise", System.Data.DbType.Int16, 1);
            }

            // CommandTimeout is measured in seconds, so 500000 lets the procedure run for more
            // than five days before the command times out.
            cmd2.CommandTimeout = 500000;
            set1 = db.ExecuteDataSet(cmd2);

            DataView view1 = new DataView();
            // Rows are read through the table's DefaultView. The grouping check further down
            // compares this view with set1.Tables[0].Rows at the same index, and the two line up
            // only while the view has no sort or filter.
            view1 = set1.Tables[0].DefaultView;

            if (ExcelFlag == 0)
            {

                // Colwidth, the border flags and the other AddTable arguments are class fields
                // shared across clsPrint. Any argument not reset here keeps whatever value it last
                // held.
                Colwidth = new short[5];

                // DefineArray receives the cumulative right edge of each column, not the
                // individual widths.
                RTFFunc.DefineArray(ref Colwidth, width1, (width1 + width2), (width1 + width2 + width3),
                    (width1 + width2 + width3 + width4), tablewidth);

                BottomBorder = false;
                TopBorder = false;

               
               


                // Starts the body table. Each PrintInTable11 call afterwards fills one five-cell
                // row, and MoveNextRow advances to the next row.
                r1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                    ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                 // The font size, face and weight are set after AddTable and before the first
                 // ledger row is written.
                 FontSizeRTF = "10";
                 r1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
              


                  FontName = "Courier";
                 r1.FontName(ref FontName);
              

                 Blbold = false;
                  r1.FontBold(ref Blbold);
                 


            }


            firstissuance = false;
            int I;
            I = 0;
            // The opening line is written only when the amount is not "0", "0.00" or blank. A zero
            // balance leaves firstissuance false, so a leading "Opening Balance" row from the
            // procedure is printed by the main loop instead.
            if (!(Convert.ToString(openBalance[1]) == "0" || Convert.ToString(openBalance[1]) == "0.00" || Convert.ToString(openBalance[1]).Trim() == ""))
            {
                date = "";
                comp = "";
                particular = "Opening Balance";
                debit = "0";
                 credit = "0";
                // A DR side puts the amount in debit. Any other side value, including CR or blank,
                // puts it in credit.
                if (Convert.ToString(openBalance[2]).ToUpper() == "DR")
                {
                    // With staxRound set to 1, amounts are rounded with Math.Round, which rounds
                    // midpoints to even, and are formatted with '#' placeholders only. So 1234.5
                    // prints as 1234 and zero prints as an empty string. Otherwise 1234.5 prints
                    // as 1234.50 and zero prints as 0.00. Every amount in this method follows this
                    // same pair of rules.
                    if ((staxRound == 1))
                    {
                        debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(openBalance[1]))), 0).ToString("#######");
                    }
                    else
                    {
                        debit = Convert.ToDouble(return_Double(Convert.ToString(openBalance[1]))).ToString("#######0.00");
                    }
                }
                else
                {
                    if ((staxRound == 1))
                    {
                        credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(openBalance[1]))), 0).ToString("#######");
                    }
                    else
                    {
                        credit = Convert.ToDouble(return_Double(Convert.ToString(openBalance[1]))).ToString("#######0.00");
                    }
                }

                // When the procedure's first row is also an opening balance, its signed Debit
                // value is merged into the line computed above. The Credit column is read, but it
                // is then overwritten from the sign of Debit.
                if (view1.Count > 0 && Convert.ToString(view1[I]["Bill_no"]) == "Opening Balance")
                {
                    firstissuance = true;
                    double q;
                    double r;

                    q = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Debit"])));
                    r = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Credit"])));

                    // A negative Debit is treated as a credit balance. For example, Debit -150
                    // gives q 0 and r 150, while Debit 200 gives q 200 and r 0.
                    if (q < 0.00)
                    {
                        r = Convert.ToDouble(Math.Abs(q));
                        q = 0.00;
                    }
                    else
                    {
                        r = 0.00;
                    }

                    // Each side is added only when it differs from the amount already on the line.
                    // With an opening DR of 500.00 and a first-row Debit of 200, debit becomes
                    // "700" and credit stays "0". With the same opening and Debit -150, debit
                    // becomes "500" (500 plus q of 0) and credit becomes "150". Convert.ToString
                    // drops the fixed formatting used for other amounts.
                    if (q != Convert.ToDouble(return_Double(debit)))
                    {
                        debit = Convert.ToString(Convert.ToDouble(return_Double(debit))+q);
                        
                    }

                    if (r != Convert.ToDouble(return_Double(credit)))
                    {
                        credit = Convert.ToString(Convert.ToDouble(return_Double(credit)) + r);

                    }

                }

                // Totals are taken back from the displayed strings through return_amtstring and
                // return_Double. So when staxRound is 1, the rounded amounts are what get added.
                totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                // Both outputs receive the same five values in the same order. Only the
                // destination differs: the RTF table row, or a new DataTable row.
                if (ExcelFlag == 0)
                {

                    RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                    r1.MoveNextRow();
                }
                else
                {
                    dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                }




            }

            I = 0;
            for (I = 0; I <= view1.Count - 1; I++)
            {
                // particular first holds the raw Bill_no. That value decides whether this row is
                // the opening balance already merged above.
                particular = Convert.ToString(view1[I]["Bill_no"]);

         

                // A row is skipped only when its Bill_no is exactly "Opening Balance" and an
                // opening line was merged. Because firstissuance stays true, every such row in the
                // result is skipped, not just the first. The grouping, tax and receipt steps after
                // this block still run for a skipped row.
                if (particular != "Opening Balance" || firstissuance != true)
                {

                    // company is updated only here. So the tax, Discount and TDS lines below carry
                    // the company of the most recent main row, even for a skipped row.
                    company = Convert.ToString(view1[I]["CompName"]);

                    Blbold = false;
                    r1.FontBold(ref Blbold);

                    // Bill_Date must convert to DateTime, and a null or non-date value throws
                    // here. The short date string follows the current culture.
                    date = Convert.ToDateTime(view1[I]["Bill_Date"]).ToShortDateString();
                    comp = Convert.ToString(view1[I]["CompName"]);
                    particular = Convert.ToString(view1[I]["Bill_no"]);

                    // A non-blank CostCenter is put in front of the bill text. For example,
                    // CostCenter A1 and Bill_no "Bill No 12" give "Cost Center (A1) Bill No 12",
                    // and the Particular text is then appended after a space.
                    if (Convert.ToString(view1[I]["CostCenter"]).Trim() != "")
                    {
                        particular = "Cost Center (" + Convert.ToString(view1[I]["CostCenter"])  + ") " + particular;
                    }



                    debit = "0";
                    particular = particular + " " + Convert.ToString(view1[I]["Particular"]);
                    // Rows whose Bill_no contains "Bill No" or "Debit Note No" take their debit
                    // from trnAmount. Every other row takes its debit from the Debit column. This
                    // is a substring search, so the words may appear anywhere in Bill_no.
                    if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {

                        if ((staxRound == 1))
                        {
                            debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["trnAmount"]))), 0).ToString("#######");
                        }
                        else
                        {

                            debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["trnAmount"]))).ToString("#######0.00");
                        }
                    }
                    else
                    {

                        if ((staxRound == 1))
                        {
                            debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Debit"]))), 0).ToString("#######");
                        }
                        else
                        {
                            debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Debit"]))).ToString("#######0.00");
                        }
                    }

                    credit = "0";


                    // In the same way, rows containing "Credit Note No" take their credit from
                    // trnAmount and all others take it from the credit column. So one row can
                    // carry both a debit and a credit.
                    if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        if ((staxRound == 1))
                        {
                            credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["trnAmount"]))), 0).ToString("#######");
                        }
                        else
                        {
                            credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["trnAmount"]))).ToString("#######0.00");
                        }
                    }
                    else
                    {

                        if ((staxRound == 1))
                        {
                            credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["credit"]))), 0).ToString("#######");
                        }
                        else
                        {
                            credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["credit"]))).ToString("#######0.00");
                        }
                    }

                    // An opening-balance row that was not merged is split by sign. A debit of
                    // "-250.00" becomes credit "250.00" with debit "0". A non-negative debit
                    // clears credit to "0".
                    if (particular.IndexOf("Opening Balance") != -1)
                    {
                        if (Convert.ToDouble(return_Double(debit)) < 0)
                        {
                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Math.Abs(Convert.ToDouble(return_Double(debit))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Math.Abs(Convert.ToDouble(return_Double(debit))).ToString("#######0.00");
                            }

                            debit = "0";
                        }
                        else
                        {
                            credit = "0";
                        }
                    }



                    // The main line's amounts are added to the totals before the line is written.
                    totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                    totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                        r1.MoveNextRow();
                    }
                    else
                    {
                        dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);
                    }


                }

// Continuation loop. It looks at the next row and, while that row's Bill_id equals the previous
// row's, writes it as an extra line of the same entry and jumps back here.
do1:
                I = I + 1;
                // At the last row there is nothing to look ahead to, so the loop falls through to
                // the step-back below.
                if (I <= (set1.Tables[0].Rows.Count - 1))
                {
                    if (Convert.ToString(view1[I]["Bill_id"]) == Convert.ToString(set1.Tables[0].Rows[I - 1]["Bill_id"]))
                    {
                        // Continuation lines leave date and company blank and show only the
                        // Particular text. They do not get the cost-center prefix or the
                        // opening-balance sign split used for main lines.
                        date = "";
                        comp = "";
                        particular = date;

                        debit = "0";
                        particular = "" + Convert.ToString(view1[I]["Particular"]);
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["trnAmount"]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["trnAmount"]))).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Debit"]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Debit"]))).ToString("#######0.00");

                            }
                        }


                        credit = "0";
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                        {
                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["trnAmount"]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["trnAmount"]))).ToString("#######0.00");
                            }
                        }
                        else
                        {
                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["credit"]))), 0).ToString("#######");
                            }
                            else
                            {

                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["credit"]))).ToString("#######0.00");
                            }
                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);
                        }
                        // Continuation amounts count toward the totals just like main lines.
                        totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        goto do1;
                    }
                    else
                    {
                        I = I - 1;
                    }
                }
                else
                {
                    I = I - 1;
                }
                // Tax lines are added only for bills, credit notes and debit notes. The tax
                // columns are checked in this fixed order: Stax, SGSTamt, CGSTamt, IGSTamt,
                // Swcess, KKcess, EdCess, HEdCess. A column produces a line only when its value is
                // above zero.
                if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Credit Note No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                {

                    Divisor = "Stax";
                    if (Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))) > 0)
                    {
                        date = "";
                        comp = company;
                        particular = "Service Tax";

                        // Bills and debit notes post the tax to debit and leave credit blank.
                        // Otherwise, as with credit notes, the tax goes to credit and debit is
                        // left blank. Only the side that was filled is added to the totals.
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = "0";

                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            credit = "";
                            totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            credit = "0";

                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            debit = "";
                            totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                        }
                    }

                    // SGSTamt follows the same debit-or-credit rule as Stax and is read from the
                    // same last row of the group.
                    Divisor = "SGSTamt";
                    if (Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))) > 0)
                    {
                        date = "";
                        comp = company;
                        particular = "SGST";
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = "0";

                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            credit = "";
                            totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            credit = "0";

                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            debit = "";
                            totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                        }
                    }

                    // CGSTamt is checked independently of SGSTamt, so a row with both values adds
                    // two lines, SGST first.
                    Divisor = "CGSTamt";
                    if (Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))) > 0)
                    {
                        date = "";
                        comp = company;
                        particular = "CGST";
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = "0";

                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            credit = "";
                            totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            credit = "0";

                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            debit = "";
                            totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                        }
                    }

                    // IGSTamt uses the same rule and adds its own line when it is positive.
                    Divisor = "IGSTamt";
                    if (Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))) > 0)
                    {
                        date = "";
                        comp = company;
                        particular = "IGST";
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = "0";

                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            credit = "";
                            totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            credit = "0";

                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            debit = "";
                            totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                        }
                    }

                    // Swcess adds a Swachh Bharat Cess line under the same conditions as the taxes
                    // above.
                    Divisor = "Swcess";
                    if (Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))) > 0)
                    {
                        date = "";
                        comp = company;
                        particular = "Swachh Bharat Cess";
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = "0";

                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            credit = "";
                            totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            credit = "0";

                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            debit = "";
                            totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                        }
                    }

                    // KKcess adds a Krishi Kalyan Cess line under the same conditions.
                    Divisor = "KKcess";
                    if (Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))) > 0)
                    {
                        date = "";
                        comp = company;
                        particular = "Krishi Kalyan Cess";
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = "0";

                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            credit = "";
                            totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            credit = "0";

                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            debit = "";
                            totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                        }
                    }

                    // EdCess adds an Educational Cess line under the same conditions.
                    Divisor = "EdCess";
                    if (Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))) > 0)
                    {
                        date = "";
                        comp = company;
                        particular = "Educational Cess";
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = "0";

                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            credit = "";
                            totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            credit = "0";

                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            debit = "";
                            totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                        }
                    }

                    // HEdCess is the last tax column checked for the group's final row.
                    Divisor = "HEdCess";
                    if (Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))) > 0)
                    {
                        date = "";
                        comp = company;
                        particular = "HR. Educational Cess";
                        
                        if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(view1[I]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            debit = "0";

                            if ((staxRound == 1))
                            {
                                debit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                debit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            credit = "";
                            totdebit = totdebit + Convert.ToDouble(return_Double(return_amtstring(debit)));
                        }
                        else
                        {
                            credit = "0";

                            if ((staxRound == 1))
                            {
                                credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))), 0).ToString("#######");
                            }
                            else
                            {
                                credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I][Divisor]))).ToString("#######0.00");
                            }

                            debit = "";
                            totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                        }

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                            r1.MoveNextRow();
                        }
                        else
                        {
                            dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                        }
                    }
                }

                // Receipt rows with a positive Discount add a credit-only line. The check reads
                // the last row of the Bill_id group and uses the company from the latest main row.
                if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Discount"]))) > 0)
                {
                    date = "";
                    debit = "";
                    comp = company;
                    particular = "Discount";
                    if ((staxRound == 1))
                    {
                        credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Discount"]))), 0).ToString("#######");
                    }
                    else
                    {
                        credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["Discount"]))).ToString("#######0.00");
                    }

                    totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                        r1.MoveNextRow();
                    }
                    else
                    {
                        dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                    }



                }

                // TDS is checked independently of Discount, so one receipt can add both lines,
                // with Discount first.
                if (Convert.ToString(view1[I]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(Convert.ToString(view1[I]["TDS"]))) > 0)
                {
                    date = "";
                    debit = "";
                    comp = company;
                    particular = "TDS";
                    if ((staxRound == 1))
                    {
                        credit = Math.Round(Convert.ToDouble(return_Double(Convert.ToString(view1[I]["TDS"]))), 0).ToString("#######");
                    }
                    else
                    {
                        credit = Convert.ToDouble(return_Double(Convert.ToString(view1[I]["TDS"]))).ToString("#######0.00");
                    }

                    totcredit = totcredit + Convert.ToDouble(return_Double(return_amtstring(credit)));

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref r1, "\\L", date, "\\L", comp, "\\L", particular, "\\R", debit, "\\R", credit);
                        r1.MoveNextRow();
                    }
                    else
                    {
                        dtblEmpGrd.Rows.Add(date, comp, particular, debit, credit);

                    }


                }

            }

            // Closing table for RTF output. It uses the same column edges, with TopBotBothBorder
            // set to 3 and TopLineDisplay listing columns 4 and 5, the debit and credit positions
            // of every line above. These shared fields keep their new values after the method
            // returns.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;
                Colwidth = new short[5];

                RTFFunc.DefineArray(ref Colwidth, width1, (width1 + width2), (width1 + width2 + width3),
                    (width1 + width2 + width3 + width4), tablewidth);

                TopLineDisplay = new short[2];
                RTFFunc.DefineArray(ref TopLineDisplay, 4, 5);

                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "10";
                r1.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                FontName = "Courier";
                r1.FontName(ref FontName);

                r1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
                    ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                // In RTF mode bold is switched on here, and it is switched on again just below for
                // both modes. No ledger line is written after this point in this method.
                Blbold = true;
                r1.FontBold(ref Blbold);

            }

            Blbold = true;
            r1.FontBold(ref Blbold);

            date = "";
            comp = "";

            double balance;

            // A positive balance means credits exceed debits. For example, debits of 1180.00 and
            // credits of 1000.00 give -180, returned as "180.00" (or "180" with staxRound 1).
            // Credits of 1200.00 instead give +20 and an empty string.
            balance = totcredit - totdebit;
            string outstanding;
            outstanding = "";

            // A zero balance is treated as outstanding. It returns "0.00", or an empty string with
            // staxRound 1 because the '#' format drops a zero.
            if (balance <= 0)
            {
                if ((staxRound == 1))
                {
                    outstanding = Math.Abs(balance).ToString("########");
                }
                else
                {
                    outstanding = Math.Abs(balance).ToString("########0.00");
                }
            }

            // Callers receive an empty string both when credits exceed debits and, under staxRound
            // 1, when the balance is exactly zero.
            return outstanding;
        }

}
}
