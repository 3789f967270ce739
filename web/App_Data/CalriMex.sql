-- Schema of the CalriMex common database, loaded by the SQL Server stand-in (stubs/SqlServer) at start.
-- Format: see README, "SQL Server stand-in". Batches are separated by GO lines.
CREATE TABLE tblVersion (
    Version int NOT NULL
)
GO

-- The installation's settings: one row, made by usp_mast_user_setup on the first visit of the login page. The CMS
-- columns (the vendor account) stay empty until the CMS setup page fills them.
CREATE TABLE tblMast_Setup (
    Soft_Catgry varchar(20) NULL,
    Log_sys bit NULL,
    Prm_sys bit NULL,
    CFYear int NULL,
    CAYear int NULL,
    currentfinyear int NULL,
    umVersion int NULL,
    ClientUserCreation bit NULL,
    DataSyncEnabled bit NULL,
    cmsUserId varchar(100) NULL,
    cmsBelvanex varchar(100) NULL,
    cmsEmail varchar(100) NULL,
    cmscPhone varchar(50) NULL,
    cmsMobile varchar(50) NULL,
    cmsWebPath varchar(200) NULL,
    cmsDomain varchar(100) NULL,
    CmsValDate datetime NULL,
    cmsDealerID varchar(50) NULL,
    cmsamountdue decimal(18,2) NULL,
    webupdateday int NULL,
    EnableOTP varchar(20) NULL,
    RunNewVersion bit NULL,
    NewVersionStr varchar(50) NULL
)
GO
-- The database of each software and year ("SoftId,Year"); the common database itself is not listed.
CREATE TABLE tblAppDatabases (
    SoftId int NOT NULL,
    [Year] int NOT NULL,
    DataBaseNm varchar(100) NOT NULL
)
GO
CREATE TABLE tblUsers (
    userid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    username varchar(100) NOT NULL,
    password varbinary(256) NULL,
    FirstName varchar(100) NULL,
    UserLevel int NOT NULL,
    ParentId int NOT NULL DEFAULT 0,
    DefaultGroupId int NULL,
    AssId int NULL,
    SubAssId int NULL,
    SysDefined int NULL,
    IsActive int NOT NULL DEFAULT 1,
    ExpiryDateTime datetime NULL,
    MainExpiry datetime NULL,
    AllowedEntity int NULL,
    EntityType int NULL,
    PartiesAllowed int NULL,
    UserAllowed int NULL,
    UserExist int NULL,
    CarporateId varchar(50) NULL,
    isSysAdmin int NULL,
    isLocalAdmin int NULL,
    IPRistrict int NULL,
    EnableOTP bit NULL,
    BuildingName varchar(100) NULL,
    company varchar(100) NULL,
    CodeNo varchar(20) NULL,
    email varchar(100) NULL,
    lastreqdate datetime NULL,
    lastrequrl varchar(500) NULL,
    lastip varchar(50) NULL
)
GO
CREATE TABLE tblUserGroup (
    GroupId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GroupName varchar(100) NOT NULL,
    isDeactive bit NULL,
    GroupOwner int NULL,
    groupLavel int NULL
)
GO
CREATE TABLE tblUserInGroup (
    UserId int NOT NULL,
    GroupId int NOT NULL
)
GO
-- The feature rights of a group in a software: one character per feature, "1" allowed.
CREATE TABLE tblUserGroupPermission (
    GroupId int NOT NULL,
    SoftwareId int NOT NULL,
    Rights varchar(200) NULL
)
GO
-- The addresses an office's staff may work from (AllowedIPInput).
CREATE TABLE tblUserIPPermission (
    incId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssId int NOT NULL,
    IPAddress varchar(50) NOT NULL
)
GO
-- The installed licences: the key of each software (encrypted) and the user's CD key.
CREATE TABLE tblLicenceInfo (
    SwId int NOT NULL,
    ProcCdKey varchar(500) NULL,
    MachineID varchar(200) NULL,
    UserCDKey varchar(500) NULL,
    InstallDate datetime NULL
)
GO
-- The party (client) master.
CREATE TABLE pmnam (
    codeno varchar(20) NOT NULL,
    name varchar(200) NULL,
    associationid int NULL,
    tax bit NULL, tds bit NULL, bal bit NULL, roc bit NULL, vat bit NULL, fbt bit NULL, srv bit NULL, chk bit NULL
)
GO
CREATE PROCEDURE usp_co_db_CalriMexV2 @QType int = 2 AS
SELECT SoftId, [Year], DataBaseNm FROM tblAppDatabases
GO
-- The settings row; the other QTypes set one of its values.
CREATE PROCEDURE uspMast_Setup @QType int = 0, @webupdateday int = NULL, @cmsDealerID varchar(50) = NULL,
    @RunNewVersion bit = NULL, @NewVersionStr varchar(50) = NULL, @ServerDate datetime = NULL AS
IF @QType = 8
    UPDATE tblMast_Setup SET webupdateday = @webupdateday
ELSE IF @QType = 15
    UPDATE tblMast_Setup SET cmsDealerID = @cmsDealerID
ELSE IF @QType = 17
    UPDATE tblMast_Setup SET RunNewVersion = @RunNewVersion, NewVersionStr = @NewVersionStr
ELSE IF @QType = 18
    UPDATE tblMast_Setup SET CmsValDate = ISNULL(@ServerDate, GETDATE())
ELSE
    SELECT * FROM tblMast_Setup
