-- The fringe benefit tax software's database (SoftId 4, named in CalriMex..tblAppDatabases for its years): the challans
-- 283 that 005's register passes on once cleared (ClearingEntry: usp_Fbt_InsertUpdateChallanRegister, keyed by the
-- register's challan id ChSrNo; a challan cleared again changes its row).
CREATE TABLE tbl_fbt_Challan (ChallanId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NULL, AssYear int NULL,
    TransactionCash varchar(10) NULL, PaymentType varchar(10) NULL, Tax decimal(18,2) NULL, Surcharge decimal(18,2) NULL,
    EdCessAmount decimal(18,2) NULL, HigherEdCessAmount decimal(18,2) NULL, Interest decimal(18,2) NULL, Penalty decimal(18,2) NULL,
    Other decimal(18,2) NULL, Total decimal(18,2) NULL, DraweeBankId varchar(20) NULL, ChequeNo varchar(20) NULL, ChequeDate datetime NULL,
    Challanno varchar(20) NULL, ClearingDate datetime NULL, BSRCode varchar(20) NULL, DispatchDate datetime NULL, ChSrNo int NULL)
GO
CREATE PROCEDURE usp_Fbt_InsertUpdateChallanRegister @ClientId varchar(20), @AssYear int = NULL, @TransactionCash varchar(10) = NULL,
    @PaymentType varchar(10) = NULL, @Tax decimal(18,2) = 0, @Surcharge decimal(18,2) = 0, @EdCessAmount decimal(18,2) = 0,
    @HigherEdCessAmount decimal(18,2) = 0, @Interest decimal(18,2) = 0, @Penalty decimal(18,2) = 0, @Other decimal(18,2) = 0,
    @Total decimal(18,2) = 0, @DraweeBankId varchar(20) = NULL, @ChequeNo varchar(20) = NULL, @ChequeDate datetime = NULL,
    @Challanno varchar(20) = NULL, @ClearingDate datetime = NULL, @BSRCode varchar(20) = NULL, @DispatchDate datetime = NULL,
    @ChSrNo int AS
DELETE FROM tbl_fbt_Challan WHERE ChSrNo = @ChSrNo
INSERT INTO tbl_fbt_Challan (ClientId, AssYear, TransactionCash, PaymentType, Tax, Surcharge, EdCessAmount, HigherEdCessAmount, Interest,
    Penalty, Other, Total, DraweeBankId, ChequeNo, ChequeDate, Challanno, ClearingDate, BSRCode, DispatchDate, ChSrNo)
VALUES (@ClientId, @AssYear, @TransactionCash, @PaymentType, @Tax, @Surcharge, @EdCessAmount, @HigherEdCessAmount, @Interest,
    @Penalty, @Other, @Total, @DraweeBankId, @ChequeNo, @ChequeDate, @Challanno, @ClearingDate, @BSRCode, @DispatchDate, @ChSrNo)
GO

-- Challan 283's amounts (005 getSwAmount.aspx, @Forchallan 1): the fringe benefit tax of the party's year and
-- its interest, as the FBT return computes them (tbl_fbt_TaxComputed: the return's computation, which no part here
-- writes), less the tax of the challans of the year already passed on (tbl_fbt_Challan).
CREATE TABLE tbl_fbt_TaxComputed (ClientId varchar(20) NOT NULL, AssYear int NOT NULL, TaxPayable decimal(18,2) NULL, Interest decimal(18,2) NULL)
GO
CREATE PROCEDURE usp_fbt_GetTaxDetails @ClientId varchar(20), @Assyear int, @Forchallan int = 0 AS
SELECT ISNULL(t.TaxPayable, 0) - ISNULL((SELECT SUM(ISNULL(c.Tax, 0) + ISNULL(c.Surcharge, 0) + ISNULL(c.EdCessAmount, 0) + ISNULL(c.HigherEdCessAmount, 0))
        FROM tbl_fbt_Challan c WHERE c.ClientId = @ClientId AND c.AssYear = @Assyear), 0) AS TaxPayable, ISNULL(t.Interest, 0) AS Interest
FROM tbl_fbt_TaxComputed t WHERE t.ClientId = @ClientId AND t.AssYear = @Assyear
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
