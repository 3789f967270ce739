/*
 * Creates, updates and reads task rows through the usp_tsk_Task stored procedure on connection 14.
 * Most methods pass their shared filters through ReturnDataDb, which adds only non-empty
 * parameters together with the @QryTyp code and sets a long timeout. InsertIntoTask sends code 1,
 * UpdateTaskComplete 3, UpdateTargetDate 11 and the filtered GetTargetDate 13, while GetTargetDate
 * by TaskID builds its own two parameters. A string AssYear is cut to its first four characters
 * and parsed as the year, and GetTDSDueDate supplies a due date when SoftwareID is 2.
 */
#region using_directives
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using CalriMex.Function;
#endregion using_directives
namespace CalriMex.CommFunctions
{
    public class MivaTiaFun
    {
        public MivaTiaFun()
        {

        }
        /// <summary>
        /// Returns the procedure's scalar result as an int. A null result becomes 0 through
        /// Convert.ToInt32, and non-numeric text throws. AssYear must have at least four characters
        /// with a numeric start, so "2024-25" gives 2024.
        /// </summary>
        public int InsertIntoTask(int SoftwareID, string PartyCode, string AssYear, string Period, string SubType, string UserID, string UserRemark,
                                  string OtherInfo, string Info1, string Info2, string Info3, string CorrectionStatus, DateTime StartTime, DateTime ExitTime, int TaskType)
        {
            string DueDate;
            Database Db = new CalriMex.Function.Function().GetDatabaseConnection(14);
            DbCommand Cmd = Db.GetStoredProcCommand("usp_tsk_Task");
            Db = ReturnDataDb(Db, ref Cmd, 1, SoftwareID, PartyCode, Convert.ToInt32(AssYear.Substring(0, 4)), Period, SubType, CorrectionStatus);
            Db.AddInParameter(Cmd, "@UserID", DbType.Int32, UserID);
            Db.AddInParameter(Cmd, "@UserRemark", DbType.String, UserRemark);
            Db.AddInParameter(Cmd, "@OtherInfo", DbType.String, OtherInfo);
            Db.AddInParameter(Cmd, "@Info1", DbType.String, Info1);
            Db.AddInParameter(Cmd, "@Info2", DbType.String, Info2);
            Db.AddInParameter(Cmd, "@Info3", DbType.String, Info3);
            // Times on or before 1 January 2001 count as unset and are not sent. The short
            // overload passes default(DateTime), which is year 1, so both times are left out
            // there.
            if (StartTime > Convert.ToDateTime("01-Jan-2001"))
            {
                Db.AddInParameter(Cmd, "@StartTime", DbType.DateTime, StartTime);
            }
            if (ExitTime > Convert.ToDateTime("01-Jan-2001"))
            {
                Db.AddInParameter(Cmd, "@ExitTime", DbType.DateTime, ExitTime);
            }
            // A TaskType of zero or less leaves @TaskTyp out.
            if (TaskType > 0)
            {
                Db.AddInParameter(Cmd, "@TaskTyp", DbType.Int32, TaskType);
            }
            // Only SoftwareID 2 gets a due date. Period must then parse as an int, so an empty
            // Period throws here, and a Period outside 1 to 4 sends an empty DueDate string.
            if (SoftwareID == 2)
            {
                DueDate = GetTDSDueDate(AssYear, Convert.ToInt32(Period));
                Db.AddInParameter(Cmd, "@DueDate", DbType.String, DueDate);
            }

            return Convert.ToInt32(PrideDorDb.ExecuteScalar(Db, Cmd));
        }
        /// <summary>
        /// Shorthand with no times and no task type; the checks above leave all three of those
        /// parameters out.
        /// </summary>
        public int InsertIntoTask(int SoftwareID, string PartyCode, string AssYear, string Period, string SubType, string UserID, string UserRemark,
                                  string OtherInfo, string Info1, string Info2, string Info3, string CorrectionStatus)
        {
          return InsertIntoTask(SoftwareID, PartyCode, AssYear, Period, SubType, UserID, UserRemark, OtherInfo, Info1, Info2, Info3, CorrectionStatus,default(DateTime), default(DateTime), 0);
        }
        /// <summary>
        /// Quarterly due dates keyed by the first year of AssYear. For "2024-25": 1 gives
        /// 31-Jul-2023, 2 gives 31-Oct-2023, 3 gives 31-Jan-2024, and 4 gives 30-Apr-2024. Any
        /// other period returns an empty string.
        /// </summary>
        public string GetTDSDueDate(string AssYear, int Period)
        {
            string DueDate = "";
            switch (Period)
            {
                case 1:
                    // Periods 1 and 2 fall in the year before the first year of AssYear, so that
                    // year is parsed in order to subtract one. Periods 3 and 4 reuse the four
                    // characters as written.
                    DueDate = "31-Jul-" + (Convert.ToInt32(AssYear.Substring(0, 4)) - 1).ToString();
                    break;
                case 2:
                    DueDate = "31-Oct-" + (Convert.ToInt32(AssYear.Substring(0, 4)) - 1).ToString();
                    break;
                case 3:
                    DueDate = "31-Jan-" + AssYear.Substring(0, 4);
                    break;
                case 4:
                    DueDate = "30-Apr-" + AssYear.Substring(0, 4);
                    break;
            }
            return DueDate;
        }
        public Database ReturnDataDb(Database Data_Db, ref DbCommand CmdTsk, int QryTyp, int SoftwareID, string PartyCode,
                            int AssYear, string Period, string SubType, string CorrectionStatus)
        {
            if (QryTyp != -1)
            {
                Data_Db.AddInParameter(CmdTsk, "@QryTyp", DbType.Int16, QryTyp);
            }
            // PartyCode and SubType are trimmed for the check, so blank text is skipped, and a
            // null value in either throws. Period and CorrectionStatus are compared as they are,
            // so a single space is still sent.
            if (PartyCode.Trim() != "")
            {
                Data_Db.AddInParameter(CmdTsk, "@PartyCode", DbType.String, PartyCode);
            }
            if (SubType.Trim() != "")
            {
                Data_Db.AddInParameter(CmdTsk, "@SubType", DbType.String, SubType);
            }
            if (Period != "")
            {

                Data_Db.AddInParameter(CmdTsk, "@Period", DbType.Int16, Period);
            }
            if (SoftwareID > 0)
            {
                Data_Db.AddInParameter(CmdTsk, "@SoftID", DbType.String, SoftwareID);
            }
            // An AssYear of zero or less is left out; the callers pass the parsed year, such as
            // 2024.
            if (AssYear > 0)
            {
                Data_Db.AddInParameter(CmdTsk, "@AssYear", DbType.String, AssYear);
            }
            if (CorrectionStatus != "")
            {
                Data_Db.AddInParameter(CmdTsk, "@CorrectionStatus", DbType.String, CorrectionStatus);
            }
            // 7200 seconds, or two hours, applies to every command built through here.
            CmdTsk.CommandTimeout = 7200;
            return Data_Db;
        }
        public void UpdateTaskComplete(int SoftwareID, string PartyCode,
                                   string AssYear, string Period, string SubType, string CorrectionStatus)
        {
            Database Db = new CalriMex.Function.Function().GetDatabaseConnection(14);
            DbCommand Cmd = Db.GetStoredProcCommand("usp_tsk_Task");
            Db = ReturnDataDb(Db, ref Cmd, 3, SoftwareID, PartyCode, Convert.ToInt32(AssYear.Substring(0, 4)), Period, SubType, CorrectionStatus);
            PrideDorDb.ExecuteNonQuery(Db, Cmd);
        }
        public void UpdateTargetDate(int SoftwareID, string PartyCode,
                                   string AssYear, string Period, string SubType, string CorrectionStatus, string TargetDate)
        {
            Database Db = new Function.Function().GetDatabaseConnection(14);
            DbCommand Cmd = Db.GetStoredProcCommand("usp_tsk_Task");
            // TargetDate is sent as text exactly as given, with no parsing here.
            Db = ReturnDataDb(Db, ref Cmd, 11, SoftwareID, PartyCode, Convert.ToInt32(AssYear.Substring(0, 4)), Period, SubType, CorrectionStatus);
            Db.AddInParameter(Cmd, "@TargetDate", DbType.String, TargetDate);
            PrideDorDb.ExecuteNonQuery(Db, Cmd);
        }
        /// <summary>
        /// Reads the target date for one task. An empty result, whether null or DBNull, comes back
        /// as an empty string. Any other value is parsed and reformatted, so 2024-03-15 becomes
        /// 15-Mar-2024. This path sets no command timeout, unlike the commands built through
        /// ReturnDataDb.
        /// </summary>
        public string GetTargetDate(int TaskID)
        {
            Database Db = new Function.Function().GetDatabaseConnection(14);
            DbCommand Cmd = Db.GetStoredProcCommand("usp_tsk_Task");
            Db.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 12);
            // TaskID is sent as Int32.
            Db.AddInParameter(Cmd, "@TaskID", DbType.Int32, TaskID);
            string TargetDate = Convert.ToString(PrideDorDb.ExecuteScalar(Db, Cmd));
            if (TargetDate.ToString() != "")
            {
                return Convert.ToDateTime(TargetDate).ToString("dd-MMM-yyyy");
            }
            else
                return TargetDate;
        }

        public string GetTargetDate(int SoftwareID, string PartyCode,
                                  int AssYear, string Period, string SubType, string CorrectionStatus)
        {
            Database Db = new Function.Function().GetDatabaseConnection(14);
            DbCommand Cmd = Db.GetStoredProcCommand("usp_tsk_Task");
            Db = ReturnDataDb(Db, ref Cmd, 13, SoftwareID, PartyCode, AssYear, Period, SubType, CorrectionStatus);
            string TargetDate = Convert.ToString(PrideDorDb.ExecuteScalar(Db, Cmd));            
            if (TargetDate.ToString() != "")
            {
                return Convert.ToDateTime(TargetDate).ToString("dd-MMM-yyyy");
            }
            else
                return TargetDate;
        }


    }
}