GO
-- Makes the settings row on the first call and answers the user-management version of the database.
CREATE PROCEDURE usp_mast_user_setup @SoftCategory int, @LogSys bit, @PrmSys bit, @CFYear int, @CAYear int, @umVersion int AS
IF NOT EXISTS (SELECT * FROM tblMast_Setup)
    INSERT INTO tblMast_Setup (Soft_Catgry, Log_sys, Prm_sys, CFYear, CAYear, currentfinyear, umVersion)
    VALUES (@SoftCategory, @LogSys, @PrmSys, @CFYear, @CAYear, @CFYear, @umVersion)
SELECT umVersion FROM tblMast_Setup
GO
-- Brings the user management up to @umVersion: "05" when there are no users yet (the caller makes the
-- administrator), "01" when the existing users were kept.
CREATE PROCEDURE usp_Coo_UpdateUM @umVersion int AS
UPDATE tblMast_Setup SET umVersion = @umVersion
IF EXISTS (SELECT * FROM tblUsers)
    SELECT '01'
ELSE
    SELECT '05'
GO
CREATE PROCEDURE IsOnLine AS
SELECT Soft_Catgry, Log_sys, ClientUserCreation FROM tblMast_Setup
GO
-- QType 2 makes a group and answers its id.
CREATE PROCEDURE usp_Coo_User_GetGroups @QType int, @GroupName varchar(100) = NULL, @isDeactive bit = 0,
    @GroupOwner int = 0, @groupLavel int = 0 AS
IF @QType = 2
BEGIN
    INSERT INTO tblUserGroup (GroupName, isDeactive, GroupOwner, groupLavel) VALUES (@GroupName, @isDeactive, @GroupOwner, @groupLavel)
    SELECT SCOPE_IDENTITY()
END
GO
-- Makes a user in its default group and answers the user's id.
CREATE PROCEDURE AddUser @username varchar(100), @password varbinary(256), @FirstName varchar(100), @UserLevel int,
    @ParentId int, @DefaultGroupId int = NULL, @AssId int = 0, @SubAssId int = 0, @SysDefined int = 2,
    @BelvanexS varchar(100) = NULL AS
DECLARE @id int
INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId, DefaultGroupId, AssId, SubAssId, SysDefined, IsActive)
VALUES (@username, @password, @FirstName, @UserLevel, @ParentId, @DefaultGroupId, @AssId, @SubAssId, @SysDefined, 1)
SET @id = SCOPE_IDENTITY()
IF @DefaultGroupId IS NOT NULL
    INSERT INTO tblUserInGroup (UserId, GroupId) VALUES (@id, @DefaultGroupId)
SELECT @id
GO
CREATE PROCEDURE GetUser @UserName varchar(100) AS
SELECT * FROM tblUsers WHERE username = @UserName
GO
CREATE PROCEDURE GetUserById @UserId int AS
SELECT * FROM tblUsers WHERE userid = @UserId
GO
-- The rights string of a user in a software: administrators have every feature, the others their default
-- group's rights.
CREATE PROCEDURE usp_coo_UserFeatureRights @userid int, @Softwareid int, @QryType int = 2, @isOnline int = 0, @isTmplApp bit = 0 AS
SELECT CASE WHEN u.UserLevel <= 1 THEN '11111111111111111111111111111111111111111111111111'
    ELSE ISNULL((SELECT MAX(p.Rights) FROM tblUserGroupPermission p WHERE p.GroupId = u.DefaultGroupId AND p.SoftwareId = @Softwareid), '') END
FROM tblUsers u WHERE u.userid = @userid
GO
-- QType 1 lists an office's addresses, 2 adds one, 3 removes one.
CREATE PROCEDURE uspUserIPPermission @Qtype int, @Assid int = 0, @IPAddress varchar(50) = NULL, @incId int = 0 AS
IF @Qtype = 1
    SELECT incId, IPAddress FROM tblUserIPPermission WHERE AssId = @Assid
ELSE IF @Qtype = 2
    INSERT INTO tblUserIPPermission (AssId, IPAddress) VALUES (@Assid, @IPAddress)
ELSE IF @Qtype = 3
    DELETE FROM tblUserIPPermission WHERE incId = @incId
GO
-- The installed licences; QType 1 records the key of a software.
CREATE PROCEDURE usp_Mst_LicenceInfo @QType int = 0, @SwId int = NULL, @ProcCDKey varchar(500) = NULL,
    @MachineID varchar(200) = NULL, @UserCDKey varchar(500) = NULL, @InstallDate datetime = NULL AS
IF @QType = 1
BEGIN
    DELETE FROM tblLicenceInfo WHERE SwId = @SwId
    INSERT INTO tblLicenceInfo (SwId, ProcCdKey, MachineID, UserCDKey, InstallDate) VALUES (@SwId, @ProcCDKey, @MachineID, @UserCDKey, @InstallDate)
END
ELSE
    SELECT SwId, ProcCdKey, MachineID, UserCDKey, InstallDate FROM tblLicenceInfo
GO
-- The billing companies (Grid: the list the ribbons offer in their Company combo).
CREATE TABLE tblBillCompany (
    company_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name varchar(200) NOT NULL
)
GO
CREATE PROCEDURE UspBillCompany @QryType varchar(20), @UserId int = 0 AS
IF @QryType = 'Grid'
    SELECT company_id, Name FROM tblBillCompany ORDER BY Name
