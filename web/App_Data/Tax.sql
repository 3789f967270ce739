-- Schema of a tax year's database (SoftId 1 in tblAppDatabases): the party's tax data that 031's ITR import
-- (ImportTaxDataFromXml) writes, loaded by the SQL Server stand-in at start. Batches are separated by GO lines.
CREATE TABLE tblpm (clientid varchar(20), WARD varchar(50), RStatus int, SignName varchar(125), SignFname varchar(125), SignPan varchar(10),
    IsForeignAsset int, NoOfBankAc int, form16salary int, mn2cltorun int, HdOpen int, QuareVexEntry int, ComTaxRate int, ComTaxRatePre int,
    ComTaxRateYear varchar(4), form10iedt datetime, form10ieAckno varchar(50), rstatusR int, rstatusO int,
    -- the jurisdiction Form 49A's pages read (ward, range and its number, AO code)
    RANGE varchar(50), WDNO varchar(20), AOCODE varchar(50),
    -- an HUF's date (its formation) the e-filing portal takes in place of a birth date (PickCPCDate, Intimation3's status, 018)
    ChkHufDOB bit, HUFDOB varchar(10))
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
CREATE TABLE tblnt (clientid varchar(20), rplace varchar(100), rdate datetime, belvanex varchar(100), NTSLTX decimal(18,2),
    -- the rest of the party's e-filing login (025's import writes it; PickCPCDate, Intimation3, ImportFromItr read it)
    userId varchar(20), email varchar(100), phone varchar(20), dobdod datetime, SecretQue int, Answer varchar(100))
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
-- What 034's Form 29B reads of the income-tax database: the sectors and sub-sectors of business by code (uspGInfoNew
-- 'Load_codeWise', the import's; the form page's lists: 'Load_sector' the sectors, 'Load_subsector' a sector's
-- sub-sectors, 'Load_code' a sub-sector's codes, the one chosen as @Sector).
CREATE TABLE tbl_tax_BusinessCode (
    code varchar(10) NOT NULL PRIMARY KEY, sector varchar(200) NOT NULL, subsector varchar(200) NOT NULL
)
GO
INSERT INTO tbl_tax_BusinessCode (code, sector, subsector) VALUES ('01001', 'MANUFACTURING INDUSTRY', 'Agro-based industries')
INSERT INTO tbl_tax_BusinessCode (code, sector, subsector) VALUES ('01019', 'MANUFACTURING INDUSTRY', 'Iron and steel')
INSERT INTO tbl_tax_BusinessCode (code, sector, subsector) VALUES ('09005', 'TRADING', 'Wholesale and retail sale of other goods')
GO
CREATE PROCEDURE uspGInfoNew @QryType varchar(30), @ClientId varchar(20) = NULL, @AssYear int = NULL, @Sector varchar(200) = NULL AS
IF @QryType = 'Load_codeWise'
    SELECT sector, subsector, code FROM tbl_tax_BusinessCode WHERE code = @Sector
ELSE IF @QryType = 'Load_sector'
    SELECT DISTINCT sector FROM tbl_tax_BusinessCode ORDER BY sector
ELSE IF @QryType = 'Load_subsector'
    SELECT subsector FROM tbl_tax_BusinessCode WHERE sector = @Sector ORDER BY subsector
ELSE IF @QryType = 'Load_code'
    SELECT code FROM tbl_tax_BusinessCode WHERE subsector = @Sector ORDER BY code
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


-- The wealth tax paid (challan 282) that 005's register passes on once cleared, and its entry page on a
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

-- The party's income-tax data of the year that a new statutory form starts from (019 AllForms, Form 8:
-- each column fills the form's element of that name): its relief rows under s.89 (TblDU, the party's own).
CREATE PROCEDURE usp_tax_forms_10E @QryType int = 1, @ClientID varchar(20), @AYear int = NULL AS
SELECT * FROM TblDU WHERE clientid = @ClientID AND ISNULL(MinorId, 0) = 0
GO

-- Advance tax (035's FrmAdTax, FrmAdTaxEntry(Ajax), frmofsAjax, frmofsgroup). Each year's database holds its
-- own rows (here one database serves every year). The challans of the advance tax: usp_OFS_Adtx those of the year's
-- database (@isCY 1: a copy of those entered for the year after it, whose database is there), usp_OFS_An those of the
-- year after it; @QryType 0 adds a challan, 1 lists the party's, 2 deletes them (the page writes them all again).
CREATE TABLE tbl_ofs_Adtx (
    AutoId int IDENTITY(1,1) PRIMARY KEY, ClientId varchar(20) NOT NULL, SoftId int NULL, isCY bit NOT NULL DEFAULT 0,
    stype varchar(20) NULL, bsr_code varchar(20) NULL, chdate datetime NULL, chamount decimal(18,2) NULL, EduCess decimal(18,2) NULL,
    HEduCess decimal(18,2) NULL, Surcharge decimal(18,2) NULL
)
GO
CREATE TABLE tbl_ofs_An (
    AutoId int IDENTITY(1,1) PRIMARY KEY, ClientId varchar(20) NOT NULL, SoftId int NULL,
    stype varchar(20) NULL, bsr_code varchar(20) NULL, chdate datetime NULL, chamount decimal(18,2) NULL, EduCess decimal(18,2) NULL,
    HEduCess decimal(18,2) NULL, Surcharge decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_OFS_Adtx @QryType int, @ClientId varchar(20), @codeno varchar(20) = NULL, @stype varchar(20) = NULL,
    @bsr_code varchar(20) = NULL, @chdate datetime = NULL, @chamount decimal(18,2) = 0, @EduCess decimal(18,2) = 0,
    @HEduCess decimal(18,2) = 0, @Surcharge decimal(18,2) = 0, @SoftId int = 1, @isCY bit = 0 AS
IF @QryType = 0
    INSERT INTO tbl_ofs_Adtx (ClientId, SoftId, isCY, stype, bsr_code, chdate, chamount, EduCess, HEduCess, Surcharge)
    VALUES (@ClientId, @SoftId, @isCY, @stype, @bsr_code, @chdate, @chamount, @EduCess, @HEduCess, @Surcharge)
ELSE IF @QryType = 1
    SELECT bsr_code, chdate, stype, chamount, Surcharge, EduCess, HEduCess,
        ISNULL(chamount, 0) + ISNULL(Surcharge, 0) + ISNULL(EduCess, 0) + ISNULL(HEduCess, 0) AS TotalAmount
    FROM tbl_ofs_Adtx WHERE ClientId = @ClientId AND isCY = @isCY ORDER BY chdate, AutoId
ELSE IF @QryType = 2
    DELETE FROM tbl_ofs_Adtx WHERE ClientId = @ClientId AND isCY = @isCY
GO
CREATE PROCEDURE usp_OFS_An @QryType int, @ClientId varchar(20), @codeno varchar(20) = NULL, @stype varchar(20) = NULL,
    @bsr_code varchar(20) = NULL, @chdate datetime = NULL, @chamount decimal(18,2) = 0, @EduCess decimal(18,2) = 0,
    @HEduCess decimal(18,2) = 0, @Surcharge decimal(18,2) = 0, @SoftId int = 1, @FY int = NULL AS
IF @QryType = 0
    INSERT INTO tbl_ofs_An (ClientId, SoftId, stype, bsr_code, chdate, chamount, EduCess, HEduCess, Surcharge)
    VALUES (@ClientId, @SoftId, @stype, @bsr_code, @chdate, @chamount, @EduCess, @HEduCess, @Surcharge)
ELSE IF @QryType = 1
    SELECT bsr_code, chdate, stype, chamount, Surcharge, EduCess, HEduCess,
        ISNULL(chamount, 0) + ISNULL(Surcharge, 0) + ISNULL(EduCess, 0) + ISNULL(HEduCess, 0) AS TotalAmount
    FROM tbl_ofs_An WHERE ClientId = @ClientId ORDER BY chdate, AutoId
ELSE IF @QryType = 2
    DELETE FROM tbl_ofs_An WHERE ClientId = @ClientId
GO

-- The advance tax estimated for a party's year (@AYear: the first year of the office's financial year, OfsFinancialYear):
-- @QryType 0 (frmofsAjax, as the incomes are typed) computes the tax of the incomes given, keeps it and gives it back;
-- 1 names the party's status (the page's caption); 2 gives the estimate kept, with the challans of the year after
-- (usp_OFS_An) deposited by each instalment's date. The rates are those of the financial year 2024-25 for every year:
-- the slabs of the scheme chosen (@SchemeType 1: the new one), the companies' rate chosen (@isfiftycr 0: 30%, 1: 25%,
-- 2: 22%, 3: 15%), 15% on short-term gains with STT (@ST_New) and 10% on long-term ones (@LT_New) over 1,00,000, the
-- rebate u/s 87A, the surcharge of the income's level and 4% cess. Salary less the standard deduction of 50,000;
-- agricultural income (@AGI) is kept, not added for the rate. No instalment is due on a liability under 10,000, nor for a
-- senior citizen with no business income. Kept in tbl_OFS_Ad, the year database's table of the advance tax that the
-- challan register (005 getSwAmount) and the old edition's import (025 ImportAdtaxEntry) name.
CREATE TABLE tbl_OFS_Ad (
    CodeNo varchar(20) NOT NULL, AYear int NOT NULL, SoftId int NULL,
    AD1 decimal(18,0) NULL, AD2 decimal(18,0) NULL, AD3 decimal(18,0) NULL, AD4 decimal(18,0) NULL, AD5 decimal(18,0) NULL,
    AD6 decimal(18,0) NULL, AD7 decimal(18,0) NULL, AD8 decimal(18,0) NULL, AD9 decimal(18,0) NULL, AD10 decimal(18,0) NULL,
    AD11 decimal(18,0) NULL, AD12 decimal(18,0) NULL, AD13 decimal(18,0) NULL, AD14 decimal(18,0) NULL, AD15 decimal(18,0) NULL,
    AD16 decimal(18,0) NULL, AD17 decimal(18,0) NULL, AD18 decimal(18,0) NULL, AGI decimal(18,0) NULL, Newded decimal(18,0) NULL,
    ST_New decimal(18,0) NULL, LT_New decimal(18,0) NULL, isfiftycr int NULL, SchemeType int NULL,
    Tad16 decimal(18,0) NULL, Tad17 decimal(18,0) NULL, Tad18 decimal(18,0) NULL, Tad19 decimal(18,0) NULL,
    BL1 decimal(18,0) NULL, BL2 decimal(18,0) NULL, BL3 decimal(18,0) NULL, BL4 decimal(18,0) NULL,
    PRIMARY KEY (CodeNo, AYear)
)
GO
CREATE PROCEDURE usp_Ofs_AdtxEstimate @QryType int = 0, @AYear int, @TSTATU varchar(5) = '01', @TSEX varchar(5) = 'M',
    @TBIRTH varchar(20) = NULL, @CodeNo varchar(20) = NULL, @AD1 float = 0, @AD2 float = 0, @AD3 float = 0, @AD4 float = 0,
    @AD5 float = 0, @AD6 float = 0, @AD7 float = 0, @AD8 float = 0, @AD9 float = 0, @AD10 float = 0, @AD11 float = 0,
    @AD12 float = 0, @AD13 float = 0, @AD14 float = 0, @AD15 float = 0, @AD16 float = 0, @AD17 float = 0, @AD18 float = 0,
    @SoftId int = 1, @isCY bit = 0, @AGI float = 0, @isfiftycr int = 0, @SchemeType int = 0, @Newded float = 0,
    @ST_New float = 0, @LT_New float = 0 AS
DECLARE @age int, @normal float, @tax float, @rebate float, @sur float, @cess float, @gross float, @total float, @net float
SET @age = 0
IF ISNULL(@TBIRTH, '') <> '' SET @age = @AYear + 1 - CAST(RIGHT(@TBIRTH, 4) AS int)
IF @QryType = 1
BEGIN
    SELECT CASE @TSTATU WHEN '03' THEN 'H.U.F.' WHEN '05' THEN 'Firm' WHEN '07' THEN 'AOP' WHEN '08' THEN 'AOP Trust'
        WHEN '09' THEN 'Body Of Individual' WHEN '10' THEN 'Artificial Jurdicial Person' WHEN '11' THEN 'Co-Operative Society'
        WHEN '12' THEN 'Company Public Interested' WHEN '13' THEN 'Company Public Not Interested' WHEN '14' THEN 'Company Private'
        WHEN '16' THEN 'Local Authority'
        ELSE 'Individual' + CASE WHEN @age >= 80 THEN ' (Very Senior Citizen)' WHEN @age >= 60 THEN ' (Senior Citizen)'
            WHEN @TSEX = 'F' THEN ' (Female)' ELSE ' (Male)' END END AS Status
    RETURN
