-- Schema of a tax year's database (SoftId 1 in tblAppDatabases): the party's tax data that 031's ITR import
-- (ImportTaxDataFromXml) writes, loaded by the SQL Server stand-in at start. Batches are separated by GO lines.
CREATE TABLE tblpm (clientid varchar(20), WARD varchar(50), RStatus int, SignName varchar(125), SignFname varchar(125), SignPan varchar(10),
    IsForeignAsset int, NoOfBankAc int, form16salary int, mn2cltorun int, HdOpen int, QuareVexEntry int, ComTaxRate int, ComTaxRatePre int,
    ComTaxRateYear varchar(4), form10iedt datetime, form10ieAckno varchar(50), rstatusR int, rstatusO int)
GO
CREATE TABLE TblDU (clientid varchar(20), MinorId int, DURTPRDT datetime, DU89AM decimal(18,2), DU89AM1 decimal(18,2), DU89AL decimal(18,2),
    DU891AL decimal(18,2), DUINTA decimal(18,2), DUADV1 decimal(18,2), DUTX1 decimal(18,2), DUSELF decimal(18,2), DUINTMNA decimal(18,2), DUINTMNB decimal(18,2),
    DUINTMNC decimal(18,2), DUINTF decimal(18,2), DUINTMN varchar(1), DUTAXI decimal(18,2), DUTAXS decimal(18,2), DUTAXT decimal(18,2), TDSF5 decimal(18,2),
    -- the taxes paid that Form 30 reads
    DUTAXNT decimal(18,2), DUADV2 decimal(18,2), DUADV3 decimal(18,2), DUINTB decimal(18,2), DUINTC decimal(18,2))
GO
CREATE TABLE tbl_tax_PortCode (clientid varchar(20), IsGovern int)
GO
CREATE TABLE tblsalary (clientid varchar(20), EmployerId int, EmpStatus int, SlPension int, SlCenGovt int, EmpCode varchar(20), slbasic decimal(18,2),
    Slincome decimal(18,2), SlOthParti1 varchar(100), SlOthAmt1 decimal(18,2), SlEtTax decimal(18,2), SlprofTax decimal(18,2))
GO
CREATE TABLE tblnt (clientid varchar(20), rplace varchar(100), rdate datetime, belvanex varchar(100), NTSLTX decimal(18,2))
GO
CREATE TABLE tblSalOther (ClientId varchar(20), EmployerId int, HeadType varchar(20), SrNo int, Parti2 varchar(10), SLForm16Other int, Parti1 varchar(200), Amount2 decimal(18,2))
GO
CREATE TABLE tblct (clientid varchar(20), CTSAL decimal(18,2), CTHPD decimal(18,2), CTOS decimal(18,2), CTOSNT decimal(18,2), CTMNGR decimal(18,2),
    CTMNNT decimal(18,2), CT80Q decimal(18,2), NORMALINCBD decimal(18,2), NORMALINC decimal(18,2), SPECIALINC decimal(18,2), CTECESS decimal(18,2),
    CT80 decimal(18,2), CT80CQ decimal(18,2), CT80CA decimal(18,2), ctptax decimal(18,2), CTNTTAX decimal(18,2), CT87A decimal(18,2), CT80GG decimal(18,2), CTCCCD801 decimal(18,2), CTCCCD802 decimal(18,2), CTCCF80 decimal(18,2), CTD80 decimal(18,2), CTDDB80 decimal(18,2), CTTTA80 decimal(18,2), CTE80 decimal(18,2), CTU80 decimal(18,2), CTCCC80 decimal(18,2), CTG80 decimal(18,2), CT80CCD1B decimal(18,2),
    -- the tax computed that Form 30 (the refund claim) reads
    CTLGTAX decimal(18,2), CTLTTAX decimal(18,2), CTSURC decimal(18,2), CT88A decimal(18,2), CT88BA decimal(18,2), CT88CA decimal(18,2), CT88DA decimal(18,2))
GO
CREATE TABLE TblSalaryAllow (clientid varchar(20), employerid int, SlManualTothExp1 decimal(18,2), SlManualTothExp2 decimal(18,2), SlTBenefitOthRec1 decimal(18,2))
GO
CREATE TABLE TblHouseProperty (clientid varchar(20), minorid int, OwnerShipShare decimal(18,2), OwnerShipMonth int, HouseCode varchar(20), HOUSETYPE int,
    LETTABLEVALUE decimal(18,2), SELFINTEREST decimal(18,2), DeductionAmount decimal(18,2), CapitalBorrowed decimal(18,2), Higher_AB decimal(18,2),
    Balance_CD decimal(18,2), GrossAnnValue decimal(18,2), HouseTax decimal(18,2), NetAnnValue decimal(18,2), RentArrear25B decimal(18,2))