GO
-- The database of a software and year by name (014 Function.GetDatabaseConnection, when the list is not at hand).
CREATE PROCEDURE usp_co_ReturnDatabaseName @SoftId smallint, @Year int = 0 AS
SELECT DataBaseNm FROM tblAppDatabases WHERE SoftId = @SoftId AND [Year] = @Year
GO
-- The task manager (SoftId 14) and the client data (99, Handler.en_Soft.Data) keep one database for all years.
INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (14, 0, 'MivaTia')
GO
INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (99, 0, 'CompuData')
GO
-- Auditors' registration logins (015 Auditor, ActionType logindetail).
CREATE TABLE Tbl_Mst_AuditorInfo (
    AuditorID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RegUserId varchar(100) NULL,
    RegPassword varchar(100) NULL
)
GO
-- Marks a party as a client of a module (009 NavigationBar); @FieldNm names the module's column of pmnam.
CREATE PROCEDURE usp_Mst_UpdatePartySoftware @CodeNo varchar(20), @FieldNm varchar(10) AS
IF @FieldNm = 'tax' UPDATE pmnam SET tax = 1 WHERE codeno = @CodeNo
ELSE IF @FieldNm = 'tds' UPDATE pmnam SET tds = 1 WHERE codeno = @CodeNo
ELSE IF @FieldNm = 'bal' UPDATE pmnam SET bal = 1 WHERE codeno = @CodeNo
ELSE IF @FieldNm = 'roc' UPDATE pmnam SET roc = 1 WHERE codeno = @CodeNo
ELSE IF @FieldNm = 'vat' UPDATE pmnam SET vat = 1 WHERE codeno = @CodeNo
ELSE IF @FieldNm = 'fbt' UPDATE pmnam SET fbt = 1 WHERE codeno = @CodeNo
ELSE IF @FieldNm = 'srv' UPDATE pmnam SET srv = 1 WHERE codeno = @CodeNo
ELSE IF @FieldNm = 'chk' UPDATE pmnam SET chk = 1 WHERE codeno = @CodeNo
GO
-- Client letters (008): letter categories, templates (the product's defaults, FormType 1, and the firm's own, FormType 0)
-- by category and software, the letters made from them for a party and year, and each user's selected clients and
-- groups. A template or letter is kept as RTF text (DocFile, written by the editor pages) and as bytes (bDocFile, written
-- by the office editor and read by the mail merge); saving either keeps both.
CREATE TABLE tbl_CL_Category (
    CategoryID int NOT NULL PRIMARY KEY,
    CategoryName varchar(100) NOT NULL
)
GO
CREATE TABLE tbl_CL_FormMaster (
    ItemID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormID int NOT NULL,
    CategoryID int NOT NULL,
    SoftId int NOT NULL,
    FormName varchar(200) NOT NULL,
    FormType int NOT NULL DEFAULT 0,
    DocFile text NULL,
    bDocFile varbinary(max) NULL,
    sDocFile varchar(200) NULL
)
GO
CREATE TABLE tbl_cl_PartyForms (
    DocId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId varchar(20) NULL,
    AssYear varchar(10) NULL,
    PartyCode varchar(20) NULL,
    CreationDate datetime NULL,
    FiledDate datetime NULL,
    FormID int NOT NULL,
    DocName varchar(200) NULL,
    DocFile text NULL,
    bDocFile varbinary(max) NULL,
    SoftId int NULL
)
GO
CREATE TABLE tbl_CL_SelectedClient (
    UserId varchar(20) NOT NULL,
    AssYear int NOT NULL,
    SelClient text NULL
)
GO
CREATE TABLE tbl_CL_SelectedGroup (
    UserId varchar(20) NOT NULL,
    AssYear int NOT NULL,
    SelGroup text NULL
)
GO
CREATE PROCEDURE usp_cl_GetCagegoryNForms AS
BEGIN
    SELECT CategoryID, CategoryName FROM tbl_CL_Category ORDER BY CategoryID
    SELECT FormID AS FormId, FormName, CategoryID AS categoryid, SoftId AS softid, FormType FROM tbl_CL_FormMaster ORDER BY FormType DESC, FormName
END
GO
-- QryType 2: the template if it is a default one; 3: delete the firm's template; 4: the template's files; 5: the letters
-- made from the template; none: save the template (a new one, FormID 0, takes the next FormID), and with its bytes
-- (the office editor) answer its FormID.
CREATE PROCEDURE Usp_cl_FormMaster @QryType int = 0, @FormID int = 0, @CategoryID int = 0, @SoftId int = 0, @ItemID int = 0,
    @FormName varchar(200) = NULL, @FormType int = 0, @DocFile varchar(max) = NULL, @bDocFile varbinary(max) = NULL
