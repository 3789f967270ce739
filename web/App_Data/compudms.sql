-- Schema of the DMS database (appSetting DmsDB_12, software id 12), loaded by the SQL Server stand-in at start:
-- the stored documents' main rows as 018's pages (frmSaveNewDoc and the others) write and read them.
-- The version of the DMS database (014 DBConnect.IsDBUpdated compares it with the update package's; none here: 1).
CREATE TABLE tblVersion (
    Version int NOT NULL
)
GO
INSERT INTO tblVersion (Version) VALUES (1)
GO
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
    Doc_IsApprove bit NULL DEFAULT 0,
    Doc_Type int NULL,
    Doc_SecurityLevel int NULL,
    Doc_Validity int NULL,
    Doc_Tempid int NULL,
    Doc_IsShared bit NULL,
    Doc_CaptureBynm nvarchar(100) NULL,
    Doc_Size bigint NULL,
    Doc_Title nvarchar(300) NULL, Doc_Sub nvarchar(300) NULL, Doc_Clientid varchar(20) NULL, Doc_Clientnm nvarchar(200) NULL,
    Doc_FinYear varchar(20) NULL, Doc_ClientAccess bit NULL, Doc_ClientAccessAll bit NULL, Doc_Status int NULL, Doc_Status1 varchar(50) NULL,
    Doc_DepttLevel int NULL, Doc_DepttLetterId int NULL, Doc_IsAttach bit NULL, Doc_ExpiryDate datetime NULL, Doc_PerYear varchar(20) NULL,
    Doc_DocNo varchar(50) NULL, Doc_Creator nvarchar(100) NULL, Doc_IsRecycled bit NULL, Doc_DeleteDt datetime NULL,
    Doc_Source nvarchar(200) NULL, Doc_Remark nvarchar(1000) NULL, Doc_PhyLocation nvarchar(200) NULL, Doc_PhyFileNo varchar(50) NULL,
    Doc_Note nvarchar(1000) NULL, Doc_Hint nvarchar(300) NULL, Doc_Event nvarchar(200) NULL, Doc_PerDtFrom datetime NULL, Doc_PerDtTo datetime NULL,
    Doc_FillingDate datetime NULL, Doc_DueDate datetime NULL, Doc_ExpirySMSDate datetime NULL, Doc_ExpirySMSTime varchar(20) NULL,
    Doc_ExpireSmsSent bit NULL, Doc_Owner nvarchar(100) NULL, Doc_OthLocation nvarchar(200) NULL,
    Doc_Cust1 nvarchar(200) NULL, Doc_Cust2 nvarchar(200) NULL, Doc_Cust3 nvarchar(200) NULL,
    Doc_SessionId varchar(50) NULL, Doc_Name nvarchar(300) NULL, Doc_Content ntext NULL, Doc_IsCheckOut bit NULL, Doc_CheckOutBy int NULL, Doc_ChecKOutDt datetime NULL,
    DocSoftCode varchar(20) NULL, DocSoftwareNm nvarchar(260) NULL,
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
    UploadStatus varchar(20) NULL,
    DocExt varchar(20) NULL
)
GO
-- The kinds of document each software's download page lists: its own (DocId up to 100, the page's rows) and those the
-- user adds (DocId from 101); ShowHide, set on the download settings page, shows or hides each.
CREATE TABLE tbl_dms_SoftCategory (
    SoftwareId varchar(20) NOT NULL,
    DocId int NOT NULL,
    CategoryName nvarchar(200) NULL,
    ShowHide bit NOT NULL DEFAULT 1,
    PRIMARY KEY (SoftwareId, DocId)
)
GO
INSERT INTO tbl_dms_SoftCategory (SoftwareId, DocId, CategoryName) VALUES ('TAX', 1, 'Computation'), ('TAX', 2, 'ITR-V'),
    ('TAX', 3, 'Filed XML File'), ('TAX', 4, 'CPC Receipt'), ('TAX', 5, '26AS'), ('TAX', 6, 'Intimation u/s 143(1)'),
    ('TAX', 7, 'Intimation (Others)'), ('TAX', 8, 'F9 BalanceSheet'), ('TAX', 9, 'E-Proceeding (Closure Order)'), ('TAX', 10, 'TIS'),
    ('TAX', 11, 'AIS'), ('TAX', 12, 'Filed ITR'),
    ('SERV', 1, 'ST-3 Display'), ('SERV', 2, 'Filed ST-3 Form'), ('SERV', 3, 'Ack. Receipt'), ('SERV', 4, 'ST-3 Xml'), ('SERV', 5, 'Challan Detail'),
    ('BAL', 1, 'Financial Statement'), ('BAL', 2, 'Form 3CD'), ('BAL', 3, 'Audit Report'), ('BAL', 4, 'Other Forms'),
    ('BAL', 5, 'Other Acknowledgment'), ('BAL', 6, 'Other Attachment'), ('BAL', 7, 'Form 3CD (JSON)'),
    ('TDS', 1, 'Statement'), ('TDS', 2, 'Form 27A'), ('TDS', 3, 'FVU File'), ('TDS', 4, 'Text File'), ('TDS', 5, 'Provisional Receipt'),
    ('TDS', 6, 'Consolidated File'), ('TDS', 7, 'Form 16/16A'), ('TDS', 8, 'Interest'), ('TDS', 9, 'Intimation'), ('TDS', 10, 'PAN List'),
    ('TDS', 11, 'Validation Report'), ('TDS', 12, 'Default (Justification)'),
    ('GST', 1, 'Statement'), ('GST', 2, 'Acknowledgment'), ('GST', 3, 'Filed Return'), ('GST', 4, 'GSTR-2B (Excel)')
