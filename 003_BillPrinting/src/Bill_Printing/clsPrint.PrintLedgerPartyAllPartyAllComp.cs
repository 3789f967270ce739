/*
 * Builds a ledger report of every party's transactions over a date range, either as an RTF
 * document or as a five-column table for an Excel export. One stored procedure call returns the
 * rows, and a filtered view drops rows whose main amounts are all zero. A single loop then walks
 * the rows. A change of party code prints the previous party's total and a party heading, and each
 * voucher's lines print together, followed by its tax, discount or TDS rows. Party and grand
 * running totals feed the total, carry-forward and grand total rows. Page layout fields, cmd2 and
 * ExcelFlag live on the partial class instance, and Session supplies the company, software type
 * and archive flag.
 */
using System;
using System.Web;
using RTFDoc;
using System.Data;
using System.Data.SqlClient;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using System.Net.Mail;
using System.Web.UI.HtmlControls;
using System.IO.Compression;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Returns the string from comanFunc.CloseRTFweb in RTF mode, or an empty string in Excel
        /// mode, where the result is left in Session instead. bDoss and bScreen are used only when
        /// the call is handed on to clsBillPrintLedgerNew. bCompwise only decides whether the
        /// companywise parameter is sent. In Excel mode filepath is not used by the shown code,
        /// because rtf.Add is called only in RTF mode.
        /// </summary>
        public string Print_LedgerPartyAllPartyAllComp(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase,bool bCompwise)
        {
            // This line runs before the try block. If Session has no Company_id, or the value does
            // not fit Convert.ToInt16, the exception reaches the caller directly instead of being
            // wrapped by the catch at the end of the method.
            BillCom cp1 = new BillCom(Convert.ToInt16(System.Web.HttpContext.Current.Session["Company_id"].ToString()), "GETDETAILS");
            // When the company setting Print_LedgerF2 equals 1, the whole report is produced by
            // clsBillPrintLedgerNew with the same arguments. Nothing below runs, so no setup,
            // query or Session output from this method happens on that path.
            if (cp1.Print_LedgerF2 == 1)
            {
                Bill_Printing.clsBillPrintLedgerNew cllBInew = new Bill_Printing.clsBillPrintLedgerNew();
                // The other instance receives this instance's ExcelFlag before the call so that it
                // picks the same RTF or Excel output as the caller asked for here.
                cllBInew.ExcelFlag = ExcelFlag;
                return cllBInew.Print_LedgerPartyAllPartyAllComp(filepath, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, scase, bCompwise);

            }
            // Filled only in Excel mode. At the end it is stored in Session under "DtChln", so the
            // table name "TblGrd" and its z1 to z5 columns are what the reader of that Session
            // entry sees.
            DataTable excelTable=new DataTable("TblGrd");
            string str = "";
            double debitCR, creditCR;
            // Widths of the Date, Comp., Particulars, Debit and Credit columns. ColTotalw is their
            // sum, 1400 + 800 + 5700 + 1500 + 1500 = 10900.
            int ColWidth1, ColWidth2, ColWidth3, ColWidth4, ColWidth5, ColTotalw;  // page setup 
            bool FontBd, bOp;
            // tDr and tCr hold the current party's debit and credit sums and are reset at each
            // party change. tgrdDr and tgrdCr run over the whole report and feed the
            // carry-forward, brought-forward and grand total rows.
            double tDr, tCr, tgrdCr, tgrdDr;
            // Rows written on the current RTF page. Once it passes 40, the next voucher group
            // starts a new page. Excel rows also advance it, but it is only tested in RTF mode.
            int cntr;
            string[] RetVal;
            // date1 and date2 keep the dates exactly as passed, for the Excel header text.
            // datefrom and dateto are rewritten below into the format sent to the stored
            // procedure.
            string date1 = datefrom, date2 = dateto;
            string excol1, excol2, excol3, excol4;
            string excol5 = str;
            excol4 = str;
            excol3 = str;
            excol2 = str;
            excol1 = str;
            tDr = tCr = debitCR = creditCR = tgrdCr = tgrdDr = 0;
            bOp = false;
            cntr = 0;
            clsComman cls = new clsComman();

            DataSet ds = new DataSet();
            string compName = "";

            // An empty date is left as an empty string and is sent to the procedure that way. Only
            // a non-empty date goes through comanFunc.return_DateFormat.
            if (datefrom != "")
                datefrom = comanFunc.return_DateFormat(datefrom);
            if (dateto != "")
                dateto = comanFunc.return_DateFormat(dateto);
            ColWidth1 = 1400;
            ColWidth2 = 800;
            ColWidth3 = 5700;
            ColWidth4 = 1500;
            ColWidth5 = 1500;
            // DefineArray below receives cumulative right edges built from these widths: 1400,
            // 2200, 7900, 9400 and 10900. Changing one width moves every later edge, and ColTotalw
            // must stay the sum so the last edge matches.
            ColTotalw = ColWidth1 + ColWidth2 + ColWidth3 + ColWidth4 + ColWidth5;

            // The Enterprise Library Database that builds and runs the stored procedure command
            // below.
            Database databaseConn = new CalriMex.Function.Function().GetDatabaseConnection(0,0);

            // Created in both modes. Only RTF mode attaches it to filepath through Add, but
            // FontBold calls further down reach it in Excel mode as well.
            RTFDoc.RTF rtf = new RTFDoc.RTF();
            try
            {
                // ExcelFlag equal to 0 selects RTF output, and any other value selects the Excel
                // table. The same test recurs at every row write, so both outputs stay row for row
                // in step.
                if (ExcelFlag == 0)
                {
                    rtf.Add(ref filepath);

                    // These margins are instance fields that PageSettings reads by reference, so
                    // they must be set before that call. They stay on the instance afterwards.
                    LeftMargin = "0.6";
                    RightMargin = "0.6";
                    TopMargin = "0.4";
                    BotMargin = "0.4";

                    // Page settings come first. The shared header and footer helper is then called
                    // twice, once with true for the header and once with false for the footer,
                    // before the first body table is opened.
                    rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                    //Header
                    headerFooter_ledgerAllPartyAllComp(ref rtf, true, datefrom, dateto, ColWidth1, ColWidth2, ColWidth3, ColWidth4, ColWidth5, ColTotalw);

                    //FOOTER
                    headerFooter_ledgerAllPartyAllComp(ref rtf, false, datefrom, dateto, ColWidth1, ColWidth2, ColWidth3, ColWidth4, ColWidth5, ColTotalw);

                }
                else
                {
                    // Five string columns. Their header texts are added as the first data row, not
                    // as column names, so a consumer of the table sees Date, Comp., Particulars,
                    // Debit and Credit as row 0.
                    excelTable.Columns.Add("z1", typeof(System.String));
                    excelTable.Columns.Add("z2", typeof(System.String));
                    excelTable.Columns.Add("z3", typeof(System.String));
                    excelTable.Columns.Add("z4", typeof(System.String));
                    excelTable.Columns.Add("z5", typeof(System.String));
                    excol1 = "Date";
                    excol2 = "Comp.";
                    excol3 = "Particulars";
                    excol4 = "Debit";
                    excol5 = "Credit";
                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                }

                // Party totals and the current company name start empty before any row is read.
                // The grand totals were already zeroed in the declarations.
                compName = "";
                tDr = tCr = 0;
                // The case string "0~3~2" is rewritten to "0~2~3" before it is sent. Any other
                // value, including ones with surrounding spaces that do not trim to this text,
                // goes through as passed.
                if (scase.Trim() == "0~3~2") scase = "0~2~3";
                 // cmd2 is an instance field, not a local variable, so the command built here
                 // stays on the class instance after the method returns.
                 cmd2 = databaseConn.GetStoredProcCommand("UspBillLedger_Rep");
                 // UserId, costcenter, ascDsc and the association id are sent as Int16. A value
                 // outside the Int16 range fails when the parameter value is converted.
                 databaseConn.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
                 databaseConn.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
                 databaseConn.AddInParameter(cmd2, "@scase", DbType.String, scase);
                 databaseConn.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
                 databaseConn.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
                 databaseConn.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
                 // The order choice is sent as the text of nOrder, while the direction goes
                 // separately as ascDsc.
                 databaseConn.AddInParameter(cmd2, "@sOrderBy", DbType.String, nOrder.ToString());
                 databaseConn.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
                 // The report type is fixed to "Ledgerall" for this method, and the user
                 // association comes from CoUserSettings instead of the arguments.
                 databaseConn.AddInParameter(cmd2, "@ReportType", DbType.String, "Ledgerall");
                 databaseConn.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);

                 // The archive parameter is added only when Session holds exactly "1". Otherwise
                 // it is left off entirely, so the procedure uses its own default.
                 if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                 {
                     databaseConn.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
                 }
                 // The companywise flag is likewise sent only when bCompwise is true. There is no
                 // explicit 0 for false.
                 if (bCompwise)
                     databaseConn.AddInParameter(cmd2, "@companywise", DbType.Int16, 1);


                 // DbCommand.CommandTimeout is measured in seconds, so this allows the procedure a
                 // very long run before the provider gives up.
                 cmd2.CommandTimeout = 500000;
                 // Only the first result table is read. All later logic works through the filtered
                 // view built on its default view.
                 DataSet ds1 = databaseConn.ExecuteDataSet(cmd2);
                DataView MyDv = new DataView();
                MyDv =ds1.Tables[0].DefaultView;
                // A row is kept if any of these eight columns is non-zero. A row whose only
                // non-zero amounts are in the SGSTamt, CGSTamt, IGSTamt, Swcess or KKcess columns
                // is not kept, because those columns are not in the filter.
                MyDv.RowFilter = " trnAmount <> 0 or debit <> 0 or credit <> 0 or Stax <> 0 or EdCess <> 0 or HEdCess <> 0 or Discount <> 0 or TDS <> 0 ";

                 // compcode is the party code of the rows being printed. Starting it empty makes
                 // the first row always enter the party-change branch, which prints a blank spacer
                 // row before the first party heading.
                 string compcode = "";
                 if (ExcelFlag == 0)
                 {
                     // The first body table uses the five cumulative edges. Borders and the other
                     // table settings come from whatever values the instance fields hold when
                     // AddTable reads them by reference.
                     Colwidth = new short[5];
                     RTFFunc.DefineArray(ref Colwidth, ColWidth1, ColWidth1 + ColWidth2, ColWidth1 + ColWidth2 + ColWidth3, ColWidth1 + ColWidth2 + ColWidth3 + ColWidth4, ColTotalw);
                     BottomBorder = false;
                     TopBorder = false;

                     rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);      //Table
                   

                     // The font is set to 10 point Courier after the table is opened, so body rows
                     // use this font, not whatever the header and footer helper left behind.
                     FontSizeRTF = "10";
                     rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                     FontName = "Courier";
                     rtf.FontName(ref FontName);

                 }
                object[] fnData = new Object[100];
                Function fnO = new CalriMex.Function.Function();
                CalriMex.Pridedor temp = new CalriMex.Pridedor();
                str = "";

                // i is also advanced inside the loop by the voucher grouping below and stepped
                // back by one. So each pass of this for loop handles one voucher group, not one
                // row.
                for (int i = 0; i <= MyDv.Count - 1; i++)
                {
                    // The page limit is checked only when a new group starts and only in RTF mode,
                    // so a page can run past 41 rows. For example, with cntr at 39 and a group
                    // that writes 6 rows, the page holds 45 before this block breaks it.
                    if (cntr > 40 && ExcelFlag == 0)
                    {
                        // The open body table is closed, and a separate table is opened for the
                        // carry-forward row. TopBotBothBorder 3 and TopLineDisplay on columns 4
                        // and 5 are the same settings used later for the grand total table.
                        rtf.EndTable();

                        TopBotBothBorder = 3;
                        Colwidth = new short[5];
                        RTFFunc.DefineArray(ref Colwidth, ColWidth1, ColWidth1 + ColWidth2, ColWidth1 + ColWidth2 + ColWidth3, ColWidth1 + ColWidth2 + ColWidth3 + ColWidth4, ColTotalw);
                        TopLineDisplay = new short[2];
                        RTFFunc.DefineArray(ref TopLineDisplay, 4, 5);
                        BottomBorder = false;
                        TopBorder = false;


                        FontSizeRTF = "10";
                        rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        rtf.FontName(ref FontName);

                        rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);      //Table


                        excol1 = excol2 = "";
                        // The net shown on the carry-forward line is credit minus debit over the
                        // whole report so far. For example, tgrdDr 1500 and tgrdCr 1000 give diff1
                        // = -500, shown as "Balance C/F      500.00 Dr". A zero difference takes
                        // the Dr branch.
                        double diff1 = tgrdCr - tgrdDr;
                        if (diff1 > 0)
                        {
                            // staxRound equal to 1 shows whole numbers with the custom format
                            // "#######". In .NET that format prints nothing at all for zero, while
                            // "#######0.00" prints 0.00.
                            if (staxRound == 1)
                                excol3 = "Balance C/F      " + diff1.ToString("#######") + " Cr ";
                            else
                                excol3 = "Balance C/F      " + diff1.ToString("#######0.00") + " Cr ";
                        }
                        else
                        {
                            if (staxRound == 1)
                                excol3 = "Balance C/F      " + Math.Abs(diff1).ToString("#######") + " Dr ";
                            else
                                excol3 = "Balance C/F      " + Math.Abs(diff1).ToString("#######0.00") + " Dr ";
                        }
                        // The debit and credit cells of the carry-forward row show the running
                        // grand totals, not the current party's totals.
                        excol4 = Convert.ToString(tgrdDr);
                        excol5 = Convert.ToString(tgrdCr);

                        if (staxRound == 1)
                        {
                            // Math.Round with no mode rounds halves to the even number, so 2.5
                            // becomes 2 and 3.5 becomes 4.
                            excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                            excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                        }
                        else
                        {
                            excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");
                            excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");
                        }//excel-rowhead

                        // The carry-forward row uses the same token pattern as the party and grand
                        // total rows. It differs from the detail rows, which put "\\L" or "\\R"
                        // before each value.
                        RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, excol2, "\\R", "\\B", excol3, "\\R", "\\B", excol4, "\\R", "\\B", excol5);//excel-row
                        rtf.MoveNextRow();
                        rtf.EndTable();
                        // The carry-forward table is closed before the page break, and a new
                        // paragraph follows, so the next table starts on the new page.
                        rtf.pagebreak();
                        rtf.NewParaGraph();

                        // The counter restarts for the new page. The body table that follows
                        // returns to TopBotBothBorder 0 and a one-element TopLineDisplay, undoing
                        // the totals-table settings set above.
                        cntr = 0;
                        Colwidth = new short[5];
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        RTFFunc.DefineArray(ref Colwidth, ColWidth1, ColWidth1 + ColWidth2, ColWidth1 + ColWidth2 + ColWidth3, ColWidth1 + ColWidth2 + ColWidth3 + ColWidth4, ColTotalw);
                        BottomBorder = false;
                        TopBorder = false;


                        rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);      //Table

                        excol1 = excol2 = "";
                        // The brought-forward row repeats the same grand debit and credit figures
                        // just printed as carried forward. Its label carries no net amount, unlike
                        // the Balance C/F text.
                        excol3 = "Balance B/F";
                        excol4 = Convert.ToString(tgrdDr);
                        excol5 = Convert.ToString(tgrdCr);

                        if (staxRound == 1)
                        {
                            excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                            excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                        }
                        else
                        {
                            excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");
                            excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");
                        }

                        RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, excol2, "\\R", "\\B", excol3, "\\R", "\\B", excol4, "\\R", "\\B", excol5);//excel-row
                        rtf.MoveNextRow();
                        // The brought-forward row counts toward the new page, so the new page
                        // starts at 1.
                        cntr = cntr + 1;
                    }
                    // Both codes are trimmed before comparison, so codes that differ only by
                    // surrounding spaces count as the same party.
                    if (compcode.Trim() != Convert.ToString(MyDv[i]["CodeNo"]).Trim())
                    {
                        // The previous party's total is printed only if it built up a positive
                        // debit or credit. At the very first row, or after a party with no
                        // amounts, a blank row is written instead, which acts as the gap before
                        // the new heading.
                        if (tDr > 0 || tCr > 0)
                        {
                            FontBd = true;
                            rtf.FontBold(ref FontBd);

                            excol1 = excol2 = "";
                            // The net is party credit minus party debit. For example, tDr 1200 and
                            // tCr 200 give tdiff = -1000, shown as "Total      1000.00 Dr", with
                            // 1200.00 and 200.00 in the amount cells.
                            double tdiff = tCr - tDr;
                            if (tdiff > 0)
                            {
                                if (staxRound == 1)
                                    excol3 = "Total      " + tdiff.ToString("#######") + " Cr ";
                                else
                                    excol3 = "Total      " + tdiff.ToString("#######0.00") + " Cr ";
                            }
                            else
                            {
                                if (staxRound == 1)
                                    excol3 = "Total      " + Math.Abs(tdiff).ToString("#######") + " Dr ";
                                else
                                    excol3 = "Total      " + Math.Abs(tdiff).ToString("#######0.00") + " Dr ";
                            }
                            excol4 = Convert.ToString(tDr);//excel-rowdata
                            excol5 = Convert.ToString(tCr);//excel-rowdata


                            if (staxRound == 1)
                            {
                                excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                                excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                            }
                            else
                            {
                                excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");
                                excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");
                            }
                            // The same five values go either to the RTF table or into excelTable,
                            // depending on the mode. Every later row write follows this pattern.
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, excol2, "\\R", "\\B", excol3, "\\R", "\\B", excol4, "\\R", "\\B", excol5);//excel-row
                                rtf.MoveNextRow();
                            }
                            else
                            {
                                excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                            }
                            cntr = cntr + 1;
                        }
                        else
                        {
                            // All five cells are empty, so the spacer row is a blank line in both
                            // the RTF and the Excel output.
                            string excol = "";
                            excol5 = excol4 = excol3 = excol2 = excol1 = excol;
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, excol2, "\\R", "\\B", excol3, "\\R", "\\B", excol4, "\\R", "\\B", excol5);//excel-row
                                rtf.MoveNextRow();
                            }
                            else {
                                excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                            
                            }
                            cntr = cntr + 1;
                        }
                        // Party totals are cleared only after the old party's total has been
                        // printed. The new party's opening balance, added below, is then the first
                        // thing counted.
                        tDr = tCr = 0;

                        // The untrimmed code is stored here. Later comparisons trim both sides, so
                        // this does not change which rows count as a new party.
                        compcode = Convert.ToString(MyDv[i]["CodeNo"]);
                        string pname = Convert.ToString(MyDv[i]["PartyName"]);
                        string refcode = Convert.ToString(MyDv[i]["refcode"]);
                        FontBd = false;
                        rtf.FontBold(ref FontBd);

                        // The party heading puts refcode in the Date column and the party name in
                        // the Particulars column, leaving the other three cells empty.
                        excol1 = refcode;// excelcol//excel-rowdata
                        string emptyCol = "";
                        excol5 = excol4 = excol3 = excol2 = emptyCol;
                        excol3 = pname;//excelcol//excel-rowdata

                        if (ExcelFlag == 0)
                        {
                            // The heading uses a different token pattern from the detail rows,
                            // with "\\B" and "\\L" tokens placed around the refcode and name
                            // values.
                            RTFFunc.PrintInTable11(ref rtf, "\\L", "\\B", excol1, excol2, "\\B", "\\L", excol3, excol4, excol5);//excel-row
                            rtf.MoveNextRow();//excel-row
                        }
                        else {
                            excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                        
                        }
                        cntr = cntr + 1;

                        // return_Party_opbalNew returns a '~' separated string. Element 1 is read
                        // as the amount and element 2 as the side. The result must split into at
                        // least two parts, and into three whenever the amount is non-zero.
                        RetVal = (return_Party_opbalNew(Convert.ToString(MyDv[i]["codeno"]), Userid, datefrom, dateto, ascDsc, costcenter, 0, scase)).Split('~');
                        // bOp is cleared for every new party. It becomes true only when a stored
                        // opening balance row of this party is merged into the computed one below.
                        bOp = false;
                        // Only the exact texts "0", "0.00" and a blank value count as no opening
                        // balance. In that case no opening row is printed, and a stored "Opening
                        // Balance" row is printed through the normal path instead.
                        if (RetVal[1].ToString() != "0" && RetVal[1].ToString() != "0.00" && RetVal[1].ToString().Trim() != "")
                        {
                            excol1 = excol2 = "";
                            excol3 = "Opening Balance";
                            excol4 = excol5 = "0";
                            // The side text is compared in upper case, so "Dr" and "dr" both go to
                            // the debit cell. Any other side, including an empty one, goes to the
                            // credit cell.
                            if (RetVal[2].ToString().ToUpper() == "DR")
                            {
                                if (staxRound == 1)
                                    excol4 = Math.Round(Convert.ToDouble(return_Double(RetVal[1].ToString())), 0).ToString("#######");
                                else
                                    excol4 = Convert.ToDouble(return_Double(RetVal[1].ToString())).ToString("#######0.00");
                            }
                            else
                            {
                                if (staxRound == 1)
                                    excol5 = Math.Round(Convert.ToDouble(return_Double(RetVal[1].ToString())), 0).ToString("#######");
                                else
                                    excol5 = Convert.ToDouble(return_Double(RetVal[1].ToString())).ToString("#######0.00");
                            }//excel-rowdata

                            // Concatenate with the opening balance row if it exists
                            if (MyDv.Count > 0 && Convert.ToString(MyDv[i]["Bill_no"]) == "Opening Balance")
                            {
                                // When the party's first view row is itself an opening balance
                                // row, its amount is added to the computed opening balance and
                                // marked merged, so the row is not printed again. For example, a
                                // computed 1000.00 Dr plus a row Debit of 250 shows a debit of
                                // 1250.
                                bOp = true;
                                debitCR = Convert.ToDouble(return_Double(Convert.ToString(MyDv[i]["Debit"])));
                                creditCR = Convert.ToDouble(return_Double(Convert.ToString(MyDv[i]["Credit"])));

                                // A negative Debit is treated as a credit of its size, for example
                                // -300 becomes a credit of 300. A zero or positive Debit clears
                                // creditCR, so the row's own Credit column never reaches the
                                // merge.
                                if (debitCR < 0)
                                {
                                    creditCR = Convert.ToDouble(Math.Abs(debitCR));
                                    debitCR = 0;
                                }
                                else
                                    creditCR = 0;

                                // An addition is skipped when the row's amount equals the figure
                                // already in the cell, so equal amounts are not doubled. Merged
                                // cells become Convert.ToString of a double, for example "1250"
                                // rather than "1250.00".
                                if (debitCR != Convert.ToDouble(return_Double(excol4)))
                                    excol4 = Convert.ToString(Convert.ToDouble(return_Double(excol4)) + debitCR);

                                if (creditCR != Convert.ToDouble(return_Double(excol5)))
                                    excol5 = Convert.ToString(Convert.ToDouble(return_Double(excol5)) + creditCR);
                            }
                            //End of Concat..
                            tDr = tDr + Convert.ToDouble(return_Double(excol4));
                            tCr = tCr + Convert.ToDouble(return_Double(excol5));

                            // The opening balance counts toward the party totals and the grand
                            // totals. So the grand total includes every party's opening balance as
                            // well as the period's movements.
                            tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));
                            tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));

                            // The opening balance row is printed with the detail-row token
                            // pattern. Its date and company cells are empty.
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);//excel-rowdata
                                rtf.MoveNextRow();
                            }
                            else
                            {
                                excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                            }
                        }
                    }
                    excol3 = Convert.ToString(MyDv[i]["Bill_no"]);
                    // A row is printed here unless it is an "Opening Balance" row after a merge
                    // for this party. Rows with other Bill_no texts always print, even when bOp is
                    // true.
                    if (excol3 != "Opening Balance" || !bOp)
                    {
                        compcode = Convert.ToString(MyDv[i]["CodeNo"]);

                        FontBd = false;
                        rtf.FontBold(ref FontBd);
                        compName = "";
                        // The date is shown in the server culture's short date format. A Bill_Date
                        // that cannot be converted to a DateTime throws, and the catch block wraps
                        // the error.
                        excol1 = Convert.ToDateTime(MyDv[i]["Bill_Date"]).ToShortDateString();//excel-rowdata
                        // compName is kept after this row, so the voucher's continuation rows and
                        // tax rows show the same company.
                        compName = Convert.ToString(MyDv[i]["CompName"]);
                        excol3 = "";
                        excol2 = compName;//excel-rowdata
                        excol3 = Convert.ToString(MyDv[i]["Bill_no"]);

                        // A non-blank cost center is put in front of the bill number, for example
                        // "Cost Center (Main) Bill No 12" followed by a space and the particulars.
                        if (Convert.ToString(MyDv[i]["CostCenter"]).Trim() != "")
                            excol3 = "Cost Center (" + Convert.ToString(MyDv[i]["CostCenter"]) + ") " + excol3;

                        excol4 = excol5 = "0";
                        excol3 = excol3 + " " + Convert.ToString(MyDv[i]["Particular"]);
                        // Bill and debit note rows take trnAmount as the debit, and other rows
                        // take the Debit column. A database null reaches this code as DBNull, not
                        // a C# null, so the ?? does not apply to it, and Convert.ToString turns
                        // DBNull into an empty string.
                        if (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                            excol4 = Convert.ToString(MyDv[i]["trnAmount"] ?? "");
                        else
                            excol4 = Convert.ToString(MyDv[i]["Debit"]);
                        // Only credit note rows take trnAmount as the credit. All other rows,
                        // including bills, take the Credit column.
                        if (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                            excol5 = Convert.ToString(MyDv[i]["trnAmount"] ?? "");
                        else
                            excol5 = Convert.ToString(MyDv[i]["Credit"]);

                        // A negative opening balance goes to the credit side
                        if (excol3.IndexOf("Opening Balance") != -1)
                        {
                            // The test matches "Opening Balance" anywhere in the composed
                            // particulars text. A negative debit such as -500 becomes a credit of
                            // 500 with the debit set to "0". Otherwise the credit is forced to
                            // "0", whatever the Credit column held.
                            if (Convert.ToDouble(return_Double(excol4)) < 0)
                            {
                                excol5 = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double(excol4))));
                                excol4 = "0";
                            }
                            else excol5 = "0";
                        }

                        // Both amounts go through return_amtstring and then return_Double before
                        // formatting. The continuation rows of a voucher and the tax rows format
                        // their amounts without the return_amtstring step.
                        excol4 = return_Double(return_amtstring(excol4));
                        excol5 = return_Double(return_amtstring(excol5));

                        if (staxRound == 1)
                        {
                            excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                            excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                        }
                        else
                        {
                            excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00"); ;
                            excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00"); 
                        }
                        // The counter is advanced here and again after the row is written, so the
                        // first line of each voucher counts as two rows toward the 40-row page
                        // limit.
                        cntr = cntr + 1;
                        // The totals are summed from the already formatted strings. With staxRound
                        // equal to 1, rounded values are what add up: two lines of 10.40 each show
                        // as 10 and total 20, not the 21 that rounding 20.80 would give.
                        tDr = tDr + Convert.ToDouble(return_Double(return_amtstring(excol4)));
                        tCr = tCr + Convert.ToDouble(return_Double(return_amtstring(excol5)));

                        tgrdDr = tgrdDr + Convert.ToDouble(return_Double(return_amtstring(excol4)));
                        tgrdCr = tgrdCr + Convert.ToDouble(return_Double(return_amtstring(excol5)));

                        //excel-rowdata
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                            rtf.MoveNextRow();
                        }
                        else {
                             excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                        }
                        cntr = cntr + 1;
                    }
                    // This loop pulls in the rows that follow and belong to the same voucher,
                    // printing each one as a continuation line, until a row fails the grouping
                    // test or the view ends.
                    while (true)
                    {
                        excol1 = "";
                        // i is advanced here, inside the for loop, and that is what lets one pass
                        // of the for loop consume a whole voucher.
                        i = i + 1;

                        // At the end of the view, i equals MyDv.Count here. The step back after
                        // the loop then leaves it on the last row.
                        if (i > MyDv.Count - 1) break;

                        // A row continues the voucher only if it has the same Bill_id and the same
                        // codeno as the row before it, and both rows are of the same kind: bill,
                        // receipt, debit note or credit note. Any other Bill_no text, such as an
                        // opening balance, always ends the group. The codeno comparison here is
                        // untrimmed.
                        if (!(Convert.ToString(MyDv[i]["Bill_id"]) == Convert.ToString(MyDv[i-1]["Bill_id"])) || !(Convert.ToString(MyDv[i]["codeno"]) == Convert.ToString(MyDv[i - 1]["codeno"])) ||
                            !((Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Bill No") >= 0 && Convert.ToString(MyDv[i - 1]["Bill_no"]).IndexOf("Bill No") >= 0)
                              || (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToString(MyDv[i - 1]["Bill_no"]).IndexOf("Receipt No") >= 0)
                              || (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0 && Convert.ToString(MyDv[i - 1]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                              || (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0 && Convert.ToString(MyDv[i - 1]["Bill_no"]).IndexOf("Credit Note No") >= 0)))
                            break;

                        // A continuation line shows no date and no bill number. Its particulars
                        // text starts with a space, and the company cell is filled with compName
                        // just before the row is written.
                        excol3 = "";
                        excol2 = excol1;//excel-rowdata
                        excol3 = excol3 + " " + Convert.ToString(MyDv[i]["Particular"]);
                        if (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                            excol4 = Convert.ToString(MyDv[i]["trnAmount"] ?? "");
                        else
                            excol4 = Convert.ToString(MyDv[i]["Debit"]);
                        if (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                            excol5 = Convert.ToString(MyDv[i]["trnAmount"] ?? "");
                        else
                            excol5 = Convert.ToString(MyDv[i]["Credit"]);

                        // Continuation amounts are formatted straight from the Debit, Credit or
                        // trnAmount text, without the return_amtstring step applied to a voucher's
                        // first line.
                        if (staxRound == 1)
                        {
                            excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                            excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                        }
                        else
                        {
                            excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00"); ;
                            excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00"); ;
                        }
                        // Each continuation line adds to both the party totals and the grand
                        // totals, as the first line does.
                        tDr = tDr + Convert.ToDouble(return_Double(excol4));
                        tCr = tCr + Convert.ToDouble(return_Double(excol5));
                        tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));
                        tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));//excel-rowdata
                        excol2 = compName;

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                            rtf.MoveNextRow();
                        }
                        else {
                            excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                        
                        }
                        cntr = cntr + 1;
                    }
                    // This steps back so i points at the last row of the voucher, and that row's
                    // tax columns are the ones printed below. For example, for a group on rows 5
                    // to 7 the inner loop stops at 8, i becomes 7, and the for loop's increment
                    // then starts the next group at 8.
                    i = i - 1;
                    // Tax and deduction lines carry no date and no particulars prefix. Only the
                    // company name, a label and one amount are shown.
                    excol1 = ""; excol3 = "";
                    // On bills and debit notes every tax amount goes to the debit column and the
                    // credit cell is left empty. Each tax prints only when its amount is greater
                    // than zero, so zero and negative amounts give no line.
                    if (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                    {
                        // The tax lines come in a fixed order: Service Tax, SGST, CGST, IGST,
                        // Swachh Bharat Cess, Krishi Kalyan Cess, Educational Cess, and HR.
                        // Educational Cess. Each line that prints adds to tDr and tgrdDr.
                        if (Convert.ToDouble(return_Double(MyDv[i]["Stax"].ToString())) > 0)
                        {
                            excol2 = compName;//excel-rowdata
                            excol3 = "Service Tax";
                            excol4 = "0";
                            excol4 = Convert.ToString(MyDv[i]["Stax"]);
                            excol5 = "";
                            if (staxRound == 1)
                                excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                            else
                                excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");

                            tDr = tDr + Convert.ToDouble(return_Double(excol4));
                            tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));//excel-rowdata

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                rtf.MoveNextRow();
                            }
                            else {
                                excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                            
                            }
                            cntr = cntr + 1;
                        }

                        // The SGST line follows the same pattern as the Service Tax line, reading
                        // the SGSTamt column of the voucher's last row.
                        if (Convert.ToDouble(return_Double(MyDv[i]["SGSTamt"].ToString())) > 0)
                        {
                                excol2 = compName;
                                excol3 = "SGST";
                                excol4 = "0"; 
                                excol4 = Convert.ToString(MyDv[i]["SGSTamt"]);
                                excol5 = "";
                                if (staxRound == 1)
                                    excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                                else
                                    excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");

                                tDr = tDr + Convert.ToDouble(return_Double(excol4));
                                tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));       

                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();
                                }
                                else {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                                
                                }
                                cntr = cntr + 1;
                            }

                            if (Convert.ToDouble(return_Double(MyDv[i]["CGSTamt"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "CGST";
                                excol4 = "0"; 
                                excol4 = Convert.ToString(MyDv[i]["CGSTamt"]);
                                excol5 = "";
                                if (staxRound == 1)
                                    excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                                else
                                    excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");

                                tDr = tDr + Convert.ToDouble(return_Double(excol4));
                                tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));

                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }
                            if (Convert.ToDouble(return_Double(MyDv[i]["IGSTamt"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "IGST";
                                excol4 = "0"; 
                                excol4 = Convert.ToString(MyDv[i]["IGSTamt"]);
                                excol5 = "";
                                if (staxRound == 1)
                                    excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                                else
                                    excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");

                                tDr = tDr + Convert.ToDouble(return_Double(excol4));
                                tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));

                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }
                            if (Convert.ToDouble(return_Double(MyDv[i]["Swcess"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "Swachh Bharat Cess";
                                excol4 = "0";
                                excol4 = Convert.ToString(MyDv[i]["Swcess"]);
                                excol5 = "";
                                if (staxRound == 1)
                                    excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                                else
                                    excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");

                                tDr = tDr + Convert.ToDouble(return_Double(excol4));
                                tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));

                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }
                            if (Convert.ToDouble(return_Double(MyDv[i]["KKcess"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "Krishi Kalyan Cess";
                                excol4 = "0";
                                excol4 = Convert.ToString(MyDv[i]["KKcess"]);
                                excol5 = "";
                                if (staxRound == 1)
                                    excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                                else
                                    excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");

                                tDr = tDr + Convert.ToDouble(return_Double(excol4));
                                tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));

                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();//excel-row
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }


                        // Of these tax columns, only Stax, EdCess and HEdCess are part of the
                        // view's row filter. The GST and cess columns can print here only on rows
                        // the filter kept for some other amount.
                        if (Convert.ToDouble(return_Double(MyDv[i]["EdCess"].ToString())) > 0)
                        {
                            excol2 = compName;
                            excol3 = "Educational Cess";

                            excol4 = Convert.ToString(MyDv[i]["EdCess"]);
                            excol5 = "";
                            if (staxRound == 1)
                                excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                            else
                                excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");
                            tDr = tDr + Convert.ToDouble(return_Double(excol4));
                            tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                rtf.MoveNextRow();
                            }
                            else
                            {
                                excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                            }
                            cntr = cntr + 1;//excel-rowdata
                        }


                            if (Convert.ToDouble(return_Double(MyDv[i]["HEdCess"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "HR. Educational Cess";

                                excol4 = Convert.ToString(MyDv[i]["HEdCess"]);
                                excol5 = "";
                                if (staxRound == 1)
                                    excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                                else
                                    excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00"); ;
                                tDr = tDr + Convert.ToDouble(return_Double(excol4));
                                tgrdDr = tgrdDr + Convert.ToDouble(return_Double(excol4));

                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;//excel-rowdata
                            }
                    }
                    // Credit notes print the same eight taxes in the same order, but as credits.
                    // The amount goes to the credit cell and adds to tCr and tgrdCr, and the debit
                    // cell is left empty.
                    if (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                    {
                        // The Service Tax line of a credit note reads the Stax column of the
                        // voucher's last row, like the debit side.
                        if (Convert.ToDouble(return_Double(MyDv[i]["Stax"].ToString())) > 0)
                        {
                            excol2 = compName;
                            excol3 = "Service Tax";
                            excol5 = "0"; excol4 = "";
                            excol5 = Convert.ToString(MyDv[i]["Stax"]);
                            excol4 = "";
                            if (staxRound == 1)
                                excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                            else
                                excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                            tCr = tCr + Convert.ToDouble(return_Double(excol5));
                            tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));

                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                rtf.MoveNextRow();
                            }
                            else {
                                excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                            
                            }
                            cntr = cntr + 1;//excel-rowdata
                        }

                            // The SGST credit line mirrors the debit-side SGST line with the
                            // columns swapped.
                            if (Convert.ToDouble(return_Double(MyDv[i]["SGSTamt"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "SGST";
                                excol4 = "";
                                excol5 = "0";
                                excol5 = Convert.ToString(MyDv[i]["SGSTamt"]);
                                if (staxRound == 1)
                                    excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                                else
                                    excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                                tCr = tCr + Convert.ToDouble(return_Double(excol5));
                                tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));

                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();//excel-row
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }

                            if (Convert.ToDouble(return_Double(MyDv[i]["CGSTamt"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "CGST";
                                excol4 = "";
                                excol5 = "0";
                                excol5 = Convert.ToString(MyDv[i]["CGSTamt"]);
                                if (staxRound == 1)
                                    excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                                else
                                    excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                                tCr = tCr + Convert.ToDouble(return_Double(excol5));
                                tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));
                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();//excel-row
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }
                            if (Convert.ToDouble(return_Double(MyDv[i]["IGSTamt"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "IGST";
                                excol4 = "";
                                excol5 = "0";
                                excol5 = Convert.ToString(MyDv[i]["IGSTamt"]);
                                if (staxRound == 1)
                                    excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                                else
                                    excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                                tCr = tCr + Convert.ToDouble(return_Double(excol5));
                                tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));
                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();//excel-row
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }
                            if (Convert.ToDouble(return_Double(MyDv[i]["Swcess"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "Swachh Bharat Cess";
                                excol4 = "";
                                excol5 = "0"; excol5 = Convert.ToString(MyDv[i]["Swcess"]);
                                if (staxRound == 1)
                                    excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                                else
                                    excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                                tCr = tCr + Convert.ToDouble(return_Double(excol5));
                                tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));
                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();//excel-row
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                
                                cntr = cntr + 1;
                            }
                            if (Convert.ToDouble(return_Double(MyDv[i]["KKcess"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "Krishi Kalyan Cess";
                                excol4 = "";
                                excol5 = "0"; excol5 = Convert.ToString(MyDv[i]["KKcess"]);
                                if (staxRound == 1)
                                    excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                                else
                                    excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                                tCr = tCr + Convert.ToDouble(return_Double(excol5));
                                tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));
                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();//excel-row
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }

                            if (Convert.ToDouble(return_Double(MyDv[i]["EdCess"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "Educational Cess";
                                excol4 = "";
                                excol5 = Convert.ToString(MyDv[i]["EdCess"]);
                                if (staxRound == 1)
                                    excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                                else
                                    excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                                tCr = tCr + Convert.ToDouble(return_Double(excol5));
                                tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));
                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);//excel-rowdata
                                    rtf.MoveNextRow();//excel-row
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;
                            }

                            if (Convert.ToDouble(return_Double(MyDv[i]["HEdCess"].ToString())) > 0)
                            {
                                excol2 = compName;
                                excol3 = "HR. Educational Cess";
                                excol4 = "";
                                excol5 = Convert.ToString(MyDv[i]["HEdCess"]);
                                if (staxRound == 1)
                                    excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                                else
                                    excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                                tCr = tCr + Convert.ToDouble(return_Double(excol5));
                                tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));
                                if (ExcelFlag == 0)
                                {
                                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                    rtf.MoveNextRow();//excel-row
                                }
                                else
                                {
                                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                                }
                                cntr = cntr + 1;//excel-rowdata
                            }
                    }
                    // Receipts get up to two deduction lines, Discount and then TDS. Each goes to
                    // the credit column and prints only when its amount is greater than zero.
                    if (Convert.ToString(MyDv[i]["Bill_no"]).IndexOf("Receipt No") >= 0)
                    {
                        if (Convert.ToDouble(return_Double(MyDv[i]["Discount"].ToString())) > 0)
                        {
                            excol2 = compName;
                            excol3 = "Discount";
                            excol4 = "";
                            excol5 = Convert.ToString(MyDv[i]["Discount"]);
                            //excel-rowdata
                            if (staxRound == 1)
                                excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                            else
                                excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");

                            tCr = tCr + Convert.ToDouble(return_Double(excol5));
                            tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                rtf.MoveNextRow();//excel-row
                            }
                            else
                            {
                                excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                            }
                            cntr = cntr + 1;
                        }
                        // TDS follows Discount and is totalled the same way into the party and
                        // grand credit sums.
                        if (Convert.ToDouble(return_Double(MyDv[i]["TDS"].ToString())) > 0)
                        {
                            excol2 = compName;
                            excol3 = "TDS";
                            excol4 = "";
                            excol5 = Convert.ToString(MyDv[i]["TDS"]);

                            if (staxRound == 1)
                                excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                            else
                                excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");
                            tCr = tCr + Convert.ToDouble(return_Double(excol5));
                            tgrdCr = tgrdCr + Convert.ToDouble(return_Double(excol5));
                            if (ExcelFlag == 0)
                            {
                                RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, "\\L", excol2, "\\L", excol3, "\\R", excol4, "\\R", excol5);
                                rtf.MoveNextRow();//excel-row
                            }
                            else
                            {
                                excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);

                            }
                            cntr = cntr + 1;//excel-rowdata
                        }
                    }
                }
                // Total of the last party
                if (tDr > 0 || tCr > 0)
                {
                    // The last party never meets a following code change, so its total is printed
                    // here in the same format as the totals printed inside the loop. A party with
                    // no positive totals gets no line.
                    FontBd = true;
                    rtf.FontBold(ref FontBd);

                    excol1 = excol2 = "";
                    // This is the same credit-minus-debit net used in the loop. For example, tDr
                    // 300 and tCr 800 give 500, shown as "Total      500.00 Cr".
                    double ldiff = tCr - tDr;
                    if (ldiff > 0)
                    {
                        if (staxRound == 1)
                            excol3 = "Total      " + ldiff.ToString("#######") + " Cr ";
                        else
                            excol3 = "Total      " + ldiff.ToString("#######0.00") + " Cr ";
                    }
                    else
                    {
                        if (staxRound == 1)
                            excol3 = "Total      " + Math.Abs(ldiff).ToString("#######") + " Dr ";
                        else
                            excol3 = "Total      " + Math.Abs(ldiff).ToString("#######0.00") + " Dr ";
                    }
                    excol4 = Convert.ToString(tDr);
                    excol5 = Convert.ToString(tCr);

                    if (staxRound == 1)
                    {
                        excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                        excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                    }
                    else
                    {
                        excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00");
                        excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00");
                    }
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, excol2, "\\R", "\\B", excol3, "\\R", "\\B", excol4, "\\R", "\\B", excol5);
                        rtf.MoveNextRow();
                    }
                    else
                    {
                        excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                    }
                    cntr = cntr + 1;
                }
                if (ExcelFlag == 0)
                {
                    // The grand total row goes in a separate table with the same border and
                    // top-line settings used for the carry-forward row, followed by the same 10
                    // point Courier font.
                    TopBotBothBorder = 3;
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, ColWidth1, ColWidth1 + ColWidth2, ColWidth1 + ColWidth2 + ColWidth3, ColWidth1 + ColWidth2 + ColWidth3 + ColWidth4, ColTotalw);
                    TopLineDisplay = new short[2];
                    RTFFunc.DefineArray(ref TopLineDisplay, 4, 5);
                    BottomBorder = false;
                    TopBorder = false;


                    FontSizeRTF = "10";
                    rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtf.FontName(ref FontName);

                    rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow, ref strShowShadow);      //Table

                    FontBd = true;
                    rtf.FontBold(ref FontBd);
                    FontBd = true;
                    rtf.FontBold(ref FontBd);
                }
                excol1 = excol2 = "";
                // The net over the whole report is calculated as for the party totals. For
                // example, tgrdDr 5000 and tgrdCr 5000 give 0, which takes the Dr branch and reads
                // "Grand Total      0.00 Dr", or shows no number at all when staxRound is 1.
                double diff = tgrdCr - tgrdDr;
                if (diff > 0)
                {
                    if (staxRound == 1)
                        excol3 = "Grand Total      " + diff.ToString("#######") + " Cr ";
                    else
                        excol3 = "Grand Total      " + diff.ToString("#######0.00") + " Cr ";
                }
                else
                {
                    if (staxRound == 1)
                        excol3 = "Grand Total      " + Math.Abs(diff).ToString("#######") + " Dr ";
                    else
                        excol3 = "Grand Total      " + Math.Abs(diff).ToString("#######0.00") + " Dr ";
                }
                // The grand total cells hold the full grand sums, which include every party's
                // opening balance and every tax and deduction line.
                excol4 = Convert.ToString(tgrdDr);
                excol5 = Convert.ToString(tgrdCr);
                if (staxRound == 1)
                {
                    excol4 = Math.Round(Convert.ToDouble(return_Double(excol4)), 0).ToString("#######");
                    excol5 = Math.Round(Convert.ToDouble(return_Double(excol5)), 0).ToString("#######");
                }
                else
                {
                    excol4 = Convert.ToDouble(return_Double(excol4)).ToString("#######0.00"); ;
                    excol5 = Convert.ToDouble(return_Double(excol5)).ToString("#######0.00"); ;
                }

                // In RTF mode the grand total table is closed here, after its single row, before
                // the document is finished.
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtf, "\\L", excol1, excol2, "\\R", "\\B", excol3, "\\R", "\\B", excol4, "\\R", "\\B", excol5);
                    rtf.MoveNextRow();
                    rtf.EndTable();
                }
                else {
                    excelTable.Rows.Add(excol1, excol2, excol3, excol4, excol5);
                
                }
                // CloseRTFweb receives the document and its result is the method's return value.
                // The Excel branch returns an empty string instead.
                if (ExcelFlag == 0)
                    return comanFunc.CloseRTFweb(ref rtf);
                else
                {

                    // The Excel export reads its data from Session. The header shows the dates as
                    // originally passed, and the width string "10~10~40~15~15" gives one value for
                    // each of the five columns. Any change to the column count must be made in
                    // both places.
                    System.Web.HttpContext.Current.Session["exheader1"] = "All Company";
                    System.Web.HttpContext.Current.Session["exheader"] = "Ledger from " + date1 + " To " + date2;
                    System.Web.HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15";
                    System.Web.HttpContext.Current.Session["DtChln"] = excelTable;

                    return ""; 
                }
            }
            catch (Exception Ex)
            {
                // The new exception's message carries only this method's name and the caught
                // exception's stack trace. The original message is not included, and the caught
                // exception is not attached as the inner exception.
                throw new Exception("Print LedgerPartyAllPartyAllComp " + Ex.StackTrace);
            }
        }

    }
}
