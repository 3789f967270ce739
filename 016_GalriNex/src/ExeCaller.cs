/*
 * Schedules mail runs for each account as separate child processes of the same executable, and
 * tracks them in an in-memory DataTable. CallMailProcesser loads the account list once through
 * UpdateAccounts. Only if that succeeds does it start a 30-second Windows Forms timer, whose ticks
 * drive the cycle. Each tick reaps finished or overdue children (CheckProcess), queues accounts
 * whose sync time has come (CheckSync), reaps again and launches queued accounts (RunProcessExe).
 * A row moves from idle (cStatus 1, RunExeID 0) to queued (RunExeID above 0), then to running
 * (cStatus 2 with a process id), and back to idle with a new nextSyncTime.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CalriMex.ProcessMail;

namespace GalriNex
{
    public class ExeCaller
    {
        /// <summary>
        /// Must be set before CallMailProcesser is called, because its folder is created from it
        /// and WriteLog appends to it.
        /// </summary>
        public string sLogPath;
        public string sStartupPath;
        /// <summary>
        /// Becomes true only when UpdateAccounts has merged the list without an exception;
        /// CallMailProcesser starts the timer only in that case.
        /// </summary>
        public bool AccountUpdated;        
        public ExeCaller()
        {            
            this.sStartupPath = Application.StartupPath;
            this.AccountUpdated = false;
        }

        /// <summary>
        /// Backing store for tblAccounts; initTblAcc builds it on first access.
        /// </summary>
        DataTable _tblAcc;

        public void CallMailProcesser()
        {
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(sLogPath)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(sLogPath));
            };

            WriteLog("Init");
            WriteLog("sEmlProcessPath:" + this.sStartupPath);
            WriteLog("sLogPath:" + this.sLogPath);
            UpdateAccounts();
            if (AccountUpdated)
            {
                // A Windows Forms timer raises Tick on the thread that runs the message loop, so
                // ticks never overlap and they need the hosting form's loop to fire. 30000 ms
                // gives one cycle every 30 seconds.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 30000;
                t.Tick += new EventHandler(t_Tick);
                t.Start();
            }            

        }
        void t_Tick(object sender, EventArgs e)
        {
            // Reaping first resets finished rows before anything new is queued. The second pass
            // repeats this just before launching, so the running count in RunProcessExe also drops
            // children that exited during CheckSync.
            CheckProcess();
            CheckSync();
            CheckProcess();
            RunProcessExe();
        }

        
        private void CheckSync()
        {
            WriteLog("Check Sync");
            DataTable oD = tblAccounts;
            DateTime dtNow = DateTime.Now;
            foreach (DataRow r in oD.Rows)
            {
                // A row is queued once nextSyncTime has come, and only while idle and unqueued.
                // Once queued, a later tick does not queue it again.
                if (Convert.ToDateTime(r["nextSyncTime"]) <= dtNow && r["cStatus"].ToString()=="1" && r["RunExeID"].ToString()=="0")
                {
                    WriteLog("Process Add For " + r["emailAutoId"].ToString());
                    // The queue position is one more than the largest RunExeID in the table, so
                    // rows get rising numbers in the order they become due. On an empty table
                    // Compute returns DBNull, whose text does not parse, so iMaxId stays 0 and the
                    // row gets 1. Example: RunExeID values 0, 3 and 0 give 4 to the next due row.
                    int iMaxId = 0;
                    try
                    {
                        object o = oD.Compute("max(RunExeID)", "");
                        int.TryParse(o.ToString(), out iMaxId);
                    }
                    catch { }
                    iMaxId++;
                    r["RunExeID"] = iMaxId;
                    oD.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Starts queued rows in RunExeID order while fewer than five children run. iRunning starts
        /// at the number of rows in status 2 and grows for every pending row, whether it was
        /// started or not, so the total is held at five. Example: with 3 running and 4 pending, the
        /// first two pending rows start and the other two wait for a later tick.
        /// </summary>
        private void RunProcessExe()
        {
            DataTable oD = tblAccounts;
            DataView dvD = oD.DefaultView;
            int iRunning=0;
            
            dvD.RowFilter = "cStatus=2";//running
            iRunning = dvD.Count;
            dvD.RowFilter = "RunExeID>0 and cStatus=1";//pending
            dvD.Sort = "RunExeID";
            foreach (DataRowView r in dvD)
            {
                if (iRunning < 5)
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    // The child is this same executable. Program sends the processemail argument
                    // to MailProcesser and passes the account id as the second argument.
                    p.StartInfo.FileName = Application.ExecutablePath;
                    p.StartInfo.Arguments = "processemail " + r["emailAutoId"].ToString()+ "  "+ r["syncInterval"].ToString(); ;
                    p.Start();                    
                    // The row records status 2 and the child's id so that CheckProcess can find
                    // it. Disposing the Process object right after releases only the handle; the
                    // child keeps running.
                    r["cStatus"] = 2;
                    r["ProcessId"] = p.Id;
                    WriteLog("Process Run For " + r["emailAutoId"].ToString() + " ID" + p.Id.ToString());
                    p.Dispose();
                }
                iRunning++;
            }
            tblAccounts.AcceptChanges();
        }

        /// <summary>
        /// Looks up each recorded child by id. A child still alive 10 minutes after its start time
        /// is killed, but its row is left as it is. Once GetProcessById or StartTime throws because
        /// the process is gone, the row goes back to idle: it is dequeued, its process id is
        /// cleared, and its next sync is set one syncInterval from now. Example: with syncInterval
        /// 15, the next sync is 15 minutes after the exit is found.
        /// </summary>
        private void CheckProcess()
        {
            WriteLog("Check Existing Running Process ");
            foreach (DataRow r in tblAccounts.Rows)
            {
                Boolean bNot=false;
                // The name ProcessId finds the ProcessID column because DataTable column lookup
                // falls back to a case-insensitive match. Rows whose id is 0 are skipped.
                if (r["ProcessId"] != null && !System.DBNull.Value.Equals(r["ProcessId"]))
                {
                    int iID=Convert.ToInt32(r["ProcessId"].ToString());
                    if(iID>0)
                    {
                        try
                        {
                            System.Diagnostics.Process p= System.Diagnostics.Process.GetProcessById(iID);
                            System.DateTime dtSt=p.StartTime;
                            if (dtSt.AddMinutes(10) < DateTime.Now)
                            {
                                WriteLog("Process Kill For ID" + iID.ToString());
                                p.Kill();
                            }

                        }
                        catch (Exception) { bNot = true; }
                        if (bNot)
                        {
                            WriteLog("Process Exited For ID" + iID.ToString());
                            r["ProcessId"] = 0;
                            r["cStatus"] = 1;
                            r["RunExeID"]=0;
                            r["nextSyncTime"] = DateTime.Now.AddMinutes(Convert.ToDouble(r["syncInterval"]));
                            tblAccounts.AcceptChanges();
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every method reads the table through this property, so the schema exists before first
        /// use.
        /// </summary>
        public DataTable tblAccounts { get { if (_tblAcc == null) { initTblAcc(); } return _tblAcc; } }
        public void initTblAcc()
        {
            _tblAcc = new DataTable("tblAccounts");
            _tblAcc.Columns.Add("emailautoid", typeof(int));
            _tblAcc.Columns.Add("emailuserid");
            _tblAcc.Columns.Add("syncInterval", typeof(int));
            _tblAcc.Columns.Add("nextSyncTime", typeof(DateTime));
            _tblAcc.Columns.Add("cStatus", typeof(int));
            _tblAcc.Columns.Add("syncType", typeof(int));
            _tblAcc.Columns.Add("RunExeID", typeof(int));
            _tblAcc.Columns.Add("ProcessID", typeof(int));
            _tblAcc.Columns.Add("ProcessStartTime", typeof(DateTime));
        }
        
       /// <summary>
       /// Merges the account list from MailData into tblAccounts. Existing rows keep their
       /// schedule, status and process fields and take only the new user id and interval. New rows
       /// get defaults: next sync one interval from now, status 1, not queued and no process. Rows
       /// whose id is no longer in the list are then deleted. Any exception is logged and leaves
       /// AccountUpdated unchanged.
       /// </summary>
       public void UpdateAccounts()
        {
            WriteLog("Updating Accounts");
            try
            {
                lock (tblAccounts.TableName)
                {
                    // cStar collects the ids seen and starts with 0, so the NOT IN list is never
                    // empty. Example: ids 1 and 5 give "0,1,5" and the filter "emailAutoId not in
                    // (0,1,5)".
                    string cStar = "0";
                    DataTable oTab = MailData.GetAccountUserList();
                    foreach (DataRow r in oTab.Rows)
                    {

                        DataRow[] ra = tblAccounts.Select("emailAutoId=" + r["emailAutoId"]);
                        DataRow dr;
                        if (ra.Length > 0)
                        {
                            dr = ra[0];
                        }
                        else
                        {
                            dr = tblAccounts.NewRow();
                            dr["emailAutoId"] = r["emailAutoId"];
                            tblAccounts.Rows.Add(dr);
                        }
                        cStar = cStar + "," + dr["emailAutoId"].ToString();
                        dr["emailuserid"] = r["emailuserid"];
                        dr["syncInterval"] = r["DownloadInterval"];
                        if (dr["nextSyncTime"] == null || System.DBNull.Value.Equals(dr["nextSyncTime"]))
                            dr["nextSyncTime"] = DateTime.Now.AddMinutes(Convert.ToDouble(dr["syncInterval"]));
                        if (dr["syncType"] == null || System.DBNull.Value.Equals(dr["syncType"]))
                            dr["syncType"] = 1;
                        if (dr["cStatus"] == null || System.DBNull.Value.Equals(dr["cStatus"]))
                            dr["cStatus"] = 1;//1-pending
                        if (dr["RunExeID"] == null || System.DBNull.Value.Equals(dr["RunExeID"]))
                            dr["RunExeID"] = 0;
                        if (dr["ProcessID"] == null || System.DBNull.Value.Equals(dr["ProcessID"]))
                            dr["ProcessID"] = 0;//not running.
                        
                        dr.AcceptChanges();
                        tblAccounts.AcceptChanges();

                    }
                    DataRow[] rAll = tblAccounts.Select("emailAutoId not in (" + cStar + ")");
                    // Delete followed by AcceptChanges removes the row from the table, so the
                    // select is repeated until no row outside the list is left.
                    while (rAll.Length > 0)
                    {
                        rAll[0].Delete();
                        tblAccounts.AcceptChanges();
                        rAll = tblAccounts.Select("emailAutoId not in (" + cStar + ")");
                    }                    
                    AccountUpdated = true;
                }
            }
            catch (Exception ex)
            {
                WriteLog("Error : " + ex.Message + ex.StackTrace);
            }

            WriteLog("Updating Complete");

        }
        /// <summary>
        /// Appends a line with a day, month and time stamp followed directly by the text. A failed
        /// append, for example while another process holds the file, is retried once after 200 ms
        /// and then dropped without notice.
        /// </summary>
        public void WriteLog(string sDt)
        {
            try
            {
                System.IO.File.AppendAllText(sLogPath, "\r\n" + DateTime.Now.ToString("dd-MMM HH:mm:ss") + sDt);
            }
            catch
            {
                try
                {
                    System.Threading.Thread.Sleep(200);
                    System.IO.File.AppendAllText(sLogPath, "\r\n" + DateTime.Now.ToString("dd-MMM HH:mm:ss") + sDt);
                }
                catch { }
            }
        }
    }

    /// <summary>
    /// Runs in a child process for the account in emailAutoId, which must be set before DoProcess
    /// is called.
    /// </summary>
    public class MailProcesser
        {
        public int iStatus=1;
        public string emailAutoId;
        string sLogPath;
        string sPath;

        public void WriteLog(string sDt)
        {
            try
            {
                System.IO.File.AppendAllText(sLogPath, "\r\n" + DateTime.Now.ToString("dd-MMM hh:mm:ss") + sDt);
            }
            catch
            {
                try
                {
                    System.Threading.Thread.Sleep(200);
                    System.IO.File.AppendAllText(sLogPath, "\r\n" + DateTime.Now.ToString("dd-MMM hh:mm:ss") + sDt);
                }
                catch { }
            }
        }
        public void DoProcess()
        {
            // Writes to the same daily service log as the scheduler; the file name carries the
            // current date as ddMMyy.
            sLogPath = System.IO.Path.Combine(Application.StartupPath, @"MailManager\logs\serviceemaillog" + DateTime.Now.ToString("ddMMyy") + ".txt");
            sPath = Application.StartupPath;
            string test = emailAutoId;
            WriteLog("Process Started" + test);
            ProcessOutBox oOut;
            ProcessEML oP;
            try
            {
                // Outgoing mail for the account is sent first, then incoming mail is fetched and
                // processed. The id must parse as an int; if it does not, Convert throws, the
                // error is logged and the inbox step is skipped.
                WriteLog("Outbox Process Started" + test);
                oOut = new ProcessOutBox(sPath);
                oOut.DoProcess(Convert.ToInt32(test),false);
                WriteLog("Outbox Process Completed" + test);
                WriteLog("Inbox Process Started" + test);
                oP = new ProcessEML(sPath);
                oP.ReceiveMails(test);
                oP.DoProcess();
                WriteLog("Inbox Process Completed" + test);
                
            }
            catch (Exception ex)
            {
                WriteLog("Error in Process : " + test+"#" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // The completion line is written whether or not an error occurred.
                WriteLog("Process Completed" + test);
                
            }

        }

    }
}