END
IF @QryType = 0
BEGIN
    SET @gross = CASE WHEN @AD1 > 50000 THEN @AD1 - 50000 ELSE 0 END + @AD2 + @AD3 + @AD4 + @AD5 + @AD6 + @AD7 + @ST_New + @LT_New
    IF @SchemeType = 1 AND @TSTATU IN ('01', '03', '07', '08', '09') SET @AD9 = 0
    SET @total = @gross - @AD9 - @Newded
    IF @total < 0 SET @total = 0
    SET @normal = @total - @ST_New - @LT_New
    IF @normal < 0 SET @normal = 0
    IF @TSTATU IN ('12', '13', '14')
        SET @tax = @normal * CASE @isfiftycr WHEN 1 THEN 0.25 WHEN 2 THEN 0.22 WHEN 3 THEN 0.15 ELSE 0.30 END
    ELSE IF @TSTATU IN ('05', '10', '11', '16')
        SET @tax = @normal * 0.30
    ELSE IF @SchemeType = 1
        SET @tax = CASE WHEN @normal > 1500000 THEN 140000 + (@normal - 1500000) * 0.30
            WHEN @normal > 1200000 THEN 80000 + (@normal - 1200000) * 0.20 WHEN @normal > 1000000 THEN 50000 + (@normal - 1000000) * 0.15
            WHEN @normal > 700000 THEN 20000 + (@normal - 700000) * 0.10 WHEN @normal > 300000 THEN (@normal - 300000) * 0.05 ELSE 0 END
    ELSE
    BEGIN
        DECLARE @free float
        SET @free = CASE WHEN @TSTATU = '01' AND @age >= 80 THEN 500000 WHEN @TSTATU = '01' AND @age >= 60 THEN 300000 ELSE 250000 END
        SET @tax = CASE WHEN @normal > 1000000 THEN 112500 + (@normal - 1000000) * 0.30 + (250000 - @free) * 0.05
            WHEN @normal > 500000 THEN 12500 + (@normal - 500000) * 0.20 + (250000 - @free) * 0.05
            WHEN @normal > @free THEN (@normal - @free) * 0.05 ELSE 0 END
        IF @tax < 0 SET @tax = 0
    END
    SET @tax = @tax + @ST_New * 0.15 + CASE WHEN @LT_New > 100000 THEN (@LT_New - 100000) * 0.10 ELSE 0 END
    SET @rebate = 0
    IF @TSTATU = '01' AND @SchemeType = 1 AND @total <= 700000 SET @rebate = CASE WHEN @tax > 25000 THEN 25000 ELSE @tax END
    IF @TSTATU = '01' AND @SchemeType <> 1 AND @total <= 500000 SET @rebate = CASE WHEN @tax > 12500 THEN 12500 ELSE @tax END
    SET @sur = (@tax - @rebate) * CASE
        WHEN @TSTATU IN ('12', '13', '14') AND @isfiftycr IN (2, 3) THEN 0.10
        WHEN @TSTATU IN ('12', '13', '14') THEN CASE WHEN @total > 100000000 THEN 0.12 WHEN @total > 10000000 THEN 0.07 ELSE 0 END
        WHEN @TSTATU IN ('05', '16') THEN CASE WHEN @total > 10000000 THEN 0.12 ELSE 0 END
        WHEN @total > 20000000 THEN 0.25 WHEN @total > 10000000 THEN 0.15 WHEN @total > 5000000 THEN 0.10 ELSE 0 END
    SET @cess = (@tax - @rebate + @sur) * 0.04
    SET @net = ROUND(@tax - @rebate + @sur + @cess, 0) - @AD15
    IF @net < 0 SET @net = 0
    DELETE FROM tbl_OFS_Ad WHERE CodeNo = @CodeNo AND AYear = @AYear
    INSERT INTO tbl_OFS_Ad (CodeNo, AYear, SoftId, AD1, AD2, AD3, AD4, AD5, AD6, AD7, AD8, AD9, AD10, AD11, AD12, AD13,
        AD14, AD15, AD16, AD17, AD18, AGI, Newded, ST_New, LT_New, isfiftycr, SchemeType, Tad16, Tad17, Tad18, Tad19)
    VALUES (@CodeNo, @AYear, @SoftId, @AD1, @AD2, @AD3, @AD4, @AD5, @AD6, @AD7, ROUND(@gross, 0), @AD9, ROUND(@total, 0),
        ROUND(@tax, 0), 0, ROUND(@rebate, 0), ROUND(@tax - @rebate + @sur + @cess, 0), @AD15, ROUND(@sur, 0), ROUND(@cess, 0), @net,
        @AGI, @Newded, @ST_New, @LT_New, @isfiftycr, @SchemeType,
        CASE WHEN @net < 10000 OR (@TSTATU = '01' AND @age >= 60 AND @AD3 = 0 AND @AD4 = 0) THEN 0 ELSE ROUND(@net * 0.15, 0) END,
        CASE WHEN @net < 10000 OR (@TSTATU = '01' AND @age >= 60 AND @AD3 = 0 AND @AD4 = 0) THEN 0 ELSE ROUND(@net * 0.45, 0) END,
        CASE WHEN @net < 10000 OR (@TSTATU = '01' AND @age >= 60 AND @AD3 = 0 AND @AD4 = 0) THEN 0 ELSE ROUND(@net * 0.75, 0) END,
        CASE WHEN @net < 10000 OR (@TSTATU = '01' AND @age >= 60 AND @AD3 = 0 AND @AD4 = 0) THEN 0 ELSE @net END)
END
DECLARE @d1 datetime, @d2 datetime, @d3 datetime, @d4 datetime
SET @d1 = CAST(CAST(@AYear AS varchar(4)) + '-06-15' AS datetime)
SET @d2 = CAST(CAST(@AYear AS varchar(4)) + '-09-15' AS datetime)
SET @d3 = CAST(CAST(@AYear AS varchar(4)) + '-12-15' AS datetime)
SET @d4 = CAST(CAST(@AYear + 1 AS varchar(4)) + '-03-15' AS datetime)
DECLARE @s1 float, @s2 float, @s3 float, @s4 float
SELECT
    @s1 = ISNULL(SUM(CASE WHEN chdate <= @d1 THEN ISNULL(chamount, 0) + ISNULL(Surcharge, 0) + ISNULL(EduCess, 0) + ISNULL(HEduCess, 0) END), 0),
    @s2 = ISNULL(SUM(CASE WHEN chdate <= @d2 THEN ISNULL(chamount, 0) + ISNULL(Surcharge, 0) + ISNULL(EduCess, 0) + ISNULL(HEduCess, 0) END), 0),
    @s3 = ISNULL(SUM(CASE WHEN chdate <= @d3 THEN ISNULL(chamount, 0) + ISNULL(Surcharge, 0) + ISNULL(EduCess, 0) + ISNULL(HEduCess, 0) END), 0),
    @s4 = ISNULL(SUM(CASE WHEN chdate <= @d4 THEN ISNULL(chamount, 0) + ISNULL(Surcharge, 0) + ISNULL(EduCess, 0) + ISNULL(HEduCess, 0) END), 0)
    FROM tbl_ofs_An WHERE ClientId = @CodeNo
-- each instalment's balance is kept with the estimate, where the challan register takes it (005 getSwAmount, ITNS 280)
UPDATE tbl_OFS_Ad SET BL1 = Tad16 - @s1, BL2 = Tad17 - @s2, BL3 = Tad18 - @s3, BL4 = Tad19 - @s4 WHERE CodeNo = @CodeNo AND AYear = @AYear
SELECT e.AD1, e.AD2, e.AD3, e.AD4, e.AD5, e.AD6, e.AD7, e.AD8, e.AD9, e.AD10, e.AD11, e.AD12, e.AD13, e.AD14, e.AD15, e.AD16, e.AD17,
    e.AD18, e.AGI, e.Newded, e.ST_New, e.LT_New, e.isfiftycr, e.SchemeType, e.Tad16, e.Tad17, e.Tad18, e.Tad19,
    @s1 AS SUM1, @s2 AS SUM2, @s3 AS SUM3, @s4 AS SUM4, e.BL1, e.BL2, e.BL3, e.BL4,
    -- the caption above the instalments (csPrintAdvanceTax), as FrmAdTax words it
    CASE WHEN e.Tad17 <> 0 THEN 'Advance Tax' WHEN @age >= 60 AND ISNULL(e.AD3, 0) = 0
        THEN 'No advance tax Liability for senior citizens (not having business income).' ELSE 'No Advance Tax Liability' END AS sCaption
FROM tbl_OFS_Ad e
WHERE e.CodeNo = @CodeNo AND e.AYear = @AYear
GO

-- The year's own computation of a party's tax beside its estimate (FrmAdTax, frmofsgroup): by position the incomes, gross
-- and total income, tax, rebate, tax with surcharge and cess (tblct), TDS, the return's date (tblnt) and AGI; no row when
-- the party's tax is not computed in the year's database.
CREATE PROCEDURE usp_ofs_CYTax @ClientID varchar(20) AS
SELECT ISNULL(c.CTSAL, 0) AS Salary, ISNULL(c.CTHPD, 0) AS HouseProperty, 0 AS Business, 0 AS Speculation, 0 AS STCG, 0 AS LTCG,
    ISNULL(c.CTOS, 0) AS OtherSources, ISNULL(c.CTSAL, 0) + ISNULL(c.CTHPD, 0) + ISNULL(c.CTOS, 0) AS Gross, ISNULL(c.CT80, 0) AS Deductions,
    ISNULL(c.NORMALINC, 0) AS TotalIncome, ISNULL(c.CTNTTAX, 0) AS TaxDue, ISNULL(c.CT87A, 0) AS Rebate,
    ISNULL(c.CTNTTAX, 0) - ISNULL(c.CT87A, 0) + ISNULL(c.CTSURC, 0) + ISNULL(c.CTECESS, 0) AS TaxWithCess, 0 AS TDS, 0 AS NetTax,
    (SELECT MAX(n.rdate) FROM tblnt n WHERE n.clientid = c.clientid) AS FilingDate, 0 AS AGI
FROM tblct c WHERE c.clientid = @ClientID
GO


-- A party's incomes by head from the year's computation, and the tax at special rates (ctsgtx10) that the
-- client letters add to the tax due (008 clsClientLetters, FrmCLReportViewer); no capital gains are kept in tblct.
ALTER TABLE tblct ADD ctsgtx10 decimal(18,2)
GO
CREATE PROCEDURE UspGetHeadInc @ClientID varchar(20) AS
SELECT ISNULL(CTSAL, 0) AS salary, ISNULL(CTHPD, 0) AS house, ISNULL(CTBP, 0) AS business, ISNULL(CTOS, 0) AS other,
    0 AS shortTerm, 0 AS longTerm
FROM tblct WHERE clientid = @ClientID
GO


-- A party's balance sheet groups and accounts (tbl_bal_Group, tbl_bal_Account, at the end of this file), exported
-- with its tax data (026 BackupData: usp_bal_BalExport's two tables become tbl_bal_Import_Group and _Account) and carried
-- back after a restore (RestoreDataBase: the file's rows land in those two tables, then usp_bal_balImport replaces the
-- party's with them, under the code restored, and empties them).
CREATE PROCEDURE usp_bal_BalExport @Client_Id varchar(20), @SoftId int = 1 AS
SET NOCOUNT ON
SELECT * FROM tbl_bal_Group WHERE Client_id = @Client_Id ORDER BY status, id
SELECT * FROM tbl_bal_Account WHERE Client_id = @Client_Id ORDER BY master_id, acc_id, Horizontal_Order
GO
CREATE PROCEDURE usp_bal_balImport @Client_Id varchar(20), @SoftId int = 1 AS
SET NOCOUNT ON
DELETE FROM tbl_bal_Group WHERE Client_id = @Client_Id
DELETE FROM tbl_bal_Account WHERE Client_id = @Client_Id
INSERT INTO tbl_bal_Group (id, sub_id, Name, Parent_id, is_ledger, Group_Primary, Group_Type_id, Default_Order, Compu_trans_type,
    open_Annexure, status, ref_id, Client_id)
SELECT id, sub_id, Name, Parent_id, is_ledger, Group_Primary, Group_Type_id, Default_Order, Compu_trans_type, open_Annexure, status,
    ref_id, @Client_Id FROM tbl_bal_Import_Group
INSERT INTO tbl_bal_Account (master_id, acc_id, ledger_grp_id, innercol, Annexure_id, Horizontal_Order, DrAmount, DrAmount_Prv,
    CrAmount, CrAmount_Prv, Client_id)
SELECT master_id, acc_id, ledger_grp_id, innercol, Annexure_id, Horizontal_Order, DrAmount, DrAmount_Prv, CrAmount, CrAmount_Prv,
    @Client_Id FROM tbl_bal_Import_Account
DELETE FROM tbl_bal_Import_Group
DELETE FROM tbl_bal_Import_Account
GO


-- The amounts 005's challan entry takes from this database (getSwAmount.aspx). Challan 280's self-assessment
-- tax (usp_ch_GetSelfAssAmount): the party's tax still due (TblDU's DUTAXNT), its interest u/s 234A-C (DUINTA-C) and the
-- fee (DUINTF) the page adds from 2014 on; the page adds the return's additional tax (tbl_tax_itru's TaxNtAddl, its total
-- TotalTaxNt, as 031's ITR import keeps the return's row by code).
CREATE TABLE tbl_tax_itru (codeno varchar(20) NOT NULL, TaxNtAddl decimal(18,2) NULL, TotalTaxNt decimal(18,2) NULL,
    isupdatedret int NULL, itrtype int NULL, itrfiled varchar(20) NULL, ackno varchar(50) NULL, filingdt datetime NULL,
    salincome decimal(18,2) NULL, hpincome decimal(18,2) NULL, bpincome decimal(18,2) NULL, cgincome decimal(18,2) NULL,
    osincome decimal(18,2) NULL, gtincome decimal(18,2) NULL, t1 decimal(18,2) NULL, t2 decimal(18,2) NULL, t3 decimal(18,2) NULL,
    t4 decimal(18,2) NULL, t5 decimal(18,2) NULL, t6 decimal(18,2) NULL, t7 decimal(18,2) NULL, t8 decimal(18,2) NULL)
