-- Schema of the UP VAT forms' database (SoftId 62, named in CalriMex..tblAppDatabases for every year), loaded by the
-- SQL Server stand-in at start: the forms' rows and grids as the 034 UP VAT pages call them.
-- Form VII-G: the form's rows (one number per party and year).
CREATE TABLE tbl_upvat_FormVIIG (
    CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL,
    SrNo int NOT NULL,
    UserId varchar(20) NULL
)
GO
-- @QryType 'SELECT11': the party's latest Form VII-G of the year (its number).
CREATE PROCEDURE usp_upvat_FormVIIG @QryType varchar(20), @CodeNo varchar(20), @AssYear int = NULL AS
IF @QryType = 'SELECT11'
    SELECT TOP 1 SrNo FROM tbl_upvat_FormVIIG WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo DESC
GO
-- Annexure A of Form VII-G: the persons of the business (a co_grid that shows from the eighth column on).
CREATE TABLE tbl_upvat_FormVIIG_AnnexA (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL,
    SrNo int NOT NULL,
    RowIndex int NULL,
    EntryDate datetime NULL,
    UserId varchar(20) NULL,
    PName varchar(200) NULL,
    Address varchar(500) NULL,
    Status varchar(200) NULL
)
GO
-- @QryType 1: the rows of a form; 2: adds a row (answers its id); 3: changes a row; 4: deletes a row.
CREATE PROCEDURE usp_upvat_FormVIIG_Annexure_A @QryType int, @CodeNo varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL,
    @RowIndex int = NULL, @RowId int = NULL, @PName varchar(200) = NULL, @Address varchar(500) = NULL, @Status varchar(200) = NULL AS
IF @QryType = 1
    SELECT RowId, CodeNo, AssYear, SrNo, RowIndex, EntryDate, UserId, PName, Address, Status FROM tbl_upvat_FormVIIG_AnnexA
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_upvat_FormVIIG_AnnexA (CodeNo, AssYear, SrNo, RowIndex, EntryDate, PName, Address, Status)
    VALUES (@CodeNo, @AssYear, @SrNo, @RowIndex, GETDATE(), @PName, @Address, @Status)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_upvat_FormVIIG_AnnexA SET PName = @PName, Address = @Address, Status = @Status WHERE RowId = @RowId
ELSE IF @QryType = 4
    DELETE FROM tbl_upvat_FormVIIG_AnnexA WHERE RowId = @RowId
GO
-- Form XIII (ITForms_UPVat_FormXIII): the surety's undertaking, one row per party, year and form number.
CREATE TABLE tbl_upvat_UndertakingSurety (
    CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    UserId varchar(20) NULL,
    cName varchar(200) NULL,
    nPhone1 varchar(50) NULL,
    nTIN1 varchar(20) NULL,
    nWef1 varchar(20) NULL,
    cDealerAdd varchar(500) NULL,
    nPhone2 varchar(50) NULL,
    nTIN2 varchar(20) NULL,
    nWef2 varchar(20) NULL
)
GO
-- @QryType 'SELECT': the form; 'Update': saves it (a new number, the next of the party's for the year, when @SrNo is 0).
CREATE PROCEDURE usp_upvat_UndertakingSurety @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = 0,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @cName varchar(200) = NULL, @nPhone1 varchar(50) = NULL,
    @nTIN1 varchar(20) = NULL, @nWef1 varchar(20) = NULL, @cDealerAdd varchar(500) = NULL, @nPhone2 varchar(50) = NULL,
    @nTIN2 varchar(20) = NULL, @nWef2 varchar(20) = NULL AS
IF @QryType = 'SELECT'
    SELECT * FROM tbl_upvat_UndertakingSurety WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF @QryType = 'Update'
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_upvat_UndertakingSurety WHERE CodeNo = @CodeNo AND AssYear = @AssYear
    IF EXISTS (SELECT * FROM tbl_upvat_UndertakingSurety WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
        UPDATE tbl_upvat_UndertakingSurety SET PartyCode = @PartyCode, UserId = @UserID, cName = @cName, nPhone1 = @nPhone1,
            nTIN1 = @nTIN1, nWef1 = @nWef1, cDealerAdd = @cDealerAdd, nPhone2 = @nPhone2, nTIN2 = @nTIN2, nWef2 = @nWef2
        WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_upvat_UndertakingSurety (CodeNo, AssYear, SrNo, PartyCode, UserId, cName, nPhone1, nTIN1, nWef1, cDealerAdd, nPhone2, nTIN2, nWef2)
        VALUES (@CodeNo, @AssYear, @SrNo, @PartyCode, @UserID, @cName, @nPhone1, @nTIN1, @nWef1, @cDealerAdd, @nPhone2, @nTIN2, @nWef2)
END
GO
