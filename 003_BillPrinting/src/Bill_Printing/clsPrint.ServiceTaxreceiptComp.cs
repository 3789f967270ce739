/*
 * Builds a service-tax receipt register from the UspBillOther_Rep stored procedure, run with
 * report type "servicetaxreceipt". Both methods reformat the date range, look up the company name,
 * run the procedure and walk the returned rows. They skip any row whose Grand_Total is not
 * positive. Printed rows are paged at 40 per table: each page ends with a Balance C/F row, and the
 * next page opens with a Balance B/F row built from the running totals. Layout state such as
 * Colwidth, TopLineDisplay, the border flags and the font settings lives in shared class fields,
 * and these must be set before each RTF.AddTable call. A bold Total row closes the report, which
 * is returned as RTF text or, in the newer method's spreadsheet mode, handed over through the
 * session.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Data.SqlClient;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.Security;
using CalriMex.Function;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Prints a five-column RTF register of receipt number, receipt date, party name,
        /// Grand_Total and the sTax_rate value. It returns the string that comanFunc.CloseRTFweb
        /// produces for the finished document.
        /// </summary>
        public string Print_serviceTaxreceiptCompOLD(string filepath, int Userid, int Company_Id, Boolean bDoss, Boolean bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            // These are running totals of the amount and tax columns. Each row adds its value
            // after formatting, so when staxRound is 1 they are sums of rounded figures. They feed
            // the carry, brought-forward and final total rows.
            double spCF = 0, stCF = 0;

            // An empty date is sent to the procedure as an empty string, and only a non-empty date
            // is reformatted by return_DateFormat.
            if (datefrom != "")
            { datefrom = comanFunc.return_DateFormat(datefrom); }
            if (dateto != "")
            { dateto = comanFunc.return_DateFormat(dateto); }

            string comname;
            // The company name from BillCom is used for the header. It is later overwritten by
            // each row's CompName, but by then the header has already been written.
            BillCom ObjComp = new BillCom(Company_Id, "GETDETAILS");
            comname = ObjComp.Name;

            // These are the column widths in RTF units; no d4 is used. Their sum,
            // 1500+1400+5200+1200+1200 = 10500, is the table width passed to the header and
            // footer.
            int d1 = 1500;
            int d2 = 1400;
            int d3 = 5200;
            int d5 = 1200;
            int d6 = 1200;
            int TableWidth = d1 + d2 + d3 + d5 + d6;
            //'''''''''''''''''RTF
            Database ObjDatabase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTF = new RTFDoc.RTF();

            RTF.Add(ref filepath);

            // The margins are class fields passed by ref to PageSettings. The orientation and the
            // other page flags keep whatever values the class already holds.
            LeftMargin = "0.6";
            RightMargin = "0.6";
            TopMargin = "0.4";
            BotMargin = "0.4";

            RTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
            ref col136printer, ref samefontforwhole, ref shirnk);

            // The header/footer method is called once with true and once with false, both before
            // any table is added. They get the same widths so their layout matches the data
            // columns.
            headerFooter_ServiceTaxreceiptcompOLD(ref RTF, true, comname,
          datefrom, dateto, d1, d2, d3, d5, d6, TableWidth);
            headerFooter_ServiceTaxreceiptcompOLD(ref RTF, false, comname,
           datefrom, dateto, d1, d2, d3, d5, d6, TableWidth);
            //''''''''''''''''End Of RTF
            string ordeby = "";
            string bl, c1, ch2, ch3, ch4;

            DataSet Result = new DataSet();
            // nOrder values 1 to 4 pick a sort clause, which is sent as the @sOrderBy parameter.
            // Any other value sends an empty string.
            if (nOrder == 1)
            {
                ordeby = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                ordeby = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                ordeby = " order by Receipt_Date";
            }
            else if (nOrder == 4)
            {
                ordeby = " order by Grand_Total";
            }

            // The case string "0~3~2" is rewritten to "0~2~3" before it is sent, so both spellings
            // reach the procedure as the same value.
            if (scase.Trim() == "0~3~2") { scase = "0~2~3"; }
            cmd2 = ObjDatabase.GetStoredProcCommand("UspBillOther_Rep");
            ObjDatabase.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            // Session["SoftType"] must be set. Calling ToString on a missing entry throws a
            // NullReferenceException before the query runs.
            ObjDatabase.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            ObjDatabase.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            ObjDatabase.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            ObjDatabase.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            ObjDatabase.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            ObjDatabase.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            ObjDatabase.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "servicetaxreceipt");
            ObjDatabase.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
            ObjDatabase.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, ordeby);
            ObjDatabase.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag is present and equals "1". In every
            // other case the parameter is left out entirely.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                ObjDatabase.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);
            }          
            //CommandTimeout  
            cmd2.CommandTimeout = 500000;
            //Execute Sp  
            Result = ObjDatabase.ExecuteDataSet(cmd2);


            // Colwidth receives cumulative right edges, not widths: 1500, 2900, 8100, 9300 and
            // 10500.
            int tab1 = d1;
            int tab2 = d1 + d2;
            int tab3 = d1 + d2 + d3;
            int tab4 = d1 + d2 + d3 + d5;
            int tab5 = TableWidth;
            Colwidth = new short[5];
            RTFFunc.DefineArray(ref Colwidth, new object[] { tab1, tab2, tab3, tab4, tab5 });
            BottomBorder = false;
            TopBorder = false;
            // This table receives every data row until the 40-line limit forces a page change. At
            // that point it is closed and replaced.
            RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "10";
            RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            RTF.FontName(ref FontName);

            object[] No = new object[100];
            CalriMex.Function.Function Base = new CalriMex.Function.Function();
            CalriMex.Pridedor COBj = new CalriMex.Pridedor();

            // islinecount starts at 1 and the page change fires when it exceeds 40, so the first
            // page holds 40 data rows. After a break it is reset to 0, and the B/F row raises it
            // to 1, so each later page holds the B/F row plus 40 data rows.
            int sino = 1;
            int islinecount = 1;
            for (int tblcount = 0; tblcount <= Result.Tables[0].Rows.Count - 1; tblcount++)
            {
                // A row whose Grand_Total is zero or negative is not printed, not added to the
                // totals and not counted toward the page limit.
                if (System.Convert.ToDouble(return_Double(Result.Tables[0].Rows[tblcount]["Grand_Total"].ToString())) > 0)
                {


                    // The page change closes the current table and writes a one-row table for
                    // Balance C/F, with a top rule over columns 4 and 5. It then breaks the page
                    // and starts a fresh table whose first row is Balance B/F with the same
                    // totals.
                    if (islinecount > 40)
                    {
                        RTF.EndTable();
                        // TopBotBothBorder and TopLineDisplay are shared fields. They are set for
                        // the carry row and cleared again after the page break, so the data rows
                        // on the next page get no rule.
                        TopBotBothBorder = 3;
                        Colwidth = new short[5];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { tab1, tab2, tab3, tab4, tab5 });
                        TopLineDisplay = new short[2];
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "10";
                        RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        RTF.FontName(ref FontName);

                        RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        bl = c1 = "";
                        ch2 = "Balance C/F";
                        ch3 = Convert.ToString(spCF);
                        ch4 = Convert.ToString(stCF);
                        // With staxRound equal to 1, values are rounded to whole numbers and
                        // formatted with "#######", which prints nothing for zero. Otherwise they
                        // get two decimals, with at least "0.00". Math.Round rounds midpoints to
                        // even by default, so 2.5 becomes 2.
                        if (staxRound == 1)
                        {
                            ch3 = (Math.Round(Convert.ToDouble(return_Double(ch3.ToString())), 0)).ToString("#######");
                            ch4 = (Math.Round(Convert.ToDouble(return_Double(ch4.ToString())), 0)).ToString("#######");
                        }
                        else
                        {
                            ch3 = (Convert.ToDouble(return_Double(ch3.ToString()))).ToString("#######0.00");
                            ch4 = (Convert.ToDouble(return_Double(ch4.ToString()))).ToString("#######0.00");
                        }
                        RTFFunc.PrintInTable11(ref RTF, "\\L", bl, "\\L", c1, "\\L", "\\B", ch2, "\\R", "\\B", ch3, "\\R", "\\B", ch4);
                        RTF.MoveNextRow();
                        RTF.EndTable();
                        RTF.pagebreak();

                        RTF.NewParaGraph();
                        islinecount = 0;
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        Colwidth = new short[5];
                        RTFFunc.DefineArray(ref Colwidth, new object[] { tab1, tab2, tab3, tab4, tab5 });
                        BottomBorder = false;
                        TopBorder = false;
                        RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        bl = c1 = "";
                        // The B/F row repeats exactly the figures just printed as C/F, so the
                        // totals continue unchanged across the page break.
                        ch2 = "Balance B/F";
                        ch3 = Convert.ToString(spCF);
                        ch4 = Convert.ToString(stCF);
                        if (staxRound == 1)
                        {
                            ch3 = (Math.Round(Convert.ToDouble(return_Double(ch3.ToString())), 0)).ToString("#######");
                            ch4 = (Math.Round(Convert.ToDouble(return_Double(ch4.ToString())), 0)).ToString("#######");
                        }
                        else
                        {
                            ch3 = (Convert.ToDouble(return_Double(ch3.ToString()))).ToString("#######0.00");
                            ch4 = (Convert.ToDouble(return_Double(ch4.ToString()))).ToString("#######0.00");
                        }
                        RTFFunc.PrintInTable11(ref RTF, "\\L", bl, "\\L", c1, "\\L", "\\B", ch2, "\\R", "\\B", ch3, "\\R", "\\B", ch4);
                        RTF.MoveNextRow();
                        // The B/F row counts as one line of the new page's 40-line budget.
                        islinecount = islinecount + 1;
                    }

                    string PartyName = Convert.ToString(Result.Tables[0].Rows[tblcount]["PartyName"]);
                    comname = Convert.ToString(Result.Tables[0].Rows[tblcount]["CompName"]);
                    bool yy = false;
                    RTF.FontBold(ref yy);
                    c1 = Convert.ToString(Result.Tables[0].Rows[tblcount]["Receipt_No"]);
                    // Receipt_Date must convert to DateTime. Its short date text follows the
                    // current culture.
                    bl = Convert.ToDateTime(Result.Tables[0].Rows[tblcount]["Receipt_Date"]).ToShortDateString();
                    ch2 = PartyName;
                    ch3 = Convert.ToString(Result.Tables[0].Rows[tblcount]["Grand_Total"]);
                    ch4 = Convert.ToString(Result.Tables[0].Rows[tblcount]["sTax_rate"]);

                    // Both the amount and the tax value go through the same rounding-or-decimals
                    // choice as the carry rows, so the row figures and the totals are formatted
                    // alike.
                    if (staxRound == 1)
                    {
                        ch3 = (Math.Round(Convert.ToDouble(return_Double(ch3.ToString())), 0)).ToString("#######");
                        ch4 = (Math.Round(Convert.ToDouble(return_Double(ch4.ToString())), 0)).ToString("#######");
                    }
                    else
                    {
                        ch3 = (Convert.ToDouble(return_Double(ch3.ToString()))).ToString("#######0.00");
                        ch4 = (Convert.ToDouble(return_Double(ch4.ToString()))).ToString("#######0.00");
                    }
                    // The totals add the formatted strings back, so they equal the sum of what was
                    // printed. For example, amounts 10.4 and 10.4 under rounding print as 10 and
                    // 10 and total 20.
                    spCF = spCF + Convert.ToDouble(return_Double(ch3));
                    stCF = stCF + Convert.ToDouble(return_Double(ch4));
                    // The receipt number goes in the first column and the date in the second,
                    // followed by party, amount and tax.
                    RTFFunc.PrintInTable11(ref RTF, "\\L", c1, "\\L", bl, "\\L", ch2, "\\R", ch3, "\\R", ch4);


                    RTF.MoveNextRow();
                    islinecount = islinecount + 1;
                    sino++;

                }
            }
            // After the loop, a separate one-row table is opened for the grand total, again with a
            // top rule over columns 4 and 5.
            TopBotBothBorder = 3;
            Colwidth = new short[5];
            RTFFunc.DefineArray(ref Colwidth, new object[] { tab1, tab2, tab3, tab4, tab5 });
            TopLineDisplay = new short[2];
            RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 4, 5 });
            BottomBorder = false;
            TopBorder = false;
            FontSizeRTF = "10";
            RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Courier";
            RTF.FontName(ref FontName);
            RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            bool tst = true;
            RTF.FontBold(ref tst);
            tst = true;
            RTF.FontBold(ref tst);
            // The first two cells are emptied so the "Total" label sits in the party column and
            // the totals sit under the amount and tax columns.
            bl = c1 = "";
            ch2 = "Total";
            ch3 = Convert.ToString(spCF);
            ch4 = Convert.ToString(stCF);
            if (staxRound == 1)
            {
                ch3 = (Math.Round(Convert.ToDouble(return_Double(ch3.ToString())), 0)).ToString("#######");
                ch4 = (Math.Round(Convert.ToDouble(return_Double(ch4.ToString())), 0)).ToString("#######");
            }
            else
            {
                ch3 = (Convert.ToDouble(return_Double(ch3.ToString()))).ToString("#######0.00");
                ch4 = (Convert.ToDouble(return_Double(ch4.ToString()))).ToString("#######0.00");
            }

            RTFFunc.PrintInTable11(ref RTF, bl, c1, ch2, "\\R", "\\B", ch3, "\\R", "\\B", ch4);
            RTF.MoveNextRow();
            RTF.EndTable();
            // The finished document is closed, and CloseRTFweb's return value is the method's
            // result.
            return comanFunc.CloseRTFweb(ref RTF);
        }
        /// <summary>
        /// Produces a twelve-column register that splits each receipt into its base amount and its
        /// tax parts. While ExcelFlag is 0 it writes RTF and returns CloseRTFweb's result.
        /// Otherwise it fills a DataTable, stores it and header texts in the session, and returns
        /// an empty string.
        /// </summary>
        public string Print_serviceTaxreceiptComp(string filepath, int Userid, int Company_Id, Boolean bDoss, Boolean bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase)
        {
            // dtbl is filled only in spreadsheet mode. Its columns are z1 to z12, and its first
            // row holds the headings rather than data.
            DataTable dtbl = new DataTable("TblGrd");
            // There is one running total per numeric column: base amount, service tax, Swachh
            // Bharat, Krishi Kalyan, edu. cess, Hedu. cess, total tax and receipt amount.
            double spCF = 0, stCF = 0, sbcCF = 0, kkcCF = 0, eduCF = 0, HeduCF = 0, taxCF = 0, grandCF = 0;

            if (datefrom != "")
            { datefrom = comanFunc.return_DateFormat(datefrom); }
            if (dateto != "")
            { dateto = comanFunc.return_DateFormat(dateto); }

            string comname;
            BillCom ObjComp = new BillCom(Company_Id, "GETDETAILS");
            comname = ObjComp.Name;

            // 15800 equals the sum of the twelve column widths used for every table below:
            // 1500+1500+1400+3200+7×1000+1200.
            int TableWidth = 15800;
            //'''''''''''''''''RTF
            Database ObjDatabase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF RTF = new RTFDoc.RTF();
            // STRTAX holds the '~'-separated tax parts of the current row's sTax_rate value.
            string[] STRTAX = null;
            decimal staxtot;
            decimal grandtot;
            string bl = "", c1 = "", ch2 = "", ch3 = "", ch4 = "", ch5 = "", ch6 = "", ch7 = "", ch8 = "", ch9 = "", ch10 = "", ch11 = "", ch12 = "";
            // Only RTF mode opens a file, forces pageorientation to 1 and writes the header and
            // footer. Spreadsheet mode writes none of these.
            if (ExcelFlag == 0)
            {
                RTF.Add(ref filepath);

                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                RTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                ref col136printer, ref samefontforwhole, ref shirnk);

                headerFooter_ServiceTaxreceiptcomp(ref RTF, true, comname,
              datefrom, dateto, TableWidth);
                headerFooter_ServiceTaxreceiptcomp(ref RTF, false, comname,
               datefrom, dateto, TableWidth);
            }
            else
            {
                // The twelve columns are named z1 to z12. Later rows are added positionally, so
                // the argument order of every Rows.Add call defines what lands in each column.
                for (int i = 1; i <= 12; i++) //12
                { dtbl.Columns.Add("z" + i.ToString() + ""); }

                c1 = "Receipt No.";
                bl = "Bill No.";
                ch2 = "Date";
                ch3 = "Party Name";
                ch5 = "Receipt Amount (Whitout Tax)";
                ch6 = "Service Tax";
                ch11 = "Swachh Bharat Cess";
                ch12 = "Krishi Kalyan Cess";
                ch7 = "edu. Cess";
                ch8 = "Hedu. Cess";
                ch9 = "Total Tax";
                ch10 = "Receipt Amount";

                // ch4 is left out of the heading row, so the fifth column is the amount without
                // tax and the sixth is the service tax.
                dtbl.Rows.Add(c1, bl, ch2, ch3, ch5, ch6, ch11, ch12, ch7, ch8, ch9, ch10);

            }


            DataSet Result = new DataSet();
            string ordeby = "";
            // Same sort choices as the five-column report, plus nOrder 5 to sort by Receipt_No.
            if (nOrder == 1)
            {
                ordeby = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                ordeby = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                ordeby = " order by Receipt_Date";
            }
            else if (nOrder == 4)
            {
                ordeby = " order by Grand_Total";
            }
            else if (nOrder == 5)
            {
                ordeby = " order by Receipt_No";
            }

            if (scase.Trim() == "0~3~2") { scase = "0~2~3"; }
            cmd2 = ObjDatabase.GetStoredProcCommand("UspBillOther_Rep");
            ObjDatabase.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            ObjDatabase.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            ObjDatabase.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            ObjDatabase.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            ObjDatabase.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            ObjDatabase.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, dateto);
            ObjDatabase.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            ObjDatabase.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "servicetaxreceipt");
            ObjDatabase.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
            ObjDatabase.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, ordeby);
            ObjDatabase.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                ObjDatabase.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);
            }          
            //CommandTimeout  
            cmd2.CommandTimeout = 500000;
            //Execute Sp  
            Result = ObjDatabase.ExecuteDataSet(cmd2);

            // The table and the 9-point font are set up only for RTF. Spreadsheet mode never
            // touches Colwidth or the font.
            if (ExcelFlag == 0)
            {
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1500, 1400, 3200, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1200 }));
                BottomBorder = false;
                TopBorder = false;
                RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "9";
                RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTF.FontName(ref FontName);
            }

            object[] No = new object[100];
            CalriMex.Function.Function Base = new CalriMex.Function.Function();
            CalriMex.Pridedor COBj = new CalriMex.Pridedor();

            int sino = 1;
            int islinecount = 1;
            for (int tblcount = 0; tblcount <= Result.Tables[0].Rows.Count - 1; tblcount++)
            {
                if (System.Convert.ToDouble(return_Double(Result.Tables[0].Rows[tblcount]["Grand_Total"].ToString())) > 0)
                {


                    // Paging applies only to RTF. In spreadsheet mode every row goes straight into
                    // dtbl, with no C/F or B/F rows.
                    if (islinecount > 40 && ExcelFlag == 0)
                    {
                        RTF.EndTable();
                        TopBotBothBorder = 3;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1500, 1400, 3200, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1200 }));
                        TopLineDisplay = new short[2];
                        // Rules are requested over the numeric columns 5 to 12 for the carry row.
                        RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5, 6, 7, 8, 9, 10, 11, 12 });
                        BottomBorder = false;
                        TopBorder = false;
                        FontSizeRTF = "9";
                        RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                        FontName = "Courier";
                        RTF.FontName(ref FontName);

                        RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        // In the carry row the label sits in the fourth (party) column, and the
                        // eight totals fill columns 5 to 12 in the same order as the data rows.
                        // Only total tax and receipt amount are formatted. The other totals print
                        // as plain double strings.
                        bl = c1 = bl = ch2 = "";
                        ch3 = "Balance C/F";
                        ch4 = Convert.ToString(spCF);
                        ch5 = Convert.ToString(stCF);
                        ch11 = Convert.ToString(sbcCF);
                        ch12 = Convert.ToString(kkcCF);
                        ch7 = Convert.ToString(eduCF);
                        ch8 = Convert.ToString(HeduCF);
                        ch9 = Convert.ToString(taxCF);
                        ch10 = Convert.ToString(grandCF);
                        if (staxRound == 1)
                        {
                            ch9 = (Math.Round(Convert.ToDouble(return_Double(ch9.ToString())), 0)).ToString("#######");
                            ch10 = (Math.Round(Convert.ToDouble(return_Double(ch10.ToString())), 0)).ToString("#######");
                        }
                        else
                        {
                            ch9 = (Convert.ToDouble(return_Double(ch9.ToString()))).ToString("#######0.00");
                            ch10 = (Convert.ToDouble(return_Double(ch10.ToString()))).ToString("#######0.00");
                        }
                        RTFFunc.PrintInTable11(ref RTF, "\\L", bl, "\\L", c1, "\\R", "\\B", ch2, "\\R", "\\B", ch3, "\\L", "\\B", ch4, "\\R", "\\B", ch5,
                            "\\R", "\\B", ch11, "\\R", "\\B", ch12, 
                            "\\R", "\\B", ch7, "\\R", "\\B", ch8, "\\R", "\\B", ch9, "\\R", "\\B", ch10);
                        RTF.MoveNextRow();
                        RTF.EndTable();
                        RTF.pagebreak();


                        RTF.NewParaGraph();
                        // After the page break the counter restarts, and the B/F row below brings
                        // it back to 1.
                        islinecount = 0;
                        TopLineDisplay = new short[1];
                        TopBotBothBorder = 0;
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1500, 1400, 3200, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1200 }));
                        BottomBorder = false;
                        TopBorder = false;
                        RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        bl = c1 = bl = ch2 = "";
                        // Balance B/F repeats the C/F figures, so each total continues on the new
                        // page.
                        ch3 = "Balance B/F";
                        ch4 = Convert.ToString(spCF);
                        ch5 = Convert.ToString(stCF);
                        ch11 = Convert.ToString(sbcCF);
                        ch12 = Convert.ToString(kkcCF);
                        ch7 = Convert.ToString(eduCF);
                        ch8 = Convert.ToString(HeduCF);
                        ch9 = Convert.ToString(taxCF);
                        ch10 = Convert.ToString(grandCF);
                        if (staxRound == 1)
                        {
                            ch9 = (Math.Round(Convert.ToDouble(return_Double(ch9.ToString())), 0)).ToString("#######");
                            ch10 = (Math.Round(Convert.ToDouble(return_Double(ch10.ToString())), 0)).ToString("#######");
                        }
                        else
                        {
                            ch9 = (Convert.ToDouble(return_Double(ch9.ToString()))).ToString("#######0.00");
                            ch10 = (Convert.ToDouble(return_Double(ch10.ToString()))).ToString("#######0.00");
                        }
                        RTFFunc.PrintInTable11(ref RTF, "\\L", bl, "\\L", c1, "\\R", "\\B", ch2, "\\R", "\\B", ch3, "\\L", "\\B", ch4, "\\R", "\\B", ch5,
                            "\\R", "\\B", ch11, "\\R", "\\B", ch12, 
                            "\\R", "\\B", ch7, "\\R", "\\B", ch8, "\\R", "\\B", ch9, "\\R", "\\B", ch10);
                        RTF.MoveNextRow();
                        islinecount = islinecount + 1;
                    }

                    string PartyName = Convert.ToString(Result.Tables[0].Rows[tblcount]["PartyName"]);
                    comname = Convert.ToString(Result.Tables[0].Rows[tblcount]["CompName"]);
                  
                    c1 = Convert.ToString(Result.Tables[0].Rows[tblcount]["Receipt_No"]);
                    // The bill_no field is passed through getBillnosfromrec, and its result fills
                    // the bill number column.
                    bl = getBillnosfromrec(Convert.ToString(Result.Tables[0].Rows[tblcount]["bill_no"]));
                    ch2 = Convert.ToDateTime(Result.Tables[0].Rows[tblcount]["Receipt_Date"]).ToShortDateString();
                    ch3 = PartyName;
                    ch4 = Convert.ToString(Result.Tables[0].Rows[tblcount]["sTax_rate"]);

                    // For example, sTax_rate "100~2~1~5~5" gives parts 100, 2 and 1, then 5 and 5,
                    // so staxtot is 113. A Grand_Total of 1113 then leaves a base amount of 1000.
                    STRTAX = ch4.Split('~');
                    // sTax_rate must hold at least three numeric parts. Fewer parts throw
                    // IndexOutOfRangeException, and non-numeric parts make Convert.ToDecimal throw
                    // FormatException.
                    staxtot = Convert.ToDecimal(STRTAX[0]) + Convert.ToDecimal(STRTAX[1]) + Convert.ToDecimal(STRTAX[2]);
                    //SBC
                    if (STRTAX.Length > 3)
                    {
                        staxtot = staxtot + Convert.ToDecimal(STRTAX[3]);
                    }
                    //KKC
                    if (STRTAX.Length > 4)
                    {
                        staxtot = staxtot + Convert.ToDecimal(STRTAX[4]);
                    }
                    // The base amount is Grand_Total minus the summed tax. It is computed in
                    // decimal so that subtracting the tax parts does not add binary rounding
                    // error.
                    grandtot = (Convert.ToDecimal(Convert.ToString(Result.Tables[0].Rows[tblcount]["Grand_Total"]))) - staxtot;
                    ch5 = Convert.ToString(grandtot);
                    ch6 = STRTAX[0];
                    ch11 = STRTAX.Length > 3 ? STRTAX[3] : "0";
                    ch12 = STRTAX.Length > 4 ? STRTAX[4] : "0";
                    ch7 = STRTAX[1];
                    ch8 = STRTAX[2];
                    ch9 = Convert.ToString(staxtot);
                    ch10 = Convert.ToString(Result.Tables[0].Rows[tblcount]["Grand_Total"]);

                    if (staxRound == 1)
                    {
                        // A total tax that rounds to zero is shown as "0" instead of being formatted
                        // by "#######", which would leave the cell blank.
                        if (ch9 != "0")
                        { ch9 = (Math.Round(Convert.ToDouble(return_Double(ch9.ToString())), 0)).ToString("######0"); }
                        // Under rounding the receipt amount uses "#######", so an amount that
                        // rounds to zero prints as an empty cell.
                        ch10 = (Math.Round(Convert.ToDouble(return_Double(ch10.ToString())), 0)).ToString("#######");
                    }
                    else
                    {
                        ch9 = (Convert.ToDouble(return_Double(ch9.ToString()))).ToString("#######0.00");
                        ch10 = (Convert.ToDouble(return_Double(ch10.ToString()))).ToString("#######0.00");
                    }
                  

                    // The base amount and the tax parts in ch6, ch7, ch8, ch11 and ch12 are added
                    // unrounded. taxCF and grandCF add the formatted ch9 and ch10, so under
                    // rounding those two totals are sums of rounded rows; tax of 12.4 on two rows
                    // totals 24, not 25.
                    spCF = spCF + Convert.ToDouble(grandtot);
                    stCF = stCF + Convert.ToDouble(ch6);
                    sbcCF = sbcCF + Convert.ToDouble(ch11);
                    kkcCF = kkcCF + Convert.ToDouble(ch12);
                    eduCF = eduCF + Convert.ToDouble(ch7);
                    HeduCF = HeduCF + Convert.ToDouble(ch8);
                    taxCF = taxCF + Convert.ToDouble(ch9);
                    grandCF = grandCF + Convert.ToDouble(return_Double(ch10));



                    // RTF rows are printed non-bold. Spreadsheet rows use the same positional
                    // order as the heading row.
                    if (ExcelFlag == 0)
                    {
                        bool yy = false;
                        RTF.FontBold(ref yy);
                        RTFFunc.PrintInTable11(ref RTF, "\\L", c1, "\\L", bl, "\\L", ch2, "\\L", ch3, "\\R", ch5, "\\R", ch6, "\\R", ch11, "\\R", ch12, 
                          "\\R", ch7, "\\R", ch8, "\\R", ch9, "\\R", ch10);

                        RTF.MoveNextRow();
                    }
                    else
                    {
                        dtbl.Rows.Add(c1, bl, ch2, ch3, ch5, ch6, ch11, ch12, ch7, ch8, ch9, ch10);
                    }
                    // Rows are counted in spreadsheet mode too, but the counter is only checked
                    // when ExcelFlag is 0.
                    islinecount = islinecount + 1;
                    sino++;

                }
            }
            // The first three positions are emptied and "Total" goes in the party position. This
            // matches the carry rows' layout.
            string bl2 = "";
            ch2 = bl = c1 = bl2;
            ch3 = "Total";
            ch4 = Convert.ToString(spCF);
            ch5 = Convert.ToString(stCF);
            ch11 = Convert.ToString(sbcCF);
            ch12 = Convert.ToString(kkcCF);
            ch7 = Convert.ToString(eduCF);
            ch8 = Convert.ToString(HeduCF);
            ch9 = Convert.ToString(taxCF);
            ch10 = Convert.ToString(grandCF);
            // Only total tax and receipt amount get the rounding or decimal formatting. The other
            // totals stay as plain double strings.
            if (staxRound == 1)
            {
                ch9 = (Math.Round(Convert.ToDouble(return_Double(ch9.ToString())), 0)).ToString("#######");
                ch10 = (Math.Round(Convert.ToDouble(return_Double(ch10.ToString())), 0)).ToString("#######");
            }
            else
            {
                ch9 = (Convert.ToDouble(return_Double(ch9.ToString()))).ToString("#######0.00");
                ch10 = (Convert.ToDouble(return_Double(ch10.ToString()))).ToString("#######0.00");
            }

            if (ExcelFlag == 0)
            {


                // This separate one-row table for the grand total carries the same rule over
                // columns 5 to 12 as the carry row.
                TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1500, 1500, 1400, 3200, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1200 }));
                TopLineDisplay = new short[2];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 5, 6, 7, 8,9,10,11,12 });
                BottomBorder = false;
                TopBorder = false;
                FontSizeRTF = "9";
                RTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                RTF.FontName(ref FontName);
                RTF.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // The Total row is printed in bold.
                bool yy2 = true;
                RTF.FontBold(ref yy2);
                RTFFunc.PrintInTable11(ref RTF, "\\L", bl, "\\L", c1, "\\R", "\\B", ch2, "\\L", "\\B", ch3, "\\R", "\\B", ch4, "\\R", "\\B", ch5,
                          "\\R", "\\B", ch11, "\\R", "\\B", ch12,
                          "\\R", "\\B", ch7, "\\R", "\\B", ch8, "\\R", "\\B", ch9, "\\R", "\\B", ch10);
                RTF.MoveNextRow();
                RTF.EndTable();



            }
            else
            {
                // Here ch4 and ch5 fill columns 5 and 6, which hold the base-amount and
                // service-tax totals. This lines up with the data rows, where ch5 and ch6 fill
                // those same positions.
                dtbl.Rows.Add(bl, c1, ch2, ch3, ch4, ch5, ch11, ch12, ch7, ch8, ch9, ch10);
            }
            if (ExcelFlag == 0)
            {

                return comanFunc.CloseRTFweb(ref RTF);
            }
            else
            {
                // exheader1 gets the CompName of the last row that passed the Grand_Total filter.
                // If no row passed, it gets the BillCom name.
                HttpContext.Current.Session["exheader1"] = comname;
                HttpContext.Current.Session["exheader"] = "Service Tax Detail" + "  " + "for the period from" + " " + datefrom + " " + "To" + " " + dateto;
                // There are twelve '~'-separated widths, one for each dtbl column, in order.
                HttpContext.Current.Session["exColwidth"] = "10~15~40~15~15~15~15~15~15~15~15~15";
                // The DataTable goes into the session with its heading row as the first data row.
                // Its column names stay z1 to z12.
                HttpContext.Current.Session["DtChln"] = dtbl;
                // In spreadsheet mode no document is written, so the method returns an empty
                // string and the output is left in the session.
                return "";
            }
        }
    }
}
