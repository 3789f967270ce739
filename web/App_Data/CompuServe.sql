-- The service-tax software's database (SoftId 5): the assessee's registration details per period
-- (usp_srv_FormMaster), which 034's service-tax pages fill their forms from.
CREATE TABLE tbl_srv_FormMaster (
    CodeNo varchar(20) NOT NULL, Period int NOT NULL DEFAULT 0, AssName varchar(200) NULL, PAN varchar(10) NULL, STC varchar(20) NULL,
    PremisesCodeNo varchar(30) NULL, comm_buildingname varchar(100) NULL, Comm_FlatNo varchar(50) NULL, Comm_Road varchar(100) NULL,
    Comm_Village varchar(100) NULL, Comm_Block varchar(100) NULL, Comm_PostOffice varchar(100) NULL, Comm_City varchar(100) NULL,
    Comm_State varchar(100) NULL, Comm_Pin varchar(10) NULL, addressid int NULL, addresstyp int NULL,
    division varchar(100) NULL, commissionerate varchar(100) NULL
)
GO
CREATE PROCEDURE usp_srv_FormMaster @QryType varchar(20) = 'Select', @CodeNo varchar(20), @AssYear int = NULL, @Period int = 0 AS
SELECT * FROM tbl_srv_FormMaster WHERE CodeNo = @CodeNo AND (Period = @Period OR @Period = 0) ORDER BY Period
GO
-- The categories of taxable service the forms tick (A-STR-1/2, the service tax code): QryType 1 (a party and year) and 0 list them all.
-- Their accounting codes (GAR-7 heads: Code1 the tax, Code2 interest and other receipts, Code the penalty) are those of
-- all taxable services from July 2012; MergeId the category a user merged it into (usp_srv_CategoryMasterUserDef).
CREATE TABLE tbl_srv_CategoryMaster (CategoryId int NOT NULL PRIMARY KEY, CategoryName varchar(200) NOT NULL,
    Code1 varchar(8) NULL DEFAULT '00441089', Code2 varchar(8) NULL DEFAULT '00441090', Code varchar(8) NULL DEFAULT '00441093', MergeId int NULL)
GO
INSERT INTO tbl_srv_CategoryMaster (CategoryId, CategoryName) VALUES (1, 'Advertising agency')
INSERT INTO tbl_srv_CategoryMaster (CategoryId, CategoryName) VALUES (2, 'Air travel agent')
INSERT INTO tbl_srv_CategoryMaster (CategoryId, CategoryName) VALUES (3, 'Banking and other financial services')
INSERT INTO tbl_srv_CategoryMaster (CategoryId, CategoryName) VALUES (4, 'Business auxiliary service')
INSERT INTO tbl_srv_CategoryMaster (CategoryId, CategoryName) VALUES (5, 'Chartered accountant')
INSERT INTO tbl_srv_CategoryMaster (CategoryId, CategoryName) VALUES (6, 'Goods transport agency')
INSERT INTO tbl_srv_CategoryMaster (CategoryId, CategoryName) VALUES (7, 'Rent-a-cab scheme operator')
INSERT INTO tbl_srv_CategoryMaster (CategoryId, CategoryName) VALUES (8, 'Tour operator')
GO
CREATE PROCEDURE usp_srv_CategoryMaster @QryType int = 0, @CodeNo varchar(20) = NULL, @AssYear int = NULL AS
SELECT CategoryId, CategoryName FROM tbl_srv_CategoryMaster ORDER BY CategoryId
GO

-- The service-tax challans (TR-6 / GAR-7) that 005's register passes on once cleared (ClearingEntry) or saved
-- cleared on the entry page (ChallanEntry1): usp_srv_InsertUpdateChallanRegister, keyed by the register's challan id ChSrNo.
CREATE TABLE tbl_srv_Challan (ChallanId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NULL, TransactionCash int NULL,
    Tax decimal(18,2) NULL, Surcharge decimal(18,2) NULL, EdCessAmount decimal(18,2) NULL, HigherEdCessAmount decimal(18,2) NULL,
    Interest decimal(18,2) NULL, Penalty decimal(18,2) NULL, Other decimal(18,2) NULL, Total decimal(18,2) NULL, DraweeBankId varchar(20) NULL,
    ChequeNo varchar(20) NULL, ChequeDate datetime NULL, Challanno varchar(20) NULL, ClearingDate datetime NULL, BSRCode varchar(20) NULL,
    DispatchDate datetime NULL, ChSrNo int NULL, PeriodNo int NULL, ServiceId int NULL, ExcessAmount decimal(18,2) NULL, Period int NULL,
    ChallanType int NULL, SBCess decimal(18,2) NULL, SBCessInt decimal(18,2) NULL, SBCessPenalty decimal(18,2) NULL, ExcessSB decimal(18,2) NULL,
    OtherSB decimal(18,2) NULL, LateFee decimal(18,2) NULL, KKCess decimal(18,2) NULL, KKCessInt decimal(18,2) NULL,
    KKCessPenalty decimal(18,2) NULL, ExcessKK decimal(18,2) NULL, OtherKK decimal(18,2) NULL)