GO
-- InsertDocDetail records (or renews) a party's document of a software and year; SelectDoc/SelectAlldoc list the linked
-- ones; DeLinkDoc(ByRowId) unlinks one. SelCategory gives a software's kinds of document: its own, then the user's;
-- SaveCategory shows or hides one (@ShowHide Y/N); SaveUserCategory sets a field (@FieldName, CategoryName or ShowHide)
-- of a user's kind, @RwId 0 adding one, and answers its DocId; DeleteUserCategory removes one; GetUserCatNm names one.
CREATE PROCEDURE usp_dms_softwaredocs @qryType varchar(50), @codeno varchar(20) = NULL, @SubType varchar(50) = NULL,
    @documentid int = NULL, @assyear int = NULL, @SoftwareId varchar(20) = NULL, @FileNm nvarchar(260) = NULL,
    @FilePath nvarchar(500) = NULL, @EntryDate varchar(30) = NULL, @docbyUser varchar(1) = 'Y', @Period varchar(20) = NULL,
    @RwId int = NULL, @ShowHide varchar(1) = NULL, @FieldName varchar(50) = NULL, @FieldValue nvarchar(200) = NULL AS
IF @qryType = 'InsertDocDetail'
BEGIN
    DELETE FROM tbl_dms_SoftwareDocs WHERE CodeNo = @codeno AND SoftwareId = @SoftwareId AND DocumentId = @documentid
        AND ISNULL(AssYear, 0) = ISNULL(@assyear, 0) AND ISNULL(SubType, '') = ISNULL(@SubType, '') AND FileNm = @FileNm
    -- the file's extension: from its last dot
    DECLARE @dot int
    SET @dot = CHARINDEX('.', @FileNm)
    WHILE CHARINDEX('.', @FileNm, @dot + 1) > 0 SET @dot = CHARINDEX('.', @FileNm, @dot + 1)
    INSERT INTO tbl_dms_SoftwareDocs (CodeNo, SubType, DocumentId, AssYear, SoftwareId, FileNm, FilePath, Period, EntryDate, DocByUser, DocExt)
    VALUES (@codeno, @SubType, @documentid, @assyear, @SoftwareId, @FileNm, @FilePath, @Period, ISNULL(@EntryDate, GETDATE()), @docbyUser,
        CASE WHEN @dot > 0 THEN SUBSTRING(@FileNm, @dot, 20) END)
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
ELSE IF @qryType = 'SelCategory'
BEGIN
    SELECT DocId, CategoryName, ShowHide FROM tbl_dms_SoftCategory WHERE SoftwareId = @SoftwareId AND DocId <= 100 ORDER BY DocId
    SELECT DocId, CategoryName, ShowHide FROM tbl_dms_SoftCategory WHERE SoftwareId = @SoftwareId AND DocId > 100 ORDER BY DocId
END
ELSE IF @qryType = 'SaveCategory'
    UPDATE tbl_dms_SoftCategory SET ShowHide = CASE WHEN @ShowHide = 'Y' THEN 1 ELSE 0 END
    WHERE SoftwareId = @SoftwareId AND DocId = @documentid
