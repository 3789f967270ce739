-- Schema of the task manager's database (SoftId 14, named in CalriMex..tblAppDatabases), loaded by the SQL Server
-- stand-in at start: tasks, their notes, the work-done log, logins and the firm's details, with the procedures
-- usp_tsk_Task and usp_tsk_report as 040 TaskGenFun and 014 MivaTiaFun call them.
CREATE TABLE tbl_tsk_Task (
    TaskID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SoftID int NULL,
    PartyCode varchar(20) NULL,
    AssYear int NULL,
    Period int NULL,
    SubType varchar(50) NULL,
    CorrectionStatus varchar(10) NULL,
    UserID int NULL,
    UserRemark nvarchar(500) NULL,
    OtherInfo nvarchar(500) NULL,
    Info1 nvarchar(200) NULL,
    Info2 nvarchar(200) NULL,
    Info3 nvarchar(200) NULL,
    TaskTyp int NULL,
    Status int NOT NULL DEFAULT 0,
    StartTime datetime NULL,
    ExitTime datetime NULL,
    DueDate datetime NULL,
    TargetDate datetime NULL,
    CreatedOn datetime NOT NULL DEFAULT GETDATE()
)
GO
CREATE TABLE tbl_tsk_TaskDetail (
    RowID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TaskID int NOT NULL,
    UserID int NULL,
    Remark nvarchar(500) NULL,
    EntryDate datetime NOT NULL DEFAULT GETDATE()
)
GO
CREATE TABLE tbl_tsk_WorkLog (
    RowID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TaskID int NULL,
    UserID int NOT NULL,
    CodeNo varchar(20) NULL,
    Project varchar(50) NULL,
    WorkDone nvarchar(500) NULL,
    InTime datetime NOT NULL,
    OutTime datetime NULL
)
GO
CREATE TABLE tbl_tsk_Login (
    RowID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID int NOT NULL,
    ByIP varchar(50) NOT NULL,
    EType varchar(10) NOT NULL,
    EDate datetime NOT NULL
)
GO
CREATE TABLE tbl_tsk_FirmInfo (
    InfoName varchar(50) NOT NULL PRIMARY KEY,
    InfoVal nvarchar(500) NULL
)
GO
-- Status: 0 pending, 1 in process, 2 on hold for the client, 3 completed, 4 trashed.
CREATE PROCEDURE usp_tsk_Task @QryTyp int, @TaskID int = NULL, @SoftID varchar(10) = NULL, @PartyCode varchar(20) = NULL,
    @AssYear varchar(10) = NULL, @Period int = NULL, @SubType varchar(50) = NULL, @CorrectionStatus varchar(10) = NULL,
    @UserID int = NULL, @UserRemark nvarchar(500) = NULL, @OtherInfo nvarchar(500) = NULL, @Info1 nvarchar(200) = NULL,
    @Info2 nvarchar(200) = NULL, @Info3 nvarchar(200) = NULL, @StartTime datetime = NULL, @ExitTime datetime = NULL,
    @TaskTyp int = NULL, @DueDate varchar(20) = NULL, @TargetDate varchar(20) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF @QryTyp = 1
    BEGIN
        INSERT INTO tbl_tsk_Task (SoftID, PartyCode, AssYear, Period, SubType, CorrectionStatus, UserID, UserRemark, OtherInfo,
            Info1, Info2, Info3, TaskTyp, Status, StartTime, ExitTime, DueDate)
        VALUES (@SoftID, @PartyCode, @AssYear, @Period, @SubType, @CorrectionStatus, @UserID, @UserRemark, @OtherInfo,
            @Info1, @Info2, @Info3, @TaskTyp, CASE WHEN @StartTime IS NULL THEN 0 ELSE 1 END, @StartTime, @ExitTime, @DueDate)
        SELECT SCOPE_IDENTITY()
    END
    ELSE IF @QryTyp = 3
        UPDATE tbl_tsk_Task SET Status = 3, ExitTime = GETDATE()
        WHERE SoftID = @SoftID AND PartyCode = @PartyCode AND AssYear = @AssYear AND ISNULL(Period, 0) = ISNULL(@Period, 0)
          AND ISNULL(SubType, '') = ISNULL(@SubType, '') AND ISNULL(CorrectionStatus, '') = ISNULL(@CorrectionStatus, '') AND Status < 3
    ELSE IF @QryTyp IN (4, 5, 6, 7, 8)
        SELECT t.TaskID, t.PartyCode, p.name AS PartyName, t.SoftID, t.AssYear, t.Period, t.SubType, t.UserID, u.UserName AS UserName,
            t.UserRemark, t.StartTime, t.ExitTime, t.DueDate, t.TargetDate, t.Status
        FROM tbl_tsk_Task t
        LEFT JOIN CalriMex.dbo.pmnam p ON p.codeno = t.PartyCode AND p.changedt IS NULL
        LEFT JOIN CalriMex.dbo.TblUsers u ON u.UserId = t.UserID
        WHERE t.Status = @QryTyp - 4 AND (@TaskID IS NULL OR t.TaskID = @TaskID)
        ORDER BY t.TaskID
    ELSE IF @QryTyp = 9
        SELECT t.UserID, u.UserName AS UserName,
            SUM(CASE WHEN t.Status = 0 THEN 1 ELSE 0 END) AS Pending,
            SUM(CASE WHEN t.Status = 1 THEN 1 ELSE 0 END) AS InProcess,
            SUM(CASE WHEN t.Status = 2 THEN 1 ELSE 0 END) AS ClientHold,
            SUM(CASE WHEN t.Status = 3 THEN 1 ELSE 0 END) AS Completed
        FROM tbl_tsk_Task t LEFT JOIN CalriMex.dbo.TblUsers u ON u.UserId = t.UserID
        WHERE t.Status < 4
        GROUP BY t.UserID, u.UserName
        ORDER BY u.UserName
    ELSE IF @QryTyp = 10
        SELECT CASE Status WHEN 0 THEN 'Pending' WHEN 1 THEN 'In Process' WHEN 2 THEN 'Client Hold' WHEN 3 THEN 'Completed' ELSE 'Trashed' END AS TaskStatus,
            COUNT(*) AS Tasks
        FROM tbl_tsk_Task GROUP BY Status ORDER BY Status
    ELSE IF @QryTyp = 11
        UPDATE tbl_tsk_Task SET TargetDate = @TargetDate
        WHERE SoftID = @SoftID AND PartyCode = @PartyCode AND AssYear = @AssYear AND ISNULL(Period, 0) = ISNULL(@Period, 0)
          AND ISNULL(SubType, '') = ISNULL(@SubType, '') AND ISNULL(CorrectionStatus, '') = ISNULL(@CorrectionStatus, '')
    ELSE IF @QryTyp = 12
        SELECT TargetDate FROM tbl_tsk_Task WHERE TaskID = @TaskID
    ELSE IF @QryTyp = 13
        SELECT TOP 1 TargetDate FROM tbl_tsk_Task
        WHERE SoftID = @SoftID AND PartyCode = @PartyCode AND AssYear = @AssYear AND ISNULL(Period, 0) = ISNULL(@Period, 0)
          AND ISNULL(SubType, '') = ISNULL(@SubType, '') AND ISNULL(CorrectionStatus, '') = ISNULL(@CorrectionStatus, '')
        ORDER BY TaskID DESC
    ELSE IF @QryTyp = 14
    BEGIN
        SELECT t.TaskID, t.PartyCode, p.name AS PartyName, t.SoftID, t.AssYear, t.Period, t.SubType, t.UserID, u.UserName AS UserName,
            t.UserRemark, t.OtherInfo, t.StartTime, t.ExitTime, t.DueDate, t.TargetDate, t.Status
        FROM tbl_tsk_Task t
        LEFT JOIN CalriMex.dbo.pmnam p ON p.codeno = t.PartyCode AND p.changedt IS NULL
        LEFT JOIN CalriMex.dbo.TblUsers u ON u.UserId = t.UserID
        WHERE t.TaskID = @TaskID
        SELECT d.RowID, d.TaskID, d.UserID, u.UserName AS UserName, d.Remark, d.EntryDate
        FROM tbl_tsk_TaskDetail d LEFT JOIN CalriMex.dbo.TblUsers u ON u.UserId = d.UserID
        WHERE d.TaskID = @TaskID ORDER BY d.RowID
    END