AS
BEGIN
    IF @QryType = 2
        SELECT FormID FROM tbl_CL_FormMaster WHERE FormID = @FormID AND CategoryID = @CategoryID AND SoftId = @SoftId AND FormType = 1
    ELSE IF @QryType = 3
        DELETE FROM tbl_CL_FormMaster WHERE FormID = @FormID AND CategoryID = @CategoryID AND SoftId = @SoftId AND FormType = 0
    ELSE IF @QryType = 4
        SELECT FormID, FormName, DocFile, bDocFile, ISNULL(sDocFile, '') AS sDocFile FROM tbl_CL_FormMaster
        WHERE FormID = @FormID AND CategoryID = @CategoryID AND SoftId = @SoftId
    ELSE IF @QryType = 5
        SELECT DocId FROM tbl_cl_PartyForms WHERE FormID = @FormID AND SoftId = @SoftId
    ELSE
    BEGIN
        DECLARE @Bytes int
        SET @Bytes = CASE WHEN @bDocFile IS NULL THEN 0 ELSE 1 END
        IF @bDocFile IS NULL SET @bDocFile = CAST(@DocFile AS varbinary(max))
        IF @DocFile IS NULL SET @DocFile = CAST(@bDocFile AS varchar(max))
        IF @FormID > 0
            UPDATE tbl_CL_FormMaster SET FormName = @FormName, DocFile = @DocFile, bDocFile = @bDocFile
            WHERE FormID = @FormID AND CategoryID = @CategoryID AND SoftId = @SoftId AND FormType = 0
        ELSE
        BEGIN
            SELECT @FormID = ISNULL(MAX(FormID), 0) + 1 FROM tbl_CL_FormMaster
            INSERT INTO tbl_CL_FormMaster (FormID, CategoryID, SoftId, FormName, FormType, DocFile, bDocFile)
            VALUES (@FormID, @CategoryID, @SoftId, @FormName, @FormType, @DocFile, @bDocFile)
        END
        IF @Bytes = 1 SELECT @FormID
    END
END
GO
-- QryType 1: the letter; 3: delete it; none: save it (a new one, DocId 0, or the letter DocId), and with its bytes (the
-- office editor) answer its DocId.
CREATE PROCEDURE usp_cl_PartyForm @QryType int = 0, @DocId int = 0, @UserId varchar(20) = NULL, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @CreationDate datetime = NULL, @FiledDate datetime = NULL, @FormID int = 0,
    @DocName varchar(200) = NULL, @DocFile varchar(max) = NULL, @bDocFile varbinary(max) = NULL, @SoftId int = 0
AS
BEGIN
    IF @QryType = 1
        SELECT DocId, UserId, AssYear, PartyCode, CreationDate, FiledDate, FormID, DocName, DocFile, bDocFile, SoftId
        FROM tbl_cl_PartyForms WHERE DocId = @DocId
    ELSE IF @QryType = 3
        DELETE FROM tbl_cl_PartyForms WHERE DocId = @DocId
    ELSE
    BEGIN
        DECLARE @Bytes int
        SET @Bytes = CASE WHEN @bDocFile IS NULL THEN 0 ELSE 1 END
        IF @bDocFile IS NULL SET @bDocFile = CAST(@DocFile AS varbinary(max))
        IF @DocFile IS NULL SET @DocFile = CAST(@bDocFile AS varchar(max))
        IF @DocId > 0
            UPDATE tbl_cl_PartyForms SET DocName = @DocName, DocFile = @DocFile, bDocFile = @bDocFile WHERE DocId = @DocId
        ELSE
        BEGIN
            INSERT INTO tbl_cl_PartyForms (UserId, AssYear, PartyCode, CreationDate, FiledDate, FormID, DocName, DocFile, bDocFile, SoftId)
            VALUES (@UserId, @AssYear, @PartyCode, @CreationDate, @FiledDate, @FormID, @DocName, @DocFile, @bDocFile, @SoftId)
            SET @DocId = SCOPE_IDENTITY()
        END
        IF @Bytes = 1 SELECT @DocId
    END
END
GO
-- The letters of a party ('0': every party), year ('0': every year) and software (0: every one).
CREATE PROCEDURE usp_cl_GetCreatedLetters @UserId varchar(20) = '0', @partyCode varchar(20) = '0', @AssYear varchar(10) = '0', @SoftId int = 0 AS
SELECT p.DocId, p.FormID, p.DocName, f.FormName, p.PartyCode, p.AssYear, p.SoftId, p.CreationDate, p.FiledDate
FROM tbl_cl_PartyForms p LEFT JOIN tbl_CL_FormMaster f ON f.FormID = p.FormID
WHERE (@partyCode = '0' OR p.PartyCode = @partyCode) AND (@AssYear = '0' OR p.AssYear = @AssYear) AND (@SoftId = 0 OR p.SoftId = @SoftId)
ORDER BY p.DocId DESC
GO
CREATE PROCEDURE usp_cl_Selected @UserId varchar(20), @SelClient varchar(max) = NULL, @SelGroup varchar(max) = NULL, @AssYear int AS
BEGIN
    IF ISNULL(@SelClient, '') <> ''
    BEGIN
        DELETE FROM tbl_CL_SelectedClient WHERE UserId = @UserId AND AssYear = @AssYear
        INSERT INTO tbl_CL_SelectedClient (UserId, AssYear, SelClient) VALUES (@UserId, @AssYear, @SelClient)
    END
    IF ISNULL(@SelGroup, '') <> ''
    BEGIN
        DELETE FROM tbl_CL_SelectedGroup WHERE UserId = @UserId AND AssYear = @AssYear
        INSERT INTO tbl_CL_SelectedGroup (UserId, AssYear, SelGroup) VALUES (@UserId, @AssYear, @SelGroup)
    END
