-- Schema of the CompuData database (RenveVel.IXVIVIOUtil.ConnectionString), loaded by the SQL Server stand-in at start.
-- Batches are separated by GO lines.

-- Bank reconciliation (001 Reconciliation, 032 BankRecon/default.aspx): the imported bank statement and ledger rows,
-- matched pairs sharing a MatchedId.
CREATE TABLE tbl_altalor_BankRecon_BankStatement (
    AutoId bigint IDENTITY(1,1) PRIMARY KEY,
    Codeno varchar(20) NOT NULL,
    Bankid int,
    Accno varchar(50),
    TxnDate datetime,
    Description varchar(1000),
    RefNo_ChequeNo_Narration varchar(500),
    Debit decimal(18,2),
    Credit decimal(18,2),
    MatchedId varchar(100),
    MatchedBy varchar(100),
    MatchTimestamp datetime,
    isIgnored bit
)
GO
CREATE TABLE tbl_altalor_BankRecon_AccountStatement (
    AutoId bigint IDENTITY(1,1) PRIMARY KEY,
    Codeno varchar(20) NOT NULL,
    AcntLedger varchar(255),
    VchDate datetime,
    DrCr varchar(5),
    VchName varchar(255),
    ChequeNo varchar(50),
    ChequeDate datetime,
    VchType varchar(100),
    VchNo varchar(50),
    VchUniqueId varchar(500),
    Debit decimal(18,2),
    Credit decimal(18,2),
    RefMode varchar(100),
    RefNo varchar(100),
    RefDate datetime,
    ExtraInfo varchar(2000),
    MatchedId varchar(100),
    MatchedBy varchar(100),
    MatchTimestamp datetime,
    isIgnored bit
)
GO
-- The last ranges and defaults of a party (one row per Codeno).
CREATE TABLE tbl_altalor_BankRecon_miscInfo (
    Codeno varchar(20) NOT NULL PRIMARY KEY,
    BankMinDate datetime,
    BankMaxDate datetime,
    AcntMinDate datetime,
    AcntMaxDate datetime,
    BankIdDefault int,
    AcntIdDefault int,
    AcnoDefault varchar(50),
    AcntLedgerDefault varchar(255)
)
GO
-- Which bank account was reconciled with which ledger.
CREATE TABLE tbl_altalor_BankRecon_history (
    Codeno varchar(20) NOT NULL,
    Bankid int,
    Bankacno varchar(50),
    Acntid int,
    Acntledger varchar(255)
)
GO
-- UPI payer names learned for ledger parties.
CREATE TABLE tbl_altalor_BankRecon_UpiMaster (
    Codeno varchar(20) NOT NULL,
    PartyName varchar(255),
    UPIName varchar(255)
)
GO
-- The party's bank accounts (032 bankMaster/deleteBank).
CREATE TABLE tbl_indus_BankRecon_BankMaster (
    Codeno varchar(20) NOT NULL,
    Bankid int,
    Accountno varchar(50),
    AccSoftwareId int
)
GO

-- Form 26AS reconciliation (032 Form26ASRecon pages, GalrezoIndustry.Form26AsReconciliation, Form26DataHandler).
-- The TDS (PART-A) and TCS (PART-B) entries of Form 26AS, per company and financial year.
CREATE TABLE tbl_indus_F26AsRecon_TdsTcsData (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Codeno varchar(20) NOT NULL,
    Finyear int,
    Partname varchar(10),
    Srno int,
    Name varchar(255),
    Tan varchar(10),
    Section varchar(20),
    Date datetime,
    Amount decimal(18,2),
    TdsTcs decimal(18,2),
    TdsTcsDeposited decimal(18,2),
    BookingStatus varchar(5),
    BookingDate datetime,
    Remark varchar(100),
    MatchID varchar(100)
)
GO
-- The tax-ledger entries of the books.
CREATE TABLE tbl_indus_F26AsRecon_AccountsData (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Codeno varchar(20) NOT NULL,
    Date datetime,
    Name varchar(255),
    Gstin varchar(15),
    tradeName varchar(255),
    legalName varchar(255),
    BelongsTo varchar(255),
    VchType varchar(100),
    VchNo varchar(50),
    MasterId varchar(50),
    GuId varchar(100),
    TaxLedgerName varchar(255),
    TaxLedgerAmount decimal(18,2),
    TaxLedgerDrCr varchar(5),
    CustomName varchar(255),
    MatchID varchar(100)
)
GO
-- Which 26AS deductor (name, TAN) is which party of the books.
CREATE TABLE tbl_indus_F26AsRecon_masterList (
    Codeno varchar(20) NOT NULL,
    form26AsName varchar(255),
    form26AsTan varchar(10),
    accountsName varchar(255),
    accountsGstin varchar(15),
    tradeName varchar(255),
    legalName varchar(255)
)
GO
CREATE TABLE tbl_indus_F26AsRecon_ImportDetails (
    Codeno varchar(20) NOT NULL,
    Finyear int,
    excelMapping varchar(max),
    Form26AsImpDate datetime,
    BooksImpDate datetime,
    Form26AsLargeCase bit
)
GO
-- The portal credentials of a company, as the page stores them.
CREATE TABLE tbl_indus_F26AsRecon_miscInfo (
    Codeno varchar(20) NOT NULL PRIMARY KEY,
    ITD_userid varchar(50),
    ITD_passwd varchar(100),
    ITD_dobdod varchar(20),
    CPC_userid varchar(50),
    CPC_passwd varchar(100)
)
GO
-- @dispatch 1/2: an imported 26AS part goes through tempdb..tbl_indus_F26AsRecon_TdsTcsData_tmp (Form26DataHandler
-- bulk-copies there between the two calls) and replaces the stored rows of the company, part and year.
-- 3/4: the same for the books of a tax ledger (the rows of that ledger dated in the financial year are replaced).
-- 5 (DelBookRecords): deletes the books rows listed in #tableRecs (acntId) and frees the 26AS rows matched with them.
-- 6 (DelBooks): deletes the books rows of the parties listed in #table (26AS name and TAN, through masterList) dated
-- between @Date1 and @Date2, and frees the 26AS rows of those parties.
CREATE PROCEDURE usp_indus_F26AsRecon_util
    @dispatch int,
    @codeno varchar(20) = NULL,
    @partname varchar(10) = NULL,
    @finyear int = NULL,
    @taxLedgerName varchar(255) = NULL,
    @Date1 datetime = NULL,
    @Date2 datetime = NULL
