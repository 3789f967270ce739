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
    PAORegNo varchar(20) NULL, DDORegNo varchar(20) NULL, Email1 varchar(100) NULL, Phone1 varchar(20) NULL, IsSignEmp int NULL,
    IsCopy varchar(5) NULL, BranchId int NULL, RespPrsnAddChange bit NULL, F24G_MinistryCode varchar(10) NULL,
    F24G_SubMinistryCode varchar(10) NULL, F24G_OtherMinistryCode varchar(100) NULL, ShwBusnNm bit NULL, Form24_Up_AmtPAid bit NULL,
    AinIdNo varchar(20) NULL, AINRegNo varchar(20) NULL, SignPAN varchar(10) NULL, SignDOB varchar(10) NULL,
    DeductorNmId int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE PROCEDURE usp_tds_DeductorAddiInfo @QryTyp int, @DeductorCode varchar(20), @TcsNo varchar(20) = NULL, @AoCode varchar(20) = NULL,
    @Ward varchar(50) = NULL, @RetFillPlc varchar(50) = NULL, @DeductorTyp varchar(5) = NULL, @Govt int = 0, @DeductorAddChange int = 0,
    @RespPrsnNm varchar(100) = NULL, @RespPrsnFather varchar(100) = NULL, @FlatNo varchar(50) = NULL, @Road varchar(50) = NULL,
    @Locality varchar(50) = NULL, @Place varchar(50) = NULL, @BuildNo varchar(50) = NULL, @City varchar(50) = NULL, @StateCode int = NULL,
    @PinCode int = NULL, @Email varchar(100) = NULL, @StdCode varchar(10) = NULL, @Phone varchar(20) = NULL, @Desig varchar(50) = NULL,
    @CIT_Address varchar(200) = NULL, @Cit_City varchar(50) = NULL, @Cit_Pin varchar(10) = NULL, @ResState varchar(10) = NULL,
    @ResPin varchar(10) = NULL, @MinistryCode varchar(10) = NULL, @MinistryOthr varchar(100) = NULL, @PAOCode varchar(20) = NULL,
    @DDOCode varchar(20) = NULL, @PAORegNo varchar(20) = NULL, @DDORegNo varchar(20) = NULL, @Mobile varchar(20) = NULL,
    @Email1 varchar(100) = NULL, @Phone1 varchar(20) = NULL, @IsSignEmp int = -1, @IsCopy varchar(5) = NULL, @BranchId int = -1,
    @RespPrsnAddChange int = 0, @F24GMinistryCode varchar(10) = NULL, @F24GSubMinistryCode varchar(10) = NULL,
    @F24GOtherMinistry varchar(100) = NULL, @ShwBusnNm bit = NULL, @Form24_Up_AmtPAid bit = NULL, @AinIdNo varchar(20) = NULL,
    @AINRegNo varchar(20) = NULL, @SignPAN varchar(10) = NULL, @SignDOB varchar(10) = NULL, @DeductorNmId int = NULL AS
IF @QryTyp = 3
BEGIN
    DELETE FROM tbl_tds_DeductorAddtionalInfo WHERE DeductorCode = @DeductorCode
    INSERT INTO tbl_tds_DeductorAddtionalInfo (DeductorCode, TcsNo, AoCode, Ward, RetFillPlc, DeductorTyp, Govt, DeductorAddChange, RespPrsnNm,
        RespPrsnFather, FlatNo, BuildNo, Road, Locality, Place, City, StateCode, PinCode, Email, StdCode, Phone, Mobile, Desig, CIT_Address, Cit_City,
        Cit_Pin, ResState, ResPin, MinistryCode, MinistryOthr, PAOCode, DDOCode, PAORegNo, DDORegNo, Email1, Phone1, IsSignEmp, IsCopy, BranchId,
        RespPrsnAddChange, F24G_MinistryCode, F24G_SubMinistryCode, F24G_OtherMinistryCode, ShwBusnNm, Form24_Up_AmtPAid, AinIdNo, AINRegNo,
        SignPAN, SignDOB)
    VALUES (@DeductorCode, @TcsNo, @AoCode, @Ward, @RetFillPlc, @DeductorTyp, @Govt, @DeductorAddChange, @RespPrsnNm, @RespPrsnFather, @FlatNo,
        @BuildNo, @Road, @Locality, @Place, @City, @StateCode, @PinCode, @Email, @StdCode, @Phone, @Mobile, @Desig, @CIT_Address, @Cit_City,
        @Cit_Pin, @ResState, @ResPin, @MinistryCode, @MinistryOthr, @PAOCode, @DDOCode, @PAORegNo, @DDORegNo, @Email1, @Phone1, @IsSignEmp, @IsCopy,
        @BranchId, @RespPrsnAddChange, @F24GMinistryCode, @F24GSubMinistryCode, @F24GOtherMinistry, @ShwBusnNm, @Form24_Up_AmtPAid, @AinIdNo,
        @AINRegNo, @SignPAN, @SignDOB)
