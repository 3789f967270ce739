-- Schema of the UP VAT forms' database (SoftId 62, named in CalriMex..tblAppDatabases for every year), loaded by the
-- SQL Server stand-in at start: the forms' rows and grids as the 034 UP VAT pages call them.
-- Form VII-G (UPVAT_Form7G, the dashboard's preview): the form's rows (one number per party and year); the three
-- addresses (cDeptName, cAppName, cDepartplace) are kept as "address kind~address id" of the party's master.
CREATE TABLE tbl_upvat_FormVIIG (
    CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL,
    SrNo int NOT NULL,
    UserId varchar(20) NULL,
    PartyCode varchar(20) NULL,
    ToName varchar(200) NULL, Rcno varchar(50) NULL, cDeptName varchar(50) NULL, cName varchar(200) NULL,
    cAppName varchar(50) NULL, cName1 varchar(200) NULL, cDesig varchar(100) NULL, cDdoName varchar(200) NULL,
    cPIN varchar(20) NULL, cDepartplace varchar(50) NULL, cPIN2 varchar(20) NULL, cPhone varchar(50) NULL,
    nStatusCode varchar(20) NULL, cEmail varchar(100) NULL, cFax varchar(50) NULL, dCommDate datetime NULL,
    nTurnSalePur bigint NULL, cNatureBuss varchar(200) NULL, cAnnex varchar(200) NULL,
    nCommCode1 varchar(100) NULL, nCommCode2 varchar(100) NULL, nCommCode3 varchar(100) NULL, nCommCode4 varchar(100) NULL,
    nCommCode5 varchar(100) NULL, nCommCode6 varchar(100) NULL, nCommCode7 varchar(100) NULL, nCommCode8 varchar(100) NULL,
    nCommCode9 varchar(100) NULL, nCommCode10 varchar(100) NULL,
    cHeadACDetail1 varchar(200) NULL, cHeadACDetail2 varchar(200) NULL, cHeadACDetail3 varchar(200) NULL,
    cHeadACDetail4 varchar(200) NULL, cHeadACDetail5 varchar(200) NULL, cHeadACDetail6 varchar(200) NULL,
    cHeadACDetail7 varchar(200) NULL, cHeadACDetail8 varchar(200) NULL, cHeadACDetail9 varchar(200) NULL,
    cHeadACDetail10 varchar(200) NULL, dPurDate datetime NULL, dSaleDate datetime NULL,
    nLateFeeAmt decimal(18,2) NULL, nLateFeeChallan bigint NULL, dLateFeeDate datetime NULL, cLateFeeBank varchar(200) NULL,
    nRegFeeAmt decimal(18,2) NULL, nRegFeeChallan bigint NULL, dRegFeeDate datetime NULL, cRegFeeBank varchar(200) NULL
)
GO
-- @QryType 'SELECT11': the party's latest Form VII-G of the year (its number); 'SELECT': the form; 'Update': saves it
-- (a new number, the next of the party's for the year, when @SrNo is 0) and answers its number.
CREATE PROCEDURE usp_upvat_FormVIIG @QryType varchar(20), @CodeNo varchar(20), @AssYear int = NULL, @SrNo int = 0,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @ToName varchar(200) = NULL, @Rcno varchar(50) = NULL,
    @cDeptName varchar(50) = NULL, @cName varchar(200) = NULL, @cAppName varchar(50) = NULL, @cName1 varchar(200) = NULL,
    @cDesig varchar(100) = NULL, @cDdoName varchar(200) = NULL, @cPIN varchar(20) = NULL, @cDepartplace varchar(50) = NULL,
    @cPIN2 varchar(20) = NULL, @cPhone varchar(50) = NULL, @nStatusCode varchar(20) = NULL, @cEmail varchar(100) = NULL,
    @cFax varchar(50) = NULL, @dCommDate datetime = NULL, @nTurnSalePur bigint = NULL, @cNatureBuss varchar(200) = NULL,
    @nCommCode1 varchar(100) = NULL, @nCommCode2 varchar(100) = NULL, @nCommCode3 varchar(100) = NULL,
    @nCommCode4 varchar(100) = NULL, @nCommCode5 varchar(100) = NULL, @nCommCode6 varchar(100) = NULL,
    @nCommCode7 varchar(100) = NULL, @nCommCode8 varchar(100) = NULL, @nCommCode9 varchar(100) = NULL,
    @nCommCode10 varchar(100) = NULL, @cHeadACDetail1 varchar(200) = NULL, @cHeadACDetail2 varchar(200) = NULL,
    @cHeadACDetail3 varchar(200) = NULL, @cHeadACDetail4 varchar(200) = NULL, @cHeadACDetail5 varchar(200) = NULL,
    @cHeadACDetail6 varchar(200) = NULL, @cHeadACDetail7 varchar(200) = NULL, @cHeadACDetail8 varchar(200) = NULL,
    @cHeadACDetail9 varchar(200) = NULL, @cHeadACDetail10 varchar(200) = NULL, @dPurDate datetime = NULL,
    @dSaleDate datetime = NULL, @nLateFeeAmt decimal(18,2) = NULL, @nLateFeeChallan bigint = NULL,
    @dLateFeeDate datetime = NULL, @cLateFeeBank varchar(200) = NULL, @nRegFeeAmt decimal(18,2) = NULL,
    @nRegFeeChallan bigint = NULL, @dRegFeeDate datetime = NULL, @cRegFeeBank varchar(200) = NULL AS
IF @QryType = 'SELECT11'
    SELECT TOP 1 SrNo FROM tbl_upvat_FormVIIG WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo DESC
ELSE IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_FormVIIG WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF ISNULL(@SrNo, 0) = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_upvat_FormVIIG WHERE CodeNo = @CodeNo AND AssYear = @AssYear
    IF NOT EXISTS (SELECT * FROM tbl_upvat_FormVIIG WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
    BEGIN
        INSERT INTO tbl_upvat_FormVIIG (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CodeNo AND SoftId = 62 AND TableName = 'tbl_upvat_FormVIIG')
            INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SrNo, @UserID, @CodeNo, @AssYear, 62, 'tbl_upvat_FormVIIG', 'UPVAT_Form7G', GETDATE())
    END
    UPDATE tbl_upvat_FormVIIG SET PartyCode = @PartyCode, UserId = @UserID, ToName = @ToName, Rcno = @Rcno,
        cDeptName = @cDeptName, cName = @cName, cAppName = @cAppName, cName1 = @cName1, cDesig = @cDesig,
        cDdoName = @cDdoName, cPIN = @cPIN, cDepartplace = @cDepartplace, cPIN2 = @cPIN2, cPhone = @cPhone,
        nStatusCode = @nStatusCode, cEmail = @cEmail, cFax = @cFax, dCommDate = @dCommDate, nTurnSalePur = @nTurnSalePur,
        cNatureBuss = @cNatureBuss, nCommCode1 = @nCommCode1, nCommCode2 = @nCommCode2, nCommCode3 = @nCommCode3,
        nCommCode4 = @nCommCode4, nCommCode5 = @nCommCode5, nCommCode6 = @nCommCode6, nCommCode7 = @nCommCode7,
        nCommCode8 = @nCommCode8, nCommCode9 = @nCommCode9, nCommCode10 = @nCommCode10,
        cHeadACDetail1 = @cHeadACDetail1, cHeadACDetail2 = @cHeadACDetail2, cHeadACDetail3 = @cHeadACDetail3,
        cHeadACDetail4 = @cHeadACDetail4, cHeadACDetail5 = @cHeadACDetail5, cHeadACDetail6 = @cHeadACDetail6,
        cHeadACDetail7 = @cHeadACDetail7, cHeadACDetail8 = @cHeadACDetail8, cHeadACDetail9 = @cHeadACDetail9,
        cHeadACDetail10 = @cHeadACDetail10, dPurDate = @dPurDate, dSaleDate = @dSaleDate, nLateFeeAmt = @nLateFeeAmt,
        nLateFeeChallan = @nLateFeeChallan, dLateFeeDate = @dLateFeeDate, cLateFeeBank = @cLateFeeBank,
        nRegFeeAmt = @nRegFeeAmt, nRegFeeChallan = @nRegFeeChallan, dRegFeeDate = @dRegFeeDate, cRegFeeBank = @cRegFeeBank
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
    SELECT @SrNo AS SrNo
END
GO
-- Form VII-A (UPVAT_Form7A, the dashboard's preview Form_VIIA), the application of a casual trader: one row per party, year
-- and form number; the addresses are "address kind~address id" of the party's master.
CREATE TABLE tbl_upvat_AppRegistration_7A (
    CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    UserId varchar(20) NULL,
    RegiTo varchar(200) NULL, ReceiptNo bigint NULL, cName varchar(200) NULL, cFname varchar(200) NULL,
    cAddress1 varchar(50) NULL, cAddress2 varchar(50) NULL, cStsCode varchar(20) NULL, cPpAddress varchar(50) NULL,
    nPhone varchar(50) NULL, nMobile bigint NULL, cEmail varchar(100) NULL, nFax varchar(50) NULL,
    cAddOff varchar(50) NULL, Regi_No bigint NULL, cConstBuss varchar(50) NULL, dCommDate datetime NULL,
    Appli_RegiNo varchar(50) NULL, Period_From datetime NULL, Period_To datetime NULL, nCommCode1 varchar(100) NULL,
    nCommCode2 varchar(100) NULL, nCommCode3 varchar(100) NULL, nCommCode4 varchar(100) NULL,
    nCommCode5 varchar(100) NULL, nCommCode6 varchar(100) NULL, nCommCode7 varchar(100) NULL,
    nCommCode8 varchar(100) NULL, nCommCode9 varchar(100) NULL, nCommCode10 varchar(100) NULL,
    cDescAcc1 varchar(200) NULL, cDescAcc2 varchar(200) NULL, cDescAcc3 varchar(200) NULL,
    cDescAcc4 varchar(200) NULL, cDescAcc5 varchar(200) NULL, cDescAcc6 varchar(200) NULL,
    cDescAcc7 varchar(200) NULL, cDescAcc8 varchar(200) NULL, cDescAcc9 varchar(200) NULL,
    cDescAcc10 varchar(200) NULL, nRegFeeAmt decimal(18,2) NULL, nRegFeeChallan bigint NULL,
    dRegFeeDate datetime NULL, cRegFeeBank varchar(200) NULL, Place varchar(100) NULL, Status varchar(100) NULL
)
GO
-- @QryType 'SELECT': the form; 'Update': saves it (a new number, the next of the party's for the year, when @SrNo is 0)
-- and answers its number.
CREATE PROCEDURE usp_upvat_AppRegistration_7A @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = 0,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL,
    @RegiTo varchar(200) = NULL, @ReceiptNo bigint = NULL, @cName varchar(200) = NULL, @cFname varchar(200) = NULL,
    @cAddress1 varchar(50) = NULL, @cAddress2 varchar(50) = NULL, @cStsCode varchar(20) = NULL,
    @cPpAddress varchar(50) = NULL, @nPhone varchar(50) = NULL, @nMobile bigint = NULL, @cEmail varchar(100) = NULL,
    @nFax varchar(50) = NULL, @cAddOff varchar(50) = NULL, @Regi_No bigint = NULL, @cConstBuss varchar(50) = NULL,
    @dCommDate datetime = NULL, @Appli_RegiNo varchar(50) = NULL, @Period_From datetime = NULL,
    @Period_To datetime = NULL, @nCommCode1 varchar(100) = NULL, @nCommCode2 varchar(100) = NULL,
    @nCommCode3 varchar(100) = NULL, @nCommCode4 varchar(100) = NULL, @nCommCode5 varchar(100) = NULL,
    @nCommCode6 varchar(100) = NULL, @nCommCode7 varchar(100) = NULL, @nCommCode8 varchar(100) = NULL,
    @nCommCode9 varchar(100) = NULL, @nCommCode10 varchar(100) = NULL, @cDescAcc1 varchar(200) = NULL,
    @cDescAcc2 varchar(200) = NULL, @cDescAcc3 varchar(200) = NULL, @cDescAcc4 varchar(200) = NULL,
    @cDescAcc5 varchar(200) = NULL, @cDescAcc6 varchar(200) = NULL, @cDescAcc7 varchar(200) = NULL,
    @cDescAcc8 varchar(200) = NULL, @cDescAcc9 varchar(200) = NULL, @cDescAcc10 varchar(200) = NULL,
    @nRegFeeAmt decimal(18,2) = NULL, @nRegFeeChallan bigint = NULL, @dRegFeeDate datetime = NULL,
    @cRegFeeBank varchar(200) = NULL, @Place varchar(100) = NULL, @Status varchar(100) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_AppRegistration_7A WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF ISNULL(@SrNo, 0) = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_upvat_AppRegistration_7A WHERE CodeNo = @CodeNo AND AssYear = @AssYear
    IF NOT EXISTS (SELECT * FROM tbl_upvat_AppRegistration_7A WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
    BEGIN
        INSERT INTO tbl_upvat_AppRegistration_7A (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CodeNo AND SoftId = 62 AND TableName = 'tbl_upvat_AppRegistration_7A')
            INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SrNo, @UserID, @CodeNo, @AssYear, 62, 'tbl_upvat_AppRegistration_7A', 'UPVAT_Form7A', GETDATE())
    END
    UPDATE tbl_upvat_AppRegistration_7A SET PartyCode = @PartyCode, UserId = @UserID,
        RegiTo = @RegiTo, ReceiptNo = @ReceiptNo, cName = @cName, cFname = @cFname, cAddress1 = @cAddress1,
        cAddress2 = @cAddress2, cStsCode = @cStsCode, cPpAddress = @cPpAddress, nPhone = @nPhone, nMobile = @nMobile,
        cEmail = @cEmail, nFax = @nFax, cAddOff = @cAddOff, Regi_No = @Regi_No, cConstBuss = @cConstBuss,
        dCommDate = @dCommDate, Appli_RegiNo = @Appli_RegiNo, Period_From = @Period_From, Period_To = @Period_To,
        nCommCode1 = @nCommCode1, nCommCode2 = @nCommCode2, nCommCode3 = @nCommCode3, nCommCode4 = @nCommCode4,
        nCommCode5 = @nCommCode5, nCommCode6 = @nCommCode6, nCommCode7 = @nCommCode7, nCommCode8 = @nCommCode8,
        nCommCode9 = @nCommCode9, nCommCode10 = @nCommCode10, cDescAcc1 = @cDescAcc1, cDescAcc2 = @cDescAcc2,
        cDescAcc3 = @cDescAcc3, cDescAcc4 = @cDescAcc4, cDescAcc5 = @cDescAcc5, cDescAcc6 = @cDescAcc6,
        cDescAcc7 = @cDescAcc7, cDescAcc8 = @cDescAcc8, cDescAcc9 = @cDescAcc9, cDescAcc10 = @cDescAcc10,
        nRegFeeAmt = @nRegFeeAmt, nRegFeeChallan = @nRegFeeChallan, dRegFeeDate = @dRegFeeDate,
        cRegFeeBank = @cRegFeeBank, Place = @Place, Status = @Status
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
    SELECT @SrNo AS SrNo
END
GO
-- Annexure B of Form VII-G (frmWebForm14EntryAnnexureA): the documents enclosed (check boxes, the other acts as
-- "value#value").
CREATE TABLE tbl_upvat_FormVIIG_AnnexB (
    CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    UserId varchar(20) NULL,
    ApplicantProof int NULL,
    OfficeAdd int NULL,
    OtherAct varchar(200) NULL,
    AnnexureA int NULL,
    AnnexureB int NULL,
    ChallanLateFee int NULL
)
GO
-- @QryType 'Select': the form's annexure; 'Update': saves it.
CREATE PROCEDURE usp_upvat_FormVIIG_Annexure_B @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = 0,
    @PartyCode varchar(20) = NULL, @UserId varchar(20) = NULL, @ApplicantProof int = 0, @OfficeAdd int = 0,
    @OtherAct varchar(200) = NULL, @AnnexureA int = 0, @AnnexureB int = 0, @ChallanLateFee int = 0 AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_FormVIIG_AnnexB WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_upvat_FormVIIG_AnnexB WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
        INSERT INTO tbl_upvat_FormVIIG_AnnexB (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
    UPDATE tbl_upvat_FormVIIG_AnnexB SET PartyCode = @PartyCode, UserId = @UserId, ApplicantProof = @ApplicantProof,
        OfficeAdd = @OfficeAdd, OtherAct = @OtherAct, AnnexureA = @AnnexureA, AnnexureB = @AnnexureB, ChallanLateFee = @ChallanLateFee
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
END
GO
-- The bank accounts of a registration form (Forms VII, VII-A, VII-G; the grid saves them cell by cell through
-- usp_upvat_OthForm_Annex, grid 2).
CREATE TABLE tbl_upvat_BankDetail (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodeNo varchar(20) NOT NULL,
    AssYear int NULL,
    SrNo int NULL,
    RowIndex int NULL,
    PartyCode varchar(20) NULL,
    UserId varchar(20) NULL,
    BankName varchar(200) NULL,
    BranchAdd varchar(500) NULL,
    Ac_Nature varchar(50) NULL,
    AcNo varchar(50) NULL,
    Ac_No int NULL
)
GO
-- @QryType 'Select': the accounts of the form (@SrNo; without it, of the party's year).
CREATE PROCEDURE usp_upvat_BankDetail @QryType varchar(20), @CodeNo varchar(20), @AssYear int = NULL, @SrNo int = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_BankDetail WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo)
    ORDER BY RowIndex, RowId
GO
-- The UP VAT software's setup, one row per user: the place its forms are signed at.
CREATE TABLE tbl_upvat_Setup (
    UserId int NOT NULL PRIMARY KEY,
    ReturnPlace varchar(100) NULL
)
GO
-- @QryType 'Select1': the user's setup.
CREATE PROCEDURE Usp_Upvat_Setup @QryType varchar(20), @UserId int AS
IF @QryType = 'Select1'
    SELECT * FROM tbl_upvat_Setup WHERE UserId = @UserId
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
    DELETE FROM tbl_upvat_FormVIIG_AnnexA WHERE RowId = @RowId AND CodeNo = @CodeNo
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
    BEGIN
        INSERT INTO tbl_upvat_UndertakingSurety (CodeNo, AssYear, SrNo, PartyCode, UserId, cName, nPhone1, nTIN1, nWef1, cDealerAdd, nPhone2, nTIN2, nWef2)
        VALUES (@CodeNo, @AssYear, @SrNo, @PartyCode, @UserID, @cName, @nPhone1, @nTIN1, @nWef1, @cDealerAdd, @nPhone2, @nTIN2, @nWef2)
        -- the party's forms the dashboard lists (UP VAT: software 62)
        IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CodeNo AND SoftId = 62 AND TableName = 'tbl_upvat_UndertakingSurety')
            INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SrNo, @UserID, @CodeNo, @AssYear, 62, 'tbl_upvat_UndertakingSurety', 'Form XIII', GETDATE())
    END
END
GO
-- Form C.S.T.-A (034 ITForms_upvat_CSTA; the dashboard's preview prints it with ITForms_UPVAT.Form_CSTA): one row
-- per party and form number (EntryId the master id its grids keep).
CREATE TABLE tbl_upvat_MastCSTA (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    AssYear int NULL,
    Addressid varchar(10) NULL, DealerName varchar(200) NULL, [To] varchar(200) NULL, I varchar(200) NULL, sonof varchar(200) NULL,
    state varchar(100) NULL, Mangername varchar(200) NULL, relationship_person varchar(200) NULL, PrincipalPlaceName varchar(200) NULL,
    wholly varchar(200) NULL, Mainly varchar(200) NULL, partly1 varchar(200) NULL, partly2 varchar(200) NULL, partly3 varchar(200) NULL,
    Particulars_license varchar(500) NULL, Memberof varchar(200) NULL, account_Language varchar(100) NULL,
    Business_firststarted datetime NULL, firstSale datetime NULL, Optaccountmakeup varchar(20) NULL, TxtAccountMakeup varchar(200) NULL,
    Resale varchar(200) NULL, manufacture varchar(200) NULL, mining varchar(200) NULL, generation varchar(200) NULL,
    packing_good varchar(200) NULL, class_goods varchar(200) NULL, applicantname varchar(200) NULL, status_dealer varchar(100) NULL,
    [date] datetime NULL, CST_Type varchar(50) NULL, memberofE varchar(50) NULL, LinkResale bit NULL, LinkManu bit NULL,
    LinkMining bit NULL, LinkDist bit NULL, LinkPack bit NULL, BussType int NULL, FatherHusband int NULL, locationId varchar(20) NULL,
    OfficeId varchar(20) NULL, cAddress1 varchar(50) NULL, txtChallanNo varchar(50) NULL, txtChallanAmnt decimal(18,2) NULL,
    dtChallan datetime NULL
)
GO
-- @QryType 0 (none given): saves the form (a new number, the next of the party's, when @SRNO is 0); 1: the form @SrNo;
-- 2: the form @SrNo of the year; 11: the user's form last saved; 111: the form of master id @EntryId.
CREATE PROCEDURE usp_upvat_MastCSTA @QryType int = 0, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @EntryId int = NULL, @PartyCode varchar(20) = NULL, @AssYear int = NULL, @Addressid varchar(10) = NULL,
    @DealerName varchar(200) = NULL, @To varchar(200) = NULL, @I varchar(200) = NULL, @sonof varchar(200) = NULL,
    @state varchar(100) = NULL, @Mangername varchar(200) = NULL, @relationship_person varchar(200) = NULL,
    @PrincipalPlaceName varchar(200) = NULL, @wholly varchar(200) = NULL, @Mainly varchar(200) = NULL, @partly1 varchar(200) = NULL,
    @partly2 varchar(200) = NULL, @partly3 varchar(200) = NULL, @Particulars_license varchar(500) = NULL, @Memberof varchar(200) = NULL,
    @account_Language varchar(100) = NULL, @Business_firststarted datetime = NULL, @firstSale datetime = NULL,
    @Optaccountmakeup varchar(20) = NULL, @TxtAccountMakeup varchar(200) = NULL, @Resale varchar(200) = NULL,
    @manufacture varchar(200) = NULL, @mining varchar(200) = NULL, @generation varchar(200) = NULL, @packing_good varchar(200) = NULL,
    @class_goods varchar(200) = NULL, @applicantname varchar(200) = NULL, @status_dealer varchar(100) = NULL, @date datetime = NULL,
    @CST_Type varchar(50) = NULL, @memberofE varchar(50) = NULL, @LinkResale bit = NULL, @LinkManu bit = NULL, @LinkMining bit = NULL,
    @LinkDist bit = NULL, @LinkPack bit = NULL, @BussType int = NULL, @FatherHusband int = NULL, @locationId varchar(20) = NULL,
    @OfficeId varchar(20) = NULL, @cAddress1 varchar(50) = NULL, @txtChallanNo varchar(50) = NULL, @txtChallanAmnt decimal(18,2) = NULL,
    @dtChallan datetime = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_upvat_MastCSTA WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 2
    SELECT * FROM tbl_upvat_MastCSTA WHERE ClientId = @CLIENTID AND AssYear = @AssYear AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 * FROM tbl_upvat_MastCSTA WHERE ClientId = @CLIENTID AND UserId = @UserId ORDER BY EntryId DESC
ELSE IF @QryType = 111
    SELECT * FROM tbl_upvat_MastCSTA WHERE ClientId = @CLIENTID AND EntryId = @EntryId
ELSE
BEGIN
    IF ISNULL(@SRNO, 0) = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_upvat_MastCSTA WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_upvat_MastCSTA WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
    BEGIN
        INSERT INTO tbl_upvat_MastCSTA (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 62 AND TableName = 'tbl_upvat_MastCSTA')
            INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SRNO, @UserId, @CLIENTID, @AssYear, 62, 'tbl_upvat_MastCSTA', 'FormCST-A', GETDATE())
    END
    UPDATE tbl_upvat_MastCSTA SET UserId = @UserId, PartyCode = @PartyCode, AssYear = @AssYear, Addressid = @Addressid,
        DealerName = @DealerName, [To] = @To, I = @I, sonof = @sonof, state = @state, Mangername = @Mangername,
        relationship_person = @relationship_person, PrincipalPlaceName = @PrincipalPlaceName, wholly = @wholly, Mainly = @Mainly,
        partly1 = @partly1, partly2 = @partly2, partly3 = @partly3, Particulars_license = @Particulars_license, Memberof = @Memberof,
        account_Language = @account_Language, Business_firststarted = @Business_firststarted, firstSale = @firstSale,
        Optaccountmakeup = @Optaccountmakeup, TxtAccountMakeup = @TxtAccountMakeup, Resale = @Resale, manufacture = @manufacture,
        mining = @mining, generation = @generation, packing_good = @packing_good, class_goods = @class_goods,
        applicantname = @applicantname, status_dealer = @status_dealer, [date] = @date, CST_Type = @CST_Type, memberofE = @memberofE,
        LinkResale = @LinkResale, LinkManu = @LinkManu, LinkMining = @LinkMining, LinkDist = @LinkDist, LinkPack = @LinkPack,
        BussType = @BussType, FatherHusband = @FatherHusband, locationId = @locationId, OfficeId = @OfficeId, cAddress1 = @cAddress1,
        txtChallanNo = @txtChallanNo, txtChallanAmnt = @txtChallanAmnt, dtChallan = @dtChallan
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form C.S.T.-A's places of business in other states (grid CSTA_BusinessPlace): their registration numbers.
CREATE TABLE tbl_upvat_MastCSTADetail (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NULL,
    MasterId int NULL,
    GridName varchar(50) NULL,
    RowIndex int NULL,
    RegistrationNo varchar(100) NULL
)
GO
-- @QryType 1: the grid's rows of the form's master id; 2: adds a row (answers its id); 3: changes a row; 4: deletes a row;
-- 11: the rows of the form @SrNO.
CREATE PROCEDURE usp_upvat_MastCSTADetail @QryType int, @CLIENTID varchar(20) = NULL, @SrNO int = NULL, @UserId varchar(20) = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowIndex int = NULL, @RowId int = NULL, @RegistrationNo varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_upvat_MastCSTADetail WHERE ClientId = @CLIENTID AND GridName = @GridName AND MasterId = @MasterId ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_upvat_MastCSTADetail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, RegistrationNo)
    VALUES (@CLIENTID, @UserId, @SrNO, @MasterId, @GridName, @RowIndex, @RegistrationNo)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_upvat_MastCSTADetail SET RowIndex = @RowIndex, RegistrationNo = @RegistrationNo WHERE RowId = @RowId
ELSE IF @QryType = 4
    DELETE FROM tbl_upvat_MastCSTADetail WHERE RowId = @RowId AND ClientId = @CLIENTID
ELSE IF @QryType = 11
    SELECT * FROM tbl_upvat_MastCSTADetail WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY RowIndex, RowId
GO
-- Form C.S.T.-A's persons authorised to sign (grid CSTA_Signatory).
CREATE TABLE tbl_upvat_MastCSTA_Signatory (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NULL,
    MasterId int NULL,
    GridName varchar(50) NULL,
    RowIndex int NULL,
    Name_Authorize varchar(200) NULL,
    FName varchar(200) NULL,
    Age varchar(10) NULL,
    Extent_Interest varchar(100) NULL,
    Permanent_Add varchar(500) NULL
)
GO
-- @QryType 1: the grid's rows of the form's master id (its columns from the eighth on in the grid's order); 2: adds a row
-- (answers its id); 3: changes a row; 4: deletes a row; 11: the rows of the form @SrNO.
CREATE PROCEDURE usp_upvat_MastCSTA_Signatory @QryType int, @CLIENTID varchar(20) = NULL, @SrNO int = NULL, @UserId varchar(20) = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowIndex int = NULL, @RowId int = NULL, @Name_Authorize varchar(200) = NULL,
    @FName varchar(200) = NULL, @Age varchar(10) = NULL, @Extent_Interest varchar(100) = NULL, @Permanent_Add varchar(500) = NULL AS
IF @QryType = 1
    SELECT RowId, ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Authorize, FName, Permanent_Add, Age, Extent_Interest
    FROM tbl_upvat_MastCSTA_Signatory WHERE ClientId = @CLIENTID AND GridName = @GridName AND MasterId = @MasterId ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_upvat_MastCSTA_Signatory (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Authorize, FName, Age, Extent_Interest, Permanent_Add)
    VALUES (@CLIENTID, @UserId, @SrNO, @MasterId, @GridName, @RowIndex, @Name_Authorize, @FName, @Age, @Extent_Interest, @Permanent_Add)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_upvat_MastCSTA_Signatory SET RowIndex = @RowIndex, Name_Authorize = @Name_Authorize, FName = @FName, Age = @Age,
        Extent_Interest = @Extent_Interest, Permanent_Add = @Permanent_Add WHERE RowId = @RowId
ELSE IF @QryType = 4
    DELETE FROM tbl_upvat_MastCSTA_Signatory WHERE RowId = @RowId AND ClientId = @CLIENTID
ELSE IF @QryType = 11
    SELECT * FROM tbl_upvat_MastCSTA_Signatory WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY RowIndex, RowId
GO
-- UP VAT Form VII, the application for registration (034 UPVAT_Form7 and its grids; its print Form_VII from the page's and
-- the dashboard's preview): one row per party, year and form number (Status: the signatory's; ChkParter: annexure A
-- closed). The grids' tables below hold their keys and what their callers name so far.
CREATE TABLE tbl_upvat_AppRegistration (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RegiTo varchar(200) NULL,
    dCommDate datetime NULL, dPurDate datetime NULL, dSaleDate datetime NULL, dLateFeeDate datetime NULL, dRegFeeDate datetime NULL,
    IstEnqDate datetime NULL, IIndEnqDate datetime NULL, BlankOption int NULL, BlankDateOption int NULL, Status varchar(50) NULL,
    PartyCode varchar(20) NULL, UserID varchar(20) NULL, ToName varchar(200) NULL, Rcno varchar(50) NULL, cName varchar(200) NULL,
    cFname varchar(200) NULL, cAddress1 varchar(50) NULL, cAddress2 varchar(50) NULL, cStsCode varchar(20) NULL, cPpAddress varchar(50) NULL,
    nPhone varchar(50) NULL, nMobile bigint NULL, cEmail varchar(100) NULL, nFax varchar(50) NULL, cAddOff varchar(50) NULL,
    cConstBuss varchar(20) NULL, cRegType varchar(20) NULL, cNatureBuss varchar(200) NULL, nCommCode1 varchar(50) NULL,
    nCommCode2 varchar(50) NULL, nCommCode3 varchar(50) NULL, nCommCode4 varchar(50) NULL, nCommCode5 varchar(50) NULL,
    nCommCode6 varchar(50) NULL, nCommCode7 varchar(50) NULL, nCommCode8 varchar(50) NULL, nCommCode9 varchar(50) NULL,
    nCommCode10 varchar(50) NULL, cAccMain varchar(20) NULL, cDescAcc1 varchar(200) NULL, cDescAcc2 varchar(200) NULL,
    cDescAcc3 varchar(200) NULL, cDescAcc4 varchar(200) NULL, cDescAcc5 varchar(200) NULL, cDescAcc6 varchar(200) NULL,
    cDescAcc7 varchar(200) NULL, cDescAcc8 varchar(200) NULL, cDescAcc9 varchar(200) NULL, cDescAcc10 varchar(200) NULL,
    nTurnover decimal(18, 2) NULL, nLateFeeAmt decimal(18, 2) NULL, nLateFeeChallan varchar(50) NULL, cLateFeeBank varchar(200) NULL,
    nRegFeeAmt decimal(18, 2) NULL, nRegFeeChallan varchar(50) NULL, cRegFeeBank varchar(200) NULL, cAct varchar(200) NULL,
    cOtherAct varchar(200) NULL, cJobDone varchar(20) NULL, cJobOut varchar(20) NULL, Name varchar(200) NULL, Firm varchar(200) NULL,
    FirmAdd varchar(500) NULL, TIN varchar(20) NULL, P21AiPur decimal(18, 2) NULL, P21AiSale decimal(18, 2) NULL,
    P21AiiPur decimal(18, 2) NULL, P21AiiSale decimal(18, 2) NULL, IntroducerType int NULL, EBankId int NULL, EBankName varchar(200) NULL,
    FatherHusband int NULL, locationId varchar(20) NULL, OfficeId varchar(20) NULL, ChkParter bit NULL, Link_P26_FromPinfo bit NULL
)
GO
-- The goods of the application (grid grd1 of the page, a row saved at a time through Form7_annexARowAjex): the code,
-- the name and the kinds of dealing.
CREATE TABLE tbl_upvat_AppRegistration_Commodity (
    CodeNo varchar(20) NOT NULL, SrNo int NOT NULL, rowid int NOT NULL, commcode varchar(50) NULL, commodityName varchar(200) NULL,
    isImporter bit NULL, isExporter bit NULL, isWS bit NULL, isRetailer bit NULL, isPC bit NULL, isSC bit NULL, isPofAPro bit NULL,
    isProcessor bit NULL, isManu bit NULL, isWC bit NULL, isDistElecEnergy bit NULL, isLessor bit NULL, Other varchar(200) NULL
)
GO
-- The lists of the page: the banks of e-payment, the department's locations and their offices.
CREATE TABLE tbl_upvat_EBank (BankId int NOT NULL PRIMARY KEY, BankName varchar(200) NULL)
GO
CREATE TABLE tbl_upvat_Location (locationId int NOT NULL PRIMARY KEY, locationName varchar(200) NULL)
GO
CREATE TABLE tbl_upvat_Office (OfficeId int NOT NULL PRIMARY KEY, locationId int NULL, OfficeName varchar(200) NULL)
GO
-- @QryType 'SELECT': the form; 'SELECT11': the party's form of the year last numbered; 'Update': saves the form (a new
-- number, the next of the party's year, when @SrNo is 0) and answers its number; 'select_commodity': its goods as the
-- page's grid shows them; 'SelectReportCommo': as the print reads them (number, name, code); 'update_commodity': saves the
-- goods' row @Rcno; 'SelectChkParter'/'UpdateChkParter': annexure A's flag; 'GetEBank', 'GetLocation', 'GetOffice': the lists.
CREATE PROCEDURE usp_upvat_AppRegistration @QryType varchar(30), @CodeNo varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @ToName varchar(200) = NULL, @Rcno varchar(50) = NULL,
    @cName varchar(200) = NULL, @cFname varchar(200) = NULL, @cAddress1 varchar(50) = NULL, @cAddress2 varchar(50) = NULL,
    @cStsCode varchar(20) = NULL, @cPpAddress varchar(50) = NULL, @nPhone varchar(50) = NULL, @nMobile bigint = NULL,
    @cEmail varchar(100) = NULL, @nFax varchar(50) = NULL, @cAddOff varchar(50) = NULL, @cConstBuss varchar(20) = NULL,
    @cRegType varchar(20) = NULL, @dCommDate datetime = NULL, @cNatureBuss varchar(200) = NULL, @nCommCode1 varchar(50) = NULL,
    @nCommCode2 varchar(50) = NULL, @nCommCode3 varchar(50) = NULL, @nCommCode4 varchar(50) = NULL, @nCommCode5 varchar(50) = NULL,
    @nCommCode6 varchar(50) = NULL, @nCommCode7 varchar(50) = NULL, @nCommCode8 varchar(50) = NULL, @nCommCode9 varchar(50) = NULL,
    @nCommCode10 varchar(50) = NULL, @cAccMain varchar(20) = NULL, @cDescAcc1 varchar(200) = NULL, @cDescAcc2 varchar(200) = NULL,
    @cDescAcc3 varchar(200) = NULL, @cDescAcc4 varchar(200) = NULL, @cDescAcc5 varchar(200) = NULL, @cDescAcc6 varchar(200) = NULL,
    @cDescAcc7 varchar(200) = NULL, @cDescAcc8 varchar(200) = NULL, @cDescAcc9 varchar(200) = NULL, @cDescAcc10 varchar(200) = NULL,
    @nTurnover decimal(18, 2) = NULL, @dPurDate datetime = NULL, @dSaleDate datetime = NULL, @nLateFeeAmt decimal(18, 2) = NULL,
    @nLateFeeChallan varchar(50) = NULL, @dLateFeeDate datetime = NULL, @cLateFeeBank varchar(200) = NULL,
    @nRegFeeAmt decimal(18, 2) = NULL, @nRegFeeChallan varchar(50) = NULL, @dRegFeeDate datetime = NULL,
    @cRegFeeBank varchar(200) = NULL, @cAct varchar(200) = NULL, @cOtherAct varchar(200) = NULL, @cJobDone varchar(20) = NULL,
    @cJobOut varchar(20) = NULL, @Name varchar(200) = NULL, @Status varchar(50) = NULL, @Firm varchar(200) = NULL,
    @FirmAdd varchar(500) = NULL, @TIN varchar(20) = NULL, @BlankOption int = NULL, @BlankDateOption int = NULL,
    @P21AiPur decimal(18, 2) = NULL, @P21AiSale decimal(18, 2) = NULL, @P21AiiPur decimal(18, 2) = NULL,
    @P21AiiSale decimal(18, 2) = NULL, @IntroducerType int = NULL, @IstEnqDate datetime = NULL, @IIndEnqDate datetime = NULL,
    @EBankId int = NULL, @EBankName varchar(200) = NULL, @FatherHusband int = NULL, @locationId varchar(20) = NULL,
    @OfficeId varchar(20) = NULL, @ChkParter bit = NULL, @nCommCode1Name varchar(200) = NULL, @isImporter bit = NULL,
    @isExporter bit = NULL, @isWS bit = NULL, @isRetailer bit = NULL, @isPC bit = NULL, @isSC bit = NULL, @isPofAPro bit = NULL,
    @isProcessor bit = NULL, @isManu bit = NULL, @isWC bit = NULL, @isDistElecEnergy bit = NULL, @isLessor bit = NULL,
    @Other varchar(200) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_AppRegistration WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'SELECT11'
    SELECT TOP 1 * FROM tbl_upvat_AppRegistration WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo DESC
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF ISNULL(@SrNo, 0) = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_upvat_AppRegistration WHERE CodeNo = @CodeNo AND AssYear = @AssYear
    IF NOT EXISTS (SELECT * FROM tbl_upvat_AppRegistration WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
    BEGIN
        INSERT INTO tbl_upvat_AppRegistration (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
        -- the goods typed before the form's first save (its grid's rows, saved as typed, under number 0)
        UPDATE tbl_upvat_AppRegistration_Commodity SET SrNo = @SrNo WHERE CodeNo = @CodeNo AND SrNo = 0
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CodeNo AND SoftId = 62 AND TableName = 'tbl_upvat_AppRegistration')
            INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SrNo, @UserID, @CodeNo, @AssYear, 62, 'tbl_upvat_AppRegistration', 'UPVAT_Form7', GETDATE())
    END
    UPDATE tbl_upvat_AppRegistration SET PartyCode = @PartyCode, UserID = @UserID, ToName = @ToName, Rcno = @Rcno, cName = @cName,
        cFname = @cFname, cAddress1 = @cAddress1, cAddress2 = @cAddress2, cStsCode = @cStsCode, cPpAddress = @cPpAddress,
        nPhone = @nPhone, nMobile = @nMobile, cEmail = @cEmail, nFax = @nFax, cAddOff = @cAddOff, cConstBuss = @cConstBuss,
        cRegType = @cRegType, dCommDate = @dCommDate, cNatureBuss = @cNatureBuss, nCommCode1 = @nCommCode1, nCommCode2 = @nCommCode2,
        nCommCode3 = @nCommCode3, nCommCode4 = @nCommCode4, nCommCode5 = @nCommCode5, nCommCode6 = @nCommCode6,
        nCommCode7 = @nCommCode7, nCommCode8 = @nCommCode8, nCommCode9 = @nCommCode9, nCommCode10 = @nCommCode10,
        cAccMain = @cAccMain, cDescAcc1 = @cDescAcc1, cDescAcc2 = @cDescAcc2, cDescAcc3 = @cDescAcc3, cDescAcc4 = @cDescAcc4,
        cDescAcc5 = @cDescAcc5, cDescAcc6 = @cDescAcc6, cDescAcc7 = @cDescAcc7, cDescAcc8 = @cDescAcc8, cDescAcc9 = @cDescAcc9,
        cDescAcc10 = @cDescAcc10, nTurnover = @nTurnover, dPurDate = @dPurDate, dSaleDate = @dSaleDate, nLateFeeAmt = @nLateFeeAmt,
        nLateFeeChallan = @nLateFeeChallan, dLateFeeDate = @dLateFeeDate, cLateFeeBank = @cLateFeeBank, nRegFeeAmt = @nRegFeeAmt,
        nRegFeeChallan = @nRegFeeChallan, dRegFeeDate = @dRegFeeDate, cRegFeeBank = @cRegFeeBank, cAct = @cAct,
        cOtherAct = @cOtherAct, cJobDone = @cJobDone, cJobOut = @cJobOut, Name = @Name, Status = @Status, Firm = @Firm,
        FirmAdd = @FirmAdd, TIN = @TIN, BlankOption = @BlankOption, BlankDateOption = @BlankDateOption, P21AiPur = @P21AiPur,
        P21AiSale = @P21AiSale, P21AiiPur = @P21AiiPur, P21AiiSale = @P21AiiSale, IntroducerType = @IntroducerType,
        IstEnqDate = @IstEnqDate, IIndEnqDate = @IIndEnqDate, EBankId = @EBankId, EBankName = @EBankName,
        FatherHusband = @FatherHusband, locationId = @locationId, OfficeId = @OfficeId
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
    SELECT @SrNo AS SrNo
END
ELSE IF UPPER(@QryType) = 'SELECT_COMMODITY'
    SELECT rowid, commcode, commodityName, isImporter, isExporter, isWS, isRetailer, isPC, isSC, isPofAPro, isProcessor, isManu,
        isWC, isDistElecEnergy, isLessor, Other FROM tbl_upvat_AppRegistration_Commodity WHERE CodeNo = @CodeNo AND SrNo = @SrNo ORDER BY rowid
ELSE IF UPPER(@QryType) = 'SELECTREPORTCOMMO'
    SELECT rowid, commodityName, commcode FROM tbl_upvat_AppRegistration_Commodity WHERE CodeNo = @CodeNo AND SrNo = @SrNo ORDER BY rowid
ELSE IF UPPER(@QryType) = 'UPDATE_COMMODITY'
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_upvat_AppRegistration_Commodity WHERE CodeNo = @CodeNo AND SrNo = @SrNo AND rowid = @Rcno)
        INSERT INTO tbl_upvat_AppRegistration_Commodity (CodeNo, SrNo, rowid) VALUES (@CodeNo, @SrNo, @Rcno)
    UPDATE tbl_upvat_AppRegistration_Commodity SET commcode = @nCommCode1, commodityName = @nCommCode1Name, isImporter = @isImporter,
        isExporter = @isExporter, isWS = @isWS, isRetailer = @isRetailer, isPC = @isPC, isSC = @isSC, isPofAPro = @isPofAPro,
        isProcessor = @isProcessor, isManu = @isManu, isWC = @isWC, isDistElecEnergy = @isDistElecEnergy, isLessor = @isLessor,
        Other = @Other
    WHERE CodeNo = @CodeNo AND SrNo = @SrNo AND rowid = @Rcno
END
ELSE IF UPPER(@QryType) = 'SELECTCHKPARTER'
    SELECT ChkParter FROM tbl_upvat_AppRegistration WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'UPDATECHKPARTER'
    UPDATE tbl_upvat_AppRegistration SET ChkParter = @ChkParter WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'GETEBANK'
    SELECT BankId, BankName FROM tbl_upvat_EBank ORDER BY BankName
ELSE IF UPPER(@QryType) = 'GETLOCATION'
    SELECT locationId, locationName FROM tbl_upvat_Location ORDER BY locationName
ELSE IF UPPER(@QryType) = 'GETOFFICE'
    SELECT OfficeId, OfficeName FROM tbl_upvat_Office WHERE locationId = @locationId ORDER BY OfficeName
GO
-- The goods of UP VAT's schedule (the lists of Form VII's goods: Cls_ITServe_GenFunc.FillUpCmdList, Form7_annexARowAjex).
CREATE TABLE tbl_upvat_Commodity (ItemCode varchar(50) NOT NULL PRIMARY KEY, ItemName varchar(500) NULL, GroupCode varchar(20) NULL)
GO
-- @QryType 11: the goods (of the group @GroupCode, all when it is empty); 2: the goods of code @Commodity_Code.
CREATE PROCEDURE usp_upvat_Commodity @QryType int, @GroupCode varchar(20) = NULL, @Commodity_Code varchar(50) = NULL AS
IF @QryType = 11
    SELECT ItemCode, ItemName FROM tbl_upvat_Commodity WHERE ISNULL(@GroupCode, '') = '' OR GroupCode = @GroupCode ORDER BY ItemName
ELSE IF @QryType = 2
    SELECT ItemCode, ItemName FROM tbl_upvat_Commodity WHERE ItemCode = @Commodity_Code
GO
-- Form VII's places of business (UPVAT_Form7_PPB's grid: a row by its index; the place's kind from the page's list).
CREATE TABLE tbl_upvat_PrinciplePlaceBuss (RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NOT NULL,
    SrNo int NOT NULL, RowIndex int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL, Address varchar(500) NULL,
    City varchar(100) NULL, Phone varchar(50) NULL, StartDate varchar(20) NULL, PlaceType varchar(50) NULL, Remarks varchar(200) NULL)