AS
BEGIN
    IF @dispatch = 1
    BEGIN
        IF OBJECT_ID('tempdb.dbo.tbl_indus_F26AsRecon_TdsTcsData_tmp') IS NULL
            CREATE TABLE tempdb.dbo.tbl_indus_F26AsRecon_TdsTcsData_tmp (Codeno varchar(20), Finyear int, Partname varchar(10),
                Srno int, Name varchar(255), Tan varchar(10), Section varchar(20), Date datetime, Amount decimal(18,2),
                TdsTcs decimal(18,2), TdsTcsDeposited decimal(18,2), BookingStatus varchar(5), BookingDate datetime, Remark varchar(100))
        DELETE FROM tempdb.dbo.tbl_indus_F26AsRecon_TdsTcsData_tmp WHERE Codeno = @codeno AND Partname = @partname AND Finyear = @finyear
    END
    IF @dispatch = 2
    BEGIN
        DELETE FROM tbl_indus_F26AsRecon_TdsTcsData WHERE Codeno = @codeno AND Partname = @partname AND Finyear = @finyear
        INSERT INTO tbl_indus_F26AsRecon_TdsTcsData (Codeno, Finyear, Partname, Srno, Name, Tan, Section, Date, Amount, TdsTcs,
            TdsTcsDeposited, BookingStatus, BookingDate, Remark)
        SELECT Codeno, Finyear, Partname, Srno, Name, Tan, Section, Date, Amount, TdsTcs, TdsTcsDeposited, BookingStatus, BookingDate, Remark
        FROM tempdb.dbo.tbl_indus_F26AsRecon_TdsTcsData_tmp WHERE Codeno = @codeno AND Partname = @partname AND Finyear = @finyear
        DELETE FROM tempdb.dbo.tbl_indus_F26AsRecon_TdsTcsData_tmp WHERE Codeno = @codeno AND Partname = @partname AND Finyear = @finyear
    END
    IF @dispatch = 3
    BEGIN
        IF OBJECT_ID('tempdb.dbo.tbl_indus_F26AsRecon_AccountsData_tmp') IS NULL
            CREATE TABLE tempdb.dbo.tbl_indus_F26AsRecon_AccountsData_tmp (Codeno varchar(20), Date datetime, Name varchar(255),
                Gstin varchar(15), tradeName varchar(255), legalName varchar(255), BelongsTo varchar(255), VchType varchar(100),
                VchNo varchar(50), MasterId varchar(50), GuId varchar(100), TaxLedgerName varchar(255), TaxLedgerAmount decimal(18,2),
                TaxLedgerDrCr varchar(5))
        DELETE FROM tempdb.dbo.tbl_indus_F26AsRecon_AccountsData_tmp WHERE Codeno = @codeno AND TaxLedgerName = @taxLedgerName
    END
    IF @dispatch = 4
    BEGIN
        DECLARE @from datetime, @to datetime
        SET @from = CAST(CAST(@finyear AS varchar(4)) + '-04-01' AS datetime)
        SET @to = CAST(CAST(@finyear + 1 AS varchar(4)) + '-03-31' AS datetime)
        DELETE FROM tbl_indus_F26AsRecon_AccountsData WHERE Codeno = @codeno AND TaxLedgerName = @taxLedgerName AND Date BETWEEN @from AND @to
        INSERT INTO tbl_indus_F26AsRecon_AccountsData (Codeno, Date, Name, Gstin, tradeName, legalName, BelongsTo, VchType, VchNo,
            MasterId, GuId, TaxLedgerName, TaxLedgerAmount, TaxLedgerDrCr)
        SELECT Codeno, Date, Name, Gstin, tradeName, legalName, BelongsTo, VchType, VchNo, MasterId, GuId, TaxLedgerName,
            TaxLedgerAmount, TaxLedgerDrCr
        FROM tempdb.dbo.tbl_indus_F26AsRecon_AccountsData_tmp WHERE Codeno = @codeno AND TaxLedgerName = @taxLedgerName
        DELETE FROM tempdb.dbo.tbl_indus_F26AsRecon_AccountsData_tmp WHERE Codeno = @codeno AND TaxLedgerName = @taxLedgerName
    END
    IF @dispatch = 5
    BEGIN
        UPDATE tbl_indus_F26AsRecon_TdsTcsData SET MatchID = NULL WHERE Codeno = @codeno AND MatchID IN
            (SELECT MatchID FROM tbl_indus_F26AsRecon_AccountsData WHERE Codeno = @codeno AND Id IN (SELECT acntId FROM #tableRecs))
        DELETE FROM tbl_indus_F26AsRecon_AccountsData WHERE Codeno = @codeno AND Id IN (SELECT acntId FROM #tableRecs)
    END
    IF @dispatch = 6
    BEGIN
        UPDATE tbl_indus_F26AsRecon_TdsTcsData SET MatchID = NULL WHERE Codeno = @codeno AND Finyear = @finyear AND Name IN (SELECT name FROM #table)
        DELETE FROM tbl_indus_F26AsRecon_AccountsData WHERE Codeno = @codeno AND Date BETWEEN @Date1 AND @Date2 AND Name IN
            (SELECT m.accountsName FROM tbl_indus_F26AsRecon_masterList m JOIN #table t ON m.form26AsName = t.name AND m.form26AsTan = t.tan
             WHERE m.Codeno = @codeno)
    END
END
GO
-- Tax demands of the clients (015 Tax: BAPDU records one, BELVANEX and APD list them); usp_tax_Demand records one.
CREATE TABLE tbl_tax_Demand (
    pk_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    codeno varchar(20) NOT NULL,
    AssYear int NOT NULL,
    RefId varchar(50) NULL,
    Outstanding decimal(18,2) NULL,
    Interest decimal(18,2) NULL,
    SectionCode varchar(20) NULL,
    Status varchar(100) NULL,
    Notice varchar(200) NULL,
    LastStatusDate datetime NULL,
    LRTranID int NULL
)
GO
CREATE PROCEDURE usp_tax_Demand @Qrytyp varchar(20), @Codeno varchar(20), @AssYear int, @RefId varchar(50) = NULL,
    @Outstanding varchar(20) = NULL, @Interest varchar(20) = NULL, @SectionCode varchar(20) = NULL, @Status varchar(100) = NULL,
    @Notice varchar(200) = NULL AS
IF @Qrytyp = 'insert'
    INSERT INTO tbl_tax_Demand (codeno, AssYear, RefId, Outstanding, Interest, SectionCode, Status, Notice, LastStatusDate)
    VALUES (@Codeno, @AssYear, @RefId, CAST(@Outstanding AS decimal(18,2)), CAST(@Interest AS decimal(18,2)), @SectionCode, @Status, @Notice, GETDATE())
GO

-- Statutory forms (019 pages, 029 FormsFunctions; the forms database, software 99).
-- The parties as the forms read them (FormsGeneral.GetPartyDetail*): frm_Party, the synonym usp_frm_General 24 makes
-- (FormsGeneral.CreateSysnonm, at the first page) for the main database's view CalriMex..vw_frm_Party.
-- The party's portal login of the year (Default: SaveLoginDetails / GetPartyLoginInfo).
CREATE TABLE frm_PartyLogin (
    PartyCode varchar(20) NOT NULL,
    AssYear varchar(10) NULL,
    PAN varchar(10) NULL, Belvanex varchar(100) NULL, Birth varchar(20) NULL, DscType varchar(30) NULL,
    UploadType varchar(30) NULL, SigningPAN varchar(10) NULL, TanLgnBelvanex varchar(100) NULL
)
GO
CREATE TABLE frm_State (StateCode varchar(5) NOT NULL, StateName varchar(100) NOT NULL)
GO
CREATE TABLE frm_Country (CountryCode varchar(5) NOT NULL, CountryName varchar(100) NOT NULL)
GO
-- The forms offered (Default's list); Status empty: for every status of party.
CREATE TABLE frm_Forms (
    FormId int NOT NULL PRIMARY KEY,
    FormName varchar(50) NOT NULL,
    Description varchar(300) NULL,
    NewScreen int NOT NULL DEFAULT 0,
    Status varchar(5) NULL
)
GO
-- The entries made of a form (an AllForms entry; filing date and acknowledgement once filed).
CREATE TABLE frm_Entry (
    EntryID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NOT NULL,
    PartyCode varchar(20) NOT NULL,
    AssYear varchar(10) NOT NULL,
    FilingDate varchar(20) NULL,
    AckNo varchar(50) NULL,
    Remark varchar(500) NULL,
    AsPerItdSiteChange7Jun21 varchar(5) NULL
)
GO
-- Form 15CA (the first screen, MireBex/Forms/Form15CA.aspx): one row per entry, a column per field of the page
-- (the page fills each control from the column of its name) and of its e-filing XML (GenerateXmlForm15CA).
CREATE TABLE frm_Form15CA (
    EntryID int NOT NULL PRIMARY KEY,
    PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL,
    PartAB varchar(500) NULL,
    B_15CB varchar(500) NULL,
    A_RemitterNm varchar(500) NULL,
    A_RemitterPAN varchar(500) NULL,
    A_RemitterTAN varchar(500) NULL,
    A_RemitterFlat varchar(500) NULL,
    A_RemitterBuilt varchar(500) NULL,
    A_RemitterRoad varchar(500) NULL,
    A_RemitterArea varchar(500) NULL,
    A_RemitterCity varchar(500) NULL,
    A_RemitterState varchar(500) NULL,
    A_RemitterCountry varchar(500) NULL,
    A_RemitterPin varchar(500) NULL,
    A_RemitterEmailID varchar(500) NULL,
    A_RemitterPhone varchar(500) NULL,
    A_RemitterStatus varchar(500) NULL,
    A_RemiteeNm varchar(500) NULL,
    A_RemiteePAN varchar(500) NULL,
    A_RemiteeFlat varchar(500) NULL,
    A_RemiteeBuild varchar(500) NULL,
    A_RemiteeRoad varchar(500) NULL,
    A_RemiteeArea varchar(500) NULL,
    A_RemiteeCity varchar(500) NULL,
    A_RemiteeState varchar(500) NULL,
    A_RemiteeCountry varchar(500) NULL,
    A_RemiteeZip varchar(500) NULL,
    A_RemiteeEmail varchar(500) NULL,
    A_RemiteePhone varchar(500) NULL,
    A_RemiteeCountryRmade varchar(500) NULL,
    A_RemitanceAmout varchar(500) NULL,
    A_RemitanceAgrgtAmt varchar(500) NULL,
    A_RemitanceBankNm varchar(500) NULL,
    A_RemitancebankNameDesc varchar(500) NULL,
    A_RemitanceBranchNm varchar(500) NULL,
    A_RemitancePrpsdDate varchar(500) NULL,
    A_RemitanceNature varchar(500) NULL,
    A_RemitanceNatureRemDesc varchar(500) NULL,
    A_RemitanceTaxDeduct varchar(500) NULL,
    A_RemitanceDeductDate varchar(500) NULL,
    AVer_IWe varchar(500) NULL,
    AVer_FullNm varchar(500) NULL,
    AVer_FatherNm varchar(500) NULL,
    AVer_Capacity varchar(500) NULL,
    AVer_Place varchar(500) NULL,
    AVer_Desig varchar(500) NULL,
    BA_RemitterNm varchar(500) NULL,
    BA_RemitterPAN varchar(500) NULL,
    BA_RemitterTAN varchar(500) NULL,
    BA_RemitterITWC varchar(500) NULL,
    BA_RemitterPrincPlace varchar(500) NULL,
    BA_RemitterFlat varchar(500) NULL,
    BA_RemitterBuild varchar(500) NULL,
    BA_RemitterRoad varchar(500) NULL,
    BA_RemitterArea varchar(500) NULL,
    BA_RemitterCity varchar(500) NULL,
    BA_RemitterState varchar(500) NULL,
    BA_RemitterCountry varchar(500) NULL,
    BA_RemitterPin varchar(500) NULL,
    BA_RemitterEmail varchar(500) NULL,
    BA_RemitterPhone varchar(500) NULL,
    BA_RemitterStatus varchar(500) NULL,
    BA_RemitterCompanyTyp varchar(500) NULL,
    BA_RemitteeNm varchar(500) NULL,
    BA_RemitteePAN varchar(500) NULL,
    BA_RemitteeStatus varchar(500) NULL,
    BA_RemitteeFlat varchar(500) NULL,
    BA_RemitteeBuild varchar(500) NULL,
    BA_RemitteeRoad varchar(500) NULL,
    BA_RemitteeArea varchar(500) NULL,
    BA_RemitteeCity varchar(500) NULL,
    BA_RemitteeState varchar(500) NULL,
    BA_RemitteeCountry varchar(500) NULL,
    BA_RemitteeZip varchar(500) NULL,
    BA_RemitteeEmailID varchar(500) NULL,
    BA_RemitteePhone varchar(500) NULL,
    BA_RemitteeCountryRmade varchar(500) NULL,
    BA_RemitteePrincPlace varchar(500) NULL,
    BA_Acnt varchar(500) NULL,
    BA_AcntNm varchar(500) NULL,
    BA_AcntPropNm varchar(500) NULL,
    BA_AcntFlat varchar(500) NULL,
    BA_AcntBuild varchar(500) NULL,
    BA_AcntRoad varchar(500) NULL,
    BA_AcntArea varchar(500) NULL,
    BA_AcntCity varchar(500) NULL,
    BA_AcntState varchar(500) NULL,
    BA_AcntCountry varchar(500) NULL,
    BA_AcntPin varchar(500) NULL,
    BA_AcntRegNo varchar(500) NULL,
    BA_AcntCertDate varchar(500) NULL,
    BA_AcntCertNo varchar(500) NULL,
    BA_AooOrder varchar(500) NULL,
    BA_AooSection varchar(500) NULL,
    BA_AooNmDesig varchar(500) NULL,
    BA_AooCertDate varchar(500) NULL,
    BA_AooCertNo varchar(500) NULL,
    BB_RemittanceCountryRmade varchar(500) NULL,
    BB_RemittanceCurrency varchar(500) NULL,
    BB_RemittanceCurrencyOth varchar(500) NULL,
    BB_RemittanceAmtPybl varchar(500) NULL,
    BB_RemittanceIndRs varchar(500) NULL,
    BB_RemittanceBankNm varchar(500) NULL,
    BB_RemittanceBankNmOth varchar(500) NULL,
    BB_RemittanceBranchNm varchar(500) NULL,
    BB_RemittanceBSR varchar(500) NULL,
    BB_RemittancePrpsdDate varchar(500) NULL,
    BB_RemittanceNature varchar(500) NULL,
    BB_RemittanceNatureOth varchar(500) NULL,
    BB_RemittanceIsGrossUp varchar(500) NULL,
    BB_ItaSection varchar(500) NULL,
    BB_ItaIncome varchar(500) NULL,
    BB_ItaTaxLibility varchar(500) NULL,
    BB_ItaIncomeTax varchar(500) NULL,
    BB_DtaaIsCert varchar(500) NULL,
    BB_DtaaRevDTAA varchar(500) NULL,
    BB_DtaaNature varchar(500) NULL,
    BB_DtaaTaxIncome varchar(500) NULL,
    BB_DtaaTaxLibility varchar(500) NULL,
    BB_DtaaIsRoyalties varchar(500) NULL,
    BB_DtaaArticle varchar(500) NULL,
    BB_DtaaRate varchar(500) NULL,
    BB_DtaaIsBuss varchar(500) NULL,
    BB_DtaaTaxIndia varchar(500) NULL,
    BB_DtaaTaxRate varchar(500) NULL,
    BB_DtaaCapGain varchar(500) NULL,
    BB_DtaaLongCapGain varchar(500) NULL,
    BB_DtaaShortCapGain varchar(500) NULL,
    BB_DtaaTaxableIncome varchar(500) NULL,
    BB_DtaaSubABC varchar(500) NULL,
    BB_DtaaNatureABC varchar(500) NULL,
    BB_DtaaTaxableIndia varchar(500) NULL,
    BB_DtaaTDSRate varchar(500) NULL,
    BB_DtaaReason varchar(500) NULL,
    BB_TdsFrngCrncy varchar(500) NULL,
    BB_TdsIndiaRs varchar(500) NULL,
    BB_TdsRateAsPer varchar(500) NULL,
    BB_TdsRate varchar(500) NULL,
    BB_TdsActualAmt varchar(500) NULL,
    BB_TdsDeductDate varchar(500) NULL,
    BVer_iwe varchar(500) NULL,
    BVer_FullName varchar(500) NULL,
    BVer_FatherName varchar(500) NULL,
    BVer_Capacity varchar(500) NULL,
    BVer_Place varchar(500) NULL,
    BVer_Desig varchar(500) NULL,
    AVer_Date varchar(500) NULL,
    BVer_Date varchar(500) NULL
)
GO
-- Form 15CA as the new screen keeps it (FORM15CANew, its 15CB imported, and the bulk e-filing XML): one row per
-- entry, a column per field of the page, of its XML and of its print (Parts A to D), IsImport15CB set once a 15CB was imported.
CREATE TABLE tbl_Frm_Form15CANew (
    RecID int NOT NULL PRIMARY KEY,
    PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL,
    PartAB varchar(10) NULL,
    IsImport15CB varchar(5) NULL,
    CA_Acnt varchar(500) NULL, CA_AcntCity varchar(500) NULL, CA_FrnNo varchar(500) NULL, CA_RemitteeCountryRmade varchar(500) NULL,
    CB_RemittanceBankNmOth varchar(500) NULL, CB_RemittanceCurrencyOth varchar(500) NULL, CB_RemittanceNatureOth varchar(500) NULL,
    AVer_Capacity varchar(500) NULL, AVer_FatherNm varchar(500) NULL, AVer_FullNm varchar(500) NULL, AVer_IWe varchar(500) NULL,
    AVer_Place varchar(500) NULL, A_RemitanceAgrgtAmt varchar(500) NULL, A_RemitanceAmout varchar(500) NULL, A_RemitanceBankNm varchar(500) NULL,
    A_RemitanceBranchNm varchar(500) NULL, A_RemitanceDeductDate varchar(500) NULL, A_RemitanceNature varchar(500) NULL, A_RemitancePrpsdDate varchar(500) NULL,
    A_RemitancePurposeCodeRBI varchar(500) NULL, A_RemitanceRateTds varchar(500) NULL, A_RemitanceSubPurposeCodeRBI varchar(500) NULL, A_RemitanceTaxDeduct varchar(500) NULL,
    A_RemiteeArea varchar(500) NULL, A_RemiteeBuild varchar(500) NULL, A_RemiteeCity varchar(500) NULL, A_RemiteeCountry varchar(500) NULL,
    A_RemiteeCountryRmade varchar(500) NULL, A_RemiteeEmail varchar(500) NULL, A_RemiteeFlat varchar(500) NULL, A_RemiteeNm varchar(500) NULL,
    A_RemiteePAN varchar(500) NULL, A_RemiteePhone varchar(500) NULL, A_RemiteeRoad varchar(500) NULL, A_RemiteeState varchar(500) NULL,
    A_RemiteeZip varchar(500) NULL, A_RemitterArea varchar(500) NULL, A_RemitterBuilt varchar(500) NULL, A_RemitterCity varchar(500) NULL,
    A_RemitterCountry varchar(500) NULL, A_RemitterEmailID varchar(500) NULL, A_RemitterFlat varchar(500) NULL, A_RemitterNm varchar(500) NULL,
    A_RemitterPAN varchar(500) NULL, A_RemitterPhone varchar(500) NULL, A_RemitterPin varchar(500) NULL, A_RemitterResStatus varchar(500) NULL,
    A_RemitterRoad varchar(500) NULL, A_RemitterState varchar(500) NULL, A_RemitterStatus varchar(500) NULL, A_RemitterTAN varchar(500) NULL,
    BA_AoName varchar(500) NULL, BA_AooCertDate varchar(500) NULL, BA_AooCertNo varchar(500) NULL, BA_AooDesig varchar(500) NULL,
    BA_AooOrder varchar(500) NULL, BA_RemitanceDeductDate varchar(500) NULL, BA_RemitancePurposeCodeRBI varchar(500) NULL, BA_RemitanceRateTds varchar(500) NULL,
    BA_RemitanceSubPurposeCodeRBI varchar(500) NULL, BA_RemitanceTaxDeduct varchar(500) NULL, BA_RemiteeBuild varchar(500) NULL, BA_RemiteeCity varchar(500) NULL,
    BA_RemiteeCountry varchar(500) NULL, BA_RemiteeEmail varchar(500) NULL, BA_RemiteeFlat varchar(500) NULL, BA_RemiteeNm varchar(500) NULL,
    BA_RemiteePAN varchar(500) NULL, BA_RemiteePhone varchar(500) NULL, BA_RemiteeRoad varchar(500) NULL, BA_RemiteeState varchar(500) NULL,
    BA_RemiteeZip varchar(500) NULL, BA_RemittanceAmtPybl varchar(500) NULL, BA_RemittanceBSR varchar(500) NULL, BA_RemittanceBankNm varchar(500) NULL,
    BA_RemittanceBankNmOth varchar(500) NULL, BA_RemittanceBranchNm varchar(500) NULL, BA_RemittanceCountryRmade varchar(500) NULL, BA_RemittanceCountryRmadeOther varchar(500) NULL,
    BA_RemittanceCurrency varchar(500) NULL, BA_RemittanceIndRs varchar(500) NULL, BA_RemittanceNature varchar(500) NULL, BA_RemittanceNatureOth varchar(500) NULL,
    BA_RemittancePrpsdDate varchar(500) NULL, BA_RemitterArea varchar(500) NULL, BA_RemitterBuild varchar(500) NULL, BA_RemitterCity varchar(500) NULL,
    BA_RemitterCountry varchar(500) NULL, BA_RemitterEmailID varchar(500) NULL, BA_RemitterFlat varchar(500) NULL, BA_RemitterNm varchar(500) NULL,
    BA_RemitterPAN varchar(500) NULL, BA_RemitterPhone varchar(500) NULL, BA_RemitterPin varchar(500) NULL, BA_RemitterResidentialStatus varchar(500) NULL,
    BA_RemitterRoad varchar(500) NULL, BA_RemitterState varchar(500) NULL, BA_RemitterStatus varchar(500) NULL, BA_RemitterTAN varchar(500) NULL,
    BVer_Capacity varchar(500) NULL, BVer_FatherNm varchar(500) NULL, BVer_FullNm varchar(500) NULL, BVer_IWe varchar(500) NULL,
    BVer_Place varchar(500) NULL, B_RemiteeArea varchar(500) NULL, CA_AcntArea varchar(500) NULL, CA_AcntBuild varchar(500) NULL,
    CA_AcntCertDate varchar(500) NULL, CA_AcntCertNo varchar(500) NULL, CA_AcntCountry varchar(500) NULL, CA_AcntFlat varchar(500) NULL,
    CA_AcntNm varchar(500) NULL, CA_AcntPin varchar(500) NULL, CA_AcntPropNm varchar(500) NULL, CA_AcntRegNo varchar(500) NULL,
    CA_AcntRoad varchar(500) NULL, CA_AcntState varchar(500) NULL, CA_AoNumber varchar(500) NULL, CA_AoType varchar(500) NULL,
    CA_AooCertDate varchar(500) NULL, CA_AooCertNo varchar(500) NULL, CA_AooDesig varchar(500) NULL, CA_AooName varchar(500) NULL,
    CA_AooOrder varchar(500) NULL, CA_AooSection varchar(500) NULL, CA_AreaCode varchar(500) NULL, CA_PrincipalPlaceBuss varchar(500) NULL,
    CA_RangeCode varchar(500) NULL, CA_RemitteeArea varchar(500) NULL, CA_RemitteeBuild varchar(500) NULL, CA_RemitteeCity varchar(500) NULL,
    CA_RemitteeCountry varchar(500) NULL, CA_RemitteeEmailID varchar(500) NULL, CA_RemitteeFlat varchar(500) NULL, CA_RemitteeNm varchar(500) NULL,
    CA_RemitteePAN varchar(500) NULL, CA_RemitteePhone varchar(500) NULL, CA_RemitteePrincPlace varchar(500) NULL, CA_RemitteeRoad varchar(500) NULL,
    CA_RemitteeState varchar(500) NULL, CA_RemitteeStatus varchar(500) NULL, CA_RemitteeZip varchar(500) NULL, CA_RemitterArea varchar(500) NULL,
    CA_RemitterBuild varchar(500) NULL, CA_RemitterCity varchar(500) NULL, CA_RemitterCountry varchar(500) NULL, CA_RemitterEmail varchar(500) NULL,
    CA_RemitterFlat varchar(500) NULL, CA_RemitterNm varchar(500) NULL, CA_RemitterPAN varchar(500) NULL, CA_RemitterPhone varchar(500) NULL,
    CA_RemitterPin varchar(500) NULL, CA_RemitterResStatus varchar(500) NULL, CA_RemitterRoad varchar(500) NULL, CA_RemitterState varchar(500) NULL,
    CA_RemitterStatus varchar(500) NULL, CA_RemitterTAN varchar(500) NULL, CB_DtaaArticle varchar(500) NULL, CB_DtaaCapGain varchar(500) NULL,
    CB_DtaaIsBuss varchar(500) NULL, CB_DtaaIsCert varchar(500) NULL, CB_DtaaIsRoyalties varchar(500) NULL, CB_DtaaLongCapGain varchar(500) NULL,
    CB_DtaaNature varchar(500) NULL, CB_DtaaNatureABC varchar(500) NULL, CB_DtaaRate varchar(500) NULL, CB_DtaaReason varchar(500) NULL,
    CB_DtaaRevDTAA varchar(500) NULL, CB_DtaaShortCapGain varchar(500) NULL, CB_DtaaSubABC varchar(500) NULL, CB_DtaaTDSRate varchar(500) NULL,
    CB_DtaaTaxIncome varchar(500) NULL, CB_DtaaTaxIndia varchar(500) NULL, CB_DtaaTaxLibility varchar(500) NULL, CB_DtaaTaxRate varchar(500) NULL,
    CB_DtaaTaxableIncome varchar(500) NULL, CB_DtaaTaxableIndia varchar(500) NULL, CB_ItaIncome varchar(500) NULL, CB_ItaIncomeTax varchar(500) NULL,
    CB_ItaSection varchar(500) NULL, CB_ItaTaxLibility varchar(500) NULL, CB_RemitancePurposeCodeRBI varchar(500) NULL, CB_RemitanceSubPurposeCodeRBI varchar(500) NULL,
    CB_RemittanceAmtPybl varchar(500) NULL, CB_RemittanceBSR varchar(500) NULL, CB_RemittanceBankNm varchar(500) NULL, CB_RemittanceBranchNm varchar(500) NULL,
    CB_RemittanceCountryRmade varchar(500) NULL, CB_RemittanceCountryRmadeOther varchar(500) NULL, CB_RemittanceCurrency varchar(500) NULL, CB_RemittanceIndRs varchar(500) NULL,
    CB_RemittanceNature varchar(500) NULL, CB_RemittancePrpsdDate varchar(500) NULL, CB_TaxPyblGrsUp varchar(500) NULL, CB_TdsActualAmt varchar(500) NULL,
    CB_TdsDeductDate varchar(500) NULL, CB_TdsFrngCrncy varchar(500) NULL, CB_TdsIndiaRs varchar(500) NULL, CB_TdsRate varchar(500) NULL,
    CB_TdsRateAsPer varchar(500) NULL, CVer_Capacity varchar(500) NULL, CVer_FatherName varchar(500) NULL, CVer_FullName varchar(500) NULL,
    CVer_Place varchar(500) NULL, CVer_iwe varchar(500) NULL, DA_RemitanceNature varchar(500) NULL, DA_RemitancePurposeCodeRBI varchar(500) NULL,
    DA_RemitanceSubPurposeCodeRBI varchar(500) NULL, DA_RemittanceAmtPybl varchar(500) NULL, DA_RemittanceBSR varchar(500) NULL, DA_RemittanceBankNm varchar(500) NULL,
    DA_RemittanceBranchNm varchar(500) NULL, DA_RemittanceCountryRmade varchar(500) NULL, DA_RemittanceCurrency varchar(500) NULL, DA_RemittanceIndRs varchar(500) NULL,
    DA_RemittancePrpsdDate varchar(500) NULL, DA_RemitteeArea varchar(500) NULL, DA_RemitteeBuild varchar(500) NULL, DA_RemitteeCity varchar(500) NULL,
    DA_RemitteeCountry varchar(500) NULL, DA_RemitteeCountryRmade varchar(500) NULL, DA_RemitteeEmailID varchar(500) NULL, DA_RemitteeFlat varchar(500) NULL,
    DA_RemitteeNm varchar(500) NULL, DA_RemitteePAN varchar(500) NULL, DA_RemitteePhone varchar(500) NULL, DA_RemitteeRoad varchar(500) NULL,
    DA_RemitteeState varchar(500) NULL, DA_RemitteeZip varchar(500) NULL, DA_RemitterArea varchar(500) NULL, DA_RemitterBuild varchar(500) NULL,
    DA_RemitterCity varchar(500) NULL, DA_RemitterCountry varchar(500) NULL, DA_RemitterEmail varchar(500) NULL, DA_RemitterFlat varchar(500) NULL,
    DA_RemitterNm varchar(500) NULL, DA_RemitterPAN varchar(500) NULL, DA_RemitterPhone varchar(500) NULL, DA_RemitterPin varchar(500) NULL,
    DA_RemitterResStatus varchar(500) NULL, DA_RemitterRoad varchar(500) NULL, DA_RemitterState varchar(500) NULL, DA_RemitterStatus varchar(500) NULL,
    DA_RemitterTAN varchar(500) NULL, DVer_Capacity varchar(500) NULL, DVer_FatherName varchar(500) NULL, DVer_FullName varchar(500) NULL,
    DVer_IWe varchar(500) NULL, DVer_Place varchar(500) NULL,
    AVer_Date varchar(500) NULL, AVer_Desig varchar(500) NULL, A_RemitancebankNameDesc varchar(500) NULL, C_15CB varchar(500) NULL,
    BA_RemittanceCurrencyOth varchar(500) NULL, BVer_Desig varchar(500) NULL, BVer_NameResp varchar(500) NULL, CVer_Desig varchar(500) NULL,
    DA_RemittanceBankNmOth varchar(500) NULL, DA_RemittanceCurrencyOth varchar(500) NULL, DVer_Desig varchar(500) NULL, DVer_NameResp varchar(500) NULL
)
GO
-- Form 15CA offered on the forms page, each screen on its own page (no file names their FormIds: numbers no other form uses).
INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (61, 'FORM NO. 15CA', 'Information to be furnished for payments to a non-resident', 1)
GO
INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (62, 'FORM NO. 15CA (NEW)', 'Information to be furnished for payments to a non-resident: Parts A to D', 1)
GO
-- Form 15CB of a 15CA entry (Form15CARecId: frm_Form15CA's EntryID); AuditorId: the accountant chosen (Tbl_Mst_AuditorInfo).
CREATE TABLE tbl_Frm_Form15CB (
    PartyCode varchar(20) NOT NULL,
    AssYear varchar(10) NOT NULL,
    Form15CARecId int NOT NULL,
    AuditorId varchar(20) NULL,
    AcknowledgementNumber varchar(500) NULL,
    udin varchar(50) NULL,
    Verify_Status varchar(20) NULL,
    DtVer_On_ITD_Portal varchar(30) NULL,
    AcctntAddrs_AreaLocality varchar(500) NULL,
    AcctntAddrs_Country varchar(500) NULL,
    AcctntAddrs_FlatDoorBuilding varchar(500) NULL,
    AcctntAddrs_Pincode varchar(500) NULL,
    AcctntAddrs_PremisesBuildingVillage varchar(500) NULL,
    AcctntAddrs_RoadStreet varchar(500) NULL,
    AcctntAddrs_State varchar(500) NULL,
    AcctntAddrs_TownCityDistrict varchar(500) NULL,
    ActlAmtTdsForgn varchar(500) NULL,
    AmtIncChrgIt varchar(500) NULL,
    AmtLongTrm varchar(500) NULL,
    AmtPayForgnRem varchar(500) NULL,
    AmtPayForgnTds varchar(500) NULL,
    AmtPayIndRem varchar(500) NULL,
    AmtPayIndianTds varchar(500) NULL,
    AmtShortTrm varchar(500) NULL,
    AreaLocality varchar(500) NULL,
    ArrAtRateDedTax varchar(500) NULL,
    ArtDtaa varchar(500) NULL,
    BasisDeterTax varchar(500) NULL,
    BasisTaxIncDtaa varchar(500) NULL,
    BeneficiaryHonorific varchar(500) NULL,
    BranchName varchar(500) NULL,
    BsrCode varchar(500) NULL,
    Country varchar(500) NULL,
    CountryRemMadeSecb varchar(500) NULL,
    CountryRemMadeSecbDesc varchar(500) NULL,
    CurrencySecbCode varchar(500) NULL,
    CurrencySecbDesc varchar(500) NULL,
    DednDateTds varchar(500) NULL,
    FlatDoorBuilding varchar(500) NULL,
    IncLiabIndiaFlg varchar(500) NULL,
    IorWe varchar(500) NULL,
    MembershipNumber varchar(500) NULL,
    NameAcctnt varchar(500) NULL,
    NameBankCode varchar(500) NULL,
    NameBankDesc varchar(500) NULL,
    NameFirmAcctnt varchar(500) NULL,
    NameRemittee varchar(500) NULL,
    NameRemitter varchar(500) NULL,
    NatureRemCategory varchar(500) NULL,
    NatureRemCategoryOther varchar(500) NULL,
    NatureRemCode varchar(500) NULL,
    NatureRemDtaa varchar(500) NULL,
    OtherRemDtaa varchar(500) NULL,
    PAN varchar(500) NULL,
    PremisesBuildingVillage varchar(500) NULL,
    PropDateRem varchar(500) NULL,
    RateTdsADtaa varchar(500) NULL,
    RateTdsDDtaa varchar(500) NULL,
    RateTdsSecB varchar(500) NULL,
    RateTdsSecbFlg varchar(500) NULL,
    RbiPurpose varchar(500) NULL,
    ReasonNot varchar(500) NULL,
    ReasonofReleventArtDtaa varchar(500) NULL,
    RegNoAcctnt varchar(500) NULL,
    RelArtDetlDDtaa varchar(500) NULL,
    RelevantArtDtaa varchar(500) NULL,
    RelevantDtaa varchar(500) NULL,
    RemAcctBusIncFlg varchar(500) NULL,
    RemForRoyFlg varchar(500) NULL,
    RemOnCapGainFlg varchar(500) NULL,
    RemittanceCharIndia varchar(500) NULL,
    RemitterHonorific varchar(500) NULL,
    RoadStreet varchar(500) NULL,
    SecRemCovered varchar(500) NULL,
    State varchar(500) NULL,
    TaxIncDtaa varchar(500) NULL,
    TaxIndDtaaFlg varchar(500) NULL,
    TaxLiablDtaa varchar(500) NULL,
    TaxLiablIt varchar(500) NULL,
    TaxPayGrossSecb varchar(500) NULL,
    TaxResidCert varchar(500) NULL,
    TownCityDistrict varchar(500) NULL,
    ZipCode varchar(500) NULL,
    NameRemitteeCpy varchar(500) NULL,
    Remark varchar(500) NULL,
    txtUDIN varchar(500) NULL
)
GO
CREATE TABLE frm_Form61 (
    PartyCode varchar(20) NOT NULL,
    AssYear varchar(10) NOT NULL,
    RecId int NOT NULL,
    UserId varchar(50) NULL,
    UserPassword varchar(100) NULL,
    AuthPan varchar(10) NULL,
    Quarter varchar(5) NULL,
    ReturnType varchar(5) NULL,
    CorrectionReason varchar(200) NULL,
    NoOfReports varchar(200) NULL,
    OrgStatementId varchar(200) NULL,
    PricipalOffcrDtls_BuildingName varchar(200) NULL,
    PricipalOffcrDtls_CityOrTown varchar(200) NULL,
    PricipalOffcrDtls_CountryCode varchar(200) NULL,
    PricipalOffcrDtls_Designation varchar(200) NULL,
    PricipalOffcrDtls_Email varchar(200) NULL,
    PricipalOffcrDtls_Fax_PhoneNo varchar(200) NULL,
    PricipalOffcrDtls_Fax_STDcode varchar(200) NULL,
    PricipalOffcrDtls_HouseNo varchar(200) NULL,
    PricipalOffcrDtls_Locality varchar(200) NULL,
    PricipalOffcrDtls_MobileNo varchar(200) NULL,
    PricipalOffcrDtls_Name varchar(200) NULL,
    PricipalOffcrDtls_PhoneNo varchar(200) NULL,
    PricipalOffcrDtls_PostalCode varchar(200) NULL,
    PricipalOffcrDtls_STDcode varchar(200) NULL,
    PricipalOffcrDtls_State varchar(200) NULL,
    PricipalOffcrDtls_Street varchar(200) NULL,
    ReportingEntity_ITDREIN varchar(200) NULL,
    ReportingEntity_Name varchar(200) NULL,
    ReportingEntity_RegistrationNo varchar(200) NULL,
    ReportingPeriod varchar(200) NULL,
    StatementDate varchar(200) NULL,
    StatementNumber varchar(200) NULL,
    StatementType varchar(200) NULL
)
GO
-- The reported persons and transactions of a Form 61 statement (Part B; RowId: a row of its page's grid).
CREATE TABLE frm_Form61Items (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PartyCode varchar(20) NOT NULL,
    AssYear varchar(10) NOT NULL,
    RecId int NOT NULL,
    AadhaarNum varchar(200) NULL,
    AcknowledgementNumber varchar(200) NULL,
    CustomerID varchar(200) NULL,
    DateOfBirthOrIncorp varchar(200) NULL,
    EsmtdAgricultureInc varchar(200) NULL,
    EsmtdNonAgricultureInc varchar(200) NULL,
    FathersName varchar(200) NULL,
    IdentificationNum varchar(200) NULL,
    IdentificationType varchar(200) NULL,
    NameOfPerson varchar(200) NULL,
    OriginalRptSlNo varchar(200) NULL,
    PANAckNum varchar(200) NULL,
    PersonDetails_BuildingName varchar(200) NULL,
    PersonDetails_City varchar(200) NULL,
    PersonDetails_CountryCode varchar(200) NULL,
    PersonDetails_HouseNo varchar(200) NULL,
    PersonDetails_Locality varchar(200) NULL,
    PersonDetails_MobileNo varchar(200) NULL,
    PersonDetails_PhoneNo varchar(200) NULL,
    PersonDetails_PostCode varchar(200) NULL,
    PersonDetails_STDcode varchar(200) NULL,
    PersonDetails_State varchar(200) NULL,
    PersonDetails_Street varchar(200) NULL,
    Remarks varchar(200) NULL,
    ReportSlNo varchar(200) NULL,
    TransactionAmt varchar(200) NULL,
    TransactionDate varchar(200) NULL,
    TransactionID varchar(200) NULL,
    TransactionMode varchar(200) NULL,
    TransactionType varchar(200) NULL
)
GO
INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (8, 'FORM NO. 8', 'Declaration under section 158A(1)', 1)
GO
INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (30, 'FORM NO. 61', 'Statement of declarations in Form 60', 1)
GO
INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (36, 'FORM NO. 15CB', 'Certificate of an accountant', 1)
GO
-- Form 1 (Income Declaration Scheme, 2016): a number no other form uses.
INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (70, 'FORM NO. 1', 'Declaration under the Income Declaration Scheme, 2016', 1)
GO
-- The forms' general queries by @QryTyp (FormsGeneral): 1 party, 2 party and address rows, 3/4 portal login read and
-- saved, 5 filing recorded, 6 a Form 15CA entry (its print), 7 countries, 8 forms list, 9 the party's values a new AllForms entry starts with,
-- 11 a Form 1 entry, 12 its annexure's rows (@Value: the grid), 13 a Form 8 entry, 15 an AllForms form's name and its entry's remark, 16 a new-screen 15CA entry (23: for its print),
-- 17 the remittees of the party's 15CA entries (@FormId 61 the first screen's, 62 the new one's; of every year and part), 18 the party's ward,
-- 37 the new-screen 15CA entries of a list of ids ('~' between), 25 states, 36 a form's name and the party's last entry
-- of it in the year (the first page's Create: DirectFormOpen), 24 the synonym frm_Party made for the
-- office's parties (the main database's view vw_frm_Party).
CREATE PROCEDURE usp_frm_General @QryTyp int, @PartyCode varchar(20) = '', @AssYear varchar(10) = '', @EntryID int = 0,
    @FormId varchar(10) = '0', @Value varchar(200) = '', @ID int = 0, @PAN varchar(10) = NULL, @Belvanex varchar(100) = NULL,
    @Birth varchar(20) = NULL, @DscType varchar(30) = NULL, @UploadType varchar(30) = NULL, @SigningPAN varchar(10) = NULL,
    @TanBelvanex varchar(100) = NULL, @FilingDate varchar(20) = NULL, @AckNo varchar(50) = NULL,
    @EntryIDs varchar(4000) = '' AS
IF @QryTyp = 1
    SELECT * FROM frm_Party WHERE codeno = @PartyCode
ELSE IF @QryTyp = 2
    SELECT * FROM frm_Party WHERE codeno = @PartyCode
    UNION ALL
    SELECT * FROM frm_Party WHERE codeno = @PartyCode
ELSE IF @QryTyp = 3
    SELECT PAN, Belvanex, Birth, DscType, UploadType, SigningPAN, TanLgnBelvanex FROM frm_PartyLogin
    WHERE PartyCode = @PartyCode
ELSE IF @QryTyp = 4
BEGIN
    DELETE FROM frm_PartyLogin WHERE PartyCode = @PartyCode
    INSERT INTO frm_PartyLogin (PartyCode, PAN, Belvanex, Birth, DscType, UploadType, SigningPAN, TanLgnBelvanex)
    VALUES (@PartyCode, @PAN, @Belvanex, @Birth, @DscType, @UploadType, @SigningPAN, @TanBelvanex)
END
ELSE IF @QryTyp = 5
    UPDATE frm_Entry SET FilingDate = @FilingDate, AckNo = @AckNo WHERE EntryID = @EntryID AND PartyCode = @PartyCode
ELSE IF @QryTyp = 6
    SELECT * FROM frm_Form15CA WHERE EntryID = @EntryID
ELSE IF @QryTyp = 25
    SELECT StateCode, StateName FROM frm_State ORDER BY StateName
ELSE IF @QryTyp = 7
    SELECT CountryCode, CountryName FROM frm_Country ORDER BY CountryName
ELSE IF @QryTyp = 8
    SELECT FormId, FormName, Description, NewScreen FROM frm_Forms WHERE ISNULL(Status, '') = '' OR Status = @FormId ORDER BY FormId
ELSE IF @QryTyp = 9
    SELECT * FROM frm_Party WHERE codeno = @PartyCode
ELSE IF @QryTyp = 11
    SELECT * FROM tbl_Frm_Form1 WHERE RecId = @EntryID
ELSE IF @QryTyp = 12
    EXEC usp_Frm_Form1 1, @PartyCode, @AssYear, @EntryID, @Value
ELSE IF @QryTyp = 13
    SELECT * FROM frm_Form8 WHERE EntryID = @EntryID
ELSE IF @QryTyp = 14
    SELECT * FROM frm_Form15CA WHERE EntryID = @EntryID
ELSE IF @QryTyp IN (16, 23)
    SELECT * FROM tbl_Frm_Form15CANew WHERE RecID = @EntryID AND PartyCode = @PartyCode
ELSE IF @QryTyp = 15
BEGIN
    SELECT FormName, Description, NewScreen FROM frm_Forms WHERE FormId = @FormId
    SELECT Remark AS remark, AsPerItdSiteChange7Jun21 FROM frm_Entry WHERE EntryID = @EntryID
END
ELSE IF @QryTyp = 17 AND @FormId = '61'
    SELECT * FROM (
        SELECT A_RemiteeNm AS Name, A_RemiteePAN AS PAN, A_RemiteeFlat AS Flat, A_RemiteeBuild AS Building, A_RemiteeRoad AS Road, A_RemiteeArea AS Area,
        A_RemiteeCity AS City, A_RemiteeState AS State, A_RemiteeCountry AS Country, A_RemiteeZip AS Zip FROM frm_Form15CA WHERE PartyCode = @PartyCode
        UNION
        SELECT BA_RemitteeNm AS Name, BA_RemitteePAN AS PAN, BA_RemitteeFlat AS Flat, BA_RemitteeBuild AS Building, BA_RemitteeRoad AS Road, BA_RemitteeArea AS Area,
        BA_RemitteeCity AS City, BA_RemitteeState AS State, BA_RemitteeCountry AS Country, BA_RemitteeZip AS Zip FROM frm_Form15CA WHERE PartyCode = @PartyCode) r WHERE ISNULL(Name, '') <> ''
ELSE IF @QryTyp = 17
    SELECT * FROM (
        SELECT A_RemiteeNm AS Name, A_RemiteePAN AS PAN, A_RemiteeFlat AS Flat, A_RemiteeBuild AS Building, A_RemiteeRoad AS Road, A_RemiteeArea AS Area,
        A_RemiteeCity AS City, A_RemiteeState AS State, A_RemiteeCountry AS Country, A_RemiteeZip AS Zip FROM tbl_Frm_Form15CANew WHERE PartyCode = @PartyCode
        UNION
        SELECT BA_RemiteeNm AS Name, BA_RemiteePAN AS PAN, BA_RemiteeFlat AS Flat, BA_RemiteeBuild AS Building, BA_RemiteeRoad AS Road, B_RemiteeArea AS Area,
        BA_RemiteeCity AS City, BA_RemiteeState AS State, BA_RemiteeCountry AS Country, BA_RemiteeZip AS Zip FROM tbl_Frm_Form15CANew WHERE PartyCode = @PartyCode
        UNION
        SELECT CA_RemitteeNm AS Name, CA_RemitteePAN AS PAN, CA_RemitteeFlat AS Flat, CA_RemitteeBuild AS Building, CA_RemitteeRoad AS Road, CA_RemitteeArea AS Area,
        CA_RemitteeCity AS City, CA_RemitteeState AS State, CA_RemitteeCountry AS Country, CA_RemitteeZip AS Zip FROM tbl_Frm_Form15CANew WHERE PartyCode = @PartyCode
        UNION
        SELECT DA_RemitteeNm AS Name, DA_RemitteePAN AS PAN, DA_RemitteeFlat AS Flat, DA_RemitteeBuild AS Building, DA_RemitteeRoad AS Road, DA_RemitteeArea AS Area,
        DA_RemitteeCity AS City, DA_RemitteeState AS State, DA_RemitteeCountry AS Country, DA_RemitteeZip AS Zip FROM tbl_Frm_Form15CANew WHERE PartyCode = @PartyCode) r WHERE ISNULL(Name, '') <> ''
ELSE IF @QryTyp = 18
    SELECT WardCircle FROM frm_Party WHERE codeno = @PartyCode
ELSE IF @QryTyp = 37
    SELECT * FROM tbl_Frm_Form15CANew WHERE PartyCode = @PartyCode AND AssYear = @AssYear
    AND CHARINDEX('~' + CAST(RecID AS varchar(10)) + '~', '~' + @EntryIDs + '~') > 0 ORDER BY RecID
ELSE IF @QryTyp = 36
BEGIN
    SELECT FormName FROM frm_Forms WHERE FormId = @FormId
    SELECT TOP 1 EntryID AS RecID FROM frm_Entry WHERE PartyCode = @PartyCode AND AssYear = @AssYear AND FormId = @FormId
    ORDER BY EntryID DESC
END
ELSE IF @QryTyp = 24
BEGIN
    IF OBJECT_ID('frm_Party') IS NULL
        CREATE SYNONYM frm_Party FOR CalriMex.dbo.vw_frm_Party
END
GO
-- A field of a Form 15CA entry saved as it is typed (its page's ajaxAction), in the column of its name: @qryType 1 the
-- first screen's (frm_Form15CA), 2 the new screen's (tbl_Frm_Form15CANew).
CREATE PROCEDURE usp_Frm_Form15CA @qryType int, @partyCode varchar(20), @recId int, @fieldName varchar(100), @fieldValue varchar(500) AS
DECLARE @sql nvarchar(1000)
IF @qryType = 1
    SET @sql = N'UPDATE frm_Form15CA SET [' + REPLACE(@fieldName, ']', '') + N'] = @v WHERE EntryID = @r AND PartyCode = @p'
ELSE
    SET @sql = N'UPDATE tbl_Frm_Form15CANew SET [' + REPLACE(@fieldName, ']', '') + N'] = @v WHERE RecID = @r AND PartyCode = @p'
EXEC sp_executesql @sql, N'@v varchar(500), @p varchar(20), @r int', @fieldValue, @partyCode, @recId
GO
-- Form 15CB of a 15CA entry: 0 its row, 1 one field saved (the page posts one field at a time), 2 the accountant
-- chosen (with his portal login) and the party's portal login, 3 the 15CA's Part B (remittee, remittance, accountant)
-- copied into the 15CB (the 15CA keeps Yes/No where the 15CB has Y/N, and its bank code 9000 on).
CREATE PROCEDURE usp_Frm_Form15CB @qryType int, @partyCode varchar(20), @assYear varchar(10), @form15CARecId int,
    @fieldName varchar(100) = NULL, @fieldValue varchar(500) = NULL AS
IF @qryType = 0
    SELECT * FROM tbl_Frm_Form15CB WHERE PartyCode = @partyCode AND AssYear = @assYear AND Form15CARecId = @form15CARecId
ELSE IF @qryType = 1
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_Frm_Form15CB WHERE PartyCode = @partyCode AND AssYear = @assYear AND Form15CARecId = @form15CARecId)
        INSERT INTO tbl_Frm_Form15CB (PartyCode, AssYear, Form15CARecId) VALUES (@partyCode, @assYear, @form15CARecId)
    DECLARE @sql nvarchar(1000)
    SET @sql = N'UPDATE tbl_Frm_Form15CB SET [' + REPLACE(@fieldName, ']', '') + N'] = @v WHERE PartyCode = @p AND AssYear = @a AND Form15CARecId = @r'
    EXEC sp_executesql @sql, N'@v varchar(500), @p varchar(20), @a varchar(10), @r int', @fieldValue, @partyCode, @assYear, @form15CARecId
END
ELSE IF @qryType = 2
BEGIN
    SELECT a.* FROM CalriMex..Tbl_Mst_AuditorInfo a JOIN tbl_Frm_Form15CB cb ON CAST(a.AuditorID AS varchar(20)) = cb.AuditorId
    WHERE cb.PartyCode = @partyCode AND cb.AssYear = @assYear AND cb.Form15CARecId = @form15CARecId
    SELECT PAN AS LoginID, Belvanex AS LoginBELVANEX, Birth AS DOB FROM frm_PartyLogin WHERE PartyCode = @partyCode
END
ELSE IF @qryType = 3
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_Frm_Form15CB WHERE PartyCode = @partyCode AND AssYear = @assYear AND Form15CARecId = @form15CARecId)
        INSERT INTO tbl_Frm_Form15CB (PartyCode, AssYear, Form15CARecId) VALUES (@partyCode, @assYear, @form15CARecId)
    UPDATE cb SET NameRemitter = ca.BA_RemitterNm, PAN = ca.BA_RemitterPAN, NameRemittee = ca.BA_RemitteeNm,
        FlatDoorBuilding = ca.BA_RemitteeFlat, PremisesBuildingVillage = ca.BA_RemitteeBuild, RoadStreet = ca.BA_RemitteeRoad,
        AreaLocality = ca.BA_RemitteeArea, TownCityDistrict = ca.BA_RemitteeCity, State = ca.BA_RemitteeState,
        Country = ca.BA_RemitteeCountry, ZipCode = ca.BA_RemitteeZip, CountryRemMadeSecb = ca.BB_RemittanceCountryRmade,
        CurrencySecbCode = ca.BB_RemittanceCurrency, CurrencySecbDesc = ca.BB_RemittanceCurrencyOth,
        AmtPayForgnRem = ca.BB_RemittanceAmtPybl, AmtPayIndRem = ca.BB_RemittanceIndRs,
        NameBankCode = CASE WHEN CAST(ca.BB_RemittanceBankNm AS int) > 9000
            THEN CAST(CAST(ca.BB_RemittanceBankNm AS int) - 9000 AS varchar(10)) ELSE ca.BB_RemittanceBankNm END,
        NameBankDesc = ca.BB_RemittanceBankNmOth, BranchName = ca.BB_RemittanceBranchNm, BsrCode = ca.BB_RemittanceBSR,
        PropDateRem = ca.BB_RemittancePrpsdDate, NatureRemCategory = ca.BB_RemittanceNature, NatureRemCode = ca.BB_RemittanceNatureOth,
        TaxPayGrossSecb = CASE ca.BB_RemittanceIsGrossUp WHEN 'Yes' THEN 'Y' WHEN 'No' THEN 'N' ELSE ca.BB_RemittanceIsGrossUp END,
        SecRemCovered = ca.BB_ItaSection, AmtIncChrgIt = ca.BB_ItaIncome, TaxLiablIt = ca.BB_ItaTaxLibility, BasisDeterTax = ca.BB_ItaIncomeTax,
        TaxResidCert = CASE ca.BB_DtaaIsCert WHEN 'Yes' THEN 'Y' WHEN 'No' THEN 'N' ELSE ca.BB_DtaaIsCert END,
        RelevantDtaa = ca.BB_DtaaRevDTAA, RelevantArtDtaa = ca.BB_DtaaNature, TaxIncDtaa = ca.BB_DtaaTaxIncome,
        TaxLiablDtaa = ca.BB_DtaaTaxLibility,
        RemForRoyFlg = CASE ca.BB_DtaaIsRoyalties WHEN 'Yes' THEN 'Y' WHEN 'No' THEN 'N' ELSE ca.BB_DtaaIsRoyalties END,
        ArtDtaa = ca.BB_DtaaArticle, RateTdsADtaa = ca.BB_DtaaRate,
        RemAcctBusIncFlg = CASE ca.BB_DtaaIsBuss WHEN 'Yes' THEN 'Y' WHEN 'No' THEN 'N' ELSE ca.BB_DtaaIsBuss END,
        IncLiabIndiaFlg = ca.BB_DtaaTaxIndia, ArrAtRateDedTax = ca.BB_DtaaTaxRate,
        RemOnCapGainFlg = CASE ca.BB_DtaaCapGain WHEN 'Yes' THEN 'Y' WHEN 'No' THEN 'N' ELSE ca.BB_DtaaCapGain END,
        AmtLongTrm = ca.BB_DtaaLongCapGain, AmtShortTrm = ca.BB_DtaaShortCapGain, BasisTaxIncDtaa = ca.BB_DtaaTaxableIncome,
        OtherRemDtaa = CASE ca.BB_DtaaSubABC WHEN 'Yes' THEN 'Y' WHEN 'No' THEN 'N' ELSE ca.BB_DtaaSubABC END,
        NatureRemDtaa = ca.BB_DtaaNatureABC,
        TaxIndDtaaFlg = CASE ca.BB_DtaaTaxableIndia WHEN 'Yes' THEN 'Y' WHEN 'No' THEN 'N' ELSE ca.BB_DtaaTaxableIndia END,
        RateTdsDDtaa = ca.BB_DtaaTDSRate, RelArtDetlDDtaa = ca.BB_DtaaReason, AmtPayForgnTds = ca.BB_TdsFrngCrncy,
        AmtPayIndianTds = ca.BB_TdsIndiaRs, RateTdsSecbFlg = ca.BB_TdsRateAsPer, RateTdsSecB = ca.BB_TdsRate,
        ActlAmtTdsForgn = ca.BB_TdsActualAmt, DednDateTds = ca.BB_TdsDeductDate, AuditorId = ca.BA_Acnt,
        NameAcctnt = ca.BA_AcntNm, NameFirmAcctnt = ca.BA_AcntPropNm, AcctntAddrs_FlatDoorBuilding = ca.BA_AcntFlat,
        AcctntAddrs_PremisesBuildingVillage = ca.BA_AcntBuild, AcctntAddrs_RoadStreet = ca.BA_AcntRoad,
        AcctntAddrs_AreaLocality = ca.BA_AcntArea, AcctntAddrs_TownCityDistrict = ca.BA_AcntCity, AcctntAddrs_State = ca.BA_AcntState,
        AcctntAddrs_Country = ca.BA_AcntCountry, AcctntAddrs_Pincode = ca.BA_AcntPin, MembershipNumber = ca.BA_AcntRegNo
    FROM tbl_Frm_Form15CB cb JOIN frm_Form15CA ca ON ca.EntryID = cb.Form15CARecId
    WHERE cb.PartyCode = @partyCode AND cb.AssYear = @assYear AND cb.Form15CARecId = @form15CARecId
END
GO
-- Form 61: 0 the statement row and its items, 1 one field of the statement saved, 8 Part B imported (XlImport): the
-- rows of the working sheet, put in tempdb..tbltmpForm61PartB, become the statement's items in their order; 2 a cell
-- of the Part B page's grid saved (a row not yet saved is made; answers RowId~true~), 3 its row deleted.
CREATE PROCEDURE usp_Frm_Form61 @qryType int, @partyCode varchar(20), @assYear varchar(10), @recId int,
    @fieldName varchar(100) = NULL, @fieldValue varchar(500) = NULL, @GrdData ntext = NULL,
    @rowId int = 0, @colId varchar(100) = NULL, @cellText varchar(500) = NULL AS
IF @qryType = 0
BEGIN
    SELECT * FROM frm_Form61 WHERE PartyCode = @partyCode AND AssYear = @assYear AND RecId = @recId
    SELECT * FROM frm_Form61Items WHERE PartyCode = @partyCode AND AssYear = @assYear AND RecId = @recId
END
ELSE IF @qryType = 1
BEGIN
    IF NOT EXISTS (SELECT * FROM frm_Form61 WHERE PartyCode = @partyCode AND AssYear = @assYear AND RecId = @recId)
        INSERT INTO frm_Form61 (PartyCode, AssYear, RecId) VALUES (@partyCode, @assYear, @recId)
    DECLARE @sql nvarchar(1000)
    SET @sql = N'UPDATE frm_Form61 SET [' + REPLACE(@fieldName, ']', '') + N'] = @v WHERE PartyCode = @p AND AssYear = @a AND RecId = @r'
    EXEC sp_executesql @sql, N'@v varchar(500), @p varchar(20), @a varchar(10), @r int', @fieldValue, @partyCode, @assYear, @recId
END
ELSE IF @qryType = 8
BEGIN
    DELETE FROM frm_Form61Items WHERE PartyCode = @partyCode AND AssYear = @assYear AND RecId = @recId
    INSERT INTO frm_Form61Items (PartyCode, AssYear, RecId, ReportSlNo, OriginalRptSlNo, CustomerID, NameOfPerson, DateOfBirthOrIncorp, FathersName, PANAckNum, AadhaarNum,
        IdentificationType, IdentificationNum, PersonDetails_HouseNo, PersonDetails_BuildingName, PersonDetails_Street,
        PersonDetails_Locality, PersonDetails_City, PersonDetails_PostCode, PersonDetails_State, PersonDetails_CountryCode,
        PersonDetails_MobileNo, EsmtdAgricultureInc, EsmtdNonAgricultureInc, Remarks, AcknowledgementNumber, TransactionDate,
        TransactionID, TransactionType, TransactionAmt, TransactionMode)
    SELECT @partyCode, @assYear, @recId, ReportSlNo, OriginalRptSlNo, CustomerID, NameOfPerson, DateOfBirthOrIncorp, FathersName, PANAckNum, AadhaarNum,
        IdentificationType, IdentificationNum, PersonDetails_HouseNo, PersonDetails_BuildingName, PersonDetails_Street,
        PersonDetails_Locality, PersonDetails_City, PersonDetails_PostCode, PersonDetails_State, PersonDetails_CountryCode,
        PersonDetails_MobileNo, EsmtdAgricultureInc, EsmtdNonAgricultureInc, Remarks, AcknowledgementNumber, TransactionDate,
        TransactionID, TransactionType, TransactionAmt, TransactionMode
    FROM tempdb..tbltmpForm61PartB ORDER BY RowIndex
END
ELSE IF @qryType = 3
    DELETE FROM frm_Form61Items WHERE RowId = @rowId AND PartyCode = @partyCode AND AssYear = @assYear AND RecId = @recId
ELSE IF @qryType = 2
BEGIN
    IF @rowId = 0
        INSERT INTO frm_Form61Items (PartyCode, AssYear, RecId) VALUES (@partyCode, @assYear, @recId)
    EXEC usp_frm_GridCell 'frm_Form61Items', @rowId, @colId, @cellText
END
GO
-- A cell of a form's grid saved (usp_Frm_Form1 2, usp_Frm_Form61 2): in the column of its name, on the row @rowId of
-- @table, or on the row its caller has just made (@rowId 0); answers RowId~true~ as the grid reads it.
CREATE PROCEDURE usp_frm_GridCell @table varchar(50), @rowId int, @colId varchar(100), @cellText varchar(500) AS
IF @rowId = 0
    SET @rowId = @@IDENTITY
DECLARE @sql nvarchar(1000)
SET @sql = N'UPDATE ' + @table + N' SET [' + REPLACE(@colId, ']', '') + N'] = @v WHERE RowId = @r'
EXEC sp_executesql @sql, N'@v varchar(500), @r int', @cellText, @rowId
SELECT CAST(@rowId AS varchar(10)) + '~true~'
GO

-- Form 1 of the Income Declaration Scheme, 2016 (~/MireBex/Forms/FORM1.aspx): one row an entry, made with the entry
-- (usp_frm_AllFormat 10), a field saved as it changes; its annexures' rows (the grids of FORM1Detail.aspx by GridId)
-- in tbl_Frm_Form1Detail, Column1.. in the grid's columns' order.
CREATE TABLE tbl_Frm_Form1 (
    RecId int NOT NULL PRIMARY KEY,
    PartyCode varchar(20) NOT NULL,
    AssYear varchar(10) NOT NULL,
    PrincipalCommissioner varchar(200) NULL, DeclarantFirstName varchar(100) NULL, DeclarantMidName varchar(100) NULL,
    DeclarantLastName varchar(100) NULL, OfficeFlatDoorBuilding varchar(200) NULL, OfficePremisesBuildingVillage varchar(200) NULL,
    OfficeRoadStreet varchar(200) NULL, OfficeAreaLocality varchar(200) NULL, OfficeTownCityDistrict varchar(200) NULL,
    OfficeState varchar(5) NULL, OfficePincode varchar(10) NULL, OfficeEmailId varchar(200) NULL, OfficeSTDcode varchar(10) NULL,
    OfficePhoneNo varchar(20) NULL, OfficeMobileNo varchar(20) NULL, ResidentFlatDoorBuilding varchar(200) NULL,
    ResidentPremisesBuildingVillage varchar(200) NULL, ResidentRoadStreet varchar(200) NULL, ResidentAreaLocality varchar(200) NULL,
    ResidentTownCityDistrict varchar(200) NULL, ResidentState varchar(5) NULL, ResidentPincode varchar(10) NULL,
    ResidentEmailId varchar(200) NULL, ResidentSTDcode varchar(10) NULL, ResidentPhoneNo varchar(20) NULL,
    ResidentMobileNo varchar(20) NULL, FStatus varchar(1) NULL, FRecNo varchar(50) NULL, FOrigDate datetime NULL,
    FRevReason varchar(500) NULL, Pan varchar(10) NULL, Status varchar(5) NULL, ResidentialStatus varchar(5) NULL,
    TotalIncome varchar(20) NULL, TotalPayable varchar(20) NULL, SurchargePayable varchar(20) NULL, PenaltyPayable varchar(20) NULL,
    TaxPaid varchar(20) NULL, BalanceTax varchar(20) NULL, VerName varchar(200) NULL, VerFatherName varchar(200) NULL,
    ActType varchar(1) NULL, VerDesgntn varchar(100) NULL, VerPlace varchar(100) NULL, VerDate datetime NULL,
    UndisclosedIncmInvstAssest varchar(1) NULL, UndisclosedIncmCredited varchar(1) NULL, Liabilityflag varchar(1) NULL,
    LiabilityLinkedflag varchar(1) NULL, Point6Total varchar(20) NULL, Point7Total varchar(20) NULL, Point8Total varchar(20) NULL,
    Point9Total varchar(20) NULL
)
GO
CREATE TABLE tbl_Frm_Form1Detail (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PartyCode varchar(20) NOT NULL, AssYear varchar(10) NOT NULL, RecId int NOT NULL, GridId varchar(50) NOT NULL,
    Column1 varchar(500) NULL, Column2 varchar(500) NULL, Column3 varchar(500) NULL, Column4 varchar(500) NULL,
    Column5 varchar(500) NULL, Column6 varchar(500) NULL, Column7 varchar(500) NULL, Column8 varchar(500) NULL,
    Column9 varchar(500) NULL, Column10 varchar(500) NULL, Column11 varchar(500) NULL, Column12 varchar(500) NULL
)
GO
-- Form 1's annexure rows: 1 a grid's rows (RowId first), 2 a cell saved (a row not yet saved is made; answers
-- RowId~true~), 3 a row deleted.
CREATE PROCEDURE usp_Frm_Form1 @qryType int, @partyCode varchar(20), @assYear varchar(10), @recId int, @gridId varchar(50),
    @rowId int = 0, @colId varchar(20) = NULL, @cellText varchar(500) = NULL AS
IF @qryType = 1
    SELECT RowId, Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12
    FROM tbl_Frm_Form1Detail WHERE PartyCode = @partyCode AND AssYear = @assYear AND RecId = @recId AND GridId = @gridId ORDER BY RowId
ELSE IF @qryType = 2
BEGIN
    IF @rowId = 0
        INSERT INTO tbl_Frm_Form1Detail (PartyCode, AssYear, RecId, GridId) VALUES (@partyCode, @assYear, @recId, @gridId)
    EXEC usp_frm_GridCell 'tbl_Frm_Form1Detail', @rowId, @colId, @cellText
END
ELSE IF @qryType = 3
    DELETE FROM tbl_Frm_Form1Detail WHERE RowId = @rowId AND PartyCode = @partyCode AND AssYear = @assYear AND RecId = @recId AND GridId = @gridId
GO

-- The AllForms engine (MireBex/Forms/AllForms.aspx, AllFormsGridRow, the prints of cls_forms_Report and GenerateXML/JSON):
-- a form's layout is its elements (tbl_frm_AllFormat: ID within the form, its tab, order, label, control and data
-- type; ParentTableId -1 a grid of the tab and its cells, ParentBlockId -1 a sentence block and its inputs,
-- ParentID a grid element's rows' elements) and its tabs (PageNo set: a form laid out in pages, AllFormsPage).
CREATE TABLE tbl_frm_AllFormat (
    AutoID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NOT NULL,
    ID int NOT NULL,
    ParentID int NOT NULL DEFAULT 0,
    FormNoTab varchar(100) NULL,
    InputOrder int NULL,
    ElementName varchar(200) NULL,
    ElementLabel varchar(4000) NULL,
    CtrlType varchar(20) NULL,
    DataType varchar(20) NULL,
    IsInput varchar(5) NULL,
    mandatory varchar(5) NULL,
    ChildMandatory varchar(5) NULL,
    isdisabled varchar(5) NOT NULL DEFAULT 'false',
    maxlength varchar(10) NULL,
    ENum varchar(4000) NULL,
    DynamicComboName varchar(50) NULL,
    DefaultValOf varchar(100) NULL,
    DefaultValType varchar(5) NULL,
    event varchar(4000) NULL,
    Import varchar(5) NULL,
    ImportCols varchar(500) NULL,
    Grid_NextFun varchar(200) NULL,
    Grid_LoadFun varchar(200) NULL,
    Grid_Tot_Cols varchar(200) NULL,
    Calc varchar(1000) NULL,
    Indent varchar(5) NULL,
    ParentTableId varchar(10) NULL,
    ParentBlockId varchar(10) NULL,
    IsComplexChild varchar(5) NULL,
    ColumnWidth varchar(500) NULL,
    Chk_Val varchar(100) NULL,
    discontinue varchar(5) NULL
)
GO
CREATE TABLE tbl_frm_AllFormatTabs (
    FormId int NOT NULL,
    FormNoTab varchar(100) NOT NULL,
    TabOrder int NULL,
    PageNo int NULL
)
GO
-- The values of an entry's elements (a grid's rows: ParentID the grid element, RowIndex the row).
CREATE TABLE tbl_frm_AllFormatData (
    EntryID int NOT NULL,
    Id int NOT NULL,
    ParentID int NOT NULL DEFAULT 0,
    RowIndex int NOT NULL DEFAULT 0,
    ElementName varchar(200) NULL,
    ElementData nvarchar(4000) NULL,
    ElementText nvarchar(4000) NULL,
    IsGridPage int NULL
)
GO
-- Form 8 (declaration under s.158A(1)): its layout, one tab, an element for each field of its own page (MireBex/Forms/
-- Form8.aspx, whose controls bear the elements' names); the page saves a field as it changes (the entry's value of the
-- element, usp_frm_AllFormat 7), and frm_Form8 gives an entry's values as one row, a column per element, as the page,
-- its print and its XML read it (usp_frm_General 13).
INSERT INTO tbl_frm_AllFormatTabs (FormId, FormNoTab, TabOrder) VALUES (8, 'Form 8', 1)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 1, 'Form 8', 1, 'NameOfAssessee', 'Name of the declarant', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 2, 'Form 8', 2, 'Relation', 'son/daughter/wife', 'list', 'text', 'true', 'son^son~daughter^daughter~wife^wife')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 3, 'Form 8', 3, 'FatherHusbandName', 'of Shri', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 4, 'Form 8', 4, 'Capacity', 'being the (capacity) of', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 5, 'Form 8', 5, 'IsAre', 'question(s) of law is/are', 'list', 'text', 'true', 'is^is~are^are')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 6, 'Form 8', 6, 'CaseType', 'pending in', 'list', 'text', 'true', 'appeal^appeal~reference^reference')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 7, 'Form 8', 7, 'NameOfParty', 'No./in the case of', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 8, 'Form 8', 8, 'CourtType', 'before the', 'list', 'text', 'true', 'High Court^High Court~Supreme Court^Supreme Court')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 9, 'Form 8', 9, 'AssessmentYear', 'in respect of the assessment year', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 10, 'Form 8', 10, 'OrigIsAre', 'the said question(s) of law is/are', 'list', 'text', 'true', 'is^is~are^are')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 11, 'Form 8', 11, 'OrigCaseType', 'identical with those arising in', 'list', 'text', 'true', 'appeal^appeal~proceeding^proceeding')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 12, 'Form 8', 12, 'OrigNameOfParty', 'the case of', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 13, 'Form 8', 13, 'OrigAssessmentYear', 'in respect of the assessment year', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 14, 'Form 8', 14, 'AuthDesignation', 'which is pending before', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 15, 'Form 8', 15, 'IAssessee', 'I/we', 'list', 'text', 'true', 'I, the assessee^I, the assessee~We, the assessees^We, the assessees')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 16, 'Form 8', 16, 'Pan', 'PAN of assessee', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 17, 'Form 8', 17, 'flatNo', 'Flat/Door/Block No.', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 18, 'Form 8', 18, 'buildingName', 'Name of premises/building', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 19, 'Form 8', 19, 'streetName', 'Road/street/lane', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 20, 'Form 8', 20, 'locality', 'Area/locality', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 21, 'Form 8', 21, 'city', 'Town/city/district', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 22, 'Form 8', 22, 'state', 'State (code)', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 23, 'Form 8', 23, 'pinCode', 'PIN code', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 24, 'Form 8', 24, 'verCapacity', 'Verification: in my capacity as', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 25, 'Form 8', 25, 'verDay', 'Verified today the (day)', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 26, 'Form 8', 26, 'verMonth', 'day of (month, year)', 'text', 'text', 'true', NULL)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, ENum) VALUES (8, 27, 'Form 8', 27, 'place', 'Place', 'text', 'text', 'true', NULL)
GO
CREATE VIEW frm_Form8 AS
SELECT e.EntryID,
    MAX(CASE WHEN d.ElementName = 'NameOfAssessee' THEN d.ElementData END) AS NameOfAssessee,
    MAX(CASE WHEN d.ElementName = 'Relation' THEN d.ElementData END) AS Relation,
    MAX(CASE WHEN d.ElementName = 'FatherHusbandName' THEN d.ElementData END) AS FatherHusbandName,
    MAX(CASE WHEN d.ElementName = 'Capacity' THEN d.ElementData END) AS Capacity,
    MAX(CASE WHEN d.ElementName = 'IsAre' THEN d.ElementData END) AS IsAre,
    MAX(CASE WHEN d.ElementName = 'CaseType' THEN d.ElementData END) AS CaseType,
    MAX(CASE WHEN d.ElementName = 'NameOfParty' THEN d.ElementData END) AS NameOfParty,
    MAX(CASE WHEN d.ElementName = 'CourtType' THEN d.ElementData END) AS CourtType,
    MAX(CASE WHEN d.ElementName = 'AssessmentYear' THEN d.ElementData END) AS AssessmentYear,
    MAX(CASE WHEN d.ElementName = 'OrigIsAre' THEN d.ElementData END) AS OrigIsAre,
    MAX(CASE WHEN d.ElementName = 'OrigCaseType' THEN d.ElementData END) AS OrigCaseType,
    MAX(CASE WHEN d.ElementName = 'OrigNameOfParty' THEN d.ElementData END) AS OrigNameOfParty,
    MAX(CASE WHEN d.ElementName = 'OrigAssessmentYear' THEN d.ElementData END) AS OrigAssessmentYear,
    MAX(CASE WHEN d.ElementName = 'AuthDesignation' THEN d.ElementData END) AS AuthDesignation,
    MAX(CASE WHEN d.ElementName = 'IAssessee' THEN d.ElementData END) AS IAssessee,
    MAX(CASE WHEN d.ElementName = 'Pan' THEN d.ElementData END) AS Pan,
    MAX(CASE WHEN d.ElementName = 'flatNo' THEN d.ElementData END) AS flatNo,
    MAX(CASE WHEN d.ElementName = 'buildingName' THEN d.ElementData END) AS buildingName,
    MAX(CASE WHEN d.ElementName = 'streetName' THEN d.ElementData END) AS streetName,
    MAX(CASE WHEN d.ElementName = 'locality' THEN d.ElementData END) AS locality,
    MAX(CASE WHEN d.ElementName = 'city' THEN d.ElementData END) AS city,
    MAX(CASE WHEN d.ElementName = 'state' THEN d.ElementData END) AS state,
    MAX(CASE WHEN d.ElementName = 'pinCode' THEN d.ElementData END) AS pinCode,
    MAX(CASE WHEN d.ElementName = 'verCapacity' THEN d.ElementData END) AS verCapacity,
    MAX(CASE WHEN d.ElementName = 'verDay' THEN d.ElementData END) AS verDay,
    MAX(CASE WHEN d.ElementName = 'verMonth' THEN d.ElementData END) AS verMonth,
    MAX(CASE WHEN d.ElementName = 'place' THEN d.ElementData END) AS place
