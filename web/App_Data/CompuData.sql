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
    LastStatusDate datetime NULL
)
GO
CREATE PROCEDURE usp_tax_Demand @Qrytyp varchar(20), @Codeno varchar(20), @AssYear int, @RefId varchar(50) = NULL,
    @Outstanding varchar(20) = NULL, @Interest varchar(20) = NULL, @SectionCode varchar(20) = NULL, @Status varchar(100) = NULL,
    @Notice varchar(200) = NULL AS
IF @Qrytyp = 'insert'
    INSERT INTO tbl_tax_Demand (codeno, AssYear, RefId, Outstanding, Interest, SectionCode, Status, Notice, LastStatusDate)
    VALUES (@Codeno, @AssYear, @RefId, CAST(@Outstanding AS decimal(18,2)), CAST(@Interest AS decimal(18,2)), @SectionCode, @Status, @Notice, GETDATE())
GO
