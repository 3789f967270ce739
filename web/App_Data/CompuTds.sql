-- The TDS software's database (SoftId 2, one for every year in tblAppDatabases): its section master, whose sections of a
-- return form 005's challan 281 is paid under (usp_tds_getSectionDetail: the value "<code>~<id>", the id as the register
-- and its tbl_cr_TdsSection keep it).
CREATE TABLE tbl_tds_Section (
    SectionId int NOT NULL PRIMARY KEY,
    SectionCode varchar(20) NOT NULL,
    SectionName varchar(200) NOT NULL,
    FormNo varchar(10) NOT NULL
)
GO
CREATE PROCEDURE usp_tds_getSectionDetail @QrTyp int = 0, @FormNo varchar(10) = NULL AS
SELECT SectionCode + '~' + CAST(SectionId AS varchar(10)) AS Sectionid, SectionCode, SectionName
FROM tbl_tds_Section WHERE @FormNo IS NULL OR FormNo = @FormNo ORDER BY SectionCode
GO
INSERT INTO tbl_tds_Section (SectionId, SectionCode, SectionName, FormNo) VALUES (1, '192', '92B - Salaries', '24Q')
INSERT INTO tbl_tds_Section (SectionId, SectionCode, SectionName, FormNo) VALUES (2, '194 C', '94C - Payments to contractors', '26Q')
INSERT INTO tbl_tds_Section (SectionId, SectionCode, SectionName, FormNo) VALUES (3, '194 J', '94J - Fees for professional or technical services', '26Q')
GO
-- A deductor's further details (031 ImportCommonTDS.ImportAdditionalInfo, the imports from other TDS packages): its
-- responsible person, address, deductor type and government codes; @QryTyp 3 keeps them (replacing the deductor's row).
CREATE TABLE tbl_tds_DeductorAddtionalInfo (
    DeductorCode varchar(20) NOT NULL, TcsNo varchar(20) NULL, AoCode varchar(20) NULL, Ward varchar(50) NULL, RetFillPlc varchar(50) NULL,
    DeductorTyp varchar(5) NULL, Govt int NULL, DeductorAddChange int NULL, RespPrsnNm varchar(100) NULL, RespPrsnFather varchar(100) NULL,
    FlatNo varchar(50) NULL, BuildNo varchar(50) NULL, Road varchar(50) NULL, Locality varchar(50) NULL, Place varchar(50) NULL, City varchar(50) NULL,
    StateCode int NULL, PinCode int NULL, Email varchar(100) NULL, StdCode varchar(10) NULL, Phone varchar(20) NULL, Mobile varchar(20) NULL,
    Desig varchar(50) NULL, CIT_Address varchar(200) NULL, Cit_City varchar(50) NULL, Cit_Pin varchar(10) NULL, ResState varchar(10) NULL,
    ResPin varchar(10) NULL, MinistryCode varchar(10) NULL, MinistryOthr varchar(100) NULL, PAOCode varchar(20) NULL, DDOCode varchar(20) NULL,
    PAORegNo varchar(20) NULL, DDORegNo varchar(20) NULL
)
GO
CREATE PROCEDURE usp_tds_DeductorAddiInfo @QryTyp int, @DeductorCode varchar(20), @TcsNo varchar(20) = NULL, @AoCode varchar(20) = NULL,
    @Ward varchar(50) = NULL, @RetFillPlc varchar(50) = NULL, @DeductorTyp varchar(5) = NULL, @Govt int = 0, @DeductorAddChange int = 0,
    @RespPrsnNm varchar(100) = NULL, @RespPrsnFather varchar(100) = NULL, @FlatNo varchar(50) = NULL, @Road varchar(50) = NULL,
    @Locality varchar(50) = NULL, @Place varchar(50) = NULL, @BuildNo varchar(50) = NULL, @City varchar(50) = NULL, @StateCode int = NULL,
    @PinCode int = NULL, @Email varchar(100) = NULL, @StdCode varchar(10) = NULL, @Phone varchar(20) = NULL, @Desig varchar(50) = NULL,
    @CIT_Address varchar(200) = NULL, @Cit_City varchar(50) = NULL, @Cit_Pin varchar(10) = NULL, @ResState varchar(10) = NULL,
    @ResPin varchar(10) = NULL, @MinistryCode varchar(10) = NULL, @MinistryOthr varchar(100) = NULL, @PAOCode varchar(20) = NULL,
    @DDOCode varchar(20) = NULL, @PAORegNo varchar(20) = NULL, @DDORegNo varchar(20) = NULL, @Mobile varchar(20) = NULL AS
IF @QryTyp = 3
BEGIN
    DELETE FROM tbl_tds_DeductorAddtionalInfo WHERE DeductorCode = @DeductorCode
    INSERT INTO tbl_tds_DeductorAddtionalInfo (DeductorCode, TcsNo, AoCode, Ward, RetFillPlc, DeductorTyp, Govt, DeductorAddChange, RespPrsnNm,
        RespPrsnFather, FlatNo, BuildNo, Road, Locality, Place, City, StateCode, PinCode, Email, StdCode, Phone, Mobile, Desig, CIT_Address, Cit_City,
        Cit_Pin, ResState, ResPin, MinistryCode, MinistryOthr, PAOCode, DDOCode, PAORegNo, DDORegNo)
    VALUES (@DeductorCode, @TcsNo, @AoCode, @Ward, @RetFillPlc, @DeductorTyp, @Govt, @DeductorAddChange, @RespPrsnNm, @RespPrsnFather, @FlatNo,
        @BuildNo, @Road, @Locality, @Place, @City, @StateCode, @PinCode, @Email, @StdCode, @Phone, @Mobile, @Desig, @CIT_Address, @Cit_City,
        @Cit_Pin, @ResState, @ResPin, @MinistryCode, @MinistryOthr, @PAOCode, @DDOCode, @PAORegNo, @DDORegNo)
END
ELSE
    SELECT * FROM tbl_tds_DeductorAddtionalInfo WHERE DeductorCode = @DeductorCode
GO
GO
-- The TDS software's general queries; 005's challan entry asks QryTyp 36 for the section of a saved challan 281 (its id
-- in the register), valued as the page's section list values it ("<code>~<id>").
CREATE PROCEDURE usp_tds_GeneralQueries @QryTyp int, @SectionId int = NULL AS
IF @QryTyp = 36
    SELECT SectionCode + '~' + CAST(SectionId AS varchar(10)) AS sectionId, SectionCode AS sectionCode, SectionName
    FROM tbl_tds_Section WHERE SectionId = @SectionId
GO
-- issue 45: the deductees and employees a deductor's data brings from another package (031 ImportCommonTDS, through
-- 035's imporStatusWistPartySelection): a deductee of a form (26Q, 27Q, 27EQ) once by name and PAN, an employee (24Q)
-- under the deductor's id (the common database's tbl_tds_DeductorCodeID, made at its first employee).
CREATE TABLE tbl_tds_DeducteeMaster (
    DeducteeId int IDENTITY(1,1) NOT NULL PRIMARY KEY, DeductorCode varchar(20) NOT NULL, FormNo varchar(5) NOT NULL,
    FirstNm varchar(200) NULL, Address varchar(500) NULL, Pin int NULL, StateCode int NULL, PanNo varchar(10) NULL, Status int NULL
)
GO
CREATE PROCEDURE usp_tds_ImportExistData @QryTyp int, @DeductorCode varchar(20), @FormNo varchar(5) = NULL, @FirstNm varchar(200) = NULL,
    @Address varchar(500) = NULL, @Pin int = 0, @StateCode int = 0, @PanNo varchar(10) = NULL, @Status int = 0 AS