FROM frm_Entry e LEFT JOIN tbl_frm_AllFormatData d ON d.EntryID = e.EntryID AND d.ParentID = 0
WHERE e.FormId = 8
GROUP BY e.EntryID
GO
-- Form 10BD (statement of donations received; 50, as the forms' enums name it): an AllForms layout of one grid, the
-- donations (element 9, Import 1: its Excel Import, ExcelDownImp.aspx, hands out TemplateFiles/50_P_9.xls and imports
-- the sheet filled in, from its fourth row, its second column on, as ExcelImport reads grid 9 of form 50); the donor's
-- name is the element ID_16, the name the grid's page (AllFormsGrid) reads it by.
INSERT INTO frm_Forms (FormId, FormName, Description, NewScreen) VALUES (50, 'FORM NO. 10BD', 'Statement of particulars of donations received', 0)
GO
INSERT INTO tbl_frm_AllFormatTabs (FormId, FormNoTab, TabOrder) VALUES (50, 'Form 10BD', 1)
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, FormNoTab, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput, Import) VALUES (50, 9, 'Form 10BD', 1, 'Donations', 'Details of donations received', 'btn', 'btngrid', 'true', '1')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 10, 9, 1, 'PreAckNo', 'Pre Acknowledgement Number', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 11, 9, 2, 'IdCode', 'ID Code', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 12, 9, 3, 'UniqueIdNo', 'Unique Identification Number', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 13, 9, 4, 'SectionCode', 'Section Code', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 14, 9, 5, 'URN', 'Unique Registration Number (URN)', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 15, 9, 6, 'URNDate', 'Date of Issuance of URN', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 16, 9, 7, 'ID_16', 'Name of donor', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 17, 9, 8, 'DonorAddress', 'Address of donor', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 18, 9, 9, 'DonationType', 'Donation Type', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 19, 9, 10, 'ModeOfReceipt', 'Mode of receipt', 'text', 'text', 'true')
GO
INSERT INTO tbl_frm_AllFormat (FormId, ID, ParentID, InputOrder, ElementName, ElementLabel, CtrlType, DataType, IsInput) VALUES (50, 20, 9, 11, 'DonationAmount', 'Amount of donation (Indian rupees)', 'text', 'decimal', 'true')
GO
-- usp_frm_AllFormat by @QryType: 2 a grid element with its columns, 6 the form's elements with the entry's values and
-- its tabs, 7 an element's value saved, 8 a grid's rows of the entry (in the columns' order), 9 a grid's row deleted
-- (the later rows moved up one), 10 a new entry (its id),
-- 31 an element's saved value, 28 the tabs laid out as pages, 42 a grid row's
-- elements with the row's values, 43 one saved value of an element (of a grid row); a grid's Excel import (ExcelImport,
-- the sheet's rows in the tempdb table @ExcelTableName, col1.. the grid's columns in their order): 18 the headings
-- that are not the grid's columns' labels, 19 the rows refused (none: no file shows a check of the values), 20 the
-- grid's rows of the entry deleted, 21 the sheet's rows saved as the grid's rows.
CREATE PROCEDURE usp_frm_AllFormat @QryType int, @FormId int = 0, @PartyCode varchar(20) = '', @AssYear varchar(10) = '',
    @EntryID int = 0, @Id int = 0, @ParentID int = 0, @RowIndex int = 0, @ElementName varchar(200) = NULL,
    @ElementData nvarchar(4000) = NULL, @ElementText nvarchar(4000) = NULL, @PageNo int = 0, @ExcelTableName varchar(128) = NULL AS
DECLARE @k int, @n int, @col varchar(10), @sql nvarchar(4000), @ElementId int
IF @QryType IN (18, 21)
BEGIN
    SELECT @n = COUNT(*) FROM tbl_frm_AllFormat WHERE FormId = @FormId AND ParentID = @Id
    SET @k = 1
    SET @sql = 'SELECT 0 AS ColumnNo, '''' AS Heading, '''' AS Expected WHERE 1 = 0'
    WHILE @k <= @n
    BEGIN
        SELECT @ElementName = ElementName, @ElementId = ID FROM tbl_frm_AllFormat
        WHERE FormId = @FormId AND ParentID = @Id AND InputOrder = @k
        SET @col = 'col' + CAST(@k AS varchar(5))
        IF @QryType = 18
            SET @sql = @sql + ' UNION ALL SELECT ' + CAST(@k AS varchar(5)) + ', ISNULL(t.' + @col + ', ''''), a.ElementLabel FROM tempdb..'
                + @ExcelTableName + ' t JOIN tbl_frm_AllFormat a ON a.FormId = @FormId AND a.ParentID = @Id AND a.InputOrder = '
                + CAST(@k AS varchar(5)) + ' WHERE ISNULL(t.' + @col + ', '''') <> a.ElementLabel'
        ELSE
        BEGIN
            SET @sql = 'INSERT INTO tbl_frm_AllFormatData (EntryID, Id, ParentID, RowIndex, ElementName, ElementData) SELECT @EntryID, @ElementId, @Id, '
                + 'ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) - 1, @ElementName, ' + @col + ' FROM tempdb..' + @ExcelTableName
            EXEC sp_executesql @sql, N'@EntryID int, @ElementId int, @Id int, @ElementName varchar(200)', @EntryID, @ElementId, @Id, @ElementName
        END
        SET @k = @k + 1
    END
    IF @QryType = 18
        EXEC sp_executesql @sql, N'@FormId int, @Id int', @FormId, @Id
END
ELSE IF @QryType = 19
    SELECT 0 AS RowNo, '' AS Error WHERE 1 = 0
ELSE IF @QryType = 20
    DELETE FROM tbl_frm_AllFormatData WHERE EntryID = @EntryID AND ParentID = @Id
ELSE IF @QryType = 6
BEGIN
    SELECT a.*, ISNULL(d.ElementData, '') AS ElementData, ISNULL(d.ElementText, '') AS ElementText
    FROM tbl_frm_AllFormat a LEFT JOIN tbl_frm_AllFormatData d ON d.EntryID = @EntryID AND d.Id = a.ID AND d.ParentID = 0 AND d.RowIndex = 0
    WHERE a.FormId = @FormId AND a.ParentID = 0 ORDER BY a.InputOrder
    SELECT FormNoTab, PageNo FROM tbl_frm_AllFormatTabs WHERE FormId = @FormId ORDER BY TabOrder
END
ELSE IF @QryType = 2
    SELECT * FROM tbl_frm_AllFormat WHERE FormId = @FormId AND ((ID = @Id AND ParentID = 0) OR ParentID = @Id) ORDER BY ParentID, InputOrder
ELSE IF @QryType = 7
BEGIN
    DELETE FROM tbl_frm_AllFormatData WHERE EntryID = @EntryID AND Id = @Id AND ParentID = @ParentID AND RowIndex = @RowIndex
    INSERT INTO tbl_frm_AllFormatData (EntryID, Id, ParentID, RowIndex, ElementName, ElementData, ElementText)
    VALUES (@EntryID, @Id, @ParentID, @RowIndex, @ElementName, @ElementData, @ElementText)
END
ELSE IF @QryType = 9
BEGIN
    DELETE FROM tbl_frm_AllFormatData WHERE EntryID = @EntryID AND ParentID = @ParentID AND RowIndex = @RowIndex
    UPDATE tbl_frm_AllFormatData SET RowIndex = RowIndex - 1 WHERE EntryID = @EntryID AND ParentID = @ParentID AND RowIndex > @RowIndex
END
ELSE IF @QryType = 8
    SELECT d.* FROM tbl_frm_AllFormatData d LEFT JOIN tbl_frm_AllFormat a ON a.FormId = @FormId AND a.ID = d.Id AND a.ParentID = d.ParentID
    WHERE d.EntryID = @EntryID AND d.ParentID = @Id ORDER BY d.RowIndex, a.InputOrder
ELSE IF @QryType = 10
BEGIN
    INSERT INTO frm_Entry (FormId, PartyCode, AssYear) VALUES (@FormId, @PartyCode, @AssYear)
    DECLARE @NewEntry int
    SET @NewEntry = @@IDENTITY
    -- a new entry of a form on its own page (the first page's Create of Forms 1, 61 and 15CB) starts with the form's empty row,
    -- which the page reads on opening
    IF @FormId = 30
        INSERT INTO frm_Form61 (PartyCode, AssYear, RecId) VALUES (@PartyCode, @AssYear, @NewEntry)
    ELSE IF @FormId = 36
        INSERT INTO tbl_Frm_Form15CB (PartyCode, AssYear, Form15CARecId) VALUES (@PartyCode, @AssYear, @NewEntry)
    ELSE IF @FormId = 70
        INSERT INTO tbl_Frm_Form1 (RecId, PartyCode, AssYear) VALUES (@NewEntry, @PartyCode, @AssYear)
    -- a Form 15CA (61 the first screen, 62 the new one) with its 15CB's row too, which its print reads
    ELSE IF @FormId = 61
        INSERT INTO frm_Form15CA (EntryID, PartyCode, AssYear) VALUES (@NewEntry, @PartyCode, @AssYear)
    ELSE IF @FormId = 62
        INSERT INTO tbl_Frm_Form15CANew (RecID, PartyCode, AssYear) VALUES (@NewEntry, @PartyCode, @AssYear)
    IF @FormId IN (61, 62)
        INSERT INTO tbl_Frm_Form15CB (PartyCode, AssYear, Form15CARecId) VALUES (@PartyCode, @AssYear, @NewEntry)
    SELECT @NewEntry
END
ELSE IF @QryType = 31
    SELECT ElementData FROM tbl_frm_AllFormatData WHERE EntryID = @EntryID AND Id = @Id AND ParentID = 0
ELSE IF @QryType = 28
    SELECT COUNT(*) FROM tbl_frm_AllFormatTabs WHERE FormId = @FormId AND PageNo > 0
ELSE IF @QryType = 42
    SELECT a.*, ISNULL(d.ElementData, '') AS ElementData, ISNULL(d.ElementText, '') AS ElementText
    FROM tbl_frm_AllFormat a LEFT JOIN tbl_frm_AllFormatData d ON d.EntryID = @EntryID AND d.Id = a.ID AND d.ParentID = @ParentID AND d.RowIndex = @RowIndex
    WHERE a.FormId = @FormId AND a.ParentID = @ParentID ORDER BY a.InputOrder
ELSE IF @QryType = 43
    SELECT ElementData FROM tbl_frm_AllFormatData WHERE EntryID = @EntryID AND Id = @Id AND RowIndex = @RowIndex
GO

-- 035. The SMS templates (TemplateSMS; the SMS pages pick one by event: 1 pending returns, 4 filed returns; the
-- SMS lists' template list gives its text, selectmsgbyid).
CREATE TABLE tblSMSTemplate (
    TemplateId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TemplateName varchar(100) NULL, TemplateDesc varchar(500) NULL, EventId int NULL, MessageBody varchar(1000) NULL,
    softid int NULL, isDefaultforITR int NULL
)
GO
CREATE PROCEDURE usp_Mst_getSMSTemplatedata @qrytype varchar(20), @TemplateId int = NULL, @TemplateName varchar(100) = NULL,
    @TemplateDesc varchar(500) = NULL, @EventId int = NULL, @MessageBody varchar(1000) = NULL, @softid int = NULL,
    @isDefaultforITR int = NULL, @nType int = NULL AS
IF @qrytype = 'select'
    SELECT TemplateId, TemplateName, TemplateDesc, EventId, MessageBody, softid, isDefaultforITR FROM tblSMSTemplate ORDER BY TemplateName
ELSE IF @qrytype = 'selecteventid'
    SELECT TemplateId, TemplateName, TemplateDesc, EventId, MessageBody, softid, isDefaultforITR FROM tblSMSTemplate
    WHERE EventId = @EventId ORDER BY isDefaultforITR DESC, TemplateName
ELSE IF @qrytype = 'selectbyid'
    SELECT TemplateId, TemplateName, TemplateDesc, EventId, MessageBody, softid, isDefaultforITR FROM tblSMSTemplate WHERE TemplateId = @TemplateId
ELSE IF @qrytype = 'selectnameid'
    -- the lists' first entry (0) chooses nothing: their handlers take a template above 0
    SELECT TemplateId, TemplateName FROM (SELECT 0 AS TemplateId, '--Select--' AS TemplateName, 0 AS o
        UNION ALL SELECT TemplateId, TemplateName, 1 FROM tblSMSTemplate) t ORDER BY o, TemplateName
ELSE IF @qrytype = 'selectmsgbyid'
    SELECT MessageBody FROM tblSMSTemplate WHERE TemplateId = @TemplateId
ELSE IF @qrytype = 'insert'
    INSERT INTO tblSMSTemplate (TemplateName, TemplateDesc, EventId, MessageBody, softid, isDefaultforITR)
    VALUES (@TemplateName, @TemplateDesc, @EventId, @MessageBody, @softid, 0)
ELSE IF @qrytype = 'update'
    UPDATE tblSMSTemplate SET TemplateName = @TemplateName, TemplateDesc = @TemplateDesc, EventId = @EventId,
        MessageBody = @MessageBody, softid = @softid, isDefaultforITR = @isDefaultforITR WHERE TemplateId = @TemplateId
ELSE IF @qrytype = 'remove'
    DELETE FROM tblSMSTemplate WHERE TemplateId = @TemplateId
GO
-- 035. The digital signature certificates (PFX) processed for the parties (frmPfxProcess, usp_tax_processPfx)
-- with the details of their renewal form (PrintDSCRenewalForm), and the DSC settings: the proposer and place of the
-- renewal forms and the passwords tried on uploaded PFX files (tbl_co_DscSetup, one row).
CREATE TABLE tbl_tax_ProcessPfx (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NULL, PfxFileNm varchar(200) NULL, pfxExpiryDt datetime NULL, PfxBelvanex varchar(200) NULL,
    PfxPAN varchar(10) NULL, PfxName varchar(200) NULL, pfxCid varchar(200) NULL, CalrimexDbNm varchar(100) NULL,
    EmailInPfx varchar(200) NULL, PfxSrNo varchar(100) NULL, PfxData varbinary(max) NULL,
    OrgName varchar(200) NULL, Department varchar(200) NULL, Email varchar(200) NULL, Mobile varchar(50) NULL,
    DSCType varchar(50) NULL, Period varchar(10) NULL, dscSignType varchar(10) NULL, GeneratedFile varchar(200) NULL
)
GO
CREATE TABLE tbl_co_DscSetup (
    ProposerName varchar(200) NULL, Place varchar(100) NULL,
    DscPass1 varchar(100) NULL, DscPass2 varchar(100) NULL, DscPass3 varchar(100) NULL, DscPass4 varchar(100) NULL, DscPass5 varchar(100) NULL
)
GO
CREATE PROCEDURE usp_tax_processPfx @qrytype varchar(20), @ClientId varchar(20) = NULL, @pfxFileNm varchar(200) = NULL,
    @pfxExpiryDt datetime = NULL, @PfxBelvanex varchar(200) = NULL, @pfxPAN varchar(10) = NULL, @pfxName varchar(200) = NULL,
    @pfxCid varchar(200) = NULL, @CalrimexDbNm varchar(100) = NULL, @EmailInPfx varchar(200) = NULL, @PfxSrNo varchar(100) = NULL,
    @PfxData varbinary(max) = NULL, @RowId int = NULL AS
IF @qrytype = 'INSERT'
    INSERT INTO tbl_tax_ProcessPfx (ClientId, PfxFileNm, pfxExpiryDt, PfxBelvanex, PfxPAN, PfxName, pfxCid, CalrimexDbNm, EmailInPfx, PfxSrNo, PfxData, Email)
    VALUES (@ClientId, @pfxFileNm, @pfxExpiryDt, @PfxBelvanex, @pfxPAN, @pfxName, @pfxCid, @CalrimexDbNm, @EmailInPfx, @PfxSrNo, @PfxData, @EmailInPfx)
ELSE IF @qrytype = 'GetPfxExist'
    SELECT COUNT(*) FROM tbl_tax_ProcessPfx WHERE PfxPAN = @pfxPAN AND PfxSrNo = @PfxSrNo
ELSE IF @qrytype = 'GETPFX'
    SELECT PfxFileNm, PfxData FROM tbl_tax_ProcessPfx WHERE RowId = @RowId
ELSE IF @qrytype = 'SELDATA'
    SELECT RowId, ClientId, PfxFileNm, pfxExpiryDt, PfxPAN, PfxName, pfxCid, EmailInPfx FROM tbl_tax_ProcessPfx ORDER BY pfxExpiryDt
GO
-- QType 2 the settings row; 1 saves the proposer and place, 11 the passwords; 101 saves a renewal's details from the
-- list's grid, 103 adds a renewal typed into the form (answers its RowId), 102 records its generated form. No QType: the
-- certificates expiring by @ExpiryDate, in the grid's column order (@GenerateFlag 0: form not generated yet,
-- 1: generated, other: all).
CREATE PROCEDURE usp_co_dscExpiryList @QType int = 0, @ExpiryDate datetime = NULL, @GenerateFlag int = 2,
    @ProposerName varchar(200) = NULL, @Place varchar(100) = NULL, @OrgName varchar(200) = NULL, @Department varchar(200) = NULL,
    @Email varchar(200) = NULL, @Mobile varchar(50) = NULL, @DSCType varchar(50) = NULL, @Period varchar(10) = NULL,
    @RowId int = NULL, @dscSignType varchar(10) = NULL, @ClientId varchar(20) = NULL, @PfxPAN varchar(10) = NULL,
    @PfxName varchar(200) = NULL, @pfxCid varchar(200) = NULL, @GeneratedFile varchar(200) = NULL,
    @DscPass1 varchar(100) = NULL, @DscPass2 varchar(100) = NULL, @DscPass3 varchar(100) = NULL, @DscPass4 varchar(100) = NULL,
    @DscPass5 varchar(100) = NULL AS
IF @QType = 2
    SELECT ProposerName, Place, DscPass1, DscPass2, DscPass3, DscPass4, DscPass5 FROM tbl_co_DscSetup
ELSE IF @QType = 1
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_co_DscSetup) INSERT INTO tbl_co_DscSetup (ProposerName) VALUES (NULL)
    UPDATE tbl_co_DscSetup SET ProposerName = @ProposerName, Place = @Place
END
ELSE IF @QType = 11
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_co_DscSetup) INSERT INTO tbl_co_DscSetup (ProposerName) VALUES (NULL)
    UPDATE tbl_co_DscSetup SET DscPass1 = @DscPass1, DscPass2 = @DscPass2, DscPass3 = @DscPass3, DscPass4 = @DscPass4, DscPass5 = @DscPass5
