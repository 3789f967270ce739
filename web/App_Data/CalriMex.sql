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
    tax bit NULL, tds bit NULL, bal bit NULL, roc bit NULL, vat bit NULL, fbt bit NULL, srv bit NULL, chk bit NULL,
    RefCodeNo varchar(20) NULL, GRPNO varchar(20) NULL, statu varchar(5) NULL, rstatu varchar(5) NULL, sex varchar(1) NULL,
    Prefix varchar(20) NULL, FRNAME varchar(100) NULL, MDNAME varchar(100) NULL, LTNAME varchar(100) NULL,
    FPrefix varchar(20) NULL, ffrname varchar(100) NULL, fmdname varchar(100) NULL, fltname varchar(100) NULL, fName varchar(200) NULL,
    HPrefix varchar(20) NULL, HFRNAME varchar(100) NULL, HMDNAME varchar(100) NULL, HLTNAME varchar(100) NULL, HNAME varchar(200) NULL,
    BPrefix varchar(20) NULL, BusinessNm varchar(200) NULL, NameCont varchar(100) NULL, photo varchar(100) NULL,
    Birth datetime NULL, birthstr varchar(20) NULL, CommDate varchar(20) NULL, SignDob datetime NULL, digisign int NULL, entrydate varchar(20) NULL,
    PassportNo varchar(20) NULL, Voter_id varchar(20) NULL, AadharNo varchar(20) NULL, AadharName varchar(100) NULL,
    AadhaarMobileNO varchar(20) NULL, AadharAvailable varchar(5) NULL, PassportAvailable varchar(5) NULL, FppData varchar(20) NULL,
    FppApplicable varchar(5) NULL, Nationality varchar(50) NULL, Occupation varchar(50) NULL, Qualification varchar(50) NULL,
    OtherInfo varchar(500) NULL, DIN varchar(20) NULL, PrevName varchar(200) NULL, Paccno varchar(10) NULL, Tan varchar(10) NULL,
    VRN varchar(20) NULL, GSTIN varchar(20) NULL, gstinverify int NOT NULL DEFAULT 0, CSTNO varchar(20) NULL, srvSTCNo varchar(20) NULL,
    Nature varchar(100) NULL, Stvalu varchar(100) NULL, NameRt varchar(100) NULL, FNameRt varchar(100) NULL, signPanNo varchar(10) NULL,
    Desig varchar(50) NULL, uregno varchar(30) NULL, uregdt varchar(20) NULL, utype varchar(20) NULL, uactivity varchar(20) NULL,
    cin varchar(30) NULL, gln varchar(30) NULL, Other_Cat varchar(100) NULL, Sections_25_licno varchar(30) NULL,
    Is_HavingShareCap bit NULL, Is_NotHavingShareCap bit NULL, reg_of_co varchar(10) NULL, Category varchar(10) NULL,
    sub_cat varchar(10) NULL, Company_Type int NULL, IsLLP bit NULL, LLPId varchar(30) NULL, OnePersonCompany bit NULL, mrt varchar(10) NULL,
    scn bit NULL, frm bit NULL, pay bit NULL, gst bit NULL, sft bit NULL, cma bit NULL, aso bit NULL, AllSoftware bit NULL, userid int NULL
)
GO
-- The same list under the name the backup/restore code (013, 026) and the year databases' synonyms use.
CREATE VIEW tbl_co_AppDatabases AS SELECT SoftId, [Year], DataBaseNm FROM tblAppDatabases
GO
-- The name of each software (SoftwareId as in tblAppDatabases).
CREATE TABLE tblSoftwareMaster (
    SoftwareId int NOT NULL,
    SoftwareName varchar(100) NOT NULL
)
GO
-- The databases that can be backed up (BrariVia): one row per software and year, Value = "SoftId~DataBaseNm~Year".
CREATE PROCEDURE UspBackupRestore @QryType varchar(20) AS
IF @QryType = 'FillSwList_W'
    SELECT d.SoftId, ISNULL(s.SoftwareName, d.DataBaseNm) AS SoftwareName, d.[Year], d.DataBaseNm,
        CAST(d.SoftId AS varchar(10)) + '~' + d.DataBaseNm + '~' + CAST(d.[Year] AS varchar(10)) AS Value
    FROM tblAppDatabases d LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = d.SoftId
    ORDER BY d.SoftId, d.[Year]
GO
CREATE PROCEDURE usp_co_db_CalriMexV2 @QType int = 2 AS
SELECT SoftId, [Year], DataBaseNm FROM tblAppDatabases
GO
-- The settings row; QType 5 saves the CMS account (CMSSetup), the other QTypes set one of its values.
CREATE PROCEDURE uspMast_Setup @QType int = 0, @webupdateday int = NULL, @cmsDealerID varchar(50) = NULL,
    @RunNewVersion bit = NULL, @NewVersionStr varchar(50) = NULL, @ServerDate datetime = NULL,
    @cmsUs varchar(100) = NULL, @cmsPw varchar(100) = NULL, @cmsPath varchar(200) = NULL, @cmsMail varchar(100) = NULL,
    @cmsCPhone varchar(50) = NULL, @cmsMobile varchar(50) = NULL AS
IF @QType = 5
    UPDATE tblMast_Setup SET cmsUserId = @cmsUs, cmsBelvanex = @cmsPw, cmsWebPath = @cmsPath, cmsEmail = @cmsMail,
        cmscPhone = @cmsCPhone, webupdateday = @webupdateday, cmsMobile = @cmsMobile
ELSE IF @QType = 8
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
    @BelvanexS varchar(100) = NULL, @email varchar(100) = NULL, @istmplapp bit = 0, @iVerType int = 0,
    @ExpiryDateTime datetime = NULL, @CarporateId varchar(50) = NULL AS
DECLARE @id int
INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId, DefaultGroupId, AssId, SubAssId, SysDefined, IsActive,
    email, ExpiryDateTime, CarporateId)
VALUES (@username, @password, @FirstName, @UserLevel, @ParentId, @DefaultGroupId, @AssId, @SubAssId, @SysDefined, 1,
    @email, @ExpiryDateTime, @CarporateId)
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
-- The rights string of a user in a software: administrators have every feature, the others the rights of their
-- default group and of the groups they were put in.
CREATE PROCEDURE usp_coo_UserFeatureRights @userid int, @Softwareid int, @QryType int = 2, @isOnline int = 0, @isTmplApp bit = 0 AS
SELECT CASE WHEN u.UserLevel <= 1 THEN '11111111111111111111111111111111111111111111111111'
    ELSE ISNULL((SELECT MAX(p.Rights) FROM tblUserGroupPermission p WHERE (p.GroupId = u.DefaultGroupId
        OR p.GroupId IN (SELECT g.GroupId FROM tblUserInGroup g WHERE g.UserId = u.userid)) AND p.SoftwareId = @Softwareid), '') END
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
-- The party groups (UspGroupMaster FillDropDown: the group list of the party form).
CREATE TABLE pmgroup (
    grpno varchar(20) NOT NULL,
    groupnam varchar(100) NOT NULL
)
GO
CREATE PROCEDURE UspGroupMaster @QryType varchar(20), @UserId int = 0, @istmplapp bit = 0, @isonline int = 0 AS
IF @QryType = 'FillDropDown'
    SELECT grpno, groupnam AS GroupNam, groupnam AS GroupNam1 FROM pmgroup