GO
CREATE PROCEDURE usp_upvat_PrinciplePlaceBuss @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int = NULL AS
SELECT * FROM tbl_upvat_PrinciplePlaceBuss WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex
GO
-- Form VII's immovable properties (UPVAT_Form7_Property's grid: a row by its id); Form XIV's print reads them as PropertyDet/Loc, NatureExtInt.
CREATE TABLE tbl_upvat_immovableProperties (RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NOT NULL,
    SrNo int NULL, RowIndex int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL, Name varchar(200) NULL,
    PropertyDetail varchar(500) NULL, PropertyLocation varchar(500) NULL, NatureInterest varchar(200) NULL, PropertyValue decimal(18, 2) NULL)
GO
CREATE PROCEDURE usp_upvat_immovableProperties @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int = NULL AS
SELECT *, PropertyDetail AS PropertyDet, PropertyLocation AS PropertyLoc, NatureInterest AS NatureExtInt FROM tbl_upvat_immovableProperties WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowIndex
GO
-- Form VII's (and Form XIV's point 13) proprietors and their nationality: the persons added on UPVAT_Form7_Proprietor.aspx
-- below the party's own, saved a cell at a time through formVIWeltador (Count 4). The page takes the first five columns
-- in its grid's order; Form XIV's print reads NameAdd, Status, Nationality and PAN.
CREATE TABLE tbl_upvat_NationalityProprietor (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, PartyCode varchar(20) NULL, AssYear int NOT NULL,
    SrNo int NULL, RowIndex int NOT NULL, UserId varchar(20) NULL, name varchar(200) NULL, Addr varchar(500) NULL, statu varchar(100) NULL,
    Nationality varchar(100) NULL, paccno varchar(20) NULL
)
GO
CREATE PROCEDURE usp_upvat_NationalityProprietor @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int = NULL AS
SELECT name, Addr, statu, Nationality, paccno, ISNULL(name, '') + CASE WHEN ISNULL(Addr, '') = '' THEN '' ELSE ', ' + Addr END AS NameAdd,
    statu AS Status, paccno AS PAN, RowIndex
