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
CREATE TABLE tbl_srv_CategoryMaster (CategoryId int NOT NULL PRIMARY KEY, CategoryName varchar(200) NOT NULL)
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

-- issue 41: the assessee's jurisdiction and signatory as the service-tax software keeps them (034 Form 49B reads them
-- from the service-tax database of the year, which is registered for every year).
CREATE TABLE tblpm (
    clientid varchar(20) NOT NULL, WARD varchar(50) NULL, RANGE varchar(50) NULL, WDNO varchar(20) NULL, AOCODE varchar(50) NULL,
    SignName varchar(125) NULL, SignDesignation varchar(100) NULL
)
GO