GO
CREATE PROCEDURE usp_ch_GetSelfAssAmount @ClientId varchar(20) AS
SELECT ISNULL(DUTAXNT, 0) AS dutaxnt, ISNULL(DUINTA, 0) + ISNULL(DUINTB, 0) + ISNULL(DUINTC, 0) AS interestAmt, ISNULL(DUINTF, 0) AS duother
FROM TblDU WHERE clientid = @ClientId AND ISNULL(MinorId, 0) = 0
GO
-- Challan 282's wealth tax (Usp_wtx_WealthTaxPayable): 1% of the party's net wealth (its assets less its liabilities, as
-- tbl_tax_AssetLiability holds them) over what is exempt (@exempt, as the page passes it), less the wealth tax already
-- paid (tbl_wtx_PrepaidTax), never below nothing; no interest is kept here.
CREATE PROCEDURE Usp_wtx_WealthTaxPayable @ClientId varchar(20), @exempt decimal(18,2) = 0, @AssYear int = NULL AS
DECLARE @wealth decimal(18,2)
DECLARE @paid decimal(18,2)
SELECT @wealth = ISNULL(SUM(ISNULL(AmtTotal, 0) - ISNULL(AmtLiability, 0)), 0) FROM tbl_tax_AssetLiability WHERE ClientId = @ClientId
SELECT @paid = ISNULL(SUM(Amount), 0) FROM tbl_wtx_PrepaidTax WHERE ClientID = @ClientId
SET @wealth = ROUND((@wealth - @exempt) / 100, 0) - @paid
IF @wealth < 0
    SET @wealth = 0
SELECT @wealth AS taxpayable, 0 AS interestAmt
GO


-- Form 29C's start from the year's computation (034 Form29C.aspx, Default.CreatedFormsGrid's LLP check). The natures of
-- business that the ITR import keeps as 'BNATU' rows (031 ImportBusNature: sector, subsector, code) are the general
-- information's; the LLP flag is the party's, in the main database (PartyCreation's "Whether LLP").
CREATE TABLE TblGinfoDetail (ClientId varchar(20), GType varchar(10), RowID int, Parti1 varchar(200), Parti2 varchar(200),
    Parti3 varchar(20), Parti5 varchar(200), Parti6 varchar(10))
GO
CREATE PROCEDURE uspGInfo @QryType varchar(30), @ClientId varchar(20), @AssYear int = NULL AS
IF @QryType = 'Load_NatureBusiness'
    SELECT Parti1, Parti2, Parti3 FROM TblGinfoDetail WHERE ClientId = @ClientId AND GType = 'BNATU' ORDER BY RowID
GO
-- GetData: the total income, the deduction u/s 10AA, the tax with surcharge, 80G; Chapter VI-A's 80IA/IB/IC; the other
-- sections' deductions; the rebate u/s 87A.
CREATE PROCEDURE usp_tax_GetDataFor29C @QryType varchar(20), @ClientId varchar(20) AS
IF @QryType = 'GetStatus'
    SELECT ISNULL(IsLLP, 0) AS IsLLP FROM CalriMex..pmnam WHERE codeno = @ClientId AND changedt IS NULL
IF @QryType = 'GetData'
BEGIN
    SELECT c.NORMALINC AS TInc, (SELECT SUM(s.Amount) FROM TblDedSection s WHERE s.ClientId = @ClientId AND s.Section = '10AA') AS duodtxsur,
        ISNULL(c.CTNTTAX, 0) + ISNULL(c.CTSURC, 0) AS duamttxsur, '' AS BNature, d.G80
    FROM tblct c LEFT JOIN TblDeduction d ON d.ClientId = c.clientid AND d.MinorId = 0 WHERE c.clientid = @ClientId
    SELECT IA80, IB80, IC80 FROM TblDeduction WHERE ClientId = @ClientId AND MinorId = 0
    SELECT Section, Amount FROM TblDedSection WHERE ClientId = @ClientId AND Section <> '10AA'
    SELECT CT87A FROM tblct WHERE clientid = @ClientId
END
GO


-- The balance sheet's groups and ledgers (tbl_bal_Group: a ledger's id, its parent, its statement
-- in Group_Type_id) and each statement's lines (tbl_bal_Account: master_id the statement, acc_id its number,
-- ledger_grp_id the ledger), per party (Client_id), as 025's ImportF9Bal writes them; the two tables a restore fills
-- from an exported file before usp_bal_balImport moves their rows to the party.
CREATE TABLE tbl_bal_Group (id int NOT NULL, sub_id int NULL, Name varchar(500) NULL, Parent_id int NULL, is_ledger int NULL,
    Group_Primary int NULL, Group_Type_id int NULL, Default_Order int NULL, Compu_trans_type int NULL, open_Annexure bit NULL,
    status int NULL, ref_id int NULL, Client_id varchar(20) NOT NULL)
GO
CREATE TABLE tbl_bal_Account (master_id int NOT NULL, acc_id int NOT NULL, ledger_grp_id int NULL, innercol int NULL,
    Annexure_id int NULL, Horizontal_Order int NULL, DrAmount decimal(18,2) NULL, DrAmount_Prv decimal(18,2) NULL,
    CrAmount decimal(18,2) NULL, CrAmount_Prv decimal(18,2) NULL, Client_id varchar(20) NOT NULL)
GO
CREATE TABLE tbl_bal_Import_Group (id int NOT NULL, sub_id int NULL, Name varchar(500) NULL, Parent_id int NULL, is_ledger int NULL,
    Group_Primary int NULL, Group_Type_id int NULL, Default_Order int NULL, Compu_trans_type int NULL, open_Annexure bit NULL,
    status int NULL, ref_id int NULL, Client_id varchar(20) NULL)
GO
CREATE TABLE tbl_bal_Import_Account (master_id int NOT NULL, acc_id int NOT NULL, ledger_grp_id int NULL, innercol int NULL,
    Annexure_id int NULL, Horizontal_Order int NULL, DrAmount decimal(18,2) NULL, DrAmount_Prv decimal(18,2) NULL,
    CrAmount decimal(18,2) NULL, CrAmount_Prv decimal(18,2) NULL, Client_id varchar(20) NULL)
GO

-- The tables and columns 031's ITR import (ImportTaxDataFromXml, forms ITR-1 to ITR-7, XML and JSON) writes and
-- reads beside those above: the schedules of capital gains, house property, other sources, losses, business and
-- profession, the balance sheet and profit and loss account, the trusts' and companies' schedules.
CREATE TABLE tbl_bfla (ClientId varchar(20), BP1 decimal(18,2), BP2 decimal(18,2), BP3 decimal(18,2), BP4 decimal(18,2), BP5 decimal(18,2),
    BS1 decimal(18,2), BS2 decimal(18,2), BS3 decimal(18,2), BS4 decimal(18,2), BS5 decimal(18,2), HP1 decimal(18,2), HP2 decimal(18,2),
    HP3 decimal(18,2), HP4 decimal(18,2), HP5 decimal(18,2), LT1 decimal(18,2), LT2 decimal(18,2), LT3 decimal(18,2), LT4 decimal(18,2),
    LT5 decimal(18,2), OS1 decimal(18,2), OS2 decimal(18,2), OS3 decimal(18,2), OS4 decimal(18,2), OS5 decimal(18,2), ST1 decimal(18,2),
    ST2 decimal(18,2), ST3 decimal(18,2), ST4 decimal(18,2), ST5 decimal(18,2))
GO
CREATE TABLE tbl_cfl (ClientId varchar(20), SrNo int, AssYear int, BP35LOSS decimal(18,2), BPLoss decimal(18,2), BSLoss decimal(18,2),
    DateOffile datetime, HPLoss decimal(18,2), LTLoss decimal(18,2), OSLoss decimal(18,2), STLoss decimal(18,2))
GO
CREATE TABLE tbl_cyla (ClientID varchar(20), CURINCBP decimal(18,2), CURINCBS decimal(18,2), CURINCHP decimal(18,2), CURINCLH decimal(18,2),
    CURINCOS decimal(18,2), CURINCSH decimal(18,2), CURINCSL decimal(18,2), INCAFTERBP decimal(18,2), INCAFTERBS decimal(18,2),
    INCAFTERHP decimal(18,2), INCAFTERLH decimal(18,2), INCAFTEROS decimal(18,2), INCAFTERSH decimal(18,2), INCAFTERSL decimal(18,2),
    LSREMBP decimal(18,2), LSREMHP decimal(18,2), LSREMOS decimal(18,2), LSSETBPHP decimal(18,2), LSSETBPLH decimal(18,2), LSSETBPOS decimal(18,2),
    LSSETBPSH decimal(18,2), LSSETHPBP decimal(18,2), LSSETHPBS decimal(18,2), LSSETHPLH decimal(18,2), LSSETHPOS decimal(18,2),
    LSSETHPSH decimal(18,2), LSSETHPSL decimal(18,2), LSSETOSBP decimal(18,2), LSSETOSBS decimal(18,2), LSSETOSHP decimal(18,2),
    LSSETOSLH decimal(18,2), LSSETOSSH decimal(18,2), LSSETOSSL decimal(18,2), TTLLOSSETOFFBP decimal(18,2), TTLLOSSETOFFHP decimal(18,2),
    TTLLOSSETOFFOS decimal(18,2), TTLLSBP decimal(18,2), TTLLSHP decimal(18,2), TTLLSOS decimal(18,2))
GO
CREATE TABLE tbl_tax_agriculturedetails (codeno varchar(20), MinorId int, landStatus decimal(18,2), landType varchar(100), measurement decimal(18,2),
    nmDistrict varchar(100), pin varchar(100))
GO
CREATE TABLE tbl_tax_annexaopprojects (ClientId varchar(20), AmtRecpt decimal(18,2), projectName varchar(100))
GO
CREATE TABLE tbl_tax_aopbpgeneral (ClientId varchar(20), AccMethod varchar(100), BranchNos decimal(18,2), FinishMethod varchar(100),
    IsBusinessIncome int, IsChangeInAccMethod int, IsChangeInStockVal int, PLEffect decimal(18,2), ProfitEffect decimal(18,2), RawMethod varchar(100))
GO
ALTER TABLE tbl_tax_assetliability ADD isNA int
GO
CREATE TABLE tbl_tax_auditdetailnotaxact (ClientId varchar(20), AuditAct varchar(200), AuditDate datetime, AuditSection varchar(100))
GO
CREATE TABLE tbl_tax_backyeardep (ClientId varchar(20), Ayear int, BType varchar(100), LSDP decimal(18,2), LSDPA decimal(18,2))
GO
CREATE TABLE tbl_tax_balancesheet (Codeno varchar(20), AdvancesAmt decimal(18,2), CurrAssetsOther decimal(18,2), CurrAssetsTotal decimal(18,2),
    CurrBankBal decimal(18,2), CurrCashBal decimal(18,2), CurrInventories decimal(18,2), CurrOther decimal(18,2), CurrOtherPayables decimal(18,2),
    CurrProvisions varchar(100), CurrSundaryCred decimal(18,2), CurrSundaryDeb decimal(18,2), FixDep decimal(18,2), FixGross decimal(18,2),
    FixNetAssets decimal(18,2), InvDon80G decimal(18,2), InvOthCorpus decimal(18,2), InvOthSchJ decimal(18,2), InvSec11 decimal(18,2),
    InvTotAmt decimal(18,2), LaonSecured decimal(18,2), LaonTotFund decimal(18,2), LaonUnSecured decimal(18,2), LoanAndAdv decimal(18,2),
    NetCurrentAssets decimal(18,2), OwnAnyOth decimal(18,2), OwnBalAmt decimal(18,2), OwnCorpus decimal(18,2), OwnIncAcc decimal(18,2),
    OwnIncAcc10 decimal(18,2), OwnOtherCorpus decimal(18,2), OwnTotFund decimal(18,2), TotalApplicationFunds decimal(18,2), totalAVB decimal(18,2),
    TotCurrentLiab decimal(18,2), TotCurrICII decimal(18,2), TotSourcesFund decimal(18,2))