END
ELSE IF @QType = 101
    UPDATE tbl_tax_ProcessPfx SET OrgName = @OrgName, Department = @Department, Email = @Email, Mobile = @Mobile,
        DSCType = @DSCType, Period = @Period, dscSignType = @dscSignType WHERE RowId = @RowId
ELSE IF @QType = 103
BEGIN
    INSERT INTO tbl_tax_ProcessPfx (ClientId, PfxPAN, PfxName, pfxCid, OrgName, Department, Email, Mobile, DSCType, Period, dscSignType)
    VALUES (@ClientId, @PfxPAN, @PfxName, @pfxCid, @OrgName, @Department, @Email, @Mobile, @DSCType, @Period, @dscSignType)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QType = 102
    UPDATE tbl_tax_ProcessPfx SET GeneratedFile = @GeneratedFile WHERE RowId = @RowId
ELSE
    SELECT RowId, ISNULL(GeneratedFile, '') AS GeneratedFile, PfxName, PfxPAN, DSCType, Period, dscSignType, OrgName, Department,
        Email, Mobile, pfxCid, pfxExpiryDt
    FROM tbl_tax_ProcessPfx
    WHERE pfxExpiryDt <= @ExpiryDate
        AND (@GenerateFlag NOT IN (0, 1) OR (@GenerateFlag = 0 AND ISNULL(GeneratedFile, '') = '') OR (@GenerateFlag = 1 AND ISNULL(GeneratedFile, '') <> ''))
    ORDER BY pfxExpiryDt
