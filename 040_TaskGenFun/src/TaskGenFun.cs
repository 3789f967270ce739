/*
 * Wraps calls to the stored procedures usp_tsk_Task and usp_tsk_report and turns their results
 * into DataTables for task lists and login reports. Each query method gets its own Database object
 * from CalriMex.Function.Function().GetDatabaseConnection using the static TaskDbId, picks a query
 * with @QryTyp, and returns the first result table, or null when the procedure returns no result
 * sets. InTaskLogin hands its whole DataSet to get_InTaskLoginProperNew, which builds report rows
 * from the supplied users and from per-user, per-IP login events. InTaskLoginidUsername adds a
 * bool column that flags users found in a second table. WriteLog appends lines to a text file and
 * swallows any failure.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System;
using System.IO;

namespace TaskGenFun
{

    public class TaskGenFun
    {
        /// <summary>
        /// Public, static and writable, and every query method reads it when it opens its
        /// connection, so changing it redirects all later calls from every instance.
        /// </summary>
        public static int TaskDbId = 14;
        public string Log2WritePath = "";

        public TaskGenFun()
        {

        }

        public DataTable PendingTask()
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 4);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }

        public DataTable InProcessTaskDetail(int TaskID)
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 5);
            db.AddInParameter(cmd, "@TaskID", DbType.Int32, TaskID);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// Returns the users for the date range from usp_tsk_report query 17, with an added "chk"
        /// column set to true for each user whose userid also appears in tblmisslog. tblmisslog
        /// must be non-null and have a "userid" column.
        /// </summary>
        public DataTable InTaskLoginidUsername(string dtfrom1, string dtto1, DataTable tblmisslog)
        {
            // The ids are joined with "~" and then wrapped in "~" on both ends. For example, ids 7
            // and 12 give "~7~12~".
            string ignoreuserids = "";
            if (tblmisslog.Rows.Count > 0)
            {
                for (int l = 0; l < tblmisslog.Rows.Count; l++)
                {
                    if (ignoreuserids.Trim() == "")
                    {
                        ignoreuserids = tblmisslog.Rows[l]["userid"].ToString();
                    }
                    else
                    {
                        ignoreuserids = ignoreuserids + "~" + tblmisslog.Rows[l]["userid"].ToString();
                    }
                }

                ignoreuserids = "~" + ignoreuserids + "~";
            }

            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_report");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 17);
            db.AddInParameter(cmd, "@dtfrom1", DbType.String, dtfrom1);
            db.AddInParameter(cmd, "@dtto1", DbType.String, dtto1);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                DataTable DB = objDs.Tables[0];
                DB.Columns.Add("chk", typeof(bool));

                bool chk = false;
                for (int k = 0; k < DB.Rows.Count; k++)
                {
                    // With an empty tblmisslog the list stays blank, chk keeps its initial false,
                    // and every row is stored as false.
                    if (ignoreuserids.Trim() != "")
                    {
                        // Searching for "~id~" rather than the bare id makes the match exact. For
                        // "~7~12~", id 1 looks for "~1~" and is not found, while id 12 finds
                        // "~12~".
                        if (ignoreuserids.IndexOf("~" + DB.Rows[k]["userid"].ToString() + "~") != -1)
                        {
                            chk = true;
                        }
                        else
                        {
                            chk = false;
                        }
                    }
                    DB.Rows[k]["chk"] = chk;
                    // Commits the chk edit so the returned rows carry no pending changes.
                    DB.AcceptChanges();
                }

                return DB;
            }
            return null;
        }

        /// <summary>
        /// Returns the first column of the first row from query 18. It returns an empty string when
        /// there is no table or no row.
        /// </summary>
        public string getUsernamefromuserid(string UserID)
        {
            string rstr = "";
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_report");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 18);
            db.AddInParameter(cmd, "@UserID", DbType.String, UserID);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                DataTable DB = objDs.Tables[0];
                if (DB.Rows.Count > 0)
                {
                    rstr = DB.Rows[0][0].ToString();
                }
            }
            return rstr;
        }

        /// <summary>
        /// get_InTaskLoginProperNew reads Tables[0] to Tables[2], so query 15 is expected to return
        /// at least three result sets. The check below only guarantees one.
        /// </summary>
        public DataTable InTaskLogin(string dtfrom1, string dtto1, string demodata, DataTable dtMiss)
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_report");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 15);
            db.AddInParameter(cmd, "@dtfrom1", DbType.String, dtfrom1);
            db.AddInParameter(cmd, "@dtto1", DbType.String, dtto1);
            db.AddInParameter(cmd, "@demodata", DbType.String, demodata);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                DataTable rst = get_InTaskLoginProperNew(objDs, dtMiss);
                return rst;
            }
            return null;
        }

        /// <summary>
        /// Query 4 here is on usp_tsk_report, not on usp_tsk_Task as in PendingTask, so the two
        /// calls are unrelated.
        /// </summary>
        public DataTable Getfirmnameadd()
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_report");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 4);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }

        public DataTable InTaskLastLogin(string userid, string ipaddress, string dttoday)
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_report");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 1);
            db.AddInParameter(cmd, "@ipaddress", DbType.String, ipaddress);
            db.AddInParameter(cmd, "@UserID", DbType.String, userid);
            db.AddInParameter(cmd, "@dtfrom1", DbType.String, dttoday);
            DataSet objDs = db.ExecuteDataSet(cmd);

            if (objDs.Tables.Count > 0)
            {
                DataTable rst = objDs.Tables[0];
                return rst;
            }
            return null;
        }

        /// <summary>
        /// Like InTaskLastLogin but with query 3 and no IP address parameter.
        /// </summary>
        public DataTable InTaskLastLoginUser(string userid, string dttoday)
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_report");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 3);
            db.AddInParameter(cmd, "@UserID", DbType.String, userid);
            db.AddInParameter(cmd, "@dtfrom1", DbType.String, dttoday);
            DataSet objDs = db.ExecuteDataSet(cmd);

            if (objDs.Tables.Count > 0)
            {
                DataTable rst = objDs.Tables[0];
                return rst;
            }
            return null;
        }

        /// <summary>
        /// Tables[0] serves as the output table: rows are appended to it and it is returned.
        /// Tables[1] holds events with byip, userid, stime, etype and edate. Tables[2] maps userid
        /// to username. Each distinct byip/userid pair of events is walked in edate order and
        /// paired into login and logout rows.
        /// </summary>
        private DataTable get_InTaskLoginProper(DataSet ds)
        {
            DataTable rtn = ds.Tables[0];
            DataTable DB = ds.Tables[1];

            DataTable DB3 = ds.Tables[2];
            DataView view = DB3.DefaultView;

            DataView view2 = DB.DefaultView;

            DataTable userIpPairs;
            // ToTable with distinct true gives one row per byip/userid combination found in the
            // events.
            userIpPairs = view2.ToTable(true, "byip", "userid");

            DataView view3 = userIpPairs.DefaultView;

            int j;
            int k;
            int id = 0;
            string userId = "";
            string ttyip = "";
            string logoutTime = "";
            string ci;

            DataRow rr;

            for (j = 0; j < view3.Count; j++)
            {
                userId = view3[j]["userid"].ToString();
                ttyip = view3[j]["byip"].ToString();
                // Marks the session "server" when IsPrivateIP reports true for the address,
                // otherwise "web".
                ci = (CalriMex.Licence.Licence.IsPrivateIP(ttyip) ? "server" : "web");

                // userid is inserted unquoted, so the filter expects a numeric id, while byip is
                // compared as a quoted string.
                view.RowFilter = "userid=" + userId;
                view2.RowFilter = "userid=" + userId + " and byip = '" + view3[j]["byip"].ToString() + "'";

                view2.Sort = "edate";

                for (k = 0; k < view2.Count; k++)
                {
                    id = id + 1;

                    rr = rtn.NewRow();

                    rr["srno"] = id.ToString();

                    rr["ipaddress"] = ttyip;

                    // Takes the username from the names table, or leaves loginid empty when the
                    // user is absent there.
                    if (view.Count > 0)
                    {
                        rr["loginid"] = view[0]["username"].ToString();
                    }
                    else
                    {
                        rr["loginid"] = "";
                    }

                    rr["rmode"] = ci;

                    rr["staus"] = "active";

                    rr["loginM"] = view2[k]["stime"].ToString();

                    rr["userid"] = userId;

                    logoutTime = "";
                    // Each event opens a row. If the next event is also a login, this row is
                    // marked "Not properly logout" and the next event opens its own row. Otherwise
                    // the next event's stime becomes the logout time and k skips past it. For
                    // example, login, login, logout gives two rows, the first "Not properly
                    // logout" and the second with the logout time. A final unpaired event gets an
                    // empty logout.
                    if (k < view2.Count - 1)
                    {
                        if (view2[k + 1]["etype"].ToString() == "login")
                        {
                            logoutTime = "Not properly logout";
                        }
                        else
                        {
                            logoutTime = view2[k + 1]["stime"].ToString();
                            k = k + 1;
                        }
                    }

                    rr["logoutM"] = logoutTime;
                    rr["vc"] = "View";

                    rtn.Rows.Add(rr);
                }
            }

            return rtn;
        }

        /// <summary>
        /// Adds one row for each dtMiss user first, then one summary row per distinct byip/userid
        /// pair. Serial numbers run across both parts, so with three dtMiss rows the first pair
        /// gets srno 4.
        /// </summary>
        private DataTable get_InTaskLoginProperNew(DataSet ds, DataTable dtMiss)
        {
            DataTable rtn = ds.Tables[0];
            DataTable DB = ds.Tables[1];

            DataTable DB3 = ds.Tables[2];
            DataView view3 = DB3.DefaultView;

            DataView view2 = DB.DefaultView;
            DataTable userIpPairs;
            userIpPairs = view2.ToTable(true, "byip", "userid");
            DataView view = userIpPairs.DefaultView;

            int j;
            int k;
            int id = 0;
            string userId = "";
            string ttyip = "";
            string logoutTime = "";
            string ci;

            // This sets Sort on the caller's own table's DefaultView, and that sort stays after
            // the method returns. dtMiss must be non-null and have username and userid columns.
            DataView dMiss = dtMiss.DefaultView;
            dMiss.Sort = "username";

            DataRow rr;

            // These rows set only srno, loginid, userid and vc. The IP, mode, status and times are
            // left unset.
            for (j = 0; j < dMiss.Count; j++)
            {
                id = id + 1;
                rr = rtn.NewRow();

                rr["srno"] = id.ToString();
                rr["loginid"] = dMiss[j]["username"].ToString();
                rr["userid"] = dMiss[j]["userid"].ToString();
                rr["vc"] = "View";
                rtn.Rows.Add(rr);
            }

            for (j = 0; j < view.Count; j++)
            {
                userId = view[j]["userid"].ToString();
                ttyip = view[j]["byip"].ToString();
                ci = (CalriMex.Licence.Licence.IsPrivateIP(ttyip) ? "server" : "web");

                view3.RowFilter = "userid=" + userId;
                view2.RowFilter = "userid=" + userId + " and byip = '" + view[j]["byip"].ToString() + "'";
                view2.Sort = "edate";

                // Each pair was taken from Tables[1] itself, so the filtered view has at least one
                // row and view2[0] exists. It is the earliest event by edate.
                k = 0;

                id = id + 1;

                string username = (view3.Count > 0 ? view3[0]["username"].ToString() : "");
                string logintime = view2[k]["stime"].ToString();

                logoutTime = "";
                // The logout time is the last event's stime, but only when there are two or more
                // events and the last one is not a login. For example, login 09:00 then logout
                // 17:00 gives 17:00. Login, logout, login gives an empty logout. A single event
                // also gives an empty logout.
                int ic = view2.Count - 1;
                if (ic > 0)
                {
                    if (view2[ic]["etype"].ToString() == "login")
                    {
                        logoutTime = "";
                    }
                    else
                    {
                        logoutTime = view2[ic]["stime"].ToString();
                    }
                }

                rr = rtn.NewRow();

                rr["srno"] = id.ToString();
                rr["ipaddress"] = ttyip;
                rr["loginid"] = username;
                rr["rmode"] = ci;
                rr["staus"] = "active";
                rr["loginM"] = logintime;
                rr["userid"] = userId;
                rr["logoutM"] = logoutTime;

                rr["vc"] = "View";
                rtn.Rows.Add(rr);
            }
            return rtn;
        }

        /// <summary>
        /// All values, including the dates and login times, are sent to query 16 as strings, so
        /// their format must match what the procedure parses.
        /// </summary>
        public DataTable InTaskLoginDetail(String dtfrom, String dtto, String dtfrom1, String dtto1, string UserID, string demodata, string loginM, string loginM1)
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_report");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 16);

            db.AddInParameter(cmd, "@dtfrom", DbType.String, dtfrom);
            db.AddInParameter(cmd, "@dtto", DbType.String, dtto);

            db.AddInParameter(cmd, "@dtfrom1", DbType.String, dtfrom1);
            db.AddInParameter(cmd, "@dtto1", DbType.String, dtto1);

            db.AddInParameter(cmd, "@UserID", DbType.String, UserID);

            db.AddInParameter(cmd, "@demodata", DbType.String, demodata);

            db.AddInParameter(cmd, "@loginM", DbType.String, loginM);
            db.AddInParameter(cmd, "@loginM1", DbType.String, loginM1);

            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }

        public DataTable InProcessTask()
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 5);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// Returns the first table of usp_tsk_Task query 6, or null.
        /// </summary>
        public DataTable ClientHoldTask()
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 6);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// Returns the first table of usp_tsk_Task query 7, or null.
        /// </summary>
        public DataTable CompletedTask()
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 7);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }
        /// <summary>
        /// Returns the first table of usp_tsk_Task query 8, or null.
        /// </summary>
        public DataTable TrashedTask()
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 8);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// Returns the first table of usp_tsk_Task query 9, or null.
        /// </summary>
        public DataTable AllocationTaskSummery()
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 9);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// Returns the first table of usp_tsk_Task query 10, or null.
        /// </summary>
        public DataTable TaskStatusSummery()
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 10);
            DataSet objDs = db.ExecuteDataSet(cmd);
            if (objDs.Tables.Count > 0)
            {
                return objDs.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole DataSet from query 14 without checking its table count, so callers
        /// receive every result set and must handle zero tables themselves.
        /// </summary>
        public DataSet TaskDetail(int TaskID)
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(TaskDbId, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tsk_Task");
            db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 14);
            db.AddInParameter(cmd, "@TaskID", DbType.Int32, TaskID);
            DataSet objDs = db.ExecuteDataSet(cmd);
            return objDs;
        }

        #region log writing

        /// <summary>
        /// Appends sValue as one line and does nothing when the path is blank. A null path makes
        /// Trim throw, and that exception is swallowed like every other error, so the caller never
        /// learns of a failed write.
        /// </summary>
        public void WriteLog(string sLogPath, string sValue, bool ShowTime)
        {
            StreamWriter streamWritter;

            try
            {
                if (sLogPath.Trim() == "")
                {
                    return;
                }
                // The timestamp uses hh, a 12-hour clock with no AM/PM marker, followed by three
                // spaces before the text.
                sValue = (ShowTime == false ? "" : DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss") + "   ") + sValue;
                // Passing true opens the file in append mode, creating it if it does not exist.
                streamWritter = new StreamWriter(sLogPath, true);
                streamWritter.WriteLine(sValue);
                streamWritter.Close();

            }
            catch (Exception)
            {
            }

        }
        #endregion



    }

}