END
GO
INSERT INTO tbl_CL_Category (CategoryID, CategoryName) VALUES (1, 'Refund')
GO
INSERT INTO tbl_CL_Category (CategoryID, CategoryName) VALUES (2, 'Stay')
GO
INSERT INTO tbl_CL_Category (CategoryID, CategoryName) VALUES (3, 'Deeds')
GO
INSERT INTO tbl_CL_FormMaster (FormID, CategoryID, SoftId, FormName, FormType, DocFile)
VALUES (1, 1, 1, 'Refund reminder', 1, '{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}\pard Dear \''abName\''bb,\par Your refund for \''abAssYear\''bb is due.\par}')
GO
-- The user's default settings as the pages read them (UserPermission.DefaultSetting): the VAT state among them.
CREATE TABLE tbl_Coo_DefaultSetup (
    UserId int NOT NULL PRIMARY KEY,
    vatId int NOT NULL DEFAULT 2
)
GO
CREATE PROCEDURE usp_Coo_DefaultSetup @UserId int AS
IF EXISTS (SELECT UserId FROM tbl_Coo_DefaultSetup WHERE UserId = @UserId)
    SELECT UserId, vatId FROM tbl_Coo_DefaultSetup WHERE UserId = @UserId
ELSE
    SELECT @UserId AS UserId, 2 AS vatId
GO
-- Saved selections of parties (CapType 1) and groups (CapType 2) under a caption. QType 1: the captions of a software;
-- 5: the selection named by a caption; 6: the party or group codes of a selection (comma separated).
CREATE TABLE tbl_Mst_SelectedPartyCaption (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SwId int NOT NULL,
    CaptionParty varchar(100) NOT NULL,
    CapType int NOT NULL,
    PartyCodes text NULL
)
GO
CREATE PROCEDURE usp_Mst_SelectedPartyCaption @QType int, @SwId int = 0, @Caption varchar(100) = NULL, @CapType int = 0, @CaptionId int = 0 AS
IF @QType = 1
    SELECT AutoId, CaptionParty, CapType FROM tbl_Mst_SelectedPartyCaption WHERE SwId = @SwId ORDER BY CaptionParty
ELSE IF @QType = 5
    SELECT AutoId FROM tbl_Mst_SelectedPartyCaption WHERE CaptionParty = @Caption AND CapType = @CapType
ELSE IF @QType = 6
    SELECT PartyCodes FROM tbl_Mst_SelectedPartyCaption WHERE AutoId = @CaptionId
GO
-- A party's details and addresses as the letters read them (014 Pridedor.GetClientDetail/GetClientDetailAddress through
-- UspClientDetail, Function.GetClientAddres through UspRSelectParty, and DeductorDetail). The columns come in the order
-- the callers read them by position: a party's name row has Prefix in the fifth column and Name in the ninth; an
-- address row has the flat in the fourth, building, (house), street, area, district, city, (phone 2), mobile, PIN,
-- state, phone 1, fax, then the mail ids.
CREATE TABLE tbl_Mst_PartyInfo (
    codeno varchar(20) NOT NULL PRIMARY KEY,
    Prefix varchar(20) NULL,
    paccno varchar(20) NULL,
    AadharNo varchar(20) NULL
)
GO
CREATE TABLE tbl_Mst_PartyAddress (
    codeno varchar(20) NOT NULL,
    id int NOT NULL DEFAULT 1,
    addresstype int NOT NULL DEFAULT 2,
    flatno varchar(50) NULL, bunm varchar(100) NULL, hno varchar(50) NULL, street varchar(100) NULL, area varchar(100) NULL,
    district varchar(100) NULL, city varchar(100) NULL, Phone2 varchar(30) NULL, Mobile varchar(30) NULL, PIN varchar(10) NULL,
    state varchar(100) NULL, Phone1 varchar(30) NULL, Fax varchar(30) NULL, Extra1 varchar(10) NULL, Extra2 varchar(10) NULL,
    MailId1 varchar(100) NULL, MailId2 varchar(100) NULL, postoffice varchar(100) NULL, taluka varchar(100) NULL
)
GO
CREATE PROCEDURE UspClientDetail @QryType varchar(30), @Type varchar(20), @CodeNo varchar(20), @id int = NULL, @addresstype int = 2 AS
IF @Type = 'Name'
BEGIN
    IF @QryType = 'SelectWithId'
        SELECT p.codeno AS CodeNo, 1 AS id, '' AS Col3, '' AS Col4, ISNULL(i.Prefix, '') AS Prefix, '' AS FirstName, '' AS MiddleName,
            '' AS LastName, p.name AS Name, ISNULL(i.paccno, '') AS Pan
        FROM pmnam p LEFT JOIN tbl_Mst_PartyInfo i ON i.codeno = p.codeno WHERE p.codeno = @CodeNo
    ELSE
        SELECT 1 AS id FROM pmnam WHERE codeno = @CodeNo
END
ELSE
BEGIN
    IF @QryType = 'SelectWithId'
        SELECT TOP 1 * FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo AND (@id IS NULL OR id = @id) ORDER BY id
    ELSE
        SELECT TOP 1 id FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo AND addresstype = @addresstype ORDER BY id DESC
END
GO
CREATE PROCEDURE UspRSelectParty @QryType varchar(30), @ClntCodeNo varchar(4000) = NULL, @cmsassid int = 0, @ClntAddTyp int = 2 AS
IF @QryType = 'SelectClientAddressAll'
    SELECT p.codeno AS CodeNo, p.name AS Name FROM pmnam p ORDER BY p.codeno
