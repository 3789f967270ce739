-- The balance-sheet software's database (SoftId 3, one for every year; registered in CalriMex.sql): the client's
-- particulars, a row for him (BranchId 0) and one for each of his branches, which the DMS balance-sheet download page
-- (018 DocDownLoadClientBal) reads for the documents' password (Belvanex, dob as dd/mm/yyyy) and its branch list.
CREATE TABLE tbl_bal_pinfo (
    codeno varchar(20) NOT NULL, BranchId int NOT NULL DEFAULT 0, BussinessName varchar(200) NULL,
    Belvanex varchar(50) NULL, dob varchar(10) NULL
)
GO
-- QType 1: the client's row, then his branches.
CREATE PROCEDURE usp_bal_BranchDetail @QType int, @Client_id varchar(20) AS
IF @QType = 1
BEGIN
    SELECT * FROM tbl_bal_pinfo WHERE codeno = @Client_id AND BranchId = 0
    SELECT BranchId, BussinessName FROM tbl_bal_pinfo WHERE codeno = @Client_id AND BranchId > 0 ORDER BY BranchId
END
GO