ELSE IF @qryType = 'SaveUserCategory'
BEGIN
    IF ISNULL(@RwId, 0) = 0
    BEGIN
        SELECT @RwId = ISNULL(MAX(DocId), 100) + 1 FROM tbl_dms_SoftCategory WHERE SoftwareId = @SoftwareId AND DocId > 100
        INSERT INTO tbl_dms_SoftCategory (SoftwareId, DocId, CategoryName, ShowHide) VALUES (@SoftwareId, @RwId, '', 1)
    END
    UPDATE tbl_dms_SoftCategory SET
        CategoryName = CASE WHEN @FieldName = 'CategoryName' THEN @FieldValue ELSE CategoryName END,
        ShowHide = CASE WHEN @FieldName = 'ShowHide' THEN CASE WHEN @FieldValue = 'Y' THEN 1 ELSE 0 END ELSE ShowHide END
    WHERE SoftwareId = @SoftwareId AND DocId = @RwId
    SELECT @RwId AS DocId
END
ELSE IF @qryType = 'DeleteUserCategory'
BEGIN
    DELETE FROM tbl_dms_SoftCategory WHERE SoftwareId = @SoftwareId AND DocId = @RwId AND DocId > 100
    SELECT 'OK'
END
ELSE IF @qryType = 'GetUserCatNm'
    SELECT CategoryName FROM tbl_dms_SoftCategory WHERE SoftwareId = @SoftwareId AND DocId = @documentid
