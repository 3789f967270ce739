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
    NewVersionStr varchar(50) NULL,
    mailfooter varchar(1000) NULL,
    -- the date the licence's backup right takes effect from (UserPermission's licence string, place 22), and the
    -- general survey the office last answered (the module call, frmswitchboardreturnstr)
    BackupEffectDate datetime NULL, CoSurvay int NULL,
    -- the DMS's cloud sync as set on dmscloudsetup (1: ask again, 3: off) and the cloud's last answer
    DmsSyncSetup int NULL, Cloudresponse varchar(1000) NULL,
    -- the first day of the client documents' trial (encrypted, as the year's control of their pages writes it)
    DocMasterStDt varchar(200) NULL
)
GO
-- The database of each software and year ("SoftId,Year"); the common database itself is not listed. COUOption: the variant
-- of the software's update script (COU) the database is built with (0: soft<SoftId>.cou, n: soft<SoftId>_n.cou).
CREATE TABLE tblAppDatabases (
    SoftId int NOT NULL,
    [Year] int NOT NULL,
    DataBaseNm varchar(100) NOT NULL,
    COUOption int NOT NULL DEFAULT 0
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
    mobile varchar(30) NULL,
    lastreqdate datetime NULL,
    lastrequrl varchar(500) NULL,
    lastip varchar(50) NULL,
    AccessKey varchar(100) NULL,
    Token varchar(500) NULL,
    DeviceId varchar(200) NULL,
    DeviceInfo varchar(500) NULL,
    ActivationDateTime datetime NULL,
    SecLevel int NULL,
    DepartMent varchar(500) NULL,
    -- the user's authenticator key, and whether an OTP made from it was once accepted (ValidateOneTimePassword)
    seckey varchar(50) NULL,
    secstatus int NULL,
    secdate datetime NULL,
    -- EditUserGroup's user: when the account was made, and the restrictions the page shows
    dtRegistration datetime NULL, RistrictLocal bit NULL, ShowAllParties bit NULL
)
GO
CREATE TABLE tblUserGroup (
    GroupId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GroupName varchar(100) NOT NULL,
    isDeactive bit NULL,
    GroupOwner int NULL,
    groupLavel int NULL,
    -- a client group (level 3) ticked on ClientUserApplicable: a client's login asked for by PAN is put in it
    isdefault int NULL,
    grid AS (GroupId)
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
    scn bit NULL, frm bit NULL, pay bit NULL, gst bit NULL, sft bit NULL, cma bit NULL, aso bit NULL, AllSoftware bit NULL, userid int NULL,
    changedt varchar(20) NULL
)
GO
-- The same list under the name the backup/restore code (013, 026) and the year databases' synonyms use.
CREATE VIEW tbl_co_AppDatabases AS SELECT SoftId, [Year], DataBaseNm, COUOption FROM tblAppDatabases
GO
-- The name of each software (SoftwareId as in tblAppDatabases), filled at install with the softwares' ids and names as the
-- code names them (035's backup_list_cloud, getSoftwareName); 024's FrmImportExport and Master_BackupRestore_Default read it as SoftName.
CREATE TABLE tblSoftwareMaster (
    SoftwareId int NOT NULL,
    SoftwareName varchar(100) NOT NULL,
    surveyid int NOT NULL DEFAULT 0,
    SoftName AS (SoftwareName)
)
GO
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (1, 'CompuTax')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (2, 'CompuTds')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (3, 'QuareVex')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (4, 'CompuFbt')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (5, 'CompuServe')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (6, 'CyleTec')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (7, 'CompuROC')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (8, 'CompuCMA')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (9, 'CompuCHK')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (10, 'CompuXBRL')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (11, 'CompuPay')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (12, 'CompuDms')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (13, 'CompuForms')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (14, 'MivaTia')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (15, 'CompuMail')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (16, 'CompuGst')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (17, 'CompuSft')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (21, 'CompuInvoice')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (61, 'CyleTec (Rajasthan)')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (62, 'CyleTec (Uttar Pradesh)')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (63, 'CyleTec (Madhya Pradesh)')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (99, 'CompuData')
-- the office-assistance dashboard's VAT, GST and CST buttons (captioned by their modules' names, 014's sSoftwares)
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (217, 'CompuMOST')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (218, 'CompuGSTONE')
INSERT INTO tblSoftwareMaster (SoftwareId, SoftwareName) VALUES (237, 'CompuEasyCST')
GO
-- The databases that can be backed up (BrariVia): one row per software and year, Value = "SoftId~DataBaseNm~Year".
CREATE PROCEDURE UspBackupRestore @QryType varchar(20) AS
IF @QryType = 'FillSwList_W'
    SELECT d.SoftId, ISNULL(s.SoftwareName, d.DataBaseNm) AS SoftwareName, d.[Year], d.DataBaseNm,
        CAST(d.SoftId AS varchar(10)) + '~' + d.DataBaseNm + '~' + CAST(d.[Year] AS varchar(10)) AS Value
    FROM tblAppDatabases d LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = d.SoftId
    ORDER BY d.SoftId, d.[Year]
-- one row per software (035's backup page, whose tree lists each software's years; the party's year-data deletion)
ELSE IF @QryType = 'FillSWList'
    SELECT d.SoftId AS SoftwareId, MAX(ISNULL(s.SoftwareName, d.DataBaseNm)) AS SoftwareName
    FROM tblAppDatabases d LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = d.SoftId
    GROUP BY d.SoftId ORDER BY d.SoftId
GO
CREATE PROCEDURE usp_co_db_CalriMexV2 @QType int = 2 AS
SELECT SoftId, [Year], DataBaseNm FROM tblAppDatabases
GO
-- The settings row; QType 5 saves the CMS account (CMSSetup), the other QTypes set one of its values. The DMS cloud
-- setup (dmscloudsetup): 7 the consultant id (domain) the cloud allotted, 20 the cloud's package taken as the sync's setup
-- type with its answer, 21 the cloud's answer alone (a mail sent, an error: the setup is asked again), 22 "don't ask":
-- the sync is off (3), so the DMS pages no longer offer the setup.
CREATE PROCEDURE uspMast_Setup @QType int = 0, @webupdateday int = NULL, @cmsDealerID varchar(50) = NULL,
    @RunNewVersion bit = NULL, @NewVersionStr varchar(50) = NULL, @ServerDate datetime = NULL,
    @cmsUs varchar(100) = NULL, @cmsPw varchar(100) = NULL, @cmsPath varchar(200) = NULL, @cmsMail varchar(100) = NULL,
    @cmsCPhone varchar(50) = NULL, @cmsMobile varchar(50) = NULL, @cmsDomain varchar(100) = NULL, @CloudSetupType int = NULL,
    @CloudResponse varchar(1000) = NULL, @LogSys bit = NULL, @EnableOTP varchar(20) = NULL AS
IF @QType = 7
    UPDATE tblMast_Setup SET cmsDomain = @cmsDomain
-- 1: the login system switched on or off (the user management screen's Enable/Disable Login System); 19: the OTP switches
-- (OTPSetup: a character a kind of user, "5" on), which CoSettings.EnableOTPOn* read
ELSE IF @QType = 1
    UPDATE tblMast_Setup SET Log_sys = @LogSys
ELSE IF @QType = 19
    UPDATE tblMast_Setup SET EnableOTP = @EnableOTP
ELSE IF @QType = 20
    UPDATE tblMast_Setup SET DmsSyncSetup = @CloudSetupType, Cloudresponse = @CloudResponse, cmsDomain = @cmsDomain
ELSE IF @QType = 21
    UPDATE tblMast_Setup SET Cloudresponse = @CloudResponse, cmsDomain = @cmsDomain
ELSE IF @QType = 22
    UPDATE tblMast_Setup SET DmsSyncSetup = 3
ELSE IF @QType = 5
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
-- QType 1: a group by its id (EditGroup); 8: a group deleted with its members' places and rights.
CREATE PROCEDURE usp_Coo_User_GetGroups @QType int, @GroupName varchar(100) = NULL, @isDeactive bit = 0,
    @GroupOwner int = 0, @groupLavel int = 0, @GroupId int = 0 AS
IF @QType = 2
BEGIN
    INSERT INTO tblUserGroup (GroupName, isDeactive, GroupOwner, groupLavel) VALUES (@GroupName, @isDeactive, @GroupOwner, @groupLavel)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QType = 1
    SELECT GroupId, groupLavel AS GroupLavel, GroupName FROM tblUserGroup WHERE GroupId = @GroupId
ELSE IF @QType = 8
BEGIN
    DELETE FROM tblUserInGroup WHERE GroupId = @GroupId
    DELETE FROM tblUserGroupPermission WHERE GroupId = @GroupId
    DELETE FROM tblUserGroup WHERE GroupId = @GroupId
END
GO
-- Makes a user in its default group and answers the user's id (as userid). A client's login asked for by PAN
-- (ClientUserCreation) comes with its mobile, inactive (@IsActive 0) until the office activates it, and (@SetDefaultGroup 1)
-- joins the groups of its level ticked on ClientUserApplicable. @pin: the payroll's employee login (AddUserNDetail), kept by no table.
CREATE PROCEDURE AddUser @username varchar(100), @password varbinary(256), @FirstName varchar(100), @UserLevel int,
    @ParentId int, @DefaultGroupId int = NULL, @AssId int = 0, @SubAssId int = 0, @SysDefined int = 2,
    @BelvanexS varchar(100) = NULL, @email varchar(100) = NULL, @istmplapp bit = 0, @iVerType int = 0,
    @ExpiryDateTime datetime = NULL, @CarporateId varchar(50) = NULL, @mobile varchar(30) = NULL, @IsActive bit = 1,
    @SetDefaultGroup int = 0, @IsUserRequested int = 0, @pin varchar(100) = NULL AS
DECLARE @id int
INSERT INTO tblUsers (username, password, FirstName, UserLevel, ParentId, DefaultGroupId, AssId, SubAssId, SysDefined, IsActive,
    email, ExpiryDateTime, CarporateId, mobile)
VALUES (@username, @password, @FirstName, @UserLevel, @ParentId, @DefaultGroupId, @AssId, @SubAssId, @SysDefined, @IsActive,
    @email, @ExpiryDateTime, @CarporateId, @mobile)
SET @id = SCOPE_IDENTITY()
IF @DefaultGroupId IS NOT NULL
    INSERT INTO tblUserInGroup (UserId, GroupId) VALUES (@id, @DefaultGroupId)
IF @SetDefaultGroup = 1
    INSERT INTO tblUserInGroup (UserId, GroupId) SELECT @id, GroupId FROM tblUserGroup WHERE isdefault = 1 AND groupLavel = @UserLevel
SELECT @id AS userid
GO
CREATE PROCEDURE GetUser @UserName varchar(100) AS
SELECT * FROM tblUsers WHERE username = @UserName
GO
-- parentuserid: the user the DMS files a user's documents under (018 Default.aspx).
CREATE PROCEDURE GetUserById @UserId int AS
SELECT *, ParentId AS parentuserid FROM tblUsers WHERE userid = @UserId
GO
-- A user's password-reset link (the mailed one, reset type 1): its string, and whether it may still be used.
CREATE TABLE tblUserBelvanexReset (
    userid int NOT NULL PRIMARY KEY,
    pwdresetenabled bit NOT NULL DEFAULT 0,
    pwdresetqstr varchar(50) NULL
)
GO
-- Qtype 1 keeps a new reset string for the user and enables its link, 3 answers the user's reset setting.
CREATE PROCEDURE usp_Coo_UpdateBelvanexResetSetting @Qtype int, @userid int, @pwdresetqstr varchar(50) = NULL AS
IF @Qtype = 1
BEGIN
    DELETE FROM tblUserBelvanexReset WHERE userid = @userid
    INSERT INTO tblUserBelvanexReset (userid, pwdresetenabled, pwdresetqstr) VALUES (@userid, 1, @pwdresetqstr)
END
ELSE IF @Qtype = 3
    SELECT pwdresetenabled, pwdresetqstr FROM tblUserBelvanexReset WHERE userid = @userid
GO
-- Sets a user's password; a reset link sent before no longer works.
CREATE PROCEDURE uspUpdatePassword @UserId int, @Password varbinary(256), @getAdminId int = 0, @skey varchar(50) = NULL AS
UPDATE tblUsers SET password = @Password WHERE userid = @UserId
UPDATE tblUserBelvanexReset SET pwdresetenabled = 0 WHERE userid = @UserId
GO
-- A user's own rights to the features of tbl_co_sw_features (SetUserPermission), one row per feature set.
CREATE TABLE tbl_co_UserFeatureRights (
    UserId int NOT NULL,
    FeatureId int NOT NULL,
    isallow int NOT NULL DEFAULT 0
)
GO
-- QryType 2: the rights string of a user in a software: administrators have every feature, the others the rights of
-- their default group and of the groups they were put in, where each feature of the software (in FID order: its place
-- in the string) takes the user's own right when one is set (a place past the groups' string is allowed, as the readers
-- of the string take it). 1: allows a feature to the user or not (@featureid, @isAllow);
-- 5: the user's rights to a software's features copied from another user (@copyid), 4: to all features; other: the
-- features of the software with the user's right to each (its own, else its groups', as QryType 2 reads them).
CREATE PROCEDURE usp_coo_UserFeatureRights @userid int = 0, @Softwareid int = 0, @QryType int = 0, @isOnline int = 0, @isTmplApp bit = 0,
    @featureid int = 0, @isAllow bit = 0, @copyid int = 0 AS
DECLARE @level int, @group varchar(200), @own varchar(500)
IF @QryType = 2
BEGIN
    SELECT @level = u.UserLevel, @group = ISNULL((SELECT MAX(p.Rights) FROM tblUserGroupPermission p WHERE (p.GroupId = u.DefaultGroupId
        OR p.GroupId IN (SELECT g.GroupId FROM tblUserInGroup g WHERE g.UserId = u.userid)) AND p.SoftwareId = @Softwareid), '')
    FROM tblUsers u WHERE u.userid = @userid
    SET @own = ''
    SELECT @own = @own + CASE WHEN r.isallow IS NULL THEN SUBSTRING(@group + REPLICATE('1', 200),
            (SELECT COUNT(*) FROM tbl_co_sw_features f2 WHERE f2.SoftwareId = @Softwareid AND f2.FID < f.FID) + 1, 1)
        WHEN r.isallow = 1 THEN '1' ELSE '0' END
    FROM tbl_co_sw_features f LEFT JOIN tbl_co_UserFeatureRights r ON r.FeatureId = f.FID AND r.UserId = @userid
    WHERE f.SoftwareId = @Softwareid ORDER BY f.FID
    IF @level IS NOT NULL
        SELECT CASE WHEN @level <= 1 THEN '11111111111111111111111111111111111111111111111111'
            ELSE @own + SUBSTRING(@group, LEN(@own) + 1, 200) END
END
ELSE IF @QryType = 1 AND EXISTS (SELECT * FROM tbl_co_UserFeatureRights WHERE UserId = @userid AND FeatureId = @featureid)
    UPDATE tbl_co_UserFeatureRights SET isallow = @isAllow WHERE UserId = @userid AND FeatureId = @featureid
ELSE IF @QryType = 1
    INSERT INTO tbl_co_UserFeatureRights (UserId, FeatureId, isallow) VALUES (@userid, @featureid, @isAllow)
ELSE IF @QryType IN (4, 5)
BEGIN
    DELETE FROM tbl_co_UserFeatureRights WHERE UserId = @userid
        AND (@QryType = 4 OR FeatureId IN (SELECT FID FROM tbl_co_sw_features WHERE SoftwareId = @Softwareid))
    INSERT INTO tbl_co_UserFeatureRights (UserId, FeatureId, isallow)
    SELECT @userid, FeatureId, isallow FROM tbl_co_UserFeatureRights WHERE UserId = @copyid
        AND (@QryType = 4 OR FeatureId IN (SELECT FID FROM tbl_co_sw_features WHERE SoftwareId = @Softwareid))
END
ELSE
BEGIN
    SELECT @group = ISNULL((SELECT MAX(p.Rights) FROM tblUserGroupPermission p WHERE (p.GroupId = u.DefaultGroupId
        OR p.GroupId IN (SELECT g.GroupId FROM tblUserInGroup g WHERE g.UserId = u.userid)) AND p.SoftwareId = @Softwareid), '')
    FROM tblUsers u WHERE u.userid = @userid
    SELECT f.FID AS FeatureId, f.FeatureName, f.FeatureType, ISNULL(r.isallow, CAST(SUBSTRING(ISNULL(@group, '') + REPLICATE('1', 200),
            (SELECT COUNT(*) FROM tbl_co_sw_features f2 WHERE f2.SoftwareId = @Softwareid AND f2.FID < f.FID) + 1, 1) AS int)) AS isallow
    FROM tbl_co_sw_features f LEFT JOIN tbl_co_UserFeatureRights r ON r.FeatureId = f.FID AND r.UserId = @userid
    WHERE f.SoftwareId = @Softwareid ORDER BY f.FID
END
GO
-- The parties (CodeType 1: a party's code) a user (UserType 0) or a group (1) may open.
CREATE TABLE tblUserPartyPermission (
    UserGroupId int NOT NULL,
    UserType int NOT NULL,
    CodeGroup varchar(20) NOT NULL,
    CodeType int NOT NULL
)
GO
-- Qtype 1 gives a party to a user or group, 2 takes it away, 4 lists those it has.
CREATE PROCEDURE uspUserPartyPermission @Qtype int, @UserGroupId int, @UserType int = 0, @CodeGroup varchar(20) = NULL, @CodeType int = 1 AS
IF @Qtype = 1 AND NOT EXISTS (SELECT * FROM tblUserPartyPermission WHERE UserGroupId = @UserGroupId AND UserType = @UserType
        AND CodeGroup = @CodeGroup AND CodeType = @CodeType)
    INSERT INTO tblUserPartyPermission (UserGroupId, UserType, CodeGroup, CodeType) VALUES (@UserGroupId, @UserType, @CodeGroup, @CodeType)
ELSE IF @Qtype = 2
    DELETE FROM tblUserPartyPermission WHERE UserGroupId = @UserGroupId AND UserType = @UserType AND CodeGroup = @CodeGroup AND CodeType = @CodeType
ELSE IF @Qtype = 4
    SELECT CodeGroup FROM tblUserPartyPermission WHERE UserGroupId = @UserGroupId AND UserType = @UserType AND CodeType = @CodeType
GO
-- The trips of a user (OfficePartyPermission): what for and from when to when, as typed.
CREATE TABLE tblUserOfficePermission (
    entryid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    TripDesc varchar(200) NULL,
    DateSt varchar(20) NULL,
    DateNd varchar(20) NULL
)
GO
-- Qtype 102 lists a user's trips, 201 adds one, 202 rewrites one (@entryid), 205 removes one.
CREATE PROCEDURE uspUserOfficePermission @Qtype int, @UserId int = 0, @TripDesc varchar(200) = NULL, @DateSt varchar(20) = NULL,
    @DateNd varchar(20) = NULL, @entryid int = 0 AS
IF @Qtype = 102
    SELECT TripDesc, DateSt, DateNd, entryid FROM tblUserOfficePermission WHERE UserId = @UserId ORDER BY entryid
ELSE IF @Qtype = 201
    INSERT INTO tblUserOfficePermission (UserId, TripDesc, DateSt, DateNd) VALUES (@UserId, @TripDesc, @DateSt, @DateNd)
ELSE IF @Qtype = 202
    UPDATE tblUserOfficePermission SET TripDesc = @TripDesc, DateSt = @DateSt, DateNd = @DateNd WHERE entryid = @entryid
ELSE IF @Qtype = 205
    DELETE FROM tblUserOfficePermission WHERE entryid = @entryid
GO
-- The users (SetUserPermission's copy list).
-- 035's InfoUser builds its tree of the users from parentid (it passes the user and a qtype, which pick nothing here).
CREATE PROCEDURE GetUserList @userid int = 0, @qtype int = 0 AS
SELECT userid, username, FirstName, userlevel, parentid FROM tblUsers ORDER BY username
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
-- The billing product (002 Billing, 003 BillPrinting, 017 ObmeLio): companies, bills and their lines, receipts and what
-- they settle. Bill and receipt numbers are made here (GetNewBillNo, GetNewReceiptNo: the next number of the
-- company's year; the pages put the company's prefix in front). The columns are the ones the callers write and read;
-- the Grid branch is the ribbons' company list.
CREATE TABLE tbl_bill_CompanyMaster (
    company_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mailSubjectbill varchar(500) NULL,
    is_sez int NULL,
    Print_Newpagesbill int NULL,
    get_useBusinesssname int NULL,
    Signing_Person varchar(500) NULL,
    Designation varchar(500) NULL,
    FlatNo varchar(500) NULL,
    Building varchar(500) NULL,
    Road varchar(500) NULL,
    Locality varchar(500) NULL,
    Area varchar(500) NULL,
    City varchar(500) NULL,
    Pin varchar(500) NULL,
    BankUPI varchar(500) NULL,
    CompState varchar(500) NULL,
    Phone1 varchar(500) NULL,
    Phone2 varchar(500) NULL,
    Mobile varchar(500) NULL,
    Fax varchar(500) NULL,
    EMail varchar(500) NULL,
    Bill_Choice varchar(500) NULL,
    Receipt_Choice varchar(500) NULL,
    Accounting_Year varchar(500) NULL,
    Acc_Display_Year varchar(500) NULL,
    Bill_Note1 varchar(500) NULL,
    Bill_Note2 varchar(500) NULL,
    Receipt_Note varchar(500) NULL,
    Forum varchar(500) NULL,
    caseref varchar(500) NULL,
    Stax_Applicable int NULL,
    Stax_Rounded int NULL,
    DisLastCostCen int NULL,
    Sendmail int NULL,
    DisLastBankDetail int NULL,
    NoofCopies_Print int NULL,
    Pan varchar(500) NULL,
    Stax_Registration varchar(500) NULL,
    GstinNo varchar(500) NULL,
    msmeno varchar(500) NULL,
    Stax_Rate float NULL,
    CGST_Rate float NULL,
    SGST_Rate float NULL,
    IGST_Rate float NULL,
    Ed_Cess float NULL,
    Sw_Cess float NULL,
    kk_Cess float NULL,
    Hr_Ed_Cess float NULL,
    Firm_Type varchar(500) NULL,
    ShortCompany_Name varchar(500) NULL,
    billPrefix varchar(500) NULL,
    ReceiptPrefix varchar(500) NULL,
    CreditPrefix varchar(500) NULL,
    DebitPrefix varchar(500) NULL,
    Print_CodeOrBill int NULL,
    Print_calogo int NULL,
    Print_Laterhead int NULL,
    Print_outstbill int NULL,
    Print_Billdesc_out int NULL,
    Print_signedBill int NULL,
    Print_BankDetailBill int NULL,
    Print_PartyPanBill int NULL,
    Print_LedgerF2 int NULL,
    Print_DiscountonRec int NULL,
    Print_Assyearperiod int NULL,
    Print_CostCetnerNo int NULL,
    Dos_Print int NULL,
    FormName varchar(500) NULL,
    DebitCreditName varchar(500) NULL,
    ReceiptName varchar(500) NULL,
    Name varchar(200) NOT NULL,
    Belvanex varchar(100) NULL,
    BelvanexHint varchar(200) NULL,
    Belvanex2 varchar(100) NULL,
    BelvanexHint2 varchar(200) NULL,
    narration varchar(500) NULL,
    InputCaption1 varchar(100) NULL,
    InputCaption2 varchar(100) NULL,
    InputValue1 varchar(100) NULL,
    InputValue2 varchar(100) NULL,
    is_input1Apply int NULL,
    is_input2Apply int NULL,
    BankName varchar(200) NULL,
    BankBranch varchar(200) NULL,
    BankAcNo varchar(50) NULL,
    BankAcName varchar(200) NULL,
    BankIFSC varchar(20) NULL,
    BankRTGS varchar(50) NULL,
    BankName2 varchar(200) NULL,
    BankBranch2 varchar(200) NULL,
    BankAcNo2 varchar(50) NULL,
    BankAcName2 varchar(200) NULL,
    BankIFSC2 varchar(20) NULL,
    BankRTGS2 varchar(50) NULL,
    print_signXpos int NULL,
    print_signYpos int NULL,
    Print_showpass int NULL,
    MailSubjectout varchar(500) NULL,
    MessageBodyOut text NULL,
    MailSubjectout2 varchar(500) NULL,
    MessageBodyOut2 text NULL,
    UserId int NULL,
    IsDeleted int NOT NULL DEFAULT 0,
    -- counted in the all-company reports (billing's first page's list of them, frmCompanyforreport); the year the company was
    -- archived in (its Archive): the first screen opens its earlier years in archive mode
    IsReport int NOT NULL DEFAULT 1, ArchiveYear int NULL
)
GO
CREATE TABLE tbl_bill_Master (
    bill_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Company_Id int NOT NULL,
    Is_sez int NULL,
    Is_LUT int NULL,
    IsGstBill int NULL,
    Is_reim int NULL,
    apply_UTGST bit NULL,
    CodeNo varchar(500) NULL,
    LUTNO varchar(500) NULL,
    place_ofsupply varchar(500) NULL,
    related_soft varchar(500) NULL,
    swTax int NULL,
    swTds int NULL,
    swBal int NULL,
    swServe int NULL,
    swVat int NULL,
    swRoc int NULL,
    swCMA int NULL,
    swXBRL int NULL,
    swDMS int NULL,
    swGST int NULL,
    GstinNo varchar(500) NULL,
    msmeno varchar(500) NULL,
    CGST_Rate varchar(500) NULL,
    SGST_Rate varchar(500) NULL,
    IGST_Rate varchar(500) NULL,
    CGST_Amount varchar(500) NULL,
    SGST_Amount varchar(500) NULL,
    IGST_Amount varchar(500) NULL,
    GrpNo varchar(500) NULL,
    Name_Id int NULL,
    Name_Flag int NULL,
    Address_Id varchar(500) NULL,
    Address_Flag int NULL,
    Bill_No varchar(500) NULL,
    forum varchar(500) NULL,
    caseref varchar(500) NULL,
    Bill_Date datetime NULL,
    Total_Amount int NULL,
    Stax_Rate float NULL,
    Stax_Amount float NULL,
    EdCess_Rate float NULL,
    EdCess_Amount float NULL,
    SWCess_Rate float NULL,
    SWCess_Amount float NULL,
    KKCess_Rate float NULL,
    KKCess_Amount float NULL,
    HEdCess_Rate float NULL,
    HEdCess_Amount float NULL,
    Grand_Total int NULL,
    Ass_Year varchar(500) NULL,
    NoofCopies_Print varchar(500) NULL,
    CostCenterID varchar(500) NULL,
    Bill_No_Type varchar(500) NULL,
    Guid varchar(100) NULL,
    -- 1: archived by the company's Archive (dated before 1 April of its year); read by the reports asked with @ArchiveData 1
    Archive int NOT NULL DEFAULT 0
)
GO
CREATE TABLE tbl_bill_Tran (
    BillTran_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    bill_id int NOT NULL,
    Particular varchar(1000) NULL,
    servicecode varchar(50) NULL,
    Ass_Year varchar(20) NULL,
    Amount float NULL,
    isregwork float NULL,
    is_stax float NULL
)
GO
CREATE TABLE tbl_bill_receipt (
    Receipt_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Company_Id int NOT NULL,
    CodeNo varchar(500) NULL,
    Name_Id int NULL,
    Name_Flag int NULL,
    Address_Id int NULL,
    Address_Flag int NULL,
    Receipt_No varchar(500) NULL,
    Receipt_Date datetime NULL,
    CashChBoth int NULL,
    Bank_id int NULL,
    BankName varchar(500) NULL,
    BankBranchName varchar(500) NULL,
    Remark varchar(500) NULL,
    Payment_Mode int NULL,
    Cheque_No varchar(500) NULL,
    Cheque_Date datetime NULL,
    Cheque_Amount int NULL,
    Cash_Amount int NULL,
    Adjusted_Amount int NULL,
    Total_Amount int NULL,
    Discount_Amount int NULL,
    TDS_Amount float NULL,
    Grand_Total int NULL,
    Dos_Printing bit NULL,
    NoofCopiesPrint int NULL,
    CostCenterID varchar(500) NULL,
    Ass_Year varchar(500) NULL,
    Receipt_No_Type varchar(500) NULL,
    Guid varchar(100) NULL,
    disAmt int NULL,
    disCheque_No varchar(500) NULL,
    disCheque_Date datetime NULL,
    Archive int NOT NULL DEFAULT 0
)
GO
CREATE TABLE tbl_bill_Adjustment (
    Adjustment_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Bill_Id int NOT NULL,
    Receipt_Id int NOT NULL,
    R_Amount int NULL,
    R_Discount int NULL,
    R_Tds int NULL,
    Adjustment_Amt int NULL,
    Certificate_Rec int NULL
)
GO
CREATE PROCEDURE UspBillCompany @QryType varchar(4000) = NULL, @Company_Id int = NULL, @Print_calogo int = NULL, @Pin varchar(4000) = NULL, @Print_Laterhead int = NULL, @Print_outstbill int = NULL, @get_useBusinesssname int = NULL, @Print_Billdesc_out int = NULL, @Is_sez int = NULL, @Print_Newpagesbill int = NULL, @gstin varchar(4000) = NULL, @msmeno varchar(4000) = NULL, @Name varchar(4000) = NULL, @Signing_Person varchar(4000) = NULL, @Designation varchar(4000) = NULL, @FlatNo varchar(4000) = NULL, @Building varchar(4000) = NULL, @Road varchar(4000) = NULL, @Locality varchar(4000) = NULL, @Area varchar(4000) = NULL, @City varchar(4000) = NULL, @State varchar(4000) = NULL, @Forum varchar(4000) = NULL, @caseref varchar(4000) = NULL, @Phone1 varchar(4000) = NULL, @Phone2 varchar(4000) = NULL, @Mobile varchar(4000) = NULL, @Fax varchar(4000) = NULL, @EMail varchar(4000) = NULL, @Bill_Choice varchar(4000) = NULL, @Receipt_Choice varchar(4000) = NULL, @Accounting_Year varchar(4000) = NULL, @Acc_Display_Year varchar(4000) = NULL, @Bill_Note1 varchar(4000) = NULL, @Bill_Note2 varchar(4000) = NULL, @Receipt_Note varchar(4000) = NULL, @Stax_Applicable int = NULL, @NoofCopies_Print int = NULL, @Pan varchar(4000) = NULL, @Stax_Registration varchar(4000) = NULL, @Stax_Rate float = NULL, @Ed_Cess float = NULL, @Sw_Cess float = NULL, @kk_Cess float = NULL, @Hr_Ed_Cess float = NULL, @Firm_Type varchar(4000) = NULL, @ShortCompany_Name varchar(4000) = NULL, @Print_CodeOrBill int = NULL, @Print_signedBill int = NULL, @Print_BankDetailBill int = NULL, @Print_PartyPanBill int = NULL, @Print_DiscRec int = NULL, @Print_Assyearperiod int = NULL, @Print_CostCetnerNo int = NULL, @Dos_Print int = NULL, @UserId int = NULL, @NewCompanyId int = NULL OUTPUT, @FormName varchar(4000) = NULL, @DebitCreditName varchar(4000) = NULL, @ReceiptName varchar(4000) = NULL, @Print_LedgerF2 int = NULL, @is_input1Apply int = NULL, @is_input2Apply int = NULL, @InputCaption1 varchar(4000) = NULL, @InputCaption2 varchar(4000) = NULL, @InputValue1 varchar(4000) = NULL, @InputValue2 varchar(4000) = NULL, @BankName varchar(4000) = NULL, @BankBranch varchar(4000) = NULL, @BankAcNo varchar(4000) = NULL, @BankAcName varchar(4000) = NULL, @BankIFSC varchar(4000) = NULL, @BankRTGS varchar(4000) = NULL, @BankName2 varchar(4000) = NULL, @BankBranch2 varchar(4000) = NULL, @BankAcNo2 varchar(4000) = NULL, @BankAcName2 varchar(4000) = NULL, @BankIFSC2 varchar(4000) = NULL, @BankRTGS2 varchar(4000) = NULL, @print_signXpos int = NULL, @print_signYpos int = NULL, @mailSubjectbill varchar(4000) = NULL, @BankUPI varchar(4000) = NULL, @Stax_Rounded int = NULL, @DisLastCostCen int = NULL, @Sendmail int = NULL, @DisLastBankDetail int = NULL, @CGST_Rate float = NULL, @SGST_Rate float = NULL, @IGST_Rate float = NULL, @billPrefix varchar(4000) = NULL, @ReceiptPrefix varchar(4000) = NULL, @CreditPrefix varchar(4000) = NULL, @DebitPrefix varchar(4000) = NULL, @Print_showpass int = NULL, @narration varchar(4000) = NULL, @Fin_Year varchar(4000) = NULL, @isdelete int = NULL, @SoftType varchar(4000) = NULL, @Belvanex varchar(4000) = NULL, @BelvanexHint varchar(4000) = NULL, @Belvanex2 varchar(4000) = NULL, @BelvanexHint2 varchar(4000) = NULL, @Company_Code varchar(4000) = NULL, @MailSubjectout varchar(4000) = NULL, @MessageBodyOut varchar(4000) = NULL, @singlemail varchar(4000) = NULL AS
IF @QryType = 'Grid'
    SELECT company_id, Name, ShortCompany_Name, City, Accounting_Year, IsDeleted, IsReport FROM tbl_bill_CompanyMaster WHERE IsDeleted = 0 ORDER BY Name
ELSE IF @QryType = 'GridAll'
    SELECT company_id, Name, ShortCompany_Name, City, Accounting_Year, IsDeleted, IsReport FROM tbl_bill_CompanyMaster ORDER BY Name
-- The lists of billing's first page: the companies marked deleted (frmdeletecompany) and those counted in the all-company reports
-- (frmCompanyforreport), each company's tick.
ELSE IF @QryType = 'DeleteCompanyTemp'
    UPDATE tbl_bill_CompanyMaster SET IsDeleted = @isdelete WHERE company_id = @Company_Id
ELSE IF @QryType = 'ReportCompany'
    UPDATE tbl_bill_CompanyMaster SET IsReport = @isdelete WHERE company_id = @Company_Id
-- Archive (billing's first page, after the opening balances up to 31 March of @Fin_Year are made in tempdb..BillOpBal): the
-- year kept; the company's bills and receipts dated before 1 April of it marked archived; its parties' opening balances
-- archived and replaced by BillOpBal's, dated 31 March. Archived before, the current ones (the dues of the bills archived then,
-- which BillOpBal counts) are dropped instead, those archived then kept. The checks of the first screen: whether the company
-- is archived, and in which year.
ELSE IF @QryType = 'ArchiveCompany'
BEGIN
    DELETE FROM tbl_bill_OpBal WHERE Company_id = @Company_Id AND Archive = 0 AND EXISTS (SELECT 1 FROM tbl_bill_CompanyMaster WHERE company_id = @Company_Id AND ArchiveYear IS NOT NULL)
    UPDATE tbl_bill_CompanyMaster SET ArchiveYear = CAST(@Fin_Year AS int) WHERE company_id = @Company_Id
    UPDATE tbl_bill_Master SET Archive = 1 WHERE Company_Id = @Company_Id AND Bill_Date < CAST(@Fin_Year + '-04-01' AS datetime)
    UPDATE tbl_bill_receipt SET Archive = 1 WHERE Company_Id = @Company_Id AND Receipt_Date < CAST(@Fin_Year + '-04-01' AS datetime)
    UPDATE tbl_bill_OpBal SET Archive = 1 WHERE Company_id = @Company_Id
    INSERT INTO tbl_bill_OpBal (CodeNo, Company_id, Dt, Amt) SELECT CodeNo, @Company_Id, CAST(@Fin_Year + '-03-31' AS datetime), SUM(OpBal) FROM tempdb..BillOpBal GROUP BY CodeNo
END
ELSE IF @QryType = 'ChkArchiveCompany'
    SELECT CASE WHEN ArchiveYear IS NULL THEN 0 ELSE 1 END FROM tbl_bill_CompanyMaster WHERE company_id = @Company_Id
ELSE IF @QryType = 'ChkArchiveYrCompany'
    SELECT ArchiveYear FROM tbl_bill_CompanyMaster WHERE company_id = @Company_Id
ELSE IF @QryType = 'InsertCompany'
BEGIN
    INSERT INTO tbl_bill_CompanyMaster (Name, mailSubjectbill, is_sez, Print_Newpagesbill, get_useBusinesssname, Signing_Person, Designation, FlatNo, Building, Road, Locality, Area, City, Pin, BankUPI, CompState, Phone1, Phone2, Mobile, Fax, EMail, Bill_Choice, Receipt_Choice, Accounting_Year, Acc_Display_Year, Bill_Note1, Bill_Note2, Receipt_Note, Forum, caseref, Stax_Applicable, Stax_Rounded, DisLastCostCen, Sendmail, DisLastBankDetail, NoofCopies_Print, Pan, Stax_Registration, GstinNo, msmeno, Stax_Rate, CGST_Rate, SGST_Rate, IGST_Rate, Ed_Cess, Sw_Cess, kk_Cess, Hr_Ed_Cess, Firm_Type, ShortCompany_Name, billPrefix, ReceiptPrefix, CreditPrefix, DebitPrefix, Print_CodeOrBill, Print_calogo, Print_Laterhead, Print_outstbill, Print_Billdesc_out, Print_signedBill, Print_BankDetailBill, Print_PartyPanBill, Print_LedgerF2, Print_DiscountonRec, Print_Assyearperiod, Print_CostCetnerNo, Dos_Print, FormName, DebitCreditName, ReceiptName, UserId, is_input1Apply, is_input2Apply, InputCaption1, InputCaption2, InputValue1, InputValue2, BankName, BankBranch, BankAcNo, BankAcName, BankIFSC, BankRTGS, BankName2, BankBranch2, BankAcNo2, BankAcName2, BankIFSC2, BankRTGS2, print_signXpos, print_signYpos, Print_showpass, narration, MailSubjectout, MessageBodyOut) VALUES (@Name, @mailSubjectbill, @Is_sez, @Print_Newpagesbill, @get_useBusinesssname, @Signing_Person, @Designation, @FlatNo, @Building, @Road, @Locality, @Area, @City, @Pin, @BankUPI, @State, @Phone1, @Phone2, @Mobile, @Fax, @EMail, @Bill_Choice, @Receipt_Choice, @Accounting_Year, @Acc_Display_Year, @Bill_Note1, @Bill_Note2, @Receipt_Note, @Forum, @caseref, @Stax_Applicable, @Stax_Rounded, @DisLastCostCen, @Sendmail, @DisLastBankDetail, @NoofCopies_Print, @Pan, @Stax_Registration, @gstin, @msmeno, @Stax_Rate, @CGST_Rate, @SGST_Rate, @IGST_Rate, @Ed_Cess, @Sw_Cess, @kk_Cess, @Hr_Ed_Cess, @Firm_Type, @ShortCompany_Name, @billPrefix, @ReceiptPrefix, @CreditPrefix, @DebitPrefix, @Print_CodeOrBill, @Print_calogo, @Print_Laterhead, @Print_outstbill, @Print_Billdesc_out, @Print_signedBill, @Print_BankDetailBill, @Print_PartyPanBill, @Print_LedgerF2, @Print_DiscRec, @Print_Assyearperiod, @Print_CostCetnerNo, @Dos_Print, @FormName, @DebitCreditName, @ReceiptName, @UserId, @is_input1Apply, @is_input2Apply, @InputCaption1, @InputCaption2, @InputValue1, @InputValue2, @BankName, @BankBranch, @BankAcNo, @BankAcName, @BankIFSC, @BankRTGS, @BankName2, @BankBranch2, @BankAcNo2, @BankAcName2, @BankIFSC2, @BankRTGS2, @print_signXpos, @print_signYpos, @Print_showpass, @narration, @MailSubjectout, @MessageBodyOut)
    SET @NewCompanyId = SCOPE_IDENTITY()
END
ELSE IF @QryType = 'UpdateCompany'
    UPDATE tbl_bill_CompanyMaster SET Name = @Name, mailSubjectbill = @mailSubjectbill, is_sez = @Is_sez, Print_Newpagesbill = @Print_Newpagesbill, get_useBusinesssname = @get_useBusinesssname, Signing_Person = @Signing_Person, Designation = @Designation, FlatNo = @FlatNo, Building = @Building, Road = @Road, Locality = @Locality, Area = @Area, City = @City, Pin = @Pin, BankUPI = @BankUPI, CompState = @State, Phone1 = @Phone1, Phone2 = @Phone2, Mobile = @Mobile, Fax = @Fax, EMail = @EMail, Bill_Choice = @Bill_Choice, Receipt_Choice = @Receipt_Choice, Accounting_Year = @Accounting_Year, Acc_Display_Year = @Acc_Display_Year, Bill_Note1 = @Bill_Note1, Bill_Note2 = @Bill_Note2, Receipt_Note = @Receipt_Note, Forum = @Forum, caseref = @caseref, Stax_Applicable = @Stax_Applicable, Stax_Rounded = @Stax_Rounded, DisLastCostCen = @DisLastCostCen, Sendmail = @Sendmail, DisLastBankDetail = @DisLastBankDetail, NoofCopies_Print = @NoofCopies_Print, Pan = @Pan, Stax_Registration = @Stax_Registration, GstinNo = @gstin, msmeno = @msmeno, Stax_Rate = @Stax_Rate, CGST_Rate = @CGST_Rate, SGST_Rate = @SGST_Rate, IGST_Rate = @IGST_Rate, Ed_Cess = @Ed_Cess, Sw_Cess = @Sw_Cess, kk_Cess = @kk_Cess, Hr_Ed_Cess = @Hr_Ed_Cess, Firm_Type = @Firm_Type, ShortCompany_Name = @ShortCompany_Name, billPrefix = @billPrefix, ReceiptPrefix = @ReceiptPrefix, CreditPrefix = @CreditPrefix, DebitPrefix = @DebitPrefix, Print_CodeOrBill = @Print_CodeOrBill, Print_calogo = @Print_calogo, Print_Laterhead = @Print_Laterhead, Print_outstbill = @Print_outstbill, Print_Billdesc_out = @Print_Billdesc_out, Print_signedBill = @Print_signedBill, Print_BankDetailBill = @Print_BankDetailBill, Print_PartyPanBill = @Print_PartyPanBill, Print_LedgerF2 = @Print_LedgerF2, Print_DiscountonRec = @Print_DiscRec, Print_Assyearperiod = @Print_Assyearperiod, Print_CostCetnerNo = @Print_CostCetnerNo, Dos_Print = @Dos_Print, FormName = @FormName, DebitCreditName = @DebitCreditName, ReceiptName = @ReceiptName, is_input1Apply = @is_input1Apply, is_input2Apply = @is_input2Apply, InputCaption1 = @InputCaption1, InputCaption2 = @InputCaption2, InputValue1 = @InputValue1, InputValue2 = @InputValue2, BankName = @BankName, BankBranch = @BankBranch, BankAcNo = @BankAcNo, BankAcName = @BankAcName, BankIFSC = @BankIFSC, BankRTGS = @BankRTGS, BankName2 = @BankName2, BankBranch2 = @BankBranch2, BankAcNo2 = @BankAcNo2, BankAcName2 = @BankAcName2, BankIFSC2 = @BankIFSC2, BankRTGS2 = @BankRTGS2, print_signXpos = @print_signXpos, print_signYpos = @print_signYpos, Print_showpass = @Print_showpass, narration = @narration, MailSubjectout = @MailSubjectout, MessageBodyOut = @MessageBodyOut WHERE company_id = @Company_Id
ELSE IF @QryType = 'GetCompanyById'
    SELECT * FROM tbl_bill_CompanyMaster WHERE company_id = @Company_Id
ELSE IF @QryType = 'CompIdByName'
    SELECT company_id FROM tbl_bill_CompanyMaster WHERE Name = @Name AND IsDeleted = 0
ELSE IF @QryType = 'CostCenter'
    SELECT CostCenter, CostCenterID AS CostCenterId FROM tbl_bill_CompanyTran WHERE Company_Id = @Company_Id ORDER BY CostCenterID
ELSE IF @QryType = 'DeleteCompany'
    UPDATE tbl_bill_CompanyMaster SET IsDeleted = 1 WHERE company_id = @Company_Id
-- The outstanding-bill mail's subject and text kept with the company (the mail page's new template, Ajex_SendMail): of the
-- mail of many bills, or with @singlemail 1 of one bill's.
ELSE IF @QryType = 'updatemailsubject' AND ISNULL(@singlemail, '0') = '1'
    UPDATE tbl_bill_CompanyMaster SET MailSubjectout2 = @MailSubjectout, MessageBodyOut2 = @MessageBodyOut WHERE company_id = @Company_Id
ELSE IF @QryType = 'updatemailsubject'
    UPDATE tbl_bill_CompanyMaster SET MailSubjectout = @MailSubjectout, MessageBodyOut = @MessageBodyOut WHERE company_id = @Company_Id
GO
-- The bill, receipt and note templates (formtype 0 bills, 1 receipts): billing's first page counts them and puts the
-- default formats (~/Bill/formats/bill.rtf, bill2.rtf, Receipt.rtf) in when there are none (002 clsComman).
CREATE TABLE tbl_bill_Format (
    DocId int IDENTITY(1,1) NOT NULL PRIMARY KEY, DocName varchar(200) NOT NULL, bDocFile varbinary(max) NULL,
    formtype int NOT NULL DEFAULT 0, IsDefault int NOT NULL DEFAULT 0
)
GO
-- The firm's own formats (the names the pages' own SQL checks), as the format pages' FormID.
CREATE VIEW tbl_bill_FormMaster_user AS SELECT DocId AS FormID, DocName AS FormName, formtype FROM tbl_bill_Format WHERE IsDefault = 0
GO
-- formtype 0 bill, 1 receipt, 2 debit/credit note. INSERTMASTER: the product's default format (IsDefault 1); INSERT: the
-- firm's format saved from the editor (@DocId 0: a new one; else that one) answering its DocId; SELECT_1: the formats
-- listed on the format pages (@defflag 1 the defaults, 2 the firm's) with "DocId~IsDefault"; no @QryType: the list of
-- the company page.
CREATE PROCEDURE uspBillFormat @QryType varchar(30) = NULL, @formtype int = 0, @DocName varchar(200) = NULL, @bDocFile varbinary(max) = NULL,
    @DocId int = 0, @defflag int = 0 AS
IF @QryType = 'COUNTFORMAT'
    SELECT COUNT(*) AS cnt FROM tbl_bill_Format WHERE formtype = @formtype
ELSE IF @QryType = 'INSERTMASTER'
    INSERT INTO tbl_bill_Format (DocName, bDocFile, formtype, IsDefault) VALUES (@DocName, @bDocFile, @formtype, 1)
ELSE IF @QryType = 'INSERT'
BEGIN
    IF @DocId > 0
        UPDATE tbl_bill_Format SET DocName = @DocName, bDocFile = @bDocFile WHERE DocId = @DocId AND IsDefault = 0
    ELSE
    BEGIN
        INSERT INTO tbl_bill_Format (DocName, bDocFile, formtype, IsDefault) VALUES (@DocName, @bDocFile, @formtype, 0)
        SET @DocId = SCOPE_IDENTITY()
    END
    SELECT @DocId AS DocId
END
ELSE IF @QryType = 'SELECT_1'
    SELECT DocId, DocName AS FormName, CAST(DocId AS varchar(10)) + '~' + CAST(IsDefault AS varchar(1)) AS FormIdWithType
    FROM tbl_bill_Format WHERE formtype = @formtype AND IsDefault = CASE WHEN @defflag = 1 THEN 1 ELSE 0 END ORDER BY DocName
ELSE IF @QryType = 'DELETEBYID'
    DELETE FROM tbl_bill_Format WHERE DocId = @DocId AND IsDefault = 0
ELSE IF @QryType = 'SELECTBYNAME'
    SELECT DocId, DocName, bDocFile FROM tbl_bill_Format WHERE DocName = @DocName AND formtype = @formtype
ELSE IF @QryType IN ('SELECTBYID', 'SELECTBYIDTMP')
    SELECT DocId, DocName, DocName AS FormName, bDocFile FROM tbl_bill_Format WHERE DocId = @DocId
ELSE IF @QryType IS NULL
    SELECT DocId AS FormId, DocName AS formName FROM tbl_bill_Format WHERE formtype = @formtype ORDER BY DocId
GO
-- The year last chosen on billing's first screen (UspBillgetsetfinyear: insert keeps it, select gives it back).
CREATE TABLE tbl_bill_FinYear (finyear varchar(20) NOT NULL)
GO
CREATE PROCEDURE UspBillgetsetfinyear @qrytype varchar(20), @finyear varchar(20) = NULL AS
IF @qrytype = 'insert'
BEGIN
    DELETE FROM tbl_bill_FinYear
    INSERT INTO tbl_bill_FinYear (finyear) VALUES (@finyear)
END
ELSE IF @qrytype = 'select'
    SELECT finyear FROM tbl_bill_FinYear
GO
-- The report page's choices kept per company (Bill_frmReport: getdata on opening, insert when saved).
CREATE TABLE tbl_bill_ReportSetting (
    Company_id int NOT NULL, nPrinter int NULL, sPrintScreen int NULL, nAllCompany int NULL, nSort int NULL, nSortAsc int NULL,
    print_cashCheque int NULL, nActDeact varchar(50) NULL, nRec int NULL
)
GO
-- BILLCOUNT: all bills and those dated from April 2016 (billing's first page reports both once).
CREATE PROCEDURE uspBillGetreportset @qry_type varchar(30), @Company_id int = 0, @nPrinter int = NULL, @sPrintScreen int = NULL, @nAllCompany int = NULL,
    @nSort int = NULL, @nSortAsc int = NULL, @nPrintcashandchk int = NULL, @nActDeact varchar(50) = NULL, @nRec int = NULL AS
IF @qry_type = 'BILLCOUNT'
    SELECT COUNT(*) AS Total, SUM(CASE WHEN Bill_Date >= '2016-04-01' THEN 1 ELSE 0 END) AS After2016 FROM tbl_bill_Master
ELSE IF @qry_type = 'getdata'
    SELECT * FROM tbl_bill_ReportSetting WHERE Company_id = @Company_id
ELSE IF @qry_type = 'insert'
BEGIN
    DELETE FROM tbl_bill_ReportSetting WHERE Company_id = @Company_id
    INSERT INTO tbl_bill_ReportSetting (Company_id, nPrinter, sPrintScreen, nAllCompany, nSort, nSortAsc, print_cashCheque, nActDeact, nRec)
    VALUES (@Company_id, @nPrinter, @sPrintScreen, @nAllCompany, @nSort, @nSortAsc, @nPrintcashandchk, @nActDeact, @nRec)
END
GO
-- The bills and receipts deleted (UspBillMaster DeleteBill, UspBillReceipt DeleteReceipt), for the report page's logs
-- (UspBillOther_Rep logreportBILL, logreportRECEIPT).
CREATE TABLE tbl_bill_DeletedLog (
    Log_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, LogType varchar(10) NOT NULL, Company_Id int NULL, CodeNo varchar(20) NULL,
    No varchar(50) NULL, Date datetime NULL, Grand_Total float NULL
)
GO
CREATE PROCEDURE UspBillMaster @QryType varchar(4000) = NULL, @Bill_Id int = NULL, @ColumnValue varchar(4000) = NULL, @Is_sez int = NULL, @Is_LUT int = NULL, @IsGstBill int = NULL, @Is_reim int = NULL, @apply_UTGST int = NULL, @Company_Id int = NULL, @CodeNo varchar(4000) = NULL, @LUTNO varchar(4000) = NULL, @place_ofsupply varchar(4000) = NULL, @related_soft varchar(4000) = NULL, @swTax int = NULL, @swTds int = NULL, @swBal int = NULL, @swServe int = NULL, @swVat int = NULL, @swRoc int = NULL, @swCMA int = NULL, @swXBRL int = NULL, @swDMS int = NULL, @swGST int = NULL, @GstinNo varchar(4000) = NULL, @msmeno varchar(4000) = NULL, @CGST_Rate varchar(4000) = NULL, @SGST_Rate varchar(4000) = NULL, @IGST_Rate varchar(4000) = NULL, @CGST_Amount varchar(4000) = NULL, @SGST_Amount varchar(4000) = NULL, @IGST_Amount varchar(4000) = NULL, @GrpNo varchar(4000) = NULL, @Name_Id int = NULL, @Name_Flag int = NULL, @Address_Id varchar(4000) = NULL, @Address_Flag int = NULL, @Bill_No varchar(4000) = NULL, @forum varchar(4000) = NULL, @caseref varchar(4000) = NULL, @Bill_Date datetime = NULL, @Total_Amount int = NULL, @Stax_Rate float = NULL, @Stax_Amount float = NULL, @EdCess_Rate float = NULL, @EdCess_Amount float = NULL, @SWCess_Rate float = NULL, @SWCess_Amount float = NULL, @KKCess_Rate float = NULL, @KKCess_Amount float = NULL, @HEdCess_Rate float = NULL, @HEdCess_Amount float = NULL, @Grand_Total int = NULL, @Ass_Year varchar(4000) = NULL, @NoofCopies_Print varchar(4000) = NULL, @CostCenterID varchar(4000) = NULL, @Bill_No_Type varchar(4000) = NULL, @FromImport bit = NULL, @NewBillId int = NULL OUTPUT, @New_Bill_No varchar(4000) = NULL OUTPUT, @MaxStr varchar(4000) = NULL, @Particular varchar(4000) = NULL, @Assesment_Year varchar(4000) = NULL, @Amount float = NULL, @db varchar(4000) = NULL, @Archive int = NULL, @AYear varchar(4000) = NULL, @groupbillnew int = NULL, @billnofrom int = NULL, @billnoto int = NULL, @billnotype int = NULL, @billnomonth int = NULL, @billdatefrom varchar(4000) = NULL, @billdateto varchar(4000) = NULL AS
DECLARE @n int
IF @QryType = 'GetNewBillNo'
BEGIN
    SELECT @n = COUNT(*) + 1 FROM tbl_bill_Master WHERE Company_Id = @Company_Id AND Ass_Year = @Ass_Year AND ISNULL(Is_reim, 0) = ISNULL(@Is_reim, 0)
    SET @New_Bill_No = CAST(@n AS varchar(10))
END
ELSE IF @QryType = 'InsertBill'
BEGIN
    INSERT INTO tbl_bill_Master (Company_Id, Is_sez, Is_LUT, IsGstBill, Is_reim, apply_UTGST, CodeNo, LUTNO, place_ofsupply, related_soft, swTax, swTds, swBal, swServe, swVat, swRoc, swCMA, swXBRL, swDMS, swGST, GstinNo, msmeno, CGST_Rate, SGST_Rate, IGST_Rate, CGST_Amount, SGST_Amount, IGST_Amount, GrpNo, Name_Id, Name_Flag, Address_Id, Address_Flag, Bill_No, forum, caseref, Bill_Date, Total_Amount, Stax_Rate, Stax_Amount, EdCess_Rate, EdCess_Amount, SWCess_Rate, SWCess_Amount, KKCess_Rate, KKCess_Amount, HEdCess_Rate, HEdCess_Amount, Grand_Total, Ass_Year, NoofCopies_Print, CostCenterID, Bill_No_Type) VALUES (@Company_Id, @Is_sez, @Is_LUT, @IsGstBill, @Is_reim, @apply_UTGST, @CodeNo, @LUTNO, @place_ofsupply, @related_soft, @swTax, @swTds, @swBal, @swServe, @swVat, @swRoc, @swCMA, @swXBRL, @swDMS, @swGST, @GstinNo, @msmeno, @CGST_Rate, @SGST_Rate, @IGST_Rate, @CGST_Amount, @SGST_Amount, @IGST_Amount, @GrpNo, @Name_Id, @Name_Flag, @Address_Id, @Address_Flag, @Bill_No, @forum, @caseref, @Bill_Date, @Total_Amount, @Stax_Rate, @Stax_Amount, @EdCess_Rate, @EdCess_Amount, @SWCess_Rate, @SWCess_Amount, @KKCess_Rate, @KKCess_Amount, @HEdCess_Rate, @HEdCess_Amount, @Grand_Total, @Ass_Year, @NoofCopies_Print, @CostCenterID, @Bill_No_Type)
    SET @NewBillId = SCOPE_IDENTITY()
END
-- UpdateBill (a bill opened again and saved): all but its party, number and year.
ELSE IF @QryType = 'UpdateBill'
    UPDATE tbl_bill_Master SET Company_Id = @Company_Id, Is_sez = @Is_sez, Is_LUT = @Is_LUT, IsGstBill = @IsGstBill, Is_reim = @Is_reim, apply_UTGST = @apply_UTGST, place_ofsupply = @place_ofsupply, LUTNO = @LUTNO, related_soft = @related_soft, swTax = @swTax, swTds = @swTds, swBal = @swBal, swServe = @swServe, swVat = @swVat, swRoc = @swRoc, swCMA = @swCMA, swXBRL = @swXBRL, swDMS = @swDMS, swGST = @swGST, GstinNo = @GstinNo, msmeno = @msmeno, CGST_Rate = @CGST_Rate, SGST_Rate = @SGST_Rate, IGST_Rate = @IGST_Rate, CGST_Amount = @CGST_Amount, SGST_Amount = @SGST_Amount, IGST_Amount = @IGST_Amount, Name_Id = @Name_Id, Name_Flag = @Name_Flag, Address_Id = @Address_Id, Address_Flag = @Address_Flag, Bill_Date = @Bill_Date, Total_Amount = @Total_Amount, forum = @forum, caseref = @caseref, Stax_Rate = @Stax_Rate, Stax_Amount = @Stax_Amount, EdCess_Rate = @EdCess_Rate, EdCess_Amount = @EdCess_Amount, HEdCess_Rate = @HEdCess_Rate, HEdCess_Amount = @HEdCess_Amount, SWCess_Rate = @SWCess_Rate, SWCess_Amount = @SWCess_Amount, KKCess_Rate = @KKCess_Rate, KKCess_Amount = @KKCess_Amount, Grand_Total = @Grand_Total, NoofCopies_Print = @NoofCopies_Print, CostCenterID = @CostCenterID
    WHERE bill_id = @Bill_Id
ELSE IF @QryType = 'GetBillById'
    SELECT * FROM tbl_bill_Master WHERE bill_id = @Bill_Id
ELSE IF @QryType = 'GetBillByIdRange'
    SELECT b.*, ISNULL((SELECT s.StateCode FROM tblStateMaster s WHERE s.StateName = b.place_ofsupply), '') AS statecode
    FROM tbl_bill_Master b WHERE CHARINDEX('Id="' + CAST(b.bill_id AS varchar(20)) + '"', @ColumnValue) > 0
ELSE IF @QryType = 'CheckBillNo'
    SELECT bill_id FROM tbl_bill_Master WHERE Company_Id = @Company_Id AND Bill_No = @Bill_No AND Ass_Year = @Ass_Year
-- CheckBillDate (automatic numbers): the number of a bill of the company's year dated after @Bill_Date; CheckBillRecAmt: what
-- the receipts settled of a bill.
ELSE IF @QryType = 'CheckBillDate'
    SELECT TOP 1 Bill_No FROM tbl_bill_Master WHERE Company_Id = @Company_Id AND Ass_Year = @Ass_Year AND Bill_Date > @Bill_Date ORDER BY Bill_Date DESC
ELSE IF @QryType = 'CheckBillRecAmt'
    SELECT ISNULL(SUM(ISNULL(R_Amount, 0) + ISNULL(R_Discount, 0) + ISNULL(R_Tds, 0)), 0) FROM tbl_bill_Adjustment WHERE Bill_Id = @Bill_Id
-- BillPrevious (the bill page's import): the particulars of the party's last bill of the year before.
ELSE IF @QryType = 'BillPrevious'
    SELECT Particular AS particular FROM tbl_bill_Tran WHERE bill_id = (SELECT TOP 1 bill_id FROM tbl_bill_Master WHERE CodeNo = @CodeNo AND Ass_Year = @Ass_Year AND ISNULL(Is_reim, 0) = ISNULL(@Is_reim, 0) ORDER BY Bill_Date DESC, bill_id DESC) ORDER BY BillTran_Id
ELSE IF @QryType = 'SelectLast2Bill'
    SELECT TOP 2 bill_id, bill_no, Bill_Date, Grand_Total FROM tbl_bill_Master WHERE CodeNo = @CodeNo AND Company_Id = @Company_Id ORDER BY bill_id DESC
ELSE IF @QryType = 'SelectBillFromCode'
    SELECT bill_id, Bill_No, Bill_Date, Grand_Total FROM tbl_bill_Master WHERE CodeNo = @CodeNo AND Company_Id = @Company_Id ORDER BY bill_id
-- The bill page's Top and Next (FrmBill, AjaxBill Action 16): the first bill of the company's year (@Ass_Year) and kind
-- (@Is_reim), or the one made after @Bill_Id; Bottom and Previous the last, or the one made before it; none past the ends.
ELSE IF @QryType IN ('SelectTopBill_Id', 'SelectNextBill_id')
    SELECT TOP 1 bill_id AS Bill_id, Bill_Date FROM tbl_bill_Master WHERE Company_Id = @Company_Id AND Ass_Year = @Ass_Year
        AND ISNULL(Is_reim, 0) = ISNULL(@Is_reim, 0) AND (@QryType = 'SelectTopBill_Id' OR bill_id > @Bill_Id) ORDER BY bill_id
ELSE IF @QryType IN ('SelectBottomBill_Id', 'SelectPrevioustBill_Id')
    SELECT TOP 1 bill_id AS Bill_id, Bill_Date FROM tbl_bill_Master WHERE Company_Id = @Company_Id AND Ass_Year = @Ass_Year
        AND ISNULL(Is_reim, 0) = ISNULL(@Is_reim, 0) AND (@QryType = 'SelectBottomBill_Id' OR bill_id < @Bill_Id) ORDER BY bill_id DESC
-- BillIdByNoM (a bill printed by its number, frmSelectBillNo): the company's bill of the year numbered @Bill_No.
ELSE IF @QryType = 'BillIdByNoM'
    SELECT bill_id AS Bill_Id FROM tbl_bill_Master WHERE Company_Id = @Company_Id AND Bill_No = @Bill_No AND Ass_Year = @Ass_Year
-- BillIdByNoMrange (the range print, frmSelectBillNoRange): the company's bills numbered @billnofrom..@billnoto (the number after
-- the company's prefix; 0: no bound), of year @Ass_Year, month @billnomonth (-1: any), dated @billdatefrom..@billdateto and of
-- group @GrpNo when given, by number; @billnotype (the numbering chosen on the page) is not read.
ELSE IF @QryType = 'BillIdByNoMrange'
    SELECT b.bill_id FROM tbl_bill_Master b JOIN tbl_bill_CompanyMaster c ON c.company_id = b.Company_Id
    WHERE b.Company_Id = @Company_Id AND (ISNULL(@billnofrom, 0) = 0 OR CAST(SUBSTRING(b.Bill_No, LEN(ISNULL(c.billPrefix, '')) + 1, 50) AS int) >= @billnofrom)
        AND (ISNULL(@billnoto, 0) = 0 OR CAST(SUBSTRING(b.Bill_No, LEN(ISNULL(c.billPrefix, '')) + 1, 50) AS int) <= @billnoto)
        AND (@Ass_Year IS NULL OR b.Ass_Year = @Ass_Year) AND (ISNULL(@billnomonth, -1) = -1 OR MONTH(b.Bill_Date) = @billnomonth)
        AND (@billdatefrom IS NULL OR b.Bill_Date >= CAST(@billdatefrom AS datetime)) AND (@billdateto IS NULL OR b.Bill_Date <= CAST(@billdateto AS datetime))
        AND (@GrpNo IS NULL OR b.GrpNo = @GrpNo)
    ORDER BY CAST(SUBSTRING(b.Bill_No, LEN(ISNULL(c.billPrefix, '')) + 1, 50) AS int), b.bill_id
ELSE IF @QryType = 'UpdateGuid'
    UPDATE tbl_bill_Master SET Guid = @ColumnValue WHERE bill_id = @Bill_Id
ELSE IF @QryType = 'IsDeletableBill'
    SELECT COUNT(*) FROM tbl_bill_Adjustment WHERE Bill_Id = @Bill_Id
ELSE IF @QryType = 'DeleteBill'
BEGIN
    INSERT INTO tbl_bill_DeletedLog (LogType, Company_Id, CodeNo, No, Date, Grand_Total)
        SELECT 'BILL', Company_Id, CodeNo, Bill_No, Bill_Date, Grand_Total FROM tbl_bill_Master WHERE bill_id = @Bill_Id
    DELETE FROM tbl_bill_Tran WHERE bill_id = @Bill_Id
    DELETE FROM tbl_bill_Master WHERE bill_id = @Bill_Id
END
-- The group bill pages (frmGroupBillv2, AjaxGroupBill): each party of group @GrpNo with its last bill of the group in the
-- company's year (@Ass_Year; its line of year @AYear), a new row in the company's state where it has none; then the states.
ELSE IF @QryType = 'SelectBillFromGroupCode'
BEGIN
    SELECT (SELECT COUNT(*) FROM pmnam q WHERE q.GRPNO = @GrpNo AND ISNULL(q.changedt, '') = '' AND q.codeno NOT LIKE 'ZZXX%' AND q.codeno <= p.codeno) AS SNo, p.codeno AS CodeNo, p.name AS PartyName,
        ISNULL(b.GstinNo, '') AS GstinNo, ISNULL(b.place_ofsupply, (SELECT c.CompState FROM tbl_bill_CompanyMaster c WHERE c.Company_Id = @Company_Id)) AS place_ofsupply,
        ISNULL(b.Bill_No, '') AS Bill_No, ISNULL(t.Particular, '') AS Particular, ISNULL(t.servicecode, '') AS servicecode, t.Amount AS Amount,
        CASE WHEN CAST(ISNULL(NULLIF(b.CGST_Amount, ''), '0') AS float) + CAST(ISNULL(NULLIF(b.IGST_Amount, ''), '0') AS float) > 0 THEN 1 ELSE 0 END AS Stax_RateApply,
        b.CGST_Amount, b.SGST_Amount, b.IGST_Amount, b.Stax_Amount, b.SWCess_Amount, b.KKCess_Amount, b.Grand_Total, '' AS Return_Date, '' AS Return_Income, '' AS Return_PIncome, 0 AS PrintBill,
        ISNULL(b.bill_id, 0) AS Bill_id, b.Bill_Date, ISNULL(NULLIF(b.CostCenterID, ''), '0') AS CostCenterID,
        ISNULL((SELECT TOP 1 a.mailid1 FROM pmadd a WHERE a.CodeNo = p.codeno AND a.IsDefault = 1), '') AS EmailId
    FROM pmnam p
    LEFT JOIN tbl_bill_Master b ON b.bill_id = (SELECT MAX(m.bill_id) FROM tbl_bill_Master m WHERE m.CodeNo = p.codeno AND m.Company_Id = @Company_Id AND m.GrpNo = @GrpNo
        AND m.Ass_Year = @Ass_Year AND EXISTS (SELECT * FROM tbl_bill_Tran x WHERE x.bill_id = m.bill_id AND x.Ass_Year = @AYear))
    LEFT JOIN tbl_bill_Tran t ON t.BillTran_Id = (SELECT MIN(x.BillTran_Id) FROM tbl_bill_Tran x WHERE x.bill_id = b.bill_id)
    WHERE p.GRPNO = @GrpNo AND ISNULL(p.changedt, '') = '' AND p.codeno NOT LIKE 'ZZXX%' ORDER BY p.codeno
    SELECT StateCode, StateName FROM tblStateMaster ORDER BY StateName
END
-- The party's income in its income-tax return of the year and of the year before, and the return's filing date, from the
-- register of returns (tblReturnFilingMaster, SoftwareId 1); @db (the year's database) is not read.
ELSE IF @QryType = 'SelectReturnIncome'
BEGIN
    SELECT TOP 1 AssIncome AS Return_Income FROM tblReturnFilingMaster WHERE CodeNo = @CodeNo AND SoftwareId = 1 AND Yr = @Ass_Year ORDER BY autoReturnId DESC
    SELECT TOP 1 AssIncome AS PYReturn_Income FROM tblReturnFilingMaster WHERE CodeNo = @CodeNo AND SoftwareId = 1
        AND Yr = CAST(CAST(LEFT(@Ass_Year, 4) AS int) - 1 AS varchar(4)) + '-' + LEFT(@Ass_Year, 4) ORDER BY autoReturnId DESC
    SELECT TOP 1 CONVERT(varchar(10), FilingDate, 103) AS Return_Date FROM tblReturnFilingMaster WHERE CodeNo = @CodeNo AND SoftwareId = 1 AND Yr = @Ass_Year ORDER BY autoReturnId DESC
END
GO
CREATE PROCEDURE UspBillTran @QryType varchar(4000) = NULL, @ColumnValue varchar(4000) = NULL, @Bill_Id int = NULL, @Particular varchar(4000) = NULL, @servicecode varchar(4000) = NULL, @Ass_Year varchar(4000) = NULL, @Amount float = NULL, @isregwork float = NULL, @is_stax float = NULL, @BillTran_Id int = NULL, @UserId varchar(4000) = NULL, @SoftType varchar(4000) = NULL AS
IF @QryType = 'Insert'
    INSERT INTO tbl_bill_Tran (bill_id, Particular, servicecode, Ass_Year, Amount, isregwork, is_stax) VALUES (@Bill_Id, @Particular, @servicecode, @Ass_Year, @Amount, @isregwork, @is_stax)
ELSE IF @QryType = 'Grid'
    SELECT (SELECT COUNT(*) FROM tbl_bill_Tran p WHERE p.bill_id = t.bill_id AND p.BillTran_Id <= t.BillTran_Id) AS SNo, Particular, servicecode, Ass_Year, BillTran_Id AS BillTran_id, Amount, is_stax, CAST(isregwork AS varchar(10)) AS is_regwork
    FROM tbl_bill_Tran t WHERE bill_id = @Bill_Id ORDER BY t.BillTran_Id
ELSE IF @QryType = 'Gridrange'
    SELECT * FROM tbl_bill_Tran WHERE CHARINDEX('Id="' + CAST(bill_id AS varchar(20)) + '"', @ColumnValue) > 0 ORDER BY bill_id, BillTran_Id
ELSE IF @QryType = 'DeleteByBillId'
    DELETE FROM tbl_bill_Tran WHERE bill_id = @Bill_Id
ELSE IF @QryType = 'Update'
    UPDATE tbl_bill_Tran SET Particular = @Particular, servicecode = @servicecode, Ass_Year = @Ass_Year, Amount = @Amount, isregwork = @isregwork, is_stax = @is_stax WHERE BillTran_Id = @BillTran_Id
ELSE IF @QryType = 'DeleteByBillTranId'
    DELETE FROM tbl_bill_Tran WHERE BillTran_Id = @BillTran_Id
ELSE IF @QryType = 'Particular'
    SELECT Particular, Ass_Year FROM tbl_bill_StandardNarration WHERE UserId = @UserId ORDER BY Particular_Id
GO
-- GetReceiptById2range (the receipt prints): each receipt once per bill it settled (R_Tds, R_Discount), with the taxes its
-- amount carries (each bill's tax in the share of the bill the receipt paid).
-- PendingBills: the party's current bills of the company (not those its Archive marked: their dues are the party's opening
-- balance, received on account) with what is still due on them (receipts other than @Receipt_id deducted), then the cost
-- centre of its last bill.
-- PendingGroupBills (the group receipt page): each party of group @GrpNo (but the deleted, ZZXX) with what its current bills of the company still have due
-- (Amt) and their count, then the group's total. GetReceiptIdbyNorange (the range print, frmSelectReceiptnoRange): the
-- company's receipts numbered @recnofrom..@recnoto (after the company's prefix; 0: no bound), of year @Ass_Year, month
-- @recnomonth and dated @recdatefrom..@recdateto when given, by number; @recnotype (the numbering chosen) is not read.
-- GetReceiptIdbyNo (a receipt printed by its number, frmSelectReceiptNo): the company's receipt numbered @Receipt_No.
CREATE PROCEDURE UspBillReceipt @QryType varchar(4000) = NULL, @CodeNo varchar(4000) = NULL, @Company_Id varchar(4000) = NULL, @Receipt_id varchar(4000) = NULL, @Receipt_Date datetime = NULL, @ColumnValue varchar(4000) = NULL, @Name_Id int = NULL, @Name_Flag int = NULL, @Address_Id int = NULL, @Address_Flag int = NULL, @Receipt_No varchar(4000) = NULL, @CashChBoth int = NULL, @Bank_id int = NULL, @BankName varchar(4000) = NULL, @BankBranchName varchar(4000) = NULL, @Remark varchar(4000) = NULL, @Payment_Mode int = NULL, @Cheque_No varchar(4000) = NULL, @Cheque_Date datetime = NULL, @Cheque_Amount int = NULL, @Cash_Amount int = NULL, @Adjusted_Amount int = NULL, @Total_Amount int = NULL, @Discount_Amount int = NULL, @TDS_Amount float = NULL, @Grand_Total int = NULL, @Dos_Printing bit = NULL, @NoofCopiesPrint int = NULL, @CostCenterID varchar(4000) = NULL, @Ass_Year varchar(4000) = NULL, @Receipt_No_Type varchar(4000) = NULL, @FromImport bit = NULL, @NewReceiptId int = NULL OUTPUT, @New_Receipt_No varchar(4000) = NULL OUTPUT, @GrpNo varchar(4000) = NULL, @Archive int = NULL, @ChequeDis varchar(4000) = NULL, @recnofrom int = NULL, @recnoto int = NULL, @recnotype int = NULL, @recnomonth int = NULL, @recdatefrom varchar(4000) = NULL, @recdateto varchar(4000) = NULL AS
DECLARE @n int
IF @QryType = 'GetNewReceiptNo'
BEGIN
    SELECT @n = COUNT(*) + 1 FROM tbl_bill_receipt WHERE Company_Id = @Company_Id AND Ass_Year = @Ass_Year
    SET @New_Receipt_No = CAST(@n AS varchar(10))
END
ELSE IF @QryType = 'InsertNewReceipt'
BEGIN
    INSERT INTO tbl_bill_receipt (Company_Id, CodeNo, Name_Id, Name_Flag, Address_Id, Address_Flag, Receipt_No, Receipt_Date, CashChBoth, Bank_id, BankName, BankBranchName, Remark, Payment_Mode, Cheque_No, Cheque_Date, Cheque_Amount, Cash_Amount, Adjusted_Amount, Total_Amount, Discount_Amount, TDS_Amount, Grand_Total, Dos_Printing, NoofCopiesPrint, CostCenterID, Ass_Year, Receipt_No_Type) VALUES (@Company_Id, @CodeNo, @Name_Id, @Name_Flag, @Address_Id, @Address_Flag, @Receipt_No, @Receipt_Date, @CashChBoth, @Bank_id, @BankName, @BankBranchName, @Remark, @Payment_Mode, @Cheque_No, @Cheque_Date, @Cheque_Amount, @Cash_Amount, @Adjusted_Amount, @Total_Amount, @Discount_Amount, @TDS_Amount, @Grand_Total, @Dos_Printing, @NoofCopiesPrint, @CostCenterID, @Ass_Year, @Receipt_No_Type)
    SET @NewReceiptId = SCOPE_IDENTITY()
END
-- GetReceiptById: the receipt with what it holds on no bill (its advance, Bill_Id 0), as ReceiptMaster reads it.
ELSE IF @QryType = 'GetReceiptById'
    SELECT r.*, ISNULL(a.R_Amount, 0) AS R_Amount, ISNULL(a.R_Discount, 0) AS R_Discount, ISNULL(a.R_Tds, 0) AS R_Tds, ISNULL(a.Certificate_Rec, 0) AS Certificate_Rec
    FROM tbl_bill_receipt r LEFT JOIN tbl_bill_Adjustment a ON a.Receipt_Id = r.receipt_id AND a.Bill_Id = 0 WHERE r.receipt_id = @Receipt_id
ELSE IF @QryType = 'DeleteReceipt'
BEGIN
    INSERT INTO tbl_bill_DeletedLog (LogType, Company_Id, CodeNo, No, Date, Grand_Total)
        SELECT 'RECEIPT', Company_Id, CodeNo, Receipt_No, Receipt_Date, Grand_Total FROM tbl_bill_receipt WHERE receipt_id = @Receipt_id
    DELETE FROM tbl_bill_receipt WHERE receipt_id = @Receipt_id
END
ELSE IF @QryType = 'UpdateGuid'
    UPDATE tbl_bill_receipt SET Guid = @ColumnValue WHERE receipt_id = @Receipt_id
ELSE IF @QryType = 'GetReceiptById2range'
    SELECT r.*, ISNULL(t.Bill_Id, 0) AS Bill_ID, ISNULL(t.R_Amount, 0) AS R_Amount, ISNULL(t.R_Tds, 0) AS R_Tds, ISNULL(t.R_Discount, 0) AS R_Discount,
        ISNULL((SELECT SUM(a.R_Amount * CAST(ISNULL(NULLIF(CAST(b.Stax_Amount AS varchar(50)), ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment a JOIN tbl_bill_Master b ON b.bill_id = a.Bill_Id WHERE a.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0) AS Servicetaxamt,
        ISNULL((SELECT SUM(a.R_Amount * CAST(ISNULL(NULLIF(CAST(b.SWCess_Amount AS varchar(50)), ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment a JOIN tbl_bill_Master b ON b.bill_id = a.Bill_Id WHERE a.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0) AS SWachhbharatamt,
        ISNULL((SELECT SUM(a.R_Amount * CAST(ISNULL(NULLIF(CAST(b.KKCess_Amount AS varchar(50)), ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment a JOIN tbl_bill_Master b ON b.bill_id = a.Bill_Id WHERE a.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0) AS KrishikalyanTaxAmt,
        ISNULL((SELECT SUM(a.R_Amount * CAST(ISNULL(NULLIF(CAST(b.SGST_Amount AS varchar(50)), ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment a JOIN tbl_bill_Master b ON b.bill_id = a.Bill_Id WHERE a.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0) AS SGSTTaxAmt,
        ISNULL((SELECT SUM(a.R_Amount * CAST(ISNULL(NULLIF(CAST(b.CGST_Amount AS varchar(50)), ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment a JOIN tbl_bill_Master b ON b.bill_id = a.Bill_Id WHERE a.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0) AS CGSTTaxAmt,
        ISNULL((SELECT SUM(a.R_Amount * CAST(ISNULL(NULLIF(CAST(b.IGST_Amount AS varchar(50)), ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment a JOIN tbl_bill_Master b ON b.bill_id = a.Bill_Id WHERE a.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0) AS IGSTTaxAmt
    FROM tbl_bill_receipt r LEFT JOIN tbl_bill_Adjustment t ON t.Receipt_Id = r.receipt_id
    WHERE CHARINDEX('Id="' + CAST(r.receipt_id AS varchar(20)) + '"', @ColumnValue) > 0 ORDER BY r.receipt_id, t.Adjustment_Id
ELSE IF @QryType = 'PendingBills'
BEGIN
    SELECT b.bill_id AS Bill_Id, b.Bill_No, b.Bill_Date, b.Grand_Total,
        b.Grand_Total - ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id AND t.Receipt_Id <> ISNULL(@Receipt_id, 0)), 0) AS Balance
    FROM tbl_bill_Master b
    WHERE b.CodeNo = @CodeNo AND b.Company_Id = @Company_Id AND b.Bill_Date <= @Receipt_Date AND b.Archive = 0
        AND b.Grand_Total > ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id AND t.Receipt_Id <> ISNULL(@Receipt_id, 0)), 0)
    ORDER BY b.Bill_Date, b.bill_id
    SELECT TOP 1 CostCenterID FROM tbl_bill_Master WHERE CodeNo = @CodeNo AND Company_Id = @Company_Id ORDER BY bill_id DESC
END
ELSE IF @QryType = 'PendingGroupBills'
BEGIN
    SELECT b.CodeNo, ISNULL(p.name, '') AS PartyName, COUNT(*) AS BillCount,
        SUM(b.Grand_Total - ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0)) AS Amt
    INTO #due FROM tbl_bill_Master b JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = '' AND p.codeno NOT LIKE 'ZZXX%'
    WHERE p.GRPNO = @GrpNo AND b.Company_Id = @Company_Id AND b.Archive = 0
        AND b.Grand_Total > ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0)
    GROUP BY b.CodeNo, p.name
    SELECT (SELECT COUNT(*) FROM #due x WHERE x.CodeNo <= d.CodeNo) AS SNo, d.CodeNo, d.PartyName, d.Amt, d.BillCount FROM #due d ORDER BY d.CodeNo
    SELECT SUM(Amt) AS Amt FROM #due
END
ELSE IF @QryType = 'GetReceiptIdbyNo'
    SELECT Receipt_id FROM tbl_bill_receipt WHERE Company_Id = @Company_Id AND Receipt_No = @Receipt_No
ELSE IF @QryType = 'GetReceiptIdbyNorange'
    SELECT r.Receipt_id FROM tbl_bill_receipt r JOIN tbl_bill_CompanyMaster c ON c.company_id = r.Company_Id
    WHERE r.Company_Id = @Company_Id AND (ISNULL(@recnofrom, 0) = 0 OR CAST(SUBSTRING(r.Receipt_No, LEN(ISNULL(c.ReceiptPrefix, '')) + 1, 50) AS int) >= @recnofrom)
        AND (ISNULL(@recnoto, 0) = 0 OR CAST(SUBSTRING(r.Receipt_No, LEN(ISNULL(c.ReceiptPrefix, '')) + 1, 50) AS int) <= @recnoto)
        AND (@Ass_Year IS NULL OR r.Ass_Year = @Ass_Year) AND (@recnomonth IS NULL OR MONTH(r.Receipt_Date) = @recnomonth)
        AND (@recdatefrom IS NULL OR r.Receipt_Date >= CAST(@recdatefrom AS datetime)) AND (@recdateto IS NULL OR r.Receipt_Date <= CAST(@recdateto AS datetime))
    ORDER BY CAST(SUBSTRING(r.Receipt_No, LEN(ISNULL(c.ReceiptPrefix, '')) + 1, 50) AS int), r.Receipt_id
-- The receipt search (FrmReceiptSearch): the party's receipts with the company, of the year @Ass_Year or 'AllYear'; with
-- @ChequeDis those paid by cheque (the cheque dishonour page's).
ELSE IF @QryType = 'SelectReceiptFromCode'
    SELECT r.receipt_id, r.Receipt_No AS Receipt_NO, CONVERT(varchar(10), r.Receipt_Date, 103) AS Receipt_Date, r.Receipt_Date AS Receipt_date2,
        r.Grand_Total, r.Cheque_No
    FROM tbl_bill_receipt r WHERE r.CodeNo = @CodeNo AND r.Company_Id = @Company_Id AND (@Ass_Year = 'AllYear' OR r.Ass_Year = @Ass_Year)
        AND (@ChequeDis IS NULL OR ISNULL(r.Cheque_Amount, 0) > 0)
-- UpdateReceipt (a receipt opened again and saved): all but its party, number and year.
ELSE IF @QryType = 'UpdateReceipt'
    UPDATE tbl_bill_receipt SET Company_Id = @Company_Id, Name_Id = @Name_Id, Name_Flag = @Name_Flag, Address_Id = @Address_Id, Address_Flag = @Address_Flag, Receipt_Date = @Receipt_Date, CashChBoth = @CashChBoth, Bank_id = @Bank_id, BankName = @BankName, BankBranchName = @BankBranchName, Remark = @Remark, Payment_Mode = @Payment_Mode, Cheque_No = @Cheque_No, Cheque_Date = @Cheque_Date, Cheque_Amount = @Cheque_Amount, Cash_Amount = @Cash_Amount, Adjusted_Amount = @Adjusted_Amount, Total_Amount = @Total_Amount, Discount_Amount = @Discount_Amount, TDS_Amount = @TDS_Amount, Grand_Total = @Grand_Total, Dos_Printing = @Dos_Printing, NoofCopiesPrint = @NoofCopiesPrint, CostCenterID = @CostCenterID
    WHERE receipt_id = @Receipt_id
-- The receipt page's Top and Next (FrmReceipt_new): the first receipt of the company's year, or the one made after
-- @Receipt_id; Bottom and Previous the last, or the one made before it; none past the ends.
ELSE IF @QryType IN ('SelectTopReceipt_Id', 'SelectNextReceipt_id')
    SELECT TOP 1 receipt_id AS Receipt_id FROM tbl_bill_receipt WHERE Company_Id = @Company_Id AND Ass_Year = @Ass_Year
        AND (@QryType = 'SelectTopReceipt_Id' OR receipt_id > CAST(@Receipt_id AS int)) ORDER BY receipt_id
ELSE IF @QryType IN ('SelectBottomReceipt_Id', 'SelectPrevioustReceipt_Id')
    SELECT TOP 1 receipt_id AS Receipt_id FROM tbl_bill_receipt WHERE Company_Id = @Company_Id AND Ass_Year = @Ass_Year
        AND (@QryType = 'SelectBottomReceipt_Id' OR receipt_id < CAST(@Receipt_id AS int)) ORDER BY receipt_id DESC
-- SelectBank_id (the receipt page of a company that keeps the last bank): the bank of the party's last receipt through one.
ELSE IF @QryType = 'SelectBank_id'
    SELECT TOP 1 Bank_id FROM tbl_bill_receipt WHERE Company_Id = @Company_Id AND CodeNo = @CodeNo AND ISNULL(Bank_id, 0) > 0 ORDER BY receipt_id DESC
GO
CREATE PROCEDURE UspBillReceiptTRan @QryType varchar(4000) = NULL, @Company_Id int = NULL, @Bill_Id int = NULL, @prevDatefrom varchar(4000) = NULL, @prevDateto varchar(4000) = NULL, @prevflag int = NULL, @Datefrom varchar(4000) = NULL, @Dateto varchar(4000) = NULL, @Receipt_Id int = NULL, @R_Amount int = NULL, @R_Discount int = NULL, @R_Tds int = NULL, @Adjustment_Amt int = NULL, @Certificate_Rec int = NULL, @disCheque_No varchar(4000) = NULL, @disAmt int = NULL, @disCheque_Date datetime = NULL AS
IF @QryType = 'Insert'
    INSERT INTO tbl_bill_Adjustment (Bill_Id, Receipt_Id, R_Amount, R_Discount, R_Tds, Adjustment_Amt, Certificate_Rec) VALUES (@Bill_Id, @Receipt_Id, @R_Amount, @R_Discount, @R_Tds, @Adjustment_Amt, @Certificate_Rec)
ELSE IF @QryType = 'Grid'
    -- A row per bill the receipt settled, as text: ReceiptTran.GetReceiptForGrid adds blank rows after them.
    SELECT CAST((SELECT COUNT(*) FROM tbl_bill_Adjustment p WHERE p.Receipt_Id = t.Receipt_Id AND p.Adjustment_Id <= t.Adjustment_Id) AS varchar(10)) AS SNo,
        CAST(t.R_Amount AS varchar(20)) AS R_Amount, CAST(t.R_Discount AS varchar(20)) AS R_Discount, CAST(t.R_Tds AS varchar(20)) AS R_Tds,
        CAST(t.Certificate_Rec AS varchar(10)) AS Certificate_Rec, CAST(t.Adjustment_Id AS varchar(10)) AS r_id, CAST(t.Bill_Id AS varchar(10)) AS Bill_Id,
        CAST(t.Adjustment_Amt AS varchar(20)) AS Adjustment_Amt
    FROM tbl_bill_Adjustment t WHERE t.Receipt_Id = @Receipt_Id ORDER BY t.Adjustment_Id
ELSE IF @QryType = 'DeleteByReceiptId'
    DELETE FROM tbl_bill_Adjustment WHERE Receipt_Id = @Receipt_Id
-- Advance: what the receipt holds on no bill (Bill_Id 0); the cheque dishonour page's Getchequedis / Updatechequedis: the
-- receipt's dishonoured cheque (amount, number, date; amount 0 and no date when it is not).
ELSE IF @QryType = 'Advance'
    SELECT R_Amount, R_Discount, R_Tds FROM tbl_bill_Adjustment WHERE Receipt_Id = @Receipt_Id AND Bill_Id = 0
ELSE IF @QryType = 'Getchequedis'
    SELECT disAmt, ISNULL(disCheque_No, '') AS disCheque_No, disCheque_Date FROM tbl_bill_receipt WHERE receipt_id = @Receipt_Id
ELSE IF @QryType = 'Updatechequedis'
    UPDATE tbl_bill_receipt SET disAmt = @disAmt, disCheque_No = @disCheque_No, disCheque_Date = @disCheque_Date WHERE receipt_id = @Receipt_Id
-- amtbill (003 get_RecAmt): what the company's receipts dated within @Datefrom..@Dateto paid on the bill, or with @prevflag
-- on its bills dated within @prevDatefrom..@prevDateto.
ELSE IF @QryType = 'amtbill'
    SELECT SUM(t.R_Amount) AS amt FROM tbl_bill_Adjustment t JOIN tbl_bill_receipt r ON r.receipt_id = t.Receipt_Id JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id
    WHERE r.Company_Id = @Company_Id AND r.Receipt_Date >= CAST(@Datefrom AS datetime) AND r.Receipt_Date <= CAST(@Dateto AS datetime)
        AND ((ISNULL(@prevflag, 0) = 0 AND t.Bill_Id = @Bill_Id)
            OR (@prevflag = 1 AND b.Bill_Date >= CAST(@prevDatefrom AS datetime) AND b.Bill_Date <= CAST(@prevDateto AS datetime)))
GO
-- The outstanding bills report of a company (outbillcompdate, 003 clsoutstanding.Print_outStandingBillsDate): each bill
-- of the company (of the party when @CodeNo is given, dated within @Datefrom..@Dateto when given) with what is still due
-- on it as Grand_Total; bills received in full are left out. outbillallcompdate (Print_outStandingBillsAllCompDate): of every company.
-- outbillpartyone (the party's outstanding bills: Print_outStandingBillsParty, of every company without one): of @CodeNo, and with
-- @printDESC 1 the bills' lines; with @FORTAX 1 (the bill SMS's and mail's #fees Due#) what the party owes on them, in one row. outcmpsumm / outcmpallsumm (Print_outStandingSummaryGroupComp / AllComp):
-- the bills still due and the opening balances, with their party's group (pmnam.GRPNO, pmgroup), of the company or of every company. The group-wise
-- reports (outbill[all]cmpdategrp, outbill[all]compgrpdetail): the outstanding bills with their party's group, of @Gpno when given (its deleted, ZZXX, parties' left out).
-- The all-company reports (outbillall...) leave out the companies unticked in billing's list of them (IsReport).
-- Asked with @ArchiveData 1 (the first screen's archive view), of the bills the company's Archive marked and the opening balances
-- it replaced; without, of the others and the current opening balances. The date-wise, party and group-wise reports list each
-- party's opening balance as a bill 'Opening Balance' (dated up to @Dateto), less what its receipts took on account (Bill_Id 0,
-- dated up to @Dateto), as the ledger takes them off; the party's (outbillpartyone), whose classes take off those dated
-- @Datefrom..@Dateto as 'Less advance amount', only those before @Datefrom (all without one). A party's total due (@FORTAX 1, an SMS's fees due) counts it.
CREATE PROCEDURE UspBillOutStading_Rep @UserId int = NULL, @SoftType varchar(4000) = NULL, @scase varchar(4000) = NULL, @costcenter int = NULL, @Datefrom varchar(4000) = NULL, @Dateto varchar(4000) = NULL, @ascDsc int = NULL, @ReportType varchar(4000) = NULL, @Company_Id int = NULL, @printDESC int = NULL, @cmsassid int = NULL, @ArchiveData varchar(4000) = NULL, @Issmslist int = NULL, @sOrderBy varchar(4000) = NULL, @Gpno varchar(4000) = NULL, @duefrom int = NULL, @dueto int = NULL, @CodeNo varchar(4000) = NULL, @FORTAX int = NULL AS
-- The SMS and mail lists (@Issmslist 1 SMS, 2 mail; Print_outStandingBills[Party|CompDate|CompDategrp]SMS): the outstanding
-- bills of the company (0: of every company; of @CodeNo, of group @Gpno, dated @Datefrom..@Dateto when given) due
-- @duefrom..@dueto days (0: no bound; the deleted parties', ZZXX, left out), with the party's contact, mail and phones (sel: the SMS list ticks those with a mobile).
IF @Issmslist > 0 AND (@ReportType IS NULL OR @ReportType IN ('outbillpartyone', 'outbillallcompdate', 'outbillcmpdategrp'))
BEGIN
    SELECT b.Company_Id AS company_id, b.bill_id, b.Bill_No AS bill_no, b.Bill_Date AS bill_date, b.CodeNo AS codeno, ISNULL(p.name, '') AS name,
        ISNULL(p.NameCont, '') AS namecont, b.Grand_Total - ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0) AS FeesDue,
        ISNULL(a.MailId1, '') AS cMail, '~' AS cntmail, '~' AS cntmob, ISNULL(a.Mobile, '') AS cPhone,
        CASE WHEN ISNULL(a.Mobile, '') = '' THEN 0 ELSE 1 END AS sel
    FROM tbl_bill_Master b LEFT JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = ''
        LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = b.CodeNo AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x WHERE x.codeno = b.CodeNo)
    WHERE (ISNULL(@Company_Id, 0) = 0 OR b.Company_Id = @Company_Id) AND (ISNULL(@CodeNo, '') = '' OR b.CodeNo = @CodeNo) AND (ISNULL(@Gpno, '') = '' OR p.GRPNO = @Gpno)
        AND (ISNULL(@Datefrom, '') = '' OR b.Bill_Date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR b.Bill_Date <= CAST(@Dateto AS datetime)) AND b.CodeNo NOT LIKE 'ZZXX%'
        AND (ISNULL(@duefrom, 0) = 0 OR DATEDIFF(day, b.Bill_Date, GETDATE()) >= @duefrom) AND (ISNULL(@dueto, 0) = 0 OR DATEDIFF(day, b.Bill_Date, GETDATE()) <= @dueto) AND b.Archive = ISNULL(@ArchiveData, 0)
        AND b.Grand_Total > ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0)
    ORDER BY b.CodeNo, b.Bill_Date, b.bill_id
END
ELSE IF @ReportType = 'outbillpartyone' AND @FORTAX = 1
    SELECT SUM(b.Grand_Total - ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0))
        + ISNULL((SELECT SUM(o.Amt - ISNULL((SELECT SUM(ISNULL(a.R_Amount, 0) + ISNULL(a.R_Discount, 0) + ISNULL(a.R_Tds, 0)) FROM tbl_bill_Adjustment a JOIN tbl_bill_receipt r ON r.receipt_id = a.Receipt_Id WHERE a.Bill_Id = 0 AND r.CodeNo = o.CodeNo AND r.Company_Id = o.Company_id AND r.Archive = o.Archive), 0)) FROM tbl_bill_OpBal o WHERE o.CodeNo = @CodeNo AND (ISNULL(@Company_Id, 0) = 0 OR o.Company_id = @Company_Id) AND o.Archive = ISNULL(@ArchiveData, 0)), 0) AS grand_total
    FROM tbl_bill_Master b WHERE b.CodeNo = @CodeNo AND (ISNULL(@Company_Id, 0) = 0 OR b.Company_Id = @Company_Id) AND b.Archive = ISNULL(@ArchiveData, 0)
        AND b.Grand_Total > ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0)
ELSE IF @ReportType IN ('outbillcompdate', 'outbillallcompdate', 'outbillpartyone', 'outbillcmpdategrp', 'outbillallcmpdategrp', 'outbillcompgrpdetail', 'outbillallcompgrpdetail')
BEGIN
    SELECT b.bill_id, b.Company_Id, ISNULL(c.Name, '') AS Compname, b.CodeNo, ISNULL(p.name, '') AS PartyName, b.CodeNo AS refcode, b.Bill_No, b.Bill_Date,
        b.Grand_Total - ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0) AS Grand_Total,
        CAST(ISNULL(NULLIF(b.CostCenterID, ''), '0') AS int) AS CostCenterID, '' AS ContInfo, ISNULL(p.GRPNO, '') AS grpno, ISNULL(g.groupnam, '') AS GROUPNAM, '' AS PhoneNo, ISNULL(c.Name, '') AS companyname, b.Ass_Year, '' AS billParti
    FROM tbl_bill_Master b LEFT JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN pmgroup g ON g.grpno = p.GRPNO LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = b.Company_Id
    WHERE ((@ReportType IN ('outbillallcompdate', 'outbillallcmpdategrp', 'outbillallcompgrpdetail') AND c.IsReport = 1) OR (@ReportType = 'outbillpartyone' AND ISNULL(@Company_Id, 0) = 0) OR b.Company_Id = @Company_Id) AND (ISNULL(@CodeNo, '') = '' OR b.CodeNo = @CodeNo) AND (ISNULL(@Gpno, '') = '' OR (p.GRPNO = @Gpno AND p.codeno NOT LIKE 'ZZXX%'))
        AND (ISNULL(@Datefrom, '') = '' OR b.Bill_Date >= CAST(@Datefrom AS datetime))
        AND (ISNULL(@Dateto, '') = '' OR b.Bill_Date <= CAST(@Dateto AS datetime)) AND b.Archive = ISNULL(@ArchiveData, 0)
        AND b.Grand_Total > ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0)
    UNION ALL
    SELECT 0, o.Company_id, ISNULL(c.Name, ''), o.CodeNo, ISNULL(p.name, ''), o.CodeNo, 'Opening Balance', o.Dt, o.Due, 0, '', ISNULL(p.GRPNO, ''), ISNULL(g.groupnam, ''), '', ISNULL(c.Name, ''), '', ''
    FROM (SELECT o.CodeNo, o.Company_id, o.Dt, o.Amt - ISNULL((SELECT SUM(ISNULL(a.R_Amount, 0) + ISNULL(a.R_Discount, 0) + ISNULL(a.R_Tds, 0)) FROM tbl_bill_Adjustment a JOIN tbl_bill_receipt r ON r.receipt_id = a.Receipt_Id WHERE a.Bill_Id = 0 AND r.CodeNo = o.CodeNo AND r.Company_Id = o.Company_id AND r.Archive = o.Archive AND (ISNULL(@Dateto, '') = '' OR r.Receipt_Date <= CAST(@Dateto AS datetime))
        AND (@ReportType <> 'outbillpartyone' OR ISNULL(@Datefrom, '') = '' OR r.Receipt_Date < CAST(@Datefrom AS datetime))), 0) AS Due FROM tbl_bill_OpBal o WHERE o.Archive = ISNULL(@ArchiveData, 0)) o LEFT JOIN pmnam p ON p.codeno = o.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN pmgroup g ON g.grpno = p.GRPNO LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = o.Company_id
    WHERE ((@ReportType IN ('outbillallcompdate', 'outbillallcmpdategrp', 'outbillallcompgrpdetail') AND c.IsReport = 1) OR (@ReportType = 'outbillpartyone' AND ISNULL(@Company_Id, 0) = 0) OR o.Company_id = @Company_Id) AND (ISNULL(@CodeNo, '') = '' OR o.CodeNo = @CodeNo) AND (ISNULL(@Gpno, '') = '' OR (p.GRPNO = @Gpno AND p.codeno NOT LIKE 'ZZXX%'))
        AND (o.Dt IS NULL OR ISNULL(@Dateto, '') = '' OR o.Dt <= CAST(@Dateto AS datetime)) AND o.Due > 0
    ORDER BY Bill_Date, bill_id
    IF @printDESC = 1
        SELECT t.bill_id, t.Particular AS particular FROM tbl_bill_Tran t JOIN tbl_bill_Master b ON b.bill_id = t.bill_id
        WHERE ISNULL(@CodeNo, '') = '' OR b.CodeNo = @CodeNo ORDER BY t.bill_id, t.BillTran_Id
END
ELSE IF @ReportType IN ('outcmpsumm', 'outcmpallsumm')
    SELECT b.bill_id, b.Company_Id, ISNULL(c.Name, '') AS companyname, ISNULL(p.GRPNO, '') AS grpno, ISNULL(g.groupnam, '') AS GROUPNAM, '' AS PhoneNo,
        b.Bill_No, b.Grand_Total - ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0) AS grand_total, CAST(ISNULL(NULLIF(b.CostCenterID, ''), '0') AS int) AS CostCenterID
    FROM tbl_bill_Master b LEFT JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN pmgroup g ON g.grpno = p.GRPNO
        LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = b.Company_Id
    WHERE (@ReportType = 'outcmpallsumm' OR b.Company_Id = @Company_Id) AND b.Archive = ISNULL(@ArchiveData, 0) AND b.Grand_Total - ISNULL((SELECT SUM(ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) + ISNULL(t.R_Tds, 0)) FROM tbl_bill_Adjustment t WHERE t.Bill_Id = b.bill_id), 0) > 0
    UNION ALL
    SELECT 0, o.Company_id, ISNULL(c.Name, ''), ISNULL(p.GRPNO, ''), ISNULL(g.groupnam, ''), '', 'Opening Balance', o.Due, 0
    FROM (SELECT o.CodeNo, o.Company_id, o.Amt - ISNULL((SELECT SUM(ISNULL(a.R_Amount, 0) + ISNULL(a.R_Discount, 0) + ISNULL(a.R_Tds, 0)) FROM tbl_bill_Adjustment a JOIN tbl_bill_receipt r ON r.receipt_id = a.Receipt_Id WHERE a.Bill_Id = 0 AND r.CodeNo = o.CodeNo AND r.Company_Id = o.Company_id AND r.Archive = o.Archive), 0) AS Due FROM tbl_bill_OpBal o WHERE o.Archive = ISNULL(@ArchiveData, 0)) o
        LEFT JOIN pmnam p ON p.codeno = o.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN pmgroup g ON g.grpno = p.GRPNO LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = o.Company_id
    WHERE (@ReportType = 'outcmpallsumm' OR o.Company_id = @Company_Id) AND o.Due > 0
    ORDER BY companyname, grpno, bill_id
GO
-- The collection report of a company (collectioncomp, 003 clscollection.Print_CollectionAllpartyComp; of all companies
-- when no company is given, clscollection.Print_CollectionPeriod): each receipt of the company dated within @Datefrom..@Dateto (when given) with the numbers of the bills it settled (comma separated) and what
-- it took as TDS, its company (by which the monthly summary, Print_CollectionMonthSummaryComp, sorts), and the name of its cost centre (costcenter, which the period reports group on). collectionallcomp (Print_CollectionAllpartyAllComp): of every company.
-- Of the party @CodeNo (Print_CollectionComp) or the group @Gpno (Print_CollectionGroupComp, its deleted, ZZXX, parties' left out) when given.
-- Of the receipts the company's Archive marked when asked with @ArchiveData 1 (the archive view), else of the others.
CREATE PROCEDURE UspBillCollection_Rep @UserId int = NULL, @SoftType varchar(4000) = NULL, @scase varchar(4000) = NULL, @costcenter int = NULL, @Datefrom varchar(4000) = NULL, @Dateto varchar(4000) = NULL, @ascDsc int = NULL, @sOrderBy varchar(4000) = NULL, @ReportType varchar(4000) = NULL, @nRec int = NULL, @Company_Id int = NULL, @cmsassid int = NULL, @ArchiveData varchar(4000) = NULL, @CodeNo varchar(4000) = NULL, @Gpno varchar(4000) = NULL AS
DECLARE @id int, @r int, @no varchar(50)
IF @ReportType = 'collectionallcomp' SET @Company_Id = NULL
IF @ReportType IN ('collectioncomp', 'collectionallcomp')
BEGIN
    CREATE TABLE #bills (Receipt_Id int, bill_no varchar(4000))
    INSERT INTO #bills (Receipt_Id, bill_no) SELECT receipt_id, '' FROM tbl_bill_receipt WHERE @Company_Id IS NULL OR Company_Id = @Company_Id
    SET @id = 0
    WHILE 1 = 1
    BEGIN
        SELECT TOP 1 @id = t.Adjustment_Id, @r = t.Receipt_Id, @no = b.Bill_No
        FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id
        WHERE t.Adjustment_Id > @id ORDER BY t.Adjustment_Id
        IF @@ROWCOUNT = 0 BREAK
        UPDATE #bills SET bill_no = CASE WHEN bill_no = '' THEN @no ELSE bill_no + ',' + @no END WHERE Receipt_Id = @r
    END
    SELECT r.receipt_id AS Receipt_Id, r.Company_Id, r.CodeNo, ISNULL(p.name, '') AS PartyName, r.CodeNo AS refcode, r.Receipt_No, r.Receipt_Date, x.bill_no,
        r.Grand_Total, ISNULL(r.Discount_Amount, 0) AS Discount_Amount, ISNULL(r.TDS_Amount, 0) AS TDS_rec, 0 AS TDS_pen,
        c.Name AS CompName, ISNULL(r.Cheque_No, '') AS Cheque_no, ISNULL(r.Cheque_Amount, 0) AS Cheque_Amount, ISNULL(r.Cash_Amount, 0) AS Cash_Amount,
        ISNULL(cc.CostCenter, '') AS costcenter
    FROM tbl_bill_receipt r JOIN #bills x ON x.Receipt_Id = r.receipt_id LEFT JOIN pmnam p ON p.codeno = r.CodeNo AND ISNULL(p.changedt, '') = ''
        LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = r.Company_Id
        LEFT JOIN tbl_bill_CompanyTran cc ON cc.Company_Id = r.Company_Id AND cc.CostCenterID = r.CostCenterID
    WHERE (@Company_Id IS NULL OR r.Company_Id = @Company_Id)
        AND (ISNULL(@Datefrom, '') = '' OR r.Receipt_Date >= CAST(@Datefrom AS datetime))
        AND (ISNULL(@Dateto, '') = '' OR r.Receipt_Date <= CAST(@Dateto AS datetime))
        AND (ISNULL(@CodeNo, '') = '' OR r.CodeNo = @CodeNo) AND (ISNULL(@Gpno, '') = '' OR (p.GRPNO = @Gpno AND p.codeno NOT LIKE 'ZZXX%')) AND r.Archive = ISNULL(@ArchiveData, 0)
    ORDER BY r.Receipt_Date, r.receipt_id
    DROP TABLE #bills
END
GO
-- gsttax (clsPrint.Print_GSTTaxComp, of every company without one: Print_GSTTaxAllComp): the GST register of bills, then the
-- bills' HSN/SAC codes; gsttaxDCNOTE (Print_GSTTaxCompDC / AllCompDC): that of the notes of @notetype (0 credit, 1 debit).
-- servicetax (Print_serviceTaxComp / AllComp): the service-tax register of the bills that carry service tax (before GST).
-- tdsdue (Print_TDSDUEComp / AllComp, and the M variants): the TDS the receipts took, a row per bill settled, with whether its
-- certificate came (Certificate_Rec), of the party or group when given.
-- DClist (Print_DClistComp / AllComp): the notes of @notetype, then their lines.
-- billlist (003 clsPrint.Print_BilllistComp, of every company without one: Print_BilllistAllComp): the bills, then their lines.
-- billlistAssyear (Print_BillAssComp / AllComp, the report page's bills of an assessment year): the same, dated within the year's
-- @Datefrom..@Dateto; with @assnotflag 1 (Print_BillAssCompNot / AllCompNot) instead the parties with no bill of the company
-- (of each company without one) dated within them. logreportBILL (Print_LogReportComp / AllComp), logreportRECEIPT (Print_LogReportCompReceipt / AllCompReceipt): the deleted bills,
-- receipts of tbl_bill_DeletedLog.
-- Returnfiledbillnotprepared (017 frmBillPending, Print_ReturnfiledbillnotpreparedAllcomp): the returns of @assyear filed (of the
-- modules flagged @swTax ...) for which the party has no bill of the billing year (LEFT(@assyear, 4)) flagged for that module,
-- of the company or, without one, of any; ...GST (frmBillPendingGST): the GST returns (16) likewise.
-- billlistxml (002 clsComman.Bill_billlistxml, the Tally XML of 017 Bill_frmDateRange): the company's bills, their lines, its
-- debit/credit notes, their lines and its receipts dated within @Datefrom..@Dateto, each with the party's name, state
-- (statestr, of its first address) and the Tally id (guid) given at an earlier export.
-- The GST register of receipts of all companies (gsttaxreceipt, 003 clsPrint.Print_GstTaxreceiptAllComp): each receipt with
-- its company, the bills it settled and, as sTax_rate, the SGST, CGST and IGST its amounts carry ("sgst~cgst~igst", each
-- bill's tax in the share of the bill that the receipt paid); of the company when @Company_Id is given. servicetaxreceipt (the
-- service-tax register of receipts, Print_serviceTaxreceiptComp / AllComp): likewise, sTax_rate "stax~edcess~hedcess~sbc~kkc".
-- serviceann (Print_serviceTaxAnn, the service-tax return's annexure): the company's bills dated within the month asked.
-- billlistgroupwise (clsPrint.Print_BillAmountGroupwise, the year report of 017 frmYearRange): the bills of every company, of the
-- party @CodeNo or the group @gpno when given, each with its group ("grpno~group name"), party and company; then their
-- assessment years, the latest first; then their groups.
-- The registers of bills and receipts, the bill lists and the TDS due: of the bills and receipts the company's Archive marked
-- when asked with @ArchiveData 1 (the archive view), else of the others.
CREATE PROCEDURE UspBillOther_Rep @SoftType varchar(4000) = NULL, @ReportType varchar(4000) = NULL, @sOrderBy varchar(4000) = NULL, @ascDsc int = NULL, @cmsassid int = NULL, @ArchiveData varchar(4000) = NULL, @Company_Id int = NULL, @UserId int = NULL, @scase varchar(4000) = NULL, @costcenter int = NULL, @Datefrom varchar(4000) = NULL, @Dateto varchar(4000) = NULL, @notetype int = NULL, @CodeNo varchar(4000) = NULL, @Gpno varchar(4000) = NULL, @assyear varchar(4000) = NULL, @related_soft varchar(4000) = NULL, @swTax int = NULL, @swTds int = NULL, @swBal int = NULL, @swServe int = NULL, @swVat int = NULL, @swRoc int = NULL, @swCMA int = NULL, @swXBRL int = NULL, @swDMS int = NULL, @swGST int = NULL, @assnotflag int = NULL AS
DECLARE @id int, @r int, @no varchar(50)
IF @ReportType IN ('gsttaxreceipt', 'servicetaxreceipt')
BEGIN
    CREATE TABLE #bills (Receipt_Id int, bill_no varchar(4000))
    INSERT INTO #bills (Receipt_Id, bill_no) SELECT receipt_id, '' FROM tbl_bill_receipt WHERE ISNULL(@Company_Id, 0) = 0 OR Company_Id = @Company_Id
    SET @id = 0
    WHILE 1 = 1
    BEGIN
        SELECT TOP 1 @id = t.Adjustment_Id, @r = t.Receipt_Id, @no = b.Bill_No
        FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id
        WHERE t.Adjustment_Id > @id ORDER BY t.Adjustment_Id
        IF @@ROWCOUNT = 0 BREAK
        UPDATE #bills SET bill_no = CASE WHEN bill_no = '' THEN @no ELSE bill_no + ',' + @no END WHERE Receipt_Id = @r
    END
    SELECT r.receipt_id AS Receipt_Id, r.Company_Id, c.Name AS CompName, r.CodeNo, ISNULL(p.name, '') AS PartyName, r.Receipt_No, r.Receipt_Date,
        x.bill_no, r.Grand_Total, CASE WHEN @ReportType = 'servicetaxreceipt' THEN
        CAST(ROUND(ISNULL((SELECT SUM(t.R_Amount * ISNULL(b.Stax_Amount, 0) / b.Grand_Total) FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id WHERE t.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0), 2) AS varchar(20)) + '~' +
        CAST(ROUND(ISNULL((SELECT SUM(t.R_Amount * ISNULL(b.EdCess_Amount, 0) / b.Grand_Total) FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id WHERE t.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0), 2) AS varchar(20)) + '~' +
        CAST(ROUND(ISNULL((SELECT SUM(t.R_Amount * ISNULL(b.HEdCess_Amount, 0) / b.Grand_Total) FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id WHERE t.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0), 2) AS varchar(20)) + '~' +
        CAST(ROUND(ISNULL((SELECT SUM(t.R_Amount * ISNULL(b.SWCess_Amount, 0) / b.Grand_Total) FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id WHERE t.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0), 2) AS varchar(20)) + '~' +
        CAST(ROUND(ISNULL((SELECT SUM(t.R_Amount * ISNULL(b.KKCess_Amount, 0) / b.Grand_Total) FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id WHERE t.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0), 2) AS varchar(20))
        ELSE
        CAST(ROUND(ISNULL((SELECT SUM(t.R_Amount * CAST(ISNULL(NULLIF(b.SGST_Amount, ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id WHERE t.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0), 2) AS varchar(20)) + '~' +
        CAST(ROUND(ISNULL((SELECT SUM(t.R_Amount * CAST(ISNULL(NULLIF(b.CGST_Amount, ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id WHERE t.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0), 2) AS varchar(20)) + '~' +
        CAST(ROUND(ISNULL((SELECT SUM(t.R_Amount * CAST(ISNULL(NULLIF(b.IGST_Amount, ''), '0') AS float) / b.Grand_Total) FROM tbl_bill_Adjustment t JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id WHERE t.Receipt_Id = r.receipt_id AND b.Grand_Total > 0), 0), 2) AS varchar(20)) END AS sTax_rate
    FROM tbl_bill_receipt r JOIN #bills x ON x.Receipt_Id = r.receipt_id JOIN tbl_bill_CompanyMaster c ON c.company_id = r.Company_Id
        LEFT JOIN pmnam p ON p.codeno = r.CodeNo AND ISNULL(p.changedt, '') = ''
    WHERE (ISNULL(@Datefrom, '') = '' OR r.Receipt_Date >= CAST(@Datefrom AS datetime)) AND r.Archive = ISNULL(@ArchiveData, 0)
        AND (ISNULL(@Dateto, '') = '' OR r.Receipt_Date <= CAST(@Dateto AS datetime))
    ORDER BY r.Receipt_Date, r.receipt_id
    DROP TABLE #bills
END
ELSE IF @ReportType = 'billlistxml'
BEGIN
    SELECT b.bill_id, b.Bill_No AS bill_no, b.Bill_Date AS bill_date, ISNULL(b.Guid, '') AS guid, ISNULL(p.name, '') AS name, ISNULL(b.place_ofsupply, '') AS place_ofsupply,
        ISNULL(b.GstinNo, '') AS gstin, ISNULL((SELECT TOP 1 a.state FROM tbl_Mst_PartyAddress a WHERE a.codeno = b.CodeNo ORDER BY a.id), '') AS statestr,
        b.IGST_Amount, b.CGST_Amount, b.SGST_Amount, b.IGST_Rate, b.CGST_Rate, b.SGST_Rate, b.Total_Amount, b.Grand_Total
    FROM tbl_bill_Master b LEFT JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = ''
    WHERE b.Company_Id = @Company_Id AND b.Bill_Date >= CAST(@Datefrom AS datetime) AND b.Bill_Date <= CAST(@Dateto AS datetime)
    ORDER BY b.Bill_Date, b.bill_id
    SELECT t.bill_id, t.Particular AS particular, t.Amount AS amount, t.servicecode, t.Ass_Year
    FROM tbl_bill_Tran t JOIN tbl_bill_Master b ON b.bill_id = t.bill_id
    WHERE b.Company_Id = @Company_Id AND b.Bill_Date >= CAST(@Datefrom AS datetime) AND b.Bill_Date <= CAST(@Dateto AS datetime)
    ORDER BY t.bill_id, t.BillTran_Id
    SELECT d.dc_Id AS DC_id, d.dc_No AS DC_no, d.dc_date AS DC_date, d.notetype, ISNULL(b.Bill_No, '') AS Bill_no, b.Bill_Date AS Bill_date, ISNULL(d.Guid, '') AS guid,
        ISNULL(p.name, '') AS name, ISNULL(d.place_ofsupply, '') AS place_ofsupply, ISNULL(d.GstinNo, '') AS gstin,
        ISNULL((SELECT TOP 1 a.state FROM tbl_Mst_PartyAddress a WHERE a.codeno = d.CodeNo ORDER BY a.id), '') AS statestr,
        d.IGST_Amount, d.CGST_Amount, d.SGST_Amount, d.IGST_Rate, d.CGST_Rate, d.SGST_Rate, d.Total_Amount, d.Grand_Total,
        ISNULL(r.Particular, '') AS reasonNote, ISNULL(d.reason_other, '') AS reason_other
    FROM tbl_bill_DCMaster d LEFT JOIN tbl_bill_Master b ON b.bill_id = d.Bill_Id LEFT JOIN pmnam p ON p.codeno = d.CodeNo AND ISNULL(p.changedt, '') = ''
        LEFT JOIN tbl_bill_DCreason r ON r.r_id = d.reason_id
    WHERE d.Company_Id = @Company_Id AND d.dc_date >= CAST(@Datefrom AS datetime) AND d.dc_date <= CAST(@Dateto AS datetime)
    ORDER BY d.dc_date, d.dc_Id
    SELECT t.dc_Id AS DC_id, t.Particular AS particular, t.Amount AS amount, t.servicecode, t.Ass_Year
    FROM tbl_bill_DCTran t JOIN tbl_bill_DCMaster d ON d.dc_Id = t.dc_Id
    WHERE d.Company_Id = @Company_Id AND d.dc_date >= CAST(@Datefrom AS datetime) AND d.dc_date <= CAST(@Dateto AS datetime)
    ORDER BY t.dc_Id, t.BillTran_Id
    SELECT r.receipt_id AS Receipt_id, r.Receipt_No AS Receipt_no, r.Receipt_Date AS Receipt_date, ISNULL(r.Guid, '') AS guid, ISNULL(p.name, '') AS name,
        ISNULL(p.GSTIN, '') AS gstin, ISNULL((SELECT TOP 1 a.state FROM tbl_Mst_PartyAddress a WHERE a.codeno = r.CodeNo ORDER BY a.id), '') AS statestr,
        ISNULL(r.Cheque_No, '') AS Cheque_No, r.Cheque_Date, ISNULL(r.Cash_Amount, 0) AS Cash_Amount, ISNULL(r.Cheque_Amount, 0) AS Cheque_Amount,
        ISNULL(r.Discount_Amount, 0) AS discount_Amount, ISNULL(r.TDS_Amount, 0) AS tds_Amount, r.Grand_Total AS grand_total,
        ISNULL(r.BankName, '') AS ssBank, ISNULL(r.BankBranchName, '') AS bankBranch
    FROM tbl_bill_receipt r LEFT JOIN pmnam p ON p.codeno = r.CodeNo AND ISNULL(p.changedt, '') = ''
    WHERE r.Company_Id = @Company_Id AND r.Receipt_Date >= CAST(@Datefrom AS datetime) AND r.Receipt_Date <= CAST(@Dateto AS datetime)
    ORDER BY r.Receipt_Date, r.receipt_id
END
ELSE IF @ReportType IN ('Returnfiledbillnotprepared', 'ReturnfiledbillnotpreparedGST')
    SELECT r.CodeNo, ISNULL(p.name, '') AS PartyName, r.CodeNo AS refcode, r.Yr, r.FilingDate, ISNULL(r.Remark, '') AS Remark,
        ISNULL(s.SoftwareName, '') AS Software, ISNULL(r.FormNo, '') AS FormNo, ISNULL(r.SNo, '') AS SNo
    FROM tblReturnFilingMaster r LEFT JOIN pmnam p ON p.codeno = r.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = r.SoftwareId
    WHERE r.Yr = @assyear AND r.FilingDate IS NOT NULL
        AND 1 = CASE WHEN @ReportType = 'ReturnfiledbillnotpreparedGST' THEN CASE WHEN r.SoftwareId = 16 THEN 1 ELSE 0 END
            ELSE CASE r.SoftwareId WHEN 1 THEN @swTax WHEN 2 THEN @swTds WHEN 3 THEN @swBal WHEN 5 THEN @swServe WHEN 6 THEN @swVat WHEN 7 THEN @swRoc
                WHEN 8 THEN @swCMA WHEN 10 THEN @swXBRL WHEN 12 THEN @swDMS WHEN 16 THEN @swGST ELSE 0 END END
        AND (ISNULL(@Datefrom, '') = '' OR r.FilingDate >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR r.FilingDate <= CAST(@Dateto AS datetime))
        AND NOT EXISTS (SELECT b.bill_id FROM tbl_bill_Master b WHERE b.CodeNo = r.CodeNo AND (ISNULL(@Company_Id, -1) = -1 OR b.Company_Id = @Company_Id)
            AND b.Ass_Year = LEFT(@assyear, 4) AND 1 = CASE r.SoftwareId WHEN 1 THEN b.swTax WHEN 2 THEN b.swTds WHEN 3 THEN b.swBal WHEN 5 THEN b.swServe
                WHEN 6 THEN b.swVat WHEN 7 THEN b.swRoc WHEN 8 THEN b.swCMA WHEN 10 THEN b.swXBRL WHEN 12 THEN b.swDMS WHEN 16 THEN b.swGST ELSE 0 END)
    ORDER BY r.FilingDate, r.CodeNo
ELSE IF @ReportType = 'serviceann'
    SELECT bill_id, CodeNo, Grand_Total FROM tbl_bill_Master
    WHERE Company_Id = @Company_Id AND Bill_Date >= CAST(@Datefrom AS datetime) AND Bill_Date <= CAST(@Dateto AS datetime) ORDER BY CodeNo, bill_id
ELSE IF @ReportType = 'billlistgroupwise'
BEGIN
    SELECT ISNULL(p.GRPNO, '') + '~' + ISNULL(g.groupnam, '') AS grpno, b.CodeNo AS codeno, ISNULL(p.name, '') AS partyName, ISNULL(c.Name, '') AS Compname,
        b.Ass_Year AS ass_year, b.Grand_Total
    INTO #gw FROM tbl_bill_Master b LEFT JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN pmgroup g ON g.grpno = p.GRPNO
        LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = b.Company_Id
    WHERE (ISNULL(@CodeNo, '') = '' OR b.CodeNo = @CodeNo) AND (ISNULL(@Gpno, '') = '' OR p.GRPNO = @Gpno)
    SELECT * FROM #gw ORDER BY codeno, Compname
    SELECT DISTINCT ass_year FROM #gw ORDER BY ass_year DESC
    SELECT DISTINCT grpno FROM #gw ORDER BY grpno
END
ELSE IF @ReportType IN ('logreportBILL', 'logreportRECEIPT')
    SELECT l.CodeNo AS codeno, ISNULL(c.Name, '') AS companyname, ISNULL(p.name, '') AS name, l.No AS no, l.Date, l.Grand_Total
    FROM tbl_bill_DeletedLog l LEFT JOIN pmnam p ON p.codeno = l.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = l.Company_Id
    WHERE l.LogType = SUBSTRING(@ReportType, 10, 10) AND (ISNULL(@Company_Id, 0) = 0 OR l.Company_Id = @Company_Id) ORDER BY l.Log_Id
ELSE IF @ReportType = 'billlistAssyear' AND ISNULL(@assnotflag, 0) = 1
    SELECT NULL AS bill_id, c.company_id AS Company_Id, ISNULL(c.Name, '') AS CompName, p.codeno AS refcode, '' AS Bill_No, NULL AS Bill_Date,
        ISNULL(p.name, '') AS PartyName, ISNULL(p.BusinessNm, '') AS businessname, ISNULL(c.get_useBusinesssname, 0) AS get_useBusinesssname,
        ISNULL(p.Paccno, '') AS panno, @assyear AS ass_year, 0 AS Grand_Total, 0 AS CostCenterID
    FROM pmnam p CROSS JOIN tbl_bill_CompanyMaster c
    WHERE ISNULL(p.changedt, '') = '' AND p.codeno NOT LIKE 'ZZXX%' AND (ISNULL(@Company_Id, 0) = 0 OR c.company_id = @Company_Id)
        AND NOT EXISTS (SELECT 1 FROM tbl_bill_Master b WHERE b.CodeNo = p.codeno AND b.Company_Id = c.company_id
            AND (ISNULL(@Datefrom, '') = '' OR b.Bill_Date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR b.Bill_Date <= CAST(@Dateto AS datetime)))
    ORDER BY c.Name, p.name
ELSE IF @ReportType IN ('billlist', 'billlistAssyear')
BEGIN
    SELECT b.bill_id, b.Company_Id, ISNULL(c.Name, '') AS CompName, b.CodeNo AS refcode, b.Bill_No, b.Bill_Date, ISNULL(p.name, '') AS PartyName,
        ISNULL(p.BusinessNm, '') AS businessname, ISNULL(c.get_useBusinesssname, 0) AS get_useBusinesssname, ISNULL(p.Paccno, '') AS panno,
        b.Ass_Year AS ass_year, b.Grand_Total, CAST(ISNULL(NULLIF(b.CostCenterID, ''), '0') AS int) AS CostCenterID
    FROM tbl_bill_Master b LEFT JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = b.Company_Id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR b.Company_Id = @Company_Id) AND b.Archive = ISNULL(@ArchiveData, 0)
        AND (ISNULL(@Datefrom, '') = '' OR b.Bill_Date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR b.Bill_Date <= CAST(@Dateto AS datetime))
    ORDER BY c.Name, b.Bill_Date, b.bill_id
    SELECT t.bill_id, t.Particular AS particular FROM tbl_bill_Tran t JOIN tbl_bill_Master b ON b.bill_id = t.bill_id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR b.Company_Id = @Company_Id) ORDER BY t.bill_id, t.BillTran_Id
END
ELSE IF @ReportType = 'gsttax'
BEGIN
    SELECT b.bill_id, b.Company_Id, ISNULL(c.Name, '') AS CompName, b.CodeNo AS codeno, ISNULL(p.name, '') AS PartyName, ISNULL(b.GstinNo, '') AS GstinNo,
        b.Bill_No, b.Bill_Date, ISNULL(b.place_ofsupply, '') AS place_ofsupply, b.Total_Amount, b.IGST_Rate, b.IGST_Amount, b.CGST_Rate, b.CGST_Amount,
        b.SGST_Rate, b.SGST_Amount, b.Grand_Total, CAST(ISNULL(NULLIF(b.CostCenterID, ''), '0') AS int) AS CostCenterID
    FROM tbl_bill_Master b LEFT JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = b.Company_Id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR b.Company_Id = @Company_Id) AND b.Archive = ISNULL(@ArchiveData, 0)
        AND (ISNULL(@Datefrom, '') = '' OR b.Bill_Date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR b.Bill_Date <= CAST(@Dateto AS datetime))
    ORDER BY c.Name, b.Bill_Date, b.bill_id
    SELECT t.bill_id, ISNULL(t.servicecode, '') AS servicecode FROM tbl_bill_Tran t JOIN tbl_bill_Master b ON b.bill_id = t.bill_id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR b.Company_Id = @Company_Id) ORDER BY t.bill_id, t.BillTran_Id
END
ELSE IF @ReportType = 'gsttaxDCNOTE'
    SELECT d.dc_Id, d.Company_Id, ISNULL(c.Name, '') AS CompName, d.CodeNo AS codeno, ISNULL(p.name, '') AS PartyName, ISNULL(d.GstinNo, '') AS GstinNo,
        d.dc_No AS DC_no, d.dc_date AS DC_Date, ISNULL(b.Bill_No, '') AS bill_no, b.Bill_Date AS bill_Date, d.Total_Amount, d.IGST_Rate, d.IGST_Amount,
        d.CGST_Rate, d.CGST_Amount, d.SGST_Rate, d.SGST_Amount, d.Grand_Total, ISNULL(d.CostCenterID, 0) AS CostCenterID
    FROM tbl_bill_DCMaster d LEFT JOIN tbl_bill_Master b ON b.bill_id = d.Bill_Id LEFT JOIN pmnam p ON p.codeno = d.CodeNo AND ISNULL(p.changedt, '') = ''
        LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = d.Company_Id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR d.Company_Id = @Company_Id) AND ISNULL(d.notetype, 0) = ISNULL(@notetype, 0)
        AND (ISNULL(@Datefrom, '') = '' OR d.dc_date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR d.dc_date <= CAST(@Dateto AS datetime))
    ORDER BY c.Name, d.dc_date, d.dc_Id
ELSE IF @ReportType = 'DClist'
BEGIN
    SELECT d.dc_Id AS DC_id, d.Company_Id, ISNULL(c.Name, '') AS CompName, d.CodeNo AS refcode, d.dc_No AS DC_No, d.dc_date AS DC_Date,
        ISNULL(p.name, '') AS PartyName, ISNULL(p.BusinessNm, '') AS businessname, ISNULL(c.get_useBusinesssname, 0) AS get_useBusinesssname,
        ISNULL(p.Paccno, '') AS panno, d.Ass_Year AS ass_year, d.Grand_Total, ISNULL(d.CostCenterID, 0) AS CostCenterID
    FROM tbl_bill_DCMaster d LEFT JOIN pmnam p ON p.codeno = d.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = d.Company_Id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR d.Company_Id = @Company_Id) AND ISNULL(d.notetype, 0) = ISNULL(@notetype, 0)
        AND (ISNULL(@Datefrom, '') = '' OR d.dc_date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR d.dc_date <= CAST(@Dateto AS datetime))
    ORDER BY c.Name, d.dc_date, d.dc_Id
    SELECT t.dc_Id AS DC_id, t.Particular AS particular FROM tbl_bill_DCTran t JOIN tbl_bill_DCMaster d ON d.dc_Id = t.dc_Id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR d.Company_Id = @Company_Id) ORDER BY t.dc_Id, t.BillTran_Id
END
ELSE IF @ReportType = 'tdsdue'
    SELECT r.receipt_id AS Receipt_Id, r.Company_Id, ISNULL(c.Name, '') AS CompName, r.CodeNo AS codeno, r.CodeNo AS refcode, ISNULL(p.name, '') AS PartyName,
        r.Receipt_No, r.Receipt_Date, b.Bill_No AS Bill_no, ISNULL(t.R_Amount, 0) AS Grand_Total, ISNULL(t.R_Discount, 0) AS Discount_Amount,
        ISNULL(t.R_Amount, 0) + ISNULL(t.R_Discount, 0) AS recmat, ISNULL(t.R_Tds, 0) AS TDS_rec, ISNULL(t.Certificate_Rec, 0) AS Certificate_Rec
    FROM tbl_bill_Adjustment t JOIN tbl_bill_receipt r ON r.receipt_id = t.Receipt_Id JOIN tbl_bill_Master b ON b.bill_id = t.Bill_Id
        LEFT JOIN pmnam p ON p.codeno = r.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = r.Company_Id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR r.Company_Id = @Company_Id) AND (ISNULL(@CodeNo, '') = '' OR r.CodeNo = @CodeNo) AND r.Archive = ISNULL(@ArchiveData, 0)
        AND (ISNULL(@Gpno, '') = '' OR (p.GRPNO = @Gpno AND p.codeno NOT LIKE 'ZZXX%'))
        AND (ISNULL(@Datefrom, '') = '' OR r.Receipt_Date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR r.Receipt_Date <= CAST(@Dateto AS datetime))
    ORDER BY c.Name, r.Receipt_Date, r.receipt_id
ELSE IF @ReportType = 'servicetax'
    SELECT b.bill_id, b.Company_Id, ISNULL(c.Name, '') AS CompName, ISNULL(p.name, '') AS PartyName, b.Bill_No, b.Bill_Date,
        ISNULL(b.Stax_Amount, 0) AS Stax_Amount, ISNULL(b.SWCess_Amount, 0) AS SWCess_Amount, ISNULL(b.KKCess_Amount, 0) AS KKCess_Amount,
        b.Grand_Total, CAST(ISNULL(NULLIF(b.CostCenterID, ''), '0') AS int) AS CostCenterID
    FROM tbl_bill_Master b LEFT JOIN pmnam p ON p.codeno = b.CodeNo AND ISNULL(p.changedt, '') = '' LEFT JOIN tbl_bill_CompanyMaster c ON c.company_id = b.Company_Id
    WHERE (ISNULL(@Company_Id, 0) = 0 OR b.Company_Id = @Company_Id) AND ISNULL(b.Stax_Amount, 0) > 0 AND b.Archive = ISNULL(@ArchiveData, 0)
        AND (ISNULL(@Datefrom, '') = '' OR b.Bill_Date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR b.Bill_Date <= CAST(@Dateto AS datetime))
    ORDER BY c.Name, b.Bill_Date, b.bill_id
ELSE IF @ReportType = 'getServicecode'
    SELECT fldname, fld_id FROM tbl_bill_ServiceCode ORDER BY fld_id
-- partyactdact (the report page's parties set aside, Print_DeactivatedParty): those of year @assyear (every year when it is
-- blank) of the kinds ticked in @scase ('0~1~3': 1 free case, 2 fee with firm, 3 other case; none ticked, '0': every kind),
-- by code or, as @sOrderBy asks, by name.
ELSE IF @ReportType = 'partyactdact'
    SELECT a.CodeNo AS refcode, ISNULL(p.name, '') AS PartyName, a.ActDeact FROM tbl_bill_PartyActDeact a LEFT JOIN pmnam p ON p.codeno = a.CodeNo AND ISNULL(p.changedt, '') = ''
    WHERE (ISNULL(@assyear, '') = '' OR a.Ass_Year = @assyear) AND ISNULL(a.ActDeact, 0) > 0
        AND (ISNULL(@scase, '0') = '0' OR CHARINDEX('~' + CAST(a.ActDeact AS varchar(5)) + '~', @scase + '~') > 0)
    ORDER BY CASE WHEN @sOrderBy LIKE '%PartyName%' THEN ISNULL(p.name, '') ELSE a.CodeNo END, a.CodeNo
GO
-- Debit and credit notes (002 DClMaster/DClTran, printed by 003 clsPrint.Print_DebitCreditNote): a note (notetype 0
-- credit, 1 debit) against a bill of the company, numbered per company and year; its lines in tbl_bill_DCTran.
CREATE TABLE tbl_bill_DCMaster (
    dc_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Company_Id int NOT NULL,
    Bill_Id int NULL,
    notetype int NULL,
    Is_sez int NULL,
    apply_UTGST bit NULL,
    CodeNo varchar(500) NULL,
    place_ofsupply varchar(500) NULL,
    GstinNo varchar(500) NULL,
    CGST_Rate varchar(500) NULL,
    SGST_Rate varchar(500) NULL,
    IGST_Rate varchar(500) NULL,
    CGST_Amount varchar(500) NULL,
    SGST_Amount varchar(500) NULL,
    IGST_Amount varchar(500) NULL,
    GrpNo varchar(500) NULL,
    Name_Id int NULL,
    Name_Flag int NULL,
    Address_Id varchar(500) NULL,
    Address_Flag int NULL,
    reason_id int NULL,
    reason_other varchar(500) NULL,
    dc_No varchar(500) NULL,
    forum varchar(500) NULL,
    caseref varchar(500) NULL,
    dc_date datetime NULL,
    Total_Amount int NULL,
    Stax_Rate float NULL,
    Stax_Amount float NULL,
    EdCess_Rate float NULL,
    EdCess_Amount float NULL,
    SWCess_Rate float NULL,
    SWCess_Amount float NULL,
    KKCess_Rate float NULL,
    KKCess_Amount float NULL,
    HEdCess_Rate float NULL,
    HEdCess_Amount float NULL,
    Grand_Total int NULL,
    Ass_Year varchar(500) NULL,
    NoofCopies_Print varchar(500) NULL,
    CostCenterID int NULL,
    dc_No_Type varchar(500) NULL,
    Guid varchar(500) NULL
)
GO
CREATE TABLE tbl_bill_DCTran (
    BillTran_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    dc_Id int NOT NULL,
    Particular varchar(1000) NULL,
    servicecode varchar(50) NULL,
    Ass_Year varchar(20) NULL,
    Amount float NULL,
    isregwork float NULL,
    is_stax float NULL
)
GO
CREATE TABLE tbl_bill_DCreason (
    r_id int NOT NULL PRIMARY KEY,
    Particular varchar(200) NULL
)
GO
-- The reasons of a note as GSTR-1 names them (Bill_excelFile writes "0" + r_id + "-" + Particular).
INSERT INTO tbl_bill_DCreason (r_id, Particular) VALUES (1, 'Sales Return'), (2, 'Post Sale Discount'), (3, 'Deficiency in services'), (4, 'Correction in Invoice'), (5, 'Change in POS'), (6, 'Finalization of Provisional assessment'), (7, 'Others')
GO
-- A company's cost centres (002 BillCompany.SaveCostCenterTran; their names on the prints, UspBillgetCostcentername). A new
-- one (@CostCenterID 0) takes the company's next id.
CREATE TABLE tbl_bill_CompanyTran (
    Company_Id int NOT NULL,
    CostCenterID int NOT NULL,
    CostCenter varchar(200) NULL
)
GO
CREATE PROCEDURE UspBillCompanyTran @QryType varchar(4000) = NULL, @Company_Id int = NULL, @CostCenterID int = NULL, @CostCenter varchar(4000) = NULL AS
IF @QryType = 'Insert'
    INSERT INTO tbl_bill_CompanyTran (Company_Id, CostCenterID, CostCenter) SELECT @Company_Id, ISNULL(MAX(CostCenterID), 0) + 1, @CostCenter FROM tbl_bill_CompanyTran WHERE Company_Id = @Company_Id
ELSE IF @QryType = 'Update'
    UPDATE tbl_bill_CompanyTran SET CostCenter = @CostCenter WHERE Company_Id = @Company_Id AND CostCenterID = @CostCenterID
ELSE IF @QryType = 'Delete'
    DELETE FROM tbl_bill_CompanyTran WHERE Company_Id = @Company_Id AND CostCenterID = @CostCenterID
ELSE IF @QryType = 'Grid'
    SELECT (SELECT COUNT(*) FROM tbl_bill_CompanyTran p WHERE p.Company_Id = t.Company_Id AND p.CostCenterID <= t.CostCenterID) AS SNo, CostCenter, CAST(CostCenterID AS varchar(10)) AS CostCenterID FROM tbl_bill_CompanyTran t WHERE Company_Id = @Company_Id ORDER BY t.CostCenterID
ELSE IF @QryType = 'AlreadyExists'
    SELECT CostCenterID FROM tbl_bill_CompanyTran WHERE Company_Id = @Company_Id AND CostCenterID = @CostCenterID
ELSE IF @QryType = 'DeleteByCompanyId'
    DELETE FROM tbl_bill_CompanyTran WHERE Company_Id = @Company_Id
GO
CREATE PROCEDURE UspBillgetCostcentername @Company_Id int = NULL, @CostCenterID int = NULL AS
SELECT CostCenter FROM tbl_bill_CompanyTran WHERE Company_Id = @Company_Id AND CostCenterID = @CostCenterID
GO
CREATE PROCEDURE UspBillDCMaster @QryType varchar(4000) = NULL, @DC_Id int = NULL, @ColumnValue varchar(4000) = NULL, @Is_sez int = NULL, @apply_UTGST int = NULL, @Company_Id int = NULL, @Bill_id int = NULL, @notetype int = NULL, @CodeNo varchar(4000) = NULL, @place_ofsupply varchar(4000) = NULL, @GstinNo varchar(4000) = NULL, @CGST_Rate varchar(4000) = NULL, @SGST_Rate varchar(4000) = NULL, @IGST_Rate varchar(4000) = NULL, @CGST_Amount varchar(4000) = NULL, @SGST_Amount varchar(4000) = NULL, @IGST_Amount varchar(4000) = NULL, @GrpNo varchar(4000) = NULL, @Name_Id int = NULL, @reason_id int = NULL, @reason_other varchar(4000) = NULL, @Name_Flag int = NULL, @Address_Id varchar(4000) = NULL, @Address_Flag int = NULL, @dc_No varchar(4000) = NULL, @forum varchar(4000) = NULL, @caseref varchar(4000) = NULL, @dc_date datetime = NULL, @Total_Amount int = NULL, @Stax_Rate float = NULL, @Stax_Amount float = NULL, @EdCess_Rate float = NULL, @EdCess_Amount float = NULL, @SWCess_Rate float = NULL, @SWCess_Amount float = NULL, @KKCess_Rate float = NULL, @KKCess_Amount float = NULL, @HEdCess_Rate float = NULL, @HEdCess_Amount float = NULL, @Grand_Total int = NULL, @Ass_Year varchar(4000) = NULL, @NoofCopies_Print varchar(4000) = NULL, @CostCenterID varchar(4000) = NULL, @dc_No_Type varchar(4000) = NULL, @FromImport bit = NULL, @NewBillId int = NULL OUTPUT, @New_dc_No varchar(4000) = NULL OUTPUT, @Archive int = NULL, @AYear varchar(4000) = NULL, @groupbillnew int = NULL AS
DECLARE @n int
IF @QryType = 'GetNewDCNo'
BEGIN
    SELECT @n = COUNT(*) + 1 FROM tbl_bill_DCMaster WHERE Company_Id = @Company_Id AND Ass_Year = @Ass_Year
    SET @New_dc_No = CAST(@n AS varchar(10))
END
ELSE IF @QryType = 'InsertBill'
BEGIN
    INSERT INTO tbl_bill_DCMaster (Company_Id, Bill_Id, notetype, Is_sez, apply_UTGST, CodeNo, place_ofsupply, GstinNo, CGST_Rate, SGST_Rate, IGST_Rate, CGST_Amount, SGST_Amount, IGST_Amount, GrpNo, Name_Id, Name_Flag, Address_Id, Address_Flag, reason_id, reason_other, dc_No, forum, caseref, dc_date, Total_Amount, Stax_Rate, Stax_Amount, EdCess_Rate, EdCess_Amount, SWCess_Rate, SWCess_Amount, KKCess_Rate, KKCess_Amount, HEdCess_Rate, HEdCess_Amount, Grand_Total, Ass_Year, NoofCopies_Print, CostCenterID, dc_No_Type) VALUES (@Company_Id, @Bill_id, @notetype, @Is_sez, @apply_UTGST, @CodeNo, @place_ofsupply, @GstinNo, @CGST_Rate, @SGST_Rate, @IGST_Rate, @CGST_Amount, @SGST_Amount, @IGST_Amount, @GrpNo, @Name_Id, @Name_Flag, @Address_Id, @Address_Flag, @reason_id, @reason_other, @dc_No, @forum, @caseref, @dc_date, @Total_Amount, @Stax_Rate, @Stax_Amount, @EdCess_Rate, @EdCess_Amount, @SWCess_Rate, @SWCess_Amount, @KKCess_Rate, @KKCess_Amount, @HEdCess_Rate, @HEdCess_Amount, @Grand_Total, @Ass_Year, @NoofCopies_Print, CAST(ISNULL(NULLIF(@CostCenterID, ''), '0') AS int), @dc_No_Type)
    SET @NewBillId = SCOPE_IDENTITY()
END
ELSE IF @QryType = 'UpdateBill'
    UPDATE tbl_bill_DCMaster SET Bill_Id = @Bill_id, notetype = @notetype, Is_sez = @Is_sez, apply_UTGST = @apply_UTGST, place_ofsupply = @place_ofsupply, GstinNo = @GstinNo, CGST_Rate = @CGST_Rate, SGST_Rate = @SGST_Rate, IGST_Rate = @IGST_Rate, CGST_Amount = @CGST_Amount, SGST_Amount = @SGST_Amount, IGST_Amount = @IGST_Amount, Name_Id = @Name_Id, reason_id = @reason_id, reason_other = @reason_other, forum = @forum, caseref = @caseref, dc_date = @dc_date, Total_Amount = @Total_Amount, Stax_Rate = @Stax_Rate, Stax_Amount = @Stax_Amount, EdCess_Rate = @EdCess_Rate, EdCess_Amount = @EdCess_Amount, SWCess_Rate = @SWCess_Rate, SWCess_Amount = @SWCess_Amount, KKCess_Rate = @KKCess_Rate, KKCess_Amount = @KKCess_Amount, HEdCess_Rate = @HEdCess_Rate, HEdCess_Amount = @HEdCess_Amount, Grand_Total = @Grand_Total, NoofCopies_Print = @NoofCopies_Print, CostCenterID = CAST(ISNULL(NULLIF(@CostCenterID, ''), '0') AS int) WHERE dc_Id = @DC_Id
ELSE IF @QryType = 'GetBillById'
    SELECT * FROM tbl_bill_DCMaster WHERE dc_Id = @DC_Id
ELSE IF @QryType = 'UpdateGuid'
    UPDATE tbl_bill_DCMaster SET Guid = @ColumnValue WHERE dc_Id = @DC_Id
ELSE IF @QryType = 'GetBillByIdRange'
    SELECT d.*, b.Bill_No, b.Bill_Date, ISNULL((SELECT s.StateCode FROM tblStateMaster s WHERE s.StateName = d.place_ofsupply), '') AS statecode
    FROM tbl_bill_DCMaster d LEFT JOIN tbl_bill_Master b ON b.bill_id = d.Bill_Id
    WHERE CHARINDEX('Id="' + CAST(d.dc_Id AS varchar(20)) + '"', @ColumnValue) > 0
ELSE IF @QryType = 'CheckBillNo'
    SELECT dc_Id FROM tbl_bill_DCMaster WHERE Company_Id = @Company_Id AND dc_No = @dc_No AND Ass_Year = @Ass_Year AND notetype = @notetype
ELSE IF @QryType = 'GetTotalDebiCreditbyBillid'
    SELECT ISNULL(SUM(CASE WHEN notetype = 1 THEN Grand_Total ELSE -Grand_Total END), 0) FROM tbl_bill_DCMaster WHERE Bill_Id = @Bill_id
ELSE IF @QryType = 'SelectBillFromCode'
    SELECT dc_Id, dc_No, dc_date, Grand_Total FROM tbl_bill_DCMaster WHERE CodeNo = @CodeNo AND Company_Id = @Company_Id AND notetype = @notetype AND (@Ass_Year = 'AllYear' OR Ass_Year = @Ass_Year) ORDER BY dc_Id
ELSE IF @QryType = 'DeleteBill'
BEGIN
    DELETE FROM tbl_bill_DCTran WHERE dc_Id = @DC_Id
    DELETE FROM tbl_bill_DCMaster WHERE dc_Id = @DC_Id
END
GO
CREATE PROCEDURE UspBillDCTran @QryType varchar(4000) = NULL, @ColumnValue varchar(4000) = NULL, @DC_Id int = NULL, @BillTran_Id int = NULL, @Particular varchar(4000) = NULL, @servicecode varchar(4000) = NULL, @Ass_Year varchar(4000) = NULL, @Amount float = NULL, @isregwork float = NULL, @is_stax float = NULL, @UserId varchar(4000) = NULL, @SoftType varchar(4000) = NULL AS
IF @QryType = 'Insert'
    INSERT INTO tbl_bill_DCTran (dc_Id, Particular, servicecode, Ass_Year, Amount, isregwork, is_stax) VALUES (@DC_Id, @Particular, @servicecode, @Ass_Year, @Amount, @isregwork, @is_stax)
ELSE IF @QryType = 'Update'
    UPDATE tbl_bill_DCTran SET Particular = @Particular, servicecode = @servicecode, Ass_Year = @Ass_Year, Amount = @Amount, isregwork = @isregwork, is_stax = @is_stax WHERE BillTran_Id = @BillTran_Id AND dc_Id = @DC_Id
ELSE IF @QryType = 'Grid'
    SELECT * FROM tbl_bill_DCTran WHERE dc_Id = @DC_Id ORDER BY BillTran_Id
ELSE IF @QryType = 'Gridrange'
    SELECT * FROM tbl_bill_DCTran WHERE CHARINDEX('Id="' + CAST(dc_Id AS varchar(20)) + '"', @ColumnValue) > 0 ORDER BY dc_Id, BillTran_Id
ELSE IF @QryType = 'DeleteByBillId'
    DELETE FROM tbl_bill_DCTran WHERE dc_Id = @DC_Id
ELSE IF @QryType = 'DeleteByBillTranId'
    DELETE FROM tbl_bill_DCTran WHERE dc_Id = @DC_Id AND BillTran_Id = @BillTran_Id
GO
-- The party ledger (003 clsBillPrintLedgerNew.Print_Ledger): the party's bills and debit notes (a row per line, their taxes
-- on each), credit notes and receipts (with discount and TDS), of the company and period when given, in date order.
-- Bill_no carries the kind of entry ("Bill No ...", "Receipt No ...", "Credit Note No ...", "Debit Note No ...").
-- Without a company: of every company, each entry with its company (CompName; @companywise 1 orders by it). Without a party
-- (Ledgerall, clsPrint.Print_LedgerPartyGroupComp): of every party, or of the group @Gpno (its deleted, ZZXX, parties' left
-- out), party by party with its name (PartyName, refcode). Of the bills and receipts the company's Archive marked when asked
-- with @ArchiveData 1 (the archive view), else of the others; the party's opening balance of the same (dated up to @Dateto) first,
-- as a row 'Opening Balance' whose Debit is its amount, 0 when the opening line (UspBillLedgeropbal_Rep) holds it already.
CREATE PROCEDURE UspBillLedger_Rep @UserId int = NULL, @SoftType varchar(4000) = NULL, @scase varchar(4000) = NULL, @costcenter int = NULL, @Datefrom varchar(4000) = NULL, @Dateto varchar(4000) = NULL, @ascDsc int = NULL, @sOrderBy varchar(4000) = NULL, @ReportType varchar(4000) = NULL, @Company_Id int = NULL, @cmsassid int = NULL, @ArchiveData varchar(4000) = NULL, @CodeNo varchar(4000) = NULL, @Gpno varchar(4000) = NULL, @companywise int = 0 AS
SELECT x.*, ISNULL(cm.Name, '') AS CompName, ISNULL(p.name, '') AS PartyName, x.codeno AS refcode FROM (
    SELECT 1 AS kind, b.Company_Id AS CompId, b.bill_id AS Bill_id, b.CodeNo AS codeno, b.Bill_Date, 'Bill No ' + b.Bill_No AS Bill_no, ISNULL(c.CostCenter, '') AS CostCenter,
        t.Particular, t.Ass_Year AS pass_year, t.Ass_Year AS ass_year, t.Amount AS trnAmount, 0 AS Debit, 0 AS Credit, 0 AS Discount, 0 AS TDS,
        ISNULL(b.Stax_Amount, 0) AS Stax, CAST(ISNULL(NULLIF(b.SGST_Amount, ''), '0') AS float) AS SGSTamt, CAST(ISNULL(NULLIF(b.CGST_Amount, ''), '0') AS float) AS CGSTamt,
        CAST(ISNULL(NULLIF(b.IGST_Amount, ''), '0') AS float) AS IGSTamt, ISNULL(b.EdCess_Amount, 0) AS EdCess, ISNULL(b.HEdCess_Amount, 0) AS HEdCess,
        ISNULL(b.KKCess_Amount, 0) AS KKcess, ISNULL(b.SWCess_Amount, 0) AS Swcess, t.BillTran_Id AS line
    FROM tbl_bill_Master b JOIN tbl_bill_Tran t ON t.bill_id = b.bill_id
        LEFT JOIN tbl_bill_CompanyTran c ON c.Company_Id = b.Company_Id AND c.CostCenterID = CAST(ISNULL(NULLIF(b.CostCenterID, ''), '0') AS int)
    WHERE (@Company_Id IS NULL OR b.Company_Id = @Company_Id) AND b.Archive = ISNULL(@ArchiveData, 0)
        AND (ISNULL(@Datefrom, '') = '' OR b.Bill_Date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR b.Bill_Date <= CAST(@Dateto AS datetime))
    UNION ALL
    SELECT 2, d.Company_Id, d.dc_Id, d.CodeNo, d.dc_date, CASE WHEN d.notetype = 1 THEN 'Debit Note No ' ELSE 'Credit Note No ' END + d.dc_No, ISNULL(c.CostCenter, ''),
        t.Particular, t.Ass_Year, t.Ass_Year, t.Amount, 0, 0, 0, 0,
        ISNULL(d.Stax_Amount, 0), CAST(ISNULL(NULLIF(d.SGST_Amount, ''), '0') AS float), CAST(ISNULL(NULLIF(d.CGST_Amount, ''), '0') AS float),
        CAST(ISNULL(NULLIF(d.IGST_Amount, ''), '0') AS float), ISNULL(d.EdCess_Amount, 0), ISNULL(d.HEdCess_Amount, 0),
        ISNULL(d.KKCess_Amount, 0), ISNULL(d.SWCess_Amount, 0), t.BillTran_Id
    FROM tbl_bill_DCMaster d JOIN tbl_bill_DCTran t ON t.dc_Id = d.dc_Id
        LEFT JOIN tbl_bill_CompanyTran c ON c.Company_Id = d.Company_Id AND c.CostCenterID = d.CostCenterID
    WHERE (@Company_Id IS NULL OR d.Company_Id = @Company_Id)
        AND (ISNULL(@Datefrom, '') = '' OR d.dc_date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR d.dc_date <= CAST(@Dateto AS datetime))
    UNION ALL
    SELECT 3, r.Company_Id, r.receipt_id, r.CodeNo, r.Receipt_Date, 'Receipt No ' + r.Receipt_No, '',
        ISNULL(r.Remark, ''), r.Ass_Year, r.Ass_Year, 0, 0, r.Grand_Total, ISNULL(r.Discount_Amount, 0), ISNULL(r.TDS_Amount, 0),
        0, 0, 0, 0, 0, 0, 0, 0, 0
    FROM tbl_bill_receipt r
    WHERE (@Company_Id IS NULL OR r.Company_Id = @Company_Id) AND r.Archive = ISNULL(@ArchiveData, 0)
        AND (ISNULL(@Datefrom, '') = '' OR r.Receipt_Date >= CAST(@Datefrom AS datetime)) AND (ISNULL(@Dateto, '') = '' OR r.Receipt_Date <= CAST(@Dateto AS datetime))
    UNION ALL
    SELECT 0, o.Company_id, 0, o.CodeNo, o.Dt, 'Opening Balance', '', ISNULL(o.Par, ''), '', '0', 0,
        CASE WHEN o.Dt IS NULL OR o.Dt <= CAST(@Datefrom AS datetime) THEN 0 ELSE o.Amt END, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0
    FROM tbl_bill_OpBal o
    WHERE (@Company_Id IS NULL OR o.Company_id = @Company_Id) AND o.Archive = ISNULL(@ArchiveData, 0) AND (o.Dt IS NULL OR ISNULL(@Dateto, '') = '' OR o.Dt <= CAST(@Dateto AS datetime))
) x LEFT JOIN tbl_bill_CompanyMaster cm ON cm.company_id = x.CompId LEFT JOIN pmnam p ON p.codeno = x.codeno AND ISNULL(p.changedt, '') = ''
WHERE (ISNULL(@CodeNo, '') = '' OR x.codeno = @CodeNo) AND (ISNULL(@Gpno, '') = '' OR (p.GRPNO = @Gpno AND p.codeno NOT LIKE 'ZZXX%'))
ORDER BY CASE WHEN @companywise = 1 THEN cm.Name ELSE '' END, x.codeno, Bill_Date, kind, Bill_id, line
GO
-- The party's balance before @Datefrom (the ledger's opening line): diff = receipts (with discount and TDS) and credit notes
-- less bills, debit notes and its opening balance (dated up to @Datefrom); above 0 it is a credit. With @ArchiveData 1 (the
-- archive view) of the bills, receipts and opening balance the company's Archive marked, else of the others.
CREATE PROCEDURE UspBillLedgeropbal_Rep @UserId int = NULL, @SoftType varchar(4000) = NULL, @scase varchar(4000) = NULL, @costcenter int = NULL, @Datefrom varchar(4000) = NULL, @Dateto varchar(4000) = NULL, @ascDsc int = NULL, @ReportType varchar(4000) = NULL, @Company_Id int = NULL, @cmsassid int = NULL, @ArchiveData varchar(4000) = NULL, @CodeNo varchar(4000) = NULL AS
SELECT ISNULL((SELECT SUM(ISNULL(Grand_Total, 0) + ISNULL(Discount_Amount, 0) + ISNULL(TDS_Amount, 0)) FROM tbl_bill_receipt WHERE CodeNo = @CodeNo AND (@Company_Id IS NULL OR Company_Id = @Company_Id) AND Receipt_Date < CAST(@Datefrom AS datetime) AND Archive = ISNULL(@ArchiveData, 0)), 0)
    + ISNULL((SELECT SUM(CASE WHEN notetype = 1 THEN -Grand_Total ELSE Grand_Total END) FROM tbl_bill_DCMaster WHERE CodeNo = @CodeNo AND (@Company_Id IS NULL OR Company_Id = @Company_Id) AND dc_date < CAST(@Datefrom AS datetime)), 0)
    - ISNULL((SELECT SUM(Grand_Total) FROM tbl_bill_Master WHERE CodeNo = @CodeNo AND (@Company_Id IS NULL OR Company_Id = @Company_Id) AND Bill_Date < CAST(@Datefrom AS datetime) AND Archive = ISNULL(@ArchiveData, 0)), 0)
    - ISNULL((SELECT SUM(Amt) FROM tbl_bill_OpBal WHERE CodeNo = @CodeNo AND (@Company_Id IS NULL OR Company_id = @Company_Id) AND (Dt IS NULL OR Dt <= CAST(@Datefrom AS datetime)) AND Archive = ISNULL(@ArchiveData, 0)), 0) AS diff
GO
-- 005 challan register. The banks of the entry pages' lists (uspGetBank) are the branches of the bank master
-- (tbl_Mst_Bank), which its New bank (Form26_BankNewAdd) and the branch import fill: the banks (@QryType 7 for GST's
-- list, Bank and BankData); 3 the branches of @BankName, BankData "bankid~BSR code~MICR" as the branch chosen reads it;
-- 4 the branch of @BsrCode, 5 of @MICRCode.
CREATE PROCEDURE uspGetBank @QryType int = 0, @BankName varchar(200) = NULL, @BsrCode varchar(10) = NULL, @MICRCode varchar(10) = NULL AS
IF @QryType = 3
    SELECT BankId AS bankid, Branch AS bankbranch, CAST(BankId AS varchar(10)) + '~' + ISNULL(BSRCode, '') + '~' + ISNULL(MICRCode, '') AS BankData,
        MICRCode AS bankmicr, BSRCode AS bsr_code FROM tbl_Mst_Bank WHERE BankName = @BankName ORDER BY Branch
ELSE IF @QryType IN (4, 5)
    SELECT BankId AS bankid, BankName AS bank, Branch AS bankbranch, MICRCode AS bankmicr, BSRCode AS bsr_code FROM tbl_Mst_Bank
    WHERE (@QryType = 4 AND BSRCode = @BsrCode) OR (@QryType = 5 AND MICRCode = @MICRCode) ORDER BY BankId
ELSE IF @QryType = 7
    SELECT DISTINCT BankName AS Bank, BankName AS BankData FROM tbl_Mst_Bank ORDER BY BankName
ELSE
    SELECT DISTINCT BankName AS bank FROM tbl_Mst_Bank ORDER BY BankName
GO
-- The banks of a GST challan (005 ChallanEntryGST, uspGetBankGST): @QryType 2 those taking it over the counter, 3 those
-- taking it by e-payment; bankval is the bank's code on the GST portal.
CREATE TABLE tbl_cr_BankGST (
    bankval varchar(20) NOT NULL,
    bankname varchar(100) NOT NULL,
    epay bit NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE uspGetBankGST @QryType int = 2 AS
SELECT bankname, bankval FROM tbl_cr_BankGST WHERE epay = CASE WHEN @QryType = 3 THEN 1 ELSE 0 END ORDER BY bankname
GO
-- A Rajasthan VAT firm whose books are closed: the advances and demands carried to the master (005's VAT challan reads
-- them, QryType 5, instead of the VAT database's permanent info).
CREATE TABLE tbl_rvt_FirmClose (
    CLIENTID varchar(20) NOT NULL, isTransfer bit NOT NULL DEFAULT 1,
    VAT_advance decimal(18,2) NULL, VAT_Demand decimal(18,2) NULL, CST_advance decimal(18,2) NULL, CST_Demand decimal(18,2) NULL,
    ETax_advance decimal(18,2) NULL, ETax_Demand decimal(18,2) NULL, LTH_advance decimal(18,2) NULL, LTH_Demand decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_rvt_FirmCLose_Detail @QryType int, @CLIENTID varchar(20), @isTransfer bit = 1 AS
IF @QryType = 5
    SELECT * FROM tbl_rvt_FirmClose WHERE CLIENTID = @CLIENTID AND isTransfer = @isTransfer
GO
-- The choices of a challan form: tax types ("tendered under", AppId), services, and types of payment (PayId); applyfor
-- lists the forms each applies to.
CREATE TABLE tbl_cr_TaxApplicable (
    AppId int NOT NULL PRIMARY KEY,
    TaxDesc varchar(100) NOT NULL,
    applyfor varchar(100) NOT NULL
)
GO
-- A service's accounting codes (GAR-7 heads): Code1 the tax, Code2 interest and other receipts, Code the penalty.
CREATE TABLE tbl_cr_Services (
    ServiceNo int NOT NULL PRIMARY KEY,
    ServiceName varchar(200) NOT NULL,
    Code1 varchar(8) NULL,
    Code2 varchar(8) NULL,
    Code varchar(8) NULL
)
GO
CREATE TABLE tbl_cr_PayType (
    PayId int NOT NULL PRIMARY KEY,
    PayDisc varchar(100) NOT NULL,
    ShortName varchar(20) NULL,
    FullPay varchar(200) NULL,
    applyfor varchar(100) NOT NULL
)
GO
-- The services a party is registered for in a year (the service-tax software's record of them), as the service-tax
-- challan's service list reads them (usp_srv_GetClientActiveServies: one row, the ids joined by commas; none: every service).
CREATE TABLE tbl_srv_ClientService (
    codeno varchar(20) NOT NULL,
    AYear int NOT NULL,
    CategoryId int NOT NULL
)
GO
CREATE PROCEDURE usp_srv_GetClientActiveServies @codeno varchar(20), @AYear int = 0, @isNewScreen bit = 0 AS
DECLARE @list varchar(4000), @id int
SET @list = ''
SET @id = 0
WHILE 1 = 1
BEGIN
    SELECT TOP 1 @id = CategoryId FROM tbl_srv_ClientService WHERE codeno = @codeno AND AYear = @AYear AND CategoryId > @id ORDER BY CategoryId
    IF @@ROWCOUNT = 0 BREAK
    SET @list = CASE WHEN @list = '' THEN CAST(@id AS varchar(10)) ELSE @list + ',' + CAST(@id AS varchar(10)) END
END
SELECT @list AS Services
GO
CREATE PROCEDURE uspGetTaxServicePaymentList @QryType int = 0, @AssYear int = 0 AS
-- the service-tax software's categories (usp_srv_CategoryMasterUserDef's, in its database) not yet among the services
INSERT INTO tbl_cr_Services (ServiceNo, ServiceName, Code1, Code2, Code)
SELECT CategoryId, CategoryName, Code1, Code2, Code FROM CompuServe..tbl_srv_CategoryMaster
WHERE MergeId IS NULL AND CategoryId NOT IN (SELECT ServiceNo FROM tbl_cr_Services)
SELECT AppId, TaxDesc, applyfor FROM tbl_cr_TaxApplicable ORDER BY AppId
SELECT ServiceNo, ServiceName, ServiceNo AS CategoryId, ServiceName AS CategoryName, ServiceName AS EfileServiceName FROM tbl_cr_Services ORDER BY ServiceNo
SELECT PayId, PayDisc, ShortName, FullPay, applyfor FROM tbl_cr_PayType ORDER BY PayId
GO
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (1, '(0020) Income-tax on companies (Corporation tax)', '280,282')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (2, '(0021) Income-tax (other than companies)', '280,282')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (3, '(0020) Company deductees', '281')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (4, '(0021) Non-company deductees', '281')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (5, '(0034) Securities transaction tax', '282')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (6, '(0033) Gift tax', '282')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (7, '(0032) Wealth tax', '282')
-- The MP VAT challan's forms (005: the print picks the form by AppId, clearing passes it on by its name).
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (16, 'Form 26', 'MPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (17, 'Form 10', 'MPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (18, 'Form 27', 'MPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (19, 'C.S.T.', 'MPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (20, 'Entry Tax', 'MPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (21, 'Form 5', 'MPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (23, 'Form 39', 'MPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (27, 'Luxury Tax', 'MPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (31, 'Entertainment Tax', 'MPVAT1')
-- The Rajasthan VAT challan's (its print picks Form VAT-37, CST-5, LTH-4 or the ETLA challan by them).
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (24, 'VAT', 'RJVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (25, 'CST', 'RJVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (26, 'LTH', 'RJVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (28, 'ETLA', 'RJVAT1')
-- The UP VAT challan's (its print puts the amounts under the heads of the tax chosen).
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (10, 'Central Sales Tax', 'UPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (11, 'U.P. Value Added Tax', 'UPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (12, 'U.P. Entry Tax', 'UPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (13, 'U.P. Trade Tax', 'UPVAT1')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (32, 'U.P. VAT - Tax Deduction at Source', 'UPVAT1')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (1, '(100) Advance tax', '100', 'Advance Tax', '280,283')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (2, '(300) Self assessment tax', '300', 'Self Assessment Tax', '280,282,283')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (3, '(400) Tax on regular assessment', '400', 'Tax on Regular Assessment', '280,281,282,283,MPVAT1')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (4, '(200) TDS/TCS payable by taxpayer', '200', 'TDS/TCS Payable by Taxpayer', '281')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (5, '(500) Other receipts', '500', 'Other Receipts', '280,282')
-- The Rajasthan VAT challan's two kinds (005: the first sets the party's advances, the second its demands).
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (6, 'Advance', 'ADV', 'Advance', 'RJVAT1')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (7, 'Demand', 'DMD', 'Demand', 'RJVAT1')
-- The MP VAT challan's: tax according to the return, or (3 above) tax demanded after assessment.
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (8, 'Tax according to return', 'RET', 'Tax according to return', 'MPVAT1')
-- The service-tax challan's (the GAR-7 page's list holds them, the second chosen at start; the page and the pending list
-- match them by its form, TR-6 / GAR 7).
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (9, 'Advance payment', 'ADV', 'Advance payment of service tax', 'TR-6 / GAR 7')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (10, 'Tax for the period', 'PRD', 'Service tax for the period', 'TR-6 / GAR 7')
GO
-- The challan register: one row a challan (uspInsertChallanRegister adds or, with @Chid, changes it). Amounts are whole
-- rupees (the forms print them as integers).
CREATE TABLE tbl_cr_ChallanRegister (
    Chid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SoftNo int NOT NULL,
    FormNo varchar(20) NOT NULL,
    DeductorCode varchar(20) NOT NULL,
    AssessmentYear int NULL,
    PaymentMode int NULL,
    PayType int NULL,
    TaxApplicable int NULL,
    AmountOfTax decimal(18,0) NOT NULL DEFAULT 0,
    Surcharge decimal(18,0) NOT NULL DEFAULT 0,
    EduCess decimal(18,0) NOT NULL DEFAULT 0,
    HEduCess decimal(18,0) NOT NULL DEFAULT 0,
    Interest decimal(18,0) NOT NULL DEFAULT 0,
    Panelty decimal(18,0) NOT NULL DEFAULT 0,
    others decimal(18,0) NOT NULL DEFAULT 0,
    ExcessAmount decimal(18,0) NOT NULL DEFAULT 0,
    Total decimal(18,0) NOT NULL DEFAULT 0,
    ToWhomeTendered varchar(200) NULL,
    Col1 varchar(100) NULL, Col2 varchar(100) NULL, Col3 varchar(100) NULL,
    ChBankId int NULL,
    BankName varchar(100) NULL, BankBranch varchar(100) NULL,
    ChequeNo varchar(20) NULL,
    ChequeDate datetime NULL,
    ChallanDate datetime NULL,
    ChallanNo varchar(20) NULL,
    BSRCode varchar(20) NULL,
    SectionId int NULL,
    TaxFromCompanies bit NOT NULL DEFAULT 0,
    Quarter int NULL,
    Period int NULL,
    ServiceNo int NULL,
    OtherPayment varchar(100) NULL,
    Form7or9 smallint NULL,
    EPayBank varchar(100) NULL,
    dpBankName varchar(100) NULL, dpBankBranch varchar(100) NULL,
    cashbankname varchar(100) NULL,
    DebitBankName varchar(100) NULL,
    isDispatch bit NOT NULL DEFAULT 0,
    DispatchDate datetime NULL,
    isClear bit NOT NULL DEFAULT 0,
    ClearingDate datetime NULL,
    TransType varchar(20) NULL,
    -- Service tax (SBCess, KKCess) and GST (AmountOfTax IGST, EduCess CGST, HEduCess SGST, SBCess cess) heads.
    SBCess decimal(18,0) NOT NULL DEFAULT 0,
    SBCessInt decimal(18,0) NOT NULL DEFAULT 0,
    SBCessLateFess decimal(18,0) NOT NULL DEFAULT 0,
    SBCessPenalty decimal(18,0) NOT NULL DEFAULT 0,
    OtherSB decimal(18,0) NOT NULL DEFAULT 0,
    ExcessSB decimal(18,0) NOT NULL DEFAULT 0,
    KKCess decimal(18,0) NOT NULL DEFAULT 0,
    KKCessInt decimal(18,0) NOT NULL DEFAULT 0,
    KKCessLateFess decimal(18,0) NOT NULL DEFAULT 0,
    KKCessPenalty decimal(18,0) NOT NULL DEFAULT 0,
    OtherKK decimal(18,0) NOT NULL DEFAULT 0,
    ExcessKK decimal(18,0) NOT NULL DEFAULT 0,
    EduCessInt decimal(18,0) NOT NULL DEFAULT 0,
    EduCessLateFess decimal(18,0) NOT NULL DEFAULT 0,
    EduCessPenalty decimal(18,0) NOT NULL DEFAULT 0,
    EduCessOth decimal(18,0) NOT NULL DEFAULT 0,
    EduCessExcess decimal(18,0) NOT NULL DEFAULT 0,
    HEduCessInt decimal(18,0) NOT NULL DEFAULT 0,
    HEduLateFess decimal(18,0) NOT NULL DEFAULT 0,
    HEduCessPenalty decimal(18,0) NOT NULL DEFAULT 0,
    HEduCessOth decimal(18,0) NOT NULL DEFAULT 0,
    HEduCessExcess decimal(18,0) NOT NULL DEFAULT 0,
    LateFess decimal(18,0) NOT NULL DEFAULT 0,
    CPIN varchar(30) NULL,
    BRN varchar(30) NULL,
    BenfAcno varchar(30) NULL,
    BenfBankIFSC varchar(20) NULL,
    BenfBankName varchar(100) NULL,
    BenfBankValue varchar(30) NULL,
    BenfName varchar(100) NULL,
    RemtBankName varchar(100) NULL,
    RemtBankValue varchar(30) NULL,
    EpayBankVal varchar(30) NULL,
    GSTCashBankVal varchar(30) NULL,
    src varchar(20) NULL,
    ChallanExpireDate datetime NULL,
    PeriodType smallint NULL,
    isSaved bit NOT NULL DEFAULT 1,
    isDeleted bit NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE uspInsertChallanRegister @Chid int = 0, @SoftNo int, @FormNo varchar(20), @DeductorCode varchar(20),
    @AssessmentYear int = NULL, @PaymentMode int = NULL, @PayType int = NULL, @TaxApplicable int = NULL,
    @AmountOfTax decimal(18,0) = 0, @Surcharge decimal(18,0) = 0, @EduCess decimal(18,0) = 0, @HEduCess decimal(18,0) = 0,
    @Interest decimal(18,0) = 0, @Panelty decimal(18,0) = 0, @others decimal(18,0) = 0, @ExcessAmount decimal(18,0) = 0,
    @Total decimal(18,0) = 0, @ToWhomeTendered varchar(200) = NULL, @Col1 varchar(100) = NULL, @Col2 varchar(100) = NULL,
    @Col3 varchar(100) = NULL, @ChBankID int = NULL, @BankName varchar(100) = NULL, @BankBranch varchar(100) = NULL,
    @ChequeNo varchar(20) = NULL, @ChequeDate datetime = NULL, @ChallanDate datetime = NULL, @ChallanNo varchar(20) = NULL,
    @BSRCode varchar(20) = NULL, @SectionId int = NULL, @TaxFromCompanies bit = NULL, @Quarter int = NULL, @Period int = NULL,
    @ServiceNo int = NULL, @Form7or9 smallint = NULL, @EPayBank varchar(100) = NULL, @dpBankName varchar(100) = NULL,
    @dpBankBranch varchar(100) = NULL, @cashbankname varchar(100) = NULL, @DebitBankName varchar(100) = NULL,
    @isDispatch bit = 0, @DispatchDate datetime = NULL, @isClear bit = 0, @ClearingDate datetime = NULL,
    @SBCess decimal(18,0) = 0, @SBCessInt decimal(18,0) = 0, @SBCessLateFess decimal(18,0) = 0, @SBCessPenalty
    decimal(18,0) = 0, @OtherSB decimal(18,0) = 0, @ExcessSB decimal(18,0) = 0, @KKCess decimal(18,0) = 0, @KKCessInt
    decimal(18,0) = 0, @KKCessLateFess decimal(18,0) = 0, @KKCessPenalty decimal(18,0) = 0, @OtherKK decimal(18,0) =
    0, @ExcessKK decimal(18,0) = 0, @EduCessInt decimal(18,0) = 0, @EduCessLateFess decimal(18,0) = 0, @EduCessPenalty
    decimal(18,0) = 0, @EduCessOth decimal(18,0) = 0, @EduCessExcess decimal(18,0) = 0, @HEduCessInt decimal(18,0) =
    0, @HEduLateFess decimal(18,0) = 0, @HEduCessPenalty decimal(18,0) = 0, @HEduCessOth decimal(18,0) = 0,
    @HEduCessExcess decimal(18,0) = 0, @LateFess decimal(18,0) = 0, @CPIN varchar(30) = NULL, @BRN varchar(30) = NULL,
    @BenfAcno varchar(30) = NULL, @BenfBankIFSC varchar(20) = NULL, @BenfBankName varchar(100) = NULL, @BenfBankValue
    varchar(30) = NULL, @BenfName varchar(100) = NULL, @RemtBankName varchar(100) = NULL, @RemtBankValue varchar(30) =
    NULL, @EpayBankVal varchar(30) = NULL, @GSTCashBankVal varchar(30) = NULL, @src varchar(20) = NULL,
    @ChallanExpireDate datetime = NULL, @PeriodType smallint = NULL AS
IF @Chid > 0
BEGIN
    UPDATE tbl_cr_ChallanRegister SET SoftNo = @SoftNo, FormNo = @FormNo, DeductorCode = @DeductorCode,
        AssessmentYear = @AssessmentYear, PaymentMode = @PaymentMode, PayType = @PayType, TaxApplicable = @TaxApplicable,
        AmountOfTax = @AmountOfTax, Surcharge = @Surcharge, EduCess = @EduCess, HEduCess = @HEduCess, Interest = @Interest,
        Panelty = @Panelty, others = @others, ExcessAmount = @ExcessAmount, Total = @Total, ToWhomeTendered = @ToWhomeTendered,
        Col1 = @Col1, Col2 = @Col2, Col3 = @Col3, ChBankId = @ChBankID, BankName = @BankName, BankBranch = @BankBranch,
        ChequeNo = @ChequeNo, ChequeDate = @ChequeDate, ChallanDate = @ChallanDate, ChallanNo = ISNULL(@ChallanNo, ChallanNo),
        BSRCode = ISNULL(@BSRCode, BSRCode), SectionId = @SectionId, TaxFromCompanies = ISNULL(@TaxFromCompanies, 0), Quarter = @Quarter,
        Period = @Period, ServiceNo = @ServiceNo, Form7or9 = @Form7or9, EPayBank = @EPayBank, dpBankName = @dpBankName,
        dpBankBranch = @dpBankBranch, cashbankname = @cashbankname, DebitBankName = @DebitBankName,
        SBCess = @SBCess, SBCessInt = @SBCessInt, SBCessLateFess = @SBCessLateFess, SBCessPenalty = @SBCessPenalty,
        OtherSB = @OtherSB, ExcessSB = @ExcessSB, KKCess = @KKCess, KKCessInt = @KKCessInt, KKCessLateFess =
        @KKCessLateFess, KKCessPenalty = @KKCessPenalty, OtherKK = @OtherKK, ExcessKK = @ExcessKK, EduCessInt =
        @EduCessInt, EduCessLateFess = @EduCessLateFess, EduCessPenalty = @EduCessPenalty, EduCessOth = @EduCessOth,
        EduCessExcess = @EduCessExcess, HEduCessInt = @HEduCessInt, HEduLateFess = @HEduLateFess, HEduCessPenalty =
        @HEduCessPenalty, HEduCessOth = @HEduCessOth, HEduCessExcess = @HEduCessExcess, LateFess = @LateFess, CPIN =
        @CPIN, BRN = @BRN, BenfAcno = @BenfAcno, BenfBankIFSC = @BenfBankIFSC, BenfBankName = @BenfBankName,
        BenfBankValue = @BenfBankValue, BenfName = @BenfName, RemtBankName = @RemtBankName, RemtBankValue =
        @RemtBankValue, EpayBankVal = @EpayBankVal, GSTCashBankVal = @GSTCashBankVal, src = @src, ChallanExpireDate
        = @ChallanExpireDate, PeriodType = @PeriodType
    WHERE Chid = @Chid
    SELECT @Chid AS Chid
END
ELSE
BEGIN
    INSERT INTO tbl_cr_ChallanRegister (SoftNo, FormNo, DeductorCode, AssessmentYear, PaymentMode, PayType, TaxApplicable,
        AmountOfTax, Surcharge, EduCess, HEduCess, Interest, Panelty, others, ExcessAmount, Total, ToWhomeTendered, Col1, Col2,
        Col3, ChBankId, BankName, BankBranch, ChequeNo, ChequeDate, ChallanDate, ChallanNo, BSRCode, SectionId,
        TaxFromCompanies, Quarter, Period, ServiceNo, Form7or9, EPayBank, dpBankName, dpBankBranch, cashbankname,
        DebitBankName, isDispatch, DispatchDate, isClear, ClearingDate,
        SBCess, SBCessInt, SBCessLateFess, SBCessPenalty, OtherSB, ExcessSB, KKCess, KKCessInt, KKCessLateFess,
        KKCessPenalty, OtherKK, ExcessKK, EduCessInt, EduCessLateFess, EduCessPenalty, EduCessOth, EduCessExcess,
        HEduCessInt, HEduLateFess, HEduCessPenalty, HEduCessOth, HEduCessExcess, LateFess, CPIN, BRN, BenfAcno,
        BenfBankIFSC, BenfBankName, BenfBankValue, BenfName, RemtBankName, RemtBankValue, EpayBankVal,
        GSTCashBankVal, src, ChallanExpireDate, PeriodType)
    VALUES (@SoftNo, @FormNo, @DeductorCode, @AssessmentYear, @PaymentMode, @PayType, @TaxApplicable, @AmountOfTax,
        @Surcharge, @EduCess, @HEduCess, @Interest, @Panelty, @others, @ExcessAmount, @Total, @ToWhomeTendered, @Col1, @Col2,
        @Col3, @ChBankID, @BankName, @BankBranch, @ChequeNo, @ChequeDate, @ChallanDate, @ChallanNo, @BSRCode, @SectionId,
        ISNULL(@TaxFromCompanies, 0), @Quarter, @Period, @ServiceNo, @Form7or9, @EPayBank, @dpBankName, @dpBankBranch, @cashbankname,
        @DebitBankName, @isDispatch, @DispatchDate, @isClear, @ClearingDate,
        @SBCess, @SBCessInt, @SBCessLateFess, @SBCessPenalty, @OtherSB, @ExcessSB, @KKCess, @KKCessInt,
        @KKCessLateFess, @KKCessPenalty, @OtherKK, @ExcessKK, @EduCessInt, @EduCessLateFess, @EduCessPenalty,
        @EduCessOth, @EduCessExcess, @HEduCessInt, @HEduLateFess, @HEduCessPenalty, @HEduCessOth, @HEduCessExcess,
        @LateFess, @CPIN, @BRN, @BenfAcno, @BenfBankIFSC, @BenfBankName, @BenfBankValue, @BenfName, @RemtBankName,
        @RemtBankValue, @EpayBankVal, @GSTCashBankVal, @src, @ChallanExpireDate, @PeriodType)
    SELECT SCOPE_IDENTITY() AS Chid
END
GO
-- QryType 1: dispatch (isDispatch, DispatchDate); 2: clearing (ChallanNo, BSRCode, ClearingDate, isClear, TransType);
-- 4: delete (isDeleted); 5: the clearing date; 6: the dispatch date.
CREATE PROCEDURE uspUpdateChallanRegister @QryType int, @Chid int, @isDispatch bit = NULL, @DisPatchDate datetime = NULL,
    @DispatchDate datetime = NULL, @ChallanNo varchar(20) = NULL, @BSrCode varchar(20) = NULL, @isClear bit = NULL,
    @ClearingDate datetime = NULL, @TransType varchar(20) = NULL, @isDeleted bit = NULL AS
IF @QryType = 1
    UPDATE tbl_cr_ChallanRegister SET isDispatch = @isDispatch, DispatchDate = ISNULL(@DisPatchDate, @DispatchDate) WHERE Chid = @Chid
ELSE IF @QryType = 2
    UPDATE tbl_cr_ChallanRegister SET ChallanNo = ISNULL(@ChallanNo, ChallanNo), BSRCode = ISNULL(@BSrCode, BSRCode),
        ClearingDate = @ClearingDate, isClear = @isClear, TransType = @TransType WHERE Chid = @Chid
ELSE IF @QryType = 4
    UPDATE tbl_cr_ChallanRegister SET isDeleted = @isDeleted WHERE Chid = @Chid
ELSE IF @QryType = 5
    UPDATE tbl_cr_ChallanRegister SET ClearingDate = @ClearingDate WHERE Chid = @Chid
ELSE IF @QryType = 6
    UPDATE tbl_cr_ChallanRegister SET DispatchDate = @DispatchDate WHERE Chid = @Chid
GO
-- The register as the pages read it: SrNo first (the row's number in the register's order; the entry pages renumber it), the party's name, the bank and the type of
-- payment joined, and SwName ('Compu' and the software's name, as the register's software choice reads it). @userid -1
-- asks only for the columns; a user's register holds the challans of the parties the party picker lists for the user
-- (Uspselectparty: every party for an administrator or a user shown all parties, or @userid 0).
-- @QryType 5: the GST challans of a party paid between two dates, a head's amount with its interest, fee, penalty
-- and others (the challan report).
CREATE PROCEDURE uspGetChallanRegister @userid int, @IsOnline int = 0, @cmsassid int = 0, @SoftNo int = NULL,
    @FormNo varchar(20) = NULL, @DrCode varchar(20) = NULL, @Chid int = NULL, @QryType int = 0, @Period int = NULL,
    @AssYear int = NULL, @DtFrom datetime = NULL, @DtTo datetime = NULL AS
IF @QryType = 5
    SELECT ROW_NUMBER() OVER (ORDER BY c.ClearingDate, c.Chid) AS SrNo, c.CPIN, CONVERT(varchar(11), c.ClearingDate, 106) AS ClearingDate,
        CONVERT(varchar(4), c.AssessmentYear) + '-' + CONVERT(varchar(2), c.Period) AS ChallanPeriod,
        c.AmountOfTax AS IGSTTax, c.Interest AS IGSTInt, c.LateFess AS IGSTLateFess, c.Panelty AS IGSTPanelty, c.others AS IGSTothers,
        c.EduCess AS CGSTTax, c.EduCessInt AS CGSTInt, c.EduCessLateFess AS CGSTLateFess, c.EduCessPenalty AS CGSTPanelty, c.EduCessOth AS CGSTothers,
        c.HEduCess AS SGSTTax, c.HEduCessInt AS SGSTInt, c.HEduLateFess AS SGSTLateFess, c.HEduCessPenalty AS SGSTPanelty, c.HEduCessOth AS SGSTothers,
        c.SBCess AS CessTax, c.SBCessInt AS CessInt, c.SBCessLateFess AS CessLateFess, c.SBCessPenalty AS CessPanelty, c.OtherSB AS Cessothers,
        c.AmountOfTax + c.Interest + c.LateFess + c.Panelty + c.others AS IGST,
        c.EduCess + c.EduCessInt + c.EduCessLateFess + c.EduCessPenalty + c.EduCessOth AS CGST,
        c.HEduCess + c.HEduCessInt + c.HEduLateFess + c.HEduCessPenalty + c.HEduCessOth AS SGST,
        c.SBCess + c.SBCessInt + c.SBCessLateFess + c.SBCessPenalty + c.OtherSB AS Cess,
        CASE c.PaymentMode WHEN 3 THEN 'E-Payment' WHEN 4 THEN 'NEFT/RTGS' ELSE 'Over the counter' END AS PaymentMode,
        CASE WHEN c.isClear = 1 THEN 'Paid' ELSE 'Not paid' END AS ChallanStatus
    FROM tbl_cr_ChallanRegister c
    WHERE c.DeductorCode = @DrCode AND c.FormNo = @FormNo AND c.isDeleted = 0
        AND (@DtFrom IS NULL OR c.ClearingDate >= @DtFrom) AND (@DtTo IS NULL OR c.ClearingDate <= @DtTo)
    ORDER BY c.ClearingDate, c.Chid
ELSE
SELECT ROW_NUMBER() OVER (ORDER BY c.ChallanDate, c.Chid) AS SrNo, c.Chid, c.SoftNo, c.FormNo, c.DeductorCode, ISNULL(p.name, c.DeductorCode) AS DeductorName,
    c.AssessmentYear, c.PaymentMode, c.PayType, c.TaxApplicable, c.AmountOfTax, c.Surcharge, c.EduCess, c.HEduCess,
    c.Interest, c.Panelty, c.others, c.ExcessAmount, c.Total, c.ToWhomeTendered, c.Col1, c.Col2, c.Col3, c.ChBankId,
    c.ChequeNo, c.ChequeDate, c.ChallanDate, c.ChallanNo, c.BSRCode, c.SectionId, c.TaxFromCompanies, c.Quarter, c.Period,
    c.ServiceNo, c.OtherPayment, c.Form7or9, c.EPayBank, c.dpBankName, c.dpBankBranch, c.cashbankname, c.DebitBankName,
    c.isDispatch, c.DispatchDate, c.isClear, c.ClearingDate, c.isSaved, c.isDeleted, c.PeriodType, c.BankName AS crBankName,
    c.BankBranch AS crBankBranch, c.TransType AS TransforType,
    ISNULL(b.BankId, 0) AS bankid, ISNULL(b.BankName, c.BankName) AS bank, ISNULL(b.Branch, c.BankBranch) AS bankBranch,
    b.MICRCode AS bankmicr, b.BSRCode AS bsr_code, t.PayDisc, t.ShortName, t.FullPay, t.FullPay AS PrnDisc, a.TaxDesc AS ApplicableDesc,
    c.SBCess, c.SBCessInt, c.SBCessLateFess, c.SBCessPenalty, c.OtherSB, c.ExcessSB, c.KKCess, c.KKCessInt, c.KKCessLateFess,
    c.KKCessPenalty, c.OtherKK, c.ExcessKK, c.EduCessInt, c.EduCessLateFess, c.EduCessPenalty, c.EduCessOth, c.EduCessExcess,
    c.HEduCessInt, c.HEduLateFess, c.HEduCessPenalty, c.HEduCessOth, c.HEduCessExcess, c.LateFess, s.Code1, s.Code2, s.Code,
    c.CPIN, c.BRN, c.ChallanExpireDate, c.BenfName, c.BenfAcno, c.BenfBankIFSC, c.BenfBankValue, c.RemtBankValue, c.EpayBankVal, c.GSTCashBankVal,
    'Compu' + CASE c.SoftNo WHEN 1 THEN 'Tax' WHEN 2 THEN 'TDS' WHEN 4 THEN 'FBT' WHEN 5 THEN 'Serve' WHEN 6 THEN 'VAT' WHEN 16 THEN 'Gst' ELSE CAST(c.SoftNo AS varchar(10)) END AS SwName
FROM tbl_cr_ChallanRegister c
    LEFT JOIN pmnam p ON p.codeno = c.DeductorCode AND p.changedt IS NULL
    LEFT JOIN tbl_Mst_Bank b ON b.BankId = c.ChBankId
    LEFT JOIN tbl_cr_PayType t ON t.PayId = c.PayType
    LEFT JOIN tbl_cr_TaxApplicable a ON a.AppId = c.TaxApplicable
    LEFT JOIN tbl_cr_Services s ON s.ServiceNo = c.ServiceNo
WHERE @userid >= 0 AND (@SoftNo IS NULL OR c.SoftNo = @SoftNo) AND (@FormNo IS NULL OR c.FormNo = @FormNo)
    AND (@DrCode IS NULL OR c.DeductorCode = @DrCode) AND (@Chid IS NULL OR c.Chid = @Chid)
    AND (ISNULL(@userid, 0) = 0 OR EXISTS (SELECT * FROM tblUsers u WHERE u.userid = @userid AND (u.UserLevel <= 1 OR u.ShowAllParties = 1))
        OR EXISTS (SELECT * FROM tblUserPartyPermission pp WHERE ((pp.UserType = 0 AND pp.UserGroupId = @userid)
            OR (pp.UserType = 1 AND pp.UserGroupId IN (SELECT g.GroupId FROM tblUserInGroup g WHERE g.UserId = @userid)))
            AND ((pp.CodeType = 1 AND pp.CodeGroup = c.DeductorCode) OR (pp.CodeType = 2 AND pp.CodeGroup = p.GRPNO))))
ORDER BY c.ChallanDate, c.Chid
GO
-- The rates a gross amount is split by (Challan.getBifurcatedAmount): surcharge, education cess and higher education
-- cess in percent, one row a software. QType 0: the grid; 1: one rate changed (@ColName the column, 1-3 or its name);
-- 2: the rates of a software.
CREATE TABLE tbl_cr_RateSetup (
    SwId int NOT NULL PRIMARY KEY,
    Software varchar(50) NOT NULL,
    SRate decimal(9,2) NOT NULL DEFAULT 0,
    ECRate decimal(9,2) NOT NULL DEFAULT 0,
    HECRate decimal(9,2) NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE Usp_Cr_RateSetup @QType int = 0, @SwId int = 0, @ColName varchar(20) = NULL, @Value decimal(9,2) = 0 AS
IF @QType = 1
BEGIN
    IF @ColName IN ('1', 'SRate') UPDATE tbl_cr_RateSetup SET SRate = @Value WHERE SwId = @SwId
    ELSE IF @ColName IN ('2', 'ECRate') UPDATE tbl_cr_RateSetup SET ECRate = @Value WHERE SwId = @SwId
    ELSE IF @ColName IN ('3', 'HECRate') UPDATE tbl_cr_RateSetup SET HECRate = @Value WHERE SwId = @SwId
END
ELSE IF @QType = 2
    SELECT SwId, Software, SRate, ECRate, HECRate FROM tbl_cr_RateSetup WHERE SwId = @SwId
ELSE
    SELECT Software, SRate, ECRate, HECRate, SwId FROM tbl_cr_RateSetup ORDER BY SwId
GO
INSERT INTO tbl_cr_RateSetup (SwId, Software, SRate, ECRate, HECRate) VALUES (1, 'Income Tax', 10, 2, 1)
INSERT INTO tbl_cr_RateSetup (SwId, Software, SRate, ECRate, HECRate) VALUES (2, 'TDS', 10, 2, 1)
INSERT INTO tbl_cr_RateSetup (SwId, Software, SRate, ECRate, HECRate) VALUES (4, 'FBT', 10, 2, 1)
INSERT INTO tbl_cr_RateSetup (SwId, Software, SRate, ECRate, HECRate) VALUES (5, 'Service Tax', 0, 2, 1)
INSERT INTO tbl_cr_RateSetup (SwId, Software, SRate, ECRate, HECRate) VALUES (6, 'VAT', 0, 0, 0)
GO
-- A user's defaults for challans (QType 0 reads them, 7 saves them): pay mode and bank, whether amounts are split; with
-- the party list's and the AO code list's (City) of tblDefaultSetup.
CREATE TABLE tbl_Coo_DefaultSetup (
    UserId int NOT NULL PRIMARY KEY,
    vatId int NOT NULL DEFAULT 2,
    PayMode int NULL,
    PayBank varchar(100) NULL,
    BifurcateChallanAmount int NULL,
    BackupPath varchar(500) NULL
)
GO
-- QType 3 sets the VAT state the user works in (@VatId: 1 Rajasthan, 2 UP, 3 MP; FrmSwitchBoardVatSelect).
CREATE PROCEDURE usp_Coo_DefaultSetup @QType int = 0, @UserId int, @BifurcateChallanAmount int = NULL, @PayMode int = NULL,
    @PayBank varchar(100) = NULL, @VatId int = NULL AS
IF @QType = 3
BEGIN
    IF NOT EXISTS (SELECT UserId FROM tbl_Coo_DefaultSetup WHERE UserId = @UserId)
        INSERT INTO tbl_Coo_DefaultSetup (UserId) VALUES (@UserId)
    UPDATE tbl_Coo_DefaultSetup SET vatId = @VatId WHERE UserId = @UserId
END
ELSE IF @QType = 7
BEGIN
    IF NOT EXISTS (SELECT UserId FROM tbl_Coo_DefaultSetup WHERE UserId = @UserId)
        INSERT INTO tbl_Coo_DefaultSetup (UserId) VALUES (@UserId)
    UPDATE tbl_Coo_DefaultSetup SET BifurcateChallanAmount = @BifurcateChallanAmount, PayMode = @PayMode, PayBank = @PayBank
    WHERE UserId = @UserId
END
ELSE IF EXISTS (SELECT UserId FROM tbl_Coo_DefaultSetup WHERE UserId = @UserId)
    SELECT c.UserId, c.vatId, c.PayMode, c.PayBank, c.BifurcateChallanAmount, ISNULL(t.SortIdx, 0) AS SortIdx,
        ISNULL(t.hideRecordCount, 0) AS hideRecordCount, t.City, t.State, c.BackupPath, 0 AS WarnContact
    FROM tbl_Coo_DefaultSetup c LEFT JOIN tblDefaultSetup t ON t.UserId = c.UserId WHERE c.UserId = @UserId
ELSE
    SELECT @UserId AS UserId, ISNULL((SELECT VatId FROM tblDefaultSetup WHERE UserId = @UserId), 2) AS vatId, NULL AS PayMode,
        NULL AS PayBank, NULL AS BifurcateChallanAmount, ISNULL((SELECT SortIdx FROM tblDefaultSetup WHERE UserId = @UserId), 0) AS SortIdx,
        ISNULL((SELECT hideRecordCount FROM tblDefaultSetup WHERE UserId = @UserId), 0) AS hideRecordCount,
        (SELECT City FROM tblDefaultSetup WHERE UserId = @UserId) AS City,
        (SELECT State FROM tblDefaultSetup WHERE UserId = @UserId) AS State, NULL AS BackupPath, 0 AS WarnContact
GO
-- A party (deductor) as the challan pages and forms read it.
CREATE TABLE tbl_cr_Deductor (
    deductorcode varchar(20) NOT NULL PRIMARY KEY,
    panno varchar(10) NULL, tanno varchar(10) NULL, vrn varchar(20) NULL, cstno varchar(20) NULL, pstatus varchar(5) NULL,
    businessnm varchar(200) NULL, flatno varchar(50) NULL, buildingno varchar(100) NULL, houseno varchar(50) NULL,
    street varchar(100) NULL, area varchar(100) NULL, city varchar(100) NULL, state varchar(100) NULL, pincode varchar(10) NULL,
    phone varchar(30) NULL, mobile varchar(30) NULL, email varchar(100) NULL, gstin varchar(15) NULL
)
GO
-- QType 11 and 12 (by address type or id) and 13 (by code) give the same row here: a party has one address. The party's
-- assessing ward (034's Form 1 (Equalisation levy) prints it) residential status (Form 30) and nature of business (Form 29C) are held
-- nowhere here: empty.
CREATE PROCEDURE DeductorDetail @DeductorCode varchar(20), @QType int = 1, @AddType int = 0 AS
SELECT p.codeno AS DeductorCode, p.name AS Name, d.panno AS PanNo, ISNULL(d.tanno, p.Tan) AS TanNo, d.vrn, d.cstno, d.pstatus,
    d.businessnm, d.flatno, d.buildingno, d.houseno, d.street, d.area, d.city, d.state, d.pincode, d.phone, d.mobile, d.email,
    ISNULL(d.flatno + ' ', '') + ISNULL(d.buildingno + ' ', '') + ISNULL(d.street + ' ', '') + ISNULL(d.area + ' ', '')
        + ISNULL(d.city, '') AS DrAddress, d.pstatus AS statu,
    p.codeno, ISNULL(i.paccno, p.Paccno) AS paccno, i.AadharNo, p.FRNAME AS FirstName, p.MDNAME AS MidName, p.LTNAME AS LastName, p.ffrname, p.fmdname, p.fltname,
    ISNULL(p.ffrname + ' ', '') + ISNULL(p.fmdname + ' ', '') + ISNULL(p.fltname, '') AS fName,
    p.Birth AS dob, p.cin AS CIN, p.NameRt AS namert, p.Desig AS desig, NULL AS ward, NULL AS wdno, NULL AS [range], NULL AS rstatu, NULL AS nature, ISNULL(d.tanno, p.Tan) AS Tan, p.gstin AS GSTIN
FROM pmnam p LEFT JOIN tbl_cr_Deductor d ON d.deductorcode = p.codeno LEFT JOIN tbl_Mst_PartyInfo i ON i.codeno = p.codeno WHERE p.codeno = @DeductorCode AND p.changedt IS NULL
GO
-- The TDS sections a challan 281 is paid under (EPaySection: the code the e-payment site takes).
CREATE TABLE tbl_cr_TdsSection (
    Sectionid int NOT NULL PRIMARY KEY,
    SectionCode varchar(20) NOT NULL,
    SectionDesc varchar(200) NULL,
    EPaySection varchar(20) NULL
)
GO
CREATE PROCEDURE uspChallanTdsSectionList AS
SELECT Sectionid, SectionCode, SectionDesc, EPaySection FROM tbl_cr_TdsSection ORDER BY SectionCode
GO
INSERT INTO tbl_cr_TdsSection (Sectionid, SectionCode, SectionDesc, EPaySection) VALUES (1, '192', 'Salaries', '92B')
INSERT INTO tbl_cr_TdsSection (Sectionid, SectionCode, SectionDesc, EPaySection) VALUES (2, '194C', 'Payments to contractors', '94C')
INSERT INTO tbl_cr_TdsSection (Sectionid, SectionCode, SectionDesc, EPaySection) VALUES (3, '194J', 'Fees for professional or technical services', '94J')
GO
-- The TDS software's database (SoftId 2, CompuTds.sql), one for every year: the challan 281's sections come from it.
DECLARE @y int
SET @y = 2001
WHILE @y <= 2030
BEGIN
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (2, @y, 'CompuTds')
    SET @y = @y + 1
END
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
-- The DMS (SoftId 12) keeps one database for all years (appSetting DmsDB_12).
INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (12, 0, 'compudms')
GO
-- The balance-sheet (SoftId 3, QuareVex.sql) and GST (16, CompuGst.sql) softwares' databases, one for every year: the
-- DMS download pages read the client's particulars and registration there. The earlier Form 49A pages read
-- the party's ward, range and AO code from tblpm of sSoftwares.Accounting's (323, Form49A) and sSoftwares.ITDPro's (284,
-- Form49AModify) database of the year, where the later page (Form49ANew) reads the same row of the income-tax database of
-- the year (Tax.sql, whose tblpm the ITR import writes): they are registered as it.
DECLARE @y int
SET @y = 2001
WHILE @y <= 2030
BEGIN
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (3, @y, 'QuareVex')
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (16, @y, 'CompuGst')
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (323, @y, 'Tax')
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (284, @y, 'Tax')
    SET @y = @y + 1
END
GO
-- Auditors (the auditor pages, the forms' auditor lists) with their registration logins (015 Auditor, ActionType logindetail).
CREATE TABLE Tbl_Mst_AuditorInfo (
    AuditorID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RegUserId varchar(100) NULL,
    RegPassword varchar(100) NULL,
    Name varchar(200) NULL, SigningName varchar(100) NULL, SigningMiddleName varchar(100) NULL, SigningLastName varchar(100) NULL,
    MembershipNo varchar(50) NULL,
    Capacity varchar(100) NULL, COPNo varchar(50) NULL, Address varchar(500) NULL, Place varchar(100) NULL, Phone varchar(50) NULL,
    PAN varchar(10) NULL, Other1 varchar(100) NULL, Registration varchar(50) NULL, city varchar(100) NULL, state varchar(100) NULL,
    country varchar(100) NULL, pin varchar(10) NULL, mail varchar(200) NULL, Category varchar(5) NULL, FirmType varchar(100) NULL,
    AssId int NULL, AssStatus varchar(5) NULL, SigningDOB datetime NULL, MailAddress1 varchar(200) NULL, LandLineSTD varchar(10) NULL,
    LandLineNumber varchar(20) NULL, FaxSTD varchar(10) NULL, FaxNumber varchar(20) NULL, AlternateMobileNumber varchar(20) NULL,
    RoadStreet varchar(200) NULL, SignWith varchar(20) NULL, SignatureData varchar(8000) NULL, EnrollmentDate datetime NULL,
    AuditorPan varchar(10) NULL, COPEnrollDate datetime NULL, PrimMobBelong varchar(5) NULL, SecMobBelong varchar(5) NULL,
    PrimMailBelong varchar(5) NULL, SecMailBelong varchar(5) NULL, UDIN_Belvanex varchar(100) NULL, AadhaarNo varchar(20) NULL,
    postOffice varchar(100) NULL, PAN_belvanex varchar(100) NULL, PriQueVal int NULL, PriQueAns varchar(200) NULL, SecQueVal int NULL,
    SecQueAns varchar(200) NULL,
    -- the party code an auditor was made from (AuditorsDetail?CodeNo=), and an auditor deleted
    ImportCode varchar(20) NULL, is_deleted bit NULL
)
GO
-- Qtype 0 (or none) the auditors, 1 one auditor, 2 saves one (@AuditorId 0: a new one), 4 an auditor removed,
-- 55 the auditors of an office (@AssId, 0: all) for the list, 808 the auditor made from a party code (@ImportCode).
CREATE PROCEDURE usp_Mst_AuditorInfo @Qtype int = 0, @AuditorId int = NULL, @AssId int = 0, @ImportCode varchar(20) = NULL,
    @Name varchar(200) = NULL, @SigningName varchar(100) = NULL, @Capacity varchar(100) = NULL, @MembershipNo varchar(50) = NULL,
    @COPNo varchar(50) = NULL, @Address varchar(500) = NULL, @Place varchar(100) = NULL, @Phone varchar(50) = NULL, @PAN varchar(10) = NULL,
    @Other1 varchar(100) = NULL, @Registration varchar(50) = NULL, @city varchar(100) = NULL, @state varchar(100) = NULL,
    @country varchar(100) = NULL, @pin varchar(10) = NULL, @mail varchar(200) = NULL, @category varchar(5) = NULL,
    @FirmType varchar(100) = NULL, @AssStatus varchar(5) = NULL, @SigningMiddleName varchar(100) = NULL,
    @SigningLastName varchar(100) = NULL, @SigningDOB datetime = NULL, @MailAddress1 varchar(200) = NULL, @LandLineSTD varchar(10) = NULL,
    @LandLineNumber varchar(20) = NULL, @FaxSTD varchar(10) = NULL, @FaxNumber varchar(20) = NULL, @AlternateMobileNumber varchar(20) = NULL,
    @RoadStreet varchar(200) = NULL, @SignWith varchar(20) = NULL, @SignatureData varchar(8000) = NULL, @EnrollmentDate datetime = NULL,
    @RegUserId varchar(100) = NULL, @RegPassword varchar(100) = NULL, @AuditorPan varchar(10) = NULL, @COPEnrollDate datetime = NULL,
    @PrimMobBelong varchar(5) = NULL, @SecMobBelong varchar(5) = NULL, @PrimMailBelong varchar(5) = NULL, @SecMailBelong varchar(5) = NULL,
    @UDIN_Belvanex varchar(100) = NULL, @AadhaarNo varchar(20) = NULL, @postOffice varchar(100) = NULL, @PAN_belvanex varchar(100) = NULL AS
IF @Qtype = 1
    SELECT * FROM Tbl_Mst_AuditorInfo WHERE AuditorID = @AuditorId
ELSE IF @Qtype = 2 AND ISNULL(@AuditorId, 0) = 0
    INSERT INTO Tbl_Mst_AuditorInfo (Name, SigningName, Capacity, MembershipNo, COPNo, Address, Place, Phone, PAN, Other1, Registration,
        city, state, country, pin, mail, Category, FirmType, AssId, AssStatus, SigningMiddleName, SigningLastName, SigningDOB, MailAddress1,
        LandLineSTD, LandLineNumber, FaxSTD, FaxNumber, AlternateMobileNumber, RoadStreet, SignWith, SignatureData, EnrollmentDate,
        RegUserId, RegPassword, AuditorPan, COPEnrollDate, PrimMobBelong, SecMobBelong, PrimMailBelong, SecMailBelong, UDIN_Belvanex,
        AadhaarNo, postOffice, PAN_belvanex, is_deleted)
    VALUES (@Name, @SigningName, @Capacity, @MembershipNo, @COPNo, @Address, @Place, @Phone, @PAN, @Other1, @Registration,
        @city, @state, @country, @pin, @mail, @category, @FirmType, @AssId, @AssStatus, @SigningMiddleName, @SigningLastName, @SigningDOB,
        @MailAddress1, @LandLineSTD, @LandLineNumber, @FaxSTD, @FaxNumber, @AlternateMobileNumber, @RoadStreet, @SignWith, @SignatureData,
        @EnrollmentDate, @RegUserId, @RegPassword, @AuditorPan, @COPEnrollDate, @PrimMobBelong, @SecMobBelong, @PrimMailBelong,
        @SecMailBelong, @UDIN_Belvanex, @AadhaarNo, @postOffice, @PAN_belvanex, 0)
ELSE IF @Qtype = 2
    UPDATE Tbl_Mst_AuditorInfo SET Name = @Name, SigningName = @SigningName, Capacity = @Capacity, MembershipNo = @MembershipNo,
        COPNo = @COPNo, Address = @Address, Place = @Place, Phone = @Phone, PAN = @PAN, Other1 = @Other1, Registration = @Registration,
        city = @city, state = @state, country = @country, pin = @pin, mail = @mail, Category = @category, FirmType = @FirmType,
        AssId = @AssId, AssStatus = @AssStatus, SigningMiddleName = @SigningMiddleName, SigningLastName = @SigningLastName,
        SigningDOB = @SigningDOB, MailAddress1 = @MailAddress1, LandLineSTD = @LandLineSTD, LandLineNumber = @LandLineNumber,
        FaxSTD = @FaxSTD, FaxNumber = @FaxNumber, AlternateMobileNumber = @AlternateMobileNumber, RoadStreet = @RoadStreet,
        SignWith = @SignWith, SignatureData = @SignatureData, EnrollmentDate = @EnrollmentDate, RegUserId = @RegUserId,
        RegPassword = @RegPassword, AuditorPan = @AuditorPan, COPEnrollDate = @COPEnrollDate, PrimMobBelong = @PrimMobBelong,
        SecMobBelong = @SecMobBelong, PrimMailBelong = @PrimMailBelong, SecMailBelong = @SecMailBelong, UDIN_Belvanex = @UDIN_Belvanex,
        AadhaarNo = @AadhaarNo, postOffice = @postOffice, PAN_belvanex = @PAN_belvanex
    WHERE AuditorID = @AuditorId
ELSE IF @Qtype = 4
    DELETE FROM Tbl_Mst_AuditorInfo WHERE AuditorID = @AuditorId
ELSE IF @Qtype = 55
    SELECT AuditorID, Name, SigningName, MembershipNo, Place, Phone, AssId, is_deleted FROM Tbl_Mst_AuditorInfo
    WHERE @AssId = 0 OR AssId = @AssId ORDER BY Name
ELSE IF @Qtype = 808
    SELECT AuditorID FROM Tbl_Mst_AuditorInfo WHERE ImportCode = @ImportCode
ELSE
    SELECT * FROM Tbl_Mst_AuditorInfo ORDER BY Name
GO
-- The tax masters' partners (members, directors) of a party by assessment year, numbered PRid from 1, as the tax imports
-- write them (025 ImportPR, 031) and UP Form VII reads them (its proprietors, a person's address by PRid): PRState a state's
-- code, PRrt the share, PRrt1 1 where it is a profit share, prstatus the person's status.
CREATE TABLE TblPR (
    ClientId varchar(20) NOT NULL, PRid int NOT NULL, PRnm varchar(200) NULL, PRPAN varchar(10) NULL, PRrt decimal(18, 2) NULL,
    PRrt1 int NULL, PRco varchar(200) NULL, PRAdd varchar(200) NULL, PRcity varchar(100) NULL, PRState int NULL,
    PRpin varchar(10) NULL, PRdesign varchar(100) NULL, AssYear int NOT NULL, prstatus varchar(10) NULL, PRLlpId varchar(30) NULL,
    prAadhar varchar(20) NULL, CountryCode varchar(10) NULL
)
GO
-- The trustees (frmTrustee: @Status 8), partners and members (frmPartners: the party's status) and directors (12-14) of a
-- party, by assessment year (dates day first); PrShare: how the partners' shares are given (frmPartners' choice, from 1).
CREATE TABLE tbl_Mst_Partner (
    ClientId varchar(20) NOT NULL, Status int NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL,
    TName varchar(200) NULL, TPan varchar(10) NULL, TCode varchar(20) NULL, PRAdd varchar(500) NULL, PRcity varchar(100) NULL,
    PRState varchar(10) NULL, PRpin varchar(10) NULL, prAadhar varchar(20) NULL, Designation varchar(10) NULL,
    PRrt varchar(20) NULL, PRrt1 varchar(20) NULL, PRRTLS varchar(20) NULL, PRRT1LS varchar(20) NULL, prstatus varchar(2) NULL,
    PRLlpId varchar(30) NULL, JoinDate varchar(10) NULL, RetireDate varchar(10) NULL, Country varchar(50) NULL, CountryCode varchar(10) NULL,
    PrShare int NULL
)
GO
-- The value of attribute @name in @row (one element of DataSet XML written as attributes, entities decoded), NULL when absent.
CREATE PROCEDURE usp_Mst_XmlAttr @row varchar(max), @name varchar(100), @value varchar(max) OUTPUT AS
DECLARE @p int, @e int
SET @value = NULL
SET @p = CHARINDEX(' ' + @name + '="', @row)
IF @p > 0
BEGIN
    SET @p = @p + LEN(@name) + 3
    SET @e = CHARINDEX('"', @row, @p)
    SET @value = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(SUBSTRING(@row, @p, @e - @p), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&')
END
GO
-- @QryType Select: the rows kept (trustees; partners and members, then how their shares are given; directors, by the
-- columns frmPartners' grids read); InsertTrustee, InsertPartner, InsertDirector: the rows of @gridList (<TblTrustee
-- TName=".." .../>, <TblPartner Name=".." .../>, <TblDirector .../> elements; dates month first) replace them, answering
-- their count; DeleteAll deletes them.
CREATE PROCEDURE UspPartner @ClientId varchar(20), @Status int = 0, @QryType varchar(20), @gridList text = NULL, @AssYear int = 0,
    @PrShare int = 1 AS
SET NOCOUNT ON
DECLARE @rest varchar(max), @row varchar(max), @tag varchar(20), @p int, @e int, @n int
DECLARE @name varchar(200), @pan varchar(10), @code varchar(20), @add varchar(500), @city varchar(100), @state varchar(10), @pin varchar(10), @aadhar varchar(20)
DECLARE @desig varchar(10), @rt varchar(20), @rt1 varchar(20), @rtls varchar(20), @rt1ls varchar(20), @prstatus varchar(2), @llpid varchar(30),
    @join varchar(20), @retire varchar(20), @country varchar(50), @countrycode varchar(10)
IF @QryType = 'Select' AND @Status = 8
    SELECT TName, TPan, TCode, PRAdd, PRcity, PRState, PRpin, prAadhar FROM tbl_Mst_Partner
    WHERE ClientId = @ClientId AND Status = @Status AND AssYear = @AssYear ORDER BY SrNo
ELSE IF @QryType = 'Select' AND @Status IN (12, 13, 14)
    SELECT SrNo, Designation, TName AS Name, TCode AS Code, TPan AS Pan, PRAdd AS Address, PRcity AS City, PRState AS StateCode,
        PRpin AS PinCode, JoinDate, RetireDate, PRLlpId AS Prllpid, prAadhar, Country, CountryCode
    FROM tbl_Mst_Partner WHERE ClientId = @ClientId AND Status = @Status AND AssYear = @AssYear ORDER BY SrNo
ELSE IF @QryType = 'Select'
BEGIN
    SELECT SrNo, TName AS Name, TPan AS Pan, PRrt, PRrt1, TCode AS Code, PRAdd AS Address, PRcity AS City, PRState AS StateCode,
        PRpin AS PinCode, JoinDate, RetireDate, PRRTLS, PRRT1LS, prstatus, PRLlpId AS Prllpid, prAadhar, Country, CountryCode
    FROM tbl_Mst_Partner WHERE ClientId = @ClientId AND Status = @Status AND AssYear = @AssYear ORDER BY SrNo
    SELECT ISNULL(MAX(PrShare), 1) AS Share, 0 AS ChkVal FROM tbl_Mst_Partner WHERE ClientId = @ClientId AND Status = @Status AND AssYear = @AssYear
END
ELSE IF @QryType = 'DeleteAll'
    DELETE FROM tbl_Mst_Partner WHERE ClientId = @ClientId AND Status = @Status AND AssYear = @AssYear
ELSE IF @QryType IN ('InsertTrustee', 'InsertPartner', 'InsertDirector')
BEGIN
    DELETE FROM tbl_Mst_Partner WHERE ClientId = @ClientId AND Status = @Status AND AssYear = @AssYear
    SET @n = 0
    SET @tag = '<Tbl' + SUBSTRING(@QryType, 7, 20) + ' '
    SET @rest = ISNULL(@gridList, '')
    SET @p = CHARINDEX(@tag, @rest)
    WHILE @p > 0
    BEGIN
        SET @e = CHARINDEX('/>', @rest, @p)
        SET @row = SUBSTRING(@rest, @p + LEN(@QryType) - 2, @e - @p - LEN(@QryType) + 2)
        SET @rest = SUBSTRING(@rest, @e + 2, LEN(@rest))
        IF @QryType = 'InsertTrustee'
        BEGIN
            EXEC usp_Mst_XmlAttr @row, 'TName', @name OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'TPan', @pan OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'TCode', @code OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRAdd', @add OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRcity', @city OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRState', @state OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRpin', @pin OUTPUT
        END
        ELSE
        BEGIN
            EXEC usp_Mst_XmlAttr @row, 'Name', @name OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'Pan', @pan OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'Code', @code OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'Address', @add OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'City', @city OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'StateCode', @state OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PinCode', @pin OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'Designation', @desig OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRrt', @rt OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRrt1', @rt1 OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRRTLS', @rtls OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRRT1LS', @rt1ls OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'prstatus', @prstatus OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'PRLlpId', @llpid OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'JoinDate', @join OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'RetireDate', @retire OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'Country', @country OUTPUT
            EXEC usp_Mst_XmlAttr @row, 'CountryCode', @countrycode OUTPUT
        END
        EXEC usp_Mst_XmlAttr @row, 'prAadhar', @aadhar OUTPUT
        SET @join = CONVERT(varchar(10), CONVERT(datetime, @join, 101), 103)
        SET @retire = CONVERT(varchar(10), CONVERT(datetime, @retire, 101), 103)
        SET @n = @n + 1
        INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName, TPan, TCode, PRAdd, PRcity, PRState, PRpin, prAadhar,
            Designation, PRrt, PRrt1, PRRTLS, PRRT1LS, prstatus, PRLlpId, JoinDate, RetireDate, Country, CountryCode, PrShare)
        VALUES (@ClientId, @Status, @AssYear, @n, @name, @pan, @code, @add, @city, @state, @pin, @aadhar,
            @desig, @rt, @rt1, @rtls, @rt1ls, @prstatus, @llpid, @join, @retire,
            @country, @countrycode, @PrShare)
        SET @p = CHARINDEX(@tag, @rest)
    END
    SELECT @n
END
GO
-- The tax software's setup; UserId -1 the office's: the e-filing password a forgotten one is reset to (belvanex) or
-- how it is made (passwordType 'Formula'), the master's option and registered name (014 Automailgst).
CREATE TABLE Tbl_Co_Tax_SetUp (
    UserId int NOT NULL, belvanex varchar(200) NULL, passwordType varchar(20) NULL, opt_Mst_indi int NULL, RegisteredName varchar(200) NULL
)
GO
-- The parties of the tax software with their e-filing login (CompuData's tbl_tax_nt; belvanex1 the password, masked for
-- @QType 1: a user who may not set passwords by hand) for the forgotten-password page (Forgot_Belvanex); @Year: the
-- assessment year chosen (the login is the same in every year).
CREATE PROCEDURE usp_co_tax_GetClientDetail @QType int = 0, @Year int = 0 AS
SELECT p.codeno AS CodeNo, ISNULL(p.Paccno, '') AS PAN, p.name AS Name, ISNULL(n.userid, '') AS userid,
    CASE WHEN @QType = 1 THEN REPLICATE('*', LEN(ISNULL(n.belvanex, ''))) ELSE ISNULL(n.belvanex, '') END AS belvanex1
FROM pmnam p LEFT JOIN CompuData..tbl_tax_nt n ON n.codeno = p.codeno
WHERE p.tax = 1 AND p.codeno NOT LIKE 'ZZXX%' AND p.changedt IS NULL ORDER BY p.name
GO
-- Marks a party as a client of a module (009 NavigationBar); @FieldNm names the module's column of pmnam.
CREATE PROCEDURE usp_Mst_UpdatePartySoftware @CodeNo varchar(20), @FieldNm varchar(10) AS
IF @FieldNm = 'tax' UPDATE pmnam SET tax = 1 WHERE codeno = @CodeNo AND changedt IS NULL
ELSE IF @FieldNm = 'tds' UPDATE pmnam SET tds = 1 WHERE codeno = @CodeNo AND changedt IS NULL
ELSE IF @FieldNm = 'bal' UPDATE pmnam SET bal = 1 WHERE codeno = @CodeNo AND changedt IS NULL
ELSE IF @FieldNm = 'roc' UPDATE pmnam SET roc = 1 WHERE codeno = @CodeNo AND changedt IS NULL
ELSE IF @FieldNm = 'vat' UPDATE pmnam SET vat = 1 WHERE codeno = @CodeNo AND changedt IS NULL
ELSE IF @FieldNm = 'fbt' UPDATE pmnam SET fbt = 1 WHERE codeno = @CodeNo AND changedt IS NULL
ELSE IF @FieldNm = 'srv' UPDATE pmnam SET srv = 1 WHERE codeno = @CodeNo AND changedt IS NULL
ELSE IF @FieldNm = 'chk' UPDATE pmnam SET chk = 1 WHERE codeno = @CodeNo AND changedt IS NULL
GO
-- The party groups (UspGroupMaster FillDropDown: the group list of the party form; GetGroupIdOnCode: the id of the group
-- whose reference code the user gives, as the billing group reports look it up; UspGroupDetail: its code 1, reference code 2, name 3).
CREATE TABLE pmgroup (
    GroupId int IDENTITY(1,1) NOT NULL,
    grpno varchar(20) NOT NULL,
    groupnam varchar(100) NOT NULL,
    RefGrpNo varchar(20) NULL,
    PhoneNo varchar(50) NULL,
    Address varchar(500) NULL,
    Email varchar(100) NULL,
    ContactPerson varchar(100) NULL,
    ContactPhone varchar(50) NULL,
    AssId int NULL
)
GO
-- The party groups (035's FrmGroup makes and changes them, ManageGroup deletes them; FillGrid is their list and GroupCodeSelect's,
-- which reads its first four columns by position, and ManageGroup's, whose group list takes the id as [Group No]).
CREATE PROCEDURE UspGroupMaster @QryType varchar(20), @UserId int = 0, @istmplapp bit = 0, @isonline int = 0, @RefGRPNo varchar(20) = NULL,
    @Id varchar(20) = NULL, @GRPNO varchar(20) = NULL, @GROUPNAM varchar(100) = NULL, @PhoneNo varchar(50) = NULL,
    @Address varchar(500) = NULL, @Email varchar(100) = NULL, @cperson varchar(100) = NULL, @cphone varchar(50) = NULL,
    @Assid int = 0, @ClientIdentity int = 0, @ClientId int = 0, @GrpnoLst varchar(8000) = NULL AS
IF @QryType = 'FillDropDown'
    SELECT grpno, groupnam AS GroupNam, groupnam AS GroupNam1 FROM pmgroup
ELSE IF @QryType = 'GetGroupIdOnCode'
    SELECT GroupId FROM pmgroup WHERE RefGrpNo = @RefGRPNo
ELSE IF @QryType = 'GetGroupId'
    SELECT GroupId FROM pmgroup WHERE grpno = @GRPNO
-- the parties of a group, by its code or reference code (frmofsgroup's list)
ELSE IF @QryType = 'GetGroupClient'
    SELECT codeno, name FROM pmnam WHERE changedt IS NULL AND codeno NOT LIKE 'ZZXX%'
        AND (GRPNO = @GRPNO OR GRPNO IN (SELECT grpno FROM pmgroup WHERE RefGrpNo = @GRPNO)) ORDER BY codeno
-- the groups' own addresses as their labels print them (035 FrmLabelPrint, ClientLabelList): every group, or those of a
-- saved selection (@GrpnoLst: their ids quoted, 'G1','G2')
ELSE IF @QryType IN ('GetGroupAddressAll', 'GetGroupAddress')
    SELECT ISNULL(RefGrpNo, '') AS RefGrpNo, groupnam AS GroupNam, ISNULL(Address, '') AS Address, ISNULL(PhoneNo, '') AS PhoneNo,
        ISNULL(Email, '') AS Email FROM pmgroup
    WHERE @QryType = 'GetGroupAddressAll' OR CHARINDEX('''' + CAST(GroupId AS varchar(20)) + '''', @GrpnoLst) > 0
ELSE IF @QryType = 'FillGrid'
    SELECT GroupId AS Id, grpno AS [Group Code], groupnam AS [Group Name], ISNULL(RefGrpNo, '') AS [Ref Code], GroupId AS [Group No] FROM pmgroup
-- the group of a code typed (FrmBlank.aspx, Type=Group) and the group opened on FrmGroup
ELSE IF @QryType = 'Select'
    SELECT GroupId AS id, grpno AS GRPNO, RefGrpNo AS RefGRPNO, groupnam AS GROUPNAM, PhoneNo, Address, Email, ContactPerson, ContactPhone
    FROM pmgroup WHERE grpno = @GRPNO
ELSE IF @QryType = 'Insert'
    INSERT INTO pmgroup (grpno, RefGrpNo, groupnam, PhoneNo, Address, Email, ContactPerson, ContactPhone, AssId)
    VALUES (@GRPNO, @RefGRPNo, @GROUPNAM, @PhoneNo, @Address, @Email, @cperson, @cphone, @Assid)
ELSE IF @QryType = 'Update'
    UPDATE pmgroup SET groupnam = @GROUPNAM, PhoneNo = @PhoneNo, Address = @Address, Email = @Email, ContactPerson = @cperson,
        ContactPhone = @cphone WHERE GroupId = @Id
-- a group deleted on ManageGroup (its code, the grid's first cell): its parties are left in no group
ELSE IF @QryType = 'Delete'
BEGIN
    UPDATE pmnam SET GRPNO = NULL WHERE GRPNO = @GRPNO AND changedt IS NULL
    DELETE FROM pmgroup WHERE grpno = @GRPNO
END
GO
-- The name of the group @grpno, for the title of the group's client and PAN lists (clstaxprint, from frmGroupSelect).
CREATE PROCEDURE usp_Mst_GetGrouName @grpno varchar(20) AS
SELECT grpno AS GRPNO, groupnam AS GROUPNAM FROM pmgroup WHERE grpno = @grpno
GO
CREATE PROCEDURE UspGroupDetail @QryType int, @GrpId int AS
SELECT CASE @QryType WHEN 1 THEN grpno WHEN 2 THEN RefGrpNo ELSE groupnam END FROM pmgroup WHERE GroupId = @GrpId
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
    hideRecordCount int NULL,
    City varchar(100) NULL,
    State varchar(100) NULL
)
GO
-- The number of parties (the demo allows 10 without a licence).
CREATE PROCEDURE usp_mst_TotalCodes AS
SELECT COUNT(*) FROM pmnam
GO
-- The party list of the picker: code, name, father's name, PAN, status of the parties marked for the software
-- (all of them for the master database), of the chosen groups ("All" or codes separated by commas); then the count.
-- @Codes (quoted codes separated by commas, SetPartyPassword, 035's Master_BackupRestore_Default backup): those parties alone.
-- (@NameType, @forcolumns, @year, @remarkflag: SelectMultipleParty's, @Apk: AjaxV2's; the list is the same for them)
CREATE PROCEDURE Uspselectparty @SoftwareName varchar(50) = '', @GroupCode varchar(4000) = 'All', @UserId int = 0,
    @IsOnline bit = 0, @tmplapp bit = 0, @OutSide int = 0, @Codes varchar(8000) = NULL, @NameType int = -1,
    @forcolumns varchar(1000) = NULL, @year varchar(20) = NULL, @remarkflag varchar(5) = NULL, @Apk int = 0 AS
IF @Codes IS NOT NULL
    SELECT codeno AS CodeNo, name AS Name, Paccno AS PAN, fName AS [Father Name] FROM pmnam WHERE ',' + REPLACE(@Codes, '''', '') + ',' LIKE '%,' + codeno + ',%'
        AND ISNULL(changedt, '') = ''
ELSE
BEGIN
-- neither the deleted parties (DeleteParty's ZZXX codes) nor the rows a Change keeps
SELECT codeno AS CodeNo, name AS Name, fName AS [Father Name], Paccno AS PAN, statu AS Status FROM pmnam
WHERE codeno NOT LIKE 'ZZXX%' AND ISNULL(changedt, '') = '' AND (UPPER(@SoftwareName) IN ('', 'MASTERDATABASE')
    OR (UPPER(@SoftwareName) = 'COMPUTAX' AND tax = 1) OR (UPPER(@SoftwareName) = 'COMPUTDS' AND tds = 1)
    OR (UPPER(@SoftwareName) = 'COMPUSERVE' AND srv = 1) OR (UPPER(@SoftwareName) = 'COMPUFBT' AND fbt = 1)
    OR (UPPER(@SoftwareName) = 'CYLETEC' AND vat = 1) OR (UPPER(@SoftwareName) IN ('QUAREVEX', 'COMPUBAL') AND bal = 1)
    OR (UPPER(@SoftwareName) = 'COMPUROC' AND roc = 1) OR (UPPER(@SoftwareName) = 'COMPUCMA' AND cma = 1)
    OR (UPPER(@SoftwareName) = 'COMPUCHK' AND chk = 1) OR (UPPER(@SoftwareName) = 'COMPUGST' AND gst = 1))
    AND (ISNULL(@GroupCode, 'All') IN ('All', '') OR ',' + @GroupCode + ',' LIKE '%,' + GRPNO + ',%'
        -- ManageGroup's "Parties in no group"
        OR (@GroupCode = '[NO2211Group]' AND ISNULL(GRPNO, '') = ''))
    -- an administrator, or a user shown all parties, sees every party; another user those given to the user or to a
    -- group the user is in (tblUserPartyPermission: CodeType 1 a party's code, 2 a party group)
    AND (ISNULL(@UserId, 0) = 0 OR EXISTS (SELECT * FROM tblUsers u WHERE u.userid = @UserId AND (u.UserLevel <= 1 OR u.ShowAllParties = 1))
        OR EXISTS (SELECT * FROM tblUserPartyPermission p WHERE ((p.UserType = 0 AND p.UserGroupId = @UserId)
            OR (p.UserType = 1 AND p.UserGroupId IN (SELECT g.GroupId FROM tblUserInGroup g WHERE g.UserId = @UserId)))
            AND ((p.CodeType = 1 AND p.CodeGroup = pmnam.codeno) OR (p.CodeType = 2 AND p.CodeGroup = pmnam.GRPNO))))
ORDER BY codeno
SELECT COUNT(*) AS Total FROM pmnam WHERE codeno NOT LIKE 'ZZXX%' AND ISNULL(changedt, '') = ''
END
GO
-- The codes with the same PAN (T 1) or the same name (T 2) as a party being entered.
CREATE PROCEDURE usp_coo_checkPanName @PanNo varchar(10), @CodeNo varchar(20), @Name varchar(200) AS
SELECT codeno, 1 AS T FROM pmnam WHERE Paccno = @PanNo AND @PanNo <> '' AND codeno <> @CodeNo AND changedt IS NULL AND codeno NOT LIKE 'ZZXX%'
UNION ALL SELECT codeno, 2 AS T FROM pmnam WHERE name = @Name AND codeno <> @CodeNo AND changedt IS NULL AND codeno NOT LIKE 'ZZXX%'
GO
-- The party master: Insert makes a party (its code is the reference code given) and answers its code, Update
-- rewrites it, Select reads it, Status answers its status, saved in two digits as its readers compare it (01 individual,
-- 12/13 company, 05 firm, ... whether the page passes 1 or 01).
CREATE PROCEDURE UspIndividual @QryType varchar(20), @servicetaxregino varchar(30) = NULL, @ADDCO varchar(200) = NULL, @CodeNo varchar(20) = NULL, @RefCodeNo varchar(20) = NULL,
    @changedt varchar(20) = NULL, @Type varchar(20) = NULL, @nameid int = NULL, @SoftType smallint = NULL,
    @AssociationId smallint = NULL, @isTmpl bit = NULL, @userid int = NULL, @sex varchar(1) = NULL, @STATU varchar(5) = NULL,
    @RSTATU varchar(5) = NULL, @birthstr varchar(20) = NULL, @CommDate varchar(20) = NULL, @Birth datetime = NULL,
    @PassportNo varchar(20) = NULL, @FRNAME varchar(100) = NULL, @MDNAME varchar(100) = NULL, @LTNAME varchar(100) = NULL,
    @GRPNO varchar(20) = NULL, @FPrefix varchar(20) = NULL, @ffrname varchar(100) = NULL, @fmdname varchar(100) = NULL,
    @fltname varchar(100) = NULL, @HPrefix varchar(20) = NULL, @HFRNAME varchar(100) = NULL, @HMDNAME varchar(100) = NULL,
    @HLTNAME varchar(100) = NULL, @BPrefix varchar(20) = NULL, @photo varchar(100) = NULL, @BusinessNm varchar(200) = NULL,
    @NameCont varchar(100) = NULL, @Prefix varchar(20) = NULL, @Name varchar(200) = NULL, @fName varchar(200) = NULL,
    @HNAME varchar(200) = NULL, @digisign tinyint = NULL, @entrydate varchar(20) = NULL, @SignDob datetime = NULL,
    @Tax bit = NULL, @Tds bit = NULL, @Srv bit = NULL, @Bal bit = NULL, @ROC bit = NULL, @Fbt bit = NULL, @Scn bit = NULL,
    @frm bit = NULL, @pay bit = NULL, @gst bit = NULL, @sft bit = NULL, @CMA bit = NULL, @VAT bit = NULL, @ASO bit = NULL,
    @AllSoftware bit = NULL, @uregno varchar(30) = NULL,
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
    SELECT statu FROM pmnam WHERE codeno = @CodeNo AND changedt IS NULL
-- the party's code when there is such a party (014 Function.GetClientId, the bank and address pages)
ELSE IF @QryType = 'GetClientId'
    SELECT codeno AS CodeNo FROM pmnam WHERE codeno = @CodeNo AND changedt IS NULL
-- the party of a code typed in the ribbon's code box (~/Master/Forms/FrmBlank.aspx answers True when there is one); its status
-- for the new switchboard's party opening (AjaxV2 Action=4)
ELSE IF @QryType = 'CheckCode'
    SELECT codeno, statu FROM pmnam WHERE codeno = @CodeNo AND ISNULL(changedt, '') = ''
ELSE IF @QryType = 'Select'
    SELECT * FROM pmnam WHERE codeno = @CodeNo AND changedt IS NULL
-- one party a code (pmnam's key): a plain Insert under an empty or used code is refused (no code, and why, as the page
-- reads it); a Change keeps a copy of the party's row as it was, stamped with the change date; the party's row keeps
-- what a save does not send (its softwares, its first entry date)
ELSE IF @QryType = 'Insert' AND (ISNULL(@CodeNo, '') = '' OR (ISNULL(@Type, '') <> 'Change' AND EXISTS (SELECT * FROM pmnam WHERE codeno = @CodeNo)))
    SELECT '' AS CodeNo, 'Party code ' + ISNULL(@CodeNo, '') + ' is empty or already used.' AS Refusal
ELSE IF @QryType = 'Insert' OR @QryType = 'Update'
BEGIN
    IF @Type = 'Change'
    BEGIN
        SELECT * INTO #kept FROM pmnam WHERE codeno = @CodeNo AND changedt IS NULL
        UPDATE #kept SET changedt = @changedt
        INSERT INTO pmnam SELECT * FROM #kept
    END
    IF @QryType = 'Insert' AND NOT EXISTS (SELECT * FROM pmnam WHERE codeno = @CodeNo AND changedt IS NULL)
        INSERT INTO pmnam (codeno, associationid) VALUES (@CodeNo, @AssociationId)
    UPDATE pmnam SET RefCodeNo = ISNULL(@RefCodeNo, RefCodeNo), userid = ISNULL(@userid, userid), sex = ISNULL(@sex, sex),
        statu = ISNULL(RIGHT('0' + @STATU, 2), statu), rstatu = ISNULL(@RSTATU, rstatu),
        birthstr = ISNULL(@birthstr, birthstr), CommDate = ISNULL(@CommDate, CommDate), Birth = ISNULL(@Birth, Birth),
        PassportNo = ISNULL(@PassportNo, PassportNo), FRNAME = ISNULL(@FRNAME, FRNAME), MDNAME = ISNULL(@MDNAME, MDNAME),
        LTNAME = ISNULL(@LTNAME, LTNAME), GRPNO = ISNULL(@GRPNO, GRPNO), FPrefix = ISNULL(@FPrefix, FPrefix),
        ffrname = ISNULL(@ffrname, ffrname), fmdname = ISNULL(@fmdname, fmdname), fltname = ISNULL(@fltname, fltname),
        HPrefix = ISNULL(@HPrefix, HPrefix), HFRNAME = ISNULL(@HFRNAME, HFRNAME), HMDNAME = ISNULL(@HMDNAME, HMDNAME),
        HLTNAME = ISNULL(@HLTNAME, HLTNAME), BPrefix = ISNULL(@BPrefix, BPrefix), photo = ISNULL(@photo, photo),
        BusinessNm = ISNULL(@BusinessNm, BusinessNm), NameCont = ISNULL(@NameCont, NameCont),
        Prefix = ISNULL(@Prefix, Prefix), name = ISNULL(@Name, name), fName = ISNULL(@fName, fName),
        HNAME = ISNULL(@HNAME, HNAME), digisign = ISNULL(@digisign, digisign), entrydate = ISNULL(entrydate, @entrydate),
        SignDob = ISNULL(@SignDob, SignDob), tax = ISNULL(@Tax, ISNULL(tax, 0)), tds = ISNULL(@Tds, ISNULL(tds, 0)),
        srv = ISNULL(@Srv, ISNULL(srv, 0)), bal = ISNULL(@Bal, ISNULL(bal, 0)), roc = ISNULL(@ROC, ISNULL(roc, 0)),
        fbt = ISNULL(@Fbt, ISNULL(fbt, 0)), scn = ISNULL(@Scn, ISNULL(scn, 0)), frm = ISNULL(@frm, ISNULL(frm, 0)),
        pay = ISNULL(@pay, ISNULL(pay, 0)), gst = ISNULL(@gst, ISNULL(gst, 0)), sft = ISNULL(@sft, ISNULL(sft, 0)),
        cma = ISNULL(@CMA, ISNULL(cma, 0)), vat = ISNULL(@VAT, ISNULL(vat, 0)), aso = ISNULL(@ASO, ISNULL(aso, 0)),
        AllSoftware = ISNULL(@AllSoftware, ISNULL(AllSoftware, 0)), uregno = ISNULL(@uregno, uregno),
        uregdt = ISNULL(@uregdt, uregdt), utype = ISNULL(@utype, utype), uactivity = ISNULL(@uactivity, uactivity),
        Paccno = ISNULL(@Paccno, Paccno), Tan = ISNULL(@Tan, Tan), VRN = ISNULL(@VRN, VRN), GSTIN = ISNULL(@GSTIN, GSTIN),
        CSTNO = ISNULL(@CSTNO, CSTNO), srvSTCNo = ISNULL(@SRVSTCNO, srvSTCNo), Nature = ISNULL(@Nature, Nature),
        Stvalu = ISNULL(@Stvalu, Stvalu), NameRt = ISNULL(@NameRt, NameRt), FNameRt = ISNULL(@FNameRt, FNameRt),
        signPanNo = ISNULL(@signPanNo, signPanNo), Desig = ISNULL(@Desig, Desig), DIN = ISNULL(@DIN, DIN),
        Voter_id = ISNULL(@Voter_id, Voter_id), AadharNo = ISNULL(@AadharNo, AadharNo),
        AadharName = ISNULL(@AadharName, AadharName), AadhaarMobileNO = ISNULL(@AadhaarMobileNO, AadhaarMobileNO),
        AadharAvailable = ISNULL(@AadharAvailable, AadharAvailable),
        PassportAvailable = ISNULL(@PassportAvailable, PassportAvailable), FppData = ISNULL(@FppData, FppData),
        FppApplicable = ISNULL(@FppApplicable, FppApplicable), Nationality = ISNULL(@Nationality, Nationality),
        Occupation = ISNULL(@Occupation, Occupation), Qualification = ISNULL(@Qualification, Qualification),
        OtherInfo = ISNULL(@OtherInfo, OtherInfo), cin = ISNULL(@CIN, cin), gln = ISNULL(@gln, gln),
        Other_Cat = ISNULL(@Other_Cat, Other_Cat), Sections_25_licno = ISNULL(@Sections_25_licno, Sections_25_licno),
        Is_HavingShareCap = CASE WHEN @Is_HavingShareCap IS NULL THEN Is_HavingShareCap WHEN @Is_HavingShareCap = 'True' THEN 1 ELSE 0 END,
        Is_NotHavingShareCap = CASE WHEN @Is_NotHavingShareCap IS NULL THEN Is_NotHavingShareCap WHEN @Is_NotHavingShareCap = 'True' THEN 1 ELSE 0 END,
        PrevName = ISNULL(@PrevName, PrevName), IsLLP = ISNULL(@IsLLP, IsLLP), LLPId = ISNULL(@LLPID, LLPId),
        OnePersonCompany = ISNULL(@OnePersonCompany, OnePersonCompany), Company_Type = ISNULL(@Company_Type, Company_Type),
        reg_of_co = ISNULL(@reg_of_co, reg_of_co), Category = ISNULL(@Category, Category),
        sub_cat = ISNULL(@sub_Cat, sub_cat), mrt = ISNULL(@mrt, mrt)
    WHERE codeno = @CodeNo AND changedt IS NULL
    SELECT @CodeNo
END
GO
-- Whether a login name is taken (1/0), then the users that have it.
-- @Qtype 1 (035's CreateNewGroup): whether a user group has the name.
CREATE PROCEDURE uspIsUserExists @UserName varchar(100), @Qtype int = 0 AS
IF @Qtype = 1
    SELECT CASE WHEN EXISTS (SELECT * FROM tblUserGroup WHERE GroupName = @UserName) THEN 1 ELSE 0 END
ELSE
BEGIN
    SELECT CASE WHEN EXISTS (SELECT * FROM tblUsers WHERE username = @UserName) THEN 1 ELSE 0 END
    SELECT userid, userlevel, sysdefined, assid, subassid FROM tblUsers WHERE username = @UserName
END
GO
-- A user's groups: QType 3 puts the user in a group, 4 takes it out, 6 lists the groups with the user's membership
-- (isChecked, as 035's UserGroupManagement names it, greys the user's own groups).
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
        CASE WHEN EXISTS (SELECT * FROM tblUserInGroup i WHERE i.UserId = @userid AND i.GroupId = g.GroupId) THEN 1 ELSE 0 END AS Allowed,
        CASE WHEN EXISTS (SELECT * FROM tblUserInGroup i WHERE i.UserId = @userid AND i.GroupId = g.GroupId) THEN 1 ELSE 0 END AS isChecked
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
    FeatureType varchar(20) NOT NULL,
    SoftwareId int NOT NULL DEFAULT 0
)
GO
-- Mail (037 engine, 020 MailManager pages, 016 service). Folders of a message (FolderId): 1 inbox, 2 sent,
-- 4 outbox, 6 drafts; mailType 1 received, 2 written here.
-- The mail pages open the mail database (SoftId 15, MM.getDcn): the common database, where 037 and 016 read the
-- same tables.
INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (15, 0, 'CalriMex')
GO
-- The VAT forms' databases (034): Rajasthan (SoftId 61), UP (62) and MP (63), one database each for every year.
DECLARE @y int
SET @y = 2001
WHILE @y <= 2025
BEGIN
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (61, @y, 'CyleTec_RVAT')
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (62, @y, 'CyleTec_UPVAT')
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (63, @y, 'CyleTec_MPVAT')
    SET @y = @y + 1
END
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
    LastSyncTime datetime NULL,
    -- a virtual account: another address of this account (its mail comes in and goes out through it)
    VirtualOf int NULL
)
GO
-- Users allowed to use an account (the setup's user list).
CREATE TABLE tbl_mail_AccountUsers (
    emailAutoId int NOT NULL,
    UserId int NOT NULL
)
GO
-- The users who use the mail (Mail Setup's ticks, usp_mail_SetupAccounts 21), and the users a user is given (a user's
-- setup, 32).
CREATE TABLE tbl_mail_MailUsers (
    UserId int NOT NULL
)
GO
CREATE TABLE tbl_mail_UserUsers (
    UserId int NOT NULL,
    PermittedUserId int NOT NULL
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
    @outEmailApp bit = 0, @UserId int = 0, @paraValues1 varchar(max) = NULL AS
SET NOCOUNT ON
IF @QType = 2
    -- the users an account can be given to
    SELECT userid AS UserId, username AS UserName, FirstName, 0 AS isSelected FROM tblUsers WHERE IsActive = 1
ELSE IF @QType = 3
BEGIN
    -- the accounts, for the setup lists, and the users (isMailUser: ticked as using the mail, 21)
    SELECT emailAutoId, EmailID, EmailUserId, DisplayName, IncomingUse, OutgoingUse, isVirtual FROM tbl_mail_EmailAccounts
    SELECT userid AS UserId, ISNULL(FirstName, username) AS Name, username AS UserName,
        CASE WHEN EXISTS (SELECT 1 FROM tbl_mail_MailUsers m WHERE m.UserId = u.userid) THEN 1 ELSE 0 END AS isMailUser
    FROM tblUsers u WHERE IsActive = 1 ORDER BY Name
END
ELSE IF @QType = 21
BEGIN
    -- @paraValues: the users who use the mail, comma separated
    DELETE FROM tbl_mail_MailUsers
    INSERT INTO tbl_mail_MailUsers (UserId)
    SELECT userid FROM tblUsers WHERE CHARINDEX(',' + CAST(userid AS varchar(10)) + ',', ',' + REPLACE(ISNULL(@paraValues, ''), ' ', '') + ',') > 0
END
ELSE IF @QType = 32
BEGIN
    -- user @UserId's accounts (@paraValues) and users (@paraValues1), comma separated
    DELETE FROM tbl_mail_AccountUsers WHERE UserId = @UserId
    INSERT INTO tbl_mail_AccountUsers (emailAutoId, UserId)
    SELECT emailAutoId, @UserId FROM tbl_mail_EmailAccounts
    WHERE CHARINDEX(',' + CAST(emailAutoId AS varchar(10)) + ',', ',' + REPLACE(ISNULL(@paraValues, ''), ' ', '') + ',') > 0
    DELETE FROM tbl_mail_UserUsers WHERE UserId = @UserId
    INSERT INTO tbl_mail_UserUsers (UserId, PermittedUserId)
    SELECT @UserId, userid FROM tblUsers WHERE CHARINDEX(',' + CAST(userid AS varchar(10)) + ',', ',' + REPLACE(ISNULL(@paraValues1, ''), ' ', '') + ',') > 0
END
ELSE IF @QType = 4
    -- the users, for the user setup list
    SELECT userid AS UserId, ISNULL(FirstName, username) AS Name, username AS UserName, UserLevel FROM tblUsers WHERE IsActive = 1
ELSE IF @QType = 31
BEGIN
    -- a user's setup: the accounts (isSelected: given to the user), the other users, and the user
    SELECT a.emailAutoId, a.EmailID, a.DisplayName,
        CASE WHEN EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = a.emailAutoId AND u.UserId = @UserId) THEN 1 ELSE 0 END AS isSelected
    FROM tbl_mail_EmailAccounts a ORDER BY a.EmailID
    SELECT userid AS UserId, ISNULL(FirstName, username) AS Name, UserLevel,
        CASE WHEN EXISTS (SELECT 1 FROM tbl_mail_UserUsers p WHERE p.UserId = @UserId AND p.PermittedUserId = u.userid) THEN 1 ELSE 0 END AS isSelected
    FROM tblUsers u WHERE IsActive = 1 AND userid <> @UserId
    SELECT ISNULL(FirstName, username) AS Name, username AS UserName, email AS Email, UserLevel FROM tblUsers WHERE userid = @UserId
END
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
    -- the users, isSelected: those allowed to use the account
    SELECT userid AS UserId, username AS UserName, FirstName,
        CASE WHEN EXISTS (SELECT 1 FROM tbl_mail_AccountUsers a WHERE a.emailAutoId = @emailAutoId AND a.UserId = u.userid) THEN 1 ELSE 0 END AS isSelected
    FROM tblUsers u WHERE IsActive = 1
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
ELSE IF @QType = 1201
BEGIN
    -- a virtual account of account @emailAutoId (the same address again: its display name changed), with the account's servers
    IF EXISTS (SELECT 1 FROM tbl_mail_EmailAccounts WHERE VirtualOf = @emailAutoId AND EmailID = @EmailID)
        UPDATE tbl_mail_EmailAccounts SET DisplayName = @DisplayName WHERE VirtualOf = @emailAutoId AND EmailID = @EmailID
    ELSE
        INSERT INTO tbl_mail_EmailAccounts (EmailID, EmailUserId, DisplayName, emailBelvanex, emailProvider, inMailServer, inPort,
            inSslSupport, outMailServer, outPort, outSslSupport, IncomingUse, OutgoingUse, outEmailUserId, outEmailBelvanex,
            outEmailProvider, outEmailApp, isVirtual, VirtualOf)
        SELECT @EmailID, EmailUserId, @DisplayName, emailBelvanex, emailProvider, inMailServer, inPort, inSslSupport, outMailServer,
            outPort, outSslSupport, 0, OutgoingUse, outEmailUserId, outEmailBelvanex, outEmailProvider, outEmailApp, 1, emailAutoId
        FROM tbl_mail_EmailAccounts WHERE emailAutoId = @emailAutoId
END
ELSE IF @QType = 3001
BEGIN
    -- the virtual accounts of account @emailAutoId, and the account
    SELECT emailAutoId, EmailID AS EmailId, DisplayName FROM tbl_mail_EmailAccounts WHERE VirtualOf = @emailAutoId ORDER BY EmailID
    SELECT EmailID AS EmailId, DisplayName FROM tbl_mail_EmailAccounts WHERE emailAutoId = @emailAutoId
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
    -- a new message: received (engine: inbox, unread) or written here (outbox or drafts, read)
    INSERT INTO tbl_mail_EmailList (emailAutoId, emailid, emailFrom, emailFromName, emailTo, emailText, emailHtmlFile, emailDate,
        emailSubject, emailStatus, emailStarFlag, ReplyTo, MessageId, CC, BCC, emlFilePath, CodeNo, SwId, mailType, isInstant, FolderId, UserId, isRead)
    VALUES ((SELECT TOP 1 emailAutoId FROM tbl_mail_EmailAccounts WHERE EmailID = @emailid), @emailid, @emailFrom, @emailFromName,
        @emailTo, @emailText, @emailHtmlFile, ISNULL(@emailDate, GETDATE()), @emailSubject, @emailStatus, @emailStarFlag, @ReplyTo,
        @MessageId, @CC, @BCC, @emlFilePath, @codeNo, @swId, @mailType, @isInstant, @FolderId, @UserId, CASE WHEN @FolderId = 1 THEN 0 ELSE 1 END)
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
CREATE PROCEDURE usp_mail_GetEmail @QType int, @emailUniqueId int, @markFlag int = 1, @objId varchar(50) = NULL, @objType varchar(50) = NULL,
    @UserId int = NULL AS
SET NOCOUNT ON
-- 2: the message to read (marked read), its remarks, attachments and labels; with @UserId only a message of a mailbox the
-- user may open (usp_mail_ViewAccounts: an account given to the user or to no one, the user's own mails and those shared
-- with the user), else none
IF @UserId IS NOT NULL AND NOT EXISTS (SELECT * FROM tbl_mail_EmailList e WHERE e.emailuniqueid = @emailUniqueId
    AND (e.UserId = @UserId OR e.emailuniqueid IN (SELECT s.emailuniqueid FROM tbl_mail_EmailShare s WHERE s.UserId = @UserId)
        OR EXISTS (SELECT 1 FROM tbl_mail_EmailAccounts a WHERE a.emailAutoId = e.emailAutoId
            AND (NOT EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = ISNULL(a.VirtualOf, a.emailAutoId))
                OR EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = ISNULL(a.VirtualOf, a.emailAutoId) AND u.UserId = @UserId)))))
    SET @emailUniqueId = 0
UPDATE tbl_mail_EmailList SET isRead = 1 WHERE emailuniqueid = @emailUniqueId
SELECT emailuniqueid, emailAutoId, emailid, emailFrom, emailFromName, emailTo, CC, BCC, ReplyTo, emailSubject, emailDate,
    emailHtmlFile, emailText, mailType AS MailType, FolderId, emailStarFlag, isRead, ProcessError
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
    -- a page of the mailbox: an account's (@ObjType 1) or a user's (3: the mails given or shared to the user) folder,
    -- newest first; with @markStatus 99 the search text is looked for in the sender, subject and text, with 98 the mails
    -- are filtered; then the count of mails and pages
    CREATE TABLE #c (emailuniqueid int, part int)
    INSERT INTO #c (emailuniqueid, part) SELECT emailuniqueid, 1 FROM tbl_mail_EmailList
    WHERE (@ObjType <> 1 OR emailAutoId = @ObjId) AND (@FolderId = 0 OR FolderId = @FolderId)
        AND (@ObjType <> 3 OR UserId = @ObjId OR emailuniqueid IN (SELECT emailuniqueid FROM tbl_mail_EmailShare WHERE UserId = @ObjId))
        AND (@markStatus <> 99 OR ISNULL(@searchText, '') = '' OR emailFrom LIKE '%' + @searchText + '%'
            OR emailFromName LIKE '%' + @searchText + '%' OR emailSubject LIKE '%' + @searchText + '%' OR emailText LIKE '%' + @searchText + '%')
    IF @markStatus = 98
    BEGIN
        -- the filter's conditions (of the saved filter @FilterId, or the rows posted in @xmlStr): each takes away the mails
        -- that fail it. A joined filter (FType 2) tests its two filters apart (parts 1 and 2) and keeps the mails that
        -- pass both, or either when its JoinCritaria is OR.
        DECLARE @ftype int, @f1 int, @f2 int, @join varchar(10), @n int, @max int, @part int, @item int, @sub int, @val varchar(500)
        DECLARE @rest varchar(max), @row varchar(max), @p int, @e int, @v1 varchar(max), @v2 varchar(max), @v3 varchar(max)
        CREATE TABLE #f (n int IDENTITY(1,1), part int, ItemId int, SubItemId int, FilterValue varchar(500))
        SELECT @ftype = FType, @f1 = FilterOneId, @f2 = FilterTwoId, @join = JoinCritaria FROM tbl_mail_fr_FilterMaster WHERE FilterId = @FilterId
        IF @ftype = 2
        BEGIN
            INSERT INTO #c (emailuniqueid, part) SELECT emailuniqueid, 2 FROM #c
            INSERT INTO #f (part, ItemId, SubItemId, FilterValue) SELECT 1, ItemId, SubItemId, FilterValue FROM tbl_mail_fr_FilterRows WHERE FilterId = @f1
            INSERT INTO #f (part, ItemId, SubItemId, FilterValue) SELECT 2, ItemId, SubItemId, FilterValue FROM tbl_mail_fr_FilterRows WHERE FilterId = @f2
        END
        ELSE IF @FilterId > 0
            INSERT INTO #f (part, ItemId, SubItemId, FilterValue) SELECT 1, ItemId, SubItemId, FilterValue FROM tbl_mail_fr_FilterRows WHERE FilterId = @FilterId
        ELSE
        BEGIN
            SET @rest = ISNULL(@xmlStr, '')
            SET @p = CHARINDEX('<r>', @rest)
            WHILE @p > 0
            BEGIN
                SET @e = CHARINDEX('</r>', @rest, @p)
                SET @row = SUBSTRING(@rest, @p + 3, @e - @p - 3)
                SET @rest = SUBSTRING(@rest, @e + 4, LEN(@rest))
                EXEC usp_mail_XmlValue @row, 'ItemId', @v1 OUTPUT
                EXEC usp_mail_XmlValue @row, 'SubItemId', @v2 OUTPUT
                EXEC usp_mail_XmlValue @row, 'FilterValue', @v3 OUTPUT
                INSERT INTO #f (part, ItemId, SubItemId, FilterValue) VALUES (1, CAST(@v1 AS int), CAST(@v2 AS int), ISNULL(@v3, ''))
                SET @p = CHARINDEX('<r>', @rest)
            END
        END
        SELECT @max = COUNT(*) FROM #f
        SET @n = 1
        WHILE @n <= @max
        BEGIN
            SELECT @part = part, @item = ItemId, @sub = SubItemId, @val = FilterValue FROM #f WHERE n = @n
            -- items: 1 sender, 2 receivers, 3 subject, 4 text; conditions: 1 contains, 2 does not contain, 3 is, 4 begins with
            DELETE FROM #c WHERE part = @part AND emailuniqueid IN (SELECT x.emailuniqueid FROM (SELECT emailuniqueid,
                ISNULL(CASE @item WHEN 1 THEN ISNULL(emailFrom, '') + ' ' + ISNULL(emailFromName, '') WHEN 2 THEN CAST(emailTo AS varchar(max))
                    WHEN 3 THEN emailSubject ELSE CAST(emailText AS varchar(max)) END, '') AS v FROM tbl_mail_EmailList) x
                WHERE NOT ((@sub = 1 AND x.v LIKE '%' + @val + '%') OR (@sub = 2 AND x.v NOT LIKE '%' + @val + '%')
                    OR (@sub = 3 AND x.v = @val) OR (@sub = 4 AND x.v LIKE @val + '%')))
            SET @n = @n + 1
        END
        IF @ftype = 2 AND UPPER(ISNULL(@join, '')) <> 'OR'
        BEGIN
            DELETE FROM #c WHERE part = 1 AND emailuniqueid NOT IN (SELECT emailuniqueid FROM #c WHERE part = 2)
            DELETE FROM #c WHERE part = 2
        END
        DROP TABLE #f
    END
    CREATE TABLE #l (rn int IDENTITY(1,1), emailuniqueid int, labels varchar(max) NULL)
    INSERT INTO #l (emailuniqueid) SELECT emailuniqueid FROM tbl_mail_EmailList WHERE emailuniqueid IN (SELECT emailuniqueid FROM #c)
    ORDER BY emailDate DESC, emailuniqueid DESC
    DROP TABLE #c
    -- each mail's labels, comma separated
    DECLARE @ln int, @lid int, @ltext varchar(200)
    CREATE TABLE #lt (n int IDENTITY(1,1), emailuniqueid int, LabelText varchar(200))
    INSERT INTO #lt (emailuniqueid, LabelText) SELECT el.emailuniqueid, u.LabelText FROM tbl_mail_EmailLabels el
    INNER JOIN tbl_mail_UserLabels u ON u.LabelId = el.LabelId WHERE el.emailuniqueid IN (SELECT emailuniqueid FROM #l) ORDER BY u.LabelText DESC
    SELECT @ln = COUNT(*) FROM #lt
    WHILE @ln > 0
    BEGIN
        SELECT @lid = emailuniqueid, @ltext = LabelText FROM #lt WHERE n = @ln
        UPDATE #l SET labels = ISNULL(labels + ', ', '') + @ltext WHERE emailuniqueid = @lid
        SET @ln = @ln - 1
    END
    DROP TABLE #lt
    SELECT e.emailuniqueid, e.emailAutoId, e.emailid, e.emailFrom, e.emailFromName, e.emailTo, e.emailSubject, e.emailDate, e.isRead,
        e.emailStarFlag, e.FolderId, e.mailType, (SELECT COUNT(*) FROM tbl_mail_Attachments t WHERE t.emailuniqueid = e.emailuniqueid) AS attCount,
        l.labels
    FROM #l l INNER JOIN tbl_mail_EmailList e ON e.emailuniqueid = l.emailuniqueid
    WHERE @pageSize <= 0 OR (l.rn > (@pageNumber - 1) * @pageSize AND l.rn <= @pageNumber * @pageSize)
    ORDER BY l.rn
    SELECT COUNT(*) AS totalmails, CASE WHEN @pageSize <= 0 THEN 1 ELSE (COUNT(*) + @pageSize - 1) / @pageSize END AS totalPages FROM #l
    DROP TABLE #l
END
ELSE IF @QType = 3
BEGIN
    -- the mails to reply to, forward or open again in the compose page (ids comma separated), and their attachments
    SELECT emailuniqueid, emailAutoId, emailid, emailFrom, emailFromName, emailTo, ISNULL(CC, '') AS CC, ISNULL(BCC, '') AS BCC,
        ReplyTo, emailSubject, emailDate, emailHtmlFile, CodeNo, SwId, FolderId
    FROM tbl_mail_EmailList WHERE ',' + REPLACE(@emailUniqueIds, ' ', '') + ',' LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
    ORDER BY emailDate
    SELECT attid AS fileId, emailuniqueid, attFullFileName, attLocalStoragePath, attGuId, attFileType, attFileSizeStr, attFileSizeBT
    FROM tbl_mail_Attachments WHERE (contentId IS NULL OR contentId = '')
        AND ',' + REPLACE(@emailUniqueIds, ' ', '') + ',' LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
END
ELSE IF @QType = 5
BEGIN
    -- the addresses offered in the compose page as they are typed: the address book's (those the user @ObjId may see, every
    -- one for the administrator, level @ObjType 1), as one list of quoted items
    DECLARE @ids varchar(max)
    SET @ids = ''
    SELECT @ids = @ids + ',"' + REPLACE(e.EmailID, '"', '') + '"' FROM tbl_mail_AddressEmail e
    INNER JOIN tbl_mail_Address a ON a.AddressID = e.AddressID
    WHERE @ObjType = 1 OR a.ShareType = 2 OR a.ParentUsrID = @ObjId OR ',' + ISNULL(a.UserIDs, '') + ',' LIKE '%,' + CAST(@ObjId AS varchar(20)) + ',%'
    ORDER BY e.EmailID
    SELECT @ids AS ids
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
-- Mail templates (usp_mail_Address 7-10, 14) and their attachments (files under MailManager/MailEmls/EmlTemplate/<TempID>).
CREATE TABLE tbl_mail_Template (
    TempID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TmplTitle varchar(500) NULL,
    TmplBody text NULL,
    UserIDs varchar(500) NULL,
    ParentUsrID int NOT NULL DEFAULT 0,
    CreatedDate datetime NULL
)
GO
CREATE TABLE tbl_mail_TemplateAttachments (
    fileId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TempID int NOT NULL,
    attFullFileName varchar(500) NULL,
    attLocalStoragePath varchar(500) NULL,
    attGuId varchar(50) NULL,
    attFileType varchar(50) NULL,
    attFileSizeStr varchar(50) NULL,
    attFileSizeBT varchar(50) NULL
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
    @FilterBy varchar(50) = NULL, @TmplTitle varchar(500) = NULL, @TmplBody text = NULL, @TempID varchar(20) = NULL,
    @TemplUniqueid int = 0, @ATchXML text = NULL AS
SET NOCOUNT ON
DECLARE @list varchar(max), @c int
DECLARE @rest varchar(max), @row varchar(max), @p int, @e int
DECLARE @guid varchar(50), @fname varchar(500), @fpath varchar(500), @ftype varchar(50), @sizeStr varchar(50), @size varchar(50)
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
ELSE IF @QryTyp = 20
BEGIN
    -- a page of the address book: @NoOfRow2Disp contacts after the first @NoOfRecDis (of a group when @GroupID > 0) that the
    -- user may see, those whose name (@FilterBy Name) or e-mail id (EmailID) holds @FilterRec; and their count
    SELECT a.AddressID, a.Name, a.DisplayName, a.MobileNo, a.PhoneNo,
        (SELECT TOP 1 e.EmailID FROM tbl_mail_AddressEmail e WHERE e.AddressID = a.AddressID ORDER BY e.IsDefault DESC) AS EmailID
    INTO #found FROM tbl_mail_Address a
    WHERE (@GroupID <= 0 OR a.AddressID IN (SELECT AddressID FROM tbl_mail_GroupMember WHERE GroupID = @GroupID))
        AND (a.ShareType = 2 OR a.ParentUsrID = @UserID OR ',' + ISNULL(a.UserIDs, '') + ',' LIKE '%,' + CAST(@UserID AS varchar(20)) + ',%')
    DELETE FROM #found WHERE ISNULL(@FilterRec, '') <> ''
        AND ISNULL(CASE WHEN @FilterBy = 'EmailID' THEN EmailID ELSE Name END, '') NOT LIKE '%' + @FilterRec + '%'
    SELECT AddressID, Name, DisplayName, MobileNo, PhoneNo, EmailID
    FROM (SELECT ROW_NUMBER() OVER (ORDER BY Name, AddressID) AS RowNo, * FROM #found) p
    WHERE RowNo > @NoOfRecDis AND (@NoOfRow2Disp = 0 OR RowNo <= @NoOfRecDis + @NoOfRow2Disp) ORDER BY RowNo
    SELECT COUNT(*) AS TotalContact FROM #found
    DROP TABLE #found
END
ELSE IF @QryTyp = 12
    -- the contacts' e-mail addresses (those the user may see; every one for the administrator, @UserID 0)
    SELECT e.EmailID, ISNULL(e.DispalyEmailNm, a.DisplayName) AS DisplayEmailNm FROM tbl_mail_AddressEmail e
    INNER JOIN tbl_mail_Address a ON a.AddressID = e.AddressID
    WHERE @UserID = 0 OR a.ShareType = 2 OR a.ParentUsrID = @UserID OR ',' + ISNULL(a.UserIDs, '') + ',' LIKE '%,' + CAST(@UserID AS varchar(20)) + ',%'
    ORDER BY e.EmailID
ELSE IF @QryTyp = 13
BEGIN
    -- only a contact the user may see, as the address book lists them
    IF NOT EXISTS (SELECT * FROM tbl_mail_Address a WHERE a.AddressID = @AddressID
        AND (a.ShareType = 2 OR a.ParentUsrID = @UserID OR ',' + ISNULL(a.UserIDs, '') + ',' LIKE '%,' + CAST(@UserID AS varchar(20)) + ',%'))
        RETURN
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
ELSE IF @QryTyp = 7
BEGIN
    -- a mail template, new (@TempID empty; answers its id) or changed; @UserIDs: '' everyone, -1 no one else, else the users
    IF ISNULL(@TempID, '') = ''
    BEGIN
        INSERT INTO tbl_mail_Template (TmplTitle, TmplBody, UserIDs, ParentUsrID, CreatedDate) VALUES (@TmplTitle, @TmplBody, @UserIDs, @ParentUsrID, GETDATE())
        SELECT SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE tbl_mail_Template SET TmplTitle = @TmplTitle, TmplBody = @TmplBody, UserIDs = @UserIDs WHERE TempID = CAST(@TempID AS int)
        SELECT @TempID
    END
END
ELSE IF @QryTyp = 8
    -- the templates the user may use
    SELECT TempID, TmplTitle, ParentUsrID, CreatedDate FROM tbl_mail_Template
    WHERE ParentUsrID = @UserID OR ISNULL(UserIDs, '') = '' OR ',' + UserIDs + ',' LIKE '%,' + CAST(@UserID AS varchar(20)) + ',%'
    ORDER BY TmplTitle
ELSE IF @QryTyp = 9
BEGIN
    -- a template and its attachments
    SELECT TempID, TmplTitle, TmplBody, UserIDs, ParentUsrID FROM tbl_mail_Template WHERE TempID = CAST(@TempID AS int)
    SELECT fileId, TempID, attFullFileName, attLocalStoragePath, attGuId, attFileType, attFileSizeStr, attFileSizeBT
    FROM tbl_mail_TemplateAttachments WHERE TempID = CAST(@TempID AS int)
END
ELSE IF @QryTyp = 10
BEGIN
    -- the template's attachments, from the compose page's attachment rows as DataSet XML (<TblAttchment> rows)
    DELETE FROM tbl_mail_TemplateAttachments WHERE TempID = @TemplUniqueid
    SET @rest = ISNULL(@ATchXML, '')
    SET @p = CHARINDEX('<TblAttchment>', @rest)
    WHILE @p > 0
    BEGIN
        SET @e = CHARINDEX('</TblAttchment>', @rest, @p)
        SET @row = SUBSTRING(@rest, @p + 14, @e - @p - 14)
        SET @rest = SUBSTRING(@rest, @e + 15, LEN(@rest))
        EXEC usp_mail_XmlValue @row, 'attguid', @guid OUTPUT
        EXEC usp_mail_XmlValue @row, 'filename', @fname OUTPUT
        EXEC usp_mail_XmlValue @row, 'filepath', @fpath OUTPUT
        EXEC usp_mail_XmlValue @row, 'attfiletype', @ftype OUTPUT
        EXEC usp_mail_XmlValue @row, 'attFileSizeStr', @sizeStr OUTPUT
        EXEC usp_mail_XmlValue @row, 'attFileSizeBT', @size OUTPUT
        INSERT INTO tbl_mail_TemplateAttachments (TempID, attFullFileName, attLocalStoragePath, attGuId, attFileType, attFileSizeStr, attFileSizeBT)
        VALUES (@TemplUniqueid, @fname, @fpath, @guid, @ftype, @sizeStr, @size)
        SET @p = CHARINDEX('<TblAttchment>', @rest)
    END
END
ELSE IF @QryTyp = 14
BEGIN
    -- only a template the user may use, as the templates are listed (8)
    IF NOT EXISTS (SELECT * FROM tbl_mail_Template WHERE TempID = CAST(@TempID AS int)
        AND (ParentUsrID = @UserID OR ISNULL(UserIDs, '') = '' OR ',' + UserIDs + ',' LIKE '%,' + CAST(@UserID AS varchar(20)) + ',%'))
        RETURN
    DELETE FROM tbl_mail_TemplateAttachments WHERE TempID = CAST(@TempID AS int)
    DELETE FROM tbl_mail_Template WHERE TempID = CAST(@TempID AS int)
END
GO
-- The mailboxes each user chose to see in the mailbox page (pObjId-pObjType, comma separated; none: all it may open).
CREATE TABLE tbl_mail_UserViewAccounts (
    UserId int NOT NULL PRIMARY KEY,
    accountList varchar(max) NULL
)
GO
-- What a user may pick (pObjType 1: the accounts given to the user and those given to no one, a virtual account as the
-- account it is VirtualOf; 3: the users; isView: among the mailboxes the user chose to see); for the compose page (2) also
-- the user's signature and default account; 201
-- keeps the mailboxes chosen (SelectionList.aspx?ReqType=MULTI_ACCOUNT_SELECTION), which usp_mail_ViewAccounts shows.
CREATE PROCEDURE usp_mail_ViewAccounts_Permitted @QType int, @UserId int = 0, @accountList varchar(max) = NULL AS
SET NOCOUNT ON
IF @QType = 201
BEGIN
    DELETE FROM tbl_mail_UserViewAccounts WHERE UserId = @UserId
    INSERT INTO tbl_mail_UserViewAccounts (UserId, accountList) VALUES (@UserId, REPLACE(ISNULL(@accountList, ''), ' ', ''))
    RETURN
END
DECLARE @list varchar(max)
SELECT @list = accountList FROM tbl_mail_UserViewAccounts WHERE UserId = @UserId
SET @list = ',' + ISNULL(@list, '') + ','
SELECT a.emailAutoId AS pObjId, 1 AS pObjType, a.DisplayName AS oName, a.EmailID AS objName, a.OutgoingUse,
    ISNULL(a.DisplayName, '') + ' <' + a.EmailID + '>' AS accountWithName,
    CASE WHEN @list = ',,' OR @list LIKE '%,' + CAST(a.emailAutoId AS varchar(20)) + '-1,%' THEN 1 ELSE 0 END AS isView
FROM tbl_mail_EmailAccounts a
WHERE NOT EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = ISNULL(a.VirtualOf, a.emailAutoId))
    OR EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = ISNULL(a.VirtualOf, a.emailAutoId) AND u.UserId = @UserId)
UNION ALL
SELECT userid, 3, ISNULL(FirstName, username), '', 0, username,
    CASE WHEN @list = ',,' OR @list LIKE '%,' + CAST(userid AS varchar(20)) + '-3,%' THEN 1 ELSE 0 END FROM tblUsers WHERE IsActive = 1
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
IF @QType = 1
    -- the users to pick from
    SELECT userid AS UserId, ISNULL(FirstName, username) AS Name, username AS UserName FROM tblUsers WHERE IsActive = 1
ELSE IF @QType = 2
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
    @LabelColor varchar(20) = NULL, @LabelTag varchar(50) = NULL, @BackColor varchar(20) = NULL, @LogedUserId int = 0 AS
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
        WHERE LabelId = @LabelId AND UserId IN (0, @LogedUserId)
END
ELSE IF @QType = 301
BEGIN
    -- only a label of the user's own or one for everyone
    DELETE FROM tbl_mail_EmailLabels WHERE LabelId IN (SELECT LabelId FROM tbl_mail_UserLabels WHERE LabelId = @LabelId AND UserId IN (0, @UserId))
    DELETE FROM tbl_mail_UserLabels WHERE LabelId = @LabelId AND UserId IN (0, @UserId)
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
ELSE IF @QType = 3 AND @objtype = 3
BEGIN
    -- deleted from a user's mailbox: no longer given or shared to the user
    UPDATE tbl_mail_EmailList SET UserId = 0 WHERE UserId = @objid AND @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
    DELETE FROM tbl_mail_EmailShare WHERE UserId = @objid AND @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
END
ELSE IF @QType = 3
BEGIN
    -- deleted from an account: the messages with their attachments, labels, remarks and shares
    DELETE FROM tbl_mail_Attachments WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
    DELETE FROM tbl_mail_EmailLabels WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
    DELETE FROM tbl_mail_EmailRemarks WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
    DELETE FROM tbl_mail_EmailShare WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
    DELETE FROM tbl_mail_EmailList WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
END
GO
-- Mails given (usp_mail_EmailShare 101: the mail's UserId) or shared (102) to users, with the giver's remark.
CREATE TABLE tbl_mail_EmailShare (
    emailuniqueid int NOT NULL,
    UserId int NOT NULL,
    SharedBy int NULL,
    ShareDate datetime NULL
)
GO
CREATE PROCEDURE usp_mail_EmailShare @QType int, @emailuniqueids varchar(max), @userid int = 0, @userTo int = 0,
    @userToList varchar(max) = NULL, @Remark varchar(max) = NULL AS
SET NOCOUNT ON
DECLARE @ids varchar(max), @list varchar(max), @c int, @to int
SET @ids = ',' + REPLACE(@emailuniqueids, ' ', '') + ','
IF @QType = 101
    UPDATE tbl_mail_EmailList SET UserId = @userTo WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
ELSE IF @QType = 102
BEGIN
    -- @userToList: the users, comma separated
    SET @list = ISNULL(@userToList, '') + ','
    SET @c = CHARINDEX(',', @list)
    WHILE @c > 0
    BEGIN
        IF LEN(LTRIM(SUBSTRING(@list, 1, @c - 1))) > 0
        BEGIN
            SET @to = CAST(SUBSTRING(@list, 1, @c - 1) AS int)
            INSERT INTO tbl_mail_EmailShare (emailuniqueid, UserId, SharedBy, ShareDate)
            SELECT e.emailuniqueid, @to, @userid, GETDATE() FROM tbl_mail_EmailList e
            WHERE @ids LIKE '%,' + CAST(e.emailuniqueid AS varchar(20)) + ',%'
                AND NOT EXISTS (SELECT 1 FROM tbl_mail_EmailShare s WHERE s.emailuniqueid = e.emailuniqueid AND s.UserId = @to)
        END
        SET @list = SUBSTRING(@list, @c + 1, LEN(@list))
        SET @c = CHARINDEX(',', @list)
    END
END
IF @QType IN (101, 102) AND ISNULL(@Remark, '') <> ''
    INSERT INTO tbl_mail_EmailRemarks (emailuniqueid, UserId, Remark, RemarkDate)
    SELECT emailuniqueid, @userid, @Remark, GETDATE() FROM tbl_mail_EmailList WHERE @ids LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
GO
-- The users' own folders of an account's (pobjType 1) or a user's (3) mailbox, numbered from 101 (below are the fixed ones).
CREATE TABLE tbl_mail_UserEmailFolder (
    FolderId int NOT NULL PRIMARY KEY,
    FolderName varchar(200) NOT NULL,
    pobjId int NOT NULL,
    pobjType int NOT NULL
)
GO
CREATE PROCEDURE usp_mail_UserEmailFolder @QType int, @FolderId int = 0, @FolderName varchar(200) = NULL, @pobjId int = 0,
    @pobjType int = 0, @emailIds varchar(max) = NULL, @activitystatus int = 0 AS
SET NOCOUNT ON
IF @QType = 101
    INSERT INTO tbl_mail_UserEmailFolder (FolderId, FolderName, pobjId, pobjType)
    SELECT ISNULL(MAX(FolderId), 100) + 1, @FolderName, @pobjId, @pobjType FROM tbl_mail_UserEmailFolder
ELSE IF @QType = 102
    -- the listed mails (received, @activitystatus 1, or written, 2) into the folder
    UPDATE tbl_mail_EmailList SET FolderId = @FolderId
    WHERE ',' + REPLACE(@emailIds, ' ', '') + ',' LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
ELSE IF @QType = 201
BEGIN
    -- the folder's mails go back to the inbox (received) or to sent (written)
    UPDATE tbl_mail_EmailList SET FolderId = CASE WHEN mailType = 2 THEN 2 ELSE 1 END WHERE FolderId = @FolderId
    DELETE FROM tbl_mail_UserEmailFolder WHERE FolderId = @FolderId
END
GO
-- The mailbox page's lists (GetDataByAjax GETACCOUNTS, 1): the user's settings, the mailboxes the user may open (the
-- accounts, as usp_mail_ViewAccounts_Permitted gives them, and the user's own, 3), the folders of each (the fixed ones
-- and the users' own) and the labels; and the count of mails and unread mails in each mailbox's folder (GETACCOUNTSUMMERY, 2).
CREATE PROCEDURE usp_mail_ViewAccounts @QType int, @UserId int = 0 AS
SET NOCOUNT ON
CREATE TABLE #box (pObjId int, pObjType int, oName varchar(200), objName varchar(200))
INSERT INTO #box (pObjId, pObjType, oName, objName)
SELECT a.emailAutoId, 1, a.DisplayName, a.EmailID FROM tbl_mail_EmailAccounts a
WHERE NOT EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = ISNULL(a.VirtualOf, a.emailAutoId))
    OR EXISTS (SELECT 1 FROM tbl_mail_AccountUsers u WHERE u.emailAutoId = ISNULL(a.VirtualOf, a.emailAutoId) AND u.UserId = @UserId)
INSERT INTO #box (pObjId, pObjType, oName, objName) SELECT userid, 3, ISNULL(FirstName, username), username FROM tblUsers WHERE userid = @UserId
-- only the mailboxes the user chose to see, when chosen (usp_mail_ViewAccounts_Permitted 201)
DECLARE @view varchar(max)
SELECT @view = accountList FROM tbl_mail_UserViewAccounts WHERE UserId = @UserId
DELETE FROM #box WHERE ISNULL(@view, '') <> ''
    AND ',' + @view + ',' NOT LIKE '%,' + CAST(pObjId AS varchar(20)) + '-' + CAST(pObjType AS varchar(20)) + ',%'
IF @QType = 1
BEGIN
    SELECT userid AS UserId, username AS UserName, CASE WHEN UserLevel = 1 THEN 1 ELSE 0 END AS isadminuser FROM tblUsers WHERE userid = @UserId
    SELECT pObjId, pObjType, oName, objName FROM #box ORDER BY pObjType, oName
    SELECT b.pObjId, b.pObjType, f.FolderId, f.FolderName, 0 AS isUserFolder FROM #box b,
        (SELECT 1 AS FolderId, 'Inbox' AS FolderName UNION ALL SELECT 2, 'Sent' UNION ALL SELECT 4, 'Outbox' UNION ALL SELECT 6, 'Drafts') f
    UNION ALL
    SELECT u.pobjId, u.pobjType, u.FolderId, u.FolderName, 1 FROM tbl_mail_UserEmailFolder u
    INNER JOIN #box b ON b.pObjId = u.pobjId AND b.pObjType = u.pobjType
    SELECT LabelId, UserId, LabelText, LabelColor, LabelTag, BackColor FROM tbl_mail_UserLabels WHERE UserId = 0 OR UserId = @UserId
    ORDER BY LabelText
END
ELSE IF @QType = 2
    SELECT b.pObjId, b.pObjType, e.FolderId, COUNT(*) AS totalMails, SUM(CASE WHEN e.isRead = 0 THEN 1 ELSE 0 END) AS unreadMails
    FROM #box b INNER JOIN tbl_mail_EmailList e ON (b.pObjType = 1 AND e.emailAutoId = b.pObjId)
        OR (b.pObjType = 3 AND (e.UserId = b.pObjId OR e.emailuniqueid IN (SELECT s.emailuniqueid FROM tbl_mail_EmailShare s WHERE s.UserId = b.pObjId)))
    GROUP BY b.pObjId, b.pObjType, e.FolderId
DROP TABLE #box
GO
-- The mail edition in use (MailerVer 2 with the Mailer edition's marker file, else 1), kept by MM.UpdateMailerVer.
CREATE TABLE tbl_mail_master (
    MailerVer int NOT NULL
)
GO
CREATE PROCEDURE usp_mail_master @MailerVer int AS
SET NOCOUNT ON
DELETE FROM tbl_mail_master
INSERT INTO tbl_mail_master (MailerVer) VALUES (@MailerVer)
GO
-- Filters of the mailbox (FilterAjax.aspx, FilterScreen.aspx): a filter (FType 1) is rows of conditions, each an item of
-- the mail (ItemId), a condition (SubItemId) and a value, that a mail must all pass; a joined filter (FType 2) joins two
-- filters with AND or OR (JoinCritaria). The rows come as DataSet XML (<ds><tbl><ItemId>..</ItemId><SubItemId>..
-- </SubItemId><FilterValue>..</FilterValue></tbl>..</ds>). usp_mail_GetEmailList applies them (@markStatus 98).
CREATE TABLE tbl_mail_fr_FilterMaster (
    FilterId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    FilterName varchar(200) NULL,
    FType int NOT NULL DEFAULT 1,
    FilterOneId int NULL,
    FilterTwoId int NULL,
    JoinCritaria varchar(10) NULL
)
GO
CREATE TABLE tbl_mail_fr_FilterRows (
    FilterId int NOT NULL,
    ItemId int NOT NULL,
    SubItemId int NOT NULL,
    FilterValue varchar(500) NULL
)
GO
CREATE PROCEDURE usp_mail_fr_FilterMaster @QType int, @FilterId int = 0, @UserId int = 0, @FilterName varchar(200) = NULL,
    @FType int = 1, @FilterXml text = NULL, @FilterOneId int = NULL, @FilterTwoId int = NULL, @JoinCritaria varchar(10) = NULL AS
SET NOCOUNT ON
DECLARE @rest varchar(max), @row varchar(max), @p int, @e int, @v1 varchar(max), @v2 varchar(max), @v3 varchar(max)
IF @QType = 0
    -- the filter with its rows
    SELECT m.FilterId, m.FilterName, m.FType, m.FilterOneId, m.FilterTwoId, m.JoinCritaria, r.ItemId, r.SubItemId, r.FilterValue
    FROM tbl_mail_fr_FilterMaster m LEFT JOIN tbl_mail_fr_FilterRows r ON r.FilterId = m.FilterId WHERE m.FilterId = @FilterId
ELSE IF @QType = 1
BEGIN
    -- a filter, new (@FilterId 0) or changed (only the user's own); answers its id
    IF @FilterId <> 0 AND NOT EXISTS (SELECT * FROM tbl_mail_fr_FilterMaster WHERE FilterId = @FilterId AND UserId = @UserId)
        RETURN
    IF @FilterId = 0
    BEGIN
        INSERT INTO tbl_mail_fr_FilterMaster (UserId, FilterName, FType, FilterOneId, FilterTwoId, JoinCritaria)
        VALUES (@UserId, @FilterName, @FType, @FilterOneId, @FilterTwoId, @JoinCritaria)
        SET @FilterId = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE tbl_mail_fr_FilterMaster SET FilterName = @FilterName, FType = @FType, FilterOneId = @FilterOneId,
            FilterTwoId = @FilterTwoId, JoinCritaria = @JoinCritaria
        WHERE FilterId = @FilterId
    DELETE FROM tbl_mail_fr_FilterRows WHERE FilterId = @FilterId
    SET @rest = ISNULL(@FilterXml, '')
    SET @p = CHARINDEX('<tbl>', @rest)
    WHILE @p > 0
    BEGIN
        SET @e = CHARINDEX('</tbl>', @rest, @p)
        SET @row = SUBSTRING(@rest, @p + 5, @e - @p - 5)
        SET @rest = SUBSTRING(@rest, @e + 6, LEN(@rest))
        EXEC usp_mail_XmlValue @row, 'ItemId', @v1 OUTPUT
        EXEC usp_mail_XmlValue @row, 'SubItemId', @v2 OUTPUT
        EXEC usp_mail_XmlValue @row, 'FilterValue', @v3 OUTPUT
        INSERT INTO tbl_mail_fr_FilterRows (FilterId, ItemId, SubItemId, FilterValue) VALUES (@FilterId, CAST(@v1 AS int), CAST(@v2 AS int), ISNULL(@v3, ''))
        SET @p = CHARINDEX('<tbl>', @rest)
    END
    SELECT @FilterId
END
ELSE IF @QType = 3
BEGIN
    -- only the user's own filter, as the filters are listed (usp_mail_fr_FilterTemplate)
    IF NOT EXISTS (SELECT * FROM tbl_mail_fr_FilterMaster WHERE FilterId = @FilterId AND UserId = @UserId)
        RETURN
    DELETE FROM tbl_mail_fr_FilterRows WHERE FilterId = @FilterId
    DELETE FROM tbl_mail_fr_FilterMaster WHERE FilterId = @FilterId
END
GO
CREATE PROCEDURE usp_mail_fr_FilterTemplate @QType int, @UserId int = 0 AS
SET NOCOUNT ON
IF @QType = 0
BEGIN
    -- what a condition tests (the item, with the control its value is entered in), the conditions, the controls, the
    -- choices of a select control (none: every value is typed), and the user's filters
    SELECT 1 AS ItemId, 'From' AS ItemName, 1 AS ControlId UNION ALL SELECT 2, 'To', 1 UNION ALL SELECT 3, 'Subject', 1
        UNION ALL SELECT 4, 'Text', 1
    SELECT 1 AS SubItemId, 'contains' AS SubItemName UNION ALL SELECT 2, 'does not contain' UNION ALL SELECT 3, 'is'
        UNION ALL SELECT 4, 'begins with'
    SELECT 1 AS ControlId, 'text' AS ControlType
    SELECT 0 AS ControlId, '' AS Value, '' AS Text WHERE 1 = 0
END
SELECT FilterId, FilterName, FType FROM tbl_mail_fr_FilterMaster WHERE UserId = @UserId ORDER BY FilterName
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
        SELECT ItemID, FormID, FormName, DocFile, bDocFile, ISNULL(sDocFile, '') AS sDocFile FROM tbl_CL_FormMaster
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
INSERT INTO tbl_CL_FormMaster (FormID, CategoryID, SoftId, FormName, FormType, DocFile, bDocFile)
VALUES (1, 1, 1, 'Refund reminder', 1, '{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}\pard Dear \''abName\''bb,\par Your refund for \''abAssYear\''bb is due.\par}',
    0x7B5C727466315C616E73695C64656666307B5C666F6E7474626C7B5C66302054696D6573204E657720526F6D616E3B7D7D5C706172642044656172205C2761624E616D655C2762622C5C70617220596F757220726566756E6420666F72205C276162417373596561725C276262206973206475652E5C7061727D)
GO
-- Saved selections of parties (CapType 1) and groups (CapType 2) under a caption. QType 1: the captions of a software
-- and those made for none (SwId 0, as QType 5 makes them);
-- 5: the selection named by a caption, made empty when there is none (the client letters' new selection); 6: the party or
-- group codes of a selection (comma separated). FrmClientSelect: 2 the codes of the selection, then the parties (code,
-- name, PAN) or the groups (id, code, name) to pick from; 3 empties the selection, 4 adds @CodeNo to it.
CREATE TABLE tbl_Mst_SelectedPartyCaption (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SwId int NOT NULL,
    CaptionParty varchar(100) NOT NULL,
    CapType int NOT NULL,
    PartyCodes text NULL
)
GO
CREATE PROCEDURE usp_Mst_SelectedPartyCaption @QType int, @SwId int = 0, @Caption varchar(100) = NULL, @CapType int = 0, @CaptionId int = 0,
    @CodeNo varchar(20) = NULL, @isTmpl bit = 0, @AssociationId int = 0, @IsOnline bit = 0, @UserId int = 0 AS
IF @QType = 1
    SELECT AutoId, CaptionParty, CapType FROM tbl_Mst_SelectedPartyCaption WHERE SwId IN (@SwId, 0) ORDER BY CaptionParty
ELSE IF @QType = 2
BEGIN
    DECLARE @codes varchar(8000), @type int
    SELECT @codes = ',' + ISNULL(CAST(PartyCodes AS varchar(8000)), '') + ',', @type = CapType FROM tbl_Mst_SelectedPartyCaption WHERE AutoId = @CaptionId
    IF ISNULL(@type, 1) = 2
    BEGIN
        SELECT CAST(GroupId AS varchar(20)) AS CodeNo FROM pmgroup WHERE @codes LIKE '%,' + CAST(GroupId AS varchar(20)) + ',%'
        SELECT GroupId AS [Group No], grpno AS [Group Code], groupnam AS [Group Name] FROM pmgroup ORDER BY GroupId
    END
    ELSE
    BEGIN
        SELECT codeno AS CodeNo FROM pmnam WHERE changedt IS NULL AND @codes LIKE '%,' + codeno + ',%'
        SELECT codeno AS CodeNo, name AS Name, ISNULL(Paccno, '') AS Pan FROM pmnam WHERE changedt IS NULL ORDER BY codeno
    END
END
ELSE IF @QType = 3
    UPDATE tbl_Mst_SelectedPartyCaption SET PartyCodes = '' WHERE AutoId = @CaptionId
ELSE IF @QType = 4
    UPDATE tbl_Mst_SelectedPartyCaption SET PartyCodes = CASE WHEN ISNULL(CAST(PartyCodes AS varchar(8000)), '') = '' THEN @CodeNo
        ELSE CAST(PartyCodes AS varchar(8000)) + ',' + @CodeNo END WHERE AutoId = @CaptionId
ELSE IF @QType = 5
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_Mst_SelectedPartyCaption WHERE CaptionParty = @Caption AND CapType = @CapType)
        INSERT INTO tbl_Mst_SelectedPartyCaption (SwId, CaptionParty, CapType, PartyCodes) VALUES (@SwId, @Caption, @CapType, '')
    SELECT AutoId FROM tbl_Mst_SelectedPartyCaption WHERE CaptionParty = @Caption AND CapType = @CapType
END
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
    MailId1 varchar(100) NULL, MailId2 varchar(100) NULL, postoffice varchar(100) NULL, taluka varchar(100) NULL,
    StateCode int NULL, webaddress varchar(100) NULL, STD varchar(10) NULL, PoliceStationName varchar(100) NULL,
    PoliceStationAdd varchar(200) NULL, Policecity varchar(100) NULL, Policestate varchar(100) NULL, Policepin varchar(10) NULL,
    country varchar(50) NULL, Is_SameReadd bit NOT NULL DEFAULT 0, oldadrid int NOT NULL DEFAULT 0,
    AddrsTitle varchar(100) NULL, isdefault bit NOT NULL DEFAULT 0, isdeleted int NULL,
    -- the day the address was entered (Modifyaddress Insert); with oldadrid, the day it came in place of that one
    ChangeDate datetime NULL
)
GO
-- The kinds of address (addresstyp as tbl_Mst_PartyAddress.addresstype).
CREATE TABLE tbl_Mst_AddressType (
    addresstyp int NOT NULL PRIMARY KEY,
    addressof varchar(50) NOT NULL,
    ismulti bit NOT NULL DEFAULT 0
)
GO
INSERT INTO tbl_Mst_AddressType (addresstyp, addressof) VALUES (1, 'Residence')
GO
INSERT INTO tbl_Mst_AddressType (addresstyp, addressof) VALUES (2, 'Office')
GO
-- A party's addresses (FrmAddressList, FrmAddressNew). QryType 1 lists the ones in force (an address changed is
-- kept, its successor names it in oldadrid); 2 the kinds of address, @AddressTypeId the first kind not yet used;
-- 7 the kinds used; 3 one address; 4 corrects it; 5 changes it (a new address in its place); 6 adds one.
CREATE PROCEDURE usp_mst_AddressDetails @QryType int, @CodeNo varchar(20) = NULL, @AddressTypeId int = NULL OUTPUT,
    @addressId int = 0, @addresstyp int = 2, @addressof varchar(50) = NULL, @flatno varchar(50) = NULL, @bunm varchar(100) = NULL,
    @hno varchar(50) = NULL, @street varchar(100) = NULL, @area varchar(100) = NULL, @postoffice varchar(100) = NULL,
    @city varchar(100) = NULL, @taluka varchar(100) = NULL, @district varchar(100) = NULL, @pin varchar(10) = NULL,
    @state varchar(100) = NULL, @StateCode int = NULL, @phone1 varchar(30) = NULL, @phone2 varchar(30) = NULL,
    @mobile varchar(30) = NULL, @fax varchar(30) = NULL, @mailid1 varchar(100) = NULL, @mailid2 varchar(100) = NULL,
    @webaddress varchar(100) = NULL, @STD varchar(10) = NULL, @PoliceStationName varchar(100) = NULL,
    @PoliceStationAdd varchar(200) = NULL, @Policecity varchar(100) = NULL, @Policestate varchar(100) = NULL,
    @Policepin varchar(10) = NULL, @country varchar(50) = NULL, @Is_SameReadd bit = 0, @oldadrid int = 0 AS
IF @QryType = 1
    SELECT a.id AS AddressId, t.addressof AS [Address Of], LTRIM(ISNULL(a.flatno, '') + ' ' + ISNULL(a.bunm, '') + ' ' + ISNULL(a.street, '')
        + ' ' + ISNULL(a.area, '')) AS Address, a.city AS City, a.PIN AS Pin
    FROM tbl_Mst_PartyAddress a LEFT JOIN tbl_Mst_AddressType t ON t.addresstyp = a.addresstype
    WHERE a.codeno = @CodeNo AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyAddress n WHERE n.codeno = a.codeno AND n.oldadrid = a.id)
    ORDER BY a.id
ELSE IF @QryType = 2
BEGIN
    SELECT addresstyp, addressof FROM tbl_Mst_AddressType ORDER BY addresstyp
    SELECT @AddressTypeId = MIN(addresstyp) FROM tbl_Mst_AddressType t
    WHERE NOT EXISTS (SELECT * FROM tbl_Mst_PartyAddress a WHERE a.codeno = @CodeNo AND a.addresstype = t.addresstyp)
    SET @AddressTypeId = ISNULL(@AddressTypeId, 2)
END
ELSE IF @QryType = 7
    SELECT DISTINCT addresstype FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo
ELSE IF @QryType = 3
    SELECT a.addresstype AS addresstyp, a.*, a.Is_SameReadd FROM tbl_Mst_PartyAddress a WHERE a.codeno = @CodeNo AND a.id = @addressId
-- 102: one address under the names 014's ClientCreation.ClientAddress loads it by (the ITR import's update of a party
-- already in the master, AjxImport: the stored parts it keeps where the return has none)
ELSE IF @QryType = 102
    SELECT a.id AS addressid, a.addresstype AS addresstyp, a.StateCode AS statecode, a.codeno, a.flatno, a.bunm, a.hno, a.street, a.area,
        a.postoffice, a.city, a.taluka, a.district, a.PIN AS pin, a.Phone1 AS phone1, a.Phone2 AS phone2, a.Mobile AS mobile,
        '' AS mobile2, '' AS isdcode, a.Fax AS fax, a.MailId1 AS mailid1, a.MailId2 AS mailid2, a.webaddress, a.STD AS stdcode,
        a.PoliceStationName AS policestationname, a.PoliceStationAdd AS policestationadd, a.Policecity AS policecity,
        a.Policestate AS policestate, a.Policepin AS policepin, a.country, a.AddrsTitle AS addrstitle, a.Is_SameReadd AS is_samereadd
    FROM tbl_Mst_PartyAddress a WHERE a.codeno = @CodeNo AND a.id = @addressId
ELSE IF @QryType = 4
    UPDATE tbl_Mst_PartyAddress SET addresstype = @addresstyp, flatno = @flatno, bunm = @bunm, hno = @hno, street = @street, area = @area,
        postoffice = @postoffice, city = @city, taluka = @taluka, district = @district, PIN = @pin, state = @state, StateCode = @StateCode,
        Phone1 = @phone1, Phone2 = @phone2, Mobile = @mobile, Fax = @fax, MailId1 = @mailid1, MailId2 = @mailid2, webaddress = @webaddress,
        STD = @STD, PoliceStationName = @PoliceStationName, PoliceStationAdd = @PoliceStationAdd, Policecity = @Policecity,
        Policestate = @Policestate, Policepin = @Policepin, country = @country, Is_SameReadd = @Is_SameReadd
    WHERE codeno = @CodeNo AND id = @addressId
ELSE IF @QryType IN (5, 6)
    INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, bunm, hno, street, area, postoffice, city, taluka, district, PIN,
        state, StateCode, Phone1, Phone2, Mobile, Fax, MailId1, MailId2, webaddress, STD, PoliceStationName, PoliceStationAdd,
        Policecity, Policestate, Policepin, country, Is_SameReadd, oldadrid)
    SELECT @CodeNo, (SELECT ISNULL(MAX(id), 0) + 1 FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo), @addresstyp, @flatno, @bunm, @hno,
        @street, @area, @postoffice, @city, @taluka, @district, @pin, @state, @StateCode, @phone1, @phone2, @mobile, @fax, @mailid1,
        @mailid2, @webaddress, @STD, @PoliceStationName, @PoliceStationAdd, @Policecity, @Policestate, @Policepin, @country,
        @Is_SameReadd, CASE WHEN @QryType = 5 THEN @addressId ELSE 0 END
GO
-- A party's address as 014's ClientCreation.SaveClientAddress saves it (the import pages): TypeSelect counts the party's
-- addresses of a kind, AddressOf names a kind, Insert adds the address (@Type Change: in place of the one of that kind),
-- any other QryType corrects the address @addressId.
CREATE PROCEDURE Modifyaddress @QryType varchar(20), @Type varchar(20) = NULL, @CodeNo varchar(20) = NULL, @addressId int = 0,
    @cmsassid int = 0, @AddrsTitle varchar(100) = NULL, @addresstyp int = 2, @addressof varchar(50) = NULL, @flatno varchar(50) = NULL,
    @bunm varchar(100) = NULL, @hno varchar(50) = NULL, @street varchar(100) = NULL, @area varchar(100) = NULL,
    @postoffice varchar(100) = NULL, @city varchar(100) = NULL, @taluka varchar(100) = NULL, @district varchar(100) = NULL,
    @pin varchar(10) = NULL, @state varchar(100) = NULL, @StateCode int = NULL, @phone1 varchar(30) = NULL, @phone2 varchar(30) = NULL,
    @mobile varchar(30) = NULL, @mobile2 varchar(30) = NULL, @isdcode varchar(10) = NULL, @fax varchar(30) = NULL,
    @mailid1 varchar(100) = NULL, @mailid2 varchar(100) = NULL, @webaddress varchar(100) = NULL, @STD varchar(10) = NULL,
    @PoliceStationName varchar(100) = NULL, @PoliceStationAdd varchar(200) = NULL, @Policecity varchar(100) = NULL,
    @Policestate varchar(100) = NULL, @Policepin varchar(10) = NULL, @country varchar(50) = NULL, @Is_SameReadd bit = 0 AS
IF @QryType = 'TypeSelect'
    SELECT COUNT(*) FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo AND addresstype = @addresstyp
ELSE IF @QryType = 'AddressOf'
    SELECT addressof FROM tbl_Mst_AddressType WHERE addresstyp = @addresstyp
-- ModifyAddress: the party's addresses (isdeleted: replaced by a later one), the kinds used and all kinds, one address
ELSE IF @QryType = 'Select'
    SELECT a.id AS addressid, a.addresstype AS addresstyp, t.addressof AS AddressOf, a.flatno, a.bunm, a.street, a.area,
        a.postoffice, a.city, a.PIN AS pin, a.isdefault, CASE WHEN EXISTS (SELECT * FROM tbl_Mst_PartyAddress n
            WHERE n.codeno = a.codeno AND n.oldadrid = a.id) THEN 1 ELSE 0 END AS isdeleted
    FROM tbl_Mst_PartyAddress a LEFT JOIN tbl_Mst_AddressType t ON t.addresstyp = a.addresstype WHERE a.codeno = @CodeNo ORDER BY a.id
ELSE IF @QryType = 'SelectIsMulti'
BEGIN
    SELECT DISTINCT a.addresstype AS addresstyp FROM tbl_Mst_PartyAddress a WHERE a.codeno = @CodeNo
        AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyAddress n WHERE n.codeno = a.codeno AND n.oldadrid = a.id)
    SELECT addresstyp, addressof, ismulti FROM tbl_Mst_AddressType
END
ELSE IF @QryType = 'TableSelect'
    SELECT a.addresstype AS addresstyp, a.* FROM tbl_Mst_PartyAddress a WHERE a.codeno = @CodeNo AND a.id = @addressId
ELSE IF @QryType = 'deleteadd'
    DELETE FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo AND id = @addressId
-- InsertDelete: a new address (of another kind) in place of @addressId
ELSE IF @QryType IN ('Insert', 'InsertDelete')
    INSERT INTO tbl_Mst_PartyAddress (codeno, id, addresstype, flatno, bunm, hno, street, area, postoffice, city, taluka, district, PIN,
        state, StateCode, Phone1, Phone2, Mobile, Fax, MailId1, MailId2, webaddress, STD, PoliceStationName, PoliceStationAdd,
        Policecity, Policestate, Policepin, country, Is_SameReadd, oldadrid, AddrsTitle, ChangeDate)
    SELECT @CodeNo, (SELECT ISNULL(MAX(id), 0) + 1 FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo), @addresstyp, @flatno, @bunm, @hno,
        @street, @area, @postoffice, @city, @taluka, @district, @pin, @state, @StateCode, @phone1, @phone2, @mobile, @fax, @mailid1,
        @mailid2, @webaddress, @STD, @PoliceStationName, @PoliceStationAdd, @Policecity, @Policestate, @Policepin, @country,
        @Is_SameReadd, CASE WHEN @QryType = 'InsertDelete' THEN @addressId WHEN @Type = 'Change' THEN ISNULL((SELECT MAX(id) FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo
            AND addresstype = @addresstyp), 0) ELSE 0 END, @AddrsTitle, GETDATE()
ELSE
    UPDATE tbl_Mst_PartyAddress SET addresstype = @addresstyp, flatno = @flatno, bunm = @bunm, hno = @hno, street = @street, area = @area,
        postoffice = @postoffice, city = @city, taluka = @taluka, district = @district, PIN = @pin, state = @state, StateCode = @StateCode,
        Phone1 = @phone1, Phone2 = @phone2, Mobile = @mobile, Fax = @fax, MailId1 = @mailid1, MailId2 = @mailid2, webaddress = @webaddress,
        STD = @STD, PoliceStationName = @PoliceStationName, PoliceStationAdd = @PoliceStationAdd, Policecity = @Policecity,
        Policestate = @Policestate, Policepin = @Policepin, country = @country, Is_SameReadd = @Is_SameReadd, AddrsTitle = ISNULL(@AddrsTitle, AddrsTitle)
    WHERE codeno = @CodeNo AND id = @addressId
GO
CREATE PROCEDURE UspClientDetail @QryType varchar(30), @Type varchar(20) = NULL, @CodeNo varchar(20), @id int = NULL, @addresstype int = 2 AS
-- No type ('Select'): the party's own row (034's UP Form VII proprietor page: name, status, nationality, PAN).
IF @Type IS NULL
    SELECT codeno AS CodeNo, name, statu, Nationality, Paccno AS paccno FROM pmnam WHERE codeno = @CodeNo AND changedt IS NULL
ELSE IF @Type = 'Name'
BEGIN
    -- By position too (014 dataConnSQL.FillDeductorFromArray): sex is column 20, dob 21, statu 24 (005 ChallanEntry1: 25 of
    -- Pridedor.GetClientDetail's array, which starts at 1; its 4 the name's id, 035's intimation pages; its 28 the PAN, the
    -- intimations' passwords of 018 and 035); by name, srvSTCNo (ChallanEntry1's service tax code), birth,
    -- signPanNo, signDOB (018's WUCDocMaster).
    IF @QryType = 'SelectWithId'
        SELECT p.codeno AS CodeNo, 1 AS id, '' AS Col3, 1 AS NameId, ISNULL(i.Prefix, '') AS Prefix, '' AS FirstName, '' AS MiddleName,
            '' AS LastName, p.name AS Name, ISNULL(i.paccno, '') AS Pan,
            d.businessnm, d.gstin AS GSTIN, p.rstatu, ISNULL(i.paccno, p.Paccno) AS paccno, p.fName AS fname, p.FRNAME, p.MDNAME, p.LTNAME,
            p.ffrname, p.fmdname, p.sex, p.Birth AS dob, p.fltname, p.AadharAvailable, p.statu, ISNULL(i.AadharNo, p.AadharNo) AS AadharNo, p.AadharName,
            ISNULL(i.paccno, p.Paccno) AS PanNo, ISNULL(p.RefCodeNo, p.codeno) AS RefCodeNo, ISNULL(p.BPrefix, '') AS bprefix, p.srvSTCNo, ISNULL(d.tanno, p.Tan) AS tan, p.VRN AS vrn, p.CSTNO AS cstno,
            p.Birth AS birth, p.HNAME AS HName, p.Desig, p.NameRt AS Namert, p.FNameRt AS FNamert, p.signPanNo, p.SignDob AS signDOB, p.LLPId, p.cin AS CIN,
            -- the rest of the party's row, which the deductor master (035 FrmPM_TDS) hands back when it saves the party
            p.PassportNo AS passportno, p.HPrefix AS hprefix, p.HFRNAME AS hfrname, p.HMDNAME AS hmdname, p.HLTNAME AS hltname, p.NameCont AS namecont,
            '' AS addco, p.Nature AS nature, p.Stvalu AS stvalu, p.DIN, p.Voter_id, p.Nationality, p.Occupation, p.Qualification, p.OtherInfo, p.gln,
            p.Other_Cat, p.Sections_25_licno, p.Is_HavingShareCap, p.Is_NotHavingShareCap, p.Company_Type, p.reg_of_co, p.Category, p.sub_cat,
            p.FPrefix AS fprefix, p.IsLLP AS isLLP,
            -- the Aadhaar number again as the hundredth column (035 CsUtilInsert.GetClientAndAddressInfo's IDs[100]: the partners' codes)
            '' AS Col70, '' AS Col71, '' AS Col72, '' AS Col73, '' AS Col74, '' AS Col75, '' AS Col76, '' AS Col77, '' AS Col78, '' AS Col79, '' AS Col80, '' AS Col81, '' AS Col82, '' AS Col83, '' AS Col84, '' AS Col85, '' AS Col86, '' AS Col87, '' AS Col88, '' AS Col89, '' AS Col90, '' AS Col91, '' AS Col92, '' AS Col93, '' AS Col94, '' AS Col95, '' AS Col96, '' AS Col97, '' AS Col98, '' AS Col99, ISNULL(i.AadharNo, p.AadharNo) AS prAadhar
        FROM pmnam p LEFT JOIN tbl_Mst_PartyInfo i ON i.codeno = p.codeno LEFT JOIN tbl_cr_Deductor d ON d.deductorcode = p.codeno
        WHERE p.codeno = @CodeNo AND p.changedt IS NULL
    ELSE
        SELECT 1 AS id FROM pmnam WHERE codeno = @CodeNo AND changedt IS NULL
END
ELSE
BEGIN
    -- by position too (035 CsUtilInsert.GetClientAndAddressInfo: the address's lines from the fifth column, the city the
    -- eleventh, the PIN the fourteenth, the state the fifteenth)
    IF @QryType = 'SelectWithId'
        SELECT TOP 1 codeno, id, addresstype, AddrsTitle, flatno, bunm, hno, street, area, district, city, Phone2, Mobile, PIN, state,
            Phone1, Fax, Extra1, Extra2, MailId1, MailId2, postoffice, taluka, StateCode, webaddress, STD, PoliceStationName,
            PoliceStationAdd, Policecity, Policestate, Policepin, country, Is_SameReadd, oldadrid, isdefault, isdeleted, ChangeDate,
            id AS addressid
        FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo AND (@id IS NULL OR id = @id) ORDER BY id
    -- All the party's addresses as the address grids show them (014 Function.GetClientMultiAdd: the VAT forms' places).
    ELSE IF @QryType = 'SelectForGrid'
        SELECT a.id AS Id, a.addresstype AS AddressTyp, t.addressof AS [Address Of], '' AS AddrsTitle, a.flatno AS [Flat No.],
            a.bunm AS [Building No.], a.hno AS [House No.], a.area AS Area, a.street AS Street, a.city AS City, a.PIN AS Pin,
            a.state AS State, a.Phone1 AS Telephone, a.Fax AS fax, a.MailId1 AS email, a.district AS District
        FROM tbl_Mst_PartyAddress a LEFT JOIN tbl_Mst_AddressType t ON t.addresstyp = a.addresstype WHERE a.codeno = @CodeNo ORDER BY a.id
    -- The address picker (035 SelectAddress.aspx, the pages' Select address): from the fourth column on, the parts in the
    -- order the pages' address boxes take them (the fifth shown as Building Name).
    ELSE IF @QryType = 'SelectForGridSS'
        SELECT a.id AS ID, t.addressof AS [Address of], a.AddrsTitle AS Title, a.flatno AS [Flat No.], a.bunm AS Building, a.area AS Area,
            a.street AS Locality, a.city AS City, a.PIN AS Pin, a.state AS State, a.Phone1 AS Telephone, a.Fax AS Fax, a.MailId1 AS Email
        FROM tbl_Mst_PartyAddress a LEFT JOIN tbl_Mst_AddressType t ON t.addresstyp = a.addresstype WHERE a.codeno = @CodeNo ORDER BY a.id
    ELSE
        SELECT TOP 1 id FROM tbl_Mst_PartyAddress WHERE codeno = @CodeNo AND addresstype = @addresstype ORDER BY id DESC
END
GO
-- A party's row with its address of the kind asked for (@ClntAddTyp; the VAT forms (034) ask for 7, the dealer, and
-- read its business name, registration numbers and signatory, and for 2, the place of business). 'SelectGroup': the party
-- groups for the group pickers (frmGroupSelect hands on the first column, the group's code; FrmSelectGroup the second).
-- 'SelectClientAddressAll': every party with its address, as the labels print it (035 FrmLabelPrint, ClientLabelList).
CREATE PROCEDURE UspRSelectParty @QryType varchar(30), @ClntCodeNo varchar(4000) = NULL, @cmsassid int = 0, @ClntAddTyp int = 2,
    @UserId varchar(20) = NULL, @FileId varchar(20) = NULL, @SoftwareId varchar(10) = NULL AS
-- 'Insert' (035 GetSoftwareDetail.SaveUserData*: a party made by a user): the user may open the party he made.
IF @QryType = 'Insert'
BEGIN
    IF NOT EXISTS (SELECT * FROM tblUserPartyPermission WHERE UserGroupId = @UserId AND UserType = 0 AND CodeGroup = @FileId AND CodeType = 1)
        INSERT INTO tblUserPartyPermission (UserGroupId, UserType, CodeGroup, CodeType) VALUES (@UserId, 0, @FileId, 1)
END
ELSE IF @QryType = 'SelectGroup'
    SELECT grpno AS [Group Code], ISNULL(RefGrpNo, '') AS [Ref. Code], groupnam AS [Group Name] FROM pmgroup ORDER BY groupnam
ELSE
    SELECT p.codeno AS CodeNo, p.name AS Name, p.BusinessNm AS businessnm, p.VRN AS vrn, p.CSTNO AS cstno, p.NameRt AS namert,
        p.FNameRt AS fnamert, p.fName AS fname, p.HNAME AS hname, p.Desig AS desig, p.statu AS Statu, p.statu AS Status, p.Paccno AS paccno, '' AS ImpSign, ISNULL(p.BPrefix, '') AS bprefix,
        a.flatno, a.bunm, a.hno, a.street, a.area, a.district, a.city, a.taluka, a.postoffice, a.PIN AS pin, a.state,
        a.Phone1 AS phone1, a.Fax AS fax, a.MailId1 AS mailid1, a.Mobile AS mobile, a.id AS addressid, a.Phone2 AS phone2
    FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.addresstype = @ClntAddTyp
    WHERE p.changedt IS NULL AND p.codeno NOT LIKE 'ZZXX%' AND (@QryType = 'SelectClientAddressAll' OR CHARINDEX('''' + p.codeno + '''', @ClntCodeNo) > 0) ORDER BY p.codeno
GO
-- QType 5: whether the database of a software for a year is there ('True'/'False'); 4 its update package (cou_files/softNN.cou: SoftId, CouOption); otherwise its name (014 DBConnect.GetDbName).
CREATE PROCEDURE usp_co_AppDatabase @SwId int = 0, @SwYear int = 0, @QType int = 0 AS
IF @QType = 5
    SELECT CASE WHEN EXISTS (SELECT DataBaseNm FROM tblAppDatabases WHERE SoftId = @SwId AND [Year] = @SwYear) THEN 'True' ELSE 'False' END
ELSE IF @QType = 4
    SELECT SoftId, 0 AS CouOption FROM tblAppDatabases WHERE SoftId = @SwId AND [Year] = @SwYear
ELSE
    SELECT DataBaseNm FROM tblAppDatabases WHERE SoftId = @SwId AND [Year] = @SwYear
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
-- QryType 1: the letter (dmsdocid: its DocId, as the save answers it); 3: delete it; 4: the letters waiting to move to the DMS; 5: those letters, marked or not;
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
            ContentFilePath, isMoveDms, DocId AS dmsdocid, chkisNoteGet FROM tbl_dpt_PartyForm WHERE DocId = @DocId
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
-- The party's default address (else its first in use), all its columns (Pridedor.GetClientDetailAddressDro: Qtype 1); without @Qtype, @AddId becomes it (ModifyAddress).
CREATE PROCEDURE usp_mst_SetDefaultAddress @Qtype int = 0, @codeno varchar(20), @AddId int = NULL, @addtype int = NULL AS
IF @Qtype = 0
    UPDATE tbl_Mst_PartyAddress SET isdefault = CASE WHEN id = @AddId THEN 1 ELSE 0 END WHERE codeno = @codeno
ELSE IF @Qtype = 1
    SELECT TOP 1 a.*, a.id AS AddressId, a.addresstype AS Addresstyp,
        LTRIM(ISNULL(a.flatno, '') + ' ' + ISNULL(a.bunm, '') + ' ' + ISNULL(a.street, '') + ' ' + ISNULL(a.area, '') + ' ' + ISNULL(a.city, '')) AS FullAddress
    FROM tbl_Mst_PartyAddress a WHERE a.codeno = @codeno
        AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyAddress n WHERE n.codeno = a.codeno AND n.oldadrid = a.id) ORDER BY a.isdefault DESC, a.id
GO
INSERT INTO tbl_dpt_Category (CategoryID, CategoryName) VALUES (1, 'Refund')
GO
INSERT INTO tbl_dpt_Category (CategoryID, CategoryName) VALUES (5, 'General')
GO
INSERT INTO tbl_dpt_FormMaster (FormID, CategoryID, SoftId, FormName, IsDefault, DocFile, bDocFile)
VALUES (1, 1, 1, 'Refund request', 1, '{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}\pard To the Assessing Officer [WARD],\par Refund of [NAME]\par}',
    0x7B5C727466315C616E73695C64656666307B5C666F6E7474626C7B5C66302054696D6573204E657720526F6D616E3B7D7D5C7061726420546F2074686520417373657373696E67204F666669636572205B574152445D2C5C70617220526566756E64206F66205B4E414D455D5C7061727D)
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
-- QryType 3 (035's ChangeCodeLog): the user's code changes, oldest first (@OrderBy 1: newest first).
CREATE PROCEDURE Usp_Co_LogChangeCode @QryType int, @UserId int = 0, @OldCode varchar(20) = NULL, @NewCode varchar(20) = NULL,
    @IsDone int = NULL, @ID int = 0, @ErrorReason varchar(4000) = NULL, @OrderBy int = 0 AS
IF @QryType = 1
BEGIN
    INSERT INTO tbl_co_ChangeCodeLog (UserId, OldCode, NewCode, ChangeDate) VALUES (@UserId, @OldCode, @NewCode, GETDATE())
    SELECT SCOPE_IDENTITY() AS ID
END
ELSE IF @QryType = 2
    UPDATE tbl_co_ChangeCodeLog SET IsDone = @IsDone, ErrorReason = @ErrorReason WHERE ID = @ID
ELSE IF @QryType = 3
    SELECT ID, OldCode, NewCode, ChangeDate AS ChangeDateTime,
        CASE WHEN IsDone = 1 THEN 'Done' WHEN IsDone = 0 THEN 'Failed' ELSE '' END AS Status, ISNULL(ErrorReason, '') AS ErrorReason
    FROM tbl_co_ChangeCodeLog WHERE UserId = @UserId ORDER BY CASE WHEN @OrderBy = 1 THEN -ID ELSE ID END
GO
-- Gives a party a new code (its master row and its rows in this database's tables: addresses, returns filed and remarks,
-- bills, receipts and opening balances, passwords, partners, forms, contacts, mails ...; a code in use by another party, the
-- same code or a code that is no party's is refused; where the new code has a row of its own under a key, the old one's
-- stays). MergeCode deletes the old code's master row first (Usp_Mst_DeleteClient, software 0, in the same transaction):
-- its data then joins the new code, which takes the softwares the old code was in.
CREATE PROCEDURE UspChangeCode @OldCode varchar(20), @NewCode varchar(20), @IsOnLine bit = 0,
    @MasterDatabaseName varchar(100) = NULL, @IsTempl bit = 0, @NewCodeHash varchar(100) = NULL AS
IF @OldCode = @NewCode
    RAISERROR('Enter Different Code', 16, 1)
ELSE IF NOT EXISTS (SELECT * FROM pmnam WHERE codeno = @OldCode) AND NOT EXISTS (SELECT * FROM tbl_Mst_RemovedParty WHERE codeno = @OldCode)
    RAISERROR('Code does not exist', 16, 1)
ELSE IF EXISTS (SELECT * FROM pmnam WHERE codeno = @NewCode) AND EXISTS (SELECT * FROM pmnam WHERE codeno = @OldCode)
    RAISERROR('Code already exists', 16, 1)
ELSE
BEGIN
    UPDATE pmnam SET tax = CASE WHEN r.tax = 1 THEN 1 ELSE pmnam.tax END, tds = CASE WHEN r.tds = 1 THEN 1 ELSE pmnam.tds END,
        bal = CASE WHEN r.bal = 1 THEN 1 ELSE pmnam.bal END, srv = CASE WHEN r.srv = 1 THEN 1 ELSE pmnam.srv END,
        vat = CASE WHEN r.vat = 1 THEN 1 ELSE pmnam.vat END, roc = CASE WHEN r.roc = 1 THEN 1 ELSE pmnam.roc END
    FROM tbl_Mst_RemovedParty r WHERE r.codeno = @OldCode AND pmnam.codeno = @NewCode AND pmnam.changedt IS NULL
    DELETE FROM tbl_Mst_RemovedParty WHERE codeno = @OldCode
    UPDATE pmnam SET codeno = @NewCode, RefCodeNo = CASE WHEN RefCodeNo = @OldCode THEN @NewCode ELSE RefCodeNo END WHERE codeno = @OldCode
    UPDATE tbl_Mst_PartyAddress SET codeno = @NewCode WHERE codeno = @OldCode
    UPDATE tbl_Mst_PartyInfo SET codeno = @NewCode WHERE codeno = @OldCode AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyInfo WHERE codeno = @NewCode)
    UPDATE tblUserPartyPermission SET CodeGroup = @NewCode WHERE CodeGroup = @OldCode AND CodeType = 1
    UPDATE tblUsers SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_bill_Master SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_bill_receipt SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_bill_DeletedLog SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_bill_DCMaster SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_bill_PartyActDeact SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_bill_OpBal SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_rvt_FirmClose SET CLIENTID = @NewCode WHERE CLIENTID = @OldCode
    UPDATE tbl_srv_ClientService SET codeno = @NewCode WHERE codeno = @OldCode
    UPDATE tbl_cr_ChallanRegister SET DeductorCode = @NewCode WHERE DeductorCode = @OldCode
    UPDATE tbl_cr_Form16BTraces SET DeductorCode = @NewCode WHERE DeductorCode = @OldCode
    UPDATE TblPR SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_Mst_Partner SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_mail_EmailList SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_mail_Address SET COffClientCode = @NewCode WHERE COffClientCode = @OldCode
    UPDATE tblMail SET Client_id = @NewCode WHERE Client_id = @OldCode
    UPDATE tbl_cl_PartyForms SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_dpt_PartyForm SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_dpt_note SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_dms_softwaredocs SET codeno = @NewCode WHERE codeno = @OldCode
    UPDATE tbl_mst_SelectedParties SET Codeno = @NewCode WHERE Codeno = @OldCode
    UPDATE tblpm SET clientid = @NewCode WHERE clientid = @OldCode
    UPDATE tbl_bal_forms_Master SET codeno = @NewCode WHERE codeno = @OldCode
    UPDATE pmbnk SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_Mst_OldCodes SET codeno = @NewCode WHERE codeno = @OldCode
    UPDATE pmcid SET codeno = @NewCode WHERE codeno = @OldCode
    UPDATE tblPmContact SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE pmContactDetailOnItr SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_Mst_PartyFilingDetail SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_Mst_UDIN_Register SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_co_PartyAccessLog SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tblReturnFilingMaster SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tblReturnRefund SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_tax_ReturnStatus SET codeno = @NewCode WHERE codeno = @OldCode
    UPDATE tbl_ofs_Application154 SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_ofs_AppealPending SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_itf_Formats SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form2 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form29B SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form29B_Tran SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49A_New SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49A_New_annexA SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49A_New_annexB SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49A_New_annexC SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form12BB SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form12BB_Deduction SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form4 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form4_deposit SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form27BA SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form27ba_deposit SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form27ba_annex SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form60 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form60Annesure SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form1_1 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form1_1_annexure SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49BMaster SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49AA SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form35 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form35Annesure SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form10AMaster SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form10ADetail SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form30 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49AModify_New SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form13Latest SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form13Latest_Transaction SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form13New SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form13New_Transaction SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form29C SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form29C_Tran SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form36 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F36AMaster SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form1 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form13 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form13_Transaction SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49BModify SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form3 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form3_Annex SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_Form3_Detailsofclaim SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_FormA SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_FormABranch SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_FormAPartner SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49AMaster SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_itf_F49AModify SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_srv_FormST4 SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_srv_FormST5 SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_srv_FormST6 SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_srv_FormST7 SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_srv_FormASTR1 SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_srv_FormASTR2 SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_srv_FormASTRDoc SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_srv_TaxCode SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_srv_TaxCodeDetail SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_mpvat_Form1 SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_mpvat_Form1 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_mpvat_Form3 SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_mpvat_Form3 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_mpvat_Form6 SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_mpvat_Form6 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_MPVAT_IntOtherBuss SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_MPVAT_Reg_Licence SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_mpvat_form6_PartG SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_mpvat_Form06Addr SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_mpvat_form6_PartB SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_mpvat_Form06Trading SET ClientId = @NewCode WHERE ClientId = @OldCode
    UPDATE tbl_upvat_Form25 SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_upvat_Form25 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_upvat_Form31 SET CodeNo = @NewCode WHERE CodeNo = @OldCode
    UPDATE tbl_upvat_Form31 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_rvt_MastLTH01 SET CLIENTID = @NewCode WHERE CLIENTID = @OldCode
    UPDATE tbl_rvt_MastLTH01 SET PartyCode = @NewCode WHERE PartyCode = @OldCode
    UPDATE tbl_rvt_MastLTH01Detail SET CLIENTID = @NewCode WHERE CLIENTID = @OldCode
    UPDATE tbl_Mst_PartyPassword SET CodeNo = @NewCode WHERE CodeNo = @OldCode AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyPassword WHERE CodeNo = @NewCode)
    UPDATE tbl_co_gst_onlineinfo SET codeno = @NewCode WHERE codeno = @OldCode AND NOT EXISTS (SELECT * FROM tbl_co_gst_onlineinfo WHERE codeno = @NewCode)
    UPDATE tbl_cr_Deductor SET deductorcode = @NewCode WHERE deductorcode = @OldCode AND NOT EXISTS (SELECT * FROM tbl_cr_Deductor WHERE deductorcode = @NewCode)
    UPDATE tbl_tds_DeductorCodeID SET DeductorCode = @NewCode WHERE DeductorCode = @OldCode AND NOT EXISTS (SELECT * FROM tbl_tds_DeductorCodeID WHERE DeductorCode = @NewCode)
    UPDATE f SET PartyCode = @NewCode FROM tbl_itf_PartyForms f WHERE PartyCode = @OldCode AND NOT EXISTS (SELECT * FROM tbl_itf_PartyForms n
        WHERE n.PartyCode = @NewCode AND n.SrNo = f.SrNo AND n.SoftId = f.SoftId AND n.TableName = f.TableName)
    UPDATE f SET CodeNo = @NewCode FROM tbl_upvat_Form25_MonthAmt f WHERE CodeNo = @OldCode AND NOT EXISTS (SELECT * FROM tbl_upvat_Form25_MonthAmt n WHERE n.CodeNo = @NewCode AND n.AssYear = f.AssYear AND n.SrNo = f.SrNo)
    UPDATE f SET CodeNo = @NewCode FROM tbl_upvat_Form25_AnnexA f WHERE CodeNo = @OldCode AND NOT EXISTS (SELECT * FROM tbl_upvat_Form25_AnnexA n WHERE n.CodeNo = @NewCode AND n.AssYear = f.AssYear AND n.SrNo = f.SrNo)
    UPDATE f SET CodeNo = @NewCode FROM tbl_upvat_Form25_AnnexB f WHERE CodeNo = @OldCode AND NOT EXISTS (SELECT * FROM tbl_upvat_Form25_AnnexB n WHERE n.CodeNo = @NewCode AND n.AssYear = f.AssYear AND n.SrNo = f.SrNo)
    UPDATE f SET CodeNo = @NewCode FROM tbl_upvat_Form31_Deposit f WHERE CodeNo = @OldCode AND NOT EXISTS (SELECT * FROM tbl_upvat_Form31_Deposit n WHERE n.CodeNo = @NewCode AND n.AssYear = f.AssYear AND n.SrNo = f.SrNo)
    UPDATE f SET CodeNo = @NewCode FROM tbl_upvat_Form31_Payment f WHERE CodeNo = @OldCode AND NOT EXISTS (SELECT * FROM tbl_upvat_Form31_Payment n WHERE n.CodeNo = @NewCode AND n.AssYear = f.AssYear AND n.SrNo = f.SrNo)
END
GO
-- The softwares (SoftwareId, SoftwareName) and how many of the two codes are in each (Nos): MergeCode asks which
-- code's data stays where both are.
CREATE PROCEDURE usp_Mst_SwConflict @Code1 varchar(20), @Code2 varchar(20) AS
SELECT SoftwareId, SoftwareName, SUM(n) AS Nos FROM (
    SELECT 1 AS SoftwareId, 'Income Tax' AS SoftwareName, CASE WHEN tax = 1 THEN 1 ELSE 0 END AS n FROM pmnam WHERE codeno IN (@Code1, @Code2) AND changedt IS NULL
    UNION ALL SELECT 2, 'TDS', CASE WHEN tds = 1 THEN 1 ELSE 0 END FROM pmnam WHERE codeno IN (@Code1, @Code2) AND changedt IS NULL
    UNION ALL SELECT 3, 'Balance Sheet', CASE WHEN bal = 1 THEN 1 ELSE 0 END FROM pmnam WHERE codeno IN (@Code1, @Code2) AND changedt IS NULL
    UNION ALL SELECT 5, 'Service Tax', CASE WHEN srv = 1 THEN 1 ELSE 0 END FROM pmnam WHERE codeno IN (@Code1, @Code2) AND changedt IS NULL
    UNION ALL SELECT 6, 'VAT', CASE WHEN vat = 1 THEN 1 ELSE 0 END FROM pmnam WHERE codeno IN (@Code1, @Code2) AND changedt IS NULL
    UNION ALL SELECT 7, 'ROC', CASE WHEN roc = 1 THEN 1 ELSE 0 END FROM pmnam WHERE codeno IN (@Code1, @Code2) AND changedt IS NULL
) s GROUP BY SoftwareId, SoftwareName ORDER BY SoftwareId
GO
-- A party taken out of the master (Usp_Mst_DeleteClient, software 0) with the softwares it was in, until UspChangeCode
-- joins it to the code it is merged into.
CREATE TABLE tbl_Mst_RemovedParty (codeno varchar(20) NOT NULL, tax bit NULL, tds bit NULL, bal bit NULL, srv bit NULL, vat bit NULL, roc bit NULL)
GO
-- Takes a party out of a software (its flag in the master), or out of the master altogether (software 0; a code that is
-- no party's is refused).
CREATE PROCEDURE Usp_Mst_DeleteClient @ClientId varchar(20), @SoftwareId int = 0, @Year int = 0 AS
IF @SoftwareId = 0 AND NOT EXISTS (SELECT * FROM pmnam WHERE codeno = @ClientId)
    RAISERROR('Code does not exist', 16, 1)
ELSE IF @SoftwareId = 0
BEGIN
    DELETE FROM tbl_Mst_RemovedParty WHERE codeno = @ClientId
    INSERT INTO tbl_Mst_RemovedParty (codeno, tax, tds, bal, srv, vat, roc) SELECT codeno, tax, tds, bal, srv, vat, roc FROM pmnam WHERE codeno = @ClientId AND changedt IS NULL
    DELETE FROM pmnam WHERE codeno = @ClientId
END
ELSE
    UPDATE pmnam SET tax = CASE WHEN @SoftwareId = 1 THEN 0 ELSE tax END, tds = CASE WHEN @SoftwareId = 2 THEN 0 ELSE tds END,
        bal = CASE WHEN @SoftwareId = 3 THEN 0 ELSE bal END, srv = CASE WHEN @SoftwareId = 5 THEN 0 ELSE srv END,
        vat = CASE WHEN @SoftwareId = 6 THEN 0 ELSE vat END, roc = CASE WHEN @SoftwareId = 7 THEN 0 ELSE roc END
    WHERE codeno = @ClientId AND changedt IS NULL
GO
-- The documents of each party uploaded for the softwares (MergeCode marks both codes' for a new upload).
CREATE TABLE tbl_dms_softwaredocs (
    codeno varchar(20) NULL,
    uploaddatetime datetime NULL,
    uploadstatus int NULL
)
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
-- @swd: "column=0/1" pairs separated by commas (tax, tds, srv, fbt, vat, bal, roc, cma, chk). Without @CodeNo (the
-- picker, SelectMultipleParty's rtype 3) @swd is "tax=0 or tds=0" and the answer is the codes of the parties in any of
-- those states, as ,'A','B' ('' when there is none).
CREATE PROCEDURE usp_Mst_ActiveDactiveParty @CodeNo varchar(8000) = NULL, @swd varchar(200) = '', @Qtype int = 1 AS
DECLARE @codes varchar(8000)
IF @CodeNo IS NULL
BEGIN
    SET @codes = ''
    SELECT @codes = @codes + ',''' + codeno + '''' FROM pmnam WHERE changedt IS NULL AND codeno NOT LIKE 'ZZXX%' AND (' ' + @swd + ' ' LIKE '% tax=' + CAST(ISNULL(tax, 0) AS varchar(1)) + ' %'
        OR ' ' + @swd + ' ' LIKE '% tds=' + CAST(ISNULL(tds, 0) AS varchar(1)) + ' %' OR ' ' + @swd + ' ' LIKE '% srv=' + CAST(ISNULL(srv, 0) AS varchar(1)) + ' %'
        OR ' ' + @swd + ' ' LIKE '% fbt=' + CAST(ISNULL(fbt, 0) AS varchar(1)) + ' %' OR ' ' + @swd + ' ' LIKE '% vat=' + CAST(ISNULL(vat, 0) AS varchar(1)) + ' %'
        OR ' ' + @swd + ' ' LIKE '% bal=' + CAST(ISNULL(bal, 0) AS varchar(1)) + ' %' OR ' ' + @swd + ' ' LIKE '% roc=' + CAST(ISNULL(roc, 0) AS varchar(1)) + ' %'
        OR ' ' + @swd + ' ' LIKE '% cma=' + CAST(ISNULL(cma, 0) AS varchar(1)) + ' %' OR ' ' + @swd + ' ' LIKE '% chk=' + CAST(ISNULL(chk, 0) AS varchar(1)) + ' %')
    SELECT CASE WHEN @codes = '' THEN '''''' ELSE @codes END
END
ELSE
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
WHERE ',' + REPLACE(@CodeNo, '''', '') + ',' LIKE '%,' + codeno + ',%' AND changedt IS NULL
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
    SELECT COUNT(*) FROM pmnam WHERE codeno LIKE 'ZZXX%' AND changedt IS NULL
GO
-- The parties' passwords (SetPartyPassword; kept encrypted) and their hints; an empty password clears them.
CREATE TABLE tbl_Mst_PartyPassword (
    CodeNo varchar(20) NOT NULL PRIMARY KEY,
    Belvanex varchar(500) NULL,
    BelvanexHint varchar(200) NULL
)
GO
CREATE PROCEDURE usp_Mst_UpdatePartyPassword @Belvanex varchar(500), @BelvanexHint varchar(200) = '', @Parties varchar(8000) AS
DELETE FROM tbl_Mst_PartyPassword WHERE ',' + REPLACE(@Parties, '''', '') + ',' LIKE '%,' + CodeNo + ',%'
INSERT INTO tbl_Mst_PartyPassword (CodeNo, Belvanex, BelvanexHint)
SELECT codeno, @Belvanex, @BelvanexHint FROM pmnam WHERE @Belvanex <> '' AND ',' + REPLACE(@Parties, '''', '') + ',' LIKE '%,' + codeno + ',%' AND changedt IS NULL
GO
CREATE PROCEDURE UspSelectPartyForDelete @Codes varchar(8000) = '' AS
SELECT codeno AS CodeNo, name AS Name, Paccno AS PAN FROM pmnam WHERE ',' + REPLACE(@Codes, '''', '') + ',' LIKE '%,' + codeno + ',%' AND changedt IS NULL
GO
-- The states (GST state codes) the address, auditor and 034 form pages list (Function.ReturnStateList); QryTyp 3: a state's code;
-- QryTyp 5: the countries (Function.ReturnCountryList: tblcountry's, INDIA first).
CREATE TABLE tblStateMaster (
    StateCode varchar(2) NOT NULL PRIMARY KEY,
    StateName varchar(100) NOT NULL
)
GO
INSERT INTO tblStateMaster (StateCode, StateName) VALUES ('01', 'Jammu and Kashmir'), ('02', 'Himachal Pradesh'), ('03', 'Punjab'),
    ('04', 'Chandigarh'), ('05', 'Uttarakhand'), ('06', 'Haryana'), ('07', 'Delhi'), ('08', 'Rajasthan'), ('09', 'Uttar Pradesh'), ('10', 'Bihar'),
    ('11', 'Sikkim'), ('12', 'Arunachal Pradesh'), ('13', 'Nagaland'), ('14', 'Manipur'), ('15', 'Mizoram'), ('16', 'Tripura'),
    ('17', 'Meghalaya'), ('18', 'Assam'), ('19', 'West Bengal'), ('20', 'Jharkhand'), ('21', 'Odisha'), ('22', 'Chhattisgarh'),
    ('23', 'Madhya Pradesh'), ('24', 'Gujarat'), ('26', 'Dadra and Nagar Haveli and Daman and Diu'), ('27', 'Maharashtra'),
    ('29', 'Karnataka'), ('30', 'Goa'), ('31', 'Lakshadweep'), ('32', 'Kerala'), ('33', 'Tamil Nadu'), ('34', 'Puducherry'),
    ('35', 'Andaman and Nicobar Islands'), ('36', 'Telangana'), ('37', 'Andhra Pradesh'), ('38', 'Ladakh')
GO
CREATE PROCEDURE GetAllStates @QryTyp int = 0, @StateName varchar(100) = NULL, @StateCode int = NULL AS
-- 1: the cities (014 Function.ReturnCityList, the bank import's city list)
IF @QryTyp = 1
    SELECT DISTINCT City AS city FROM tbl_Mst_Cities ORDER BY City
ELSE IF @QryTyp = 2
    SELECT StateName FROM tblStateMaster WHERE StateCode = @StateCode
ELSE IF @QryTyp = 3
    SELECT StateCode FROM tblStateMaster WHERE StateName = @StateName
ELSE IF @QryTyp = 5
    SELECT countrycode AS CountryCode, countryname AS CountryName FROM tblcountry ORDER BY CASE countryname WHEN 'INDIA' THEN 0 ELSE 1 END, countryname
-- 6: the state named when it is a union territory without a legislature, whose bills take UTGST in place of SGST (017's
-- bill page, Billing.clsComman.is_utgstApplicable: a row, UTGST)
ELSE IF @QryTyp = 6
    SELECT StateCode FROM tblStateMaster WHERE StateName = @StateName AND StateCode IN ('04', '26', '31', '35', '38')
ELSE
    SELECT StateCode, StateName FROM tblStateMaster ORDER BY StateName
GO
-- 035. A party's addresses under the name most pages read them by (the mail pages read their mail ids): the
-- address pages' tbl_Mst_PartyAddress, an address in force (not replaced by a later one) being a default one.
CREATE VIEW pmadd AS
SELECT a.codeno AS CodeNo, a.id AS addressid, a.addresstype AS AddressTyp,
    a.hno AS hno, a.Fax AS fax, a.postoffice AS postoffice, a.taluka AS taluka, a.STD AS STD,
    CASE WHEN EXISTS (SELECT * FROM tbl_Mst_PartyAddress n WHERE n.codeno = a.codeno AND n.oldadrid = a.id) THEN 0 ELSE 1 END AS IsDefault,
    a.flatno AS FlatNo, a.bunm AS Bunm, a.street AS Street, a.area AS Area, a.district AS District, a.city AS City, a.state AS State,
    a.PIN AS PIN, a.Phone1 AS Phone1, a.Phone2 AS Phone2, a.Mobile AS Mobile, a.MailId1 AS mailid1, a.MailId2 AS mailid2, a.isdeleted
FROM tbl_Mst_PartyAddress a
GO
-- The mails sent to parties (FrmMailCompose, FrmMailSent); Guid names the folder ~/Mails/<Guid> of their attachments,
-- Error the reason a send failed.
CREATE TABLE tblMail (
    Eid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Email1 varchar(200) NULL, Email2 varchar(200) NULL, CC varchar(1000) NULL,
    [Subject] varchar(500) NULL, Header varchar(4000) NULL, Body text NULL, Footer varchar(4000) NULL,
    SendDate datetime NULL DEFAULT GETDATE(),
    Guid varchar(50) NULL, Client_id varchar(20) NULL, isHtml bit NULL, MailFrom varchar(50) NULL, [Error] varchar(4000) NULL
)
GO
-- The outgoing mail account of each mail type (2: the office's SMTP, FrmUserEmailSettings; CoMailer.MailManagement
-- reads it). QType 101 reads it, 2 saves it. A provider of 5 or more uses the server, port and SSL flag given here.
CREATE TABLE tblUserEmail (
    mailtype int NOT NULL,
    emailid varchar(200) NULL, belvanex varchar(500) NULL, mailprovider int NULL, mailserver varchar(200) NULL,
    port varchar(10) NULL, sslsupport bit NULL, DisplayName varchar(200) NULL
)
GO
CREATE PROCEDURE usp_mst_useremail @qtype int, @mailtype int = 1, @emailid varchar(200) = NULL, @belvanex varchar(500) = NULL,
    @mailprovider int = NULL, @mailserver varchar(200) = NULL, @port varchar(10) = NULL, @sslsupport bit = NULL,
    @DisplayName varchar(200) = NULL AS
IF @qtype = 101
    SELECT emailid, belvanex, mailprovider, mailserver, port, sslsupport, mailtype, DisplayName FROM tblUserEmail WHERE mailtype = @mailtype
ELSE IF @qtype = 2
BEGIN
    DELETE FROM tblUserEmail WHERE mailtype = @mailtype
    INSERT INTO tblUserEmail (mailtype, emailid, belvanex, mailprovider, mailserver, port, sslsupport, DisplayName)
    VALUES (@mailtype, @emailid, @belvanex, @mailprovider, @mailserver, @port, @sslsupport, @DisplayName)
END
GO
CREATE PROCEDURE uspGetAllSoftwares AS
SELECT SoftwareId AS Softwareid, SoftwareName FROM tblSoftwareMaster ORDER BY SoftwareId
GO
-- 034 IT forms: the forms the dashboard (~/ITForms/Default.aspx) offers, per software (1 income tax, 5 service
-- tax, 2 TDS: the employee's Form 12BB) and tab (FormType 0 forms, 1 formats); a form's page is its name without spaces (.aspx).
CREATE TABLE tbl_itf_FormMaster (
    FormId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormName varchar(200) NOT NULL, FormDesc varchar(500) NULL, FormType int NOT NULL DEFAULT 0,
    SoftId int NOT NULL, StateId int NOT NULL DEFAULT 0, TableName varchar(100) NULL, DebugMode int NOT NULL DEFAULT 0,
    sDocFile varchar(200) NULL, FormTemplat text NULL
)
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 2', 'Form of appeal to the Designated Authority', 0, 1, 'tbl_itf_Form2')
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 12BB', 'Statement showing particulars of claims by an employee for deduction of tax', 0, 2, 'tbl_itf_Form12bb')
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 29B', 'Report under section 115JB of the Income-tax Act, 1961 for computing the book profits of the company', 0, 1, 'tbl_itf_Form29B')
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 49A', 'Application for allotment of Permanent Account Number', 0, 1, 'tbl_itf_Form49A')
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 60', 'Declaration by a person who does not have a permanent account number', 0, 1, 'tbl_itf_form60')
GO
-- Every form a party has, whatever its table: the dashboard's list of created forms.
CREATE TABLE tbl_itf_PartyForms (
    SrNo int NOT NULL, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL, SoftId int NOT NULL,
    TableName varchar(100) NOT NULL, FormName varchar(200) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    -- the VAT forms (SoftId 61-63) number a party's forms of their own table: the number is the party's within its form
    PRIMARY KEY (SrNo, PartyCode, SoftId, TableName)
)
GO
CREATE PROCEDURE usp_itf_GetItFormAndFormat @newflag int = 0, @debugMode int = 0 AS
SELECT FormName, FormDesc, FormType, SoftId, StateId, TableName FROM tbl_itf_FormMaster WHERE DebugMode <= @debugMode ORDER BY FormId
GO
CREATE PROCEDURE usp_itf_GetCreatedItFormAndFormat @UserId varchar(20), @partyCode varchar(20), @AssYear int = NULL, @SoftId int = 0, @debugMode int = 0 AS
SELECT SrNo, FormName, TableName, CreationDate, FiledDate, AssYear, SoftId FROM tbl_itf_PartyForms
WHERE PartyCode = @partyCode AND (@SoftId = 0 OR SoftId = @SoftId) AND (@AssYear IS NULL OR AssYear = @AssYear)
ORDER BY SrNo
GO
-- A saved form's row (the form's own table, named by the caller), or its annexure rows (@wherecondi: the caller's
-- further condition, e.g. " and ntype=1").
CREATE PROCEDURE usp_itf_GetFormData @TableName varchar(100), @UserId varchar(20) = NULL, @SrNo int = 0, @PartyCode varchar(20) = NULL,
    @wherecondi varchar(200) = '', @FormNo varchar(20) = NULL, @SoftNo int = 0, @AssYear int = NULL AS
DECLARE @sql nvarchar(4000)
-- A VAT form (the Rajasthan preview, @SoftNo 61): its table in that software's database of the year.
IF @SoftNo <> 0
    SELECT @TableName = DataBaseNm + '.dbo.' + @TableName FROM tblAppDatabases WHERE SoftId = @SoftNo AND [Year] = @AssYear
SET @sql = N'SELECT * FROM ' + REPLACE(@TableName, ']', '') + N' WHERE SrNo = @SrNo AND PartyCode = @PartyCode ' + ISNULL(@wherecondi, '')
EXEC sp_executesql @sql, N'@SrNo int, @PartyCode varchar(20)', @SrNo, @PartyCode
GO
-- QryType 0 sets the filing date, 1 the creation date, 2 deletes the form (its row and its place in the list).
CREATE PROCEDURE usp_itf_DateTran @QryType int, @UserId varchar(20) = NULL, @TableName varchar(100) = NULL, @SrNo int = 0,
    @PartyCode varchar(20) = NULL, @AssYear int = NULL, @SoftId int = NULL, @CreationDate datetime = NULL, @FiledDate datetime = NULL AS
IF @QryType = 0
    UPDATE tbl_itf_PartyForms SET FiledDate = @FiledDate WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND TableName = ISNULL(NULLIF(@TableName, ''), TableName)
ELSE IF @QryType = 1
    UPDATE tbl_itf_PartyForms SET CreationDate = @CreationDate WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND TableName = ISNULL(NULLIF(@TableName, ''), TableName)
ELSE IF @QryType = 2
BEGIN
    DECLARE @sql nvarchar(4000), @tbl varchar(200)
    SET @tbl = REPLACE(@TableName, ']', '')
    -- a Rajasthan or UP VAT form: its table in that software's database of the year (MP's stand here)
    IF @SoftId IN (61, 62)
        SELECT @tbl = DataBaseNm + '.dbo.' + @tbl FROM tblAppDatabases WHERE SoftId = @SoftId AND [Year] = @AssYear
    -- the VAT forms name their party ClientId (Rajasthan, MP Form 3) or CodeNo (UP, MP Form 6), the service-tax forms
    -- ClientId (ST-4 to ST-7, A-STR-1 and 2) or CodeNo (the service tax code)
    SET @sql = N'DELETE FROM ' + @tbl + N' WHERE SrNo = @SrNo AND ' + CASE WHEN @SoftId = 61 OR @TableName = 'tbl_mpvat_Form3' OR @TableName LIKE 'tbl_srv_Form%' THEN N'ClientId'
        WHEN @SoftId IN (62, 63) OR @TableName = 'tbl_srv_TaxCode' THEN N'CodeNo' ELSE N'PartyCode' END + N' = @PartyCode'
    EXEC sp_executesql @sql, N'@SrNo int, @PartyCode varchar(20)', @SrNo, @PartyCode
    DELETE FROM tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND TableName = ISNULL(NULLIF(@TableName, ''), TableName)
END
GO
-- The formats (FormType 1 of tbl_itf_FormMaster: a Word template under ~/ITForms/Formats, sDocFile) a party's copy of
-- which the office editor (FrmEditDocAx, ajaxOfficeEditor) fills and saves: listed with the party's forms as 'FORMAT <name>'.
CREATE TABLE tbl_itf_Formats (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL, SoftId int NOT NULL DEFAULT 0,
    FormatName varchar(200) NOT NULL, bDocFile varbinary(max) NULL, CreationDate datetime NULL, FiledDate datetime NULL
)
GO
-- FType 0: a format's template; 1: the party's saved copy.
CREATE PROCEDURE usp_itf_GetFormatData @FType int, @FormName varchar(200), @PartyCode varchar(20) = NULL, @UserId varchar(20) = NULL,
    @Srno int = 0, @SoftId int = 0 AS
IF @FType = 0
    SELECT FormName, sDocFile FROM tbl_itf_FormMaster WHERE FormType = 1 AND FormName = @FormName AND (@SoftId = 0 OR SoftId = @SoftId)
ELSE
    SELECT SrNo, FormatName, bDocFile FROM tbl_itf_Formats WHERE SrNo = @Srno AND PartyCode = @PartyCode
GO
-- Saves the party's copy of a format (a new one when @SrNo is not the party's yet) and answers its number.
CREATE PROCEDURE usp_itf_FormatEntry @SrNo int = 0, @UserId varchar(20) = NULL, @PartyCode varchar(20), @FormatName varchar(200),
    @FormatData varbinary(max) = NULL, @CreationDate datetime = NULL, @AssYear int = NULL, @SoftId int = 0, @software varchar(20) = NULL AS
-- Only the format's own row is counted (FormatEntry takes one row affected as saved).
SET NOCOUNT ON
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Formats WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @SoftId, 'tbl_itf_Formats', 'FORMAT ' + @FormatName, @CreationDate)
    INSERT INTO tbl_itf_Formats (SrNo, UserId, PartyCode, AssYear, SoftId, FormatName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @SoftId, @FormatName, @CreationDate)
END
SET NOCOUNT OFF
UPDATE tbl_itf_Formats SET bDocFile = @FormatData WHERE SrNo = @SrNo AND PartyCode = @PartyCode
SELECT @SrNo AS SrNo
GO
-- Form 2 (appeal to the Designated Authority).
CREATE TABLE tbl_itf_Form2 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL,
    DesignatedAuthority varchar(200) NULL, verifyName varchar(200) NULL, verifyFName varchar(200) NULL, verifyDesig varchar(100) NULL,
    verifyplace varchar(100) NULL, verifyDate datetime NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    verifyAddress varchar(500) NULL, verifypan varchar(10) NULL
)
GO
CREATE PROCEDURE usp_itf_Form2 @SrNo int, @UserId varchar(20), @AssYear int, @PartyCode varchar(20), @DesignatedAuthority varchar(200) = NULL,
    @verifyName varchar(200) = NULL, @verifyFName varchar(200) = NULL, @verifyDesig varchar(100) = NULL, @verifyplace varchar(100) = NULL,
    @verifyDate datetime = NULL, @CreationDate datetime = NULL, @FiledDate datetime = NULL, @verifyAddress varchar(500) = NULL, @verifypan varchar(10) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form2 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form2', 'Form 2', @CreationDate)
    INSERT INTO tbl_itf_Form2 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form2 SET DesignatedAuthority = @DesignatedAuthority, verifyName = @verifyName, verifyFName = @verifyFName,
    verifyDesig = @verifyDesig, verifyplace = @verifyplace, verifyDate = @verifyDate, verifyAddress = @verifyAddress, verifypan = @verifypan
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 29B (report under s.115JB, book profits of a company): the form (its entry page, the import of the
-- e-filing utility's JSON and XML, ajax29B) and its grid rows (usp_itf_Form29B_Tran, isFor 0 additions, 1 deductions, 3 sectors).
CREATE TABLE tbl_itf_Form29B (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL,
    CreationDate datetime NULL, FiledDate datetime NULL,
    dDate varchar(500) NULL,
    dtDate varchar(500) NULL,
    cafirm varchar(500) NULL,
    place varchar(500) NULL,
    asign varchar(500) NULL,
    desig varchar(500) NULL,
    p1 varchar(500) NULL,
    p2 varchar(500) NULL,
    p3 varchar(500) NULL,
    p4 varchar(500) NULL,
    p5 varchar(500) NULL,
    p6 varchar(500) NULL,
    p7 varchar(500) NULL,
    p8 varchar(500) NULL,
    p9 varchar(500) NULL,
    p10 varchar(500) NULL,
    p11 varchar(500) NULL,
    p12 varchar(500) NULL,
    p13 varchar(500) NULL,
    p14 varchar(500) NULL,
    IWe varchar(500) NULL,
    p8_Detail varchar(500) NULL,
    NatureBuss varchar(500) NULL,
    SubSector varchar(500) NULL,
    NatureCode varchar(500) NULL,
    Reason varchar(500) NULL,
    LinkFromBal bit NULL,
    MNo varchar(500) NULL,
    FrnNo varchar(500) NULL,
    LinkFromTax bit NULL,
    NameSignatory varchar(500) NULL,
    AddFlat varchar(500) NULL,
    AddVillage varchar(500) NULL,
    AddPost varchar(500) NULL,
    AddArea varchar(500) NULL,
    AddDistrict varchar(500) NULL,
    States varchar(500) NULL,
    StateCode varchar(500) NULL,
    Country varchar(500) NULL,
    CountryCode varchar(500) NULL,
    PinCode varchar(500) NULL,
    FRN varchar(500) NULL,
    B29Place varchar(500) NULL,
    PartA varchar(500) NULL,
    PartC varchar(500) NULL,
    Point5newA varchar(500) NULL,
    Point5newB varchar(500) NULL,
    Point5newC varchar(500) NULL,
    Pointnew10 varchar(500) NULL,
    Pointnew10_Detail varchar(500) NULL,
    PASubSection2A varchar(500) NULL,
    txtPASubSection2C varchar(500) NULL,
    txtPASubClauseBtoE varchar(500) NULL,
    txtPASubClauseF varchar(500) NULL,
    LinkFromTaxPartB bit NULL,
    txtPBConvergenceYear varchar(500) NULL,
    txtPBConvergencedate varchar(500) NULL,
    txtPBcreditedAmount varchar(500) NULL,
    txtPBDebitedAmount varchar(500) NULL,
    txtPBIncreaseAccount varchar(500) NULL,
    txtPBDecreaseAccount varchar(500) NULL,
    txtPBIncreaseAppendixA varchar(500) NULL,
    txtPBDecreaseAppendixA varchar(500) NULL,
    txtPBSubTotal varchar(500) NULL,
    txtPBsurplus varchar(500) NULL,
    txtPBStandards109 varchar(500) NULL,
    txtPBSubSection varchar(500) NULL,
    txtPBTotal varchar(500) NULL,
    txtPCConvergenceYear varchar(500) NULL,
    txtPCConvergencedate varchar(500) NULL,
    txtPCOtherEquity varchar(500) NULL,
    txtPCCapitalReserve varchar(500) NULL,
    txtPCpremiumReserve varchar(500) NULL,
    txtPCothercomprehensive varchar(500) NULL,
    txtPCRevaluationSurplus varchar(500) NULL,
    txtPCInstrumentsDesignated varchar(500) NULL,
    txtPCItemsProperty varchar(500) NULL,
    txtPCtxtSubsidiaries varchar(500) NULL,
    txtPCTranslation varchar(500) NULL,
    txtPCTotal varchar(500) NULL,
    txtpcTotalcarried varchar(500) NULL,
    txtPCPrecedingYear varchar(500) NULL,
    txtPCAdjustedyear varchar(500) NULL,
    txtPCAdjustedsubsequentyear varchar(500) NULL,
    txtPCTransition varchar(500) NULL,
    txtPCOtherAdj varchar(500) NULL,
    Point8A varchar(500) NULL,
    Point9A varchar(500) NULL,
    Point9B varchar(500) NULL,
    Point10A varchar(500) NULL,
    Point10B varchar(500) NULL,
    flPoint9 varchar(500) NULL,
    flPoint10 varchar(500) NULL,
    flPoint16 varchar(500) NULL,
    flPoint17 varchar(500) NULL,
    Point19A varchar(500) NULL,
    Point20flag varchar(500) NULL
)
GO
-- QryType 2: the party's form of the year (the dashboard's check before Create); 4: the next serial number; 5 (50 from
-- the BAL software): the saved form its page opens; 6: the serial number of the party's form for the year; otherwise
-- saves the form.
CREATE PROCEDURE usp_itf_Form29B @QryType int = NULL, @UserId varchar(20) = NULL, @SrNo int = 0, @PartyCode varchar(20) = NULL, @AssYear int = NULL,
    @CreationDate datetime = NULL, @FiledDate datetime = NULL, @dDate varchar(500) = NULL, @dtDate varchar(500) = NULL, @cafirm varchar(500) = NULL, @place varchar(500) = NULL, @asign varchar(500) = NULL, @desig varchar(500) = NULL, @p1 varchar(500) = NULL, @p2 varchar(500) = NULL, @p3 varchar(500) = NULL, @p4 varchar(500) = NULL, @p5 varchar(500) = NULL, @p6 varchar(500) = NULL, @p7 varchar(500) = NULL, @p8 varchar(500) = NULL, @p9 varchar(500) = NULL, @p10 varchar(500) = NULL, @p11 varchar(500) = NULL, @p12 varchar(500) = NULL, @p13 varchar(500) = NULL, @p14 varchar(500) = NULL, @IWe varchar(500) = NULL, @p8_Detail varchar(500) = NULL, @NatureBuss varchar(500) = NULL, @SubSector varchar(500) = NULL, @NatureCode varchar(500) = NULL, @Reason varchar(500) = NULL, @LinkFromBal bit = NULL, @MNo varchar(500) = NULL, @FrnNo varchar(500) = NULL, @LinkFromTax bit = NULL, @NameSignatory varchar(500) = NULL, @AddFlat varchar(500) = NULL, @AddVillage varchar(500) = NULL, @AddPost varchar(500) = NULL, @AddArea varchar(500) = NULL, @AddDistrict varchar(500) = NULL, @States varchar(500) = NULL, @StateCode varchar(500) = NULL, @Country varchar(500) = NULL, @CountryCode varchar(500) = NULL, @PinCode varchar(500) = NULL, @FRN varchar(500) = NULL, @B29Place varchar(500) = NULL, @PartA varchar(500) = NULL, @PartC varchar(500) = NULL, @Point5newA varchar(500) = NULL, @Point5newB varchar(500) = NULL, @Point5newC varchar(500) = NULL, @Pointnew10 varchar(500) = NULL, @Pointnew10_Detail varchar(500) = NULL, @PASubSection2A varchar(500) = NULL, @txtPASubSection2C varchar(500) = NULL, @txtPASubClauseBtoE varchar(500) = NULL, @txtPASubClauseF varchar(500) = NULL, @LinkFromTaxPartB bit = NULL, @txtPBConvergenceYear varchar(500) = NULL, @txtPBConvergencedate varchar(500) = NULL, @txtPBcreditedAmount varchar(500) = NULL, @txtPBDebitedAmount varchar(500) = NULL, @txtPBIncreaseAccount varchar(500) = NULL, @txtPBDecreaseAccount varchar(500) = NULL, @txtPBIncreaseAppendixA varchar(500) = NULL, @txtPBDecreaseAppendixA varchar(500) = NULL, @txtPBSubTotal varchar(500) = NULL, @txtPBsurplus varchar(500) = NULL, @txtPBStandards109 varchar(500) = NULL, @txtPBSubSection varchar(500) = NULL, @txtPBTotal varchar(500) = NULL, @txtPCConvergenceYear varchar(500) = NULL, @txtPCConvergencedate varchar(500) = NULL, @txtPCOtherEquity varchar(500) = NULL, @txtPCCapitalReserve varchar(500) = NULL, @txtPCpremiumReserve varchar(500) = NULL, @txtPCothercomprehensive varchar(500) = NULL, @txtPCRevaluationSurplus varchar(500) = NULL, @txtPCInstrumentsDesignated varchar(500) = NULL, @txtPCItemsProperty varchar(500) = NULL, @txtPCtxtSubsidiaries varchar(500) = NULL, @txtPCTranslation varchar(500) = NULL, @txtPCTotal varchar(500) = NULL, @txtpcTotalcarried varchar(500) = NULL, @txtPCPrecedingYear varchar(500) = NULL, @txtPCAdjustedyear varchar(500) = NULL, @txtPCAdjustedsubsequentyear varchar(500) = NULL, @txtPCTransition varchar(500) = NULL, @txtPCOtherAdj varchar(500) = NULL, @Point8A varchar(500) = NULL, @Point9A varchar(500) = NULL, @Point9B varchar(500) = NULL, @Point10A varchar(500) = NULL, @Point10B varchar(500) = NULL, @flPoint9 varchar(500) = NULL, @flPoint10 varchar(500) = NULL, @flPoint16 varchar(500) = NULL, @flPoint17 varchar(500) = NULL, @Point19A varchar(500) = NULL, @Point20flag varchar(500) = NULL AS
IF @QryType = 2
    SELECT SrNo AS srno FROM tbl_itf_Form29B WHERE PartyCode = @PartyCode AND AssYear = @AssYear
ELSE IF @QryType = 4
    SELECT ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
ELSE IF @QryType IN (5, 50)
    SELECT * FROM tbl_itf_Form29B WHERE SrNo = @SrNo AND PartyCode = @PartyCode
ELSE IF @QryType = 6
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_itf_Form29B WHERE PartyCode = @PartyCode AND AssYear = @AssYear
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form29B WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form29B', 'Form 29B', @CreationDate)
        INSERT INTO tbl_itf_Form29B (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
    END
    UPDATE tbl_itf_Form29B SET FiledDate = @FiledDate, dDate = @dDate, dtDate = @dtDate, cafirm = @cafirm, place = @place, asign = @asign, desig = @desig, p1 = @p1, p2 = @p2, p3 = @p3, p4 = @p4, p5 = @p5, p6 = @p6, p7 = @p7, p8 = @p8, p9 = @p9, p10 = @p10, p11 = @p11, p12 = @p12, p13 = @p13, p14 = @p14, IWe = @IWe, p8_Detail = @p8_Detail, NatureBuss = @NatureBuss, SubSector = @SubSector, NatureCode = @NatureCode, Reason = @Reason, LinkFromBal = @LinkFromBal, MNo = @MNo, FrnNo = @FrnNo, LinkFromTax = @LinkFromTax, NameSignatory = @NameSignatory, AddFlat = @AddFlat, AddVillage = @AddVillage, AddPost = @AddPost, AddArea = @AddArea, AddDistrict = @AddDistrict, States = @States, StateCode = @StateCode, Country = @Country, CountryCode = @CountryCode, PinCode = @PinCode, FRN = @FRN, B29Place = @B29Place, PartA = @PartA, PartC = @PartC, Point5newA = @Point5newA, Point5newB = @Point5newB, Point5newC = @Point5newC, Pointnew10 = @Pointnew10, Pointnew10_Detail = @Pointnew10_Detail, PASubSection2A = @PASubSection2A, txtPASubSection2C = @txtPASubSection2C, txtPASubClauseBtoE = @txtPASubClauseBtoE, txtPASubClauseF = @txtPASubClauseF, LinkFromTaxPartB = @LinkFromTaxPartB, txtPBConvergenceYear = @txtPBConvergenceYear, txtPBConvergencedate = @txtPBConvergencedate, txtPBcreditedAmount = @txtPBcreditedAmount, txtPBDebitedAmount = @txtPBDebitedAmount, txtPBIncreaseAccount = @txtPBIncreaseAccount, txtPBDecreaseAccount = @txtPBDecreaseAccount, txtPBIncreaseAppendixA = @txtPBIncreaseAppendixA, txtPBDecreaseAppendixA = @txtPBDecreaseAppendixA, txtPBSubTotal = @txtPBSubTotal, txtPBsurplus = @txtPBsurplus, txtPBStandards109 = @txtPBStandards109, txtPBSubSection = @txtPBSubSection, txtPBTotal = @txtPBTotal, txtPCConvergenceYear = @txtPCConvergenceYear, txtPCConvergencedate = @txtPCConvergencedate, txtPCOtherEquity = @txtPCOtherEquity, txtPCCapitalReserve = @txtPCCapitalReserve, txtPCpremiumReserve = @txtPCpremiumReserve, txtPCothercomprehensive = @txtPCothercomprehensive, txtPCRevaluationSurplus = @txtPCRevaluationSurplus, txtPCInstrumentsDesignated = @txtPCInstrumentsDesignated, txtPCItemsProperty = @txtPCItemsProperty, txtPCtxtSubsidiaries = @txtPCtxtSubsidiaries, txtPCTranslation = @txtPCTranslation, txtPCTotal = @txtPCTotal, txtpcTotalcarried = @txtpcTotalcarried, txtPCPrecedingYear = @txtPCPrecedingYear, txtPCAdjustedyear = @txtPCAdjustedyear, txtPCAdjustedsubsequentyear = @txtPCAdjustedsubsequentyear, txtPCTransition = @txtPCTransition, txtPCOtherAdj = @txtPCOtherAdj, Point8A = @Point8A, Point9A = @Point9A, Point9B = @Point9B, Point10A = @Point10A, Point10B = @Point10B, flPoint9 = @flPoint9, flPoint10 = @flPoint10, flPoint16 = @flPoint16, flPoint17 = @flPoint17, Point19A = @Point19A, Point20flag = @Point20flag
    WHERE SrNo = @SrNo AND PartyCode = @PartyCode
END
GO
CREATE TABLE tbl_itf_Form29B_Tran (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, PartyCode varchar(20) NOT NULL, UserId varchar(20) NULL, AssYear int NULL, isFor int NOT NULL,
    GridRowIndex int NULL, SectionName varchar(500) NULL, DeductionAmount varchar(50) NULL, sector varchar(200) NULL, subsector varchar(200) NULL, code varchar(20) NULL
)
GO
-- qryType 2 adds a grid row (answering its Id), 3 sets the cells given of the row @Id, 4 deletes it (the sectors' page
-- saves a cell at a time: form29B_Ajax's SaveGridData), 5 clears a grid (isFor) of the party's year, 6 gives a saved form
-- for its print (the form with its nature of business as bussnature, then its additions, deductions and other
-- adjustments: isFor 0, 1, 2); otherwise the rows of a saved form (of one grid when isFor is given).
CREATE PROCEDURE usp_itf_Form29B_Tran @qryType int, @PartyCode varchar(20) = NULL, @UserId varchar(20) = NULL, @AssYear int = NULL, @isFor int = NULL,
    @GridRowIndex int = NULL, @SectionName varchar(500) = NULL, @DeductionAmount varchar(50) = NULL, @sector varchar(200) = NULL,
    @subsector varchar(200) = NULL, @code varchar(20) = NULL, @SrNo int = NULL, @Id int = 0 AS
IF @qryType = 2
BEGIN
    INSERT INTO tbl_itf_Form29B_Tran (PartyCode, UserId, AssYear, isFor, GridRowIndex, SectionName, DeductionAmount, sector, subsector, code)
    VALUES (@PartyCode, @UserId, @AssYear, @isFor, @GridRowIndex, @SectionName, @DeductionAmount, @sector, @subsector, @code)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @qryType = 3
BEGIN
    UPDATE tbl_itf_Form29B_Tran SET sector = ISNULL(@sector, sector), subsector = ISNULL(@subsector, subsector), code = ISNULL(@code, code)
    WHERE Id = @Id AND PartyCode = @PartyCode
    SELECT @Id
END
ELSE IF @qryType = 4
BEGIN
    DELETE FROM tbl_itf_Form29B_Tran WHERE Id = @Id AND PartyCode = @PartyCode
    SELECT @Id
END
ELSE IF @qryType = 5
    DELETE FROM tbl_itf_Form29B_Tran WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND isFor = @isFor
ELSE IF @qryType = 6
BEGIN
    SELECT *, NatureBuss AS bussnature FROM tbl_itf_Form29B WHERE SrNo = @SrNo AND PartyCode = @PartyCode
    SELECT t.SectionName, t.DeductionAmount FROM tbl_itf_Form29B_Tran t JOIN tbl_itf_Form29B f ON f.PartyCode = t.PartyCode AND f.AssYear = t.AssYear
    WHERE f.SrNo = @SrNo AND f.PartyCode = @PartyCode AND t.isFor = 0 ORDER BY t.GridRowIndex
    SELECT t.SectionName, t.DeductionAmount FROM tbl_itf_Form29B_Tran t JOIN tbl_itf_Form29B f ON f.PartyCode = t.PartyCode AND f.AssYear = t.AssYear
    WHERE f.SrNo = @SrNo AND f.PartyCode = @PartyCode AND t.isFor = 1 ORDER BY t.GridRowIndex
    SELECT t.SectionName, t.DeductionAmount FROM tbl_itf_Form29B_Tran t JOIN tbl_itf_Form29B f ON f.PartyCode = t.PartyCode AND f.AssYear = t.AssYear
    WHERE f.SrNo = @SrNo AND f.PartyCode = @PartyCode AND t.isFor = 2 ORDER BY t.GridRowIndex
END
ELSE
    SELECT t.* FROM tbl_itf_Form29B_Tran t JOIN tbl_itf_Form29B f ON f.PartyCode = t.PartyCode AND f.AssYear = t.AssYear
    WHERE f.SrNo = @SrNo AND f.PartyCode = @PartyCode AND (@isFor IS NULL OR t.isFor = @isFor)
    ORDER BY t.isFor, t.GridRowIndex
GO
-- Form 49A (application for a PAN, the new form): the form, saved by its entry page (Form49ANew), whose online filing
-- writes it as JSON (~/tempdata/ITForm/<party>/Pan49A_new_<SrNo>.txt).
CREATE TABLE tbl_itf_F49A_New (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    AssName varchar(500) NULL,
    Title varchar(500) NULL,
    FName varchar(500) NULL,
    MName varchar(500) NULL,
    LName varchar(500) NULL,
    Other varchar(500) NULL,
    OTitle varchar(500) NULL,
    OFName varchar(500) NULL,
    OMName varchar(500) NULL,
    OLName varchar(500) NULL,
    FlatR varchar(500) NULL,
    PremisesR varchar(500) NULL,
    RoadR varchar(500) NULL,
    AreaR varchar(500) NULL,
    TownR varchar(500) NULL,
    StateR varchar(500) NULL,
    PinR varchar(500) NULL,
    NameO varchar(500) NULL,
    FlatO varchar(500) NULL,
    PremisesO varchar(500) NULL,
    RoadO varchar(500) NULL,
    AreaO varchar(500) NULL,
    TownO varchar(500) NULL,
    StateO varchar(500) NULL,
    PinO varchar(500) NULL,
    CommunicationAddress varchar(500) NULL,
    TelNo varchar(500) NULL,
    StatusID varchar(500) NULL,
    Sex varchar(500) NULL,
    DOB datetime NULL,
    Citizen varchar(500) NULL,
    RegistrationNo varchar(500) NULL,
    AssTitle varchar(500) NULL,
    AssFName varchar(500) NULL,
    AssMName varchar(500) NULL,
    AssLName varchar(500) NULL,
    AssFlat varchar(500) NULL,
    AssPremises varchar(500) NULL,
    AssRoad varchar(500) NULL,
    AssArea varchar(500) NULL,
    AssTown varchar(500) NULL,
    AssState varchar(500) NULL,
    AssPin varchar(500) NULL,
    IWeName varchar(500) NULL,
    VerifiedDt datetime NULL,
    AreaCode varchar(500) NULL,
    AOType varchar(500) NULL,
    RangeCode varchar(500) NULL,
    AoNo varchar(500) NULL,
    CardName varchar(500) NULL,
    FatherFname varchar(500) NULL,
    FatherMname varchar(500) NULL,
    FatherSName varchar(500) NULL,
    STD varchar(500) NULL,
    Govern varchar(500) NULL,
    Otherjob varchar(500) NULL,
    Org1 varchar(500) NULL,
    Org2 varchar(500) NULL,
    Org3 varchar(500) NULL,
    ProofID varchar(500) NULL,
    ProofADD varchar(500) NULL,
    Mail varchar(500) NULL,
    Capacity varchar(500) NULL,
    VerPlace varchar(500) NULL,
    IncomeSource varchar(500) NULL,
    CountryNameR varchar(500) NULL,
    CountryNameO varchar(500) NULL,
    CountryCode varchar(500) NULL,
    addridR varchar(500) NULL,
    addridO varchar(500) NULL,
    Proofdob varchar(500) NULL,
    MFName varchar(500) NULL,
    MMName varchar(500) NULL,
    MLName varchar(500) NULL,
    WhetherMother varchar(500) NULL,
    AAdharEnid varchar(500) NULL,
    AAdharName varchar(500) NULL,
    Mothersingleparent varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_F49A_New @CreationDate datetime = NULL, @AssYear int = NULL, @SrNo int = 0, @UserId varchar(20) = NULL, @PartyCode varchar(20) = NULL,
    @AssName varchar(500) = NULL, @Title varchar(500) = NULL, @FName varchar(500) = NULL, @MName varchar(500) = NULL, @LName varchar(500) = NULL, @Other varchar(500) = NULL, @OTitle varchar(500) = NULL, @OFName varchar(500) = NULL, @OMName varchar(500) = NULL, @OLName varchar(500) = NULL, @FlatR varchar(500) = NULL, @PremisesR varchar(500) = NULL, @RoadR varchar(500) = NULL, @AreaR varchar(500) = NULL, @TownR varchar(500) = NULL, @StateR varchar(500) = NULL, @PinR varchar(500) = NULL, @NameO varchar(500) = NULL, @FlatO varchar(500) = NULL, @PremisesO varchar(500) = NULL, @RoadO varchar(500) = NULL, @AreaO varchar(500) = NULL, @TownO varchar(500) = NULL, @StateO varchar(500) = NULL, @PinO varchar(500) = NULL, @CommunicationAddress varchar(500) = NULL, @TelNo varchar(500) = NULL, @StatusID varchar(500) = NULL, @Sex varchar(500) = NULL, @DOB datetime = NULL, @Citizen varchar(500) = NULL, @RegistrationNo varchar(500) = NULL, @AssTitle varchar(500) = NULL, @AssFName varchar(500) = NULL, @AssMName varchar(500) = NULL, @AssLName varchar(500) = NULL, @AssFlat varchar(500) = NULL, @AssPremises varchar(500) = NULL, @AssRoad varchar(500) = NULL, @AssArea varchar(500) = NULL, @AssTown varchar(500) = NULL, @AssState varchar(500) = NULL, @AssPin varchar(500) = NULL, @IWeName varchar(500) = NULL, @VerifiedDt datetime = NULL, @AreaCode varchar(500) = NULL, @AOType varchar(500) = NULL, @RangeCode varchar(500) = NULL, @AoNo varchar(500) = NULL, @CardName varchar(500) = NULL, @FatherFname varchar(500) = NULL, @FatherMname varchar(500) = NULL, @FatherSName varchar(500) = NULL, @STD varchar(500) = NULL, @Govern varchar(500) = NULL, @Otherjob varchar(500) = NULL, @Org1 varchar(500) = NULL, @Org2 varchar(500) = NULL, @Org3 varchar(500) = NULL, @ProofID varchar(500) = NULL, @ProofADD varchar(500) = NULL, @Mail varchar(500) = NULL, @Capacity varchar(500) = NULL, @VerPlace varchar(500) = NULL, @IncomeSource varchar(500) = NULL, @CountryNameR varchar(500) = NULL, @CountryNameO varchar(500) = NULL, @CountryCode varchar(500) = NULL, @addridR varchar(500) = NULL, @addridO varchar(500) = NULL, @Proofdob varchar(500) = NULL, @MFName varchar(500) = NULL, @MMName varchar(500) = NULL, @MLName varchar(500) = NULL, @WhetherMother varchar(500) = NULL, @AAdharEnid varchar(500) = NULL, @AAdharName varchar(500) = NULL, @Mothersingleparent varchar(500) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49A_New WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F49A_New', 'Form 49A', @CreationDate)
    INSERT INTO tbl_itf_F49A_New (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
END
UPDATE tbl_itf_F49A_New SET AssName = @AssName, Title = @Title, FName = @FName, MName = @MName, LName = @LName, Other = @Other, OTitle = @OTitle, OFName = @OFName, OMName = @OMName, OLName = @OLName, FlatR = @FlatR, PremisesR = @PremisesR, RoadR = @RoadR, AreaR = @AreaR, TownR = @TownR, StateR = @StateR, PinR = @PinR, NameO = @NameO, FlatO = @FlatO, PremisesO = @PremisesO, RoadO = @RoadO, AreaO = @AreaO, TownO = @TownO, StateO = @StateO, PinO = @PinO, CommunicationAddress = @CommunicationAddress, TelNo = @TelNo, StatusID = @StatusID, Sex = @Sex, DOB = @DOB, Citizen = @Citizen, RegistrationNo = @RegistrationNo, AssTitle = @AssTitle, AssFName = @AssFName, AssMName = @AssMName, AssLName = @AssLName, AssFlat = @AssFlat, AssPremises = @AssPremises, AssRoad = @AssRoad, AssArea = @AssArea, AssTown = @AssTown, AssState = @AssState, AssPin = @AssPin, IWeName = @IWeName, VerifiedDt = @VerifiedDt, AreaCode = @AreaCode, AOType = @AOType, RangeCode = @RangeCode, AoNo = @AoNo, CardName = @CardName, FatherFname = @FatherFname, FatherMname = @FatherMname, FatherSName = @FatherSName, STD = @STD, Govern = @Govern, Otherjob = @Otherjob, Org1 = @Org1, Org2 = @Org2, Org3 = @Org3, ProofID = @ProofID, ProofADD = @ProofADD, Mail = @Mail, Capacity = @Capacity, VerPlace = @VerPlace, IncomeSource = @IncomeSource, CountryNameR = @CountryNameR, CountryNameO = @CountryNameO, CountryCode = @CountryCode, addridR = @addridR, addridO = @addridO, Proofdob = @Proofdob, MFName = @MFName, MMName = @MMName, MLName = @MLName, WhetherMother = @WhetherMother, AAdharEnid = @AAdharEnid, AAdharName = @AAdharName, Mothersingleparent = @Mothersingleparent
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 49A's annexures (A: the representative assessee's details, B: the authorised signatory's, C: the
-- non-resident's bank account), each its own form in the dashboard's list, saved by its page (FORM49ANewAnnexureA/B/C)
-- and printed from the columns its print class (clsForm49ANewAnnesA/B/C) reads.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 49A Annexure A', 'Form 49A Annexure A: Name and address of representative assessee', 0, 1, 'tbl_itf_F49A_New_annexA')
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 49A Annexure B', 'Form 49A Annexure B: Certificate of authorised signatory', 0, 1, 'tbl_itf_F49A_New_annexB')
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 49A Annexure C', 'Form 49A Annexure C: Bank account of the applicant', 0, 1, 'tbl_itf_F49A_New_annexC')
GO
CREATE TABLE tbl_itf_F49A_New_annexA (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    Title varchar(50) NULL, Name varchar(500) NULL, FatherName varchar(500) NULL,
    FlatR varchar(500) NULL, PremisesR varchar(500) NULL, RoadR varchar(500) NULL, AreaR varchar(500) NULL, TownR varchar(500) NULL, StateR varchar(500) NULL, PinR varchar(20) NULL,
    FlatO varchar(500) NULL, PremisesO varchar(500) NULL, RoadO varchar(500) NULL, AreaO varchar(500) NULL, TownO varchar(500) NULL, StateO varchar(500) NULL, PinO varchar(20) NULL,
    DOB datetime NULL, PrevName varchar(500) NULL, Sig_Off_Address varchar(500) NULL, Sig_name varchar(500) NULL, Sig_desig varchar(500) NULL, Sig_dept varchar(500) NULL,
    Sig_idno varchar(100) NULL, Sig_telno varchar(100) NULL, Sig_mobile varchar(100) NULL, sig_date datetime NULL, Sig_place varchar(500) NULL,
    CountryNameR varchar(500) NULL, CountryNameO varchar(500) NULL, addridR varchar(20) NULL, addridO varchar(20) NULL
)
GO
CREATE TABLE tbl_itf_F49A_New_annexB (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    Title varchar(50) NULL, Name varchar(500) NULL, FatherName varchar(500) NULL,
    FlatR varchar(500) NULL, PremisesR varchar(500) NULL, RoadR varchar(500) NULL, AreaR varchar(500) NULL, TownR varchar(500) NULL, StateR varchar(500) NULL, PinR varchar(20) NULL,
    FlatO varchar(500) NULL, PremisesO varchar(500) NULL, RoadO varchar(500) NULL, AreaO varchar(500) NULL, TownO varchar(500) NULL, StateO varchar(500) NULL, PinO varchar(20) NULL,
    regno varchar(100) NULL, Panofcompany varchar(20) NULL, Sig_Off_Address varchar(500) NULL, Sig_name varchar(500) NULL, Sig_desig varchar(500) NULL,
    Sig_telno varchar(100) NULL, Sig_mobile varchar(100) NULL, sig_date datetime NULL, Sig_place varchar(500) NULL,
    CountryNameR varchar(500) NULL, CountryNameO varchar(500) NULL, addridR varchar(20) NULL, addridO varchar(20) NULL, empperiod varchar(100) NULL, Sig_pan varchar(20) NULL
)
GO
-- Annexure C's page saves no address; its print class reads the address columns all the same (left empty).
CREATE TABLE tbl_itf_F49A_New_annexC (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    Title varchar(50) NULL, Name varchar(500) NULL, FatherName varchar(500) NULL, accno varchar(100) NULL,
    FlatR varchar(500) NULL, PremisesR varchar(500) NULL, RoadR varchar(500) NULL, AreaR varchar(500) NULL, TownR varchar(500) NULL, StateR varchar(500) NULL, PinR varchar(20) NULL,
    FlatO varchar(500) NULL, PremisesO varchar(500) NULL, RoadO varchar(500) NULL, AreaO varchar(500) NULL, TownO varchar(500) NULL, StateO varchar(500) NULL, PinO varchar(20) NULL,
    Sig_Off_Address varchar(500) NULL, Sig_name varchar(500) NULL, Sig_desig varchar(500) NULL, Sig_telno varchar(100) NULL, Sig_mobile varchar(100) NULL,
    sig_date datetime NULL, Sig_place varchar(500) NULL, Sig_pan varchar(20) NULL
)
GO
-- Each annexure's save: a new one (its SrNo not yet saved for the party) takes the next number in the party's list.
CREATE PROCEDURE usp_itf_F49A_New_annexA @CreationDate datetime = NULL, @AssYear int = NULL, @SrNo int = 0, @UserId varchar(20) = NULL, @PartyCode varchar(20) = NULL,
    @Title varchar(50) = NULL, @Name varchar(500) = NULL, @FatherName varchar(500) = NULL, @FlatR varchar(500) = NULL, @PremisesR varchar(500) = NULL, @RoadR varchar(500) = NULL,
    @AreaR varchar(500) = NULL, @TownR varchar(500) = NULL, @StateR varchar(500) = NULL, @PinR varchar(20) = NULL, @FlatO varchar(500) = NULL, @PremisesO varchar(500) = NULL,
    @RoadO varchar(500) = NULL, @AreaO varchar(500) = NULL, @TownO varchar(500) = NULL, @StateO varchar(500) = NULL, @PinO varchar(20) = NULL, @DOB varchar(30) = NULL,
    @PrevName varchar(500) = NULL, @Sig_Off_Address varchar(500) = NULL, @Sig_name varchar(500) = NULL, @Sig_desig varchar(500) = NULL, @Sig_dept varchar(500) = NULL,
    @Sig_idno varchar(100) = NULL, @Sig_telno varchar(100) = NULL, @Sig_mobile varchar(100) = NULL, @sig_date varchar(30) = NULL, @Sig_place varchar(500) = NULL,
    @CountryNameR varchar(500) = NULL, @CountryNameO varchar(500) = NULL, @addridR varchar(20) = NULL, @addridO varchar(20) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49A_New_annexA WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F49A_New_annexA', 'Form 49A Annexure A', @CreationDate)
    INSERT INTO tbl_itf_F49A_New_annexA (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
END
UPDATE tbl_itf_F49A_New_annexA SET Title = @Title, Name = @Name, FatherName = @FatherName, FlatR = @FlatR, PremisesR = @PremisesR, RoadR = @RoadR, AreaR = @AreaR, TownR = @TownR, StateR = @StateR, PinR = @PinR,
    FlatO = @FlatO, PremisesO = @PremisesO, RoadO = @RoadO, AreaO = @AreaO, TownO = @TownO, StateO = @StateO, PinO = @PinO, DOB = CONVERT(datetime, NULLIF(@DOB, '')), PrevName = @PrevName,
    Sig_Off_Address = @Sig_Off_Address, Sig_name = @Sig_name, Sig_desig = @Sig_desig, Sig_dept = @Sig_dept, Sig_idno = @Sig_idno, Sig_telno = @Sig_telno, Sig_mobile = @Sig_mobile,
    sig_date = CONVERT(datetime, NULLIF(@sig_date, '')), Sig_place = @Sig_place, CountryNameR = @CountryNameR, CountryNameO = @CountryNameO, addridR = @addridR, addridO = @addridO
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
CREATE PROCEDURE usp_itf_F49A_New_annexB @CreationDate datetime = NULL, @AssYear int = NULL, @SrNo int = 0, @UserId varchar(20) = NULL, @PartyCode varchar(20) = NULL,
    @Title varchar(50) = NULL, @Name varchar(500) = NULL, @FatherName varchar(500) = NULL, @FlatR varchar(500) = NULL, @PremisesR varchar(500) = NULL, @RoadR varchar(500) = NULL,
    @AreaR varchar(500) = NULL, @TownR varchar(500) = NULL, @StateR varchar(500) = NULL, @PinR varchar(20) = NULL, @FlatO varchar(500) = NULL, @PremisesO varchar(500) = NULL,
    @RoadO varchar(500) = NULL, @AreaO varchar(500) = NULL, @TownO varchar(500) = NULL, @StateO varchar(500) = NULL, @PinO varchar(20) = NULL, @regno varchar(100) = NULL,
    @Panofcompany varchar(20) = NULL, @Sig_Off_Address varchar(500) = NULL, @Sig_name varchar(500) = NULL, @Sig_desig varchar(500) = NULL, @Sig_telno varchar(100) = NULL,
    @Sig_mobile varchar(100) = NULL, @sig_date varchar(30) = NULL, @Sig_place varchar(500) = NULL, @CountryNameR varchar(500) = NULL, @CountryNameO varchar(500) = NULL,
    @addridR varchar(20) = NULL, @addridO varchar(20) = NULL, @empperiod varchar(100) = NULL, @Sig_pan varchar(20) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49A_New_annexB WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F49A_New_annexB', 'Form 49A Annexure B', @CreationDate)
    INSERT INTO tbl_itf_F49A_New_annexB (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
END
UPDATE tbl_itf_F49A_New_annexB SET Title = @Title, Name = @Name, FatherName = @FatherName, FlatR = @FlatR, PremisesR = @PremisesR, RoadR = @RoadR, AreaR = @AreaR, TownR = @TownR, StateR = @StateR, PinR = @PinR,
    FlatO = @FlatO, PremisesO = @PremisesO, RoadO = @RoadO, AreaO = @AreaO, TownO = @TownO, StateO = @StateO, PinO = @PinO, regno = @regno, Panofcompany = @Panofcompany,
    Sig_Off_Address = @Sig_Off_Address, Sig_name = @Sig_name, Sig_desig = @Sig_desig, Sig_telno = @Sig_telno, Sig_mobile = @Sig_mobile, sig_date = CONVERT(datetime, NULLIF(@sig_date, '')),
    Sig_place = @Sig_place, CountryNameR = @CountryNameR, CountryNameO = @CountryNameO, addridR = @addridR, addridO = @addridO, empperiod = @empperiod, Sig_pan = @Sig_pan
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
CREATE PROCEDURE usp_itf_F49A_New_annexC @CreationDate datetime = NULL, @AssYear int = NULL, @SrNo int = 0, @UserId varchar(20) = NULL, @PartyCode varchar(20) = NULL,
    @Title varchar(50) = NULL, @Name varchar(500) = NULL, @FatherName varchar(500) = NULL, @accno varchar(100) = NULL, @Sig_Off_Address varchar(500) = NULL,
    @Sig_name varchar(500) = NULL, @Sig_desig varchar(500) = NULL, @Sig_telno varchar(100) = NULL, @Sig_mobile varchar(100) = NULL, @sig_date varchar(30) = NULL,
    @Sig_place varchar(500) = NULL, @Sig_pan varchar(20) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49A_New_annexC WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F49A_New_annexC', 'Form 49A Annexure C', @CreationDate)
    INSERT INTO tbl_itf_F49A_New_annexC (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
END
UPDATE tbl_itf_F49A_New_annexC SET Title = @Title, Name = @Name, FatherName = @FatherName, accno = @accno, Sig_Off_Address = @Sig_Off_Address, Sig_name = @Sig_name,
    Sig_desig = @Sig_desig, Sig_telno = @Sig_telno, Sig_mobile = @Sig_mobile, sig_date = CONVERT(datetime, NULLIF(@sig_date, '')), Sig_place = @Sig_place, Sig_pan = @Sig_pan
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- The mobile app's requests (018 CredentialManager, Service_DataHandler). 0: a user's access key (its first device is
-- kept; another device is refused) gives true$<token>$<name>$<level>; 1: a token gives true$<name>$<level>;
-- 2/22: the parties (all, or found by code or name); 3: a party's documents in the DMS (FullPathNew the stored file);
-- 4: the softwares that hand documents in.
CREATE PROCEDURE uspApkRequestHandler @qryType int, @accessKey varchar(100) = NULL, @cmsUserId varchar(100) = NULL,
    @deviceId varchar(200) = NULL, @deviceInfo varchar(500) = NULL, @authToken varchar(500) = NULL,
    @clauseCon varchar(500) = NULL, @codeNo varchar(20) = NULL, @softId varchar(20) = NULL,
    @searchType varchar(20) = NULL, @searchData varchar(200) = NULL AS
IF @qryType = 0
BEGIN
    IF NOT EXISTS (SELECT * FROM tblUsers WHERE AccessKey = @accessKey)
        SELECT 'false'
    ELSE IF EXISTS (SELECT * FROM tblUsers WHERE AccessKey = @accessKey AND IsActive = 0)
        SELECT 'error:access_denied'
    ELSE IF EXISTS (SELECT * FROM tblUsers WHERE AccessKey = @accessKey AND ExpiryDateTime < GETDATE())
        SELECT 'error:ac_expired'
    ELSE IF EXISTS (SELECT * FROM tblUsers WHERE AccessKey = @accessKey AND ISNULL(DeviceId, '') <> '' AND DeviceId <> @deviceId)
        SELECT 'error:device'
    ELSE
        SELECT 'true$' + ISNULL(Token, '') + '$' + username + '$' + CAST(UserLevel AS varchar(10)) FROM tblUsers WHERE AccessKey = @accessKey
END
ELSE IF NOT EXISTS (SELECT * FROM tblUsers WHERE Token = @authToken AND ISNULL(@authToken, '') <> '') AND @qryType <> 4
    SELECT 'false'
ELSE IF @qryType = 1
BEGIN
    IF EXISTS (SELECT * FROM tblUsers WHERE Token = @authToken AND IsActive = 0)
        SELECT 'error:access_denied'
    ELSE IF EXISTS (SELECT * FROM tblUsers WHERE Token = @authToken AND ExpiryDateTime < GETDATE())
        SELECT 'error:ac_expired'
    ELSE
        SELECT 'true$' + username + '$' + CAST(UserLevel AS varchar(10)) FROM tblUsers WHERE Token = @authToken
END
ELSE IF @qryType = 2
    SELECT codeno AS CodeNo, name AS PartyName FROM pmnam WHERE changedt IS NULL AND codeno NOT LIKE 'ZZXX%' ORDER BY name
ELSE IF @qryType = 22
    SELECT codeno AS CodeNo, name AS PartyName FROM pmnam
    WHERE changedt IS NULL AND codeno NOT LIKE 'ZZXX%' AND ((@searchType = 'code' AND codeno LIKE @searchData + '%') OR (@searchType <> 'code' AND name LIKE '%' + @searchData + '%'))
    ORDER BY name
ELSE IF @qryType = 3
    SELECT RowId, CodeNo, SoftwareId, DocumentId, AssYear, FileNm, IsDelink, DeLinkDate, UploadDateTime, UploadStatus,
        FilePath AS FullPath, ISNULL(FilePath, '') + '/' + FileNm AS FullPathNew
    FROM compudms..tbl_dms_SoftwareDocs
    WHERE CodeNo = @codeNo AND (ISNULL(@softId, '') = '' OR SoftwareId = @softId) AND IsDelink = 0
    ORDER BY AssYear DESC, DocumentId
ELSE IF @qryType = 4
    SELECT DISTINCT SoftwareId FROM compudms..tbl_dms_SoftwareDocs ORDER BY SoftwareId
GO
-- The service-tax software's database (SoftId 5, CompuServe.sql), one for every year the forms' dashboard offers.
DECLARE @y int
SET @y = 2001
WHILE @y <= 2030
BEGIN
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (5, @y, 'CompuServe')
    SET @y = @y + 1
END
GO
-- The service-tax forms the dashboard offers (software 5), and their templates (usp_srv_FormTemplate, FormNo 4: ST-4's statement).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form ST-4', 'Form of appeal to the Commissioner of Central Excise (Appeals)', 0, 5, 'tbl_srv_FormSt4')
GO
CREATE TABLE tbl_srv_FormTemplate (FormNo int NOT NULL PRIMARY KEY, FormData text NULL)
GO
INSERT INTO tbl_srv_FormTemplate (FormNo, FormData) VALUES (4, '<p>Statement of facts and grounds of appeal of appellant name.</p><p>Verified today</p><p>Place:</p><p>Date:</p>')
GO
CREATE PROCEDURE usp_srv_FormTemplate @FormNo int, @QryType varchar(20) = NULL, @FormData text = NULL AS
IF @QryType = 'Update'
    UPDATE tbl_srv_FormTemplate SET FormData = @FormData WHERE FormNo = @FormNo
ELSE
    SELECT FormData FROM tbl_srv_FormTemplate WHERE FormNo = @FormNo
GO
-- Form ST-4 (appeal to the Commissioner (Appeals)).
CREATE TABLE tbl_srv_FormST4 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, ClientId varchar(20) NOT NULL, AssYear int NULL, AppealNo varchar(50) NULL,
    AppealDate datetime NULL, AppellantName varchar(500) NULL, OfficerDesignation varchar(200) NULL, CommunicationDate datetime NULL,
    NoticeAddress varchar(500) NULL, DisputePeriod varchar(100) NULL, TaxAmount bigint NULL, RefundAmount bigint NULL, InterestAmount bigint NULL,
    PenaltyAmount bigint NULL, TaxableValue bigint NULL, Type varchar(200) NULL, Heard varchar(50) NULL, Statement text NULL,
    CreationDate datetime NULL, Relief varchar(2000) NULL
)
GO
-- QryType Select: the saved form; SrNo: the number of the party's latest form of the year; Update: saves it (a new one when SrNo is not there).
CREATE PROCEDURE usp_srv_DataFormST4 @QryType varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @ClientId varchar(20) = NULL, @AssYear int = NULL,
    @AppealNo varchar(50) = NULL, @AppealDate datetime = NULL, @AppellantName varchar(500) = NULL, @OfficerDesignation varchar(200) = NULL,
    @CommunicationDate datetime = NULL, @NoticeAddress varchar(500) = NULL, @DisputePeriod varchar(100) = NULL, @TaxAmount bigint = NULL,
    @RefundAmount bigint = NULL, @InterestAmount bigint = NULL, @PenaltyAmount bigint = NULL, @TaxableValue bigint = NULL, @Type varchar(200) = NULL,
    @Heard varchar(50) = NULL, @Statement text = NULL, @CreationDate datetime = NULL, @Relief varchar(2000) = NULL AS
IF @QryType = 'Select'
    SELECT * FROM tbl_srv_FormST4 WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 'SrNo'
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormST4 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormST4 WHERE SrNo = @SrNo AND ClientId = @ClientId)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormSt4', 'Form ST-4', @CreationDate)
        INSERT INTO tbl_srv_FormST4 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
    END
    UPDATE tbl_srv_FormST4 SET AppealNo = @AppealNo, AppealDate = @AppealDate, AppellantName = @AppellantName, OfficerDesignation = @OfficerDesignation,
        CommunicationDate = @CommunicationDate, NoticeAddress = @NoticeAddress, DisputePeriod = @DisputePeriod, TaxAmount = @TaxAmount,
        RefundAmount = @RefundAmount, InterestAmount = @InterestAmount, PenaltyAmount = @PenaltyAmount, TaxableValue = @TaxableValue, Type = @Type,
        Heard = @Heard, Statement = @Statement, Relief = @Relief
    WHERE SrNo = @SrNo AND ClientId = @ClientId
END
GO
-- Forms ST-5, ST-6 and ST-7 (appeal, cross-objections, appeal under s.86(2)/(2A) to the Appellate Tribunal), as ST-4: QryType Select,
-- SrNo, Update. The print (034's ClsPrint_ST5/6/7_New) reads the saved row by position from its fourth column on, in the order
-- the page saves it; Select also answers the columns it reads by name that the pages don't enter (the registration's codes
-- and the newer items): empty.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form ST-5', 'Memorandum of appeal to the Appellate Tribunal', 0, 5, 'tbl_srv_FormSt5')
GO
INSERT INTO tbl_srv_FormTemplate (FormNo, FormData) VALUES (5, '<p>Statement of facts and grounds of appeal of appellant name.</p><p>Verified today</p><p>Place:</p><p>Date:</p>')
GO
CREATE TABLE tbl_srv_FormST5 (
    ClientId varchar(20) NOT NULL, AssYear int NULL, SrNo int NOT NULL PRIMARY KEY,
    AppealNo varchar(500) NULL, AppealDate datetime NULL, AppellantName varchar(500) NULL, RespondentName varchar(500) NULL, AuthorityDesignation varchar(500) NULL, OrderNo varchar(500) NULL, OrderDate datetime NULL, CommunicationDate datetime NULL, Commissionerate varchar(500) NULL, AdjAuthorityDesignation varchar(500) NULL, AppNoticeAddress varchar(500) NULL, RespNoticeAddress varchar(500) NULL, WhetherAppealed varchar(500) NULL, WhetherDeposited varchar(500) NULL, DisputePeriod varchar(500) NULL, TaxAmount bigint NULL, RefundAmount bigint NULL, InterestAmount bigint NULL, PenaltyAmount bigint NULL, Heard varchar(500) NULL, Statement text NULL, CreationDate datetime NULL, Relief varchar(500) NULL, UserId varchar(20) NULL,
    -- the points of the form's later version (FormSt-5New, usp_srv_DataFormST5_New)
    SNO6NewDes varchar(500) NULL, AssesseeCode varchar(500) NULL, PremisesCode varchar(500) NULL, PAN varchar(500) NULL, EMail varchar(500) NULL, PhoneNo varchar(500) NULL, FaxNo varchar(500) NULL, P11 varchar(500) NULL, P14Penalty decimal(18,2) NULL, P14Int decimal(18,2) NULL, P14ii varchar(500) NULL, P15 varchar(500) NULL, P16 varchar(500) NULL, P17p1 varchar(500) NULL, P17p2 varchar(500) NULL, P18 varchar(500) NULL, P19 varchar(500) NULL, P20 varchar(500) NULL, P21 varchar(500) NULL, P22 varchar(500) NULL, LinkServ bit NULL
)
GO
CREATE PROCEDURE usp_srv_DataFormST5 @QryType varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @ClientId varchar(20) = NULL, @AssYear int = NULL,
    @AppealNo varchar(500) = NULL, @AppealDate datetime = NULL, @AppellantName varchar(500) = NULL, @RespondentName varchar(500) = NULL, @AuthorityDesignation varchar(500) = NULL, @OrderNo varchar(500) = NULL, @OrderDate datetime = NULL, @CommunicationDate datetime = NULL, @Commissionerate varchar(500) = NULL, @AdjAuthorityDesignation varchar(500) = NULL, @AppNoticeAddress varchar(500) = NULL, @RespNoticeAddress varchar(500) = NULL, @WhetherAppealed varchar(500) = NULL, @WhetherDeposited varchar(500) = NULL, @DisputePeriod varchar(500) = NULL, @TaxAmount bigint = NULL, @RefundAmount bigint = NULL, @InterestAmount bigint = NULL, @PenaltyAmount bigint = NULL, @Heard varchar(500) = NULL, @Statement text = NULL, @CreationDate datetime = NULL, @Relief varchar(500) = NULL AS
IF @QryType = 'Select'
    SELECT f.*, '' AS ItPartyCode
    FROM tbl_srv_FormST5 f WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 'SrNo'
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormST5 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormST5 WHERE SrNo = @SrNo AND ClientId = @ClientId)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormSt5', 'Form ST-5', @CreationDate)
        INSERT INTO tbl_srv_FormST5 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
    END
    UPDATE tbl_srv_FormST5 SET AppealNo = @AppealNo, AppealDate = @AppealDate, AppellantName = @AppellantName, RespondentName = @RespondentName, AuthorityDesignation = @AuthorityDesignation, OrderNo = @OrderNo, OrderDate = @OrderDate, CommunicationDate = @CommunicationDate, Commissionerate = @Commissionerate, AdjAuthorityDesignation = @AdjAuthorityDesignation, AppNoticeAddress = @AppNoticeAddress, RespNoticeAddress = @RespNoticeAddress, WhetherAppealed = @WhetherAppealed, WhetherDeposited = @WhetherDeposited, DisputePeriod = @DisputePeriod, TaxAmount = @TaxAmount, RefundAmount = @RefundAmount, InterestAmount = @InterestAmount, PenaltyAmount = @PenaltyAmount, Heard = @Heard, Statement = @Statement, Relief = @Relief
    WHERE SrNo = @SrNo AND ClientId = @ClientId
END
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form ST-6', 'Memorandum of cross-objections to the Appellate Tribunal', 0, 5, 'tbl_srv_FormSt6')
GO
INSERT INTO tbl_srv_FormTemplate (FormNo, FormData) VALUES (6, '<p>Statement of facts and grounds of appeal of appellant name.</p><p>Verified today</p><p>Place:</p><p>Date:</p>')
GO
CREATE TABLE tbl_srv_FormST6 (
    ClientId varchar(20) NOT NULL, AssYear int NULL, SrNo int NOT NULL PRIMARY KEY,
    CrossObjectionNo varchar(500) NULL, CrossObjectionDate datetime NULL, AppealNo varchar(500) NULL, AppealDate datetime NULL, AppellantName varchar(500) NULL, RespondentName varchar(500) NULL, Collectorate varchar(500) NULL, NoticeDate datetime NULL, AppNoticeAddress varchar(500) NULL, RespNoticeAddress varchar(500) NULL, WhetherAppealed varchar(500) NULL, DisputePeriod varchar(500) NULL, TaxAmount bigint NULL, RefundAmount bigint NULL, InterestAmount bigint NULL, PenaltyAmount bigint NULL, Statement text NULL, CreationDate datetime NULL, Relief varchar(500) NULL, UserId varchar(20) NULL,
    -- the points of the form's later version (FormSt-6New, usp_srv_DataFormST6_New)
    AssesseeCode varchar(500) NULL, PremisesCode varchar(500) NULL, PAN varchar(500) NULL, EMail varchar(500) NULL, PhoneNo varchar(500) NULL, FaxNo varchar(500) NULL, P8 varchar(500) NULL, P10Bii varchar(500) NULL, P12p1 varchar(500) NULL, P12p2 varchar(500) NULL, P13 varchar(500) NULL, P14 varchar(500) NULL, P111 decimal(18,2) NULL, P112 decimal(18,2) NULL, P113 decimal(18,2) NULL, P114 decimal(18,2) NULL, P11B varchar(500) NULL, OrderNo varchar(500) NULL, OrderDate datetime NULL, ServTax decimal(18,2) NULL, ServPenalty decimal(18,2) NULL, ServInterest decimal(18,2) NULL, LinkServ bit NULL
)
GO
CREATE PROCEDURE usp_srv_DataFormST6 @QryType varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @ClientId varchar(20) = NULL, @AssYear int = NULL,
    @CrossObjectionNo varchar(500) = NULL, @CrossObjectionDate datetime = NULL, @AppealNo varchar(500) = NULL, @AppealDate datetime = NULL, @AppellantName varchar(500) = NULL, @RespondentName varchar(500) = NULL, @Collectorate varchar(500) = NULL, @NoticeDate datetime = NULL, @AppNoticeAddress varchar(500) = NULL, @RespNoticeAddress varchar(500) = NULL, @WhetherAppealed varchar(500) = NULL, @DisputePeriod varchar(500) = NULL, @TaxAmount bigint = NULL, @RefundAmount bigint = NULL, @InterestAmount bigint = NULL, @PenaltyAmount bigint = NULL, @Statement text = NULL, @CreationDate datetime = NULL, @Relief varchar(500) = NULL AS
IF @QryType = 'Select'
    SELECT f.*, '' AS ItPartyCode
    FROM tbl_srv_FormST6 f WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 'SrNo'
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormST6 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormST6 WHERE SrNo = @SrNo AND ClientId = @ClientId)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormSt6', 'Form ST-6', @CreationDate)
        INSERT INTO tbl_srv_FormST6 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
    END
    UPDATE tbl_srv_FormST6 SET CrossObjectionNo = @CrossObjectionNo, CrossObjectionDate = @CrossObjectionDate, AppealNo = @AppealNo, AppealDate = @AppealDate, AppellantName = @AppellantName, RespondentName = @RespondentName, Collectorate = @Collectorate, NoticeDate = @NoticeDate, AppNoticeAddress = @AppNoticeAddress, RespNoticeAddress = @RespNoticeAddress, WhetherAppealed = @WhetherAppealed, DisputePeriod = @DisputePeriod, TaxAmount = @TaxAmount, RefundAmount = @RefundAmount, InterestAmount = @InterestAmount, PenaltyAmount = @PenaltyAmount, Statement = @Statement, Relief = @Relief
    WHERE SrNo = @SrNo AND ClientId = @ClientId
END
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form ST_7', 'Form of appeal to the Appellate Tribunal under sub-section (2) or (2A) of section 86', 0, 5, 'tbl_srv_FormSt7')
GO
INSERT INTO tbl_srv_FormTemplate (FormNo, FormData) VALUES (7, '<p>Statement of facts and grounds of appeal of appellant name.</p><p>Verified today</p><p>Place:</p><p>Date:</p>')
GO
CREATE TABLE tbl_srv_FormST7 (
    ClientId varchar(20) NOT NULL, AssYear int NULL, SrNo int NOT NULL PRIMARY KEY,
    AppealNo varchar(500) NULL, AppealDate datetime NULL, AppellantName varchar(500) NULL, RespondentName varchar(500) NULL, ApplicantDesignation varchar(500) NULL, RespondentAddress varchar(500) NULL, OfficerDesignation varchar(500) NULL, Collectorate varchar(500) NULL, CommunicationDate datetime NULL, OrderDate datetime NULL, WhetherAppealed varchar(500) NULL, DisputePeriod varchar(500) NULL, TaxAmount bigint NULL, RefundAmount bigint NULL, InterestAmount bigint NULL, PenaltyAmount bigint NULL, Statement text NULL, CreationDate datetime NULL, Relief varchar(500) NULL, UserId varchar(20) NULL,
    -- the points of the form's later version (FormSt-7New, usp_srv_DataFormST7_New)
    AssesseeCode varchar(500) NULL, PremisesCode varchar(500) NULL, PAN varchar(500) NULL, EMail varchar(500) NULL, PhoneNo varchar(500) NULL, FaxNo varchar(500) NULL, Heard varchar(500) NULL, OrderNo varchar(500) NULL, P3 varchar(500) NULL, P10 varchar(500) NULL, P13 varchar(500) NULL, P14p1 varchar(500) NULL, P14p2 varchar(500) NULL, P15 varchar(500) NULL, P16 varchar(500) NULL, P17 varchar(500) NULL, LinkServ bit NULL
)
GO
CREATE PROCEDURE usp_srv_DataFormST7 @QryType varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @ClientId varchar(20) = NULL, @AssYear int = NULL,
    @AppealNo varchar(500) = NULL, @AppealDate datetime = NULL, @AppellantName varchar(500) = NULL, @RespondentName varchar(500) = NULL, @ApplicantDesignation varchar(500) = NULL, @RespondentAddress varchar(500) = NULL, @OfficerDesignation varchar(500) = NULL, @Collectorate varchar(500) = NULL, @CommunicationDate datetime = NULL, @OrderDate datetime = NULL, @WhetherAppealed varchar(500) = NULL, @DisputePeriod varchar(500) = NULL, @TaxAmount bigint = NULL, @RefundAmount bigint = NULL, @InterestAmount bigint = NULL, @PenaltyAmount bigint = NULL, @Statement text = NULL, @CreationDate datetime = NULL, @Relief varchar(500) = NULL AS
IF @QryType = 'Select'
    SELECT f.*, '' AS ItPartyCode
    FROM tbl_srv_FormST7 f WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 'SrNo'
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormST7 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormST7 WHERE SrNo = @SrNo AND ClientId = @ClientId)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormSt7', 'Form ST_7', @CreationDate)
        INSERT INTO tbl_srv_FormST7 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
    END
    UPDATE tbl_srv_FormST7 SET AppealNo = @AppealNo, AppealDate = @AppealDate, AppellantName = @AppellantName, RespondentName = @RespondentName, ApplicantDesignation = @ApplicantDesignation, RespondentAddress = @RespondentAddress, OfficerDesignation = @OfficerDesignation, Collectorate = @Collectorate, CommunicationDate = @CommunicationDate, OrderDate = @OrderDate, WhetherAppealed = @WhetherAppealed, DisputePeriod = @DisputePeriod, TaxAmount = @TaxAmount, RefundAmount = @RefundAmount, InterestAmount = @InterestAmount, PenaltyAmount = @PenaltyAmount, Statement = @Statement, Relief = @Relief
    WHERE SrNo = @SrNo AND ClientId = @ClientId
END
GO
-- The other income-tax forms the dashboard offers. Their annexure rows come from the pages as XML (<E><I a="..." .../></E>,
-- the attributes in the order the page writes them); the procedures read each <I>'s values in that order.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 4 (The Direct Tax Dispute Resolution Scheme Rules, 2016)', 'Intimation of payment', 0, 1, 'tbl_itf_Form4')
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 27BA', 'Certificate of an accountant under the first proviso to sub-section (6A) of section 206C', 0, 1, 'tbl_itf_Form27BA')
GO
-- Form 12BB (claims by an employee for deduction of tax) and its deductions (ntype 1 house rent etc., 2 s.80CCC, 3 s.80CCD, 4 chapter VI-A).
CREATE TABLE tbl_itf_Form12BB (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, partyName varchar(200) NULL,
    FinYear decimal(18,2) NULL, Rentpaid decimal(18,2) NULL, Rentpaid_Evidence varchar(500) NULL, landlord_name varchar(200) NULL,
    landlord_address varchar(500) NULL, landlord_pan varchar(10) NULL, ltc decimal(18,2) NULL, ltc_Evidence varchar(500) NULL,
    Interest_lender decimal(18,2) NULL, Interest_lender_ev varchar(500) NULL, lender_name varchar(200) NULL, lender_Address varchar(500) NULL,
    lender_pan_type varchar(2) NULL, lender_pan varchar(10) NULL, lender_other varchar(200) NULL, verifyName varchar(200) NULL,
    verifyFatName varchar(200) NULL, verifyplace varchar(100) NULL, verifyDesignation varchar(100) NULL, verifyFullname varchar(200) NULL,
    verifyDate datetime NULL, CreationDate datetime NULL, FiledDate datetime NULL
)
GO
CREATE TABLE tbl_itf_Form12BB_Deduction (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, ntype int NOT NULL, ded_name varchar(200) NULL, amt decimal(18,2) NULL, Evidence varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_Form12BB @SrNo int, @UserId varchar(20), @AssYear int, @partyName varchar(200) = NULL, @PartyCode varchar(20),
    @FinYear decimal(18,2) = NULL, @Rentpaid decimal(18,2) = NULL, @Rentpaid_Evidence varchar(500) = NULL, @landlord_name varchar(200) = NULL,
    @landlord_address varchar(500) = NULL, @landlord_pan varchar(10) = NULL, @ltc decimal(18,2) = NULL, @ltc_Evidence varchar(500) = NULL,
    @Interest_lender decimal(18,2) = NULL, @Interest_lender_ev varchar(500) = NULL, @lender_name varchar(200) = NULL, @lender_Address varchar(500) = NULL,
    @lender_pan_type varchar(2) = NULL, @lender_pan varchar(10) = NULL, @lender_other varchar(200) = NULL, @verifyName varchar(200) = NULL,
    @verifyFatName varchar(200) = NULL, @verifyplace varchar(100) = NULL, @verifyDesignation varchar(100) = NULL, @verifyFullname varchar(200) = NULL,
    @verifyDate varchar(30) = NULL, @CreationDate datetime = NULL, @GetData1 varchar(max) = NULL AS
DECLARE @p int, @q int, @v1 varchar(500), @v2 varchar(500), @v3 varchar(500), @v4 varchar(500)
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form12BB WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 2, 'tbl_itf_Form12bb', 'Form 12BB', @CreationDate)
    INSERT INTO tbl_itf_Form12BB (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form12BB SET partyName = @partyName, FinYear = @FinYear, Rentpaid = @Rentpaid, Rentpaid_Evidence = @Rentpaid_Evidence,
    landlord_name = @landlord_name, landlord_address = @landlord_address, landlord_pan = @landlord_pan, ltc = @ltc, ltc_Evidence = @ltc_Evidence,
    Interest_lender = @Interest_lender, Interest_lender_ev = @Interest_lender_ev, lender_name = @lender_name, lender_Address = @lender_Address,
    lender_pan_type = @lender_pan_type, lender_pan = @lender_pan, lender_other = @lender_other, verifyName = @verifyName, verifyFatName = @verifyFatName,
    verifyplace = @verifyplace, verifyDesignation = @verifyDesignation, verifyFullname = @verifyFullname, verifyDate = CONVERT(datetime, NULLIF(@verifyDate, ''))
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form12BB_Deduction WHERE SrNo = @SrNo AND PartyCode = @PartyCode
SET @p = CHARINDEX('<I ', ISNULL(@GetData1, ''))
WHILE @p > 0
BEGIN
    SET @p = CHARINDEX('"', @GetData1, @p)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v1 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v2 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v3 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v4 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    INSERT INTO tbl_itf_Form12BB_Deduction (SrNo, PartyCode, ntype, ded_name, amt, Evidence) VALUES (@SrNo, @PartyCode, @v1, @v2, @v3, @v4)
    SET @p = CHARINDEX('<I ', @GetData1, @q)
END
GO
-- Form 4 (intimation of payment) and its deposits.
CREATE TABLE tbl_itf_Form4 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, DesignatedAuthority varchar(200) NULL,
    certno varchar(50) NULL, certDate datetime NULL, verifyDesig varchar(100) NULL, verifyplace varchar(100) NULL, verifyDate datetime NULL,
    verifyaddress varchar(500) NULL, CreationDate datetime NULL, FiledDate datetime NULL, verifyName varchar(200) NULL
)
GO
CREATE TABLE tbl_itf_Form4_deposit (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, BSRCode varchar(20) NULL, ChallanSerial varchar(20) NULL, datedeposit varchar(20) NULL, amount decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_itf_Form4 @SrNo int, @UserId varchar(20), @AssYear int, @PartyCode varchar(20), @DesignatedAuthority varchar(200) = NULL,
    @certno varchar(50) = NULL, @certDate datetime = NULL, @verifyDesig varchar(100) = NULL, @verifyplace varchar(100) = NULL, @verifyDate datetime = NULL,
    @verifyaddress varchar(500) = NULL, @CreationDate datetime = NULL, @FiledDate datetime = NULL, @verifyName varchar(200) = NULL, @GetData1 varchar(max) = NULL AS
DECLARE @p int, @q int, @v1 varchar(500), @v2 varchar(500), @v3 varchar(500), @v4 varchar(500)
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form4 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form4', 'Form 4 (The Direct Tax Dispute Resolution Scheme Rules, 2016)', @CreationDate)
    INSERT INTO tbl_itf_Form4 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form4 SET AssYear = @AssYear, DesignatedAuthority = @DesignatedAuthority, certno = @certno, certDate = @certDate, verifyDesig = @verifyDesig,
    verifyplace = @verifyplace, verifyDate = @verifyDate, verifyaddress = @verifyaddress, verifyName = @verifyName
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form4_deposit WHERE SrNo = @SrNo AND PartyCode = @PartyCode
SET @p = CHARINDEX('<I ', ISNULL(@GetData1, ''))
WHILE @p > 0
BEGIN
    SET @p = CHARINDEX('"', @GetData1, @p)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v1 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v2 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v3 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v4 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    INSERT INTO tbl_itf_Form4_deposit (SrNo, PartyCode, BSRCode, ChallanSerial, datedeposit, amount) VALUES (@SrNo, @PartyCode, @v1, @v2, @v3, NULLIF(@v4, ''))
    SET @p = CHARINDEX('<I ', @GetData1, @q)
END
GO
-- Form 27BA (accountant's certificate, s.206C(6A)), its deposits (GetData1) and its annexure rows (GetData2: ntype 2-4, fld1-fld8).
CREATE TABLE tbl_itf_Form27BA (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, sname varchar(200) NULL,
    Acname varchar(200) NULL, panno varchar(10) NULL, tanno varchar(10) NULL, address varchar(500) NULL, name_of_buyer varchar(200) NULL,
    sumof varchar(100) NULL, paidbyme varchar(10) NULL, iwe varchar(10) NULL, address_buyer varchar(500) NULL, panno_buyer varchar(10) NULL,
    sPeriod varchar(100) NULL, verifyDesig varchar(100) NULL, verifyplace varchar(100) NULL, verifyDate datetime NULL, verifyaddress varchar(500) NULL,
    verifymemno varchar(50) NULL, CreationDate datetime NULL, FiledDate datetime NULL, verifyName varchar(200) NULL, IsGovernmentded varchar(1) NULL
)
GO
CREATE TABLE tbl_itf_Form27ba_deposit (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, BSRCode varchar(20) NULL, ChallanSerial varchar(20) NULL, datedeposit varchar(20) NULL
)
GO
CREATE TABLE tbl_itf_Form27ba_annex (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, ntype int NOT NULL, fld1 varchar(200) NULL, fld2 varchar(200) NULL, fld3 varchar(200) NULL,
    fld4 varchar(200) NULL, fld5 varchar(200) NULL, fld6 varchar(200) NULL, fld7 varchar(200) NULL, fld8 varchar(200) NULL
)
GO
CREATE PROCEDURE usp_itf_Form27BA @SrNo int, @UserId varchar(20), @AssYear int, @PartyCode varchar(20), @sname varchar(200) = NULL,
    @Acname varchar(200) = NULL, @panno varchar(10) = NULL, @tanno varchar(10) = NULL, @address varchar(500) = NULL, @name_of_buyer varchar(200) = NULL,
    @sumof varchar(100) = NULL, @paidbyme varchar(10) = NULL, @iwe varchar(10) = NULL, @address_buyer varchar(500) = NULL, @panno_buyer varchar(10) = NULL,
    @sPeriod varchar(100) = NULL, @verifyDesig varchar(100) = NULL, @verifyplace varchar(100) = NULL, @verifyDate datetime = NULL,
    @verifyaddress varchar(500) = NULL, @verifymemno varchar(50) = NULL, @CreationDate datetime = NULL, @FiledDate datetime = NULL,
    @verifyName varchar(200) = NULL, @IsGovernmentded varchar(1) = NULL, @GetData1 varchar(max) = NULL, @GetData2 varchar(max) = NULL AS
DECLARE @p int, @q int, @i int, @v1 varchar(500), @v2 varchar(500), @v3 varchar(500), @v4 varchar(500), @v5 varchar(500), @v6 varchar(500),
    @v7 varchar(500), @v8 varchar(500), @v9 varchar(500)
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form27BA WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form27BA', 'Form 27BA', @CreationDate)
    INSERT INTO tbl_itf_Form27BA (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form27BA SET sname = @sname, Acname = @Acname, panno = @panno, tanno = @tanno, address = @address, name_of_buyer = @name_of_buyer,
    sumof = @sumof, paidbyme = @paidbyme, iwe = @iwe, address_buyer = @address_buyer, panno_buyer = @panno_buyer, sPeriod = @sPeriod,
    verifyDesig = @verifyDesig, verifyplace = @verifyplace, verifyDate = @verifyDate, verifyaddress = @verifyaddress, verifymemno = @verifymemno,
    verifyName = @verifyName, IsGovernmentded = @IsGovernmentded
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form27ba_deposit WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form27ba_annex WHERE SrNo = @SrNo AND PartyCode = @PartyCode
SET @p = CHARINDEX('<I ', ISNULL(@GetData1, ''))
WHILE @p > 0
BEGIN
    SET @p = CHARINDEX('"', @GetData1, @p)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v1 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v2 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v3 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    INSERT INTO tbl_itf_Form27ba_deposit (SrNo, PartyCode, BSRCode, ChallanSerial, datedeposit) VALUES (@SrNo, @PartyCode, @v1, @v2, @v3)
    SET @p = CHARINDEX('<I ', @GetData1, @q)
END
SET @p = CHARINDEX('<I ', ISNULL(@GetData2, ''))
WHILE @p > 0
BEGIN
    SET @p = CHARINDEX('"', @GetData2, @p)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v1 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData2, @q + 1)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v2 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData2, @q + 1)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v3 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData2, @q + 1)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v4 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData2, @q + 1)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v5 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData2, @q + 1)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v6 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData2, @q + 1)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v7 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData2, @q + 1)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v8 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData2, @q + 1)
    SET @q = CHARINDEX('"', @GetData2, @p + 1)
    SET @v9 = SUBSTRING(@GetData2, @p + 1, @q - @p - 1)
    INSERT INTO tbl_itf_Form27ba_annex (SrNo, PartyCode, ntype, fld1, fld2, fld3, fld4, fld5, fld6, fld7, fld8)
    VALUES (@SrNo, @PartyCode, @v1, @v2, @v3, @v4, @v5, @v6, @v7, @v8, @v9)
    SET @p = CHARINDEX('<I ', @GetData2, @q)
END
GO
-- Form 60 (declaration of a person without a PAN) and its annexure of documents (tblid 1: item 23 from GetData1, 2: item 24 from GetData2).
-- Answers the form's SrNo.
CREATE TABLE tbl_itf_Form60 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, dob datetime NULL,
    amt_tran decimal(18,2) NULL, date_tran datetime NULL, Joint_noofperson decimal(18,0) NULL, mode_tran int NULL, Aadhaar_No varchar(20) NULL,
    date_of_application datetime NULL, ack_no varchar(50) NULL, Agri_income decimal(18,2) NULL, nonAgri_income decimal(18,2) NULL,
    verifyName varchar(200) NULL, verifyplace varchar(100) NULL, verifyDate datetime NULL, CreationDate datetime NULL, FiledDate datetime NULL
)
GO
CREATE TABLE tbl_itf_Form60Annesure (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, tblid int NOT NULL, doc_code varchar(20) NULL, doc_id varchar(50) NULL,
    authority_name varchar(200) NULL, authority_address varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_Form60 @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @dob varchar(30) = NULL, @amt_tran decimal(18,2) = NULL,
    @date_tran varchar(30) = NULL, @Joint_noofperson decimal(18,0) = NULL, @mode_tran int = NULL, @Aadhaar_No varchar(20) = NULL,
    @date_of_application varchar(30) = NULL, @ack_no varchar(50) = NULL, @Agri_income decimal(18,2) = NULL, @nonAgri_income decimal(18,2) = NULL,
    @verifyName varchar(200) = NULL, @verifyplace varchar(100) = NULL, @verifyDate varchar(30) = NULL, @AssYear int = NULL, @CreationDate datetime = NULL,
    @GetData1 varchar(max) = NULL, @GetData2 varchar(max) = NULL AS
DECLARE @p int, @q int, @t int, @x varchar(max), @v1 varchar(500), @v2 varchar(500), @v3 varchar(500), @v4 varchar(500)
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form60 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_form60', 'Form 60', @CreationDate)
    INSERT INTO tbl_itf_Form60 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form60 SET dob = CONVERT(datetime, NULLIF(@dob, '')), amt_tran = @amt_tran, date_tran = CONVERT(datetime, NULLIF(@date_tran, '')), Joint_noofperson = @Joint_noofperson, mode_tran = @mode_tran,
    Aadhaar_No = @Aadhaar_No, date_of_application = CONVERT(datetime, NULLIF(@date_of_application, '')), ack_no = @ack_no, Agri_income = @Agri_income, nonAgri_income = @nonAgri_income,
    verifyName = @verifyName, verifyplace = @verifyplace, verifyDate = CONVERT(datetime, NULLIF(@verifyDate, ''))
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form60Annesure WHERE SrNo = @SrNo AND PartyCode = @PartyCode
SET @t = 1
WHILE @t <= 2
BEGIN
    SET @x = ISNULL(CASE WHEN @t = 1 THEN @GetData1 ELSE @GetData2 END, '')
    SET @p = CHARINDEX('<I ', @x)
    WHILE @p > 0
    BEGIN
        SET @p = CHARINDEX('"', @x, @p)
        SET @q = CHARINDEX('"', @x, @p + 1)
        SET @v1 = SUBSTRING(@x, @p + 1, @q - @p - 1)
        SET @p = CHARINDEX('"', @x, @q + 1)
        SET @q = CHARINDEX('"', @x, @p + 1)
        SET @v2 = SUBSTRING(@x, @p + 1, @q - @p - 1)
        SET @p = CHARINDEX('"', @x, @q + 1)
        SET @q = CHARINDEX('"', @x, @p + 1)
        SET @v3 = SUBSTRING(@x, @p + 1, @q - @p - 1)
        SET @p = CHARINDEX('"', @x, @q + 1)
        SET @q = CHARINDEX('"', @x, @p + 1)
        SET @v4 = SUBSTRING(@x, @p + 1, @q - @p - 1)
        INSERT INTO tbl_itf_Form60Annesure (SrNo, PartyCode, tblid, doc_code, doc_id, authority_name, authority_address) VALUES (@SrNo, @PartyCode, @t, @v1, @v2, @v3, @v4)
        SET @p = CHARINDEX('<I ', @x, @q)
    END
    SET @t = @t + 1
END
SELECT @SrNo AS srno
GO
-- Form 1 (Equalisation levy: the statement of specified services) and its annexure of payments (GetData1).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 1 (Equalisation levy)', 'Statement of specified services under section 167 of the Finance Act, 2016', 0, 1, 'tbl_itf_Form1_1')
GO
CREATE TABLE tbl_itf_Form1_1 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, total_amt decimal(18,2) NULL,
    levy decimal(18,2) NULL, totallevy decimal(18,2) NULL, totallevypaid decimal(18,2) NULL, totallevyrefund decimal(18,2) NULL,
    Interestpayble decimal(18,2) NULL, Interestpaid decimal(18,2) NULL, verifyName varchar(200) NULL, verifyFName varchar(200) NULL,
    verifypan varchar(10) NULL, verifydesig varchar(100) NULL, verifyplace varchar(100) NULL, verifyDate datetime NULL, CreationDate datetime NULL,
    FiledDate datetime NULL
)
GO
CREATE TABLE tbl_itf_Form1_1_annexure (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, sname varchar(200) NULL, address varchar(500) NULL, panno varchar(10) NULL,
    amount decimal(18,2) NULL, datedpayment varchar(20) NULL, levy decimal(18,2) NULL, interest decimal(18,2) NULL, penalty decimal(18,2) NULL,
    bsr varchar(20) NULL, challanno varchar(20) NULL, datedeposit varchar(20) NULL
)
GO
CREATE PROCEDURE usp_itf_Form1_1 @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @total_amt decimal(18,2) = NULL, @levy decimal(18,2) = NULL,
    @totallevy decimal(18,2) = NULL, @totallevypaid decimal(18,2) = NULL, @totallevyrefund decimal(18,2) = NULL, @Interestpayble decimal(18,2) = NULL,
    @Interestpaid decimal(18,2) = NULL, @verifyName varchar(200) = NULL, @verifyFName varchar(200) = NULL, @verifypan varchar(10) = NULL,
    @verifydesig varchar(100) = NULL, @verifyplace varchar(100) = NULL, @verifyDate varchar(30) = NULL, @AssYear int = NULL, @CreationDate datetime = NULL,
    @GetData1 varchar(max) = NULL AS
DECLARE @p int, @q int, @v1 varchar(500), @v2 varchar(500), @v3 varchar(500), @v4 varchar(500), @v5 varchar(500), @v6 varchar(500), @v7 varchar(500), @v8 varchar(500), @v9 varchar(500), @v10 varchar(500), @v11 varchar(500)
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form1_1 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form1_1', 'Form 1 (Equalisation levy)', @CreationDate)
    INSERT INTO tbl_itf_Form1_1 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form1_1 SET total_amt = @total_amt, levy = @levy, totallevy = @totallevy, totallevypaid = @totallevypaid, totallevyrefund = @totallevyrefund,
    Interestpayble = @Interestpayble, Interestpaid = @Interestpaid, verifyName = @verifyName, verifyFName = @verifyFName, verifypan = @verifypan,
    verifydesig = @verifydesig, verifyplace = @verifyplace, verifyDate = CONVERT(datetime, NULLIF(@verifyDate, ''))
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form1_1_annexure WHERE SrNo = @SrNo AND PartyCode = @PartyCode
SET @p = CHARINDEX('<I ', ISNULL(@GetData1, ''))
WHILE @p > 0
BEGIN
    SET @p = CHARINDEX('"', @GetData1, @p)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v1 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v2 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v3 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v4 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v5 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v6 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v7 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v8 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v9 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v10 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    SET @p = CHARINDEX('"', @GetData1, @q + 1)
    SET @q = CHARINDEX('"', @GetData1, @p + 1)
    SET @v11 = SUBSTRING(@GetData1, @p + 1, @q - @p - 1)
    INSERT INTO tbl_itf_Form1_1_annexure (SrNo, PartyCode, sname, address, panno, amount, datedpayment, levy, interest, penalty, bsr, challanno, datedeposit)
    VALUES (@SrNo, @PartyCode, @v1, @v2, @v3, @v4, @v5, @v6, @v7, @v8, @v9, @v10, @v11)
    SET @p = CHARINDEX('<I ', @GetData1, @q)
END
GO
-- Form 49B (application for a tax deduction and collection account number: a TDS-software form, printed in its boxes).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 49B', 'Form of application for allotment of tax deduction and collection account number', 0, 2, 'tbl_itf_F49BMaster')
GO
CREATE TABLE tbl_itf_F49BMaster (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    StatusID varchar(200) NULL, Fld1 varchar(200) NULL, Fld2 varchar(200) NULL, Fld3 varchar(200) NULL, Fld4 varchar(200) NULL, Fld5 varchar(200) NULL, Fld6 varchar(200) NULL, Fld7 varchar(200) NULL, Fld8 varchar(200) NULL, FlatNo varchar(200) NULL, Premises varchar(200) NULL, Road varchar(200) NULL, Area varchar(200) NULL, Town varchar(200) NULL, State varchar(200) NULL, Pin varchar(200) NULL, Nationality varchar(200) NULL, TaxDate datetime NULL, TAN varchar(200) NULL, PAN varchar(200) NULL, STD varchar(200) NULL, TEL varchar(200) NULL, SigningAuthority varchar(200) NULL, Designation varchar(200) NULL, AssOffCode varchar(200) NULL, AREACODE varchar(200) NULL, AOTYPE varchar(200) NULL, RANGECODE varchar(200) NULL, AONO varchar(200) NULL, TCN varchar(200) NULL, Ward varchar(200) NULL, Emailid1 varchar(200) NULL, Emailid2 varchar(200) NULL
)
GO
CREATE PROCEDURE usp_itf_F49BMaster @UserId varchar(20), @SrNo int, @AssYear int, @PartyCode varchar(20), @CreationDate datetime = NULL,
    @StatusID varchar(200) = NULL, @Fld1 varchar(200) = NULL, @Fld2 varchar(200) = NULL, @Fld3 varchar(200) = NULL, @Fld4 varchar(200) = NULL, @Fld5 varchar(200) = NULL, @Fld6 varchar(200) = NULL, @Fld7 varchar(200) = NULL, @Fld8 varchar(200) = NULL, @FlatNo varchar(200) = NULL, @Premises varchar(200) = NULL, @Road varchar(200) = NULL, @Area varchar(200) = NULL, @Town varchar(200) = NULL, @State varchar(200) = NULL, @Pin varchar(200) = NULL, @Nationality varchar(200) = NULL, @TaxDate varchar(30) = NULL, @TAN varchar(200) = NULL, @PAN varchar(200) = NULL, @STD varchar(200) = NULL, @TEL varchar(200) = NULL, @SigningAuthority varchar(200) = NULL, @Designation varchar(200) = NULL, @AssOffCode varchar(200) = NULL, @AREACODE varchar(200) = NULL, @AOTYPE varchar(200) = NULL, @RANGECODE varchar(200) = NULL, @AONO varchar(200) = NULL, @TCN varchar(200) = NULL, @Ward varchar(200) = NULL, @Emailid1 varchar(200) = NULL, @Emailid2 varchar(200) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49BMaster WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 2, 'tbl_itf_F49BMaster', 'Form 49B', @CreationDate)
    INSERT INTO tbl_itf_F49BMaster (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_F49BMaster SET StatusID = @StatusID, Fld1 = @Fld1, Fld2 = @Fld2, Fld3 = @Fld3, Fld4 = @Fld4, Fld5 = @Fld5, Fld6 = @Fld6, Fld7 = @Fld7, Fld8 = @Fld8, FlatNo = @FlatNo, Premises = @Premises, Road = @Road, Area = @Area, Town = @Town, State = @State, Pin = @Pin, Nationality = @Nationality, TaxDate = CONVERT(datetime, NULLIF(@TaxDate, '')), TAN = @TAN, PAN = @PAN, STD = @STD, TEL = @TEL, SigningAuthority = @SigningAuthority, Designation = @Designation, AssOffCode = @AssOffCode, AREACODE = @AREACODE, AOTYPE = @AOTYPE, RANGECODE = @RANGECODE, AONO = @AONO, TCN = @TCN, Ward = @Ward, Emailid1 = @Emailid1, Emailid2 = @Emailid2
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 49AA (application for a PAN by a person not a citizen of India): the form, stamped on its PDF template for the preview.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 49AA', 'Application for allotment of Permanent Account Number [Individuals not being a citizen of India]', 0, 1, 'tbl_itf_F49AA')
GO
CREATE TABLE tbl_itf_F49AA (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    AssName varchar(500) NULL, Title varchar(500) NULL, FName varchar(500) NULL, MName varchar(500) NULL, LName varchar(500) NULL, Other varchar(500) NULL, OTitle varchar(500) NULL, OFName varchar(500) NULL, OMName varchar(500) NULL, OLName varchar(500) NULL, FlatR varchar(500) NULL, PremisesR varchar(500) NULL, RoadR varchar(500) NULL, AreaR varchar(500) NULL, TownR varchar(500) NULL, StateR varchar(500) NULL, PinR varchar(500) NULL, NameO varchar(500) NULL, FlatO varchar(500) NULL, PremisesO varchar(500) NULL, RoadO varchar(500) NULL, AreaO varchar(500) NULL, TownO varchar(500) NULL, StateO varchar(500) NULL, PinO varchar(500) NULL, CommunicationAddress varchar(500) NULL, TelNo varchar(500) NULL, StatusID varchar(500) NULL, Sex varchar(500) NULL, DOB datetime NULL, Citizen varchar(500) NULL, RegistrationNo varchar(500) NULL, AssTitle varchar(500) NULL, AssFName varchar(500) NULL, AssMName varchar(500) NULL, AssLName varchar(500) NULL, AssFlat varchar(500) NULL, AssPremises varchar(500) NULL, AssRoad varchar(500) NULL, AssArea varchar(500) NULL, AssTown varchar(500) NULL, AssState varchar(500) NULL, AssPin varchar(500) NULL, IWeName varchar(500) NULL, VerifiedDt datetime NULL, AreaCode varchar(500) NULL, AOType varchar(500) NULL, RangeCode varchar(500) NULL, AoNo varchar(500) NULL, CardName varchar(500) NULL, FatherFname varchar(500) NULL, FatherMname varchar(500) NULL, FatherSName varchar(500) NULL, STD varchar(500) NULL, Govern varchar(500) NULL, Otherjob varchar(500) NULL, Org1 varchar(500) NULL, Org2 varchar(500) NULL, Org3 varchar(500) NULL, ProofID varchar(500) NULL, ProofADD varchar(500) NULL, Mail varchar(500) NULL, Capacity varchar(500) NULL, VerPlace varchar(500) NULL, IncomeSource varchar(500) NULL, CountryNameR varchar(500) NULL, CountryNameO varchar(500) NULL, CountryCode varchar(500) NULL, MStatus varchar(500) NULL, CitizenStatus varchar(500) NULL, CitizenCountry varchar(500) NULL, OccupatioDesc varchar(500) NULL, NonIndStatus varchar(500) NULL, GrossIncome varchar(500) NULL, NetWorth varchar(500) NULL, IsStockExchg varchar(500) NULL, StockExchg varchar(500) NULL, IsControl varchar(500) NULL, IsFI varchar(500) NULL, IsFII varchar(500) NULL, IsFIII varchar(500) NULL, IsGI varchar(500) NULL, IsGII varchar(500) NULL, TIN varchar(500) NULL, addridR varchar(500) NULL, addridO varchar(500) NULL, MFName varchar(500) NULL, MMName varchar(500) NULL, MLName varchar(500) NULL, WhetherMother varchar(500) NULL, Mothersingleparent varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_F49AA @CreationDate datetime = NULL, @AssYear int = NULL, @SrNo int = 0, @UserId varchar(20) = NULL, @PartyCode varchar(20) = NULL,
    @AssName varchar(500) = NULL, @Title varchar(500) = NULL, @FName varchar(500) = NULL, @MName varchar(500) = NULL, @LName varchar(500) = NULL, @Other varchar(500) = NULL, @OTitle varchar(500) = NULL, @OFName varchar(500) = NULL, @OMName varchar(500) = NULL, @OLName varchar(500) = NULL, @FlatR varchar(500) = NULL, @PremisesR varchar(500) = NULL, @RoadR varchar(500) = NULL, @AreaR varchar(500) = NULL, @TownR varchar(500) = NULL, @StateR varchar(500) = NULL, @PinR varchar(500) = NULL, @NameO varchar(500) = NULL, @FlatO varchar(500) = NULL, @PremisesO varchar(500) = NULL, @RoadO varchar(500) = NULL, @AreaO varchar(500) = NULL, @TownO varchar(500) = NULL, @StateO varchar(500) = NULL, @PinO varchar(500) = NULL, @CommunicationAddress varchar(500) = NULL, @TelNo varchar(500) = NULL, @StatusID varchar(500) = NULL, @Sex varchar(500) = NULL, @DOB varchar(30) = NULL, @Citizen varchar(500) = NULL, @RegistrationNo varchar(500) = NULL, @AssTitle varchar(500) = NULL, @AssFName varchar(500) = NULL, @AssMName varchar(500) = NULL, @AssLName varchar(500) = NULL, @AssFlat varchar(500) = NULL, @AssPremises varchar(500) = NULL, @AssRoad varchar(500) = NULL, @AssArea varchar(500) = NULL, @AssTown varchar(500) = NULL, @AssState varchar(500) = NULL, @AssPin varchar(500) = NULL, @IWeName varchar(500) = NULL, @VerifiedDt varchar(30) = NULL, @AreaCode varchar(500) = NULL, @AOType varchar(500) = NULL, @RangeCode varchar(500) = NULL, @AoNo varchar(500) = NULL, @CardName varchar(500) = NULL, @FatherFname varchar(500) = NULL, @FatherMname varchar(500) = NULL, @FatherSName varchar(500) = NULL, @STD varchar(500) = NULL, @Govern varchar(500) = NULL, @Otherjob varchar(500) = NULL, @Org1 varchar(500) = NULL, @Org2 varchar(500) = NULL, @Org3 varchar(500) = NULL, @ProofID varchar(500) = NULL, @ProofADD varchar(500) = NULL, @Mail varchar(500) = NULL, @Capacity varchar(500) = NULL, @VerPlace varchar(500) = NULL, @IncomeSource varchar(500) = NULL, @CountryNameR varchar(500) = NULL, @CountryNameO varchar(500) = NULL, @CountryCode varchar(500) = NULL, @MStatus varchar(500) = NULL, @CitizenStatus varchar(500) = NULL, @CitizenCountry varchar(500) = NULL, @OccupatioDesc varchar(500) = NULL, @NonIndStatus varchar(500) = NULL, @GrossIncome varchar(500) = NULL, @NetWorth varchar(500) = NULL, @IsStockExchg varchar(500) = NULL, @StockExchg varchar(500) = NULL, @IsControl varchar(500) = NULL, @IsFI varchar(500) = NULL, @IsFII varchar(500) = NULL, @IsFIII varchar(500) = NULL, @IsGI varchar(500) = NULL, @IsGII varchar(500) = NULL, @TIN varchar(500) = NULL, @addridR varchar(500) = NULL, @addridO varchar(500) = NULL, @MFName varchar(500) = NULL, @MMName varchar(500) = NULL, @MLName varchar(500) = NULL, @WhetherMother varchar(500) = NULL, @Mothersingleparent varchar(500) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49AA WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F49AA', 'Form 49AA', @CreationDate)
    INSERT INTO tbl_itf_F49AA (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
END
UPDATE tbl_itf_F49AA SET AssName = @AssName, Title = @Title, FName = @FName, MName = @MName, LName = @LName, Other = @Other, OTitle = @OTitle, OFName = @OFName, OMName = @OMName, OLName = @OLName, FlatR = @FlatR, PremisesR = @PremisesR, RoadR = @RoadR, AreaR = @AreaR, TownR = @TownR, StateR = @StateR, PinR = @PinR, NameO = @NameO, FlatO = @FlatO, PremisesO = @PremisesO, RoadO = @RoadO, AreaO = @AreaO, TownO = @TownO, StateO = @StateO, PinO = @PinO, CommunicationAddress = @CommunicationAddress, TelNo = @TelNo, StatusID = @StatusID, Sex = @Sex, DOB = CONVERT(datetime, NULLIF(@DOB, '')), Citizen = @Citizen, RegistrationNo = @RegistrationNo, AssTitle = @AssTitle, AssFName = @AssFName, AssMName = @AssMName, AssLName = @AssLName, AssFlat = @AssFlat, AssPremises = @AssPremises, AssRoad = @AssRoad, AssArea = @AssArea, AssTown = @AssTown, AssState = @AssState, AssPin = @AssPin, IWeName = @IWeName, VerifiedDt = CONVERT(datetime, NULLIF(@VerifiedDt, '')), AreaCode = @AreaCode, AOType = @AOType, RangeCode = @RangeCode, AoNo = @AoNo, CardName = @CardName, FatherFname = @FatherFname, FatherMname = @FatherMname, FatherSName = @FatherSName, STD = @STD, Govern = @Govern, Otherjob = @Otherjob, Org1 = @Org1, Org2 = @Org2, Org3 = @Org3, ProofID = @ProofID, ProofADD = @ProofADD, Mail = @Mail, Capacity = @Capacity, VerPlace = @VerPlace, IncomeSource = @IncomeSource, CountryNameR = @CountryNameR, CountryNameO = @CountryNameO, CountryCode = @CountryCode, MStatus = @MStatus, CitizenStatus = @CitizenStatus, CitizenCountry = @CitizenCountry, OccupatioDesc = @OccupatioDesc, NonIndStatus = @NonIndStatus, GrossIncome = @GrossIncome, NetWorth = @NetWorth, IsStockExchg = @IsStockExchg, StockExchg = @StockExchg, IsControl = @IsControl, IsFI = @IsFI, IsFII = @IsFII, IsFIII = @IsFIII, IsGI = @IsGI, IsGII = @IsGII, TIN = @TIN, addridR = @addridR, addridO = @addridO, MFName = @MFName, MMName = @MMName, MLName = @MLName, WhetherMother = @WhetherMother, Mothersingleparent = @Mothersingleparent
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 35 (appeal to the Commissioner of Income-tax (Appeals)) and its payments (tblid 1: item 9 from GetData1, 2: item 10 from
-- GetData2, 3: item 16 from GetData3). The dates stand as the page writes them.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 35', 'Appeal to the Commissioner of Income-tax (Appeals)', 0, 1, 'tbl_itf_Form35')
GO
CREATE TABLE tbl_itf_Form35 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    txtDesCommissioner varchar(1000) NULL, partyName varchar(1000) NULL, PartyACNo varchar(1000) NULL, partyAss varchar(1000) NULL, Appeal varchar(1000) NULL, AppealDate varchar(1000) NULL, AssessmentDate varchar(1000) NULL, serviceDate varchar(1000) NULL, section varchar(1000) NULL, partyReturn varchar(1000) NULL, partyNoReturn varchar(1000) NULL, ReliefClaimed varchar(1000) NULL, AppealA varchar(1000) NULL, AppealB varchar(1000) NULL, AppealC varchar(1000) NULL, AppealD varchar(1000) NULL, AppellantAddress varchar(1000) NULL, WordData text NULL, PartyAYear varchar(1000) NULL, oldnew varchar(1000) NULL, FinYear varchar(1000) NULL, TAN varchar(1000) NULL, Authority varchar(1000) NULL, yesno1 varchar(1000) NULL, Commissioner varchar(1000) NULL, AppealNodate varchar(1000) NULL, Assyear_finyear varchar(1000) NULL, Authority2 varchar(1000) NULL, sectionSubsection varchar(1000) NULL, DateofsuchOrder varchar(1000) NULL, sectionSubsection2 varchar(1000) NULL, AmountofIncome varchar(1000) NULL, TotalAddition varchar(1000) NULL, totaldisallowance varchar(1000) NULL, AmountofAdditionDisallowance varchar(1000) NULL, AmountofDisputedDemand varchar(1000) NULL, Amountofpenalty varchar(1000) NULL, Amountofpenaltydisputed varchar(1000) NULL, yesno2 varchar(1000) NULL, Ackno varchar(1000) NULL, Dateoffiling varchar(1000) NULL, Totaltaxpaid varchar(1000) NULL, yesno3 varchar(1000) NULL, yesno4 varchar(1000) NULL, Yesnolistevidence varchar(1000) NULL, listevidence text NULL, groundsforcondonation text NULL, GroundsofAppeal text NULL, listofdocumentaryevidence text NULL, issentemail varchar(1000) NULL, phoneno varchar(1000) NULL, email varchar(1000) NULL, Partyaddress varchar(1000) NULL, PartyFYear varchar(1000) NULL, verifyName varchar(1000) NULL, verifyplace varchar(1000) NULL, verifyDate varchar(1000) NULL, Dateoffiling2 varchar(1000) NULL
)
GO
CREATE TABLE tbl_itf_Form35Annesure (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, tblid int NOT NULL, BSR_Code varchar(20) NULL, Date_of_payment varchar(20) NULL, Sl_No varchar(20) NULL, amount decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_itf_Form35 @SrNo int, @UserId varchar(20), @AssYear int, @PartyCode varchar(20), @CreationDate datetime = NULL, @FiledDate datetime = NULL,
    @txtDesCommissioner varchar(1000) = NULL, @partyName varchar(1000) = NULL, @PartyACNo varchar(1000) = NULL, @partyAss varchar(1000) = NULL, @Appeal varchar(1000) = NULL, @AppealDate varchar(1000) = NULL, @AssessmentDate varchar(1000) = NULL, @serviceDate varchar(1000) = NULL, @section varchar(1000) = NULL, @partyReturn varchar(1000) = NULL, @partyNoReturn varchar(1000) = NULL, @ReliefClaimed varchar(1000) = NULL, @AppealA varchar(1000) = NULL, @AppealB varchar(1000) = NULL, @AppealC varchar(1000) = NULL, @AppealD varchar(1000) = NULL, @AppellantAddress varchar(1000) = NULL, @WordData text = NULL, @PartyAYear varchar(1000) = NULL, @oldnew varchar(1000) = NULL, @FinYear varchar(1000) = NULL, @TAN varchar(1000) = NULL, @Authority varchar(1000) = NULL, @yesno1 varchar(1000) = NULL, @Commissioner varchar(1000) = NULL, @AppealNodate varchar(1000) = NULL, @Assyear_finyear varchar(1000) = NULL, @Authority2 varchar(1000) = NULL, @sectionSubsection varchar(1000) = NULL, @DateofsuchOrder varchar(1000) = NULL, @sectionSubsection2 varchar(1000) = NULL, @AmountofIncome varchar(1000) = NULL, @TotalAddition varchar(1000) = NULL, @totaldisallowance varchar(1000) = NULL, @AmountofAdditionDisallowance varchar(1000) = NULL, @AmountofDisputedDemand varchar(1000) = NULL, @Amountofpenalty varchar(1000) = NULL, @Amountofpenaltydisputed varchar(1000) = NULL, @yesno2 varchar(1000) = NULL, @Ackno varchar(1000) = NULL, @Dateoffiling varchar(1000) = NULL, @Totaltaxpaid varchar(1000) = NULL, @yesno3 varchar(1000) = NULL, @yesno4 varchar(1000) = NULL, @Yesnolistevidence varchar(1000) = NULL, @listevidence text = NULL, @groundsforcondonation text = NULL, @GroundsofAppeal text = NULL, @listofdocumentaryevidence text = NULL, @issentemail varchar(1000) = NULL, @phoneno varchar(1000) = NULL, @email varchar(1000) = NULL, @Partyaddress varchar(1000) = NULL, @PartyFYear varchar(1000) = NULL, @verifyName varchar(1000) = NULL, @verifyplace varchar(1000) = NULL, @verifyDate varchar(1000) = NULL, @Dateoffiling2 varchar(1000) = NULL,
    @GetData1 varchar(max) = NULL, @GetData2 varchar(max) = NULL, @GetData3 varchar(max) = NULL AS
DECLARE @p int, @q int, @t int, @x varchar(max), @v1 varchar(500), @v2 varchar(500), @v3 varchar(500), @v4 varchar(500)
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form35 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form35', 'Form 35', @CreationDate)
    INSERT INTO tbl_itf_Form35 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form35 SET txtDesCommissioner = @txtDesCommissioner, partyName = @partyName, PartyACNo = @PartyACNo, partyAss = @partyAss, Appeal = @Appeal, AppealDate = @AppealDate, AssessmentDate = @AssessmentDate, serviceDate = @serviceDate, section = @section, partyReturn = @partyReturn, partyNoReturn = @partyNoReturn, ReliefClaimed = @ReliefClaimed, AppealA = @AppealA, AppealB = @AppealB, AppealC = @AppealC, AppealD = @AppealD, AppellantAddress = @AppellantAddress, WordData = @WordData, PartyAYear = @PartyAYear, oldnew = @oldnew, FinYear = @FinYear, TAN = @TAN, Authority = @Authority, yesno1 = @yesno1, Commissioner = @Commissioner, AppealNodate = @AppealNodate, Assyear_finyear = @Assyear_finyear, Authority2 = @Authority2, sectionSubsection = @sectionSubsection, DateofsuchOrder = @DateofsuchOrder, sectionSubsection2 = @sectionSubsection2, AmountofIncome = @AmountofIncome, TotalAddition = @TotalAddition, totaldisallowance = @totaldisallowance, AmountofAdditionDisallowance = @AmountofAdditionDisallowance, AmountofDisputedDemand = @AmountofDisputedDemand, Amountofpenalty = @Amountofpenalty, Amountofpenaltydisputed = @Amountofpenaltydisputed, yesno2 = @yesno2, Ackno = @Ackno, Dateoffiling = @Dateoffiling, Totaltaxpaid = @Totaltaxpaid, yesno3 = @yesno3, yesno4 = @yesno4, Yesnolistevidence = @Yesnolistevidence, listevidence = @listevidence, groundsforcondonation = @groundsforcondonation, GroundsofAppeal = @GroundsofAppeal, listofdocumentaryevidence = @listofdocumentaryevidence, issentemail = @issentemail, phoneno = @phoneno, email = @email, Partyaddress = @Partyaddress, PartyFYear = @PartyFYear, verifyName = @verifyName, verifyplace = @verifyplace, verifyDate = @verifyDate, Dateoffiling2 = @Dateoffiling2
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form35Annesure WHERE SrNo = @SrNo AND PartyCode = @PartyCode
SET @t = 1
WHILE @t <= 3
BEGIN
    SET @x = ISNULL(CASE WHEN @t = 1 THEN @GetData1 WHEN @t = 2 THEN @GetData2 ELSE @GetData3 END, '')
    SET @p = CHARINDEX('<I ', @x)
    WHILE @p > 0
    BEGIN
        SET @p = CHARINDEX('"', @x, @p)
        SET @q = CHARINDEX('"', @x, @p + 1)
        SET @v1 = SUBSTRING(@x, @p + 1, @q - @p - 1)
        SET @p = CHARINDEX('"', @x, @q + 1)
        SET @q = CHARINDEX('"', @x, @p + 1)
        SET @v2 = SUBSTRING(@x, @p + 1, @q - @p - 1)
        SET @p = CHARINDEX('"', @x, @q + 1)
        SET @q = CHARINDEX('"', @x, @p + 1)
        SET @v3 = SUBSTRING(@x, @p + 1, @q - @p - 1)
        SET @p = CHARINDEX('"', @x, @q + 1)
        SET @q = CHARINDEX('"', @x, @p + 1)
        SET @v4 = SUBSTRING(@x, @p + 1, @q - @p - 1)
        INSERT INTO tbl_itf_Form35Annesure (SrNo, PartyCode, tblid, BSR_Code, Date_of_payment, Sl_No, amount) VALUES (@SrNo, @PartyCode, @t, @v1, @v2, @v3, NULLIF(@v4, ''))
        SET @p = CHARINDEX('<I ', @x, @q)
    END
    SET @t = @t + 1
END
GO
-- Form 10A (application for registration of a charitable or religious trust) and its grids (tbl_itf_Form10ADetail:
-- sPoint the page's grid, grvP3 the founders, grvP5 the trustees). A new form's first saved row or the form itself
-- (SrNo 0) makes the form; its other rows and the form then find it as the party's one not yet saved (CreationDate
-- unset), so one save gives one form.
-- The party's signatory as the IT forms fill a new form (034 ClsITFORM.GetSignInfoByCode, on the main database).
CREATE TABLE tblpm (clientid varchar(20) NOT NULL, SignName varchar(125) NULL, SignDesignation varchar(100) NULL)
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 10A', 'Application for registration of charitable or religious trust or institution', 0, 1, 'tbl_itf_Form10AMaster')
GO
CREATE TABLE tbl_itf_Form10AMaster (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    FromNo varchar(20) NULL, FormTo varchar(10) NULL, Address varchar(1000) NULL, sIName varchar(200) NULL, sIBehalfOf varchar(200) NULL, sPName varchar(200) NULL,
    sPAddress varchar(1000) NULL, CreateDate datetime NULL, sP51A varchar(1000) NULL, sP51B varchar(1000) NULL, sP52 varchar(1000) NULL, frmDate datetime NULL,
    designation varchar(200) NULL, desAddress varchar(1000) NULL
)
GO
CREATE TABLE tbl_itf_Form10ADetail (
    SrNo int NOT NULL, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, sPoint varchar(50) NOT NULL, RowNo int NULL, Name varchar(200) NULL, Address varchar(1000) NULL
)
GO
CREATE PROCEDURE usp_itf_Form10ANewForm @SrNo int OUTPUT, @UserId varchar(20), @AssYear int, @PartyCode varchar(20) AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form10AMaster WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SET @SrNo = (SELECT MAX(SrNo) FROM tbl_itf_Form10AMaster WHERE PartyCode = @PartyCode AND CreationDate IS NULL)
    IF @SrNo IS NULL
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName)
        VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form10AMaster', 'Form 10A')
        INSERT INTO tbl_itf_Form10AMaster (SrNo, UserId, AssYear, PartyCode) VALUES (@SrNo, @UserId, @AssYear, @PartyCode)
    END
END
GO
CREATE PROCEDURE usp_itf_Form10Master @userId varchar(20), @SrNo int, @FormTo varchar(10) = NULL, @Address varchar(1000) = NULL, @sIName varchar(200) = NULL,
    @sIBehalfOf varchar(200) = NULL, @sPName varchar(200) = NULL, @sPAddress varchar(1000) = NULL, @CreateDate datetime = NULL, @sP51A varchar(1000) = NULL,
    @sP51B varchar(1000) = NULL, @sP52 varchar(1000) = NULL, @frmDate datetime = NULL, @designation varchar(200) = NULL, @desAddress varchar(1000) = NULL,
    @AssYear int = NULL, @CreationDate datetime = NULL, @PartyCode varchar(20), @DsXml1 varchar(max) = NULL, @DsXml2 varchar(max) = NULL AS
EXEC usp_itf_Form10ANewForm @SrNo OUTPUT, @userId, @AssYear, @PartyCode
UPDATE tbl_itf_Form10AMaster SET AssYear = @AssYear, FormTo = @FormTo, Address = @Address, sIName = @sIName, sIBehalfOf = @sIBehalfOf, sPName = @sPName, sPAddress = @sPAddress,
    CreateDate = @CreateDate, sP51A = @sP51A, sP51B = @sP51B, sP52 = @sP52, frmDate = @frmDate, designation = @designation, desAddress = @desAddress,
    CreationDate = ISNULL(CreationDate, @CreationDate)
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
UPDATE tbl_itf_PartyForms SET AssYear = @AssYear, CreationDate = ISNULL(CreationDate, @CreationDate) WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- One row of a grid; answers the form's srno.
CREATE PROCEDURE usp_itf_Form10ADetail @userId varchar(20), @SrNo int, @PartyCode varchar(20), @Name varchar(200) = NULL, @Address varchar(1000) = NULL,
    @sPoint varchar(50), @RowNo int = 0 AS
DECLARE @AssYear int
SET @AssYear = (SELECT MAX(AssYear) FROM tbl_itf_PartyForms WHERE PartyCode = @PartyCode)
EXEC usp_itf_Form10ANewForm @SrNo OUTPUT, @userId, @AssYear, @PartyCode
INSERT INTO tbl_itf_Form10ADetail (SrNo, UserId, PartyCode, sPoint, RowNo, Name, Address) VALUES (@SrNo, @userId, @PartyCode, @sPoint, @RowNo, @Name, @Address)
SELECT @SrNo AS srno
GO
-- A grid's rows: its own point (Action none), the point of either the form or its new version (SelectAllByPoint: the
-- preview asks for grvP3_New and prints Form 10A's grvP3 as well), or the point in another form's table (SelectByPointWithTable).
CREATE PROCEDURE usp_itf_GetForm10ADetailData @UserId varchar(20) = NULL, @SrNo int, @PartyCode varchar(20), @sPoint varchar(50), @Action varchar(50) = NULL,
    @tblName varchar(100) = 'tbl_itf_Form10ADetail' AS
DECLARE @sql nvarchar(4000)
SET @sql = N'SELECT Name, Address FROM ' + REPLACE(ISNULL(@tblName, 'tbl_itf_Form10ADetail'), ']', '') + N' WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND '
    + CASE WHEN @Action = 'SelectAllByPoint' THEN N'(sPoint = @sPoint OR sPoint + ''_New'' = @sPoint)' ELSE N'sPoint = @sPoint' END + N' ORDER BY RowNo'
EXEC sp_executesql @sql, N'@SrNo int, @PartyCode varchar(20), @sPoint varchar(50)', @SrNo, @PartyCode, @sPoint
GO
-- Form 30 (claim for refund of tax).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 30', 'Claim for refund of tax', 0, 1, 'tbl_itf_Form30')
GO
CREATE TABLE tbl_itf_Form30 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    sName varchar(200) NULL, sAdd varchar(1000) NULL, Pan varchar(10) NULL, totalincome decimal(18,2) NULL, cAssYear int NULL, Amounted decimal(18,2) NULL,
    totTax decimal(18,2) NULL, Year1 int NULL, retamt decimal(18,2) NULL, retDate datetime NULL
)
GO
CREATE PROCEDURE usp_itf_Form30 @SrNo int, @UserId varchar(20), @Assyear int, @PartyCode varchar(20), @sName varchar(200) = NULL, @sAdd varchar(1000) = NULL,
    @Pan varchar(10) = NULL, @totalincome decimal(18,2) = NULL, @cAssYear int = NULL, @Amounted decimal(18,2) = NULL, @totTax decimal(18,2) = NULL, @Year1 int = NULL,
    @retamt decimal(18,2) = NULL, @retDate datetime = NULL, @CreationDate datetime = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form30 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @Assyear, 1, 'tbl_itf_Form30', 'Form 30', @CreationDate)
    INSERT INTO tbl_itf_Form30 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @Assyear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form30 SET sName = @sName, sAdd = @sAdd, Pan = @Pan, totalincome = @totalincome, cAssYear = @cAssYear, Amounted = @Amounted, totTax = @totTax,
    Year1 = @Year1, retamt = @retamt, retDate = @retDate
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 49A modify (request for a new PAN card or changes in the PAN data), stamped on its PDF template for the preview.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 49A Modify', 'Request for new PAN card or changes or correction in PAN data', 0, 1, 'tbl_itf_F49AModify_New')
GO
CREATE TABLE tbl_itf_F49AModify_New (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    AreaO varchar(500) NULL, CardName varchar(500) NULL, CommunicationAddress int NULL, DOB datetime NULL, EnclosedDoc varchar(500) NULL, FatherFname varchar(500) NULL, FatherMname varchar(500) NULL, FatherSName varchar(500) NULL, FlatO varchar(500) NULL, FName varchar(500) NULL, IWeName varchar(500) NULL, LName varchar(500) NULL, Mail varchar(500) NULL, MName varchar(500) NULL, NameO varchar(500) NULL, PartyName varchar(500) NULL, PinO varchar(500) NULL, PremisesO varchar(500) NULL, RoadO varchar(500) NULL, Sex int NULL, StateO varchar(500) NULL, StatusID varchar(500) NULL, STD varchar(500) NULL, TelNo varchar(500) NULL, Title int NULL, TownO varchar(500) NULL, VerifiedDt datetime NULL, PAN varchar(500) NULL, PAN1 varchar(500) NULL, PAN2 varchar(500) NULL, PAN3 varchar(500) NULL, PAN4 varchar(500) NULL, Ch varchar(500) NULL, CountryNameO varchar(500) NULL, CountryCode varchar(500) NULL, AadharNo varchar(500) NULL, Capacity varchar(500) NULL, VerPlace varchar(500) NULL, addridR varchar(500) NULL, MotherFname varchar(500) NULL, MotherMname varchar(500) NULL, MotherSName varchar(500) NULL, print_motfat int NULL, AAdharName varchar(500) NULL, Mothersingleparent int NULL
)
GO
CREATE PROCEDURE usp_itf_F49AModify_New @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @CreationDate datetime = NULL, @FiledDate datetime = NULL, @AssYear int = NULL,
    @AreaO varchar(500) = NULL, @CardName varchar(500) = NULL, @CommunicationAddress int = NULL, @DOB datetime = NULL, @EnclosedDoc varchar(500) = NULL, @FatherFname varchar(500) = NULL, @FatherMname varchar(500) = NULL, @FatherSName varchar(500) = NULL, @FlatO varchar(500) = NULL, @FName varchar(500) = NULL, @IWeName varchar(500) = NULL, @LName varchar(500) = NULL, @Mail varchar(500) = NULL, @MName varchar(500) = NULL, @NameO varchar(500) = NULL, @PartyName varchar(500) = NULL, @PinO varchar(500) = NULL, @PremisesO varchar(500) = NULL, @RoadO varchar(500) = NULL, @Sex int = NULL, @StateO varchar(500) = NULL, @StatusID varchar(500) = NULL, @STD varchar(500) = NULL, @TelNo varchar(500) = NULL, @Title int = NULL, @TownO varchar(500) = NULL, @VerifiedDt datetime = NULL, @PAN varchar(500) = NULL, @PAN1 varchar(500) = NULL, @PAN2 varchar(500) = NULL, @PAN3 varchar(500) = NULL, @PAN4 varchar(500) = NULL, @Ch varchar(500) = NULL, @CountryNameO varchar(500) = NULL, @CountryCode varchar(500) = NULL, @AadharNo varchar(500) = NULL, @Capacity varchar(500) = NULL, @VerPlace varchar(500) = NULL, @addridR varchar(500) = NULL, @MotherFname varchar(500) = NULL, @MotherMname varchar(500) = NULL, @MotherSName varchar(500) = NULL, @print_motfat int = NULL, @AAdharName varchar(500) = NULL, @Mothersingleparent int = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49AModify_New WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F49AModify_New', 'Form 49A Modify', @CreationDate)
    INSERT INTO tbl_itf_F49AModify_New (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_F49AModify_New SET AreaO = @AreaO, CardName = @CardName, CommunicationAddress = @CommunicationAddress, DOB = @DOB, EnclosedDoc = @EnclosedDoc, FatherFname = @FatherFname, FatherMname = @FatherMname, FatherSName = @FatherSName, FlatO = @FlatO, FName = @FName, IWeName = @IWeName, LName = @LName, Mail = @Mail, MName = @MName, NameO = @NameO, PartyName = @PartyName, PinO = @PinO, PremisesO = @PremisesO, RoadO = @RoadO, Sex = @Sex, StateO = @StateO, StatusID = @StatusID, STD = @STD, TelNo = @TelNo, Title = @Title, TownO = @TownO, VerifiedDt = @VerifiedDt, PAN = @PAN, PAN1 = @PAN1, PAN2 = @PAN2, PAN3 = @PAN3, PAN4 = @PAN4, Ch = @Ch, CountryNameO = @CountryNameO, CountryCode = @CountryCode, AadharNo = @AadharNo, Capacity = @Capacity, VerPlace = @VerPlace, addridR = @addridR, MotherFname = @MotherFname, MotherMname = @MotherMname, MotherSName = @MotherSName, print_motfat = @print_motfat, AAdharName = @AAdharName, Mothersingleparent = @Mothersingleparent
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- The countries by their dialling codes (Form 29C's address of the signatory; the address pages' lists, GetAllStates 5).
CREATE TABLE tblcountry (countrycode varchar(10) NOT NULL PRIMARY KEY, countryname varchar(100) NOT NULL)
GO
INSERT INTO tblcountry (countrycode, countryname) VALUES ('93', 'AFGHANISTAN'), ('1001', 'ALAND ISLANDS'), ('355', 'ALBANIA'),
    ('213', 'ALGERIA'), ('684', 'AMERICAN SAMOA'), ('376', 'ANDORRA'), ('244', 'ANGOLA'), ('1264', 'ANGUILLA'), ('1010', 'ANTARCTICA'),
    ('1268', 'ANTIGUA AND BARBUDA'), ('54', 'ARGENTINA'), ('374', 'ARMENIA'), ('297', 'ARUBA'), ('61', 'AUSTRALIA'), ('43', 'AUSTRIA'),
    ('994', 'AZERBAIJAN'), ('1242', 'BAHAMAS'), ('973', 'BAHRAIN'), ('880', 'BANGLADESH'), ('1246', 'BARBADOS'), ('375', 'BELARUS'),
    ('32', 'BELGIUM'), ('501', 'BELIZE'), ('229', 'BENIN'), ('1441', 'BERMUDA'), ('975', 'BHUTAN'),
    ('591', 'BOLIVIA (PLURINATIONAL STATE OF)'), ('1002', 'BONAIRE, SINT EUSTATIUS AND SABA'), ('387', 'BOSNIA AND HERZEGOVINA'),
    ('267', 'BOTSWANA'), ('1003', 'BOUVET ISLAND'), ('55', 'BRAZIL'), ('1014', 'BRITISH INDIAN OCEAN TERRITORY'),
    ('673', 'BRUNEI DARUSSALAM'), ('359', 'BULGARIA'), ('226', 'BURKINA FASO'), ('257', 'BURUNDI'), ('238', 'CABO VERDE'),
    ('855', 'CAMBODIA'), ('237', 'CAMEROON'), ('1', 'CANADA'), ('1345', 'CAYMAN ISLANDS'), ('236', 'CENTRAL AFRICAN REPUBLIC'),
    ('235', 'CHAD'), ('56', 'CHILE'), ('86', 'CHINA'), ('9', 'CHRISTMAS ISLAND'), ('672', 'COCOS (KEELING) ISLANDS'), ('57', 'COLOMBIA'),
    ('270', 'COMOROS'), ('242', 'CONGO'), ('243', 'CONGO (DEMOCRATIC REPUBLIC OF THE)'), ('682', 'COOK ISLANDS'), ('506', 'COSTA RICA'),
    ('225', 'COTE D''IVOIRE'), ('385', 'CROATIA'), ('53', 'CUBA'), ('1015', 'CURACAO'), ('357', 'CYPRUS'), ('420', 'CZECHIA'),
    ('45', 'DENMARK'), ('253', 'DJIBOUTI'), ('1767', 'DOMINICA'), ('1809', 'DOMINICAN REPUBLIC'), ('593', 'ECUADOR'), ('20', 'EGYPT'),
    ('503', 'EL SALVADOR'), ('240', 'EQUATORIAL GUINEA'), ('291', 'ERITREA'), ('372', 'ESTONIA'), ('251', 'ETHIOPIA'),
    ('500', 'FALKLAND ISLANDS (MALVINAS)'), ('298', 'FAROE ISLANDS'), ('679', 'FIJI'), ('358', 'FINLAND'), ('33', 'FRANCE'),
    ('594', 'FRENCH GUIANA'), ('689', 'FRENCH POLYNESIA'), ('1004', 'FRENCH SOUTHERN TERRITORIES'), ('241', 'GABON'), ('220', 'GAMBIA'),
    ('995', 'GEORGIA'), ('49', 'GERMANY'), ('233', 'GHANA'), ('350', 'GIBRALTAR'), ('30', 'GREECE'), ('299', 'GREENLAND'),
    ('1473', 'GRENADA'), ('590', 'GUADELOUPE'), ('1671', 'GUAM'), ('502', 'GUATEMALA'), ('1481', 'GUERNSEY'), ('224', 'GUINEA'),
    ('245', 'GUINEA-BISSAU'), ('592', 'GUYANA'), ('509', 'HAITI'), ('1005', 'HEARD ISLAND AND MCDONALD ISLANDS'), ('6', 'HOLY SEE'),
    ('504', 'HONDURAS'), ('852', 'HONG KONG'), ('36', 'HUNGARY'), ('354', 'ICELAND'), ('91', 'INDIA'), ('62', 'INDONESIA'),
    ('98', 'IRAN (ISLAMIC REPUBLIC OF)'), ('964', 'IRAQ'), ('353', 'IRELAND'), ('1624', 'ISLE OF MAN'), ('972', 'ISRAEL'), ('5', 'ITALY'),
    ('1876', 'JAMAICA'), ('81', 'JAPAN'), ('1534', 'JERSEY'), ('962', 'JORDAN'), ('7', 'KAZAKHSTAN'), ('254', 'KENYA'),
    ('686', 'KIRIBATI'), ('850', 'KOREA (DEMOCRATIC PEOPLE''S REPUBLIC OF)'), ('82', 'KOREA (REPUBLIC OF)'), ('965', 'KUWAIT'),
    ('996', 'KYRGYZSTAN'), ('856', 'LAO PEOPLE''S DEMOCRATIC REPUBLIC'), ('371', 'LATVIA'), ('961', 'LEBANON'), ('266', 'LESOTHO'),
    ('231', 'LIBERIA'), ('218', 'LIBYA'), ('423', 'LIECHTENSTEIN'), ('370', 'LITHUANIA'), ('352', 'LUXEMBOURG'), ('853', 'MACAO'),
    ('389', 'MACEDONIA (THE FORMER YUGOSLAV REPUBLIC OF)'), ('261', 'MADAGASCAR'), ('265', 'MALAWI'), ('60', 'MALAYSIA'),
    ('960', 'MALDIVES'), ('223', 'MALI'), ('356', 'MALTA'), ('692', 'MARSHALL ISLANDS'), ('596', 'MARTINIQUE'), ('222', 'MAURITANIA'),
    ('230', 'MAURITIUS'), ('269', 'MAYOTTE'), ('52', 'MEXICO'), ('691', 'MICRONESIA (FEDERATED STATES OF)'),
    ('373', 'MOLDOVA (REPUBLIC OF)'), ('377', 'MONACO'), ('976', 'MONGOLIA'), ('382', 'MONTENEGRO'), ('1664', 'MONTSERRAT'),
    ('212', 'MOROCCO'), ('258', 'MOZAMBIQUE'), ('95', 'MYANMAR'), ('264', 'NAMIBIA'), ('674', 'NAURU'), ('977', 'NEPAL'),
    ('31', 'NETHERLANDS'), ('687', 'NEW CALEDONIA'), ('64', 'NEW ZEALAND'), ('505', 'NICARAGUA'), ('227', 'NIGER'), ('234', 'NIGERIA'),
    ('683', 'NIUE'), ('15', 'NORFOLK ISLAND'), ('1670', 'NORTHERN MARIANA ISLANDS'), ('47', 'NORWAY'), ('968', 'OMAN'), ('92', 'PAKISTAN'),
    ('680', 'PALAU'), ('970', 'PALESTINE, STATE OF'), ('507', 'PANAMA'), ('675', 'PAPUA NEW GUINEA'), ('595', 'PARAGUAY'), ('51', 'PERU'),
    ('63', 'PHILIPPINES'), ('1011', 'PITCAIRN'), ('48', 'POLAND'), ('14', 'PORTUGAL'), ('1787', 'PUERTO RICO'), ('974', 'QATAR'),
    ('262', 'REUNION'), ('40', 'ROMANIA'), ('8', 'RUSSIAN FEDERATION'), ('250', 'RWANDA'), ('1006', 'SAINT BARTHELEMY'),
    ('290', 'SAINT HELENA, ASCENSION AND TRISTAN DA CUNHA'), ('1869', 'SAINT KITTS AND NEVIS'), ('1758', 'SAINT LUCIA'),
    ('1007', 'SAINT MARTIN (FRENCH PART)'), ('508', 'SAINT PIERRE AND MIQUELON'), ('1784', 'SAINT VINCENT AND THE GRENADINES'),
    ('685', 'SAMOA'), ('378', 'SAN MARINO'), ('239', 'SAO TOME AND PRINCIPE'), ('966', 'SAUDI ARABIA'), ('221', 'SENEGAL'),
    ('381', 'SERBIA'), ('248', 'SEYCHELLES'), ('232', 'SIERRA LEONE'), ('65', 'SINGAPORE'), ('1721', 'SINT MAARTEN (DUTCH PART)'),
    ('421', 'SLOVAKIA'), ('386', 'SLOVENIA'), ('677', 'SOLOMON ISLANDS'), ('252', 'SOMALIA'), ('28', 'SOUTH AFRICA'),
    ('1008', 'SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS'), ('211', 'SOUTH SUDAN'), ('35', 'SPAIN'), ('94', 'SRI LANKA'),
    ('249', 'SUDAN'), ('597', 'SURINAME'), ('1012', 'SVALBARD AND JAN MAYEN'), ('268', 'SWAZILAND'), ('46', 'SWEDEN'),
    ('41', 'SWITZERLAND'), ('963', 'SYRIAN ARAB REPUBLIC'), ('886', 'TAIWAN, PROVINCE OF CHINA[A]'), ('992', 'TAJIKISTAN'),
    ('255', 'TANZANIA, UNITED REPUBLIC OF'), ('66', 'THAILAND'), ('670', 'TIMOR LESTE (EAST TIMOR)'), ('228', 'TOGO'), ('690', 'TOKELAU'),
    ('676', 'TONGA'), ('1868', 'TRINIDAD AND TOBAGO'), ('216', 'TUNISIA'), ('90', 'TURKEY'), ('993', 'TURKMENISTAN'),
    ('1649', 'TURKS AND CAICOS ISLANDS'), ('688', 'TUVALU'), ('256', 'UGANDA'), ('380', 'UKRAINE'), ('971', 'UNITED ARAB EMIRATES'),
    ('44', 'UNITED KINGDOM OF GREAT BRITAIN AND NORTHERN IRELAND'), ('2', 'UNITED STATES OF AMERICA'),
    ('1009', 'UNITED STATES MINOR OUTLYING ISLANDS'), ('598', 'URUGUAY'), ('998', 'UZBEKISTAN'), ('678', 'VANUATU'),
    ('58', 'VENEZUELA (BOLIVARIAN REPUBLIC OF)'), ('84', 'VIET NAM'), ('1284', 'VIRGIN ISLANDS (BRITISH)'),
    ('1340', 'VIRGIN ISLANDS (U.S.)'), ('681', 'WALLIS AND FUTUNA'), ('1013', 'WESTERN SAHARA'), ('967', 'YEMEN'), ('260', 'ZAMBIA'),
    ('263', 'ZIMBABWE')
GO
-- Form 13 (application for a certificate of deduction of tax at a lower rate: a TDS-software form, its latest version Form13Latest):
-- the form, and its grids' rows (tbl_itf_Form13Latest_Transaction: sPoint the page's grid, Field1.. its columns in order), which the
-- page writes itself. A new form's rows take the number usp_itf_GetMax gives, the one its form's save then takes.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 13 Latest', 'Application for a certificate for deduction of tax at a lower rate or no deduction of tax', 0, 2, 'tbl_itf_Form13Latest')
GO
CREATE TABLE tbl_itf_Form13Latest (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    AssessingOfficer varchar(1000) NULL, P1Name varchar(1000) NULL, P1Address varchar(1000) NULL, TdsRate varchar(1000) NULL, Nature varchar(1000) NULL, TcsRate varchar(1000) NULL, P2ii varchar(1000) NULL, p2iv varchar(1000) NULL, p2v varchar(1000) NULL, p2vi varchar(1000) NULL, p2vii varchar(1000) NULL, p2atax varchar(1000) NULL, p2atds varchar(1000) NULL, p2atcs varchar(1000) NULL, p2year1 varchar(1000) NULL, p2year2 varchar(1000) NULL, p2year3 varchar(1000) NULL, p2inc1 varchar(1000) NULL, p2inc2 varchar(1000) NULL, p2inc3 varchar(1000) NULL, p2ttax1 varchar(1000) NULL, p2ttax2 varchar(1000) NULL, p2ttax3 varchar(1000) NULL, verifyI varchar(1000) NULL, verifytrustee varchar(1000) NULL, veriDate datetime NULL, veriplace varchar(1000) NULL, veriAddress varchar(1000) NULL, anxsch1 varchar(1000) NULL, anxsch2 varchar(1000) NULL, ChkValue varchar(1000) NULL, ChkTds bit NULL, ChkTcs bit NULL
)
GO
CREATE TABLE tbl_itf_Form13Latest_Transaction (
    UserId varchar(20) NULL, SrNo int NOT NULL, RowNo int NULL, sPoint varchar(50) NOT NULL, PartyCode varchar(20) NOT NULL,
    Field1 varchar(500) NULL, Field2 varchar(500) NULL, Field3 varchar(500) NULL, Field4 varchar(500) NULL, Field5 varchar(500) NULL,
    Field6 varchar(500) NULL, Field7 varchar(500) NULL, Field8 varchar(500) NULL, Field9 varchar(500) NULL, Field10 varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_GetMax @FieldName varchar(50) = 'SrNo', @UserId varchar(20) = NULL, @PartyCode varchar(20) = NULL, @TableName varchar(100) = NULL AS
SELECT ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
GO
CREATE PROCEDURE usp_itf_Form13MasterLatest @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @AssYear int = NULL, @AssessingOfficer varchar(1000) = NULL, @P1Name varchar(1000) = NULL, @P1Address varchar(1000) = NULL, @TdsRate varchar(1000) = NULL, @Nature varchar(1000) = NULL, @TcsRate varchar(1000) = NULL, @P2ii varchar(1000) = NULL, @p2iv varchar(1000) = NULL, @p2v varchar(1000) = NULL, @p2vi varchar(1000) = NULL, @p2vii varchar(1000) = NULL, @p2atax varchar(1000) = NULL, @p2atds varchar(1000) = NULL, @p2atcs varchar(1000) = NULL, @p2year1 varchar(1000) = NULL, @p2year2 varchar(1000) = NULL, @p2year3 varchar(1000) = NULL, @p2inc1 varchar(1000) = NULL, @p2inc2 varchar(1000) = NULL, @p2inc3 varchar(1000) = NULL, @p2ttax1 varchar(1000) = NULL, @p2ttax2 varchar(1000) = NULL, @p2ttax3 varchar(1000) = NULL, @verifyI varchar(1000) = NULL, @verifytrustee varchar(1000) = NULL, @veriDate datetime = NULL, @veriplace varchar(1000) = NULL, @veriAddress varchar(1000) = NULL, @anxsch1 varchar(1000) = NULL, @anxsch2 varchar(1000) = NULL, @ChkValue varchar(1000) = NULL, @ChkTds bit = NULL, @ChkTcs bit = NULL, @CreationDate datetime = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form13Latest WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 2, 'tbl_itf_Form13Latest', 'Form 13 Latest', @CreationDate)
    INSERT INTO tbl_itf_Form13Latest (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form13Latest SET AssessingOfficer = @AssessingOfficer, P1Name = @P1Name, P1Address = @P1Address, TdsRate = @TdsRate, Nature = @Nature, TcsRate = @TcsRate, P2ii = @P2ii, p2iv = @p2iv, p2v = @p2v, p2vi = @p2vi, p2vii = @p2vii, p2atax = @p2atax, p2atds = @p2atds, p2atcs = @p2atcs, p2year1 = @p2year1, p2year2 = @p2year2, p2year3 = @p2year3, p2inc1 = @p2inc1, p2inc2 = @p2inc2, p2inc3 = @p2inc3, p2ttax1 = @p2ttax1, p2ttax2 = @p2ttax2, p2ttax3 = @p2ttax3, verifyI = @verifyI, verifytrustee = @verifytrustee, veriDate = @veriDate, veriplace = @veriplace, veriAddress = @veriAddress, anxsch1 = @anxsch1, anxsch2 = @anxsch2, ChkValue = @ChkValue, ChkTds = @ChkTds, ChkTcs = @ChkTcs
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 13's other version (Form13New), kept the same way.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 13 New', 'Application for a certificate for deduction of tax at a lower rate or no deduction of tax (Form 13 up to AY 2019-20)', 0, 2, 'tbl_itf_Form13New')
GO
CREATE TABLE tbl_itf_Form13New (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    AssessingOfficer varchar(1000) NULL, P1Name varchar(1000) NULL, P1Address varchar(1000) NULL, TdsRate varchar(1000) NULL, Nature varchar(1000) NULL, TcsRate varchar(1000) NULL, P2ii varchar(1000) NULL, p2iv varchar(1000) NULL, p2v varchar(1000) NULL, p2vi varchar(1000) NULL, p2vii varchar(1000) NULL, p2atax varchar(1000) NULL, p2atds varchar(1000) NULL, p2atcs varchar(1000) NULL, p2year1 varchar(1000) NULL, p2year2 varchar(1000) NULL, p2year3 varchar(1000) NULL, p2inc1 varchar(1000) NULL, p2inc2 varchar(1000) NULL, p2inc3 varchar(1000) NULL, p2ttax1 varchar(1000) NULL, p2ttax2 varchar(1000) NULL, p2ttax3 varchar(1000) NULL, verifyI varchar(1000) NULL, verifytrustee varchar(1000) NULL, veriDate datetime NULL, veriplace varchar(1000) NULL, veriAddress varchar(1000) NULL, anxsch1 varchar(1000) NULL, anxsch2 varchar(1000) NULL, ChkValue varchar(1000) NULL, ChkTds bit NULL, ChkTcs bit NULL
)
GO
CREATE TABLE tbl_itf_Form13New_Transaction (
    UserId varchar(20) NULL, SrNo int NOT NULL, RowNo int NULL, sPoint varchar(50) NOT NULL, PartyCode varchar(20) NOT NULL,
    Field1 varchar(500) NULL, Field2 varchar(500) NULL, Field3 varchar(500) NULL, Field4 varchar(500) NULL, Field5 varchar(500) NULL,
    Field6 varchar(500) NULL, Field7 varchar(500) NULL, Field8 varchar(500) NULL, Field9 varchar(500) NULL, Field10 varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_Form13MasterNew @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @AssYear int = NULL, @AssessingOfficer varchar(1000) = NULL, @P1Name varchar(1000) = NULL, @P1Address varchar(1000) = NULL, @TdsRate varchar(1000) = NULL, @Nature varchar(1000) = NULL, @TcsRate varchar(1000) = NULL, @P2ii varchar(1000) = NULL, @p2iv varchar(1000) = NULL, @p2v varchar(1000) = NULL, @p2vi varchar(1000) = NULL, @p2vii varchar(1000) = NULL, @p2atax varchar(1000) = NULL, @p2atds varchar(1000) = NULL, @p2atcs varchar(1000) = NULL, @p2year1 varchar(1000) = NULL, @p2year2 varchar(1000) = NULL, @p2year3 varchar(1000) = NULL, @p2inc1 varchar(1000) = NULL, @p2inc2 varchar(1000) = NULL, @p2inc3 varchar(1000) = NULL, @p2ttax1 varchar(1000) = NULL, @p2ttax2 varchar(1000) = NULL, @p2ttax3 varchar(1000) = NULL, @verifyI varchar(1000) = NULL, @verifytrustee varchar(1000) = NULL, @veriDate datetime = NULL, @veriplace varchar(1000) = NULL, @veriAddress varchar(1000) = NULL, @anxsch1 varchar(1000) = NULL, @anxsch2 varchar(1000) = NULL, @ChkValue varchar(1000) = NULL, @ChkTds bit = NULL, @ChkTcs bit = NULL, @CreationDate datetime = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form13New WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 2, 'tbl_itf_Form13New', 'Form 13 New', @CreationDate)
    INSERT INTO tbl_itf_Form13New (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form13New SET AssessingOfficer = @AssessingOfficer, P1Name = @P1Name, P1Address = @P1Address, TdsRate = @TdsRate, Nature = @Nature, TcsRate = @TcsRate, P2ii = @P2ii, p2iv = @p2iv, p2v = @p2v, p2vi = @p2vi, p2vii = @p2vii, p2atax = @p2atax, p2atds = @p2atds, p2atcs = @p2atcs, p2year1 = @p2year1, p2year2 = @p2year2, p2year3 = @p2year3, p2inc1 = @p2inc1, p2inc2 = @p2inc2, p2inc3 = @p2inc3, p2ttax1 = @p2ttax1, p2ttax2 = @p2ttax2, p2ttax3 = @p2ttax3, verifyI = @verifyI, verifytrustee = @verifytrustee, veriDate = @veriDate, veriplace = @veriplace, veriAddress = @veriAddress, anxsch1 = @anxsch1, anxsch2 = @anxsch2, ChkValue = @ChkValue, ChkTds = @ChkTds, ChkTcs = @ChkTcs
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 29C (report under s.115JC, adjusted total income of a person other than a company): the form and its rows of
-- deductions claimed (usp_itf_Form29C_Tran, by the form's number). QryType 2 the party's form of the year, 4 the number a new
-- form will take, 5 and 6 the form; 6 of the rows gives the form and its rows (the print). Its UDIN, as the BAL software keeps
-- it, comes from usp_bal_forms_Master.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 29C', 'Report under section 115JC of the Income-tax Act, 1961 for computing the adjusted total income', 0, 1, 'tbl_itf_Form29C')
GO
CREATE TABLE tbl_itf_Form29C (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    dDate varchar(500) NULL, dtDate varchar(500) NULL, cafirm varchar(500) NULL, place varchar(500) NULL, asign varchar(500) NULL, desig varchar(500) NULL, p1 varchar(500) NULL, p2 varchar(500) NULL, p3 varchar(500) NULL, p4 varchar(500) NULL, p5 varchar(500) NULL, p6 varchar(500) NULL, p7 varchar(500) NULL, p8 varchar(500) NULL, p9 varchar(500) NULL, p10 varchar(500) NULL, p11 varchar(500) NULL, p12 varchar(500) NULL, p13 varchar(500) NULL, p14 varchar(500) NULL, AuditorName varchar(500) NULL, AudSignName varchar(500) NULL, AudMembershipNo varchar(500) NULL, AudStatus varchar(500) NULL, FRNNo varchar(500) NULL, CA_Addr varchar(500) NULL, Auditor_id varchar(500) NULL, NameSignatory varchar(500) NULL, AddFlat varchar(500) NULL, AddVillage varchar(500) NULL, AddPost varchar(500) NULL, AddArea varchar(500) NULL, AddDistrict varchar(500) NULL, States varchar(500) NULL, StateCode varchar(500) NULL, Country varchar(500) NULL, CountryCode varchar(500) NULL, PinCode varchar(500) NULL, FRN varchar(500) NULL, C29Place varchar(500) NULL, Reason varchar(500) NULL, SubSector varchar(500) NULL, NatureCode varchar(500) NULL, claimed35AD varchar(500) NULL, RdoP11 varchar(500) NULL
)
GO
CREATE TABLE tbl_itf_Form29C_Tran (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, UserId varchar(20) NULL, AssYear int NULL,
    GridRowIndex int NULL, SectionName varchar(500) NULL, DeductionAmount decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_itf_Form29C @QryType int = NULL, @UserId varchar(20) = NULL, @SrNo int = 0, @PartyCode varchar(20) = NULL, @AssYear int = NULL,
    @CreationDate datetime = NULL, @FiledDate datetime = NULL, @dDate varchar(500) = NULL, @dtDate varchar(500) = NULL, @cafirm varchar(500) = NULL, @place varchar(500) = NULL, @asign varchar(500) = NULL, @desig varchar(500) = NULL, @p1 varchar(500) = NULL, @p2 varchar(500) = NULL, @p3 varchar(500) = NULL, @p4 varchar(500) = NULL, @p5 varchar(500) = NULL, @p6 varchar(500) = NULL, @p7 varchar(500) = NULL, @p8 varchar(500) = NULL, @p9 varchar(500) = NULL, @p10 varchar(500) = NULL, @p11 varchar(500) = NULL, @p12 varchar(500) = NULL, @p13 varchar(500) = NULL, @p14 varchar(500) = NULL, @AuditorName varchar(500) = NULL, @AudSignName varchar(500) = NULL, @AudMembershipNo varchar(500) = NULL, @AudStatus varchar(500) = NULL, @FRNNo varchar(500) = NULL, @CA_Addr varchar(500) = NULL, @Auditor_id varchar(500) = NULL, @NameSignatory varchar(500) = NULL, @AddFlat varchar(500) = NULL, @AddVillage varchar(500) = NULL, @AddPost varchar(500) = NULL, @AddArea varchar(500) = NULL, @AddDistrict varchar(500) = NULL, @States varchar(500) = NULL, @StateCode varchar(500) = NULL, @Country varchar(500) = NULL, @CountryCode varchar(500) = NULL, @PinCode varchar(500) = NULL, @FRN varchar(500) = NULL, @C29Place varchar(500) = NULL, @Reason varchar(500) = NULL, @SubSector varchar(500) = NULL, @NatureCode varchar(500) = NULL, @claimed35AD varchar(500) = NULL, @RdoP11 varchar(500) = NULL AS
IF @QryType = 2
    SELECT SrNo AS srno FROM tbl_itf_Form29C WHERE PartyCode = @PartyCode AND AssYear = @AssYear
ELSE IF @QryType = 4
    SELECT ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
ELSE IF @QryType IN (5, 6)
    SELECT * FROM tbl_itf_Form29C WHERE SrNo = @SrNo AND PartyCode = @PartyCode
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form29C WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form29C', 'Form 29C', @CreationDate)
        INSERT INTO tbl_itf_Form29C (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
    END
    UPDATE tbl_itf_Form29C SET FiledDate = @FiledDate, dDate = @dDate, dtDate = @dtDate, cafirm = @cafirm, place = @place, asign = @asign, desig = @desig, p1 = @p1, p2 = @p2, p3 = @p3, p4 = @p4, p5 = @p5, p6 = @p6, p7 = @p7, p8 = @p8, p9 = @p9, p10 = @p10, p11 = @p11, p12 = @p12, p13 = @p13, p14 = @p14, AuditorName = @AuditorName, AudSignName = @AudSignName, AudMembershipNo = @AudMembershipNo, AudStatus = @AudStatus, FRNNo = @FRNNo, CA_Addr = @CA_Addr, Auditor_id = @Auditor_id, NameSignatory = @NameSignatory, AddFlat = @AddFlat, AddVillage = @AddVillage, AddPost = @AddPost, AddArea = @AddArea, AddDistrict = @AddDistrict, States = @States, StateCode = @StateCode, Country = @Country, CountryCode = @CountryCode, PinCode = @PinCode, FRN = @FRN, C29Place = @C29Place, Reason = @Reason, SubSector = @SubSector, NatureCode = @NatureCode, claimed35AD = @claimed35AD, RdoP11 = @RdoP11
    WHERE SrNo = @SrNo AND PartyCode = @PartyCode
END
GO
CREATE PROCEDURE usp_itf_Form29C_Tran @QryType int = NULL, @UserId varchar(20) = NULL, @AssYear int = NULL, @PartyCode varchar(20) = NULL, @SrNo int = NULL,
    @SectionName varchar(500) = NULL, @DeductionAmount decimal(18,2) = NULL, @GridRowIndex int = NULL AS
IF @QryType = 2
BEGIN
    DELETE FROM tbl_itf_Form29C_Tran WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND GridRowIndex = @GridRowIndex
    INSERT INTO tbl_itf_Form29C_Tran (SrNo, PartyCode, UserId, AssYear, GridRowIndex, SectionName, DeductionAmount)
    VALUES (@SrNo, @PartyCode, @UserId, @AssYear, @GridRowIndex, @SectionName, @DeductionAmount)
END
ELSE IF @QryType = 6
BEGIN
    SELECT * FROM tbl_itf_Form29C WHERE SrNo = @SrNo AND PartyCode = @PartyCode
    SELECT SectionName, DeductionAmount FROM tbl_itf_Form29C_Tran WHERE SrNo = @SrNo AND PartyCode = @PartyCode ORDER BY GridRowIndex
END
ELSE
    SELECT * FROM tbl_itf_Form29C_Tran WHERE SrNo = @SrNo AND PartyCode = @PartyCode ORDER BY GridRowIndex
GO
-- The audit forms' UDINs and verification as the BAL software keeps them (Select: a form's rows, the latest revision first;
-- GetRevisedNo: its latest revision).
CREATE TABLE tbl_bal_forms_Master (
    codeno varchar(20) NOT NULL, Form varchar(50) NOT NULL, Formno int NULL, AssYear int NULL, BranchId int NULL, RevisedNo int NOT NULL DEFAULT 0,
    UDIN varchar(50) NULL, Verify_Status varchar(50) NULL
)
GO
CREATE PROCEDURE usp_bal_forms_Master @QryTyp varchar(20), @codeno varchar(20), @Form varchar(50) = NULL, @Formno int = NULL, @AssYear int = NULL, @BranchId int = 0 AS
IF @QryTyp = 'GetRevisedNo'
    SELECT ISNULL(MAX(RevisedNo), 0) FROM tbl_bal_forms_Master WHERE codeno = @codeno AND Form = @Form AND ISNULL(BranchId, 0) = ISNULL(@BranchId, 0)
ELSE
    SELECT * FROM tbl_bal_forms_Master WHERE codeno = @codeno AND Form = @Form AND (@Formno IS NULL OR Formno = @Formno) AND (@AssYear IS NULL OR AssYear = @AssYear)
        AND ISNULL(BranchId, 0) = ISNULL(@BranchId, 0)
    ORDER BY RevisedNo DESC
GO
-- Form 36 (appeal to the Appellate Tribunal); WordData the grounds of appeal as the page's editor holds them (HTML).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 36', 'Form of appeal to the Appellate Tribunal', 0, 1, 'tbl_itf_Form36')
GO
CREATE TABLE tbl_itf_Form36 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    Tribunal varchar(1000) NULL, AppealNo varchar(1000) NULL, AppealOf varchar(1000) NULL, Appellant varchar(1000) NULL, Versus varchar(1000) NULL, p1 varchar(1000) NULL, p2 varchar(1000) NULL, p3 varchar(1000) NULL, p3a varchar(1000) NULL, p3b varchar(1000) NULL, p4 varchar(1000) NULL, p5 varchar(1000) NULL, p6 varchar(1000) NULL, p7 varchar(1000) NULL, p8 varchar(1000) NULL, p9 datetime NULL, p10 varchar(1000) NULL, p11 varchar(1000) NULL, p12 varchar(1000) NULL, WordData text NULL
)
GO
CREATE PROCEDURE usp_itf_Form36 @SrNo int, @UserId varchar(20), @AssYear int, @PartyCode varchar(20),
    @Tribunal varchar(1000) = NULL, @AppealNo varchar(1000) = NULL, @AppealOf varchar(1000) = NULL, @Appellant varchar(1000) = NULL, @Versus varchar(1000) = NULL, @p1 varchar(1000) = NULL, @p2 varchar(1000) = NULL, @p3 varchar(1000) = NULL, @p3a varchar(1000) = NULL, @p3b varchar(1000) = NULL, @p4 varchar(1000) = NULL, @p5 varchar(1000) = NULL, @p6 varchar(1000) = NULL, @p7 varchar(1000) = NULL, @p8 varchar(1000) = NULL, @p9 datetime = NULL, @p10 varchar(1000) = NULL, @p11 varchar(1000) = NULL, @p12 varchar(1000) = NULL, @CreationDate datetime = NULL, @WordData text = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form36 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form36', 'Form 36', @CreationDate)
    INSERT INTO tbl_itf_Form36 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form36 SET Tribunal = @Tribunal, AppealNo = @AppealNo, AppealOf = @AppealOf, Appellant = @Appellant, Versus = @Versus, p1 = @p1, p2 = @p2, p3 = @p3, p3a = @p3a, p3b = @p3b, p4 = @p4, p5 = @p5, p6 = @p6, p7 = @p7, p8 = @p8, p9 = @p9, p10 = @p10, p11 = @p11, p12 = @p12, WordData = @WordData
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 36A (memorandum of cross-objections to the Appellate Tribunal); WordData the statement as the page's editor holds it (HTML).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 36A', 'Form of memorandum of cross-objections to the Appellate Tribunal', 0, 1, 'tbl_itf_F36AMaster')
GO
CREATE TABLE tbl_itf_F36AMaster (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FilingDate datetime NULL,
    txt1 varchar(1000) NULL, txt2 varchar(1000) NULL, txt3 varchar(1000) NULL, txt4 varchar(1000) NULL, MEDate1 datetime NULL, txt6 varchar(1000) NULL,
    txt7 varchar(1000) NULL, txt8 varchar(1000) NULL, txtAppellant varchar(500) NULL, txtRespondent varchar(500) NULL, WordData text NULL, Bench varchar(200) NULL
)
GO
CREATE PROCEDURE usp_itf_F36AMaster @AssYear int, @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @CreationDate datetime = NULL, @FilingDate datetime = NULL,
    @txt1 varchar(1000) = NULL, @txt2 varchar(1000) = NULL, @txt3 varchar(1000) = NULL, @txt4 varchar(1000) = NULL, @MEDate1 datetime = NULL, @txt7 varchar(1000) = NULL,
    @txt8 varchar(1000) = NULL, @txt6 varchar(1000) = NULL, @txtAppellant varchar(500) = NULL, @txtRespondent varchar(500) = NULL, @WordData text = NULL, @Bench varchar(200) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F36AMaster WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F36AMaster', 'Form 36A', @CreationDate)
    INSERT INTO tbl_itf_F36AMaster (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_F36AMaster SET FilingDate = @FilingDate, txt1 = @txt1, txt2 = @txt2, txt3 = @txt3, txt4 = @txt4, MEDate1 = @MEDate1, txt6 = @txt6, txt7 = @txt7,
    txt8 = @txt8, txtAppellant = @txtAppellant, txtRespondent = @txtRespondent, WordData = @WordData, Bench = @Bench
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Forms A-STR-1 and A-STR-2 (service tax: the assessee's application for refund and its export variant). Their documents
-- come from the page as XML (<TblGrdCostCenter CatagoryId="0" Documents="..." />, one a document); the categories ticked
-- as their ids joined by '~'. GetDetails: the form, its documents, the names of its categories and the registration
-- (the service-tax database's STC, with its division and commissionerate); QryType 1 the number of the party's latest
-- form of the year.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('frmFormASTR1', 'Form A-STR-1: application for refund of service tax', 0, 5, 'tbl_srv_FormASTR1')
GO
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('frmFormASTR2', 'Form A-STR-2: application for refund of service tax on services used for export of goods', 0, 5, 'tbl_srv_FormASTR2')
GO
CREATE TABLE tbl_srv_FormASTR1 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, ClientId varchar(20) NOT NULL, AssYear int NULL, CreationDate datetime NULL,
    Address1 varchar(500) NULL, Address2 varchar(500) NULL, Address3 varchar(500) NULL, Country varchar(100) NULL, Amount int NULL, CessAmount int NULL,
    ReceiptDetail varchar(1000) NULL, ASTRDate datetime NULL, Place varchar(100) NULL, CategoryId varchar(200) NULL
)
GO
CREATE TABLE tbl_srv_FormASTR2 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, ClientId varchar(20) NOT NULL, AssYear int NULL, CreationDate datetime NULL,
    Address1 varchar(500) NULL, Address2 varchar(500) NULL, Address3 varchar(500) NULL, Country varchar(100) NULL, Amount int NULL, CessAmount int NULL,
    ReceiptDetail varchar(1000) NULL, ASTRDate datetime NULL, Place varchar(100) NULL, CategoryId varchar(200) NULL,
    DutyAmt varchar(50) NULL, cno varchar(100) NULL, NotificationNo varchar(100) NULL, c_date datetime NULL, N_date datetime NULL
)
GO
CREATE TABLE tbl_srv_FormASTRDoc (TableName varchar(50) NOT NULL, SrNo int NOT NULL, ClientId varchar(20) NOT NULL, RowNo int NOT NULL, Documents varchar(1000) NULL)
GO
CREATE PROCEDURE usp_srv_FormASTRDocs @TableName varchar(50), @SrNo int, @ClientId varchar(20), @DocDetails varchar(max) AS
DECLARE @p int, @q int, @n int, @x varchar(max)
DELETE FROM tbl_srv_FormASTRDoc WHERE TableName = @TableName AND SrNo = @SrNo AND ClientId = @ClientId
SET @x = ISNULL(@DocDetails, '')
SET @n = 0
SET @p = CHARINDEX('Documents="', @x)
WHILE @p > 0
BEGIN
    SET @p = @p + 11
    SET @q = CHARINDEX('"', @x, @p)
    SET @n = @n + 1
    INSERT INTO tbl_srv_FormASTRDoc (TableName, SrNo, ClientId, RowNo, Documents)
    VALUES (@TableName, @SrNo, @ClientId, @n, REPLACE(REPLACE(REPLACE(REPLACE(SUBSTRING(@x, @p, @q - @p), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&amp;', '&'))
    SET @p = CHARINDEX('Documents="', @x, @q)
END
GO
CREATE PROCEDURE usp_srv_GetDetailsASTR1 @QryType int = 0, @ClientId varchar(20), @AssYear int = NULL, @SrNo int = 0, @UserId varchar(20) = NULL AS
IF @QryType = 1
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormASTR1 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    SELECT * FROM tbl_srv_FormASTR1 WHERE ClientId = @ClientId AND SrNo = @SrNo
    SELECT Documents FROM tbl_srv_FormASTRDoc WHERE TableName = 'tbl_srv_FormASTR1' AND ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowNo
    SELECT c.CategoryName FROM CompuServe..tbl_srv_CategoryMaster c, tbl_srv_FormASTR1 f
    WHERE f.ClientId = @ClientId AND f.SrNo = @SrNo AND '~' + f.CategoryId + '~' LIKE '%~' + CAST(c.CategoryId AS varchar(10)) + '~%' ORDER BY c.CategoryId
    SELECT STC, division, commissionerate FROM CompuServe..tbl_srv_FormMaster WHERE CodeNo = @ClientId ORDER BY Period
END
GO
CREATE PROCEDURE usp_srv_GetDetailsASTR2 @QryType int = 0, @ClientId varchar(20), @AssYear int = NULL, @SrNo int = 0, @UserId varchar(20) = NULL AS
IF @QryType = 1
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormASTR2 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    SELECT *, DutyAmt AS 'Duty Amount' FROM tbl_srv_FormASTR2 WHERE ClientId = @ClientId AND SrNo = @SrNo
    SELECT Documents FROM tbl_srv_FormASTRDoc WHERE TableName = 'tbl_srv_FormASTR2' AND ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowNo
    SELECT c.CategoryName FROM CompuServe..tbl_srv_CategoryMaster c, tbl_srv_FormASTR2 f
    WHERE f.ClientId = @ClientId AND f.SrNo = @SrNo AND '~' + f.CategoryId + '~' LIKE '%~' + CAST(c.CategoryId AS varchar(10)) + '~%' ORDER BY c.CategoryId
    SELECT STC, division, commissionerate FROM CompuServe..tbl_srv_FormMaster WHERE CodeNo = @ClientId ORDER BY Period
END
GO
CREATE PROCEDURE usp_srv_SaveDetailsASTR1 @ClientId varchar(20), @AssYear int, @SrNo int, @UserId varchar(20) = NULL, @Address1 varchar(500) = NULL,
    @Address2 varchar(500) = NULL, @Address3 varchar(500) = NULL, @Country varchar(100) = NULL, @Amount int = NULL, @CessAmount int = NULL,
    @ReceiptDetail varchar(1000) = NULL, @ASTRDate datetime = NULL, @Place varchar(100) = NULL, @Category varchar(200) = NULL, @DocDetails varchar(max) = NULL,
    @CreationDate datetime = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormASTR1 WHERE SrNo = @SrNo AND ClientId = @ClientId)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormASTR1', 'frmFormASTR1', @CreationDate)
    INSERT INTO tbl_srv_FormASTR1 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
END
UPDATE tbl_srv_FormASTR1 SET Address1 = @Address1, Address2 = @Address2, Address3 = @Address3, Country = @Country, Amount = @Amount, CessAmount = @CessAmount,
    ReceiptDetail = @ReceiptDetail, ASTRDate = @ASTRDate, Place = @Place, CategoryId = @Category
WHERE SrNo = @SrNo AND ClientId = @ClientId
EXEC usp_srv_FormASTRDocs 'tbl_srv_FormASTR1', @SrNo, @ClientId, @DocDetails
GO
CREATE PROCEDURE usp_srv_SaveDetailsASTR2 @ClientId varchar(20), @AssYear int, @SrNo int, @UserId varchar(20) = NULL, @Address1 varchar(500) = NULL,
    @Address2 varchar(500) = NULL, @Address3 varchar(500) = NULL, @Country varchar(100) = NULL, @Amount int = NULL, @CessAmount int = NULL,
    @ReceiptDetail varchar(1000) = NULL, @ASTRDate datetime = NULL, @Place varchar(100) = NULL, @CategoryId varchar(200) = NULL, @DocDetails varchar(max) = NULL,
    @CreationDate datetime = NULL, @DutyAmt varchar(50) = NULL, @CNo varchar(100) = NULL, @NotificationNo varchar(100) = NULL, @C_Date datetime = NULL,
    @N_Date datetime = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormASTR2 WHERE SrNo = @SrNo AND ClientId = @ClientId)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormASTR2', 'frmFormASTR2', @CreationDate)
    INSERT INTO tbl_srv_FormASTR2 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
END
UPDATE tbl_srv_FormASTR2 SET Address1 = @Address1, Address2 = @Address2, Address3 = @Address3, Country = @Country, Amount = @Amount, CessAmount = @CessAmount,
    ReceiptDetail = @ReceiptDetail, ASTRDate = @ASTRDate, Place = @Place, CategoryId = @CategoryId, DutyAmt = @DutyAmt, cno = @CNo,
    NotificationNo = @NotificationNo, c_date = @C_Date, N_date = @N_Date
WHERE SrNo = @SrNo AND ClientId = @ClientId
EXEC usp_srv_FormASTRDocs 'tbl_srv_FormASTR2', @SrNo, @ClientId, @DocDetails
GO
-- The application for a service tax code (frmServiceTaxCode; the print reads it with QryType Report: the form, its premises,
-- the names of its categories and the registration from the service-tax database) and its premises (usp_srv_TaxCodeDetail:
-- the page's grid as XML, <TaxCodeDetail SrNo="1" Name="..." .../>, one a premises). The premises are saved first: a new
-- form's premises make the form, which the form's own save then finds as the party's one not yet saved (CreationDate unset).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('frmServiceTaxCode', 'Application for service tax code', 0, 5, 'tbl_srv_TaxCode')
GO
CREATE TABLE tbl_srv_TaxCode (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, CodeNo varchar(20) NOT NULL, AssYear int NULL, CreationDate datetime NULL,
    Add1 varchar(500) NULL, Add2 varchar(500) NULL, Add3 varchar(500) NULL, Block varchar(200) NULL, Village varchar(200) NULL, Town varchar(200) NULL, PostOffice varchar(200) NULL, Email varchar(200) NULL, LocationCode varchar(50) NULL, IsPayTax bit NULL, [Date] datetime NULL, Place varchar(100) NULL, City varchar(100) NULL, PAN varchar(10) NULL, RNO varchar(50) NULL, PinCode varchar(10) NULL, Fax varchar(50) NULL, State varchar(100) NULL, Tel varchar(50) NULL, Ex_Code varchar(50) NULL, Category varchar(200) NULL, div varchar(100) NULL, comm varchar(100) NULL
)
GO
CREATE TABLE tbl_srv_TaxCodeDetail (
    SrNo1 int NOT NULL, CodeNo varchar(20) NOT NULL, SrNo int NOT NULL, Name varchar(200) NULL, Address varchar(500) NULL, ServBeing varchar(200) NULL,
    TelePhone varchar(50) NULL, Fax varchar(50) NULL, Email varchar(100) NULL
)
GO
CREATE PROCEDURE usp_srv_TaxCodeNewForm @SrNo1 int OUTPUT, @CodeNo varchar(20), @AssYear int, @UserId varchar(20) AS
IF NOT EXISTS (SELECT SrNo FROM tbl_srv_TaxCode WHERE SrNo = @SrNo1 AND CodeNo = @CodeNo)
BEGIN
    SET @SrNo1 = (SELECT MAX(SrNo) FROM tbl_srv_TaxCode WHERE CodeNo = @CodeNo AND CreationDate IS NULL)
    IF @SrNo1 IS NULL
    BEGIN
        SELECT @SrNo1 = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName)
        VALUES (@SrNo1, @UserId, @CodeNo, @AssYear, 5, 'tbl_srv_TaxCode', 'frmServiceTaxCode')
        INSERT INTO tbl_srv_TaxCode (SrNo, UserId, CodeNo, AssYear) VALUES (@SrNo1, @UserId, @CodeNo, @AssYear)
    END
END
GO
CREATE PROCEDURE usp_srv_TaxCode @QryType varchar(20), @CodeNo varchar(20), @AssYear int = NULL, @SrNo1 int = 0, @UserId varchar(20) = NULL,
    @CreationDate datetime = NULL, @Add1 varchar(500) = NULL, @Add2 varchar(500) = NULL, @Add3 varchar(500) = NULL, @Block varchar(200) = NULL, @Village varchar(200) = NULL, @Town varchar(200) = NULL, @PostOffice varchar(200) = NULL, @Email varchar(200) = NULL, @LocationCode varchar(50) = NULL, @IsPayTax bit = NULL, @Date datetime = NULL, @Place varchar(100) = NULL, @City varchar(100) = NULL, @PAN varchar(10) = NULL, @RNO varchar(50) = NULL, @PinCode varchar(10) = NULL, @Fax varchar(50) = NULL, @State varchar(100) = NULL, @Tel varchar(50) = NULL, @Ex_Code varchar(50) = NULL, @Category1 varchar(200) = NULL, @Div varchar(100) = NULL, @Comm varchar(100) = NULL AS
IF @QryType = 'Select'
    SELECT * FROM tbl_srv_TaxCode WHERE CodeNo = @CodeNo AND SrNo = @SrNo1
ELSE IF @QryType = 'SrNo'
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_TaxCode WHERE CodeNo = @CodeNo AND AssYear = @AssYear
ELSE IF @QryType = 'Report'
BEGIN
    SELECT * FROM tbl_srv_TaxCode WHERE CodeNo = @CodeNo AND SrNo = @SrNo1
    SELECT SrNo, Name, Address, ServBeing, TelePhone, Fax, Email FROM tbl_srv_TaxCodeDetail WHERE CodeNo = @CodeNo AND SrNo1 = @SrNo1 ORDER BY SrNo
    SELECT c.CategoryName FROM CompuServe..tbl_srv_CategoryMaster c, tbl_srv_TaxCode f
    WHERE f.CodeNo = @CodeNo AND f.SrNo = @SrNo1 AND '~' + f.Category + '~' LIKE '%~' + CAST(c.CategoryId AS varchar(10)) + '~%' ORDER BY c.CategoryId
    SELECT STC, division, commissionerate FROM CompuServe..tbl_srv_FormMaster WHERE CodeNo = @CodeNo ORDER BY Period
END
ELSE
BEGIN
    EXEC usp_srv_TaxCodeNewForm @SrNo1 OUTPUT, @CodeNo, @AssYear, @UserId
    UPDATE tbl_srv_TaxCode SET Add1 = @Add1, Add2 = @Add2, Add3 = @Add3, Block = @Block, Village = @Village, Town = @Town, PostOffice = @PostOffice, Email = @Email, LocationCode = @LocationCode, IsPayTax = @IsPayTax, [Date] = @Date, Place = @Place, City = @City, PAN = @PAN, RNO = @RNO, PinCode = @PinCode, Fax = @Fax, State = @State, Tel = @Tel, Ex_Code = @Ex_Code, Category = @Category1, div = @Div, comm = @Comm, CreationDate = ISNULL(CreationDate, @CreationDate)
    WHERE SrNo = @SrNo1 AND CodeNo = @CodeNo
    UPDATE tbl_itf_PartyForms SET CreationDate = ISNULL(CreationDate, @CreationDate) WHERE SrNo = @SrNo1 AND PartyCode = @CodeNo
END
GO
CREATE PROCEDURE usp_srv_TaxCodeDetail @QryType varchar(20), @CodeNo varchar(20), @AssYear int = NULL, @SrNo1 int = 0, @UserId varchar(20) = NULL,
    @CreationDate datetime = NULL, @nGrid varchar(max) = NULL AS
DECLARE @p int, @e int, @el varchar(max), @a int, @b int, @i int, @v varchar(500), @row int, @vals varchar(max)
IF @QryType = 'Select'
    SELECT SrNo, Name, Address, ServBeing, TelePhone, Fax, Email FROM tbl_srv_TaxCodeDetail WHERE CodeNo = @CodeNo AND SrNo1 = @SrNo1 ORDER BY SrNo
ELSE
BEGIN
    EXEC usp_srv_TaxCodeNewForm @SrNo1 OUTPUT, @CodeNo, @AssYear, @UserId
    DELETE FROM tbl_srv_TaxCodeDetail WHERE CodeNo = @CodeNo AND SrNo1 = @SrNo1
    SET @row = 0
    SET @p = CHARINDEX('<TaxCodeDetail ', ISNULL(@nGrid, ''))
    WHILE @p > 0
    BEGIN
        SET @e = CHARINDEX('/>', @nGrid, @p)
        SET @el = SUBSTRING(@nGrid, @p, @e - @p)
        INSERT INTO tbl_srv_TaxCodeDetail (SrNo1, CodeNo, SrNo) VALUES (@SrNo1, @CodeNo, 0)
        SET @i = 1
        WHILE @i <= 6
        BEGIN
            SET @a = CHARINDEX(CASE @i WHEN 1 THEN ' Name="' WHEN 2 THEN ' Address="' WHEN 3 THEN ' ServBeing="' WHEN 4 THEN ' TelePhone="' WHEN 5 THEN ' Fax="' ELSE ' Email="' END, @el)
            SET @v = NULL
            IF @a > 0
            BEGIN
                SET @a = CHARINDEX('"', @el, @a) + 1
                SET @b = CHARINDEX('"', @el, @a)
                SET @v = REPLACE(REPLACE(REPLACE(REPLACE(SUBSTRING(@el, @a, @b - @a), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&amp;', '&')
            END
            UPDATE tbl_srv_TaxCodeDetail SET Name = CASE WHEN @i = 1 THEN @v ELSE Name END, Address = CASE WHEN @i = 2 THEN @v ELSE Address END,
                ServBeing = CASE WHEN @i = 3 THEN @v ELSE ServBeing END, TelePhone = CASE WHEN @i = 4 THEN @v ELSE TelePhone END,
                Fax = CASE WHEN @i = 5 THEN @v ELSE Fax END, Email = CASE WHEN @i = 6 THEN @v ELSE Email END
            WHERE CodeNo = @CodeNo AND SrNo1 = @SrNo1 AND SrNo = 0
            SET @i = @i + 1
        END
        SET @row = @row + 1
        UPDATE tbl_srv_TaxCodeDetail SET SrNo = @row WHERE CodeNo = @CodeNo AND SrNo1 = @SrNo1 AND SrNo = 0
        SET @p = CHARINDEX('<TaxCodeDetail ', @nGrid, @e)
    END
    -- Only the premises filled in stay.
    DELETE FROM tbl_srv_TaxCodeDetail WHERE CodeNo = @CodeNo AND SrNo1 = @SrNo1 AND ISNULL(Name, '') = '' AND ISNULL(Address, '') = ''
END
GO
-- The master reports (035 Reports: MasterReporting.PhoneDirectory, AddClientList, SoftwareWiseActiveDactiveList): the
-- parties of the softwares chosen (@Sw: the page's condition on pmnam's software columns, e.g. "(tax=1 or tds=1)", or
-- none; neither the deleted parties nor the rows a Change keeps), with their address in force. Qtype 1 the phone
-- directory; 2 the parties with their PAN, status and address;
-- 4 the party with the columns of @Fields, its callers' select list: the report's software columns (",tax,tds"), the
-- registration grid's PAN, TAN, status and each software's Yes/No. Code is the column the reports sort by.
CREATE PROCEDURE usp_Mst_ProcRTF @Qtype int, @Sw varchar(1000) = '', @DFrom varchar(30) = NULL, @DTo varchar(30) = NULL,
    @Fields varchar(500) = '', @cmsassid int = 0 AS
DECLARE @where varchar(1200), @sql nvarchar(4000)
SET @where = ' WHERE p.codeno NOT LIKE ''ZZXX%'' AND ISNULL(p.changedt, '''') = ''''' + CASE WHEN ISNULL(@Sw, '') = '' THEN '' ELSE ' AND ' + @Sw END
IF @Qtype = 1
    EXEC ('SELECT p.codeno AS Code, p.codeno AS CodeNo, p.name AS Name, ISNULL(p.NameCont, '''') AS namecont, ISNULL(a.STD, '''') AS std,
        ISNULL(a.Phone1, '''') AS phone, ISNULL(a.Mobile, '''') AS mobile, ISNULL(a.Fax, '''') AS fax
        FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x
            WHERE x.codeno = p.codeno AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyAddress n WHERE n.codeno = x.codeno AND n.oldadrid = x.id))' + @where)
-- 2: those added from @DFrom to @DTo where they are given (entrydate, written dd/MM/yyyy)
ELSE IF @Qtype = 2
BEGIN
    SET @sql = N'SELECT p.codeno AS Code, p.codeno AS CodeNo, p.name AS Name, ISNULL(p.Paccno, '''') AS paccno, ISNULL(p.statu, '''') AS statu,
        LTRIM(ISNULL(a.flatno, '''') + '' '' + ISNULL(a.bunm, '''') + '' '' + ISNULL(a.street, '''') + '' '' + ISNULL(a.area, '''') + '' '' + ISNULL(a.city, '''')) AS address,
        ISNULL(p.entrydate, '''') AS entrydate
        FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x
            WHERE x.codeno = p.codeno AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyAddress n WHERE n.codeno = x.codeno AND n.oldadrid = x.id))' + @where
        + N' AND (ISNULL(@DFrom, '''') = '''' OR (p.entrydate LIKE ''__/__/____''
            AND RIGHT(p.entrydate, 4) + SUBSTRING(p.entrydate, 4, 2) + LEFT(p.entrydate, 2) >= CONVERT(varchar(8), CONVERT(datetime, @DFrom), 112)))
        AND (ISNULL(@DTo, '''') = '''' OR (p.entrydate LIKE ''__/__/____''
            AND RIGHT(p.entrydate, 4) + SUBSTRING(p.entrydate, 4, 2) + LEFT(p.entrydate, 2) <= CONVERT(varchar(8), CONVERT(datetime, @DTo), 112)))'
    EXEC sp_executesql @sql, N'@DFrom varchar(30), @DTo varchar(30)', @DFrom, @DTo
END
-- 4 for the Deactive list (SoftwareWiseDactiveList, whose @Sw asks for the parties out of a software: "(tax=0 or tds=0)"):
-- its mobile and group after the name, before the columns of @Fields
ELSE IF @Qtype = 4 AND @Sw LIKE '%=0%'
    EXEC ('SELECT p.codeno AS Code, p.name AS Name, ISNULL(a.Mobile, '''') AS Mobile, ISNULL(p.GRPNO, '''') AS Groupno' + @Fields + '
        FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x
            WHERE x.codeno = p.codeno AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyAddress n WHERE n.codeno = x.codeno AND n.oldadrid = x.id))' + @where)
ELSE IF @Qtype = 4
    EXEC ('SELECT p.codeno AS Code, p.name AS Name' + @Fields + ' FROM pmnam p' + @where)
-- 3: the address change list (AddressChangeList: CodeNo, Name, Address, ChangeDate, sorted on codeno, addressof, rec,
-- addressid): each address that came in place of another (the address page's Change, on its ChangeDate; from @DFrom to
-- @DTo where they are given) after the one it replaced ('New' when that one was the party's first), rec numbering the rows
-- so that each change's two stay together under the report's sort
ELSE IF @Qtype = 3
BEGIN
    SET @sql = N'SELECT p.codeno AS Code, p.codeno AS CodeNo, p.name AS Name, ISNULL(t.addressof, '''') AS addressof,
        ROW_NUMBER() OVER (ORDER BY p.codeno, n.id, r.rec) AS rec,
        x.id AS addressid, LTRIM(ISNULL(x.flatno, '''') + '' '' + ISNULL(x.bunm, '''') + '' '' + ISNULL(x.street, '''') + '' ''
        + ISNULL(x.area, '''') + '' '' + ISNULL(x.city, '''')) AS Address,
        CASE WHEN x.oldadrid = 0 OR x.ChangeDate IS NULL THEN ''New'' ELSE CONVERT(varchar(30), x.ChangeDate, 120) END AS ChangeDate
        FROM tbl_Mst_PartyAddress n JOIN (SELECT 1 AS rec UNION ALL SELECT 2) r ON 1 = 1
        JOIN tbl_Mst_PartyAddress x ON x.codeno = n.codeno AND x.id = CASE r.rec WHEN 1 THEN n.oldadrid ELSE n.id END
        JOIN pmnam p ON p.codeno = n.codeno LEFT JOIN tbl_Mst_AddressType t ON t.addresstyp = n.addresstype' + @where
        + N' AND n.oldadrid > 0 AND (ISNULL(@DFrom, '''') = '''' OR n.ChangeDate >= CONVERT(datetime, @DFrom))
        AND (ISNULL(@DTo, '''') = '''' OR n.ChangeDate < DATEADD(day, 1, CONVERT(datetime, @DTo))) ORDER BY p.codeno, n.id, r.rec'
    EXEC sp_executesql @sql, N'@DFrom varchar(30), @DTo varchar(30)', @DFrom, @DTo
END
-- 8: the deleted parties (DeleteClientList: CodeNo, Name, paccno, statu, address, DeleteDate, Reason; from @DFrom to @DTo
-- where they are given): tbl_mst_DeletedParty's rows, each with the party row DeleteParty renamed ZZXX and its number
-- among the deletions (usp_Mst_MaxDeleteCode counts them so), of the softwares chosen, with its address in use
ELSE IF @Qtype = 8
BEGIN
    SET @sql = N'SELECT d.Oldcode AS Code, d.Oldcode AS CodeNo, p.name AS Name, ISNULL(p.Paccno, '''') AS paccno,
        ISNULL(p.statu, '''') AS statu, LTRIM(ISNULL(a.flatno, '''') + '' '' + ISNULL(a.bunm, '''') + '' '' + ISNULL(a.street, '''')
        + '' '' + ISNULL(a.area, '''') + '' '' + ISNULL(a.city, '''')) AS address, d.DeleteDate, ISNULL(d.Remark, '''') AS Reason
        FROM tbl_mst_DeletedParty d JOIN pmnam p ON p.codeno = ''ZZXX'' + RIGHT(''0000'' + CAST((SELECT COUNT(*)
            FROM tbl_mst_DeletedParty e WHERE e.DeleteDate <= d.DeleteDate) AS varchar(10)), 5) AND p.changedt IS NULL
        LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x
            WHERE x.codeno = p.codeno AND NOT EXISTS (SELECT * FROM tbl_Mst_PartyAddress n WHERE n.codeno = x.codeno AND n.oldadrid = x.id))
        WHERE (ISNULL(@DFrom, '''') = '''' OR d.DeleteDate >= CONVERT(datetime, @DFrom))
        AND (ISNULL(@DTo, '''') = '''' OR d.DeleteDate <= CONVERT(datetime, @DTo))'
        + CASE WHEN ISNULL(@Sw, '') = '' THEN '' ELSE ' AND ' + @Sw END
    EXEC sp_executesql @sql, N'@DFrom varchar(30), @DTo varchar(30)', @DFrom, @DTo
END
-- 17: the parties given a password (SetPartyPassword, tbl_Mst_PartyPassword), 18 those without (PasswordClientList: Code,
-- Name)
ELSE IF @Qtype IN (17, 18)
BEGIN
    SET @sql = N'SELECT p.codeno AS Code, p.name AS Name FROM pmnam p' + @where
        + N' AND CASE WHEN EXISTS (SELECT * FROM tbl_Mst_PartyPassword w WHERE w.CodeNo = p.codeno) THEN 17 ELSE 18 END = @Qtype'
    EXEC sp_executesql @sql, N'@Qtype int', @Qtype
END
GO
-- The cities with their district, state, PIN and tax jurisdictions (AddCityDistrict): QType 1 finds a city's rows,
-- 2 adds one, 3 corrects one, 4 gives one by its id; 0, the default, lists them all (AddressList); 55 deletes one (its Delete).
CREATE TABLE tbl_Mst_Cities (
    CtId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    City varchar(100) NOT NULL, District varchar(100) NULL, State varchar(100) NULL, StateId int NULL,
    Street varchar(100) NULL, Area varchar(100) NULL, PostOffice varchar(100) NULL, Taluka varchar(100) NULL, Pin int NULL,
    ITRange varchar(50) NULL, ITWard varchar(50) NULL, TDSRange varchar(50) NULL, TDSWard varchar(50) NULL,
    VatCircle varchar(50) NULL, VATWard varchar(50) NULL, ServeComm varchar(50) NULL, ServeDiv varchar(50) NULL,
    ServeRange varchar(50) NULL, AOCode varchar(50) NULL, [Range] varchar(50) NULL
)
GO
-- The districts of a state (their cities' districts), as the UP VAT challan lists them (DisName).
CREATE PROCEDURE usp_Mst_DistrictList @QryType int = 1, @StateId int AS
SELECT DISTINCT District AS DisName FROM tbl_Mst_Cities WHERE StateId = @StateId AND District IS NOT NULL ORDER BY District
GO
CREATE PROCEDURE usp_Mst_Cities @qtype int = 0, @ctid int = 0, @city varchar(100) = NULL, @dist varchar(100) = NULL,
    @state varchar(100) = NULL, @stid int = NULL, @Street varchar(100) = NULL, @Area varchar(100) = NULL,
    @PostOffice varchar(100) = NULL, @Taluka varchar(100) = NULL, @Pin int = NULL, @ITRange varchar(50) = NULL,
    @ITWard varchar(50) = NULL, @TDSRange varchar(50) = NULL, @TDSWard varchar(50) = NULL, @VatCircle varchar(50) = NULL,
    @VATWard varchar(50) = NULL, @ServeComm varchar(50) = NULL, @ServeDiv varchar(50) = NULL, @ServeRange varchar(50) = NULL,
    @AOCode varchar(50) = NULL, @Range varchar(50) = NULL AS
IF @qtype = 1
    SELECT * FROM tbl_Mst_Cities WHERE City = @city ORDER BY CtId
ELSE IF @qtype = 2
    INSERT INTO tbl_Mst_Cities (City, District, State, StateId, Street, Area, PostOffice, Taluka, Pin, ITRange, ITWard, TDSRange,
        TDSWard, VatCircle, VATWard, ServeComm, ServeDiv, ServeRange, AOCode, [Range])
    VALUES (@city, @dist, @state, @stid, @Street, @Area, @PostOffice, @Taluka, @Pin, @ITRange, @ITWard, @TDSRange,
        @TDSWard, @VatCircle, @VATWard, @ServeComm, @ServeDiv, @ServeRange, @AOCode, @Range)
ELSE IF @qtype = 3
    UPDATE tbl_Mst_Cities SET City = @city, District = @dist, State = @state, StateId = @stid, Street = @Street, Area = @Area,
        PostOffice = @PostOffice, Taluka = @Taluka, Pin = @Pin, ITRange = @ITRange, ITWard = @ITWard, TDSRange = @TDSRange,
        TDSWard = @TDSWard, VatCircle = @VatCircle, VATWard = @VATWard, ServeComm = @ServeComm, ServeDiv = @ServeDiv,
        ServeRange = @ServeRange, AOCode = @AOCode, [Range] = @Range
    WHERE CtId = @ctid
ELSE IF @qtype = 4
    SELECT * FROM tbl_Mst_Cities WHERE CtId = @ctid
ELSE IF @qtype = 0
    SELECT * FROM tbl_Mst_Cities
ELSE IF @qtype = 55
    DELETE FROM tbl_Mst_Cities WHERE CtId = @ctid
-- 6: the row of an address's city (014 Function.GetWardRow: the departmental letters' [WARD], the VAT forms' ward), read by
-- position: the ward at 10, the range at 11; a row of the address's district and state where it names them, the one of
-- its street, area and PIN first
ELSE IF @qtype = 6
    SELECT TOP 1 CtId, City, District, State, StateId, Street, Area, PostOffice, Taluka, Pin, ITWard, ITRange, TDSRange, TDSWard,
        VatCircle, VATWard, ServeComm, ServeDiv, ServeRange, AOCode, [Range]
    FROM tbl_Mst_Cities WHERE City = @city AND (ISNULL(District, '') = '' OR ISNULL(@dist, '') = '' OR District = @dist)
        AND (ISNULL(State, '') = '' OR ISNULL(@state, '') = '' OR State = @state)
    ORDER BY CASE WHEN Street = @Street THEN 0 ELSE 1 END + CASE WHEN Area = @Area THEN 0 ELSE 1 END
        + CASE WHEN Pin = @Pin THEN 0 ELSE 1 END, CtId
GO
-- The banks' branches (BankList, FrmBankWindow, BankBSRList): the first eight columns of uspGetAllBank are read by
-- position (id, BSR code, bank, branch, address, city, state, MICR). QryType 1243 sets a branch's IFSC and MICR codes.
CREATE TABLE tbl_Mst_Bank (
    BankId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BSRCode varchar(10) NULL, BankName varchar(200) NOT NULL, Branch varchar(200) NULL, Address varchar(500) NULL,
    City varchar(100) NULL, State varchar(100) NULL, MICRCode varchar(10) NULL, IFSCCode varchar(15) NULL
)
GO
-- A party's own bank accounts (pmbnk; the current row of an account has no changedt): QryType 26 lists a party's
-- accounts (open in the year @Yr, 0: any year), 226 the one of @BankId (014 ClsBankFunction.GetClientCodeBanks).
CREATE TABLE pmbnk (
    BankId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, bank varchar(200) NULL, bankad varchar(500) NULL,
    bankcity varchar(100) NULL, bankno varchar(50) NULL, banktype varchar(20) NULL, bankmicr varchar(10) NULL,
    IFSCCode varchar(15) NULL, bsr_code varchar(10) NULL, ecs bit NOT NULL DEFAULT 0, country varchar(50) NULL,
    card varchar(100) NULL, cardis varchar(100) NULL, cardno varchar(50) NULL, OpenYear int NULL, CloseYear int NULL,
    changedt datetime NULL, Digital int NULL, HolderType varchar(10) NULL, isvalid int NOT NULL DEFAULT 0, cmsassid int NULL,
    IsDeleted int NULL
)
GO
-- A party's bank accounts kept by the bank page (~/Master/Forms/FrmBank.aspx), 014's ClientCreation and
-- Function.GetClientBank, and the imports: QryType Select with @Type Grid lists the party's current accounts, Show the
-- one of @bankid, City the cities of the banks' branches; Insert adds an account (@Type Change: it takes the place of
-- @bankid, whose row stays with the date of the change), Update corrects @bankid in place, DeleteQry deletes it.
-- isvalid: the IFSC code was found among the branches (uspbank_ifsclist).
CREATE PROCEDURE UspBank @QryType varchar(20), @Type varchar(20) = NULL, @bankid varchar(20) = NULL, @CodeNo varchar(20) = NULL,
    @bank varchar(200) = NULL, @bankad varchar(500) = NULL, @bankcity varchar(100) = NULL, @bankno varchar(50) = NULL,
    @Digital int = 0, @banktype varchar(20) = NULL, @bankmicr varchar(10) = NULL, @bsr_code varchar(10) = NULL,
    @IFSCCode varchar(15) = NULL, @ecs bit = 0, @card varchar(100) = NULL, @cardis varchar(100) = NULL, @cardno varchar(50) = NULL,
    @changedt varchar(20) = NULL, @IsValid int = 0, @OpenYear int = NULL, @CloseYear int = NULL, @country varchar(50) = 'INDIA',
    @HolderType varchar(10) = NULL, @JointHolders varchar(4000) = NULL, @cmsassid int = 0, @isDeleted bit = 0, @primary bit = 0 AS
IF @QryType = 'Select' AND @Type = 'Grid'
    SELECT BankId AS bankid, IFSCCode, bank, bankno, banktype, isvalid, closeyear FROM pmbnk
    WHERE CodeNo = @CodeNo AND changedt IS NULL ORDER BY BankId
ELSE IF @QryType = 'Select' AND @Type = 'City'
    SELECT DISTINCT City FROM tbl_Mst_Bank WHERE City IS NOT NULL ORDER BY City
ELSE IF @QryType = 'Select'
    SELECT BankId AS bankid, bank, bankad, bankcity, bankno, Digital, banktype, bankmicr, bsr_code, IFSCCode, ecs, card, cardis,
        cardno, OpenYear, CloseYear, country, HolderType, isvalid FROM pmbnk WHERE CodeNo = @CodeNo AND BankId = @bankid
ELSE IF @QryType = 'Insert'
BEGIN
    IF @Type = 'Change'
        UPDATE pmbnk SET changedt = GETDATE() WHERE CodeNo = @CodeNo AND BankId = @bankid
    INSERT INTO pmbnk (CodeNo, bank, bankad, bankcity, bankno, Digital, banktype, bankmicr, bsr_code, IFSCCode, ecs, card, cardis,
        cardno, OpenYear, CloseYear, country, HolderType, isvalid, cmsassid)
    VALUES (@CodeNo, @bank, @bankad, @bankcity, @bankno, @Digital, @banktype, @bankmicr, @bsr_code, @IFSCCode, @ecs, @card, @cardis,
        @cardno, @OpenYear, @CloseYear, @country, @HolderType, @IsValid, @cmsassid)
END
ELSE IF @QryType = 'Update'
    UPDATE pmbnk SET bank = @bank, bankad = @bankad, bankcity = @bankcity, bankno = @bankno, Digital = @Digital, banktype = @banktype,
        bankmicr = @bankmicr, bsr_code = @bsr_code, IFSCCode = @IFSCCode, ecs = @ecs, card = @card, cardis = @cardis, cardno = @cardno,
        OpenYear = @OpenYear, CloseYear = @CloseYear, country = @country, HolderType = @HolderType, isvalid = @IsValid
    WHERE CodeNo = @CodeNo AND BankId = @bankid
ELSE IF @QryType = 'DeleteQry'
    DELETE FROM pmbnk WHERE CodeNo = @CodeNo AND BankId = @bankid
GO
-- QType 102: the branch of an IFSC code (the bank page takes a code found as valid). The IFSC check
-- (~/Master/Forms/BankIFSCVerification.aspx, its grid read by position: the account's id, then the columns shown): QType 0 lists the parties'
-- current accounts (of the party @CodeNo when given), 1 those whose IFSC code is among no branch, each with the branch of
-- its code; the second table counts them. QType 101: the banks' names for the grid's bank list.
CREATE PROCEDURE uspbank_ifsclist @CodeNo varchar(15) = NULL, @QType int = 0, @cmsassid int = 0 AS
IF @QType = 102
    SELECT BankName, Branch, City, IFSCCode FROM tbl_Mst_Bank WHERE IFSCCode = @CodeNo
ELSE IF @QType = 101
    SELECT DISTINCT BankName AS Bank FROM tbl_Mst_Bank ORDER BY BankName
ELSE
BEGIN
    SELECT p.BankId, p.CodeNo, ISNULL(p.IFSCCode, '') AS IFSCCode, p.bank AS Bank, m.Branch, ISNULL(m.City, p.bankcity) AS City,
        p.bankno AS AccountNo, '...' AS Bt
    FROM pmbnk p LEFT JOIN tbl_Mst_Bank m ON m.IFSCCode = p.IFSCCode
    WHERE p.changedt IS NULL AND (ISNULL(@CodeNo, '') = '' OR p.CodeNo = @CodeNo) AND (@QType = 0 OR m.BankId IS NULL)
    ORDER BY p.CodeNo, p.BankId
    SELECT COUNT(*) FROM pmbnk p LEFT JOIN tbl_Mst_Bank m ON m.IFSCCode = p.IFSCCode
    WHERE p.changedt IS NULL AND (ISNULL(@CodeNo, '') = '' OR p.CodeNo = @CodeNo) AND (@QType = 0 OR m.BankId IS NULL)
END
GO
-- The bank and branch of an IFSC code, as the bank page's script asks for them (?IFSC=).
CREATE PROCEDURE usp_pmbank_bankNIfscList @IFSCCode varchar(15) AS
SELECT BankName AS bank, Branch, Address, City, MICRCode, BSRCode FROM tbl_Mst_Bank WHERE IFSCCode = @IFSCCode
GO
-- The bank import (~/Master/CommonBankMaster/ImportBankNew.aspx) over the banks' branch list (tbl_Mst_BankMICRMaster):
-- 19 its banks; 20 the branches of @BankName in @City, 21 of the city, 22 of the bank (23-25 the same, the text typed
-- @TxtVal matched on the city rather than the bank), by @orderBy; 8 adds a branch picked to the bank master once.
-- A branch added by its BSR code (~/Master/CommonBankMaster/Form26_BankNewAdd.aspx): 11 the states, 2 adds it, 5 changes
-- @BankId, 118 reads it (read by position: BSR code, bank, branch, address, city, state, MICR), 77 counts the branches of
-- @BSRCode (78 those but @BankId), 2369 deletes @BankId.
CREATE PROCEDURE uspGetAllBank @qrytype int = 0, @cmsassid int = 0, @IFSCCode varchar(15) = NULL, @MicrCode varchar(10) = NULL,
    @BankId int = 0, @codeno varchar(20) = NULL, @Yr int = 0, @BSRCode varchar(10) = NULL, @TxtVal varchar(200) = '',
    @BankName varchar(200) = '', @City varchar(100) = '', @orderBy varchar(20) = 'bbank', @Branch varchar(200) = NULL,
    @Address varchar(500) = NULL, @State varchar(100) = NULL AS
IF @qrytype = 11
    SELECT StateName FROM tblStateMaster ORDER BY StateName
-- 1: the branches, as the bank list (035 BankList, its workbook AjexReport's 19) reads them
ELSE IF @qrytype = 1
    SELECT BankName AS bank, Branch AS bankbranch, Address AS bankad, City AS bankcity, BSRCode AS bsr_code, MICRCode AS bankmicr,
        IFSCCode FROM tbl_Mst_Bank ORDER BY BankName, Branch
ELSE IF @qrytype = 2
    INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, Address, City, State, MICRCode, IFSCCode)
    VALUES (@BSRCode, @BankName, @Branch, @Address, @City, @State, @MicrCode, @IFSCCode)
ELSE IF @qrytype = 5
    UPDATE tbl_Mst_Bank SET BSRCode = @BSRCode, BankName = @BankName, Branch = @Branch, Address = @Address, City = @City,
        State = @State, MICRCode = @MicrCode, IFSCCode = @IFSCCode WHERE BankId = @BankId
ELSE IF @qrytype = 118
    SELECT BSRCode, BankName, Branch, Address, City, State, MICRCode, BankId AS bankId, IFSCCode FROM tbl_Mst_Bank WHERE BankId = @BankId
ELSE IF @qrytype IN (77, 78)
    SELECT COUNT(*) FROM tbl_Mst_Bank WHERE BSRCode = @BSRCode AND (@qrytype = 77 OR BankId <> @BankId)
ELSE IF @qrytype = 2369
    DELETE FROM tbl_Mst_Bank WHERE BankId = @BankId
ELSE IF @qrytype = 19
    SELECT DISTINCT bbank AS Bank FROM tbl_Mst_BankMICRMaster ORDER BY bbank
ELSE IF @qrytype BETWEEN 20 AND 25
    SELECT BSRCode, bbank, Branch, Address, city, MICRCode, IFSCCode FROM tbl_Mst_BankMICRMaster
    WHERE (@qrytype NOT IN (20, 22, 23, 25) OR bbank = @BankName) AND (@qrytype NOT IN (20, 21, 23, 24) OR city = @City)
    AND (CASE WHEN @qrytype > 22 THEN city ELSE bbank END) LIKE ISNULL(@TxtVal, '') + '%'
    ORDER BY CASE WHEN @orderBy = 'city' THEN city ELSE bbank END, Branch
ELSE IF @qrytype = 8
BEGIN
    IF NOT EXISTS (SELECT 1 FROM tbl_Mst_Bank WHERE BSRCode = @BSRCode AND BankName = @BankName AND Branch = @Branch)
        INSERT INTO tbl_Mst_Bank (BSRCode, BankName, Branch, Address, City) VALUES (@BSRCode, @BankName, @Branch, @Address, @City)
END
ELSE IF @qrytype = 1243
    UPDATE tbl_Mst_Bank SET IFSCCode = @IFSCCode, MICRCode = @MicrCode WHERE BankId = @BankId
ELSE IF @qrytype IN (26, 226)
    SELECT BankId, CodeNo, bank, bankad, bankcity, bankno, banktype, bankmicr, IFSCCode AS ifsccode, bsr_code, ecs, country
    FROM pmbnk WHERE CodeNo = @codeno AND changedt IS NULL AND (@qrytype = 26 OR BankId = @BankId)
    AND (@Yr = 0 OR ((OpenYear IS NULL OR OpenYear <= @Yr) AND (CloseYear IS NULL OR CloseYear = 0 OR CloseYear >= @Yr)))
    ORDER BY BankId
-- 13: the bank and branch of a BSR code (014 ClsBankFunction.GetBankName, as 005's clearing passes a challan on).
ELSE IF @qrytype = 13
    SELECT BankName AS Bank, Branch AS BankBranch FROM tbl_Mst_Bank WHERE BSRCode = @BSRCode
-- The receipt pages' bank lists (014 ClsBankFunction): 14 the banks' names, 15 the branches of @BankName; 18 the bank and
-- branch of @BankId (a receipt's, as the receipt and cheque dishonour pages and the receipt prints read it).
ELSE IF @qrytype = 14
    SELECT DISTINCT BankName AS bank FROM tbl_Mst_Bank WHERE ISNULL(BankName, '') <> '' ORDER BY bank
ELSE IF @qrytype = 15
    SELECT Branch AS BankBranch, BankId AS bankid FROM tbl_Mst_Bank WHERE BankName = @BankName ORDER BY Branch
ELSE IF @qrytype = 18
    SELECT BankName AS bank, Branch AS BankBranch, BankId AS bankid FROM tbl_Mst_Bank WHERE BankId = @BankId
ELSE
    SELECT BankId, BSRCode, BankName, Branch, Address, City, State, MICRCode, IFSCCode FROM tbl_Mst_Bank ORDER BY BankName, Branch
GO
-- The branches by BSR code, for the pickers (BankBSRList): Qtype 5 all, 6 of a city, 7 of a bank, 8 of both; the last
-- column is the one a pick hands back.
CREATE PROCEDURE usp_Mst_BankMICRMaster @Qtype int, @City varchar(100) = NULL, @BankName varchar(200) = NULL AS
SELECT BankName AS Bank, Branch, City, Address, MICRCode AS MICR, IFSCCode AS IFSC, BSRCode FROM tbl_Mst_Bank
WHERE (@Qtype NOT IN (6, 8) OR City = @City) AND (@Qtype NOT IN (7, 8) OR BankName = @BankName)
ORDER BY BankName, Branch
GO
-- The assessing officers' codes (AOCodeList, FrmAOCode, read by position: ID, Region, Code, AO type, range, AO number,
-- description, additional description, city, building, list type 1 national, 2 Mumbai, 3 international, 4 defence,
-- 5 TAN). Qt 9 lists the cities; 1 filters by list type, 2 by city, 3 by both, 0 none.
CREATE TABLE tbl_Mst_AOCode (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Region varchar(50) NULL, AreaCode varchar(5) NOT NULL, AOType varchar(5) NOT NULL, RangeCode varchar(5) NOT NULL,
    AONo varchar(5) NOT NULL, Description varchar(200) NULL, AddDescription varchar(500) NULL, City varchar(100) NULL,
    Building varchar(200) NULL, LType int NOT NULL DEFAULT 1
)
GO
CREATE PROCEDURE usp_Mst_AOCodeList @Qt int = 0, @LType int = 0, @City varchar(100) = NULL AS
IF @Qt = 9
    SELECT DISTINCT City FROM tbl_Mst_AOCode WHERE City IS NOT NULL ORDER BY City
ELSE
    SELECT ID, Region, AreaCode, AOType, RangeCode, AONo, Description, AddDescription, City, Building, LType FROM tbl_Mst_AOCode
    WHERE (@Qt NOT IN (1, 3) OR LType = @LType) AND (@Qt NOT IN (2, 3) OR City = @City)
    ORDER BY City, AreaCode, AOType, RangeCode, AONo
GO
-- MP VAT Form 1 (034 ITFORMS_MPVAT_FormVAT_01, ~/ITForms/MPVAT/Form01.aspx; its print Cls_MPvat_Form1 from the dashboard),
-- kept in the main database as Form 3: one row per party and form number; the addresses are ids of the party's master.
CREATE TABLE tbl_mpvat_Form1 (
    ClientId varchar(20) NOT NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    AssYear int NULL,
    UserId int NULL,
    NameApp varchar(200) NULL, AddId int NULL, AddType smallint NULL, Status int NULL, EmpCls smallint NULL,
    VKAdhiniyam varchar(200) NULL, NameAddId int NULL, NameAddType smallint NULL, CreationDate datetime NULL
)
GO
-- @qryType 1: the form; 2: saves it (a new number, the next of the party's, when @SrNo is 0) and answers its number.
CREATE PROCEDURE usp_MPVAT_Form1 @qryType int, @ClientId varchar(20), @SrNo int = 0, @PartyCode varchar(20) = NULL, @AssYear int = NULL,
    @UserId int = NULL, @NameApp varchar(200) = NULL, @AddId int = NULL, @AddType smallint = NULL, @Status int = NULL,
    @EmpCls smallint = NULL, @VKAdhiniyam varchar(200) = NULL, @NameAddId int = NULL, @NameAddType smallint = NULL AS
IF @qryType = 1
    SELECT * FROM tbl_mpvat_Form1 WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @qryType = 2
BEGIN
    IF ISNULL(@SrNo, 0) = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_mpvat_Form1 WHERE ClientId = @ClientId
    IF NOT EXISTS (SELECT * FROM tbl_mpvat_Form1 WHERE ClientId = @ClientId AND SrNo = @SrNo)
    BEGIN
        INSERT INTO tbl_mpvat_Form1 (ClientId, SrNo, CreationDate) VALUES (@ClientId, @SrNo, GETDATE())
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @ClientId AND SoftId = 63 AND TableName = 'tbl_mpvat_Form1')
            INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SrNo, @UserId, @ClientId, @AssYear, 63, 'tbl_mpvat_Form1', 'MP_Vat_Form1', GETDATE())
    END
    UPDATE tbl_mpvat_Form1 SET PartyCode = @PartyCode, AssYear = @AssYear, UserId = @UserId, NameApp = @NameApp, AddId = @AddId,
        AddType = @AddType, Status = @Status, EmpCls = @EmpCls, VKAdhiniyam = @VKAdhiniyam, NameAddId = @NameAddId,
        NameAddType = @NameAddType
    WHERE ClientId = @ClientId AND SrNo = @SrNo
    SELECT @SrNo
END
GO
-- MP VAT Form 3 (034 ITFORMS_MPVAT_form3, ~/ITForms/MPVAT/form3.aspx; its print mp_vat_form3 from the dashboard): the
-- MP VAT forms of this kind are kept in the main database (SoftId 0), one row per party and form number, dated when
-- it is first saved (the print's date).
CREATE TABLE tbl_mpvat_Form3 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    AssYear int NULL,
    UserId int NULL,
    PaySrno varchar(50) NULL, AddId varchar(10) NULL, AddType varchar(10) NULL, [Date] varchar(20) NULL, Period varchar(50) NULL,
    NumBed varchar(20) NULL, Society varchar(200) NULL, EmployeeNo varchar(20) NULL, WorkerNo varchar(20) NULL,
    GrossTurn decimal(18,2) NULL, ThreeWh varchar(20) NULL, FourWh varchar(20) NULL, HeavyVehicle varchar(20) NULL,
    IncomePYear varchar(50) NULL, othName1 varchar(200) NULL, othAdd1 varchar(500) NULL, othSalary1 varchar(50) NULL,
    othName2 varchar(200) NULL, othAdd2 varchar(500) NULL, othSalary2 varchar(50) NULL, NameAddId1 varchar(10) NULL,
    NameAddType1 varchar(10) NULL, NameAddId2 varchar(10) NULL, NameAddType2 varchar(10) NULL, NameAddId3 varchar(10) NULL,
    NameAddType3 varchar(10) NULL, RegistraNo varchar(50) NULL, CreationDate datetime NULL
)
GO
-- @qryType 1: the form; 2: saves it (a new number, the next of the party's, when @SrNo is 0) and answers its number.
CREATE PROCEDURE usp_mpvat_Form3 @qryType int, @ClientId varchar(20), @SrNo int = 0, @PartyCode varchar(20) = NULL, @AssYear int = NULL,
    @UserId int = NULL, @PaySrno varchar(50) = NULL, @AddId varchar(10) = NULL, @AddType varchar(10) = NULL, @date varchar(20) = NULL,
    @Period varchar(50) = NULL, @NumBed varchar(20) = NULL, @Society varchar(200) = NULL, @EmployeeNo varchar(20) = NULL,
    @WorkerNo varchar(20) = NULL, @GrossTurn decimal(18,2) = NULL, @ThreeWh varchar(20) = NULL, @FourWh varchar(20) = NULL,
    @HeavyVehicle varchar(20) = NULL, @IncomePYear varchar(50) = NULL, @othName1 varchar(200) = NULL, @othAdd1 varchar(500) = NULL,
    @othSalary1 varchar(50) = NULL, @othName2 varchar(200) = NULL, @othAdd2 varchar(500) = NULL, @othSalary2 varchar(50) = NULL,
    @NameAddId1 varchar(10) = NULL, @NameAddType1 varchar(10) = NULL, @NameAddId2 varchar(10) = NULL, @NameAddType2 varchar(10) = NULL,
    @NameAddId3 varchar(10) = NULL, @NameAddType3 varchar(10) = NULL, @RegistraNo varchar(50) = NULL AS
IF @qryType = 1
    SELECT * FROM tbl_mpvat_Form3 WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @qryType = 2
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_mpvat_Form3 WHERE ClientId = @ClientId
    IF NOT EXISTS (SELECT * FROM tbl_mpvat_Form3 WHERE ClientId = @ClientId AND SrNo = @SrNo)
    BEGIN
        INSERT INTO tbl_mpvat_Form3 (ClientId, SrNo, CreationDate) VALUES (@ClientId, @SrNo, GETDATE())
        -- the party's forms the dashboard lists (MP VAT: software 63)
        IF NOT EXISTS (SELECT * FROM tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @ClientId AND SoftId = 63 AND TableName = 'tbl_mpvat_Form3')
            INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SrNo, @UserId, @ClientId, @AssYear, 63, 'tbl_mpvat_Form3', 'Form 3', GETDATE())
    END
    UPDATE tbl_mpvat_Form3 SET PartyCode = @PartyCode, AssYear = @AssYear, UserId = @UserId, PaySrno = @PaySrno, AddId = @AddId,
        AddType = @AddType, [Date] = @date, Period = @Period, NumBed = @NumBed, Society = @Society, EmployeeNo = @EmployeeNo,
        WorkerNo = @WorkerNo, GrossTurn = @GrossTurn, ThreeWh = @ThreeWh, FourWh = @FourWh, HeavyVehicle = @HeavyVehicle,
        IncomePYear = @IncomePYear, othName1 = @othName1, othAdd1 = @othAdd1, othSalary1 = @othSalary1, othName2 = @othName2,
        othAdd2 = @othAdd2, othSalary2 = @othSalary2, NameAddId1 = @NameAddId1, NameAddType1 = @NameAddType1,
        NameAddId2 = @NameAddId2, NameAddType2 = @NameAddType2, NameAddId3 = @NameAddId3, NameAddType3 = @NameAddType3,
        RegistraNo = @RegistraNo
    WHERE ClientId = @ClientId AND SrNo = @SrNo
    SELECT @SrNo
END
GO
-- MP VAT Form 6, the application for registration (034 ITFORMS_MPVAT_Form6 and its parts; its print Cls_MPVAT_6 from the
-- dashboard, which reads it and its grids from the main database): one row per party, year and form number; the
-- addresses are ids of the party's master.
CREATE TABLE tbl_mpvat_Form6 (
    CodeNo varchar(20) NOT NULL, AssYear int NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL,
    cAppName varchar(200) NULL, cAppFatherName varchar(200) NULL,
    AddrId1 varchar(10) NULL, AddrId2 varchar(10) NULL, AddrId3 varchar(10) NULL, AddrId4 varchar(10) NULL,
    Desg varchar(100) NULL, circle varchar(100) NULL, Age varchar(10) NULL, PassportNo varchar(50) NULL, DLNO varchar(50) NULL,
    VoterIdNo varchar(50) NULL, CreationDate datetime NULL, ocpyStatus1 varchar(50) NULL, ocpyStatus2 varchar(50) NULL,
    regdate1 datetime NULL, regdate2 datetime NULL, RegNo1 varchar(50) NULL, RegNo2 varchar(50) NULL,
    RegOffName1 varchar(200) NULL, RegOffName2 varchar(200) NULL, cStatus varchar(50) NULL, cNaturebuss varchar(200) NULL,
    dDateBusiness datetime NULL, dFirstSale datetime NULL, nTotalSale decimal(18, 2) NULL, dSaleLimit datetime NULL,
    dSaleCommDt datetime NULL, cTrading varchar(200) NULL, cManufacturing varchar(200) NULL, cMining varchar(200) NULL,
    cWork varchar(200) NULL, cPacking varchar(200) NULL, cPlant varchar(200) NULL, cGoodSale varchar(200) NULL,
    ACLang varchar(50) NULL, P19YN varchar(10) NULL, P20Status varchar(50) NULL, P21YN varchar(10) NULL, P22YN varchar(10) NULL,
    nCapital decimal(18, 2) NULL, nSource decimal(18, 2) NULL, cChallanNo varchar(50) NULL, dChallanDt datetime NULL,
    cAuthName varchar(200) NULL, cAuthStatus varchar(100) NULL, cSigName1 varchar(200) NULL, cSigFatherName1 varchar(200) NULL,
    cSigName2 varchar(200) NULL, cSigFatherName2 varchar(200) NULL, MS1 varchar(200) NULL, MS2 varchar(200) NULL,
    TIN1 varchar(50) NULL, TIN2 varchar(50) NULL
)
GO
-- @qryType 'SELECT' (the form page, its preview, the dashboard) or 1 (part A, by @ClientId): the form (with no @Srno, the
-- party's forms of the year). 'UPDATE' (the form page) saves the whole form and answers its number, 2 (part A) the
-- applicant, business and signatories (part A sends its address kinds as 1: the form page chooses the addresses). A form not
-- there yet (@Srno 0) takes the next number of the dashboard's list, where it is entered as MP VAT's (63) 'Form 6'.
-- The source of investment (nSource) is an amount, as part A reads it; the form page sends its box's text, empty when blank.
CREATE PROCEDURE usp_mpvat_Form6 @qryType varchar(10), @CodeNo varchar(20) = NULL, @AssYear int = NULL, @Srno int = NULL,
    @ClientId varchar(20) = NULL, @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @cStatus varchar(50) = NULL,
    @cAppName varchar(200) = NULL, @cAppFatherName varchar(200) = NULL, @cNaturebuss varchar(200) = NULL,
    @dDateBusiness datetime = NULL, @dFirstSale datetime = NULL, @nTotalSale decimal(18, 2) = NULL, @dSaleLimit datetime = NULL,
    @dSaleCommDt datetime = NULL, @cTrading varchar(200) = NULL, @cManufacturing varchar(200) = NULL, @cMining varchar(200) = NULL,
    @cWork varchar(200) = NULL, @cGoodSale varchar(200) = NULL, @cPacking varchar(200) = NULL, @cPlant varchar(200) = NULL,
    @nCapital decimal(18, 2) = NULL, @nSource varchar(200) = NULL, @cChallanNo varchar(50) = NULL, @dChallanDt datetime = NULL,
    @cAuthName varchar(200) = NULL, @cAuthStatus varchar(100) = NULL, @cSigName1 varchar(200) = NULL,
    @cSigFatherName1 varchar(200) = NULL, @cSigName2 varchar(200) = NULL, @cSigFatherName2 varchar(200) = NULL,
    @AddrId1 varchar(10) = NULL, @AddrId2 varchar(10) = NULL, @AddrId3 varchar(10) = NULL, @AddrId4 varchar(10) = NULL,
    @MS1 varchar(200) = NULL, @MS2 varchar(200) = NULL, @TIN1 varchar(50) = NULL, @TIN2 varchar(50) = NULL,
    @ocpyStatus1 varchar(50) = NULL, @ocpyStatus2 varchar(50) = NULL, @P19YN varchar(10) = NULL, @P20Status varchar(50) = NULL,
    @P21YN varchar(10) = NULL, @P22YN varchar(10) = NULL, @RegNo1 varchar(50) = NULL, @RegNo2 varchar(50) = NULL,
    @RegOffName1 varchar(200) = NULL, @RegOffName2 varchar(200) = NULL, @RegDate1 datetime = NULL, @RegDate2 datetime = NULL,
    @ACLang varchar(50) = NULL, @Desg varchar(100) = NULL, @Circle varchar(100) = NULL, @Age varchar(10) = NULL,
    @PassportNo varchar(50) = NULL, @DLNO varchar(50) = NULL, @VoterIdNo varchar(50) = NULL,
    @cFirmAddType varchar(10) = NULL, @cFirmAddId varchar(10) = NULL, @cPPBAddType varchar(10) = NULL, @cPPBAddId varchar(10) = NULL,
    @cAppLocalAddType varchar(10) = NULL, @cAppLocalAddId varchar(10) = NULL, @cAppParaAddType varchar(10) = NULL,
    @cAppParaAddId varchar(10) = NULL AS
SET @CodeNo = ISNULL(@CodeNo, @ClientId)
IF @qryType IN ('SELECT', '1')
    SELECT * FROM tbl_mpvat_Form6 WHERE CodeNo = @CodeNo AND (@AssYear IS NULL OR AssYear = @AssYear) AND (@Srno IS NULL OR SrNo = @Srno)
ELSE
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_mpvat_Form6 WHERE CodeNo = @CodeNo AND SrNo = ISNULL(@Srno, 0))
    BEGIN
        SELECT @Srno = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@Srno, @UserID, @CodeNo, @AssYear, 63, 'tbl_mpvat_Form6', 'Form 6', GETDATE())
        INSERT INTO tbl_mpvat_Form6 (CodeNo, PartyCode, AssYear, SrNo, UserId, CreationDate) VALUES (@CodeNo, @CodeNo, @AssYear, @Srno, @UserID, GETDATE())
    END
    UPDATE tbl_mpvat_Form6 SET cStatus = @cStatus, cAppName = @cAppName, cAppFatherName = @cAppFatherName, cNaturebuss = @cNaturebuss,
        dDateBusiness = @dDateBusiness, dFirstSale = @dFirstSale, nTotalSale = @nTotalSale, dSaleLimit = @dSaleLimit,
        dSaleCommDt = @dSaleCommDt, cTrading = @cTrading, cManufacturing = @cManufacturing, cMining = @cMining, cWork = @cWork,
        cGoodSale = @cGoodSale, cPacking = @cPacking, cPlant = @cPlant, nCapital = @nCapital, nSource = CONVERT(decimal(18, 2), NULLIF(@nSource, '')),
        cChallanNo = @cChallanNo, dChallanDt = @dChallanDt, cAuthName = @cAuthName, cAuthStatus = @cAuthStatus,
        cSigName1 = @cSigName1, cSigFatherName1 = @cSigFatherName1, cSigName2 = @cSigName2, cSigFatherName2 = @cSigFatherName2,
        MS1 = @MS1, MS2 = @MS2, TIN1 = @TIN1, TIN2 = @TIN2
    WHERE CodeNo = @CodeNo AND SrNo = @Srno
    IF @qryType = 'UPDATE'
    BEGIN
        UPDATE tbl_mpvat_Form6 SET AddrId1 = @AddrId1, AddrId2 = @AddrId2, AddrId3 = @AddrId3, AddrId4 = @AddrId4,
            ocpyStatus1 = @ocpyStatus1, ocpyStatus2 = @ocpyStatus2, P19YN = @P19YN, P20Status = @P20Status, P21YN = @P21YN,
            P22YN = @P22YN, RegNo1 = @RegNo1, RegNo2 = @RegNo2, RegOffName1 = @RegOffName1, RegOffName2 = @RegOffName2,
            regdate1 = @RegDate1, regdate2 = @RegDate2, ACLang = @ACLang, Desg = @Desg, circle = @Circle, Age = @Age,
            PassportNo = @PassportNo, DLNO = @DLNO, VoterIdNo = @VoterIdNo
        WHERE CodeNo = @CodeNo AND SrNo = @Srno
        SELECT @Srno
    END
END
GO
-- Form 6 part I: the properties and other businesses of the proprietors (RowIndex: the row's number in the form).
CREATE TABLE tbl_MPVAT_IntOtherBuss (
    ClientId varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RowIndex int NOT NULL,
    cName varchar(200) NULL, cAddress varchar(500) NULL, RegNo varchar(50) NULL, RegDate datetime NULL, RegAddr varchar(500) NULL,
    cTIN varchar(200) NULL
)
GO
-- @qryType 1: the form's rows, their number first (the grid's row id); 2 saves a grid row (a new one, @RowID empty, takes the
-- next number) and answers its number; 3 deletes one.
CREATE PROCEDURE usp_MPVAT_IntOtherBuss @qryType int, @ClientId varchar(20), @AssYear int, @SrNo int, @RowID varchar(20) = NULL,
    @Row_Index int = NULL, @cName varchar(200) = NULL, @cAddress varchar(500) = NULL, @cTIN varchar(200) = NULL,
    @RegNo varchar(50) = NULL, @RegAddr varchar(500) = NULL, @RegDate datetime = NULL AS
DECLARE @Row int
SET @Row = CONVERT(int, NULLIF(@RowID, ''))
IF @qryType = 1
    SELECT RowIndex, cName, cAddress, RegNo, RegDate, RegAddr, cTIN FROM tbl_MPVAT_IntOtherBuss
    WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex
ELSE IF @qryType = 2
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_MPVAT_IntOtherBuss WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @SrNo AND RowIndex = @Row)
    BEGIN
        SELECT @Row = ISNULL(MAX(RowIndex), 0) + 1 FROM tbl_MPVAT_IntOtherBuss WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @SrNo
        INSERT INTO tbl_MPVAT_IntOtherBuss (ClientId, AssYear, SrNo, RowIndex) VALUES (@ClientId, @AssYear, @SrNo, @Row)
    END
    UPDATE tbl_MPVAT_IntOtherBuss SET cName = @cName, cAddress = @cAddress, RegNo = @RegNo, RegDate = @RegDate, RegAddr = @RegAddr, cTIN = @cTIN
    WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @SrNo AND RowIndex = @Row
    SELECT @Row
END
ELSE IF @qryType = 3
    DELETE FROM tbl_MPVAT_IntOtherBuss WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @SrNo AND RowIndex = @Row
GO
-- Form 6 part H: registrations and licences under other acts; Row_Index 0-3 are the form's four acts, more from 4.
CREATE TABLE tbl_MPVAT_Reg_Licence (
    Row_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL,
    Row_Index int NOT NULL, Name_Act varchar(200) NULL, RegDetail varchar(200) NULL, [Date] datetime NULL
)
GO
-- @qryType 1: the form's rows, Row_Id and Row_Index first (the part's page and the print put their own row id in place of the
-- first column, its grid starts at the third); 2 saves a grid row (a new one, @RowID empty, at the grid's row @Row_Index) and
-- answers its Row_Id; 3 deletes one.
CREATE PROCEDURE usp_MPVAT_Reg_Licence @qryType int, @ClientId varchar(20), @AssYear int, @SrNo int, @RowID varchar(20) = NULL,
    @Row_Index int = NULL, @Name_Act varchar(200) = NULL, @RegDetail varchar(200) = NULL, @Date datetime = NULL AS
DECLARE @Row int
SET @Row = CONVERT(int, NULLIF(@RowID, ''))
IF @qryType = 1
    SELECT Row_Id, Row_Index, Name_Act, RegDetail, [Date] FROM tbl_MPVAT_Reg_Licence
    WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY Row_Index
ELSE IF @qryType = 2
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_MPVAT_Reg_Licence WHERE Row_Id = @Row AND ClientId = @ClientId)
    BEGIN
        INSERT INTO tbl_MPVAT_Reg_Licence (ClientId, AssYear, SrNo, Row_Index) VALUES (@ClientId, @AssYear, @SrNo, @Row_Index)
        SET @Row = SCOPE_IDENTITY()
    END
    UPDATE tbl_MPVAT_Reg_Licence SET Name_Act = @Name_Act, RegDetail = @RegDetail, [Date] = @Date WHERE Row_Id = @Row
    SELECT @Row
END
ELSE IF @qryType = 3
    DELETE FROM tbl_MPVAT_Reg_Licence WHERE Row_Id = @Row AND ClientId = @ClientId
GO
-- Form 6 part G: the bank accounts.
CREATE TABLE tbl_mpvat_form6_PartG (
    PartyCode varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RowID int NOT NULL,
    BankName varchar(200) NULL, Address varchar(500) NULL, ACType varchar(50) NULL, ACNO varchar(50) NULL, IsImport varchar(10) NULL
)
GO
-- @qryType 0: the grid's rows (RowID, the grid's row id, first), then the rows as the print reads them; 2 saves a grid row (a
-- new one, @RowID empty, takes the next number) and answers its number; 3 deletes one.
CREATE PROCEDURE usp_mpvat_form6_PartG @qryType int, @PartyCode varchar(20), @AssYear int, @Srno int, @RowID varchar(20) = NULL,
    @BankName varchar(200) = NULL, @Address varchar(500) = NULL, @ACType varchar(50) = NULL, @ACNO varchar(50) = NULL,
    @IsImport varchar(10) = NULL AS
DECLARE @Row int
SET @Row = CONVERT(int, NULLIF(@RowID, ''))
IF @qryType = 0
BEGIN
    SELECT RowID, BankName, Address, ACType, ACNO, IsImport FROM tbl_mpvat_form6_PartG WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno ORDER BY RowID
    SELECT * FROM tbl_mpvat_form6_PartG WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno ORDER BY RowID
END
ELSE IF @qryType = 2
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_mpvat_form6_PartG WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowID = @Row)
    BEGIN
        SELECT @Row = ISNULL(MAX(RowID), 0) + 1 FROM tbl_mpvat_form6_PartG WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno
        INSERT INTO tbl_mpvat_form6_PartG (PartyCode, AssYear, SrNo, RowID) VALUES (@PartyCode, @AssYear, @Srno, @Row)
    END
    UPDATE tbl_mpvat_form6_PartG SET BankName = @BankName, Address = @Address, ACType = @ACType, ACNO = @ACNO, IsImport = @IsImport
    WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowID = @Row
    SELECT @Row
END
ELSE IF @qryType = 3
    DELETE FROM tbl_mpvat_form6_PartG WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowID = @Row
GO
-- Form 6 parts D-F: the places of business (D: within or outside the state).
CREATE TABLE tbl_mpvat_Form06Addr (
    PartyCode varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RowID int NOT NULL, Address varchar(500) NULL,
    isWithIn bit NULL, isOutSide bit NULL, isPartD bit NULL, isPartE bit NULL, isPartF bit NULL
)
GO
-- @qryType 0: the form's rows (RowID, the grid's row id, first; the grid's last column, a number, the form's); 2 saves a grid
-- row (a new one, @RowID empty, takes the next number) and answers its number; 3 deletes one.
CREATE PROCEDURE usp_mpvat_Form06Addr @qryType int, @PartyCode varchar(20), @AssYear int, @Srno int, @RowID varchar(20) = NULL,
    @Address varchar(500) = NULL, @isWithIn bit = NULL, @isOutSide bit = NULL, @isPartD bit = NULL, @isPartE bit = NULL,
    @isPartF bit = NULL AS
DECLARE @Row int
SET @Row = CONVERT(int, NULLIF(@RowID, ''))
IF @qryType = 0
    SELECT RowID, Address, isWithIn, isOutSide, isPartD, isPartE, isPartF, SrNo FROM tbl_mpvat_Form06Addr
    WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno ORDER BY RowID
ELSE IF @qryType = 2
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_mpvat_Form06Addr WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowID = @Row)
    BEGIN
        SELECT @Row = ISNULL(MAX(RowID), 0) + 1 FROM tbl_mpvat_Form06Addr WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno
        INSERT INTO tbl_mpvat_Form06Addr (PartyCode, AssYear, SrNo, RowID) VALUES (@PartyCode, @AssYear, @Srno, @Row)
    END
    UPDATE tbl_mpvat_Form06Addr SET Address = @Address, isWithIn = @isWithIn, isOutSide = @isOutSide, isPartD = @isPartD,
        isPartE = @isPartE, isPartF = @isPartF
    WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowID = @Row
    SELECT @Row
END
ELSE IF @qryType = 3
    DELETE FROM tbl_mpvat_Form06Addr WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowID = @Row
GO
-- Form 6 part B: a row per proprietor (RowNo: his number among the party's partners), with what the master lacks.
CREATE TABLE tbl_mpvat_form6_PartB (
    PartyCode varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RowNo int NOT NULL, Name varchar(200) NULL,
    Age varchar(10) NULL, LocalAddr varchar(500) NULL, PrAddr varchar(500) NULL, PassportNo varchar(50) NULL,
    DLNO varchar(50) NULL, VoterIdNo varchar(50) NULL, NameWithAdd_Sign varchar(500) NULL
)
GO
-- @qryType 11: the saved rows as the grid shows them (RowNo, its row id, first), then the party's partners of the year
-- (tbl_Mst_Partner) with their address (PrAdd permanent, PrAdd1 local: the master holds one). 0: the partners, the saved
-- rows, and the grid's rows: a row per partner, his saved row or his name. 2 saves a partner's row (@RowNo), 3 deletes one
-- (@RowID).
CREATE PROCEDURE usp_mpvat_form6_PartB @qryType int, @PartyCode varchar(20), @AssYear int, @Srno int, @RowNo int = NULL,
    @RowID varchar(20) = NULL, @Name varchar(200) = NULL, @Age varchar(10) = NULL, @LocalAddr varchar(500) = NULL,
    @PrAddr varchar(500) = NULL, @PassportNo varchar(50) = NULL, @DLNO varchar(50) = NULL, @VoterIdNo varchar(50) = NULL,
    @NameWithAdd_Sign varchar(500) = NULL AS
IF @qryType IN (0, 11)
BEGIN
    IF @qryType = 0
        SELECT SrNo AS RowNo, TName AS Name FROM tbl_Mst_Partner WHERE ClientId = @PartyCode AND AssYear = @AssYear ORDER BY SrNo
    SELECT RowNo, Name, PrAddr, LocalAddr, Age, PassportNo, DLNO, VoterIdNo, NameWithAdd_Sign FROM tbl_mpvat_form6_PartB
    WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno ORDER BY RowNo
    IF @qryType = 11
        SELECT SrNo AS RowNo, TName AS Name, PRAdd AS PrAdd, PRAdd AS PrAdd1 FROM tbl_Mst_Partner
        WHERE ClientId = @PartyCode AND AssYear = @AssYear ORDER BY SrNo
    ELSE
        SELECT p.SrNo AS RowNo, ISNULL(b.Name, p.TName) AS Name, b.PrAddr, b.LocalAddr, b.Age, b.PassportNo, b.DLNO, b.VoterIdNo,
            b.NameWithAdd_Sign
        FROM tbl_Mst_Partner p LEFT JOIN tbl_mpvat_form6_PartB b ON b.PartyCode = p.ClientId AND b.AssYear = p.AssYear AND b.SrNo = @Srno AND b.RowNo = p.SrNo
        WHERE p.ClientId = @PartyCode AND p.AssYear = @AssYear ORDER BY p.SrNo
END
ELSE IF @qryType = 2
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_mpvat_form6_PartB WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowNo = @RowNo)
        INSERT INTO tbl_mpvat_form6_PartB (PartyCode, AssYear, SrNo, RowNo) VALUES (@PartyCode, @AssYear, @Srno, @RowNo)
    UPDATE tbl_mpvat_form6_PartB SET Name = @Name, Age = @Age, LocalAddr = @LocalAddr, PrAddr = @PrAddr, PassportNo = @PassportNo,
        DLNO = @DLNO, VoterIdNo = @VoterIdNo, NameWithAdd_Sign = @NameWithAdd_Sign
    WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowNo = @RowNo
END
ELSE IF @qryType = 3
    DELETE FROM tbl_mpvat_form6_PartB WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND SrNo = @Srno AND RowNo = CONVERT(int, NULLIF(@RowID, ''))
GO
-- Form 6 part E (a): the commodities traded in.
CREATE TABLE tbl_mpvat_Form06Trading (
    ClientId varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RowIndex int NOT NULL,
    cmdty varchar(200) NULL, cmdtyCode varchar(50) NULL, indusCode varchar(50) NULL, RevPer varchar(20) NULL
)
GO
-- @qryType 1: the form's commodities, their number first (the grid's row id); 2 saves a grid row (a new one, @RowID empty,
-- takes the next number) and answers its number; 3 deletes one; 4: the party's partners of the year (tbl_Mst_Partner) with
-- their part B row.
CREATE PROCEDURE usp_mpvat_Form06Trading @qryType int, @ClientId varchar(20), @AssYear int, @Srno int, @RowID varchar(20) = NULL,
    @Row_Index int = NULL, @cmdty varchar(200) = NULL, @cmdtyCode varchar(50) = NULL, @indusCode varchar(50) = NULL,
    @RevPer varchar(20) = NULL AS
DECLARE @Row int
SET @Row = CONVERT(int, NULLIF(@RowID, ''))
IF @qryType = 1
    SELECT RowIndex, cmdty, cmdtyCode, indusCode, RevPer FROM tbl_mpvat_Form06Trading
    WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @Srno ORDER BY RowIndex
ELSE IF @qryType = 2
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_mpvat_Form06Trading WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @Srno AND RowIndex = @Row)
    BEGIN
        SELECT @Row = ISNULL(MAX(RowIndex), 0) + 1 FROM tbl_mpvat_Form06Trading WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @Srno
        INSERT INTO tbl_mpvat_Form06Trading (ClientId, AssYear, SrNo, RowIndex) VALUES (@ClientId, @AssYear, @Srno, @Row)
    END
    UPDATE tbl_mpvat_Form06Trading SET cmdty = @cmdty, cmdtyCode = @cmdtyCode, indusCode = @indusCode, RevPer = @RevPer
    WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @Srno AND RowIndex = @Row
    SELECT @Row
END
ELSE IF @qryType = 3
    DELETE FROM tbl_mpvat_Form06Trading WHERE ClientId = @ClientId AND AssYear = @AssYear AND SrNo = @Srno AND RowIndex = @Row
ELSE IF @qryType = 4
    SELECT p.TName AS PRnm, p.Designation AS PRdesign, b.Age, p.PRAdd AS pradd, p.PRAdd AS peradd, p.PRrt, p.TPan AS PRPAN,
        b.PassportNo, b.DLNO, b.VoterIdNo, b.NameWithAdd_Sign
    FROM tbl_Mst_Partner p LEFT JOIN tbl_mpvat_form6_PartB b ON b.PartyCode = p.ClientId AND b.AssYear = p.AssYear AND b.SrNo = @Srno AND b.RowNo = p.SrNo
    WHERE p.ClientId = @ClientId AND p.AssYear = @AssYear ORDER BY p.SrNo
GO
-- The parties of the modules listed in @softstr (module codes as "(1,2)": 1 tax, 2 tds, 3 bal, 5 srv, 6 vat, 7 roc, 8 cma,
-- 9 frm; or as the reports page's "(tax=1 or tds=1 )") for the client lists: @rtptp 0 by code, 1 by name, 2 the names
-- starting with @alpha; 8 by code, 9 by ward (code here: no ward is held), 10 by name, 11 of the group @grpno, 12 of the
-- status @statu; @allote 2 only the parties with a PAN, 3 those without. cPhone: phone~phone~mobile; ward: the income tax
-- ward of the city of the party's address (the city master's, as 014's GetWardRow finds it), read by the index register (7).
CREATE PROCEDURE usp_Mst_GetCodewiseclientRPT @rtptp int = 0, @softstr varchar(500) = '', @UserId int = 1, @IsOnline tinyint = 0,
    @IsTMPLApplicable tinyint = 0, @allote int = 1, @busflag int = 0, @cmsassid int = 0, @nOffline int = 0,
    @grpno varchar(20) = NULL, @statu varchar(20) = NULL, @alpha varchar(100) = NULL, @Issmslist int = 0, @codeno varchar(20) = NULL AS
DECLARE @sw varchar(500)
SET @sw = ',' + REPLACE(REPLACE(REPLACE(REPLACE(ISNULL(@softstr, ''), '(', ''), ')', ''), ' ', ''), 'or', ',') + ','
SELECT p.codeno AS Codeno, ISNULL(p.RefCodeNo, p.codeno) AS RefCodeno, p.name, ISNULL(p.fName, '') AS fname, p.Birth AS birth,
    ISNULL(p.Paccno, '') AS paccno, ISNULL(p.statu, '') AS statu, ISNULL(p.GRPNO, '') AS grpno,
    ISNULL(a.Phone1, '') + '~' + ISNULL(a.Phone2, '') + '~' + ISNULL(a.Mobile, '') AS cPhone,
    p.tax, p.tds, p.srv, p.bal, p.frm, p.cma, p.pay, p.roc AS ROC, p.gst, ISNULL(p.NameCont, '') + '~' + ISNULL(a.Mobile, '') AS cntmob,
    ISNULL((SELECT TOP 1 c.ITWard FROM tbl_Mst_Cities c WHERE c.City = a.city ORDER BY c.CtId), '') AS ward
FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x WHERE x.codeno = p.codeno)
WHERE p.codeno NOT LIKE 'ZZXX%' AND p.changedt IS NULL AND (@codeno IS NULL OR p.codeno = @codeno)
    AND (@sw = ',,' OR (p.tax = 1 AND (CHARINDEX(',1,', @sw) > 0 OR CHARINDEX(',tax=1,', @sw) > 0))
        OR (p.tds = 1 AND (CHARINDEX(',2,', @sw) > 0 OR CHARINDEX(',tds=1,', @sw) > 0))
        OR (p.bal = 1 AND (CHARINDEX(',3,', @sw) > 0 OR CHARINDEX(',bal=1,', @sw) > 0))
        OR (p.srv = 1 AND (CHARINDEX(',5,', @sw) > 0 OR CHARINDEX(',srv=1,', @sw) > 0))
        OR (p.vat = 1 AND (CHARINDEX(',6,', @sw) > 0 OR CHARINDEX(',vat=1,', @sw) > 0))
        OR (p.roc = 1 AND (CHARINDEX(',7,', @sw) > 0 OR CHARINDEX(',roc=1,', @sw) > 0))
        OR (p.cma = 1 AND (CHARINDEX(',8,', @sw) > 0 OR CHARINDEX(',cma=1,', @sw) > 0))
        OR (p.frm = 1 AND (CHARINDEX(',9,', @sw) > 0 OR CHARINDEX(',frm=1,', @sw) > 0))
        OR (p.gst = 1 AND CHARINDEX(',gst=1,', @sw) > 0) OR CHARINDEX(',tax>=0,', @sw) > 0)
    AND (@allote NOT IN (2, 3) OR (@allote = 2 AND ISNULL(p.Paccno, '') <> '') OR (@allote = 3 AND ISNULL(p.Paccno, '') = ''))
    AND (@rtptp <> 2 OR p.name LIKE ISNULL(@alpha, '') + '%')
    AND (@rtptp <> 11 OR p.GRPNO = @grpno) AND (@rtptp <> 12 OR p.statu = @statu)
ORDER BY CASE WHEN @rtptp IN (1, 2, 10) THEN p.name ELSE p.codeno END
GO
-- The pending-return report (clstaxprint.Print_ReturnPendingReport): the parties of the modules flagged (@tax, @tds, ...)
-- with no return filed for the year @yr, each with its contact person and phones; by code, name (@rtptp 1), names
-- starting with @alpha (2), or group (3, 4). Tables 1 to 6 are the contacts of the modules that replace the party's own.
CREATE PROCEDURE usp_Mst_GetReturnPendingRPT @UserId int = 1, @IsOnline tinyint = 0, @IsTMPLApplicable tinyint = 0, @cmsassid int = 0,
    @rtptp int = 0, @yr varchar(10) = '', @softstr varchar(500) = '', @fromdate varchar(30) = '', @todate varchar(30) = '', @qtr int = 0,
    @tax int = 0, @tds int = 0, @fbt int = 0, @serve int = 0, @vat int = 0, @roc int = 0, @gst int = 0, @alpha varchar(100) = NULL,
    @nOffline int = 0 AS
SELECT p.codeno, ISNULL(p.RefCodeNo, p.codeno) AS RefCodeno, p.name, ISNULL(p.NameCont, '') AS namecont, ISNULL(p.GRPNO, '') AS grpno,
    ISNULL(a.Phone1, '') + '~' + ISNULL(a.Phone2, '') + '~' + ISNULL(a.Mobile, '') AS cphone
FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x WHERE x.codeno = p.codeno)
WHERE p.codeno NOT LIKE 'ZZXX%' AND p.changedt IS NULL
    AND ((@tax = 1 AND p.tax = 1 AND NOT EXISTS (SELECT 1 FROM tblReturnFilingMaster f WHERE f.CodeNo = p.codeno AND f.SoftwareId = 1 AND f.Yr = @yr))
        OR (@tds = 1 AND p.tds = 1 AND NOT EXISTS (SELECT 1 FROM tblReturnFilingMaster f WHERE f.CodeNo = p.codeno AND f.SoftwareId = 2 AND f.Yr = @yr))
        OR (@fbt = 1 AND p.fbt = 1 AND NOT EXISTS (SELECT 1 FROM tblReturnFilingMaster f WHERE f.CodeNo = p.codeno AND f.SoftwareId = 4 AND f.Yr = @yr))
        OR (@serve = 1 AND p.srv = 1 AND NOT EXISTS (SELECT 1 FROM tblReturnFilingMaster f WHERE f.CodeNo = p.codeno AND f.SoftwareId = 5 AND f.Yr = @yr))
        OR (@vat = 1 AND p.vat = 1 AND NOT EXISTS (SELECT 1 FROM tblReturnFilingMaster f WHERE f.CodeNo = p.codeno AND f.SoftwareId = 6 AND f.Yr = @yr))
        OR (@roc = 1 AND p.roc = 1 AND NOT EXISTS (SELECT 1 FROM tblReturnFilingMaster f WHERE f.CodeNo = p.codeno AND f.SoftwareId = 7 AND f.Yr = @yr))
        OR (@gst = 1 AND p.gst = 1 AND NOT EXISTS (SELECT 1 FROM tblReturnFilingMaster f WHERE f.CodeNo = p.codeno AND f.SoftwareId = 16 AND f.Yr = @yr)))
    AND (@rtptp <> 2 OR p.name LIKE ISNULL(@alpha, '') + '%')
ORDER BY CASE WHEN @rtptp IN (3, 4) THEN ISNULL(p.GRPNO, '') ELSE '' END, CASE WHEN @rtptp IN (1, 2) THEN p.name ELSE p.codeno END
SELECT codeno, NameCont AS Name, '' AS Mobile FROM pmnam WHERE 1 = 0
SELECT codeno, NameCont AS Name, '' AS Mobile FROM pmnam WHERE 1 = 0
SELECT codeno, NameCont AS Name, '' AS Mobile FROM pmnam WHERE 1 = 0
SELECT codeno, NameCont AS Name, '' AS Mobile FROM pmnam WHERE 1 = 0
SELECT codeno, NameCont AS Name, '' AS Mobile FROM pmnam WHERE 1 = 0
SELECT codeno, NameCont AS Name, '' AS Mobile FROM pmnam WHERE 1 = 0
GO
-- The applications for rectification u/s 154 (74 for service tax, SwId 5) of a party, kept by
-- ~/Master/OfficeAssistance/Application154.aspx; transfortype 2: brought from a departmental letter (TrId its document),
-- 5: from a CPC acknowledgement. CPCStatus: 1 accepted, 2 rejected, 3 pending.
CREATE TABLE tbl_ofs_Application154 (
    AutoId int IDENTITY(1,1) NOT NULL, CodeNo varchar(20) NULL, SwId int NULL, AssYear int NULL, WardName varchar(100) NULL,
    Range varchar(100) NULL, WardNo varchar(50) NULL, FillingDate datetime NULL, DisposalDate datetime NULL, Remark varchar(500) NULL,
    Bank_Corr_Date datetime NULL, Resp_Date datetime NULL, Resp_Detail varchar(500) NULL, Rect_RefNo varchar(50) NULL,
    Rect_IsPDF bit NULL, CPC_RefNo varchar(50) NULL, CPC_Order_Date datetime NULL, CPCStatus int NULL, transfortype int NULL, TrId int NULL
)
GO
-- Application154's list (@AutoId -1: the party's), one entry (@AutoId), its save (@AssYear given: new when @AutoId is 0)
-- and its delete (@CodeNo '--1').
CREATE PROCEDURE usp_ofs_Application154 @AutoId int = 0, @CodeNo varchar(20) = NULL, @SwId int = NULL, @AssYear int = NULL,
    @WardName varchar(100) = NULL, @Range varchar(100) = NULL, @WardNo varchar(50) = NULL, @FillingDate datetime = NULL,
    @DisposalDate datetime = NULL, @Remark varchar(500) = NULL, @Bank_Corr_Date datetime = NULL, @Resp_Date datetime = NULL,
    @Resp_Detail varchar(500) = NULL, @Rect_RefNo varchar(50) = NULL, @Rect_IsPDF bit = 0, @CPC_RefNo varchar(50) = NULL,
    @CPC_Order_Date datetime = NULL, @CPCStatus int = 0 AS
IF @CodeNo = '--1'
    DELETE FROM tbl_ofs_Application154 WHERE AutoId = @AutoId
ELSE IF @AssYear IS NOT NULL AND ISNULL(@AutoId, 0) <= 0
    INSERT INTO tbl_ofs_Application154 (CodeNo, SwId, AssYear, WardName, Range, WardNo, FillingDate, DisposalDate, Remark, Bank_Corr_Date,
        Resp_Date, Resp_Detail, Rect_RefNo, Rect_IsPDF, CPC_RefNo, CPC_Order_Date, CPCStatus, transfortype)
    VALUES (@CodeNo, @SwId, @AssYear, @WardName, @Range, @WardNo, @FillingDate, @DisposalDate, @Remark, @Bank_Corr_Date,
        @Resp_Date, @Resp_Detail, @Rect_RefNo, @Rect_IsPDF, @CPC_RefNo, @CPC_Order_Date, @CPCStatus, 0)
ELSE IF @AssYear IS NOT NULL
    UPDATE tbl_ofs_Application154 SET AssYear = @AssYear, WardName = @WardName, Range = @Range, WardNo = @WardNo, FillingDate = @FillingDate,
        DisposalDate = @DisposalDate, Remark = @Remark, Bank_Corr_Date = @Bank_Corr_Date, Resp_Date = @Resp_Date, Resp_Detail = @Resp_Detail,
        Rect_RefNo = @Rect_RefNo, Rect_IsPDF = @Rect_IsPDF, CPC_RefNo = @CPC_RefNo, CPC_Order_Date = @CPC_Order_Date, CPCStatus = @CPCStatus
    WHERE AutoId = @AutoId
ELSE
    SELECT AutoId, AssYear, WardName, WardNo, Range, FillingDate, Rect_IsPDF, DisposalDate, Remark, Bank_Corr_Date, Resp_Date, Resp_Detail,
        Rect_RefNo, CPC_RefNo, CPC_Order_Date, CPCStatus, ISNULL(transfortype, 0) AS transfortype, ISNULL(TrId, 0) AS TrId
    FROM tbl_ofs_Application154 WHERE (@AutoId = -1 AND CodeNo = @CodeNo AND ISNULL(SwId, 0) = ISNULL(@SwId, 0)) OR AutoId = @AutoId
    ORDER BY AssYear, AutoId
GO
-- The applications u/s 154 report (clstaxprint.Print_ApplicationUN154_11): by code (@rid 0), name (1), of a ward (2),
-- by group (3), of the groups in @GrpNo (4, a list), of the party @CodeNo (5); of a year (@AssYear, 0: all), a kind
-- (@TranType, -1: all), a CPC status (@CPCStatus, 0: all) and a state (@RepFl: 0 all, 1 not disposed, 2 disposed, 3 bank
-- detail changed, 4 bank correction sent, 5 response received).
CREATE PROCEDURE usp_ofs_Application154Rpt @rid int = 0, @SwId int = 1, @AssYear int = 0, @TranType int = -1, @RepFl int = 0,
    @CPCStatus int = 0, @CodeNo varchar(20) = NULL, @GrpNo varchar(1000) = NULL, @WardName varchar(100) = NULL,
    @Range varchar(100) = NULL, @WardNo varchar(50) = NULL AS
SELECT a.CodeNo, ISNULL(p.RefCodeNo, a.CodeNo) AS RefCodeno, ISNULL(p.name, '') AS name,
    ISNULL(p.GRPNO, '') + '~' + ISNULL(g.groupnam, '') AS gpname, a.AssYear, a.WardName, a.Range, a.WardNo, a.CPC_Order_Date, a.CPC_RefNo,
    a.FillingDate, a.Rect_RefNo, a.Rect_IsPDF, a.Bank_Corr_Date, a.Resp_Date, a.Resp_Detail, a.Remark,
    CASE a.CPCStatus WHEN 1 THEN 'Accepted' WHEN 2 THEN 'Rejected' WHEN 3 THEN 'Pending' ELSE '' END AS StatusName
FROM tbl_ofs_Application154 a LEFT JOIN pmnam p ON p.codeno = a.CodeNo AND p.changedt IS NULL LEFT JOIN pmgroup g ON g.grpno = p.GRPNO
WHERE ISNULL(a.SwId, 0) = ISNULL(@SwId, 0) AND (ISNULL(@AssYear, 0) = 0 OR a.AssYear = @AssYear)
    AND (@TranType = -1 OR ISNULL(a.transfortype, 0) = @TranType) AND (@CPCStatus = 0 OR a.CPCStatus = @CPCStatus)
    AND (@RepFl = 0 OR (@RepFl = 1 AND a.DisposalDate IS NULL) OR (@RepFl = 2 AND a.DisposalDate IS NOT NULL)
        OR (@RepFl = 3 AND a.Rect_IsPDF = 1) OR (@RepFl = 4 AND a.Bank_Corr_Date IS NOT NULL) OR (@RepFl = 5 AND a.Resp_Date IS NOT NULL))
    AND (@rid <> 5 OR a.CodeNo = @CodeNo)
    AND (@rid <> 4 OR CHARINDEX(',' + ISNULL(p.GRPNO, '') + ',', ',' + REPLACE(REPLACE(@GrpNo, '''', ''), ' ', '') + ',') > 0)
    AND (@rid <> 2 OR ((ISNULL(@WardName, '') = '' OR a.WardName = @WardName) AND (ISNULL(@Range, '') = '' OR a.Range = @Range)
        AND (ISNULL(@WardNo, '') = '' OR a.WardNo = @WardNo)))
ORDER BY CASE WHEN @rid IN (3, 4) THEN ISNULL(p.GRPNO, '') ELSE '' END, CASE WHEN @rid = 1 THEN p.name ELSE a.CodeNo END, a.AssYear
GO
-- The returns filed (ReturnFilingFormNw, ClsReturnFilingEntry; the tax years' databases name it as a synonym): one row a
-- return of a party, module (SoftwareId), year, form and period (QuarterNo; 5 yearly); ReturnNo 1 the original, 2 on the
-- revisions; ModeOfFiling 1 paper, 2 e-filed signed, 3 e-filed not signed (verified by VerifyDate/VerifySNo), 4 e-verified;
-- ReturnType 99 a remark entry (no return).
CREATE TABLE tblReturnFilingMaster (
    autoReturnId int IDENTITY(1,1) NOT NULL, CodeNo varchar(20) NOT NULL, SoftwareId int NOT NULL, Yr varchar(10) NULL,
    FormNo varchar(10) NULL, QuarterNo int NULL, ReturnNo int NULL, ReturnType int NULL, RetType int NULL, FilingDate datetime NULL,
    SNo varchar(50) NULL, ModeOfFiling int NULL, VerifyDate datetime NULL, VerifySNo varchar(50) NULL, FilledUnderSection varchar(50) NULL,
    AssOrderDate datetime NULL, AssIncome decimal(18, 2) NULL, AmtRefundRecd decimal(18, 2) NULL, OrderPassedSection varchar(50) NULL,
    CPCDate datetime NULL, Remark varchar(500) NULL, UserId int NULL, userIp varchar(50) NULL, PDFCreated bit NULL, Revised bit NULL,
    EVCType varchar(10) NULL
)
GO
-- A return saved: 'Update' changes the row @autoReturnId; otherwise a new return of its period, numbered after the last
-- ('InsertCheck', an import's, adds none when the acknowledgement is there already).
CREATE PROCEDURE InsertFilingEntry @CodeNo varchar(20), @Quarter int = 5, @SoftwareId int, @ReturnType int = 0, @FilingDate datetime = NULL,
    @SNo varchar(50) = NULL, @ModeOfFiling int = 1, @VerifyDate datetime = NULL, @VerifySNo varchar(50) = NULL,
    @FilledUnderSection varchar(50) = NULL, @autoReturnId int = 0, @FormNo varchar(10) = '----', @OperationType varchar(20) = 'Insert',
    @Yr varchar(10) = NULL, @AssOrderDate datetime = NULL, @AssIncome decimal(18, 2) = 0, @AmtRefundRecd decimal(18, 2) = 0,
    @OrderPassedSection varchar(50) = NULL, @CPCDate datetime = NULL, @RetType int = 0, @UserId int = NULL, @userIp varchar(50) = NULL AS
IF @OperationType = 'Update'
    UPDATE tblReturnFilingMaster SET FilingDate = @FilingDate, SNo = @SNo, ModeOfFiling = @ModeOfFiling, VerifyDate = @VerifyDate,
        VerifySNo = @VerifySNo, FilledUnderSection = @FilledUnderSection, AssOrderDate = @AssOrderDate, AssIncome = @AssIncome,
        AmtRefundRecd = @AmtRefundRecd, OrderPassedSection = @OrderPassedSection, CPCDate = @CPCDate, RetType = @RetType, UserId = @UserId
    WHERE autoReturnId = @autoReturnId
ELSE IF NOT (@OperationType = 'InsertCheck' AND EXISTS (SELECT 1 FROM tblReturnFilingMaster WHERE CodeNo = @CodeNo
        AND SoftwareId = @SoftwareId AND Yr = @Yr AND SNo = @SNo))
    INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, FormNo, QuarterNo, ReturnNo, ReturnType, RetType, FilingDate, SNo, ModeOfFiling,
        VerifyDate, VerifySNo, FilledUnderSection, AssOrderDate, AssIncome, AmtRefundRecd, OrderPassedSection, CPCDate, UserId, userIp)
    SELECT @CodeNo, @SoftwareId, @Yr, @FormNo, @Quarter, ISNULL(MAX(ReturnNo), 0) + 1, @ReturnType, @RetType, @FilingDate, @SNo, @ModeOfFiling,
        @VerifyDate, @VerifySNo, @FilledUnderSection, @AssOrderDate, @AssIncome, @AmtRefundRecd, @OrderPassedSection, @CPCDate, @UserId, @userIp
    FROM tblReturnFilingMaster WHERE CodeNo = @CodeNo AND SoftwareId = @SoftwareId AND Yr = @Yr AND FormNo = @FormNo
        AND QuarterNo = @Quarter AND ISNULL(ReturnType, 0) <> 99
GO
-- The returns of a party and module, of a year (@Yr; all when none) and form (all when none), in the register's columns.
CREATE PROCEDURE uspGetFilingDetail @CodeNo varchar(20), @SoftwareId int, @FormNo varchar(10) = NULL, @Yr varchar(10) = NULL AS
SELECT autoReturnId, CodeNo, Yr, FormNo, QuarterNo, ReturnNo, ISNULL(ReturnType, 0) AS ReturnType, RetType, FilingDate, SNo, VerifyDate,
    VerifySNo, FilledUnderSection, AssOrderDate, AssIncome, AmtRefundRecd, OrderPassedSection, CPCDate, Remark,
    CASE QuarterNo WHEN 1 THEN '1st Quarter' WHEN 2 THEN '2nd Quarter' WHEN 3 THEN '3rd Quarter' WHEN 4 THEN '4th Quarter'
        WHEN 5 THEN 'Yearly' WHEN 6 THEN 'April - September' WHEN 7 THEN 'October - March' ELSE CAST(QuarterNo AS varchar(10)) END AS Quarter,
    CASE ModeOfFiling WHEN 2 THEN 'ED' WHEN 3 THEN 'EW' WHEN 4 THEN 'EV' ELSE 'P' END AS FilingMode,
    CASE WHEN ISNULL(ReturnType, 0) = 99 THEN 0 ELSE 1 END AS revised, '' AS VPath
FROM tblReturnFilingMaster
WHERE CodeNo = @CodeNo AND SoftwareId = @SoftwareId AND (ISNULL(@Yr, '') = '' OR Yr = @Yr)
    AND (ISNULL(@FormNo, '') = '' OR FormNo = @FormNo)
ORDER BY Yr, FormNo, QuarterNo, ReturnNo
GO
CREATE PROCEDURE RemoveFilingEntry @autoReturnId int AS
DELETE FROM tblReturnFilingMaster WHERE autoReturnId = @autoReturnId
GO
-- The party and year of a return by its acknowledgement number (035's intimation page reads the CPC's mails that name it).
CREATE PROCEDURE usp_ofs_GetClientInfoByAckno @Acknono varchar(50) AS
SELECT CodeNo, Yr FROM tblReturnFilingMaster WHERE SNo = @Acknono
GO
-- 'CancelReviseReturn': the last revision of the period goes; @NewReturnNo is the number left.
CREATE PROCEDURE uspReturnFiling @QryType varchar(30), @CodeNo varchar(20) = NULL, @Quarter int = 5, @FormNo varchar(10) = NULL,
    @Yr varchar(10) = NULL, @SoftwareId int = 0, @NewReturnNo int = 0 OUTPUT AS
IF @QryType = 'CancelReviseReturn'
BEGIN
    DELETE FROM tblReturnFilingMaster WHERE CodeNo = @CodeNo AND SoftwareId = @SoftwareId AND Yr = @Yr AND FormNo = @FormNo
        AND QuarterNo = @Quarter AND ReturnNo > 1 AND ReturnNo = (SELECT MAX(ReturnNo) FROM tblReturnFilingMaster WHERE CodeNo = @CodeNo
        AND SoftwareId = @SoftwareId AND Yr = @Yr AND FormNo = @FormNo AND QuarterNo = @Quarter)
    SELECT @NewReturnNo = ISNULL(MAX(ReturnNo), 0) FROM tblReturnFilingMaster WHERE CodeNo = @CodeNo AND SoftwareId = @SoftwareId
        AND Yr = @Yr AND FormNo = @FormNo AND QuarterNo = @Quarter
END
GO
-- A remark entry (ReturnType 99) removed from the register (@Qtype 6; @swid its row).
-- A remark entry made (@Qtype 3, ReturnRemarkForm: the reason's code @remark in SNo, where the register's page reads it;
-- its text @Remarktxt, on @entrydate),
-- once for a party, module, year, form and period.
CREATE PROCEDURE uspReturnFilingRemark @Qtype int, @swid int = 0, @codeno varchar(20) = NULL, @remark varchar(10) = NULL,
    @year varchar(10) = NULL, @entrydate datetime = NULL, @userid int = NULL, @Qtr int = 0, @Remarktxt varchar(500) = NULL,
    @FormNo varchar(10) = '----', @fileus varchar(50) = NULL, @Year varchar(10) = NULL AS
IF @Qtype = 6
    DELETE FROM tblReturnFilingMaster WHERE autoReturnId = @swid AND ReturnType = 99
ELSE IF @Qtype = 3
BEGIN
    IF NOT EXISTS (SELECT 1 FROM tblReturnFilingMaster WHERE CodeNo = @codeno AND SoftwareId = @swid AND Yr = @year
        AND ISNULL(FormNo, '----') = ISNULL(@FormNo, '----') AND ISNULL(QuarterNo, 0) = ISNULL(@Qtr, 0) AND ReturnType = 99)
        INSERT INTO tblReturnFilingMaster (CodeNo, SoftwareId, Yr, FormNo, QuarterNo, ReturnNo, ReturnType, SNo, FilingDate, Remark,
            FilledUnderSection, UserId)
        VALUES (@codeno, @swid, @year, @FormNo, @Qtr, 1, 99, @remark, @entrydate, @Remarktxt, @fileus, @userid)
END
-- The remark entries of a module and year (@Qtype 7, ajaxPrintRemark's log report), the reason as the register's page names it.
ELSE IF @Qtype = 7
    SELECT r.CodeNo AS Codeno, ISNULL(p.name, '') AS name, r.FormNo AS formno, r.QuarterNo AS quarter, r.Yr,
        CASE r.SNo WHEN '1' THEN 'Client not exist in this year' WHEN '2' THEN 'Return not due' ELSE r.Remark END AS remarktext
    FROM tblReturnFilingMaster r LEFT JOIN pmnam p ON p.codeno = r.CodeNo AND p.changedt IS NULL
    WHERE r.ReturnType = 99 AND r.SoftwareId = @swid AND r.Yr = @Year
GO
-- The returns filed of the year @yr ('2022-2023') by the parties of the modules in @softstr ('(1,2)': tblSoftwareMaster ids),
-- one row a return (clstaxprint.Print_ReturnFiledReport); by code, name (@rtptp 1), filing date (2), names starting with
-- @alpha (3, 8), filed between @fromdate and @todate (6), by group (4; 5 the group @grpno, frmGroupSelect's choice: gpname
-- is the group's code~name). @qtr is the period: the register's QuarterNo as ReturnFilingFormNw saves it (1-4 the quarters,
-- 5 yearly, 6 and 7 the halves, 8-19 the months April to March; AjexReport's return_qtrfld makes it from the month or quarter
-- chosen), 0 the whole year. The register's remark entries (ReturnType 99: client not there this year, return not due, ...)
-- are no returns.
CREATE PROCEDURE usp_Mst_GetReturnFiledRPT @UserId int = 1, @IsOnline tinyint = 0, @IsTMPLApplicable tinyint = 0, @cmsassid int = 0,
    @rtptp int = 0, @yr varchar(10) = '', @mflag varchar(5) = '0', @softstr varchar(500) = '', @EntryType int = 0, @modeRet int = 0,
    @qtr int = 0, @tds int = 0, @serve int = 0, @alpha varchar(100) = NULL, @fromdate varchar(30) = NULL, @todate varchar(30) = NULL,
    @bid int = 0, @nOffline int = 0, @grpno varchar(20) = NULL AS
SELECT p.codeno, ISNULL(p.RefCodeNo, p.codeno) AS RefCodeno, p.name, f.ModeOfFiling AS modeoffiling, ISNULL(p.statu, '') AS Statu,
    f.FilingDate AS filingdate, s.SoftwareName, ISNULL(f.SNo, '') AS sno, ISNULL(p.Paccno, '') AS panno, ISNULL(p.tan, '') AS tan,
    f.CPCDate AS cpcdate, ISNULL(f.FormNo, '') AS formno, '' AS username, ISNULL(f.userIp, '') AS userip,
    ISNULL(p.GRPNO, '') + '~' + ISNULL(g.groupnam, '') AS gpname
FROM tblReturnFilingMaster f INNER JOIN pmnam p ON p.codeno = f.CodeNo AND p.changedt IS NULL LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = f.SoftwareId
    LEFT JOIN pmgroup g ON g.grpno = p.GRPNO
WHERE f.Yr = @yr AND CHARINDEX(',' + CAST(f.SoftwareId AS varchar(5)) + ',', ',' + REPLACE(REPLACE(REPLACE(@softstr, '(', ''), ')', ''), ' ', '') + ',') > 0
    AND ISNULL(f.ReturnType, 0) <> 99 AND (ISNULL(@qtr, 0) = 0 OR f.QuarterNo = @qtr)
    AND (@rtptp NOT IN (3, 8) OR p.name LIKE ISNULL(@alpha, '') + '%')
    AND (@rtptp <> 6 OR f.FilingDate BETWEEN @fromdate AND @todate)
    AND (@rtptp <> 5 OR p.GRPNO = @grpno)
ORDER BY CASE WHEN @rtptp IN (4, 5) THEN ISNULL(p.GRPNO, '') ELSE '' END, CASE WHEN @rtptp IN (1, 3, 8) THEN p.name ELSE '' END,
    CASE WHEN @rtptp IN (2, 6) THEN f.FilingDate END, p.codeno
GO
-- The same register for one module's report (clstaxprint.Print_ReturnFiledReportOneSoft calls it for the kinds other than 5
-- and 6, unless its period name is "0" or "1"): @period is the period's name that the print also puts under its title (the
-- report page's month or quarter name, e.g. 'April', 'Ist Quarter'), not a filter; the period is @qtr, the register's
-- QuarterNo, as for usp_Mst_GetReturnFiledRPT, whose other choices it takes too.
CREATE PROCEDURE usp_Mst_GetReturnFiledRPT_period @UserId int = 1, @IsOnline tinyint = 0, @IsTMPLApplicable tinyint = 0, @cmsassid int = 0,
    @rtptp int = 0, @yr varchar(10) = '', @mflag varchar(5) = '0', @softstr varchar(500) = '', @EntryType int = 0, @modeRet int = 0,
    @qtr int = 0, @tds int = 0, @serve int = 0, @alpha varchar(100) = NULL, @nOffline int = 0, @period varchar(30) = '' AS
SELECT p.codeno, ISNULL(p.RefCodeNo, p.codeno) AS RefCodeno, p.name, f.ModeOfFiling AS modeoffiling, ISNULL(p.statu, '') AS Statu,
    f.FilingDate AS filingdate, s.SoftwareName, ISNULL(f.SNo, '') AS sno, ISNULL(p.Paccno, '') AS panno, ISNULL(p.tan, '') AS tan,
    f.CPCDate AS cpcdate, ISNULL(f.FormNo, '') AS formno, '' AS username, ISNULL(f.userIp, '') AS userip
FROM tblReturnFilingMaster f INNER JOIN pmnam p ON p.codeno = f.CodeNo AND p.changedt IS NULL LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = f.SoftwareId
WHERE f.Yr = @yr AND CHARINDEX(',' + CAST(f.SoftwareId AS varchar(5)) + ',', ',' + REPLACE(REPLACE(REPLACE(@softstr, '(', ''), ')', ''), ' ', '') + ',') > 0
    AND ISNULL(f.ReturnType, 0) <> 99 AND (ISNULL(@qtr, 0) = 0 OR f.QuarterNo = @qtr)
    AND (@rtptp NOT IN (3, 8) OR p.name LIKE ISNULL(@alpha, '') + '%')
ORDER BY CASE WHEN @rtptp IN (1, 3, 8) THEN p.name ELSE '' END, CASE WHEN @rtptp = 2 THEN f.FilingDate END, p.codeno
GO
-- The appeals in Form 35 filed for the year @yr ('2022-2023'): the forms of 034's Form 35 page with an acknowledgement,
-- their filing date and acknowledgement (clstaxprint.Print_ReturnFiledReportform35, which sorts them); names starting with
-- @alpha (@rtptp 3), filed between @fromdate and @todate (6).
CREATE PROCEDURE usp_Mst_GetReturnFiledRPT_35 @UserId int = 1, @rtptp int = 0, @yr varchar(10) = '', @alpha varchar(100) = NULL,
    @fromdate varchar(30) = NULL, @todate varchar(30) = NULL AS
SELECT p.codeno, ISNULL(p.RefCodeNo, p.codeno) AS RefCodeno, p.name, ISNULL(p.statu, '') AS Statu, f.Dateoffiling AS FilingDate,
    f.Ackno AS FilingTranNo
FROM tbl_itf_Form35 f INNER JOIN pmnam p ON p.codeno = f.PartyCode AND p.changedt IS NULL
WHERE f.AssYear = CAST(LEFT(@yr, 4) AS int) AND ISNULL(f.Ackno, '') <> ''
    AND (@rtptp <> 3 OR p.name LIKE ISNULL(@alpha, '') + '%')
    AND (@rtptp <> 6 OR f.Dateoffiling BETWEEN @fromdate AND @todate)
GO
-- Every party's addresses, for the client lists that match them to the parties (@CodeNo: one party's, as the group-wise
-- client list asks for each of its rows).
CREATE PROCEDURE getAddressRPT @CodeNo varchar(20) = NULL AS
SELECT codeno, addresstype AS addresstyp, flatno, bunm, hno, street, area, city, PIN AS pin FROM tbl_Mst_PartyAddress
WHERE @CodeNo IS NULL OR codeno = @CodeNo
GO
-- The parties of the modules in @softstr by group (clstaxprint.Print_GroupsWithdetailsofAllFiles; @rtptp 4 every group,
-- 6 the group @grpno, frmGroupSelect's choice), a group's rows together (those of no group first, gpname ''): gpname is
-- read by position, code~name~address~contact person~phone~other phone (a group holds no address or phones here). @rtptp 5:
-- the groups themselves (clstaxprint.Print_GroupsNameOnly), each with the address, phone, contact person and mail kept for it.
CREATE PROCEDURE usp_Mst_GetGroupwiseclientRPT @rtptp int = 4, @UserId int = 1, @IsOnline tinyint = 0, @IsTMPLApplicable tinyint = 0,
    @cmsassid int = 0, @busflag int = 0, @nOffline int = 0, @softstr varchar(500) = '', @grpno varchar(20) = NULL AS
IF @rtptp = 5
BEGIN
    SELECT grpno AS RefCodeno, groupnam AS name, ISNULL(Address, '') AS Address, ISNULL(PhoneNo, '') AS cPhone,
        '' AS statu, ISNULL(ContactPerson, '') AS ContactPerson, ISNULL(Email, '') AS Email
    FROM pmgroup ORDER BY grpno
    RETURN
END
DECLARE @sw varchar(500)
SET @sw = ',' + REPLACE(REPLACE(REPLACE(REPLACE(ISNULL(@softstr, ''), '(', ''), ')', ''), ' ', ''), 'or', ',') + ','
SELECT p.codeno AS Codeno, ISNULL(p.RefCodeNo, p.codeno) AS RefCodeno, p.name, ISNULL(p.statu, '') AS statu,
    CASE WHEN ISNULL(p.GRPNO, '') = '' THEN '' ELSE p.GRPNO + '~' + ISNULL(g.groupnam, '') + '~~~~' END AS gpname, '' AS Address,
    ISNULL(a.Phone1, '') + '~' + ISNULL(a.Phone2, '') + '~' + ISNULL(a.Mobile, '') AS cPhone
FROM pmnam p LEFT JOIN pmgroup g ON g.grpno = p.GRPNO
    LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x WHERE x.codeno = p.codeno)
WHERE p.codeno NOT LIKE 'ZZXX%' AND p.changedt IS NULL
    AND (@sw = ',,' OR (p.tax = 1 AND (CHARINDEX(',1,', @sw) > 0 OR CHARINDEX(',tax=1,', @sw) > 0))
        OR (p.tds = 1 AND (CHARINDEX(',2,', @sw) > 0 OR CHARINDEX(',tds=1,', @sw) > 0))
        OR (p.bal = 1 AND (CHARINDEX(',3,', @sw) > 0 OR CHARINDEX(',bal=1,', @sw) > 0))
        OR (p.srv = 1 AND (CHARINDEX(',5,', @sw) > 0 OR CHARINDEX(',srv=1,', @sw) > 0))
        OR (p.vat = 1 AND (CHARINDEX(',6,', @sw) > 0 OR CHARINDEX(',vat=1,', @sw) > 0))
        OR (p.roc = 1 AND (CHARINDEX(',7,', @sw) > 0 OR CHARINDEX(',roc=1,', @sw) > 0))
        OR (p.cma = 1 AND (CHARINDEX(',8,', @sw) > 0 OR CHARINDEX(',cma=1,', @sw) > 0))
        OR (p.frm = 1 AND (CHARINDEX(',9,', @sw) > 0 OR CHARINDEX(',frm=1,', @sw) > 0))
        OR (p.gst = 1 AND CHARINDEX(',gst=1,', @sw) > 0))
    AND (@rtptp <> 6 OR p.GRPNO = @grpno)
ORDER BY ISNULL(p.GRPNO, ''), p.codeno
GO
-- UP VAT Form XXV (034 New_Form_UPVAT_Form25; the pages open the main database): one form per party and year; its grids
-- (the monthly amounts, annexures A and B) save a cell at a time (usp_upvat_GridCell, below).
CREATE TABLE tbl_upvat_Form25 (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL,
    QuaEnd datetime NULL, NameAdd varchar(500) NULL, Phone varchar(50) NULL, TinTdn varchar(20) NULL, wef varchar(20) NULL, Status varchar(50) NULL
)
GO
-- 'SELECT': the form of the party's year; 'Update': saves it.
CREATE PROCEDURE usp_upvat_Form25 @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = 0, @PartyCode varchar(20) = NULL,
    @UserID varchar(20) = NULL, @QuaEnd datetime = NULL, @NameAdd varchar(500) = NULL, @Phone varchar(50) = NULL, @TinTdn varchar(20) = NULL,
    @wef varchar(20) = NULL, @Status varchar(50) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_Form25 WHERE CodeNo = @CodeNo AND AssYear = @AssYear
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_upvat_Form25 WHERE CodeNo = @CodeNo AND AssYear = @AssYear)
    BEGIN
        INSERT INTO tbl_upvat_Form25 (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, 1)
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM tbl_itf_PartyForms WHERE SrNo = 1 AND PartyCode = @CodeNo AND SoftId = 62 AND TableName = 'tbl_upvat_Form25')
            INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (1, @UserID, @CodeNo, @AssYear, 62, 'tbl_upvat_Form25', 'UPVAT_Form25', GETDATE())
    END
    UPDATE tbl_upvat_Form25 SET PartyCode = @PartyCode, UserId = @UserID, QuaEnd = @QuaEnd, NameAdd = @NameAdd, Phone = @Phone,
        TinTdn = @TinTdn, wef = @wef, Status = @Status WHERE CodeNo = @CodeNo AND AssYear = @AssYear
END
GO
-- UP VAT Forms XXV and XXXI's grids save a cell at a time through Other_Form25Ajax/Other_Form31Ajax (@FieldName, @FieldValue;
-- 'Null' for an empty cell). A row is named by its number, the grid's first column SrNo, which the page answers back and the
-- grid keeps as the row's id (@RowID): that cell adds the row (or numbers it anew), the others write to the row named.
CREATE PROCEDURE usp_upvat_GridCell @Table varchar(50), @Fields varchar(200), @CodeNo varchar(20), @AssYear int, @UserID varchar(20),
    @RowID varchar(20), @FieldName varchar(100), @FieldValue varchar(4000) AS
DECLARE @sql nvarchar(2000)
SET @FieldValue = NULLIF(@FieldValue, 'Null')
IF @FieldName = 'SrNo'
    SET @sql = N'IF EXISTS (SELECT * FROM ' + @Table + N' WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @RowID) UPDATE ' + @Table +
        N' SET SrNo = @FieldValue WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @RowID ELSE INSERT INTO ' + @Table +
        N' (CodeNo, AssYear, UserId, SrNo) VALUES (@CodeNo, @AssYear, @UserID, @FieldValue)'
ELSE IF CHARINDEX('~' + @FieldName + '~', @Fields) = 0
    RAISERROR('Unknown column %s.', 16, 1, @FieldName)
ELSE
    SET @sql = N'UPDATE ' + @Table + N' SET [' + @FieldName + N'] = @FieldValue WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @RowID'
EXEC sp_executesql @sql, N'@CodeNo varchar(20), @AssYear int, @UserID varchar(20), @RowID varchar(20), @FieldValue varchar(4000)',
    @CodeNo, @AssYear, @UserID, @RowID, @FieldValue
GO
CREATE TABLE tbl_upvat_Form25_MonthAmt (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    [Month] varchar(20) NULL, AmtPaid decimal(18,2) NULL, TaxDeducted decimal(18,2) NULL, PRIMARY KEY (CodeNo, AssYear, SrNo)
)
GO
-- 'SELECT': the monthly amounts paid and the tax deducted; 'Update': one cell (usp_upvat_GridCell).
CREATE PROCEDURE usp_upvat_Form25_monthAmt @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @PartyCode varchar(20) = NULL,
    @UserID varchar(20) = NULL, @SrNo varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(100) = NULL,
    @FieldValue varchar(4000) = NULL, @FldType varchar(20) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT SrNo, [Month], AmtPaid, TaxDeducted FROM tbl_upvat_Form25_MonthAmt WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo
ELSE
    EXEC usp_upvat_GridCell 'tbl_upvat_Form25_MonthAmt', '~Month~AmtPaid~TaxDeducted~', @CodeNo, @AssYear, @UserID, @RowID, @FieldName, @FieldValue
GO
CREATE TABLE tbl_upvat_Form25_AnnexA (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    ContractorName varchar(200) NULL, ContractorTin varchar(20) NULL, AmtPaid decimal(18,2) NULL, TaxDeducted decimal(18,2) NULL, PRIMARY KEY (CodeNo, AssYear, SrNo)
)
GO
-- 'SELECT': annexure A, the contractors paid and the tax deducted from each; 'Update': one cell (usp_upvat_GridCell).
CREATE PROCEDURE usp_upvat_Form25_Annexure_A @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @PartyCode varchar(20) = NULL,
    @UserID varchar(20) = NULL, @SrNo varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(100) = NULL,
    @FieldValue varchar(4000) = NULL, @FldType varchar(20) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT SrNo, ContractorName, ContractorTin, AmtPaid, TaxDeducted FROM tbl_upvat_Form25_AnnexA WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo
ELSE
    EXEC usp_upvat_GridCell 'tbl_upvat_Form25_AnnexA', '~ContractorName~ContractorTin~AmtPaid~TaxDeducted~', @CodeNo, @AssYear, @UserID, @RowID, @FieldName, @FieldValue
GO
CREATE TABLE tbl_upvat_Form25_AnnexB (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    ChallanNo varchar(50) NULL, ChallanDate varchar(20) NULL, Treasury varchar(200) NULL, Amount decimal(18,2) NULL, PRIMARY KEY (CodeNo, AssYear, SrNo)
)
GO
-- 'SELECT': annexure B, the tax deposited (challan, date, treasury, amount); 'Update': one cell (usp_upvat_GridCell).
CREATE PROCEDURE usp_upvat_Form25_Annexure_B @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @PartyCode varchar(20) = NULL,
    @UserID varchar(20) = NULL, @SrNo varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(100) = NULL,
    @FieldValue varchar(4000) = NULL, @FldType varchar(20) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT SrNo, ChallanNo, ChallanDate, Treasury, Amount FROM tbl_upvat_Form25_AnnexB WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo
ELSE
    EXEC usp_upvat_GridCell 'tbl_upvat_Form25_AnnexB', '~ChallanNo~ChallanDate~Treasury~Amount~', @CodeNo, @AssYear, @UserID, @RowID, @FieldName, @FieldValue
GO
-- UP VAT Form XXXI (034 New_Form_UPVAT_Form31, the main database): one form per party and year; its deposit and payment
-- grids save a cell at a time through Other_Form31Ajax, as Form XXV's.
CREATE TABLE tbl_upvat_Form31 (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL,
    nBookNo varchar(50) NULL, SlNo varchar(50) NULL, TinTdn varchar(20) NULL, wef1 varchar(20) NULL, IssueDt datetime NULL,
    ConNameAdd varchar(500) NULL, Tin_Tdn2 varchar(20) NULL, wef2 varchar(20) NULL, EndMonth datetime NULL, NameAdd_Cont varchar(500) NULL,
    TinTdn3 varchar(20) NULL, wef3 varchar(20) NULL, AmtDepo decimal(18,2) NULL, status varchar(50) NULL
)
GO
-- 'SELECT': the form of the party's year; 'Update': saves it.
CREATE PROCEDURE usp_upvat_Form31 @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = 0, @PartyCode varchar(20) = NULL,
    @UserID varchar(20) = NULL, @nBookNo varchar(50) = NULL, @SlNo varchar(50) = NULL, @TinTdn varchar(20) = NULL, @wef1 varchar(20) = NULL,
    @IssueDt datetime = NULL, @ConNameAdd varchar(500) = NULL, @Tin_Tdn2 varchar(20) = NULL, @wef2 varchar(20) = NULL, @EndMonth datetime = NULL,
    @NameAdd_Cont varchar(500) = NULL, @TinTdn3 varchar(20) = NULL, @wef3 varchar(20) = NULL, @AmtDepo decimal(18,2) = NULL, @status varchar(50) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_Form31 WHERE CodeNo = @CodeNo AND AssYear = @AssYear
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_upvat_Form31 WHERE CodeNo = @CodeNo AND AssYear = @AssYear)
    BEGIN
        INSERT INTO tbl_upvat_Form31 (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, 1)
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM tbl_itf_PartyForms WHERE SrNo = 1 AND PartyCode = @CodeNo AND SoftId = 62 AND TableName = 'tbl_upvat_Form31')
            INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (1, @UserID, @CodeNo, @AssYear, 62, 'tbl_upvat_Form31', 'UPVAT_Form31', GETDATE())
    END
    UPDATE tbl_upvat_Form31 SET PartyCode = @PartyCode, UserId = @UserID, nBookNo = @nBookNo, SlNo = @SlNo, TinTdn = @TinTdn, wef1 = @wef1,
        IssueDt = @IssueDt, ConNameAdd = @ConNameAdd, Tin_Tdn2 = @Tin_Tdn2, wef2 = @wef2, EndMonth = @EndMonth, NameAdd_Cont = @NameAdd_Cont,
        TinTdn3 = @TinTdn3, wef3 = @wef3, AmtDepo = @AmtDepo, status = @status WHERE CodeNo = @CodeNo AND AssYear = @AssYear
END
GO
CREATE TABLE tbl_upvat_Form31_Deposit (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    ChallanNo varchar(50) NULL, ChallanDate varchar(20) NULL, Treasury varchar(200) NULL, Amount decimal(18,2) NULL, PRIMARY KEY (CodeNo, AssYear, SrNo)
)
GO
-- 'Select': the tax deposited (challan, date, treasury, amount); 'Update': one cell (usp_upvat_GridCell).
CREATE PROCEDURE usp_upvat_form31_Deposit @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @PartyCode varchar(20) = NULL,
    @UserID varchar(20) = NULL, @SrNo varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(100) = NULL,
    @FieldValue varchar(4000) = NULL, @FldType varchar(20) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT SrNo, ChallanNo, ChallanDate, Treasury, Amount FROM tbl_upvat_Form31_Deposit WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo
ELSE
    EXEC usp_upvat_GridCell 'tbl_upvat_Form31_Deposit', '~ChallanNo~ChallanDate~Treasury~Amount~', @CodeNo, @AssYear, @UserID, @RowID, @FieldName, @FieldValue
GO
CREATE TABLE tbl_upvat_Form31_Payment (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    PayDate varchar(20) NULL, AmtPaid decimal(18,2) NULL, TaxDeducted decimal(18,2) NULL, PRIMARY KEY (CodeNo, AssYear, SrNo)
)
GO
-- 'Select': the payments made to the contractor and the tax deducted from each; 'Update': one cell (usp_upvat_GridCell).
CREATE PROCEDURE usp_upvat_Form31_payment @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @PartyCode varchar(20) = NULL,
    @UserID varchar(20) = NULL, @SrNo varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(100) = NULL,
    @FieldValue varchar(4000) = NULL, @FldType varchar(20) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT SrNo, PayDate, AmtPaid, TaxDeducted FROM tbl_upvat_Form31_Payment WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo
ELSE
    EXEC usp_upvat_GridCell 'tbl_upvat_Form31_Payment', '~PayDate~AmtPaid~TaxDeducted~', @CodeNo, @AssYear, @UserID, @RowID, @FieldName, @FieldValue
GO
-- Rajasthan Form LTH-01, the luxury tax registration (CyleTec_RVAT_RegistrationForms_FrmRvatLTH01, ~/ITForms/RVAT/FrmRvatLTH01.aspx,
-- on the main database): one row per party and form number (its entry first: the page reads it as the grids' master); the
-- choices are the indexes of the page's lists, -1 when none is picked.
CREATE TABLE tbl_rvt_MastLTH01 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CLIENTID varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL, AssYear varchar(10) NULL,
    TxtTo varchar(200) NULL, AuthSign varchar(200) NULL, BussNameAndStatus varchar(200) NULL, BussName varchar(200) NULL,
    FirmName varchar(200) NULL, LuxuryTaxOfficer varchar(200) NULL, IWeName varchar(200) NULL, DtIssueDate datetime NULL,
    DtBussDate datetime NULL, DtBussFrom datetime NULL, DtBussTo datetime NULL, DtCBussFrom datetime NULL, DtCBussTo datetime NULL,
    DtCEffect datetime NULL, Name5D varchar(200) NULL, Dt5DEffect datetime NULL, Dt6Start datetime NULL, Dt6End datetime NULL,
    Iwe7 varchar(200) NULL, Place1 varchar(100) NULL, DtDated1 datetime NULL, Status1 varchar(100) NULL, Place2 varchar(100) NULL,
    DtDated2 datetime NULL, Status2 varchar(100) NULL, Place3 varchar(100) NULL, DtDated3 datetime NULL, Status3 varchar(100) NULL,
    DtDated4 datetime NULL, TxtAt varchar(100) NULL, MS varchar(200) NULL, LthForm varchar(50) NULL, TxtSrNo varchar(50) NULL,
    DateNo varchar(50) NULL, DtOnWhichCalled datetime NULL, PlaceOnWhichCalled varchar(100) NULL, Officer varchar(200) NULL,
    OptOnlyPrinc int NOT NULL DEFAULT -1, OptMeThe int NOT NULL DEFAULT -1, OptFirmType int NOT NULL DEFAULT -1,
    Opt3IWe int NOT NULL DEFAULT -1, Opt3AmAre int NOT NULL DEFAULT -1, OptFinAc int NOT NULL DEFAULT -1, OptPlace int NOT NULL DEFAULT -1,
    Opt7IWe int NOT NULL DEFAULT -1, Point5II varchar(500) NULL, OptPrtEntire int NOT NULL DEFAULT -1, Point10 varchar(500) NULL,
    Point11 varchar(500) NULL, Dt5bFrom datetime NULL, RCNO varchar(50) NULL, Filed bit NULL
)
GO
-- LTH-01's grids (GrdPoint2, GrdPoint7, GrdPoint10, by GRIDNAMENO): the rows the page writes, their cells Data1-Data5.
CREATE TABLE tbl_rvt_MastLTH01Detail (
    MasterId int NOT NULL, CLIENTID varchar(20) NULL, UserId varchar(20) NULL, SRNO int NULL, ID int NULL, GRIDNAMENO varchar(50) NULL,
    Data1 varchar(200) NULL, Data2 varchar(200) NULL, Data3 varchar(200) NULL, Data4 varchar(200) NULL, Data5 varchar(200) NULL
)
GO
-- @QryType 1: the form; otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0.
CREATE PROCEDURE usp_rvt_MastLTH01 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @PartyCode varchar(20) = NULL, @AssYear varchar(10) = NULL, @TxtTo varchar(200) = NULL, @AuthSign varchar(200) = NULL,
    @BussNameAndStatus varchar(200) = NULL, @BussName varchar(200) = NULL, @FirmName varchar(200) = NULL,
    @LuxuryTaxOfficer varchar(200) = NULL, @IWeName varchar(200) = NULL, @DtIssueDate datetime = NULL, @DtBussDate datetime = NULL,
    @DtBussFrom datetime = NULL, @DtBussTo datetime = NULL, @DtCBussFrom datetime = NULL, @DtCBussTo datetime = NULL,
    @DtCEffect datetime = NULL, @Name5D varchar(200) = NULL, @Dt5DEffect datetime = NULL, @Dt6Start datetime = NULL,
    @Dt6End datetime = NULL, @Iwe7 varchar(200) = NULL, @Place1 varchar(100) = NULL, @DtDated1 datetime = NULL,
    @Status1 varchar(100) = NULL, @Place2 varchar(100) = NULL, @DtDated2 datetime = NULL, @Status2 varchar(100) = NULL,
    @Place3 varchar(100) = NULL, @DtDated3 datetime = NULL, @Status3 varchar(100) = NULL, @DtDated4 datetime = NULL,
    @TxtAt varchar(100) = NULL, @MS varchar(200) = NULL, @LthForm varchar(50) = NULL, @TxtSrNo varchar(50) = NULL,
    @DateNo varchar(50) = NULL, @DtOnWhichCalled datetime = NULL, @PlaceOnWhichCalled varchar(100) = NULL, @Officer varchar(200) = NULL,
    @OptOnlyPrinc varchar(10) = NULL, @OptMeThe varchar(10) = NULL, @OptFirmType varchar(10) = NULL, @Opt3IWe varchar(10) = NULL,
    @Opt3AmAre varchar(10) = NULL, @OptFinAc varchar(10) = NULL, @OptPlace varchar(10) = NULL, @Opt7IWe varchar(10) = NULL,
    @Point5II varchar(500) = NULL, @OptPrtEntire varchar(10) = NULL, @Point10 varchar(500) = NULL, @Point11 varchar(500) = NULL,
    @Dt5bFrom datetime = NULL, @RCNO varchar(50) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastLTH01 WHERE CLIENTID = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_MastLTH01 WHERE CLIENTID = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_MastLTH01 WHERE CLIENTID = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_MastLTH01 (CLIENTID, SrNo) VALUES (@CLIENTID, @SRNO)
    UPDATE tbl_rvt_MastLTH01 SET UserId = @UserId, PartyCode = @PartyCode, AssYear = @AssYear, TxtTo = @TxtTo, AuthSign = @AuthSign,
        BussNameAndStatus = @BussNameAndStatus, BussName = @BussName, FirmName = @FirmName, LuxuryTaxOfficer = @LuxuryTaxOfficer,
        IWeName = @IWeName, DtIssueDate = @DtIssueDate, DtBussDate = @DtBussDate, DtBussFrom = @DtBussFrom, DtBussTo = @DtBussTo,
        DtCBussFrom = @DtCBussFrom, DtCBussTo = @DtCBussTo, DtCEffect = @DtCEffect, Name5D = @Name5D, Dt5DEffect = @Dt5DEffect,
        Dt6Start = @Dt6Start, Dt6End = @Dt6End, Iwe7 = @Iwe7, Place1 = @Place1, DtDated1 = @DtDated1, Status1 = @Status1, Place2 = @Place2,
        DtDated2 = @DtDated2, Status2 = @Status2, Place3 = @Place3, DtDated3 = @DtDated3, Status3 = @Status3, DtDated4 = @DtDated4,
        TxtAt = @TxtAt, MS = @MS, LthForm = @LthForm, TxtSrNo = @TxtSrNo, DateNo = @DateNo, DtOnWhichCalled = @DtOnWhichCalled,
        PlaceOnWhichCalled = @PlaceOnWhichCalled, Officer = @Officer, OptOnlyPrinc = ISNULL(NULLIF(@OptOnlyPrinc, ''), -1),
        OptMeThe = ISNULL(NULLIF(@OptMeThe, ''), -1), OptFirmType = ISNULL(NULLIF(@OptFirmType, ''), -1),
        Opt3IWe = ISNULL(NULLIF(@Opt3IWe, ''), -1), Opt3AmAre = ISNULL(NULLIF(@Opt3AmAre, ''), -1), OptFinAc = ISNULL(NULLIF(@OptFinAc, ''), -1),
        OptPlace = ISNULL(NULLIF(@OptPlace, ''), -1), Opt7IWe = ISNULL(NULLIF(@Opt7IWe, ''), -1), Point5II = @Point5II,
        OptPrtEntire = ISNULL(NULLIF(@OptPrtEntire, ''), -1), Point10 = @Point10, Point11 = @Point11, Dt5bFrom = @Dt5bFrom, RCNO = @RCNO
    WHERE CLIENTID = @CLIENTID AND SrNo = @SRNO
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_MastLTH01')
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_MastLTH01', 'FrmRvatLTH01', GETDATE())
END
GO
GO
-- 035: the mail accounts the DSC certificates arrive by (dscmailentry saves one, emailsetup lists and deletes them).
-- QType 0 the accounts; 1 one account (@accid); 101 adds, 102 changes an account; 106 deletes one.
CREATE TABLE tbl_co_dsc_EmailAccounts (
    accid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    emailid varchar(200) NULL,
    belvanex varchar(500) NULL,
    mailprovider varchar(10) NULL,
    mailserver varchar(200) NULL,
    port varchar(10) NULL,
    sslsupport bit NULL,
    mailtype int NULL
)
GO
CREATE PROCEDURE usp_co_dsc_emailaccounts @Qtype int = 0, @accid int = NULL, @emailid varchar(200) = NULL,
    @EmailBelvanex varchar(500) = NULL, @mailprovider varchar(10) = NULL, @mailserver varchar(200) = NULL,
    @port varchar(10) = NULL, @sslsupport bit = NULL, @mailtype int = NULL AS
IF @Qtype = 0
    SELECT accid, emailid, mailprovider, mailserver, port, sslsupport FROM tbl_co_dsc_EmailAccounts ORDER BY emailid
ELSE IF @Qtype = 1
    SELECT accid, emailid, belvanex, mailprovider, mailserver, port, sslsupport FROM tbl_co_dsc_EmailAccounts WHERE accid = @accid
ELSE IF @Qtype = 101
    INSERT INTO tbl_co_dsc_EmailAccounts (emailid, belvanex, mailprovider, mailserver, port, sslsupport, mailtype)
    VALUES (@emailid, @EmailBelvanex, @mailprovider, @mailserver, @port, @sslsupport, @mailtype)
ELSE IF @Qtype = 102
    UPDATE tbl_co_dsc_EmailAccounts SET emailid = @emailid, belvanex = @EmailBelvanex, mailprovider = @mailprovider,
        mailserver = @mailserver, port = @port, sslsupport = @sslsupport, mailtype = @mailtype WHERE accid = @accid
ELSE IF @Qtype = 106
    DELETE FROM tbl_co_dsc_EmailAccounts WHERE accid = @accid
GO
-- 035 (imports and data exchange). The parties' codes as the old editions knew them (swid: the old package; the
-- imports write them, the balance-only import and the repairs read them) and the log of codes added and deleted: the
-- table repairs (~/Master/Forms/RepairDB.aspx) trim their codes.
CREATE TABLE tbl_Mst_OldCodes (codeno varchar(20) NOT NULL, oldcode varchar(20) NOT NULL, swid int NOT NULL)
GO
CREATE TABLE pmcid (codeno varchar(20) NOT NULL, adddate datetime NULL, deletedate datetime NULL, deleteremark varchar(200) NULL,
    AadharLinkResponse varchar(max) NULL)
GO
-- The master list of cities that comes with the product (empty here), and its import (~/Master/CommonBankMaster/
-- ImportCityNew.aspx, CityPlus4.aspx.cs): Qtype 1 lists its states and cities, 2 its cities under the page's condition
-- @Qst (" where ctid>0 and City='..'"), the id first; 0 copies the cities of @CtId (ids, comma-separated) into the
-- office's cities (tbl_Mst_Cities), those of the same city, district and state already there left out.
CREATE TABLE tbl_Mst_CityMaster (
    CtId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    City varchar(100) NOT NULL, District varchar(100) NULL, State varchar(100) NULL, StateId int NULL, Pin int NULL,
    Taluka varchar(100) NULL, PostOffice varchar(100) NULL, ITWard varchar(50) NULL, TDSWard varchar(50) NULL, AOCode varchar(50) NULL
)
GO
CREATE PROCEDURE usp_Mst_ImportCityFromMaster @Qtype int, @Qst varchar(1000) = '', @CtId varchar(4000) = '' AS
IF @Qtype = 1
BEGIN
    SELECT DISTINCT State FROM tbl_Mst_CityMaster WHERE State IS NOT NULL ORDER BY State
    SELECT DISTINCT City FROM tbl_Mst_CityMaster ORDER BY City
END
ELSE IF @Qtype = 2
BEGIN
    DECLARE @sql nvarchar(2000)
    SET @sql = N'SELECT CtId, City, District, State, Pin, Taluka, PostOffice, ITWard, TDSWard, AOCode FROM tbl_Mst_CityMaster '
        + ISNULL(@Qst, '') + N' ORDER BY City'
    EXEC sp_executesql @sql
END
ELSE IF @Qtype = 0
    INSERT INTO tbl_Mst_Cities (City, District, State, StateId, Pin, Taluka, PostOffice, ITWard, TDSWard, AOCode)
    SELECT m.City, m.District, m.State, m.StateId, m.Pin, m.Taluka, m.PostOffice, m.ITWard, m.TDSWard, m.AOCode
    FROM tbl_Mst_CityMaster m
    WHERE ',' + @CtId + ',' LIKE '%,' + CAST(m.CtId AS varchar(10)) + ',%'
    AND NOT EXISTS (SELECT 1 FROM tbl_Mst_Cities c WHERE c.City = m.City AND ISNULL(c.District, '') = ISNULL(m.District, '')
        AND ISNULL(c.State, '') = ISNULL(m.State, ''))
GO
-- The banks' branch list the vendor serves (the MICR master that FileProgress downloads; empty here), which the bank
-- import picks from.
CREATE TABLE tbl_Mst_BankMICRMaster (
    BSRCode varchar(10) NULL, bbank varchar(200) NOT NULL, Branch varchar(200) NULL, Address varchar(500) NULL,
    city varchar(100) NULL, MICRCode varchar(10) NULL, IFSCCode varchar(15) NULL
)
GO
-- 035: a party's contact persons (Master/Forms/ContactDetails.aspx makes, changes and deletes them; QType 9 lists the
-- office's for ContactListSelection, its first column moved last by the page).
CREATE TABLE tblPmContact (
    AutoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodeNo varchar(20) NOT NULL,
    Name varchar(100) NULL,
    Designation varchar(100) NULL,
    OPhone varchar(50) NULL,
    RPhone varchar(50) NULL,
    Mobile varchar(50) NULL,
    Email varchar(100) NULL,
    Address varchar(500) NULL,
    DOB datetime NULL,
    cmsassid int NULL
)
GO
CREATE PROCEDURE uspPmContact @QType int = 0, @CodeNo varchar(20) = NULL, @Name varchar(100) = NULL, @Designation varchar(100) = NULL,
    @OPhone varchar(50) = NULL, @RPhone varchar(50) = NULL, @Mobile varchar(50) = NULL, @Email varchar(100) = NULL,
    @Address varchar(500) = NULL, @DOB datetime = NULL, @AutoId int = 0, @cmsassid int = 0 AS
IF @QType = 1
    INSERT INTO tblPmContact (CodeNo, Name, Designation, OPhone, RPhone, Mobile, Email, Address, DOB, cmsassid)
    VALUES (@CodeNo, @Name, @Designation, @OPhone, @RPhone, @Mobile, @Email, @Address, @DOB, @cmsassid)
ELSE IF @QType = 2
    UPDATE tblPmContact SET Name = @Name, Designation = @Designation, OPhone = @OPhone, RPhone = @RPhone, Mobile = @Mobile,
        Email = @Email, Address = @Address, DOB = @DOB WHERE AutoId = @AutoId
ELSE IF @QType = 6
    SELECT AutoId, CodeNo, Name, Designation, OPhone, RPhone, Mobile, Email, Address, DOB FROM tblPmContact WHERE AutoId = @AutoId
ELSE IF @QType = 7
    DELETE FROM tblPmContact WHERE AutoId = @AutoId
ELSE IF @QType = 9
    SELECT AutoId, CodeNo, Name, Designation, OPhone, RPhone, Mobile, Email, Address, DOB FROM tblPmContact
    WHERE ISNULL(cmsassid, 0) = @cmsassid ORDER BY Name
ELSE
    SELECT Name, AutoId, Designation, Mobile, Email FROM tblPmContact WHERE CodeNo = @CodeNo ORDER BY Name
GO
GO
-- 035 (office assistance). The TRPs (tax return preparers) of the office's association (TrpsDetail): 1 lists
-- them, 2 adds one (none when the id is there: the page says so), 3 renames one, 4 deletes one.
CREATE TABLE tbl_mst_TRP (trpid varchar(50) NOT NULL, trpname varchar(200) NULL, AssId int NULL)
GO
CREATE PROCEDURE usp_mst_TRP @Qtype int = 1, @trpid varchar(50) = NULL, @trpname varchar(200) = NULL, @AssId int = 0 AS
IF @Qtype = 2
BEGIN
    IF NOT EXISTS (SELECT 1 FROM tbl_mst_TRP WHERE trpid = @trpid AND ISNULL(AssId, 0) = ISNULL(@AssId, 0))
        INSERT INTO tbl_mst_TRP (trpid, trpname, AssId) VALUES (@trpid, @trpname, @AssId)
END
ELSE IF @Qtype = 3
    UPDATE tbl_mst_TRP SET trpname = @trpname WHERE trpid = @trpid AND ISNULL(AssId, 0) = ISNULL(@AssId, 0)
ELSE IF @Qtype = 4
    DELETE FROM tbl_mst_TRP WHERE trpid = @trpid AND ISNULL(AssId, 0) = ISNULL(@AssId, 0)
ELSE
    SELECT trpid, trpname FROM tbl_mst_TRP WHERE ISNULL(AssId, 0) = ISNULL(@AssId, 0) ORDER BY trpid
GO
-- The refunds of a party's returns (RetrunFiling_Refund): 0 lists a party's refunds (of one refund year, or all with ''),
-- 101 adds one, 102 changes one, 201 deletes one. EntryBy 'Manual' for those entered on the page.
CREATE TABLE tblReturnRefund (
    AutoId int IDENTITY(1,1) NOT NULL, CodeNo varchar(20) NULL, SwId int NULL, RefundAssYear varchar(10) NULL, ModePay varchar(20) NULL,
    RefundAmount decimal(18, 2) NULL, Interest decimal(18, 2) NULL, RefundDate datetime NULL, Remark varchar(500) NULL,
    EntryAssYear varchar(10) NULL, EntryBy varchar(20) NULL, EntryDate datetime NULL, AmountAdjust decimal(18, 2) NULL
)
GO
CREATE PROCEDURE uspReturnRefund @QType int = 0, @AutoId int = 0, @CodeNo varchar(20) = NULL, @SwId int = NULL,
    @RefundAssYear varchar(10) = NULL, @ModePay varchar(20) = NULL, @RefundAmount decimal(18, 2) = 0, @Interest decimal(18, 2) = 0,
    @RefundDate datetime = NULL, @Remark varchar(500) = NULL, @EntryAssYear varchar(10) = NULL, @EntryBy varchar(20) = NULL,
    @EntryDate datetime = NULL, @AmountAdjust decimal(18, 2) = 0 AS
IF @QType = 101
    INSERT INTO tblReturnRefund (CodeNo, SwId, RefundAssYear, ModePay, RefundAmount, Interest, RefundDate, Remark, EntryAssYear, EntryBy,
        EntryDate, AmountAdjust)
    VALUES (@CodeNo, @SwId, @RefundAssYear, @ModePay, @RefundAmount, @Interest, @RefundDate, @Remark, @EntryAssYear, @EntryBy, @EntryDate,
        @AmountAdjust)
ELSE IF @QType = 102
    UPDATE tblReturnRefund SET RefundAssYear = @RefundAssYear, ModePay = @ModePay, RefundAmount = @RefundAmount, Interest = @Interest,
        RefundDate = @RefundDate, Remark = @Remark, AmountAdjust = @AmountAdjust WHERE AutoId = @AutoId
ELSE IF @QType = 201
    DELETE FROM tblReturnRefund WHERE AutoId = @AutoId
ELSE
    SELECT AutoId, RefundAssYear, ModePay, RefundAmount, Interest, RefundDate, AmountAdjust, Remark, EntryAssYear, EntryBy
    FROM tblReturnRefund WHERE CodeNo = @CodeNo AND (ISNULL(@RefundAssYear, '') = '' OR RefundAssYear = @RefundAssYear)
    ORDER BY RefundAssYear, AutoId
GO
-- The appeals pending of a party (AppealPending) and their hearings: 0 lists a party's appeals, 1 adds one and 2 changes
-- one (each answers the appeal's id), 3 adds a hearing, 4 gives an appeal and its hearings, 5 empties an appeal's
-- hearings (before they are saved again), 6 deletes an appeal.
CREATE TABLE tbl_ofs_AppealPending (
    EntryId int IDENTITY(1,1) NOT NULL, CodeNo varchar(20) NULL, AssYear int NULL, PendingBefore varchar(100) NULL,
    FillingDate datetime NULL, OrderDate datetime NULL, EffectDate datetime NULL
)
GO
CREATE TABLE tbl_ofs_AppealHearing (EntryId int NOT NULL, HearingDate datetime NULL, Remarks varchar(500) NULL)
GO
CREATE PROCEDURE usp_ofs_AppealPending @QryType int = 0, @EntryId int = 0, @CodeNo varchar(20) = NULL, @AssYear int = NULL,
    @PendingBefore varchar(100) = NULL, @FillingDate datetime = NULL, @OrderDate datetime = NULL, @EffectDate datetime = NULL,
    @HearingDate datetime = NULL, @Remarks varchar(500) = NULL AS
IF @QryType = 1
BEGIN
    INSERT INTO tbl_ofs_AppealPending (CodeNo, AssYear, PendingBefore, FillingDate, OrderDate, EffectDate)
    VALUES (@CodeNo, @AssYear, @PendingBefore, @FillingDate, @OrderDate, @EffectDate)
    SELECT @@IDENTITY AS EntryId
END
ELSE IF @QryType = 2
BEGIN
    UPDATE tbl_ofs_AppealPending SET AssYear = @AssYear, PendingBefore = @PendingBefore, FillingDate = @FillingDate,
        OrderDate = @OrderDate, EffectDate = @EffectDate WHERE EntryId = @EntryId
    SELECT @EntryId AS EntryId
END
ELSE IF @QryType = 3
    INSERT INTO tbl_ofs_AppealHearing (EntryId, HearingDate, Remarks) VALUES (@EntryId, @HearingDate, @Remarks)
ELSE IF @QryType = 4
BEGIN
    SELECT EntryId, AssYear, PendingBefore, CONVERT(varchar(10), FillingDate, 103) AS FillingDate,
        CONVERT(varchar(10), OrderDate, 103) AS OrderDate, CONVERT(varchar(10), EffectDate, 103) AS EffectDate
    FROM tbl_ofs_AppealPending WHERE EntryId = @EntryId
    SELECT CONVERT(varchar(10), HearingDate, 103) AS HearingDate, Remarks FROM tbl_ofs_AppealHearing WHERE EntryId = @EntryId
END
ELSE IF @QryType = 5
    DELETE FROM tbl_ofs_AppealHearing WHERE EntryId = @EntryId
ELSE IF @QryType = 6
BEGIN
    DELETE FROM tbl_ofs_AppealHearing WHERE EntryId = @EntryId
    DELETE FROM tbl_ofs_AppealPending WHERE EntryId = @EntryId
END
ELSE
    SELECT EntryId, AssYear, PendingBefore, CONVERT(varchar(10), FillingDate, 103) AS FillingDate,
        CONVERT(varchar(10), OrderDate, 103) AS OrderDate, CONVERT(varchar(10), EffectDate, 103) AS EffectDate
    FROM tbl_ofs_AppealPending WHERE CodeNo = @CodeNo ORDER BY AssYear, EntryId
GO
-- The income-tax returns' status of a year (frmRetstatue, the bulk return status): 'select' lists the year's returns in
-- the register (tblReturnFilingMaster, SoftwareId 1, remark entries left out) with the status kept for each
-- acknowledgement; 'update' keeps a return's status and its date.
CREATE TABLE tbl_tax_ReturnStatus (codeno varchar(20) NOT NULL, Yr varchar(10) NULL, SNo varchar(50) NULL, returnstatus varchar(500) NULL,
    returnstatusdt datetime NULL)
GO
CREATE PROCEDURE Usp_Pmreturnstatus @QType varchar(20) = 'select', @Year varchar(10) = NULL, @codeno varchar(20) = NULL,
    @returnstatus varchar(500) = NULL, @returnstatusdt datetime = NULL, @SNo varchar(50) = NULL AS
IF @QType = 'update'
BEGIN
    DELETE FROM tbl_tax_ReturnStatus WHERE codeno = @codeno AND Yr = @Year AND ISNULL(SNo, '') = ISNULL(@SNo, '')
    INSERT INTO tbl_tax_ReturnStatus (codeno, Yr, SNo, returnstatus, returnstatusdt) VALUES (@codeno, @Year, @SNo, @returnstatus, @returnstatusdt)
END
ELSE
    SELECT ISNULL(g.groupnam, '') AS GROUPNAM, r.CodeNo AS codeno, p.name, ISNULL(p.Paccno, '') AS paccno, '' AS DOB,
        CONVERT(varchar(10), r.FilingDate, 103) AS FilingDate, r.SNo, ISNULL(s.returnstatus, '') AS returnstatus,
        CONVERT(varchar(10), s.returnstatusdt, 103) AS rtdt
    FROM tblReturnFilingMaster r JOIN pmnam p ON p.codeno = r.CodeNo AND p.changedt IS NULL LEFT JOIN pmgroup g ON g.grpno = p.GRPNO
        LEFT JOIN tbl_tax_ReturnStatus s ON s.codeno = r.CodeNo AND s.Yr = r.Yr AND ISNULL(s.SNo, '') = ISNULL(r.SNo, '')
    WHERE r.SoftwareId = 1 AND r.Yr = @Year AND ISNULL(r.ReturnType, 0) <> 99
    ORDER BY r.CodeNo, r.FilingDate
GO
-- The ITR-V dispatch dates (CPCDispatch, VFormEntry): the returns of the register of a module (@SwId) with their party,
-- the date the CPC received the ITR-V and the verification (V-form) date and number; @Qt 1 sets (or, with none, clears) a
-- return's CPCDate, @Qt 2 its verification date and number.
CREATE PROCEDURE usp_Mst_GetReturnFilingCPC @Qt int = 0, @SwId int = 1, @CPCDate datetime = NULL, @autoReturnId int = 0,
    @Vdate datetime = NULL, @VNo varchar(50) = NULL AS
IF @Qt = 1
    UPDATE tblReturnFilingMaster SET CPCDate = @CPCDate WHERE autoReturnId = @autoReturnId
ELSE IF @Qt = 2
    UPDATE tblReturnFilingMaster SET VerifyDate = @Vdate, VerifySNo = @VNo WHERE autoReturnId = @autoReturnId
ELSE
    SELECT r.autoReturnId AS autoreturnid, r.CodeNo, ISNULL(p.name, '') AS name, r.Yr AS yr, r.FilingDate AS filingdate, r.SNo,
        r.ModeOfFiling, r.CPCDate, r.VerifyDate, ISNULL(r.VerifySNo, '') AS VerifySNo, r.FormNo
    FROM tblReturnFilingMaster r LEFT JOIN pmnam p ON p.codeno = r.CodeNo AND p.changedt IS NULL
    WHERE r.SoftwareId = @SwId AND ISNULL(r.ReturnType, 0) <> 99
GO
-- 035: the year each user works in, a software each (035's SwYearSetting sets it, 014's SwYear.GetDBYear reads it).
CREATE TABLE tbl_Mst_Sw_Year (
    SoftwareId int NOT NULL,
    UserId int NOT NULL,
    [Year] int NOT NULL
)
GO
-- The install leaves the administrator's (user 1) year of the softwares of the office-assistance dashboard's buttons (tax,
-- TDS, service tax; VAT, GST and CST as their modules' softwares) and of the challan register's GST (CompuGst, 16): the
-- latest year the build is updated for (014's UserPermission.UpdatedYear; for tax and TDS the last one the year page lists).
INSERT INTO tbl_Mst_Sw_Year (SoftwareId, UserId, [Year]) VALUES (1, 1, 2023)
INSERT INTO tbl_Mst_Sw_Year (SoftwareId, UserId, [Year]) VALUES (2, 1, 2024)
INSERT INTO tbl_Mst_Sw_Year (SoftwareId, UserId, [Year]) VALUES (5, 1, 2017)
INSERT INTO tbl_Mst_Sw_Year (SoftwareId, UserId, [Year]) VALUES (16, 1, 2024)
INSERT INTO tbl_Mst_Sw_Year (SoftwareId, UserId, [Year]) VALUES (217, 1, 2017)
INSERT INTO tbl_Mst_Sw_Year (SoftwareId, UserId, [Year]) VALUES (218, 1, 2024)
INSERT INTO tbl_Mst_Sw_Year (SoftwareId, UserId, [Year]) VALUES (237, 1, 2017)
GO
-- @Qtype 1: the softwares with a year's database and the user's year of each (the administrator's where the user has
-- none, else the latest database's); 2: the user's year of a software set; 22: set for every user; 3: the user's row of a
-- software, else the administrator's (user 1).
CREATE PROCEDURE Usp_Mst_Sw_Year @UserId int, @SoftwareId int = 0, @Year int = 0, @Qtype int = 1 AS
IF @Qtype = 1
    SELECT d.SoftId AS SoftwareId, MAX(ISNULL(s.SoftwareName, d.DataBaseNm)) AS SoftwareName,
        ISNULL(MAX(u.[Year]), ISNULL(MAX(a.[Year]), MAX(d.[Year]))) AS [Year]
    FROM tblAppDatabases d LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = d.SoftId
        LEFT JOIN tbl_Mst_Sw_Year u ON u.SoftwareId = d.SoftId AND u.UserId = @UserId
        LEFT JOIN tbl_Mst_Sw_Year a ON a.SoftwareId = d.SoftId AND a.UserId = 1
    WHERE d.[Year] > 0
    GROUP BY d.SoftId ORDER BY d.SoftId
ELSE IF @Qtype = 3
    SELECT TOP 1 [Year], UserId FROM tbl_Mst_Sw_Year WHERE SoftwareId = @SoftwareId AND UserId IN (@UserId, 1)
    ORDER BY CASE WHEN UserId = @UserId THEN 0 ELSE 1 END
ELSE
BEGIN
    IF @Qtype = 22
        UPDATE tbl_Mst_Sw_Year SET [Year] = @Year WHERE SoftwareId = @SoftwareId
    IF EXISTS (SELECT * FROM tbl_Mst_Sw_Year WHERE SoftwareId = @SoftwareId AND UserId = @UserId)
        UPDATE tbl_Mst_Sw_Year SET [Year] = @Year WHERE SoftwareId = @SoftwareId AND UserId = @UserId
    ELSE
        INSERT INTO tbl_Mst_Sw_Year (SoftwareId, UserId, [Year]) VALUES (@SoftwareId, @UserId, @Year)
END
GO
-- The databases of every software and year (035's backup page backs each up: SwId, DBName, DbYear, COUOption and Desc,
-- "id~database~year" as BrariVia's backups are described; 014's DBConnect.GetDBList lists them by DbNameYear, its value
-- DbNameYearT "id~year", for the objects' version list).
CREATE PROCEDURE usp_Coo_AvailableDatabase AS
SELECT d.SoftId AS SwId, d.DataBaseNm AS DBName, d.[Year] AS DbYear, ISNULL(d.COUOption, 0) AS COUOption,
    CAST(d.SoftId AS varchar(10)) + '~' + d.DataBaseNm + '~' + CAST(d.[Year] AS varchar(10)) AS [Desc],
    ISNULL(s.SoftwareName, d.DataBaseNm) + ' ' + CAST(d.[Year] AS varchar(10)) AS DbNameYear,
    CAST(d.SoftId AS varchar(10)) + '~' + CAST(d.[Year] AS varchar(10)) AS DbNameYearT
FROM tblAppDatabases d LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = d.SoftId
ORDER BY d.SoftId, d.[Year]
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (
    object_name varchar(100) NULL,
    object_version int NULL,
    object_tdversion int NULL,
    object_type varchar(10) NULL
)
GO
-- The DMS sync's setup (035's doc_sync_setup): for the tax, TDS, balance sheet and service tax softwares, the year
-- the sync starts from and how many years it takes.
CREATE TABLE tbl_co_DocSyncSetup (
    SoftId int NOT NULL,
    DefaultYear int NULL,
    No_of_years int NULL
)
GO
-- @exec_type 1: the years' databases of those softwares, and the setup saved.
CREATE PROCEDURE usp_co_DocSyncSetup @exec_type int, @Parties varchar(8000) = NULL AS
IF @exec_type = 1
BEGIN
    SELECT SoftId, [Year], DataBaseNm FROM tblAppDatabases WHERE SoftId IN (1, 2, 3, 5) AND [Year] > 0 ORDER BY SoftId, [Year]
    SELECT SoftId, DefaultYear, No_of_years FROM tbl_co_DocSyncSetup ORDER BY SoftId
END
GO
-- Billing (002, 017): the user's standard narrations (the particulars the bill page offers, ~/Bill/frmbillstandardnarration.aspx
-- saves them: 'DeleteByUserId' then 'Insert' per row; 'Grid' numbers them from 1).
CREATE TABLE tbl_bill_StandardNarration (
    Particular_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL,
    Particular varchar(1000) NULL,
    servicecode varchar(50) NULL,
    Ass_Year varchar(20) NULL,
    is_regwork int NULL
)
GO
CREATE PROCEDURE UspBillStandardNarration @QryType varchar(4000) = NULL, @Particular_Id int = NULL, @Particular varchar(4000) = NULL, @servicecode varchar(4000) = NULL, @Ass_Year varchar(4000) = NULL, @UserId varchar(4000) = NULL, @is_regwork varchar(4000) = NULL, @SoftType varchar(4000) = NULL AS
IF @QryType = 'Insert'
    INSERT INTO tbl_bill_StandardNarration (UserId, Particular, servicecode, Ass_Year, is_regwork) VALUES (@UserId, @Particular, @servicecode, @Ass_Year, @is_regwork)
ELSE IF @QryType = 'Update'
    UPDATE tbl_bill_StandardNarration SET Particular = @Particular, servicecode = @servicecode, Ass_Year = @Ass_Year, is_regwork = @is_regwork WHERE Particular_Id = @Particular_Id
ELSE IF @QryType = 'Grid'
    SELECT (SELECT COUNT(*) FROM tbl_bill_StandardNarration p WHERE p.UserId = n.UserId AND p.Particular_Id <= n.Particular_Id) AS SNo, Particular, servicecode, Ass_Year, is_regwork FROM tbl_bill_StandardNarration n WHERE UserId = @UserId ORDER BY n.Particular_Id
ELSE IF @QryType = 'DeleteByUserId'
    DELETE FROM tbl_bill_StandardNarration WHERE UserId = @UserId
GO
-- The service codes (SAC) the bill and narration pages offer (UspBillOther_Rep 'getServicecode'), those 002's note form lists.
CREATE TABLE tbl_bill_ServiceCode (fld_id varchar(20) NOT NULL PRIMARY KEY, fldname varchar(200) NULL)
GO
INSERT INTO tbl_bill_ServiceCode (fld_id, fldname) VALUES ('998221', '998221-Financial auditing services'), ('998222', '998222-Accounting and bookkeeping services'), ('998223', '998223-Payroll services'), ('998224', '998224-Other similar services n.e.c'), ('998231', '998231-Corporate tax consulting and preparation services'), ('998232', '998232-Individual tax preparation and planning services'), ('998240', '998240-Insolvency and receivership services')
GO
-- The captions offered for a company's two input fields on the bill page (002 InputFieldCaptionlist, ~/Bill/InputFieldCaptionlist.aspx,
-- opened from the company page): @id 0 the first field's list, 1 the second's; 'Grid' numbers them from 1.
CREATE TABLE tbl_bill_Inputfld (
    input_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id int NOT NULL,
    fldname varchar(500) NULL
)
GO
CREATE PROCEDURE UspBillInputfld @QryType varchar(4000) = NULL, @input_id int = NULL, @id int = NULL, @fldname varchar(4000) = NULL AS
IF @QryType = 'Insert'
    INSERT INTO tbl_bill_Inputfld (id, fldname) VALUES (ISNULL(@id, 0), @fldname)
ELSE IF @QryType = 'Update'
    UPDATE tbl_bill_Inputfld SET fldname = @fldname WHERE input_id = @input_id
ELSE IF @QryType = 'select'
    SELECT fldname, input_id FROM tbl_bill_Inputfld WHERE id = ISNULL(@id, 0) ORDER BY input_id
ELSE IF @QryType = 'Grid'
    SELECT (SELECT COUNT(*) FROM tbl_bill_Inputfld p WHERE p.id = f.id AND p.input_id <= f.input_id) AS SNo, fldname, CAST(input_id AS varchar(10)) AS input_id FROM tbl_bill_Inputfld f WHERE id = ISNULL(@id, 0) ORDER BY f.input_id
ELSE IF @QryType = 'delete'
    DELETE FROM tbl_bill_Inputfld WHERE input_id = @input_id
ELSE IF @QryType = 'deleteall'
    DELETE FROM tbl_bill_Inputfld WHERE id = ISNULL(@id, 0)
GO
-- A party's state in billing for an assessment year (002 BillActDeactParty; the bill page's Deactivate choice, AjaxBill):
-- ActDeact 1 a free case, 2 fee with the firm, 3 another case. 'SelectParty' (~/Bill/FrmPartyActivateDeAct.aspx) lists the
-- parties with their state, then the number of parties in each of the three.
CREATE TABLE tbl_bill_PartyActDeact (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodeNo varchar(500) NOT NULL,
    Ass_Year varchar(20) NULL,
    ActDeact int NULL,
    pDelete int NULL,
    UserId int NULL,
    SoftType varchar(50) NULL
)
GO
CREATE PROCEDURE UspBillPsrtyActDeact @QryType varchar(4000) = NULL, @ActDeact int = NULL, @pDelete int = NULL, @CodeNo varchar(4000) = NULL, @Ass_Year varchar(4000) = NULL, @Ass_Year2 varchar(4000) = NULL, @UserId int = NULL, @SoftType varchar(4000) = NULL AS
IF @QryType = 'Insert'
BEGIN
    DELETE FROM tbl_bill_PartyActDeact WHERE CodeNo = @CodeNo AND Ass_Year = @Ass_Year
    INSERT INTO tbl_bill_PartyActDeact (CodeNo, Ass_Year, ActDeact, pDelete, UserId, SoftType) VALUES (@CodeNo, @Ass_Year, @ActDeact, @pDelete, @UserId, @SoftType)
END
ELSE IF @QryType = 'TransferTonext'
    INSERT INTO tbl_bill_PartyActDeact (CodeNo, Ass_Year, ActDeact, pDelete, UserId, SoftType)
    SELECT a.CodeNo, @Ass_Year2, a.ActDeact, a.pDelete, a.UserId, a.SoftType FROM tbl_bill_PartyActDeact a
    WHERE a.Ass_Year = @Ass_Year AND NOT EXISTS (SELECT 1 FROM tbl_bill_PartyActDeact n WHERE n.CodeNo = a.CodeNo AND n.Ass_Year = @Ass_Year2)
ELSE IF @QryType = 'SelectPartyActDeact'
    SELECT CodeNo, Ass_Year, ActDeact, pDelete FROM tbl_bill_PartyActDeact WHERE Ass_Year = @Ass_Year AND CodeNo = @CodeNo
ELSE IF @QryType = 'Grid'
    SELECT a.CodeNo, p.name AS Name, a.ActDeact FROM tbl_bill_PartyActDeact a LEFT JOIN pmnam p ON p.codeno = a.CodeNo AND ISNULL(p.changedt, '') = '' WHERE a.Ass_Year = @Ass_Year ORDER BY p.name
ELSE IF @QryType = 'Delete'
    DELETE FROM tbl_bill_PartyActDeact WHERE Ass_Year = @Ass_Year AND CodeNo = @CodeNo
ELSE IF @QryType = 'SelectParty'
BEGIN
    SELECT p.codeno AS CodeNo, p.name AS Name, ISNULL(a.ActDeact, 0) AS ActDeact FROM pmnam p LEFT JOIN tbl_bill_PartyActDeact a ON a.CodeNo = p.codeno AND a.Ass_Year = @Ass_Year WHERE ISNULL(p.changedt, '') = '' AND p.codeno NOT LIKE 'ZZXX%' ORDER BY p.name
    SELECT COUNT(*) FROM tbl_bill_PartyActDeact WHERE Ass_Year = @Ass_Year AND ActDeact = 1
    SELECT COUNT(*) FROM tbl_bill_PartyActDeact WHERE Ass_Year = @Ass_Year AND ActDeact = 2
    SELECT COUNT(*) FROM tbl_bill_PartyActDeact WHERE Ass_Year = @Ass_Year AND ActDeact = 3
END
GO
-- A party's opening balance with a company (002 OpeningBalance, ~/Bill/FrmOpeningBalance.aspx): one per party and company.
-- 'Selectdt'/'Selectdt2' the balance dated before @DateS (with its date and particulars), 'SelectdtEQ' on or before it;
-- 'ReceivedOpBal' what receipts settled against it (their adjustments with no bill, Bill_Id 0). Its page keeps the current
-- balance; the reads asked with @ArchiveData 1 (the archive view) read the one the company's Archive replaced, and its receipts.
CREATE TABLE tbl_bill_OpBal (
    CodeNo varchar(500) NOT NULL,
    Company_id int NOT NULL,
    Dt datetime NULL,
    Par varchar(1000) NULL,
    Amt bigint NULL,
    -- 1: the balance the company's Archive replaced (read with @ArchiveData 1); 0: the current one
    Archive int NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE UspBillOpBal @QryType varchar(4000) = NULL, @CodeNo varchar(4000) = NULL, @Company_id int = NULL, @Dt datetime = NULL, @Par varchar(4000) = NULL, @Amt bigint = NULL, @DateS varchar(4000) = NULL, @ArchiveData varchar(4000) = NULL AS
IF @QryType = 'Insert'
BEGIN
    DELETE FROM tbl_bill_OpBal WHERE CodeNo = @CodeNo AND Company_id = @Company_id AND Archive = 0
    INSERT INTO tbl_bill_OpBal (CodeNo, Company_id, Dt, Par, Amt) VALUES (@CodeNo, @Company_id, @Dt, @Par, @Amt)
END
ELSE IF @QryType = 'Select'
    SELECT CodeNo, Dt, Par, Amt FROM tbl_bill_OpBal WHERE CodeNo = @CodeNo AND Company_id = @Company_id AND Archive = ISNULL(@ArchiveData, 0)
ELSE IF @QryType IN ('Selectdt', 'Selectdt2')
    SELECT Amt AS amt, Dt, Par FROM tbl_bill_OpBal WHERE CodeNo = @CodeNo AND Company_id = @Company_id AND (Dt IS NULL OR Dt < CAST(@DateS AS datetime)) AND Archive = ISNULL(@ArchiveData, 0)
ELSE IF @QryType = 'SelectdtEQ'
    SELECT Amt AS amt, Dt, Par FROM tbl_bill_OpBal WHERE CodeNo = @CodeNo AND Company_id = @Company_id AND (Dt IS NULL OR Dt <= CAST(@DateS AS datetime)) AND Archive = ISNULL(@ArchiveData, 0)
ELSE IF @QryType = 'ReceivedOpBal'
    SELECT ISNULL(SUM(a.R_Amount), 0) AS R_Amount FROM tbl_bill_Adjustment a JOIN tbl_bill_receipt r ON r.Receipt_id = a.Receipt_Id
    WHERE a.Bill_Id = 0 AND r.CodeNo = @CodeNo AND r.Company_Id = @Company_id AND r.Archive = ISNULL(@ArchiveData, 0)
ELSE IF @QryType = 'Delete'
    DELETE FROM tbl_bill_OpBal WHERE CodeNo = @CodeNo AND Company_id = @Company_id AND Archive = 0
GO
-- A party's code as the user types it and as it is kept (014 Function.GetClientCode, the bill and receipt pages' code box):
-- @QryTyp 1 the code shown for a kept code (its reference code, the code itself when it has none), 2 the kept code of what
-- was typed (a reference code or a code), 3 the party's addresses of a type (GetClientMultiAdd).
CREATE PROCEDURE uspGetClientDetails @QryTyp int = NULL, @Code varchar(4000) = NULL, @UserId int = NULL, @IsOnline int = NULL, @addresstyp int = NULL AS
IF @QryTyp = 1
    SELECT ISNULL(NULLIF(RefCodeNo, ''), codeno) AS RefCodeNo FROM pmnam WHERE codeno = @Code AND changedt IS NULL
ELSE IF @QryTyp = 2
    SELECT codeno FROM pmnam WHERE changedt IS NULL AND (RefCodeNo = @Code OR codeno = @Code) ORDER BY CASE WHEN RefCodeNo = @Code THEN 0 ELSE 1 END
ELSE IF @QryTyp = 3
    SELECT * FROM tbl_Mst_PartyAddress WHERE codeno = @Code AND addresstype = @addresstyp
GO
-- The party master's key: one current party a code (its changed copies carry the change date).
CREATE UNIQUE INDEX IX_pmnam_codeno ON pmnam (codeno) WHERE changedt IS NULL
GO
-- The features SetUserPermission sets, in their places of a software's rights string (FID order): the office's
-- (software 0) rights the pages check by place (UserPermission.Get, CalriMex.FormID), and the ribbon's items
-- (UserPermission.SwFeature) of the software that checks them (GetSw: 12, documents).
INSERT INTO tbl_co_sw_features (FID, FeatureName, FeatureType, SoftwareId) VALUES
    (1, 'Right 0', 'Entry', 0), (2, 'Right 1', 'Entry', 0), (3, 'Right 2', 'Entry', 0), (4, 'Right 3', 'Entry', 0),
    (5, 'Right 4', 'Entry', 0), (6, 'Right 5', 'Entry', 0), (7, 'Right 6', 'Entry', 0), (8, 'Right 7', 'Entry', 0),
    (9, 'Right 8', 'Entry', 0), (10, 'Right 9', 'Entry', 0), (11, 'Right 10', 'Entry', 0), (12, 'Party Creation', 'Entry', 0),
    (13, 'Party Modification', 'Entry', 0), (14, 'Right 13', 'Entry', 0), (15, 'Right 14', 'Entry', 0), (16, 'Right 15', 'Entry', 0),
    (17, 'Right 16', 'Entry', 0), (18, 'Right 17', 'Entry', 0), (19, 'Right 18', 'Entry', 0), (20, 'Right 19', 'Entry', 0),
    (21, 'Party Password Hint', 'Entry', 0), (22, 'SetPartyPasswordClear', 'Entry', 0),
    (101, 'swSearch', 'Data', 12), (102, 'swCapture', 'Data', 12), (103, 'swPrint', 'Data', 12), (104, 'swHelp', 'Data', 12),
    (105, 'swLogoff', 'Data', 12), (106, 'swEmail', 'Data', 12), (107, 'swMasterSetup', 'Data', 12), (108, 'swEmployee', 'Data', 12),
    (109, 'swUser', 'Data', 12), (110, 'swDataUtility', 'Data', 12), (111, 'swGenUtility', 'Data', 12), (112, 'swStampandCaptcha', 'Data', 12)
GO
-- EditUserGroup's Save: the account's expiry, limits and restrictions (a field left blank clears its value).
CREATE PROCEDURE uspUserModifyTmpl @userid int, @expdate datetime = NULL, @CarporateId varchar(50) = NULL, @allowedentity int = NULL,
    @entitytype int = NULL, @partiesallowed int = NULL, @userallowed int = NULL, @ipristrict bit = 0, @EnableOTP bit = 0 AS
UPDATE tblUsers SET ExpiryDateTime = @expdate, CarporateId = @CarporateId, AllowedEntity = @allowedentity, EntityType = @entitytype,
    PartiesAllowed = @partiesallowed, UserAllowed = @userallowed, IPRistrict = @ipristrict, EnableOTP = @EnableOTP
WHERE userid = @userid
GO
-- EditUserGroup's Delete: the account, its groups, its parties and its own rights.
CREATE PROCEDURE uspDeleteUser @UserId int, @IsTmpl int = 0 AS
DELETE FROM tblUserInGroup WHERE UserId = @UserId
DELETE FROM tblUserPartyPermission WHERE UserGroupId = @UserId AND UserType = 0
DELETE FROM tbl_co_UserFeatureRights WHERE UserId = @UserId
DELETE FROM tblUsers WHERE userid = @UserId
GO
-- The start path's module call (frmswitchboardreturnstr): the survey each software's users last answered (the office's
-- general one: tblMast_Setup.CoSurvay).
CREATE TABLE tbl_mst_softwaresurvey (
    softwareid int NOT NULL,
    surveyid int NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE usp_Mst_SoftwareSurvey AS
SELECT softwareid, surveyid FROM tbl_mst_softwaresurvey ORDER BY softwareid
GO
-- The start path's logs: the user's sign-ins (usp_co_LoginLog 1, CoUserSettings), the switchboard's sessions
-- (usp_Mst_UserLoginLog 3 closes one at its exit) and the parties opened in a software (usp_Co_PartyAccessLog 101 a
-- party, 111 a feature; 11 and no type list them by software).
CREATE TABLE tbl_co_LoginLog (
    LogId int IDENTITY(1,1) NOT NULL PRIMARY KEY, userid int NULL, byip varchar(50) NULL, etype varchar(50) NULL,
    eremark varchar(500) NULL, wurl varchar(1000) NULL, logdate datetime NULL
)
GO
CREATE PROCEDURE usp_co_LoginLog @Qtype int = 1, @userid int = 0, @byip varchar(50) = NULL, @etype varchar(50) = NULL,
    @eremark varchar(500) = NULL, @wurl varchar(1000) = NULL AS
IF @Qtype = 1
    INSERT INTO tbl_co_LoginLog (userid, byip, etype, eremark, wurl, logdate) VALUES (@userid, @byip, @etype, @eremark, @wurl, GETDATE())
ELSE
    SELECT * FROM tbl_co_LoginLog WHERE userid = @userid ORDER BY LogId DESC
GO
CREATE TABLE tbl_mst_UserLoginLog (
    LogId int IDENTITY(1,1) NOT NULL PRIMARY KEY, UserId int NULL, lidt datetime NULL, lodt datetime NULL
)
GO
CREATE PROCEDURE usp_Mst_UserLoginLog @QType int, @LogId int = 0, @UserId int = 0, @lodt datetime = NULL AS
IF @QType = 1
BEGIN
    INSERT INTO tbl_mst_UserLoginLog (UserId, lidt) VALUES (@UserId, GETDATE())
    SELECT SCOPE_IDENTITY() AS LogId
END
ELSE IF @QType = 3
    UPDATE tbl_mst_UserLoginLog SET lodt = @lodt WHERE LogId = @LogId
GO
CREATE TABLE tbl_co_PartyAccessLog (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NULL, SwId int NULL, ftid int NULL, AccessDate datetime NULL
)
GO
CREATE PROCEDURE usp_Co_PartyAccessLog @QType int = 0, @CodeNo varchar(20) = NULL, @SwId int = 0, @ftid int = 0 AS
IF @QType IN (101, 111)
    INSERT INTO tbl_co_PartyAccessLog (CodeNo, SwId, ftid, AccessDate) VALUES (@CodeNo, @SwId, @ftid, GETDATE())
ELSE
    SELECT SwId, ftid, COUNT(DISTINCT CodeNo) AS Parties, COUNT(*) AS Accesses FROM tbl_co_PartyAccessLog GROUP BY SwId, ftid
GO
-- The office's own information by name (CMSSettings.Mast_Info: QType 1 lists it; 101 sets one name's value).
CREATE TABLE tbl_mst_Info (
    infoname varchar(100) NOT NULL PRIMARY KEY, infoval varchar(1000) NULL
)
GO
CREATE PROCEDURE uspMast_Info @QType int = 1, @infoName varchar(1000) = NULL, @infoval varchar(4000) = NULL AS
IF @QType = 101 AND EXISTS (SELECT * FROM tbl_mst_Info WHERE infoname = @infoName)
    UPDATE tbl_mst_Info SET infoval = @infoval WHERE infoname = @infoName
ELSE IF @QType = 101
    INSERT INTO tbl_mst_Info (infoname, infoval) VALUES (@infoName, @infoval)
ELSE IF @QType = 1
    SELECT infoname, infoval FROM tbl_mst_Info
GO
-- A software's id by its name.
CREATE PROCEDURE Usp_Mst_SoftwareMaster @SwName varchar(100) AS
SELECT SoftwareId AS SoftwareID, SoftwareName FROM tblSoftwareMaster WHERE SoftwareName = @SwName
GO
-- The income-tax software's database (SoftId 1, Tax.sql), one schema for every year: the ITR import writes the party's
-- tax data there (it wants 2007-2015 registered before it shows its upload box), the tax pages and forms read it.
DECLARE @y int
SET @y = 2001
WHILE @y <= 2030
BEGIN
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (1, @y, 'Tax')
    SET @y = @y + 1
END
GO
-- The VAT forms the dashboard offers (SoftId 6; StateId the user's VAT state: 1 Rajasthan, 2 UP, 3 MP; the dashboard opens
-- the page <FormName without spaces>.aspx, so some names are the pages' own).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, StateId, TableName) VALUES
    ('Form VAT 67', 'Application for stay of recovery of tax (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_67'),
    ('Form XIII', 'Undertaking of surety (UP VAT)', 0, 6, 2, 'tbl_upvat_UndertakingSurety'),
    ('Form 3', 'Application for registration (MP VAT)', 0, 6, 3, 'tbl_mpvat_Form3'),
    ('Form 38', 'Form 38 (UP VAT)', 0, 6, 2, 'tbl_upvat_Form38'),
    ('Form 6', 'Form 6 (MP VAT)', 0, 6, 3, 'tbl_mpvat_Form6'),
    ('Form VAT 13', 'Form VAT-13 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_13'),
    ('Application VAT 16', 'Form VAT-16 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_16'),
    ('Application VAT 16A', 'Form VAT-16A (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_16A'),
    ('Application VAT 19', 'Form VAT-19 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_19'),
    ('Form VAT 20', 'Form VAT-20 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_20'),
    ('Form VAT 22', 'Form VAT-22 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_22'),
    ('Application VAT 28', 'Form VAT-28 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_28'),
    ('Application VAT 31', 'Form VAT-31 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_31'),
    ('Application VAT 32', 'Form VAT-32 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_32'),
    ('Form VAT 30', 'Form VAT-30, memorandum of appeal (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_30'),
    ('Form VAT 34', 'Form VAT-34, register of goods (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_34'),
    ('Form VAT 35', 'Form VAT-35, delivery note of goods sent through an agent (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_35'),
    ('Form VAT 36', 'Form VAT-36, bill of a commission agent (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_36'),
    ('Application VAT 53', 'Form VAT-53, enrolment as a tax practitioner (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_53'),
    ('Application VAT 56', 'Form VAT-56, stay of recovery (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_56'),
    ('Application VAT 57', 'Form VAT-57, rectification of a mistake (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_57'),
    ('Application VAT 58', 'Form VAT-58, rectification of an order of the tax board (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_58'),
    ('Application VAT 59', 'Form VAT-59, determination of disputed questions (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_59'),
    ('Application VAT 60', 'Form VAT-60, reply to a notice of penalty or prosecution (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_60'),
    ('Form VAT 64', 'Form VAT-64, security bond (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_64'),
    ('Application VAT 66', 'Form VAT-66, information about a dealer (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_66'),
    ('UPVAT_Form7', 'Form VII, application for registration (UP VAT)', 0, 6, 2, 'tbl_upvat_AppRegistration'),
    ('UPVAT_Form7A', 'Form VII-A, application for registration (UP VAT)', 0, 6, 2, 'tbl_upvat_AppRegistration_7A'),
    ('UPVAT_Form7G', 'Form VII-G, application for registration of a government department (UP VAT)', 0, 6, 2, 'tbl_upvat_FormVIIG'),
    ('UPVAT_Form14', 'Form XIV (UP VAT)', 0, 6, 2, 'tbl_upvat_FormXVI'),
    ('UPVAT_Form25', 'Form XXV (UP VAT)', 0, 6, 2, 'tbl_upvat_Form25'),
    ('UPVAT_Form31', 'Form XXXI (UP VAT)', 0, 6, 2, 'tbl_upvat_Form31'),
    ('MP_Vat_Form1', 'Form 1 (MP VAT)', 0, 6, 3, 'tbl_mpvat_Form1'),
    ('FormCST-A', 'Form C.S.T.-A, application for registration under the Central Sales Tax Act (UP VAT)', 0, 6, 2, 'tbl_upvat_MastCSTA'),
    ('Form_CST-A', 'Form C.S.T.-A, application for registration under the Central Sales Tax Act (MP VAT)', 0, 6, 3, 'tbl_mpvat_MastCSTA'),
    ('FormVAT02', 'Form VAT-02, authorisation of a business manager (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_MastRvat02'),
    ('FormVAT05', 'Form VAT-05 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_05'),
    ('FormVat26', 'Form VAT-26 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_26New'),
    ('FormVAT43', 'Form VAT-43 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_MastRvat43'),
    ('Wt01', 'Form WT-01 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_W1'),
    ('Wt02', 'Form WT-02 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_W2'),
    ('FormWT1online', 'Form WT-01 (online) (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_wt1_online'),
    ('FormVATCST_03', 'Form C.S.T.-03 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_CST03'),
    ('09A', 'Form C.S.T.-09A (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_CST9A'),
    ('ITForm_CST14', 'Form C.S.T.-14 (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_CST14'),
    ('FormVAT04', 'Form VAT-04, duplicate certificate of registration (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_MastRvat04'),
    ('FrmRvat27', 'Form VAT-27, memorandum of appeal (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_27'),
    ('FrmRvatVAT29', 'Form VAT-29, memorandum of appeal to the tax board (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_29'),
    ('Form_ETLA_5', 'Form ETLA-05, entry tax (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_ETLA05'),
    ('FrmRvatETLA01', 'Form ETLA-01, application for registration under the entry tax (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_MastETLA01'),
    ('FrmRvatLTH01', 'Form LTH-01, luxury tax (Rajasthan VAT)', 0, 6, 1, 'tbl_rvt_MastLTH01')
GO
-- A party opened from the new switchboard (AjaxV2 Action=4, QryType 2): whether to warn of a party with no
-- contact (no page sets the user's WarnContact: off), then the party's own password and hint (SetPartyPassword).
CREATE PROCEDURE usp_co_sw_Switchboard_Detail @QryType int, @Soft_Id int = 0, @UserId int = 0, @CodeNo varchar(20) = NULL AS
IF @QryType = 2
BEGIN
    SELECT CAST(0 AS bit) AS WarnContact
    SELECT Belvanex, BelvanexHint FROM tbl_Mst_PartyPassword WHERE CodeNo = @CodeNo
END
GO

-- A TDS deductor's id by its code (the TDS software's employees name their deductor by it; usp_tds_GetUpdateDeductorCodeId).
CREATE TABLE tbl_tds_DeductorCodeID (
    DeductorId int IDENTITY(1,1) NOT NULL PRIMARY KEY, DeductorCode varchar(20) NOT NULL UNIQUE
)
GO


-- The GST challan (PMT-6) entry saves its challans to the register through the head office's database (HO, 285).
INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (285, 0, 'CalriMex')
GO

-- The service-tax categories as the challans read them in the common database (005's GAR-7 e-payment, QryType 3:
-- a category's accounting codes, Code1 the tax, Code2 interest and other receipts, Code the penalty; 0: every category).
CREATE PROCEDURE usp_srv_CategoryMasterUserDef @QryType int = 0, @CategoryId int = NULL, @MergeId int = NULL AS
SELECT ServiceNo AS CategoryId, ServiceName AS CategoryName, Code1, Code2, Code FROM tbl_cr_Services
WHERE @QryType <> 3 OR ServiceNo = @CategoryId ORDER BY ServiceNo
GO

-- The fringe benefit tax software's database (SoftId 4, CompuFbt.sql) for the years FBT was paid.
DECLARE @y int
SET @y = 2006
WHILE @y <= 2010
BEGIN
    INSERT INTO tblAppDatabases (SoftId, [Year], DataBaseNm) VALUES (4, @y, 'CompuFbt')
    SET @y = @y + 1
END
GO

-- Whether a party code exists (DMS capture, search, approval, CheckClientExist; 035 IsClientExist): its code and name
CREATE PROCEDURE Usp_Co_IsClientExist @CodeNo varchar(20), @UserId int = 0, @IsOnline int = 0 AS
SELECT codeno AS CodeNo, name AS PartyName FROM pmnam WHERE codeno = LTRIM(RTRIM(@CodeNo)) AND changedt IS NULL
GO

-- The DMS departments, kept in the DMS database, as the setup page reads them through the common one
CREATE SYNONYM tbl_CO_DMS_DeptType FOR compudms.dbo.tbl_CO_DMS_DeptType
GO
CREATE SYNONYM tbl_CO_DMS_DefaultDeptType FOR compudms.dbo.tbl_CO_DMS_DefaultDeptType
GO


-- The office's parties as the statutory forms read them (019/029; the forms database's synonym frm_Party,
-- made by CompuData's usp_frm_General 24): the party with its PAN and its first address in force.
CREATE VIEW vw_frm_Party AS
SELECT p.codeno, p.name, ISNULL(p.NameRt, p.name) AS namert, p.statu AS Statu, ISNULL(p.Paccno, i.paccno) AS Paccno,
    p.signPanNo, p.Tan, p.Birth, a.flatno, a.bunm, a.hno, a.street, a.area, a.postoffice, a.city, a.taluka, a.district,
    a.state, a.PIN AS pin, (SELECT MAX(c.ITWard) FROM tbl_Mst_Cities c WHERE c.City = a.city) AS WardCircle
FROM pmnam p
LEFT JOIN tbl_Mst_PartyInfo i ON i.codeno = p.codeno
LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(b.id) FROM tbl_Mst_PartyAddress b
    WHERE b.codeno = p.codeno AND ISNULL(b.isdeleted, 0) = 0)
WHERE p.changedt IS NULL AND p.codeno NOT LIKE 'ZZXX%'
GO
-- Form 1 of the Direct Tax Dispute Resolution Scheme, 2016 (Form1.aspx, where the dashboard's name leads: Default's
-- get_formname): the form's row, saved by its page (SrNo 0 makes it and its place in the party's list), read back
-- through usp_itf_GetFormData.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 1 (Dispute Resolution Scheme, 2016)',
    'Declaration under the Direct Tax Dispute Resolution Scheme, 2016', 0, 1, 'tbl_itf_Form1')
GO
CREATE TABLE tbl_itf_Form1 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, PartyCode varchar(20) NOT NULL, AssYear int NULL,
    DesignatedAuthority varchar(500) NULL,
    NameofIncomeRange varchar(500) NULL,
    Appealreferencenumber varchar(500) NULL,
    assyearappealPend decimal(18,2) NULL,
    secappealPend varchar(500) NULL,
    dateappealPend varchar(500) NULL,
    Asstotalappealrelates decimal(18,2) NULL,
    tax decimal(18,2) NULL,
    interest decimal(18,2) NULL,
    Total decimal(18,2) NULL,
    DisputedIncome decimal(18,2) NULL,
    taxDisputed decimal(18,2) NULL,
    intDisputedtax decimal(18,2) NULL,
    totalDisputedtax decimal(18,2) NULL,
    demand decimal(18,2) NULL,
    amtp decimal(18,2) NULL,
    penalty decimal(18,2) NULL,
    totalP decimal(18,2) NULL,
    asstotal decimal(18,2) NULL,
    taxinterest decimal(18,2) NULL,
    taxinterestout decimal(18,2) NULL,
    Minimumpenalty decimal(18,2) NULL,
    Penaltylevied decimal(18,2) NULL,
    Amountpaid decimal(18,2) NULL,
    amtabove decimal(18,2) NULL,
    add25 decimal(18,2) NULL,
    leaaamt decimal(18,2) NULL,
    Totalpayble decimal(18,2) NULL,
    Assessedtotalincome decimal(18,2) NULL,
    dateAssorder varchar(500) NULL,
    assyearspecifiedtax decimal(18,2) NULL,
    taxspecifiedtax decimal(18,2) NULL,
    interestspecifiedtax decimal(18,2) NULL,
    Totalspecifiedtax decimal(18,2) NULL,
    AmtPaidspecifiedtax decimal(18,2) NULL,
    Demandspecifiedtax decimal(18,2) NULL,
    amtpayablespecifiedtax decimal(18,2) NULL,
    Authority varchar(500) NULL,
    appeal varchar(500) NULL,
    Arbitration varchar(500) NULL,
    dateoffiling varchar(500) NULL,
    yesno1 bit NULL,
    dateofwithdrawal varchar(500) NULL,
    verifyName varchar(500) NULL,
    verifyFName varchar(500) NULL,
    verifyDesig varchar(500) NULL,
    verifyplace varchar(500) NULL,
    verifyDate datetime NULL,
    CreationDate datetime NULL,
    FiledDate datetime NULL,
    addridR varchar(500) NULL,
    addridO varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_Form1 @SrNo int, @UserId varchar(20), @AssYear int, @PartyCode varchar(20),
    @DesignatedAuthority varchar(500) = NULL, @NameofIncomeRange varchar(500) = NULL,
    @Appealreferencenumber varchar(500) = NULL, @assyearappealPend decimal(18,2) = NULL,
    @secappealPend varchar(500) = NULL, @dateappealPend varchar(500) = NULL,
    @Asstotalappealrelates decimal(18,2) = NULL, @tax decimal(18,2) = NULL, @interest decimal(18,2) = NULL,
    @Total decimal(18,2) = NULL, @DisputedIncome decimal(18,2) = NULL, @taxDisputed decimal(18,2) = NULL,
    @intDisputedtax decimal(18,2) = NULL, @totalDisputedtax decimal(18,2) = NULL, @demand decimal(18,2) = NULL,
    @amtp decimal(18,2) = NULL, @penalty decimal(18,2) = NULL, @totalP decimal(18,2) = NULL,
    @asstotal decimal(18,2) = NULL, @taxinterest decimal(18,2) = NULL, @taxinterestout decimal(18,2) = NULL,
    @Minimumpenalty decimal(18,2) = NULL, @Penaltylevied decimal(18,2) = NULL, @Amountpaid decimal(18,2) = NULL,
    @amtabove decimal(18,2) = NULL, @add25 decimal(18,2) = NULL, @leaaamt decimal(18,2) = NULL,
    @Totalpayble decimal(18,2) = NULL, @Assessedtotalincome decimal(18,2) = NULL, @dateAssorder varchar(500) = NULL,
    @assyearspecifiedtax decimal(18,2) = NULL, @taxspecifiedtax decimal(18,2) = NULL,
    @interestspecifiedtax decimal(18,2) = NULL, @Totalspecifiedtax decimal(18,2) = NULL,
    @AmtPaidspecifiedtax decimal(18,2) = NULL, @Demandspecifiedtax decimal(18,2) = NULL,
    @amtpayablespecifiedtax decimal(18,2) = NULL, @Authority varchar(500) = NULL, @appeal varchar(500) = NULL,
    @Arbitration varchar(500) = NULL, @dateoffiling varchar(500) = NULL, @yesno1 bit = NULL,
    @dateofwithdrawal varchar(500) = NULL, @verifyName varchar(500) = NULL, @verifyFName varchar(500) = NULL,
    @verifyDesig varchar(500) = NULL, @verifyplace varchar(500) = NULL, @verifyDate datetime = NULL,
    @CreationDate datetime = NULL, @FiledDate datetime = NULL, @addridR varchar(500) = NULL,
    @addridO varchar(500) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form1 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form1', 'Form 1 (Dispute Resolution Scheme, 2016)', @CreationDate)
    INSERT INTO tbl_itf_Form1 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form1 SET DesignatedAuthority = @DesignatedAuthority, NameofIncomeRange = @NameofIncomeRange,
    Appealreferencenumber = @Appealreferencenumber, assyearappealPend = @assyearappealPend,
    secappealPend = @secappealPend, dateappealPend = @dateappealPend, Asstotalappealrelates = @Asstotalappealrelates,
    tax = @tax, interest = @interest, Total = @Total, DisputedIncome = @DisputedIncome, taxDisputed = @taxDisputed,
    intDisputedtax = @intDisputedtax, totalDisputedtax = @totalDisputedtax, demand = @demand, amtp = @amtp,
    penalty = @penalty, totalP = @totalP, asstotal = @asstotal, taxinterest = @taxinterest,
    taxinterestout = @taxinterestout, Minimumpenalty = @Minimumpenalty, Penaltylevied = @Penaltylevied,
    Amountpaid = @Amountpaid, amtabove = @amtabove, add25 = @add25, leaaamt = @leaaamt, Totalpayble = @Totalpayble,
    Assessedtotalincome = @Assessedtotalincome, dateAssorder = @dateAssorder,
    assyearspecifiedtax = @assyearspecifiedtax, taxspecifiedtax = @taxspecifiedtax,
    interestspecifiedtax = @interestspecifiedtax, Totalspecifiedtax = @Totalspecifiedtax,
    AmtPaidspecifiedtax = @AmtPaidspecifiedtax, Demandspecifiedtax = @Demandspecifiedtax,
    amtpayablespecifiedtax = @amtpayablespecifiedtax, Authority = @Authority, appeal = @appeal,
    Arbitration = @Arbitration, dateoffiling = @dateoffiling, yesno1 = @yesno1, dateofwithdrawal = @dateofwithdrawal,
    verifyName = @verifyName, verifyFName = @verifyFName, verifyDesig = @verifyDesig, verifyplace = @verifyplace,
    verifyDate = @verifyDate, FiledDate = @FiledDate, addridR = @addridR, addridO = @addridO
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form ST-5 in its later version (FormSt-5New.aspx): the appeal of Form ST-5 with the later points, in the same table;
-- its own name in the party's list leads the dashboard's Edit to its page.
CREATE PROCEDURE usp_srv_DataFormST5_New @QryType varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0,
    @ClientId varchar(20) = NULL, @AssYear int = NULL, @AppealNo varchar(500) = NULL, @AppealDate datetime = NULL,
    @AppellantName varchar(500) = NULL, @RespondentName varchar(500) = NULL,
    @AuthorityDesignation varchar(500) = NULL, @OrderNo varchar(500) = NULL, @OrderDate datetime = NULL,
    @CommunicationDate datetime = NULL, @Commissionerate varchar(500) = NULL,
    @AdjAuthorityDesignation varchar(500) = NULL, @AppNoticeAddress varchar(500) = NULL,
    @RespNoticeAddress varchar(500) = NULL, @WhetherAppealed varchar(500) = NULL,
    @WhetherDeposited varchar(500) = NULL, @DisputePeriod varchar(500) = NULL, @TaxAmount bigint = NULL,
    @RefundAmount bigint = NULL, @InterestAmount bigint = NULL, @PenaltyAmount bigint = NULL,
    @Heard varchar(500) = NULL, @Statement text = NULL, @CreationDate datetime = NULL, @Relief varchar(500) = NULL,
    @SNO6NewDes varchar(500) = NULL, @AssesseeCode varchar(500) = NULL, @PremisesCode varchar(500) = NULL,
    @PAN varchar(500) = NULL, @EMail varchar(500) = NULL, @PhoneNo varchar(500) = NULL, @FaxNo varchar(500) = NULL,
    @P11 varchar(500) = NULL, @P14Penalty decimal(18,2) = NULL, @P14Int decimal(18,2) = NULL,
    @P14ii varchar(500) = NULL, @P15 varchar(500) = NULL, @P16 varchar(500) = NULL, @P17p1 varchar(500) = NULL,
    @P17p2 varchar(500) = NULL, @P18 varchar(500) = NULL, @P19 varchar(500) = NULL, @P20 varchar(500) = NULL,
    @P21 varchar(500) = NULL, @P22 varchar(500) = NULL, @LinkServ bit = NULL AS
IF @QryType = 'Select'
    SELECT f.*, '' AS ItPartyCode FROM tbl_srv_FormST5 f WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 'SrNo'
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormST5 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormST5 WHERE SrNo = @SrNo AND ClientId = @ClientId)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormST5', 'Form ST-5 New', @CreationDate)
        INSERT INTO tbl_srv_FormST5 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
    END
    UPDATE tbl_srv_FormST5 SET AppealNo = @AppealNo, AppealDate = @AppealDate, AppellantName = @AppellantName,
        RespondentName = @RespondentName, AuthorityDesignation = @AuthorityDesignation, OrderNo = @OrderNo,
        OrderDate = @OrderDate, CommunicationDate = @CommunicationDate, Commissionerate = @Commissionerate,
        AdjAuthorityDesignation = @AdjAuthorityDesignation, AppNoticeAddress = @AppNoticeAddress,
        RespNoticeAddress = @RespNoticeAddress, WhetherAppealed = @WhetherAppealed, WhetherDeposited = @WhetherDeposited,
        DisputePeriod = @DisputePeriod, TaxAmount = @TaxAmount, RefundAmount = @RefundAmount,
        InterestAmount = @InterestAmount, PenaltyAmount = @PenaltyAmount, Heard = @Heard, Statement = @Statement,
        Relief = @Relief, SNO6NewDes = @SNO6NewDes, AssesseeCode = @AssesseeCode, PremisesCode = @PremisesCode,
        PAN = @PAN, EMail = @EMail, PhoneNo = @PhoneNo, FaxNo = @FaxNo, P11 = @P11, P14Penalty = @P14Penalty,
        P14Int = @P14Int, P14ii = @P14ii, P15 = @P15, P16 = @P16, P17p1 = @P17p1, P17p2 = @P17p2, P18 = @P18, P19 = @P19,
        P20 = @P20, P21 = @P21, P22 = @P22, LinkServ = @LinkServ
    WHERE SrNo = @SrNo AND ClientId = @ClientId
END
GO
-- Form 13 in its earliest version (sASTinfo_13.aspx, reached by its address): the same form and grid rows as Form 13 New,
-- in their own tables; its name in the party's list leads the dashboard's Edit back to its page.
CREATE TABLE tbl_itf_Form13 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    AssessingOfficer varchar(1000) NULL, P1Name varchar(1000) NULL, P1Address varchar(1000) NULL, TdsRate varchar(1000) NULL, Nature varchar(1000) NULL, TcsRate varchar(1000) NULL, P2ii varchar(1000) NULL, p2iv varchar(1000) NULL, p2v varchar(1000) NULL, p2vi varchar(1000) NULL, p2vii varchar(1000) NULL, p2atax varchar(1000) NULL, p2atds varchar(1000) NULL, p2atcs varchar(1000) NULL, p2year1 varchar(1000) NULL, p2year2 varchar(1000) NULL, p2year3 varchar(1000) NULL, p2inc1 varchar(1000) NULL, p2inc2 varchar(1000) NULL, p2inc3 varchar(1000) NULL, p2ttax1 varchar(1000) NULL, p2ttax2 varchar(1000) NULL, p2ttax3 varchar(1000) NULL, verifyI varchar(1000) NULL, verifytrustee varchar(1000) NULL, veriDate datetime NULL, veriplace varchar(1000) NULL, veriAddress varchar(1000) NULL, anxsch1 varchar(1000) NULL, anxsch2 varchar(1000) NULL, ChkValue varchar(1000) NULL, ChkTds bit NULL, ChkTcs bit NULL
)
GO
CREATE TABLE tbl_itf_Form13_Transaction (
    UserId varchar(20) NULL, SrNo int NOT NULL, RowNo int NULL, sPoint varchar(50) NOT NULL, PartyCode varchar(20) NOT NULL,
    Field1 varchar(500) NULL, Field2 varchar(500) NULL, Field3 varchar(500) NULL, Field4 varchar(500) NULL, Field5 varchar(500) NULL,
    Field6 varchar(500) NULL, Field7 varchar(500) NULL, Field8 varchar(500) NULL, Field9 varchar(500) NULL, Field10 varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_Form13Master @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @AssYear int = NULL, @AssessingOfficer varchar(1000) = NULL, @P1Name varchar(1000) = NULL, @P1Address varchar(1000) = NULL, @TdsRate varchar(1000) = NULL, @Nature varchar(1000) = NULL, @TcsRate varchar(1000) = NULL, @P2ii varchar(1000) = NULL, @p2iv varchar(1000) = NULL, @p2v varchar(1000) = NULL, @p2vi varchar(1000) = NULL, @p2vii varchar(1000) = NULL, @p2atax varchar(1000) = NULL, @p2atds varchar(1000) = NULL, @p2atcs varchar(1000) = NULL, @p2year1 varchar(1000) = NULL, @p2year2 varchar(1000) = NULL, @p2year3 varchar(1000) = NULL, @p2inc1 varchar(1000) = NULL, @p2inc2 varchar(1000) = NULL, @p2inc3 varchar(1000) = NULL, @p2ttax1 varchar(1000) = NULL, @p2ttax2 varchar(1000) = NULL, @p2ttax3 varchar(1000) = NULL, @verifyI varchar(1000) = NULL, @verifytrustee varchar(1000) = NULL, @veriDate datetime = NULL, @veriplace varchar(1000) = NULL, @veriAddress varchar(1000) = NULL, @anxsch1 varchar(1000) = NULL, @anxsch2 varchar(1000) = NULL, @ChkValue varchar(1000) = NULL, @ChkTds bit = NULL, @ChkTcs bit = NULL, @CreationDate datetime = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form13 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 2, 'tbl_itf_Form13', 'sASTinfo_13', @CreationDate)
    INSERT INTO tbl_itf_Form13 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form13 SET AssessingOfficer = @AssessingOfficer, P1Name = @P1Name, P1Address = @P1Address, TdsRate = @TdsRate, Nature = @Nature, TcsRate = @TcsRate, P2ii = @P2ii, p2iv = @p2iv, p2v = @p2v, p2vi = @p2vi, p2vii = @p2vii, p2atax = @p2atax, p2atds = @p2atds, p2atcs = @p2atcs, p2year1 = @p2year1, p2year2 = @p2year2, p2year3 = @p2year3, p2inc1 = @p2inc1, p2inc2 = @p2inc2, p2inc3 = @p2inc3, p2ttax1 = @p2ttax1, p2ttax2 = @p2ttax2, p2ttax3 = @p2ttax3, verifyI = @verifyI, verifytrustee = @verifytrustee, veriDate = @veriDate, veriplace = @veriplace, veriAddress = @veriAddress, anxsch1 = @anxsch1, anxsch2 = @anxsch2, ChkValue = @ChkValue, ChkTds = @ChkTds, ChkTcs = @ChkTcs
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- A format's HTML template (FormType 1 of tbl_itf_FormMaster; SaveTemplates.aspx edits it in its editor): the page reads
-- it under the name tblITFormAndFormat and saves it through usp_itf_UpdateFormatTemplate (one row: saved).
CREATE VIEW tblITFormAndFormat AS SELECT FormId, FormName, FormDesc, FormType, SoftId, StateId, sDocFile, FormTemplat FROM tbl_itf_FormMaster
GO
CREATE PROCEDURE usp_itf_UpdateFormatTemplate @FormName varchar(200), @FormTemplat text = NULL AS
UPDATE tbl_itf_FormMaster SET FormTemplat = @FormTemplat WHERE FormName = @FormName AND FormType = 1
GO
-- Form 49B's request for a new TAN or a change in TAN data (Form49BModify.aspx): the form (its name leads the
-- dashboard to its page), saved by the page and printed from the dashboard (ClsF49BModifyInBox).
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 49B Modify',
    'Request for a new TAN or a change in TAN data', 0, 2, 'tbl_itf_F49BModify')
GO
CREATE TABLE tbl_itf_F49BModify (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    StatusID varchar(200) NULL, Fld1 varchar(200) NULL, Fld2 varchar(200) NULL, Fld3 varchar(200) NULL,
    Fld4 varchar(200) NULL, Fld5 varchar(200) NULL, Fld6 varchar(200) NULL, Fld7 varchar(200) NULL,
    Fld8 varchar(200) NULL, FlatNo varchar(200) NULL, Premises varchar(200) NULL, Road varchar(200) NULL,
    Area varchar(200) NULL, Town varchar(200) NULL, State varchar(200) NULL, Pin varchar(200) NULL,
    Nationality varchar(200) NULL, TaxDate datetime NULL, TAN varchar(200) NULL, PAN varchar(200) NULL,
    STD varchar(200) NULL, TEL varchar(200) NULL, SigningAuthority varchar(200) NULL, Designation varchar(200) NULL,
    Ward varchar(200) NULL, TAN1 varchar(200) NULL, TAN2 varchar(200) NULL, TAN3 varchar(200) NULL,
    TAN4 varchar(200) NULL, ChangeList varchar(200) NULL, Place varchar(200) NULL, Emailid1 varchar(200) NULL,
    Emailid2 varchar(200) NULL
)
GO
CREATE PROCEDURE usp_itf_F49BModify @UserId varchar(20), @SrNo int, @AssYear int, @PartyCode varchar(20),
    @StatusID varchar(200) = NULL, @Fld1 varchar(200) = NULL, @Fld2 varchar(200) = NULL, @Fld3 varchar(200) = NULL,
    @Fld4 varchar(200) = NULL, @Fld5 varchar(200) = NULL, @Fld6 varchar(200) = NULL, @Fld7 varchar(200) = NULL,
    @Fld8 varchar(200) = NULL, @FlatNo varchar(200) = NULL, @Premises varchar(200) = NULL, @Road varchar(200) = NULL,
    @Area varchar(200) = NULL, @Town varchar(200) = NULL, @State varchar(200) = NULL, @Pin varchar(200) = NULL,
    @Nationality varchar(200) = NULL, @TaxDate datetime = NULL, @TAN varchar(200) = NULL, @PAN varchar(200) = NULL,
    @STD varchar(200) = NULL, @TEL varchar(200) = NULL, @SigningAuthority varchar(200) = NULL,
    @Designation varchar(200) = NULL, @Ward varchar(200) = NULL, @TAN1 varchar(200) = NULL,
    @TAN2 varchar(200) = NULL, @TAN3 varchar(200) = NULL, @TAN4 varchar(200) = NULL, @ChangeList varchar(200) = NULL,
    @Place varchar(200) = NULL, @Emailid1 varchar(200) = NULL, @Emailid2 varchar(200) = NULL,
    @CreationDate datetime = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49BModify WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 2, 'tbl_itf_F49BModify', 'Form 49B Modify', @CreationDate)
    INSERT INTO tbl_itf_F49BModify (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_F49BModify SET StatusID = @StatusID, Fld1 = @Fld1, Fld2 = @Fld2, Fld3 = @Fld3, Fld4 = @Fld4,
    Fld5 = @Fld5, Fld6 = @Fld6, Fld7 = @Fld7, Fld8 = @Fld8, FlatNo = @FlatNo, Premises = @Premises, Road = @Road,
    Area = @Area, Town = @Town, State = @State, Pin = @Pin, Nationality = @Nationality, TaxDate = @TaxDate,
    TAN = @TAN, PAN = @PAN, STD = @STD, TEL = @TEL, SigningAuthority = @SigningAuthority, Designation = @Designation,
    Ward = @Ward, TAN1 = @TAN1, TAN2 = @TAN2, TAN3 = @TAN3, TAN4 = @TAN4, ChangeList = @ChangeList, Place = @Place,
    Emailid1 = @Emailid1, Emailid2 = @Emailid2
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO


-- A party's password asked before a module opens it (FrmAskPassword): the password kept for it (encrypted, with
-- its hint; SetPartyPassword), then the party's name.
CREATE PROCEDURE usp_Mst_GetPartyPassword @CodeNo varchar(20) AS
SELECT Belvanex, BelvanexHint FROM tbl_Mst_PartyPassword WHERE CodeNo = @CodeNo
SELECT name AS Name FROM pmnam WHERE codeno = @CodeNo AND changedt IS NULL
GO

-- A group's feature rights (EditGroup): its rights string of a software (tblUserGroupPermission, a character a
-- feature in FID order; a place past the string allows, as usp_coo_UserFeatureRights reads it). @QryType 1 allows a feature
-- to the group or not (@featureid; the DMS's security level and departments, -991 and -992, are not kept); other: the
-- features of the software with the group's right to each, every feature applicable to every level.
CREATE PROCEDURE usp_coo_GroupFeatureRights @QryType int = 0, @GroupId int = 0, @featureid int = 0, @isAllow bit = 0,
    @SecLevel varchar(20) = NULL, @Depts varchar(500) = NULL, @Softwareid int = 0, @userid int = 0, @isOnline int = 0,
    @isTmplApp bit = 0 AS
DECLARE @sw int, @pos int
IF @QryType = 1 AND @featureid > 0
BEGIN
    SELECT @sw = SoftwareId FROM tbl_co_sw_features WHERE FID = @featureid
    SELECT @pos = COUNT(*) FROM tbl_co_sw_features WHERE SoftwareId = @sw AND FID <= @featureid
    IF NOT EXISTS (SELECT * FROM tblUserGroupPermission WHERE GroupId = @GroupId AND SoftwareId = @sw)
        INSERT INTO tblUserGroupPermission (GroupId, SoftwareId, Rights)
        VALUES (@GroupId, @sw, STUFF(REPLICATE('1', @pos), @pos, 1, CASE WHEN @isAllow = 1 THEN '1' ELSE '0' END))
    ELSE
        UPDATE tblUserGroupPermission SET Rights = STUFF(ISNULL(Rights, '') + REPLICATE('1', CASE WHEN LEN(ISNULL(Rights, '')) < @pos
            THEN @pos - LEN(ISNULL(Rights, '')) ELSE 0 END), @pos, 1, CASE WHEN @isAllow = 1 THEN '1' ELSE '0' END)
        WHERE GroupId = @GroupId AND SoftwareId = @sw
END
ELSE IF @QryType = 0
    SELECT f.FID AS FeatureId, f.FeatureName, f.FeatureType,
        CAST(SUBSTRING(ISNULL((SELECT Rights FROM tblUserGroupPermission WHERE GroupId = @GroupId AND SoftwareId = @Softwareid), '')
            + REPLICATE('1', 200), (SELECT COUNT(*) FROM tbl_co_sw_features f2 WHERE f2.SoftwareId = @Softwareid AND f2.FID <= f.FID), 1) AS int) AS isallow,
        1 AS AdminApp1, 1 AS OfficeApp1, 1 AS ClientApp1
    FROM tbl_co_sw_features f WHERE f.SoftwareId = @Softwareid ORDER BY f.FID
GO

-- Where a party's physical file of each software and year is kept (FilingViewer: its grid lists the softwares' year
-- databases, @Qtype 1; a cell changed is saved, 3).
CREATE TABLE tbl_Mst_PartyFilingDetail (
    CodeNo varchar(20) NOT NULL, SwId int NOT NULL, SwYr int NOT NULL, FilingDesc varchar(500) NULL
)
GO
CREATE PROCEDURE usp_Mst_PartyFilingDetail @Qtype int, @CodeNo varchar(20), @SwId int = 0, @SwYr int = 0, @FilingDesc varchar(500) = NULL AS
IF @Qtype = 3
BEGIN
    DELETE FROM tbl_Mst_PartyFilingDetail WHERE CodeNo = @CodeNo AND SwId = @SwId AND SwYr = @SwYr
    INSERT INTO tbl_Mst_PartyFilingDetail (CodeNo, SwId, SwYr, FilingDesc) VALUES (@CodeNo, @SwId, @SwYr, @FilingDesc)
END
ELSE
    SELECT d.SoftId AS SwId, ISNULL(s.SoftwareName, '') AS Software, d.[Year] AS dbyear, ISNULL(f.FilingDesc, '') AS FilingDesc
    FROM tblAppDatabases d LEFT JOIN tblSoftwareMaster s ON s.SoftwareId = d.SoftId
    LEFT JOIN tbl_Mst_PartyFilingDetail f ON f.CodeNo = @CodeNo AND f.SwId = d.SoftId AND f.SwYr = d.[Year]
    WHERE d.[Year] > 0 ORDER BY d.SoftId, d.[Year] DESC
GO

-- A client's login asked for by its PAN (ClientUserCreation): the parties of the PAN with their birth date as the page
-- takes it (dd/mm/yyyy), the party's contact persons and its addresses' mobiles and mails (either confirms the client).
CREATE PROCEDURE usp_Coo_GetUserByPanNo @PanNo varchar(20) AS
SELECT codeno, name, 1 AS nameid, CONVERT(varchar(10), Birth, 103) AS birth FROM pmnam WHERE Paccno = @PanNo AND @PanNo <> '' AND changedt IS NULL AND codeno NOT LIKE 'ZZXX%'
SELECT c.Mobile AS mobile, c.Email AS email FROM tblPmContact c JOIN pmnam p ON p.codeno = c.CodeNo AND p.changedt IS NULL WHERE p.Paccno = @PanNo AND @PanNo <> ''
SELECT a.Mobile AS mobile, a.MailId1 AS mailid1, a.MailId2 AS mailid2 FROM tbl_Mst_PartyAddress a JOIN pmnam p ON p.codeno = a.codeno AND p.changedt IS NULL
WHERE p.Paccno = @PanNo AND @PanNo <> ''
GO

-- The register's returns whose ITR-V date is picked from the e-filing portal (PickCPCDate, ChormePostServices'
-- RUPDCR): each filed return with its party, acknowledgement, CPC date and the party's e-filing login (CompuData's
-- tbl_tax_nt); the remark entries (ReturnType 99) are left out.
CREATE PROCEDURE usp_Mst_VFormDateEntryByPickUp @QType int = 0, @cmsassid int = 0 AS
SELECT r.autoReturnId AS RetId, r.CodeNo, p.name AS Name, ISNULL(p.Paccno, '') AS Pan, ISNULL(p.VRN, '') AS TIN, p.name AS BusinessNm,
    r.SoftwareId, r.Yr, r.FormNo, r.FilingDate, r.CPCDate, ISNULL(r.SNo, '') AS AckNo, p.GRPNO AS GrpNo, r.VerifyDate, r.VerifySNo,
    n.userid AS UserId, n.belvanex, n.dobdod AS dobpwd, ISNULL(r.Remark, '') AS Remark
FROM tblReturnFilingMaster r JOIN pmnam p ON p.codeno = r.CodeNo AND p.changedt IS NULL LEFT JOIN CompuData..tbl_tax_nt n ON n.codeno = r.CodeNo
WHERE ISNULL(r.ReturnType, 0) <> 99 AND r.FilingDate IS NOT NULL
GO

-- The contact details the parties gave on their returns, as the e-filing portal's contact update takes them
-- (frmPMContactDetailOnITR's grid, its cells saved by the page itself): @QType 2 makes a row for each party of @CodeList
-- (codes separated by commas, the parties picked) that has none, from its master (name, status, PAN, birth date), its
-- e-filing password (CompuData's tbl_tax_nt) and its latest address's mobile and mail, then lists them.
CREATE TABLE pmContactDetailOnItr (
    RecordId int IDENTITY(1,1) PRIMARY KEY, CodeNo varchar(20) NOT NULL, PartyName varchar(200) NULL, Status varchar(5) NULL,
    DOBOther varchar(20) NULL, PANNo varchar(10) NULL, Response varchar(500) NULL, DOB datetime NULL, Belvanex varchar(200) NULL,
    PMobileNo varchar(30) NULL, PEmailId varchar(100) NULL, SMobileNo varchar(30) NULL, SEmailId varchar(100) NULL,
    SBelongTo varchar(5) NULL, MobilePIN varchar(10) NULL, EmailPIN varchar(10) NULL, IsVerified int NULL, pDate datetime NULL
)
GO
CREATE PROCEDURE usp_PmContactDetailOnItr @QType int = 2, @CodeList varchar(8000) = '' AS
INSERT INTO pmContactDetailOnItr (CodeNo, PartyName, Status, PANNo, DOB, Belvanex, PMobileNo, PEmailId, pDate)
SELECT p.codeno, p.name, p.statu, p.Paccno, p.Birth, (SELECT n.belvanex FROM CompuData..tbl_tax_nt n WHERE n.codeno = p.codeno),
    (SELECT a.Mobile FROM tbl_Mst_PartyAddress a WHERE a.codeno = p.codeno AND a.id = (SELECT MAX(b.id) FROM tbl_Mst_PartyAddress b WHERE b.codeno = p.codeno)),
    (SELECT a.MailId1 FROM tbl_Mst_PartyAddress a WHERE a.codeno = p.codeno AND a.id = (SELECT MAX(b.id) FROM tbl_Mst_PartyAddress b WHERE b.codeno = p.codeno)),
    GETDATE()
FROM pmnam p WHERE ',' + REPLACE(@CodeList, ' ', '') + ',' LIKE '%,' + p.codeno + ',%' AND p.changedt IS NULL
    AND NOT EXISTS (SELECT * FROM pmContactDetailOnItr c WHERE c.CodeNo = p.codeno)
SELECT RecordId, CodeNo, PartyName, Status, ISNULL(DOBOther, '') AS DOBOther, PANNo, ISNULL(Response, '') AS Response, DOB,
    ISNULL(Belvanex, '') AS belvanex, PMobileNo, PEmailId, SMobileNo, SEmailId, SBelongTo, MobilePIN, EmailPIN, ISNULL(IsVerified, 0) AS IsVerified
FROM pmContactDetailOnItr WHERE ',' + REPLACE(@CodeList, ' ', '') + ',' LIKE '%,' + CodeNo + ',%' ORDER BY CodeNo
GO

-- What a user (@listType 0) or a group (1) may open (ViewPermissionList): its parties (CodeType 1) with their names,
-- then its party groups (CodeType 2).
CREATE PROCEDURE usp_co_getpermissionlist @listType int = 0, @listId int = 0 AS
SELECT p.CodeGroup AS [Code No], ISNULL(n.name, '') AS [Name] FROM tblUserPartyPermission p LEFT JOIN pmnam n ON n.codeno = p.CodeGroup AND n.changedt IS NULL
WHERE p.UserGroupId = @listId AND p.UserType = @listType AND p.CodeType = 1
SELECT p.CodeGroup AS [Group Code], ISNULL(g.groupnam, '') AS [Group Name] FROM tblUserPartyPermission p LEFT JOIN pmgroup g ON g.grpno = p.CodeGroup
WHERE p.UserGroupId = @listId AND p.UserType = @listType AND p.CodeType = 2
GO


-- The TRACES registration page (~/TDS/Tan_Reg/TanReg.aspx, Update_UserId): QType 5 the latest year of the TDS
-- software's databases, whose database keeps the deductor's registration (usp_TDS_UpdateChallanStatus).
-- 22 the years of the TDS software's databases (the challan status page's "All"); 6-15 the TAN registration
-- report (Tan_Reg_Rpt): the TDS parties (of the user's association) whose registration number (6, 14), user id (8),
-- password (10) or changed password (12) is kept on TanReg, the odd QTypes those without it; 14 and 15 only the parties
-- with a TAN; @Order 2 by name, else by code.
CREATE PROCEDURE usp_Tds_UpdateStatus @QType int, @CodeNo varchar(20) = NULL, @Tan_Pass varchar(100) = NULL,
    @Tan_New_Pass varchar(100) = NULL, @Tan_Question varchar(10) = NULL, @Tan_Answer varchar(200) = NULL,
    @Order int = 1, @AssociationId int = 0, @IsTMPLApplicable bit = 0 AS
IF @QType = 5
    SELECT MAX([Year]) AS [Year] FROM tblAppDatabases WHERE SoftId = 2
ELSE IF @QType = 22
    SELECT [Year] FROM tblAppDatabases WHERE SoftId = 2 ORDER BY [Year]
ELSE IF @QType BETWEEN 6 AND 15
    SELECT [Code No], [Name], [Status], TAN, [TAN Reg. No.] FROM (
        SELECT p.codeno AS [Code No], p.name AS [Name], ISNULL(p.statu, '') AS [Status], ISNULL(p.Tan, '') AS TAN,
            ISNULL(r.Tan_Reg_No, '') AS [TAN Reg. No.],
            CASE WHEN @QType IN (8, 9) THEN ISNULL(r.Tan_UserId, '') WHEN @QType IN (10, 11) THEN ISNULL(r.Tan_Password, '')
                WHEN @QType IN (12, 13) THEN ISNULL(r.Tan_Password_New, '') ELSE ISNULL(r.Tan_Reg_No, '') END AS Kept
        FROM pmnam p LEFT JOIN CompuTds..tbl_tds_TanRegInfo r ON r.DeductorCode = p.codeno
        WHERE p.tds = 1 AND ISNULL(p.changedt, '') = '' AND p.codeno NOT LIKE 'ZZXX%' AND (@QType < 14 OR ISNULL(p.Tan, '') <> '')
            AND (ISNULL(@AssociationId, 0) = 0 OR ISNULL(p.associationid, 0) IN (0, @AssociationId))) x
    WHERE (@QType % 2 = 0 AND Kept <> '') OR (@QType % 2 = 1 AND Kept = '')
    ORDER BY CASE WHEN @Order = 2 THEN [Name] ELSE [Code No] END
GO
-- The receipt number of a deductor's original (not revised) statement of a year, form and quarter in the
-- return-filing register (GetChallanStatus2: the defaults' file from TRACES is opened with it).
CREATE PROCEDURE getOriginalRRNo @CodeNo varchar(20), @Quarter int, @Yr varchar(10), @FormNo varchar(10), @SoftwareId int = 2 AS
SELECT TOP 1 SNo AS SNO FROM tblReturnFilingMaster
WHERE CodeNo = @CodeNo AND SoftwareId = @SoftwareId AND Yr = @Yr AND FormNo = @FormNo AND QuarterNo = @Quarter AND ISNULL(Revised, 0) = 0
ORDER BY autoReturnId
GO

-- The parties' Aadhaar link (frmPMAadharLink, ajaxPrintAadhar): a party is linked (AadharLinkStatus 1) once its
-- Aadhaar number is kept in its master; @QType 1 (and 11) lists the parties linked (@AadharLinkStatus 1) or not (0), only those
-- of the tax software when @Tax is 1, of the user's association (@cmsassid, 0: any), with the portal's answer the page keeps
-- in pmcid; 2 lists their bank accounts (or those of the parties of @CodeList, codes separated by commas) for pre-validation.
CREATE PROCEDURE Usp_PmAadhar @QType int = 1, @AadharLinkStatus int = 0, @Tax int = 0, @cmsassid int = 0, @CodeList varchar(8000) = '' AS
IF @QType = 2
    SELECT p.codeno, p.name, p.Paccno AS pan, b.bank, b.bankno, b.banktype, b.IFSCCode AS IFSCcode
    FROM pmnam p JOIN pmbnk b ON b.CodeNo = p.codeno AND b.changedt IS NULL AND ISNULL(b.IsDeleted, 0) = 0
    WHERE p.changedt IS NULL AND (ISNULL(@CodeList, '') <> '' AND ',' + REPLACE(@CodeList, ' ', '') + ',' LIKE '%,' + p.codeno + ',%'
        OR ISNULL(@CodeList, '') = '' AND (CASE WHEN ISNULL(p.AadharNo, '') = '' THEN 0 ELSE 1 END) = @AadharLinkStatus
        AND (ISNULL(@Tax, 0) = 0 OR p.tax = 1))
    ORDER BY p.codeno
ELSE
    SELECT p.codeno AS Codeno, p.name, ISNULL(g.groupnam, '') AS groupnam, ISNULL(p.Paccno, '') AS PaccNo, ISNULL(p.AadharNo, '') AS AadharNo,
        ISNULL(p.AadharName, '') AS AadharName, ISNULL((SELECT MAX(c.AadharLinkResponse) FROM pmcid c WHERE c.codeno = p.codeno), '') AS AadharLinkResponse,
        CASE WHEN ISNULL(p.AadharNo, '') = '' THEN 0 ELSE 1 END AS AadharLinkStatus
    FROM pmnam p LEFT JOIN pmgroup g ON g.grpno = p.GRPNO
    WHERE p.changedt IS NULL AND p.codeno NOT LIKE 'ZZXX%' AND (CASE WHEN ISNULL(p.AadharNo, '') = '' THEN 0 ELSE 1 END) = @AadharLinkStatus
        AND (ISNULL(@Tax, 0) = 0 OR p.tax = 1) AND (ISNULL(@cmsassid, 0) = 0 OR ISNULL(p.associationid, 0) IN (0, @cmsassid))
    ORDER BY p.codeno
GO

-- The parties picked on ManageGroup (@Codes, codes separated by commas, quoted or not) put in the group whose id is
-- @GroupNo (0: in no group).
CREATE PROCEDURE usp_Mst_MultiGroupCodeSave @GroupNo int = 0, @Codes varchar(8000) = '' AS
UPDATE pmnam SET GRPNO = (SELECT g.grpno FROM pmgroup g WHERE g.GroupId = @GroupNo)
WHERE ',' + REPLACE(REPLACE(@Codes, '''', ''), ' ', '') + ',' LIKE '%,' + codeno + ',%' AND changedt IS NULL
GO

-- Form 3 of the Income Declaration Scheme, 2016 (Form3.aspx, where the dashboard's name leads: Default's
-- get_formname): the form's row and its annexures (tbl_itf_Form3_Annex: ntype 1-3 the payments, from GetData1;
-- tbl_itf_Form3_Detailsofclaim: ntype 4 the tax deducted claimed, from GetData2), read back through usp_itf_GetFormData.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form 3 (Income Declaration Scheme, 2016)',
    'Intimation of payment under the Income Declaration Scheme, 2016', 0, 1, 'tbl_itf_Form3')
GO
CREATE TABLE tbl_itf_Form3 (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL,
    Principal varchar(500) NULL, dated datetime NULL, fno varchar(500) NULL, verifydeclName varchar(500) NULL,
    verifyName varchar(500) NULL, verifyFName varchar(500) NULL, verifyDesig varchar(500) NULL, verifyplace varchar(500) NULL,
    verifyDate datetime NULL, CreationDate datetime NULL, FiledDate datetime NULL, declAddress varchar(1000) NULL,
    declPan varchar(20) NULL, Principal_com varchar(5) NULL
)
GO
CREATE TABLE tbl_itf_Form3_Annex (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, ntype int NOT NULL, BSRCode varchar(20) NULL, depdate varchar(20) NULL,
    sno varchar(20) NULL, amount decimal(18,2) NULL
)
GO
CREATE TABLE tbl_itf_Form3_Detailsofclaim (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, ntype int NOT NULL, TAN_PAN varchar(20) NULL, NAME_DED varchar(500) NULL,
    CERT_NO varchar(100) NULL, FYEAR varchar(20) NULL, amount decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_itf_Form3 @SrNo int, @UserId varchar(20), @AssYear int, @PartyCode varchar(20), @Principal varchar(500) = NULL,
    @dated datetime = NULL, @fno varchar(500) = NULL, @verifydeclName varchar(500) = NULL, @verifyName varchar(500) = NULL,
    @verifyFName varchar(500) = NULL, @verifyDesig varchar(500) = NULL, @verifyplace varchar(500) = NULL,
    @verifyDate datetime = NULL, @CreationDate datetime = NULL, @FiledDate datetime = NULL, @declAddress varchar(1000) = NULL,
    @declPan varchar(20) = NULL, @Principal_com varchar(5) = NULL, @GetData1 varchar(max) = NULL, @GetData2 varchar(max) = NULL AS
DECLARE @p int, @q int, @t int, @n int, @x varchar(max), @v1 varchar(500), @v2 varchar(500), @v3 varchar(500),
    @v4 varchar(500), @v5 varchar(500), @v6 varchar(500)
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_Form3 WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_Form3', 'Form 3 (Income Declaration Scheme, 2016)', @CreationDate)
    INSERT INTO tbl_itf_Form3 (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_Form3 SET Principal = @Principal, dated = @dated, fno = @fno, verifydeclName = @verifydeclName,
    verifyName = @verifyName, verifyFName = @verifyFName, verifyDesig = @verifyDesig, verifyplace = @verifyplace,
    verifyDate = @verifyDate, FiledDate = @FiledDate, declAddress = @declAddress, declPan = @declPan, Principal_com = @Principal_com
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form3_Annex WHERE SrNo = @SrNo AND PartyCode = @PartyCode
DELETE FROM tbl_itf_Form3_Detailsofclaim WHERE SrNo = @SrNo AND PartyCode = @PartyCode
-- each row's attributes in the page's order: ntype, BSRCode, depdate, sno, amt (payments) or ntype, TAN_PAN, NAME_DED,
-- CERT_NO, FYEAR, amt (claims; GetData1 repeats them, GetData2 holds them)
SET @t = 1
WHILE @t <= 2
BEGIN
    SET @x = ISNULL(CASE WHEN @t = 1 THEN @GetData1 ELSE @GetData2 END, '')
    SET @p = CHARINDEX('<I ', @x)
    WHILE @p > 0
    BEGIN
        SET @n = 1
        SET @q = @p
        WHILE @n <= 6
        BEGIN
            SET @p = CHARINDEX('"', @x, @q + 1)
            SET @q = CHARINDEX('"', @x, @p + 1)
            IF @n = 1 SET @v1 = SUBSTRING(@x, @p + 1, @q - @p - 1)
            IF @n = 2 SET @v2 = SUBSTRING(@x, @p + 1, @q - @p - 1)
            IF @n = 3 SET @v3 = SUBSTRING(@x, @p + 1, @q - @p - 1)
            IF @n = 4 SET @v4 = SUBSTRING(@x, @p + 1, @q - @p - 1)
            IF @n = 5 SET @v5 = SUBSTRING(@x, @p + 1, @q - @p - 1)
            IF @n = 6 SET @v6 = SUBSTRING(@x, @p + 1, @q - @p - 1)
            SET @n = CASE WHEN @n = 5 AND @v1 <> '4' THEN 7 ELSE @n + 1 END
        END
        IF @t = 1 AND @v1 <> '4'
            INSERT INTO tbl_itf_Form3_Annex (SrNo, PartyCode, ntype, BSRCode, depdate, sno, amount) VALUES (@SrNo, @PartyCode, @v1, @v2, @v3, @v4, NULLIF(@v5, ''))
        IF @t = 2
            INSERT INTO tbl_itf_Form3_Detailsofclaim (SrNo, PartyCode, ntype, TAN_PAN, NAME_DED, CERT_NO, FYEAR, amount) VALUES (@SrNo, @PartyCode, 4, @v2, @v3, @v4, @v5, NULLIF(@v6, ''))
        SET @p = CHARINDEX('<I ', @x, @q)
    END
    SET @t = @t + 1
END
GO

-- Forms ST-6 and ST-7 in their later versions (FormSt-6New.aspx, FormSt-7New.aspx): saved in the forms' tables
-- with their later points; their own names in the party's list lead the dashboard's Edit to their pages.
CREATE PROCEDURE usp_srv_DataFormST6_New @QryType varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0,
    @ClientId varchar(20) = NULL, @AssYear int = NULL, @CrossObjectionNo varchar(500) = NULL,
    @CrossObjectionDate datetime = NULL, @AppealNo varchar(500) = NULL, @AppealDate datetime = NULL,
    @AppellantName varchar(500) = NULL, @RespondentName varchar(500) = NULL, @Collectorate varchar(500) = NULL,
    @NoticeDate datetime = NULL, @AppNoticeAddress varchar(500) = NULL, @RespNoticeAddress varchar(500) = NULL,
    @WhetherAppealed varchar(500) = NULL, @DisputePeriod varchar(500) = NULL, @TaxAmount bigint = NULL,
    @RefundAmount bigint = NULL, @InterestAmount bigint = NULL, @PenaltyAmount bigint = NULL, @Statement text = NULL,
    @CreationDate datetime = NULL, @Relief varchar(500) = NULL, @AssesseeCode varchar(500) = NULL,
    @PremisesCode varchar(500) = NULL, @PAN varchar(500) = NULL, @EMail varchar(500) = NULL, @PhoneNo varchar(500) = NULL,
    @FaxNo varchar(500) = NULL, @P8 varchar(500) = NULL, @P10Bii varchar(500) = NULL, @P12p1 varchar(500) = NULL,
    @P12p2 varchar(500) = NULL, @P13 varchar(500) = NULL, @P14 varchar(500) = NULL, @P111 decimal(18,2) = NULL,
    @P112 decimal(18,2) = NULL, @P113 decimal(18,2) = NULL, @P114 decimal(18,2) = NULL, @P11B varchar(500) = NULL,
    @OrderNo varchar(500) = NULL, @OrderDate datetime = NULL, @ServTax decimal(18,2) = NULL,
    @ServPenalty decimal(18,2) = NULL, @ServInterest decimal(18,2) = NULL, @LinkServ bit = NULL AS
IF @QryType = 'Select'
    SELECT f.*, '' AS ItPartyCode FROM tbl_srv_FormST6 f WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 'SrNo'
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormST6 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormST6 WHERE SrNo = @SrNo AND ClientId = @ClientId)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormST6', 'Form ST-6 New', @CreationDate)
        INSERT INTO tbl_srv_FormST6 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
    END
    UPDATE tbl_srv_FormST6 SET CrossObjectionNo = @CrossObjectionNo, CrossObjectionDate = @CrossObjectionDate,
        AppealNo = @AppealNo, AppealDate = @AppealDate, AppellantName = @AppellantName, RespondentName = @RespondentName,
        Collectorate = @Collectorate, NoticeDate = @NoticeDate, AppNoticeAddress = @AppNoticeAddress,
        RespNoticeAddress = @RespNoticeAddress, WhetherAppealed = @WhetherAppealed, DisputePeriod = @DisputePeriod,
        TaxAmount = @TaxAmount, RefundAmount = @RefundAmount, InterestAmount = @InterestAmount,
        PenaltyAmount = @PenaltyAmount, Statement = @Statement, Relief = @Relief, AssesseeCode = @AssesseeCode,
        PremisesCode = @PremisesCode, PAN = @PAN, EMail = @EMail, PhoneNo = @PhoneNo, FaxNo = @FaxNo, P8 = @P8,
        P10Bii = @P10Bii, P12p1 = @P12p1, P12p2 = @P12p2, P13 = @P13, P14 = @P14, P111 = @P111, P112 = @P112,
        P113 = @P113, P114 = @P114, P11B = @P11B, OrderNo = @OrderNo, OrderDate = @OrderDate, ServTax = @ServTax,
        ServPenalty = @ServPenalty, ServInterest = @ServInterest, LinkServ = @LinkServ
    WHERE SrNo = @SrNo AND ClientId = @ClientId
END
GO
CREATE PROCEDURE usp_srv_DataFormST7_New @QryType varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0,
    @ClientId varchar(20) = NULL, @AssYear int = NULL, @AppealNo varchar(500) = NULL, @AppealDate datetime = NULL,
    @AppellantName varchar(500) = NULL, @RespondentName varchar(500) = NULL, @ApplicantDesignation varchar(500) = NULL,
    @RespondentAddress varchar(500) = NULL, @OfficerDesignation varchar(500) = NULL, @Collectorate varchar(500) = NULL,
    @CommunicationDate datetime = NULL, @OrderDate datetime = NULL, @WhetherAppealed varchar(500) = NULL,
    @DisputePeriod varchar(500) = NULL, @TaxAmount bigint = NULL, @RefundAmount bigint = NULL,
    @InterestAmount bigint = NULL, @PenaltyAmount bigint = NULL, @Statement text = NULL, @CreationDate datetime = NULL,
    @Relief varchar(500) = NULL, @AssesseeCode varchar(500) = NULL, @PremisesCode varchar(500) = NULL,
    @PAN varchar(500) = NULL, @EMail varchar(500) = NULL, @PhoneNo varchar(500) = NULL, @FaxNo varchar(500) = NULL,
    @Heard varchar(500) = NULL, @OrderNo varchar(500) = NULL, @P3 varchar(500) = NULL, @P10 varchar(500) = NULL,
    @P13 varchar(500) = NULL, @P14p1 varchar(500) = NULL, @P14p2 varchar(500) = NULL, @P15 varchar(500) = NULL,
    @P16 varchar(500) = NULL, @P17 varchar(500) = NULL, @LinkServ bit = NULL AS
IF @QryType = 'Select'
    SELECT f.*, '' AS ItPartyCode FROM tbl_srv_FormST7 f WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 'SrNo'
    SELECT ISNULL(MAX(SrNo), 0) FROM tbl_srv_FormST7 WHERE ClientId = @ClientId AND AssYear = @AssYear
ELSE
BEGIN
    IF NOT EXISTS (SELECT SrNo FROM tbl_srv_FormST7 WHERE SrNo = @SrNo AND ClientId = @ClientId)
    BEGIN
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
        INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @ClientId, @AssYear, 5, 'tbl_srv_FormST7', 'Form ST-7 New', @CreationDate)
        INSERT INTO tbl_srv_FormST7 (SrNo, UserId, ClientId, AssYear, CreationDate) VALUES (@SrNo, @UserId, @ClientId, @AssYear, @CreationDate)
    END
    UPDATE tbl_srv_FormST7 SET AppealNo = @AppealNo, AppealDate = @AppealDate, AppellantName = @AppellantName,
        RespondentName = @RespondentName, ApplicantDesignation = @ApplicantDesignation,
        RespondentAddress = @RespondentAddress, OfficerDesignation = @OfficerDesignation, Collectorate = @Collectorate,
        CommunicationDate = @CommunicationDate, OrderDate = @OrderDate, WhetherAppealed = @WhetherAppealed,
        DisputePeriod = @DisputePeriod, TaxAmount = @TaxAmount, RefundAmount = @RefundAmount,
        InterestAmount = @InterestAmount, PenaltyAmount = @PenaltyAmount, Statement = @Statement, Relief = @Relief,
        AssesseeCode = @AssesseeCode, PremisesCode = @PremisesCode, PAN = @PAN, EMail = @EMail, PhoneNo = @PhoneNo,
        FaxNo = @FaxNo, Heard = @Heard, OrderNo = @OrderNo, P3 = @P3, P10 = @P10, P13 = @P13, P14p1 = @P14p1,
        P14p2 = @P14p2, P15 = @P15, P16 = @P16, P17 = @P17, LinkServ = @LinkServ
    WHERE SrNo = @SrNo AND ClientId = @ClientId
END
GO

-- Form A (statement for the registration of a firm; FormA.aspx) with its branches (formABranch.aspx) and
-- partners (FormAPartner.aspx), each a grid of rows of the form's number: a new form's first open writes the party's
-- branch addresses under the number usp_itf_GetMax gives, which its first save then takes (and answers as srno for the
-- branch and partner pages); BranchId / PartnerId 0 adds a row, another updates that row.
INSERT INTO tbl_itf_FormMaster (FormName, FormDesc, FormType, SoftId, TableName) VALUES ('Form A',
    'Statement for the registration of a firm under the Indian Partnership Act, 1932', 0, 1, 'tbl_itf_FormA')
GO
CREATE TABLE tbl_itf_FormA (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL,
    CreationDate datetime NULL, FiledDate datetime NULL, FirmName varchar(500) NULL, Filling varchar(500) NULL,
    FirmNameA varchar(500) NULL, BussPalace varchar(1000) NULL, Principal varchar(1000) NULL, OtherPalace varchar(1000) NULL,
    PartnerShipDate datetime NULL, Durationfirm int NULL, Station varchar(500) NULL, IWeName varchar(500) NULL,
    DateofFormA datetime NULL, BenifitPartner int NULL, printFathername bit NULL
)
GO
CREATE TABLE tbl_itf_FormABranch (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, UserId varchar(20) NULL, BranchId int NOT NULL, Branch varchar(500) NULL,
    Flat varchar(200) NULL, Building varchar(200) NULL, Road varchar(200) NULL, Area varchar(200) NULL, City varchar(200) NULL,
    Dateofcomm datetime NULL, State varchar(100) NULL, Pin varchar(20) NULL, ACNo varchar(100) NULL, BussNature varchar(500) NULL
)
GO
CREATE TABLE tbl_itf_FormAPartner (
    SrNo int NOT NULL, PartyCode varchar(20) NOT NULL, UserId varchar(20) NULL, PartnerId int NOT NULL, Title int NULL,
    FirstName varchar(200) NULL, MiddleName varchar(200) NULL, LastName varchar(200) NULL, Age varchar(20) NULL,
    FatherName varchar(500) NULL, Flat varchar(200) NULL, Building varchar(200) NULL, Road varchar(200) NULL, Area varchar(200) NULL,
    City varchar(200) NULL, State varchar(100) NULL, Pin varchar(20) NULL
)
GO
CREATE PROCEDURE usp_itf_FormA @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @CreationDate datetime = NULL,
    @FiledDate datetime = NULL, @FirmName varchar(500) = NULL, @Filling varchar(500) = NULL, @FirmNameA varchar(500) = NULL,
    @BussPalace varchar(1000) = NULL, @Principal varchar(1000) = NULL, @OtherPalace varchar(1000) = NULL,
    @PartnerShipDate datetime = NULL, @Durationfirm int = NULL, @Station varchar(500) = NULL, @IWeName varchar(500) = NULL,
    @DateofFormA datetime = NULL, @BenifitPartner int = NULL, @AssYear int = NULL, @printFathername bit = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_FormA WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_FormA', 'Form A', @CreationDate)
    INSERT INTO tbl_itf_FormA (SrNo, UserId, AssYear, PartyCode, CreationDate) VALUES (@SrNo, @UserId, @AssYear, @PartyCode, @CreationDate)
END
UPDATE tbl_itf_FormA SET FirmName = @FirmName, Filling = @Filling, FirmNameA = @FirmNameA, BussPalace = @BussPalace,
    Principal = @Principal, OtherPalace = @OtherPalace, PartnerShipDate = @PartnerShipDate, Durationfirm = @Durationfirm,
    Station = @Station, IWeName = @IWeName, DateofFormA = @DateofFormA, BenifitPartner = @BenifitPartner,
    printFathername = @printFathername, FiledDate = @FiledDate
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
SELECT @SrNo AS srno
GO
CREATE PROCEDURE usp_itf_FormABranch @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @BranchId int = 0,
    @Branch varchar(500) = NULL, @Flat varchar(200) = NULL, @Building varchar(200) = NULL, @Road varchar(200) = NULL,
    @Area varchar(200) = NULL, @City varchar(200) = NULL, @Dateofcomm datetime = NULL, @State varchar(100) = NULL,
    @Pin varchar(20) = NULL, @ACNo varchar(100) = NULL, @BussNature varchar(500) = NULL AS
IF NOT EXISTS (SELECT BranchId FROM tbl_itf_FormABranch WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND BranchId = @BranchId)
BEGIN
    SELECT @BranchId = ISNULL(MAX(BranchId), 0) + 1 FROM tbl_itf_FormABranch WHERE SrNo = @SrNo AND PartyCode = @PartyCode
    INSERT INTO tbl_itf_FormABranch (SrNo, PartyCode, UserId, BranchId) VALUES (@SrNo, @PartyCode, @UserId, @BranchId)
END
UPDATE tbl_itf_FormABranch SET Branch = @Branch, Flat = @Flat, Building = @Building, Road = @Road, Area = @Area, City = @City,
    Dateofcomm = @Dateofcomm, State = @State, Pin = @Pin, ACNo = @ACNo, BussNature = @BussNature
WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND BranchId = @BranchId
GO
CREATE PROCEDURE usp_itf_DeleteFormABranch @UserId varchar(20) = NULL, @SrNo int, @PartyCode varchar(20), @BranchId int AS
DELETE FROM tbl_itf_FormABranch WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND BranchId = @BranchId
GO
CREATE PROCEDURE usp_itf_FormAPartner @UserId varchar(20), @SrNo int, @PartyCode varchar(20), @PartnerId int = 0,
    @Flat varchar(200) = NULL, @Building varchar(200) = NULL, @Road varchar(200) = NULL, @Area varchar(200) = NULL,
    @City varchar(200) = NULL, @State varchar(100) = NULL, @Pin varchar(20) = NULL, @Title int = NULL,
    @FirstName varchar(200) = NULL, @MiddleName varchar(200) = NULL, @LastName varchar(200) = NULL, @Age varchar(20) = NULL,
    @FatherName varchar(500) = NULL AS
IF NOT EXISTS (SELECT PartnerId FROM tbl_itf_FormAPartner WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND PartnerId = @PartnerId)
BEGIN
    SELECT @PartnerId = ISNULL(MAX(PartnerId), 0) + 1 FROM tbl_itf_FormAPartner WHERE SrNo = @SrNo AND PartyCode = @PartyCode
    INSERT INTO tbl_itf_FormAPartner (SrNo, PartyCode, UserId, PartnerId) VALUES (@SrNo, @PartyCode, @UserId, @PartnerId)
END
UPDATE tbl_itf_FormAPartner SET Flat = @Flat, Building = @Building, Road = @Road, Area = @Area, City = @City, State = @State,
    Pin = @Pin, Title = @Title, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Age = @Age,
    FatherName = @FatherName
WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND PartnerId = @PartnerId
GO
CREATE PROCEDURE usp_itf_DeleteTblFormAPartner @UserId varchar(20) = NULL, @SrNo int, @PartyCode varchar(20), @PartnerId int AS
DELETE FROM tbl_itf_FormAPartner WHERE SrNo = @SrNo AND PartyCode = @PartyCode AND PartnerId = @PartnerId
GO


-- A party's data taken out and put back table by table (026's BackupData and RestoreDataBase, from 035's
-- ExportParty and frmImport; 024's MigrationWindow): the tables of each database (DbId 0 this one, else the SoftId of
-- tblAppDatabases) with the column that holds the party's code.
CREATE TABLE tbl_co_SoftTableDetails (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DbId] int NOT NULL,
    sTableName varchar(100) NOT NULL,
    sKeyField varchar(100) NOT NULL
)
GO
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (0, 'pmnam', 'codeno')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (0, 'pmbnk', 'CodeNo')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (0, 'tbl_Mst_PartyAddress', 'codeno')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tblpm', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tblGinfo', 'ClientID')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tblsalary', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblSalaryAllow', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tblSalOther', 'ClientId')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblHouseProperty', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblOS', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblOSOther', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblDU', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblDeduction', 'ClientId')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblDedSection', 'ClientId')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblAnnTDS', 'ClientId')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'TblAnnexture', 'ClientId')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tbl_tax_PortCode', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tbl_tax_AssetLiability', 'ClientId')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tbl_tax_ImmAssets', 'Clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tbl_tax_balpl44ad', 'codeno')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tblnt', 'clientid')
INSERT INTO tbl_co_SoftTableDetails ([DbId], sTableName, sKeyField) VALUES (1, 'tblct', 'clientid')
GO
-- The database of a DbId and year, as a prefix (db..) for the tables of tbl_co_SoftTableDetails; '' for this one.
CREATE PROCEDURE usp_co_SoftTablePrefix @SwFor int, @AssYear int, @Prefix varchar(120) OUTPUT AS
SET @Prefix = ''
IF @SwFor <> 0
    SELECT @Prefix = DataBaseNm + '..' FROM tblAppDatabases WHERE SoftId = @SwFor AND ([Year] = @AssYear OR [Year] = 0)
GO
-- Export (BackupData): the list of tables (sTableName, sKeyField), then each table's rows of the party, in that order;
-- the tables named in @excludeTables (~ between) are left out. Migration (@Migration 1, 024): the list alone (Id, Table,
-- Key, Query), whose tables the migration copies whole.
CREATE PROCEDURE uspGetDataBackupfromTable @KeyData varchar(50) = NULL, @SwFor int = 0, @AssYear int = 0,
    @SwName varchar(100) = NULL, @ImpExpSwId int = NULL, @excludeTables varchar(4000) = NULL, @Migration varchar(1) = NULL,
    @extra_param1 varchar(200) = NULL, @CMSAssId varchar(20) = NULL AS
SET NOCOUNT ON
IF @Migration = '1'
BEGIN
    SELECT (SELECT COUNT(*) FROM tbl_co_SoftTableDetails b WHERE b.[DbId] = s.[DbId] AND b.Id <= s.Id) AS Id,
        s.sTableName AS [Table], s.sKeyField AS [Key], '' AS Query
    FROM tbl_co_SoftTableDetails s WHERE s.[DbId] = @SwFor ORDER BY s.Id
    RETURN
END
DECLARE @Prefix varchar(120), @Id int, @Table varchar(100), @Key varchar(100), @sql nvarchar(4000)
EXEC usp_co_SoftTablePrefix @SwFor, @AssYear, @Prefix OUTPUT
SET @excludeTables = '~' + ISNULL(@excludeTables, '') + '~'
SELECT sTableName, sKeyField FROM tbl_co_SoftTableDetails
WHERE [DbId] = @SwFor AND @excludeTables NOT LIKE '%~' + sTableName + '~%' ORDER BY Id
SET @Id = 0
WHILE 1 = 1
BEGIN
    SET @Table = NULL
    SELECT TOP 1 @Id = Id, @Table = sTableName, @Key = sKeyField FROM tbl_co_SoftTableDetails
    WHERE [DbId] = @SwFor AND Id > @Id AND @excludeTables NOT LIKE '%~' + sTableName + '~%' ORDER BY Id
    IF @Table IS NULL BREAK
    SET @sql = N'SELECT * FROM ' + @Prefix + @Table + N' WHERE ' + @Key + N' = @KeyData'
    EXEC sp_executesql @sql, N'@KeyData varchar(50)', @KeyData
END
GO
-- Restore (RestoreDataBase): the party's rows taken out of every table of the DbId before its exported rows go in.
CREATE PROCEDURE uspDeleteDatafromTable @KeyData varchar(50), @SwFor int = 0, @AssYear int = 0,
    @SwName varchar(100) = NULL, @ImpExpSwId int = NULL AS
SET NOCOUNT ON
DECLARE @Prefix varchar(120), @Id int, @Table varchar(100), @Key varchar(100), @sql nvarchar(4000)
EXEC usp_co_SoftTablePrefix @SwFor, @AssYear, @Prefix OUTPUT
SET @Id = 0
WHILE 1 = 1
BEGIN
    SET @Table = NULL
    SELECT TOP 1 @Id = Id, @Table = sTableName, @Key = sKeyField FROM tbl_co_SoftTableDetails WHERE [DbId] = @SwFor AND Id > @Id ORDER BY Id
    IF @Table IS NULL BREAK
    SET @sql = N'DELETE FROM ' + @Prefix + @Table + N' WHERE ' + @Key + N' = @KeyData'
    EXEC sp_executesql @sql, N'@KeyData varchar(50)', @KeyData
END
GO
-- After a restore (@QryType 1) the party's references are brought in line with this installation: its group
-- (@SoftwareId 0: pmnam.GRPNO, a group of the installation it came from, not in the export) is cleared when no
-- group here has that number, and the software restored (@SoftwareId, tblAppDatabases' SoftId) is ticked in its
-- master so that the party shows in that software's lists. Before an export or migration (@QryType 2) nothing is
-- registered: the tables key a party's rows by its code.
CREATE PROCEDURE Usp_Co_IEUpdateId @QryType int = 1, @SoftwareId int = 0, @Code varchar(50) = NULL, @Year int = 0,
    @Migration varchar(1) = NULL AS
SET NOCOUNT ON
IF @QryType <> 1 RETURN 0
IF @SoftwareId = 0
    UPDATE pmnam SET GRPNO = NULL
    WHERE codeno = @Code AND GRPNO IS NOT NULL AND NOT EXISTS (SELECT g.grpno FROM pmgroup g WHERE g.grpno = pmnam.GRPNO)
ELSE
    UPDATE pmnam SET tax = CASE WHEN @SoftwareId = 1 THEN 1 ELSE tax END, tds = CASE WHEN @SoftwareId = 2 THEN 1 ELSE tds END,
        bal = CASE WHEN @SoftwareId = 3 THEN 1 ELSE bal END, fbt = CASE WHEN @SoftwareId = 4 THEN 1 ELSE fbt END,
        srv = CASE WHEN @SoftwareId = 5 THEN 1 ELSE srv END, roc = CASE WHEN @SoftwareId = 7 THEN 1 ELSE roc END
    WHERE codeno = @Code AND changedt IS NULL
RETURN 0
GO

-- The partners, members (the party's status; 3 an HUF's members, no shares), directors (12-14, 16) and trustees
-- (8) of a party imported from a workbook (XlImportExport, SaveExcelData), as UspPartner's Insert* keep them: the rows
-- of @gridList (<TblPartner Name=".." Percent=".." .../>, <TblDirector Designation=".." .../>; dates day first, month by
-- name) replace the party's of the year, the share given as a percentage (PrShare 1); trustees come through
-- tempdb..tbltmpTrust, which the page fills by bulk copy. The inserts' counts tell the page that rows came in.
CREATE PROCEDURE uspInsertPartnerFromXl @ClientId varchar(20), @Status int = 0, @QryType varchar(20), @Ayear int = 0,
    @gridList text = NULL AS
DECLARE @rest varchar(max), @row varchar(max), @p int, @e int, @n int
DECLARE @name varchar(200), @pan varchar(10), @add varchar(500), @city varchar(100), @state varchar(10), @pin varchar(10),
    @aadhar varchar(20), @desig varchar(10), @rt varchar(20), @rtls varchar(20), @prstatus varchar(2), @llpid varchar(30),
    @join varchar(20), @retire varchar(20), @country varchar(50), @countrycode varchar(10)
DELETE FROM tbl_Mst_Partner WHERE ClientId = @ClientId AND Status = @Status AND AssYear = @Ayear
IF @QryType = 'InsertTrustee'
BEGIN
    INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName, TPan, TCode, PRAdd, PRcity, PRState, PRpin, prAadhar, PrShare)
    SELECT @ClientId, @Status, @Ayear, PRid, PRNM, UPPER(PRPAN), prco, PRAdd, PRcity, PRState, PRpin, prAadhar, 1
    FROM tempdb.dbo.tbltmpTrust ORDER BY PRid
    RETURN
END
SET @n = 0
SET @rest = ISNULL(@gridList, '')
SET @p = CHARINDEX('<Tbl', @rest)
WHILE @p > 0
BEGIN
    SET @e = CHARINDEX('/>', @rest, @p)
    SET @row = SUBSTRING(@rest, @p, @e - @p)
    SET @rest = SUBSTRING(@rest, @e + 2, LEN(@rest))
    EXEC usp_Mst_XmlAttr @row, 'Name', @name OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'Pan', @pan OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'Address', @add OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'City', @city OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'StateCode', @state OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'PinCode', @pin OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'prAadhar', @aadhar OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'Designation', @desig OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'Percent', @rt OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'PRRTLS', @rtls OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'prstatus', @prstatus OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'PRLlpId', @llpid OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'JoinDate', @join OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'RetireDate', @retire OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'country', @country OUTPUT
    EXEC usp_Mst_XmlAttr @row, 'countrycode', @countrycode OUTPUT
    SET @join = CASE WHEN ISNULL(@join, '') = '' THEN NULL ELSE CONVERT(varchar(10), CONVERT(datetime, @join), 103) END
    SET @retire = CASE WHEN ISNULL(@retire, '') = '' THEN NULL ELSE CONVERT(varchar(10), CONVERT(datetime, @retire), 103) END
    SET @n = @n + 1
    INSERT INTO tbl_Mst_Partner (ClientId, Status, AssYear, SrNo, TName, TPan, PRAdd, PRcity, PRState, PRpin, prAadhar,
        Designation, PRrt, PRRTLS, prstatus, PRLlpId, JoinDate, RetireDate, Country, CountryCode, PrShare)
    VALUES (@ClientId, @Status, @Ayear, @n, @name, UPPER(@pan), @add, @city, @state, @pin, @aadhar,
        @desig, @rt, @rtls, @prstatus, @llpid, @join, @retire, @country, @countrycode, 1)
    SET @p = CHARINDEX('<Tbl', @rest)
END
GO

-- A party's login to the GST portal (031's import keeps it, SaveGstUserIdBelvanex; 005's GST challan reads it
-- here and through the GST database's usp_gst_OnlineActivity).
CREATE TABLE tbl_co_gst_onlineinfo (codeno varchar(20) NOT NULL PRIMARY KEY, Username varchar(100) NULL, Password varchar(100) NULL)
GO

-- A 26QB purchaser's login to the TDS portal for its Form 16B (005 ConsoOnlineActivities, Frm26QB_OnlineAjax,
-- Form26QB_webdriver's LoginDetail): usp_cr_Form26QB QryType 11 reads it (with @UserStatus: the TAN's registration
-- status kept first), 111 keeps it, on the party's row of tbl_cr_Form16BTraces marked isPermanent and on each of its
-- requests' rows, where the webdriver reads it (SaveStatus, SaveReqid); 12 gives the party's particulars and its default address for the portal's form.
-- The Form 16B requests made on the portal per 26QB acknowledgement (Form26QB_webdriver saves them, SaveReqid/SaveStatus):
-- 7 lists the year's requests (@isJustification: the justification reports) for ConsoOnlineActivities' grids, 13 keeps a
-- request the portal lists (filling the acknowledgement's blank one), 8 sets its status and date, 10 answers the status
-- of the acknowledgement's last request (Frm26QB_OnlineAjax's import of the portal's list).
CREATE TABLE tbl_cr_Form16BTraces (Id int IDENTITY(1,1) PRIMARY KEY, DeductorCode varchar(20) NOT NULL, AssessmentYear int NOT NULL,
    isJustification bit NULL, isPermanent bit NULL, UAck varchar(50) NULL, Payee_PAN varchar(10) NULL, UserId varchar(100) NULL,
    UserBelvanex varchar(200) NULL, UserStatus varchar(50) NULL, RequestNo varchar(50) NULL, RequestDate varchar(30) NULL, Status varchar(100) NULL)
GO
CREATE PROCEDURE usp_cr_Form26QB @QryType int, @DeductorCode varchar(20), @AssessmentYear int = NULL, @isPermanent bit = NULL,
    @UserId varchar(100) = NULL, @UserBelvanex varchar(200) = NULL, @UserStatus varchar(50) = NULL, @isJustification bit = NULL,
    @UAck varchar(50) = NULL, @RequestDate varchar(30) = NULL, @RequestNo varchar(50) = NULL, @Status varchar(100) = NULL AS
IF @QryType = 11
BEGIN
    IF @UserStatus IS NOT NULL
    BEGIN
        IF NOT EXISTS (SELECT Id FROM tbl_cr_Form16BTraces WHERE DeductorCode = @DeductorCode AND isPermanent = 1)
            INSERT INTO tbl_cr_Form16BTraces (DeductorCode, AssessmentYear, isPermanent) VALUES (@DeductorCode, ISNULL(@AssessmentYear, 0), 1)
        UPDATE tbl_cr_Form16BTraces SET UserStatus = @UserStatus WHERE DeductorCode = @DeductorCode
    END
    SELECT TOP 1 UserId, UserBelvanex, UserStatus FROM tbl_cr_Form16BTraces WHERE DeductorCode = @DeductorCode AND isPermanent = 1
END
ELSE IF @QryType = 111
BEGIN
    IF NOT EXISTS (SELECT Id FROM tbl_cr_Form16BTraces WHERE DeductorCode = @DeductorCode AND isPermanent = 1)
        INSERT INTO tbl_cr_Form16BTraces (DeductorCode, AssessmentYear, isPermanent) VALUES (@DeductorCode, ISNULL(@AssessmentYear, 0), 1)
    UPDATE tbl_cr_Form16BTraces SET UserId = @UserId, UserBelvanex = @UserBelvanex WHERE DeductorCode = @DeductorCode
END
ELSE IF @QryType = 12
    SELECT p.Birth AS birth, p.FRNAME AS frname, p.MDNAME AS mdname, p.LTNAME AS ltname, p.statu, p.paccno, @AssessmentYear AS AssessmentYear,
        a.flatno, a.bunm, a.street, a.area, a.city, a.StateCode AS statecode, a.PIN AS pin, a.STD, a.Phone1 AS Phone, a.Mobile AS mobile,
        a.Phone2 AS mobile1, a.MailId1 AS Email
    FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno
    WHERE p.codeno = @DeductorCode AND p.changedt IS NULL ORDER BY a.isdefault DESC, a.id
ELSE IF @QryType = 7
    SELECT t.Payee_PAN, t.UAck, t.RequestNo, t.RequestDate,
        CASE WHEN t.isJustification = 1 THEN 'Justification Report' ELSE 'Form 16B' END AS FileType, t.Status,
        CASE WHEN EXISTS (SELECT s.Id FROM tbl_cr_Form16BTraces s WHERE s.DeductorCode = t.DeductorCode AND s.AssessmentYear = t.AssessmentYear
            AND s.UAck = t.UAck AND ISNULL(s.isJustification, 0) = ISNULL(t.isJustification, 0) AND s.Status = 'Submitted') THEN 1 ELSE 0 END AS isSubmitted
    FROM tbl_cr_Form16BTraces t
    WHERE t.DeductorCode = @DeductorCode AND t.AssessmentYear = @AssessmentYear AND ISNULL(t.isPermanent, 0) = 0
        AND ISNULL(t.isJustification, 0) = ISNULL(@isJustification, 0)
    ORDER BY t.UAck, t.Id
ELSE IF @QryType = 13
BEGIN
    IF NOT EXISTS (SELECT Id FROM tbl_cr_Form16BTraces WHERE DeductorCode = @DeductorCode AND AssessmentYear = @AssessmentYear AND UAck = @UAck
        AND RequestNo = @RequestNo AND ISNULL(isJustification, 0) = ISNULL(@isJustification, 0))
    BEGIN
        IF EXISTS (SELECT Id FROM tbl_cr_Form16BTraces WHERE DeductorCode = @DeductorCode AND AssessmentYear = @AssessmentYear AND UAck = @UAck
            AND ISNULL(RequestNo, '') = '' AND ISNULL(isJustification, 0) = ISNULL(@isJustification, 0) AND ISNULL(isPermanent, 0) = 0)
            UPDATE tbl_cr_Form16BTraces SET RequestNo = @RequestNo, RequestDate = @RequestDate, Status = @Status
            WHERE DeductorCode = @DeductorCode AND AssessmentYear = @AssessmentYear AND UAck = @UAck AND ISNULL(RequestNo, '') = ''
                AND ISNULL(isJustification, 0) = ISNULL(@isJustification, 0) AND ISNULL(isPermanent, 0) = 0
        ELSE
            INSERT INTO tbl_cr_Form16BTraces (DeductorCode, AssessmentYear, isJustification, isPermanent, UAck, RequestNo, RequestDate, Status)
            VALUES (@DeductorCode, @AssessmentYear, ISNULL(@isJustification, 0), 0, @UAck, @RequestNo, @RequestDate, @Status)
    END
END
ELSE IF @QryType = 8
    UPDATE tbl_cr_Form16BTraces SET RequestDate = @RequestDate, Status = @Status
    WHERE DeductorCode = @DeductorCode AND AssessmentYear = @AssessmentYear AND UAck = @UAck AND RequestNo = @RequestNo
        AND ISNULL(isJustification, 0) = ISNULL(@isJustification, 0)
ELSE IF @QryType = 10
    SELECT TOP 1 Status FROM tbl_cr_Form16BTraces
    WHERE DeductorCode = @DeductorCode AND AssessmentYear = @AssessmentYear AND UAck = @UAck AND ISNULL(RequestNo, '') <> ''
        AND ISNULL(isJustification, 0) = ISNULL(@isJustification, 0)
    ORDER BY Id DESC
GO

-- The UDIN register (UDIN_Ajax_report's print, action=PRINTUDIN): the documents certified with their UDIN, the
-- kind of certificate (TypeOfCert, the print's numbers 1..) and the party. QType 1: the entries whose AID is in @AIDsTR
-- (ids separated by commas; none given: all), of @DocStatus (0: any).
CREATE TABLE tbl_Mst_UDIN_Register (
    AID int IDENTITY(1,1) PRIMARY KEY, UDIN varchar(20) NULL, UDINDate datetime NULL, CodeNo varchar(20) NULL,
    TypeOfCert varchar(10) NULL, Particulars varchar(500) NULL, DocStatus int NULL
)
GO
CREATE PROCEDURE usp_Mst_UDIN_Register @QType int, @DocStatus int = 0, @AIDsTR varchar(max) = NULL AS
IF @QType = 1
    SELECT u.AID, u.UDIN, u.UDINDate, u.CodeNo, p.name AS PartyName, u.TypeOfCert, u.Particulars, u.DocStatus
    FROM tbl_Mst_UDIN_Register u LEFT JOIN pmnam p ON p.codeno = u.CodeNo AND p.changedt IS NULL
    WHERE (ISNULL(@DocStatus, 0) = 0 OR u.DocStatus = @DocStatus)
        AND (ISNULL(@AIDsTR, '') = '' OR ',' + REPLACE(@AIDsTR, ' ', '') + ',' LIKE '%,' + CAST(u.AID AS varchar(10)) + ',%')
    ORDER BY u.UDINDate, u.AID
GO

-- Qtype 2: the parties whose birthday (pmnam.Birth) falls on @dt's day and month, with the e-mails of their first
-- address (Email its first, mailid1 its second), for the birthday mail (035's clstaxprint.Print_ClientlistDobreportMasterSMS,
-- whose list AjaxSendmailmst's startmail=7 puts on the mail list). The birthday page's kinds (BirthdayReminder's ddlBdType):
-- 1 the birthdays of @dt's day, 51 of its month, 52 of the seven days from it; two lists, the parties born then (their
-- e-mails as Qtype 2) and the parties whose representative (NameRt, born SignDob) was; @assid is not read (the master
-- keeps no party per association elsewhere either).
CREATE PROCEDURE usp_mst_userList @Qtype int, @dt varchar(20) = NULL, @assid int = 0 AS
IF @Qtype = 2
    SELECT p.codeno, p.name, ISNULL(a.MailId1, '') AS Email, ISNULL(a.MailId2, '') AS mailid1
    FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x WHERE x.codeno = p.codeno)
    WHERE p.changedt IS NULL AND p.codeno NOT LIKE 'ZZXX%' AND p.Birth IS NOT NULL AND DAY(p.Birth) = DAY(CAST(@dt AS datetime)) AND MONTH(p.Birth) = MONTH(CAST(@dt AS datetime))
    ORDER BY p.codeno
ELSE IF @Qtype IN (1, 51, 52)
BEGIN
    DECLARE @d datetime, @days int
    SET @d = CAST(@dt AS datetime)
    SET @days = CASE WHEN @Qtype = 52 THEN 7 ELSE 1 END
    SELECT p.codeno, p.name, CONVERT(varchar(11), p.Birth, 106) AS Birth, ISNULL(a.MailId1, '') AS Email, ISNULL(a.MailId2, '') AS mailid1
    FROM pmnam p LEFT JOIN tbl_Mst_PartyAddress a ON a.codeno = p.codeno AND a.id = (SELECT MIN(x.id) FROM tbl_Mst_PartyAddress x WHERE x.codeno = p.codeno)
    WHERE p.changedt IS NULL AND p.codeno NOT LIKE 'ZZXX%' AND p.Birth IS NOT NULL AND ((@Qtype = 51 AND MONTH(p.Birth) = MONTH(@d))
        OR (@Qtype <> 51 AND (DATEDIFF(day, @d, DATEADD(year, YEAR(@d) - YEAR(p.Birth), p.Birth)) BETWEEN 0 AND @days - 1
            OR DATEDIFF(day, @d, DATEADD(year, YEAR(@d) + 1 - YEAR(p.Birth), p.Birth)) BETWEEN 0 AND @days - 1)))
    ORDER BY MONTH(p.Birth), DAY(p.Birth), p.codeno
    SELECT p.codeno, p.name, p.NameRt AS Representative, CONVERT(varchar(11), p.SignDob, 106) AS Birth
    FROM pmnam p
    WHERE p.changedt IS NULL AND p.codeno NOT LIKE 'ZZXX%' AND p.SignDob IS NOT NULL AND ((@Qtype = 51 AND MONTH(p.SignDob) = MONTH(@d))
        OR (@Qtype <> 51 AND (DATEDIFF(day, @d, DATEADD(year, YEAR(@d) - YEAR(p.SignDob), p.SignDob)) BETWEEN 0 AND @days - 1
            OR DATEDIFF(day, @d, DATEADD(year, YEAR(@d) + 1 - YEAR(p.SignDob), p.SignDob)) BETWEEN 0 AND @days - 1)))
    ORDER BY MONTH(p.SignDob), DAY(p.SignDob), p.codeno
END
GO
-- The parties whose balance sheet is opened from their tax data (FrmSetPartySw): QType 0 lists the parties with
-- the tax software and not the balance sheet (@DbName, the year's tax database, is not read: the master says which
-- software a party has); 1 gives the balance sheet to the codes of @CodeList (quoted codes, comma separated).
CREATE PROCEDURE usp_mst_TaxToBalApplicable @QType int, @CodeList varchar(max) = NULL, @DbName varchar(100) = NULL AS
IF @QType = 1
    UPDATE pmnam SET bal = 1 WHERE CHARINDEX(',' + codeno + ',', ',' + REPLACE(REPLACE(@CodeList, '''', ''), ' ', '') + ',') > 0 AND changedt IS NULL
ELSE
    SELECT codeno AS CodeNo, name AS Name FROM pmnam WHERE tax = 1 AND ISNULL(bal, 0) = 0 AND changedt IS NULL AND codeno NOT LIKE 'ZZXX%' ORDER BY codeno
GO
-- The payers as the outstanding demand report (035 ajaxPrintOutstanding) reads them: the tax parties of pmnam,
-- TaxID their code (the key of their e-filing login, CompuData's tbl_tax_nt); a party here is deactivated per software
-- (its tax flag, ActiveDactiveParty), so none is deactive. groupnam: the party groups (pmgroup) under the name it reads.
CREATE VIEW groupnam AS SELECT * FROM pmgroup
GO
CREATE VIEW tbl_Payer_Master AS
SELECT codeno, name, Paccno AS paccno, GRPNO AS grpno, changedt, tax, CAST(0 AS bit) AS deactive, codeno AS TaxID FROM pmnam
GO


-- Form 49A's earlier page (Form49A.aspx, reached by its address once the dashboard has begun a form; the
-- dashboard's Create and Edit of Form 49A open Form49ANew): saved in tbl_itf_F49AMaster under the name Form 49A, opened
-- again (usp_itf_GetFormData) and printed by the dashboard's preview (Cls_ITForm_Form49A).
CREATE TABLE tbl_itf_F49AMaster (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    AssName varchar(500) NULL, Title varchar(500) NULL, FName varchar(500) NULL, MName varchar(500) NULL, LName varchar(500) NULL, Other varchar(500) NULL, OTitle varchar(500) NULL, OFName varchar(500) NULL, OMName varchar(500) NULL, OLName varchar(500) NULL, FlatR varchar(500) NULL, PremisesR varchar(500) NULL, RoadR varchar(500) NULL, AreaR varchar(500) NULL, TownR varchar(500) NULL, StateR varchar(500) NULL, PinR varchar(500) NULL, NameO varchar(500) NULL, FlatO varchar(500) NULL, PremisesO varchar(500) NULL, RoadO varchar(500) NULL, AreaO varchar(500) NULL, TownO varchar(500) NULL, StateO varchar(500) NULL, PinO varchar(500) NULL, CommunicationAddress varchar(500) NULL, TelNo varchar(500) NULL, StatusID varchar(500) NULL, Sex varchar(500) NULL, DOB datetime NULL, Citizen varchar(500) NULL, RegistrationNo varchar(500) NULL, AssTitle varchar(500) NULL, AssFName varchar(500) NULL, AssMName varchar(500) NULL, AssLName varchar(500) NULL, AssFlat varchar(500) NULL, AssPremises varchar(500) NULL, AssRoad varchar(500) NULL, AssArea varchar(500) NULL, AssTown varchar(500) NULL, AssState varchar(500) NULL, AssPin varchar(500) NULL, Ward varchar(500) NULL, IWeName varchar(500) NULL, VerifiedDt datetime NULL, Range2 varchar(500) NULL, CIT varchar(500) NULL, AreaCode varchar(500) NULL, AOType varchar(500) NULL, RangeCode varchar(500) NULL, AoNo varchar(500) NULL, CardName varchar(500) NULL, FatherFname varchar(500) NULL, FatherMname varchar(500) NULL, FatherSName varchar(500) NULL, STD varchar(500) NULL, Govern varchar(500) NULL, Otherjob varchar(500) NULL, Org1 varchar(500) NULL, Org2 varchar(500) NULL, Org3 varchar(500) NULL, ProofID varchar(500) NULL, ProofADD varchar(500) NULL, Mail varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_F49AMaster @CreationDate datetime = NULL, @AssYear int = NULL, @SrNo int = 0, @UserId varchar(20) = NULL, @PartyCode varchar(20) = NULL,
    @AssName varchar(500) = NULL, @Title varchar(500) = NULL, @FName varchar(500) = NULL, @MName varchar(500) = NULL, @LName varchar(500) = NULL, @Other varchar(500) = NULL, @OTitle varchar(500) = NULL, @OFName varchar(500) = NULL, @OMName varchar(500) = NULL, @OLName varchar(500) = NULL, @FlatR varchar(500) = NULL, @PremisesR varchar(500) = NULL, @RoadR varchar(500) = NULL, @AreaR varchar(500) = NULL, @TownR varchar(500) = NULL, @StateR varchar(500) = NULL, @PinR varchar(500) = NULL, @NameO varchar(500) = NULL, @FlatO varchar(500) = NULL, @PremisesO varchar(500) = NULL, @RoadO varchar(500) = NULL, @AreaO varchar(500) = NULL, @TownO varchar(500) = NULL, @StateO varchar(500) = NULL, @PinO varchar(500) = NULL, @CommunicationAddress varchar(500) = NULL, @TelNo varchar(500) = NULL, @StatusID varchar(500) = NULL, @Sex varchar(500) = NULL, @DOB varchar(30) = NULL, @Citizen varchar(500) = NULL, @RegistrationNo varchar(500) = NULL, @AssTitle varchar(500) = NULL, @AssFName varchar(500) = NULL, @AssMName varchar(500) = NULL, @AssLName varchar(500) = NULL, @AssFlat varchar(500) = NULL, @AssPremises varchar(500) = NULL, @AssRoad varchar(500) = NULL, @AssArea varchar(500) = NULL, @AssTown varchar(500) = NULL, @AssState varchar(500) = NULL, @AssPin varchar(500) = NULL, @Ward varchar(500) = NULL, @IWeName varchar(500) = NULL, @VerifiedDt varchar(30) = NULL, @Range2 varchar(500) = NULL, @CIT varchar(500) = NULL, @AreaCode varchar(500) = NULL, @AOType varchar(500) = NULL, @RangeCode varchar(500) = NULL, @AoNo varchar(500) = NULL, @CardName varchar(500) = NULL, @FatherFname varchar(500) = NULL, @FatherMname varchar(500) = NULL, @FatherSName varchar(500) = NULL, @STD varchar(500) = NULL, @Govern varchar(500) = NULL, @Otherjob varchar(500) = NULL, @Org1 varchar(500) = NULL, @Org2 varchar(500) = NULL, @Org3 varchar(500) = NULL, @ProofID varchar(500) = NULL, @ProofADD varchar(500) = NULL, @Mail varchar(500) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49AMaster WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F49AMaster', 'Form 49A', @CreationDate)
    INSERT INTO tbl_itf_F49AMaster (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
END
UPDATE tbl_itf_F49AMaster SET AssName = @AssName, Title = @Title, FName = @FName, MName = @MName, LName = @LName, Other = @Other, OTitle = @OTitle, OFName = @OFName, OMName = @OMName, OLName = @OLName, FlatR = @FlatR, PremisesR = @PremisesR, RoadR = @RoadR, AreaR = @AreaR, TownR = @TownR, StateR = @StateR, PinR = @PinR, NameO = @NameO, FlatO = @FlatO, PremisesO = @PremisesO, RoadO = @RoadO, AreaO = @AreaO, TownO = @TownO, StateO = @StateO, PinO = @PinO, CommunicationAddress = @CommunicationAddress, TelNo = @TelNo, StatusID = @StatusID, Sex = @Sex, DOB = CONVERT(datetime, NULLIF(@DOB, '')), Citizen = @Citizen, RegistrationNo = @RegistrationNo, AssTitle = @AssTitle, AssFName = @AssFName, AssMName = @AssMName, AssLName = @AssLName, AssFlat = @AssFlat, AssPremises = @AssPremises, AssRoad = @AssRoad, AssArea = @AssArea, AssTown = @AssTown, AssState = @AssState, AssPin = @AssPin, Ward = @Ward, IWeName = @IWeName, VerifiedDt = CONVERT(datetime, NULLIF(@VerifiedDt, '')), Range2 = @Range2, CIT = @CIT, AreaCode = @AreaCode, AOType = @AOType, RangeCode = @RangeCode, AoNo = @AoNo, CardName = @CardName, FatherFname = @FatherFname, FatherMname = @FatherMname, FatherSName = @FatherSName, STD = @STD, Govern = @Govern, Otherjob = @Otherjob, Org1 = @Org1, Org2 = @Org2, Org3 = @Org3, ProofID = @ProofID, ProofADD = @ProofADD, Mail = @Mail
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO
-- Form 49A modify's earlier page (Form49AModify.aspx, reached by its address once the dashboard has begun a form;
-- the dashboard's Create and Edit of it open Form49AModifyNew): the request for a new PAN card or changes in PAN data, saved
-- in tbl_itf_F49AModify under the name Form 49A Modify (its title, sex and address for communication as their lists'
-- indexes), opened again and printed by the dashboard's preview (ClsF49ModifyInBox).
CREATE TABLE tbl_itf_F49AModify (
    SrNo int NOT NULL PRIMARY KEY, UserId varchar(20) NULL, AssYear int NULL, PartyCode varchar(20) NOT NULL, CreationDate datetime NULL, FiledDate datetime NULL,
    AreaO varchar(500) NULL, CardName varchar(500) NULL, CommunicationAddress int NULL, DOB datetime NULL, EnclosedDoc varchar(500) NULL, FatherFname varchar(500) NULL, FatherMname varchar(500) NULL, FatherSName varchar(500) NULL, FlatO varchar(500) NULL, FName varchar(500) NULL, IWeName varchar(500) NULL, LName varchar(500) NULL, Mail varchar(500) NULL, MName varchar(500) NULL, NameO varchar(500) NULL, PartyName varchar(500) NULL, PinO varchar(500) NULL, PremisesO varchar(500) NULL, RoadO varchar(500) NULL, Sex int NULL, StateO varchar(500) NULL, StatusID varchar(500) NULL, STD varchar(500) NULL, TelNo varchar(500) NULL, Title int NULL, TownO varchar(500) NULL, VerifiedDt datetime NULL, PAN varchar(500) NULL, PAN1 varchar(500) NULL, PAN2 varchar(500) NULL, PAN3 varchar(500) NULL, PAN4 varchar(500) NULL, Ch varchar(500) NULL
)
GO
CREATE PROCEDURE usp_itf_Form49Modify @UserId varchar(20) = NULL, @SrNo int = 0, @PartyCode varchar(20) = NULL, @CreationDate datetime = NULL,
    @FiledDate datetime = NULL, @AssYear int = NULL,
    @AreaO varchar(500) = NULL, @CardName varchar(500) = NULL, @CommunicationAddress int = NULL, @DOB varchar(30) = NULL, @EnclosedDoc varchar(500) = NULL, @FatherFname varchar(500) = NULL, @FatherMname varchar(500) = NULL, @FatherSName varchar(500) = NULL, @FlatO varchar(500) = NULL, @FName varchar(500) = NULL, @IWeName varchar(500) = NULL, @LName varchar(500) = NULL, @Mail varchar(500) = NULL, @MName varchar(500) = NULL, @NameO varchar(500) = NULL, @PartyName varchar(500) = NULL, @PinO varchar(500) = NULL, @PremisesO varchar(500) = NULL, @RoadO varchar(500) = NULL, @Sex int = NULL, @StateO varchar(500) = NULL, @StatusID varchar(500) = NULL, @STD varchar(500) = NULL, @TelNo varchar(500) = NULL, @Title int = NULL, @TownO varchar(500) = NULL, @VerifiedDt varchar(30) = NULL, @PAN varchar(500) = NULL, @PAN1 varchar(500) = NULL, @PAN2 varchar(500) = NULL, @PAN3 varchar(500) = NULL, @PAN4 varchar(500) = NULL, @Ch varchar(500) = NULL AS
IF NOT EXISTS (SELECT SrNo FROM tbl_itf_F49AModify WHERE SrNo = @SrNo AND PartyCode = @PartyCode)
BEGIN
    SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_itf_PartyForms
    INSERT INTO tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
    VALUES (@SrNo, @UserId, @PartyCode, @AssYear, 1, 'tbl_itf_F49AModify', 'Form 49A Modify', @CreationDate)
    INSERT INTO tbl_itf_F49AModify (SrNo, UserId, PartyCode, AssYear, CreationDate) VALUES (@SrNo, @UserId, @PartyCode, @AssYear, @CreationDate)
END
UPDATE tbl_itf_F49AModify SET AreaO = @AreaO, CardName = @CardName, CommunicationAddress = @CommunicationAddress, DOB = CONVERT(datetime, NULLIF(@DOB, '')), EnclosedDoc = @EnclosedDoc, FatherFname = @FatherFname, FatherMname = @FatherMname, FatherSName = @FatherSName, FlatO = @FlatO, FName = @FName, IWeName = @IWeName, LName = @LName, Mail = @Mail, MName = @MName, NameO = @NameO, PartyName = @PartyName, PinO = @PinO, PremisesO = @PremisesO, RoadO = @RoadO, Sex = @Sex, StateO = @StateO, StatusID = @StatusID, STD = @STD, TelNo = @TelNo, Title = @Title, TownO = @TownO, VerifiedDt = CONVERT(datetime, NULLIF(@VerifiedDt, '')), PAN = @PAN, PAN1 = @PAN1, PAN2 = @PAN2, PAN3 = @PAN3, PAN4 = @PAN4, Ch = @Ch
WHERE SrNo = @SrNo AND PartyCode = @PartyCode
GO

-- The parties' e-filing logins, kept in CompuData, as the common database names them (BulkXMLImport's update)
CREATE SYNONYM tbl_tax_Nt FOR CompuData.dbo.tbl_tax_nt
GO