FROM tbl_upvat_NationalityProprietor WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowIndex
GO
-- Form VII's dues outstanding under each act.
CREATE TABLE tbl_UPVAT_form07_outstanding_Detail (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, AssYear int NOT NULL, SRNO int NOT NULL,
    RowIndex int NOT NULL, Name varchar(200) NULL, UPTTAct decimal(18, 2) NULL, CSTAct decimal(18, 2) NULL, ETAct decimal(18, 2) NULL,
    UPOrdinance decimal(18, 2) NULL, Total decimal(18, 2) NULL
)
GO
-- @QryType 1: the form's rows; 2: adds a row (answers its id; UPVAT_Form7_Outstanding_Save); 3: changes a row; 4: deletes it.
CREATE PROCEDURE usp_UPVAT_form07_outstanding_Detail @QryType int, @ClientId varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL,
    @RowIndex int = NULL, @RowId int = NULL, @Name varchar(200) = NULL, @UPTTAct decimal(18, 2) = NULL, @CSTAct decimal(18, 2) = NULL,
    @ETAct decimal(18, 2) = NULL, @UPOrdinance decimal(18, 2) = NULL, @Total decimal(18, 2) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_UPVAT_form07_outstanding_Detail WHERE ClientId = @ClientId AND AssYear = @AssYear AND SRNO = @SrNo ORDER BY RowIndex
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_UPVAT_form07_outstanding_Detail (ClientId, AssYear, SRNO, RowIndex, Name, UPTTAct, CSTAct, ETAct, UPOrdinance, Total)
    VALUES (@ClientId, @AssYear, @SrNo, @RowIndex, @Name, @UPTTAct, @CSTAct, @ETAct, @UPOrdinance, @Total)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_UPVAT_form07_outstanding_Detail SET RowIndex = @RowIndex, Name = @Name, UPTTAct = @UPTTAct, CSTAct = @CSTAct,
        ETAct = @ETAct, UPOrdinance = @UPOrdinance, Total = @Total WHERE RowId = @RowId