GO
-- The registrars of companies and the company categories the party form offers.
CREATE TABLE tblRegistrar (
    RegId int NOT NULL,
    STATE varchar(50) NOT NULL,
    descr varchar(200) NOT NULL
)
GO
CREATE TABLE tblCompanyCategory (
    Cat_id int NOT NULL,
    CatName varchar(100) NOT NULL,
    IsSub bit NOT NULL
)
GO
INSERT INTO tblRegistrar (RegId, STATE, descr) VALUES (1, 'Delhi', 'Registrar of Companies, Delhi')
INSERT INTO tblRegistrar (RegId, STATE, descr) VALUES (2, 'Maharashtra', 'Registrar of Companies, Mumbai')
INSERT INTO tblRegistrar (RegId, STATE, descr) VALUES (3, 'Tamil Nadu', 'Registrar of Companies, Chennai')
INSERT INTO tblCompanyCategory (Cat_id, CatName, IsSub) VALUES (1, 'Company limited by shares', 0)
INSERT INTO tblCompanyCategory (Cat_id, CatName, IsSub) VALUES (2, 'Company limited by guarantee', 0)
INSERT INTO tblCompanyCategory (Cat_id, CatName, IsSub) VALUES (3, 'Unlimited company', 0)
INSERT INTO tblCompanyCategory (Cat_id, CatName, IsSub) VALUES (1, 'Indian non-government company', 1)
INSERT INTO tblCompanyCategory (Cat_id, CatName, IsSub) VALUES (2, 'Union government company', 1)
INSERT INTO tblCompanyCategory (Cat_id, CatName, IsSub) VALUES (3, 'State government company', 1)
GO
CREATE PROCEDURE UspCompany AS
SELECT RegId, STATE, descr FROM tblRegistrar ORDER BY RegId
SELECT Cat_id, CatName FROM tblCompanyCategory WHERE IsSub = 0 ORDER BY Cat_id
SELECT Cat_id, CatName FROM tblCompanyCategory WHERE IsSub = 1 ORDER BY Cat_id
GO
-- The user's own settings of the party list (sort column, VAT edition, record count hidden).
CREATE TABLE tblDefaultSetup (
    UserId int NOT NULL,
    SortIdx int NULL,
    VatId int NULL,
    hideRecordCount int NULL
)
GO
CREATE PROCEDURE usp_Coo_DefaultSetup @UserId int AS
SELECT SortIdx, VatId, hideRecordCount FROM tblDefaultSetup WHERE UserId = @UserId
GO
-- The number of parties (the demo allows 10 without a licence).
CREATE PROCEDURE usp_mst_TotalCodes AS
SELECT COUNT(*) FROM pmnam
GO
-- The party list of the picker: code, name, father's name, PAN, status of the parties marked for the software
-- (all of them for the master database), of the chosen groups ("All" or codes separated by commas); then the count.
CREATE PROCEDURE Uspselectparty @SoftwareName varchar(50), @GroupCode varchar(4000) = 'All', @UserId int = 0,
    @IsOnline bit = 0, @tmplapp bit = 0, @OutSide int = 0 AS
SELECT codeno AS CodeNo, name AS Name, fName AS FatherName, Paccno AS PAN, statu AS Status FROM pmnam
WHERE (UPPER(@SoftwareName) IN ('', 'MASTERDATABASE')
    OR (UPPER(@SoftwareName) = 'COMPUTAX' AND tax = 1) OR (UPPER(@SoftwareName) = 'COMPUTDS' AND tds = 1)
    OR (UPPER(@SoftwareName) = 'COMPUSERVE' AND srv = 1) OR (UPPER(@SoftwareName) = 'COMPUFBT' AND fbt = 1)
    OR (UPPER(@SoftwareName) = 'CYLETEC' AND vat = 1) OR (UPPER(@SoftwareName) = 'QUAREVEX' AND bal = 1)
    OR (UPPER(@SoftwareName) = 'COMPUROC' AND roc = 1) OR (UPPER(@SoftwareName) = 'COMPUCMA' AND cma = 1)
    OR (UPPER(@SoftwareName) = 'COMPUCHK' AND chk = 1))
    AND (ISNULL(@GroupCode, 'All') IN ('All', '') OR ',' + @GroupCode + ',' LIKE '%,' + GRPNO + ',%')
ORDER BY codeno
SELECT COUNT(*) AS Total FROM pmnam
GO
-- The codes with the same PAN (T 1) or the same name (T 2) as a party being entered.
CREATE PROCEDURE usp_coo_checkPanName @PanNo varchar(10), @CodeNo varchar(20), @Name varchar(200) AS
SELECT codeno, 1 AS T FROM pmnam WHERE Paccno = @PanNo AND @PanNo <> '' AND codeno <> @CodeNo
UNION ALL SELECT codeno, 2 AS T FROM pmnam WHERE name = @Name AND codeno <> @CodeNo
GO
-- The party master: Insert makes a party (its code is the reference code given) and answers its code, Update
-- rewrites it, Select reads it, Status answers its status (1 individual, 2 HUF, 12/13 company, 3 firm, ...).
CREATE PROCEDURE UspIndividual @QryType varchar(20), @CodeNo varchar(20) = NULL, @RefCodeNo varchar(20) = NULL,
    @changedt varchar(20) = NULL, @Type varchar(20) = NULL, @nameid int = NULL, @SoftType smallint = NULL,
    @AssociationId smallint = NULL, @isTmpl bit = NULL, @userid int = NULL, @sex varchar(1) = NULL, @STATU varchar(5) = NULL,
    @RSTATU varchar(5) = NULL, @birthstr varchar(20) = NULL, @CommDate varchar(20) = NULL, @Birth datetime = NULL,
    @PassportNo varchar(20) = NULL, @FRNAME varchar(100) = NULL, @MDNAME varchar(100) = NULL, @LTNAME varchar(100) = NULL,
    @GRPNO varchar(20) = NULL, @FPrefix varchar(20) = NULL, @ffrname varchar(100) = NULL, @fmdname varchar(100) = NULL,
    @fltname varchar(100) = NULL, @HPrefix varchar(20) = NULL, @HFRNAME varchar(100) = NULL, @HMDNAME varchar(100) = NULL,
    @HLTNAME varchar(100) = NULL, @BPrefix varchar(20) = NULL, @photo varchar(100) = NULL, @BusinessNm varchar(200) = NULL,
    @NameCont varchar(100) = NULL, @Prefix varchar(20) = NULL, @Name varchar(200) = NULL, @fName varchar(200) = NULL,
    @HNAME varchar(200) = NULL, @digisign tinyint = NULL, @entrydate varchar(20) = NULL, @SignDob datetime = NULL,
    @Tax bit = 0, @Tds bit = 0, @Srv bit = 0, @Bal bit = 0, @ROC bit = 0, @Fbt bit = 0, @Scn bit = 0, @frm bit = 0, @pay bit = 0,
    @gst bit = 0, @sft bit = 0, @CMA bit = 0, @VAT bit = 0, @ASO bit = 0, @AllSoftware bit = 0, @uregno varchar(30) = NULL,
    @uregdt varchar(20) = NULL, @utype varchar(20) = NULL, @uactivity varchar(20) = NULL, @Paccno varchar(10) = NULL,
    @Tan varchar(10) = NULL, @VRN varchar(20) = NULL, @GSTIN varchar(20) = NULL, @CSTNO varchar(20) = NULL,
    @SRVSTCNO varchar(20) = NULL, @Nature varchar(100) = NULL, @Stvalu varchar(100) = NULL, @NameRt varchar(100) = NULL,
    @FNameRt varchar(100) = NULL, @signPanNo varchar(10) = NULL, @Desig varchar(50) = NULL, @DIN varchar(20) = NULL,
    @Voter_id varchar(20) = NULL, @AadharNo varchar(20) = NULL, @AadharName varchar(100) = NULL,
    @AadhaarMobileNO varchar(20) = NULL, @AadharAvailable varchar(5) = NULL, @PassportAvailable varchar(5) = NULL,
    @FppData varchar(20) = NULL, @FppApplicable varchar(5) = NULL, @Nationality varchar(50) = NULL,
    @Occupation varchar(50) = NULL, @Qualification varchar(50) = NULL, @OtherInfo varchar(500) = NULL, @CIN varchar(30) = NULL,
    @gln varchar(30) = NULL, @Other_Cat varchar(100) = NULL, @Sections_25_licno varchar(30) = NULL,
    @Is_HavingShareCap varchar(5) = NULL, @Is_NotHavingShareCap varchar(5) = NULL, @PrevName varchar(200) = NULL,
    @IsLLP bit = NULL, @LLPID varchar(30) = NULL, @OnePersonCompany bit = NULL, @Company_Type smallint = NULL,
    @reg_of_co varchar(10) = NULL, @Category varchar(10) = NULL, @sub_Cat varchar(10) = NULL, @mrt varchar(10) = NULL AS
IF @QryType = 'Status'
    SELECT statu FROM pmnam WHERE codeno = @CodeNo
ELSE IF @QryType = 'Select'
    SELECT * FROM pmnam WHERE codeno = @CodeNo
