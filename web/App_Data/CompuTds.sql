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