GO
CREATE PROCEDURE usp_srv_InsertUpdateChallanRegister @ClientId varchar(20), @TransactionCash int = NULL, @Tax decimal(18,2) = 0,
    @Surcharge decimal(18,2) = 0, @EdCessAmount decimal(18,2) = 0, @HigherEdCessAmount decimal(18,2) = 0, @Interest decimal(18,2) = 0,
    @Penalty decimal(18,2) = 0, @Other decimal(18,2) = 0, @Total decimal(18,2) = 0, @DraweeBankId varchar(20) = NULL, @ChequeNo varchar(20) = NULL,
    @ChequeDate datetime = NULL, @Challanno varchar(20) = NULL, @ClearingDate datetime = NULL, @BSRCode varchar(20) = NULL,
    @DispatchDate datetime = NULL, @ChSrNo int, @PeriodNo int = NULL, @ServiceId int = NULL, @ExcessAmount decimal(18,2) = 0,
    @Period int = NULL, @ChallanType int = NULL, @SBCess decimal(18,2) = 0, @SBCessInt decimal(18,2) = 0, @SBCessPenalty decimal(18,2) = 0,
    @ExcessSB decimal(18,2) = 0, @OtherSB decimal(18,2) = 0, @LateFee decimal(18,2) = 0, @KKCess decimal(18,2) = 0,
    @KKCessInt decimal(18,2) = 0, @KKCessPenalty decimal(18,2) = 0, @ExcessKK decimal(18,2) = 0, @OtherKK decimal(18,2) = 0 AS
DELETE FROM tbl_srv_Challan WHERE ChSrNo = @ChSrNo
INSERT INTO tbl_srv_Challan (ClientId, TransactionCash, Tax, Surcharge, EdCessAmount, HigherEdCessAmount, Interest, Penalty, Other, Total,
    DraweeBankId, ChequeNo, ChequeDate, Challanno, ClearingDate, BSRCode, DispatchDate, ChSrNo, PeriodNo, ServiceId, ExcessAmount, Period,
    ChallanType, SBCess, SBCessInt, SBCessPenalty, ExcessSB, OtherSB, LateFee, KKCess, KKCessInt, KKCessPenalty, ExcessKK, OtherKK)
VALUES (@ClientId, @TransactionCash, @Tax, @Surcharge, @EdCessAmount, @HigherEdCessAmount, @Interest, @Penalty, @Other, @Total,
    @DraweeBankId, @ChequeNo, @ChequeDate, @Challanno, @ClearingDate, @BSRCode, @DispatchDate, @ChSrNo, @PeriodNo, @ServiceId, @ExcessAmount,
    @Period, @ChallanType, @SBCess, @SBCessInt, @SBCessPenalty, @ExcessSB, @OtherSB, @LateFee, @KKCess, @KKCessInt, @KKCessPenalty,
    @ExcessKK, @OtherKK)
GO


-- A party's login to the service-tax e-return portal by period (018's LoginServe saves it, QType 1; 035's
-- FrmServAjax reads it, QType 2)
CREATE TABLE tbl_srv_EReturnInfo (
    ClientId varchar(20) NOT NULL, Period int NOT NULL, userid varchar(100) NULL, belvanex varchar(100) NULL
)
GO
CREATE PROCEDURE usp_srv_EReturnInfo @QType int, @ClientId varchar(20), @Period int = 1, @userid varchar(100) = NULL,
    @belvanex varchar(100) = NULL AS
IF @QType = 1
BEGIN
    DELETE FROM tbl_srv_EReturnInfo WHERE ClientId = @ClientId AND Period = @Period
    INSERT INTO tbl_srv_EReturnInfo (ClientId, Period, userid, belvanex) VALUES (@ClientId, @Period, @userid, @belvanex)
END
ELSE IF @QType = 2
    SELECT userid, belvanex FROM tbl_srv_EReturnInfo WHERE ClientId = @ClientId AND Period = @Period
GO


-- The assessee's jurisdiction and signatory as the service-tax software keeps them (034 Form 49B reads them
-- from the service-tax database of the year, which is registered for every year).
CREATE TABLE tblpm (
    clientid varchar(20) NOT NULL, WARD varchar(50) NULL, RANGE varchar(50) NULL, WDNO varchar(20) NULL, AOCODE varchar(50) NULL,
    SignName varchar(125) NULL, SignDesignation varchar(100) NULL
)
GO


-- The software's service categories as the challans and 035's user-defined services read them: QryType 0 every
-- category not merged into another, 3 the category @CategoryId with its accounting codes; with @MergeId (035 FrmServAjax)
-- @CategoryId is merged into that category (0: the merge taken back).
CREATE PROCEDURE usp_srv_CategoryMasterUserDef @QryType int = 0, @CategoryId int = NULL, @MergeId int = NULL AS
IF @MergeId IS NOT NULL
    UPDATE tbl_srv_CategoryMaster SET MergeId = NULLIF(@MergeId, 0) WHERE CategoryId = @CategoryId
ELSE
    SELECT CategoryId, CategoryName, Code1, Code2, Code FROM tbl_srv_CategoryMaster
    WHERE (@QryType = 3 AND CategoryId = @CategoryId) OR (@QryType <> 3 AND MergeId IS NULL) ORDER BY CategoryId
GO

-- The ST-3 returns filed (AYEAR '2015-2016', Period the half year, srvQuater the quarter of the 2012-13 first half's
-- two returns, else 0), which the DMS's service-tax documents page (018 OpenMultiDocSoftWise) asks before it offers the
-- current, not yet filed, return and challans (QryType 6: the latest).
CREATE TABLE tbl_srv_ReturnFiling (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, AYEAR varchar(9) NOT NULL,
    Period int NOT NULL, srvQuater int NOT NULL DEFAULT 0, FilingDate datetime NULL, Revised bit NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE usp_srv_ReturnFiling @QryType int, @ClientId varchar(20), @AYEAR varchar(9), @Period int, @srvQuater int = 0 AS
IF @QryType = 6
    SELECT TOP 1 FilingDate, Revised FROM tbl_srv_ReturnFiling
    WHERE ClientId = @ClientId AND AYEAR = @AYEAR AND Period = @Period AND srvQuater = @srvQuater ORDER BY RowId DESC
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