GO
ALTER TABLE tbl_tax_balpl44ad ADD PLAmt52a1bank decimal(18,2), PLAmt52b decimal(18,2), PLAmt52b1 decimal(18,2), PLAmt52c decimal(18,2), PLAmt52c1 decimal(18,2)
GO
CREATE TABLE tbl_tax_bp35adinc (ClientId varchar(20), MinorId int, BPID int, BP35ADAdd44 decimal(18,2), BP35ADDed35 decimal(18,2),
    BP35ADDed44 decimal(18,2), BP35ADInc decimal(18,2))
GO
CREATE TABLE tbl_tax_buyercgdetail (CodeNo varchar(20), MinorId int, CGID int, RowId int, aadhaar varchar(12), Amt decimal(18,2),
    baddress varchar(200), bname varchar(125), CGTYpe varchar(2), pan varchar(10), pin varchar(10), share decimal(18,2))
GO
CREATE TABLE tbl_tax_cg_annexure (codeno varchar(20), minorid int, cgid int, rowid int, assetamt decimal(18,2), cgtype varchar(2),
    invsection varchar(20))
GO
CREATE TABLE tbl_tax_dtaa (ClientId varchar(20), ReliefDTAA decimal(18,2), ReliefNoDTAA decimal(18,2), TaxRefundedPast decimal(18,2),
    YearRefundPast decimal(18,2))
GO
CREATE TABLE tbl_tax_ei (codeno varchar(20), amount decimal(18,2), detail varchar(100), section varchar(100))
GO
CREATE TABLE tbl_tax_fd (codeno varchar(20), pt1 varchar(100), pt2 varchar(100), pt3 varchar(100), pt4 varchar(100))
GO
CREATE TABLE tbl_tax_foreignassets (Clientid varchar(20), Amt1 decimal(18,2), Amt2 decimal(18,2), Amt3 decimal(18,2), Amt4 decimal(18,2),
    AnnexType varchar(100), Chk1 int, CountryCode varchar(100), CountryName varchar(100), Date1 datetime, Parti1 varchar(100), Parti2 varchar(100),
    Parti3 varchar(100), Parti4 varchar(100), Parti5 varchar(100), Parti6 varchar(100), Parti7 varchar(100), Parti8 varchar(100),
    ZipCode varchar(100))
GO
CREATE TABLE tbl_tax_ginfo_busorg (ClientId varchar(20), AddrDetail varchar(100), BusOrgPAN varchar(100), City varchar(100), CompName varchar(100),
    OrgType varchar(100), PinCode varchar(100), StateCode varchar(100))
GO
CREATE TABLE tbl_tax_ginfo_et (client_id varchar(20), ac_Audited varchar(100), book_Maintain varchar(100), cl_Amount decimal(18,2),
    dt_Audit datetime, ep_Maintain varchar(100), op_Amount decimal(18,2), pp_Amount decimal(18,2), rp_Furnish varchar(100), total_OpVc decimal(18,2),
    total_PpTs decimal(18,2), ts_Amount decimal(18,2), vc_Maintain varchar(100), vc_Receive varchar(100))
GO
CREATE TABLE tbl_tax_ginfo_otherdetail (clientid varchar(20), column1 varchar(100), column2 varchar(100), other_type varchar(100),
    section varchar(100))
GO
CREATE TABLE tbl_tax_ginfoinvest1 (ClientId varchar(20), InvestAmt decimal(18,2), InvestDate datetime, InvestMode varchar(100),
    MaturityAmt decimal(18,2), MaturityDate datetime)
GO
CREATE TABLE tbl_tax_ginfoinvest4 (ClientId varchar(20), Amt1 decimal(18,2), Amt2 decimal(18,2), Amt3 decimal(18,2), DonarNm varchar(100))
GO
CREATE TABLE tbl_tax_gst (codeno varchar(20), pt1 varchar(100), pt2 varchar(100), pt3 varchar(100), pt4 varchar(100), pt5 varchar(100),
    pt6 varchar(100))
GO
CREATE TABLE tbl_tax_gstturnover (codeno varchar(20), Gstrno varchar(100), TurnOver decimal(18,2))
GO
CREATE TABLE tbl_tax_housecoowner (ClientId varchar(20), MinorId int, HouseCode int, OwnerAadhar varchar(100), OwnerName varchar(100),
    OwnerPAN varchar(100), OwnerShare decimal(18,2))
GO
CREATE TABLE tbl_tax_housetenant (ClientId varchar(20), MinorId int, HouseCode int, tAadhar varchar(100), TenantName varchar(100),
    TenantPAN varchar(100), TenantTAN varchar(100))
GO
CREATE TABLE tbl_tax_icds (ClientId varchar(20), ActPolicies decimal(18,2), BorrowCost decimal(18,2), ConstructionContract varchar(100),
    ForexRateChange decimal(18,2), GovtGrants decimal(18,2), InventryValue decimal(18,2), Provisions varchar(100), RevenueRecog decimal(18,2),
    Securities decimal(18,2), TangibleFA varchar(100), TotalAmt decimal(18,2))
GO
CREATE TABLE tbl_tax_intal (Clientid varchar(20), Amt decimal(18,2), City varchar(100), CountryCode varchar(100), DescAsset varchar(100),
    Locality decimal(18,2), PAN varchar(100), PinCode varchar(100), ResidenceName varchar(100), ResidenceNo varchar(100), Road decimal(18,2),
    StateCode varchar(100))
GO
CREATE TABLE tbl_tax_itrudetail (codeno varchar(20), amount decimal(18,2), bsrno varchar(10), challandt datetime, challanno varchar(10), isregtax int)
GO
CREATE TABLE tbl_tax_matgross (ClientId varchar(20))
GO
CREATE TABLE tbl_tax_osgiftincome (codeno varchar(20), OSGift1 decimal(18,2), OSGift2 decimal(18,2), OSGift3 decimal(18,2), OSGift4 decimal(18,2),
    OSGift5 decimal(18,2), OSGift6 decimal(18,2), OSGift7 decimal(18,2), OSGift8 decimal(18,2))
GO
CREATE TABLE tbl_tax_otherauditdetail (ClientId varchar(20), AuditDate datetime, AuditSection varchar(100))
GO
CREATE TABLE tbl_tax_pfus111 (codeno varchar(20), MinorId int, assYearDetails decimal(18,2), income decimal(18,2), tax decimal(18,2))
GO
ALTER TABLE tbl_tax_portcode ADD BpInc decimal(18,2), Bpinc1 decimal(18,2), BpTds decimal(18,2), BpTds1 decimal(18,2), CgInc decimal(18,2), CgInc1 decimal(18,2), CgTds decimal(18,2), CgTds1 decimal(18,2), Hpinc decimal(18,2), Hpinc1 decimal(18,2), HpTds decimal(18,2), HpTds1 decimal(18,2), OsInc decimal(18,2), OsInc1 decimal(18,2), OsTds decimal(18,2), OsTds1 decimal(18,2), spouseaadhaar varchar(100), SpouseName varchar(100), SpousePan varchar(100), TotalInc decimal(18,2), TotInc1 decimal(18,2), TotTds decimal(18,2), TotTds1 decimal(18,2)
GO
CREATE TABLE tbl_tax_projects (client_Id varchar(20), AnnualRecpt decimal(18,2), ass_Year int, ExSection varchar(100), Prj_Address varchar(100),
    prj_Code varchar(100), prj_Name varchar(100), prj_Nature varchar(100), RegAuthority varchar(100), RegDate datetime, RegNo varchar(100),
    RegOthSection varchar(100), RegSection varchar(100))
GO
CREATE TABLE tbl_tax_projects_approval (codeno varchar(20), RegAppliedSection varchar(100), RegAuthority varchar(100), RegDate datetime,
    RegNo varchar(100), RegProvisions varchar(100), RegProvisionsDate datetime, RegProvisionsSection varchar(100), RegSection varchar(100))
GO
CREATE TABLE tbl_tax_projects_low (codeno varchar(20), RegAuthority varchar(100), RegDate datetime, RegLaw varchar(100), RegNo varchar(100))
GO
CREATE TABLE tbl_tax_pti (ClientId varchar(20), RowId int, OSIntInc decimal(18,2), OSIntTds decimal(18,2), PTIExp1Inc decimal(18,2),
    PTIExp1Tds decimal(18,2), PTIExpInc2 decimal(18,2), PTIExpInc3 decimal(18,2), PTIExpSec2 decimal(18,2), PTIExpSec3 decimal(18,2),
    PTIExpTds2 decimal(18,2), PTIExpTds3 decimal(18,2), PTIHPInc decimal(18,2), PTIHPIncA decimal(18,2), PTIHPIncB decimal(18,2),
    PTIHPTds decimal(18,2), PTILGInc decimal(18,2), PTILGTds decimal(18,2), PTINm varchar(100), PTIPan varchar(100), PTISGInc decimal(18,2),
    PTISGTds decimal(18,2))
GO
CREATE TABLE tbl_tax_pti_details (ClientId varchar(20), rowid int, Ctype varchar(100), N5 decimal(18,2), N5A decimal(18,2), N15 decimal(18,2),
    N15A decimal(18,2), N16 decimal(18,2), N20 decimal(18,2), N20A decimal(18,2), N21 decimal(18,2), N25 decimal(18,2), N25A decimal(18,2),
    N25B decimal(18,2), N26 decimal(18,2), N27B decimal(18,2), N28B decimal(18,2), N30B decimal(18,2))
GO
CREATE TABLE tbl_tax_reliefdetail (ClientId varchar(20), AnnTaxPaid decimal(18,2), CountryCode varchar(100), CountryName varchar(100),
    Income decimal(18,2), ReliefArtNo varchar(100), ReliefArtNoBP decimal(18,2), ReliefArtNocg decimal(18,2), ReliefArtNoHP decimal(18,2),
    ReliefArtNoOs decimal(18,2), ReliefArtNoSl decimal(18,2), ReliefBPINC decimal(18,2), ReliefCGINC decimal(18,2), ReliefHPINC decimal(18,2),
    ReliefOSINC decimal(18,2), ReliefSLINC decimal(18,2), ReliefType varchar(100), TaxIND decimal(18,2), TaxINDBp decimal(18,2),
    TaxINDCg decimal(18,2), TaxINDHp decimal(18,2), TaxINDOs decimal(18,2), TaxINDSl decimal(18,2), TaxPaid decimal(18,2), TaxPaidBp decimal(18,2),
    TaxPaidCg decimal(18,2), TaxPaidHp decimal(18,2), TaxPaidOs decimal(18,2), TaxPaidSl decimal(18,2), TaxRelief decimal(18,2),
    TaxReliefBp decimal(18,2), TaxReliefCg decimal(18,2), TaxReliefHp decimal(18,2), TaxReliefOs decimal(18,2), TaxReliefSl decimal(18,2),
    TINno varchar(100))
GO
CREATE TABLE tbl_tax_rstatus (codeno varchar(20), RowId int, JOR varchar(100), TIN varchar(100))
GO
CREATE TABLE tbl_tax_sch115td (codeno varchar(20), point1 varchar(100), point2 varchar(100), point3 varchar(100), point4i varchar(100),
    point4ii varchar(100), point4iii varchar(100), point4iv varchar(100), point5 varchar(100), point6 varchar(100), point7 varchar(100),
    point8 varchar(100), point9 varchar(100), point10 varchar(100), point11 varchar(100))
GO
CREATE TABLE tbl_tax_sch115tdchallan (codeno varchar(20), Amount decimal(18,2), BSRCode varchar(100), DateDep datetime, NameBankBranch varchar(100),
    SrlNoOfChaln decimal(18,2))
GO
CREATE TABLE tbl_tax_schai (codeno varchar(20), point1 varchar(100), point2 varchar(100), point3 varchar(100), point4 varchar(100),
    point5 varchar(100), point6 varchar(100), point7 varchar(100), point8 varchar(100), point8new varchar(100), point9 varchar(100))
GO
CREATE TABLE tbl_tax_schec (codeno varchar(20), point1 varchar(100), point1b varchar(100), point2 varchar(100), point2b varchar(100),
    point3 varchar(100), point3b varchar(100), point3n varchar(100), point4 varchar(100), point4b varchar(100), point5 varchar(100),
    point5b varchar(100), point6 varchar(100), point6b varchar(100), point7 varchar(100), point7b varchar(100), point8 varchar(100),
    point8b varchar(100), pointa1 varchar(100), pointa2 varchar(100), pointa3 varchar(100), pointa4 varchar(100), pointa5 varchar(100))
