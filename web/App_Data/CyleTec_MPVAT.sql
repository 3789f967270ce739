-- Schema of the MP VAT software's database (SoftId 63, named in CalriMex..tblAppDatabases for every year), loaded by the
-- SQL Server stand-in at start: what 005's MP VAT challan (FormType MPVAT1) reads and writes there.
-- The software's setup, one row per user and year: the registered name of the user's firm, which the challan takes as
-- its depositor ("to whom tendered").
CREATE TABLE tbl_mpvat_Setup (
    UserId int NOT NULL,
    AssYear int NOT NULL,
    RegisteredName varchar(200) NULL
)
GO
-- @qryType 'Select': the user's setup of the year. The challan page reads the fourth result set; the setup row stands
-- in each of the four (no file shows what the other three hold).
CREATE PROCEDURE Usp_mpvat_Setup @qryType varchar(20), @UserId int, @AssYear int = NULL AS
IF @qryType = 'Select'
BEGIN
    SELECT * FROM tbl_mpvat_Setup WHERE UserId = @UserId AND AssYear = @AssYear
    SELECT * FROM tbl_mpvat_Setup WHERE UserId = @UserId AND AssYear = @AssYear
    SELECT * FROM tbl_mpvat_Setup WHERE UserId = @UserId AND AssYear = @AssYear
    SELECT * FROM tbl_mpvat_Setup WHERE UserId = @UserId AND AssYear = @AssYear
END
GO
-- A party's permanent information: its registrations (LTRegNo luxury tax, PTRegNo7/PTRegNo9 professional tax under
-- Form 7 or 9, printed on the challans), the professional-tax form it files (FormTypePTax 1: Form 7, 2: Form 9, 3:
-- either), and its CTD login (Belvanex) for e-payment.
CREATE TABLE tbl_mpvat_Pinfo (
    ClientId varchar(20) NOT NULL PRIMARY KEY,
    BusStatus varchar(100) NULL,
    NatureBusiness varchar(200) NULL,
    MandiLicenceNo varchar(50) NULL,
    MandiLicenceIssuAuth varchar(200) NULL,
    CentralRegStatus varchar(100) NULL,
    ApplicableForm smallint NULL,
    FormType smallint NULL,
    PaymentTerm smallint NULL,
    InterestCalc smallint NULL,
    FormTypePTax smallint NULL,
    PaymentTermPTax smallint NULL,
    FormTypeETax smallint NULL,
    PaymentTermETax varchar(20) NULL,
    FormTypeLTax varchar(20) NULL,
    LTRegNo varchar(50) NULL,
    PTRegNo7 varchar(50) NULL,
    PTRegNo9 varchar(50) NULL,
    CircleOffice varchar(200) NULL,
    Belvanex varchar(100) NULL,
    BelvanexPT7 varchar(100) NULL,
    SigningPan varchar(20) NULL,
    SigningFatherName varchar(200) NULL,
    SigningDesignation varchar(100) NULL,
    SigningName varchar(200) NULL
)
GO
-- @QryType 'Select': the party's row; 'Update': saves it (031's import), added when the party has none.
CREATE PROCEDURE usp_mpvat_Pinfo @QryType varchar(20), @ClientId varchar(20), @BusStatus varchar(100) = NULL,
    @NatureBusiness varchar(200) = NULL, @MandiLicenceNo varchar(50) = NULL, @MandiLicenceIssuAuth varchar(200) = NULL,
    @CentralRegStatus varchar(100) = NULL, @ApplicableForm smallint = NULL, @FormType smallint = NULL,
    @PaymentTerm smallint = NULL, @InterestCalc smallint = NULL, @FormTypePTax smallint = NULL,
    @PaymentTermPTax smallint = NULL, @FormTypeETax smallint = NULL, @PaymentTermETax varchar(20) = NULL,
    @FormTypeLTax varchar(20) = NULL, @PTRegNo9 varchar(50) = NULL, @CircleOffice varchar(200) = NULL,
    @Belvanex varchar(100) = NULL, @BelvanexPT7 varchar(100) = NULL, @SigningPan varchar(20) = NULL,
    @SigningFatherName varchar(200) = NULL, @SigningDesignation varchar(100) = NULL, @SigningName varchar(200) = NULL AS