ELSE IF @QryType = 4
    DELETE FROM tbl_UPVAT_form07_outstanding_Detail WHERE RowId = @RowId
GO
-- Form VII's annexures A (the persons), B, C1-C9 (Part: 1-9) and E.
-- Annexure A (grid gridA of UPVAT_Form7_AnxA, from its eighth column on: the person, father or husband, his name, the
-- addresses, age, interest, photo and thumb impression).
CREATE TABLE tbl_upvat_Form7_Annexure_A (
    RowID int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL,
    RowIndex int NULL, UserID varchar(20) NULL, PartyCode varchar(20) NULL, Pname varchar(200) NULL, FatherHusband varchar(20) NULL,
    fname varchar(200) NULL, PresentAdd varchar(500) NULL, PermanantAdd varchar(500) NULL, Age varchar(10) NULL,
    Nature varchar(200) NULL, Dealer_Photo varchar(max) NULL, Dealer_Thumb varchar(max) NULL
)
GO
-- The persons' rows as Form7_annexARowAjex (ToDo=3, no person picked) clears one: the row's number in SrNo.
CREATE TABLE tbl_upvat_FormVII_Annexure_A (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, Name varchar(200) NULL, Age varchar(10) NULL,
    FatherName varchar(200) NULL, PresentAdd varchar(500) NULL, PermanentAdd varchar(500) NULL, Nature varchar(200) NULL
)
GO
-- @QType 'ExeQry': runs the statement the page hands in (@Query, built by the page with the party and row it names).
CREATE PROCEDURE usp_upvat_FormVII_Annexure_A @CodeNo varchar(20) = NULL, @AssYear int = NULL, @QType varchar(20), @SrNo int = NULL,
    @Query nvarchar(4000) = NULL AS