END
-- FrmPM_TDS (the deductor master): 6 changes the row 5 gave (its DeductorNmId), 10 the CIT (TDS) cities, addresses and pins of a state.
ELSE IF @QryTyp = 6
    UPDATE tbl_tds_DeductorAddtionalInfo SET TcsNo = @TcsNo, AoCode = @AoCode, Ward = @Ward, RetFillPlc = @RetFillPlc, DeductorTyp = @DeductorTyp,
        Govt = @Govt, DeductorAddChange = @DeductorAddChange, RespPrsnNm = @RespPrsnNm, RespPrsnFather = @RespPrsnFather, FlatNo = @FlatNo,
        BuildNo = @BuildNo, Road = @Road, Locality = @Locality, Place = @Place, City = @City, StateCode = @StateCode, PinCode = @PinCode,
        Email = @Email, StdCode = @StdCode, Phone = @Phone, Mobile = @Mobile, Desig = @Desig, CIT_Address = @CIT_Address, Cit_City = @Cit_City,
        Cit_Pin = @Cit_Pin, MinistryCode = @MinistryCode, MinistryOthr = @MinistryOthr, PAOCode = @PAOCode, DDOCode = @DDOCode,
        PAORegNo = @PAORegNo, DDORegNo = @DDORegNo, Email1 = @Email1, Phone1 = @Phone1, IsSignEmp = @IsSignEmp, IsCopy = @IsCopy,
        BranchId = @BranchId, RespPrsnAddChange = @RespPrsnAddChange, F24G_MinistryCode = @F24GMinistryCode,
        F24G_SubMinistryCode = @F24GSubMinistryCode, F24G_OtherMinistryCode = @F24GOtherMinistry, ShwBusnNm = @ShwBusnNm,
        Form24_Up_AmtPAid = @Form24_Up_AmtPAid, AinIdNo = @AinIdNo, AINRegNo = @AINRegNo, SignPAN = @SignPAN, SignDOB = @SignDOB
    WHERE DeductorNmId = @DeductorNmId
ELSE IF @QryTyp = 10
BEGIN
    SELECT DISTINCT City FROM tbl_tds_CITMaster WHERE StateCode = @StateCode ORDER BY City
    SELECT DISTINCT Address FROM tbl_tds_CITMaster WHERE StateCode = @StateCode ORDER BY Address
    SELECT DISTINCT Pin FROM tbl_tds_CITMaster WHERE StateCode = @StateCode ORDER BY Pin
END
ELSE
    SELECT *, Mobile AS MobileNo FROM tbl_tds_DeductorAddtionalInfo WHERE DeductorCode = @DeductorCode
GO
GO
-- The TDS software's general queries; 005's challan entry asks QryTyp 36 for the section of a saved challan 281 (its id
-- in the register), valued as the page's section list values it ("<code>~<id>").
CREATE PROCEDURE usp_tds_GeneralQueries @QryTyp int, @SectionId int = NULL AS
IF @QryTyp = 36
    SELECT SectionCode + '~' + CAST(SectionId AS varchar(10)) AS sectionId, SectionCode AS sectionCode, SectionName
    FROM tbl_tds_Section WHERE SectionId = @SectionId
-- The deductor master's lists (tbl_tds_DedTyp_MinstryCd): 38 the deductor types, 39 the ministries, 205/206 Form 24G's.
ELSE IF @QryTyp = 38
    SELECT Code AS DedCode, Particular FROM tbl_tds_DedTyp_MinstryCd WHERE Typ = 'D' ORDER BY Particular