IF @QryType = 'Select'
    SELECT * FROM tbl_mpvat_Pinfo WHERE ClientId = @ClientId
ELSE IF @QryType = 'Update'
BEGIN
    IF NOT EXISTS (SELECT ClientId FROM tbl_mpvat_Pinfo WHERE ClientId = @ClientId)
        INSERT INTO tbl_mpvat_Pinfo (ClientId) VALUES (@ClientId)
    UPDATE tbl_mpvat_Pinfo SET BusStatus = @BusStatus, NatureBusiness = @NatureBusiness, MandiLicenceNo = @MandiLicenceNo,
        MandiLicenceIssuAuth = @MandiLicenceIssuAuth, CentralRegStatus = @CentralRegStatus, ApplicableForm = @ApplicableForm,
        FormType = @FormType, PaymentTerm = @PaymentTerm, InterestCalc = @InterestCalc, FormTypePTax = @FormTypePTax,
        PaymentTermPTax = @PaymentTermPTax, FormTypeETax = @FormTypeETax, PaymentTermETax = @PaymentTermETax,
        FormTypeLTax = @FormTypeLTax, PTRegNo9 = @PTRegNo9, CircleOffice = @CircleOffice, Belvanex = @Belvanex,
        BelvanexPT7 = @BelvanexPT7, SigningPan = @SigningPan, SigningFatherName = @SigningFatherName,
        SigningDesignation = @SigningDesignation, SigningName = @SigningName
    WHERE ClientId = @ClientId