GO
CREATE TABLE tbl_tax_schedulea (CodeNo varchar(20), RowId int, col1 varchar(200), col2 varchar(200), col3 decimal(18,2))
GO
CREATE TABLE tbl_tax_scher (codeno varchar(20), point1 varchar(100), point1b varchar(100), point2 varchar(100), point2b varchar(100),
    point3 varchar(100), point3b varchar(100), point4 varchar(100), point4b varchar(100), point5 varchar(100), point5b varchar(100),
    point6 varchar(100), point6b varchar(100), point7 varchar(100), point7b varchar(100), point8 varchar(100), point8b varchar(100),
    point9 varchar(100), point9b varchar(100), point10 varchar(100), point10b varchar(100), point11 varchar(100), point11b varchar(100),
    point12 varchar(100), point12b varchar(100), point13 varchar(100), point13b varchar(100), point14 varchar(100), point14b varchar(100),
    point15i varchar(100), point15ii varchar(100), point16 varchar(100), point16b varchar(100), point17 varchar(100), point17b varchar(100),
    point18 varchar(100), point18b varchar(100), point19 varchar(100), point19b varchar(100), point20 varchar(100), point20b varchar(100),
    point21 varchar(100), point21b varchar(100), point22 varchar(100), point22b varchar(100), point23 varchar(100), point23b varchar(100),
    pointa10 varchar(100), pointb2 varchar(100), pointb3 varchar(100), pointb4 varchar(100), pointb5 varchar(100), pointb6 varchar(100),
    pointb7 varchar(100), pointb8 varchar(100), pointb9 varchar(100), pointc3 varchar(100), pointc3i varchar(100), pointe1 varchar(100),
    pointe1a varchar(100), pointe2 varchar(100), pointe3 varchar(100), pointe4 varchar(100), pointe5 varchar(100), pointe5caption varchar(100),
    pointg varchar(100))
GO
CREATE TABLE tbl_tax_schother (ClientId varchar(20), AnnexType varchar(100), n1 decimal(18,2), n2 decimal(18,2), n3 decimal(18,2), n4 decimal(18,2),
    t1 varchar(100), t2 varchar(100), t3 varchar(100), t4 varchar(100), t5 varchar(100), t6 varchar(100), t7 varchar(100), t8 varchar(100))
GO
CREATE TABLE tblannexqd (ClientID varchar(20), SrNo int, ClosingStk decimal(18,2), ConsumQty decimal(18,2), ItemNm varchar(100),
    ItemUnit varchar(100), OpStock decimal(18,2), Percentage decimal(18,2), PurQty decimal(18,2), QDType varchar(100), QtyManufactured decimal(18,2),
    SalesQty decimal(18,2), Shortage decimal(18,2), Yield decimal(18,2))
GO
ALTER TABLE tblannexture ADD DateOfExp datetime, text1 varchar(100)
GO
ALTER TABLE tblanntds ADD n_RowIndex int
GO
CREATE TABLE tblaop (clientid varchar(20), LA20krecd varchar(100), LABank decimal(18,2), LADate datetime, LADate2 datetime, LAParti1 varchar(100),
    LAParti2 varchar(100), LAParti3 varchar(100), LAParti4 varchar(100))
GO
CREATE TABLE tblap (clientid varchar(20), APAmt11_0 decimal(18,2), APAmt11_1b decimal(18,2), APAmt11_3 decimal(18,2), APAmt11_3i decimal(18,2),
    APAmt11_4 decimal(18,2), APAmtSP decimal(18,2), APAMTUS11_1 decimal(18,2), APAmtUS11_1a decimal(18,2), APAmtUS11_1a2 decimal(18,2),
    APAmtUS11_1a3 decimal(18,2), APAMTUS11_1c decimal(18,2), APAMTUS11_1d decimal(18,2), APAmtUS11_1Dt datetime, APAMTUS11_1e decimal(18,2),
    APAMTUS11_1ei decimal(18,2), APAMTUS11_1eii decimal(18,2), APAMTUS11_1eiii decimal(18,2), APAMTUS13A decimal(18,2), APDate datetime,
    APINC15 decimal(18,2), Approval_Date datetime, Approval_Number decimal(18,2), APRegNo varchar(100), BPTEL decimal(18,2), Chkc1 int,
    ChkEx1023C int, ChkUS12A int, Corpus_Balance decimal(18,2), NonCorpus_Balance decimal(18,2), TrustType varchar(100), us164B decimal(18,2))
GO
CREATE TABLE tblappfund_sec10det (codeno varchar(20), point1 varchar(100), point2 varchar(100), point3 varchar(100), point4 varchar(100),
    point5 varchar(100), point6 varchar(100), point7 varchar(100), tick1 decimal(18,2), type int)
GO
CREATE TABLE tblbp (clientid varchar(20), MinorId int, AutoBs int, bcode varchar(100), BpAmt10 decimal(18,2), BpAmt13 decimal(18,2),
    BPDED35 decimal(18,2), Bppar10 decimal(18,2), BType varchar(100), LSBP varchar(100))
GO
CREATE TABLE tblbp10ab35 (clientid varchar(20), MinorId int, BPID int, Amt1 decimal(18,2), Amt2 decimal(18,2), Amt3 decimal(18,2),
    Amt4 decimal(18,2), Amt5 decimal(18,2), Amt6 decimal(18,2), Amt7 decimal(18,2), Amt8 decimal(18,2), Amt9 decimal(18,2), Amt10 decimal(18,2),
    Amt11 decimal(18,2), Amt12 decimal(18,2), Amt13 decimal(18,2), Amt14 decimal(18,2), Amt15 decimal(18,2), Amt16 decimal(18,2),
    Amt17 decimal(18,2), Amt18 decimal(18,2), ayr15 int, ayr16 int, ayr17 int, ayr18 int, HeadType varchar(100))
GO
CREATE TABLE tblbp10ab35details (codeno varchar(20), minorid int, bpid int, sectionid int, address varchar(100), city varchar(100),
    donationc decimal(18,2), donationo varchar(100), headtype varchar(100), name varchar(100), pan varchar(100), pin varchar(100), state varchar(100))
GO
CREATE TABLE tblbpdetail (ClientID varchar(20), MinorId int, BpAmt decimal(18,2), Bppar decimal(18,2), BType varchar(100), GroupCd varchar(100))
GO
CREATE TABLE tblbs (ClientId varchar(20), MinorId int, BCODE varchar(100), BpAmt10 decimal(18,2), Bppar10 decimal(18,2), BType varchar(100))
GO
CREATE TABLE tblbsdetail (ClientID varchar(20), MinorId int, BpAmt decimal(18,2), Bppar decimal(18,2), BType varchar(100))
GO
ALTER TABLE tblct ADD ct35ac decimal(18,2), ct35acal decimal(18,2), CTA10AL decimal(18,2), CTTURNOVER15 decimal(18,2)
GO
CREATE TABLE tblddtchallan (ClientId varchar(20), SrNo int, DDTAmount decimal(18,2), DDTBSRCode varchar(10), DDTChallanNo varchar(10),
    DDTDate datetime)
GO
CREATE TABLE tblddtdetail (ClientId varchar(20), DDTAddlTax decimal(18,2), DDTAmount decimal(18,2), DDTEduCess decimal(18,2),
    DDTFAmount decimal(18,2), DDTInt decimal(18,2), DDTRate decimal(18,2), DDTRedAmount decimal(18,2), DDTSurcharge decimal(18,2),
    DDTTotalTax decimal(18,2), DeclDate datetime, PaidAmount decimal(18,2), RateType varchar(100), Section varchar(100))
GO
ALTER TABLE tbldeduction ADD D80M decimal(18,2), DUU80IA42 decimal(18,2), DUU80IA43 decimal(18,2), DUU80IA44 decimal(18,2), DUU80IA45 decimal(18,2), DUU80IB5 decimal(18,2), DUU80IB7A decimal(18,2), DUU80IB7B decimal(18,2), DUU80IB8A decimal(18,2), DUU80IB9 decimal(18,2), DUU80IB10 decimal(18,2), DUU80IB11 decimal(18,2), DUU80IB11A1 decimal(18,2), DUU80IB11A2 decimal(18,2), DUU80IB11B decimal(18,2), DUU80IB11C decimal(18,2), DUU80IB41 decimal(18,2), DUU80IB42 decimal(18,2), DUU80IC2 decimal(18,2), DUU80IC3 decimal(18,2), DUU80IC41 decimal(18,2), DUU80IC42 decimal(18,2), DUU80IC43 decimal(18,2), DUU80IC44 decimal(18,2), DUU80IC45 decimal(18,2), DUU80IC46 decimal(18,2), DUU80IC47 decimal(18,2)
GO
CREATE TABLE tbldeduction_6a (codeno varchar(20), Amount decimal(18,2), section varchar(20))
GO
CREATE TABLE tbldepreciation (ClientId varchar(20), MinorId int, SrNo int, DpAdddp varchar(100), DpAfter varchar(100), DpBfAdddp varchar(100),
    DpBlock varchar(100), DpBlockP varchar(100), DPCL varchar(100), DpDep varchar(100), DpDescription varchar(100), DpGroupCd varchar(100),
    DpOBL varchar(100), DpSales varchar(100), DpUpto varchar(100), Type int)
GO
ALTER TABLE tbldu ADD DU891 decimal(18,2), DuMatcfsur decimal(18,2), DUMT1 decimal(18,2), DUMT2 decimal(18,2), DUMT3 decimal(18,2), DUMT4 decimal(18,2), DUMT5 decimal(18,2), DUMT6 decimal(18,2), DUMT7 decimal(18,2), DUMT8 decimal(18,2), DUMT9 decimal(18,2), DUMT10 decimal(18,2), DUMT11 decimal(18,2), DUMTCR1 decimal(18,2), DUMTCR2 decimal(18,2), DUMTCR3 decimal(18,2), DUMTCR4 decimal(18,2), DUMTCR5 decimal(18,2), DUMTCR6 decimal(18,2), DUMTCR7 decimal(18,2), DUMTCR8 decimal(18,2), DUMTCR9 decimal(18,2), DUMTCR10 decimal(18,2), DUMTCR11 decimal(18,2), DUMTCU decimal(18,2), DUMTTX922 decimal(18,2), DuSurOnGTax decimal(18,2)
GO
ALTER TABLE tblginfo ADD AuditDate datetime, AuditDt92E datetime, AuditFAadhaar varchar(100), AuditFirmRegNo varchar(100), AuditFName varchar(100), AuditFPAN varchar(100), AuditFurDate datetime, AuditName varchar(100), AuditNo varchar(100), AuditRptDate datetime, AuditSection varchar(100), BankingCom int, chaAudi1 int, chaAudi2 int, chaAudi3 int, ComNature int, DomesticCom int, DPIITCertNumber varchar(100), DPIITForm2Date datetime, DPIITRecogNumber varchar(100), Flag44AE int, FlagDPIIT int, FlagDPIITCert int, FlagDPIITForm2 int, IRDACom int, IsAuditAccountant int, IsAuditAccountantFlag int, NonBankCom int, PEInIndia int, PubSectorCom int, RAAadhaarNo varchar(100), RBI40PerCom int, RBICom int, RepAddress varchar(100), RepCapacity varchar(100), RepFlag int, RepName varchar(100), RepPAN varchar(100), SchdBankCom int, UnlistedCom int, US44AA int, us92e int
GO
CREATE TABLE tblginfo8 (ClientId varchar(20), Amt1 decimal(18,2), Amt2 decimal(18,2), Amt3 decimal(18,2), Amt4 decimal(18,2), Amt5 decimal(18,2),
    Amt6 decimal(18,2), AmtCheck decimal(18,2), AmtCheck2 decimal(18,2), HeadType varchar(20), Parti1 varchar(100), Parti2 varchar(100),
    Parti3 varchar(100), Parti4 varchar(100), Parti5 varchar(100), Parti6 varchar(100), Parti7 varchar(100))
GO
ALTER TABLE tblginfodetail ADD Parti4 varchar(100), Parti7 varchar(100), Parti8 varchar(100), Parti9 varchar(100), Parti10 varchar(100), Parti11 varchar(100), Parti12 varchar(100), Parti13 varchar(100), Parti14 varchar(100)
GO
CREATE TABLE tblginfotrust (ClientId varchar(20), IsPointAa int, IsPointAb int, IspointAc int, IspointB int, IsPointCa int, IsPointCb int,
    IsPointDa int, IsPointEa int, IsPointFa int, IsPointG int, IsPointG1 int, IsPointG2 int, IsPointHa int, IsPointI1 int, IsPointJ int,
    IsPointK int, IsProject int, PointA3 varchar(100), PointCc varchar(100), PointCd varchar(100), PointCe varchar(100), PointCe1 varchar(100),
    PointDAuthority varchar(100), PointDe varchar(100), PointDf varchar(100), PointDRegDt datetime, PointDRegNo varchar(100), PointEAppDt datetime,
    PointEAppNo varchar(100), PointHbRegDt datetime, PointHbRegNo varchar(100), PointI2 varchar(100), PointI3 varchar(100), PointI4A varchar(100),
    PointI4B varchar(100), ReturnFurnishSec decimal(18,2), ReturnFurnishSec_Section varchar(100))
