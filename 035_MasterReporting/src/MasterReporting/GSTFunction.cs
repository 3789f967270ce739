/*
 * Sends GST return e-mails on two schedules held in database tables. sendAutomailgst walks each
 * row of tbl_Gst_automail. For each row that is due, it fetches a filed or pending client list,
 * stages the recipients who have an e-mail address in a tempdb table, and hands the row's subject
 * and body to SendMailgstMaster. sendMailReturnFiled uses the master setup row to build an RTF
 * report of today's filings, converts it to PDF and mails it to one address. Both rely on a
 * yyyyMMdd day stamp and a sendmail flag: the first read on a new day clears the flag, and a
 * successful send sets it, which stops further sends that day. Session values are read throughout,
 * so calls need a current HTTP context.
 */
using System;
using System.Text;
using System.Web;
using System.Data;

namespace MasterReporting
{
    public class GSTFunction
    {
        /// <summary>
        /// RTF table helper. DefineArray fills Colwidth from the running edges DArrwid returns, and
        /// PrintInTable11 is called with alternating alignment codes and cell text.
        /// </summary>
        private RTFFunctions RTFFunc = new RTFFunctions();

        private string Add;
        /// <summary>
        /// Page margins passed by reference to PageSettings. print_ReturnFiledStatus overwrites all
        /// four before each report, so these starting values are replaced there.
        /// </summary>
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private short pageorientation;
        private bool col136printer;
        private bool FirstPage = true;
        private short samefontforwhole = 12;
        private byte shirnk;
        private string FontSizeRTF;
        /// <summary>
        /// Passed by reference together with FontSizeRTF on every FontSize call.
        /// </summary>
        private byte FontSizeDOS = 12;
        private string FontName;
        private string Align;
        private bool FontBold;
        private bool FontFontUnderline;
        private bool FontItalic;
        private bool FontStrike;
        private string TypeText;
        private string TypeTableText;
        private string TypeTableLogo;

        /// <summary>
        /// Both AddTable calls pass these same layout fields by reference, so whatever printHeader
        /// leaves in them also shapes the body table.
        /// </summary>
        private string TableAlignment = "C";
        private string ColDataAlignment = "T";

        /// <summary>
        /// The borders start false. printHeader sets all four to true, and that setting stays in
        /// place for the body table built afterwards in print_ReturnFiledStatus.
        /// </summary>
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;

        private short ColumnHeight;
        private short MergeRowNo;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool inncol;

        private bool KeepRowtogether = true;
        /// <summary>
        /// Single-element placeholders. DefineArray refills Colwidth before each AddTable call,
        /// while the remove, display and merge arrays are passed along unchanged.
        /// </summary>
        private short[] Colwidth = new short[1];
        private short[] LeftLineRemove = new short[1];
        private short[] RightLineRemove = new short[1];
        private short[] TopLineDisplay = new short[1];

        private short[] MergeCols1 = new short[1];
        private short[] MergeCols2 = new short[1];

        private string MergeValue = "";

        private byte TopBotBothBorder;

        private string CellAlignment = "";

        private CalriMex.CommFunctions.frontEndFunctions fns = new CalriMex.CommFunctions.frontEndFunctions();

        private bool FontRotateOnMergeRow = false;

        private string strShowShadow = "";

        private byte bOpen;
        private byte Appends;
        private bool OpenReadOnly;
        private bool AskForPrint = true;

        public string SwString = "";

        /// <summary>
        /// Loads every auto-mail schedule. A row last stamped on an earlier day that still has
        /// repeat days left gets today's stamp and a cleared sendmail flag, and its repeatday is
        /// kept as it is. The table is then read again so the caller sees the cleared flags. A row
        /// whose repeatday has reached zero keeps its old stamp and flag, so it is not reopened. A
        /// blank or non-numeric repeatday makes Convert.ToInt16 throw.
        /// </summary>
        private System.Data.DataTable get_Automail()
        {
           
            string strSQL = "select AutoId,formno,FinYear,repeatday,sendtime,ApplicableForm,mailsubject,MessageBody,mflag,maildate,sendmail,period from tbl_Gst_automail";

            System.Data.DataTable dt = new CalriMex.CommFunctions.dataConnSQL(99, 0).FillDataset(strSQL, System.Data.CommandType.Text).Tables[0];
            
            string maildate = "";
            string autoid = "";
            int repeatday = 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                maildate = dt.Rows[i]["maildate"].ToString();
                autoid = dt.Rows[i]["AutoId"].ToString();
                repeatday = Convert.ToInt16(dt.Rows[i]["repeatday"].ToString());
                
                string cdate = getCurrentDate();
                
                // This is a plain string comparison. maildate matches only when it is stored in
                // the same eight-digit form getCurrentDate produces; any other form counts as an
                // earlier day.
                if (cdate != maildate && repeatday > 0)
                {
                    update_currentDateAutomail(autoid, "0",repeatday);
                }
            }
            dt = new CalriMex.CommFunctions.dataConnSQL(99, 0).FillDataset(strSQL, System.Data.CommandType.Text).Tables[0];
            return dt;
        }

        /// <summary>
        /// Loads the master mail setup. Only the first row's maildate is checked. When it differs
        /// from today, both updates apply to the whole table: every row gets today's stamp and
        /// sendmail "0". The table is read again so validEmail sees the reset flag.
        /// </summary>
        private System.Data.DataTable get_mailDataID()
        {
           
            string strSQL = "select FLG_send_mail,FLG_mailid,FLG_time,FLG_AMPM,maildate,sendmail from tbl_gst_MasterSetup";

            System.Data.DataTable dt = new CalriMex.CommFunctions.dataConnSQL(99, 0).FillDataset(strSQL, System.Data.CommandType.Text).Tables[0];
            if (dt.Rows.Count > 0)
            {
                string maildate = "";
                maildate = dt.Rows[0]["maildate"].ToString();
                
                string cdate = getCurrentDate();
                if (cdate != maildate)
                {
                    update_currentDate();
                    update_setmailflag("0");
                }
            }
            dt = new CalriMex.CommFunctions.dataConnSQL(99, 0).FillDataset(strSQL, System.Data.CommandType.Text).Tables[0];
            return dt;
        }

