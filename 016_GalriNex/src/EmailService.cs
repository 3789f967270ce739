/*
 * Schedules mail synchronisation per account on a Windows Forms timer. RunService loads the
 * accounts into an in-memory table, then each tick CheckSync finds rows that are due with status
 * 1, marks them 2 and runs proStart.Run, which sends the outbox and receives the inbox through
 * processMail on the same thread. When an account finishes, UpdateTime records its status, moves
 * nextSyncTime by syncType and refreshes the table from MailData. sLogPath and sEmlProcessPath are
 * static and shared by all these steps, so they must be set before RunService.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Net.Mail;
using CalriMex.ProcessMail;
using System.Diagnostics;
using System.Data;

namespace GalriNex
{
    public class EmailService
    {
        System.Windows.Forms.Timer tm;
        public static string sLogPath;
        public static string sEmlProcessPath;

        private static DataTable _tblAcc;

        /// <summary>
        /// The lock keeps appends from interleaving; unlike the logger in DirectMailProcesson, a
        /// failed write throws to the caller.
        /// </summary>
        public static void WriteLog(string sDt)
        {
            lock ("WRITE")
            {
                System.IO.File.AppendAllText(sLogPath, "\r\n" + DateTime.Now.ToString("dd-MMM hh:mm:ss") + sDt);
            }
        }

        public void RunService()
        {
            WriteLog("Init");
            WriteLog("sEmlProcessPath:" + sEmlProcessPath);
            WriteLog("sLogPath:" + sLogPath);
            UpdateAccounts();
            tm = new System.Windows.Forms.Timer();
            tm.Tick += new EventHandler(tm_Tick);


            // 10,000 ms, so one check every 10 seconds; a Windows Forms timer raises Tick through
            // the thread's message loop, which must be running.
            tm.Interval = 10000;
            tm.Start();
        }

        public class proStart
        {
            Thread newThread;
            processMail pMail;
            ThreadStart thStart;
            public proStart()
            {

            }
            /// <summary>
            /// Runs the account's mail work synchronously, so CheckSync waits for it. The catch
            /// logs exceptions escaping doProcess, such as one thrown by UpdateTime in its finally
            /// block.
            /// </summary>
            public void Run(string sEmailAutoId)
            {
                WriteLog("Thread Run for " + sEmailAutoId);
                try
                {
                    pMail = new processMail(sEmlProcessPath, sEmailAutoId);
                    pMail.doProcess();
                    WriteLog("Thread Start(1) for " + sEmailAutoId);
                }
                catch
                {
                    WriteLog("Error in starting thread :" + sEmailAutoId);
                }
            }
            public class processMail
            {
                string sPath;
                string sEmailAutoId;

                public processMail(string _sPath, string _sEmailAutoId)
                {
                    sPath = _sPath;
                    sEmailAutoId = _sEmailAutoId;
                }

                public void doProcess(object stateInfo)
                {
                    doProcess();
                }
                /// <summary>
                /// Sends the outbox before receiving the inbox; success records status 1, any
                /// exception 4, and the finally block always passes the result to UpdateTime.
                /// </summary>
                public void doProcess()
                {
                    WriteLog("Process Started" + sEmailAutoId);
                    int iStatus = 3;
                    try
                    {
                        WriteLog("Outbox Process Started" + sEmailAutoId);
                        ProcessOutBox pOutBox = new ProcessOutBox(sPath);
                        // A non-numeric id throws here, so the account is recorded with status 4.
                        pOutBox.DoProcess(Convert.ToInt32(sEmailAutoId), false);
                        WriteLog("Outbox Process Completed" + sEmailAutoId);
                        WriteLog("Inbox Process Started" + sEmailAutoId);
                        ProcessEML pEml = new ProcessEML(sPath);
                        pEml.ReceiveMails(sEmailAutoId);
                        pEml.DoProcess();
                        WriteLog("Inbox Process Completed" + sEmailAutoId);
                        iStatus = 1;
                    }
                    catch ( Exception exp)
                    {
                        iStatus = 4;
                        WriteLog("Error in Process : " + sEmailAutoId + "#" + exp.Message + exp.StackTrace);
                    }
                    finally
                    {
                        WriteLog("Process Completed" + sEmailAutoId);
                        EmailService.UpdateTime(sEmailAutoId, iStatus);
                    }
                }
            }
        }
        public static DataTable tblAccounts
        {
            get
            {
                if (_tblAcc == null)
                {
                    initTblAcc();
                }
                return _tblAcc;
            }
        }
        public static void initTblAcc()
        {
            _tblAcc = new DataTable("tblAccounts");
            // Other code addresses this column as emailAutoId; DataTable matches column names
            // without regard to case when only one fits.
            _tblAcc.Columns.Add("emailautoid", typeof(int));
            _tblAcc.Columns.Add("emailuserid");
            _tblAcc.Columns.Add("syncInterval", typeof(int));
            _tblAcc.Columns.Add("nextSyncTime", typeof(DateTime));
            _tblAcc.Columns.Add("cStatus", typeof(int));
            _tblAcc.Columns.Add("syncType", typeof(int));
        }
        /// <summary>
        /// Merges the account list from MailData into the table: existing rows keep nextSyncTime,
        /// syncType and cStatus, only empty ones get defaults, and accounts no longer listed are
        /// removed.
        /// </summary>
        public static void UpdateAccounts()
        {
            WriteLog("Updating Accounts");
            try
            {
                lock (tblAccounts.TableName)
                {

                    // Starts with 0 so the not-in list is never empty; with accounts 5 and 7 it
                    // becomes 0,5,7.
                    string sAccIds = "0";
                    DataTable tblUsersData = MailData.GetAccountUserList(); ;
                    foreach (DataRow dr in tblUsersData.Rows)
                    {
                        DataRow[] drs = tblAccounts.Select("emailAutoId=" + dr["emailAutoId"]);
                        DataRow drt;
                        if (drs.Length > 0)
                        {
                            drt = drs[0];
                        }
                        else
                        {
                            drt = tblAccounts.NewRow();
                            drt["emailAutoId"] = dr["emailAutoId"];
                            tblAccounts.Rows.Add(drt);
                        }
                        sAccIds = sAccIds + "," + drt["emailAutoId"].ToString();
                        drt["emailuserid"] = dr["emailuserid"];
                        drt["syncInterval"] = dr["DownloadInterval"];
                        if (drt["nextSyncTime"] == null || DBNull.Value.Equals(drt["nextSyncTime"]))
                        {
                            // A new account is first due one interval after loading, not at once;
                            // DownloadInterval 15 means 15 minutes later.
                            drt["nextSyncTime"] = DateTime.Now.AddMinutes(Convert.ToDouble(drt["syncInterval"]));
                        }
                        if (drt["syncType"] == null || DBNull.Value.Equals(drt["syncType"]))
                        {
                            drt["syncType"] = "1";
                        }
                        if (drt["cStatus"] == null || DBNull.Value.Equals(drt["cStatus"]))
                        {
                            drt["cStatus"] = 1;
                        }
                        drt.AcceptChanges();
                        tblAccounts.AcceptChanges();

                    }
                    // Each AcceptChanges removes the deleted row from the table, and the select
                    // repeats until no unlisted row remains.
                    DataRow[] drs2 = tblAccounts.Select("emailAutoId not in (" + sAccIds + ")");
                    while (drs2.Length > 0)
                    {
                        drs2[0].Delete();
                        tblAccounts.AcceptChanges();
                        drs2 = tblAccounts.Select("emailAutoId not in (" + sAccIds + ")");
                    }
                }

            }
            catch (Exception exp)
            {
                WriteLog("Error : " + exp.Message + exp.StackTrace);
            }
            WriteLog("Updating Complete");
        }
        void CheckSync()
        {
            WriteLog("Check Sync");
            DataTable tblDt = tblAccounts;
            {
                DateTime dt = DateTime.Now;
                bool bDataThreadStartFlag = false;
                // Select() returns an array snapshot, so rows that UpdateAccounts removes while an
                // account runs do not break the loop; the detached check skips them.
                foreach (DataRow dr in tblDt.Select())
                {
                    if (dr.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    // Due means the scheduled time is at or before now, so a row whose time
                    // passes while another account is still processing runs on a later check.
                    if (Convert.ToDateTime(dr["nextSyncTime"]) <= dt && dr["cStatus"].ToString() == "1")
                    {
                        WriteLog("Thread Run For " + dr["emailAutoId"].ToString());
                        // Marks the row in progress so it is not picked again until UpdateTime
                        // sets its status.
                        dr["cStatus"] = "2";
                        tblDt.AcceptChanges();
                        proStart pStart = new proStart();
                        pStart.Run(dr["emailAutoId"].ToString());
                        bDataThreadStartFlag = true;
                    }
                }
                if (bDataThreadStartFlag)
                {
                    bDataThreadStartFlag = false;
                }
            }
        }

        /// <summary>
        /// Expects a row for eAutoId to exist. CheckSync only runs rows with status 1 and
        /// UpdateAccounts keeps a non-empty status, so an account recorded with 4 is not scheduled
        /// again by the shown code.
        /// </summary>
        public static void UpdateTime(string eAutoId, int iStatus)
        {
            WriteLog("Updating Time For " + eAutoId);
            DataRow[] drs;
            DataRow dr;
            lock (tblAccounts.TableName + eAutoId)
            {
                drs = tblAccounts.Select("emailAutoId=" + eAutoId);
                dr = drs[0];
                dr["cStatus"] = iStatus;
                // Type 1 schedules from the finish time: finishing at 10:07 with interval 15 gives
                // 10:22.
                if (dr["syncType"].ToString() == "1")
                {
                    dr["nextSyncTime"] = DateTime.Now.AddMinutes(Convert.ToDouble(dr["syncInterval"]));
                }
                else if (dr["syncType"].ToString() == "2")
                {
                    // Type 2 keeps the old slot unless a whole interval has passed since it:
                    // scheduled 10:00, interval 15, finished 10:05 leaves 10:00, so it is due on
                    // the next check; finished 10:20 passes 10:15 and moves it to 10:22.
                    DateTime dtm = Convert.ToDateTime(dr["nextSyncTime"]);
                    DateTime ndDTm = dtm.AddMinutes(Convert.ToDouble(dr["syncInterval"]));
                    if (ndDTm < DateTime.Now)
                    {
                        dr["nextSyncTime"] = DateTime.Now.AddMinutes(2);
                    }
                }
                tblAccounts.AcceptChanges();
            }
            // Refreshes the account list after each run, so added or removed accounts take effect
            // between runs.
            UpdateAccounts();
            WriteLog("Updating Time Completed For " + eAutoId);
        }


        private void tm_Tick(object sender, EventArgs e)
        {
            // Stopping during CheckSync and restarting afterwards makes the next check come a full
            // interval after this one ends.
            tm.Stop();
            CheckSync();
            tm.Start();
            // A kill.kill file in the startup folder ends the application after the current check.
            string filePath = Path.Combine(Application.StartupPath, "kill.kill");
            if (File.Exists(filePath))
            {
                Application.Exit();
            }
        }
    }
}
