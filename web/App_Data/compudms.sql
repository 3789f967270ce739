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