GO
CREATE TABLE TblOS (clientid varchar(20), MinorId int, OSF5 varchar(100), OSAMTITRefund decimal(18,2), OSL8A3B decimal(18,2), OSL8A4B decimal(18,2),
    OSL8A8B decimal(18,2), OSPEN decimal(18,2), OSPF10111 decimal(18,2), OSPF10112 decimal(18,2), OSPF10121 decimal(18,2), OSPF10122 decimal(18,2))
GO
CREATE TABLE tblGinfo (ClientID varchar(20), TrpID varchar(20), TrpName varchar(100), TrpReimbAmt decimal(18,2), FlagHasShare int, FlagIsDir int, FlagSEC139 int, FlagSEC139P1 int, SEC139A1 decimal(18,2), FlagSEC139P2 int,
    SEC139A2 decimal(18,2), FlagSEC139P3 int, SEC139A3 decimal(18,2), FlagSEC139OthRet int, SEC139OthRetAmt1 decimal(18,2), SEC139OthRetAmt2 decimal(18,2),
    SEC139OthRetAmt3 decimal(18,2), SEC139OthRetAmt4 decimal(18,2))
GO
CREATE TABLE TblDeduction (ClientId varchar(20), MinorId int, InvestmentMade int, CCC80 decimal(18,2), CCC180 decimal(18,2), CCC280 decimal(18,2), CCF80 decimal(18,2), DD80 decimal(18,2), E80 decimal(18,2), Don100T decimal(18,2), Don50T decimal(18,2), Don100RT decimal(18,2), Don50RT decimal(18,2), IA80 decimal(18,2), IB80 decimal(18,2), IC80 decimal(18,2), CCCD801B decimal(18,2), CCG80 decimal(18,2), CCC80B decimal(18,2), CCCD801 decimal(18,2), CCCD802 decimal(18,2), D80B decimal(18,2), D80BPrvnt decimal(18,2), D80PB decimal(18,2), D80PBPrvnt decimal(18,2), DCSEVERE decimal(18,2), DD80B decimal(18,2), DDB80B decimal(18,2), DED80IA decimal(18,2), DED80IC decimal(18,2), DUF5 decimal(18,2), DURENT decimal(18,2), DUU80IB3 decimal(18,2), E80B decimal(18,2), EE80 decimal(18,2), EEA80B decimal(18,2), EEB80B decimal(18,2), G80AB decimal(18,2), G80BB decimal(18,2), G80CB decimal(18,2), G80D decimal(18,2), SD80B decimal(18,2), SD80BExp decimal(18,2), SD80PB decimal(18,2), SD80PBExp decimal(18,2), SDDB80B decimal(18,2), D80 decimal(18,2), DDB80 decimal(18,2), U80 decimal(18,2), G80 decimal(18,2), TTA80 decimal(18,2), CCD1B80 decimal(18,2), GGA80 decimal(18,2), GGC80 decimal(18,2), RRB80 decimal(18,2), QQB80 decimal(18,2), IAB80 decimal(18,2), ID80 decimal(18,2), CCD80 decimal(18,2), CCD1B decimal(18,2), DED80IB decimal(18,2), DUU80IA41 decimal(18,2), DUU80IC1 decimal(18,2))
GO
CREATE TABLE TblDedSection (ClientId varchar(20), Section varchar(20), Particular varchar(100), Amount decimal(18,2))
GO
CREATE TABLE TblAnnTDS (ClientId varchar(20), MinorId int, HeadId varchar(20), DedName varchar(125), DedAddress varchar(200), DedCity varchar(50), DedStateId varchar(10), DedPin varchar(10), TANno varchar(20), UTNNo varchar(20), TaxDedAccNo varchar(20), DedYear varchar(10), BSRCODE varchar(10), CHNO varchar(10), PaymtDate datetime, IncHead varchar(20), SpousePAN varchar(10), TaxDeducted decimal(18,2), AmtCredit decimal(18,2), AmtPaid decimal(18,2), TaxPayable decimal(18,2), SpouseTax decimal(18,2), SpouseIncome decimal(18,2), SpouseTaxDed decimal(18,2))
GO
CREATE TABLE tbl_tax_AssetLiability (ClientId varchar(20), AmtArt decimal(18,2), AmtBank decimal(18,2), AmtBuilding decimal(18,2), AmtCash decimal(18,2), AmtJwels decimal(18,2), AmtLand decimal(18,2), AmtLiability decimal(18,2), AmtLoan decimal(18,2), AmtPolicy decimal(18,2), AmtShares decimal(18,2), AmtTotal decimal(18,2), AmtVehicles decimal(18,2))
GO
CREATE TABLE tbl_tax_ImmAssets (Clientid varchar(20), ResidenceNo varchar(50), ResidenceName varchar(50), Road varchar(50), Locality varchar(50), City varchar(50), StateCode varchar(10), CountryCode varchar(10), PinCode varchar(10), DescImmAsset varchar(200), Amt decimal(18,2))
GO
CREATE TABLE TblOSOther (clientid varchar(20), minorid int, Particular varchar(200), RetGroupId int, Amount decimal(18,2))
GO
CREATE TABLE TblAnnexture (ClientId varchar(20), HeadId varchar(20), [Description] varchar(150), PANDonee varchar(10), [Address] varchar(75), City varchar(50),
    StateCode varchar(10), Pin varchar(10), Amount decimal(18,2), MinorId int, AUTOBS int, AmountCash decimal(18,2), DonClause varchar(20))
