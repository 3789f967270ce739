/*
 * Wraps the Enterprise Library dataset, non-query, scalar and reader calls in a retry loop. A
 * command is repeated only when its exception message reports a deadlock, with a wait of
 * delayTimeMili between attempts, and the loop gives up after delayCount attempts. Any other
 * exception ends the loop at once: ExecuteNonQuery rethrows it, while the other three methods
 * return null. Failures are appended by WriteLog to a text file under the site's logfile folder.
 * After the loop, each method passes the elapsed time and command text to
 * dataConnSQL.WriteProcessLog, unless ExecuteNonQuery has rethrown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Threading;

namespace CalriMex
{
    public static class PrideDorDb
    {
        /// <summary>
        /// Maximum attempts per command, counting the first. It is public and static, so a change
        /// applies to every caller in the process. With 15 attempts and a 2000 ms wait, a command
        /// that deadlocks every time sleeps about 30 seconds before giving up, because the wait
        /// also follows the last attempt.
        /// </summary>
        public static int delayCount = 15;
        public static int delayTimeMili = 2000;
        /// <summary>
        /// Prefixes a local timestamp and appends the line to ~/logfile/errfile1.txt, but only
        /// inside a web request and only when that folder already exists; the folder is never
        /// created. I/O errors are swallowed so logging cannot replace the database exception being
        /// handled.
        /// </summary>
        public static void WriteLog(String sValue)
        {
            try
            {
                sValue = DateTime.Now.ToString() + " - " + sValue;
                if (HttpContext.Current != null)
                {
                    if (Directory.Exists(HttpContext.Current.Server.MapPath("~/logfile")))
                    {
                        File.AppendAllText(HttpContext.Current.Server.MapPath("~/logfile/errfile1.txt"), sValue + "\r\n");
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        public static DataSet ExecuteDataSet(Database Db, DbCommand cmd)
        {
            DataSet ds = null;
            bool _try = true;
            // One stopwatch spans all attempts. It is not stopped when an attempt throws, and
            // Start on a running stopwatch has no effect, so the logged time includes failed
            // attempts and the sleeps between them.
            var stopwatch = new Stopwatch();
            int iCount = 0;
            while (_try && iCount < delayCount)
            {
                iCount++;
                try
                {
                    stopwatch.Start();
                    ds = Db.ExecuteDataSet(cmd);
                    stopwatch.Stop();
                    _try = false;
                }
                catch (Exception ex)
                {
                    // Clearing the flag first makes any error final; only the deadlock test below
                    // turns retrying back on.
                    _try = false;
                    WriteLog(cmd.CommandText + "\r\n" + ex.Message + ex.StackTrace);
                    // A deadlock is recognised by this English phrase in the lowercased message,
                    // not by an error number.
                    if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                    {
                        _try = true;
                        System.Threading.Thread.Sleep(delayTimeMili);
                    }
                }
            }
            // Also reached when every attempt failed, in which case null is returned.
            CalriMex.CommFunctions.dataConnSQL dtcon = new CommFunctions.dataConnSQL();
            dtcon.WriteProcessLog("", stopwatch.Elapsed, cmd.CommandText, "", "");

            return ds;
        }

        public static int ExecuteNonQuery(Database Db, DbCommand cmd)
        {
            int ds = 0;
            bool _try = true;
            var stopwatch = new Stopwatch();
            int iCount = 0;
            while (_try && iCount < delayCount)
            {
                iCount++;
                try
                {
                                       stopwatch.Start();
                    ds = Db.ExecuteNonQuery(cmd);
                    stopwatch.Stop();
                    _try = false;
                }
                catch (Exception ex)
                {
                    _try = false;
                    WriteLog(cmd.CommandText + "\r\n" + cmd.CommandText + "\r\n" + ex.Message + ex.StackTrace);
                    // Unlike the other wrappers, a non-deadlock error is rethrown here, so the
                    // caller sees it and the process log below is skipped.
                    if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                    {
                        _try = true;
                        System.Threading.Thread.Sleep(delayTimeMili);
                    }
                    else
                        throw ex;
                                      }
            }
            // Reached after success, or with 0 returned once repeated deadlocks use up the
            // attempts.
            CalriMex.CommFunctions.dataConnSQL dtcon = new CommFunctions.dataConnSQL();
            dtcon.WriteProcessLog("", stopwatch.Elapsed, cmd.CommandText, "", "");

            return ds;
        }

        /// <summary>
        /// A null result can mean either that the query produced no value or that it failed and was
        /// logged.
        /// </summary>
        public static object ExecuteScalar(Database Db, DbCommand cmd)
        {
            object ds = null;
            bool _try = true;
            var stopwatch = new Stopwatch();
            int iCount = 0;
            while (_try && iCount < delayCount)
            {
                iCount++;
                try
                {
                                      stopwatch.Start();
                    ds = Db.ExecuteScalar(cmd);
                    stopwatch.Stop();
                    _try = false;
                }
                catch (Exception ex)
                {
                    _try = false;
                    WriteLog(cmd.CommandText + "\r\n" + ex.Message + ex.StackTrace);
                    if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                    {
                        _try = true;
                                              System.Threading.Thread.Sleep(delayTimeMili);
                    }
                }
            }
            CalriMex.CommFunctions.dataConnSQL dtcon = new CommFunctions.dataConnSQL();
            dtcon.WriteProcessLog("", stopwatch.Elapsed, cmd.CommandText, "", "");

            return ds;
        }

        /// <summary>
        /// The reader comes back open, so the caller is responsible for disposing it; after a
        /// failure null is returned instead.
        /// </summary>
        public static IDataReader ExecuteReader(Database Db, DbCommand cmd)
        {
            IDataReader ds = null;
            bool _try = true;
            var stopwatch = new Stopwatch();
            int iCount = 0;
            while (_try && iCount < delayCount)
            {
                iCount++;
                try
                {
                    stopwatch.Start();
                    ds = Db.ExecuteReader(cmd);
                    stopwatch.Stop();
                    _try = false;
                }
                catch (Exception ex)
                {
                    _try = false;
                    WriteLog(cmd.CommandText + "\r\n" + ex.Message + ex.StackTrace);
                    if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                    {
                        _try = true;
                        System.Threading.Thread.Sleep(delayTimeMili);
                    }
                }
            }
            CalriMex.CommFunctions.dataConnSQL dtcon = new CommFunctions.dataConnSQL();
            dtcon.WriteProcessLog("", stopwatch.Elapsed, cmd.CommandText, "", "");

            return ds;
        }
    }
}