IF @QType = 'ExeQry'
    EXEC (@Query)
GO
-- @QryType 1: the rows of a form; 2: adds a row (A_save: its cells, answers its id; AnnexAsave: the one cell @ColName,
-- @Value); 3: changes a row (the same two ways); 4: deletes a row; 8: a row's photo or thumb impression (UploadPhotos).
CREATE PROCEDURE usp_upvat_Form7_Annexure_A @QryType int, @CodeNo varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL,
    @Status int = NULL, @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @RowID int = NULL, @RowIndex int = NULL,
    @ColName varchar(50) = NULL, @Value varchar(500) = NULL, @Pname varchar(200) = NULL, @fname varchar(200) = NULL,
    @PresentAdd varchar(500) = NULL, @PermanantAdd varchar(500) = NULL, @Age varchar(10) = NULL, @Nature varchar(200) = NULL,
    @FatherHusband varchar(20) = NULL, @Dealer_Photo varchar(max) = NULL, @Dealer_Thumb varchar(max) = NULL AS
IF @QryType = 1
    SELECT RowID, CodeNo, AssYear, SrNo, RowIndex, UserID, PartyCode, Pname, FatherHusband, fname, PresentAdd, PermanantAdd, Age,
        Nature, Dealer_Photo, Dealer_Thumb
    FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex, RowID
ELSE IF @QryType = 2 AND @ColName IS NULL
BEGIN
    INSERT INTO tbl_upvat_Form7_Annexure_A (CodeNo, AssYear, SrNo, RowIndex, Pname, fname, PresentAdd, PermanantAdd, Age, Nature, FatherHusband)
    VALUES (@CodeNo, @AssYear, @SrNo, @RowIndex, @Pname, @fname, @PresentAdd, @PermanantAdd, @Age, @Nature, @FatherHusband)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 2
    INSERT INTO tbl_upvat_Form7_Annexure_A (CodeNo, AssYear, SrNo, UserID, PartyCode, Pname, FatherHusband, fname, PresentAdd,
        PermanantAdd, Age, Nature)
    VALUES (@CodeNo, @AssYear, @SrNo, @UserID, @PartyCode, CASE WHEN @ColName = 'Pname' THEN @Value END,
        CASE WHEN @ColName = 'FatherHusband' THEN @Value END, CASE WHEN @ColName = 'fname' THEN @Value END,
        CASE WHEN @ColName = 'PresentAdd' THEN @Value END, CASE WHEN @ColName = 'PermanantAdd' THEN @Value END,
        CASE WHEN @ColName = 'Age' THEN @Value END, CASE WHEN @ColName = 'Nature' THEN @Value END)
ELSE IF @QryType = 3 AND @ColName IS NULL
    UPDATE tbl_upvat_Form7_Annexure_A SET RowIndex = @RowIndex, Pname = @Pname, fname = @fname, PresentAdd = @PresentAdd,
        PermanantAdd = @PermanantAdd, Age = @Age, Nature = @Nature, FatherHusband = @FatherHusband WHERE RowID = @RowID AND CodeNo = @CodeNo
ELSE IF @QryType = 3
    UPDATE tbl_upvat_Form7_Annexure_A SET
        Pname = CASE WHEN @ColName = 'Pname' THEN @Value ELSE Pname END,
        FatherHusband = CASE WHEN @ColName = 'FatherHusband' THEN @Value ELSE FatherHusband END,
        fname = CASE WHEN @ColName = 'fname' THEN @Value ELSE fname END,
        PresentAdd = CASE WHEN @ColName = 'PresentAdd' THEN @Value ELSE PresentAdd END,
        PermanantAdd = CASE WHEN @ColName = 'PermanantAdd' THEN @Value ELSE PermanantAdd END,
        Age = CASE WHEN @ColName = 'Age' THEN @Value ELSE Age END,
        Nature = CASE WHEN @ColName = 'Nature' THEN @Value ELSE Nature END
    WHERE RowID = @RowID AND CodeNo = @CodeNo
ELSE IF @QryType = 4
    DELETE FROM tbl_upvat_Form7_Annexure_A WHERE RowID = @RowID AND CodeNo = @CodeNo
ELSE IF @QryType = 8
    UPDATE tbl_upvat_Form7_Annexure_A SET Dealer_Photo = ISNULL(@Dealer_Photo, Dealer_Photo), Dealer_Thumb = ISNULL(@Dealer_Thumb, Dealer_Thumb)
    WHERE RowID = @RowID
GO
-- Annexure B (the persons authorised, saved a row at a time through B_save.ashx: name, father's or husband's name,
-- addresses, whether a dealer, status; photo and signature through UploadPhotos).
CREATE TABLE tbl_upvat_Form7_Annexure_B (
    RowID int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL,
    RowIndex int NULL, Pname varchar(200) NULL, FatherHusband varchar(20) NULL, fname varchar(200) NULL, PresentAdd varchar(500) NULL,
    PermanantAdd varchar(500) NULL, RDealer varchar(100) NULL, Status varchar(100) NULL, Dealer_Photo varchar(500) NULL,
    Dealer_Sign varchar(500) NULL
)
GO
-- @QryType 1: the rows of a form; 2: adds a row (answers its id); 3: changes a row; 4: deletes a row; 8: a row's photo or signature.
CREATE PROCEDURE usp_upvat_Form7_Annexure_B @QryType int, @CodeNo varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL,
    @iStatus int = NULL, @PartyCode varchar(20) = NULL, @RowID int = NULL, @RowIndex int = NULL, @Pname varchar(200) = NULL,
    @fname varchar(200) = NULL, @PresentAdd varchar(500) = NULL, @PermanantAdd varchar(500) = NULL, @RDealer varchar(100) = NULL,
    @Status varchar(100) = NULL, @FatherHusband varchar(20) = NULL, @Dealer_Photo varchar(500) = NULL, @Dealer_Sign varchar(500) = NULL AS
IF @QryType = 1
    SELECT RowID, CodeNo, AssYear, SrNo, RowIndex, Pname, FatherHusband, fname, PresentAdd, PermanantAdd, RDealer, Status, Dealer_Photo, Dealer_Sign
    FROM tbl_upvat_Form7_Annexure_B WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex, RowID
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_upvat_Form7_Annexure_B (CodeNo, AssYear, SrNo, RowIndex, Pname, fname, PresentAdd, PermanantAdd, RDealer, Status, FatherHusband)
    VALUES (@CodeNo, @AssYear, @SrNo, @RowIndex, @Pname, @fname, @PresentAdd, @PermanantAdd, @RDealer, @Status, @FatherHusband)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_upvat_Form7_Annexure_B SET RowIndex = @RowIndex, Pname = @Pname, fname = @fname, PresentAdd = @PresentAdd,
        PermanantAdd = @PermanantAdd, RDealer = @RDealer, Status = @Status, FatherHusband = @FatherHusband WHERE RowID = @RowID AND CodeNo = @CodeNo
ELSE IF @QryType = 4
    DELETE FROM tbl_upvat_Form7_Annexure_B WHERE RowID = @RowID AND CodeNo = @CodeNo
ELSE IF @QryType = 8
    UPDATE tbl_upvat_Form7_Annexure_B SET Dealer_Photo = ISNULL(@Dealer_Photo, Dealer_Photo), Dealer_Sign = ISNULL(@Dealer_Sign, Dealer_Sign)
    WHERE RowID = @RowID
GO
-- Annexure C, parts 1-9 (the grids of UPVAT_Form7_AnxC12/34/56/7/9, saved through ~/ITForms/UPVAT/SaveGrid.aspx with the
-- part's table name tbl_upvat_FormVII_Annexure_C<n> as @TableName): a commodity code and its name (part 9: the goods, trade
-- mark, I.S.I. mark and registration).
CREATE TABLE tbl_upvat_FormVII_Annexure_C (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL,
    Part int NOT NULL, RowIndex int NOT NULL, UserId int NULL, Code varchar(50) NULL, Name varchar(500) NULL,
    Trade varchar(100) NULL, ISIMark varchar(100) NULL, Certificate varchar(100) NULL
)
GO
-- @QryType 1 (none given): the part's rows as its grid shows them (the second column under the name the grid saves it by);
-- 2: adds a row (answers its id); 3: changes the row @Id; 4: deletes it.
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C1ToC8 @TableName varchar(50), @QryType int = 1, @CodeNo varchar(20) = NULL,
    @PartyCode varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL, @UserId int = NULL, @GridRowIndex int = NULL, @Id int = NULL,
    @Code varchar(50) = NULL, @GoodsName varchar(500) = NULL, @MaterialName varchar(500) = NULL, @Products varchar(500) = NULL,
    @capitalGoods varchar(500) = NULL, @PackingMaterial varchar(500) = NULL, @Lubricants varchar(500) = NULL, @Stores varchar(500) = NULL,
    @Manufactured varchar(500) = NULL, @Trade varchar(100) = NULL, @ISIMark varchar(100) = NULL, @Certificate varchar(100) = NULL AS
DECLARE @Part int
SET @Part = CAST(SUBSTRING(@TableName, LEN(@TableName), 1) AS int)
IF @QryType = 1 AND @Part = 1
    SELECT RowId, Code, Name AS GoodsName FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 1 ORDER BY RowIndex, RowId
ELSE IF @QryType = 1 AND @Part = 2
    SELECT RowId, Code, Name AS MaterialName FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 2 ORDER BY RowIndex, RowId
ELSE IF @QryType = 1 AND @Part = 3
    SELECT RowId, Code, Name AS Products FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 3 ORDER BY RowIndex, RowId
ELSE IF @QryType = 1 AND @Part = 4
    SELECT RowId, Code, Name AS capitalGoods FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 4 ORDER BY RowIndex, RowId
ELSE IF @QryType = 1 AND @Part = 5
    SELECT RowId, Code, Name AS PackingMaterial FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 5 ORDER BY RowIndex, RowId
ELSE IF @QryType = 1 AND @Part = 6
    SELECT RowId, Code, Name AS Lubricants FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 6 ORDER BY RowIndex, RowId
ELSE IF @QryType = 1 AND @Part = 7
    SELECT RowId, Code, Name AS Stores FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 7 ORDER BY RowIndex, RowId
ELSE IF @QryType = 1
    SELECT RowId, Code, Name AS Manufactured, Trade, ISIMark, Certificate FROM tbl_upvat_FormVII_Annexure_C
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = @Part ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_upvat_FormVII_Annexure_C (CodeNo, AssYear, SrNo, Part, RowIndex, UserId, Code, Name, Trade, ISIMark, Certificate)
    VALUES (@PartyCode, @AssYear, @SrNo, @Part, @GridRowIndex, @UserId, @Code,
        COALESCE(@GoodsName, @MaterialName, @Products, @capitalGoods, @PackingMaterial, @Lubricants, @Stores, @Manufactured), @Trade, @ISIMark, @Certificate)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