IF @QryTyp = 2 AND NOT EXISTS (SELECT * FROM tbl_tds_DeducteeMaster WHERE DeductorCode = @DeductorCode AND FormNo = @FormNo
        AND FirstNm = @FirstNm AND ISNULL(PanNo, '') = ISNULL(@PanNo, ''))
    INSERT INTO tbl_tds_DeducteeMaster (DeductorCode, FormNo, FirstNm, Address, Pin, StateCode, PanNo, Status)
    VALUES (@DeductorCode, @FormNo, @FirstNm, @Address, @Pin, @StateCode, @PanNo, @Status)
GO
CREATE PROCEDURE usp_tds_GetUpdateDeductorCodeId @DeductorCode varchar(20) AS
IF NOT EXISTS (SELECT * FROM CalriMex..tbl_tds_DeductorCodeID WHERE DeductorCode = @DeductorCode)
    INSERT INTO CalriMex..tbl_tds_DeductorCodeID (DeductorCode) VALUES (@DeductorCode)
SELECT DeductorId FROM CalriMex..tbl_tds_DeductorCodeID WHERE DeductorCode = @DeductorCode
GO
CREATE TABLE tbl_tds_pmnam (
    EmployeeId int IDENTITY(1,1) NOT NULL PRIMARY KEY, DeductorCode varchar(20) NOT NULL, DeductorID int NULL,
    frname varchar(100) NULL, mdname varchar(100) NULL, ltname varchar(100) NULL, Sex varchar(1) NULL,
    ffrname varchar(100) NULL, fmdname varchar(100) NULL, fltname varchar(100) NULL, EmpRefNo varchar(50) NULL,
    businessnm varchar(200) NULL, desig varchar(100) NULL, paccno varchar(10) NULL, Ward varchar(50) NULL, Range varchar(50) NULL,
    Wardno varchar(50) NULL, IsTDS varchar(5) NULL, bunm varchar(100) NULL, hno varchar(100) NULL, street varchar(100) NULL,
    area varchar(100) NULL, city varchar(100) NULL, state varchar(100) NULL, pin varchar(10) NULL, email varchar(100) NULL,
    birth varchar(30) NULL, EmpCategory varchar(1) NULL, dtEmployment varchar(30) NULL, FinYrFrom varchar(30) NULL, FinYrTo varchar(30) NULL,
    BankNm varchar(100) NULL, BankAdd varchar(200) NULL, BankAcNo varchar(50) NULL, BankMicr varchar(20) NULL, BankAcType varchar(20) NULL,
    BankEcs varchar(5) NULL, ereturnExclude varchar(5) NULL, excelimport varchar(5) NULL, IsDirector varchar(5) NULL
)
GO
-- QryTyp 1: a new employee (its id in @EmployeeId); 3: the employee's PAN of a quarter (one PAN kept here).
CREATE PROCEDURE usp_tds_CreateEmployee_24 @QryTyp int, @DeductorCode varchar(20) = NULL, @DeductorID int = NULL, @frname varchar(100) = NULL,
    @mdname varchar(100) = NULL, @ltname varchar(100) = NULL, @Sex varchar(1) = NULL, @ffrname varchar(100) = NULL, @fmdname varchar(100) = NULL,
    @fltname varchar(100) = NULL, @EmpRefNo varchar(50) = NULL, @businessnm varchar(200) = NULL, @desig varchar(100) = NULL,
    @paccno varchar(10) = NULL, @Ward varchar(50) = NULL, @Range varchar(50) = NULL, @Wardno varchar(50) = NULL, @IsTDS varchar(5) = NULL,
    @bunm varchar(100) = NULL, @hno varchar(100) = NULL, @street varchar(100) = NULL, @area varchar(100) = NULL, @city varchar(100) = NULL,
    @state varchar(100) = NULL, @pin varchar(10) = NULL, @email varchar(100) = NULL, @birth varchar(30) = NULL, @EmpCategory varchar(1) = NULL,
    @dtEmployment varchar(30) = NULL, @FinYrTo varchar(30) = NULL, @FinYrFrom varchar(30) = NULL, @BankNm varchar(100) = NULL,
    @BankAdd varchar(200) = NULL, @BankAcNo varchar(50) = NULL, @BankMicr varchar(20) = NULL, @BankAcType varchar(20) = NULL,
    @BankEcs varchar(5) = NULL, @ereturnExclude varchar(5) = NULL, @excelimport varchar(5) = NULL, @IsDirector varchar(5) = NULL,
    @ClientId int = 0, @Quarter int = 0, @EmployeeId int = 0 OUTPUT AS
