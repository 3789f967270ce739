/*
 * Sends scheduled GST e-mails in two ways. sendAutomailgst reads the tbl_Gst_automail schedule
 * and, for each row that is due, fetches filed or pending return data through stored procedures,
 * bulk-copies the recipients into a tempdb table and hands the row's subject and body to
 * SendMailgstMasterAuto.CreateMails. sendMailReturnFiled reads the master mail settings, builds an
 * RTF table of the returns filed today, converts it to PDF and mails it to one configured address.
 * Both keep daily state in a maildate column (yyyyMMdd) and a sendmail flag: the first check on a
 * new day resets the flag to 0, and a successful send sets it to 1, so repeated calls on the same
 * day send only once. Session values carry the user id and year, and carry the last mail error
 * from send_mail to check_mailerror.
 */
using System;
using System.Text;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;
using CalriMex.CoMailer;
using System.Data.SqlTypes;
using System.IO;
using System.Data.SqlClient;
using System.Data.Common;

namespace CalriMex
{
    /// <summary>
    /// All state is per instance: the layout fields below are shared by printHeader and
    /// print_ReturnFiledStatus, and the automail methods build their own database objects on each
    /// call.
    /// </summary>
    public class Automailgst
    {
        #region Initilization
        /// <summary>
        /// Layout fields for the RTF report. Many are passed by ref into RTFDoc.RTF calls, so a
        /// value set before one table (such as the borders set in printHeader) is still in place
        /// for the next AddTable.
        /// </summary>
        public string SwString = "";
        private RTFFunctions RTFFunc = new RTFFunctions();
        private string Add;
        /// <summary>
        /// Margins are kept as strings because PageSettings takes them by ref as strings;
        /// print_ReturnFiledStatus overwrites all four before each report.
        /// </summary>
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private short pageorientation;
        private bool FirstPage = true;
        private bool col136printer;
        /// <summary>
        /// Passed by ref to PageSettings along with FirstPage, col136printer and shirnk, which keep
        /// their default values unless that call changes them.
        /// </summary>
        private short samefontforwhole = 12;
        private byte shirnk;
        private string FontSizeRTF;
        private byte FontSizeDOS = 12;
        private string FontName;
        private string Align;
        private string TableAlignment = "C";
        private string ColDataAlignment = "T";
        private bool KeepRowtogether = true;
        private bool FontBold;
        private bool FontFontUnderline;
        private bool FontItalic;
        private bool FontStrike;
        private string TypeText;
        private string TypeTableText;
        private string TypeTableLogo;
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
        private string MergeValue = "";
        private byte TopBotBothBorder;
        private string CellAlignment = "";
        private bool FontRotateOnMergeRow;
        private string strShowShadow = "";
        private byte bOpen;  // open File
        private byte Appends;  // Append to exist File
        private bool OpenReadOnly = false; // Open File ReadOnly
        private bool AskForPrint = true; // Ask For Print
        /// <summary>
        /// Colwidth is refilled through RTFFunc.DefineArray with cumulative widths from DArrwid
        /// before each AddTable; the other one-element arrays go to AddTable unchanged.
        /// </summary>
        private short[] Colwidth = new short[1];
        private short[] LeftLineRemove = new short[1];
        private short[] RightLineRemove = new short[1];
        private short[] TopLineDisplay = new short[1];
        private short[] MergeCols1 = new short[1];
        private short[] MergeCols2 = new short[1];
        private CommFunctions.frontEndFunctions fns = new CommFunctions.frontEndFunctions();
        #endregion

