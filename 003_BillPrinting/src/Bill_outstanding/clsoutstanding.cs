/*
 * Builds outstanding-bill data from the database and, for one report, renders it either as an RTF
 * document or as a DataTable left in the web session for Excel export. get_qryResult runs SQL text
 * as given, get_opbalAllComp assembles an opening-balance query summed per party code and company,
 * and the two print methods both call the stored procedure UspBillOutStading_Rep. The full report
 * post-processes the first result table, sorts it through a DataView, pages the RTF output with
 * carried and brought forward balances, and pulls bill particulars from the second result table.
 * ExcelFlag and IssmsMail must be set before calling the print methods, and the session must hold
 * "SoftType".
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using RTFDoc;
using CO_DocLib;
using CalriMex;
using CalriMex.Function; 
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
namespace Bill_outstanding
{
    public partial class clsoutstanding
    {
        /// <summary>
        /// Passed by reference to PageSettings; the report method sets it to 1 before use.
        /// </summary>
        short pageorientation;
        bool col136printer;
        byte shirnk;
        string FontSizeRTF, FontName;
        /// <summary>
        /// These layout fields are class-level because they are passed by reference to every
        /// AddTable call, so a value set for one table, such as TopBotBothBorder, stays in force
        /// for later tables until it is reset.
        /// </summary>
        bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        short ColumnHeight, MergeRowNo, CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
        bool inncol;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;
        /// <summary>
        /// Shared command object; each print method replaces it with a fresh stored-procedure
        /// command before adding parameters.
        /// </summary>
        DbCommand cmd2;
        /// <summary>
        /// Zero selects RTF output in the report method; any other value selects the DataTable and
        /// session path.
        /// </summary>
        private int mExcelFlag = 0;

		public int ExcelFlag
        {
            get { return mExcelFlag; }
            set { mExcelFlag = value; }
		}
		public int IssmsMail
        {
            get { return mIssmsMail; }
            set { mIssmsMail = value; }
		}
		/// <summary>
		/// Runs the given SQL text without parameters and returns every result set; the timeout is
		/// 50000 seconds.
		/// </summary>
		public DataSet get_qryResult(string sqlCommand)
		{
			Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
			DbCommand cmd = db.GetSqlStringCommand(sqlCommand);
			cmd.CommandTimeout = 50000;
			return db.ExecuteDataSet(cmd);
        }
        /// <summary>
        /// Builds a query returning one row per CodeNo and Company_Id, with the summed outstanding
        /// amount of bills dated before datefrom, filtered by user companies, party activation
        /// state and cost center.
        /// </summary>
        public DataSet get_opbalAllComp(int Userid, string datefrom, int costcenter, string scase)
        {
            DataSet dsbLL = new DataSet();
            // Because an empty date is replaced here, the Bill_Date filter and its parameter
            // further down are always added.
            if (datefrom == "")
            {
                datefrom = "01-Apr-2007";
            }
            bool bDeac = false;
            // A scase of exactly "0" excludes every party code listed in tbl_bill_PartyActDeact
            // for the bill's assessment year, whatever its ActDeact value.
            if (scase == "0")
                bDeac = true;
             
            string sQry = "select CodeNo,Company_Id,sum(dbo.get_outstAmt(Bill_Id,grand_total)) as grand_total from tbl_bill_Master ";
            // A bill counts when it has no adjustment rows, or when an adjustment row's R_Amount
            // plus R_Discount plus R_Tds differs from the bill's Grand_Total. The outer
            // parentheses close this OR group, so every condition appended later applies to both
            // branches.
            string sQry1 = " where ((Bill_Id not in (select Bill_Id from tbl_bill_Adjustment)) ";

            sQry1 += " or  (Bill_Id in (select Bill_Id from tbl_bill_Adjustment ";
            sQry1 += " where tbl_bill_Adjustment.Bill_Id = tbl_bill_Master.Bill_Id and (R_Amount + R_Discount + R_Tds) <> tbl_bill_Master.Grand_Total))) ";
            // The session must contain "SoftType"; a missing key gives null and ToString throws.
            // In any mode other than OFFLINE, only companies mapped to Userid are included.
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                sQry1 += " and Company_Id in (select Company_Id from tbl_bill_CompanyMaster where Userid = " + Userid.ToString() + ") ";
            }
            if (bDeac)
            {
                sQry1 += " and CodeNo not in (select CodeNo from tbl_bill_PartyActDeact where Ass_Year = tbl_bill_Master.Ass_Year)";
            }
            else if (scase.IndexOf('4') < 0 && scase != "0~1~2~3" && scase != "0~1~2~3~4")
            {
                string strCond = "";
                if (scase == "0~1")
                {
                    strCond = " and (ActDeact = 2 or ActDeact = 3)";
                }
                else if (scase == "0~2")
                {
                    strCond = " and (ActDeact = 1 or ActDeact = 3)";
                }
                else if (scase == "0~3")
                {
                    strCond = " and (ActDeact = 1 or ActDeact = 2)";
                }
                else if (scase == "0~1~2")
                {
                    strCond = " and (ActDeact = 3)";
                }
                else if (scase == "0~1~3")
                {
                    strCond = " and (ActDeact = 2)";
                }
                else if (scase == "0~2~3")
                {
                    strCond = " and (ActDeact = 1)";
                }
                sQry1 += " and CodeNo not in (select CodeNo from tbl_bill_PartyActDeact where Ass_Year = tbl_bill_Master.Ass_Year " + strCond + ")"; 
            }
            // Zero or a negative cost center means no cost-center filter.
            if (costcenter > 0)
            {
                sQry1 = sQry1 + " and CostCenterID = " + costcenter.ToString();
            }
            if (datefrom != "")
            {
                // Strict less-than, so bills dated on datefrom itself are left out of the opening
                // balance.
                sQry1 = sQry1 + " and Bill_Date < @datefrom ";
            }
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            sQry = sQry + sQry1 + " group by CodeNo,Company_Id ";
            DbCommand cmd = db.GetSqlStringCommand(sQry);
            if (datefrom != "")
                db.AddInParameter(cmd, "@datefrom", DbType.String, datefrom);
            cmd.CommandTimeout = 50000;
            dsbLL = db.ExecuteDataSet(cmd);
            return dsbLL;
        }
        /// <summary>
        /// Returns the stored procedure's result sets as they come back, for the SMS or mail list
        /// selected by IssmsMail, filtered by user, mode, party state, cost center, company and due
        /// range.
        /// </summary>
        public DataSet Print_outStandingBillsSMS(int Userid, int Company_Id, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter,string scase, bool bCompWise, int duefrom, int dueto)
        {
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            DataSet dsbLL = new DataSet();
            // Both spellings of this combination reach the procedure as "0~2~3", the form the
            // other code paths test for.
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
            db.AddInParameter(cmd2, "@Dateto", DbType.String, "");
            db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@Company_Id", DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@Issmslist", DbType.Int16, mIssmsMail);
            db.AddInParameter(cmd2, "@duefrom", DbType.Int32, duefrom);
            db.AddInParameter(cmd2, "@dueto", DbType.Int32, dueto);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is added only when the session flag equals "1"; otherwise the parameter
            // is not sent.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            // The command timeout is 500000 seconds, ten times the one used for the plain queries.
            cmd2.CommandTimeout = 500000;
            dsbLL = db.ExecuteDataSet(cmd2);
            return dsbLL;
        }
       /// <summary>
       /// Turns a tilde-separated string of name, mobile, email and phone into display lines joined
       /// by carriage returns (char 13), adding one to nlineno per line produced. Example:
       /// "A~123~x@y~" gives the name line, then Email, then Mobile, and raises nlineno by 3.
       /// Exactly "~~~" yields an empty string and leaves nlineno alone. Fewer than four fields
       /// throws IndexOutOfRangeException.
       /// </summary>
       private string return_contInfo(string continfo,ref int nlineno)
        {
            string retCont = "";
            if (continfo.Trim() == "~~~")
            {
                retCont = "";
            }
            else
            {
                string[] strArrCnt = continfo.Split('~');
                // The name line is always written, even when the name field is empty, as long as
                // the whole string is not "~~~".
                retCont = "Contact Person Name : " + strArrCnt[0];
                nlineno++;
                if (strArrCnt[2].ToString() != "")
                {
                    retCont = retCont + "" + (char)13 + "Email : " + strArrCnt[2];
                    nlineno++;
                }
                if (strArrCnt[1].ToString() != "")
                {
                    retCont = retCont + "" + (char)13 + "Mobile : " + strArrCnt[1];
                    nlineno++;
                }
                if (strArrCnt[3].ToString() != "")
                {
                    retCont = retCont + "" + (char)13 + "Phone : " + strArrCnt[3];
                    nlineno++;
                }

            }
            return retCont;
        }
        /// <summary>
        /// Turns widths into running totals: the first value is copied as given, and every later
        /// entry is the previous total plus its own value. Example: {1200, 1000, 4500, 2000, 4500,
        /// 1400, 1200} gives 1200, 2200, 6700, 8700, 13200, 14600, 15800. The values go through
        /// Convert.ToInt16, so any running total above 32767 throws OverflowException, and an empty
        /// argument list throws on arr[0].
        /// </summary>
        private object[] DArrwid(params object[] paramVal)
        {
            int sume = 0, ilen = 0;
            ilen = paramVal.Length;
            object[] arr = new object[ilen];
            arr[0] = paramVal[0];
            for (int j = 1; j < ilen; j++)
            {
                sume = System.Convert.ToInt16(paramVal[j]);
                arr[j] = System.Convert.ToString(System.Convert.ToInt16(arr[j - 1]) + sume);
            }
            return arr;
        }
        /// <summary>
        /// Produces the outstanding list with bill particulars for all companies. The RTF path
        /// returns the closed document from CloseRTFweb; the Excel path fills a seven-column table,
        /// stores it in the session and returns an empty string. Rows are sorted by nOrder and
        /// ascDsc, optionally grouped by company, and can carry contact details when continfo is 1.
        /// </summary>
        public string Print_outStandingBillsAllCompWithParticular(string filepath, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompWise, int continfo)
        {
            DataTable dt = new DataTable("TblGrd");
            int j, i,nCompID;
            string strOrder, strcont;
            bool BOLL;
            long tot = 0, gtot1;
            int pagelineno = 0;
            tot = 0;
             // When the running line count goes past this limit, a page break is written before
             // the next bill row; only the RTF path pages.
             int	maxLinepage = 25;
            clsComman comm = new clsComman();
            strcont = strOrder = "";
            if (datefrom != "")
            {
                datefrom = comanFunc.return_DateFormat(datefrom);
            }
            if (dateto != "")
            {
                dateto = comanFunc.return_DateFormat(dateto);
            }
            tot = 0;
		    int	inamt =15800;
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF m_rtf = new RTFDoc.RTF();
            string tempstring = "";
            string FCode, FCompany, FPartyName, FBillNo, FBillParticular, FDate, FAmount;// 7
            FAmount = FDate = FBillParticular = FBillNo = FPartyName = FCompany = FCode = tempstring;
            // In RTF mode the document must be created, its page set up and its headers and
            // footers defined before any table is added.
            if (ExcelFlag == 0)
            {
                m_rtf.Add(ref filepath);
                LeftMargin = "0.6";
                RightMargin = "0.6";
                TopMargin = "0.4";
                BotMargin = "0.4";
                pageorientation = 1;
                m_rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                headerFooter_OutAllcmpWithParti(ref m_rtf, true, inamt);
                headerFooter_OutAllcmpWithParti(ref m_rtf, false, inamt);
            }
            else
            {
                //excel columns 
                for (i = 1; i <= 7; i++)
                {
                    // The Excel table uses generic column names z1 to z7, and the captions are
                    // written as its first data row, so consumers see the headings as row 0.
                    dt.Columns.Add("z" + i.ToString());
                }
                FCode = "Code"; FCompany = "Comp."; FPartyName = "Party Name"; FBillNo = "Bill No."; FBillParticular = "Bill Particular"; FDate = "Date"; FAmount = "Amount";// 7
                dt.Rows.Add(FCode, FCompany, FPartyName, FBillNo, FBillParticular, FDate, FAmount);
            }
            DataSet dsbLL = new DataSet();
            if (ExcelFlag == 0)
            {
                // Column positions are the running totals of the seven widths, one per column.
                RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 1200, 1000, 4500, 2000, 4500, 1400, 1200 }));
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                m_rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                m_rtf.FontName(ref FontName);
                m_rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            }
            // Any other ascDsc leaves strOrder empty, so the sort keys that use it fall back to
            // the DataView's default ascending order.
            if (ascDsc == 1)
            {
                strOrder = "ASC";
            }
            else if (ascDsc == 2)
            {
                strOrder = "DESC";
            }
            if (scase.Trim() == "0~3~2")
                scase = "0~2~3";
            cmd2 = db.GetStoredProcCommand("UspBillOutStading_Rep");
            db.AddInParameter(cmd2, "@UserId", DbType.Int16,Userid);
            db.AddInParameter(cmd2, "@SoftType", DbType.String,System.Web.HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2,"@scase",DbType.String,scase);
            db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@Datefrom", DbType.String, "");
            db.AddInParameter(cmd2, "@Dateto", DbType.String, "");
            
            db.AddInParameter(cmd2,"@ascDsc",DbType.Int16,ascDsc);
            db.AddInParameter(cmd2, "@printDESC", DbType.Int16, 1);
            db.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null && System.Web.HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                db.AddInParameter(cmd2, "@ArchiveData", DbType.String, 1);
            cmd2.CommandTimeout = 500000;
            dsbLL = db.ExecuteDataSet(cmd2);
            Function Funcobj = new Function();

            CalriMex.Pridedor cofficeobj = new Pridedor();

            int ncostCenter=0;
            // Bills with a positive CostCenterID get the cost-center name prefixed to Bill_No in
            // the table itself, before sorting, so a Bill_no sort orders the prefixed values. Both
            // ID columns must be non-null numbers within Int16 range, or Convert.ToInt16 throws.
            for (j = 0; j <= dsbLL.Tables[0].Rows.Count - 1; j++)
            {
                ncostCenter=System.Convert.ToInt16(dsbLL.Tables[0].Rows[j]["CostCenterID"]);
                nCompID = System.Convert.ToInt16(dsbLL.Tables[0].Rows[j]["Company_Id"]);
                if (ncostCenter > 0)
                {
                    dsbLL.Tables[0].Rows[j]["Bill_No"] = get_CostCenterName(db, nCompID, ncostCenter) + "/" + dsbLL.Tables[0].Rows[j]["Bill_No"].ToString();
                }  
             
            }
            DataView ddvc = new DataView();
            ddvc = dsbLL.Tables[0].DefaultView;
            // The second result set holds bill items, looked up per bill through Select on
            // bill_id.
            DataTable dtBillItems = dsbLL.Tables[1];
            // In company-wise mode Compname is always the first key and always ascending; strOrder
            // applies only to the chosen second key, and Bill_Date breaks ties ascending. An
            // nOrder outside 1 to 5 leaves the view in procedure order.
            if (!bCompWise)
            {
                if (nOrder == 1)
                {
                    ddvc.Sort = "refcode " + strOrder + ",Bill_Date ";
                }
                else if (nOrder == 2)
                {
                    ddvc.Sort = "PartyName " + strOrder + ",Bill_Date ";
                }
                else if (nOrder == 3)
                {
                    ddvc.Sort = "Bill_Date " + strOrder;
                }
                else if (nOrder == 4)
                {
                    ddvc.Sort = "Grand_Total " + strOrder;
                }
                else if (nOrder == 5)
                {
                    ddvc.Sort = "Bill_no " + strOrder;
                }
            }
            else
            {
                if (nOrder == 1)
                {
                    ddvc.Sort = "Compname,refcode " + strOrder + ",Bill_Date ";
                }
                else if (nOrder == 2)
                {
                    ddvc.Sort = "Compname,PartyName " + strOrder + ",Bill_Date ";
                }
                else if (nOrder == 3)
                {
                    ddvc.Sort = "Compname,Bill_Date " + strOrder;
                }
                else if (nOrder == 4)
                {
                    ddvc.Sort = "Compname,Grand_Total " + strOrder;
                }
                else if (nOrder == 5)
                {
                    ddvc.Sort = "Compname,Bill_no " + strOrder;
                }
            }
            //now check any party sr  divided in two company
            string[] processedsr;
            // Sized to the row count (at least one) because each row adds at most one distinct
            // Company_Id~CodeNo key, so processedsrptr cannot run past the end.
            if (dsbLL.Tables[0].Rows.Count > 0)
                processedsr = new string[dsbLL.Tables[0].Rows.Count];
            else
                processedsr = new string[1];
            int processedsrptr = 0;
            string strCompanyName;
            pagelineno = 0;
            gtot1 = 0;
            for (j = 0; j <= ddvc.Count - 1; j++)
            {

                // Before writing the row, the current table is closed. A separate table holds a
                // "Bal. C/F" row with the running total gtot1, then comes a page break, and a new
                // table opens with a matching "Bal. B/F" row that counts as the new page's first
                // line. TopBotBothBorder and TopLineDisplay are set for the balance row and then
                // reset, so bill rows are drawn without them.
                if (pagelineno > maxLinepage && ExcelFlag == 0)
                {
                    m_rtf.EndTable();
                    this.TopBotBothBorder = 3;
                    RTFFunc.DefineArray(ref this.Colwidth, DArrwid(new object[] { 1200, 1000, 4500, 2000, 4500, 1400, 1200 }));
                    this.TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref this.TopLineDisplay, new object[] { 7 });
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "9";
                    m_rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    m_rtf.FontName(ref FontName);
                    m_rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    FBillParticular = FBillNo = FPartyName = FCompany = FCode = "";
                    FDate = "Bal. C/F";
                    FAmount = System.Convert.ToString (gtot1);
                    RTFFunc.PrintInTable11(ref m_rtf, new object[] { "\\L", FCode, "\\L", FCompany, "\\L", FPartyName, "\\L", FBillNo, "\\L", "\\B", FBillParticular, "\\L", "\\B", FDate, "\\R", "\\B", FAmount });
                    m_rtf.MoveNextRow();
                    m_rtf.EndTable();
                    m_rtf.pagebreak();
                    m_rtf.NewParaGraph();
                    pagelineno = 0;
                    this.TopBotBothBorder = 0;
                    TopLineDisplay = new short[1];
                    RTFFunc.DefineArray(ref this.Colwidth, DArrwid(new object[] { 1200, 1000, 4500, 2000, 4500, 1400, 1200 }));
                    BottomBorder = TopBorder = false;
                    FontSizeRTF = "9";
                    m_rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Courier";
                    m_rtf.FontName(ref FontName);
                    m_rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    FBillParticular = FBillNo = FPartyName = FCompany = FCode = "";
                    FDate = "Bal. B/F";
                    FAmount = System.Convert.ToString(gtot1);
                    RTFFunc.PrintInTable11(ref m_rtf, new object[] { "\\L", FCode, "\\L", FCompany, "\\L", FPartyName, "\\L", FBillNo, "\\L", "\\B", FBillParticular, "\\L", "\\B", FDate, "\\R", "\\B", FAmount });
                    m_rtf.MoveNextRow();
                    pagelineno++;
                }

                strCompanyName = Convert.ToString(ddvc[j]["Compname"]);
                tempstring = System.Convert.ToString(ddvc[j]["PartyName"]);
                // A party name longer than 35 characters counts one extra line toward the page
                // limit.
                if (tempstring.Length > 35)
                {
                    pagelineno++;
                }
                if (continfo == 1) 
                { 
                
                    // return_contInfo adds its own lines to pagelineno, so the contact block is
                    // counted in the paging check.
                    strcont=return_contInfo(System.Convert.ToString(ddvc[j]["ContInfo"]), ref pagelineno);
                    if (strcont.Trim() != "")
                        tempstring = tempstring + "" + (char)13 + strcont; 
                }
                string strcodeno = System.Convert.ToString(ddvc[j]["refcode"]);

                if (!comm.find_inarr(System.Convert.ToString(ddvc[j]["Company_Id"]) + "~" + System.Convert.ToString(ddvc[j]["CodeNo"]), processedsr))
                {
                    processedsr[processedsrptr] = System.Convert.ToString(ddvc[j]["Company_Id"]) + "~" + System.Convert.ToString(ddvc[j]["CodeNo"]);
                    processedsrptr++;
                }

                BOLL = false;
                m_rtf.FontBold(ref BOLL);
                FCode = strcodeno;
                FCompany = strCompanyName;
                FPartyName = tempstring;
                FBillNo = System.Convert.ToString(ddvc[j]["Bill_no"]);
                FBillParticular = "";
                if (ddvc[j]["bill_id"].ToString().Trim() != "0")// means ac adj with bill then find the particular from bill items
                {
                    // Particulars of all matching item rows are joined by newlines into one cell,
                    // and each item after the first counts one more line.
                    DataRow[] dra = dtBillItems.Select("bill_id=" + ddvc[j]["bill_id"].ToString( ), "");
                    for (int tc = 0; tc < dra.Length; tc++)
                    {
                        if (FBillParticular.Trim() == "")
                        {
                            FBillParticular = dra[tc]["particular"].ToString();
                        }
                        else
                        {
                            FBillParticular = FBillParticular + System.Environment.NewLine + dra[tc]["particular"].ToString();
                        }
                        if (tc > 0)
                            pagelineno++;
                    }
                }
                // A null Bill_Date converts to an empty string and leaves the cell blank;
                // otherwise the date is shown in the server culture's short format.
                if (ddvc[j]["Bill_Date"].ToString() != "")
                {
                    FDate = Convert.ToDateTime(ddvc[j]["Bill_Date"]).ToShortDateString();
                }
                else
                {
                    FDate = "";
                }
                FAmount = System.Convert.ToString(ddvc[j]["Grand_Total"]);
                pagelineno++;
                // Convert.ToInt64 parses the amount string, so Grand_Total must be a whole number;
                // a value such as "12.50" throws FormatException. gtot1 and tot both keep the
                // running sum from the first row on.
                gtot1 += System.Convert.ToInt64(FAmount);
                tot += System.Convert.ToInt64(FAmount);
                if (ExcelFlag == 0)
                {
                    if (bCompWise == false)
                        RTFFunc.PrintInTable11(ref m_rtf, new object[] { "\\L", FCode, "\\L", FCompany, "\\L", FPartyName, "\\L", FBillNo, "\\L", FBillParticular, "\\L", FDate, "\\R", FAmount });
                    else
                        RTFFunc.PrintInTable11(ref m_rtf, new object[] { "\\L", FCode, "\\L", FCompany, "\\L", FPartyName, "\\L", FBillNo, "\\L", FBillParticular, "\\L", FDate, "\\R", FAmount });
                    
                    m_rtf.MoveNextRow();
                }
                else
                    dt.Rows.Add(FCode, FCompany, FPartyName, FBillNo, FBillParticular, FDate, FAmount);
                
            }
            // The grand total is printed in its own bold table, with the same border settings as
            // the carried-forward rows.
            if (ExcelFlag == 0)
            {
                this.TopBotBothBorder = 3;
                RTFFunc.DefineArray(ref this.Colwidth, DArrwid(new object[] { 1200, 1000, 4500, 2000, 4500, 1400, 1200 }));
                TopLineDisplay = new short[1];
                RTFFunc.DefineArray(ref TopLineDisplay, new object[] { 7 });
                BottomBorder = TopBorder = false;
                FontSizeRTF = "9";
                m_rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                m_rtf.FontName(ref FontName);
                m_rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                BOLL = true;
                m_rtf.FontBold(ref BOLL);
            }
            FBillParticular = FBillNo = FPartyName = FCompany = FCode = "";
            FDate = "Total";
            // tot is the sum of every Grand_Total written above, in both output modes.
            FAmount = System.Convert.ToString(tot);
            if (ExcelFlag == 0)
            {
                RTFFunc.PrintInTable11(ref m_rtf, new object[] { "\\L", FCode, "\\L", FCompany, "\\L", FPartyName, "\\L", FBillNo, "\\L", "\\B", FBillParticular, "\\L", "\\B", FDate, "\\B", "\\R", FAmount });
                m_rtf.MoveNextRow();
                m_rtf.EndTable();
            }
            else
                dt.Rows.Add(FCode, FCompany, FPartyName, FBillNo, FBillParticular, FDate, FAmount);

            // The Excel path hands its data to the export page through session keys: two header
            // texts, a tilde list of seven column widths matching the seven columns, and the table
            // under "DtChln".
            if (ExcelFlag == 0)
                return comanFunc.CloseRTFweb(ref m_rtf);
            else
            { 
                HttpContext.Current.Session["exheader1"] = "All Company";

                // The "as on" date is the server's current date, not datefrom or dateto.
                HttpContext.Current.Session["exheader"] = "Outstanding list as on " + System.DateTime.Today.ToShortDateString();
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~15~10";
                HttpContext.Current.Session["DtChln"] = dt;
                return "";
            }
        }
    }
}
