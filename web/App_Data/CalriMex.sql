-- Schema of the CalriMex common database, loaded by the SQL Server stand-in (stubs/SqlServer) at start.
-- Format: see README, "SQL Server stand-in". Batches are separated by GO lines.
CREATE TABLE tblVersion (
    Version int NOT NULL
)
GO
-- The product databases by software and year (SoftId 14 = the task manager, one database for all years).
CREATE TABLE tbl_co_AppDatabases (
    SoftId int NOT NULL,
    Year int NOT NULL,
    DataBaseNm varchar(128) NOT NULL
)
GO
CREATE PROCEDURE usp_co_ReturnDatabaseName @SoftId smallint, @Year int = 0 AS
SELECT DataBaseNm FROM tbl_co_AppDatabases WHERE SoftId = @SoftId AND Year = @Year
GO
CREATE PROCEDURE usp_co_db_CalriMexV2 @QType int AS
IF @QType = 2 SELECT SoftId, Year, DataBaseNm FROM tbl_co_AppDatabases
GO
INSERT INTO tbl_co_AppDatabases (SoftId, Year, DataBaseNm) VALUES (14, 0, 'MivaTia')
GO
-- Users and parties, as far as the task reports name them.
CREATE TABLE TblUsers (
    UserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserName varchar(100) NOT NULL
)
GO
CREATE TABLE pmnam (
    codeno varchar(20) NOT NULL PRIMARY KEY,
    name varchar(200) NULL
)
GO
-- Auditors' registration logins (015 Auditor, ActionType logindetail).
CREATE TABLE Tbl_Mst_AuditorInfo (
    AuditorID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RegUserId varchar(100) NULL,
    RegPassword varchar(100) NULL
)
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
    SELECT CASE WHEN EXISTS (SELECT DataBaseNm FROM tbl_co_AppDatabases WHERE SoftId = @SwId AND Year = @SwYear) THEN 'True' ELSE 'False' END
GO
