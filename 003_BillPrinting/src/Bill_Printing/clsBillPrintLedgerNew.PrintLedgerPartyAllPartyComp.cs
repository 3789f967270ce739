/*
 * Builds an all-party ledger report for one company and date range. The ExcelFlag field picks the
 * output: an RTF document when it is 0, otherwise a six-column DataTable left in session for
 * spreadsheet export. One stored-procedure call returns every ledger row, and a single pass walks
 * them in order. A new party section starts whenever CodeNo or PartyName changes; each section
 * holds the party's opening balance, its bill, note and receipt lines, any tax, discount and TDS
 * lines, and a party total. Two pairs of running totals are kept: TotalDebit/TotalCredit restart
 * for each party, while TotalDebitGL/TotalCreditGL run across the whole report and feed the page
 * carry-forward rows and the grand total.
 */
using System;
using CalriMex;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Bill_Printing
{
    public partial class clsBillPrintLedgerNew
    {
      
        /// <summary>
        /// Returns the text from comanFunc.CloseRTFweb in RTF mode, or an empty string in
        /// spreadsheet mode once the table is stored in session. It reads the class fields
        /// ExcelFlag, staxRound and the RTF table settings, and writes many of them, so it expects
        /// them to be set before the call. It also needs an HTTP context whose session holds
        /// SoftType; otherwise calling ToString on the missing entry throws before any rows are
        /// read. Bfilepath is handed to the RTF writer only in RTF mode.
        /// </summary>
        public string Print_LedgerPartyAllPartyComp( string filepath, int Userid, int Company_Id, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter ,string scase)
        {
            string Customer_MailId, prvECodeNo, prvpartyname;
            // Used only in spreadsheet mode: its first row holds the column captions and every
            // later report line is added as one more row of six strings.
            System.Data.DataTable DtChln = new System.Data.DataTable("TblGrd");
            CalriMex.Function.Function Func = new CalriMex.Function.Function();
            CalriMex.Pridedor coff = new CalriMex.Pridedor();
            clsComman comm = new clsComman();
            int RecCnt;
            double TotalCredit = 0;
            double TotalDebit = 0;
            double TotalCreditGL = 0;
            double TotalDebitGL = 0;
            bool booleanFontBold;
            double BalanceAmt;
            // Set when the current party's fetched opening balance is non-zero and its first row
            // is itself an "Opening Balance" row. That row is then folded into the opening-balance
            // line and skipped as a detail line. The flag is cleared only when a new party starts.
            bool isOpeningBilfound = false;
            // Page size, counted in report lines (RecCnt), not in data rows. Once more than 40
            // lines are out, the next group starts a new page.
            int MaxPageCnt;
            int TableWidth;
            // Holds the name of the tax or cess column being read from the current row. Each tax
            // block below sets it first and then reads the amount through it.
            string BillCommon = "";

            prvpartyname = "";
            RecCnt = 0;

            // Both dates are converted before use. The converted strings are what reach the stored
            // procedure, the RTF header and the spreadsheet title in session. An empty date stays
            // empty.
            if (datefrom != "") datefrom = comanFunc.return_DateFormat(datefrom);
            if (dateto != "") dateto = comanFunc.return_DateFormat(dateto);
          
            // The company's Name from BillCom is the header text for the RTF pages. The same
            // variable is later overwritten by each printed detail row's CompName, so the
            // spreadsheet header in session ends up holding the last printed row's company name.
            BillCom objBillCom = new BillCom(Company_Id, "GETDETAILS");
            Customer_MailId = objBillCom.Name;
            MaxPageCnt = 40;
            // Equals the sum of every column layout used here: 1400+1500+3600+1200+1500+1500,
            // 7700+1500+1500 and 1400+6300+3000 all come to 10700. Any change to one layout has to
            // keep that total so the tables line up.
            TableWidth = 10700;

            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF rtf = new RTFDoc.RTF();

            // The six cell strings reused for every report line. Each line clears them, fills
            // some, and then prints them or adds them as a DataTable row in a fixed column order.
            string exlcolname = ""; string exlcolname1 = ""; string exlcolname2=""; string exlcolname3 = ""; string exlcolname4 = ""; string exlcolname5="";
         

            
            // RTF mode: opens the output file and sets margins of 0.6 left and right and 0.4 top
            // and bottom. The header/footer routine is then called twice, once with true and once
            // with false, with the same company text and dates.
            if (ExcelFlag == 0)
            {
                rtf.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,ref col136printer,ref samefontforwhole, ref shirnk);

                headerFooter_ledgerAllPartyComp(ref rtf, true, Customer_MailId, datefrom, dateto, TableWidth);
                headerFooter_ledgerAllPartyComp(ref rtf, false, Customer_MailId, datefrom, dateto, TableWidth);
            }
            else
            {
                // Spreadsheet mode: the columns are named z1 to z6 and the first row carries the
                // human-readable captions. Every later DataTable.Rows.Add call must therefore
                // supply exactly six values in this same Date, number, subject, year, debit,
                // credit order.
                DtChln.Columns.Add("z1");
                DtChln.Columns.Add("z2");
                DtChln.Columns.Add("z3");
                DtChln.Columns.Add("z4");
                DtChln.Columns.Add("z5");
                DtChln.Columns.Add("z6");

                exlcolname = "Date";
                exlcolname1 = "B. No./R. No.";
                exlcolname2 = "Subject";
                exlcolname3 = "Account Year";
                exlcolname4 = "Debit";
                exlcolname5 = "Credit";
                DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2,exlcolname3, exlcolname4, exlcolname5);
      
            }

            DataSet ds=new DataSet ();
            prvECodeNo = ""; prvpartyname = "";
            TotalDebit = TotalCredit = 0;

            // The case string "0~3~2" is rewritten as "0~2~3" before it goes to the stored
            // procedure and to the opening-balance lookup. Any other value is passed through
            // unchanged.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            
            // cmd2 is a class field. All report rows come from the first table of this one call,
            // made with ReportType "Ledgerall". The loop relies on the procedure returning rows
            // grouped by party and by Bill_id.
            cmd2 = db.GetStoredProcCommand("UspBillLedger_Rep");
            // UserId, costcenter, ascDsc, Company_Id and cmsassid are all declared as 16-bit
            // parameters. The sort order number is sent as text.
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", DbType.String, "Ledgerall");
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, nOrder.ToString());
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // The ArchiveData parameter is added only when the session value exists and is exactly
            // "1"; otherwise the procedure gets no such parameter.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            // The timeout is in seconds, so this allows the procedure to run for roughly 139 hours
            // before the call gives up.
            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);
          
            
            if(ExcelFlag==0)
            {
              
                // The opening RTF table uses the six detail columns (date, number, subject, year,
                // debit, credit) in Courier at size 9.
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                BottomBorder = false;
                TopBorder = false;
                rtf.AddTable(ref Colwidth, ref LeftLineRemove,ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,FontRotateOnMergeRow,ref  strShowShadow);
                FontSizeRTF = "9";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtf.FontName(ref FontName);

             
            }
       
            // Clearing both previous keys makes the first data row always count as a new party.
            prvECodeNo = prvpartyname = "";
            BalanceAmt = 0;
            
            // The for-increment is not the only thing that moves ra. The grouping loop below
            // consumes the rows that follow and then steps ra back by one, so that this increment
            // lands on the first row not yet printed.
            for (int ra = 0; ra <= ds.Tables[0].Rows.Count - 1; ra++)
            {
                // Paging is checked only here, before each group. A bill's continuation, tax,
                // discount and TDS lines therefore all stay on the current page even if they push
                // RecCnt past 40.
                if (RecCnt > MaxPageCnt)                        
                {
                  

                    if (ExcelFlag == 0)
                    {
                        
                        // The current table is closed, and a three-column table (7700, 1500, 1500)
                        // with TopBotBothBorder 3 and TopLineDisplay set to 2 and 3 is opened for
                        // the carry-forward line.
                        rtf.EndTable();
                        TopBotBothBorder = 3;

                        Colwidth = new short[3];                       
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
                        TopLineDisplay = new short[2];
                        RTFFunc.DefineArray(ref TopLineDisplay, 2, 3);                   
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        rtf.FontName(ref FontName);
                        rtf.EndTable();

                        rtf.AddTable(ref Colwidth, ref LeftLineRemove,ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref  strShowShadow);
                    }

                       
                   
                    exlcolname = "";
                    exlcolname1 = "";
                    exlcolname2 = "";
                    exlcolname3 = "";
                    exlcolname4 = "";
                    exlcolname5 = "";

                    // The carry-forward figure uses the report-wide GL totals, not the current
                    // party's. For example, GL debit 1500 and GL credit 1000 give -500, which
                    // prints as "Balance C/F      500 Dr " or "500.00 Dr ". A result of exactly
                    // zero also takes the Dr branch.
                    BalanceAmt = TotalCreditGL - TotalDebitGL;

                    if (BalanceAmt > 0)
                    {
                        // With staxRound 1 the "#######" format has no forced digit, so a zero
                        // balance prints as an empty number. The value is rounded by the format
                        // itself, not by Math.Round.
                        if (staxRound == 1)
                            exlcolname =  "Balance C/F      " + BalanceAmt.ToString("#######")+ " Cr ";
                        else
                            exlcolname = "Balance C/F      " + BalanceAmt.ToString("#######0.00") + " Cr ";

                    }
                    else
                    {
                        if (staxRound == 1)
                            exlcolname = "Balance C/F      " + Math.Abs(BalanceAmt).ToString("#######") + " Dr ";
                        else
                            exlcolname = "Balance C/F      " + Math.Abs(BalanceAmt).ToString("#######0.00") +" Dr ";

                    }

                    // The total debit and credit columns on the carry-forward line are the GL
                    // totals, passed through the class helpers before the staxRound formatting.
                    exlcolname1 = Convert.ToString(TotalDebitGL);
                    exlcolname2 = Convert.ToString(TotalCreditGL);
                    exlcolname1 = return_Double(return_amtstring(exlcolname1));
                    exlcolname2 = return_Double(return_amtstring(exlcolname2));

                    if (staxRound == 1)
                    {
                        // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5
                        // becomes 4. With "#######" a rounded zero again prints as an empty
                        // string.
                        exlcolname1 = Math.Round(Convert.ToDouble(return_Double(exlcolname1)), 0).ToString("#######");
                        exlcolname2 = Math.Round(Convert.ToDouble(return_Double(exlcolname2)), 0).ToString("#######");
                    }
                    else
                    {
                        exlcolname1 = Convert.ToDouble(return_Double(exlcolname1)).ToString("#######0.00");
                        exlcolname2 = Convert.ToDouble(return_Double(exlcolname2)).ToString("#######0.00");
                    }                  
                 
                    if (ExcelFlag == 0)
                    {
                        // Prints the label and the two GL totals, closes the table and forces a
                        // page break, so the C/F line is always the last line on its page.
                        RTFFunc.PrintInTable11(ref rtf,"\\R", "\\B", exlcolname,   "\\R", "\\B", exlcolname1, "\\R", "\\B", exlcolname2 );
                        rtf.MoveNextRow();
                        rtf.EndTable();
                        rtf.pagebreak();
                        rtf.NewParaGraph();
                    }
                    else
                    {
                        // In spreadsheet mode the first three columns are left empty (exlcolname3
                        // to 5 are blank here). The label goes in the Account Year column and the
                        // totals in Debit and Credit, so the summary lines up under the amount
                        // columns.
                        DtChln.Rows.Add(exlcolname3, exlcolname4, exlcolname5, exlcolname, exlcolname1, exlcolname2);
                    }
                    // The line count restarts for the new page. The Balance B/F line below then
                    // makes it 1.
                    RecCnt = 0;

                    if (ExcelFlag == 0)
                    {
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        Colwidth = new short[3];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));                    
                        BottomBorder = TopBorder = false;
                        rtf.EndTable();
                        rtf.AddTable(ref Colwidth, ref LeftLineRemove,ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                                         
                    exlcolname = "";
                    exlcolname1 = "";
                    exlcolname2 = "";
                    exlcolname3 = "";
                    exlcolname4 = "";
                    exlcolname5 = "";

                    // The brought-forward line repeats the same GL debit and credit totals that
                    // were just carried forward, this time without a net balance in the label.
                    exlcolname = "Balance B/F";
                    exlcolname1 = Convert.ToString(TotalDebitGL);
                    exlcolname2 = Convert.ToString(TotalCreditGL);
                    exlcolname1 = return_Double(return_amtstring(exlcolname1));
                    exlcolname2 = return_Double(return_amtstring(exlcolname2));

                    if (staxRound == 1)
                    {
                        exlcolname1 = Math.Round(Convert.ToDouble(return_Double(exlcolname1)), 0).ToString("#######");
                        exlcolname2 = Math.Round(Convert.ToDouble(return_Double(exlcolname2)), 0).ToString("#######");
                    }
                    else                     
                    {
                            exlcolname1 =Convert.ToDouble(return_Double(exlcolname1)).ToString("#######0.00");
                            exlcolname2 = Convert.ToDouble(return_Double(exlcolname2)).ToString("#######0.00");
                    }

                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtf, "\\R", "\\B", exlcolname, "\\R", "\\B", exlcolname1, "\\R", "\\B", exlcolname2);
                        rtf.MoveNextRow();
                    }
                    else
                    {
                        DtChln.Rows.Add(exlcolname3, exlcolname4, exlcolname5, exlcolname, exlcolname1, exlcolname2);
                    }

                    RecCnt = RecCnt + 1;
                }

                // A new party starts when either CodeNo or PartyName differs from the previous
                // row.
                if (prvECodeNo.Trim() != Convert.ToString(ds.Tables[0].Rows[ra]["CodeNo"]).Trim() || prvpartyname.Trim() != Convert.ToString(ds.Tables[0].Rows[ra]["PartyName"]).Trim())                    
                {
                    // The previous party's total line is printed only when its debit or credit
                    // total is positive. A party whose totals are both zero, which includes the
                    // very first row of the report, gets a blank six-column spacer line instead.
                    if (TotalCredit > 0 || TotalDebit > 0)
                    {
                        if (ExcelFlag == 0)
                        {
                            Colwidth = new short[3];                         
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
                            rtf.EndTable();

                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref  strShowShadow);                          
                        }

                        // The total line is bold. Bold is switched off again before the new
                        // party's heading below.
                        booleanFontBold = true;
                        rtf.FontBold(ref booleanFontBold);
                        
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        // Like the debit and credit columns, this balance is printed in the
                        // staxRound format. Example: 1234.5 shows as "1234.50".
                        double Totalbal = TotalCredit - TotalDebit;

                        if (Totalbal > 0)
                        {
                            exlcolname = "Total      " + (staxRound == 1 ? Totalbal.ToString("#######0") : Totalbal.ToString("#######0.00")) + " Cr ";
                        }
                        else
                        {
                            exlcolname = "Total      " + (staxRound == 1 ? Math.Abs(Totalbal).ToString("#######0") : Math.Abs(Totalbal).ToString("########0.00")) + " Dr ";
                        }
                        // These two cells show the party's gross debit and credit totals; the
                        // label cell to their left carries only the net balance.
                        exlcolname1 = Convert.ToString(TotalDebit);
                        exlcolname2 = Convert.ToString(TotalCredit);
                        exlcolname1 = return_Double(return_amtstring(exlcolname1));
                        exlcolname2 = return_Double(return_amtstring(exlcolname2));

                        if (staxRound == 1)
                        {
                            exlcolname1 = Math.Round(Convert.ToDouble(return_Double(exlcolname1)), 0).ToString("#######");
                            exlcolname2 = Math.Round(Convert.ToDouble(return_Double(exlcolname2)), 0).ToString("#######");
                        }
                        else
                        {
                            exlcolname1 = (Convert.ToDouble(return_Double(exlcolname1)).ToString("#######0.00"));
                            exlcolname2 = (Convert.ToDouble(return_Double(exlcolname2)).ToString("#######0.00"));
                        }        
                       

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\R", "\\B", exlcolname, "\\R", "\\B", exlcolname1, "\\R", "\\B", exlcolname2);                       
                            rtf.MoveNextRow();
                        }
                        else
                        {
                            // In spreadsheet mode the Total label and amounts go in the last three
                            // columns, leaving the first three empty.
                            DtChln.Rows.Add(exlcolname3, exlcolname4, exlcolname5, exlcolname, exlcolname1, exlcolname2);
                        }
                        RecCnt = RecCnt + 1;
                    }
                    else
                    {
                        // Spacer branch: a fully blank six-column line separates parties when no
                        // total was printed. It still counts toward RecCnt.
                        if (ExcelFlag == 0)
                        {

                            Colwidth = new short[6];
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                            rtf.EndTable();

                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                           
                           
                        }
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\R", "\\B", exlcolname1, "\\R", "\\B", exlcolname2, "\\R", "\\B", exlcolname3, exlcolname4, exlcolname5);
                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;
                    }              

                    // The party heading uses a three-column layout (1400, 6300, 3000). Its code
                    // goes in the first cell and the name in the wide second cell.
                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[3];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 6300, 3000));
                        rtf.EndTable();
                        rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }


                    // The per-party totals restart here. The GL totals keep running.
                    TotalDebit = TotalCredit = 0;

                    // Both previous keys are taken from this row, so later rows are compared
                    // against this party's CodeNo and PartyName.
                    prvECodeNo = Convert.ToString(ds.Tables[0].Rows[ra]["CodeNo"]);
                    string prvpartyname1 = Convert.ToString(ds.Tables[0].Rows[ra]["PartyName"]);
                    prvpartyname = prvpartyname1;
                    string refcode1 = Convert.ToString(ds.Tables[0].Rows[ra]["refcode"]);
                    booleanFontBold = false;
                    rtf.FontBold(ref booleanFontBold);

                    exlcolname = refcode1;
                    exlcolname1 = "";
                    exlcolname2 = "";
                    exlcolname3 = "";
                    exlcolname4 = "";
                    exlcolname5 = prvpartyname1;
                    if (ExcelFlag == 0)
                    {
                        RTFFunc.PrintInTable11(ref rtf, "\\L", "\\B", exlcolname, "\\B", "\\L", exlcolname5, exlcolname1);                       
                        rtf.MoveNextRow();
                    }
                    else
                    {
                        // In spreadsheet mode the heading lands in columns 4 and 5: refcode under
                        // Account Year and the party name under Debit, with the other columns
                        // empty.
                        DtChln.Rows.Add(exlcolname2, exlcolname3, exlcolname4, exlcolname, exlcolname5, exlcolname1);
                    }
                    RecCnt = RecCnt + 1;


                    // The opening-balance helper returns a '~'-separated string. Element 1 is read
                    // as the amount and element 2 as the side ("DR" means debit). The split must
                    // yield at least three parts; otherwise the index reads below throw.
                    string[] OpeningBalarr = return_Party_opbalNew(Convert.ToString(ds.Tables[0].Rows[ra]["codeno"]), Userid, datefrom, dateto, ascDsc, costcenter, Company_Id,scase).Split('~');
                 
                    isOpeningBilfound = false;
                    // An amount of "0", "0.00" or blank means no opening balance. Then no opening
                    // line is printed and isOpeningBilfound stays false, so an "Opening Balance"
                    // data row is printed later as an ordinary detail line.
                    if (OpeningBalarr[1].ToString() != "0" && OpeningBalarr[1].ToString() != "0.00" && OpeningBalarr[1].ToString().Trim() != "")
                    {
                        if (ExcelFlag == 0)
                        {
                            Colwidth = new short[3];
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));

                            rtf.EndTable();
                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref  strShowShadow);
                        }
        

                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";
                        exlcolname = "Opening Balance";
                        // Both amount cells start at "0" so that one side shows zero. Only the
                        // side named in element 2 is replaced with the formatted amount.
                        exlcolname2 = exlcolname3 = "0";

                        
                        OpeningBalarr[1] = return_Double(return_amtstring(OpeningBalarr[1]));

                        // The side test is case-insensitive, but anything other than "DR",
                        // including a blank, puts the amount on the credit side.
                        if (OpeningBalarr[2].ToString().ToUpper() == "DR")
                        {
                            if (staxRound == 1)
                                exlcolname2 = Math.Round(Convert.ToDouble(OpeningBalarr[1]), 0).ToString("#######");
                            else
                                exlcolname2 = Convert.ToDouble(OpeningBalarr[1]).ToString("#######0.00");
                        }
                        else
                        {
                            if (staxRound == 1)
                                exlcolname3 = Math.Round(Convert.ToDouble(OpeningBalarr[1]), 0).ToString("#######");
                            else
                                exlcolname3 = Convert.ToDouble(OpeningBalarr[1]).ToString("#######0.00");
                        }

                        // When the party's first row is itself an opening-balance row, its amount
                        // is merged into this line. A negative Debit is moved to the credit side
                        // as a positive value. Example: a fetched 500 DR with a row Debit of -300
                        // gives dDebit 0 and dCredit 300, so the line shows 500 debit and 300
                        // credit.
                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]) == "Opening Balance")
                        {
                            isOpeningBilfound = true;
                                           
                            double dDebit = Convert.ToDouble(return_Double( Convert.ToString(ds.Tables[0].Rows[ra]["Debit"])));
                            double dCredit = Convert.ToDouble(return_Double(Convert.ToString(ds.Tables[0].Rows[ra]["Credit"])));
                            if (dDebit < 0)
                            {
                                dCredit = Convert.ToDouble(Math.Abs(dDebit));
                                dDebit = 0;
                            }
                            else
                            {
                                dCredit = 0;
                            }

                            // An amount is added only when it differs from what the cell already
                            // holds. With a fetched 500 DR and a row Debit of 500, the cell stays
                            // 500, not 1000. With a row Debit of 200 it becomes "700". Merged
                            // values come from Convert.ToString, so they are not re-formatted to
                            // two decimals.
                            if (dDebit != Convert.ToDouble(return_Double( exlcolname2)))
                            {
                                exlcolname2 = Convert.ToString(Convert.ToDouble(return_Double( exlcolname2)) + dDebit);
                            }

                            if (dCredit != Convert.ToDouble(return_Double( exlcolname3)))
                            {
                                exlcolname3 = Convert.ToString(Convert.ToDouble(return_Double( exlcolname3)) + dCredit);
                            }
                        }

                        // The opening amounts count toward both the party totals and the
                        // report-wide GL totals, so they appear in the party Total, the page
                        // carry-forward and the grand total.
                        TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname2));
                        TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname3));

                        TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname2));
                        TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname3));
                      
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\R", exlcolname, "\\R", exlcolname2, "\\R", exlcolname3);
                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname1, exlcolname4, exlcolname5, exlcolname, exlcolname2, exlcolname3);
                        }
                    }
                }
                // Every row is printed as a detail line except an "Opening Balance" row already
                // folded into this party's opening line. Once isOpeningBilfound is set, any later
                // "Opening Balance" row of the same party is skipped as well.
                if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]) != "Opening Balance" || isOpeningBilfound == false)
                {

                    prvECodeNo = Convert.ToString(ds.Tables[0].Rows[ra]["CodeNo"]);
                    prvpartyname = Convert.ToString(ds.Tables[0].Rows[ra]["PartyName"]);

                    booleanFontBold = false;
                    rtf.FontBold(ref booleanFontBold);

                    exlcolname = "";
                    exlcolname1 = "";
                    exlcolname2 = "";
                    exlcolname3 = "";
                    exlcolname4 = "";
                    exlcolname5 = "";
                    // The Bill_Date value must convert to a date; a DBNull value here makes
                    // Convert.ToDateTime throw. The date is shown in the current culture's short
                    // date form.
                    exlcolname = Convert.ToDateTime(ds.Tables[0].Rows[ra]["Bill_Date"]).ToShortDateString();
                    Customer_MailId = Convert.ToString(ds.Tables[0].Rows[ra]["CompName"]);
                    exlcolname1 = Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]);
                    exlcolname3 = Convert.ToString(ds.Tables[0].Rows[ra]["ass_year"]);
                    // A non-blank cost center is prefixed to the number. For example, "HO" with
                    // "Bill No 12" becomes "Cost Center (HO) Bill No 12". A prefixed number no
                    // longer equals "Opening Balance" in the check further down.
                    if (Convert.ToString(ds.Tables[0].Rows[ra]["CostCenter"]).Trim() != "") 
                        exlcolname1 = "Cost Center (" + Convert.ToString(ds.Tables[0].Rows[ra]["CostCenter"])+ ") "+ exlcolname1;
                    
                    exlcolname2 = Convert.ToString(ds.Tables[0].Rows[ra]["Particular"])+" (" + Convert.ToString(ds.Tables[0].Rows[ra]["pass_year"]) + ")";
                    // Bills and debit notes take their debit from trnAmount and credit notes take
                    // their credit from trnAmount; every other row uses its Debit and Credit
                    // columns. The match is by substring, so any Bill_no containing the marker
                    // text qualifies.
                    if(Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf ("Bill No")>=0 ||  Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf ("Debit Note No")>=0)
                        exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra]["trnAmount"]);
                    else
                        exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra]["Debit"]);

                    if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                        exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra]["trnAmount"]);
                    else
                     exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra]["Credit"]);

                    exlcolname4 = return_Double(return_amtstring(exlcolname4));
                    exlcolname5 = return_Double(return_amtstring(exlcolname5));

                    if (staxRound == 1)
                    {
                        exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");
                        exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");
                    }
                    else
                    {
                        exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                        exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                    }

                    // An opening-balance row printed as a detail line gets the label "Bill No Op.
                    // Bal. " followed by its Particular. A negative debit is moved to the credit
                    // side. Example: "-150.00" becomes credit "150" and debit "0".
                    if (exlcolname1 == "Opening Balance")
                    {
                        exlcolname1 = "Bill No Op. Bal. " + Convert.ToString(ds.Tables[0].Rows[ra]["Particular"]);
                        if (Convert.ToDouble(return_Double( exlcolname4)) < 0)
                        {
                            exlcolname5 = Convert.ToString(Math.Abs(Convert.ToDouble(return_Double( exlcolname4))));
                            exlcolname4 = "0";
                        }
                        else
                        {
                            exlcolname5 = "0";
                        }
                    }

                    // The amounts are formatted a second time because the relabelling above may
                    // leave raw text such as "150" or "0". With staxRound 0 these become "150.00"
                    // and "0.00". With staxRound 1 a zero becomes an empty cell.
                    if (staxRound == 1)
                    {
                        exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");
                        exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");
                    }
                    else
                    {
                        exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                        exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                    }        

               
                    // The six-column table is closed and reopened before each detail line, because
                    // the heading or total lines before it may have left a three-column table
                    // open.
                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[6];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                        rtf.EndTable();
                        rtf.AddTable(ref Colwidth, ref LeftLineRemove,ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, exlcolname2, exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                        rtf.MoveNextRow();
                    }
                    else
                    {
                        DtChln.Rows.Add(exlcolname , exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                    }
                    RecCnt = RecCnt + 1;

                    // Totals are added from the formatted text. With staxRound 1 that means the
                    // rounded whole amounts, so the totals match the printed figures.
                    TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                    TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));

                    TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                    TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));
                }
                // Consumes the following rows that continue the same bill group and prints them as
                // continuation lines. A row ends the group if it is past the end, has a different
                // Bill_id or codeno, or does not share one of the four number markers with the row
                // before it.
                while (ra < ds.Tables[0].Rows.Count)
                {
                    ra = ra + 1;

                    if (ra > ds.Tables[0].Rows.Count - 1)
                        break;
                    if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_id"]) != Convert.ToString(ds.Tables[0].Rows[ra - 1]["Bill_id"]))
                        break;
                    if (Convert.ToString(ds.Tables[0].Rows[ra]["codeno"]) != Convert.ToString(ds.Tables[0].Rows[ra - 1]["codeno"]))
                        break;
                    // The group continues only if both rows contain the same marker. Previous
                    // "Receipt No 4" and current "Receipt No 4" continue; previous "Bill No 9" and
                    // current "Credit Note No 2" break. An unmatched row is left for the outer
                    // loop.
                    if ((Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") < 0 || Convert.ToString(ds.Tables[0].Rows[ra - 1]["Bill_no"]).IndexOf("Bill No") < 0)
                        && (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Receipt No") < 0 || Convert.ToString(ds.Tables[0].Rows[ra - 1]["Bill_no"]).IndexOf("Receipt No") < 0)
                        && (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") < 0 || Convert.ToString(ds.Tables[0].Rows[ra - 1]["Bill_no"]).IndexOf("Debit Note No") < 0)
                        && (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Credit Note No") < 0 || Convert.ToString(ds.Tables[0].Rows[ra - 1]["Bill_no"]).IndexOf("Credit Note No") < 0))
                        break;

                    exlcolname = "";
                    exlcolname1 = "";
                    exlcolname2 = "";
                    exlcolname3 = "";
                    exlcolname4 = "";
                    exlcolname5 = "";

                    
                    // Continuation lines leave the date and number cells blank and show only year,
                    // subject and amounts, picked by the same trnAmount rules as the first line of
                    // the group.
                    exlcolname3 = Convert.ToString(ds.Tables[0].Rows[ra]["ass_year"]);
                    exlcolname2 = Convert.ToString(ds.Tables[0].Rows[ra]["Particular"]) + " (" + Convert.ToString(ds.Tables[0].Rows[ra]["pass_year"]) + ")";
                    if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra]["trnAmount"]);
                    else
                        exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra]["Debit"]);

                    if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                        exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra]["trnAmount"]);
                    else
                        exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra]["Credit"]);

                    if (staxRound == 1)
                    {
                        exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");
                        exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");
                    }
                    else
                    {
                        exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                        exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                    }

                 
                    // Each continuation line reopens the six-column layout, adds to both total
                    // pairs and counts toward RecCnt, but it never triggers a page break.
                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[6];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));                        
                        rtf.EndTable();
                        rtf.AddTable(ref Colwidth, ref LeftLineRemove,ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);                   
                        RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);                     
                        rtf.MoveNextRow();
                    }
                    else
                    {
                        DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                    }
                    RecCnt = RecCnt + 1;

                    TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                    TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));

                    TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                    TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));
                }
                // After the loop, ra points at the row that ended the group, or one past the last
                // row. Stepping back makes ra the group's last printed row, which the tax and
                // receipt checks read. The outer increment then moves on to the row that ended the
                // group.
                ra = ra - 1;                         

                // Tax and cess lines are read only from the group's last row, and only for bills,
                // debit notes and credit notes. Each of the eight columns that holds a positive
                // amount prints one line. They appear in a fixed order: service tax, SGST, CGST,
                // IGST, Swachh Bharat, Krishi Kalyan, educational and higher educational cess.
                if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Credit Note No") >= 0)
                {
                    BillCommon = "Stax";

                    // Each tax block follows the same pattern: read the amount through BillCommon,
                    // skip it when it is zero or negative, and put a positive amount on the debit
                    // side for bills and debit notes and on the credit side for credit notes.
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra][BillCommon].ToString())) > 0)
                    {
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        exlcolname2 = "Service Tax";

                        // Only the debit or the credit cell is filled. The other stays empty, so
                        // one tax line never adds to both totals.
                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0)                       
                        {
                            exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);
                            exlcolname5 = "";

                            if (staxRound == 1)
                            {
                                exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");                               
                            }
                            else
                            {
                                exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                            }

                            TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                            TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                        }
                        else
                        {
                            exlcolname4 = "";
                            exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);

                            if (staxRound == 1)
                            {
                                exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");
                            }
                            else
                            {
                                exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                            }

                            TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));                        
                            TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));

                        }

                        // Within this method Colwidth only ever gets 6 or 3 entries, so in RTF
                        // mode this test passes and the six-column table is always reopened before
                        // the tax line.
                        if (Colwidth.Length != 7 && ExcelFlag == 0)
                        {
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                            rtf.EndTable();
                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;



                    }

                    // SGST amount, handled the same way as service tax: a debit for bills and
                    // debit notes, a credit for credit notes.
                    BillCommon = "SGSTamt";

                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra][BillCommon].ToString())) > 0)
                    {
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        exlcolname2 = "SGST Tax";

                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);
                            exlcolname5 = "";

                            if (staxRound == 1)
                            {

                                exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");
                            }
                            else
                            {
                                exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                            }

                            TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                            TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                        }
                        else
                        {
                            exlcolname4 = "";
                            exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);

                            if (staxRound == 1)
                            {
                                exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");
                            }
                            else
                            {
                                exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                            }

                            TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));
                            TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));
                        }

                        if (Colwidth.Length != 7 && ExcelFlag == 0)
                        {
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                            rtf.EndTable();
                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;



                    }

                    // CGST amount, placed on the same side rule and added to the same two total
                    // pairs.
                    BillCommon = "CGSTamt";

                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra][BillCommon].ToString())) > 0)
                    {
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        exlcolname2 = "CGST Tax";

                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0)
                        {
                            exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);
                            exlcolname5 = "";

                            if (staxRound == 1)
                            {
                                exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");

                            }
                            else
                            {
                                exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                            }

                            TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                            TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                        }
                        else
                        {
                            exlcolname4 = "";
                            exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);

                            if (staxRound == 1)
                            {
                                exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");

                            }
                            else
                            {
                                exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                            }

                            TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));                       
                            TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));

                        }

                        if (Colwidth.Length != 7 && ExcelFlag == 0)
                        {
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                            rtf.EndTable();
                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;


                    }

                    // IGST amount, printed only when positive, on the debit or credit side by the
                    // same marker test.
                    BillCommon = "IGSTamt";

                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra][BillCommon].ToString())) > 0)
                    {
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        exlcolname2 = "IGST Tax";

                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0)                        
                        {
                            exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);
                            exlcolname5 = "";

                            if (staxRound == 1)
                            {
                                exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");
                            }
                            else
                            {
                                exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                            }

                            TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                            TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                        }
                        else
                        {
                            exlcolname4 = "";
                            exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);

                            if (staxRound == 1)
                            {
                                exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");

                            }
                            else
                            {
                                exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                            }
                            TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));
                            TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));
                        }

                        if (Colwidth.Length != 7 && ExcelFlag == 0)
                        {
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                            rtf.EndTable();
                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;

                    }

                    // Swachh Bharat cess, read from the Swcess column of the group's last row.
                    BillCommon = "Swcess";

                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra][BillCommon].ToString())) > 0)
                    {
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        exlcolname2 = "Swachh Bharat Cess";

                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0)                        
                        {
                            exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);
                            exlcolname5 = "";

                            if (staxRound == 1)
                            {
                                exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");
                            }
                            else
                            {
                                exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                            }

                            TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                            TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                        }
                        else
                        {
                            exlcolname4 = "";
                            exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);

                            if (staxRound == 1)
                            {
                                exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");

                            }
                            else
                            {
                                exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                            }
                          
                            TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));
                            TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));
                        }

                        if (Colwidth.Length != 7 && ExcelFlag == 0)
                        {
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                            rtf.EndTable();
                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);
                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;


                    }

                    // Krishi Kalyan cess, read from the KKcess column of the group's last row.
                    BillCommon = "KKcess";
                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra][BillCommon].ToString())) > 0)
                    {
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        exlcolname2 = "Krishi Kalyan Cess";

                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No")>=0)                        
                        {
                            exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);
                            exlcolname5 = "";

                            if (staxRound == 1)
                            {
                                exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");
                            }
                            else
                            {
                                exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                            }

                            TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                            TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                        }
                        else
                        {
                            exlcolname4 = "";
                            exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);

                            if (staxRound == 1)
                            {
                                exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");

                            }
                            else
                            {
                                exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                            }
                            TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));
                            TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));
                        }

                        if (Colwidth.Length != 7 && ExcelFlag == 0)
                        {
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                            rtf.EndTable();
                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;


                    }

                    // Educational cess, read from the EdCess column.
                    BillCommon = "EdCess";


                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra][BillCommon].ToString())) > 0)
                    {
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        exlcolname2 = "Educational Cess";

                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0)                        
                        {
                            exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);
                            exlcolname5 = "";

                            if (staxRound == 1)
                            {
                                exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");
                            }
                            else
                            {
                                exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                            }

                            TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                            TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                        }
                        else
                        {
                            exlcolname4 = "";
                            exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);

                            if (staxRound == 1)
                            {
                                exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");

                            }
                            else
                            {
                                exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                            }
                            TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));
                            TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));
                        }

                        if (Colwidth.Length != 7 && ExcelFlag == 0)
                        {
                            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                            rtf.EndTable();
                            rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        }
                        if (ExcelFlag == 0)
                        {
                            RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                            rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;

                    }

                    // Higher educational cess, read from the HEdCess column. This block reopens
                    // the six-column table without the length test but has the same effect in RTF
                    // mode.
                    BillCommon = "HEdCess";


                    if (Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra][BillCommon].ToString())) > 0)
                    {
                        exlcolname = "";
                        exlcolname1 = "";
                        exlcolname2 = "";
                        exlcolname3 = "";
                        exlcolname4 = "";
                        exlcolname5 = "";

                        exlcolname2 = "HR. Educational Cess";

                        if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Bill No") >= 0 || Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Debit Note No") >= 0)                        
                        {
                            exlcolname4 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);
                            exlcolname5 = "";

                            if (staxRound == 1)
                            {
                                exlcolname4 = Math.Round(Convert.ToDouble(return_Double(exlcolname4)), 0).ToString("#######");

                            }
                            else
                            {
                                exlcolname4 = Convert.ToDouble(return_Double(exlcolname4)).ToString("#######0.00");
                            }

                            TotalDebit = TotalDebit + Convert.ToDouble(return_Double(exlcolname4));
                            TotalDebitGL = TotalDebitGL + Convert.ToDouble(return_Double(exlcolname4));
                        }
                        else
                        {
                            exlcolname4 = "";
                            exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra][BillCommon]);

                            if (staxRound == 1)
                            {
                                exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");

                            }
                            else
                            {
                                exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                            }
                            TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));
                            TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));
                        }
                        if (ExcelFlag == 0)
                        {
                                RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                                rtf.EndTable();
                                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                                RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                                rtf.MoveNextRow();
                        }
                        else
                        {
                            DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                        }
                        RecCnt = RecCnt + 1;


                    }


                }

                // A receipt whose Discount is positive gets a Discount line, always on the credit
                // side, added to both credit totals. This check sits outside the bill/note block,
                // so it sees the same last row of the group.
                if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra]["Discount"].ToString())) > 0)
                {
                    exlcolname = "";
                    exlcolname1 = "";
                    exlcolname2 = "";
                    exlcolname3 = "";
                    exlcolname4 = "";
                    exlcolname5 = "";

                    exlcolname2 = "Discount";

                    exlcolname4 = "";
                    exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra]["Discount"]);

                    if (staxRound == 1)
                    {
                        exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");

                    }
                    else
                    {
                        exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                    }


                    TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));
                    TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));

                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[6];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                        rtf.EndTable();
                        rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                        rtf.MoveNextRow();
                    }
                    else
                    {
                        DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                    }
                    RecCnt = RecCnt + 1;
                }

                // Same as Discount, for the TDS column of a receipt: credit side only, printed
                // only when the amount is positive.
                if (Convert.ToString(ds.Tables[0].Rows[ra]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(ds.Tables[0].Rows[ra]["TDS"].ToString())) > 0)
                {
                    exlcolname = "";
                    exlcolname1 = "";
                    exlcolname2 = "";
                    exlcolname3 = "";
                    exlcolname4 = "";
                    exlcolname5 = "";

                    exlcolname2 = "TDS";
 

                    exlcolname4 = "";
                    exlcolname5 = Convert.ToString(ds.Tables[0].Rows[ra]["TDS"]);

                    if (staxRound == 1)
                    {
                        exlcolname5 = Math.Round(Convert.ToDouble(return_Double(exlcolname5)), 0).ToString("#######");

                    }
                    else
                    {
                        exlcolname5 = Convert.ToDouble(return_Double(exlcolname5)).ToString("#######0.00");
                    }


                    TotalCredit = TotalCredit + Convert.ToDouble(return_Double(exlcolname5));
                    TotalCreditGL = TotalCreditGL + Convert.ToDouble(return_Double(exlcolname5));

                    if (ExcelFlag == 0)
                    {
                        Colwidth = new short[6];
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
                        rtf.EndTable();
                        rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                        RTFFunc.PrintInTable11(ref rtf, "\\L", exlcolname, "\\L", exlcolname1, "\\L", exlcolname2, "\\L", exlcolname3, "\\R", exlcolname4, "\\R", exlcolname5);

                        rtf.MoveNextRow();
                    }
                    else
                    {
                        DtChln.Rows.Add(exlcolname, exlcolname1, exlcolname2, exlcolname3, exlcolname4, exlcolname5);
                    }
                    RecCnt = RecCnt + 1;
                }


            }
            // After the last row, the final party's total is printed only if it has a positive
            // debit or credit total; otherwise no closing Total line appears.
            if (TotalCredit > 0 || TotalDebit > 0)
            {
                if (ExcelFlag == 0)
                {
                    Colwidth = new short[3];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
                    TopLineDisplay = new short[2];
                    RTFFunc.DefineArray(ref TopLineDisplay, 2, 3); 
                    BottomBorder = false;
                    TopBorder = false;
                    rtf.EndTable();
                    rtf.AddTable(ref Colwidth, ref LeftLineRemove,ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                }

                booleanFontBold = true;
                rtf.FontBold(ref booleanFontBold);

                exlcolname = "";
                exlcolname1 = "";
                exlcolname2 = "";
                exlcolname3 = "";
                exlcolname4 = "";
                exlcolname5 = "";

                // Net party balance: credit minus debit. For example, debit 800 and credit 1000
                // give "Total      200 Cr " with staxRound 1, or "200.00 Cr " otherwise. Zero
                // takes the Dr branch.
                double Totalbal = TotalCredit - TotalDebit;

                if (Totalbal > 0)
                {
                    exlcolname = "Total      " + (staxRound == 1 ? Totalbal.ToString("#######0") : Totalbal.ToString("#######0.00")) + " Cr ";
                }
                else
                {
                    exlcolname = "Total      " + (staxRound == 1 ? Math.Abs(Totalbal).ToString("#######0") : Math.Abs(Totalbal).ToString("########0.00")) + " Dr ";
                }
                exlcolname1 = Convert.ToString(TotalDebit);
                exlcolname2 = Convert.ToString(TotalCredit);

                if (staxRound == 1)
                {
                    exlcolname1 = Math.Round(Convert.ToDouble(return_Double(exlcolname1)), 0).ToString("#######");
                    exlcolname2 = Math.Round(Convert.ToDouble(return_Double(exlcolname2)), 0).ToString("#######");
                }
                else
                {
                    exlcolname1 = Convert.ToDouble(return_Double(exlcolname1)).ToString("#######0.00");
                    exlcolname2 = Convert.ToDouble(return_Double(exlcolname2)).ToString("#######0.00");
                }
            

                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtf, "\\B", "\\R", exlcolname, "\\B", "\\R", exlcolname1, "\\B", "\\R", exlcolname2);
                    rtf.MoveNextRow();                
                }
                else
                {
                    // In spreadsheet mode the final Total goes in the last three columns, matching
                    // the party totals printed earlier.
                    DtChln.Rows.Add(exlcolname3, exlcolname4, exlcolname5,  exlcolname, exlcolname1, exlcolname2);
                }
            }


            // A fresh three-column table with TopBotBothBorder 3 and TopLineDisplay 2 and 3 is
            // opened in Courier 9 to hold the grand total line.
            if (ExcelFlag == 0)
            {
                TopBotBothBorder = 3;

                Colwidth = new short[3];
                RTFFunc.DefineArray(ref Colwidth, DArrwid(7700, 1500, 1500));
                TopLineDisplay = new short[2];
                RTFFunc.DefineArray(ref TopLineDisplay, 2, 3); 
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtf.FontName(ref FontName);
                rtf.EndTable();

                rtf.AddTable(ref Colwidth, ref LeftLineRemove,ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            }

            if (ExcelFlag == 0)
            {
                booleanFontBold = true;
                rtf.FontBold(ref booleanFontBold);

                booleanFontBold = true;
                rtf.FontBold(ref booleanFontBold);
            }
            exlcolname = "";
            exlcolname1 = "";
            exlcolname2 = "";
            exlcolname3 = "";
            exlcolname4 = "";
            exlcolname5 = "";

            // The grand total is the report-wide net: GL credit minus GL debit. With staxRound 1
            // the "########" format prints a zero net as an empty number.
            BalanceAmt = TotalCreditGL - TotalDebitGL;

            if (BalanceAmt > 0)
            {
                if (staxRound == 1)
                    exlcolname = "Grand Total      " + BalanceAmt.ToString("########") + " Cr ";
                else
                    exlcolname = "Grand Total      " + BalanceAmt.ToString("#######0.00") + " Cr ";
            }
            else
            {
                if (staxRound == 1)
                    exlcolname = "Grand Total      " + Math.Abs(BalanceAmt).ToString("########") + " Dr ";
                else
                    exlcolname = "Grand Total      " + Math.Abs(BalanceAmt).ToString("########0.00") + " Dr ";
            }

            // The last two cells carry the gross GL debit and credit totals, formatted by
            // staxRound like every other amount.
            exlcolname1 = Convert.ToString(TotalDebitGL);
            exlcolname2 = Convert.ToString(TotalCreditGL);

            if (staxRound == 1)
            {
                exlcolname1 = Math.Round(Convert.ToDouble(return_Double(exlcolname1)), 0).ToString("#######");
                exlcolname2 = Math.Round(Convert.ToDouble(return_Double(exlcolname2)), 0).ToString("#######");
            }
            else
            {
                exlcolname1 = Convert.ToDouble(return_Double(exlcolname1)).ToString("#######0.00");
                exlcolname2 = Convert.ToDouble(return_Double(exlcolname2)).ToString("#######0.00");
            }

            if (ExcelFlag == 0)
            {
                // The grand total line is the last RTF output, and the table is closed right after
                // it, before the document is finished below.
                RTFFunc.PrintInTable11(ref rtf, "\\B", "\\R", exlcolname, "\\B", "\\R", exlcolname1, "\\B", "\\R", exlcolname2);
                rtf.MoveNextRow();
                rtf.EndTable();
            }
            else
            {
                DtChln.Rows.Add(exlcolname3, exlcolname4, exlcolname5, exlcolname, exlcolname1, exlcolname2);

            }

            if (ExcelFlag == 0)
            {
                // RTF mode: the document is finished by comanFunc.CloseRTFweb, and its result is
                // what the caller receives.
                return comanFunc.CloseRTFweb(ref rtf);

            }
            else
            {
              
                // Spreadsheet mode: the company text, a "Ledger from … To …" title built from the
                // converted dates, a column width string and the filled DataTable are stored in
                // session. The caller then receives an empty string.
                System.Web.HttpContext.Current.Session["exheader1"] = Customer_MailId;
                System.Web.HttpContext.Current.Session["exheader"] = "Ledger from " + datefrom + " To " + dateto;
                System.Web.HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15";
              
                System.Web.HttpContext.Current.Session["DtChln"] = DtChln;
                return "";
            }
        }
    }
}
