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