BEGIN
    UPDATE tbl_upvat_FormVII_Annexure_C SET Code = @Code,
        Name = COALESCE(@GoodsName, @MaterialName, @Products, @capitalGoods, @PackingMaterial, @Lubricants, @Stores, @Manufactured),
        Trade = @Trade, ISIMark = @ISIMark, Certificate = @Certificate WHERE RowId = @Id AND CodeNo = @PartyCode
    SELECT @Id
END
ELSE IF @QryType = 4
    DELETE FROM tbl_upvat_FormVII_Annexure_C WHERE RowId = @Id AND CodeNo = @PartyCode
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C1 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 1 ORDER BY RowIndex
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C2 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 2 ORDER BY RowIndex
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C3 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 3 ORDER BY RowIndex
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C4 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 4 ORDER BY RowIndex
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C5 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 5 ORDER BY RowIndex
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C6 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 6 ORDER BY RowIndex
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C7 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 7 ORDER BY RowIndex
GO
-- Annexure C, part 8: the power, a row for each source (0 U.P.P.C.L., 1 self generation, 2 both: the rows of
-- UPVAT_Form7_AnxC7's second grid, saved a cell at a time through UPVAT_Form7_AnnexSave.aspx, Annex=C8).
CREATE TABLE tbl_upvat_FormVII_Annexure_C8 (RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NOT NULL,
    SrNo int NOT NULL, RowIndex int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL, Capacity varchar(100) NULL,
    FeedStock varchar(200) NULL)
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C8 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C8 WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C9 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 9 ORDER BY RowIndex
GO
-- Annexure E (UPVAT_Form07_AnxE): the documents enclosed, each list as its checked values joined by '#'; the annexures
-- enclosed as the page hands them ('True'/'False').
CREATE TABLE tbl_upvat_FormVII_Annexure_E (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL,
    Proof_Identity varchar(200) NULL, Add_Residence varchar(200) NULL, Add_Business varchar(200) NULL, Constitution varchar(200) NULL,
    Registration varchar(200) NULL, Annex_A varchar(5) NULL, Annex_B varchar(5) NULL, Annex_C varchar(5) NULL, Annex_D varchar(5) NULL,
    Copy_Challan varchar(5) NULL, PRes varchar(200) NULL, ResAddrType int NULL, BusAddrType int NULL, BranchAddrType int NULL,
    DocumentSubmit varchar(500) NULL
)
GO
-- @QryType 'SELECT': the annexure of the form; 'UPDATE': saves it.
CREATE PROCEDURE usp_upvat_FormVII_Annexure_E @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int,
    @PartyCode varchar(20) = NULL, @UserId varchar(20) = NULL, @Proof_Identity varchar(200) = NULL, @Add_Residence varchar(200) = NULL,
    @Add_Business varchar(200) = NULL, @Constitution varchar(200) = NULL, @Registration varchar(200) = NULL, @Annex_A varchar(5) = NULL,
    @Annex_B varchar(5) = NULL, @Annex_C varchar(5) = NULL, @Annex_D varchar(5) = NULL, @Copy_Challan varchar(5) = NULL,
    @PRes varchar(200) = NULL, @ResAddrType int = NULL, @BusAddrType int = NULL, @BranchAddrType int = NULL,
    @DocumentSubmit varchar(500) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_FormVII_Annexure_E WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_upvat_FormVII_Annexure_E WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
        INSERT INTO tbl_upvat_FormVII_Annexure_E (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
    UPDATE tbl_upvat_FormVII_Annexure_E SET PartyCode = @PartyCode, UserId = @UserId, Proof_Identity = @Proof_Identity,
        Add_Residence = @Add_Residence, Add_Business = @Add_Business, Constitution = @Constitution, Registration = @Registration,
        Annex_A = @Annex_A, Annex_B = @Annex_B, Annex_C = @Annex_C, Annex_D = @Annex_D, Copy_Challan = @Copy_Challan, PRes = @PRes,
        ResAddrType = @ResAddrType, BusAddrType = @BusAddrType, BranchAddrType = @BranchAddrType, DocumentSubmit = @DocumentSubmit
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
END
GO
GO
-- The cells of Form VII's grids (Pages_formVIWeltador, at ~/ITForms/UPVAT/formVIWeltador.aspx: Count 1 the places of
-- business, 2 the bank accounts, 3 the immovable properties, 4 the proprietors' nationality; UPVAT_Form7_AnnexSave: annexure C8). The pages hand in the
-- table and the column to write: the table must be one of these grids' and the column one of its own (sys.columns),
-- the keys aside; the value goes to sp_executesql as a parameter. @QType 0: the grid's rows (the places after their serial
-- number, the column the page keeps read-only); 1: the cell of a new row
-- (the bank and property grids always add one and answer its RowId, the others keep a row per index); 4: the cell of
-- the row @RowId (else of @RowIndex); 3: deletes the row @RowId (else the party's rows at @RowIndex, as the pages
-- send it); 5: the property page's link to the party's properties saved on the form; 6: read back.
CREATE PROCEDURE usp_upvat_OthForm_Annex @QType int, @TableName varchar(100) = NULL, @CodeNo varchar(20) = NULL,
    @PartyCode varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL, @UserID varchar(20) = NULL, @ColId varchar(100) = NULL,
    @DType varchar(20) = NULL, @Value varchar(4000) = NULL, @RowIndex int = NULL, @RowId int = NULL, @CSType int = NULL,
    @Ac_No int = NULL, @Link_P26_FromPinfo bit = NULL, @Status int = NULL AS
BEGIN
    DECLARE @Tbl varchar(100), @Col varchar(100), @Sql nvarchar(2000)
    IF @QType = 5
    BEGIN
        UPDATE tbl_upvat_AppRegistration SET Link_P26_FromPinfo = @Link_P26_FromPinfo WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
        RETURN
    END
    IF @QType = 6
    BEGIN
        SELECT Link_P26_FromPinfo FROM tbl_upvat_AppRegistration WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
        RETURN
    END
    SELECT @Tbl = name FROM sys.tables WHERE name = @TableName
        AND name IN ('tbl_upvat_PrinciplePlaceBuss', 'tbl_upvat_BankDetail', 'tbl_upvat_immovableProperties', 'tbl_upvat_FormVII_Annexure_C8',
            'tbl_upvat_NationalityProprietor')
    IF @Tbl IS NULL
    BEGIN
        RAISERROR('Unknown grid table.', 16, 1)
        RETURN
    END
    IF @QType = 0
    BEGIN
        IF @Tbl = 'tbl_upvat_PrinciplePlaceBuss'
            SELECT RowIndex + 1 AS SlNo, Address, Phone, StartDate, PlaceType, Remarks FROM tbl_upvat_PrinciplePlaceBuss
            WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex
        ELSE IF @Tbl = 'tbl_upvat_BankDetail'
            SELECT RowId, BankName, BranchAdd, Ac_Nature, AcNo FROM tbl_upvat_BankDetail
            WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND (@Ac_No IS NULL OR Ac_No = @Ac_No) ORDER BY RowIndex, RowId
        ELSE IF @Tbl = 'tbl_upvat_immovableProperties'
            SELECT RowId, Name, PropertyDetail, PropertyLocation, NatureInterest, PropertyValue FROM tbl_upvat_immovableProperties
            WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex, RowId
        ELSE
            SELECT SrNo, RowIndex, Capacity, FeedStock FROM tbl_upvat_FormVII_Annexure_C8
            WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex
        RETURN
    END
    IF @QType = 3
    BEGIN
        IF @RowId IS NOT NULL
            SET @Sql = 'DELETE FROM [' + @Tbl + '] WHERE CodeNo = @CodeNo AND RowId = @RowId'
        ELSE
            SET @Sql = 'DELETE FROM [' + @Tbl + '] WHERE CodeNo = @CodeNo AND RowIndex = @RowIndex'
        EXEC sp_executesql @Sql, N'@CodeNo varchar(20), @RowId int, @RowIndex int', @CodeNo = @CodeNo, @RowId = @RowId, @RowIndex = @RowIndex
        RETURN
    END
    SELECT @Col = name FROM sys.columns WHERE object_id = OBJECT_ID(@Tbl) AND name = @ColId
        AND name NOT IN ('RowId', 'CodeNo', 'AssYear', 'SrNo', 'RowIndex', 'PartyCode', 'UserId')
    IF @Col IS NULL
    BEGIN
        RAISERROR('Unknown column %s.', 16, 1, @ColId)
        RETURN
    END
    IF @DType = 'NUMBER' AND @Value = 'NULL'
        SET @Value = NULL
    IF @QType = 1
    BEGIN
        IF @Tbl NOT IN ('tbl_upvat_BankDetail', 'tbl_upvat_immovableProperties')
        BEGIN
            SET @Sql = 'SELECT @RowId = RowId FROM [' + @Tbl + '] WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND RowIndex = @RowIndex'
            EXEC sp_executesql @Sql, N'@CodeNo varchar(20), @AssYear int, @SrNo int, @RowIndex int, @RowId int OUTPUT',
                @CodeNo = @CodeNo, @AssYear = @AssYear, @SrNo = @SrNo, @RowIndex = @RowIndex, @RowId = @RowId OUTPUT
        END
        IF @RowId IS NULL
        BEGIN
            SET @Sql = 'INSERT INTO [' + @Tbl + '] (CodeNo, PartyCode, AssYear, SrNo, RowIndex, UserId) VALUES (@CodeNo, @PartyCode, @AssYear, @SrNo, @RowIndex, @UserID) '
                + 'SET @RowId = SCOPE_IDENTITY()'
            EXEC sp_executesql @Sql, N'@CodeNo varchar(20), @PartyCode varchar(20), @AssYear int, @SrNo int, @RowIndex int, @UserID varchar(20), @RowId int OUTPUT',
                @CodeNo = @CodeNo, @PartyCode = @PartyCode, @AssYear = @AssYear, @SrNo = @SrNo, @RowIndex = @RowIndex, @UserID = @UserID, @RowId = @RowId OUTPUT
        END
    END
    IF @RowId IS NOT NULL
        SET @Sql = 'UPDATE [' + @Tbl + '] SET [' + @Col + '] = @Value WHERE RowId = @RowId'
    ELSE
        SET @Sql = 'UPDATE [' + @Tbl + '] SET [' + @Col + '] = @Value WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND RowIndex = @RowIndex'
    EXEC sp_executesql @Sql, N'@Value varchar(4000), @RowId int, @CodeNo varchar(20), @AssYear int, @SrNo int, @RowIndex int',
        @Value = @Value, @RowId = @RowId, @CodeNo = @CodeNo, @AssYear = @AssYear, @SrNo = @SrNo, @RowIndex = @RowIndex
    IF @QType = 1
        SELECT @RowId
END
GO
-- Form XXXVIII (034 Form38; the transit pass): one row per party, year and form number; its sellers' grid saves a row at a
-- time through Form38Save.
CREATE TABLE tbl_upvat_Form38 (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL,
    SLno varchar(50) NULL, DateIssue datetime NULL, TIN_Dealer varchar(20) NULL, WEF varchar(20) NULL, Name_Dealer varchar(200) NULL,
    Address_Dealer varchar(500) NULL, Name_Transporter varchar(200) NULL, Address_Transporter varchar(500) NULL, Service_No varchar(50) NULL,
    Truck_No varchar(50) NULL, Name_Driver varchar(200) NULL, Address_Driver varchar(500) NULL, D_License_No varchar(50) NULL
)
GO
-- 'SELECT': the form; 'SELECT1': the party's forms of the year; 'Update': saves it (a new number, the next of the party's
-- year, when @SrNo is 0).
CREATE PROCEDURE usp_upvat_Form38 @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = 0, @PartyCode varchar(20) = NULL,
    @UserID varchar(20) = NULL, @SLno varchar(50) = NULL, @DateIssue datetime = NULL, @TIN_Dealer varchar(20) = NULL, @WEF varchar(20) = NULL,
    @Name_Dealer varchar(200) = NULL, @Address_Dealer varchar(500) = NULL, @Name_Transporter varchar(200) = NULL,
    @Address_Transporter varchar(500) = NULL, @Service_No varchar(50) = NULL, @Truck_No varchar(50) = NULL, @Name_Driver varchar(200) = NULL,
    @Address_Driver varchar(500) = NULL, @D_License_No varchar(50) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_Form38 WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'SELECT1'
    SELECT * FROM tbl_upvat_Form38 WHERE CodeNo = @CodeNo AND AssYear = @AssYear ORDER BY SrNo
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_upvat_Form38 WHERE CodeNo = @CodeNo AND AssYear = @AssYear
    IF NOT EXISTS (SELECT * FROM tbl_upvat_Form38 WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
        INSERT INTO tbl_upvat_Form38 (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
    -- the party's forms the dashboard lists (UP VAT: software 62)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CodeNo AND SoftId = 62 AND TableName = 'tbl_upvat_Form38')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserID, @CodeNo, @AssYear, 62, 'tbl_upvat_Form38', 'Form 38', GETDATE())
    UPDATE tbl_upvat_Form38 SET PartyCode = @PartyCode, UserId = @UserID, SLno = @SLno, DateIssue = @DateIssue, TIN_Dealer = @TIN_Dealer,
        WEF = @WEF, Name_Dealer = @Name_Dealer, Address_Dealer = @Address_Dealer, Name_Transporter = @Name_Transporter,
        Address_Transporter = @Address_Transporter, Service_No = @Service_No, Truck_No = @Truck_No, Name_Driver = @Name_Driver,
        Address_Driver = @Address_Driver, D_License_No = @D_License_No WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
END
GO
CREATE TABLE tbl_upvat_Form38_Seller (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NULL, SrNo int NULL, PartyCode varchar(20) NULL,
    UserID varchar(20) NULL, Name_Seller varchar(200) NULL, Address_Seller varchar(500) NULL, City varchar(100) NULL, State varchar(100) NULL,
    PinNo varchar(10) NULL, TIN_No varchar(20) NULL, Bill_No varchar(50) NULL, Bill_Date varchar(20) NULL, Des_goods varchar(500) NULL,
    Quantity varchar(50) NULL, Weight_Measure varchar(50) NULL, Value_Rs varchar(50) NULL
)
GO
-- 'Update': saves a seller's row (a new row when @RowID names none; answers its id); 'Delete': deletes it; with @Query
-- ('ExeQry', or Form38RowAjax's 'Update' clearing a row) runs the statement the page builds.
CREATE PROCEDURE usp_upvat_Form38_Seller @QryType varchar(20), @CodeNo varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @RowID varchar(20) = NULL, @Query nvarchar(4000) = NULL,
    @Name_Seller varchar(200) = NULL, @Address_Seller varchar(500) = NULL, @City varchar(100) = NULL, @State varchar(100) = NULL,
    @PinNo varchar(10) = NULL, @TIN_No varchar(20) = NULL, @Bill_No varchar(50) = NULL, @Bill_Date varchar(20) = NULL,
    @Des_goods varchar(500) = NULL, @Quantity varchar(50) = NULL, @Weight_Measure varchar(50) = NULL, @Value_Rs varchar(50) = NULL AS
IF @Query IS NOT NULL
    EXEC (@Query)
ELSE IF UPPER(@QryType) = 'DELETE'
    DELETE FROM tbl_upvat_Form38_Seller WHERE CodeNo = @CodeNo AND RowId = @RowID
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_upvat_Form38_Seller WHERE CodeNo = @CodeNo AND RowId = @RowID)
    BEGIN
        INSERT INTO tbl_upvat_Form38_Seller (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
        SET @RowID = SCOPE_IDENTITY()
    END
    UPDATE tbl_upvat_Form38_Seller SET PartyCode = @PartyCode, UserID = @UserID, Name_Seller = @Name_Seller, Address_Seller = @Address_Seller,
        City = @City, State = @State, PinNo = @PinNo, TIN_No = @TIN_No, Bill_No = @Bill_No, Bill_Date = @Bill_Date, Des_goods = @Des_goods,
        Quantity = @Quantity, Weight_Measure = @Weight_Measure, Value_Rs = @Value_Rs WHERE RowId = @RowID
    SELECT @RowID
END
GO
-- Form XLI (034 Form_41, Form-41-detail-2-save.aspx): its two grids, the goods sold and the tax deposited, as the page and
-- its preview read them (no page of the first commit writes them).
CREATE TABLE tbl_upvat_Form41 (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NULL,
    PurchaserName varchar(200) NULL, PurchaserTin varchar(20) NULL, BillNo varchar(50) NULL, BillDate varchar(20) NULL, Goods varchar(500) NULL, Value decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_upvat_Form41 @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT RowId, PurchaserName, PurchaserTin, BillNo, BillDate, Goods, Value FROM tbl_upvat_Form41
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowId
GO
CREATE TABLE tbl_upvat_Form41_Grid2 (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NULL,
    ChallanNo varchar(50) NULL, ChallanDate varchar(20) NULL, Treasury varchar(200) NULL, Amount decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_upvat_Form41_grid2 @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT RowId, ChallanNo, ChallanDate, Treasury, Amount FROM tbl_upvat_Form41_Grid2
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowId
GO
-- The C.S.T.-A commodity annexure (034 ITForms_UPVAT_CSTCommodityAnnex): its goods are rows of tbl_upvat_BankDetail with
-- Ac_No 2 (code, name, use in BankName, BranchAdd, Ac_Nature), listed by usp_upvat_OthForm_Annex and saved through
-- SaveGrid.aspx: @QryType 2 adds a row (answers its id), 3 changes the row @Id, 4 deletes it. The import of the party's goods
-- (@QType 'ImportCommodity', from the UP VAT returns software, whose tables no file names) is not here.
CREATE PROCEDURE usp_upvat_FormCST_BankAndCommodity @QryType int, @PartyCode varchar(20) = NULL, @UserId int = NULL, @SrNo int = NULL,
    @AssYear int = NULL, @GridRowIndex int = NULL, @Id int = NULL, @Ac_No int = NULL, @Commodity_Code varchar(50) = NULL,
    @Commodity_Name varchar(200) = NULL, @Remarks varchar(50) = NULL AS
IF @QryType = 2
BEGIN
    INSERT INTO tbl_upvat_BankDetail (CodeNo, PartyCode, AssYear, SrNo, RowIndex, UserId, BankName, BranchAdd, Ac_Nature, Ac_No)
    VALUES (@PartyCode, @PartyCode, @AssYear, @SrNo, @GridRowIndex, @UserId, @Commodity_Code, @Commodity_Name, @Remarks, @Ac_No)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
BEGIN
    UPDATE tbl_upvat_BankDetail SET BankName = @Commodity_Code, BranchAdd = @Commodity_Name, Ac_Nature = @Remarks WHERE RowId = @Id AND CodeNo = @PartyCode
    SELECT @Id
END
ELSE IF @QryType = 4
    DELETE FROM tbl_upvat_BankDetail WHERE RowId = @Id AND Ac_No = @Ac_No AND CodeNo = @PartyCode
GO
-- Form XIV (New_Form_UPVAT_Form14 at ~/ITForms/UPVAT/UPVAT_Form14.aspx, opened from the dashboard; its Preview prints
-- Cls_UPVat_14): one row per party, year and form number.
CREATE TABLE tbl_upvat_FormXVI (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL, PartyCode varchar(20) NULL,
    cTradeName varchar(200) NULL, cAppName varchar(200) NULL, cAppFHname varchar(200) NULL, nStatusCode varchar(20) NULL,
    cPresentAdd varchar(500) NULL, cFixAdd varchar(500) NULL, cHOadd varchar(500) NULL, nPhone varchar(50) NULL,
    nMobile varchar(50) NULL, cEmail varchar(100) NULL, nFax varchar(50) NULL, cConstBuss varchar(5) NULL,
    cSTRegNo varchar(50) NULL, cSTDeg varchar(200) NULL, cRoadActReg varchar(50) NULL, cRoadActDeg varchar(200) NULL,
    cAnyOther varchar(500) NULL, nLateFeeAmt decimal(18,2) NULL, nLateFeeChallan bigint NULL, dLateFeeDate datetime NULL,
    cLateFeeBank varchar(200) NULL, nRegFeeAmt decimal(18,2) NULL, nRegFeeChallan bigint NULL, dRegFeeDate datetime NULL,
    cRegFeeBank varchar(200) NULL)
GO
-- @QryType 'SELECT': the form; 'Update': saves it (a new form, @SrNo 0, takes the party's next number of the year) and
-- answers its number.
CREATE PROCEDURE usp_upvat_FormXVI @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = 0,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @cTradeName varchar(200) = NULL, @cAppName varchar(200) = NULL,
    @cAppFHname varchar(200) = NULL, @nStatusCode varchar(20) = NULL, @cPresentAdd varchar(500) = NULL,
    @cFixAdd varchar(500) = NULL, @cHOadd varchar(500) = NULL, @nPhone varchar(50) = NULL, @nMobile varchar(50) = NULL,
    @cEmail varchar(100) = NULL, @nFax varchar(50) = NULL, @cConstBuss varchar(5) = NULL, @cSTRegNo varchar(50) = NULL,
    @cSTDeg varchar(200) = NULL, @cRoadActReg varchar(50) = NULL, @cRoadActDeg varchar(200) = NULL,
    @cAnyOther varchar(500) = NULL, @nLateFeeAmt decimal(18,2) = NULL, @nLateFeeChallan bigint = NULL,
    @dLateFeeDate datetime = NULL, @cLateFeeBank varchar(200) = NULL, @nRegFeeAmt decimal(18,2) = NULL,
    @nRegFeeChallan bigint = NULL, @dRegFeeDate datetime = NULL, @cRegFeeBank varchar(200) = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_FormXVI WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF ISNULL(@SrNo, 0) = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_upvat_FormXVI WHERE CodeNo = @CodeNo AND AssYear = @AssYear
    IF NOT EXISTS (SELECT * FROM tbl_upvat_FormXVI WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
    BEGIN
        INSERT INTO tbl_upvat_FormXVI (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CodeNo AND SoftId = 62 AND TableName = 'tbl_upvat_FormXVI')
            INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SrNo, @UserID, @CodeNo, @AssYear, 62, 'tbl_upvat_FormXVI', 'UPVAT_Form14', GETDATE())
    END
    UPDATE tbl_upvat_FormXVI SET UserId = @UserID, PartyCode = @PartyCode, cTradeName = @cTradeName, cAppName = @cAppName,
        cAppFHname = @cAppFHname, nStatusCode = @nStatusCode, cPresentAdd = @cPresentAdd, cFixAdd = @cFixAdd, cHOadd = @cHOadd,
        nPhone = @nPhone, nMobile = @nMobile, cEmail = @cEmail, nFax = @nFax, cConstBuss = @cConstBuss, cSTRegNo = @cSTRegNo,
        cSTDeg = @cSTDeg, cRoadActReg = @cRoadActReg, cRoadActDeg = @cRoadActDeg, cAnyOther = @cAnyOther,
        nLateFeeAmt = @nLateFeeAmt, nLateFeeChallan = @nLateFeeChallan, dLateFeeDate = @dLateFeeDate, cLateFeeBank = @cLateFeeBank,
        nRegFeeAmt = @nRegFeeAmt, nRegFeeChallan = @nRegFeeChallan, dRegFeeDate = @dRegFeeDate, cRegFeeBank = @cRegFeeBank
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
    SELECT @SrNo AS SrNo
END
GO
-- Form XIV's annexures A (persons interested in the business) and B (persons related to the dealer): their grids save a
-- cell at a time through ~/ITForms/UPVAT/Form14Save.aspx (Count 1 A, 2 B). @QryType 1: the rows (the row's id first);
-- 2: the cell @FieldName of the row @RowID (a new row when it has none) and answers the row's id; 3: deletes the row.
CREATE TABLE tbl_upvat_Form14_Annexure_A (RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL, Name varchar(200) NULL,
    Age varchar(10) NULL, FatherName varchar(200) NULL, PresentAdd varchar(500) NULL, PermanentAdd varchar(500) NULL,
    InterestNature varchar(200) NULL)
GO
CREATE PROCEDURE usp_upvat_Form14_Annexure_A @QryType int, @CodeNo varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(50) = NULL,
    @FieldValue varchar(500) = NULL, @FldType varchar(20) = NULL AS
BEGIN
    DECLARE @Id int
    SET @Id = CASE WHEN ISNULL(@RowID, '') = '' THEN NULL ELSE CAST(@RowID AS int) END
    IF @QryType = 1
        SELECT RowId, Name, Age, FatherName, PresentAdd, PermanentAdd, InterestNature FROM tbl_upvat_Form14_Annexure_A
        WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowId
    ELSE IF @QryType = 3
        DELETE FROM tbl_upvat_Form14_Annexure_A WHERE CodeNo = @CodeNo AND RowId = @Id
    ELSE IF @QryType = 2
    BEGIN
        IF @Id IS NULL
        BEGIN
            INSERT INTO tbl_upvat_Form14_Annexure_A (CodeNo, AssYear, SrNo, PartyCode, UserId) VALUES (@CodeNo, @AssYear, @SrNo, @PartyCode, @UserID)
            SET @Id = SCOPE_IDENTITY()
        END
        UPDATE tbl_upvat_Form14_Annexure_A SET
            Name = CASE WHEN @FieldName = 'Name' THEN @FieldValue ELSE Name END,
            Age = CASE WHEN @FieldName = 'Age' THEN @FieldValue ELSE Age END,
            FatherName = CASE WHEN @FieldName = 'FatherName' THEN @FieldValue ELSE FatherName END,
            PresentAdd = CASE WHEN @FieldName = 'PresentAdd' THEN @FieldValue ELSE PresentAdd END,
            PermanentAdd = CASE WHEN @FieldName = 'PermanentAdd' THEN @FieldValue ELSE PermanentAdd END,
            InterestNature = CASE WHEN @FieldName = 'InterestNature' THEN @FieldValue ELSE InterestNature END
        WHERE RowId = @Id
        SELECT @Id
    END
END
GO
CREATE TABLE tbl_upvat_Form14_Annexure_B (RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL, Name varchar(200) NULL,
    CurrentAdd varchar(500) NULL, permanentAdd varchar(500) NULL, RelationDlr varchar(200) NULL, Status varchar(200) NULL)
GO
CREATE PROCEDURE usp_upvat_Form14_Annexure_B @QryType int, @CodeNo varchar(20) = NULL, @AssYear int = NULL, @SrNo int = NULL,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(50) = NULL,
    @FieldValue varchar(500) = NULL, @FldType varchar(20) = NULL AS
BEGIN
    DECLARE @Id int
    SET @Id = CASE WHEN ISNULL(@RowID, '') = '' THEN NULL ELSE CAST(@RowID AS int) END
    IF @QryType = 1
        SELECT RowId, Name, CurrentAdd, permanentAdd, RelationDlr, Status FROM tbl_upvat_Form14_Annexure_B
        WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowId
    ELSE IF @QryType = 3
        DELETE FROM tbl_upvat_Form14_Annexure_B WHERE CodeNo = @CodeNo AND RowId = @Id
    ELSE IF @QryType = 2
    BEGIN
        IF @Id IS NULL
        BEGIN
            INSERT INTO tbl_upvat_Form14_Annexure_B (CodeNo, AssYear, SrNo, PartyCode, UserId) VALUES (@CodeNo, @AssYear, @SrNo, @PartyCode, @UserID)
            SET @Id = SCOPE_IDENTITY()
        END
        UPDATE tbl_upvat_Form14_Annexure_B SET
            Name = CASE WHEN @FieldName = 'Name' THEN @FieldValue ELSE Name END,
            CurrentAdd = CASE WHEN @FieldName = 'CurrentAdd' THEN @FieldValue ELSE CurrentAdd END,
            permanentAdd = CASE WHEN @FieldName = 'permanentAdd' THEN @FieldValue ELSE permanentAdd END,
            RelationDlr = CASE WHEN @FieldName = 'RelationDlr' THEN @FieldValue ELSE RelationDlr END,
            Status = CASE WHEN @FieldName = 'Status' THEN @FieldValue ELSE Status END
        WHERE RowId = @Id
        SELECT @Id
    END
END
GO
-- Form XIV's annexure C (New_Form_UPVAT_Form14_AnnexC): the documents enclosed, each list's ticked items as the page
-- joins them, and whether annexures A and B go with it. 'SELECT' the row, 'Update' saves it.
CREATE TABLE tbl_upvat_Form14_Annexure_C (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL,
    PartyCode varchar(20) NULL, UserId varchar(20) NULL, IdProof varchar(200) NULL, AddProof varchar(200) NULL,
    BusinessAddProof varchar(200) NULL, ConstitutionDoc varchar(200) NULL, RegAct varchar(200) NULL,
    TransportProop varchar(200) NULL, Annex_A int NOT NULL DEFAULT 0, Annex_B int NOT NULL DEFAULT 0)
GO
CREATE PROCEDURE usp_upvat_Form14_Annexure_C @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = 0,
    @PartyCode varchar(20) = NULL, @UserId varchar(20) = NULL, @IdProof varchar(200) = NULL, @AddProof varchar(200) = NULL,
    @BusinessAddProof varchar(200) = NULL, @ConstitutionDoc varchar(200) = NULL, @RegAct varchar(200) = NULL,
    @TransportProop varchar(200) = NULL, @Annex_A int = 0, @Annex_B int = 0 AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_Form14_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) = 'UPDATE'
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_upvat_Form14_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo)
        INSERT INTO tbl_upvat_Form14_Annexure_C (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
    UPDATE tbl_upvat_Form14_Annexure_C SET PartyCode = @PartyCode, UserId = @UserId, IdProof = @IdProof, AddProof = @AddProof,
        BusinessAddProof = @BusinessAddProof, ConstitutionDoc = @ConstitutionDoc, RegAct = @RegAct,
        TransportProop = @TransportProop, Annex_A = @Annex_A, Annex_B = @Annex_B
    WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
END
GO
-- Form XIV's points 14 (branches and godowns) and 15 (vehicles): their grids save a cell at a time through
-- ~/ITForms/UPVAT/FormXVIAjax.aspx (Count 1, 2), the row by the number in the grid's row id (its SrNo column; 'Null'
-- an empty cell). 'Select': the rows of the form.
CREATE TABLE tbl_upvat_BranchGodown (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL,
    RowID varchar(20) NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL, cFullAddress varchar(500) NULL,
    cNameOwner varchar(200) NULL, nRent varchar(50) NULL, dRentDate varchar(20) NULL)
GO
CREATE PROCEDURE usp_upvat_BranchGodown @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = NULL,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(50) = NULL,
    @FieldValue varchar(500) = NULL, @FldType varchar(20) = NULL AS
BEGIN
    IF UPPER(@FieldName) = 'SRNO' SET @RowID = @FieldValue
    IF @FieldValue = 'Null' SET @FieldValue = NULL
    IF UPPER(@QryType) = 'SELECT'
        SELECT RowID AS SrNo, cFullAddress, cNameOwner, nRent, dRentDate FROM tbl_upvat_BranchGodown
        WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowID
    ELSE IF UPPER(@QryType) = 'UPDATE' AND ISNULL(@RowID, '') <> ''
    BEGIN
        IF NOT EXISTS (SELECT * FROM tbl_upvat_BranchGodown WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND RowID = @RowID)
            INSERT INTO tbl_upvat_BranchGodown (CodeNo, AssYear, SrNo, RowID, PartyCode, UserId) VALUES (@CodeNo, @AssYear, @SrNo, @RowID, @PartyCode, @UserID)
        UPDATE tbl_upvat_BranchGodown SET
            cFullAddress = CASE WHEN @FieldName = 'cFullAddress' THEN @FieldValue ELSE cFullAddress END,
            cNameOwner = CASE WHEN @FieldName = 'cNameOwner' THEN @FieldValue ELSE cNameOwner END,
            nRent = CASE WHEN @FieldName = 'nRent' THEN @FieldValue ELSE nRent END,
            dRentDate = CASE WHEN @FieldName = 'dRentDate' THEN @FieldValue ELSE dRentDate END
        WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND RowID = @RowID
    END
END
GO
CREATE TABLE tbl_upvat_VechicleDetail (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL,
    RowID varchar(20) NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL, cVechicle varchar(100) NULL,
    nEngineNo varchar(50) NULL, nChasisNo varchar(50) NULL, cOwnerName varchar(200) NULL, cAddress varchar(500) NULL,
    cDesignation varchar(100) NULL)
GO
CREATE PROCEDURE usp_upvat_VechicleDetail @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int = NULL,
    @PartyCode varchar(20) = NULL, @UserID varchar(20) = NULL, @RowID varchar(20) = NULL, @FieldName varchar(50) = NULL,
    @FieldValue varchar(500) = NULL, @FldType varchar(20) = NULL AS
BEGIN
    IF UPPER(@FieldName) = 'SRNO' SET @RowID = @FieldValue
    IF @FieldValue = 'Null' SET @FieldValue = NULL
    IF UPPER(@QryType) = 'SELECT'
        SELECT RowID AS SrNo, cVechicle, nEngineNo, nChasisNo, cOwnerName, cAddress, cDesignation FROM tbl_upvat_VechicleDetail
        WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowID
    ELSE IF UPPER(@QryType) = 'UPDATE' AND ISNULL(@RowID, '') <> ''
    BEGIN
        IF NOT EXISTS (SELECT * FROM tbl_upvat_VechicleDetail WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND RowID = @RowID)
            INSERT INTO tbl_upvat_VechicleDetail (CodeNo, AssYear, SrNo, RowID, PartyCode, UserId) VALUES (@CodeNo, @AssYear, @SrNo, @RowID, @PartyCode, @UserID)
        UPDATE tbl_upvat_VechicleDetail SET
            cVechicle = CASE WHEN @FieldName = 'cVechicle' THEN @FieldValue ELSE cVechicle END,
            nEngineNo = CASE WHEN @FieldName = 'nEngineNo' THEN @FieldValue ELSE nEngineNo END,
            nChasisNo = CASE WHEN @FieldName = 'nChasisNo' THEN @FieldValue ELSE nChasisNo END,
            cOwnerName = CASE WHEN @FieldName = 'cOwnerName' THEN @FieldValue ELSE cOwnerName END,
            cAddress = CASE WHEN @FieldName = 'cAddress' THEN @FieldValue ELSE cAddress END,
            cDesignation = CASE WHEN @FieldName = 'cDesignation' THEN @FieldValue ELSE cDesignation END
        WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND RowID = @RowID
    END
END
GO
-- The dues outstanding under each act, as Form XIV's print reads them (the table formVIWeltador's grid 5 names).
CREATE TABLE tbl_upvat_ActOutstandingDue (RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL,
    AssYear int NOT NULL, SrNo int NULL, RowIndex int NOT NULL, PartyCode varchar(20) NULL, UserId varchar(20) NULL,
    Name varchar(200) NULL, UPTTAct varchar(50) NULL, UPOrdinance varchar(50) NULL, CSTAct varchar(50) NULL,
    ETAct varchar(50) NULL, Total varchar(50) NULL)
GO
CREATE PROCEDURE usp_upvat_ActOutstandingDue @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int = NULL AS
SELECT * FROM tbl_upvat_ActOutstandingDue WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowIndex
GO

-- The UP VAT challans that 005's register passes on once cleared (ClearingEntry: usp_UpVat_InsertChallanFromRegister,
-- keyed by the register's challan id CHSRNO; a challan cleared again changes its row).
CREATE TABLE tbl_upvat_Challan (ChallanId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NULL, Quarter int NULL,
    Month int NULL, BsrCode varchar(20) NULL, BankName varchar(200) NULL, CDate datetime NULL, ChNo varchar(20) NULL,
    Amount decimal(18,2) NULL, ChType int NULL, CHSRNO int NULL, District varchar(100) NULL)
GO
CREATE PROCEDURE usp_UpVat_InsertChallanFromRegister @ClientId varchar(20), @Quarter int = NULL, @Month int = NULL,
    @BsrCode varchar(20) = NULL, @BankName varchar(200) = NULL, @CDate datetime = NULL, @ChNo varchar(20) = NULL,
    @Amount decimal(18,2) = NULL, @ChType int = NULL, @CHSRNO int = NULL, @District varchar(100) = NULL AS
IF EXISTS (SELECT ChallanId FROM tbl_upvat_Challan WHERE CHSRNO = @CHSRNO)
    UPDATE tbl_upvat_Challan SET ClientId = @ClientId, Quarter = @Quarter, Month = @Month, BsrCode = @BsrCode, BankName = @BankName,
        CDate = @CDate, ChNo = @ChNo, Amount = @Amount, ChType = @ChType, District = @District
    WHERE CHSRNO = @CHSRNO
ELSE
    INSERT INTO tbl_upvat_Challan (ClientId, Quarter, Month, BsrCode, BankName, CDate, ChNo, Amount, ChType, CHSRNO, District)
    VALUES (@ClientId, @Quarter, @Month, @BsrCode, @BankName, @CDate, @ChNo, @Amount, @ChType, @CHSRNO, @District)
GO

-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