ELSE IF @QryTyp IN (39, 205, 206)
    SELECT Code AS MisntCode, Particular FROM tbl_tds_DedTyp_MinstryCd
    WHERE Typ = CASE @QryTyp WHEN 39 THEN 'M' WHEN 205 THEN 'F' ELSE 'S' END ORDER BY Particular
GO
-- The deductees and employees a deductor's data brings from another package (031 ImportCommonTDS, through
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


-- The challans 281 that 005's register passes on once cleared (ClearingEntry: UpdateInsertChallanFromRegister,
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


-- The deductor master (~/Master/PMPages/FrmPM_TDS.aspx): the deductor types and ministries (Typ D, M; F and S Form
-- 24G's ministries and sub-ministries, empty here), the CIT (TDS) addresses by state (empty here), the signature image.
CREATE TABLE tbl_tds_DedTyp_MinstryCd (Typ char(1) NOT NULL, Code varchar(10) NOT NULL, Particular varchar(200) NOT NULL)
GO
INSERT INTO tbl_tds_DedTyp_MinstryCd (Typ, Code, Particular) VALUES ('D', 'A', 'Central Government'), ('D', 'S', 'State Government'),
    ('D', 'D', 'Statutory body (Central Govt.)'), ('D', 'E', 'Statutory body (State Govt.)'), ('D', 'G', 'Autonomous body (Central Govt.)'),
    ('D', 'H', 'Autonomous body (State Govt.)'), ('D', 'L', 'Local Authority (Central Govt.)'), ('D', 'N', 'Local Authority (State Govt.)'),
    ('D', 'K', 'Company'), ('D', 'M', 'Branch / Division of Company'), ('D', 'P', 'Association of Person (AOP)'),
    ('D', 'T', 'Association of Person (Trust)'), ('D', 'J', 'Artificial Juridical Person'), ('D', 'B', 'Body of Individuals'),
    ('D', 'Q', 'Individual/HUF'), ('D', 'F', 'Firm')
GO
CREATE TABLE tbl_tds_CITMaster (StateCode int NOT NULL, City varchar(100) NOT NULL, Address varchar(300) NULL, Pin varchar(10) NULL)
GO
CREATE TABLE tbl_tds_DeductorSign (DeductorCode varchar(20) NOT NULL PRIMARY KEY, ImgSign varbinary(max) NULL)
GO
CREATE PROCEDURE usp_Tds_GenQueries @QryTyp int, @DeductorCode varchar(20) = NULL, @ImgSign varbinary(max) = NULL AS
IF @QryTyp = 76
    SELECT ImgSign FROM tbl_tds_DeductorSign WHERE DeductorCode = @DeductorCode
ELSE IF @QryTyp = 77
BEGIN
    DELETE FROM tbl_tds_DeductorSign WHERE DeductorCode = @DeductorCode
    INSERT INTO tbl_tds_DeductorSign (DeductorCode, ImgSign) VALUES (@DeductorCode, @ImgSign)
END
ELSE IF @QryTyp = 78
    DELETE FROM tbl_tds_DeductorSign WHERE DeductorCode = @DeductorCode
GO

-- A deductor's TRACES registration as the office keeps it (~/TDS/Tan_Reg/TanReg.aspx): QType 10 reads it (by
-- position: the registration number, user id, old and new password, e-mail, question, answer; Tan_RefNo by name), 12 keeps
-- what the page was given, 15 the TDS software's TRACES defaults (its setup, not in this schema: none) and the deductor's
-- registration (Update_UserId).
CREATE TABLE tbl_tds_TanRegInfo (
    DeductorCode varchar(20) NOT NULL PRIMARY KEY, Tan_Reg_No varchar(50) NULL, Tan_UserId varchar(50) NULL, Tan_Password varchar(100) NULL,
    Tan_Password_New varchar(100) NULL, Tan_Email varchar(100) NULL, Tan_Question varchar(10) NULL, Tan_Answer varchar(200) NULL,
    Tan_RefNo varchar(100) NULL
)
GO
CREATE PROCEDURE usp_TDS_UpdateChallanStatus @QType int, @DeductorCode varchar(20) = NULL, @Tan_Reg_No varchar(50) = NULL,
    @Tan_UserId varchar(50) = NULL, @Tan_Password_New varchar(100) = NULL, @Tan_RefNo varchar(100) = NULL, @Tan_Question varchar(10) = NULL,
    @Tan_Answer varchar(200) = NULL, @Tan_Email varchar(100) = NULL, @userid varchar(20) = NULL,
    @FormNo varchar(10) = NULL, @Quarter varchar(5) = NULL AS