        #region  Now Query and Table in mailer
        /// <summary>
        /// Returns the automail schedule after a daily reset. A row whose maildate is not today and
        /// whose repeatday is still above zero gets sendmail set back to 0 and today's date
        /// stamped, so it can be sent again today. Worked case: repeatday 3 sends on day one and
        /// drops to 2, is reset and sent on day two (1), and again on day three (0); on day four
        /// iday is 0, no reset happens, sendmail stays 1 and the row stops.
        /// </summary>
        private DataTable get_Automail()
        {
            string sql = "select AutoId,formno,FinYear,repeatday,sendtime,ApplicableForm,mailsubject,MessageBody,mflag,maildate,sendmail,period from tbl_Gst_automail";
            DataTable dtMail = new dataConnSQL(99,0).FillDataset(sql, CommandType.Text).Tables[0];
            string sdate = "";
            string sid = "";
            int iday = 0;
            for (int h = 0; h < dtMail.Rows.Count; h++)
            {
                sdate = dtMail.Rows[h]["maildate"].ToString();
                sid = dtMail.Rows[h]["AutoId"].ToString();
                // Convert.ToInt16 throws on a blank or non-numeric repeatday, which stops the
                // whole run.
                iday = Convert.ToInt16(dtMail.Rows[h]["repeatday"].ToString());
                if (getCurrentDate() != sdate && iday>0)
                {
                    update_currentDateAutomail(sid, "0", iday);
                }
            }
            // Read again so the returned rows carry the sendmail values just reset; the first
            // table still holds the old flags.
            dtMail = new dataConnSQL(99, 0).FillDataset(sql, CommandType.Text).Tables[0];

            return dtMail;
        }
        /// <summary>
        /// Returns the master mail settings after a daily reset. When the first row's maildate is
        /// not today, every row is stamped with today's date and has sendmail cleared to 0. With no
        /// rows the table comes back empty and validEmail returns false.
        /// </summary>
        private DataTable get_mailDataID()
        {
            string sql = "select FLG_send_mail,FLG_mailid,FLG_time,FLG_AMPM,maildate,sendmail from tbl_gst_MasterSetup";
            DataTable dtMail = new dataConnSQL(99, 0).FillDataset(sql, CommandType.Text).Tables[0];
            if (dtMail.Rows.Count > 0)
            {
                string sendmail = "";
                sendmail = dtMail.Rows[0]["sendmail"].ToString();
                string sdate = "";
                sdate = dtMail.Rows[0]["maildate"].ToString();
                if (getCurrentDate() != sdate)
                {
                    update_currentDate();
                    update_setmailflag("0");
                }
            }


            // Read again so validEmail sees the cleared flag rather than yesterday's value.
            dtMail = new dataConnSQL(99, 0).FillDataset(sql, CommandType.Text).Tables[0];
            return dtMail;
        }
        /// <summary>
        /// Turns a list of column widths into running totals, which is the form AddTable is given.
        /// Example: (700, 1200, 1500) gives 700, "1900", "3400". The first entry keeps its original
        /// object; the rest are strings. An empty call throws at paramVal[0], and any running total
        /// above 32767 makes Convert.ToInt16 throw; the twelve report widths end at 15500.
        /// </summary>
        private object[] DArrwid(params object[] paramVal)
        {
            int iVal = 0;
            int sLength = paramVal.Length;
            object[] d = new object[sLength];
            d[0] = paramVal[0];
            for (int i = 1; i < sLength; i++)
            {
                iVal = Convert.ToInt16(paramVal[i]);
                d[i] = Convert.ToString(Convert.ToInt16(d[i - 1]) + iVal);
            }
            return d;
        }
        /// <summary>
        /// Returns today's filings for software id 16, from midnight to 23:59:59, ordered by yr so
        /// that the last row carries the highest year string that sendMailReturnFiled reads.
        /// </summary>
        private DataTable get_GstReturnFiled()
        {
            string tdate = System.DateTime.Today.ToString("dd/MMM/yyyy");
            string todate = System.DateTime.Today.ToString("dd/MMM/yyyy") + " 23:59:59";
            string sql = "select codeno,filingdate,formno,yr from tblReturnFilingMaster where softwareid = 16 and filingdate between '" + tdate + @"' and  '" + todate + "' order by yr ";

            return new dataConnSQL(0, 0).FillDataset(sql, CommandType.Text).Tables[0];
        }
        /// <summary>
        /// Has no WHERE clause, so the flag is set on every master setup row.
        /// </summary>
        private void update_setmailflag(string sendmail)
        {
            string msql = "update tbl_gst_MasterSetup set sendmail = " + sendmail;
            dataConnSQL finfo = new dataConnSQL(99,0);
            finfo.ExecNonQryText(msql.ToString());

        }
        /// <summary>
        /// Builds today's date as year plus two-digit month and day, the format stored in maildate;
        /// month 3, day 5 ends in "0305". Both reset checks compare maildate with this exact
        /// string.
        /// </summary>
        private string getCurrentDate()
        {
            int yr = System.DateTime.Today.Year;
            int mon = System.DateTime.Today.Month;
            int day = System.DateTime.Today.Day;
            string sMon = mon < 10 ? "0" + mon.ToString() : mon.ToString();
            string sday = day < 10 ? "0" + day.ToString() : day.ToString();
            return yr.ToString() + sMon + sday;
        }
        /// <summary>
        /// Stamps one schedule row, chosen by AutoId, with today's date, the given sendmail flag
        /// and the new repeatday count. It is called with "0" during the daily reset and with "1"
        /// plus the decremented count after a successful send.
        /// </summary>
        private void update_currentDateAutomail(string AutoId, string sendmail, int repeatday)
        {
            string currentdate = "";
            int yr = System.DateTime.Today.Year;
            int mon = System.DateTime.Today.Month;
            int day = System.DateTime.Today.Day;
            string sMon = mon < 10 ? "0" + mon.ToString() : mon.ToString();
            string sday = day < 10 ? "0" + day.ToString() : day.ToString();
            currentdate = yr.ToString() + sMon + sday;
            string msql = "update tbl_Gst_automail set maildate = '" + currentdate + "',sendmail = " + sendmail + ",repeatday=" + repeatday.ToString() + " where AutoId = " + AutoId;
            dataConnSQL finfo = new dataConnSQL(99, 0);
            finfo.ExecNonQryText(msql.ToString());

        }
        /// <summary>
        /// Stamps today's date on every master setup row without touching sendmail; the callers
        /// follow it with update_setmailflag.
        /// </summary>
        private void update_currentDate()
        {
            string currentdate = "";
            int yr = System.DateTime.Today.Year;
            int mon = System.DateTime.Today.Month;
            int day = System.DateTime.Today.Day;
            string sMon = mon < 10 ? "0" + mon.ToString() : mon.ToString();
            string sday = day < 10 ? "0" + day.ToString() : day.ToString();
            currentdate = yr.ToString() + sMon + sday;
            string msql = "update tbl_gst_MasterSetup set maildate = '" + currentdate + "'";
            dataConnSQL finfo = new dataConnSQL(99, 0);
            finfo.ExecNonQryText(msql.ToString());

        }
        /// <summary>
        /// Runs usp_gst_Report_returnFiled and names its first table "tblreturnfiled". The user id
        /// comes from the session and falls back to "0" when none is set, for example when no user
        /// has logged in.
        /// </summary>
        private DataSet GetReturnFiledStatusDataNew(int AssYear, int rpttp, int ApplicableForm, string fromdate, string todate, int quarter, string alpha, string ismail, string gstflag, string grpno, int TurnoverFlag,int regtype)
        {
            string userid = "0";
            if (System.Web.HttpContext.Current.Session["UserID"] != null)
            {
                userid = System.Web.HttpContext.Current.Session["UserID"].ToString();
            }
            // The financial year string is AssYear and the next year joined by a dash, so 2019
            // gives "2019-2020".
            string yr = AssYear + "-" + Convert.ToString(AssYear + 1);
            dataConnSQL finfo = new dataConnSQL(16, AssYear);
            // The tilde-separated name list and the value array both hold sixteen entries in
            // matching order; a parameter added to one must be added to the other at the same
            // position.
            DataSet ds = finfo.FillDataset("usp_gst_Report_returnFiled", "@sMasterD~@rtptp~@ApplicableForm~@yr~@fromdate~@todate~@quarter~@alpha~@ismail~@gstflag~@grpno~@turnoverflag~@UserId~@regtype~@cmsassid~@isTmpl", new object[] { "calrimex", rpttp, ApplicableForm, yr, fromdate, todate, quarter, alpha, ismail, gstflag, grpno, TurnoverFlag, userid, regtype,CoUserSettings.UserAssociationId,CoSettings.IsTMPLApplicable });
            ds.Tables[0].TableName = "tblreturnfiled";

            return ds;

        }
        #endregion

