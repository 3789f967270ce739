/*
 * Builds the outstanding-bills report from the stored procedure UspBillOutStading_Rep, either as a
 * DataSet for the SMS list or as a printed listing. Print_outStandingBills reads the company
 * settings and, when Print_Billdesc_out is 1, hands the whole job to
 * Print_outStandingBillsWithParticular. That method also prints each bill's particulars. Both
 * printing methods fetch the rows, put the cost-center name in front of bill numbers, and sort
 * through a DataView. They then write RTF pages with carried and brought forward balances, or fill
 * a DataTable for Excel that is passed on through the web Session. Shared fields such as cmd2,
 * ExcelFlag and the RTF layout fields (Colwidth, TopBorder, FontName and the rest) are reassigned
 * on every call, so one instance should run only one report at a time.
 */
namespace Bill_outstanding
{
    using System;
    using System.Data;
    using System.Data.Common;
    using CalriMex;
    using CO_DocLib;
    using CalriMex.Function;
    using System.Web;
    using RTFDoc;

    public partial class clsoutstanding
    {
       public DataSet Print_outStandingBillsCompDategrpSMS(int Userid, int Company_Id, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string Gpno, string scase, int duefrom, int dueto)
       {
            CalriMex.Function.Function f = new CalriMex.Function.Function();
            // Dates are reformatted only when non-empty, so an empty range reaches the procedure
            // as empty strings.
            if (datefrom != "")
            {
               datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }

            BillCom bilcm = new BillCom(Company_Id, "GETDETAILS");
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = f.GetDatabaseConnection(0);

            // The caller's Gpno is replaced by the group code that GetGroupCodeonRefCode returns
            // for it, and only that code is sent as @Gpno.
            Gpno = f.GetGroupCodeonRefCode(Gpno);
         
            DataSet sData = new DataSet();
            // "0~3~2" is rewritten to "0~2~3", so both orderings of the same case list reach the
            // procedure as one value; the three methods apply the same rewrite.
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            // cmd2 is a shared field, not a local, so each report call replaces the command left
            // by the previous one.
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            // Session must hold "SoftType"; if it is missing, ToString on the null entry throws
            // before the command runs.
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
            db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);

            db.AddInParameter(cmd2, "@ReportType", DbType.String, "outbillcmpdategrp");
            db.AddInParameter(cmd2, "@sOrderBy", DbType.String, "");

            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@Gpno", DbType.String, Gpno);
            // @Issmslist comes from the mIssmsMail field rather than from a parameter, so it must
            // be set on the instance before this call.
            db.AddInParameter(cmd2, "@Issmslist", DbType.Int16, mIssmsMail);
            // duefrom and dueto are sent as Int32, while the other numeric ids go as Int16.
            db.AddInParameter(cmd2, "@duefrom", DbType.Int32, duefrom);
            db.AddInParameter(cmd2, "@dueto", DbType.Int32, dueto);

            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session value is exactly "1"; in every other
            // case the parameter is left off the command entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null)//Archive data
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            // CommandTimeout is in seconds, so 500000 allows about 139 hours (500000 / 3600 ≈
            // 138.9) before the call is abandoned.
            cmd2.CommandTimeout = 500000;

            sData = db.ExecuteDataSet(cmd2);
            return sData;
        }