END
GO
-- The challans paid, as the challan register passes them on when one is cleared (005's ClearingEntry): one row per
-- register challan (CHSRNO its Chid), its quarter and month of the year, the form it pays for (FormNo 10, 26, 5, 27,
-- CST, VII; LocalFormNo 7 or 9 for the professional tax of Form 10) and ChType 1 for CST, 2 for the others.
CREATE TABLE tbl_mpvat_Challan (
    ChallanId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    Quarter int NULL,
    Month int NULL,
    BsrCode varchar(20) NULL,
    BankName varchar(100) NULL,
    Branch varchar(100) NULL,
    CDate datetime NULL,
    ChNo varchar(20) NULL,
    Amount decimal(18,2) NULL,
    ChType int NULL,
    CHSRNO int NULL,
    FormNo varchar(10) NULL,
    LocalFormNo varchar(10) NULL
)
GO
-- A challan cleared again (the same CHSRNO) changes its row.
CREATE PROCEDURE usp_MpVat_InsertChallanFromRegister @ClientId varchar(20), @Quarter int = NULL, @Month int = NULL,
    @BsrCode varchar(20) = NULL, @BankName varchar(100) = NULL, @CDate datetime = NULL, @ChNo varchar(20) = NULL,
    @Amount decimal(18,2) = NULL, @ChType int = NULL, @CHSRNO int = NULL, @Branch varchar(100) = NULL,
    @FormNo varchar(10) = NULL, @LocalFormNo varchar(10) = NULL AS
IF EXISTS (SELECT ChallanId FROM tbl_mpvat_Challan WHERE CHSRNO = @CHSRNO)
    UPDATE tbl_mpvat_Challan SET ClientId = @ClientId, Quarter = @Quarter, Month = @Month, BsrCode = @BsrCode,
        BankName = @BankName, Branch = @Branch, CDate = @CDate, ChNo = @ChNo, Amount = @Amount, ChType = @ChType,
        FormNo = @FormNo, LocalFormNo = @LocalFormNo
    WHERE CHSRNO = @CHSRNO
ELSE
    INSERT INTO tbl_mpvat_Challan (ClientId, Quarter, Month, BsrCode, BankName, Branch, CDate, ChNo, Amount, ChType, CHSRNO,
        FormNo, LocalFormNo)
    VALUES (@ClientId, @Quarter, @Month, @BsrCode, @BankName, @Branch, @CDate, @ChNo, @Amount, @ChType, @CHSRNO, @FormNo,
        @LocalFormNo)
GO
-- Form C.S.T.-A (034 mpvat_CSTA, ~/ITForms/MPVAT/mpvat_CSTA.aspx; the dashboard's preview ITForms_MPVAT_Preview prints it
-- with MPForm_CSTA): one row per party and form number (EntryId the master id its grids keep).
CREATE TABLE tbl_mpvat_MastCSTA (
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
    [date] datetime NULL
)
GO
-- @QryType 0 (none given): saves the form (a new number, the next of the party's, when @SRNO is 0); 1: the form @SrNO;
-- 11: the user's form last saved; 111: the form of master id @EntryId.
CREATE PROCEDURE usp_mpvat_MastCSTA @QryType int = 0, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @EntryId int = NULL, @PartyCode varchar(20) = NULL, @AssYear int = NULL, @Addressid varchar(10) = NULL,
    @DealerName varchar(200) = NULL, @To varchar(200) = NULL, @I varchar(200) = NULL, @sonof varchar(200) = NULL,
    @state varchar(100) = NULL, @Mangername varchar(200) = NULL, @relationship_person varchar(200) = NULL,
    @PrincipalPlaceName varchar(200) = NULL, @wholly varchar(200) = NULL, @Mainly varchar(200) = NULL, @partly1 varchar(200) = NULL,
    @partly2 varchar(200) = NULL, @partly3 varchar(200) = NULL, @Particulars_license varchar(500) = NULL, @Memberof varchar(200) = NULL,
    @account_Language varchar(100) = NULL, @Business_firststarted datetime = NULL, @firstSale datetime = NULL,
    @Optaccountmakeup varchar(20) = NULL, @TxtAccountMakeup varchar(200) = NULL, @Resale varchar(200) = NULL,
    @manufacture varchar(200) = NULL, @mining varchar(200) = NULL, @generation varchar(200) = NULL, @packing_good varchar(200) = NULL,
    @class_goods varchar(200) = NULL, @applicantname varchar(200) = NULL, @status_dealer varchar(100) = NULL, @date datetime = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_mpvat_MastCSTA WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 * FROM tbl_mpvat_MastCSTA WHERE ClientId = @CLIENTID AND UserId = @UserId ORDER BY EntryId DESC
ELSE IF @QryType = 111
    SELECT * FROM tbl_mpvat_MastCSTA WHERE ClientId = @CLIENTID AND EntryId = @EntryId
ELSE
BEGIN
    IF ISNULL(@SRNO, 0) = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_mpvat_MastCSTA WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_mpvat_MastCSTA WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
    BEGIN
        INSERT INTO tbl_mpvat_MastCSTA (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
        -- the party's forms the dashboard lists
        IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 63 AND TableName = 'tbl_mpvat_MastCSTA')
            INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SRNO, @UserId, @CLIENTID, @AssYear, 63, 'tbl_mpvat_MastCSTA', 'Form_CST-A', GETDATE())
    END
    UPDATE tbl_mpvat_MastCSTA SET UserId = @UserId, PartyCode = @PartyCode, AssYear = @AssYear, Addressid = @Addressid,
        DealerName = @DealerName, [To] = @To, I = @I, sonof = @sonof, state = @state, Mangername = @Mangername,
        relationship_person = @relationship_person, PrincipalPlaceName = @PrincipalPlaceName, wholly = @wholly, Mainly = @Mainly,
        partly1 = @partly1, partly2 = @partly2, partly3 = @partly3, Particulars_license = @Particulars_license, Memberof = @Memberof,
        account_Language = @account_Language, Business_firststarted = @Business_firststarted, firstSale = @firstSale,
        Optaccountmakeup = @Optaccountmakeup, TxtAccountMakeup = @TxtAccountMakeup, Resale = @Resale, manufacture = @manufacture,
        mining = @mining, generation = @generation, packing_good = @packing_good, class_goods = @class_goods,
        applicantname = @applicantname, status_dealer = @status_dealer, [date] = @date
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form C.S.T.-A's places of business in other states (grid CSTA_BusinessPlace): their registration numbers.
CREATE TABLE tbl_mpvat_MastCSTADetail (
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
CREATE PROCEDURE usp_mpvat_MastCSTADetail @QryType int, @CLIENTID varchar(20) = NULL, @SrNO int = NULL, @UserId varchar(20) = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowIndex int = NULL, @RowId int = NULL, @RegistrationNo varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_mpvat_MastCSTADetail WHERE ClientId = @CLIENTID AND GridName = @GridName AND MasterId = @MasterId ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_mpvat_MastCSTADetail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, RegistrationNo)
    VALUES (@CLIENTID, @UserId, @SrNO, @MasterId, @GridName, @RowIndex, @RegistrationNo)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_mpvat_MastCSTADetail SET RowIndex = @RowIndex, RegistrationNo = @RegistrationNo WHERE RowId = @RowId AND ClientId = @CLIENTID
ELSE IF @QryType = 4
    DELETE FROM tbl_mpvat_MastCSTADetail WHERE RowId = @RowId AND ClientId = @CLIENTID
ELSE IF @QryType = 11
    SELECT * FROM tbl_mpvat_MastCSTADetail WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY RowIndex, RowId
GO
-- Form C.S.T.-A's persons authorised to sign (grid CSTA_Signatory).
CREATE TABLE tbl_mpvat_MastCSTA_Signatory (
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
CREATE PROCEDURE usp_mpvat_MastCSTA_Signatory @QryType int, @CLIENTID varchar(20) = NULL, @SrNO int = NULL, @UserId varchar(20) = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowIndex int = NULL, @RowId int = NULL, @Name_Authorize varchar(200) = NULL,
    @FName varchar(200) = NULL, @Age varchar(10) = NULL, @Extent_Interest varchar(100) = NULL, @Permanent_Add varchar(500) = NULL AS
IF @QryType = 1
    SELECT RowId, ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Authorize, FName, Permanent_Add, Age, Extent_Interest
    FROM tbl_mpvat_MastCSTA_Signatory WHERE ClientId = @CLIENTID AND GridName = @GridName AND MasterId = @MasterId ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_mpvat_MastCSTA_Signatory (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Authorize, FName, Age, Extent_Interest, Permanent_Add)
    VALUES (@CLIENTID, @UserId, @SrNO, @MasterId, @GridName, @RowIndex, @Name_Authorize, @FName, @Age, @Extent_Interest, @Permanent_Add)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_mpvat_MastCSTA_Signatory SET RowIndex = @RowIndex, Name_Authorize = @Name_Authorize, FName = @FName, Age = @Age,
        Extent_Interest = @Extent_Interest, Permanent_Add = @Permanent_Add WHERE RowId = @RowId
ELSE IF @QryType = 4
    DELETE FROM tbl_mpvat_MastCSTA_Signatory WHERE RowId = @RowId AND ClientId = @CLIENTID
ELSE IF @QryType = 11
    SELECT * FROM tbl_mpvat_MastCSTA_Signatory WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY RowIndex, RowId
GO

-- The address of a party that its MP VAT forms print (005 ChallanEntry.VatAndMPCTD's e-payment, @FormNo 10: Form 10), as
-- the common database keeps its addresses: its default one, else its first (AddID its id, AddType its kind).
CREATE PROCEDURE usp_mpvat_GetClientDetails @QryType int = 1, @ClientId varchar(20), @FormNo varchar(10) = NULL AS
SELECT TOP 1 a.id AS AddID, a.addresstype AS AddType FROM CalriMex..tbl_Mst_PartyAddress a WHERE a.codeno = @ClientId ORDER BY a.isdefault DESC, a.id
GO

-- The dealers of an MP VAT party that 031's import of SYNC's MP VAT data (ImportMPVatDealerInfo) writes.
CREATE TABLE tbl_mpvat_dealer (ClientID varchar(20), Dealer_Name varchar(100), TIN varchar(20))
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