        /// <summary>
        /// Turns a list of column widths into running right-edge positions. The first value is
        /// copied unchanged, and each later entry is the previous edge plus its own width, stored
        /// as a string. For 700, 1200, 1500 the result is 700, "1900", "3400"; the twelve widths
        /// used in this class end at 15500. Each step goes through Convert.ToInt16, so a running
        /// total above 32767 throws OverflowException, and an empty argument list fails on element
        /// zero.
        /// </summary>
        private object[] DArrwid(params object[] paramVal)
        {
            int wid = 0;
            int i;
            int n = paramVal.Length;
            object[] argarray = new object[n];
            argarray[0] = paramVal[0];
            for (i = 1; i < n; i++)
            {
                wid = Convert.ToInt16(paramVal[i]);
                argarray[i] = Convert.ToString(Convert.ToInt16(argarray[i - 1]) + wid);
            }
            return argarray;
        }

        /// <summary>
        /// Lists today's filings for softwareid 16 on connection (0, 0), bounded by the start of
        /// the day and 23:59:59. Ordering by yr puts the greatest yr string last, and
        /// sendMailReturnFiled takes its year from that last row.
        /// </summary>
        private System.Data.DataTable get_GstReturnFiled()
        {
          
            // Both bounds are formatted as dd/MMM/yyyy and spliced into the SQL as text, so the
            // server must read that format as a date.
            string Startdate = DateTime.Today.ToString("dd/MMM/yyyy");
            string Enddate = DateTime.Today.ToString("dd/MMM/yyyy") + " 23:59:59";
            string strSQL = "select codeno,filingdate,formno,yr from tblReturnFilingMaster where softwareid = 16 and filingdate " +
                "between '" + Startdate + "' and  '" + Enddate + "' order by yr ";
            System.Data.DataTable dt = new CalriMex.CommFunctions.dataConnSQL(0, 0).FillDataset(strSQL, System.Data.CommandType.Text).Tables[0];
            return dt;
        }

