-- The service-tax software's database (SoftId 5): the assessee's registration details per period
-- (usp_srv_FormMaster), which 034's service-tax pages fill their forms from.
CREATE TABLE tbl_srv_FormMaster (
    CodeNo varchar(20) NOT NULL, Period int NOT NULL DEFAULT 0, AssName varchar(200) NULL, PAN varchar(10) NULL, STC varchar(20) NULL,
    PremisesCodeNo varchar(30) NULL, comm_buildingname varchar(100) NULL, Comm_FlatNo varchar(50) NULL, Comm_Road varchar(100) NULL,
    Comm_Village varchar(100) NULL, Comm_Block varchar(100) NULL, Comm_PostOffice varchar(100) NULL, Comm_City varchar(100) NULL,
    Comm_State varchar(100) NULL, Comm_Pin varchar(10) NULL, addressid int NULL, addresstyp int NULL
)
GO
CREATE PROCEDURE usp_srv_FormMaster @QryType varchar(20) = 'Select', @CodeNo varchar(20), @AssYear int = NULL, @Period int = 0 AS
SELECT * FROM tbl_srv_FormMaster WHERE CodeNo = @CodeNo AND (Period = @Period OR @Period = 0) ORDER BY Period
GO