        /// <summary>
        /// Method added to print outstanding bills with particular at last
        /// </summary>
        public string Print_outStandingBillsWithParticular(string filepath, string CodeNo, int Company_Id, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, int continfo)
        {
            // The DataTable is filled only in Excel mode (ExcelFlag non-zero); in RTF mode it
            // stays empty.
            DataTable dtbl = new DataTable("TblGrd");
            string printTitle;
            string sorder;
            int Total_Width;
            bool Abold;
            // CBillAmt is the running total printed on the Bal. C/F and Bal. B/F rows, and
            // botalAmt is the grand total on the last row; both take the same amount for every
            // bill.
            long CBillAmt;
            long botalAmt;
            clsComman combn = new clsComman();
            sorder = "";
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            CalriMex.Function.Function f = new CalriMex.Function.Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = f.GetDatabaseConnection(0);
            BillCom bilcm = new BillCom(Company_Id, "GETDETAILS");
            printTitle = bilcm.Name;
            CBillAmt = 0;
            // Total_Width 15800 equals the sum of the six column widths used below
            // (1800+4600+1800+5000+1400+1200), and it is handed to the header routine.
            Total_Width = 15800;

            string[] acno;
            RTF rtform = new RTF();
            string Acode, Pname, BNo, DesNo, BDate, TAmt;
            
            Acode = BNo = TAmt = DesNo = BDate = Pname = "";

            // ExcelFlag picks the output: 0 writes an RTF file at filepath, and any other value
            // builds the TblGrd DataTable and puts it into Session.
            if (ExcelFlag == 0)
            {
                rtform.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                // Only this method sets pageorientation before PageSettings;
                // Print_outStandingBills uses whatever value the field already holds.
                pageorientation = 1;
                rtform.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                ref col136printer, ref samefontforwhole, ref shirnk);

                // The header routine is called with both true and false before any table is
                // opened, so both are in place before the first data row.
                headerFooter_OutWithParti(ref rtform, true, bilcm.Name, CodeNo, datefrom, dateto, Total_Width);
                headerFooter_OutWithParti(ref rtform, false, bilcm.Name, CodeNo, datefrom, dateto, Total_Width);
            }
            else
            {
                // Six generic columns z1 to z6 match the six RTF columns, and the first row added
                // holds the column captions, so data rows start at index 1.
                dtbl.Columns.Add("z1");
                dtbl.Columns.Add("z2");
                dtbl.Columns.Add("z3");
                dtbl.Columns.Add("z4");
                dtbl.Columns.Add("z5");
                dtbl.Columns.Add("z6");
                Acode = "Code"; Pname = "Party Name"; BNo = "Bill No."; DesNo = "Bill particular"; BDate = "Date"; TAmt = "Amount"; ;
                dtbl.Rows.Add(new object[] { Acode, Pname, BNo, DesNo, BDate, TAmt });
            }

            DataSet sData = new DataSet();
            if (ExcelFlag == 0)
            {
                // The widths go through DArrwid before DefineArray, while Print_outStandingBills
                // passes running right-edge positions directly.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1800, 4600, 1800, 5000, 1400, 1200 }));
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                rtform.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtform.FontName(ref FontName);
                rtform.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }

            // For any ascDsc other than 1 or 2, sorder stays empty and DataView sorts ascending on
            // the chosen column.
            if (ascDsc == 1)
            {
                sorder = "ASC";
            }
            else if (ascDsc == 2)
            {
                sorder = "DESC";
            }
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);

            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            // The formatted datefrom and dateto go only to the header; the procedure gets empty
            // date strings here.
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
            db.AddInParameter(cmd2, "@Dateto", DbType.String, "");

            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            // @printDESC is sent only by this method, and the loop below reads a second result
            // table, Tables[1], holding particular rows keyed by bill_id.
            db.AddInParameter(cmd2, "@printDESC", DbType.Int16, 1);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null)//Archive data
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            sData = db.ExecuteDataSet(cmd2);

            CalriMex.Function.Function funcCo = new CalriMex.Function.Function();
            
            int CostCenterId = 0;
            // When CostCenterID is above 0, the cost-center name from get_CostCenterName is put in
            // front of the bill number with a slash, so bill 105 in cost center 3 shows as "<name
            // of 3>/105". This happens before sorting, so sorting by Bill_no (nOrder 5) uses the
            // prefixed text.
            for (int i = 0; i <= sData.Tables[0].Rows.Count - 1; i++)
            {
                CostCenterId = Convert.ToInt16(sData.Tables[0].Rows[i]["CostCenterID"]);
                // The Company_Id parameter is overwritten with each row's own company, so
                // cost-center names are looked up per row's company.
                Company_Id = Convert.ToInt16(sData.Tables[0].Rows[i]["Company_Id"]);
                if (CostCenterId > 0)
                    sData.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(db, Company_Id, CostCenterId) + "/" + sData.Tables[0].Rows[i]["Bill_No"]?.ToString();

            }
            DataView dvView = new DataView();

            dvView = sData.Tables[0].DefaultView;

            // nOrder 1 with ascDsc 2 gives "refcode DESC,Bill_Date ", which orders by code and
            // then by date ascending within each code. Any nOrder outside 1 to 5 leaves the
            // procedure's row order.
            if (nOrder == 1)
                dvView.Sort = "refcode " + sorder + ",Bill_Date ";
            else if (nOrder == 2)
                dvView.Sort = "PartyName " + sorder + ",Bill_Date ";
            else if (nOrder == 3)
                dvView.Sort = "Bill_Date " + sorder;
            else if (nOrder == 4)
                dvView.Sort = "Grand_Total " + sorder;
            else if (nOrder == 5)
                dvView.Sort = "Bill_no " + sorder;

            // acno gets one slot per row, so nCount can never pass its length; with no rows it
            // still gets one slot, so the array is never empty.
            if (sData.Tables[0].Rows.Count > 0)
            {
                acno = new string[sData.Tables[0].Rows.Count];
            }
            else
            {
                acno = new string[1];
            }

            int nCount;
            int nPage;
            nPage = nCount = 0;
            botalAmt = 0;

            string cont_str = "";
            // nPage counts printed lines on the current page, not rows. Each bill adds 1, a party
            // name over 35 characters adds 1, each particular after the first adds 1, and
            // return_contInfo can add more through its ref argument.
            for (int MRows = 0; MRows <= dvView.Count - 1; MRows++)
            {
                // Once more than 25 lines are counted, a page break is made, but only in RTF mode;
                // the Excel table is never split. The check comes before a row is printed, so a
                // bill with many particulars can push a page past 25 lines before the next break.
                if (nPage > 25 && ExcelFlag==0)
                {
                    // The break sequence is: close the data table, open a one-row table (border
                    // setting 3, TopLineDisplay set to 6) for the Bal. C/F row, close it, start a
                    // new page and paragraph, then open a plain table (border setting 0) for Bal.
                    // B/F and the next rows.
                    rtform.EndTable();
                    TopBotBothBorder = 3;
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1800, 4600, 1800, 5000, 1400, 1200 }));

                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 6);
                    BottomBorder = TopBorder=false;
                    FontSizeRTF = "9";
                    rtform.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtform.FontName(ref FontName);
                    rtform.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    Acode = Pname = BNo = DesNo = "";
                    BDate = "Bal. C/F";
                    // CBillAmt is never reset, so Bal. C/F shows the total of all bills printed so
                    // far, not just this page's. After bills of 500 and 700 it shows 1200.
                    TAmt = Convert.ToString(CBillAmt);
                    RTFFunc.PrintInTable11(ref rtform, new object[] { "\\L", Acode, "\\L", Pname, "\\L", BNo, "\\L", "\\B", DesNo, "\\L", "\\B", BDate, "\\R", "\\B", TAmt });
                    rtform.MoveNextRow();

                    rtform.EndTable();
                    rtform.pagebreak();
                    rtform.NewParaGraph();
                    nPage = 0;

                    Colwidth = new short[5];
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1800, 4600, 1800, 5000, 1400, 1200 }));

                    BottomBorder = TopBorder=false;
                    FontSizeRTF = "9";
                    rtform.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtform.FontName(ref FontName);
                    rtform.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    Acode = Pname = BNo = DesNo = "";
                    // Bal. B/F repeats the same CBillAmt at the top of the new page, and that line
                    // counts as 1 toward the 25.
                    BDate = "Bal. B/F";
                    TAmt = Convert.ToString(CBillAmt);
                    RTFFunc.PrintInTable11(ref rtform, new object[] { "\\L", Acode, "\\L", Pname, "\\L", BNo, "\\L", "\\B", DesNo, "\\L", "\\B", BDate, "\\R", "\\B", TAmt });
                    rtform.MoveNextRow();
                    nPage++;
                }

                Pname = Convert.ToString(dvView[MRows]["PartyName"]);
                // A name longer than 35 characters is counted as one extra line, because it is
                // expected to wrap in the 4600-wide column.
                if (Pname.Length > 35)
                {
                    nPage++;
                }
                if (continfo == 1)
                {
                    // return_contInfo gets nPage by reference, so contact text can raise the line
                    // count before this row is printed.
                    cont_str = return_contInfo(Convert.ToString(dvView[MRows]["ContInfo"]), ref nPage);
                    if (cont_str.Trim() != "")
                    {
                        // Contact text is joined to the party name with a carriage return (char
                        // 13), so it prints in the same cell on its own line.
                        Pname = Pname + Convert.ToChar(13) + cont_str;
                    }
                }

                string ccode = Convert.ToString(dvView[MRows]["refcode"]);
                // A row's "Company_Id~CodeNo" key is stored in acno only when find_inarr does not
                // already find it there, so each company and party pair is recorded once. For
                // example, "1~A12" is stored on its first row only.
                if (combn.find_inarr(Convert.ToString(dvView[MRows]["Company_Id"]) + "~" + Convert.ToString(dvView[MRows]["CodeNo"]), acno) == false)
                {
                    acno[nCount] = Convert.ToString(dvView[MRows]["Company_Id"]) + "~" + Convert.ToString(dvView[MRows]["CodeNo"]);
                    nCount++;
                }

                Abold = false;
                rtform.FontBold(ref Abold);
                Acode = ccode;
                Pname = Pname;
                BNo = Convert.ToString(dvView[MRows]["Bill_no"]);
                
                DesNo = "";
               // Bills with bill_id "0" get no particulars. Otherwise every matching row of
               // Tables[1] is joined with a newline, in the order Select returns, into the Bill
               // particular column.
               if (dvView[MRows]["bill_id"].ToString().Trim() != "0" )
               {
                    string str= "bill_id=" + dvView[MRows]["bill_id"].ToString()  ;
                    // The filter is built by joining text, "bill_id=" plus the value, so bill_id
                    // must be a plain value that DataTable.Select can read as an expression.
                    DataRow[] dr = sData.Tables[1].Select(str, "");
                    for (int k = 0; k < dr.Length; k++)
                    {
                        if (DesNo.Trim() == "")
                        {
                            DesNo = dr[k]["particular"].ToString();
                        }
                        else
                        {
                            DesNo = DesNo + System.Environment.NewLine + dr[k]["particular"].ToString();
                        }
                        // The first particular shares the bill's own line, so only the second and
                        // later ones add to nPage; three particulars add 2.
                        if(k>0)
                            nPage++;
                    }                   
               }

                // An empty Bill_Date prints as blank, and any other value must convert to a
                // DateTime or Convert throws.
                if (dvView[MRows]["Bill_Date"].ToString() != "")
                { BDate = Convert.ToDateTime(dvView[MRows]["Bill_Date"]).ToShortDateString(); }
                else { BDate = ""; }
                TAmt = Convert.ToString(dvView[MRows]["Grand_Total"]);

                // Grand_Total is turned to text and then parsed by Convert.ToInt64, so it must
                // read as a whole number. A value such as "12.50" or an empty text throws
                // FormatException and stops the report.
                CBillAmt += Convert.ToInt64(TAmt);

                nPage++;//for number of line
                botalAmt += Convert.ToInt64(TAmt);

                // In RTF mode the row is written and the cursor moved; in Excel mode the same six
                // values are appended as one DataTable row.
                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtform, new object[] { "\\L", Acode, "\\L", Pname, "\\L", BNo, "\\L", DesNo, "\\L", BDate, "\\R", TAmt });
                    rtform.MoveNextRow();
                }
                else
                {
                    dtbl.Rows.Add(new object[] { Acode, Pname, BNo, DesNo, BDate, TAmt });
                }                   
            }

            if (ExcelFlag == 0)
            {
                // The grand total gets its own one-row table with the same border setting (3) and
                // TopLineDisplay (6) as the C/F row, and bold is switched on for it.
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1800, 4600, 1800, 5000, 1400, 1200 }));

                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, 6);
                BottomBorder = false;
                TopBorder=false;
                FontSizeRTF = "9";
                rtform.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtform.FontName(ref FontName);
                rtform.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                Abold = true;
                rtform.FontBold(ref Abold);
            }
            Acode = Pname = BNo = DesNo = "";
            BDate = "Total";
            // The total row fills only the Date and Amount columns: "Total" and botalAmt.
            TAmt = Convert.ToString(botalAmt);


            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref rtform, new object[] { "\\L", Acode, "\\L", Pname, "\\L", BNo, "\\L", "\\B", DesNo, "\\L", "\\B", BDate, "\\B", "\\R", TAmt });
                rtform.MoveNextRow();
                rtform.EndTable();
            }
            else
            {
                dtbl.Rows.Add(new object[] { Acode, Pname, BNo, DesNo, BDate, TAmt });
            }


            if (ExcelFlag == 0)
            {
               // In RTF mode the return value is whatever CloseRTFweb returns for the finished
               // document.
               return comanFunc.CloseRTFweb(ref rtform);
            }
            else
            {
                // In Excel mode the result goes only through Session: title, dated heading, column
                // widths and the table under "DtChln". The method then returns an empty string.
                HttpContext.Current.Session["exheader1"] = printTitle;
                HttpContext.Current.Session["exheader"] = "Outstanding list as on " + System.DateTime.Today.ToShortDateString();
                // The width list has six tilde-separated entries, one per z column.
                HttpContext.Current.Session["exColwidth"] = "10~40~15~15~15~10"; 

                HttpContext.Current.Session["DtChln"] = dtbl;
                return "";
            }
        }

        /// <summary>
        /// Prints the five-column outstanding list (code, party, bill no., date, amount). When the
        /// company's Print_Billdesc_out is 1, it returns the result of the six-column method with
        /// particulars instead, and nothing below runs. The flow matches that method, but pages
        /// break after 40 counted lines instead of 25.
        /// </summary>
        public string Print_outStandingBills(string filepath, string CodeNo, int Company_Id, int Userid, bool bDoss, bool bScreen, 
            string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, int continfo)
        {
            BillCom bilcm = new BillCom(Company_Id, "GETDETAILS");
            // Any value other than 1, including 0, takes the five-column path.
            if (bilcm.Print_Billdesc_out == 1)
            {
                return Print_outStandingBillsWithParticular(filepath, CodeNo, Company_Id, Userid, bDoss, bScreen, datefrom, dateto, 
                            nOrder, ascDsc, costcenter, scase, bCompWise, continfo);
            }
            DataTable dtbl = new DataTable("TblGrd");
            string printTitle = bilcm.Name;
            string sorder;
            int Total_Width;
            int wid1;
            int wid2;
            int wid3;
            int wid4;
            int wid5;
            bool Abold;
            long CBillAmt;
            long botalAmt;

            clsComman combn = new clsComman();
            sorder = "";
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            CBillAmt = 0;
            // Five column widths. Total_Width is their sum: 1800+4500+1800+1400+1200 = 10700.
            wid1 = 1800;
            wid2 = 4500;
            wid3 = 1800;
            wid4 = 1400;
            wid5 = 1200;

            Total_Width = wid1 + wid2 + wid3 + wid4 + wid5;

            string[] acno;
            CalriMex.Function.Function f = new CalriMex.Function.Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = f.GetDatabaseConnection(0);
            
            RTF rtform = new RTF();
            string Acode, Pname, BNo, DesNo, BDate, TAmt;

            Acode = BNo = TAmt = DesNo = BDate = Pname = "";

            if (ExcelFlag == 0)
            {
                rtform.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                rtform.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                ref col136printer, ref samefontforwhole, ref shirnk);

                headerFooter_Out(ref rtform, true, bilcm.Name, CodeNo, datefrom, dateto, wid1, wid2, wid3, wid4, wid5, Total_Width);
                headerFooter_Out(ref rtform, false, bilcm.Name, CodeNo, datefrom, dateto, wid1, wid2, wid3, wid4, wid5, Total_Width);
            }
            else
            {
                // Five z columns match the five RTF columns, and the caption row comes first.
                dtbl.Columns.Add("z1");
                dtbl.Columns.Add("z2");
                dtbl.Columns.Add("z3");
                dtbl.Columns.Add("z4");
                dtbl.Columns.Add("z5");
                Acode = "Code"; Pname = "Party Name"; BNo = "Bill No."; BDate = "Date"; TAmt = "Amount"; 
                dtbl.Rows.Add(new object[] { Acode, Pname, BNo, BDate, TAmt });
            }

            DataSet sData = new DataSet();
            if (ExcelFlag == 0)
            {
                Colwidth = new short[5];
                // Colwidth holds each column's right edge, so the widths add up to 1800, 6300,
                // 8100, 9500 and 10700. The last edge always equals Total_Width.
                RTFFunc.DefineArray(ref Colwidth, new object[] { wid1, wid1 + wid2, wid1 + wid2 + wid3, wid1 + wid2 + wid3 + wid4, Total_Width });

            BottomBorder = TopBorder=false;
            FontSizeRTF = "9";
            rtform.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            rtform.FontName(ref FontName);
            rtform.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
           
            if (ascDsc == 1)
            {
                sorder = "ASC";
            }
            else if (ascDsc == 2)
            {
                sorder = "DESC";
            }
            
            if (scase.Trim() == "0~3~2")
            {
                scase = "0~2~3";
            }
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
        
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            // As in the particulars version, the procedure is sent empty date strings, and
            // @printDESC is not sent, so no particulars table is read here.
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
            db.AddInParameter(cmd2, "@Dateto", DbType.String, "");

            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            if (HttpContext.Current.Session["ArchiveData"] != null)//Archive data
            {
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            }
            cmd2.CommandTimeout = 500000;
            sData = db.ExecuteDataSet(cmd2);

            CalriMex.Function.Function funcCo = new CalriMex.Function.Function();
            CalriMex.Pridedor coObj = new CalriMex.Pridedor();
            object[] Arrparam = new object[100];
            
       
            
            int CostCenterId = 0;
            // Cost-center names are put in front of bill numbers before sorting, with each row's
            // Company_Id used for the lookup, as in the particulars version.
            for (int i = 0; i <= sData.Tables[0].Rows.Count - 1; i++)
            {
                CostCenterId = Convert.ToInt16(sData.Tables[0].Rows[i]["CostCenterID"]);
                Company_Id = Convert.ToInt16(sData.Tables[0].Rows[i]["Company_Id"]);
                if (CostCenterId > 0)
                    sData.Tables[0].Rows[i]["Bill_No"] = get_CostCenterName(db, Company_Id, CostCenterId) + "/" + sData.Tables[0].Rows[i]["Bill_No"]?.ToString();
                
            }

            DataView dvView = new DataView();

            dvView = sData.Tables[0].DefaultView;

            if (nOrder == 1)
                dvView.Sort = "refcode " + sorder + ",Bill_Date ";
            else if (nOrder == 2)
                dvView.Sort = "PartyName " + sorder + ",Bill_Date ";
            else if (nOrder == 3)
                dvView.Sort = "Bill_Date " + sorder;
            else if (nOrder == 4)
                dvView.Sort = "Grand_Total " + sorder;
            else if (nOrder == 5)
                dvView.Sort = "Bill_no " + sorder;

            if (sData.Tables[0].Rows.Count > 0)
            {
                acno = new string[sData.Tables[0].Rows.Count];
            }
            else 
            {
                acno = new string[1];
            }

            int nCount;
            int nPage;
            nPage = nCount = 0;
            botalAmt = 0;
            
            string cont_str = "";
            // nPage counts lines. Each bill adds 1, a party name over 35 characters adds 1, and
            // return_contInfo may add more.
            for (int MRows = 0; MRows <= dvView.Count - 1; MRows++)
            {
                // The break threshold is 40 lines because rows here carry no particulars. The
                // break and balance rows follow the same sequence as the six-column method, with
                // TopLineDisplay set to 5 for the five columns.
                if (nPage > 40 && ExcelFlag == 0)
                {
                    rtform.EndTable();
                    TopBotBothBorder = 3;
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { wid1, wid1 + wid2, wid1 + wid2 + wid3, wid1 + wid2 + wid3 + wid4, Total_Width });

                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref TopLineDisplay, 5);
                    BottomBorder = TopBorder=false;
                    FontSizeRTF = "9";
                    rtform.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtform.FontName(ref FontName);
                    rtform.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // Only the three text columns are cleared here, since this layout has no
                    // particulars column; the C/F and B/F rows have one value fewer than the
                    // six-column version.
                    Acode = Pname = BNo = "";
                    BDate = "Bal. C/F";
                    TAmt = Convert.ToString(CBillAmt);
                    RTFFunc.PrintInTable11(ref rtform, new object[] { "\\L", Acode, "\\L", Pname, "\\L", BNo, "\\L", "\\B", BDate, "\\R", "\\B", TAmt });
                    rtform.MoveNextRow();

                    rtform.EndTable();
                    rtform.pagebreak();
                    rtform.NewParaGraph();
                    nPage = 0;

                    Colwidth = new short[5];
                    TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { wid1, wid1 + wid2, wid1 + wid2 + wid3, wid1 + wid2 + wid3 + wid4, Total_Width });

                    BottomBorder = TopBorder=false;
                    FontSizeRTF = "9";
                    rtform.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    rtform.FontName(ref FontName);
                    rtform.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    Acode = Pname = BNo = "";
                    BDate = "Bal. B/F";
                    TAmt = Convert.ToString(CBillAmt);
                    // Bal. B/F repeats the running CBillAmt, which is never reset between pages.
                    RTFFunc.PrintInTable11(ref rtform, new object[] { "\\L", Acode, "\\L", Pname, "\\L", BNo, "\\L", "\\B", BDate, "\\R", "\\B", TAmt });
                    rtform.MoveNextRow();
                    nPage++;
                }

                Pname = Convert.ToString(dvView[MRows]["PartyName"]);
                if (Pname.Length > 35)
                {
                    nPage++;
                }
                if (continfo == 1)
                {
                    cont_str = return_contInfo(Convert.ToString(dvView[MRows]["ContInfo"]), ref nPage);
                    if (cont_str.Trim() != "")
                    {
                        Pname = Pname + Convert.ToChar(13) + cont_str;
                    }
                }
             
                string ccode = Convert.ToString(dvView[MRows]["refcode"]);
                if (combn.find_inarr(Convert.ToString(dvView[MRows]["Company_Id"]) + "~" + Convert.ToString(dvView[MRows]["CodeNo"]), acno) == false)
                {
                    acno[nCount] = Convert.ToString(dvView[MRows]["Company_Id"]) + "~" + Convert.ToString(dvView[MRows]["CodeNo"]);
                    nCount++;
                }

                Abold = false;
                rtform.FontBold(ref Abold);
                Acode = ccode;
                Pname = Pname;
                BNo = Convert.ToString(dvView[MRows]["Bill_no"]);
                if (dvView[MRows]["Bill_Date"].ToString() != "")
                { BDate = Convert.ToDateTime(dvView[MRows]["Bill_Date"]).ToShortDateString(); }
                else { BDate = ""; }
                TAmt = Convert.ToString(dvView[MRows]["Grand_Total"]);

                // Grand_Total must read as a whole number for Convert.ToInt64; a fractional or
                // empty value throws FormatException.
                CBillAmt += Convert.ToInt64(TAmt);

                nPage++;//for number of line
                botalAmt += Convert.ToInt64(TAmt);

                if (ExcelFlag == 0)
                {
                    RTFFunc.PrintInTable11(ref rtform, new object[] { "\\L", Acode, "\\L", Pname, "\\L", BNo, "\\L", BDate, "\\R", TAmt });
                    rtform.MoveNextRow();
                }
                else
                {
                    // Excel rows use the same five values as the RTF row, in the same column
                    // order.
                    dtbl.Rows.Add(new object[] { Acode, Pname, BNo, BDate, TAmt });
                }                   
            }

            if (ExcelFlag == 0)
            {
                // The grand total goes into a separate bold one-row table with border setting 3,
                // as the C/F row does.
                TopBotBothBorder = 3;
                Colwidth = new short[5];
                RTFFunc.DefineArray(ref Colwidth, new object[] { wid1, wid1 + wid2, wid1 + wid2 + wid3, wid1 + wid2 + wid3 + wid4, Total_Width });

                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, 5);
                BottomBorder = TopBorder=false;
                FontSizeRTF = "9";
                rtform.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtform.FontName(ref FontName);
                rtform.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                                    ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                                    ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                Abold = true;
                rtform.FontBold(ref Abold);
            }
            Acode = Pname = BNo = "";
            BDate = "Total";
            TAmt = Convert.ToString(botalAmt);


            if (ExcelFlag == 0)
            {
                // Only Date ("Total") and Amount (botalAmt) carry values on the closing row.
                RTFFunc.PrintInTable11(ref rtform, new object[] { "\\L", Acode, "\\L", Pname, "\\L", BNo, "\\L", "\\B", BDate, "\\B", "\\R", TAmt });
                rtform.MoveNextRow();
                rtform.EndTable();
            }
            else
            {
                dtbl.Rows.Add(new object[] { Acode, Pname, BNo, BDate, TAmt });
            }


            if (ExcelFlag == 0)
            {
               return comanFunc.CloseRTFweb(ref rtform);
            }
            else
            {
            HttpContext.Current.Session["exheader1"] = printTitle;
            HttpContext.Current.Session["exheader"] = "Outstanding list as on " + System.DateTime.Today.ToShortDateString();
            // Five width entries, one per z column of this layout; the particulars version sends
            // six.
            HttpContext.Current.Session["exColwidth"] = "10~40~15~15~10";
      
            HttpContext.Current.Session["DtChln"] = dtbl;
                return "";
            }
        }
    }
}