IF @QryTyp = 1
BEGIN
    INSERT INTO tbl_tds_pmnam (DeductorCode, DeductorID, frname, mdname, ltname, Sex, ffrname, fmdname, fltname, EmpRefNo, businessnm, desig,
        paccno, Ward, Range, Wardno, IsTDS, bunm, hno, street, area, city, state, pin, email, birth, EmpCategory, dtEmployment, FinYrFrom,
        FinYrTo, BankNm, BankAdd, BankAcNo, BankMicr, BankAcType, BankEcs, ereturnExclude, excelimport, IsDirector)
    VALUES (@DeductorCode, @DeductorID, @frname, @mdname, @ltname, @Sex, @ffrname, @fmdname, @fltname, @EmpRefNo, @businessnm, @desig,
        @paccno, @Ward, @Range, @Wardno, @IsTDS, @bunm, @hno, @street, @area, @city, @state, @pin, @email, @birth, @EmpCategory, @dtEmployment,
        @FinYrFrom, @FinYrTo, @BankNm, @BankAdd, @BankAcNo, @BankMicr, @BankAcType, @BankEcs, @ereturnExclude, @excelimport, @IsDirector)
    SET @EmployeeId = SCOPE_IDENTITY()
END
ELSE IF @QryTyp = 3
BEGIN
    UPDATE tbl_tds_pmnam SET paccno = @paccno WHERE EmployeeId = @ClientId
    SET @EmployeeId = @ClientId
