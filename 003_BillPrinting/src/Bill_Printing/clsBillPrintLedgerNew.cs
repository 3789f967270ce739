/*
 * Builds the printed bill ledger for one party as an RTF document and works out that party's
 * balance at a start date. headerFooter_ledger writes the running page header as a stack of RTF
 * tables. Those tables share one set of layout fields (column edges, borders, margins, merge
 * arrays), and every AddTable call reads them by reference, so each table inherits whatever the
 * one before it left set. return_Party_opbal and return_Party_opbalNew each run a stored procedure
 * and return the balance as "Grand Total~amount~Cr" or "~Dr". Both round or keep two decimals
 * according to staxRound, which the constructor reads from the web session, so an HttpContext with
 * a session must exist before the class is created.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.Common;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;
using CalriMex;
using  RTFDoc;

namespace Bill_Printing {  
  public partial class clsBillPrintLedgerNew
  {
        private short pageorientation;
       
        private CalriMex.Function.GF Func = new CalriMex.Function.GF(0);
        /// <summary>
        /// Turns the object arrays given to DefineArray and PrintInTable11 into column edges and
        /// rows of table cells.
        /// </summary>
        private RTFFunctions RTFFunc = new RTFFunctions();
        private bool col136printer;
       
        private byte shirnk;
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private bool FirstPage = true;
        /// <summary>
        /// Holds the column edges for the next AddTable call and is replaced before every table.
        /// The values are right-hand edge positions, not individual widths, which is why DArrwid
        /// turns widths into running sums.
        /// </summary>
        private short[] Colwidth = new short[1];
        /// <summary>
        /// Passed by reference to mrtf.FontSize together with FontSizeDOS; each header table sets
        /// it to "14" or "10" first.
        /// </summary>
        private string FontSizeRTF;
        private string FontName;
        private short samefontforwhole = 12;
        private byte FontSizeDOS = 12;

        /// <summary>
        /// These four border flags persist between tables. headerFooter_ledger only changes the
        /// ones it needs, so a table inherits any border it does not reset.
        /// </summary>
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        
        private string TableAlignment = "C";
        private string ColDataAlignment = "C";
        
        /// <summary>
        /// Row height for every header table; headerFooter_ledger sets it to 300 once at the start.
        /// </summary>
        private short ColumnHeight;
        private bool KeepRowtogether = true;
        private short MergeRowNo;

        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;

        /// <summary>
        /// Shown code never changes these three arrays and the merge fields below; they are passed
        /// by reference to each AddTable call with their initial values.
        /// </summary>
        private short[] LeftLineRemove = new short[1];
        private short[] RightLineRemove = new short[1];
        private short[] TopLineDisplay = new short[1];
        private string MergeValue = "";

        private short[] MergeCols1 = new short[1];
        private short[] MergeCols2 = new short[1];
        private byte TopBotBothBorder = 0;
        private string CellAlignment = "";
        private string strShowShadow = "";

        private bool inncol = false;
        private bool FontRotateOnMergeRow = false;

        private clsComman comanFunc = new clsComman();
        private CalriMex.CommFunctions.frontEndFunctions fns = new CalriMex.CommFunctions.frontEndFunctions();

        private int mExcelFlag;
        public int ExcelFlag
        {
            get { return mExcelFlag; }
            set { mExcelFlag = value; }
        }

     /// <summary>
     /// The constructor needs HttpContext.Current and its session. Session "SoftType" defaults to
     /// "OFFLINE" so that the later .ToString() calls in the balance methods never see null.
     /// </summary>
     public clsBillPrintLedgerNew()
    {
        if (HttpContext.Current.Session["SoftType"] == null)
        {
            HttpContext.Current.Session["SoftType"] = "OFFLINE";
        }
        // Convert.ToInt16 of a missing session value gives 0, so without "Stax_Rounded" amounts
        // keep two decimals; a value of 1 switches every amount to whole numbers.
        staxRound = Convert.ToInt16(HttpContext.Current.Session["Stax_Rounded"]);

    }
        /// <summary>
        /// Shared command field: each balance method builds a new stored procedure command into it,
        /// replacing the previous one, before executing.
        /// </summary>
        System.Data.Common.DbCommand cmd2;
        private int staxRound;

        /// <summary>
        /// Turns column widths into cumulative right edges. For example, DArrwid(1400, 6300, 3000)
        /// gives 1400, "7700", "10700". The first entry keeps its original object and the rest
        /// become strings. An empty argument list throws at index 0, and any running sum above
        /// short.MaxValue makes Convert.ToInt16 throw.
        /// </summary>
        private object[] DArrwid(params object[] paramVal)
        {
            int num = 0, i = 0;
            int num2 = paramVal.Length;
            object[] objArray = new object[num2];

            objArray[0] = paramVal[0];
            
            for (i = 1; i < num2; ++i)
            {
                num = Convert.ToInt16(paramVal[i]);
                objArray[i] = Convert.ToString(Convert.ToInt16(objArray[i - 1]) + num);
            }
            
            return objArray;
        }

        /// <summary>
        /// Maps an empty amount string to "0"; any other value, including null, is returned
        /// unchanged.
        /// </summary>
        private string return_amtstring(string zz)
        {
            if (zz == "") return "0";
            else return zz;    
        }
        
        private string return_Double(string zz)
        {
            if (zz.IndexOf(".") == -1)
            {
                if (zz == "" ) return zz + "0.00";
                else  return zz + ".00";
            }
            else 
            return zz;    
        }
        
        /// <summary>
        /// Names a month of an April-to-March year. ass1 is appended for "04" through "12" and ass2
        /// for "01" through "03". The month must be two digits with a leading zero: "4" or "13"
        /// fall through and return "00".
        /// </summary>
        private string return_smonth(string smonth, string ass1, string ass2)
        {
            string returnstr = "00";

            switch (smonth)
            {
                case "04":
                    returnstr = "April/" + ass1; break;
                case "05":
                    returnstr = "May/" + ass1; break;
                case "06":
                    returnstr = "June/" + ass1; break;
                case "07":
                    returnstr = "July/" + ass1; break;
                case "08":
                    returnstr = "August/" + ass1; break;
                case "09":
                    returnstr = "September/" + ass1; break;
                case "10":
                    returnstr = "October/" + ass1; break;
                case "11":
                    returnstr = "November/" + ass1; break;
                case "12":
                    returnstr = "December/" + ass1; break;
                case "01":
                    returnstr = "January/" + ass2; break;
                case "02":
                    returnstr = "February/" + ass2; break;
                case "03":
                    returnstr = "March/" + ass2; break;
            }
            
            return returnstr;
        }

        /// <summary>
        /// Pads a day number to two characters: 7 gives "07" and 15 gives "15".
        /// </summary>
        private string convert_daystr(int sday)
        {
            if (sday < 10)
                return "0" + Convert.ToString(sday).Trim();
            else
                return (Convert.ToString(sday).Trim());
        }
        
        /// <summary>
        /// Writes the page header block. When fPage is true it opens with HeaderStart, otherwise
        /// with HeaderFirstPageStart, and it always closes with HeaderEnd. nTotSPC is the right
        /// edge of every full-width table. Five tables follow in order: company name, page number,
        /// ledger title, an "Amount" band, and the column headings. Afterwards the shared fields
        /// are left with ColumnHeight 300, TopBorder false and BottomBorder true, and later tables
        /// inherit these.
        /// </summary>
        private void headerFooter_ledger(ref RTFDoc.RTF mrtf, bool fPage, string CompName, string CodeNo, string datefrom, string dateto, int nTotSPC)
        {
            CalriMex.Function.Function fns1 = new CalriMex.Function.Function();
            CalriMex.Pridedor fns = new CalriMex.Pridedor();
            object[] obj = new object[100];

            bool bBool;
            String scolbreak;
            
            // The ledger title uses element 9 of the array that GetClientDetail returns for this
            // party code.
            string stiltle = Convert.ToString(fns.GetClientDetail("Name", CodeNo, 0)[9]);

            if (fPage) mrtf.HeaderStart();
            else mrtf.HeaderFirstPageStart();
            
            // A single cell running from the left margin to nTotSPC, with all borders off, holds
            // the company name in 14-point Courier.
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[]{ nTotSPC });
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
            scolbreak = CompName;
            // The backslash entries are not cells: this one-column table gets two markers plus the
            // name, and the six-column heading table below gets eight entries.
            RTFFunc.PrintInTable11(ref mrtf, new Object[]{ "\\C", "\\B", scolbreak });
            mrtf.MoveNextRow();
            mrtf.EndTable();
            

            // Two cells with edges at 9000 and nTotSPC. The right-aligned "Page No." label fills
            // the first cell and a page-number field fills the second.
            Colwidth = new short[2];
            RTFFunc.DefineArray(ref Colwidth, new object[] { 9000, nTotSPC });
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("R");

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

            bBool = true;
            mrtf.FontBold(ref bBool);
           
            scolbreak = "Page No.";
            mrtf.TypeTableText(ref scolbreak);
            mrtf.Alignment("C");
            scolbreak = "";
            // AddPageNo inserts the page field before the empty text is typed, so the second cell
            // shows only the number.
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref scolbreak);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            
            bBool = true;
            mrtf.FontBold(ref bBool);
            
            Colwidth = new short[1];
            RTFFunc.DefineArray(ref Colwidth, new object[] { nTotSPC });
            // Turning BottomBorder on here underlines the ledger title, and the flag stays on
            // until the next table resets it.
            BottomBorder = true;

            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            // datefrom and dateto are shown as given; they are not reformatted.
            scolbreak = "Ledger of " + stiltle + " from " + datefrom + " To " + dateto;
            mrtf.TypeTableText(ref scolbreak);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            
            // Edges 1400, 7700 and 10700. The "Amount" heading sits in the 7700–10700 cell, which
            // covers the Debit and Credit columns of the next table.
            Colwidth = new short[3];
            TopBorder = true;
            BottomBorder = false;
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 6300, 3000));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bBool = true;
            mrtf.FontBold(ref bBool);
            
            RTFFunc.PrintInTable11(ref mrtf, new object[]{ "", "", "\\C", "Amount" });
            mrtf.MoveNextRow();
            mrtf.EndTable();

            Colwidth = new short[6];
            // The widths become edges 1400, 2900, 6500, 7700, 9200 and 10700. Debit spans
            // 7700–9200 and Credit spans 9200–10700, lining up under the "Amount" band above.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(1400, 1500, 3600, 1200, 1500, 1500));
            BottomBorder = true;
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            bBool = true;
            mrtf.FontBold(ref bBool);
           
            RTFFunc.PrintInTable11(ref mrtf, new object[]{ "Date", "B. No./R. No.", "Subject", "Account Year", "\\R", "Debit", "\\R", "Credit" });
            mrtf.MoveNextRow();
            
            mrtf.EndTable();

            mrtf.HeaderEnd();
        }

        private string return_Party_opbal(string CodeNo, int Userid, string datefrom, string dateto, int ascDsc, int costcenter, int Company_Id,string scase)
        {
            int i;

            CalriMex.Function.Function ss = new CalriMex.Function.Function();
            clsComman gg = new clsComman();
            Microsoft.Practices.EnterpriseLibrary.Data.Database fns = ss.GetDatabaseConnection(0, 0);
            
            string particularStr, debitStr, creditStr;

            System.Data.DataSet dsOP = new System.Data.DataSet();
            System.Data.DataView dv = new System.Data.DataView();

            double subDebit, subCredit;
            subCredit = subDebit = 0;
            // An empty scase is sent as "0".
            if (scase == "") scase = "0";
            cmd2 = fns.GetStoredProcCommand("UspBillLedger_Rep");
            fns.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            fns.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            fns.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16,  costcenter);
            fns.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            fns.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String,"");
            fns.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            fns.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "Ledgercomp");
            fns.AddInParameter(cmd2, "@CodeNo", System.Data.DbType.String, CodeNo);
            fns.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            fns.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag is "1", and @Company_Id only when
            // positive; otherwise the procedure's own defaults apply.
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                fns.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);
            }
            if (Company_Id > 0)
            {
                fns.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
            }
            // CommandTimeout is in seconds, so the call is allowed to run for a very long time.
            cmd2.CommandTimeout = 500000;
           
            dsOP = fns.ExecuteDataSet(cmd2);
           
            dv = dsOP.Tables[0].DefaultView;
            for (i = 0; i <= dv.Count - 1; i++)
            {
                particularStr = Convert.ToString(dv[i]["Bill_no"]);
                debitStr = creditStr = "0";
                // Rows whose Bill_no contains "Bill No" take their debit from trnAmount; every
                // other row uses the Debit column.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0)
                {
                    // With staxRound 1, a zero amount formats as "" under "#######", and
                    // return_Double turns that back into 0 when it is summed.
                    if (staxRound == 1)
                        debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())), 0).ToString("#######");
                    else debitStr = Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())).ToString("#######0.00");
                }
                else
                {
                    if (staxRound == 1)
                    {
                        debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())), 0).ToString("#######");
                    }
                    else debitStr = Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())).ToString("#######0.00");
                }

                if (staxRound == 1)
                    creditStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["Credit"].ToString())), 0).ToString("#######");
                else creditStr = Convert.ToDouble(return_Double(dv[i]["Credit"].ToString())).ToString("#######0.00");
                // A negative opening balance is moved to the credit side. For example, a debit of
                // -300 becomes credit "300" with debit "0"; otherwise the Credit column value is
                // discarded.
                if (particularStr == "Opening Balance")
                {
                    if (Convert.ToDouble(return_Double(debitStr)) < 0)
                    {
                        if (staxRound == 1)
                            creditStr = Math.Round(Math.Abs(Convert.ToDouble(return_Double(debitStr))), 0).ToString("#######");
                        else creditStr = Math.Abs(Convert.ToDouble(return_Double(debitStr))).ToString("#######0.00");
                        debitStr = "0";
                    }
                    else creditStr = "0";
                }
                subDebit = subDebit + Convert.ToDouble(return_Double(debitStr));
                subCredit = subCredit + Convert.ToDouble(return_Double(creditStr));
                // The inner loop moves i to the next row and continues while Bill_id matches the
                // row before. It compares the view row with the table row at i-1, and these line
                // up only while the default view has no sort or filter.
                for (++i; i <= dsOP.Tables[0].Rows.Count - 1; i++)
                {
                    // The first row whose Bill_id differs ends the group; i still points at it.
                    if (Convert.ToString(dv[i]["Bill_id"]) != Convert.ToString(dsOP.Tables[0].Rows[i - 1]["Bill_id"]))
                        break;
                    particularStr = "";
                    debitStr = "0";
                    if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0)
                    {
                        // A null Particular or pass_year reads as an empty string, so the label is
                        // still formed. It is not used in the total.
                        particularStr = Convert.ToString(dv[i]["Particular"] == null ? "" : dv[i]["Particular"]) + " (" + Convert.ToString(dv[i]["pass_year"] == null ? "" : dv[i]["pass_year"]) + ")";
                        if (staxRound == 1)
                            debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())), 0).ToString("#######");
                        else
                            debitStr = Convert.ToDouble(return_Double(dv[i]["trnAmount"].ToString())).ToString("#######0.00");
                    }
                    else
                    {
                        if (staxRound == 1)
                        {
                            debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())), 0).ToString("#######");
                        }
                        else debitStr = Convert.ToDouble(return_Double(dv[i]["Debit"].ToString())).ToString("#######0.00");
                    }

                    if (staxRound == 1)
                        creditStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["Credit"].ToString())), 0).ToString("#######");
                    else creditStr = Convert.ToDouble(return_Double(dv[i]["Credit"].ToString())).ToString("#######0.00");
                    subDebit = subDebit + Convert.ToDouble(return_Double(debitStr));
                    subCredit = subCredit + Convert.ToDouble(return_Double(creditStr));
                }
                // Moves i back to the last row of the group. The tax and deduction columns are
                // read from that row, and the outer i++ then lands on the first row of the next
                // group.
                i = i - 1;
                // For a bill group, each positive tax amount on its last row (SGST, CGST, IGST,
                // Service Tax and both cesses) is added to the debit total, rounded or not to
                // match the other amounts.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Bill No") >= 0)
                {
                    if (Convert.ToDouble(return_Double(dv[i]["SGSTamt"].ToString())) > 0)
                    {
                        particularStr = "SGST";
                        debitStr = "0";
                        if (staxRound == 1)
                            debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["SGSTamt"].ToString())), 0).ToString("#######");
                        else debitStr = Convert.ToDouble(return_Double(dv[i]["SGSTamt"].ToString())).ToString("#######0.00");
                        creditStr = "";
                        subDebit = subDebit + Convert.ToDouble(return_Double(debitStr));
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["CGSTamt"].ToString())) > 0)
                    {
                        particularStr = "CGST";
                        debitStr = "0";
                        if (staxRound == 1)
                            debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["CGSTamt"].ToString())), 0).ToString("#######");
                        else debitStr = Convert.ToDouble(return_Double(dv[i]["CGSTamt"].ToString())).ToString("#######0.00");
                        creditStr = "";
                        subDebit = subDebit + Convert.ToDouble(return_Double(debitStr));
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["IGSTamt"].ToString())) > 0)
                    {
                        particularStr = "IGST";
                        debitStr = "0";
                        if (staxRound == 1)
                            debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["IGSTamt"].ToString())), 0).ToString("#######");
                        else debitStr = Convert.ToDouble(return_Double(dv[i]["IGSTamt"].ToString())).ToString("#######0.00");
                        creditStr = "";
                        subDebit = subDebit + Convert.ToDouble(return_Double(debitStr));
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())) > 0)
                    {
                        particularStr = "Service Tax";
                        debitStr = "0";
                        if (staxRound == 1)
                            debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())), 0).ToString("#######");
                        else debitStr = Convert.ToDouble(return_Double(dv[i]["Stax"].ToString())).ToString("#######0.00");
                        creditStr = "";
                        subDebit = subDebit + Convert.ToDouble(return_Double(debitStr));
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["EdCess"].ToString())) > 0)
                    {
                        particularStr = "Educational Cess";
                        if (staxRound == 1)
                            debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["EdCess"].ToString())), 0).ToString("#######");
                        else debitStr = Convert.ToDouble(return_Double(dv[i]["EdCess"].ToString())).ToString("#######0.00");
                        subDebit = subDebit + Convert.ToDouble(return_Double(debitStr));
                        creditStr = "";
                    }
                    if (Convert.ToDouble(return_Double(dv[i]["HEdCess"].ToString())) > 0)
                    {
                        particularStr = "HR. Educational Cess";
                        if (staxRound == 1)
                            debitStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["HEdCess"].ToString())), 0).ToString("#######");
                        else debitStr = Convert.ToDouble(return_Double(dv[i]["HEdCess"].ToString())).ToString("#######0.00");
                        creditStr = "";
                        subDebit = subDebit + Convert.ToDouble(return_Double(debitStr));
                    }
                }
                // For receipt groups, a positive Discount or TDS on the last row is added to the
                // credit total, because both reduce what the party owes.
                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())) > 0)
                {
                    particularStr = "Discount";
                    debitStr = "";
                    if (staxRound == 1)
                        creditStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())), 0).ToString("#######");
                    else creditStr = Convert.ToDouble(return_Double(dv[i]["Discount"].ToString())).ToString("#######0.00"); ;
                    subCredit = subCredit + Convert.ToDouble(return_Double(creditStr));
                }

                if (Convert.ToString(dv[i]["Bill_no"]).IndexOf("Receipt No") >= 0 && Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())) > 0)
                {
                    particularStr = "TDS";
                    debitStr = "";
                    if (staxRound == 1)
                        creditStr = Math.Round(Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())), 0).ToString("#######");
                    else creditStr = Convert.ToDouble(return_Double(dv[i]["TDS"].ToString())).ToString("#######0.00"); ;
                    subCredit = subCredit + Convert.ToDouble(return_Double(creditStr));
                }
            }
            // A positive difference means credits exceed debits and is labelled Cr. Zero or
            // negative is labelled Dr with the absolute value. For example, debits 1500 and
            // credits 2000 give "Grand Total~500~Cr", and equal totals give "Grand Total~0~Dr".
            double diff = subCredit - subDebit;
            particularStr = "Grand Total~0~";
            if (diff > 0)
            {
                if (staxRound == 1)
                    particularStr = "Grand Total~" + diff.ToString("########") + "~Cr"; 
                else particularStr = "Grand Total~" + diff.ToString("#######0.00") + "~Cr";
            }
            else
            {
                if (staxRound == 1)
                    particularStr = "Grand Total~" + Math.Abs(diff).ToString("#######0") + "~Dr";
                else particularStr = "Grand Total~" + Math.Abs(diff).ToString("########0.00") + "~Dr";
            }

            return particularStr;
        }
        private string return_Party_opbalNew(string CodeNo, int Userid, string datefrom, string dateto, int ascDsc, int costcenter, int Company_Id, string scase)
        {
           
                      
            CalriMex.Function.Function ss = new CalriMex.Function.Function();
            clsComman gg = new clsComman();
            Microsoft.Practices.EnterpriseLibrary.Data.Database fns = ss.GetDatabaseConnection(0, 0);
            System.Data.DataSet dsOP = new System.Data.DataSet();
           
            if (scase == "") scase = "0";
            cmd2 = fns.GetStoredProcCommand("UspBillLedgeropbal_Rep");
            fns.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            fns.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            fns.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            fns.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, datefrom);
            fns.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, "");
            fns.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            fns.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "Ledgercomp");
            fns.AddInParameter(cmd2, "@CodeNo", System.Data.DbType.String, CodeNo);
            fns.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            if (HttpContext.Current.Session["ArchiveData"] != null && HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                fns.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);
            }
            if (Company_Id > 0)
            {
                fns.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
            }
            cmd2.CommandTimeout = 500000;
            dsOP = fns.ExecuteDataSet(cmd2);
            string particularStr, debitStr;
            System.Data.DataView dv = new System.Data.DataView();
            dv = dsOP.Tables[0].DefaultView;
            double diff = 0;
            // With no rows, diff stays 0 and the result is "Grand Total~0~Dr".
            if (dv.Count > 0)
            {
                // Only the first row's diff is read. With staxRound 1 it is rounded before the
                // sign test: 0.4 formats as "", return_Double reads that as 0, and the result
                // becomes "Grand Total~0~Dr".
                if (staxRound == 1)
                    debitStr = Math.Round(Convert.ToDouble(return_Double(dv[0]["diff"].ToString())), 0).ToString("#######");
                else debitStr = Convert.ToDouble(return_Double(dv[0]["diff"].ToString())).ToString("#######0.00");
                diff = Convert.ToDouble(return_Double(debitStr.ToString()));
            }
             particularStr = "Grand Total~0~";
            // Same sign rule as return_Party_opbal: positive is Cr, and zero or negative is Dr
            // with the absolute amount.
            if (diff > 0)
            {
                if (staxRound == 1)
                    particularStr = "Grand Total~" + diff.ToString("########") + "~Cr";
                else particularStr = "Grand Total~" + diff.ToString("#######0.00") + "~Cr";
            }
            else
            {
                if (staxRound == 1)
                    particularStr = "Grand Total~" + Math.Abs(diff).ToString("#######0") + "~Dr";
                else particularStr = "Grand Total~" + Math.Abs(diff).ToString("########0.00") + "~Dr";
            }

            return particularStr;
        }
    }
}