GO
-- Empties the party's tax data before an import (ImportTaxDataFromXml.DeleteData).
CREATE PROCEDURE ClearPartyData @CodeNo varchar(20) AS
DELETE FROM tblpm WHERE clientid = @CodeNo
DELETE FROM TblDU WHERE clientid = @CodeNo
DELETE FROM tbl_tax_PortCode WHERE clientid = @CodeNo
DELETE FROM tblsalary WHERE clientid = @CodeNo
DELETE FROM tblnt WHERE clientid = @CodeNo
DELETE FROM tblSalOther WHERE ClientId = @CodeNo
DELETE FROM tblct WHERE clientid = @CodeNo
DELETE FROM TblSalaryAllow WHERE clientid = @CodeNo
DELETE FROM TblHouseProperty WHERE clientid = @CodeNo
DELETE FROM TblOS WHERE clientid = @CodeNo
DELETE FROM TblOSOther WHERE clientid = @CodeNo
DELETE FROM TblAnnexture WHERE ClientId = @CodeNo
DELETE FROM tblGinfo WHERE ClientID = @CodeNo
DELETE FROM TblDeduction WHERE ClientId = @CodeNo
DELETE FROM TblDedSection WHERE ClientId = @CodeNo
DELETE FROM TblAnnTDS WHERE ClientId = @CodeNo
DELETE FROM tbl_tax_AssetLiability WHERE ClientId = @CodeNo
DELETE FROM tbl_tax_ImmAssets WHERE Clientid = @CodeNo
GO
GO
-- The presumptive business of an ITR-4S (its ScheduleBP: 44AD receipts and income, the amounts of a business that keeps
-- no books), as 031's ImportBusiness4S writes it.
CREATE TABLE tbl_tax_balpl44ad (codeno varchar(20), PLAmt52a decimal(18,2), PLAmt52abank decimal(18,2), PLAmt52d decimal(18,2),
    PLAmt52a1 decimal(18,2), PLAmt52d1 decimal(18,2), BSAmt15 decimal(18,2), BSAmt19 decimal(18,2), BSAmt20 decimal(18,2), BSAmt22 decimal(18,2))
GO
-- The business income ImportData4S writes beside the other heads.
ALTER TABLE tblct ADD CTBP decimal(18,2)
GO
ALTER TABLE tblct ADD CTBPNT decimal(18,2)
GO
ALTER TABLE tblct ADD CTFXCL decimal(18,2)
GO
-- 005's challan register passes a cleared challan 280 (advance or self-assessment tax) on to the year's taxes paid
-- (ClearingEntry: uspInsertChallanFromRegister, its row keyed by the register's challan id CHSRNO; ChallanDateEdit:
-- uspUpdateChallanDateFromRegister moves its date).
ALTER TABLE TblAnnTDS ADD CHSRNO int NULL
GO
CREATE PROCEDURE uspInsertChallanFromRegister @ClientId varchar(20), @MinorId int = 0, @HeadId varchar(20), @AmtPaid decimal(18,2),
    @PaymtDate datetime = NULL, @BSRCODE varchar(10) = NULL, @CHNO varchar(10) = NULL, @CHSRNO int, @AmountOfTax decimal(18,2) = 0,
    @Surcharge decimal(18,2) = 0, @EduCess decimal(18,2) = 0, @HEduCess decimal(18,2) = 0, @AssYear varchar(10) = NULL, @Interest decimal(18,2) = 0 AS
