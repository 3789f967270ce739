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
-- The return of a party's year (@AYEAR '2018-2019') in the return-filing register of the common database, the latest
-- first (035's intimation pages: rectification, a return filed before and not revised; 018's documents). @rettype 1: its
-- filing date and whether it is revised; the register keeps no name or address of the return (@rettype 4: none, the
-- callers take the party's first).
CREATE PROCEDURE GetRetFillingDate @ClientId varchar(20), @userid int = -1, @rettype int = 1, @AYEAR varchar(20), @SoftwareId int = 1 AS
SELECT FilingDate, SNo, ISNULL(Revised, 0) AS Revised FROM CalriMex..tblReturnFilingMaster
WHERE @rettype = 1 AND CodeNo = @ClientId AND Yr = @AYEAR AND SoftwareId = @SoftwareId AND FilingDate IS NOT NULL
ORDER BY autoReturnId DESC
GO
