using System;
using System.Data.SqlClient;

namespace Tests.Part040
{
    // A known task manager: users asha (11), ravi (22) and meena (111); party P001; a pending, an in-process (with a note)
    // and a completed task; today's logins of asha (in and out, from the office) and ravi (in, from outside); asha's work log.
    public static class TaskData
    {
        public static void Seed(SqlServerFixture sql)
        {
            Run(sql, "CalriMex", @"DELETE FROM tblUsers WHERE userid IN (11, 22, 111); DELETE FROM pmnam WHERE codeno = 'P001';
                SET IDENTITY_INSERT tblUsers ON;
                INSERT INTO tblUsers (userid, username, UserLevel) VALUES (11, 'asha', 1); INSERT INTO tblUsers (userid, username, UserLevel) VALUES (22, 'ravi', 2);
                INSERT INTO tblUsers (userid, username, UserLevel) VALUES (111, 'meena', 2);
                SET IDENTITY_INSERT tblUsers OFF;
                INSERT INTO pmnam (codeno, name) VALUES ('P001', 'Mehta Traders')");
            Run(sql, "MivaTia", @"DELETE FROM tbl_tsk_Task; DELETE FROM tbl_tsk_TaskDetail; DELETE FROM tbl_tsk_Login; DELETE FROM tbl_tsk_WorkLog; DELETE FROM tbl_tsk_FirmInfo;
                INSERT INTO tbl_tsk_Task (SoftID, PartyCode, AssYear, UserID, UserRemark, Status) VALUES (1, 'P001', 2025, 11, 'file return', 0);
                INSERT INTO tbl_tsk_Task (SoftID, PartyCode, AssYear, UserID, UserRemark, Status, StartTime) VALUES (2, 'P001', 2025, 22, 'TDS Q1', 1, GETDATE());
                INSERT INTO tbl_tsk_Task (SoftID, PartyCode, AssYear, UserID, UserRemark, Status) VALUES (1, 'P001', 2024, 11, 'last year', 3);
                INSERT INTO tbl_tsk_TaskDetail (TaskID, UserID, Remark) SELECT TaskID, 22, 'challan pending' FROM tbl_tsk_Task WHERE Status = 1;
                INSERT INTO tbl_tsk_Login (UserID, ByIP, EType, EDate) VALUES (11, '192.168.1.5', 'login', DATEADD(hour, 9, CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 120))));
                INSERT INTO tbl_tsk_Login (UserID, ByIP, EType, EDate) VALUES (11, '192.168.1.5', 'logout', DATEADD(hour, 13, CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 120))));
                INSERT INTO tbl_tsk_Login (UserID, ByIP, EType, EDate) VALUES (22, '203.0.113.9', 'login', DATEADD(hour, 10, CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 120))));
                INSERT INTO tbl_tsk_WorkLog (UserID, CodeNo, Project, WorkDone, InTime, OutTime) VALUES (11, 'P001', 'Tax', 'computation',
                    DATEADD(minute, 570, CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 120))), DATEADD(minute, 645, CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 120))));
                INSERT INTO tbl_tsk_FirmInfo (InfoName, InfoVal) VALUES ('company', 'Shah & Co'); INSERT INTO tbl_tsk_FirmInfo (InfoName, InfoVal) VALUES ('address', 'Pune')");
        }

        static void Run(SqlServerFixture sql, string db, string batch)
        {
            using (var con = new SqlConnection(sql.ConnectionString(db)))
            {
                con.Open();
                new SqlCommand(batch, con).ExecuteNonQuery();
            }
        }
    }
}
