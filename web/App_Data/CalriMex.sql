-- Schema of the CalriMex common database, loaded by the SQL Server stand-in (stubs/SqlServer) at start.
-- Format: see README, "SQL Server stand-in". Batches are separated by GO lines.
CREATE TABLE tblVersion (
    Version int NOT NULL
)
GO
-- The product databases by software and year (SoftId 14 = the task manager, one database for all years).
CREATE TABLE tbl_co_AppDatabases (
    SoftId int NOT NULL,
    Year int NOT NULL,
    DataBaseNm varchar(128) NOT NULL
)
GO
CREATE PROCEDURE usp_co_ReturnDatabaseName @SoftId smallint, @Year int = 0 AS
SELECT DataBaseNm FROM tbl_co_AppDatabases WHERE SoftId = @SoftId AND Year = @Year
GO
CREATE PROCEDURE usp_co_db_CalriMexV2 @QType int AS
IF @QType = 2 SELECT SoftId, Year, DataBaseNm FROM tbl_co_AppDatabases
GO
INSERT INTO tbl_co_AppDatabases (SoftId, Year, DataBaseNm) VALUES (14, 0, 'MivaTia')
GO
-- Users and parties, as far as the task reports name them.
CREATE TABLE TblUsers (
    UserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserName varchar(100) NOT NULL
)
GO
CREATE TABLE pmnam (
    codeno varchar(20) NOT NULL PRIMARY KEY,
    name varchar(200) NULL
)
GO
-- Auditors' registration logins (015 Auditor, ActionType logindetail).
CREATE TABLE Tbl_Mst_AuditorInfo (
    AuditorID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RegUserId varchar(100) NULL,
    RegPassword varchar(100) NULL
)
GO
