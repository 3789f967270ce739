-- The balance-sheet software's database (SoftId 3, one for every year; registered in CalriMex.sql): the client's
-- particulars, a row for him (BranchId 0) and one for each of his branches, which the DMS balance-sheet download page
-- (018 DocDownLoadClientBal) reads for the documents' password (Belvanex, dob as dd/mm/yyyy) and its branch list.
CREATE TABLE tbl_bal_pinfo (
    codeno varchar(20) NOT NULL, BranchId int NOT NULL DEFAULT 0, BussinessName varchar(200) NULL,
    Belvanex varchar(50) NULL, dob varchar(10) NULL, FillingDate datetime NULL
)
GO
-- QType 1: the client's row, then his branches.
CREATE PROCEDURE usp_bal_BranchDetail @QType int, @Client_id varchar(20) AS
IF @QType = 1
BEGIN
    SELECT * FROM tbl_bal_pinfo WHERE codeno = @Client_id AND BranchId = 0
    SELECT BranchId, BussinessName FROM tbl_bal_pinfo WHERE codeno = @Client_id AND BranchId > 0 ORDER BY BranchId
END
GO
-- What the DMS's balance-sheet documents page (018 OpenMultiDocSoftWise) asks of the year's audit before it
-- offers the current, not yet final, financial statement, Form 3CA/3CB and statutory audit report: the audit's filing date
-- (years to 2011), the 3CD's form (3CA or 3CB), the form's upload and approval (also 034's 29B/29C), the letters and the
-- CARO report made for the audit. From 2013 each branch (BranchId) has its own.
CREATE PROCEDURE usp_bal_Pinfo @QType int, @CodeNo varchar(20), @BranchId int = 0 AS
IF @QType = 3
    SELECT codeno, BranchId, FillingDate FROM tbl_bal_pinfo WHERE codeno = @CodeNo AND BranchId = @BranchId
GO
CREATE TABLE tbl_bal_3CDData (
    Client_id varchar(20) NOT NULL, BranchId int NOT NULL DEFAULT 0, F3CA bit NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE usp_bal_Get3CDData @QType int, @Client_id varchar(20), @BranchId int = 0 AS
IF @QType = 18
    SELECT F3CA FROM tbl_bal_3CDData WHERE Client_id = @Client_id AND BranchId = @BranchId
GO
CREATE TABLE tbl_bal_UploadFormOtherThanITR (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, Client_id varchar(20) NOT NULL, BranchId int NOT NULL DEFAULT 0,
    FormName varchar(20) NOT NULL, MultiFormId varchar(20) NOT NULL DEFAULT '', UploadDate datetime NULL,
    ApprovedDate datetime NULL, AckNo varchar(50) NOT NULL DEFAULT '', status varchar(20) NOT NULL DEFAULT '',
    bRevised bit NOT NULL DEFAULT 0
)
GO
-- QType 8: the latest upload of the form.
CREATE PROCEDURE usp_bal_UploadFormOtherThanITR @QType int, @Client_id varchar(20), @FormName varchar(20),
    @MultiFormId varchar(20) = '', @BranchId int = 0 AS
IF @QType = 8
    SELECT TOP 1 UploadDate, ApprovedDate, AckNo, status, bRevised FROM tbl_bal_UploadFormOtherThanITR
    WHERE Client_id = @Client_id AND FormName = @FormName AND MultiFormId = ISNULL(@MultiFormId, '') AND BranchId = @BranchId
    ORDER BY RowId DESC
GO
CREATE TABLE tbl_bal_CreatedLetters (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, PartyCode varchar(20) NOT NULL, BranchId int NOT NULL DEFAULT 0,
    LetterName varchar(200) NULL
)
GO
CREATE PROCEDURE usp_bal_GetCreatedLetters @PartyCode varchar(20), @BranchId int = 0 AS
SELECT RowId, LetterName FROM tbl_bal_CreatedLetters WHERE PartyCode = @PartyCode AND BranchId = @BranchId ORDER BY RowId
GO
CREATE TABLE tbl_bal_CaroData (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, Client_id varchar(20) NOT NULL, BranchId int NOT NULL DEFAULT 0,
    ClauseNo varchar(20) NULL, Remarks varchar(max) NULL
)
GO
-- QryType 6: the report's clauses.
CREATE PROCEDURE usp_bal_CaroData @QryType int, @Client_id varchar(20), @BranchId int = 0 AS
IF @QryType = 6
    SELECT ClauseNo, Remarks FROM tbl_bal_CaroData WHERE Client_id = @Client_id AND BranchId = @BranchId ORDER BY RowId
GO
-- What 034's Forms 29B and 29C read of the year's online activities: the auditor (ApplicableCA, the main database's
-- Tbl_Mst_AuditorInfo id) the client's form (Form 'FORM29B' or 'FORM29C', of the client or his branch) is given to; the page
-- fills its auditor from it, else from the client's particulars. No part of this code base writes it.
CREATE TABLE tbl_bal_OnlineActivities (
    Client_id varchar(20) NOT NULL, BranchId int NOT NULL DEFAULT 0, Form varchar(20) NOT NULL, ApplicableCA int NULL
)
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
