-- Schema of the CalriMex common database, loaded by the SQL Server stand-in (stubs/SqlServer) at start.
-- Format: see README, "SQL Server stand-in". Batches are separated by GO lines.
CREATE TABLE tblVersion (
    Version int NOT NULL
)
GO
-- Mail (037 engine, 020 MailManager pages, 016 service). Folders of a message (FolderId): 1 inbox, 2 sent,
-- 4 outbox, 6 drafts; mailType 1 received, 2 written here.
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
CREATE TABLE tbl_mail_UserLabels (
    LabelId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    LabelName varchar(200) NOT NULL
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
IF @QType = 5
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
SELECT l.LabelId, l.LabelName FROM tbl_mail_EmailLabels el INNER JOIN tbl_mail_UserLabels l ON l.LabelId = el.LabelId
WHERE el.emailuniqueid = @emailUniqueId
GO
CREATE PROCEDURE usp_mail_GetEmailList @QType int, @emailUniqueIds varchar(max) = NULL, @LogedUserId int = 0 AS
SET NOCOUNT ON
IF @QType = 2
    -- the attachments of the listed messages (ids comma separated)
    SELECT attid, emailuniqueid, attGuId AS attGuid, attFullFileName, attFileType, attLocalStoragePath
    FROM tbl_mail_Attachments WHERE ',' + REPLACE(@emailUniqueIds, ' ', '') + ',' LIKE '%,' + CAST(emailuniqueid AS varchar(20)) + ',%'
GO