GO
ALTER TABLE tblhouseproperty ADD City varchar(100), Country varchar(100), DeductionDesc varchar(100), FlatNo varchar(100), HPF5 varchar(100), HpInc decimal(18,2), HPSIN decimal(18,2), HPSLINT decimal(18,2), PinCode varchar(100), RentReceivable decimal(18,2), ShortName varchar(100), StateCode varchar(100), tAadhar varchar(100), TenantName varchar(100), TenantPanNo varchar(100), TenantTanNo varchar(100), UnrealisedRent decimal(18,2), UnrealisedRent25A decimal(18,2), VacancyAllowance decimal(18,2), VacancyMonth decimal(18,2)
GO
CREATE TABLE tbllc (clientid varchar(20), MinorId int, dpf5 varchar(100), LCBP1 decimal(18,2), LCBP2 decimal(18,2), LCBP3 decimal(18,2),
    LCBP4 decimal(18,2), LCBP5 decimal(18,2), LCBP6 decimal(18,2), LCBP7 decimal(18,2), LCBP8 decimal(18,2), LCBPC1 decimal(18,2),
    LCBPC2 decimal(18,2), LCBPC3 decimal(18,2), LCBPC4 decimal(18,2), LCBPC5 decimal(18,2), LCBPC6 decimal(18,2), LCBPC7 decimal(18,2),
    LCBPC8 decimal(18,2), LType varchar(100))
GO
CREATE TABLE tbllg (ClientId varchar(20), LGID int, MinorId int, CostAmount decimal(18,2), CostAmountIdx decimal(18,2), LG54AG decimal(18,2),
    LG54B decimal(18,2), LG54D decimal(18,2), LG54G decimal(18,2), LGMSAL int, LGPURDT datetime, LGSALDT datetime, LGSALN decimal(18,2),
    LGSALP decimal(18,2), LGSALP50C decimal(18,2), LGSALPAC decimal(18,2), LGSALT decimal(18,2), LGSLUMP int, LGVALCHK bit, TCCGPR decimal(18,2))
GO
CREATE TABLE tbllgdetail (ClientId varchar(20), MinorId int, LGId int, RowId int, Amount decimal(18,2), DetailType varchar(100), LGIND decimal(18,2))
GO
CREATE TABLE tblloss (clientid varchar(20), LS35BP1 decimal(18,2), LS35BP2 decimal(18,2), LS35BP3 decimal(18,2), LS35BP4 decimal(18,2),
    LS35BP5 decimal(18,2), LS35BP6 decimal(18,2), LS35BP7 decimal(18,2), LS35BP8 decimal(18,2), LSBS1 decimal(18,2), LSBS2 decimal(18,2),
    LSBS3 decimal(18,2), LSBS4 decimal(18,2), LSBS5 decimal(18,2), LSBS6 decimal(18,2), LSBS7 decimal(18,2), LSBS8 decimal(18,2),
    LSCG1 decimal(18,2), LSCG2 decimal(18,2), LSCG3 decimal(18,2), LSCG4 decimal(18,2), LSCG5 decimal(18,2), LSCG6 decimal(18,2),
    LSCG7 decimal(18,2), LSCG8 decimal(18,2), LSCGPTI1 decimal(18,2), LSCGPTI2 decimal(18,2), LSCGPTI3 decimal(18,2), LSCGPTI4 decimal(18,2),
    LSCGPTI5 decimal(18,2), LSCGPTI6 decimal(18,2), LSCGPTI7 decimal(18,2), LSCGPTI8 decimal(18,2), LSHP1 decimal(18,2), LSHP2 decimal(18,2),
    LSHP3 decimal(18,2), LSHP4 decimal(18,2), LSHP5 decimal(18,2), LSHP6 decimal(18,2), LSHP7 decimal(18,2), LSHP8 decimal(18,2),
    LSHPPTI1 decimal(18,2), LSHPPTI2 decimal(18,2), LSHPPTI3 decimal(18,2), LSHPPTI4 decimal(18,2), LSHPPTI5 decimal(18,2), LSHPPTI6 decimal(18,2),
    LSHPPTI7 decimal(18,2), LSHPPTI8 decimal(18,2), LSHR1 decimal(18,2), LSHR2 decimal(18,2), LSHR3 decimal(18,2), LSHR4 decimal(18,2),
    LSLG1 decimal(18,2), LSLG2 decimal(18,2), LSLG3 decimal(18,2), LSLG4 decimal(18,2), LSLG5 decimal(18,2), LSLG6 decimal(18,2),
    LSLG7 decimal(18,2), LSLG8 decimal(18,2), LSLGPTI1 decimal(18,2), LSLGPTI2 decimal(18,2), LSLGPTI3 decimal(18,2), LSLGPTI4 decimal(18,2),
    LSLGPTI5 decimal(18,2), LSLGPTI6 decimal(18,2), LSLGPTI7 decimal(18,2), LSLGPTI8 decimal(18,2), LSRT1 decimal(18,2), LSRT2 decimal(18,2),
    LSRT3 decimal(18,2), LSRT4 decimal(18,2), LSRT5 decimal(18,2), LSRT6 decimal(18,2), LSRT7 decimal(18,2), LSRT8 decimal(18,2), Manual int)
GO
CREATE TABLE tblminor (ClientId varchar(20), MinorId int, MCode varchar(100), MFirstName varchar(100), MFullName varchar(100), MNature varchar(100),
    MPan varchar(100), MRelation varchar(100), RelType int)
GO
CREATE TABLE tblmt (clientid varchar(20), MTAGM decimal(18,2), MTAmt10 decimal(18,2), MTpar10 decimal(18,2), MTPR23 decimal(18,2))
GO
CREATE TABLE tblmtdetail (ClientID varchar(20), RowID int, BpAmt decimal(18,2), Bppar decimal(18,2), GroupCd varchar(100))
GO
ALTER TABLE tblos ADD OS10N1B decimal(18,2), OS10N3B decimal(18,2), OSAGB decimal(18,2), OSAGBFLOSS decimal(18,2), OSAGEXP decimal(18,2), OSAMT7B decimal(18,2), OSAMT7BFORN decimal(18,2), OSAMTCOR decimal(18,2), OSAMTCORFORN decimal(18,2), OSAMTOthCorComp decimal(18,2), OSAMTOthCorGovt decimal(18,2), OSAMTOthCorOth decimal(18,2), OSRACEDED decimal(18,2), OSRACEINC decimal(18,2)
GO
CREATE TABLE tblossp (ClientID varchar(20), MinerID int, CountryCode varchar(100), CountryName varchar(100), DTAAArticle varchar(100),
    ihead varchar(100), IsDtaa int, IsTRC int, OSSP80C decimal(18,2), OSSPAmt decimal(18,2), OSSPAmtAfter decimal(18,2), osspex decimal(18,2),
    OSSPHEADID varchar(100), OSSpID decimal(18,2), OSSPINBP decimal(18,2), ossplsset decimal(18,2), OSSPPartic varchar(100), OSSPRATE decimal(18,2),
    OSSPTAX decimal(18,2), period int)
GO
ALTER TABLE tblpm ADD Audit int, CFLoss int, CompanyStatus int, ect int, IASBal int, LLPNO varchar(50), Rmonth int, rstatusN1 int, rstatusN2 int, SignDesignation varchar(50)
GO
CREATE TABLE tblpt (ClientId varchar(20), MinorID int, ISANNEX_EXPENSES int, PTAudit decimal(18,2), PTCG decimal(18,2), PTEXP decimal(18,2),
    PTINT decimal(18,2), PTNETINC decimal(18,2), PTNM varchar(100), PTPAN varchar(100), PTPROFIT decimal(18,2), PTREMU decimal(18,2),
    PTRT decimal(18,2))
GO
CREATE TABLE tblretuann (ClientId varchar(20), SrNo int, Amount decimal(18,2), Caption varchar(200), HeadId varchar(20), Particular varchar(200))
GO
CREATE TABLE tblretuannias (codeno varchar(20), SrNo int, Amount decimal(18,2), Caption varchar(200), HeadId varchar(20), Particular varchar(200))
GO
CREATE TABLE tblretuannol (codeno varchar(20), Amount decimal(18,2), Amount1 decimal(18,2), Caption varchar(200), HeadId varchar(20),
    Particular varchar(200))
