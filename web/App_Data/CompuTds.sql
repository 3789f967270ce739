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

