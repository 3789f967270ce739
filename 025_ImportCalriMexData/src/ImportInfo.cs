/*
 * Shared static state and helpers for one import run. SetInfo must run first: it stores the run
 * settings, opens the two SQL connections and creates tblImportLog, which InsertInLog and
 * RemoveFromLog need, and sets the log path that WriteLog writes to. During the run, imported
 * codes are recorded in tblImportLog and in two quoted lists. Exceptions go into sErrorLog, and
 * rows that failed to update are grouped per table in dtErr. WriteUpdationError later writes those
 * rows to the log file. WriteLog sets isErrorOccure whenever the logged text contains "error" in
 * any letter case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using CalriMex.CommFunctions;
using System.IO;
using System.ComponentModel;
using System.Data;
using CalriMex;

namespace ImportCalriMexData
{
    internal static class ImportInfo
    {
        public static string sSoftwareOldPath;
        public static string sLogPath;
        public static int iSoftwareId;
        public static sSoftwares sSoftType;
        public static BackgroundWorker bgWorker;
        public static int iSoftwareYear;
        public static string sSoftwareYear;
        public static SqlConnection sqlConCalriMex;
        public static SqlConnection sqlConSoftware;

        /// <summary>
        /// Holds one row per imported record, pairing the code read on import with the code it was
        /// saved under.
        /// </summary>
        public static DataTable tblImportLog;
        public static DataTable tblPmNam;
        /// <summary>
        /// Quoted, comma-separated code lists that InsertInLog builds up, each led by an empty
        /// quoted value.
        /// </summary>
        public static string sPartyNewList = "";
        public static string sPartyOldList = "";
        public static StringBuilder sErrorLog;
        public static bool isErrorOccure = false;

        /// <summary>
        /// Keyed 0, 1, 2, … in the order tables are added by SetErrorTrack; WriteUpdationError
        /// reads the keys back by counting up from 0.
        /// </summary>
        public static Dictionary<int, DataRow[]> dtErr = new Dictionary<int, DataRow[]>();


        /// <summary>
        /// A table is added only when it has row errors, so clean tables take no key. For example,
        /// two failing tables get keys 0 and 1.
        /// </summary>
        public static void SetErrorTrack(DataTable dTbl)
        {

            int k = dtErr.Count;

            if (dTbl.HasErrors)
            {
                dtErr.Add(k, dTbl.GetErrors());
            }
        }

        public static bool isErrorOccured = false;

        /// <summary>
        /// Logs, for each tracked table, its name and then each failed row's values and RowError.
        /// Taking the name from dr[0] relies on GetErrors returning at least one row, which holds
        /// because only tables with errors are stored.
        /// </summary>
        public static void WriteUpdationError()
        {
            if (dtErr == null) return;

            if (DBNull.Value.Equals(dtErr)) return;

            bool bPrevError = isErrorOccure;

            try
            {
                if (dtErr.Count > 0)
                {

                    WriteLog("Error in Data Base Updation are Following", false);
                    for (int i = 0; i < dtErr.Count; i++)
                    {
                        if (dtErr[i] != null)
                        {
                            DataRow[] dr = dtErr[i];
                            {
                                WriteLog("Error in Table " + dr[0].Table.TableName.ToString() + " in Following Row :", false);
                                for (int j = 0; j < dr.Length; j++)
                                {
                                    WriteArray(dr[j].ItemArray);
                                    WriteLog(dr[j].RowError, false);
                                }

                            }
                        }
                    }
                }
                else
                {
                    // The text holds the word "Error", so WriteLog sets isErrorOccure here; the
                    // earlier value is restored in finally when there were no row errors.
                    WriteLog("Data Updated Successfully without no Updation Error", false);
                }


            }
            catch (Exception)
            {

            }
            finally
            {
                // This text also contains "Error" and sets the flag, so the restore on the next
                // line must follow it. When row errors were found, the flag stays set.
                WriteLog("Errors Reporting Ended", false);
                if (dtErr.Count == 0) isErrorOccure = bPrevError;
            }

        }

        /// <summary>
        /// Class variarable are initialising
        /// </summary>
        /// <param name="ssSoftwareOldPath">Old Software Path </param>
        /// <param name="ssLogPath">Import Log Path</param>
        /// <param name="iiSoftwareId">Software Id </param>
        /// <param name="ssSoftType">Software Type Enum </param>
        /// <param name="iiSoftwareYear">Software Year Number </param>
        /// <param name="ssSoftwareYear">Software Year String</param>
        /// <param name="bbgWorker">Background Worker</param>
        public static bool SetInfo(string ssSoftwareOldPath, string ssLogPath, int iiSoftwareId, sSoftwares ssSoftType, int iiSoftwareYear, string ssSoftwareYear, BackgroundWorker bbgWorker)
        {
            // Every call overwrites the run settings. The CalriMex connection is created only on
            // the first call and then reused, while the software connection is replaced on each
            // call.
            sSoftwareOldPath = ssSoftwareOldPath;
            sLogPath = ssLogPath;
            iSoftwareId = iiSoftwareId;
            sSoftType = ssSoftType;
            iSoftwareYear = iiSoftwareYear;
            sSoftwareYear = ssSoftwareYear;
            bgWorker = bbgWorker;
            GetSqlOffice();
            GetSqlSoftware();
            // Replaces the log table, so codes recorded by an earlier run are dropped.
            CreateLogTable();
         
            // Returns false only when the software connection string is blank; the CalriMex
            // connection is not checked here.
            if (sqlConSoftware.ConnectionString.Trim().Equals(""))
            {
                ReportProgress(1, "Software SQL Connection Not Available");
                WriteLog("Software SQL Connection Not Available", false);
                return false;
            }

            return true;
        }

        private static void CreateLogTable()
        {
            tblImportLog = new DataTable("TblImportLog");
            tblImportLog.Columns.Add("sCodeForImport", typeof(string));
            tblImportLog.Columns.Add("sCodeForSave", typeof(string));
        }

        private static string EscapeQuote(string sValue)
        {
            // Doubling single quotes keeps a code such as O'Neil intact inside the quoted lists
            // and in RowFilter expressions.
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        public static void InsertInLog(string ImportCode,string SaveCode)
        {
           // The empty quoted value stands in for the first entry, so each new code can always be
           // appended with a leading comma.
           if (sPartyNewList.Trim().Equals("")) sPartyNewList = "''";
           
           if(sPartyOldList.Trim().Equals("")) sPartyOldList="''";

           DataRow dr = tblImportLog.NewRow();
           dr["sCodeForImport"] = ImportCode;
           dr["sCodeForSave"] = SaveCode;

           // For example, the first call with ImportCode "A1" and SaveCode "B'1" gives
           // sPartyNewList = "'','B''1'" and sPartyOldList = "'','A1'".
           sPartyNewList = sPartyNewList + ",'" + EscapeQuote(SaveCode) + "'";
           sPartyOldList = sPartyOldList + ",'" + EscapeQuote(ImportCode) + "'";
           
           tblImportLog.Rows.Add(dr);

        }

        /// <summary>
        /// Creates the error buffer on first use and appends a block holding the code, the
        /// exception message and the stack trace, ended by a dashed line. It also sets
        /// isErrorOccure.
        /// </summary>
        public static void ReportError(string sImportCode,Exception errDesc)
        {
            if (sErrorLog == null)
            {
                sErrorLog = new StringBuilder();
            }
            isErrorOccure = true;
            sErrorLog.AppendLine("Error in Import Code :" + sImportCode);
            sErrorLog.AppendLine(errDesc.Message);
            sErrorLog.AppendLine(errDesc.StackTrace);
            sErrorLog.AppendLine("--------------------------------------");
        }
        
        /// <summary>
        /// Removes every log row for the code, but leaves the code in sPartyNewList and
        /// sPartyOldList.
        /// </summary>
        public static void RemoveFromLog(string ImportCode)
        {
            
               DataView dv = tblImportLog.DefaultView;
               dv.RowFilter = "sCodeForImport='" + EscapeQuote(ImportCode) + "'";
               // Deleted rows drop out of the filtered view, so deleting index 0 again and again
               // empties it. The filter stays set on DefaultView afterwards.
               while (dv.Count > 0)
               {
                   dv.Delete(0);
               }
            
        }

        /// <summary>
        /// Binds the insert, update and delete commands that exist to the transaction, so a later
        /// adapter Update runs inside it. SelectCommand is not touched.
        /// </summary>
        public static void AssignTransaction(SqlDataAdapter da,SqlTransaction sqTr)
        {
            if (da != null && sqTr != null && !DBNull.Value.Equals(da) && !DBNull.Value.Equals(sqTr))
            {
                if (da.InsertCommand != null && !DBNull.Value.Equals(da.InsertCommand))
                {
                    da.InsertCommand.Transaction = sqTr;
                    // CommandTimeout is in seconds, so int.MaxValue keeps long imports from timing
                    // out.
                    da.InsertCommand.CommandTimeout = int.MaxValue;

                }
                if (da.UpdateCommand != null && !DBNull.Value.Equals(da.UpdateCommand))
                {
                    da.UpdateCommand.Transaction = sqTr;
                    da.UpdateCommand.CommandTimeout = int.MaxValue;
                }
                if (da.DeleteCommand != null && !DBNull.Value.Equals(da.DeleteCommand))
                {
                    da.DeleteCommand.Transaction = sqTr;
                    da.DeleteCommand.CommandTimeout = int.MaxValue;
                }

                // Failed rows get a RowError instead of throwing, and SetErrorTrack collects them
                // from the table afterwards.
                da.ContinueUpdateOnError = true;
            }
        }

        private static void GetSqlOffice()
        {
            if (sqlConCalriMex == null)
            {
                sqlConCalriMex = ImportCommonFunctions.GetSQLConnection((int)sSoftwares.All, 0);
            }
        }


        private static void GetSqlSoftware()
        {
            // CompuCount_Plus uses the CompuAcc connection and CompuClinic uses the CompuHotel
            // connection. Other IDs use their own connection for the given year.
            int softId = iSoftwareId;
            if (iSoftwareId == (int)sSoftwares.CompuCount_Plus)
            {
                softId = (int)sSoftwares.CompuAcc;
            }
            if (iSoftwareId == (int)sSoftwares.CompuClinic)
            {
                softId = (int)sSoftwares.CompuHotel;
            }
            sqlConSoftware = ImportCommonFunctions.GetSQLConnection(softId, iSoftwareYear);
        }


        /// <summary>
        /// Report Data to Background Worker Process
        /// </summary>
        /// <param name="iStatus">Int Value </param>
        /// <param name="MessageValue">String Value</param>
        public static void ReportProgress(int iStatus, string MessageValue)
        {
            // Throws if the worker does not have WorkerReportsProgress enabled.
            bgWorker.ReportProgress(iStatus, MessageValue);
        }


       
       
        /// <summary>
        /// Write A Log to the Placed Defined While Calling
        /// </summary>
        /// <param name="sValue">String Value To Write</param>
        /// <param name="AddTime">True if need to add Time of the Process</param>
        public static void WriteLog(string sValue, bool AddTime)
        {
            try
            {
                // The check ignores letter case, so any text containing "error" sets the flag,
                // including headings and success messages.
                if (sValue.ToUpper().Contains("ERROR"))
                {
                    isErrorOccure=true;
                }

                // Opens the file in append mode and closes it on every call, so each line reaches
                // disk before the next one is written.
                StreamWriter sw = new StreamWriter(sLogPath, true);
                if (AddTime)
                {
                    // Appends the day in dd-MMM-yyyy form, then " : ", then the time of day as a
                    // TimeSpan string, ticks included.
                    sValue = sValue + "  " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + " : " + DateTime.Now.TimeOfDay.ToString();
                }
                sw.WriteLine(sValue);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        public static void WriteArray(Object[] ary)
        {
            string sTreated="";
            for (int i = 0; i < ary.Length; i++)
            {
                // Puts "~" before each value, so { 1, " a " } is logged as "~1~a". DBNull values
                // appear as nothing between tildes.
                sTreated = sTreated + "~" + ary[i].ToString().Trim();
            }
            WriteLog(sTreated, false);
        }

    }
}