END
GO


-- issue 42: the challans 281 that 005's register passes on once cleared (ClearingEntry: UpdateInsertChallanFromRegister,
-- keyed by the register's challan id ChSrNo; a challan cleared again changes its row).
CREATE TABLE tbl_tds_ChallanEntry (ChallanId int IDENTITY(1,1) NOT NULL PRIMARY KEY, DeductorCode varchar(20) NULL, Quarter int NULL,
    ChallanNo varchar(20) NULL, ChallanDate datetime NULL, TDSAmount decimal(18,2) NULL, ScAmount decimal(18,2) NULL,
    CsAmount decimal(18,2) NULL, HCsAmount decimal(18,2) NULL, IntAmount decimal(18,2) NULL, OtherAmount decimal(18,2) NULL,
    FeesAmount decimal(18,2) NULL, SectionId int NULL, BSRNo varchar(20) NULL, ChSrNo int NULL, ChequeNo varchar(20) NULL, AssYr varchar(10) NULL)
GO
CREATE PROCEDURE UpdateInsertChallanFromRegister @DeductorCode varchar(20), @Quarter int = NULL, @ChallanNo varchar(20) = NULL,
    @ChallanDate datetime = NULL, @TDSAmount decimal(18,2) = 0, @ScAmount decimal(18,2) = 0, @CsAmount decimal(18,2) = 0,
    @HCsamount decimal(18,2) = 0, @IntAmount decimal(18,2) = 0, @OtherAmount decimal(18,2) = 0, @SectionId int = NULL,
    @BSRNo varchar(20) = NULL, @ChSrNo int, @ChequeNo varchar(20) = NULL, @AssYr varchar(10) = NULL, @FeesAmount decimal(18,2) = 0 AS
IF EXISTS (SELECT ChallanId FROM tbl_tds_ChallanEntry WHERE ChSrNo = @ChSrNo)
    UPDATE tbl_tds_ChallanEntry SET DeductorCode = @DeductorCode, Quarter = @Quarter, ChallanNo = @ChallanNo, ChallanDate = @ChallanDate,
        TDSAmount = @TDSAmount, ScAmount = @ScAmount, CsAmount = @CsAmount, HCsAmount = @HCsamount, IntAmount = @IntAmount,
        OtherAmount = @OtherAmount, FeesAmount = @FeesAmount, SectionId = @SectionId, BSRNo = @BSRNo, ChequeNo = @ChequeNo, AssYr = @AssYr
    WHERE ChSrNo = @ChSrNo
ELSE
    INSERT INTO tbl_tds_ChallanEntry (DeductorCode, Quarter, ChallanNo, ChallanDate, TDSAmount, ScAmount, CsAmount, HCsAmount, IntAmount,
        OtherAmount, FeesAmount, SectionId, BSRNo, ChSrNo, ChequeNo, AssYr)
    VALUES (@DeductorCode, @Quarter, @ChallanNo, @ChallanDate, @TDSAmount, @ScAmount, @CsAmount, @HCsamount, @IntAmount, @OtherAmount,
        @FeesAmount, @SectionId, @BSRNo, @ChSrNo, @ChequeNo, @AssYr)
GO