ELSE IF @QryType = 'Insert' OR @QryType = 'Update'
BEGIN
    IF @QryType = 'Insert'
        INSERT INTO pmnam (codeno, associationid) VALUES (@CodeNo, @AssociationId)
    UPDATE pmnam SET RefCodeNo = @RefCodeNo, userid = @userid, sex = @sex, statu = @STATU, rstatu = @RSTATU,
        birthstr = @birthstr, CommDate = @CommDate, Birth = @Birth, PassportNo = @PassportNo, FRNAME = @FRNAME,
        MDNAME = @MDNAME, LTNAME = @LTNAME, GRPNO = @GRPNO, FPrefix = @FPrefix, ffrname = @ffrname, fmdname = @fmdname,
        fltname = @fltname, HPrefix = @HPrefix, HFRNAME = @HFRNAME, HMDNAME = @HMDNAME, HLTNAME = @HLTNAME,
        BPrefix = @BPrefix, photo = @photo, BusinessNm = @BusinessNm, NameCont = @NameCont, Prefix = @Prefix,
        name = @Name, fName = @fName, HNAME = @HNAME, digisign = @digisign, entrydate = @entrydate, SignDob = @SignDob,
        tax = @Tax, tds = @Tds, srv = @Srv, bal = @Bal, roc = @ROC, fbt = @Fbt, scn = @Scn, frm = @frm, pay = @pay,
        gst = @gst, sft = @sft, cma = @CMA, vat = @VAT, aso = @ASO, AllSoftware = @AllSoftware, uregno = @uregno,
        uregdt = @uregdt, utype = @utype, uactivity = @uactivity, Paccno = @Paccno, Tan = @Tan, VRN = @VRN,
        GSTIN = @GSTIN, CSTNO = @CSTNO, srvSTCNo = @SRVSTCNO, Nature = @Nature, Stvalu = @Stvalu, NameRt = @NameRt,
        FNameRt = @FNameRt, signPanNo = @signPanNo, Desig = @Desig, DIN = @DIN, Voter_id = @Voter_id,
        AadharNo = @AadharNo, AadharName = @AadharName, AadhaarMobileNO = @AadhaarMobileNO,
        AadharAvailable = @AadharAvailable, PassportAvailable = @PassportAvailable, FppData = @FppData,
        FppApplicable = @FppApplicable, Nationality = @Nationality, Occupation = @Occupation,
        Qualification = @Qualification, OtherInfo = @OtherInfo, cin = @CIN, gln = @gln, Other_Cat = @Other_Cat,
        Sections_25_licno = @Sections_25_licno, Is_HavingShareCap = CASE WHEN @Is_HavingShareCap = 'True' THEN 1 ELSE 0 END,
        Is_NotHavingShareCap = CASE WHEN @Is_NotHavingShareCap = 'True' THEN 1 ELSE 0 END, PrevName = @PrevName,
        IsLLP = @IsLLP, LLPId = @LLPID, OnePersonCompany = @OnePersonCompany, Company_Type = @Company_Type,
        reg_of_co = @reg_of_co, Category = @Category, sub_cat = @sub_Cat, mrt = @mrt
    WHERE codeno = @CodeNo
    SELECT @CodeNo
END
GO
-- Whether a login name is taken (1/0), then the users that have it.
CREATE PROCEDURE uspIsUserExists @UserName varchar(100) AS
SELECT CASE WHEN EXISTS (SELECT * FROM tblUsers WHERE username = @UserName) THEN 1 ELSE 0 END
SELECT userid, userlevel, sysdefined, assid, subassid FROM tblUsers WHERE username = @UserName
GO
-- A user's groups: QType 3 puts the user in a group, 4 takes it out, 6 lists the groups with the user's membership.
CREATE PROCEDURE uspUserInGroup @QType int, @userid int = 0, @GroupId int = 0, @logid int = 0 AS
IF @QType = 3
BEGIN
    IF NOT EXISTS (SELECT * FROM tblUserInGroup WHERE UserId = @userid AND GroupId = @GroupId)
        INSERT INTO tblUserInGroup (UserId, GroupId) VALUES (@userid, @GroupId)
    ELSE
        UPDATE tblUserInGroup SET GroupId = @GroupId WHERE UserId = @userid AND GroupId = @GroupId
END
ELSE IF @QType = 4
    DELETE FROM tblUserInGroup WHERE UserId = @userid AND GroupId = @GroupId
ELSE IF @QType = 6
    SELECT g.GroupId, g.GroupName, g.groupLavel AS Grouplavel,
        CASE WHEN EXISTS (SELECT * FROM tblUserInGroup i WHERE i.UserId = @userid AND i.GroupId = g.GroupId) THEN 1 ELSE 0 END AS Allowed
    FROM tblUserGroup g WHERE ISNULL(g.isDeactive, 0) = 0