GO
CREATE TABLE tblretubalpl (clientid varchar(20), Srno int, BSAmt1a decimal(18,2), BSAmt1a2 decimal(18,2), BSAmt1a3 decimal(18,2),
    BSAmt1a4 decimal(18,2), BSAmt1b1 decimal(18,2), BSAmt1b2 decimal(18,2), BSAmt1b3 decimal(18,2), BSAmt1b4 decimal(18,2), BSAmt1b5 decimal(18,2),
    BSAmt1b6 decimal(18,2), BSAmt1b7 decimal(18,2), BSAmt1b8 decimal(18,2), BSAmt1b9 decimal(18,2), BSAmt1c decimal(18,2), BSAmt2a1 decimal(18,2),
    BSAmt2a2a decimal(18,2), BSAmt2a2b decimal(18,2), BSAmt2a2c decimal(18,2), BSAmt2a3 decimal(18,2), BSAmt2a3b decimal(18,2),
    BSAmt2a3c decimal(18,2), BSAmt2a4 decimal(18,2), BSAmt2b1 decimal(18,2), BSAmt2b1b decimal(18,2), BSAmt2b1c decimal(18,2),
    BSAmt2b2 decimal(18,2), BSAmt2b2b decimal(18,2), BSAmt2b2c decimal(18,2), BSAmt2b3 decimal(18,2), BSAmt2c decimal(18,2), BSAmt3 decimal(18,2),
    BSAmt4 decimal(18,2), BSAmtA1a decimal(18,2), BSAmtA1b decimal(18,2), BSAmtA1c decimal(18,2), BSAmtA1d decimal(18,2), BSAmtA1e decimal(18,2),
    BSAmtA2a1 decimal(18,2), BSAmtA2a2 decimal(18,2), BSAmtA2a3 decimal(18,2), BSAmtA2b1 decimal(18,2), BSAmtA2b2 decimal(18,2),
    BSAmtA2b3 decimal(18,2), BSAmtA2b4 decimal(18,2), BSAmtA2c decimal(18,2), BSAmtA3a1a decimal(18,2), BSAmtA3a1b decimal(18,2),
    BSAmtA3a1c decimal(18,2), BSAmtA3a1d decimal(18,2), BSAmtA3a1e decimal(18,2), BSAmtA3a2 decimal(18,2), BSAmtA3a2b decimal(18,2),
    BSAmtA3a2c decimal(18,2), BSAmtA3a3a decimal(18,2), BSAmtA3a3b decimal(18,2), BSAmtA3a3c decimal(18,2), BSAmtA3a4 decimal(18,2),
    BSAmtA3a5 decimal(18,2), BSAmtA3b1 decimal(18,2), BSAmtA3b2 decimal(18,2), BSAmtA3b3 decimal(18,2), BSAmtA3b4 decimal(18,2),
    BSAmtA3b5 decimal(18,2), BSAmtA3c decimal(18,2), BSAmtA3d1a decimal(18,2), BSAmtA3d1b decimal(18,2), BSAmtA3d1c decimal(18,2),
    BSAmtA3d1d decimal(18,2), BSAmtA3d1e decimal(18,2), BSAmtA3d1f decimal(18,2), BSAmtA3d1g decimal(18,2), BSAmtA3d1h decimal(18,2),
    BSAmtA3d2a decimal(18,2), BSAmtA3d2b decimal(18,2), BSAmtA3d2c decimal(18,2), BSAmtA3d2d decimal(18,2), BSAmtA3d2e decimal(18,2),
    BSAmtA3d2f decimal(18,2), BSAmtA3d2g decimal(18,2), BSAmtA3d2h decimal(18,2), BSAmtA3d3 decimal(18,2), BSAmtA3e decimal(18,2),
    BSAmtA4a decimal(18,2), BSAmtA4b decimal(18,2), BSAmtA4c decimal(18,2), BSAmtA4d decimal(18,2), BSAmtA5 decimal(18,2), BSAmtA6a decimal(18,2),
    BSAmtA6b decimal(18,2), BSAmtA6c decimal(18,2), BSAmtA6d decimal(18,2), F5Str varchar(100), PLAmt1 decimal(18,2), PLAmt2A decimal(18,2),
    PLAmt2B decimal(18,2), PLAmt2C decimal(18,2), PlAmt2CGST decimal(18,2), PLAmt2D decimal(18,2), PLAmt2E decimal(18,2), PlAmt2IGST decimal(18,2),
    PlAmt2SGST decimal(18,2), PlAmt2UTGST decimal(18,2), PLAmt3a decimal(18,2), PLAmt3b decimal(18,2), PLAmt3c decimal(18,2), PLAmt3d decimal(18,2),
    PLAmt3e decimal(18,2), PLAmt3f decimal(18,2), PLAmt3g decimal(18,2), PLAmt3h decimal(18,2), PLAmt3i decimal(18,2), PLAmt3j decimal(18,2),
    PLAmt3k decimal(18,2), PLAmt4 decimal(18,2), PLAmt5 decimal(18,2), PLAmt6 decimal(18,2), PLAmt7 decimal(18,2), PLAmt8a decimal(18,2),
    PLAmt8b decimal(18,2), PLAmt8c decimal(18,2), PlAmt8CGST decimal(18,2), PLAmt8d decimal(18,2), PLAmt8e decimal(18,2), PLAmt8f decimal(18,2),
    PLAmt8g decimal(18,2), PLAmt8h decimal(18,2), PlAmt8IGST decimal(18,2), PlAmt8SGST decimal(18,2), PlAmt8UTGST decimal(18,2),
    PLAmt9 decimal(18,2), PLAmt10 decimal(18,2), PLAmt11 decimal(18,2), PLAmt12 decimal(18,2), PLAmt13 decimal(18,2), PLAmt14 decimal(18,2),
    PLAmt15a decimal(18,2), PLAmt15b decimal(18,2), PLAmt15c decimal(18,2), PLAmt15d decimal(18,2), PLAmt15e decimal(18,2), PLAmt15f decimal(18,2),
    PLAmt15g decimal(18,2), PLAmt15h decimal(18,2), PLAmt15i decimal(18,2), PLAmt15j decimal(18,2), PLAmt15l decimal(18,2), PLAmt16a decimal(18,2),
    PLAmt16b decimal(18,2), PLAmt16c decimal(18,2), PLAmt16d decimal(18,2), PLAmt16e decimal(18,2), PLAmt17 decimal(18,2), PLAmt18 decimal(18,2),
    PLAmt19 decimal(18,2), PLAmt20 decimal(18,2), PLAmt21 decimal(18,2), PLAmt22 decimal(18,2), PLAmt23 decimal(18,2), PLAmt24 decimal(18,2),
    PLAmt25 decimal(18,2), PLAmt26 decimal(18,2), PLAmt27 decimal(18,2), PLAmt28 decimal(18,2), PLAmt29 decimal(18,2), PLAmt30 decimal(18,2),
    PLAmt31 decimal(18,2), PLAmt32 decimal(18,2), PLAmt33 decimal(18,2), PLAmt34a decimal(18,2), PLAmt34b decimal(18,2), PLAmt34c decimal(18,2),
    PlAmt34CGST decimal(18,2), PLAmt34d decimal(18,2), PLAmt34e decimal(18,2), PLAmt34f decimal(18,2), PlAmt34IGST decimal(18,2),
    PlAmt34SGST decimal(18,2), PlAmt34UTGST decimal(18,2), PLAmt35 decimal(18,2), PLAmt36 decimal(18,2), PLAmt37 decimal(18,2),
    PLAmt38 decimal(18,2), PLAmt39 decimal(18,2), PLAmt40 decimal(18,2), PLAmt41 decimal(18,2), PLAmt42 decimal(18,2), PLAmt43 decimal(18,2),
    PLAmt44 decimal(18,2), PLAmt46 decimal(18,2), PLAmt47 decimal(18,2), PLAmt48 decimal(18,2), PLAmt49 decimal(18,2), PLAmt50 decimal(18,2),
    PLAmt51 decimal(18,2), PLAmt52a decimal(18,2), PLAmt52a1 decimal(18,2), PLAmt52b decimal(18,2), PLAmt52b1 decimal(18,2), PLAmt52c decimal(18,2),
    PLAmt52c1 decimal(18,2), PLAmt52d decimal(18,2), PLAmt52d1 decimal(18,2), PLRMSalary decimal(18,2), Status int, txt2ai varchar(100),
    txt2aiiA varchar(100), txt2aiiB varchar(100), txt2aiiC varchar(100), txt2aiii varchar(100), txt2aiv varchar(100), txt2av varchar(100),
    txt2avi varchar(100), txt2avii varchar(100), txt2aviii varchar(100), txt2bi varchar(100), txt2biA varchar(100), txt2biB varchar(100),
    txt2biC varchar(100), txt2biiB varchar(100), txt2biii varchar(100), txt2bv varchar(100), txt2bvi varchar(100), txt2bvii varchar(100),
    txt3aiD varchar(100), txt3aiF varchar(100), txt3aiG varchar(100), txt3aiH varchar(100), txt3aiiA varchar(100), txt3aiiB varchar(100),
    txt3aiiC varchar(100), txt3aiiiC varchar(100), txt3aiiiD varchar(100), txt3av varchar(100), txt3bva varchar(100), txt3bvb varchar(100),
    txt3c varchar(100), txt3diA1 varchar(100), txt3diA2 varchar(100), txt3diA3 varchar(100), txt3diE varchar(100), txt3diF varchar(100),
    txt3diG varchar(100), txt3diiE varchar(100), txt3diii varchar(100), txt4i varchar(100), txt4ii varchar(100), txt4iii varchar(100),
    txtA1bv varchar(100), txtA2aiii varchar(100), txtPL1Ai varchar(100), txtPL1Aii varchar(100), txtPL1Aiii varchar(100), txtPL1Avi varchar(100),
    txtPL1C varchar(100), txtPL3i varchar(100), txtPL3ii varchar(100), txtPL3iii varchar(100), txtPL3iv varchar(100), txtPL4 varchar(100),
    txtPL5i varchar(100), txtPL5ii varchar(100), txtPL5iii varchar(100), txtPL5iv varchar(100), txtPL14IF varchar(100), txtPL22i varchar(100),
    txtPL22ii varchar(100), txtPL22iii varchar(100), txtPL23i varchar(100), txtPL23ii varchar(100), txtPL23iii varchar(100), txtPL24i varchar(100),
    txtPL24ii varchar(100), txtPL24iii varchar(100), txtPL26_n varchar(100), txtPL27_n varchar(100), txtPL38_n varchar(100), txtPL39_n varchar(100),
    txtPL39i varchar(100), txtPL39ii varchar(100), txtPL39iii varchar(100), txtPL43i varchar(100), txtPL43ia varchar(100), txtPL43ii varchar(100),
    txtPL43iia varchar(100), txtPL43iii varchar(100))
GO
CREATE TABLE tblretubalpl_6 (clientid varchar(20), Srno int, F5Str varchar(100), PL1Ai decimal(18,2), PL1Aii decimal(18,2), PL1Aiii decimal(18,2),
    PL1Aiv decimal(18,2), PL1Av decimal(18,2), PL1Avi decimal(18,2), PL1Bi decimal(18,2), PL1Bii decimal(18,2), PL1Biii decimal(18,2),
    PL1Biv decimal(18,2), PL1Bv decimal(18,2), PL1C decimal(18,2), PL2i decimal(18,2), PL2ii decimal(18,2), PL2iii decimal(18,2),
    PL2iv decimal(18,2), PL2ix decimal(18,2), PL2v decimal(18,2), PL2vi decimal(18,2), PL2vii decimal(18,2), PL2viii decimal(18,2),
    PL2x decimal(18,2), PL2xi decimal(18,2), PL3i decimal(18,2), PL3ii decimal(18,2), PL3iii decimal(18,2), PL3iv decimal(18,2), PL4 decimal(18,2),
    PL5i decimal(18,2), PL5ii decimal(18,2), PL5iii decimal(18,2), PL5iv decimal(18,2), PL6 decimal(18,2), PL7i decimal(18,2), PL7ii decimal(18,2),
    PL7iii decimal(18,2), PL7iv decimal(18,2), PL7v decimal(18,2), PL7vi decimal(18,2), PL7vii decimal(18,2), PL7viii decimal(18,2),
    PL8 decimal(18,2), PL9 decimal(18,2), PL10 decimal(18,2), PL11 decimal(18,2), PL12 decimal(18,2), PL13 decimal(18,2), PL14i decimal(18,2),
    PL14if decimal(18,2), PL14ii decimal(18,2), PL14iii decimal(18,2), PL14iv decimal(18,2), PL14ix decimal(18,2), PL14v decimal(18,2),
    PL14vi decimal(18,2), PL14vii decimal(18,2), PL14viii decimal(18,2), PL14x decimal(18,2), PL14xi decimal(18,2), PL15i decimal(18,2),
    PL15ii decimal(18,2), PL15iii decimal(18,2), PL15iv decimal(18,2), PL15v decimal(18,2), PL16 decimal(18,2), PL17 decimal(18,2),
    PL18 decimal(18,2), PL19 decimal(18,2), PL20 decimal(18,2), PL21 decimal(18,2), PL22i decimal(18,2), PL22ii decimal(18,2), PL22iii decimal(18,2),
    PL23i decimal(18,2), PL23ii decimal(18,2), PL23iii decimal(18,2), PL24i decimal(18,2), PL24ii decimal(18,2), PL24iii decimal(18,2),
    PL25 decimal(18,2), PL26 decimal(18,2), PL27 decimal(18,2), PL28 decimal(18,2), PL29 decimal(18,2), PL30 decimal(18,2), PL31 decimal(18,2),
    PL32 decimal(18,2), PL33 decimal(18,2), PL34 decimal(18,2), PL35 decimal(18,2), PL36i decimal(18,2), PL36ii decimal(18,2), PL36iii decimal(18,2),
    PL36iv decimal(18,2), PL36v decimal(18,2), PL36vi decimal(18,2), PL37 decimal(18,2), PL38 decimal(18,2), PL39i decimal(18,2),
    PL39ii decimal(18,2), PL39iii decimal(18,2), PL39iv decimal(18,2), PL40 decimal(18,2), PL41 decimal(18,2), PL42 decimal(18,2),
    PL43i decimal(18,2), PL43ii decimal(18,2), PL43iii decimal(18,2), PL44 decimal(18,2), PL45 decimal(18,2), PL46 decimal(18,2), PL47 decimal(18,2),
    PL48 decimal(18,2), PL49 decimal(18,2), PL50 decimal(18,2), PL51i decimal(18,2), PL51ii decimal(18,2), PL51iii decimal(18,2),
    PL51iv decimal(18,2), PL51v decimal(18,2), PL52 decimal(18,2), PL53a decimal(18,2), PL53b decimal(18,2), PL53c decimal(18,2),
    PL53d decimal(18,2), status int)
GO
CREATE TABLE tblretubalpl_detail (CodeNo varchar(20), BSNo int, BSType int, C1 decimal(18,2), C2 decimal(18,2), C3 decimal(18,2), C4 decimal(18,2),
    C5 decimal(18,2), C6 decimal(18,2), C7 decimal(18,2), C8 decimal(18,2), C9 decimal(18,2), C10 decimal(18,2), C11 decimal(18,2),
    C12 decimal(18,2), C13 decimal(18,2), C14 decimal(18,2), C15 decimal(18,2), C16 decimal(18,2), C17 decimal(18,2), C18 decimal(18,2), PointNo int)
GO
CREATE TABLE tblretubalpl_master (CodeNo varchar(20), BSName varchar(50), BSNo int, BSType int, P1 decimal(18,2), P2 decimal(18,2), P3 decimal(18,2),
    P4 decimal(18,2), P5 decimal(18,2), P6 decimal(18,2), P7 decimal(18,2), P8 decimal(18,2), P9 decimal(18,2), P10 decimal(18,2), P11 decimal(18,2),
    P12 decimal(18,2), P13 decimal(18,2), P14 decimal(18,2), P15 decimal(18,2), P16 decimal(18,2), P17 decimal(18,2), P18 decimal(18,2),
    P19 decimal(18,2), P20 decimal(18,2), P21 decimal(18,2), P22 decimal(18,2), P23 decimal(18,2), P24 decimal(18,2), P25 decimal(18,2),
    P26 decimal(18,2), P27 decimal(18,2), P28 decimal(18,2), P29 decimal(18,2), P30 decimal(18,2), P31 decimal(18,2), P32 decimal(18,2),
    P33 decimal(18,2), P34 decimal(18,2), P35 decimal(18,2), P36 decimal(18,2), P37 decimal(18,2), P38 decimal(18,2), P39 decimal(18,2),
    P40 decimal(18,2), P41 decimal(18,2), P42 decimal(18,2), P43 decimal(18,2), P44 decimal(18,2), P45 decimal(18,2), P46 decimal(18,2),
    P47 decimal(18,2), P48 decimal(18,2), P49 decimal(18,2), P50 decimal(18,2), P51 decimal(18,2), P52 decimal(18,2), P53 decimal(18,2),
    P54 decimal(18,2), P55 decimal(18,2), P56 decimal(18,2), P57 decimal(18,2), P58 decimal(18,2), P59 decimal(18,2), P60 decimal(18,2),
    P61 decimal(18,2), P62 decimal(18,2), P63 decimal(18,2), P64 decimal(18,2), P65 decimal(18,2), P66 decimal(18,2), P67 decimal(18,2),
    P68 decimal(18,2), P69 decimal(18,2), P70 decimal(18,2))