        #region Validation and Print To RTF
        /// <summary>
        /// For Return Filed
        /// </summary>
        /// <param name="dtMail"></param>
        /// <returns></returns>
        private bool validAutoEmail(DataTable dtMail, int i)
        {
            // Decides whether schedule row i is due now. It is due only when its sendmail flag is
            // "0" or blank and the current minute of the day has reached the row's sendtime; any
            // other flag value gives false.
            bool bValue = false;
            string ttime = "";
            int sendtime = 0;
                if (dtMail.Rows[i]["sendmail"].ToString() == "0" || dtMail.Rows[i]["sendmail"].ToString().Trim() == "")
                {
                    ttime = dtMail.Rows[i]["sendtime"].ToString();
                    string sMon = DateTime.Now.Hour.ToString();
                    if (DateTime.Now.ToShortTimeString().Contains("PM") && DateTime.Now.Hour < 12)
                    {
                        sMon = (Convert.ToInt16(sMon) + 12).ToString();
                    }
                    // Minutes since midnight, so 14:30 gives 14*60+30 = 870.
                    int currtime = Convert.ToInt16(sMon) * 60 + DateTime.Now.Minute;
                    // sendtime is read as a minute-of-day count, since it is compared directly
                    // with currtime; 600 means 10:00. A blank or non-numeric value throws.
                    sendtime = Convert.ToInt16(ttime);
                    if (currtime >= sendtime)
                        bValue = true;
                    else
                        bValue = false;
                }
            return bValue;
        }
        /// <summary>
        /// For Return Filed
        /// </summary>
        /// <param name="dtMail"></param>
        /// <returns></returns>
        private bool validEmail(DataTable dtMail)
        {
            // Decides whether the daily filed-returns mail is due. It needs a settings row with a
            // mail id, time and AM/PM value, a sendmail flag of "0" or blank, FLG_send_mail equal
            // to "true" (any case), and a current minute of the day at or past the set time.
            bool bValue = false;
            string ttime = "";
            string ampm = "";
            if (dtMail.Rows.Count > 0 && dtMail.Rows[0]["FLG_mailid"].ToString() != "" && dtMail.Rows[0]["FLG_time"].ToString() != "" && dtMail.Rows[0]["FLG_AMPM"].ToString() != "")
            {
                if (dtMail.Rows[0]["sendmail"].ToString() == "0" || dtMail.Rows[0]["sendmail"].ToString().Trim() == "")
                {
                    if (dtMail.Rows[0]["FLG_send_mail"].ToString().Trim().ToLower() == "true")
                    {
                        ttime = dtMail.Rows[0]["FLG_time"].ToString();
                        ampm = dtMail.Rows[0]["FLG_AMPM"].ToString();
                        string sdate = dtMail.Rows[0]["maildate"].ToString();
                        string sMon = DateTime.Now.Hour.ToString();
                        if (DateTime.Now.ToShortTimeString().Contains("PM") && DateTime.Now.Hour < 12)
                        {
                            sMon = (Convert.ToInt16(sMon) + 12).ToString();
                        }
                        int currtime = Convert.ToInt16(sMon) * 60 + DateTime.Now.Minute;
                        int sendtime = 0;
                        // FLG_time must hold "h:mm"; a value with no colon leaves sctime with one
                        // element and sctime[1] throws.
                        string[] sctime = ttime.Split(':');
                        int shour = Convert.ToInt16(sctime[0]) % 12;
                        // Converts 12-hour settings to minutes since midnight: "2:15" PM gives
                        // 14*60+15 = 855; "12:xx" AM is hour 0.
                        if (ampm == "PM" && shour < 12)
                        {
                            shour += 12;
                        }
                        sendtime = shour * 60 + Convert.ToInt16(sctime[1]);
                        if (currtime >= sendtime)
                            bValue = true;
                        else
                            bValue = false;
                    }
                }

            }


            return bValue;
        }
        /// <summary>
        /// Returns the registered name shown on staged mail rows. The year comes from
        /// Session["AssYear"], with 2017 when it is absent, and the user from Session["UserId"],
        /// with 0 when it is absent.
        /// </summary>
        private string getfirmname()
        {
            Int16 result = 0;
            short year = 2017;
            if(System.Web.HttpContext.Current.Session["AssYear"]==null)
            {
                year = 2017;
            }
            else
            {
                year = Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString());
            }
            // The returned Database object is not kept; only the call itself is made before the
            // queries below.
            new Function.Function().GetDatabaseConnection(1, year);
            if (System.Web.HttpContext.Current.Session["UserId"] == null)
                result = 0;
            else
                result = Convert.ToInt16(System.Web.HttpContext.Current.Session["UserId"]);
            Function.GF objGF = new Function.GF(0);