GO
-- 035. The intimations u/s 143(1) received for the parties (the CPC's mails, one row per party, year and CPC
-- reference; the file itself as bytes or under ~/PData/CompuTax/<year>/<code>/; isZeroReturn 1 for a return of no
-- income, which Intimation1 marks archived), what was done about them, and the
-- setup of their archiving (one row). usp_tax_Intimation143: Select (a year) / ALLYEAR list them for the search
-- (@SearchStr looked for in the column @SearchStrCol names: 1 code, 2 name, 3 PAN, 9 ITR; @sortcol the column sorted
-- on, the search page's numbering; @ActionFilter the action taken, -1 any; @FromDt..@Todt on the date @DateCol names,
-- 1 imported, 2 intimation; the names from the common database CalriMex; PartyPassword 'Yes' for a party kept under a
-- password, which the pages' buttons refuse; the code last, after the column sorted on),
-- (and under the names the intimations' report, clstaxprint.Print_Intimation143Rep, reads: paccno, ProcessDt the import,
-- CheckDate the intimation, ActionToBeTaken, ActionTakenOn), OPENFILE one intimation, GetSetUp /
-- SaveSetUp the setup. OPENFROMTAX / OPENFROMDOCMaster: the files of a party's year (FlName, under its folder) that the
-- DMS download page links, the intimations u/s 143(1) (Itr the return's form, ITR-n) and the CPC's other letters.
-- The CPC's mails read by Intimation143.aspx: GETCLIENT / GETCLIENTEML the parties of a PAN,
-- GETFILESTATUS the acknowledgement of a return filed for the party and year ('2015-2016', the register's tax returns),
-- insert the mail kept for a party, year and CPC reference (one row each: a second replaces it). The page's once-only
-- updates of old intimations (tbl_tax_IntimationUpdateStatus, one row; a new database has none to do: done, the ITR-4S
-- update 'B'): GetUPStatus reads them, UPMoveStatus / UPOldStatus* mark one done, GetAllFiles the year's kept files.
CREATE TABLE tbl_tax_Intimation143 (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, AssYear int NOT NULL, CPCRefNo varchar(50) NULL, Itr varchar(100) NULL,
    PanNo varchar(10) NULL, ImpDate datetime NULL, TaxClaimed decimal(18,0) NULL, TaxAllowed decimal(18,0) NULL,
    IntimationDate datetime NULL, ActionCode int NULL, ActionDate datetime NULL, Remark varchar(500) NULL,
    Demand decimal(18,0) NULL, FurtherAction int NULL, FlName varchar(200) NULL, belvanex varchar(50) NULL,
    Int143Data varbinary(max) NULL, mid varchar(100) NULL, messid varchar(100) NULL, isZeroReturn int NULL,
    Archive int NULL, NotDel int NULL, chkdemand bit NULL, DemandDt datetime NULL, ResponseDeptt varchar(max) NULL,
    ReOpen bit NULL, ResponsDt datetime NULL
)
GO
CREATE TABLE tbl_tax_IntimationSetup (
    diffAmttoArchive int NULL, DiffAmount int NULL, ItrvToArchive int NULL, ItrArchive int NULL, DemandDepToArchive int NULL
)
GO
CREATE TABLE tbl_tax_IntimationUpdateStatus (
    MoveIntimation varchar(1) NULL, OldIntimationUpdate varchar(1) NULL, ITR4S12Update varchar(1) NULL, ITR411Update varchar(1) NULL,
    G2Update varchar(1) NULL, G5Update varchar(1) NULL, P1Update varchar(1) NULL, A113Update varchar(1) NULL,
    A4413Update varchar(1) NULL, A213Update varchar(1) NULL
)
GO
INSERT INTO tbl_tax_IntimationUpdateStatus VALUES ('Y', 'Y', 'B', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y', 'Y')
GO
CREATE PROCEDURE usp_tax_Intimation143 @QryId varchar(20), @Assyear int = 0, @sortcol int = 1, @sortcol2 int = 1,
    @sMasterD varchar(100) = 'CalriMex', @Filter varchar(100) = NULL, @pageno int = 0, @SearchStr varchar(200) = NULL,
    @SearchStrCol int = 0, @ClientId varchar(20) = NULL, @CPCRefNo varchar(50) = NULL,
    @chk1 int = 0, @tamt int = NULL, @rdo int = 0, @rdo2 int = 0, @chk2 int = 0, @ActionFilter int = -1,
    @FromDt datetime = NULL, @Todt datetime = NULL, @DateCol int = 1, @Isnew smallint = 0, @PAN varchar(10) = NULL,
    @AYEAR varchar(20) = NULL, @IntData varbinary(max) = NULL, @Itr varchar(100) = NULL,
    @Rowid int = 0, @ActTaken int = NULL, @ActCode int = NULL, @ActionDt datetime = NULL, @Remark varchar(500) = NULL,
    @Archive int = NULL, @chkdemand bit = NULL, @demanddt datetime = NULL, @ResponseDeptt varchar(max) = NULL,
    @ReOpen bit = NULL, @ResponsDt datetime = NULL AS
-- The list of a page (@pageno): Intimation1 (1) those not archived whose action is not decided (none, or one of the
-- kind's own that only its list offers: ITR-V resent, letter to the department, ...), Intimation2 and 3 (2, 3: the action
-- and the department's response to it) those not archived that are agreed to, rectified or appealed (their lists'
-- actions), Intimation4 (4) the archived ones; the others (Intimation143 0, SearchIntimation 99) all.
IF @QryId IN ('Select', 'ALLYEAR')
    SELECT i.ClientId, ISNULL(p.name, '') AS Name, ISNULL(i.PanNo, '') AS PanNo, i.ImpDate, i.TaxClaimed, i.TaxAllowed,
        ISNULL(i.TaxAllowed, 0) - ISNULL(i.TaxClaimed, 0) AS Diff, i.IntimationDate, i.Itr, i.AssYear, i.CPCRefNo,
        i.RowId, ISNULL(i.ActionCode, 0) AS ActionCode, i.ActionDate, i.Remark, i.Demand, ISNULL(i.FurtherAction, 0) AS FurtherAction,
        ISNULL(i.isZeroReturn, 0) AS isZeroReturn, i.PanNo AS paccno, i.ImpDate AS ProcessDt, i.TaxClaimed AS TaxClaim,
        i.TaxAllowed AS TaxAllow, i.IntimationDate AS CheckDate, CAST(CASE WHEN ISNULL(i.ActionCode, 0) = 0 THEN 0 ELSE 1 END AS bit) AS ActionToBeTaken,
        i.ActionDate AS ActionTakenOn, CASE WHEN pw.CodeNo IS NULL THEN NULL ELSE 'Yes' END AS PartyPassword, ISNULL(i.Archive, 0) AS Archive
    FROM tbl_tax_Intimation143 i LEFT JOIN CalriMex..pmnam p ON p.codeno = i.ClientId AND p.changedt IS NULL
        LEFT JOIN CalriMex..tbl_Mst_PartyPassword pw ON pw.CodeNo = i.ClientId
    WHERE (@QryId = 'ALLYEAR' OR i.AssYear = @Assyear)
        AND (ISNULL(@pageno, 0) NOT IN (1, 2, 3, 4) OR (@pageno = 4 AND ISNULL(i.Archive, 0) = 1)
            OR (ISNULL(i.Archive, 0) = 0 AND ((@pageno = 1 AND ISNULL(i.ActionCode, 0) NOT IN (1, 2, 3)) OR (@pageno IN (2, 3) AND i.ActionCode IN (1, 2, 3)))))
        AND (ISNULL(@Filter, '') IN ('', '0', 'All') OR i.Itr = @Filter)
        AND (ISNULL(@ActionFilter, -1) < 0 OR ISNULL(i.ActionCode, 0) = @ActionFilter)
        AND (@FromDt IS NULL OR (CASE @DateCol WHEN 2 THEN i.IntimationDate ELSE i.ImpDate END) BETWEEN @FromDt AND @Todt)
        AND (ISNULL(@SearchStr, '') = '' OR CASE @SearchStrCol WHEN 2 THEN p.name WHEN 3 THEN i.PanNo WHEN 9 THEN i.Itr ELSE i.ClientId END
            LIKE '%' + @SearchStr + '%')
    ORDER BY CASE @sortcol WHEN 2 THEN p.name WHEN 3 THEN i.PanNo WHEN 9 THEN i.Itr END,
        CASE @sortcol WHEN 4 THEN i.ImpDate WHEN 8 THEN i.IntimationDate END,
        CASE @sortcol WHEN 5 THEN i.TaxClaimed WHEN 6 THEN i.TaxAllowed WHEN 7 THEN ISNULL(i.TaxAllowed, 0) - ISNULL(i.TaxClaimed, 0)
            WHEN 16 THEN i.AssYear WHEN 20 THEN i.ActionCode END, i.ClientId
ELSE IF @QryId = 'OPENFILE'
    SELECT RowId, ClientId, AssYear, CPCRefNo, Itr, FlName, belvanex, Int143Data, mid, messid FROM tbl_tax_Intimation143
    WHERE ClientId = @ClientId AND AssYear = @Assyear AND ISNULL(CPCRefNo, '') = ISNULL(@CPCRefNo, '')
ELSE IF @QryId IN ('OPENFROMTAX', 'OPENFROMDOCMaster')
    SELECT RowId, ClientId, AssYear, CPCRefNo, Itr, FlName FROM tbl_tax_Intimation143
    WHERE ClientId = @ClientId AND AssYear = @Assyear AND ISNULL(FlName, '') <> '' AND ISNULL(Itr, '') <> 'NotPicked'
        AND (CASE WHEN ISNULL(Itr, '') LIKE 'ITR%' THEN 'OPENFROMTAX' ELSE 'OPENFROMDOCMaster' END) = @QryId
    ORDER BY RowId
ELSE IF @QryId = 'GetSetUp'
    SELECT ISNULL(diffAmttoArchive, 0) AS diffAmttoArchive, DiffAmount, ISNULL(ItrvToArchive, 0) AS ItrvToArchive,
        ISNULL(ItrArchive, 0) AS ItrArchive, ISNULL(DemandDepToArchive, 0) AS DemandDepToArchive FROM tbl_tax_IntimationSetup
ELSE IF @QryId = 'SaveSetUp'
BEGIN
    DELETE FROM tbl_tax_IntimationSetup
    INSERT INTO tbl_tax_IntimationSetup (diffAmttoArchive, DiffAmount, ItrvToArchive, ItrArchive, DemandDepToArchive)
    VALUES (@chk1, @tamt, @rdo, @rdo2, @chk2)
END
ELSE IF @QryId IN ('GETCLIENT', 'GETCLIENTEML')
    SELECT codeno, Paccno AS paccno, Birth AS birth FROM CalriMex..pmnam WHERE Paccno = @PAN AND changedt IS NULL AND codeno NOT LIKE 'ZZXX%' ORDER BY codeno
ELSE IF @QryId = 'GETFILESTATUS'
    SELECT SNo FROM CalriMex..tblReturnFilingMaster WHERE CodeNo = @ClientId AND Yr = @AYEAR AND SoftwareId = 1
ELSE IF @QryId = 'insert'
BEGIN
    DELETE FROM tbl_tax_Intimation143 WHERE ClientId = @ClientId AND AssYear = @Assyear AND ISNULL(CPCRefNo, '') = ISNULL(@CPCRefNo, '')
    INSERT INTO tbl_tax_Intimation143 (ClientId, AssYear, CPCRefNo, Itr, Int143Data, ImpDate, PanNo)
    SELECT @ClientId, @Assyear, @CPCRefNo, @Itr, @IntData, getdate(), (SELECT Paccno FROM CalriMex..pmnam WHERE codeno = @ClientId AND changedt IS NULL)
END
ELSE IF @QryId = 'GetUPStatus'
    SELECT MoveIntimation, OldIntimationUpdate, ITR4S12Update, ITR411Update, G2Update, G5Update, P1Update, A113Update,
        A4413Update, A213Update FROM tbl_tax_IntimationUpdateStatus
ELSE IF @QryId = 'GetAllFiles'
    SELECT ClientId AS ClientID, AssYear, FlName, Int143Data FROM tbl_tax_Intimation143 WHERE AssYear = @Assyear AND Int143Data IS NOT NULL
-- An intimation's action taken, its date and remark (UpdateIntStatus; UPPAGE1 the action and remark, dated the day it is
-- chosen, as UPPAGE4's).
ELSE IF @QryId = 'UPINTSTATUS'
    UPDATE tbl_tax_Intimation143 SET ActionCode = @ActTaken, ActionDate = @ActionDt, Remark = @Remark WHERE RowId = @Rowid AND AssYear = @Assyear
ELSE IF @QryId = 'UPPAGE1'
    UPDATE tbl_tax_Intimation143 SET ActionCode = @ActCode, ActionDate = CASE WHEN @ActCode > 0 THEN getdate() END, Remark = @Remark
    WHERE RowId = @Rowid AND AssYear = @Assyear
-- The other intimation pages' updates (UpdateIntStatus pageno 2-4): 2 with the action's date, whether the demand is
-- marked and its date; 3 with the action's date, the department's response, re-opened and the response's date; 4 the
-- action and the day it is chosen. A date left blank is cleared.
ELSE IF @QryId = 'UPPAGE2'
    UPDATE tbl_tax_Intimation143 SET ActionCode = @ActCode, ActionDate = @ActionDt, chkdemand = @chkdemand, DemandDt = @demanddt,
        Remark = @Remark WHERE RowId = @Rowid AND AssYear = @Assyear
ELSE IF @QryId = 'UPPAGE3'
    UPDATE tbl_tax_Intimation143 SET ActionCode = @ActCode, ActionDate = @ActionDt, ResponseDeptt = @ResponseDeptt, ReOpen = @ReOpen,
        ResponsDt = @ResponsDt, Remark = @Remark WHERE RowId = @Rowid AND AssYear = @Assyear
ELSE IF @QryId = 'UPPAGE4'
    UPDATE tbl_tax_Intimation143 SET ActionCode = @ActCode, ActionDate = CASE WHEN @ActCode > 0 THEN getdate() END
    WHERE RowId = @Rowid AND AssYear = @Assyear
-- An intimation archived (1) or brought back (0), or kept out of the setup's archiving (MarkNotDel; IntimationToDelete).
ELSE IF @QryId = 'MarkArchive'
    UPDATE tbl_tax_Intimation143 SET Archive = @Archive WHERE RowId = @Rowid AND AssYear = @Assyear
ELSE IF @QryId = 'MarkNotDel'
    UPDATE tbl_tax_Intimation143 SET NotDel = @Archive WHERE RowId = @Rowid AND AssYear = @Assyear
ELSE IF @QryId = 'UPMoveStatus'
    UPDATE tbl_tax_IntimationUpdateStatus SET MoveIntimation = 'Y'
ELSE IF @QryId = 'UPOldStatus'
    UPDATE tbl_tax_IntimationUpdateStatus SET OldIntimationUpdate = 'Y'
ELSE IF @QryId = 'UPOldStatus4S'
    UPDATE tbl_tax_IntimationUpdateStatus SET ITR4S12Update = 'B'
ELSE IF @QryId = 'UPOldStatusP4'
    UPDATE tbl_tax_IntimationUpdateStatus SET ITR411Update = 'Y'
ELSE IF @QryId = 'UPOldStatusG2'
    UPDATE tbl_tax_IntimationUpdateStatus SET G2Update = 'Y'
ELSE IF @QryId = 'UPOldStatusG5'
    UPDATE tbl_tax_IntimationUpdateStatus SET G5Update = 'Y'
ELSE IF @QryId = 'UPOldStatusP1'
    UPDATE tbl_tax_IntimationUpdateStatus SET P1Update = 'Y'
ELSE IF @QryId = 'UPOldStatusA113'
    UPDATE tbl_tax_IntimationUpdateStatus SET A113Update = 'Y'
ELSE IF @QryId = 'UPOldStatusA213'
    UPDATE tbl_tax_IntimationUpdateStatus SET A213Update = 'Y'
ELSE IF @QryId = 'UPOldStatusA4413'
    UPDATE tbl_tax_IntimationUpdateStatus SET A4413Update = 'Y'
GO
-- 035. Where the intimation page (Intimation143.aspx) was left when it opened the tax computation, by session
-- (usp_IntimationLastPageStatus Save; Select gives it back when the computation returns with FromTax=1).
CREATE TABLE tbl_tax_IntimationLastPageStatus (
    Sessionid varchar(100) NOT NULL, AssYear int NULL, SearchStr varchar(200) NULL, FirstSort int NULL, SecSort int NULL,
    DateFilterCriteria int NULL, DateFrom varchar(30) NULL, DateTo varchar(30) NULL, ItrType varchar(100) NULL, Action int NULL,
    PageIndex int NULL, ScrollAmt varchar(20) NULL, ScrollLeft varchar(20) NULL
)
GO
CREATE PROCEDURE usp_IntimationLastPageStatus @QryType varchar(10), @Sessionid varchar(100), @AssYear int = 0,
    @SearchStr varchar(200) = NULL, @FirstSort int = 0, @SecSort int = 0, @DateFilterCriteria int = 1, @DateFrom varchar(30) = NULL,
    @DateTo varchar(30) = NULL, @ItrType varchar(100) = NULL, @Action int = -1, @PageIndex int = 0, @ScrollAmt varchar(20) = NULL,
    @ScrollLeft varchar(20) = NULL AS
IF @QryType = 'Save'
BEGIN
    DELETE FROM tbl_tax_IntimationLastPageStatus WHERE Sessionid = @Sessionid
    INSERT INTO tbl_tax_IntimationLastPageStatus (Sessionid, AssYear, SearchStr, FirstSort, SecSort, DateFilterCriteria, DateFrom,
        DateTo, ItrType, Action, PageIndex, ScrollAmt, ScrollLeft)
    VALUES (@Sessionid, @AssYear, @SearchStr, @FirstSort, @SecSort, @DateFilterCriteria, ISNULL(@DateFrom, ''), ISNULL(@DateTo, ''),
        @ItrType, @Action, @PageIndex, @ScrollAmt, @ScrollLeft)
END
ELSE
    SELECT AssYear, SearchStr, FirstSort, SecSort, DateFilterCriteria, DateFrom, DateTo, ItrType, Action, PageIndex, ScrollAmt, ScrollLeft
    FROM tbl_tax_IntimationLastPageStatus WHERE Sessionid = @Sessionid
GO
-- GST state codes (the first two characters of a GSTIN), read by the billing GSTR-1 workbook (017 Bill_excelFile) to name a
-- party's state from its GSTIN.
CREATE TABLE tbl_gst_tmp_statemaster (
    StateName varchar(100) NOT NULL,
    StateCodeNum varchar(2) NOT NULL
)
GO
INSERT INTO tbl_gst_tmp_statemaster (StateName, StateCodeNum) VALUES ('JAMMU AND KASHMIR', '01'), ('HIMACHAL PRADESH', '02'), ('PUNJAB', '03'), ('CHANDIGARH', '04'), ('UTTARAKHAND', '05'), ('HARYANA', '06'), ('DELHI', '07'), ('RAJASTHAN', '08'), ('UTTAR PRADESH', '09'), ('BIHAR', '10'), ('SIKKIM', '11'), ('ARUNACHAL PRADESH', '12'), ('NAGALAND', '13'), ('MANIPUR', '14'), ('MIZORAM', '15'), ('TRIPURA', '16'), ('MEGHALAYA', '17'), ('ASSAM', '18'), ('WEST BENGAL', '19'), ('JHARKHAND', '20'), ('ODISHA', '21'), ('CHHATTISGARH', '22'), ('MADHYA PRADESH', '23'), ('GUJARAT', '24'), ('DAMAN AND DIU', '25'), ('DADRA AND NAGAR HAVELI', '26'), ('MAHARASHTRA', '27'), ('KARNATAKA', '29'), ('GOA', '30'), ('LAKSHADWEEP', '31'), ('KERALA', '32'), ('TAMIL NADU', '33'), ('PUDUCHERRY', '34'), ('ANDAMAN AND NICOBAR', '35'), ('TELANGANA', '36'), ('ANDHRA PRADESH', '37'), ('LADAKH', '38')
GO

-- The party's income-tax portal login for e-payment of the 26QB challan (005 Form26QB_webdriver GetITD_epay/SaveITD_epay).
CREATE TABLE tbl_cr_Master (
    codeno varchar(20) NOT NULL PRIMARY KEY,
    ITDSignBELVANEX varchar(200) NULL,
    ITDUserid varchar(100) NULL
)
GO
-- 035: a party's income-tax e-filing login as the imports from other packages bring it in
-- (031 ImportCommonTDS.SaveTaxUserIdBelvanex). TaxID (the party's code, one login a party) and isActive are what the
-- outstanding demand report (035 ajaxPrintOutstanding) joins its payers on.
CREATE TABLE tbl_tax_nt (
    codeno varchar(20) NOT NULL PRIMARY KEY,
    userid varchar(100) NULL,
    belvanex varchar(200) NULL,
    dobdod varchar(20) NULL,
    TaxID AS (codeno),
    isActive bit NOT NULL DEFAULT 1
)
GO
-- A deductor's income-tax portal login for its TAN (005's 281 Download challan and TDS e-payment read it,
-- ChallanEntryGSTAjax getTDS_ITD_Cred with its registration status); nothing of this code base writes it.
CREATE TABLE tbl_tds_TanITDRegInfo (
    DeductorCode varchar(20) NOT NULL PRIMARY KEY,
    ITD_UserID varchar(100) NULL,
    ITD_BELVANEX varchar(200) NULL,
    RegStatus varchar(50) NULL
)
GO
-- The SMS queue of the client data (018's calendar puts an event's messages here, RequestId 'dms_<event>').
CREATE TABLE tbl_co_SMSQueue (
    QueueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ToMobile varchar(50) NULL, [Message] varchar(max) NULL, DeliveryTime datetime NULL, UserId int NULL,
    RequestId varchar(50) NULL, SwId int NULL, IsProcessed bit NULL
)
GO
-- 018: a party's login to the service-tax portal (the DMS service-tax download page hands it to its login link).
CREATE TABLE tbl_srv_MiscInfo (
    CodeNo varchar(20) NOT NULL PRIMARY KEY,
    userid varchar(100) NULL,
    belvanex varchar(100) NULL
)
GO
GO
-- 035: the DSC Class 2 applications (frmRegClass2 saves one, PrintDSCRenewalForm fills the form from it). QType 101 adds
-- an application and answers its regid; 1 reads one (@regid); 103 records the file generated for it.
CREATE TABLE tbl_co_dsc_reg_class2 (
    regid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    validity varchar(10) NULL, surname varchar(100) NULL, firstname varchar(100) NULL, initial varchar(50) NULL,
    add1 varchar(300) NULL, add2 varchar(300) NULL, city varchar(100) NULL, pin varchar(10) NULL, state varchar(100) NULL,
    country varchar(100) NULL, contactstd varchar(10) NULL, phone varchar(50) NULL, mobile varchar(50) NULL, dob varchar(20) NULL,
    email varchar(200) NULL, identitydetailnumber varchar(100) NULL, identitydetailtype varchar(50) NULL,
    identityproof varchar(50) NULL, addressproof varchar(50) NULL, nationality varchar(50) NULL, passportno varchar(50) NULL,
    visadetails varchar(200) NULL, Date varchar(20) NULL, place varchar(100) NULL, proposername varchar(200) NULL,
    chequeno varchar(20) NULL, chqdate varchar(20) NULL, chqamount varchar(20) NULL, chqbank varchar(200) NULL,
    chqfavour varchar(200) NULL, CodeNo varchar(20) NULL, PanNo varchar(10) NULL, dscSignType varchar(10) NULL,
    GeneratedFile varchar(300) NULL
)
GO
CREATE PROCEDURE usp_co_dsc_reg_class2 @QType int, @regid int = NULL, @validity varchar(10) = NULL, @surname varchar(100) = NULL,
    @firstname varchar(100) = NULL, @initial varchar(50) = NULL, @add1 varchar(300) = NULL, @add2 varchar(300) = NULL,
    @city varchar(100) = NULL, @pin varchar(10) = NULL, @state varchar(100) = NULL, @country varchar(100) = NULL,
    @contactstd varchar(10) = NULL, @phone varchar(50) = NULL, @mobile varchar(50) = NULL, @dob varchar(20) = NULL,
    @email varchar(200) = NULL, @identitydetailnumber varchar(100) = NULL, @identitydetailtype varchar(50) = NULL,
    @identityproof varchar(50) = NULL, @addressproof varchar(50) = NULL, @nationality varchar(50) = NULL,
    @passportno varchar(50) = NULL, @visadetails varchar(200) = NULL, @date varchar(20) = NULL, @place varchar(100) = NULL,
    @proposername varchar(200) = NULL, @chequeno varchar(20) = NULL, @chqdate varchar(20) = NULL, @chqamount varchar(20) = NULL,
    @chqbank varchar(200) = NULL, @chqfavour varchar(200) = NULL, @codeno varchar(20) = NULL, @panno varchar(10) = NULL,
    @dscSignType varchar(10) = NULL, @GeneratedFile varchar(300) = NULL AS
IF @QType = 101
BEGIN
    INSERT INTO tbl_co_dsc_reg_class2 (validity, surname, firstname, initial, add1, add2, city, pin, state, country, contactstd,
        phone, mobile, dob, email, identitydetailnumber, identitydetailtype, identityproof, addressproof, nationality, passportno,
        visadetails, Date, place, proposername, chequeno, chqdate, chqamount, chqbank, chqfavour, CodeNo, PanNo, dscSignType)
    VALUES (@validity, @surname, @firstname, @initial, @add1, @add2, @city, @pin, @state, @country, @contactstd, @phone, @mobile,
        @dob, @email, @identitydetailnumber, @identitydetailtype, @identityproof, @addressproof, @nationality, @passportno,
        @visadetails, @date, @place, @proposername, @chequeno, @chqdate, @chqamount, @chqbank, @chqfavour, @codeno, @panno,
        @dscSignType)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QType = 1
    SELECT * FROM tbl_co_dsc_reg_class2 WHERE regid = @regid
ELSE IF @QType = 103
    UPDATE tbl_co_dsc_reg_class2 SET GeneratedFile = @GeneratedFile WHERE regid = @regid
GO
GO
-- 035: the DSC Class 3 applications (frmRegClass3 saves one, PrintDSCRenewalForm fills the form from it). QType 101 adds
-- an application and answers its regid; 1 reads one (@regid); 103 records the file generated for it.
CREATE TABLE tbl_co_dsc_reg_class3 (
    regid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    validity varchar(10) NULL, surname varchar(100) NULL, firstname varchar(100) NULL, initial varchar(50) NULL,
    offadd1 varchar(300) NULL, offadd2 varchar(300) NULL, city varchar(100) NULL, pin varchar(10) NULL, state varchar(100) NULL,
    contactstd varchar(10) NULL, department varchar(200) NULL, phone varchar(50) NULL, fax varchar(50) NULL, mobile varchar(50) NULL,
    dob varchar(20) NULL, email varchar(200) NULL, identitydetailnumber varchar(100) NULL, identitydetailtype varchar(50) NULL,
    Date varchar(20) NULL, place varchar(100) NULL, proposername varchar(200) NULL, chequeno varchar(20) NULL,
    chqdate varchar(20) NULL, chqamount varchar(20) NULL, chqbank varchar(200) NULL, CodeNo varchar(20) NULL, PanNo varchar(10) NULL,
    comname varchar(200) NULL, comadd varchar(300) NULL, comcity varchar(100) NULL, comstate varchar(100) NULL, compin varchar(10) NULL,
    comstd varchar(10) NULL, comphone varchar(50) NULL, comfax varchar(50) NULL, comwebsite varchar(200) NULL, compan varchar(10) NULL,
    combank varchar(200) NULL, combankacno varchar(50) NULL, doctype1 varchar(50) NULL, doctype2 varchar(50) NULL, doctype3 bit NULL,
    doctype4 bit NULL, doctype5 bit NULL, asName varchar(200) NULL, asDesig varchar(200) NULL, asOrgName varchar(200) NULL,
    dscSignType varchar(10) NULL, GeneratedFile varchar(300) NULL
)
GO
CREATE PROCEDURE usp_co_dsc_reg_class3 @QType int, @regid int = NULL, @validity varchar(10) = NULL, @surname varchar(100) = NULL,
    @firstname varchar(100) = NULL, @initial varchar(50) = NULL, @offadd1 varchar(300) = NULL, @offadd2 varchar(300) = NULL,
    @city varchar(100) = NULL, @pin varchar(10) = NULL, @state varchar(100) = NULL, @contactstd varchar(10) = NULL,
    @department varchar(200) = NULL, @phone varchar(50) = NULL, @fax varchar(50) = NULL, @mobile varchar(50) = NULL,
    @dob varchar(20) = NULL, @email varchar(200) = NULL, @identitydetailnumber varchar(100) = NULL,
    @identitydetailtype varchar(50) = NULL, @date varchar(20) = NULL, @place varchar(100) = NULL, @proposername varchar(200) = NULL,
    @chequeno varchar(20) = NULL, @chqdate varchar(20) = NULL, @chqamount varchar(20) = NULL, @chqbank varchar(200) = NULL,
    @CodeNo varchar(20) = NULL, @PanNo varchar(10) = NULL, @comname varchar(200) = NULL, @comadd varchar(300) = NULL,
    @comcity varchar(100) = NULL, @comstate varchar(100) = NULL, @compin varchar(10) = NULL, @comstd varchar(10) = NULL,
    @comphone varchar(50) = NULL, @comfax varchar(50) = NULL, @comwebsite varchar(200) = NULL, @compan varchar(10) = NULL,
    @combank varchar(200) = NULL, @combankacno varchar(50) = NULL, @doctype1 varchar(50) = NULL, @doctype2 varchar(50) = NULL,
    @doctype3 bit = NULL, @doctype4 bit = NULL, @asName varchar(200) = NULL, @asDesig varchar(200) = NULL,
    @asOrgName varchar(200) = NULL, @dscSignType varchar(10) = NULL, @doctype5 bit = NULL, @GeneratedFile varchar(300) = NULL AS
IF @QType = 101
BEGIN
    INSERT INTO tbl_co_dsc_reg_class3 (validity, surname, firstname, initial, offadd1, offadd2, city, pin, state, contactstd,
        department, phone, fax, mobile, dob, email, identitydetailnumber, identitydetailtype, Date, place, proposername, chequeno,
        chqdate, chqamount, chqbank, CodeNo, PanNo, comname, comadd, comcity, comstate, compin, comstd, comphone, comfax, comwebsite,
        compan, combank, combankacno, doctype1, doctype2, doctype3, doctype4, asName, asDesig, asOrgName, dscSignType, doctype5)
    VALUES (@validity, @surname, @firstname, @initial, @offadd1, @offadd2, @city, @pin, @state, @contactstd, @department, @phone,
        @fax, @mobile, @dob, @email, @identitydetailnumber, @identitydetailtype, @date, @place, @proposername, @chequeno, @chqdate,
        @chqamount, @chqbank, @CodeNo, @PanNo, @comname, @comadd, @comcity, @comstate, @compin, @comstd, @comphone, @comfax,
        @comwebsite, @compan, @combank, @combankacno, @doctype1, @doctype2, @doctype3, @doctype4, @asName, @asDesig, @asOrgName,
        @dscSignType, @doctype5)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QType = 1
    SELECT * FROM tbl_co_dsc_reg_class3 WHERE regid = @regid
ELSE IF @QType = 103
    UPDATE tbl_co_dsc_reg_class3 SET GeneratedFile = @GeneratedFile WHERE regid = @regid
GO
-- 035: the reminders of a software's entry (035's clientajax saves, reads and deletes them; CalriMexV2/Reminder.aspx
-- lists those due on a day and month: the day between RDFrom and RDTo, the month between RMFrom and RMTo, 0 for every one).
-- insertupdatecopy saves as insertupdate: no column shows where the year copied to (@copyyear) is kept.
CREATE TABLE tbl_mst_reminders (
    atid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RText varchar(1000) NULL,
    RType varchar(20) NULL,
    RDFrom int NULL,
    RDTo int NULL,
    RMFrom int NULL,
    RMTo int NULL,
    RDtFrom varchar(20) NULL,
    RDtTo varchar(20) NULL,
    SWId int NULL,
    EntryRef varchar(50) NULL,
    ERefNo varchar(50) NULL,
    CodeNo varchar(20) NULL,
    userid int NULL
)
GO
CREATE PROCEDURE usp_mst_reminders @Qtype varchar(30), @atid int = 0, @RText varchar(1000) = NULL, @RType varchar(20) = NULL,
    @RDFrom int = 0, @RDTo int = 0, @RMFrom int = 0, @RMTo int = 0, @RDtFrom varchar(20) = NULL, @RDtTo varchar(20) = NULL,
    @SWId int = 0, @EntryRef varchar(50) = NULL, @ERefNo varchar(50) = NULL, @CodeNO varchar(20) = NULL, @copyyear int = 0,
    @userid int = 0 AS
IF (@Qtype = 'insertupdate' OR @Qtype = 'insertupdatecopy') AND @atid = 0
    INSERT INTO tbl_mst_reminders (RText, RType, RDFrom, RDTo, RMFrom, RMTo, RDtFrom, RDtTo, SWId, EntryRef, ERefNo, CodeNo, userid)
    VALUES (@RText, @RType, @RDFrom, @RDTo, @RMFrom, @RMTo, @RDtFrom, @RDtTo, @SWId, @EntryRef, @ERefNo, @CodeNO, @userid)
ELSE IF @Qtype = 'insertupdate' OR @Qtype = 'insertupdatecopy'
    UPDATE tbl_mst_reminders SET RText = @RText, RType = @RType, RDFrom = @RDFrom, RDTo = @RDTo, RMFrom = @RMFrom, RMTo = @RMTo,
        RDtFrom = @RDtFrom, RDtTo = @RDtTo WHERE atid = @atid
ELSE IF @Qtype = 'deletereminder'
    DELETE FROM tbl_mst_reminders WHERE atid = @atid
ELSE IF @Qtype = 'getreminderdata' AND @atid > 0
    SELECT * FROM tbl_mst_reminders WHERE atid = @atid
ELSE IF @Qtype = 'getreminderdata'
    SELECT * FROM tbl_mst_reminders WHERE SWId = @SWId AND ISNULL(EntryRef, '') = ISNULL(@EntryRef, '')
        AND ISNULL(ERefNo, '') = ISNULL(@ERefNo, '') AND ISNULL(CodeNo, '') = ISNULL(@CodeNO, '')
ELSE IF @Qtype = 'selectfiltered'
    SELECT atid, RText, CodeNo AS codeno, SWId AS swid, EntryRef, ERefNo, RDtFrom, RDtTo FROM tbl_mst_reminders
    WHERE (ISNULL(RDFrom, 0) = 0 OR @RDFrom BETWEEN RDFrom AND CASE WHEN ISNULL(RDTo, 0) = 0 THEN RDFrom ELSE RDTo END)
        AND (ISNULL(RMFrom, 0) = 0 OR @RMFrom BETWEEN RMFrom AND CASE WHEN ISNULL(RMTo, 0) = 0 THEN RMFrom ELSE RMTo END)
GO
-- The common database's objects a software's database names as its own (DBConnect.UpdateSynonym and the
-- pages that list them): a synonym for each object of @ObjXML (<objects><object name='x'/>...) this database lacks.
CREATE PROCEDURE usp_co_CheckSynonyms @CO_DB varchar(128), @ObjXML varchar(max) AS
DECLARE @pos int, @end int, @name varchar(128), @sql varchar(1000)
SET @pos = CHARINDEX('name=''', @ObjXML)
WHILE @pos > 0
BEGIN
    SET @end = CHARINDEX('''', @ObjXML, @pos + 6)
    SET @name = SUBSTRING(@ObjXML, @pos + 6, @end - @pos - 6)
    IF OBJECT_ID(@name) IS NULL
    BEGIN
        SET @sql = 'CREATE SYNONYM ' + @name + ' FOR ' + @CO_DB + '.dbo.' + @name
        EXEC (@sql)
    END
    SET @pos = CHARINDEX('name=''', @ObjXML, @end)
END
GO


-- The DMS's "documents online" mail list (AjaxSendmaildms, frmRepMaildms; 028 SendMailDms mails it) and the
-- log of the mails sent (usp_Mst_getEmail), beside the SMS queue
CREATE TABLE tbl_dms_SetMail (
    CodeNo varchar(50) NOT NULL, sname varchar(200) NULL, panno varchar(50) NULL, Email varchar(200) NULL,
    EmailSend varchar(200) NULL, dob varchar(50) NULL, Phone varchar(50) NULL
)
GO
-- qtype 0: the parties to mail; 1: a party put on the list (again); 2: a party taken off (unticked, or mailed);
-- 3: the list emptied; 5: the parties AjaxSendmaildms copied into tempdb..tbltmpDMS put on it.
CREATE PROCEDURE usp_dms_SetMail @qtype int = 0, @CodeNo varchar(50) = NULL, @sname varchar(200) = NULL, @panno varchar(50) = NULL,
    @Email varchar(200) = NULL, @EmailSend varchar(200) = NULL, @dob varchar(50) = NULL, @Phone varchar(50) = NULL,
    @MaxStr varchar(max) = NULL AS
IF @qtype = 0
    SELECT CodeNo, sname, panno, Email, ISNULL(EmailSend, Email) AS EmailSend, dob, Phone FROM tbl_dms_SetMail ORDER BY CodeNo
ELSE IF @qtype = 1
BEGIN
    DELETE FROM tbl_dms_SetMail WHERE CodeNo = @CodeNo
    INSERT INTO tbl_dms_SetMail (CodeNo, sname, panno, Email, EmailSend, dob, Phone)
    VALUES (@CodeNo, @sname, @panno, @Email, ISNULL(@EmailSend, @Email), @dob, @Phone)
END
ELSE IF @qtype = 2
    DELETE FROM tbl_dms_SetMail WHERE CodeNo = @CodeNo
ELSE IF @qtype = 3
    DELETE FROM tbl_dms_SetMail
ELSE IF @qtype = 5
BEGIN
    DELETE FROM tbl_dms_SetMail WHERE CodeNo IN (SELECT CodeNo FROM tempdb..tbltmpDMS)
    INSERT INTO tbl_dms_SetMail (CodeNo, sname, panno, Email, EmailSend, dob, Phone)
    SELECT CodeNo, sname, panno, Email, EmailSend, dob, Phone FROM tempdb..tbltmpDMS
END
GO
CREATE TABLE tbl_co_EmailLog (
    MailId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ToMAIL varchar(200) NULL, subject varchar(500) NULL, DeliveryTime datetime NULL,
    SwId int NULL, UserId int NULL, CodeNo varchar(50) NULL, mType varchar(50) NULL, AttachFile int NULL
)
GO
-- qtype 1: a mail sent, logged; 2: the mails sent by day (@fromdate to @todate when given); 3: the parties mailed, with
-- their name, contact and address; 4: the mails copied into tempdb..tbltmpMAIL logged; none: the mails sent from @dtfrom
-- to @dtto. @softid: the software that sent them.
CREATE PROCEDURE usp_Mst_GetEmail @qtype int = 0, @sMasterD varchar(100) = 'CalriMex', @softid int = 0, @ToMAIL varchar(200) = NULL,
    @subject varchar(500) = NULL, @DeliveryTime datetime = NULL, @UserId int = 0, @CodeNo varchar(50) = NULL, @mType varchar(50) = NULL,
    @fromdate datetime = NULL, @todate datetime = NULL, @dtfrom datetime = NULL, @dtto datetime = NULL, @cmsassid int = 0,
    @isTmpl bit = 0 AS
IF @qtype = 1
    INSERT INTO tbl_co_EmailLog (ToMAIL, subject, DeliveryTime, SwId, UserId, CodeNo, mType)
    VALUES (@ToMAIL, @subject, ISNULL(@DeliveryTime, GETDATE()), @softid, @UserId, @CodeNo, @mType)
ELSE IF @qtype = 2
    SELECT CONVERT(varchar(11), DeliveryTime, 106) AS Requestdate, COUNT(*) AS TotalMail FROM tbl_co_EmailLog
    WHERE SwId = @softid AND (@fromdate IS NULL OR DeliveryTime >= @fromdate) AND (@todate IS NULL OR DeliveryTime < DATEADD(dd, 1, @todate))
    GROUP BY CONVERT(varchar(11), DeliveryTime, 106) ORDER BY MIN(DeliveryTime)
ELSE IF @qtype = 3
    SELECT l.CodeNo AS codeno, ISNULL(p.name, '') AS name, ISNULL(p.NameCont, '') AS namecont, l.ToMAIL AS eMail, l.DeliveryTime
    FROM tbl_co_EmailLog l LEFT JOIN CalriMex..pmnam p ON p.codeno = l.CodeNo AND p.changedt IS NULL
    WHERE l.SwId = @softid AND (@fromdate IS NULL OR l.DeliveryTime >= @fromdate) AND (@todate IS NULL OR l.DeliveryTime < DATEADD(dd, 1, @todate))
    ORDER BY l.CodeNo
ELSE IF @qtype = 4
    INSERT INTO tbl_co_EmailLog (ToMAIL, subject, DeliveryTime, SwId, UserId, CodeNo, mType, AttachFile)
    SELECT ToMAIL, subject, DeliveryTime, SwId, UserId, CodeNo, mType, AttachFile FROM tempdb..tbltmpMAIL
ELSE
    SELECT CodeNo, ToMAIL, DeliveryTime, subject FROM tbl_co_EmailLog
    WHERE SwId = @softid AND (@dtfrom IS NULL OR DeliveryTime >= @dtfrom) AND (@dtto IS NULL OR DeliveryTime < DATEADD(dd, 1, @dtto))
    ORDER BY DeliveryTime
GO
-- The SMS of the queue from @dtfrom to @dtto (@softid 0: of every software), for the SMS reports.
CREATE PROCEDURE usp_Mst_GetSMSQueue @sMasterD varchar(100) = 'CalriMex', @dtfrom datetime = NULL, @dtto datetime = NULL, @softid int = 0,
    @instsms int = 0, @cmsassid int = 0, @isTmpl bit = 0 AS
SELECT ToMobile AS Tomobile, [Message], DeliveryTime, UserId, RequestId FROM tbl_co_SMSQueue
WHERE (ISNULL(@softid, 0) = 0 OR SwId = @softid) AND (@dtfrom IS NULL OR DeliveryTime >= @dtfrom)
    AND (@dtto IS NULL OR DeliveryTime < DATEADD(dd, 1, @dtto))
ORDER BY DeliveryTime
GO


-- The deposits made against a party's outstanding demand of a year (DemandDepositDetail's grid: @MainRowid the
-- demand's row): listed ('Select': the row's id, then its date and amount), a cell saved ('UPDATE', @FieldName the grid's
-- column; a new row (@RowId 0) is made first; answers the row's id), a row added ('INSERT') and deleted.
CREATE TABLE tbl_tax_DemandDeposit (
    RowId int IDENTITY(1,1) PRIMARY KEY, ClientId varchar(20) NOT NULL, AssYear int NULL, MainRowid int NULL,
    DepositDate datetime NULL, Amount decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_tax_DemandDeposit @QryType varchar(10), @Assyear int = 0, @ClientId varchar(20) = NULL, @MainRowid int = 0,
    @RowId int = 0, @FieldName varchar(50) = NULL, @FieldValue varchar(100) = NULL, @FieldDataType varchar(1) = NULL, @InsCmd int = 0 AS
IF @QryType = 'Select'
    SELECT RowId, DepositDate, Amount FROM tbl_tax_DemandDeposit
    WHERE ClientId = @ClientId AND AssYear = @Assyear AND MainRowid = @MainRowid ORDER BY RowId
ELSE IF @QryType = 'DELETE'
    DELETE FROM tbl_tax_DemandDeposit WHERE RowId = @RowId
ELSE IF @QryType IN ('INSERT', 'UPDATE')
BEGIN
    IF @QryType = 'INSERT' OR NOT EXISTS (SELECT * FROM tbl_tax_DemandDeposit WHERE RowId = @RowId)
    BEGIN
        INSERT INTO tbl_tax_DemandDeposit (ClientId, AssYear, MainRowid) VALUES (@ClientId, @Assyear, @MainRowid)
        SET @RowId = SCOPE_IDENTITY()
    END
    IF @FieldName = 'DepositDate'
        UPDATE tbl_tax_DemandDeposit SET DepositDate = CASE WHEN @FieldValue = '' THEN NULL ELSE CAST(@FieldValue AS datetime) END WHERE RowId = @RowId
    ELSE IF @FieldName = 'Amount'
        UPDATE tbl_tax_DemandDeposit SET Amount = CAST(@FieldValue AS decimal(18,2)) WHERE RowId = @RowId
    SELECT @RowId
END
GO

-- The mail templates of the outstanding-bill mails (Bill_Mailoutstanding lists them, selectnameid; the mail endpoint
-- Ajex_SendMail keeps a new one, insert, and gives one's subject and text, selectmsgbyid); @outstandingflag 1 for the mails
-- of many bills, 2 for one bill's.
CREATE TABLE tblEmailTemplate (
    TemplateId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TemplateName varchar(100) NULL, TemplateDesc varchar(500) NULL, EventId int NULL, MessageBody varchar(4000) NULL,
    softid int NULL, outstandingflag int NULL
)
GO
CREATE PROCEDURE usp_Mst_getEmailTemplatedata @qrytype varchar(20), @TemplateName varchar(100) = NULL, @TemplateDesc varchar(500) = NULL,
    @EventId int = NULL, @MessageBody varchar(4000) = NULL, @softid int = NULL, @nType int = NULL, @outstandingflag int = NULL,
    @TemplateId int = NULL AS
IF @qrytype = 'selectnameid'
    SELECT TemplateId, TemplateName FROM (SELECT 0 AS TemplateId, '--Select--' AS TemplateName, 0 AS o UNION ALL SELECT TemplateId, TemplateName, 1
        FROM tblEmailTemplate WHERE softid = @softid AND outstandingflag = @outstandingflag) t ORDER BY o, TemplateName
ELSE IF @qrytype = 'selectmsgbyid'
    SELECT TemplateDesc, MessageBody FROM tblEmailTemplate WHERE TemplateId = @TemplateId
ELSE IF @qrytype = 'insert'
    INSERT INTO tblEmailTemplate (TemplateName, TemplateDesc, EventId, MessageBody, softid, outstandingflag)
    VALUES (@TemplateName, @TemplateDesc, @EventId, @MessageBody, @softid, @outstandingflag)
GO


-- The GST interest setup (005 ChallanEntryGSTAjax getintrate_new: the page reads the CMP-08 quarters here,
-- formtype 2; the GST database's usp_gst_G3BIntrst_Reports the GSTR-3B months): by financial year (finyear, its first
-- year), month (1-12) or quarter (1-4), the states it holds for (statecd, their codes), turnover over 5 crore (1) and
-- the quarterly scheme (qrmp 0; NULL: either), the periods of interest after the due date (from/to, to NULL: open) and
-- their rates a year. Shipped: 18% from the day after the due date (GSTR-3B the 20th of the month after, CMP-08 the
-- 18th of the month after the quarter), for every state.
CREATE TABLE tbl_co_gst_datesetupNew (finyear int NOT NULL, [month] int NULL, [quarter] int NULL, formtype int NOT NULL DEFAULT 1,
    statecd varchar(200) NOT NULL, turnover int NULL, qrmp int NULL, fromdate3b datetime NULL, todate3b datetime NULL,
    irate3b decimal(5,2) NULL, fromdatecmp08 datetime NULL, todatecmp08 datetime NULL, iratecmp08 decimal(5,2) NULL)
GO
DECLARE @y int, @m int, @states varchar(200)
SET @states = '01,02,03,04,05,06,07,08,09,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,29,30,31,32,33,34,35,36,37,38'
SET @y = 2017
WHILE @y <= 2026
BEGIN
    SET @m = 0
    WHILE @m < 12
    BEGIN
        INSERT INTO tbl_co_gst_datesetupNew (finyear, [month], formtype, statecd, fromdate3b, irate3b)
        VALUES (@y, (@m + 3) % 12 + 1, 1, @states, DATEADD(mm, @m + 1, CAST(@y AS varchar(4)) + '-04-21'), 18)
        SET @m = @m + 1
    END
    SET @m = 1
    WHILE @m <= 4
    BEGIN
        INSERT INTO tbl_co_gst_datesetupNew (finyear, [quarter], formtype, statecd, fromdatecmp08, iratecmp08)
        VALUES (@y, @m, 2, @states, DATEADD(mm, 3 * @m, CAST(@y AS varchar(4)) + '-04-19'), 18)
        SET @m = @m + 1
    END
    SET @y = @y + 1
END
GO

-- Cash transactions. tbl_Tax_CashTran holds the deposits the e-filing portal lists for a party (its page's table
-- posted to FrmSavePostFile, Usp_Tax_CashTran XML_TAX_..: C0 the transaction's number (accSeqNo), C1 bank, C2 account,
-- C3 amount; rows whose first cell is no number are headings), listed by FrmCashDep_Ajax (select: the transactions, then the
-- responses entered). A transaction's response (OnlineTrans, usp_tax_OnlineCash_details; OnlineCash_Ajax writes its fields)
-- is a row of tbl_Tax_CashTran_detail (Response the transaction's number) and the rows of its grids B3-B6 (SaveGrid, xlImport).
CREATE TABLE tbl_Tax_CashTran (
    RowId int IDENTITY(1,1) PRIMARY KEY, CodeNo varchar(20) NOT NULL, AssYear int NULL, SNo int NULL,
    bankName varchar(200) NULL, AcNo varchar(50) NULL, Amount decimal(18,2) NULL
)
GO
CREATE TABLE tbl_Tax_CashTran_detail (
    RowId int IDENTITY(1,1) PRIMARY KEY, codeno varchar(20) NOT NULL, Response int NOT NULL, accFlag varchar(1) NULL,
    cashDepositsConfirmed decimal(18,2) NULL, cashDepConfRemarks varchar(500) NULL, disclosedInc decimal(18,2) NULL,
    disclosedIncRemarks varchar(500) NULL, exemptTax decimal(18,2) NULL, exemptTaxRemarks varchar(500) NULL,
    cashUnderPMGKY decimal(18,2) NULL, cashUnderPmgkyRemarks varchar(500) NULL, cashFromUnexplnd decimal(18,2) NULL
)
GO
CREATE TABLE tbl_Tax_CashTran_Grid (
    Id int IDENTITY(1,1) PRIMARY KEY, codeno varchar(20) NOT NULL, SNo int NOT NULL, FormType varchar(10) NOT NULL,
    GridRowIndex int NULL, BankName varchar(200) NULL, BSRCode varchar(20) NULL, Point1 varchar(200) NULL,
    Point2 varchar(200) NULL, Point3 varchar(500) NULL, Point4 varchar(200) NULL, Amt1 decimal(18,2) NULL, Remarks varchar(500) NULL
)
GO
-- The value of element <@name> (or, with @attr 1, of attribute @name) in @row, entities decoded; NULL when absent.
CREATE PROCEDURE usp_tax_CashXmlValue @row varchar(max), @name varchar(100), @attr int, @value varchar(max) OUTPUT AS
DECLARE @p int, @e int, @open varchar(110), @close varchar(110)
SET @value = NULL
SET @open = CASE WHEN @attr = 1 THEN ' ' + @name + '="' ELSE '<' + @name + '>' END
SET @close = CASE WHEN @attr = 1 THEN '"' ELSE '</' + @name + '>' END
SET @p = CHARINDEX(@open, @row)
IF @p > 0
BEGIN
    SET @p = @p + LEN(@open)
    SET @e = CHARINDEX(@close, @row, @p)
    SET @value = REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(SUBSTRING(@row, @p, @e - @p), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&amp;', '&')
END
GO
CREATE PROCEDURE Usp_Tax_CashTran @QryType varchar(50), @CodeNo varchar(20) = NULL, @xmlData varchar(max) = NULL, @AssYear int = 0 AS
DECLARE @rest varchar(max), @row varchar(max), @p int, @e int, @c0 varchar(max), @c1 varchar(max), @c2 varchar(max), @c3 varchar(max)
IF @QryType = 'select'
BEGIN
    SELECT SNo, AssYear, bankName, AcNo, Amount FROM tbl_Tax_CashTran WHERE CodeNo = @CodeNo ORDER BY AssYear, SNo
    SELECT Response AS SNo, accFlag, cashDepositsConfirmed, cashFromUnexplnd FROM tbl_Tax_CashTran_detail
    WHERE codeno = @CodeNo ORDER BY Response
END
ELSE IF LEFT(@QryType, 8) = 'XML_TAX_'
BEGIN
    DELETE FROM tbl_Tax_CashTran WHERE CodeNo = @CodeNo AND AssYear = @AssYear
    SET @rest = ISNULL(@xmlData, '')
    SET @p = CHARINDEX('<t>', @rest)
    WHILE @p > 0
    BEGIN
        SET @e = CHARINDEX('</t>', @rest, @p)
        SET @row = SUBSTRING(@rest, @p + 3, @e - @p - 3)
        SET @rest = SUBSTRING(@rest, @e + 4, LEN(@rest))
        EXEC usp_tax_CashXmlValue @row, 'C0', 0, @c0 OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'C1', 0, @c1 OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'C2', 0, @c2 OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'C3', 0, @c3 OUTPUT
        SET @c3 = REPLACE(ISNULL(@c3, ''), ',', '')
        IF ISNUMERIC(ISNULL(@c0, '')) = 1
            INSERT INTO tbl_Tax_CashTran (CodeNo, AssYear, SNo, bankName, AcNo, Amount)
            VALUES (@CodeNo, @AssYear, CAST(@c0 AS int), @c1, @c2, CASE WHEN ISNUMERIC(@c3) = 1 THEN CAST(@c3 AS decimal(18,2)) ELSE NULL END)
        SET @p = CHARINDEX('<t>', @rest)
    END
END
GO
-- @QryType 1: the response to transaction @SNO (made empty the first time) and the transaction; 6: the rows of grid
-- @FormType (GridB3 withdrawals, B4/B5 receipts from persons with/without PAN, B6 other receipts; the row's Id first);
-- 2/3: a grid cell of @CLIENTID saved (2 makes the row), answers the row's Id; 4: a row of @CLIENTID deleted; 7: all
-- of the response for the portal's file (the transaction, the response, the four grids); 8: the cash from unexplained sources worked out again
-- (the deposits confirmed less the income disclosed, exempt income, cash under PMGKY and the grids' amounts, not below
-- nil) and answered; 9: grid @FormType replaced by the rows of a workbook (@value: DataSet XML, a row an element named
-- after the grid, B3..B6, its columns as attributes).
CREATE PROCEDURE usp_tax_OnlineCash_details @QryType int, @CLIENTID varchar(20) = NULL, @SNO int = 0, @FormType varchar(10) = NULL,
    @AssYear int = 0, @GridRowIndex int = NULL, @Id int = 0, @BankName varchar(200) = NULL, @BSRCode varchar(20) = NULL,
    @Point1 varchar(200) = NULL, @Point2 varchar(200) = NULL, @Point3 varchar(500) = NULL, @Point4 varchar(200) = NULL,
    @Amt1 varchar(30) = NULL, @Remarks varchar(500) = NULL, @value varchar(max) = NULL AS
DECLARE @rest varchar(max), @row varchar(max), @p int, @e int, @i varchar(max)
IF @QryType = 1
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_Tax_CashTran_detail WHERE codeno = @CLIENTID AND Response = @SNO)
        INSERT INTO tbl_Tax_CashTran_detail (codeno, Response) VALUES (@CLIENTID, @SNO)
    SELECT Response, accFlag, cashDepositsConfirmed, cashDepConfRemarks, disclosedInc, disclosedIncRemarks, exemptTax, exemptTaxRemarks,
        cashUnderPMGKY, cashUnderPmgkyRemarks, cashFromUnexplnd
    FROM tbl_Tax_CashTran_detail WHERE codeno = @CLIENTID AND Response = @SNO
    SELECT bankName, AcNo, Amount FROM tbl_Tax_CashTran WHERE CodeNo = @CLIENTID AND SNo = @SNO ORDER BY AssYear DESC
END
ELSE IF @QryType = 6
BEGIN
    IF @FormType = 'GridB3'
        SELECT Id, BankName, BSRCode, Point1, Amt1, Remarks FROM tbl_Tax_CashTran_Grid
        WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = @FormType ORDER BY GridRowIndex, Id
    ELSE IF @FormType = 'GridB4'
        SELECT Id, Point1, Point2, Point3, Amt1, Remarks FROM tbl_Tax_CashTran_Grid
        WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = @FormType ORDER BY GridRowIndex, Id
    ELSE IF @FormType = 'GridB5'
        SELECT Id, Point1, Point2, Point3, Point4, Amt1, Remarks FROM tbl_Tax_CashTran_Grid
        WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = @FormType ORDER BY GridRowIndex, Id
    ELSE
        SELECT Id, Point1, Amt1, Remarks FROM tbl_Tax_CashTran_Grid
        WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = @FormType ORDER BY GridRowIndex, Id
END
ELSE IF @QryType IN (2, 3)
BEGIN
    IF @QryType = 2
    BEGIN
        INSERT INTO tbl_Tax_CashTran_Grid (codeno, SNo, FormType, GridRowIndex) VALUES (@CLIENTID, @SNO, @FormType, @GridRowIndex)
        SET @Id = SCOPE_IDENTITY()
    END
    UPDATE tbl_Tax_CashTran_Grid SET BankName = ISNULL(@BankName, BankName), BSRCode = ISNULL(@BSRCode, BSRCode),
        Point1 = ISNULL(@Point1, Point1), Point2 = ISNULL(@Point2, Point2), Point3 = ISNULL(@Point3, Point3), Point4 = ISNULL(@Point4, Point4),
        Amt1 = CASE WHEN @Amt1 IS NULL THEN Amt1 WHEN ISNUMERIC(@Amt1) = 1 THEN CAST(REPLACE(@Amt1, ',', '') AS decimal(18,2)) ELSE NULL END,
        Remarks = ISNULL(@Remarks, Remarks)
    WHERE Id = @Id AND codeno = @CLIENTID
    SELECT @Id
END
ELSE IF @QryType = 4
    DELETE FROM tbl_Tax_CashTran_Grid WHERE Id = @Id AND codeno = @CLIENTID
ELSE IF @QryType = 7
BEGIN
    SELECT SNo, AssYear, bankName, AcNo, Amount FROM tbl_Tax_CashTran WHERE CodeNo = @CLIENTID AND SNo = @SNO
    SELECT * FROM tbl_Tax_CashTran_detail WHERE codeno = @CLIENTID AND Response = @SNO
    SELECT BankName, BSRCode, Point1, Amt1, Remarks FROM tbl_Tax_CashTran_Grid WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = 'GridB3' ORDER BY GridRowIndex, Id
    SELECT Point1, Point2, Point3, Amt1, Remarks FROM tbl_Tax_CashTran_Grid WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = 'GridB4' ORDER BY GridRowIndex, Id
    SELECT Point1, Point2, Point3, Point4, Amt1, Remarks FROM tbl_Tax_CashTran_Grid WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = 'GridB5' ORDER BY GridRowIndex, Id
    SELECT Point1, Amt1, Remarks FROM tbl_Tax_CashTran_Grid WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = 'GridB6' ORDER BY GridRowIndex, Id
END
ELSE IF @QryType = 8
BEGIN
    UPDATE tbl_Tax_CashTran_detail SET cashFromUnexplnd = ISNULL(cashDepositsConfirmed, 0) - ISNULL(disclosedInc, 0) - ISNULL(exemptTax, 0)
        - ISNULL(cashUnderPMGKY, 0) - ISNULL((SELECT SUM(g.Amt1) FROM tbl_Tax_CashTran_Grid g WHERE g.codeno = @CLIENTID AND g.SNo = @SNO), 0)
    WHERE codeno = @CLIENTID AND Response = @SNO
    UPDATE tbl_Tax_CashTran_detail SET cashFromUnexplnd = 0 WHERE codeno = @CLIENTID AND Response = @SNO AND cashFromUnexplnd < 0
    SELECT cashFromUnexplnd FROM tbl_Tax_CashTran_detail WHERE codeno = @CLIENTID AND Response = @SNO
END
ELSE IF @QryType = 9
BEGIN
    DELETE FROM tbl_Tax_CashTran_Grid WHERE codeno = @CLIENTID AND SNo = @SNO AND FormType = @FormType
    SET @rest = ISNULL(@value, '')
    SET @p = CHARINDEX('<' + RIGHT(@FormType, 2) + ' ', @rest)
    WHILE @p > 0
    BEGIN
        SET @e = CHARINDEX('/>', @rest, @p)
        SET @row = SUBSTRING(@rest, @p, @e - @p)
        SET @rest = SUBSTRING(@rest, @e + 2, LEN(@rest))
        EXEC usp_tax_CashXmlValue @row, 'GridRowIndex', 1, @i OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'BankName', 1, @BankName OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'BSRCode', 1, @BSRCode OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'Point1', 1, @Point1 OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'Point2', 1, @Point2 OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'Point3', 1, @Point3 OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'Point4', 1, @Point4 OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'Amt1', 1, @Amt1 OUTPUT
        EXEC usp_tax_CashXmlValue @row, 'Remarks', 1, @Remarks OUTPUT
        INSERT INTO tbl_Tax_CashTran_Grid (codeno, SNo, FormType, GridRowIndex, BankName, BSRCode, Point1, Point2, Point3, Point4, Amt1, Remarks)
        VALUES (@CLIENTID, @SNO, @FormType, CASE WHEN ISNUMERIC(@i) = 1 THEN CAST(@i AS int) ELSE NULL END, @BankName, @BSRCode, @Point1, @Point2,
            @Point3, @Point4, CASE WHEN ISNUMERIC(REPLACE(ISNULL(@Amt1, ''), ',', '')) = 1 THEN CAST(REPLACE(@Amt1, ',', '') AS decimal(18,2)) ELSE NULL END, @Remarks)
        SET @p = CHARINDEX('<' + RIGHT(@FormType, 2) + ' ', @rest)
    END
END
GO

-- The list of parties the office's bulk mail (035's AjaxSendmailmst, SendMailmstLocal: the birthday mails) goes to.
-- qtype 0: the list; 1: a party put on it (again); 2: a party taken off; 3: the list emptied; 5: the parties AjaxSendmailmst
-- copied into tempdb..tbltmpMST put on it; 6: the parties mailed (@MaxStr: <E><I codeno=".."/>..</E>) taken off.
CREATE TABLE tbl_mst_SetMail (
    CodeNo varchar(50) NOT NULL, sname varchar(200) NULL, Email varchar(200) NULL, EmailSend varchar(200) NULL
)
GO
CREATE PROCEDURE usp_mst_setmail @qtype int = 0, @CodeNo varchar(50) = NULL, @sname varchar(200) = NULL, @Email varchar(200) = NULL,
    @EmailSend varchar(200) = NULL, @MaxStr varchar(max) = NULL AS
DECLARE @rest varchar(max), @p int, @e int
IF @qtype = 0
    SELECT CodeNo, sname, Email, ISNULL(EmailSend, Email) AS EmailSend FROM tbl_mst_SetMail ORDER BY CodeNo
ELSE IF @qtype = 1
BEGIN
    DELETE FROM tbl_mst_SetMail WHERE CodeNo = @CodeNo AND Email = @Email
    INSERT INTO tbl_mst_SetMail (CodeNo, sname, Email, EmailSend) VALUES (@CodeNo, @sname, @Email, ISNULL(NULLIF(@EmailSend, ''), @Email))
END
ELSE IF @qtype = 2
    DELETE FROM tbl_mst_SetMail WHERE CodeNo = @CodeNo
ELSE IF @qtype = 3
    DELETE FROM tbl_mst_SetMail
ELSE IF @qtype = 5
BEGIN
    DELETE FROM tbl_mst_SetMail WHERE CodeNo IN (SELECT CodeNo FROM tempdb..tbltmpMST)
    INSERT INTO tbl_mst_SetMail (CodeNo, sname, Email, EmailSend) SELECT CodeNo, sname, Email, EmailSend FROM tempdb..tbltmpMST
END
ELSE IF @qtype = 6
BEGIN
    SET @rest = ISNULL(@MaxStr, '')
    SET @p = CHARINDEX('codeno="', @rest)
    WHILE @p > 0
    BEGIN
        SET @p = @p + 8
        SET @e = CHARINDEX('"', @rest, @p)
        DELETE FROM tbl_mst_SetMail WHERE CodeNo = REPLACE(REPLACE(SUBSTRING(@rest, @p, @e - @p), '&quot;', '"'), '&amp;', '&')
        SET @rest = SUBSTRING(@rest, @e + 1, LEN(@rest))
        SET @p = CHARINDEX('codeno="', @rest)
    END
END
GO
-- The intimations the archiving setup (tbl_tax_IntimationSetup, IntimationSetup.aspx) picks, not archived
-- (Archive) nor kept out of it (NotDel): ITR intimations whose difference is up to the amount set, the ITR-V ones,
-- those whose action is taken (processed), those whose demand is deposited (a demand with its action date).
-- GetFileToDel lists them (IntimationToDelete's grid, then those kept out); ApplyAsSetup archives them (UpdateIntStatus).
CREATE PROCEDURE usp_tax_ApplyAsPerSetup @QryId varchar(20) AS
DECLARE @chk1 int, @tamt int, @rdo int, @rdo2 int, @chk2 int
SELECT TOP 1 @chk1 = ISNULL(diffAmttoArchive, 0), @tamt = ISNULL(DiffAmount, 0), @rdo = ISNULL(ItrvToArchive, 0),
    @rdo2 = ISNULL(ItrArchive, 0), @chk2 = ISNULL(DemandDepToArchive, 0) FROM tbl_tax_IntimationSetup
CREATE TABLE #todel (RowId int)
INSERT INTO #todel (RowId) SELECT RowId FROM tbl_tax_Intimation143
WHERE ISNULL(Archive, 0) = 0 AND ISNULL(NotDel, 0) = 0
    AND ((@chk1 = 1 AND ISNULL(Itr, '') LIKE 'ITR%' AND ABS(ISNULL(TaxAllowed, 0) - ISNULL(TaxClaimed, 0)) <= @tamt)
        OR (@rdo = 1 AND ISNULL(Itr, '') LIKE 'Non-Receipt of ITR-V%')
        OR (@rdo2 = 1 AND ISNULL(ActionCode, 0) <> 0)
        OR (@chk2 = 1 AND ISNULL(Demand, 0) > 0 AND ActionDate IS NOT NULL))
IF @QryId = 'GetFileToDel'
BEGIN
    SELECT i.ClientId, ISNULL(p.name, '') AS Name, ISNULL(i.PanNo, '') AS PanNo, i.ImpDate, i.TaxClaimed, i.TaxAllowed,
        ISNULL(i.TaxAllowed, 0) - ISNULL(i.TaxClaimed, 0) AS Diff, i.IntimationDate, i.Itr, i.AssYear, i.CPCRefNo, i.RowId
    FROM tbl_tax_Intimation143 i LEFT JOIN CalriMex..pmnam p ON p.codeno = i.ClientId AND p.changedt IS NULL
    WHERE i.RowId IN (SELECT RowId FROM #todel) ORDER BY i.AssYear, i.ClientId
    SELECT i.ClientId, ISNULL(p.name, '') AS Name, i.Itr, i.AssYear, i.CPCRefNo, i.RowId
    FROM tbl_tax_Intimation143 i LEFT JOIN CalriMex..pmnam p ON p.codeno = i.ClientId AND p.changedt IS NULL
    WHERE ISNULL(i.NotDel, 0) = 1 AND ISNULL(i.Archive, 0) = 0 ORDER BY i.AssYear, i.ClientId
END
ELSE IF @QryId = 'ApplyAsSetup'
    UPDATE tbl_tax_Intimation143 SET Archive = 1 WHERE RowId IN (SELECT RowId FROM #todel)
GO
-- The DSC mail filters (~/Master/dsc/Adddscfilters.aspx?AccId=.., opened from the DSC mail accounts' list): the
-- senders an account's PFX mails come from and the passwords tried on their certificates (the mail reader, ReadIEmail.exe,
-- is Windows only and in no part). QType 2: the account (the main database's tbl_co_dsc_EmailAccounts) and its filters in
-- the grid's order (DtlId, the row id, first); 103 adds a filter, 104 changes one (@DtlId): each answers its DtlId, -2 when
-- the e-mail is blank, -1 when the account has it already; 105 deletes one.
CREATE TABLE tbl_co_dsc_EmailFilters (
    DtlId int IDENTITY(1,1) NOT NULL PRIMARY KEY, AccId int NOT NULL, EmailId varchar(200) NOT NULL, PFXBelvanex varchar(100) NULL,
    Belvanex2 varchar(100) NULL, Belvanex3 varchar(100) NULL, Belvanex4 varchar(100) NULL, Belvanex5 varchar(100) NULL
)
GO
CREATE PROCEDURE usp_co_dsc_emailaccounts @Qtype int, @AccId int = NULL, @DtlId varchar(20) = NULL, @EmailId varchar(200) = NULL,
    @EmailBelvanex varchar(100) = NULL, @Belvanex2 varchar(100) = NULL, @Belvanex3 varchar(100) = NULL,
    @Belvanex4 varchar(100) = NULL, @Belvanex5 varchar(100) = NULL AS
IF @Qtype = 2
BEGIN
    SELECT accid AS AccId, emailid AS EmailId FROM CalriMex..tbl_co_dsc_EmailAccounts WHERE accid = @AccId
    SELECT DtlId, EmailId, PFXBelvanex, Belvanex2, Belvanex3, Belvanex4, Belvanex5 FROM tbl_co_dsc_EmailFilters
    WHERE AccId = @AccId ORDER BY DtlId
END
ELSE IF @Qtype IN (103, 104)
BEGIN
    IF ISNULL(LTRIM(RTRIM(@EmailId)), '') = ''
        SELECT -2
    ELSE IF EXISTS (SELECT * FROM tbl_co_dsc_EmailFilters WHERE AccId = @AccId AND EmailId = LTRIM(RTRIM(@EmailId))
        AND (@Qtype = 103 OR DtlId <> CAST(@DtlId AS int)))
        SELECT -1
    ELSE IF @Qtype = 103
    BEGIN
        INSERT INTO tbl_co_dsc_EmailFilters (AccId, EmailId, PFXBelvanex, Belvanex2, Belvanex3, Belvanex4, Belvanex5)
        VALUES (@AccId, LTRIM(RTRIM(@EmailId)), @EmailBelvanex, @Belvanex2, @Belvanex3, @Belvanex4, @Belvanex5)
        SELECT SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE tbl_co_dsc_EmailFilters SET EmailId = LTRIM(RTRIM(@EmailId)), PFXBelvanex = @EmailBelvanex, Belvanex2 = @Belvanex2,
            Belvanex3 = @Belvanex3, Belvanex4 = @Belvanex4, Belvanex5 = @Belvanex5
        WHERE DtlId = CAST(@DtlId AS int) AND AccId = @AccId
        SELECT @DtlId
    END
END
ELSE IF @Qtype = 105
    DELETE FROM tbl_co_dsc_EmailFilters WHERE DtlId = CAST(@DtlId AS int)
GO

-- 035. The returns sent through the vendor's ERI gateway and its last answer for each (GetEriStatus.aspx): the
-- tax module's upload that queues them is in no part, so a new install lists none. SELECT2 those of a year (@ayear, 0 all)
-- with the party's name, PAN and birth date (the ITR-V's password), the register's filing date of the acknowledgement and
-- the status the page reads; @Filter 0 all, 1 not filed yet, 2 filed, 3 ITR-V downloaded; @sortcol 1 code, 2 name, 3 PAN,
-- 4 year, 5 filing date, 6 status. UPDATE keeps the gateway's answer for one (@queid).
CREATE TABLE tbl_tax_ERIFiling (
    queid int IDENTITY(1,1) NOT NULL PRIMARY KEY, codeno varchar(20) NOT NULL, AssYear int NOT NULL, Revised varchar(5) NULL,
    fstatus int NULL, flname varchar(200) NULL, AcknowNo varchar(50) NULL, DitwsMsg varchar(1000) NULL, FileDownloaded varchar(1) NULL,
    ReturnFileEntry varchar(1) NULL
)
GO
CREATE PROCEDURE usp_tax_ERIFiling @QryType varchar(20), @ayear int = 0, @sortcol int = 1, @Filter int = 0, @queid int = NULL,
    @fstatus int = NULL, @flname varchar(200) = NULL, @AcknowNo varchar(50) = NULL, @DitwsMsg varchar(1000) = NULL,
    @FileDownloaded varchar(1) = NULL, @ReturnFileEntry varchar(1) = NULL, @Revised varchar(5) = NULL AS
IF @QryType = 'UPDATE'
    UPDATE tbl_tax_ERIFiling SET fstatus = @fstatus, flname = @flname, AcknowNo = NULLIF(@AcknowNo, ''), DitwsMsg = @DitwsMsg,
        FileDownloaded = @FileDownloaded, ReturnFileEntry = @ReturnFileEntry, Revised = @Revised
    WHERE queid = @queid
ELSE
    SELECT * FROM (SELECT e.queid, e.codeno, ISNULL(p.name, '') AS name, ISNULL(p.Paccno, '') AS Paccno, e.AssYear,
        (SELECT MAX(r.FilingDate) FROM CalriMex..tblReturnFilingMaster r WHERE r.CodeNo = e.codeno AND r.SNo = e.AcknowNo) AS DateOfFile,
        CASE WHEN ISNULL(e.AcknowNo, '') <> '' THEN 'ITR Filled (Ack. No. ' + e.AcknowNo + ')' WHEN ISNULL(e.fstatus, 0) = 0 THEN 'Not Uploaded Yet'
            WHEN ISNULL(e.DitwsMsg, '') <> '' THEN e.DitwsMsg ELSE 'ITR Uploaded' END AS Status,
        ISNULL(e.DitwsMsg, '') AS DitwsMsg, p.Birth AS Dob, ISNULL(e.Revised, '') AS Revised, ISNULL(e.flname, '') AS flname,
        ISNULL(e.AcknowNo, '') AS AcknowNo, e.FileDownloaded
        FROM tbl_tax_ERIFiling e LEFT JOIN CalriMex..pmnam p ON p.codeno = e.codeno AND p.changedt IS NULL
        WHERE @ayear = 0 OR e.AssYear = @ayear) x
    WHERE @Filter = 0 OR (@Filter = 1 AND x.AcknowNo = '') OR (@Filter = 2 AND x.AcknowNo <> '') OR (@Filter = 3 AND x.FileDownloaded = 'Y')
    ORDER BY CASE @sortcol WHEN 2 THEN x.name WHEN 3 THEN x.Paccno WHEN 6 THEN x.Status ELSE x.codeno END,
        CASE @sortcol WHEN 4 THEN x.AssYear END, CASE @sortcol WHEN 5 THEN x.DateOfFile END, x.queid
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