GO
CREATE TABLE tblretubalplias (codeno varchar(20), BSI1A1 decimal(18,2), F5Str varchar(100), PL1Ai decimal(18,2), PL1Aii decimal(18,2),
    PL1Aiii decimal(18,2), PL1Aiv decimal(18,2), PL1Av decimal(18,2), PL1Avi decimal(18,2), PL1Bi decimal(18,2), PL1Bii decimal(18,2),
    PL1Biii decimal(18,2), PL1Biv decimal(18,2), PL1Bix decimal(18,2), PL1Bv decimal(18,2), PL1Bvi decimal(18,2), PL1Bvii decimal(18,2),
    PL1Bviii decimal(18,2), PL1C decimal(18,2), PL2i decimal(18,2), PL2ii decimal(18,2), PL2iii decimal(18,2), PL2iv decimal(18,2),
    PL2ix decimal(18,2), PL2v decimal(18,2), PL2vi decimal(18,2), PL2vii decimal(18,2), PL2viii decimal(18,2), PL2x decimal(18,2),
    PL2xi decimal(18,2), PL3i decimal(18,2), PL3ii decimal(18,2), PL3iii decimal(18,2), PL3iv decimal(18,2), PL4 decimal(18,2), PL5i decimal(18,2),
    PL5ii decimal(18,2), PL5iii decimal(18,2), PL5iv decimal(18,2), PL6 decimal(18,2), PL7i decimal(18,2), PL7ii decimal(18,2), PL7iii decimal(18,2),
    PL7iv decimal(18,2), PL7v decimal(18,2), PL7vi decimal(18,2), PL7vii decimal(18,2), PL7viii decimal(18,2), PL7vix decimal(18,2),
    PL7x decimal(18,2), PL7xi decimal(18,2), PL7xii decimal(18,2), PL8 decimal(18,2), PL9 decimal(18,2), PL10 decimal(18,2), PL11 decimal(18,2),
    PL12 decimal(18,2), PL13 decimal(18,2), PL14i decimal(18,2), PL14if decimal(18,2), PL14ii decimal(18,2), PL14iii decimal(18,2),
    PL14iv decimal(18,2), PL14ix decimal(18,2), PL14v decimal(18,2), PL14vi decimal(18,2), PL14vii decimal(18,2), PL14viii decimal(18,2),
    PL14x decimal(18,2), PL14xi decimal(18,2), PL14xii decimal(18,2), PL15i decimal(18,2), PL15ii decimal(18,2), PL15iii decimal(18,2),
    PL15iv decimal(18,2), PL15v decimal(18,2), PL16 decimal(18,2), PL17 decimal(18,2), PL18 decimal(18,2), PL19 decimal(18,2), PL20 decimal(18,2),
    PL21 decimal(18,2), PL22i decimal(18,2), PL22ii decimal(18,2), PL22iii decimal(18,2), PL23i decimal(18,2), PL23ii decimal(18,2),
    PL23iii decimal(18,2), PL24i decimal(18,2), PL24ii decimal(18,2), PL24iii decimal(18,2), PL25 decimal(18,2), PL26 decimal(18,2),
    PL27 decimal(18,2), PL28 decimal(18,2), PL29 decimal(18,2), PL30 decimal(18,2), PL31 decimal(18,2), PL32 decimal(18,2), PL33 decimal(18,2),
    PL34 decimal(18,2), PL35 decimal(18,2), PL36i decimal(18,2), PL36ii decimal(18,2), PL36iii decimal(18,2), PL36iv decimal(18,2),
    PL36ix decimal(18,2), PL36v decimal(18,2), PL36vi decimal(18,2), PL36vii decimal(18,2), PL36viii decimal(18,2), PL36x decimal(18,2),
    PL37 decimal(18,2), PL38 decimal(18,2), PL39i decimal(18,2), PL39ii decimal(18,2), PL39iii decimal(18,2), PL39iv decimal(18,2),
    PL40 decimal(18,2), PL41 decimal(18,2), PL42 decimal(18,2), PL43i decimal(18,2), PL43ii decimal(18,2), PL43iii decimal(18,2), PL44 decimal(18,2),
    PL45 decimal(18,2), PL46 decimal(18,2), PL47 decimal(18,2), PL48 decimal(18,2), PL49 decimal(18,2), PL50 decimal(18,2), PL51i decimal(18,2),
    PL51ii decimal(18,2), PL51iii decimal(18,2), PL51iv decimal(18,2), PL51v decimal(18,2), PL51vi decimal(18,2), PL52 decimal(18,2),
    PL53Ai decimal(18,2), PL53Aii decimal(18,2), PL53Aiii decimal(18,2), PL53Aiv decimal(18,2), PL53Av decimal(18,2), PL53Avi decimal(18,2),
    PL53Avii decimal(18,2), PL53Aviii decimal(18,2), PL53Bi decimal(18,2), PL53Bii decimal(18,2), PL53Biii decimal(18,2), PL53Biv decimal(18,2),
    PL53Bv decimal(18,2), PL53Bvi decimal(18,2), PL53Bvii decimal(18,2), PL54 decimal(18,2), PL55a decimal(18,2), PL55b decimal(18,2),
    PL55c decimal(18,2), PL55d decimal(18,2))
GO
CREATE TABLE tblretuothinfo (clientid varchar(20), Srno int, F5Str varchar(100), OIAmt1 decimal(18,2), OIAmt2 decimal(18,2), OIAmt3 decimal(18,2),
    OIAmt3b decimal(18,2), OIAmt4a decimal(18,2), OIAmt4b decimal(18,2), OIAmt4c decimal(18,2), OIAmt4d decimal(18,2), OIAmt4db decimal(18,2),
    OIAmt5a decimal(18,2), OIAmt5b decimal(18,2), OIAmt5c decimal(18,2), OIAmt5d decimal(18,2), OIAmt5e decimal(18,2), OIAmt5f decimal(18,2),
    OIAmt6a decimal(18,2), OIAmt6b decimal(18,2), OIAmt6c decimal(18,2), OIAmt6d decimal(18,2), OIAmt6e decimal(18,2), OIAmt6f decimal(18,2),
    OIAmt6g decimal(18,2), OIAmt6h decimal(18,2), OIAmt6h14 decimal(18,2), OIAmt6i decimal(18,2), OIAmt6j decimal(18,2), OIAmt6k decimal(18,2),
    OIAmt6l decimal(18,2), OIAmt6m decimal(18,2), OIAmt6n decimal(18,2), OIAmt6o decimal(18,2), OIAmt6p decimal(18,2), OIAmt6p14 decimal(18,2),
    OIAmt7a decimal(18,2), OIAmt7a14 decimal(18,2), OIAmt7b decimal(18,2), OIAmt7c decimal(18,2), OIAmt7d decimal(18,2), OIAmt7e decimal(18,2),
    OIAmt7f decimal(18,2), OIAmt7g decimal(18,2), OIAmt7h decimal(18,2), OIAmt7i decimal(18,2), OIAmt8aa decimal(18,2), OIAmt8ab decimal(18,2),
    OIAmt8ac decimal(18,2), OIAmt8ad decimal(18,2), OIAmt8ae decimal(18,2), OIAmt8af decimal(18,2), OIAmt8af14 decimal(18,2), OIAmt8ag decimal(18,2),
    OIAmt8ah decimal(18,2), OIAmt8b decimal(18,2), OIAmt9a decimal(18,2), OIAmt9b decimal(18,2), OIAmt9c decimal(18,2), OIAmt9d decimal(18,2),
    OIAmt9e decimal(18,2), OIAmt9f decimal(18,2), OIAmt10a decimal(18,2), OIAmt10b decimal(18,2), OIAmt10c decimal(18,2), OIAmt10d decimal(18,2),
    OIAmt10e decimal(18,2), OIAmt10f decimal(18,2), OIAmt10g decimal(18,2), OIAmt11a decimal(18,2), OIAmt11b decimal(18,2), OIAmt11c decimal(18,2),
    OIAmt11d decimal(18,2), OIAmt11e decimal(18,2), OIAmt11f decimal(18,2), OIAmt11g decimal(18,2), OIAmt12a decimal(18,2), OIAmt12b decimal(18,2),
    OIAmt12c decimal(18,2), OIAmt12cgst decimal(18,2), OIAmt12d decimal(18,2), OIAmt12e decimal(18,2), OIAmt12igst decimal(18,2),
    OIAmt12sgst decimal(18,2), OIAmt12utgst decimal(18,2), OIAmt13 decimal(18,2), OIAmt14 decimal(18,2), OIAmt15 decimal(18,2), QDa1 decimal(18,2),
    QDa2 decimal(18,2), QDa3 decimal(18,2), QDa4 decimal(18,2), QDa5 decimal(18,2), QDb6a decimal(18,2), QDb6b decimal(18,2), QDb6c decimal(18,2),
    QDb6d decimal(18,2), QDb6e decimal(18,2), QDb6f decimal(18,2), QDb6g decimal(18,2), QDb6h decimal(18,2), QDb7a decimal(18,2),
    QDb7b decimal(18,2), QDb7c decimal(18,2), QDb7d decimal(18,2), QDb7e decimal(18,2), QDb7f decimal(18,2))
GO
CREATE TABLE tblrm (ClientId varchar(20), PrId int, BId int, RMALW decimal(18,2), RMCG decimal(18,2), RMIA decimal(18,2), RMIAT decimal(18,2),
    RMIN decimal(18,2), RMINT decimal(18,2), RMINTRATE decimal(18,2), RMPR decimal(18,2), RMRM decimal(18,2), RMRMT decimal(18,2))
GO
ALTER TABLE tblsalary ADD EmpCity varchar(100), EmpFlatNo varchar(100), EmpName varchar(100), EmpPan varchar(100), EmpPin varchar(100), EmpState varchar(100), SLCOMI decimal(18,2), SlDA decimal(18,2), SlEmpTax decimal(18,2), SlOthExmpt1 decimal(18,2), SLTA decimal(18,2)
GO
ALTER TABLE tblsalaryallow ADD EmpCode varchar(100), LTCEXEMPT decimal(18,2), SlAdvSal decimal(18,2), SlTBenefitOthDesc1 varchar(100)
GO
ALTER TABLE tblsalother ADD Amount1 decimal(18,2)
GO
CREATE TABLE tblschedulesh (codeno varchar(20), aadhar varchar(100), acquisitiondt datetime, amountrec decimal(18,2), ceasedt datetime,
    ceasemode varchar(100), faceval decimal(18,2), issuesh int, namesh varchar(100), numsh decimal(18,2), pan varchar(100), pan1 varchar(100),
    rstatus varchar(100), type int, typesh varchar(100))
GO
CREATE TABLE tblsg (ClientId varchar(20), SGID int, MinorId int, SALP decimal(18,2), SG54AG decimal(18,2), SG54B decimal(18,2), SG54D decimal(18,2),
    SG54G decimal(18,2), SGMSAL int, SGSALN decimal(18,2), SGSALP50C decimal(18,2), SGSALPAC decimal(18,2), SGSLUMP int, SGTREX decimal(18,2))
GO
CREATE TABLE tblsgdetail (ClientId varchar(20), MinorId int, SGId int, RowId int, Amount decimal(18,2), DetailType varchar(100))
GO
CREATE TABLE tblsh (ClientId varchar(20), MinorId int, RowId int, FAIRP decimal(18,2), LGINVL decimal(18,2), LGYR1 varchar(10), PAMT1 decimal(18,2),
    SAL int, SALP decimal(18,2), SALRECP decimal(18,2), SALTREDU decimal(18,2), SDate datetime, shbonds varchar(1), SHFUNDS varchar(1),
    SHISIN varchar(20), SHLS varchar(100), SHLU varchar(100), SHMVAL decimal(18,2), SHQTY decimal(18,2), ShRateMarket decimal(18,2),
    ShRateSale decimal(18,2), SHSPRATE varchar(1), SHUS48 varchar(1), SHUS94 decimal(18,2), SHUS94ADJ decimal(18,2), SHUS94DIV decimal(18,2),
    SHVALCHK bit, SLTREXP decimal(18,2), SName varchar(200))
GO
CREATE TABLE tblsptax (SPID int, SPCODE14 varchar(20), SPParticular varchar(200), SPRate decimal(18,2))
GO
-- The sectors and sub-sectors of a nature of business by code (ImportBusNature: a business code's row of the general
-- information), those of tbl_tax_BusinessCode; no type of trade is kept there.
CREATE VIEW tbl_tax_businat18 AS SELECT code, sector, subsector, CAST(NULL AS varchar(10)) AS btype FROM tbl_tax_BusinessCode
GO
-- An ITR-7's application of income (ImportCT7 empties the party's rows before it writes tblAP).
CREATE TABLE TblAPDetail (clientid varchar(20))
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