ELSE
    SELECT p.codeno AS CodeNo, p.name AS Name FROM pmnam p WHERE CHARINDEX('''' + p.codeno + '''', @ClntCodeNo) > 0 ORDER BY p.codeno
GO
CREATE PROCEDURE DeductorDetail @DeductorCode varchar(20), @QType int = 1 AS
SELECT codeno, paccno, AadharNo FROM tbl_Mst_PartyInfo WHERE codeno = @DeductorCode
GO
-- QType 5: whether the database of a software for a year is there ('True'/'False').
CREATE PROCEDURE usp_co_AppDatabase @SwId int = 0, @SwYear int = 0, @QType int = 0 AS
IF @QType = 5
    SELECT CASE WHEN EXISTS (SELECT DataBaseNm FROM tblAppDatabases WHERE SoftId = @SwId AND [Year] = @SwYear) THEN 'True' ELSE 'False' END
GO
-- Departmental letters (027): categories, templates (the product's defaults, IsDefault 1, and the firm's own, whose
-- names tbl_dpt_FormMaster_user keeps), the letters made for a party and year (the file as bytes, its text for search,
-- its file name under ~/PData/DepartMentalLetter and whether it waits to move to the DMS), and the party's notes.
CREATE TABLE tbl_dpt_Category (
    CategoryID int NOT NULL PRIMARY KEY,
    CategoryName varchar(100) NOT NULL
)
GO
CREATE TABLE tbl_dpt_FormMaster (
    ItemID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormID int NOT NULL,
    CategoryID int NOT NULL,
    SoftId int NOT NULL,
    FormName varchar(200) NOT NULL,
    FormType int NOT NULL DEFAULT 0,
    IsDefault int NOT NULL DEFAULT 0,
    DocFile varchar(max) NULL,
    bDocFile varbinary(max) NULL,
    sDocFile varchar(200) NULL,
    content_Data varchar(max) NULL
)
GO
CREATE TABLE tbl_dpt_FormMaster_user (
    FormID int NOT NULL PRIMARY KEY,
    FormName varchar(200) NOT NULL
)
GO
CREATE TABLE tbl_dpt_PartyForm (
    DocId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId varchar(20) NULL,
    AssYear varchar(10) NULL,
    PartyCode varchar(20) NULL,
    CreationDate datetime NULL,
    FiledDate datetime NULL,
    FormID int NOT NULL,
    CategoryID int NULL,
    DocName varchar(200) NULL,
    DocFile varchar(max) NULL,
    bDocFile varbinary(max) NULL,
    SoftId int NULL,
    WardName varchar(100) NULL,
    Range varchar(100) NULL,
    WardNo varchar(50) NULL,
    isDefault int NULL,
    content_Data varchar(max) NULL,
    ContentFilePath varchar(300) NULL,
    isMoveDms bit NOT NULL DEFAULT 0,
    Doc_Size decimal(18,2) NULL,
    chkisNoteGet varchar(10) NULL
)
GO
CREATE TABLE tbl_dpt_note (
    NoteId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PartyCode varchar(20) NOT NULL,
    content_Data varchar(max) NULL
)
GO
-- The categories, then the templates with their id and kind as the lists take them ("FormID~IsDefault").
CREATE PROCEDURE usp_dpt_GetCategoryNForms AS
BEGIN
    SELECT CategoryID, CategoryName FROM tbl_dpt_Category ORDER BY CategoryID
    SELECT FormID AS FormId, FormName, CategoryID AS categoryid, SoftId AS softid,
        CAST(FormID AS varchar(10)) + '~' + CAST(IsDefault AS varchar(1)) AS FormIdWithType
    FROM tbl_dpt_FormMaster ORDER BY IsDefault DESC, FormName
END
GO
-- QryType 1: the firm's template imported under its old FormID (ImpDataOldDL); 3: delete the firm's template; 4: the template's files; 5: the letters made from the template; none: save the
-- template (a new one, FormID 0, takes the next FormID) and answer its FormID when its bytes come (the office editor).
CREATE PROCEDURE Usp_dpt_FormMaster @QryType int = 0, @FormID int = 0, @CategoryID int = 0, @SoftId int = 0, @ItemID int = 0,
    @FormName varchar(200) = NULL, @FormType int = 0, @DocFile varchar(max) = NULL, @bDocFile varbinary(max) = NULL,
    @content_Data varchar(max) = NULL, @IsDefault int = 0
AS
BEGIN
    IF @QryType = 3
    BEGIN
        DELETE FROM tbl_dpt_FormMaster WHERE FormID = @FormID AND CategoryID = @CategoryID AND SoftId = @SoftId AND IsDefault = 0
        DELETE FROM tbl_dpt_FormMaster_user WHERE FormID = @FormID
    END
    ELSE IF @QryType = 1
    BEGIN
        DELETE FROM tbl_dpt_FormMaster WHERE FormID = @FormID AND IsDefault = 0
        INSERT INTO tbl_dpt_FormMaster (FormID, CategoryID, SoftId, FormName, FormType, IsDefault, bDocFile)
        VALUES (@FormID, @CategoryID, @SoftId, @FormName, @FormType, 0, @bDocFile)
        INSERT INTO tbl_dpt_FormMaster_user (FormID, FormName) VALUES (@FormID, @FormName)
    END
    ELSE IF @QryType = 4
        SELECT FormID, FormName, DocFile, bDocFile, ISNULL(sDocFile, '') AS sDocFile FROM tbl_dpt_FormMaster
        WHERE FormID = @FormID AND CategoryID = @CategoryID AND SoftId = @SoftId
    ELSE IF @QryType = 5
        SELECT DocId FROM tbl_dpt_PartyForm WHERE FormID = @FormID AND CategoryID = @CategoryID
    ELSE
    BEGIN
        DECLARE @Bytes int
        SET @Bytes = CASE WHEN @bDocFile IS NULL THEN 0 ELSE 1 END
        IF @bDocFile IS NULL SET @bDocFile = CAST(@DocFile AS varbinary(max))
        IF @FormID > 0
        BEGIN
            UPDATE tbl_dpt_FormMaster SET FormName = @FormName, DocFile = @DocFile, bDocFile = @bDocFile, content_Data = @content_Data
            WHERE FormID = @FormID AND CategoryID = @CategoryID AND SoftId = @SoftId AND IsDefault = 0
            UPDATE tbl_dpt_FormMaster_user SET FormName = @FormName WHERE FormID = @FormID
        END
        ELSE
        BEGIN
            SELECT @FormID = ISNULL(MAX(FormID), 0) + 1 FROM tbl_dpt_FormMaster
            INSERT INTO tbl_dpt_FormMaster (FormID, CategoryID, SoftId, FormName, FormType, IsDefault, DocFile, bDocFile, content_Data)
            VALUES (@FormID, @CategoryID, @SoftId, @FormName, @FormType, 0, @DocFile, @bDocFile, @content_Data)
            INSERT INTO tbl_dpt_FormMaster_user (FormID, FormName) VALUES (@FormID, @FormName)
        END
        IF @Bytes = 1 SELECT @FormID
    END
END
GO
-- QryType 1: the letter; 3: delete it; 4: the letters waiting to move to the DMS; 5: those letters, marked or not;
-- 6: mark them moved; 7: the file name for a new letter ("<party>_<year>_<name>_<n>.doc"); 8: set its filing date;
-- 9: set its creation date; 10: the file name of a template; none: save the letter and answer its DocId and file name.
CREATE PROCEDURE usp_dpt_PartyForm @QryType int = 0, @DocId int = 0, @UserId varchar(20) = NULL, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @CreationDate datetime = NULL, @FiledDate datetime = NULL, @FormID int = 0, @CategoryID int = 0,
    @DocName varchar(200) = NULL, @DocFile varchar(max) = NULL, @bDocFile varbinary(max) = NULL, @SoftId int = 0,
    @WardName varchar(100) = NULL, @Range varchar(100) = NULL, @WardNo varchar(50) = NULL, @isDefault int = 0,
    @content_Data varchar(max) = NULL, @ContentFilePath varchar(300) = NULL, @isMoveDms bit = 0, @Doc_Size decimal(18,2) = 0,
    @chkisNoteGet varchar(10) = NULL, @userId2 varchar(20) = NULL
AS
BEGIN
    IF @QryType = 1
        SELECT DocId, UserId, AssYear, PartyCode, CreationDate, FiledDate, FormID, CategoryID, DocName, DocFile, bDocFile, SoftId,
            ContentFilePath, isMoveDms FROM tbl_dpt_PartyForm WHERE DocId = @DocId
    ELSE IF @QryType = 3
        DELETE FROM tbl_dpt_PartyForm WHERE DocId = @DocId
    ELSE IF @QryType IN (4, 5)
        SELECT DocId, AssYear, PartyCode, DocName, ContentFilePath, bDocFile FROM tbl_dpt_PartyForm WHERE isMoveDms = 1
    ELSE IF @QryType = 6
        UPDATE tbl_dpt_PartyForm SET isMoveDms = 0 WHERE isMoveDms = 1
    ELSE IF @QryType = 7
        SELECT @PartyCode + '_' + @AssYear + '_' + @DocName + '_' + CAST(COUNT(*) + 1 AS varchar(10)) + '.doc'
        FROM tbl_dpt_PartyForm WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND DocId <> @DocId
    ELSE IF @QryType = 8
        UPDATE tbl_dpt_PartyForm SET FiledDate = @FiledDate WHERE DocId = @DocId
    ELSE IF @QryType = 9
        UPDATE tbl_dpt_PartyForm SET CreationDate = @CreationDate WHERE DocId = @DocId
    ELSE IF @QryType = 10
        SELECT 'template_' + CAST(@DocId AS varchar(10)) + '_' + @DocName + '.doc'
    ELSE
    BEGIN
        DECLARE @Bytes int
        SET @Bytes = CASE WHEN @bDocFile IS NULL THEN 0 ELSE 1 END
        IF @bDocFile IS NULL SET @bDocFile = CAST(@DocFile AS varbinary(max))
        IF @DocId > 0
            UPDATE tbl_dpt_PartyForm SET DocName = @DocName, DocFile = @DocFile, bDocFile = @bDocFile, content_Data = @content_Data,
                ContentFilePath = ISNULL(@ContentFilePath, ContentFilePath), isMoveDms = @isMoveDms WHERE DocId = @DocId
        ELSE
        BEGIN
            INSERT INTO tbl_dpt_PartyForm (UserId, AssYear, PartyCode, CreationDate, FiledDate, FormID, CategoryID, DocName, DocFile, bDocFile,
                SoftId, WardName, Range, WardNo, isDefault, content_Data, ContentFilePath, isMoveDms, Doc_Size, chkisNoteGet)
            VALUES (@UserId, @AssYear, @PartyCode, @CreationDate, @FiledDate, @FormID, @CategoryID, @DocName, @DocFile, @bDocFile,
                @SoftId, @WardName, @Range, @WardNo, @isDefault, @content_Data, @ContentFilePath, @isMoveDms, @Doc_Size, @chkisNoteGet)
            SET @DocId = SCOPE_IDENTITY()
        END
        IF @Bytes = 1 SELECT @DocId, @DocId
    END
END
GO
-- The letters of a party, year ('0': every year), software (0: every one) and category (0: every one) whose name or
-- text holds the search words.
CREATE PROCEDURE usp_dpt_GetCreatedLetters @UserId varchar(20) = '0', @partyCode varchar(20) = '0', @AssYear varchar(10) = '0',
    @SoftId int = 0, @CategoryID int = 0, @SearchStr varchar(200) = ''
AS
SELECT p.DocName, f.FormName, p.AssYear, p.CreationDate, p.FiledDate, p.SoftId, p.DocId, p.FormID, p.CategoryID, p.PartyCode
FROM tbl_dpt_PartyForm p LEFT JOIN tbl_dpt_FormMaster f ON f.FormID = p.FormID
WHERE (@partyCode = '0' OR p.PartyCode = @partyCode) AND (@AssYear = '0' OR p.AssYear = @AssYear) AND (@SoftId = 0 OR p.SoftId = @SoftId)
  AND (@CategoryID = 0 OR p.CategoryID = @CategoryID)
  AND (ISNULL(@SearchStr, '') = '' OR p.DocName LIKE '%' + @SearchStr + '%' OR p.content_Data LIKE '%' + @SearchStr + '%')
GO
-- SearchIn 0: the name, 1: the text; AllCode 1: every party. Dates bound the filing and creation dates when given.
CREATE PROCEDURE usp_dpt_AdvanceSearch @partyCode varchar(20) = '0', @AssYear varchar(10) = '0', @SoftId int = 0, @CategoryID int = 0,
    @SearchStr varchar(200) = '', @SearchIn int = 0, @FlFromDate datetime = NULL, @FlToDate datetime = NULL,
    @CrFromDate datetime = NULL, @CrToDate datetime = NULL, @AllCode int = 0
AS
SELECT p.DocName, f.FormName, p.AssYear, p.CreationDate, p.FiledDate, p.SoftId, p.DocId, p.FormID, p.CategoryID, p.PartyCode
FROM tbl_dpt_PartyForm p LEFT JOIN tbl_dpt_FormMaster f ON f.FormID = p.FormID
WHERE (@AllCode = 1 OR p.PartyCode = @partyCode) AND (ISNULL(@AssYear, '0') = '0' OR p.AssYear = @AssYear)
  AND (ISNULL(@SoftId, 0) = 0 OR p.SoftId = @SoftId) AND (ISNULL(@CategoryID, 0) = 0 OR p.CategoryID = @CategoryID)
  AND (ISNULL(@SearchStr, '') = '' OR (@SearchIn = 0 AND p.DocName LIKE '%' + @SearchStr + '%') OR (@SearchIn <> 0 AND p.content_Data LIKE '%' + @SearchStr + '%'))
  AND (@FlFromDate IS NULL OR p.FiledDate >= @FlFromDate) AND (@FlToDate IS NULL OR p.FiledDate <= @FlToDate)
  AND (@CrFromDate IS NULL OR p.CreationDate >= @CrFromDate) AND (@CrToDate IS NULL OR p.CreationDate <= @CrToDate)
GO
-- QryType 0: keep a note of a party; 1: its notes; 2: delete the note whose text is given.
CREATE PROCEDURE usp_dpt_note @QryType int, @PartyCode varchar(20), @content_Data varchar(max) = NULL AS
IF @QryType = 0
    INSERT INTO tbl_dpt_note (PartyCode, content_Data) VALUES (@PartyCode, @content_Data)
ELSE IF @QryType = 1
    SELECT NoteId, content_Data FROM tbl_dpt_note WHERE PartyCode = @PartyCode ORDER BY NoteId
ELSE IF @QryType = 2
    DELETE FROM tbl_dpt_note WHERE PartyCode = @PartyCode AND content_Data = @content_Data
GO
-- The party's default address (Pridedor.GetClientDetailAddressDro).
CREATE PROCEDURE usp_mst_SetDefaultAddress @Qtype int, @codeno varchar(20) AS
IF @Qtype = 1
    SELECT TOP 1 a.id AS AddressId, a.addresstype AS Addresstyp,
        LTRIM(ISNULL(a.flatno, '') + ' ' + ISNULL(a.bunm, '') + ' ' + ISNULL(a.street, '') + ' ' + ISNULL(a.area, '') + ' ' + ISNULL(a.city, '')) AS FullAddress
    FROM tbl_Mst_PartyAddress a WHERE a.codeno = @codeno ORDER BY a.id
GO
INSERT INTO tbl_dpt_Category (CategoryID, CategoryName) VALUES (1, 'Refund')
GO
INSERT INTO tbl_dpt_Category (CategoryID, CategoryName) VALUES (5, 'General')
GO
INSERT INTO tbl_dpt_FormMaster (FormID, CategoryID, SoftId, FormName, IsDefault, DocFile)
VALUES (1, 1, 1, 'Refund request', 1, '{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}\pard To the Assessing Officer,\par Refund of \''abName\''bb\par}')
GO
