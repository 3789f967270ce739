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
