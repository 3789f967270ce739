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
        INSERT INTO tbl_upvat_FormVIIG (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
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
        INSERT INTO tbl_upvat_AppRegistration_7A (CodeNo, AssYear, SrNo) VALUES (@CodeNo, @AssYear, @SrNo)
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
    BankName varchar(200) NULL,
    BankAddress varchar(500) NULL,
    AccountType varchar(50) NULL,
    AccountNo varchar(50) NULL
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
-- Form C.S.T.-A (034 ITForms_upvat_CSTA, FormCST-A.2; the dashboard's preview prints it with ITForms_UPVAT.Form_CSTA): one row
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
        INSERT INTO tbl_upvat_MastCSTA (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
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
-- @QryType 11: the rows of the form @SrNO.
CREATE PROCEDURE usp_upvat_MastCSTADetail @QryType int, @CLIENTID varchar(20) = NULL, @SrNO int = NULL AS
IF @QryType = 11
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
-- @QryType 11: the rows of the form @SrNO.
CREATE PROCEDURE usp_upvat_MastCSTA_Signatory @QryType int, @CLIENTID varchar(20) = NULL, @SrNO int = NULL AS
IF @QryType = 11
    SELECT * FROM tbl_upvat_MastCSTA_Signatory WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY RowIndex, RowId
GO
-- UP VAT Form VII, the application for registration (034 UPVAT_Form7 and its grids; its print Form_VII from the page's and
-- the dashboard's preview): one row per party, year and form number (Status: the signatory's). The grids' tables below hold their keys and what
-- their callers name so far.
CREATE TABLE tbl_upvat_AppRegistration (
    CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RegiTo varchar(200) NULL,
    dCommDate datetime NULL, dPurDate datetime NULL, dSaleDate datetime NULL, dLateFeeDate datetime NULL, dRegFeeDate datetime NULL,
    IstEnqDate datetime NULL, IIndEnqDate datetime NULL, BlankOption int NULL, BlankDateOption int NULL, Status varchar(50) NULL
)
GO
-- The goods of the application: the name and its code.
CREATE TABLE tbl_upvat_AppRegistration_Commodity (
    CodeNo varchar(20) NOT NULL, SrNo int NOT NULL, RowIndex int NOT NULL, cCommodity varchar(200) NULL, cCommCode varchar(50) NULL
)
GO
-- @QryType 'SELECT': the form; 'SelectReportCommo', 'select_commodity': its goods (the print's second and third columns).
CREATE PROCEDURE usp_upvat_AppRegistration @QryType varchar(30), @CodeNo varchar(20), @AssYear int = NULL, @SrNo int = NULL AS
IF UPPER(@QryType) = 'SELECT'
    SELECT * FROM tbl_upvat_AppRegistration WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
ELSE IF UPPER(@QryType) IN ('SELECTREPORTCOMMO', 'SELECT_COMMODITY')
    SELECT RowIndex, cCommodity, cCommCode FROM tbl_upvat_AppRegistration_Commodity WHERE CodeNo = @CodeNo AND SrNo = @SrNo ORDER BY RowIndex
GO
-- Form VII's places of business.
CREATE TABLE tbl_upvat_PrinciplePlaceBuss (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RowIndex int NOT NULL)
GO
CREATE PROCEDURE usp_upvat_PrinciplePlaceBuss @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int = NULL AS
SELECT * FROM tbl_upvat_PrinciplePlaceBuss WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowIndex
GO
-- Form VII's immovable properties.
CREATE TABLE tbl_upvat_immovableProperties (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NULL, RowIndex int NOT NULL)
GO
CREATE PROCEDURE usp_upvat_immovableProperties @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int = NULL AS
SELECT * FROM tbl_upvat_immovableProperties WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowIndex
GO
-- Form VII's proprietors and their nationality.
CREATE TABLE tbl_upvat_NationalityProprietor (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NULL, RowIndex int NOT NULL)
GO
CREATE PROCEDURE usp_upvat_NationalityProprietor @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int = NULL AS
SELECT * FROM tbl_upvat_NationalityProprietor WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND (@SrNo IS NULL OR SrNo = @SrNo) ORDER BY RowIndex
GO
-- Form VII's dues outstanding under each act.
CREATE TABLE tbl_UPVAT_form07_outstanding_Detail (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, AssYear int NOT NULL, SRNO int NOT NULL,
    RowIndex int NOT NULL, Name varchar(200) NULL, UPTTAct decimal(18, 2) NULL, CSTAct decimal(18, 2) NULL, ETAct decimal(18, 2) NULL,
    UPOrdinance decimal(18, 2) NULL, Total decimal(18, 2) NULL
)
GO
-- @QryType 1: the form's rows.
CREATE PROCEDURE usp_UPVAT_form07_outstanding_Detail @QryType int, @ClientId varchar(20), @AssYear int, @SrNo int AS
SELECT * FROM tbl_UPVAT_form07_outstanding_Detail WHERE ClientId = @ClientId AND AssYear = @AssYear AND SRNO = @SrNo ORDER BY RowIndex
GO
-- Form VII's annexures A (the persons), B, C1-C9 (Part: 1-9) and E.
CREATE TABLE tbl_upvat_Form7_Annexure_A (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RowID int NOT NULL)
GO
CREATE PROCEDURE usp_upvat_Form7_Annexure_A @QryType int, @CodeNo varchar(20), @AssYear int, @SrNo int, @Status int = NULL AS
SELECT * FROM tbl_upvat_Form7_Annexure_A WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowID
GO
CREATE TABLE tbl_upvat_Form7_Annexure_B (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, RowID int NOT NULL)
GO
CREATE PROCEDURE usp_upvat_Form7_Annexure_B @QryType int, @CodeNo varchar(20), @AssYear int, @SrNo int, @iStatus int = NULL AS
SELECT * FROM tbl_upvat_Form7_Annexure_B WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo ORDER BY RowID
GO
CREATE TABLE tbl_upvat_FormVII_Annexure_C (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL, Part int NOT NULL, RowIndex int NOT NULL)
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
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C8 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 8 ORDER BY RowIndex
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_C9 @CodeNo varchar(20), @AssYear int, @QryType varchar(20), @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_C WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo AND Part = 9 ORDER BY RowIndex
GO
CREATE TABLE tbl_upvat_FormVII_Annexure_E (CodeNo varchar(20) NOT NULL, AssYear int NOT NULL, SrNo int NOT NULL)
GO
CREATE PROCEDURE usp_upvat_FormVII_Annexure_E @QryType varchar(20), @CodeNo varchar(20), @AssYear int, @SrNo int AS
SELECT * FROM tbl_upvat_FormVII_Annexure_E WHERE CodeNo = @CodeNo AND AssYear = @AssYear AND SrNo = @SrNo
GO
