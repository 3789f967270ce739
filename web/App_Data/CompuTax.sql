-- The income-tax software's database (SoftId 1): what 034's Form 29B import reads of it, the sectors and
-- sub-sectors of business by code (uspGInfoNew 'Load_codeWise').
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