            String sRegName = "";
            // When the user has a tax setup row whose opt_Mst_indi is above 1, their own
            // RegisteredName is used. Every other case, including no row at all, falls back to the
            // row with UserId -1.
            if (Convert.ToInt16(objGF.ExecuteScalerQuery("Select count(opt_Mst_indi) From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(result)).Trim()) > 0)
            {
                if (Convert.ToInt16(objGF.ExecuteScalerQuery("Select opt_Mst_indi From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(result)).Trim()) > 1)
                {
                    sRegName = objGF.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(result)).Trim();
                }
                else
                    sRegName = objGF.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
            }
            else
            {
                sRegName = objGF.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
            }
            return sRegName;
        }
        private void setbulkdata(DataTable tbl)
        {
            // The column order here matches the CREATE TABLE below. SqlBulkCopy without column
            // mappings matches columns by position, so both lists must change together.
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("CodeNo");
            dt1.Columns.Add("sname");
            dt1.Columns.Add("panno");
            dt1.Columns.Add("Email");
            dt1.Columns.Add("dob");
            dt1.Columns.Add("Phone");
            dt1.Columns.Add("EmailSend");
            dt1.Columns.Add("gstin");
            dt1.Columns.Add("firmname");
            dt1.Columns.Add("namecont");
            dt1.Columns.Add("athtm");
            dt1.Columns.Add("Templatename");


            DataRow dr = null;
            string SelectedName = "Template1";
            bool bvalue = true;
            foreach (DataRow drr in tbl.Rows)
            {
                string Email = "";
                string sname = "";
                string cPhone = "";
                string firmname = "";
                string panno = "";
                string dob = "";
                string gstin = "";
                string codeno = "";
                string namecont = "";
                Email = drr["Email"].ToString().Trim();
                // The source table must have Email, GSTIN, codeno, cPhone, name, birth, namecont
                // and panno columns; a missing one throws ArgumentException.
                if (Email.Trim() != "")
                {
                    // getfirmname depends only on session values, so every row gets the same name,
                    // but its queries run again for each row.
                    firmname = getfirmname();
                    gstin = drr["GSTIN"].ToString().Trim();
                    codeno = drr["codeno"].ToString().Trim();
                    cPhone = drr["cPhone"].ToString().Trim();
                    sname = drr["name"].ToString().Trim();
                    dob = drr["birth"].ToString().Trim();
                    namecont = drr["namecont"].ToString().Trim();
                    // A non-blank birth value that cannot be parsed as a date throws here and
                    // stops staging.
                    if (dob.Trim() != "")
                    {
                        dob = Convert.ToDateTime(dob).ToString("dd/MM/yyyy");
                    }

                    panno = drr["panno"].ToString().Trim();

                    if (bvalue)
                    {
                        dr = dt1.NewRow();
                        dr["CodeNo"] = codeno;
                        dr["Phone"] = cPhone;
                        dr["sname"] = sname;
                        dr["dob"] = dob;
                        dr["panno"] = panno;
                        dr["Email"] = Email;
                        // Both Email and EmailSend start with the same address.
                        dr["EmailSend"] = Email;
                        dr["gstin"] = gstin;
                        dr["firmname"] = firmname;
                        dr["namecont"] = namecont;
                        // athtm is stored as the string "0" in dt1 and lands in the int column of
                        // the temp table.
                        dr["athtm"] = "0";
                        dr["Templatename"] = SelectedName;
                        dt1.Rows.Add(dr);
                    }
                }
            }
            Database osqldb1 = new Function.Function().GetDatabaseConnection(99, 0);
            String s11 = (new Function.Function()).GetDatabaseString(99, 0);
            String sTempTableName = "tbltmpGST";
            // The DROP runs inside TRY/CATCH, so on the first run, when the table does not exist,
            // the error is swallowed and CREATE still runs.
            String sql1 = "BEGIN TRY\tEXEC ('DROP Table [tempdb].[dbo].[" + sTempTableName + "]')"; //Drop temp table if it exists
            sql1 = sql1 + " END TRY BEGIN CATCH END CATCH  ";
            sql1 = sql1 + "CREATE TABLE [tempdb].[dbo].[" + sTempTableName + "](";
            sql1 = sql1 + "[CodeNo] [varchar](50) NULL,[sname] [varchar](200) NULL,[panno] [varchar](50) NULL,";
            sql1 = sql1 + "[Email] [varchar](50) NULL,[dob] [varchar](50) NULL,[Phone] [varchar](50) NULL,";
            sql1 = sql1 + "[EmailSend] [varchar](50) NULL,[gstin] [varchar](50) NULL,[firmname] [varchar](200) NULL,";
            sql1 = sql1 + "[namecont] [varchar](50) NULL,athtm int,[Templatename] [varchar](100) NULL)";
            System.Data.Common.DbCommand dbcmd1 = osqldb1.GetSqlStringCommand(sql1);
            // Int32.MaxValue gives no practical time limit for the create or the procedure call
            // below.
            dbcmd1.CommandTimeout = Int32.MaxValue;
            osqldb1.ExecuteNonQuery(dbcmd1);
            // The bulk copy uses a raw connection string from GetDatabaseString(99, 0) to reach
            // the same server as osqldb1, which is why the destination can be named as
            // tempdb..tbltmpGST.
            using (SqlBulkCopy DestinationTable = new SqlBulkCopy(s11))
            {
                DestinationTable.DestinationTableName = "tempdb.." + sTempTableName;
                DestinationTable.WriteToServer(dt1);
                DestinationTable.Close();
                // The procedure runs only after WriteToServer returns, so it sees the complete set
                // of staged rows.
                System.Data.Common.DbCommand dbcmd = osqldb1.GetStoredProcCommand("usp_gst_setmail");
                osqldb1.AddInParameter(dbcmd, "@qtype", DbType.Int32, 5);
                dbcmd.CommandTimeout = Int32.MaxValue;
                osqldb1.ExecuteNonQuery(dbcmd);
            }
        }


        #endregion
        #region Automail for Current date
        /// <summary>
        /// Entry point for scheduled mails. For each schedule row that validAutoEmail accepts, it
        /// loads pending returns (mflag 2) or filed returns (any other mflag), stages them, maps
        /// ApplicableForm to a form label and calls CreateMails. The return value is always 0.
        /// </summary>
        public int sendAutomailgst()
        {
            // get_Automail runs first so the daily reset of sendmail is applied before any row is
            // tested.
            DataTable dtMail = get_Automail();
            int iFYear = 0;
            int iform = 0;
            int period = 0;
            int iday = 0;
            string sid = "";
            DataTable dt = null;
            for (int i = 0; i < dtMail.Rows.Count; i++)
            {
                if (validAutoEmail(dtMail, i))
                {
                    // Blank or non-numeric mflag, FinYear, period, repeatday or ApplicableForm
                    // values throw here and end the whole loop.
                    int imtype = Convert.ToInt16(dtMail.Rows[i]["mflag"].ToString());
                    iFYear = Convert.ToInt16(dtMail.Rows[i]["FinYear"].ToString());
                    
                    period = Convert.ToInt16(dtMail.Rows[i]["period"].ToString());
                    iday = Convert.ToInt16(dtMail.Rows[i]["repeatday"].ToString());
                    iform = Convert.ToInt16(dtMail.Rows[i]["ApplicableForm"].ToString());
                    sid = dtMail.Rows[i]["AutoId"].ToString();

                    if (imtype == 2)
                    {
                        // The period column is passed as the quarter argument; Trunoverflag and
                        // sort are both 0.
                        DataSet dsPending = get_ReturnPending(iFYear, 0, 0, iform.ToString(), period);
                        // A null DataSet means the fetch threw and was logged; the row keeps
                        // sendmail 0.
                        if (dsPending == null) continue;
                        dt = dsPending.Tables[0];
                    }
                    else
                    {
                        DataSet dsFiled = get_Returnfiled(iFYear, 0, 0, iform.ToString(), period);
                        if (dsFiled == null) continue;
                        dt = dsFiled.Tables[0];
                    }
                    // If the data fetch failed, the row is skipped and tried again on the next run.
                    setbulkdata(dt);
                    // ApplicableForm is mapped to a label. Codes 1 to 4 and 8 to 10 map directly.
                    // Code 5 gives "CMP-08" for FinYear after 2018 and "GSTR-4" before that, so
                    // 2019 gives CMP-08 and 2018 gives GSTR-4. Any other code, including 11,
                    // leaves "0".
                    string scheduletype = "0";
                    int irf = iform;
                    if (irf == 1)
                        scheduletype = "GSTR-1";
                    if (irf == 2)
                        scheduletype = "GSTR-2";
                    if (irf == 3)
                        scheduletype = "GSTR-3";
                    if (irf == 4)
                        scheduletype = "GSTR-3B";
                    if (irf == 5)
                    {
                        if(iFYear>2018)
                        scheduletype = "CMP-08";
                        else
                        scheduletype = "GSTR-4";
                    }
                    if (irf == 8)
                        scheduletype = "GSTR-9";
                    if (irf == 9)
                        scheduletype = "GSTR-9A";
                    if (irf == 10)
                        scheduletype = "GSTR-9C";
                    // CreateMails receives no recipient list, only the label, subject and body;
                    // the rows for this run were staged just before by setbulkdata.
                    if (new SendMailgstMasterAuto().CreateMails(scheduletype, dtMail.Rows[i]["mailsubject"].ToString(), dtMail.Rows[i]["MessageBody"].ToString()))
                    {
                        // Only a true result marks the row sent and uses up one repeat day. On
                        // false, sendmail stays 0 and the row is tried again on the next call
                        // while its send time has passed.
                        iday = iday - 1;
                        update_currentDateAutomail(sid, "1",iday);
                    }
                }
               
            }


            return 0;
        }
        #region Get Data For Mail
        /// <summary>
        /// Passes its arguments on with ismail and grpno in swapped positions to match the callee's
        /// signature.
        /// </summary>
        private DataSet GetRetunrFiledStatusReportGSTR10(int AssYear, int rpttp, string alpha,string grpno, string ismail)
        {
            return GetReturnFiledStatusDataNewGSTR10(AssYear, rpttp, alpha, ismail,grpno);
        }
        /// <summary>
        /// Runs usp_gst_Report_returnFiledGSTR10 with five names matched to five values, and names
        /// the first table "tblreturnfiled" like the general report.
        /// </summary>
        private DataSet GetReturnFiledStatusDataNewGSTR10(int AssYear, int rpttp, string alpha, string ismail, string grpno)
        {
            string yr = AssYear.ToString() + "-" + Convert.ToString(AssYear + 1);
            dataConnSQL finfo = new dataConnSQL(16, AssYear);
            DataSet ds = finfo.FillDataset("usp_gst_Report_returnFiledGSTR10", "@sMasterD~@rtptp~@ismail~@grpno~@cmsassid", new object[] { "calrimex", rpttp, ismail,grpno, CoUserSettings.UserAssociationId});
            ds.Tables[0].TableName = "tblreturnfiled";
            return ds;

        }
        /// <summary>
        /// Fixes gstflag to "0". The callee takes its arguments in a different order (alpha,
        /// ismail, gstflag, grpno, turnover flag, regtype), so check positions when editing either
        /// method.
        /// </summary>
        private DataSet GetRetunrFiledStatusReport(int AssYear, int rpttp, int ApplicableForm, string fromdate, string todate, int quarter, string alpha,string grpno, int Trunoverflag, string ismail,int regtype)
        {
            string gstflag = "0";
            return GetReturnFiledStatusDataNew(AssYear, rpttp, ApplicableForm, fromdate, todate, quarter, alpha, ismail, gstflag, grpno, Trunoverflag, regtype);
        }
        /// <summary>
        /// Fetches filed-return data for one form code, with empty date, alpha and group filters
        /// and rpttp 0. Any exception is logged and null is returned, which sendAutomailgst treats
        /// as a skip.
        /// </summary>
        private DataSet get_Returnfiled(int AssYear, int Trunoverflag, int sort, string formtype, int quarter)
        {
            string alpha = "";
            int optradio = 0;
            string fromdate = "";
            string todate = "";
            string grpno = "";
            DataSet dsReturnFiled = null;
            try
            {
                // Form code "11" is compared as a string and uses the GSTR10 procedure with the
                // year fixed at 2017; every other code is parsed as a number inside the try, so a
                // non-numeric code is logged rather than thrown.
                if (formtype == "11")
                {
                    dsReturnFiled = GetRetunrFiledStatusReportGSTR10(2017, optradio, alpha,grpno, "1");
                }
                else
                {
                    // ismail "1" and regtype 1 are passed for the scheduled mail path.
                    dsReturnFiled = GetRetunrFiledStatusReport(AssYear, optradio, Convert.ToInt16(formtype), fromdate, todate, quarter, alpha, grpno, Trunoverflag, "1", 1);
                }
            }
            catch (Exception ex)
            {
                Comm.WriteLog("Error(R) in Return Filed data : " + ex.Message + ex.StackTrace);
            }
            return dsReturnFiled;
        }
        /// <summary>
        /// Pending-return version of get_Returnfiled. Form code 11 goes to the GSTR10 procedure
        /// with the year fixed at 2017, and other codes go to the general one. Parsing and fetch
        /// errors are logged and give null.
        /// </summary>
        private DataSet get_ReturnPending(int AssYear, int Trunoverflag, int sort, string formtype, int quarter)
        {
            DataSet ds = null;
            int optradio = 0;
            string fromdate = "";
            string todate = "";
            string alpha = "";
            try
            {
                if (Convert.ToInt16(formtype) == 11)
                {
                    ds = GetRetunrPendingStatus10mail(2017, optradio, alpha);
                }
                else
                {
                    ds = GetRetunrPendingStatus(AssYear, optradio, Convert.ToInt16(formtype), fromdate, todate, quarter, alpha, Trunoverflag);
                }
            }
            catch (Exception ex)
            {
                Comm.WriteLog("Error(R) in Return Pending data : " + ex.Message + ex.StackTrace);
            }

            return ds;
        }
        /// <summary>
        /// Passes ismail "1" and an empty group number.
        /// </summary>
        private DataSet GetRetunrPendingStatus10mail(int AssYear, int rpttp, string alpha)
        {
            return GetReturnPendingStatusDataGSTR10(AssYear, rpttp, alpha, "1","");
        }
        /// <summary>
        /// Runs usp_gst_Report_returnPendingGSTR10 with six names matched to six values, and names
        /// the first table "tblreturnpenidng", the same name the general pending report uses.
        /// </summary>
        public DataSet GetReturnPendingStatusDataGSTR10(int AssYear, int rpttp, string alpha, string ismail,string grpno)
        {
            string yr = AssYear.ToString() + "-" + Convert.ToString(AssYear + 1);
            dataConnSQL finfo = new dataConnSQL(16, AssYear);
            DataSet ds = finfo.FillDataset("usp_gst_Report_returnPendingGSTR10", "@sMasterD~@rtptp~@alpha~@ismail~@cmsassid~@grpno", new object[] { "calrimex", rpttp, alpha, ismail, CoUserSettings.UserAssociationId, grpno});
            ds.Tables[0].TableName = "tblreturnpenidng";
            return ds;
        }
        /// <summary>
        /// Fixes ismail to "1" and gstflag to "0" for the mail path.
        /// </summary>
        private DataSet GetRetunrPendingStatus(int AssYear, int rpttp, int ApplicableForm, string fromdate, string todate, int quarter, string alpha, int Trunoverflag)
        {
            string gstflag = "0";

                return GetReturnPendingStatusData(AssYear, rpttp, ApplicableForm, fromdate, todate, quarter, alpha, "1", gstflag, Trunoverflag);
        }
        /// <summary>
        /// Runs usp_gst_Report_returnPending with fourteen names matched to fourteen values; unlike
        /// the filed report it takes no group number or regtype. The user id falls back to "0" when
        /// the session has none.
        /// </summary>
        public DataSet GetReturnPendingStatusData(int AssYear, int rpttp, int ApplicableForm, string fromdate, string todate, int quarter, string alpha, string ismail, string gstflag, int Trunoverflag)
        {
            string userid = "0";
            if (System.Web.HttpContext.Current.Session["UserID"] != null)
            {
                userid = System.Web.HttpContext.Current.Session["UserID"].ToString();
            }
            string yr = AssYear.ToString() + "-" + Convert.ToString(AssYear + 1);
            dataConnSQL finfo = new dataConnSQL(16, AssYear);
            DataSet ds = finfo.FillDataset("usp_gst_Report_returnPending", "@sMasterD~@rtptp~@ApplicableForm~@yr~@fromdate~@todate~@quarter~@alpha~@ismail~@gstflag~@turnoverflag~@UserId~@cmsassid~@isTmpl", new object[] { "calrimex", rpttp, ApplicableForm, yr, fromdate, todate, quarter, alpha, ismail, gstflag, Trunoverflag, userid, CoUserSettings.UserAssociationId, CoSettings.IsTMPLApplicable });
            ds.Tables[0].TableName = "tblreturnpenidng";
            return ds;
        }
        #endregion
        #endregion


        #region Automail for Return Filed
        /// <summary>
        /// Entry point for the daily filed-returns report. It returns 1 when a report with rows was
        /// built and a send was tried, otherwise 0. The daily flag is set only when the send
        /// succeeds, so a failed send is tried again on the next call.
        /// </summary>
        public int sendMailReturnFiled()
        {
            int flg1 = 0;
            int flg = 0;
            // get_mailDataID must run before validEmail so that a new day's reset of sendmail is
            // seen.
            DataTable dtMail = get_mailDataID();
            if (validEmail(dtMail))
            {
                DataTable dt = get_GstReturnFiled();
                if (dt.Rows.Count > 0)
                {
                    // The year comes from the last row, the highest yr under the query's order,
                    // taking the part before the dash; "2019-2020" gives 2019. A blank yr throws
                    // here.
                    int iFYear = Convert.ToInt16(dt.Rows[dt.Rows.Count - 1]["yr"].ToString().Split('-')[0].ToString());
                    string alpha = "";
                    // 4 is passed as rpttp, with ApplicableForm 0, no period and no group filter.
                    int Retfind = 4;
                    int Trunoverflag = 0;
                    string tdate = System.DateTime.Today.ToString("dd/MMM/yyyy");
                    string todate = System.DateTime.Today.ToString("dd/MMM/yyyy") + " 23:59:59";
                    string varFlage = "0";
                    string filterOn = "";
                    // Both date strings are always non-blank here, so the title always carries the
                    // date range.
                    if (tdate.Trim() != "" && todate.Trim() != "")
                    {
                        filterOn = "Between date from " + tdate + " and " + todate;
                    }

                    int period = 0;
                    string ismail = "1";
                    string selectedGroup = "";
                    // Through the wrapper's argument order, the literal "0" arrives as ismail and
                    // the parsed value of ismail ("1") arrives as regtype.
                    DataSet dsReturnFiled = GetRetunrFiledStatusReport(iFYear, Retfind, Convert.ToInt16(varFlage), tdate, todate, period, alpha, selectedGroup, Trunoverflag, "0", Convert.ToInt16(ismail));
                    DataSet dsmrpt = dsReturnFiled;
                    if (dsmrpt.Tables[0].Rows.Count > 0)
                    {
                        // The RTF text from print_ReturnFiledStatus is converted to PDF bytes,
                        // which are wrapped in a MemoryStream for the attachment.
                        byte[] pdf11 = co_rtfpdf.co_rtf2pdf.Convert(print_ReturnFiledStatus(dsmrpt, iFYear, filterOn));
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(pdf11);
                        bool bvalue = send_mail(ms, dtMail.Rows[0]["FLG_mailid"].ToString());
                        // check_mailerror reads the session error that send_mail just wrote, so it
                        // must follow that call. The results are 2 for the recognised SMTP errors,
                        // 1 for any other failure and 0 for success; only 0 updates the date and
                        // flag.
                        if (check_mailerror())
                        {
                            flg = 2;
                        }
                        else if (!bvalue)
                        {
                            flg = 1;
                        }
                        else if (bvalue)
                        {
                            flg = 0;
                        }
                        flg1 = 1;
                        if (flg == 0)
                        {
                            update_currentDate();
                            update_setmailflag("1");
                        }
                    }
                }
            }

            return flg1;
        }
        /// <summary>
        /// Mails the PDF stream as "Return_Filed.pdf" to one address, leaving the error text in
        /// Session["sMailSendingErr"]. A blank address sets the error "Email Address is blank" and
        /// returns false without building a message.
        /// </summary>
        private bool send_mail(System.IO.MemoryStream ms, string sEmail)
        {
            if (sEmail == "")
            {
                System.Web.HttpContext.Current.Session["sMailSendingErr"] = "Email Address is blank";
                return false;
            }
            bool bvaluemail = false;
            MailManagement objmail = new MailManagement();
            MailStringBuilder objMsg = new MailStringBuilder();
            // The body is an empty bold line, two line breaks, then the fixed sentence.
            objMsg.AppendLine("", MailFormat.Bold);
            objMsg.NewLine(2);
            string mybody = "Please find your Return Filed report with this mail as a attachment PDF file format.";
            objMsg.Append(mybody);
            objmail.MailSubject = "Report of Return Filed";
            string filename = "Return_Filed.pdf";
            objmail.AddAttachment(ms, filename, "application/pdf");
            try
            {
                // The error text is cleared before the send. If SendMail throws, the text stays
                // empty, so check_mailerror returns false and the caller records flg 1, not 2.
                System.Web.HttpContext.Current.Session["sMailSendingErr"] = "";
                objmail.MailToAddress = sEmail;
                objmail.MailBody = objMsg.ToString();
                bvaluemail = objmail.SendMail();
                // Copies the mailer's own error text so check_mailerror can inspect it.
                System.Web.HttpContext.Current.Session["sMailSendingErr"] = objmail.sMailSendingErr;
            }
            catch (Exception ex)
            {
                Comm.WriteLog("Error(R) in Sending Mail : " + sEmail);

                Comm.WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
                bvaluemail = false;
            }
            return bvaluemail;
        }
        /// <summary>
        /// Returns true only when the session error contains one of the two listed SMTP messages,
        /// matched case-sensitively as substrings. A null or empty error gives false.
        /// </summary>
        private bool check_mailerror()
        {
            bool flg = false;
            string st = "The SMTP server requires a secure connection or the client was not authenticated.";
            string st1 = "Unable to connect to the remote server";
            string errval = "";
            if (System.Web.HttpContext.Current.Session["sMailSendingErr"] != null)
            {
                errval = System.Web.HttpContext.Current.Session["sMailSendingErr"].ToString();
            }
            if (errval != "")
            {
                if (errval.IndexOf(st) >= 0 || errval.IndexOf(st1) >= 0)
                {
                    flg = true;
                }
            }

            return flg;
        }
        #region Print Funcation String
        /// <summary>
        /// Writes a page-number footer and a header holding the bold centered title and a bordered
        /// 12-column caption row. fpage true writes the normal header and footer, and false writes
        /// the first-page ones. print_ReturnFiledStatus calls it once each way so every page
        /// carries the same caption.
        /// </summary>
        private void printHeader(RTFDoc.RTF mrtf, bool fpage, string Title)
        {

            bool bValue = true;
            if (fpage)
            {
                mrtf.FooterStart();
            }
            else
            {
                mrtf.FooterFirstPageStart();
            }
            mrtf.AddPageNo();
            mrtf.FooterEnd();
            if (fpage)
            {
                mrtf.HeaderStart();
            }
            else
            {
                mrtf.HeaderFirstPageStart();
            }

            mrtf.Alignment("C");
            // Bold is left on at the end; the caller switches it off before the data rows.
            mrtf.FontBold(ref bValue);
            string SwString11 = Title;
            FontSizeRTF = "11"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.TypeText(ref SwString11);
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();
            // These border and alignment fields are not reset afterwards, so the data table that
            // print_ReturnFiledStatus adds next uses the same borders.
            TableAlignment = "C"; TopBorder = LeftBorder = RightBorder = BottomBorder = true;
            // The cumulative widths must match those of the data table so the caption columns line
            // up with the rows; both lists end at 15500.
            RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1200, 1500, 1500, 1500, 1000, 1400, 1400, 1500, 1500,1300,1000));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // Cells are passed as marker/value pairs, twelve pairs for the twelve widths; the data
            // rows use the same count.
            RTFFunc.PrintInTable11(ref mrtf,"\\C", "S.No.", "\\C", "Code", "\\C", "Name of Dealer", "\\C", "GSTIN", "\\C", "Period", "\\C", "App Form", "\\C", "Date of Return Filing", "\\C", "Due Date", "\\C", "Ack. no.", "\\C", "Aggregate Turnover in the preceding FY :"
                , "\\C", "User", "\\C", "System IP");
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
        /// <summary>
        /// Maps a period code to a label. Blank gives 0, which is "Annual". Codes 1 to 4 are the
        /// quarters from April-June to January-March, and 8 to 19 are the months from April to
        /// March. Any other number also gives "Annual", and a non-numeric value throws.
        /// </summary>
        private string find_RepPeriod(string quarter)
        {
            string repperiod = "Annual";
            int MQrt = 0;
            if (quarter.Trim() != "")
            {
                MQrt = Convert.ToInt16(quarter);
            }
            if (MQrt == 1)
            {
            repperiod = "April-June";
            }
            if (MQrt == 2)
            {
            repperiod = "July-September";
            }
            if (MQrt == 3)
            {
            repperiod = "October-December";
            }
            if (MQrt == 4)
            {
            repperiod = "January-March";
            }

            // Month codes start at 8, so code n is month n-7 counted from April; 12 gives August.
            if (MQrt == 8)
            {
                repperiod = "April";
            }
            if (MQrt == 9)
            {
                repperiod = "May";
            }
            if (MQrt == 10)
            {
                repperiod = "June";
            }
            if (MQrt == 11)
            {
                repperiod = "July";
            }
            if (MQrt == 12)
            {
                repperiod = "August";
            }
            if (MQrt == 13)
            {
                repperiod = "September";
            }
            if (MQrt == 14)
            {
                repperiod = "October";
            }
            if (MQrt == 15)
            {
                repperiod = "November";
            }
            if (MQrt == 16)
            {
                repperiod = "December";
            }
            if (MQrt == 17)
            {
                repperiod = "January";
            }
            if (MQrt == 18)
            {
                repperiod = "February";
            }
            if (MQrt == 19)
            {
                repperiod = "March";
            }

            return repperiod;
        }
        /// <summary>
        /// Builds the filed-returns report as RTF text. It sets the page, writes both header
        /// variants, then adds one table row per record sorted by codeno and returns the closed
        /// document string. The first table of ds must have codeno, name, GSTIN, quarter, appform,
        /// filingdate, duedate, sno, Aggr_TurnoverPY, username and userip columns.
        /// </summary>
        private string print_ReturnFiledStatus(DataSet ds, int AssYear, string extrapara)
        {
            bool bValue = false;
            RTFDoc.RTF mrtf = new RTFDoc.RTF();
            string Fname = "returnfiled.rtf";
            mrtf.Add(ref Fname);
            // These assignments overwrite the shared margin fields, so top and bottom stay 0.4 for
            // any later use of this instance.
            LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4"; pageorientation = 1;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            string SwString2 = AssYear + "-" + Convert.ToString(AssYear + 1);
            string Title = "Return Filed For GST For F.Y. " + SwString2;
            if(extrapara.Trim()!="")
            {
                Title = Title + " " + extrapara;
            }
            FontSizeRTF = "11"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Verdana"; mrtf.FontName(ref FontName);
            mrtf.Alignment("C");
            // Header and footer blocks are written before the data table.
            printHeader(mrtf, true, Title);
            printHeader(mrtf, false, Title);
            // Turns off the bold that printHeader left on.
            bValue = false; mrtf.FontBold(ref bValue);
            FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            DataTable dt = ds.Tables[0];
            string sortexpression = "codeno";
            // Select with an empty filter returns every row, sorted by codeno.
            DataRow[] dr = dt.Select("", sortexpression);
            int sno = 0;
            RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1200, 1500, 1500, 1500, 1000, 1400, 1400, 1500, 1500, 1300, 1000));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            string filingdate = "";
            string filingdate1 = "";
            string formtp = "";
            for (int i = 0; i < dr.Length; i++)
            {
                filingdate = "";
                // Empty dates print as blank cells; a non-empty value that cannot be parsed as a
                // date throws.
                if (dr[i]["filingdate"].ToString() != "")
                {
                    filingdate = Convert.ToDateTime(dr[i]["filingdate"].ToString()).ToString("dd/MM/yyyy");
                            
                }
                filingdate1 = "";
                formtp = "";
                if (dr[i]["duedate"].ToString() != "")
                {
                    filingdate1 = Convert.ToDateTime(dr[i]["duedate"].ToString()).ToString("dd/MM/yyyy");
                }
                formtp = dr[i]["appform"].ToString().ToUpper();
                // The serial number counts printed rows from 1, while the record's own sno column
                // fills the Ack. no. cell.
                sno = sno + 1;
                // The quarter column goes through find_RepPeriod, so 2 prints "July-September".
                RTFFunc.PrintInTable11(ref mrtf, "\\C", sno.ToString(), "\\L", dr[i]["codeno"].ToString(), "\\L", dr[i]["name"].ToString(), "\\L", dr[i]["GSTIN"].ToString(), "\\C", find_RepPeriod(dr[i]["quarter"].ToString()), "\\L", formtp, "\\L", filingdate, "\\L", filingdate1, "\\L", dr[i]["sno"].ToString(),"\\R", dr[i]["Aggr_TurnoverPY"].ToString()
                    , "\\L", dr[i]["username"].ToString(), "\\L", dr[i]["userip"].ToString());
                mrtf.MoveNextRow();
            }
            mrtf.EndTable();

            return CloseRTFweb(ref mrtf);
        }
        /// <summary>
        /// Closes the document with zero positions, no space filling and the web option on, and
        /// returns the resulting RTF string for conversion to PDF.
        /// </summary>
        private string CloseRTFweb(ref RTFDoc.RTF ObjRtf)
        {
            byte X = 0; byte Y = 0;
            bool FillWithSpace = false;
            bool ForWeb = true;
            return (ObjRtf.closeRTFWeb(ref X, ref Y, ref FillWithSpace, ref ForWeb));
        }



        #endregion
        #endregion

    }
}
