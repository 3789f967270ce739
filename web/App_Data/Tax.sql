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

-- issue 37: advance tax (035's FrmAdTax, FrmAdTaxEntry(Ajax), frmofsAjax, frmofsgroup). Each year's database holds its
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


-- issue 43: a party's incomes by head from the year's computation, and the tax at special rates (ctsgtx10) that the
-- client letters add to the tax due (008 clsClientLetters, FrmCLReportViewer); no capital gains are kept in tblct.
ALTER TABLE tblct ADD ctsgtx10 decimal(18,2)
GO
CREATE PROCEDURE UspGetHeadInc @ClientID varchar(20) AS
SELECT ISNULL(CTSAL, 0) AS salary, ISNULL(CTHPD, 0) AS house, ISNULL(CTBP, 0) AS business, ISNULL(CTOS, 0) AS other,
    0 AS shortTerm, 0 AS longTerm
FROM tblct WHERE clientid = @ClientID
GO


-- issue 45: a party's balance sheet groups and accounts (tbl_bal_Group, tbl_bal_Account, at the end of this file), exported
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


-- issue 42: the amounts 005's challan entry takes from this database (getSwAmount.aspx). Challan 280's self-assessment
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


-- issue 41: Form 29C's start from the year's computation (034 Form29C.aspx, Default.2's LLP check). The natures of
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
    SELECT ISNULL(IsLLP, 0) AS IsLLP FROM CalriMex..pmnam WHERE codeno = @ClientId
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


-- issue 45 (review): the balance sheet's groups and ledgers (tbl_bal_Group: a ledger's id, its parent, its statement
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