GO
-- The users a user looks after: itself and the users it made.
CREATE PROCEDURE usp_Coo_UserList @UserId int AS
SELECT userid AS UserId, username AS UserName, userlevel, BuildingName, sysdefined FROM tblUsers
WHERE userid = @UserId OR ParentId = @UserId
GO
-- The features of the softwares (Main: the softwares themselves), as the permission pages list them.
CREATE TABLE tbl_co_sw_features (
    FID int NOT NULL,
    FeatureName varchar(100) NOT NULL,
    FeatureType varchar(20) NOT NULL
)
GO
-- Mail (037 engine, 020 MailManager pages, 016 service). Folders of a message (FolderId): 1 inbox, 2 sent,
-- 4 outbox, 6 drafts; mailType 1 received, 2 written here.
-- The mail pages open the mail database (SoftId 15, MM.getDcn): the common database, where 037 and 016 read the
-- same tables.
INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (15, 0, 'CalriMex')
GO
CREATE TABLE tbl_mail_EmailAccounts (
    emailAutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EmailID varchar(200) NOT NULL,
    EmailUserId varchar(200) NULL,
    DisplayName varchar(200) NULL,
    emailBelvanex varchar(500) NULL,
    emailProvider int NOT NULL DEFAULT 5,
    inMailServer varchar(200) NULL,
    inPort int NULL,
    inSslSupport bit NOT NULL DEFAULT 0,
    outMailServer varchar(200) NULL,
    outPort int NULL,
    outSslSupport bit NOT NULL DEFAULT 0,
    IncomingUse bit NOT NULL DEFAULT 1,
    OutgoingUse bit NOT NULL DEFAULT 1,
    ForceDownload bit NOT NULL DEFAULT 0,
    DownloadInterval int NOT NULL DEFAULT 15,
    CatchMail bit NOT NULL DEFAULT 0,
    outEmailUserId varchar(200) NULL,
    outEmailBelvanex varchar(500) NULL,
    outEmailProvider int NULL,
    outEmailApp bit NOT NULL DEFAULT 0,
    isVirtual bit NULL,
    LastSyncTime datetime NULL
)
GO
-- Users allowed to use an account (the setup's user list).
CREATE TABLE tbl_mail_AccountUsers (
    emailAutoId int NOT NULL,
    UserId int NOT NULL
)
GO
CREATE TABLE tbl_mail_EmailList (
    emailuniqueid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    emailAutoId int NULL,
    emailid varchar(200) NULL,
    emailFrom varchar(500) NULL,
    emailFromName varchar(500) NULL,
    emailTo text NULL,
    emailText text NULL,
    emailHtmlFile varchar(500) NULL,
    emailDate datetime NULL,
    emailSubject varchar(1000) NULL,
    emailStatus int NOT NULL DEFAULT 1,
    emailStarFlag int NOT NULL DEFAULT 0,
    ReplyTo varchar(500) NULL,
    MessageId varchar(500) NULL,
    CC text NULL,
    BCC text NULL,
    emlFilePath varchar(500) NULL,
    CodeNo varchar(50) NULL,
    SwId varchar(50) NULL,
    mailType int NOT NULL DEFAULT 1,
    isInstant int NOT NULL DEFAULT 0,
    FolderId int NOT NULL DEFAULT 1,
    UserId int NOT NULL DEFAULT 0,
    isRead bit NOT NULL DEFAULT 0,
    ProcessError text NULL,
    emailProcessDate datetime NULL
)
GO
CREATE TABLE tbl_mail_Attachments (
    attid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    emailuniqueid int NOT NULL,
    attGuId varchar(50) NOT NULL,
    attFullFileName varchar(500) NULL,
    attFileType varchar(50) NULL,
    contentId varchar(500) NULL,
    attFileSizeStr varchar(50) NULL,
    attFileSizeBT int NULL,
    attLocalStoragePath varchar(500) NULL,
    atttype int NULL
)
GO
CREATE TABLE tbl_mail_EmailRemarks (
    emailuniqueid int NOT NULL,
    UserId int NULL,
    Remark text NULL,
    RemarkDate datetime NULL
)
GO
-- Labels: UserId 0 is a label for everyone.
CREATE TABLE tbl_mail_UserLabels (
    LabelId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    LabelText varchar(200) NOT NULL,
    LabelColor varchar(20) NULL,
    LabelTag varchar(50) NULL,
    BackColor varchar(20) NULL
)
GO
CREATE TABLE tbl_mail_EmailLabels (
    emailuniqueid int NOT NULL,
    LabelId int NOT NULL
)
GO
-- Reads the attachment list that the callers hand over as DataSet XML (<d><a><attGuId>..</attGuId>...</a></d>)
-- into tbl_mail_Attachments for one message.
CREATE PROCEDURE usp_mail_AttachmentsFromXml @emailuniqueid int, @xml text AS
DECLARE @rest varchar(max), @row varchar(max), @p int, @e int
DECLARE @guid varchar(50), @name varchar(500), @type varchar(50), @cid varchar(500), @sizeStr varchar(50), @size varchar(50), @path varchar(500), @atttype varchar(10)
SET @rest = ISNULL(@xml, '')
SET @p = CHARINDEX('<a>', @rest)
WHILE @p > 0
BEGIN
    SET @e = CHARINDEX('</a>', @rest, @p)
    SET @row = SUBSTRING(@rest, @p + 3, @e - @p - 3)
    SET @rest = SUBSTRING(@rest, @e + 4, LEN(@rest))
    EXEC usp_mail_XmlValue @row, 'attGuId', @guid OUTPUT
    EXEC usp_mail_XmlValue @row, 'attFullFileName', @name OUTPUT
    EXEC usp_mail_XmlValue @row, 'attFileType', @type OUTPUT
    EXEC usp_mail_XmlValue @row, 'contentId', @cid OUTPUT
    EXEC usp_mail_XmlValue @row, 'attFileSizeStr', @sizeStr OUTPUT
    EXEC usp_mail_XmlValue @row, 'attFileSizeBT', @size OUTPUT
    EXEC usp_mail_XmlValue @row, 'localPath', @path OUTPUT
    EXEC usp_mail_XmlValue @row, 'atttype', @atttype OUTPUT
    INSERT INTO tbl_mail_Attachments (emailuniqueid, attGuId, attFullFileName, attFileType, contentId, attFileSizeStr, attFileSizeBT, attLocalStoragePath, atttype)
    VALUES (@emailuniqueid, @guid, @name, @type, @cid, @sizeStr, CAST(@size AS int), @path, CAST(@atttype AS int))
    SET @p = CHARINDEX('<a>', @rest)
END
GO
-- The text of element <@name> in @row (entities decoded), NULL when absent.
CREATE PROCEDURE usp_mail_XmlValue @row varchar(max), @name varchar(100), @value varchar(max) OUTPUT AS
DECLARE @p int, @e int
SET @value = NULL
SET @p = CHARINDEX('<' + @name + '>', @row)
IF @p > 0
BEGIN
    SET @p = @p + LEN(@name) + 2
    SET @e = CHARINDEX('</' + @name + '>', @row, @p)
    SET @value = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(SUBSTRING(@row, @p, @e - @p), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&')
END
GO
CREATE PROCEDURE usp_mail_SetupAccounts @QType int, @emailAutoId int = 0, @EmailID varchar(200) = NULL, @EmailUserId varchar(200) = NULL,
    @DisplayName varchar(200) = NULL, @emailBelvanex varchar(500) = NULL, @emailProvider int = 5, @inMailServer varchar(200) = NULL,
    @inPort int = NULL, @inSslSupport bit = 0, @outMailServer varchar(200) = NULL, @outPort int = NULL, @outSslSupport bit = 0,
    @IncomingUse bit = 1, @OutgoingUse bit = 1, @ForceDownload bit = 0, @DownloadInterval int = 15, @paraValues varchar(max) = NULL,
    @CatchMail bit = 0, @outEmailUserId varchar(200) = NULL, @outEmailBelvanex varchar(500) = NULL, @outEmailProvider int = NULL,
    @outEmailApp bit = 0, @UserId int = 0 AS
SET NOCOUNT ON
IF @QType = 2
    -- the users an account can be given to
    SELECT userid AS UserId, username AS UserName, FirstName FROM tblUsers WHERE IsActive = 1
ELSE IF @QType = 3
    -- the accounts, for the setup lists
    SELECT emailAutoId, EmailID, EmailUserId, DisplayName, IncomingUse, OutgoingUse, isVirtual FROM tbl_mail_EmailAccounts
ELSE IF @QType = 5
    -- the accounts that receive mail, for the service
    SELECT emailAutoId, EmailUserId, EmailID, DownloadInterval FROM tbl_mail_EmailAccounts WHERE IncomingUse = 1
ELSE IF @QType = 6
BEGIN
    -- one account (0: all) with its server, and every address that has an account
    SELECT emailAutoId, EmailID, EmailUserId, emailBelvanex AS emailpwd, inMailServer, inPort, inSslSupport, emailProvider,
        IncomingUse, CatchMail, outPort
    FROM tbl_mail_EmailAccounts WHERE @emailAutoId = 0 OR emailAutoId = @emailAutoId
    SELECT DISTINCT EmailID AS emailid FROM tbl_mail_EmailAccounts
END
ELSE IF @QType = 11
BEGIN
    SELECT * FROM tbl_mail_EmailAccounts WHERE emailAutoId = @emailAutoId
    SELECT UserId FROM tbl_mail_AccountUsers WHERE emailAutoId = @emailAutoId
END
ELSE IF @QType = 12
BEGIN
    IF @emailAutoId = 0
    BEGIN
        INSERT INTO tbl_mail_EmailAccounts (EmailID, EmailUserId, DisplayName, emailBelvanex, emailProvider, inMailServer, inPort,
            inSslSupport, outMailServer, outPort, outSslSupport, IncomingUse, OutgoingUse, ForceDownload, DownloadInterval, CatchMail,
            outEmailUserId, outEmailBelvanex, outEmailProvider, outEmailApp)
        VALUES (@EmailID, @EmailUserId, @DisplayName, @emailBelvanex, @emailProvider, @inMailServer, @inPort, @inSslSupport,
            @outMailServer, @outPort, @outSslSupport, @IncomingUse, @OutgoingUse, @ForceDownload, @DownloadInterval, @CatchMail,
            @outEmailUserId, @outEmailBelvanex, @outEmailProvider, @outEmailApp)
        SET @emailAutoId = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE tbl_mail_EmailAccounts SET EmailUserId = @EmailUserId, DisplayName = @DisplayName, emailBelvanex = @emailBelvanex,
            emailProvider = @emailProvider, inMailServer = @inMailServer, inPort = @inPort, inSslSupport = @inSslSupport,
            outMailServer = @outMailServer, outPort = @outPort, outSslSupport = @outSslSupport, IncomingUse = @IncomingUse,
            OutgoingUse = @OutgoingUse, ForceDownload = @ForceDownload, DownloadInterval = @DownloadInterval, CatchMail = @CatchMail,
            outEmailUserId = @outEmailUserId, outEmailBelvanex = @outEmailBelvanex, outEmailProvider = @outEmailProvider,
            outEmailApp = @outEmailApp
        WHERE emailAutoId = @emailAutoId
    -- @paraValues: the users allowed to use the account, comma separated
    DELETE FROM tbl_mail_AccountUsers WHERE emailAutoId = @emailAutoId
    DECLARE @list varchar(max), @c int
    SET @list = ISNULL(@paraValues, '') + ','
    SET @c = CHARINDEX(',', @list)
    WHILE @c > 0
    BEGIN
        IF LEN(LTRIM(SUBSTRING(@list, 1, @c - 1))) > 0
            INSERT INTO tbl_mail_AccountUsers (emailAutoId, UserId) VALUES (@emailAutoId, CAST(SUBSTRING(@list, 1, @c - 1) AS int))
        SET @list = SUBSTRING(@list, @c + 1, LEN(@list))
        SET @c = CHARINDEX(',', @list)
    END
END
ELSE IF @QType = 13
BEGIN
    IF EXISTS (SELECT 1 FROM tbl_mail_EmailList WHERE emailAutoId = @emailAutoId)
        RAISERROR('The DELETE statement conflicted with the REFERENCE constraint "FK_tbl_mail_EmailList_Accounts".', 16, 1)
    ELSE
    BEGIN
        DELETE FROM tbl_mail_AccountUsers WHERE emailAutoId = @emailAutoId
        DELETE FROM tbl_mail_EmailAccounts WHERE emailAutoId = @emailAutoId
    END
END
GO
CREATE PROCEDURE usp_mail_EmailList @Qtype int, @emailuniqueid int = 0, @emailid varchar(200) = NULL, @emailFrom varchar(500) = NULL,
    @emailFromName varchar(500) = NULL, @emailTo text = NULL, @emailText text = NULL, @emailHtmlFile varchar(500) = NULL,
    @emailDate datetime = NULL, @emailSubject varchar(1000) = NULL, @emailStatus int = 1, @emailStarFlag int = 0,
    @emailAttachmentXml text = NULL, @ReplyTo varchar(500) = NULL, @MessageId varchar(500) = NULL, @CC text = NULL, @BCC text = NULL,
    @codeNo varchar(50) = NULL, @swId varchar(50) = NULL, @emlFilePath varchar(500) = NULL, @mailType int = 1, @isInstant int = 0,
    @FolderId int = 1, @UserId int = 0 AS
SET NOCOUNT ON
IF @Qtype = 101
BEGIN
    -- a new message: received (engine: inbox) or written here (outbox or drafts)
    INSERT INTO tbl_mail_EmailList (emailAutoId, emailid, emailFrom, emailFromName, emailTo, emailText, emailHtmlFile, emailDate,
        emailSubject, emailStatus, emailStarFlag, ReplyTo, MessageId, CC, BCC, emlFilePath, CodeNo, SwId, mailType, isInstant, FolderId, UserId)
    VALUES ((SELECT TOP 1 emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = @emailid), @emailid, @emailFrom, @emailFromName,
        @emailTo, @emailText, @emailHtmlFile, ISNULL(@emailDate, GETDATE()), @emailSubject, @emailStatus, @emailStarFlag, @ReplyTo,
        @MessageId, @CC, @BCC, @emlFilePath, @codeNo, @swId, @mailType, @isInstant, @FolderId, @UserId)
    SET @emailuniqueid = SCOPE_IDENTITY()
    EXEC usp_mail_AttachmentsFromXml @emailuniqueid, @emailAttachmentXml
    SELECT @emailuniqueid AS emailuniqueid
END
ELSE IF @Qtype = 102
BEGIN
    UPDATE tbl_mail_EmailList SET emailAutoId = (SELECT TOP 1 emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = @emailid),
        emailid = @emailid, emailFrom = @emailFrom, emailTo = @emailTo, emailText = @emailText, emailHtmlFile = @emailHtmlFile,
        emailDate = ISNULL(@emailDate, GETDATE()), emailSubject = @emailSubject, emailStatus = @emailStatus, emailStarFlag = @emailStarFlag,
        ReplyTo = @ReplyTo, CC = @CC, BCC = @BCC, CodeNo = @codeNo, SwId = @swId, mailType = @mailType, isInstant = @isInstant,
        FolderId = @FolderId, ProcessError = NULL
    WHERE emailuniqueid = @emailuniqueid
    DELETE FROM tbl_mail_Attachments WHERE emailuniqueid = @emailuniqueid
    EXEC usp_mail_AttachmentsFromXml @emailuniqueid, @emailAttachmentXml
    SELECT @emailuniqueid AS emailuniqueid
END
ELSE IF @Qtype = 103
    -- the account is being read now (@emailuniqueid holds the account id)
    UPDATE tbl_mail_EmailAccounts SET LastSyncTime = GETDATE() WHERE emailAutoId = @emailuniqueid
ELSE IF @Qtype = 201
    -- send again: back to the outbox
    UPDATE tbl_mail_EmailList SET FolderId = 4, ProcessError = NULL WHERE emailuniqueid = @emailuniqueid
GO
CREATE PROCEDURE usp_mail_GetOutboxEmailList @QType int, @emailuniqueid int = 0, @isInstant int = 0, @ProcessError text = NULL AS
SET NOCOUNT ON
IF @QType IN (0, 3, 4)
BEGIN
    -- 0: the outbox (instant or not), 3: one message, 4: one account's outbox (@emailuniqueid holds the account id)
    SELECT e.emailuniqueid INTO #out FROM tbl_mail_EmailList e
    WHERE e.FolderId = 4 AND ((@QType = 0 AND e.isInstant = @isInstant) OR (@QType = 3 AND e.emailuniqueid = @emailuniqueid)
        OR (@QType = 4 AND e.emailAutoId = @emailuniqueid AND e.isInstant = @isInstant))
    SELECT e.emailuniqueid, e.emailid, a.DisplayName AS displayname,
        CASE WHEN a.outEmailApp = 1 THEN a.outEmailUserId ELSE a.EmailUserId END AS forOutEmailUserId,
        CASE WHEN a.outEmailApp = 1 THEN a.outEmailBelvanex ELSE a.emailBelvanex END AS forOutEmailBelvanex,
        CASE WHEN a.outEmailApp = 1 THEN a.outEmailProvider ELSE a.emailProvider END AS forOutEmailProvider,
        a.emailProvider AS emailprovider, a.outMailServer AS outmailserver, a.outSslSupport AS outsslsupport, a.outPort AS outport,
        e.emailTo, e.CC, e.BCC, e.ReplyTo, e.emailHtmlFile, e.emailSubject,
        (SELECT COUNT(*) FROM tbl_mail_Attachments t WHERE t.emailuniqueid = e.emailuniqueid) AS AttachmentCount
    FROM tbl_mail_EmailList e INNER JOIN tbl_mail_EmailAccounts a ON a.emailAutoId = e.emailAutoId
    WHERE e.emailuniqueid IN (SELECT emailuniqueid FROM #out)
    SELECT t.emailuniqueid, t.attLocalStoragePath, t.attGuId, t.attFileType AS attFiletype, t.attFullFileName
    FROM tbl_mail_Attachments t WHERE t.emailuniqueid IN (SELECT emailuniqueid FROM #out)
    DROP TABLE #out
END
ELSE IF @QType = 2
    UPDATE tbl_mail_EmailList SET FolderId = 2, ProcessError = NULL, emailProcessDate = GETDATE() WHERE emailuniqueid = @emailuniqueid
ELSE IF @QType = 5
    UPDATE tbl_mail_EmailList SET ProcessError = @ProcessError, emailProcessDate = GETDATE() WHERE emailuniqueid = @emailuniqueid
GO
CREATE PROCEDURE usp_mail_GetEmail @QType int, @emailUniqueId int, @markFlag int = 1, @objId varchar(50) = NULL, @objType varchar(50) = NULL AS
SET NOCOUNT ON
-- 2: the message to read (marked read), its remarks, attachments and labels
UPDATE tbl_mail_EmailList SET isRead = 1 WHERE emailuniqueid = @emailUniqueId
SELECT emailuniqueid, emailAutoId, emailid, emailFrom, emailFromName, emailTo, CC, BCC, ReplyTo, emailSubject, emailDate,
    emailHtmlFile, emailText, mailType AS MailType, FolderId, emailStarFlag, isRead
FROM tbl_mail_EmailList WHERE emailuniqueid = @emailUniqueId
SELECT UserId, Remark, RemarkDate FROM tbl_mail_EmailRemarks WHERE emailuniqueid = @emailUniqueId
SELECT attid, emailuniqueid, attFullFileName, attFileType, attFileSizeStr, attFileSizeBT FROM tbl_mail_Attachments
WHERE emailuniqueid = @emailUniqueId AND (contentId IS NULL OR contentId = '')
SELECT l.LabelId, l.LabelText, l.LabelColor, l.BackColor FROM tbl_mail_EmailLabels el INNER JOIN tbl_mail_UserLabels l ON l.LabelId = el.LabelId
WHERE el.emailuniqueid = @emailUniqueId
GO
CREATE PROCEDURE usp_mail_GetEmailList @QType int, @emailUniqueIds varchar(max) = NULL, @LogedUserId int = 0, @ObjId int = 0,
    @ObjType int = 0, @FolderId int = 0, @markStatus int = 0, @pageSize int = 0, @pageNumber int = 1, @searchText varchar(500) = NULL,
    @orderCol varchar(50) = NULL, @orderType varchar(10) = NULL, @FilterId int = 0, @xmlStr text = NULL AS
SET NOCOUNT ON
IF @QType = 1
BEGIN
    -- a page of the mailbox: an account's (@ObjType 1) folder, newest first; with @markStatus 99 the search text is
    -- looked for in the sender, subject and text; then the count of mails and pages
    CREATE TABLE #l (rn int IDENTITY(1,1), emailuniqueid int)
    INSERT INTO #l (emailuniqueid) SELECT emailuniqueid FROM tbl_mail_EmailList
    WHERE (@ObjType <> 1 OR emailAutoId = @ObjId) AND (@FolderId = 0 OR FolderId = @FolderId)
        AND (@markStatus <> 99 OR ISNULL(@searchText, '') = '' OR emailFrom LIKE '%' + @searchText + '%'
            OR emailFromName LIKE '%' + @searchText + '%' OR emailSubject LIKE '%' + @searchText + '%' OR emailText LIKE '%' + @searchText + '%')
    ORDER BY emailDate DESC, emailuniqueid DESC
    SELECT e.emailuniqueid, e.emailAutoId, e.emailid, e.emailFrom, e.emailFromName, e.emailTo, e.emailSubject, e.emailDate, e.isRead,
        e.emailStarFlag, e.FolderId, e.mailType, (SELECT COUNT(*) FROM tbl_mail_Attachments t WHERE t.emailuniqueid = e.emailuniqueid) AS attCount
    FROM #l l INNER JOIN tbl_mail_EmailList e ON e.emailuniqueid = l.emailuniqueid
    WHERE @pageSize <= 0 OR (l.rn > (@pageNumber - 1) * @pageSize AND l.rn <= @pageNumber * @pageSize)
    ORDER BY l.rn
    SELECT COUNT(*) AS totalmails, CASE WHEN @pageSize <= 0 THEN 1 ELSE (COUNT(*) + @pageSize - 1) / @pageSize END AS totalPages FROM #l
    DROP TABLE #l
END
ELSE IF @QType = 4
    -- when the account's mail was last read
    SELECT LastSyncTime AS lastmailupdatetime FROM tbl_mail_EmailAccounts WHERE emailAutoId = @ObjId
ELSE IF @QType = 2
    -- the attachments of the listed messages (ids comma separated)
    SELECT attid, emailuniqueid, attGuId AS attGuid, attFullFileName, attFileType, attLocalStoragePath
    FROM tbl_mail_Attachments WHERE ',' + REPLACE(@emailUniqueIds, ' ', '') + ',' LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
GO
-- Address book (usp_mail_Address): contacts with their e-mail addresses and postal addresses, and contact groups.
CREATE TABLE tbl_mail_Address (
    AddressID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name varchar(200) NULL,
    DisplayName varchar(200) NULL,
    ContactPerson varchar(200) NULL,
    Gender varchar(10) NULL,
    DOB varchar(20) NULL,
    Aniversary varchar(20) NULL,
    MobileNo varchar(50) NULL,
    PhoneNo varchar(50) NULL,
    FaxNo varchar(50) NULL,
    COffClientCode varchar(50) NULL,
    COffClientName varchar(200) NULL,
    STDPhn varchar(10) NULL,
    STDFax varchar(10) NULL,
    UserIDs varchar(500) NULL,
    ParentUsrID int NOT NULL DEFAULT 0,
    ShareType int NOT NULL DEFAULT 0
)
GO
CREATE TABLE tbl_mail_AddressEmail (
    EID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AddressID int NOT NULL,
    DispalyEmailNm varchar(200) NULL,
    EmailID varchar(200) NOT NULL,
    IsDefault bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE tbl_mail_AddressDetail (
    AdId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AddressID int NOT NULL,
    Address1 varchar(200) NULL,
    Address2 varchar(200) NULL,
    City varchar(100) NULL,
    Distict varchar(100) NULL,
    StateCode varchar(10) NULL,
    StateName varchar(100) NULL,
    PinCode varchar(10) NULL,
    AddRemark varchar(500) NULL,
    IsDefault bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE tbl_mail_GroupMaster (
    GroupID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GroupName varchar(200) NOT NULL,
    DisplayName varchar(200) NULL,
    IconPath varchar(200) NULL
)
GO
CREATE TABLE tbl_mail_GroupMember (
    GroupID int NOT NULL,
    AddressID int NOT NULL
)
GO
CREATE PROCEDURE usp_mail_Address @QryTyp int, @AddressID int = 0, @Name varchar(200) = NULL, @DisplayName varchar(200) = NULL,
    @ContactPerson varchar(200) = NULL, @Gender varchar(10) = NULL, @DOB varchar(20) = NULL, @Aniversary varchar(20) = NULL,
    @MobileNo varchar(50) = NULL, @PhoneNo varchar(50) = NULL, @FaxNo varchar(50) = NULL, @COffClientCode varchar(50) = NULL,
    @COffClientName varchar(200) = NULL, @STDPhn varchar(10) = NULL, @STDFax varchar(10) = NULL, @UserIDs varchar(500) = NULL,
    @ParentUsrID int = 0, @ShareType int = 0, @DispalyEmailNm varchar(200) = NULL, @EmailID varchar(200) = NULL, @EID int = 0,
    @IsDefault bit = 0, @Address1 varchar(200) = NULL, @Address2 varchar(200) = NULL, @City varchar(100) = NULL,
    @Distict varchar(100) = NULL, @StateCode varchar(10) = NULL, @StateName varchar(100) = NULL, @PinCode varchar(10) = NULL,
    @AddRemark varchar(500) = NULL, @AdId int = 0, @GroupID int = 0, @GroupIDs varchar(max) = NULL, @GroupName varchar(200) = NULL,
    @UserID int = 0, @UserLevel int = 0, @NoOfRecDis int = 0, @NoOfRow2Disp int = 0, @FilterRec varchar(200) = NULL,
    @FilterBy varchar(50) = NULL AS
SET NOCOUNT ON
DECLARE @list varchar(max), @c int
IF @QryTyp IN (1, 16)
    -- the groups
    SELECT GroupID, GroupName, DisplayName FROM tbl_mail_GroupMaster ORDER BY GroupName
ELSE IF @QryTyp = 2
BEGIN
    -- a contact, new (answers its id) or changed
    IF @AddressID = 0
    BEGIN
        INSERT INTO tbl_mail_Address (Name, DisplayName, ContactPerson, Gender, DOB, Aniversary, MobileNo, PhoneNo, FaxNo, COffClientCode,
            COffClientName, STDPhn, STDFax, UserIDs, ParentUsrID, ShareType)
        VALUES (@Name, @DisplayName, @ContactPerson, @Gender, @DOB, @Aniversary, @MobileNo, @PhoneNo, @FaxNo, @COffClientCode,
            @COffClientName, @STDPhn, @STDFax, @UserIDs, @ParentUsrID, @ShareType)
        SET @AddressID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE tbl_mail_Address SET Name = @Name, DisplayName = @DisplayName, ContactPerson = @ContactPerson, Gender = @Gender, DOB = @DOB,
            Aniversary = @Aniversary, MobileNo = @MobileNo, PhoneNo = @PhoneNo, FaxNo = @FaxNo, COffClientCode = @COffClientCode,
            COffClientName = @COffClientName, STDPhn = @STDPhn, STDFax = @STDFax, UserIDs = @UserIDs, ParentUsrID = @ParentUsrID,
            ShareType = @ShareType
        WHERE AddressID = @AddressID
    SELECT @AddressID
END
ELSE IF @QryTyp = 3
BEGIN
    -- the contact's groups (@GroupIDs comma separated)
    DELETE FROM tbl_mail_GroupMember WHERE AddressID = @AddressID
    SET @list = ISNULL(@GroupIDs, '') + ','
    SET @c = CHARINDEX(',', @list)
    WHILE @c > 0
    BEGIN
        IF LEN(LTRIM(SUBSTRING(@list, 1, @c - 1))) > 0
            INSERT INTO tbl_mail_GroupMember (GroupID, AddressID) VALUES (CAST(SUBSTRING(@list, 1, @c - 1) AS int), @AddressID)
        SET @list = SUBSTRING(@list, @c + 1, LEN(@list))
        SET @c = CHARINDEX(',', @list)
    END
END
ELSE IF @QryTyp = 4
BEGIN
    -- an e-mail address of the contact (@EID 0: new)
    IF @IsDefault = 1 UPDATE tbl_mail_AddressEmail SET IsDefault = 0 WHERE AddressID = @AddressID
    IF @EID = 0
        INSERT INTO tbl_mail_AddressEmail (AddressID, DispalyEmailNm, EmailID, IsDefault) VALUES (@AddressID, @DispalyEmailNm, @EmailID, @IsDefault)
    ELSE
        UPDATE tbl_mail_AddressEmail SET DispalyEmailNm = @DispalyEmailNm, EmailID = @EmailID, IsDefault = @IsDefault WHERE EID = @EID
END
ELSE IF @QryTyp = 5
BEGIN
    -- a postal address of the contact (@AdId 0: new)
    IF @IsDefault = 1 UPDATE tbl_mail_AddressDetail SET IsDefault = 0 WHERE AddressID = @AddressID
    IF @AdId = 0
        INSERT INTO tbl_mail_AddressDetail (AddressID, Address1, Address2, City, Distict, StateCode, StateName, PinCode, AddRemark, IsDefault)
        VALUES (@AddressID, @Address1, @Address2, @City, @Distict, @StateCode, @StateName, @PinCode, @AddRemark, @IsDefault)
    ELSE
        UPDATE tbl_mail_AddressDetail SET Address1 = @Address1, Address2 = @Address2, City = @City, Distict = @Distict, StateCode = @StateCode,
            StateName = @StateName, PinCode = @PinCode, AddRemark = @AddRemark, IsDefault = @IsDefault
        WHERE AdId = @AdId
END
ELSE IF @QryTyp = 6
BEGIN
    -- one contact with its e-mail and postal addresses and groups
    SELECT * FROM tbl_mail_Address WHERE AddressID = @AddressID
    SELECT EID, DispalyEmailNm, EmailID, IsDefault FROM tbl_mail_AddressEmail WHERE AddressID = @AddressID
    SELECT * FROM tbl_mail_AddressDetail WHERE AddressID = @AddressID
    SELECT GroupID FROM tbl_mail_GroupMember WHERE AddressID = @AddressID
END
ELSE IF @QryTyp = 11
BEGIN
    -- the address book (of a group when @GroupID is given) that the user may see, and its count
    SELECT a.AddressID, a.Name, a.DisplayName, a.MobileNo, a.PhoneNo,
        (SELECT TOP 1 e.EmailID FROM tbl_mail_AddressEmail e WHERE e.AddressID = a.AddressID ORDER BY e.IsDefault DESC) AS EmailID
    INTO #book FROM tbl_mail_Address a
    WHERE (@GroupID = 0 OR a.AddressID IN (SELECT AddressID FROM tbl_mail_GroupMember WHERE GroupID = @GroupID))
        AND (a.ShareType = 2 OR a.ParentUsrID = @UserID OR ',' + ISNULL(a.UserIDs, '') + ',' LIKE '%,' + CAST(@UserID AS varchar(20)) + ',%')
        AND (ISNULL(@FilterRec, '') = '' OR a.Name LIKE '%' + @FilterRec + '%')
    SELECT * FROM #book ORDER BY Name
    SELECT COUNT(*) AS TotalContact FROM #book
    DROP TABLE #book
END
ELSE IF @QryTyp = 13
BEGIN
    DELETE FROM tbl_mail_GroupMember WHERE AddressID = @AddressID
    DELETE FROM tbl_mail_AddressEmail WHERE AddressID = @AddressID
    DELETE FROM tbl_mail_AddressDetail WHERE AddressID = @AddressID
    DELETE FROM tbl_mail_Address WHERE AddressID = @AddressID
END
ELSE IF @QryTyp = 15
BEGIN
    -- a group, new (answers its id) or renamed
    IF @GroupID = 0
    BEGIN
        INSERT INTO tbl_mail_GroupMaster (GroupName, DisplayName) VALUES (@GroupName, @DisplayName)
        SELECT SCOPE_IDENTITY()
    END
    ELSE
        UPDATE tbl_mail_GroupMaster SET GroupName = @GroupName, DisplayName = @DisplayName WHERE GroupID = @GroupID
END
ELSE IF @QryTyp = 17
    -- the e-mail addresses of the members of the groups (@GroupIDs comma separated)
    SELECT DISTINCT e.EmailID FROM tbl_mail_AddressEmail e INNER JOIN tbl_mail_GroupMember m ON m.AddressID = e.AddressID
    WHERE ',' + REPLACE(@GroupIDs, ' ', '') + ',' LIKE '%,' + CAST(m.GroupID AS varchar(20)) + ',%'
ELSE IF @QryTyp = 18
BEGIN
    DELETE FROM tbl_mail_GroupMember WHERE GroupID = @GroupID
    DELETE FROM tbl_mail_GroupMaster WHERE GroupID = @GroupID
    SELECT 'OK'
END
ELSE IF @QryTyp = 19
    -- how many other groups have the name, and the display name: "n~m"
    SELECT CAST((SELECT COUNT(*) FROM tbl_mail_GroupMaster WHERE GroupName = @GroupName AND GroupID <> @GroupID) AS varchar(10)) + '~'
        + CAST((SELECT COUNT(*) FROM tbl_mail_GroupMaster WHERE DisplayName = @DisplayName AND GroupID <> @GroupID) AS varchar(10))
GO
-- What a user may pick (pObjType 1: the accounts given to the user and those given to no one; 3: the users); for the
-- compose page (2) also the user's signature and default account.
CREATE PROCEDURE usp_mail_ViewAccounts_Permitted @QType int, @UserId int = 0, @accountList varchar(max) = NULL AS
SET NOCOUNT ON
SELECT a.emailAutoId AS pObjId, 1 AS pObjType, a.DisplayName AS oName, a.EmailID AS objName, a.OutgoingUse,
    ISNULL(a.DisplayName, '') + ' <' + a.EmailID + '>' AS accountWithName
FROM tbl_mail_EmailAccounts a
WHERE NOT EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = a.emailAutoId)
    OR EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = a.emailAutoId AND u.UserId = @UserId)
UNION ALL
SELECT userid, 3, ISNULL(FirstName, username), '', 0, username FROM tblUsers WHERE IsActive = 1
IF @QType = 2
BEGIN
    SELECT signText FROM tbl_mail_Signatures WHERE ObjType = 3 AND ObjId = @UserId
    SELECT s.defaultSelectedType, a.EmailID AS MailId FROM tbl_mail_UserSettings s
    LEFT JOIN tbl_mail_EmailAccounts a ON a.emailAutoId = s.defaultSelectedId AND s.defaultSelectedType = 1
    WHERE s.UserId = @UserId
END
GO
-- Signatures of an account (ObjType 1) or a user (3), and each user's default account.
CREATE TABLE tbl_mail_Signatures (
    ObjId int NOT NULL,
    ObjType int NOT NULL,
    signText text NULL
)
GO
CREATE TABLE tbl_mail_UserSettings (
    UserId int NOT NULL,
    defaultSelectedId int NULL,
    defaultSelectedType int NULL
)
GO
CREATE PROCEDURE usp_mail_UserSettings @QType int, @ObjId int = 0, @ObjType int = 0, @SignText text = NULL, @UserId int = 0 AS
SET NOCOUNT ON
IF @QType = 2
BEGIN
    -- whose signature it is, and the signature
    IF @ObjType = 1
        SELECT EmailID AS pObjName, DisplayName AS pobjFullName FROM tbl_mail_EmailAccounts WHERE emailAutoId = @ObjId
    ELSE
        SELECT username AS pObjName, FirstName AS pobjFullName FROM tblUsers WHERE userid = @ObjId
    SELECT signText FROM tbl_mail_Signatures WHERE ObjId = @ObjId AND ObjType = @ObjType
END
ELSE IF @QType = 3
    SELECT defaultSelectedId, defaultSelectedType FROM tbl_mail_UserSettings WHERE UserId = @UserId
ELSE IF @QType = 11
BEGIN
    DELETE FROM tbl_mail_Signatures WHERE ObjId = @ObjId AND ObjType = @ObjType
    INSERT INTO tbl_mail_Signatures (ObjId, ObjType, signText) VALUES (@ObjId, @ObjType, @SignText)
END
ELSE IF @QType = 12
BEGIN
    SET NOCOUNT OFF
    DELETE FROM tbl_mail_UserSettings WHERE UserId = @UserId
    INSERT INTO tbl_mail_UserSettings (UserId, defaultSelectedId, defaultSelectedType) VALUES (@UserId, @ObjId, @ObjType)
END
GO
CREATE PROCEDURE usp_mail_UserLabels @QType int, @LabelId int = 0, @UserId int = 0, @LabelText varchar(200) = NULL,
    @LabelColor varchar(20) = NULL, @LabelTag varchar(50) = NULL, @BackColor varchar(20) = NULL AS
SET NOCOUNT ON
IF @QType = 102
    -- the user's labels and those for everyone
    SELECT LabelId, UserId, LabelText, LabelColor, LabelTag, BackColor FROM tbl_mail_UserLabels WHERE UserId = 0 OR UserId = @UserId
    ORDER BY LabelText
ELSE IF @QType = 201
BEGIN
    IF @LabelId = 0
        INSERT INTO tbl_mail_UserLabels (UserId, LabelText, LabelColor, LabelTag, BackColor) VALUES (@UserId, @LabelText, @LabelColor, @LabelTag, @BackColor)
    ELSE
        UPDATE tbl_mail_UserLabels SET UserId = @UserId, LabelText = @LabelText, LabelColor = @LabelColor, LabelTag = @LabelTag,
            BackColor = @BackColor
        WHERE LabelId = @LabelId
END
ELSE IF @QType = 301
BEGIN
    DELETE FROM tbl_mail_EmailLabels WHERE LabelId = @LabelId
    DELETE FROM tbl_mail_UserLabels WHERE LabelId = @LabelId
END
GO
-- Flags and labels of the listed messages (@emailUniqueIds comma separated): 1 star, 2 read mark, 4 label on, 5 label off.
CREATE PROCEDURE usp_mail_EmailStatusUpdate @QType int, @emailUniqueIds varchar(max), @emailStarFlag int = 0, @objid int = 0,
    @objtype int = 0, @labelid int = 0 AS
SET NOCOUNT ON
DECLARE @ids varchar(max)
SET @ids = ',' + REPLACE(@emailUniqueIds, ' ', '') + ','
IF @QType = 1
    UPDATE tbl_mail_EmailList SET emailStarFlag = @emailStarFlag WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
ELSE IF @QType = 2
    UPDATE tbl_mail_EmailList SET isRead = @emailStarFlag WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
ELSE IF @QType = 4
    INSERT INTO tbl_mail_EmailLabels (emailuniqueid, LabelId)
    SELECT e.emailuniqueid, @labelid FROM tbl_mail_EmailList e
    WHERE @ids LIKE '%,' + CAST(e.emailuniqueid AS varchar(20)) + ',%'
        AND NOT EXISTS (SELECT 1 FROM tbl_mail_EmailLabels x WHERE x.emailuniqueid = e.emailuniqueid AND x.LabelId = @labelid)
ELSE IF @QType = 5
    DELETE FROM tbl_mail_EmailLabels WHERE LabelId = @labelid AND @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
GO
-- Changes of party codes (ChangeCode/ChangeCodeEx, DeleteParty): QryType 1 records a change and answers its ID,
-- 2 records how it ended.
CREATE TABLE tbl_co_ChangeCodeLog (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL,
    OldCode varchar(20) NULL,
    NewCode varchar(20) NULL,
    ChangeDate datetime NULL,
    IsDone int NULL,
    ErrorReason varchar(4000) NULL
)
GO
CREATE PROCEDURE Usp_Co_LogChangeCode @QryType int, @UserId int = 0, @OldCode varchar(20) = NULL, @NewCode varchar(20) = NULL,
    @IsDone int = NULL, @ID int = 0, @ErrorReason varchar(4000) = NULL AS
IF @QryType = 1
BEGIN
    INSERT INTO tbl_co_ChangeCodeLog (UserId, OldCode, NewCode, ChangeDate) VALUES (@UserId, @OldCode, @NewCode, GETDATE())
    SELECT SCOPE_IDENTITY() AS ID
END
ELSE IF @QryType = 2
    UPDATE tbl_co_ChangeCodeLog SET IsDone = @IsDone, ErrorReason = @ErrorReason WHERE ID = @ID
GO
-- Gives a party a new code (its master row; a code already in use is refused).
CREATE PROCEDURE UspChangeCode @OldCode varchar(20), @NewCode varchar(20), @IsOnLine bit = 0,
    @MasterDatabaseName varchar(100) = NULL, @IsTempl bit = 0 AS
IF EXISTS (SELECT * FROM pmnam WHERE codeno = @NewCode)
    RAISERROR('Code already exists', 16, 1)
ELSE
    UPDATE pmnam SET codeno = @NewCode, RefCodeNo = CASE WHEN RefCodeNo = @OldCode THEN @NewCode ELSE RefCodeNo END WHERE codeno = @OldCode
GO
-- The parties a user has ticked in the multiple-party picker, per purpose (Rtype): QType 1 ticks, 2 unticks,
-- 3 clears the purpose, other lists it.
CREATE TABLE tbl_mst_SelectedParties (
    Rtype int NOT NULL,
    Codeno varchar(20) NOT NULL
)
GO
CREATE PROCEDURE usp_Mst_SelectedParties @QType int = 0, @Rtype int = 0, @Codeno varchar(20) = NULL AS
IF @QType = 1
    INSERT INTO tbl_mst_SelectedParties (Rtype, Codeno) VALUES (@Rtype, @Codeno)
ELSE IF @QType = 2
    DELETE FROM tbl_mst_SelectedParties WHERE Rtype = @Rtype AND Codeno = @Codeno
ELSE IF @QType = 3
    DELETE FROM tbl_mst_SelectedParties WHERE Rtype = @Rtype
ELSE
    SELECT Codeno FROM tbl_mst_SelectedParties WHERE Rtype = @Rtype
GO
-- Marks parties active (1) or not (0) in softwares. @CodeNo: the codes, quoted and separated by commas;
-- @swd: "column=0/1" pairs separated by commas (tax, tds, srv, fbt, vat, bal, roc, cma, chk).
CREATE PROCEDURE usp_Mst_ActiveDactiveParty @CodeNo varchar(8000) = NULL, @swd varchar(200) = '', @Qtype int = 1 AS
UPDATE pmnam SET
    tax = CASE WHEN ',' + @swd + ',' LIKE '%,tax=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,tax=1,%' THEN 1 ELSE tax END,
    tds = CASE WHEN ',' + @swd + ',' LIKE '%,tds=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,tds=1,%' THEN 1 ELSE tds END,
    srv = CASE WHEN ',' + @swd + ',' LIKE '%,srv=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,srv=1,%' THEN 1 ELSE srv END,
    fbt = CASE WHEN ',' + @swd + ',' LIKE '%,fbt=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,fbt=1,%' THEN 1 ELSE fbt END,
    vat = CASE WHEN ',' + @swd + ',' LIKE '%,vat=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,vat=1,%' THEN 1 ELSE vat END,
    bal = CASE WHEN ',' + @swd + ',' LIKE '%,bal=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,bal=1,%' THEN 1 ELSE bal END,
    roc = CASE WHEN ',' + @swd + ',' LIKE '%,roc=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,roc=1,%' THEN 1 ELSE roc END,
    cma = CASE WHEN ',' + @swd + ',' LIKE '%,cma=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,cma=1,%' THEN 1 ELSE cma END,
    chk = CASE WHEN ',' + @swd + ',' LIKE '%,chk=0,%' THEN 0 WHEN ',' + @swd + ',' LIKE '%,chk=1,%' THEN 1 ELSE chk END
WHERE ',' + REPLACE(@CodeNo, '''', '') + ',' LIKE '%,' + codeno + ',%'
GO
-- Deleted parties: their code is changed to ZZXX followed by the next number (DeleteParty). usp_Mst_MaxDeleteCode
-- answers the last number (QType 0) or records a deletion (QType 1); UspSelectPartyForDelete lists the parties picked
-- (@Codes: quoted codes separated by commas).
CREATE TABLE tbl_mst_DeletedParty (
    Oldcode varchar(20) NOT NULL,
    Remark varchar(500) NULL,
    DeleteDate datetime NULL
)
GO
CREATE PROCEDURE usp_Mst_MaxDeleteCode @QType int = 0, @Oldcode varchar(20) = NULL, @Remark varchar(500) = NULL AS
IF @QType = 1
    INSERT INTO tbl_mst_DeletedParty (Oldcode, Remark, DeleteDate) VALUES (@Oldcode, @Remark, GETDATE())
ELSE
    SELECT COUNT(*) FROM pmnam WHERE codeno LIKE 'ZZXX%'
GO
CREATE PROCEDURE UspSelectPartyForDelete @Codes varchar(8000) = '' AS
SELECT codeno AS CodeNo, name AS Name, Paccno AS PAN FROM pmnam WHERE ',' + REPLACE(@Codes, '''', '') + ',' LIKE '%,' + codeno + ',%'
GO
