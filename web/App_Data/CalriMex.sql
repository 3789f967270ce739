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