IF @QType = 10
    SELECT Tan_Reg_No, Tan_UserId, Tan_Password, Tan_Password_New, Tan_Email, Tan_Question, Tan_Answer, Tan_RefNo
    FROM tbl_tds_TanRegInfo WHERE DeductorCode = @DeductorCode
ELSE IF @QType = 12
BEGIN
    IF EXISTS (SELECT * FROM tbl_tds_TanRegInfo WHERE DeductorCode = @DeductorCode)
        UPDATE tbl_tds_TanRegInfo SET Tan_Reg_No = @Tan_Reg_No, Tan_UserId = @Tan_UserId,
            Tan_Password_New = @Tan_Password_New, Tan_RefNo = @Tan_RefNo, Tan_Question = @Tan_Question, Tan_Answer = @Tan_Answer
        WHERE DeductorCode = @DeductorCode
    ELSE
        INSERT INTO tbl_tds_TanRegInfo (DeductorCode, Tan_Reg_No, Tan_UserId, Tan_Password_New, Tan_RefNo, Tan_Question, Tan_Answer)
        VALUES (@DeductorCode, @Tan_Reg_No, @Tan_UserId, @Tan_Password_New, @Tan_RefNo, @Tan_Question, @Tan_Answer)
END
ELSE IF @QType = 15
BEGIN
    SELECT CAST(NULL AS varchar(5)) AS Tan_uid_flag, CAST(NULL AS varchar(100)) AS Tan_Password, CAST(NULL AS varchar(10)) AS Tan_Question,
        CAST(NULL AS varchar(200)) AS Tan_Answer WHERE 1 = 0
    SELECT Tan_Reg_No, Tan_UserId, Tan_Password_New AS Tan_Password FROM tbl_tds_TanRegInfo WHERE DeductorCode = @DeductorCode
END
GO

-- The deductors' statements of a year (@AssYear '2023-2024') with the status of their challans on the TIN site,
-- as the challan status page filters them. The statements are those of the return-filing register (the TDS
-- software's, 2, as getOriginalRRNo reads them); their status on the TIN site is the TDS package's data, which no part
-- holds: none checked. (usp_TDS_UpdateChallanStatus 26, the statement's last import from the TIN site, finds none either.)
CREATE PROCEDURE usp_tds_getdata @AssYear varchar(10), @FormNo varchar(10) = NULL, @Quarter smallint = NULL,
    @FiledFrom datetime = NULL, @FiledTo datetime = NULL AS
SELECT r.CodeNo, p.name AS Name, r.Yr AS AssYear, r.FormNo, r.QuarterNo AS Quarter, r.FilingDate, r.SNo AS TokenNo,
    CAST(0 AS int) AS nIsChecked, CAST(NULL AS datetime) AS chkdate, CAST(0 AS int) AS NoOfUnbookedChallan,
    CAST(0 AS int) AS NoOfTdsentriesUnbooked, CAST(NULL AS varchar(1)) AS ActionTakenOn, CAST(NULL AS varchar(200)) AS ActionRemark,
    CAST(NULL AS varchar(10)) AS FVU_Rec_Date
FROM CalriMex..tblReturnFilingMaster r LEFT JOIN CalriMex..pmnam p ON p.codeno = r.CodeNo AND p.changedt IS NULL
WHERE r.SoftwareId = 2 AND r.Yr = @AssYear AND (@FormNo IS NULL OR r.FormNo = @FormNo) AND (@Quarter IS NULL OR r.QuarterNo = @Quarter)
    AND (@FiledFrom IS NULL OR r.FilingDate >= @FiledFrom) AND (@FiledTo IS NULL OR r.FilingDate <= @FiledTo)
ORDER BY r.CodeNo, r.FormNo, r.QuarterNo
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