GO
-- The DMS settings of a user (Default.aspx makes the rows on entry), its document types (levels) and departments.
CREATE TABLE tbl_DMS_UserSetup (
    UserId int NOT NULL,
    Doc_AutoPreview bit NULL,
    DefaultLink varchar(20) NULL, DefaultTemplate int NULL, isDocFYUpdate bit NULL, Doc_AutoPreviewS bit NULL, DefaultSearch varchar(50) NULL,
    DefaultScreen varchar(50) NULL, DefaultScaner int NULL, ShowScanUI int NULL, SearchLength int NULL,
    ISDCode_1 int NULL, MobileNo_1 varchar(20) NULL, ToSend_1 bit NULL, ISDCode_2 int NULL, MobileNo_2 varchar(20) NULL, ToSend_2 bit NULL,
    ISDCode_3 int NULL, MobileNo_3 varchar(20) NULL, ToSend_3 bit NULL
)
GO
CREATE TABLE tbl_DMS_MainSetup (
    UserId int NOT NULL,
    ActiveApproval bit NULL, ActiveCheckinOut bit NULL, SmsServiceFrom int NULL,
    DocTitleApply bit NULL, DocSubjectApply bit NULL, DocOwnerApply bit NULL, DocPhyAddApply bit NULL, DocPrepDtApply bit NULL,
    DocValidDtApply bit NULL, DocStatusApply bit NULL, DocKeyApply bit NULL, DocNoteApply bit NULL, DocVersionApply bit NULL,
    DocClientApply bit NULL, DocSec1Apply bit NULL, DocSec2Apply bit NULL, DocSec3Apply bit NULL, DocSec4Apply bit NULL,
    DocSec5Apply bit NULL, DocSec6Apply bit NULL, DocCaptureApply bit NULL, DocCreatorApply bit NULL, DocRestrictFromApply bit NULL,
    DocPersonalApply bit NULL, DocShareWithApply bit NULL, DocHolderApply bit NULL, DocOthLocationApply bit NULL,
    CustField1Apply bit NULL, CustField1Type varchar(5) NULL, CustField1Cptn varchar(100) NULL,
    CustField2Apply bit NULL, CustField2Type varchar(5) NULL, CustField2Cptn varchar(100) NULL,
    CustField3Apply bit NULL, CustField3Type varchar(5) NULL, CustField3Cptn varchar(100) NULL,
    DocSec1Capt varchar(100) NULL, DocSec2Capt varchar(100) NULL, DocSec3Capt varchar(100) NULL,
    DocSec4Capt varchar(100) NULL, DocSec5Capt varchar(100) NULL, DocSec6Capt varchar(100) NULL,
    DocSubject varchar(100) NULL, DocTitleCptn varchar(100) NULL, DocNoCptn varchar(100) NULL,
    DocOwnerCptn varchar(100) NULL, DocClientId varchar(100) NULL, DocClientNm varchar(100) NULL,
    DocPhyAddFileNo varchar(100) NULL, DocPhyAddLocation varchar(100) NULL, DocOthLocationCptn varchar(100) NULL,
    DocCaptureBy varchar(100) NULL, DocCreator varchar(100) NULL, DocPrepDtCptn varchar(100) NULL,
    DocPertainPdCaptn varchar(100) NULL, DocDueDtCptn varchar(100) NULL, DocFileDtCptn varchar(100) NULL,
    DocValidDtCptn varchar(100) NULL, DocCaptureDtCptn varchar(100) NULL, DocModDtCptn varchar(100) NULL,
    DocVersionCptn varchar(100) NULL, DocStatusCptn varchar(100) NULL, DocStatusRemark varchar(100) NULL,
    DocKeyCptn varchar(100) NULL, DocSourceCptn varchar(100) NULL, DocEvent varchar(100) NULL,
    DocPlace varchar(100) NULL, DocNote varchar(100) NULL, DefaultSearch varchar(100) NULL,
    DefaultCapture varchar(100) NULL, DocRestrictFrom varchar(100) NULL, DocPersonal varchar(100) NULL,
    DocShareWith varchar(100) NULL, DocSecLevlCptn varchar(100) NULL, DocHolder varchar(100) NULL,
    DocTypeCaptn varchar(100) NULL, DocDepTypeCaptn varchar(100) NULL, ActiveDocTemplate bit NULL,
    AutpPreview bit NULL, DocNoApply bit NULL, DocDueDtApply bit NULL, DocFileDtApply bit NULL,
    DocPertainPdApply bit NULL, DocModDtApply bit NULL, DocSourceApply bit NULL, DocEventApply bit NULL,
    DocPlaceApply bit NULL, DocStatusRemarkApply bit NULL, DocKeepVersionApply bit NULL, DocLevel2Apply bit NULL,
    DocLevel3Apply bit NULL, DocAcess int NULL, DocDefaultSecLevel int NULL, DocPertainPdStyle int NULL,
    DocKeepVersionNos int NULL, ScanSetting bit NULL,
    -- what the setup page shows and keeps besides
    DocCapDt bit NULL, DocVersionNew bit NULL, DocDefaultLevel varchar(20) NULL, DocExpiryType int NULL, DocOnExpiry int NULL,
    DocAfterCapture int NULL, DefaultScreen varchar(50) NULL
)
GO
CREATE TABLE tbl_DMS_DocLevel1 (
    LevelId int NOT NULL,
    ParentId int NULL,
    LevelDescription varchar(200) NULL,
    UserId int NOT NULL,
    AssId int NULL
)
GO
CREATE TABLE tbl_CO_DMS_DeptType (
    DeptId int NOT NULL,
    ParentId int NULL,
    DeptDescription varchar(200) NULL,
    UserId int NULL,
    AssId int NULL
)
GO
-- The user's index templates (the capture page fills a document's fields from one: which fields apply and their
-- defaults), the grid columns the user shows (SettingType 2 the search grid, 3 its print), and the user's saved searches.
CREATE TABLE tbl_DMS_Template (
    Temp_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Temp_DocType varchar(200) NULL, Temp_Docalias varchar(200) NULL,
    temp_desc varchar(500) NULL, UserId int NULL, AssId int NULL,
    temp_CustField1Apply bit NULL, temp_CustField2Apply bit NULL, temp_CustField3Apply bit NULL,
    temp_DocAcessApply bit NULL, temp_DocCaptureApply bit NULL, temp_DocClientApply bit NULL,
    temp_DocCreatorApply bit NULL, temp_DocDueDtApply bit NULL, temp_DocEventApply bit NULL,
    temp_DocFileDtApply bit NULL, temp_DocHolderApply bit NULL, temp_DocKeyApply bit NULL,
    temp_DocModDtApply bit NULL, temp_DocNoApply bit NULL, temp_DocNoteApply bit NULL,
    temp_DocOthLocationApply bit NULL, temp_DocOwnerApply bit NULL, temp_DocPersonalApply bit NULL,
    temp_DocPertainPdApply bit NULL, temp_DocPhyAddApply bit NULL, temp_DocPlaceApply bit NULL,
    temp_DocPrepDtApply bit NULL, temp_DocRestrictFromApply bit NULL, temp_DocShareWithApply bit NULL,
    temp_DocSourceApply bit NULL, temp_DocStatusApply bit NULL, temp_DocSubjectApply bit NULL,
    temp_DocTitleApply bit NULL, temp_DocValidDtApply bit NULL, temp_DocCapDt bit NULL,
    temp_CustField1Default varchar(200) NULL, temp_CustField2Default varchar(200) NULL,
    temp_CustField3Default varchar(200) NULL, temp_DocCapturerDefault varchar(200) NULL,
    temp_DocClientDefault varchar(200) NULL, temp_DocCreatorDefault varchar(200) NULL,
    temp_DocDefaultOwner varchar(200) NULL, temp_DocEventDefault varchar(200) NULL,
    temp_DocHolderDefault varchar(200) NULL, temp_DocKeyDefault varchar(200) NULL,
    temp_DocNoDefault varchar(200) NULL, temp_DocNoteDefault varchar(200) NULL,
    temp_DocOthLocationDefault varchar(200) NULL, temp_DocPhyAddDefault varchar(200) NULL,
    temp_DocPlaceDefault varchar(200) NULL, temp_DocSourceDefault varchar(200) NULL,
    temp_DocSubjectDefault varchar(200) NULL, temp_DocValidDtDefault varchar(200) NULL,
    temp_DocStatusDefault varchar(200) NULL, temp_DefaultDept int NULL, temp_DefaultLevel int NULL,
    temp_DefaultSecLevel int NULL, temp_DocAcess int NULL, temp_DocPertainPdStyle int NULL
)
GO
CREATE TABLE tbl_DMS_UserColSetting (
    UserId int NOT NULL, SettingType int NOT NULL,
    DocType bit NULL, DocSecLevl bit NULL, DocPrepDt bit NULL, DocPertainPd bit NULL, DocDueDt bit NULL,
    DocValidDt bit NULL, DocOwner bit NULL, DocPhyAddFileNo bit NULL, DocPhyAddLocation bit NULL,
    DocOthLocation bit NULL, DocClientId bit NULL, DocClientNm bit NULL, DocStatus bit NULL, DocSource bit NULL,
    DocKey bit NULL, DocSubject bit NULL, DocTitle bit NULL, DocNo bit NULL, DocCreator bit NULL, DocFileDt bit NULL,
    DocStatusRemark bit NULL, DocEvent bit NULL, DocPlace bit NULL, DocNote bit NULL, CaptureOn bit NULL,
    Doc_FinYear bit NULL
)
GO
CREATE TABLE tbl_DMS_RecentSearch (
    SearchId int IDENTITY(1,1) NOT NULL PRIMARY KEY, SearchNo int NULL, SearchBy int NULL, SearchDt datetime NULL,
    Doc_CreateDt datetime NULL, Doc_CreateDtTo datetime NULL, Doc_DepttLevel int NULL, Doc_Type int NULL, Doc_Title nvarchar(300) NULL,
    Doc_Sub nvarchar(300) NULL, Doc_IsShared bit NULL, Doc_SecurityLevel int NULL, Doc_Clientid varchar(20) NULL, Doc_Clientnm nvarchar(200) NULL,
    Doc_ClientAccess bit NULL, Doc_ClientAccessAll bit NULL, Doc_DocNo varchar(50) NULL, Doc_Creator nvarchar(100) NULL, Doc_Owner nvarchar(100) NULL,
    Doc_PhyLocation nvarchar(200) NULL, Doc_PhyFileNo varchar(50) NULL, Doc_OthLocation nvarchar(200) NULL, Doc_PerYear varchar(20) NULL,
    Doc_DueDate datetime NULL, Doc_FillingDate datetime NULL, Doc_Validity int NULL, Doc_ExpiryDate datetime NULL, Doc_Status int NULL,
    Doc_Remark nvarchar(1000) NULL, Doc_Hint nvarchar(300) NULL, Doc_Source nvarchar(200) NULL, Doc_Event nvarchar(200) NULL,
    Doc_Note nvarchar(1000) NULL, Doc_Cust1 nvarchar(200) NULL, Doc_Cust2 nvarchar(200) NULL, Doc_Cust3 nvarchar(200) NULL,
    Doc_PerDtFrom datetime NULL, Doc_PerDtTo datetime NULL, Doc_CaptureBynm nvarchar(100) NULL, DocSoftCode varchar(20) NULL,
    Doc_FinYear varchar(20) NULL, SearchInAllClient bit NULL
)
GO
-- The files attached to a document (stored under Attachmnet/ by their Attach_Desc).
CREATE TABLE tbl_DMS_DocAttachment (
    Attach_Id int NOT NULL, Attach_PId int NOT NULL, Attach_Desc nvarchar(300) NULL, Attach_Ext varchar(20) NULL,
    Attach_Name nvarchar(300) NULL, AttachUserId int NULL, AttachAssId int NULL, AttachContactId int NULL, AttachGroupId int NULL,
    Doc_Size bigint NULL, Isdeleted bit NOT NULL DEFAULT 0, DeleteDt datetime NULL
)
GO
-- Document types (levels, below -1 "Not Decided"; all of them on the setup page's Reset, @Reset 'Y') of the user that no
-- document uses are removed.
CREATE PROCEDURE usp_dms_DeleteUnUsedDocType @tuserid int, @Reset varchar(1) = NULL AS
DELETE FROM tbl_DMS_DocLevel1 WHERE UserId = @tuserid AND (LevelId < -1 OR @Reset = 'Y')
    AND NOT EXISTS (SELECT * FROM tbl_DMS_DocumentMain d WHERE d.Doc_Type = tbl_DMS_DocLevel1.LevelId)
GO
-- The contacts of the DMS (the add-contact page saves each field as it is typed: MelveVo/Ajax/Contact.aspx), their
-- addresses, family members and groups.
CREATE TABLE tbl_DMS_ContactMaster (
    ContactId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL, AssId int NULL, AddById int NULL,
    IsUserProfile bit NULL, ShowInContact bit NOT NULL DEFAULT 1, Version int NULL,
    Prefix varchar(20) NULL, FirstName varchar(100) NULL, MiddleName varchar(100) NULL, LastName varchar(100) NULL,
    -- the name as the lists show it, made of its parts as the add-contact page saves them
    FullName AS (LTRIM(RTRIM(ISNULL(Prefix + ' ', '') + ISNULL(FirstName + ' ', '') + ISNULL(MiddleName + ' ', '') + ISNULL(LastName, '')))),
    NickName varchar(100) NULL, Gender varchar(10) NULL, PAN varchar(20) NULL,
    MobileNo1 varchar(20) NULL, MobileNo2 varchar(20) NULL, Phone_O varchar(30) NULL, Phone_R varchar(30) NULL,
    FaxNumber varchar(30) NULL, EMailId1 varchar(100) NULL, EMailId2 varchar(100) NULL, WebAddress varchar(200) NULL,
    Notes varchar(1000) NULL, BirthDate datetime NULL, AnniversaryDate datetime NULL,
    TickBirthday bit NULL, TickAnniversary bit NULL, SMS_Birth bit NOT NULL DEFAULT 0, SMS_Anni bit NOT NULL DEFAULT 0, Mail_Birth bit NOT NULL DEFAULT 0, Mail_Anni bit NOT NULL DEFAULT 0,
    Msg_BirthDay varchar(500) NULL, Msg_Anniversary varchar(500) NULL,
    EventTime_Birth varchar(20) NULL, EventTime_Anni varchar(20) NULL, AlertTime_Birth varchar(20) NULL, AlertTime_Anni varchar(20) NULL,
    AlertDate_Birth datetime NULL, AlertDate_Anni datetime NULL, Mail_BirthDay varchar(max) NULL, Mail_Anniversary varchar(max) NULL,
    RelationName varchar(100) NULL, SendToFamilyHead bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE tbl_DMS_AddressMaster (
    AddressId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ContactId int NOT NULL,
    pAddress varchar(500) NULL, pFlat varchar(100) NULL, pBuildingNo varchar(100) NULL, pBuildingName varchar(100) NULL,
    pStreet varchar(100) NULL, pArea varchar(100) NULL, pCity varchar(100) NULL, pState varchar(100) NULL, pCountry varchar(100) NULL, pPinCode varchar(20) NULL,
    -- the other and the business address, as a contacts' Excel sheet brings them in
    cFlat varchar(100) NULL, cBuildingNo varchar(100) NULL, cBuildingName varchar(100) NULL, cStreet varchar(100) NULL, cArea varchar(100) NULL,
    cCity varchar(100) NULL, cState varchar(100) NULL, cCountry varchar(100) NULL, cPinCode varchar(20) NULL,
    bTitle varchar(100) NULL, bDesignation varchar(100) NULL, bFlat varchar(100) NULL, bBuildingNo varchar(100) NULL, bBuildingName varchar(100) NULL,
    bStreet varchar(100) NULL, bArea varchar(100) NULL, bCity varchar(100) NULL, bState varchar(100) NULL, bCountry varchar(100) NULL, bPinCode varchar(20) NULL
)
GO
CREATE TABLE tbl_DMS_ContactFamilyDetail (
    ContactId int NOT NULL,
    FamilyMemberId int NOT NULL
)
GO
CREATE TABLE tbl_DMS_GroupContacts (
    GroupId int NOT NULL,
    ContactId int NOT NULL,
    UserId int NULL
)
GO
CREATE TABLE tbl_dms_MailConfig (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL, Mode int NULL, Limit int NULL, EMailAddress varchar(200) NULL, UserName varchar(200) NULL,
    [Password] varchar(200) NULL, SMTPServer varchar(200) NULL, Port int NULL, SSLSupport bit NULL, ActivationCode varchar(50) NULL,
    IsActive bit NULL, ActivationDateTime datetime NULL
)
GO
-- The documents a session uploaded (the capture page lists them), and the text of each document and attachment that
-- the search looks in.
CREATE TABLE tbl_DMS_DocList (
    UserID int NULL, DmsGuid varchar(50) NULL, DocAddDt datetime NULL, DocId int NULL
)
GO
CREATE TABLE tbl_DMS_DocContent (
    Doc_id int NOT NULL, Doc_Versionid int NULL, Doc_Content ntext NULL, Doc_UserId int NULL, Doc_AssId int NULL,
    Doc_IsAttach bit NULL, Doc_AttachID int NULL
)
GO
-- The user's defaults for events and greetings (time of the event and of its alert, 8 AM until set as Add Contact takes
-- them, days before; AutoId the row the settings pages update), and the groups:
-- the product's own (tbl_DMS_GroupMaster) and the user's (tbl_DMS_Group, icon as base64 image).
CREATE TABLE tbl_DMS_DefaultSettings (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY, UserId int NOT NULL, AssId int NULL, AddById int NULL,
    EventTime varchar(20) NULL DEFAULT '08:00:00 AM', AlertTime varchar(20) NULL DEFAULT '08:00:00 AM', AlertBeforeDays int NULL,
    TickBirthday bit NULL, TickAnniversary bit NULL, TickCalender bit NULL
)
GO
CREATE TABLE tbl_DMS_GroupMaster (
    GroupId int NOT NULL, GroupName varchar(100) NULL, GroupDetail varchar(500) NULL, GroupIcon text NULL
)
GO
CREATE TABLE tbl_DMS_Group (
    GroupId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL, AssId int NULL, AddById int NULL,
    GroupName varchar(100) NULL, GroupDetail varchar(500) NULL, GroupIcon text NULL
)
GO
-- The requests of a user to another for their contacts (MelveVo/ContactSharing.aspx; the DocMan web service makes and
-- lists them): accepted with the ids of the contacts given (ContactProvided, "3,7"), rejected, edited, deleted.
CREATE TABLE tbl_DMS_ContactSharing (
    RequestId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RequestFrom_UserId int NOT NULL, RequestTo_UserId int NOT NULL,
    RequestMessage varchar(1000) NULL, RequestDateTime datetime NULL,
    RequestStatus varchar(10) NULL, ContactProvided varchar(max) NULL, IsRequestDeleted bit NOT NULL DEFAULT 0
)
GO
-- SMS (TemplateType 1) and mail (2) templates of an event kind (EventId 1 meeting ... 3 birthday, 4 anniversary ... 7
-- festival): the product's and the office's.
CREATE TABLE tbl_DMS_SmsEmailTemplateMaster (
    AutoId int NOT NULL, TemplateName varchar(100) NULL, TemplateDesc varchar(500) NULL, EventId int NULL,
    MessageBody ntext NULL, TemplateType int NULL
)
GO
CREATE TABLE tbl_DMS_SmsEmailTemplate (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY, TemplateName varchar(100) NULL, TemplateDesc varchar(500) NULL,
    EventId int NULL, MessageBody ntext NULL, TemplateType int NULL, UserId int NULL, AssId int NULL
)
GO
-- The SMS waiting to be sent (expiry reminders of documents, calendar alerts, greetings): ResponseId is the gateway's
-- id once it took the message.
CREATE TABLE tbl_dm_SMSQueue (
    SMSQueueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL, ToMobile varchar(20) NULL, Message nvarchar(1000) NULL, DeliveryTime datetime NULL, SMSUnits int NULL,
    AllowDND bit NULL, DM_TimeStamp varchar(50) NULL, SchId int NULL, MessageType varchar(50) NULL, MessageId bigint NULL,
    ResponseId int NULL
)
GO
-- The SMS packs bought (SMSRechargeStatus adds one when the payment gateway's answer says paid).
CREATE TABLE tbl_DMS_SMSPack (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL, PackDate datetime NULL, PackMessage int NULL, RatePerMsg decimal(18,2) NULL, PackPrice decimal(18,2) NULL,
    ServiceTax decimal(18,2) NULL, EdCess decimal(18,2) NULL, HEdCess decimal(18,2) NULL, TotalAmount decimal(18,2) NULL,
    TransId varchar(50) NULL
)
GO
CREATE TABLE tbl_DMS_CalenderEvents (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL, AssId int NULL, AddById int NULL, EventId int NULL, EventDateTime datetime NULL,
    EventMessage varchar(500) NULL, EventAddDateTime datetime NULL, AlertDateTime datetime NULL, RepeatEvent int NULL,
    RepeatEventOn int NULL, SendSMS int NULL, SendMail int NULL, EventSubject varchar(200) NULL,
    EventLocation varchar(200) NULL, EventMail varchar(max) NULL
)
GO
CREATE TABLE tbl_DMS_CalenderEventsDetail (
    EventId int NOT NULL, ContactName varchar(200) NULL, ContactNo varchar(50) NULL, ContactId int NULL
)
GO
CREATE TABLE tbl_DMS_CalenderEventsGroup (
    EventId int NOT NULL, GroupId int NULL
)
GO
-- The files attached to a contact's birthday or anniversary mail (AttachFrom 'C', MainId the contact) or to a calendar
-- event's (AttachFrom 'E', MainId the event), EventId the kind; stored under MelveVo/MailAttachment by AttachmentEncName.
CREATE TABLE tbl_DMS_MailAttachmentDetail (
    MainId int NOT NULL, EventId int NOT NULL, AttachFrom varchar(1) NOT NULL, AttachmentName varchar(255) NULL,
    AttachmentEncName varchar(255) NULL, AttachmentSize bigint NULL
)
GO
-- The document types and departments a user's DMS setup starts from (the setup page copies them for the user)
CREATE TABLE tbl_DMS_DefaultDocLevel (
    LevelId int NOT NULL,
    ParentId int NULL,
    LevelDescription varchar(200) NULL
)
GO
INSERT INTO tbl_DMS_DefaultDocLevel (LevelId, ParentId, LevelDescription) VALUES (1, 0, 'Income Tax'), (2, 0, 'Identity and Address Proofs'), (3, 0, 'Bank Statements'), (4, 0, 'Deeds and Agreements'), (5, 0, 'Others')
GO
CREATE TABLE tbl_CO_DMS_DefaultDeptType (
    DeptId int NOT NULL,
    ParentId int NULL,
    DeptDescription varchar(200) NULL
)
GO
INSERT INTO tbl_CO_DMS_DefaultDeptType (DeptId, ParentId, DeptDescription) VALUES (1, 0, 'Accounts'), (2, 0, 'Taxation'), (3, 0, 'Audit')
GO
-- Two of a user's document types made one (the setup page's merge, through MelveVo/Ajax/DMS/Misc.aspx): the
-- documents of @docType1 take @docType2, and @docType1 goes with its sub-types moved under @docType2
CREATE PROCEDURE usp_dms_MergeDocType @docType1 int, @docType2 int, @userid int AS
BEGIN
    UPDATE tbl_DMS_DocumentMain SET Doc_Type = @docType2 WHERE Doc_Type = @docType1
    UPDATE tbl_DMS_DocLevel1 SET ParentId = @docType2 WHERE ParentId = @docType1 AND UserId = @userid
    DELETE FROM tbl_DMS_DocLevel1 WHERE LevelId = @docType1 AND UserId = @userid AND @docType1 <> @docType2
END
GO
-- The documents of a client in the document master ('select'), which DMSCommFunction.checkTrialVersion counts.
CREATE PROCEDURE usp_dms_Client @qrytype varchar(20) = 'select', @clientid varchar(50) = NULL AS
IF @qrytype = 'select'
    SELECT CodeNo, DocumentId, AssYear, SoftwareId, FileNm FROM tbl_dms_SoftwareDocs WHERE CodeNo = @clientid
GO

-- The mail accounts of the DMS (MelveVo/EmailSetup.aspx): mailprovider 1 Gmail, 2 Yahoo, 3 Rediffmail, 4 Hotmail, 5 other
-- (its POP and SMTP servers given); the password kept encrypted.
CREATE TABLE tbl_dms_emailsetup (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY, AccName varchar(100) NULL, EmailId varchar(200) NULL, Password varchar(500) NULL,
    mailprovider int NULL, popmailserver varchar(200) NULL, popport int NULL, smtpmailserver varchar(200) NULL, smtpport int NULL,
    sslsupport bit NULL, UserId int NULL
)
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