END
GO
-- @dtfrom1/@dtto1 are the day's bounds as the pages send them (dd/MMM/yyyy[ 23:59:59]); @dtfrom/@dtto are yyyymmdd.
CREATE PROCEDURE usp_tsk_report @QryTyp int, @UserID varchar(20) = NULL, @ipaddress varchar(50) = NULL,
    @dtfrom varchar(20) = NULL, @dtto varchar(20) = NULL, @dtfrom1 varchar(30) = NULL, @dtto1 varchar(30) = NULL,
    @demodata varchar(10) = NULL, @loginM varchar(30) = NULL, @loginM1 varchar(30) = NULL
AS
BEGIN
    SET NOCOUNT ON
    IF @QryTyp = 1
        SELECT TOP 1 EDate AS edate FROM tbl_tsk_Login
        WHERE UserID = @UserID AND ByIP = @ipaddress AND EType = 'login' AND EDate >= CONVERT(datetime, @dtfrom1)
        ORDER BY EDate DESC
    ELSE IF @QryTyp = 3
        SELECT TOP 1 EDate AS edate FROM tbl_tsk_Login
        WHERE UserID = @UserID AND EType = 'login' AND EDate >= CONVERT(datetime, @dtfrom1)
        ORDER BY EDate DESC
    ELSE IF @QryTyp = 4
        SELECT InfoName AS infoname, InfoVal AS infoval FROM tbl_tsk_FirmInfo
    ELSE IF @QryTyp = 15
    BEGIN
        -- The layout of the report the page fills (text columns, no rows).
        SELECT ByIP AS srno, ByIP AS ipaddress, ByIP AS loginid, ByIP AS rmode, ByIP AS staus, ByIP AS loginM, ByIP AS userid,
            ByIP AS logoutM, ByIP AS vc
        FROM tbl_tsk_Login WHERE 1 = 0
        SELECT ByIP AS byip, UserID AS userid, EDate AS edate, CONVERT(varchar(8), EDate, 108) AS stime, EType AS etype
        FROM tbl_tsk_Login WHERE EDate BETWEEN CONVERT(datetime, @dtfrom1) AND CONVERT(datetime, @dtto1)
        ORDER BY EDate
        SELECT UserId AS userid, UserName AS username FROM CalriMex.dbo.TblUsers
    END
    ELSE IF @QryTyp = 16
        SELECT w.RowID AS rowid, w.RowID AS srno, w.TaskID AS taskid, CONVERT(int, CONVERT(varchar(8), w.InTime, 112)) AS bdateid,
            CONVERT(varchar(10), w.InTime, 103) AS dateandtime, w.Project AS project, w.CodeNo AS codeno, p.name AS pname,
            CONVERT(varchar(8), w.InTime, 108) AS phr, w.WorkDone AS workdone,
            CONVERT(varchar(8), w.InTime, 108) AS intime, CONVERT(varchar(8), ISNULL(w.OutTime, w.InTime), 108) AS outime,
            RIGHT('0' + CAST(DATEDIFF(second, w.InTime, ISNULL(w.OutTime, w.InTime)) / 3600 AS varchar(5)), 2) + ':'
              + RIGHT('0' + CAST(DATEDIFF(second, w.InTime, ISNULL(w.OutTime, w.InTime)) % 3600 / 60 AS varchar(5)), 2) + ':'
              + RIGHT('0' + CAST(DATEDIFF(second, w.InTime, ISNULL(w.OutTime, w.InTime)) % 60 AS varchar(5)), 2) AS totaltime,
            DATEDIFF(second, w.InTime, ISNULL(w.OutTime, w.InTime)) / 3600 AS hrs,
            DATEDIFF(second, w.InTime, ISNULL(w.OutTime, w.InTime)) % 3600 / 60 AS mins,
            DATEDIFF(second, w.InTime, ISNULL(w.OutTime, w.InTime)) % 60 AS sec
        FROM tbl_tsk_WorkLog w LEFT JOIN CalriMex.dbo.pmnam p ON p.codeno = w.CodeNo AND p.changedt IS NULL
        WHERE w.UserID = @UserID AND w.InTime BETWEEN CONVERT(datetime, @dtfrom1) AND CONVERT(datetime, @dtto1)
          AND (ISNULL(@loginM, '') = '' OR w.InTime >= CONVERT(datetime, @loginM))
          AND (ISNULL(@loginM1, '') = '' OR w.InTime <= CONVERT(datetime, @loginM1))
        ORDER BY w.InTime
    ELSE IF @QryTyp = 17
        SELECT DISTINCT l.UserID AS userid, u.UserName AS username
        FROM tbl_tsk_Login l LEFT JOIN CalriMex.dbo.TblUsers u ON u.UserId = l.UserID
        WHERE l.EDate BETWEEN CONVERT(datetime, @dtfrom1) AND CONVERT(datetime, @dtto1)
        ORDER BY l.UserID
    ELSE IF @QryTyp = 18
        SELECT UserName FROM CalriMex.dbo.TblUsers WHERE UserId = @UserID
END
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
