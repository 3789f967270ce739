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
    associationid int NULL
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
-- 005 challan register. Banks and branches (uspGetBank: the banks; @QryType 3 the branches of a bank, BankData the
-- branch name).
CREATE TABLE tbl_cr_Bank (
    bankid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    bank varchar(100) NOT NULL,
    bankBranch varchar(100) NULL,
    bankmicr varchar(20) NULL,
    bsr_code varchar(20) NULL
)
GO
CREATE PROCEDURE uspGetBank @QryType int = 0, @Bank varchar(100) = NULL, @BankId int = 0 AS
IF @QryType = 3
    SELECT bankid, bankBranch AS BankData, bankmicr, bsr_code FROM tbl_cr_Bank WHERE bank = @Bank ORDER BY bankBranch
ELSE IF @BankId > 0
    SELECT bankid, bank, bankBranch, bankmicr, bsr_code FROM tbl_cr_Bank WHERE bankid = @BankId
ELSE
    SELECT DISTINCT bank FROM tbl_cr_Bank ORDER BY bank
GO
-- The choices of a challan form: tax types ("tendered under", AppId), services, and types of payment (PayId); applyfor
-- lists the forms each applies to.
CREATE TABLE tbl_cr_TaxApplicable (
    AppId int NOT NULL PRIMARY KEY,
    TaxDesc varchar(100) NOT NULL,
    applyfor varchar(100) NOT NULL
)
GO
CREATE TABLE tbl_cr_Services (
    ServiceNo int NOT NULL PRIMARY KEY,
    ServiceName varchar(200) NOT NULL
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
CREATE PROCEDURE uspGetTaxServicePaymentList @QryType int = 0, @AssYear int = 0 AS
SELECT AppId, TaxDesc, applyfor FROM tbl_cr_TaxApplicable ORDER BY AppId
SELECT ServiceNo, ServiceName FROM tbl_cr_Services ORDER BY ServiceNo
SELECT PayId, PayDisc, ShortName, FullPay, applyfor FROM tbl_cr_PayType ORDER BY PayId
GO
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (1, '(0020) Income-tax on companies (Corporation tax)', '280,282')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (2, '(0021) Income-tax (other than companies)', '280,282')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (3, '(0020) Company deductees', '281')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (4, '(0021) Non-company deductees', '281')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (5, '(0034) Securities transaction tax', '282')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (6, '(0033) Gift tax', '282')
INSERT INTO tbl_cr_TaxApplicable (AppId, TaxDesc, applyfor) VALUES (7, '(0032) Wealth tax', '282')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (1, '(100) Advance tax', '100', 'Advance Tax', '280,283')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (2, '(300) Self assessment tax', '300', 'Self Assessment Tax', '280,282,283')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (3, '(400) Tax on regular assessment', '400', 'Tax on Regular Assessment', '280,281,282,283')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (4, '(200) TDS/TCS payable by taxpayer', '200', 'TDS/TCS Payable by Taxpayer', '281')
INSERT INTO tbl_cr_PayType (PayId, PayDisc, ShortName, FullPay, applyfor) VALUES (5, '(500) Other receipts', '500', 'Other Receipts', '280,282')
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
-- The register as the pages read it: SrNo first (the pages renumber it), the party's name, the bank and the type of
-- payment joined. @userid -1 asks only for the columns.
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
SELECT 0 AS SrNo, c.Chid, c.SoftNo, c.FormNo, c.DeductorCode, ISNULL(p.name, c.DeductorCode) AS DeductorName,
    c.AssessmentYear, c.PaymentMode, c.PayType, c.TaxApplicable, c.AmountOfTax, c.Surcharge, c.EduCess, c.HEduCess,
    c.Interest, c.Panelty, c.others, c.ExcessAmount, c.Total, c.ToWhomeTendered, c.Col1, c.Col2, c.Col3, c.ChBankId,
    c.ChequeNo, c.ChequeDate, c.ChallanDate, c.ChallanNo, c.BSRCode, c.SectionId, c.TaxFromCompanies, c.Quarter, c.Period,
    c.ServiceNo, c.OtherPayment, c.Form7or9, c.EPayBank, c.dpBankName, c.dpBankBranch, c.cashbankname, c.DebitBankName,
    c.isDispatch, c.DispatchDate, c.isClear, c.ClearingDate, c.isSaved, c.isDeleted, c.PeriodType, c.BankName AS crBankName,
    c.BankBranch AS crBankBranch,
    ISNULL(b.bankid, 0) AS bankid, ISNULL(b.bank, c.BankName) AS bank, ISNULL(b.bankBranch, c.BankBranch) AS bankBranch,
    b.bankmicr, b.bsr_code, t.PayDisc, t.ShortName, t.FullPay, t.FullPay AS PrnDisc, a.TaxDesc AS ApplicableDesc
FROM tbl_cr_ChallanRegister c
    LEFT JOIN pmnam p ON p.codeno = c.DeductorCode
    LEFT JOIN tbl_cr_Bank b ON b.bankid = c.ChBankId
    LEFT JOIN tbl_cr_PayType t ON t.PayId = c.PayType
    LEFT JOIN tbl_cr_TaxApplicable a ON a.AppId = c.TaxApplicable
WHERE @userid >= 0 AND (@SoftNo IS NULL OR c.SoftNo = @SoftNo) AND (@FormNo IS NULL OR c.FormNo = @FormNo)
    AND (@DrCode IS NULL OR c.DeductorCode = @DrCode) AND (@Chid IS NULL OR c.Chid = @Chid)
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
-- A user's defaults for challans (QType 0 reads them, 7 saves them): pay mode and bank, whether amounts are split.
CREATE TABLE tbl_Coo_DefaultSetup (
    UserId int NOT NULL PRIMARY KEY,
    vatId int NOT NULL DEFAULT 2,
    PayMode int NULL,
    PayBank varchar(100) NULL,
    BifurcateChallanAmount int NULL
)
GO
CREATE PROCEDURE usp_Coo_DefaultSetup @QType int = 0, @UserId int, @BifurcateChallanAmount int = NULL, @PayMode int = NULL,
    @PayBank varchar(100) = NULL AS
IF @QType = 7
BEGIN
    IF NOT EXISTS (SELECT UserId FROM tbl_Coo_DefaultSetup WHERE UserId = @UserId)
        INSERT INTO tbl_Coo_DefaultSetup (UserId) VALUES (@UserId)
    UPDATE tbl_Coo_DefaultSetup SET BifurcateChallanAmount = @BifurcateChallanAmount, PayMode = @PayMode, PayBank = @PayBank
    WHERE UserId = @UserId
END
ELSE IF EXISTS (SELECT UserId FROM tbl_Coo_DefaultSetup WHERE UserId = @UserId)
    SELECT UserId, vatId, PayMode, PayBank, BifurcateChallanAmount FROM tbl_Coo_DefaultSetup WHERE UserId = @UserId
ELSE
    SELECT @UserId AS UserId, 2 AS vatId, NULL AS PayMode, NULL AS PayBank, NULL AS BifurcateChallanAmount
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
-- QType 11 and 12 (by address type or id) and 13 (by code) give the same row here: a party has one address.
CREATE PROCEDURE DeductorDetail @DeductorCode varchar(20), @QType int = 1, @AddType int = 0 AS
SELECT p.codeno AS DeductorCode, p.name AS Name, d.panno AS PanNo, d.tanno AS TanNo, d.vrn, d.cstno, d.pstatus,
    d.businessnm, d.flatno, d.buildingno, d.houseno, d.street, d.area, d.city, d.state, d.pincode, d.phone, d.mobile, d.email,
    ISNULL(d.flatno + ' ', '') + ISNULL(d.buildingno + ' ', '') + ISNULL(d.street + ' ', '') + ISNULL(d.area + ' ', '')
        + ISNULL(d.city, '') AS DrAddress, d.pstatus AS statu
FROM pmnam p LEFT JOIN tbl_cr_Deductor d ON d.deductorcode = p.codeno WHERE p.codeno = @DeductorCode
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
-- A party's name row (014 Pridedor.GetClientDetail, @Type 'Name'), as the challan report reads it: name, business name
-- and GSTIN.
CREATE PROCEDURE UspClientDetail @QryType varchar(30), @Type varchar(20), @CodeNo varchar(20), @id int = NULL, @addresstype int = 2 AS
IF @QryType = 'SelectWithId'
    SELECT p.codeno AS CodeNo, 1 AS id, p.name AS Name, d.businessnm, d.gstin AS GSTIN, d.panno AS Pan
    FROM pmnam p LEFT JOIN tbl_cr_Deductor d ON d.deductorcode = p.codeno WHERE p.codeno = @CodeNo
ELSE
    SELECT 1 AS id FROM pmnam WHERE codeno = @CodeNo
GO