INSERT INTO TblAnnTDS (ClientId, MinorId, HeadId, AmtPaid, PaymtDate, BSRCODE, CHNO, CHSRNO)
VALUES (@ClientId, @MinorId, @HeadId, @AmtPaid, @PaymtDate, @BSRCODE, @CHNO, @CHSRNO)
GO
CREATE PROCEDURE uspUpdateChallanDateFromRegister @ChsrNo int, @PaymtDate datetime AS
UPDATE TblAnnTDS SET PaymtDate = @PaymtDate WHERE CHSRNO = @ChsrNo
GO
-- What 034's Form 29B import reads of the income-tax database: the sectors and sub-sectors of business by code
-- (uspGInfoNew 'Load_codeWise').
CREATE TABLE tbl_tax_BusinessCode (
    code varchar(10) NOT NULL PRIMARY KEY, sector varchar(200) NOT NULL, subsector varchar(200) NOT NULL
)
GO
INSERT INTO tbl_tax_BusinessCode (code, sector, subsector) VALUES ('01001', 'MANUFACTURING INDUSTRY', 'Agro-based industries')
INSERT INTO tbl_tax_BusinessCode (code, sector, subsector) VALUES ('01019', 'MANUFACTURING INDUSTRY', 'Iron and steel')
INSERT INTO tbl_tax_BusinessCode (code, sector, subsector) VALUES ('09005', 'TRADING', 'Wholesale and retail sale of other goods')
GO
CREATE PROCEDURE uspGInfoNew @QryType varchar(30), @ClientId varchar(20) = NULL, @AssYear int = NULL, @Sector varchar(10) = NULL AS
IF @QryType = 'Load_codeWise'
    SELECT sector, subsector, code FROM tbl_tax_BusinessCode WHERE code = @Sector
GO
-- The return of a party's year (@AYEAR '2018-2019') in the return-filing register of the common database, the latest
-- first (035's intimation pages: rectification, a return filed before and not revised; 018's documents). @rettype 1: its
-- filing date and whether it is revised; the register keeps no name or address of the return (@rettype 4: none, the
-- callers take the party's first).
CREATE PROCEDURE GetRetFillingDate @ClientId varchar(20), @userid int = -1, @rettype int = 1, @AYEAR varchar(20), @SoftwareId int = 1 AS
SELECT FilingDate, SNo, ISNULL(Revised, 0) AS Revised FROM CalriMex..tblReturnFilingMaster
WHERE @rettype = 1 AND CodeNo = @ClientId AND Yr = @AYEAR AND SoftwareId = @SoftwareId AND FilingDate IS NOT NULL
ORDER BY autoReturnId DESC
GO
-- The party master of the common database as the tax pages name it (Forgot_Belvanex's count of the year's parties, with
-- the e-filing passwords of tblnt).
CREATE SYNONYM syn_co_pmnam FOR CalriMex.dbo.pmnam
GO
-- issue 44: the common database's objects a software's database names as its own (DBConnect.UpdateSynonym and the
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


-- issue 42: the wealth tax paid (challan 282) that 005's register passes on once cleared, and its entry page on a
-- challan's save (Usp_wtx_InsertUpdatePrepaidTaxData, keyed by the register's challan id ChSrNo; its row's id in @OutPPTID).
CREATE TABLE tbl_wtx_PrepaidTax (PPTID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientID varchar(20) NULL, ChallanDate datetime NULL,
    Bsr varchar(20) NULL, BankNameBranch varchar(200) NULL, ChNo varchar(20) NULL, Amount bigint NULL, ChSrNo int NULL, FromChallan tinyint NULL)
GO
CREATE PROCEDURE Usp_wtx_InsertUpdatePrepaidTaxData @PPTID int = 0, @ClientID varchar(20), @ChallanDate datetime = NULL,
    @Bsr varchar(20) = NULL, @BankNameBranch varchar(200) = NULL, @ChNo varchar(20) = NULL, @Amount bigint = 0, @ChSrNo int = NULL,
    @OutPPTID int = NULL OUTPUT, @FromChallan tinyint = 0 AS
IF @PPTID = 0 AND @ChSrNo IS NOT NULL
    SELECT @PPTID = PPTID FROM tbl_wtx_PrepaidTax WHERE ChSrNo = @ChSrNo
IF @PPTID > 0
    UPDATE tbl_wtx_PrepaidTax SET ClientID = @ClientID, ChallanDate = @ChallanDate, Bsr = @Bsr, BankNameBranch = @BankNameBranch,
        ChNo = @ChNo, Amount = @Amount, FromChallan = @FromChallan WHERE PPTID = @PPTID
ELSE
BEGIN
    INSERT INTO tbl_wtx_PrepaidTax (ClientID, ChallanDate, Bsr, BankNameBranch, ChNo, Amount, ChSrNo, FromChallan)
    VALUES (@ClientID, @ChallanDate, @Bsr, @BankNameBranch, @ChNo, @Amount, @ChSrNo, @FromChallan)
    SET @PPTID = @@IDENTITY
END
SET @OutPPTID = @PPTID
GO

-- issue 41: the party's income-tax data of the year that a new statutory form starts from (019 AllForms, Form 8:
-- each column fills the form's element of that name): its relief rows under s.89 (TblDU, the party's own).
CREATE PROCEDURE usp_tax_forms_10E @QryType int = 1, @ClientID varchar(20), @AYear int = NULL AS
SELECT * FROM TblDU WHERE clientid = @ClientID AND ISNULL(MinorId, 0) = 0
GO

