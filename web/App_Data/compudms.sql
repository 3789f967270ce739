-- Schema of the DMS database (appSetting DmsDB_12, software id 12), loaded by the SQL Server stand-in at start:
-- the stored documents' main rows as 018's pages (frmSaveNewDoc and the others) write and read them.
CREATE TABLE tbl_DMS_DocumentMain (
    Doc_id int NOT NULL,
    Doc_Versionid int NOT NULL DEFAULT 1,
    Doc_UserId int NULL,
    Doc_AssId int NULL,
    Doc_CreateDt datetime NULL,
    Doc_CaptureBy int NULL,
    Doc_PrepDate datetime NULL,
    Doc_Ext varchar(20) NULL,
    Doc_flname nvarchar(260) NULL,
    Doc_IsApprove bit NULL,
    Doc_Type int NULL,
    Doc_SecurityLevel int NULL,
    Doc_Validity int NULL,
    Doc_Tempid int NULL,
    Doc_IsShared bit NULL,
    Doc_CaptureBynm nvarchar(100) NULL,
    Doc_Size bigint NULL,
    PRIMARY KEY (Doc_id, Doc_Versionid)
)
GO
-- The documents the other modules (Tax, TDS, GST, ...) hand to the DMS for a party and year (014 DMSFunction,
-- usp_dms_softwaredocs), which the download pages and the mobile app (uspApkRequestHandler) list.
CREATE TABLE tbl_dms_SoftwareDocs (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodeNo varchar(20) NOT NULL,
    SubType varchar(50) NULL,
    DocumentId int NOT NULL,
    AssYear int NULL,
    SoftwareId varchar(20) NOT NULL,
    FileNm nvarchar(260) NULL,
    FilePath nvarchar(500) NULL,
    Period varchar(20) NULL,
    EntryDate datetime NULL,
    DocByUser varchar(1) NULL,
    IsDelink bit NOT NULL DEFAULT 0,
    DeLinkDate datetime NULL,
    UploadDateTime datetime NULL,
    UploadStatus varchar(20) NULL
)
GO
-- InsertDocDetail records (or renews) a party's document of a software and year; SelectDoc/SelectAlldoc list the linked
-- ones; DeLinkDoc(ByRowId) unlinks one.
CREATE PROCEDURE usp_dms_softwaredocs @qryType varchar(50), @codeno varchar(20) = NULL, @SubType varchar(50) = NULL,
    @documentid int = NULL, @assyear int = NULL, @SoftwareId varchar(20) = NULL, @FileNm nvarchar(260) = NULL,
    @FilePath nvarchar(500) = NULL, @EntryDate varchar(30) = NULL, @docbyUser varchar(1) = 'Y', @Period varchar(20) = NULL,
    @RwId int = NULL AS
IF @qryType = 'InsertDocDetail'
BEGIN
    DELETE FROM tbl_dms_SoftwareDocs WHERE CodeNo = @codeno AND SoftwareId = @SoftwareId AND DocumentId = @documentid
        AND ISNULL(AssYear, 0) = ISNULL(@assyear, 0) AND ISNULL(SubType, '') = ISNULL(@SubType, '') AND FileNm = @FileNm
    INSERT INTO tbl_dms_SoftwareDocs (CodeNo, SubType, DocumentId, AssYear, SoftwareId, FileNm, FilePath, Period, EntryDate, DocByUser)
    VALUES (@codeno, @SubType, @documentid, @assyear, @SoftwareId, @FileNm, @FilePath, @Period, ISNULL(@EntryDate, GETDATE()), @docbyUser)
END
ELSE IF @qryType = 'SelectDoc'
    SELECT * FROM tbl_dms_SoftwareDocs WHERE CodeNo = @codeno AND SoftwareId = @SoftwareId AND DocumentId = @documentid
        AND AssYear = @assyear AND IsDelink = 0
ELSE IF @qryType = 'SelectAlldoc'
    SELECT * FROM tbl_dms_SoftwareDocs WHERE CodeNo = @codeno AND SoftwareId = @SoftwareId AND IsDelink = 0 ORDER BY AssYear DESC, DocumentId
ELSE IF @qryType = 'SelectDocByRowId'
    SELECT * FROM tbl_dms_SoftwareDocs WHERE RowId = @RwId
ELSE IF @qryType = 'DeLinkDoc'
    UPDATE tbl_dms_SoftwareDocs SET IsDelink = 1, DeLinkDate = GETDATE() WHERE CodeNo = @codeno AND SoftwareId = @SoftwareId
        AND DocumentId = @documentid AND AssYear = @assyear
ELSE IF @qryType = 'DeLinkDocByRowId'
    UPDATE tbl_dms_SoftwareDocs SET IsDelink = 1, DeLinkDate = GETDATE() WHERE RowId = @RwId
GO