        /// <summary>
        /// Writes the flag to every row of tbl_gst_MasterSetup. "0" lets validEmail allow a send;
        /// "1" blocks it until get_mailDataID resets it on a later day.
        /// </summary>
        private void update_setmailflag(string sendmail)
        {
            string strSQL = "update tbl_gst_MasterSetup set sendmail = @sendmail";
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(strSQL);
            db.AddInParameter(cmd, "@sendmail", DbType.String, sendmail);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Builds today's date as an eight-digit yyyyMMdd string by zero-padding month and day, so
        /// month 3 and day 7 give the suffix 0307. Both schedule tables compare this string against
        /// maildate.
        /// </summary>
        private string getCurrentDate()
        {
            string cdate = "";
            int year = DateTime.Today.Year;
            int month = DateTime.Today.Month;
            int day = DateTime.Today.Day;

            string smonth;
            if (month >= 10)
            {
                smonth = month.ToString();
            }
            else
            {
                smonth = "0" + month.ToString();
            }

            string sday;
            if (day >= 10)
            {
                sday = day.ToString();
            }
            else
            {
                sday = "0" + day.ToString();
            }

            cdate = year.ToString() + smonth + sday;
            return cdate;
        }

        /// <summary>
        /// Stamps the one auto-mail row with the given AutoId with today's date, the given sendmail
        /// flag and the given repeatday. get_Automail calls it with "0" to reopen a row for a new
        /// day; sendAutomailgst calls it with "1" and the reduced count after a successful send.
        /// </summary>
        private void update_currentDateAutomail(string AutoId, string sendmail, int repeatday)
        {
            string cdate = getCurrentDate();
            string strSQL = "update tbl_Gst_automail set maildate = @maildate,sendmail = @sendmail,repeatday=@repeatday where AutoId = @AutoId";
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(strSQL);
            db.AddInParameter(cmd, "@maildate", DbType.String, cdate);
            db.AddInParameter(cmd, "@sendmail", DbType.String, sendmail);
            db.AddInParameter(cmd, "@repeatday", DbType.Int32, repeatday);
            db.AddInParameter(cmd, "@AutoId", DbType.String, AutoId);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Stamps every master setup row with today's date. The value concatenated into the SQL is
        /// the digits-only string from getCurrentDate.
        /// </summary>
        private void update_currentDate()
        {
            string cdate = getCurrentDate();
            string strSQL = "update tbl_gst_MasterSetup set maildate = '" + cdate + "'";
            CalriMex.CommFunctions.dataConnSQL dataConn = new CalriMex.CommFunctions.dataConnSQL(99, 0);
            dataConn.ExecNonQryText(strSQL);
        }

        /// <summary>
        /// Runs usp_gst_Report_returnFiled on the (16, AssYear) connection and renames the first
        /// result table tblreturnfiled. The name list holds 16 tilde-separated names in the same
        /// order as the 16 values, so a parameter added to one must be added at the same position
        /// in the other. The year goes out as a range label: AssYear 2017 becomes "2017-2018". The
        /// user key comes from session UserID and falls back to "0" when absent.
        /// </summary>
        private System.Data.DataSet GetReturnFiledStatusDataNew(int AssYear, int rpttp, int ApplicableForm, string fromdate, string todate, int quarter, string alpha, string ismail, string gstflag, string grpno, int TurnoverFlag, int regtype)
        {

            String Associationkey = "0";
            if (System.Web.HttpContext.Current.Session["UserID"] != null)
            {
                Associationkey = System.Web.HttpContext.Current.Session["UserID"].ToString();
            }
            string strSQL, SACAssYear;
            SACAssYear = AssYear.ToString() + "-" + Convert.ToString(AssYear + 1);

            CalriMex.CommFunctions.dataConnSQL dataConn = new CalriMex.CommFunctions.dataConnSQL(16, AssYear);
            strSQL = "usp_gst_Report_returnFiled";
            string pnamestr = "@sMasterD~@rtptp~@ApplicableForm~@yr~@fromdate~@todate~@quarter~@alpha~@ismail~@gstflag~@grpno~@turnoverflag~@UserId~@regtype~@cmsassid~@isTmpl";
            object[] paramvalues = new object[16];
            paramvalues[0] = "calrimex";
            paramvalues[1] = rpttp;
            paramvalues[2] = ApplicableForm;
            paramvalues[3] = SACAssYear;
            paramvalues[4] = fromdate;
            paramvalues[5] = todate;
            paramvalues[6] = quarter;
            paramvalues[7] = alpha;
            paramvalues[8] = ismail;
            paramvalues[9] = gstflag;
            paramvalues[10] = grpno;
            paramvalues[11] = TurnoverFlag;
            paramvalues[12] = Associationkey;
            paramvalues[13] = regtype;
            paramvalues[14] = CalriMex.CoUserSettings.UserAssociationId;
            paramvalues[15] = CalriMex.CoSettings.IsTMPLApplicable;
            System.Data.DataSet studentDataSet = dataConn.FillDataset(strSQL, pnamestr, paramvalues);
            studentDataSet.Tables[0].TableName = "tblreturnfiled";
            return studentDataSet;
        }

        /// <summary>
        /// Decides whether schedule row i is due. That needs a sendmail flag of "0" or blank, and a
        /// sendtime, read as minutes after midnight, that is not later than now. With sendtime 570,
        /// a call at 10:00 (600 minutes) returns true and one at 9:00 (540) returns false. A row
        /// flagged "1" is never due, and a non-numeric sendtime throws.
        /// </summary>
        private bool validAutoEmail(System.Data.DataTable dtMail, int i)
        {
            bool isValid = false;
            string sendtime = "";
            int sendminutes = 0;
            if (dtMail.Rows[i]["sendmail"].ToString() == "0" || dtMail.Rows[i]["sendmail"].ToString().Trim() == "")
            {
                sendtime = dtMail.Rows[i]["sendtime"].ToString();
                int hour = DateTime.Now.Hour;
                int currentminutes = hour * 60 + DateTime.Now.Minute;
                sendminutes = Convert.ToInt16(sendtime);
                if (currentminutes >= sendminutes)
                {
                    isValid = true;
                }
                else
                {
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Decides whether the master report is due. It needs a first row with a mail address, a
        /// time and an AM/PM value, a sendmail flag of "0" or blank, and FLG_send_mail equal to
        /// "true" in any letter case. FLG_time is read as hh:mm on a 12-hour clock: the hour is
        /// taken modulo 12, and 12 is added only for an exact "PM". So "12:15" AM gives 15 minutes,
        /// "12:15" PM gives 735 and "3:40" PM gives 940. Any other AM/PM text counts as AM, and a
        /// time without a colon throws.
        /// </summary>
        private bool validEmail(System.Data.DataTable dtMail)
        {
            bool isValid = false;
            string mailtime = "";
            string ampm = "";
            if (dtMail.Rows.Count > 0 && dtMail.Rows[0]["FLG_mailid"].ToString() != "" && dtMail.Rows[0]["FLG_time"].ToString() != "" && dtMail.Rows[0]["FLG_AMPM"].ToString() != "")
            {
                if (dtMail.Rows[0]["sendmail"].ToString() == "0" || dtMail.Rows[0]["sendmail"].ToString().Trim() == "")
                {
                    if (dtMail.Rows[0]["FLG_send_mail"].ToString().Trim().ToLower() == "true")
                    {
                        mailtime = dtMail.Rows[0]["FLG_time"].ToString();
                        ampm = dtMail.Rows[0]["FLG_AMPM"].ToString();
                        int hour = DateTime.Now.Hour;
                        int currentminutes = hour * 60 + DateTime.Now.Minute;
                        int sendminutes = 0;
                        string[] timeparts = mailtime.Split(':');
                        int sendhour = Convert.ToInt16(timeparts[0]) % 12;
                        if (ampm == "PM")
                        {
                            sendhour = sendhour + 12;
                        }
                        sendminutes = sendhour * 60 + Convert.ToInt16(timeparts[1]);
                        if (currentminutes >= sendminutes)
                        {
                            isValid = true;
                        }
                        else
                        {
                            isValid = false;
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Picks the firm name used in the staged e-mail rows from Tbl_Co_Tax_Setup. If the session
        /// user has rows there and their opt_Mst_indi value is above 1, that user's RegisteredName
        /// is returned trimmed. Otherwise, including when the user has no rows, the name on the
        /// UserId -1 row is returned untrimmed. A missing session AssYear falls back to 2017 and a
        /// missing UserId to 0.
        /// </summary>
        private string getfirmname()
        {
            short userId = 0;
            short assYear = 2017;
            if (System.Web.HttpContext.Current.Session["AssYear"] == null)
            {
                assYear = 2017;
            }
            else
            {
                assYear = Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString());
            }
            new CalriMex.Function.Function().GetDatabaseConnection(1, assYear);
            if (System.Web.HttpContext.Current.Session["UserId"] == null)
            {
                userId = 0;
            }
            else
            {
                userId = Convert.ToInt16(System.Web.HttpContext.Current.Session["UserId"]);
            }
            CalriMex.Function.GF gf = new CalriMex.Function.GF(0);
            string firmname = "";
            int optCount = Convert.ToInt16(gf.ExecuteScalerQuery("Select count(opt_Mst_indi) From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userId)).Trim());
            if (optCount > 0)
            {
                // The count above only tests for presence. optCount is then reused to hold the
                // opt_Mst_indi value itself, and a non-numeric value throws here.
                optCount = Convert.ToInt16(gf.ExecuteScalerQuery("Select opt_Mst_indi From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userId)).Trim());
                if (optCount > 1)
                {
                    firmname = gf.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(userId)).Trim();
                }
                else
                {
                    firmname = gf.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
                }
            }
            else
            {
                firmname = gf.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
            }
            return firmname;
        }

        /// <summary>
        /// Stages the recipient list for the CreateMails call that follows it in sendAutomailgst.
        /// Rows with a blank Email are skipped. Each kept row gets the firm name, a birth date
        /// rewritten as dd/MM/yyyy, Email copied into EmailSend, athtm 0 and Template1. The tempdb
        /// table is then recreated and filled by SqlBulkCopy, and usp_gst_setmail runs with qtype
        /// 5. An input with no e-mail addresses still recreates an empty table and runs the
        /// procedure.
        /// </summary>
        private void setbulkdata(System.Data.DataTable tbl)
        {
            System.Data.DataTable dtBulk = new System.Data.DataTable();
            dtBulk.Columns.Add("CodeNo");
            dtBulk.Columns.Add("sname");
            dtBulk.Columns.Add("panno");
            dtBulk.Columns.Add("Email");
            dtBulk.Columns.Add("dob");
            dtBulk.Columns.Add("Phone");
            dtBulk.Columns.Add("EmailSend");
            dtBulk.Columns.Add("gstin");
            dtBulk.Columns.Add("firmname");
            dtBulk.Columns.Add("namecont");
            dtBulk.Columns.Add("athtm");
            dtBulk.Columns.Add("Templatename");

            string templatename = "Template1";

            foreach (System.Data.DataRow row in tbl.Rows)
            {
                string email = row["Email"].ToString().Trim();
                if (email.Trim() != "")
                {
                    // getfirmname runs once for each kept row and issues its queries again each
                    // time.
                    string firmname = getfirmname();
                    string gstin = row["GSTIN"].ToString().Trim();
                    string codeno = row["codeno"].ToString().Trim();
                    string phone = row["cPhone"].ToString().Trim();
                    string sname = row["name"].ToString().Trim();
                    string dob = row["birth"].ToString().Trim();
                    string namecont = row["namecont"].ToString().Trim();
                    // Convert.ToDateTime parses with the current culture. A birth value that
                    // culture cannot read throws and stops the whole staging step.
                    if (dob.Trim() != "")
                    {
                        DateTime birthdate = Convert.ToDateTime(dob);
                        dob = birthdate.ToString("dd/MM/yyyy");
                    }
                    string panno = row["panno"].ToString().Trim();

                    System.Data.DataRow newRow = dtBulk.NewRow();
                    newRow["CodeNo"] = codeno;
                    newRow["Phone"] = phone;
                    newRow["sname"] = sname;
                    newRow["dob"] = dob;
                    newRow["panno"] = panno;
                    newRow["Email"] = email;
                    newRow["EmailSend"] = email;
                    newRow["gstin"] = gstin;
                    newRow["firmname"] = firmname;
                    newRow["namecont"] = namecont;
                    newRow["athtm"] = "0";
                    newRow["Templatename"] = templatename;
                    dtBulk.Rows.Add(newRow);
                }
            }

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            string connString = new CalriMex.Function.Function().GetDatabaseString(99, 0);
            string tmpTable = "tbltmpGST";
            // The DROP is wrapped in TRY/CATCH so that a missing table, as on a first run, does
            // not stop the CREATE that follows.
            string strSQL = "BEGIN TRY\tEXEC ('DROP Table [tempdb].[dbo].[" + tmpTable +
                "]') END TRY BEGIN CATCH END CATCH  CREATE TABLE [tempdb].[dbo].[" + tmpTable +
                "]([CodeNo] [varchar](50) NULL,[sname] [varchar](200) NULL,[panno] [varchar](50) NULL,[Email] [varchar](50) NULL,[dob] [varchar](50) NULL,[Phone] [varchar](50) NULL,[EmailSend] [varchar](50) NULL,[gstin] [varchar](50) NULL,[firmname] [varchar](200) NULL,[namecont] [varchar](50) NULL,athtm int,[Templatename] [varchar](100) NULL)";
            System.Data.Common.DbCommand createCmd = db.GetSqlStringCommand(strSQL);
            createCmd.CommandTimeout = int.MaxValue;
            db.ExecuteNonQuery(createCmd);

            // No column mappings are set, so SqlBulkCopy maps by ordinal position, and dtBulk's
            // column order must match the CREATE TABLE column order. A value longer than its
            // declared column size, such as an Email over 50 characters, makes WriteToServer
            // throw.
            using (System.Data.SqlClient.SqlBulkCopy bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connString))
            {
                bulkCopy.DestinationTableName = "tempdb.." + tmpTable;
                bulkCopy.WriteToServer(dtBulk);
                bulkCopy.Close();

                // The procedure runs only after the bulk copy has finished. Its timeout of
                // int.MaxValue seconds is in effect no limit.
                System.Data.Common.DbCommand mailCmd = db.GetStoredProcCommand("usp_gst_setmail");
                db.AddInParameter(mailCmd, "@qtype", DbType.Int32, 5);
                mailCmd.CommandTimeout = int.MaxValue;
                db.ExecuteNonQuery(mailCmd);
            }
        }

        /// <summary>
        /// Gathers filed-return clients for one schedule. Form "11" uses the GSTR10 procedure with
        /// a fixed year of 2017 and ignores AssYear, quarter and turnover. Any exception is
        /// logged, and null is returned.
        /// </summary>
        private System.Data.DataSet get_Returnfiled(int AssYear, int Trunoverflag, int sort, string formtype, int quarter)
        {
            string selctGroup = "";
            int regtype = 0;
            string fromdate = "";
            string todate = "";
            string grpno = "";
            System.Data.DataSet dsReport = null;

            try
            {
                if (formtype == "11")
                {
                    dsReport = GetRetunrFiledStatusReportGSTR10(2017, regtype, selctGroup, grpno, "1");
                }
                else
                {
                    // Arguments bind by position. regtype's 0 lands in rpttp, selctGroup in alpha,
                    // "1" in ismail and the trailing 1 in regtype, and both dates are left blank.
                    dsReport = GetRetunrFiledStatusReport(AssYear, regtype, Convert.ToInt16(formtype), fromdate, todate, quarter, selctGroup, grpno, Trunoverflag, "1", 1);
                }
            }
            catch (Exception ex)
            {
                CalriMex.CoMailer.Comm.WriteLog("Error(R) in Return Filed data : " + ex.Message + ex.StackTrace);
            }

            return dsReport;
        }
        /// <summary>
        /// Gathers pending-return clients for one schedule. Form 11 uses the GSTR10 pending
        /// procedure with a fixed year and ignores AssYear, quarter and turnover; any other form
        /// goes to the general pending procedure with blank dates and an empty group. A non-numeric
        /// formtype throws inside the try, so, like any other exception, it is logged and the
        /// method returns null.
        /// </summary>
        private System.Data.DataSet get_ReturnPending(int AssYear, int Trunoverflag, int sort, string formtype, int quarter)
        {
            System.Data.DataSet dsReport = null;
            int regtype = 0;
            string selctGroup = "";
            string fromdate = "";
            string todate = "";
            try
            {
                if (Convert.ToInt16(formtype) == 11)
                {
                    dsReport = GetRetunrPendingStatus10mail(2017, regtype, selctGroup);
                }
                else
                {
                    dsReport = GetRetunrPendingStatus(AssYear, regtype, Convert.ToInt16(formtype), fromdate, todate, quarter, selctGroup, Trunoverflag);
                }
            }
            catch (Exception ex)
            {
                CalriMex.CoMailer.Comm.WriteLog("Error(R) in Return Pending data : " + ex.Message + ex.StackTrace);
            }
            return dsReport;
        }
        /// <summary>
        /// Sends each auto-mail schedule that is due. get_Automail first reopens rows from earlier
        /// days. Each row that validAutoEmail accepts then fetches its client list, stages it
        /// through setbulkdata, and is mailed by CreateMails with its own subject and body. Only a
        /// successful send stamps the row with sendmail "1" and one fewer repeat day, so a failed
        /// row is tried again on the next call. Every path that completes returns 0; a conversion
        /// error in a row's fields propagates and ends the loop.
        /// </summary>
        public int sendAutomailgst()
        {

            int issend = 0;
            DataTable dt = get_Automail();
            int mflag = 0;
            int yrr = 0;
            int ApplicableForm = 0;
            int period = 0;
            int repeatday = 0;
            string autoid = "";

            System.Data.DataTable tbldata = null;
            bool sender = false;
            
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (validAutoEmail(dt, i))
                {
                    mflag = Convert.ToInt16(dt.Rows[i]["mflag"].ToString());
                    yrr = Convert.ToInt16(dt.Rows[i]["FinYear"].ToString());
                    period = Convert.ToInt16(dt.Rows[i]["period"].ToString());
                    repeatday = Convert.ToInt16(dt.Rows[i]["repeatday"].ToString());
                    ApplicableForm = Convert.ToInt16(dt.Rows[i]["ApplicableForm"].ToString());
                    autoid = dt.Rows[i]["AutoId"].ToString();
                    // mflag 1 = Returnfiled,2= returnpending

                    if (mflag == 2)
                    {
                        System.Data.DataSet dsPending = get_ReturnPending(yrr, 0, 0, ApplicableForm.ToString(),period);
                        // A null data set means the fetch failed and was logged. The row is
                        // skipped without touching its flag, so it stays due on the next call.
                        if (dsPending == null) continue;
                        tbldata = dsPending.Tables[0];
                    }
                    else
                    {
                        // Any mflag other than 2, not only 1, reaches this branch.
                        System.Data.DataSet dsFiled = get_Returnfiled(yrr, 0, 0, ApplicableForm.ToString(),period);
                        if (dsFiled == null) continue;
                        tbldata = dsFiled.Tables[0];
                    }

                    // The staging table is dropped and rebuilt for each qualifying row, so when
                    // CreateMails runs it holds only this row's recipients.
                    setbulkdata(tbldata);

                    string gsttype = "0";
                    // Maps the ApplicableForm code to the return name passed to CreateMails, and
                    // any code not listed gives "0". Code 5 gives CMP-08 for a FinYear above 2018
                    // and GSTR-4 otherwise.
                    switch (ApplicableForm)
                    {
                        case 1:
                            {
                                gsttype = "GSTR-1";
                                break;
                            }
                        case 2:
                            {
                                gsttype = "GSTR-2";
                                break;
                            }
                        case 3:
                            {
                                gsttype = "GSTR-3";
                                break;
                            }
                        case 4:
                            {
                                gsttype = "GSTR-3B";
                                break;
                            }
                        case 5:
                            {
                                if (yrr > 2018)
                                {
                                    gsttype = "CMP-08";
                                }
                                else
                                {
                                    gsttype = "GSTR-4";
                                }
                                break;
                            }
                        case 8:
                            {
                                gsttype = "GSTR-9";
                                break;
                            }
                        case 9:
                            {
                                gsttype = "GSTR-9A";
                                break;
                            }
                        case 10:
                            {
                                gsttype = "GSTR-9C";
                                break;
                            }
                        default:
                            {
                                gsttype = "0";
                                break;
                            }
                    }


                    sender=new SendMailgstMaster().CreateMails(gsttype, dt.Rows[i]["mailsubject"].ToString(), dt.Rows[i]["MessageBody"].ToString());

                    // Trace with repeatday 3: the first send stores 2 and flag "1". On each later
                    // day get_Automail reopens the row while repeatday is above 0, so the next
                    // sends store 1 and then 0. After that the row is not reopened, and the
                    // schedule has sent on three days.
                    if (sender)
                    {
                        repeatday = repeatday - 1;
                        update_currentDateAutomail(autoid, "1",repeatday);     
                    }
                    
                }
            }

            

            issend = 0;
            return issend;
        }

        /// <summary>
        /// Reorders its arguments for GetReturnFiledStatusDataNewGSTR10. alpha is passed along, but
        /// that method does not send it to the procedure.
        /// </summary>
        private System.Data.DataSet GetRetunrFiledStatusReportGSTR10(int AssYear, int rpttp, string alpha, string grpno, string ismail)
        {
            return GetReturnFiledStatusDataNewGSTR10(AssYear, rpttp, alpha, ismail, grpno);
        }
        /// <summary>
        /// Runs usp_gst_Report_returnFiledGSTR10 with five tilde-named parameters. AssYear is used
        /// only to choose the (16, AssYear) connection. The first result table is renamed
        /// tblreturnfiled, as in the general filed report.
        /// </summary>
        private System.Data.DataSet GetReturnFiledStatusDataNewGSTR10(int AssYear, int rpttp, string alpha, string ismail, string grpno)
        {

            string strSQL;

            CalriMex.CommFunctions.dataConnSQL dataConn = new CalriMex.CommFunctions.dataConnSQL(16, AssYear);
            strSQL = "usp_gst_Report_returnFiledGSTR10";
            string pnamestr = "@sMasterD~@rtptp~@ismail~@grpno~@cmsassid";
            object[] paramvalues = new object[5];
            paramvalues[0] = "calrimex";
            paramvalues[1] = rpttp;
            paramvalues[2] = ismail;
            paramvalues[3] = grpno;
            paramvalues[4] = CalriMex.CoUserSettings.UserAssociationId;
            System.Data.DataSet studentDataSet = dataConn.FillDataset(strSQL, pnamestr, paramvalues);
            studentDataSet.Tables[0].TableName = "tblreturnfiled";
            return studentDataSet;
        }

        /// <summary>
        /// Fixes gstflag at "0" and reorders the remaining arguments into the order
        /// GetReturnFiledStatusDataNew expects.
        /// </summary>
        private System.Data.DataSet GetRetunrFiledStatusReport(int AssYear, int rpttp, int ApplicableForm, string fromdate, string todate, int quarter, string alpha, string grpno, int Trunoverflag, string ismail, int regtype)
        {
            string gstflag = "0";
            return GetReturnFiledStatusDataNew(AssYear, rpttp, ApplicableForm, fromdate, todate, quarter, alpha, ismail, gstflag, grpno, Trunoverflag, regtype);
        }

        /// <summary>
        /// Fixes ismail at "1" and grpno at empty for the GSTR10 pending procedure.
        /// </summary>
        private System.Data.DataSet GetRetunrPendingStatus10mail(int AssYear, int rpttp, string alpha)
        {
            return GetReturnPendingStatusDataGSTR10(AssYear, rpttp, alpha, "1", "");
        }

        /// <summary>
        /// Runs usp_gst_Report_returnPendingGSTR10 with six tilde-named parameters on the (16,
        /// AssYear) connection. The first result table is renamed to the exact spelling
        /// tblreturnpenidng, which any lookup by name must match.
        /// </summary>
        public System.Data.DataSet GetReturnPendingStatusDataGSTR10(int AssYear, int rpttp, string alpha, string ismail, string grpno)
        {

            string strSQL, SACAssYear;
            SACAssYear = AssYear.ToString() + "-" + Convert.ToString(AssYear + 1);

            CalriMex.CommFunctions.dataConnSQL dataConn = new CalriMex.CommFunctions.dataConnSQL(16, AssYear);
            strSQL = "usp_gst_Report_returnPendingGSTR10";
            string pnamestr = "@sMasterD~@rtptp~@alpha~@ismail~@cmsassid~@grpno";
            object[] paramvalues = new object[6];
            paramvalues[0] = "calrimex";
            paramvalues[1] = rpttp;
            paramvalues[2] = alpha;
            paramvalues[3] = ismail;
            paramvalues[4] = CalriMex.CoUserSettings.UserAssociationId;
            paramvalues[5] = grpno;
            System.Data.DataSet studentDataSet = dataConn.FillDataset(strSQL, pnamestr, paramvalues);
            studentDataSet.Tables[0].TableName = "tblreturnpenidng";
            return studentDataSet;
        }

        /// <summary>
        /// Fixes ismail at "1" and gstflag at "0" for the general pending procedure.
        /// </summary>
        private System.Data.DataSet GetRetunrPendingStatus(int AssYear, int rpttp, int ApplicableForm, string fromdate, string todate, int quarter, string alpha, int Trunoverflag)
        {
            string gstflag = "0";
            return GetReturnPendingStatusData(AssYear, rpttp, ApplicableForm, fromdate, todate, quarter, alpha, "1", gstflag, Trunoverflag);
        }

        /// <summary>
        /// Runs usp_gst_Report_returnPending with 14 names and 14 values in matching order. The
        /// year goes out as a label such as "2017-2018", and the user key is taken from session
        /// UserID or falls back to "0". The first result table is renamed tblreturnpenidng.
        /// </summary>
        public System.Data.DataSet GetReturnPendingStatusData(int AssYear, int rpttp, int ApplicableForm, string fromdate, string todate, int quarter, string alpha, string ismail, string gstflag,int Trunoverflag)
        {

            String Associationkey = "0";
            if (System.Web.HttpContext.Current.Session["UserID"] != null)
            {
                Associationkey = System.Web.HttpContext.Current.Session["UserID"].ToString();
            }
            string strSQL, SACAssYear;
            SACAssYear = AssYear.ToString() + "-" + Convert.ToString(AssYear + 1);

            CalriMex.CommFunctions.dataConnSQL dataConn = new CalriMex.CommFunctions.dataConnSQL(16, AssYear);
            strSQL = "usp_gst_Report_returnPending";
            string pnamestr = "@sMasterD~@rtptp~@ApplicableForm~@yr~@fromdate~@todate~@quarter~@alpha~@ismail~@gstflag~@turnoverflag~@UserId~@cmsassid~@isTmpl";
            object[] paramvalues = new object[14];
            paramvalues[0] = "calrimex";
            paramvalues[1] = rpttp;
            paramvalues[2] = ApplicableForm;
            paramvalues[3] = SACAssYear;
            paramvalues[4] = fromdate;
            paramvalues[5] = todate;
            paramvalues[6] = quarter;
            paramvalues[7] = alpha;
            paramvalues[8] = ismail;
            paramvalues[9] = gstflag;
            paramvalues[10] = Trunoverflag;
            paramvalues[11] = Associationkey;
            paramvalues[12] = CalriMex.CoUserSettings.UserAssociationId;
            paramvalues[13] = CalriMex.CoSettings.IsTMPLApplicable;
            System.Data.DataSet studentDataSet = dataConn.FillDataset(strSQL, pnamestr, paramvalues);
            studentDataSet.Tables[0].TableName = "tblreturnpenidng";
            return studentDataSet;
        }
        /// <summary>
        /// Mails today's return-filed report to the master setup address when validEmail says it is
        /// due. The report is built as RTF, converted to PDF in memory and sent as an attachment.
        /// It returns 1 once a report was built and a send attempted, whatever the outcome, and 0
        /// when nothing was due or nothing was filed today. Only a clean send marks the day as
        /// done, so any failure leaves the flag open for the next call.
        /// </summary>
        public int sendMailReturnFiled()
        {
            int issend = 0;
            int retVal = 0;
            DataTable dtEmail = get_mailDataID();
            if (validEmail(dtEmail))
            {
                System.Data.DataTable dtyr = get_GstReturnFiled();
                if (dtyr.Rows.Count > 0)
                {
                    // Because get_GstReturnFiled orders by yr, the last row holds the greatest yr,
                    // and only that year's report is mailed. yr is split on '-' and its first part
                    // parsed, so "2019-20" yields 2019, and a yr without a numeric first part
                    // throws.
                    string yr = dtyr.Rows[dtyr.Rows.Count - 1]["yr"].ToString();
                    int assyear = Convert.ToInt16(yr.Split('-')[0].ToString());
                    string alpha = "";
                    int rpttp = 4;
                    int Trunoverflag = 0;
                    string Startdate = DateTime.Today.ToString("dd/MMM/yyyy");
                    string Enddate = DateTime.Today.ToString("dd/MMM/yyyy") + " 23:59:59";
                    string formtype = "0"; // ApplicableForm
                    string selctGroup = "";
                    string globalstr = "";

                    if (Startdate.Trim() != "" && Enddate.Trim() != "")
                    {
                        globalstr = "Between date from " + Startdate + " and " + Enddate;
                    }
                    int i = 0;
                    string ismail = "1";
                    string gstflag = "";
                    System.Data.DataSet retReport = null;

                    // Positional binding: 0 reaches ApplicableForm, today's bounds become fromdate
                    // and todate, and the loop counter's 0 becomes quarter. gstflag's empty string
                    // lands in grpno, "0" in ismail, and the parsed ismail value 1 in regtype.
                    retReport = GetRetunrFiledStatusReport(assyear, rpttp, Convert.ToInt16(formtype), Startdate, Enddate, i, alpha, gstflag, Trunoverflag, "0", Convert.ToInt16(ismail));

                    if (retReport.Tables[0].Rows.Count > 0)
                    {
                        string str = print_ReturnFiledStatus(retReport, assyear, globalstr);

                        // The RTF text becomes PDF bytes, which are wrapped in a MemoryStream for
                        // send_mail to attach.
                        byte[] PDFData = co_rtfpdf.co_rtf2pdf.Convert(str);

                        System.IO.MemoryStream ms = new System.IO.MemoryStream(PDFData);
                        bool _isSendMail = send_mail(ms, dtEmail.Rows[0]["FLG_mailid"].ToString());

                        // retVal is 2 for the two SMTP errors check_mailerror matches, 1 for any
                        // other failed send and 0 for success. send_mail leaves its error text in
                        // the session, so check_mailerror has to run after it.
                        if (check_mailerror())
                        {
                            retVal = 2;
                        }
                        else
                        {
                            if (!_isSendMail)
                            {
                                retVal = 1;
                            }
                            else
                            {
                                retVal = 0;
                            }
                        }
                        issend = 1;
                        // Only a retVal of 0 stamps today and sets sendmail "1". With 1 or 2 the
                        // flag stays open, and the report is built and sent again on the next due
                        // call.
                        if (retVal == 0)
                        {
                            update_currentDate();
                            update_setmailflag("1");
                        }
                    }
                }
            }
            return issend;
           
        }

        /// <summary>
        /// Sends the PDF stream as Return_Filed.pdf to one address and leaves the outcome text in
        /// session key sMailSendingErr for check_mailerror. A blank address stores a fixed message
        /// and returns false before any send is tried. The key is cleared before sending and then
        /// copied from the mailer. An exception skips that copy and leaves the key empty; it is
        /// logged and false is returned, which the caller counts as a plain failure.
        /// </summary>
        private bool send_mail(System.IO.MemoryStream ms, string sEmail)
        {
            if (sEmail == "")
            {
                HttpContext.Current.Session["sMailSendingErr"] = "Email Address is blank";
                return false;
            }
            bool bReturn = false;

            CalriMex.CoMailer.MailManagement mailMgt = new CalriMex.CoMailer.MailManagement();
            CalriMex.CoMailer.MailStringBuilder mailStr = new CalriMex.CoMailer.MailStringBuilder();
            mailStr.AppendLine("", CalriMex.CoMailer.MailFormat.SingleBreak);
            mailStr.NewLine(2);
            mailStr.Append("Please find your Return Filed report with this mail as a attachment PDF file format.");

            mailMgt.MailSubject = "Return Filed";

            string fn = "Return_Filed.pdf";
            mailMgt.AddAttachment(ms, fn, "application/pdf");

            try
            {

                HttpContext.Current.Session["sMailSendingErr"] = "";
                mailMgt.MailToAddress = sEmail;
                mailMgt.MailBody = mailStr.ToString();

                bReturn = mailMgt.SendMail();

                HttpContext.Current.Session["sMailSendingErr"] = mailMgt.sMailSendingErr;
            }
            catch (Exception ex)
            {
                CalriMex.CoMailer.Comm.WriteLog("Error(R) in Sending Mail : " + sEmail);
                CalriMex.CoMailer.Comm.WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// Returns true only when the session error text contains one of two SMTP messages, matched
        /// case-sensitively as substrings. A missing or empty entry, or any other text, gives
        /// false.
        /// </summary>
        private bool check_mailerror()
        {
            bool err = false;

            string str1 = "The SMTP server requires a secure connection or the client was not authenticated.";
            string str2 = "Unable to connect to the remote server";
            string sErr = "";

            if (System.Web.HttpContext.Current.Session["sMailSendingErr"] != null)
            {
                sErr = System.Web.HttpContext.Current.Session["sMailSendingErr"].ToString();
            }
            if (sErr != "")
            {
                if (sErr.IndexOf(str1) >= 0 || sErr.IndexOf(str2) >= 0)
                {
                    err = true;
                }
            }

            return err;
        }
        /// <summary>
        /// Writes the page-number footer and the header block: a bold title, two blank paragraphs
        /// and a bordered one-row table of twelve column headings. fpage true opens the ordinary
        /// footer and header, and false opens the first-page versions, so calling it with both
        /// values puts the title and headings on every page. The local FontBold and TypeText hide
        /// the fields of the same names, while the border and table fields it sets stay in effect
        /// for the body table.
        /// </summary>
        private void printHeader(RTFDoc.RTF mrtf, bool fpage, string Title)
        {
            bool FontBold = true;
            string TypeText = "";
            if (fpage == true)
            {
                mrtf.FooterStart();
            }
            else
            {
                mrtf.FooterFirstPageStart();
            }
            mrtf.AddPageNo();
            mrtf.FooterEnd();

            if (fpage == true)
            {

                mrtf.HeaderStart();

            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }


            mrtf.Alignment("C");
            mrtf.FontBold(ref FontBold);
            TypeText = Title;
            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            TableAlignment = "C";
            BottomBorder = TopBorder = LeftBorder = RightBorder = true;
            // Column right edges come from DArrwid, from 700 up to 15500. print_ReturnFiledStatus
            // passes the same width list, so the header and body tables share column edges.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (short)700, (short)1200, (short)1500, (short)1500, (short)1500, (short)1000, (short)1400, (short)1400, (short)1500, (short)1500, (short)1300, (short)1000 }));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "S.No.", "\\C", "Code", "\\C", "Name of Dealer", "\\C", "GSTIN", "\\C", "Period", "\\C", "App Form", "\\C", "Date of Return Filing", "\\C", "Due Date", "\\C", "Ack. no.", "\\C", "Aggregate Turnover in the preceding FY :", "\\C", "User", "\\C", "System IP");
            mrtf.MoveNextRow();

            mrtf.EndTable();

            mrtf.HeaderEnd();
        }

        /// <summary>
        /// Builds the return-filed report as an RTF string. It sets the page layout and the Verdana
        /// font, then writes the headers for the first and later pages. It then writes one bordered
        /// table row for each result row, sorted by codeno, with a running serial number from 1.
        /// The title carries the year label, followed by the extra text when that is not blank.
        /// Page and table settings are written to class fields, so the object keeps the last
        /// report's layout afterwards.
        /// </summary>
        private string print_ReturnFiledStatus(System.Data.DataSet ds, int AssYear, string extrapara)
        {
            bool FontBold = false;
            RTFDoc.RTF mrtf = new RTFDoc.RTF();
            string Add = "returnfiled.rtf";
            mrtf.Add(ref Add);
            LeftMargin = "0.6";
            RightMargin = "0.6";
            TopMargin = "0.4";
            BotMargin = "0.4";
            pageorientation = 1;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            string SACassYear = AssYear.ToString() + "-" + Convert.ToString(AssYear + 1);

            string Titleheader = "Return Filed For GST For F.Y. " + SACassYear;

            if (extrapara.Trim() != "")
            {
                Titleheader = Titleheader + " " + extrapara;
            }

            FontSizeRTF = "11";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Verdana";
            mrtf.FontName(ref FontName);
            mrtf.Alignment("C");

            printHeader(mrtf, true, Titleheader);
            printHeader(mrtf, false, Titleheader);

            mrtf.FontBold(ref FontBold);
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            System.Data.DataTable dt = ds.Tables[0];
            string sortexpression = "codeno";

            // With an empty filter, Select returns every row, ordered ascending by codeno
            // according to that column's data type.
            System.Data.DataRow[] dr = dt.Select("", sortexpression);
            int cslno = 0;

            RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { (short)700, (short)1200, (short)1500, (short)1500, (short)1500, (short)1000, (short)1400, (short)1400, (short)1500, (short)1500, (short)1300, (short)1000 }));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            string filed_dt = "";
            for (int si = 0; si < dr.Length; si++)
            {
                filed_dt = "";
                // Filing dates print in the current culture's short date form, and a blank filing
                // date prints as an empty cell.
                if (dr[si]["filingdate"].ToString() != "")
                {
                    DateTime filing_fileddate = Convert.ToDateTime(dr[si]["filingdate"].ToString());
                    filed_dt = filing_fileddate.ToShortDateString();
                }
                if (dr[si]["duedate"].ToString() != "")
                {
                    DateTime filing_duedate = Convert.ToDateTime(dr[si]["duedate"].ToString());
                    string duedate = filing_duedate.ToShortDateString();
                }

                string period1 = "";
                period1 = dr[si]["appform"].ToString().ToUpper();
                cslno = cslno + 1;
                // Cells are passed as pairs of alignment code and text, with the serial number
                // centred and the other cells left aligned.
                RTFFunc.PrintInTable11(ref mrtf, "\\C", cslno.ToString(), "\\L", dr[si]["codeno"].ToString(), "\\L", dr[si]["name"].ToString(),
                    "\\L", dr[si]["GSTIN"].ToString(), "\\L", filed_dt, "\\L", dr[si]["sno"].ToString(), "\\L", dr[si]["username"].ToString(), "\\L", dr[si]["userip"].ToString());
                mrtf.MoveNextRow();
            }

            mrtf.EndTable();
            string FinalString = CloseRTFweb(ref mrtf);
            return FinalString;
        }

        /// <summary>
        /// Finishes the document through closeRTFWeb with zero spacing values and the fixed flags
        /// shown, and returns the finished RTF text that is converted to PDF.
        /// </summary>
        private string CloseRTFweb(ref RTFDoc.RTF ObjRtf)
        {
            byte iDistancebetweenRows = 0;
            byte iPointsBetweenColumns = 0;
            bool FontDeepindent = false;
            bool RightBorderonlast = true;

            string FinalString = ObjRtf.closeRTFWeb(ref iDistancebetweenRows, ref iPointsBetweenColumns, ref FontDeepindent, ref RightBorderonlast);

            return FinalString;
        }
    }
};
