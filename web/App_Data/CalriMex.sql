-- Schema of the CalriMex common database, loaded by the SQL Server stand-in (stubs/SqlServer) at start.
-- Format: see README, "SQL Server stand-in". Batches are separated by GO lines.
CREATE TABLE tblVersion (
    Version int NOT NULL
)
GO
-- Billing firms, each kept by one user (003 Bill_outstanding reads Company_Id by Userid).
CREATE TABLE tbl_bill_CompanyMaster (
    Company_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name varchar(100) NOT NULL,
    Userid int NOT NULL
)
GO
-- QryType 'Grid': the firms of a user (company_id, Name), as the ribbons' bill selectors bind them.
CREATE PROCEDURE UspBillCompany @QryType varchar(20), @UserId int = 0
AS
IF @QryType = 'Grid'
    SELECT Company_Id AS company_id, Name FROM tbl_bill_CompanyMaster WHERE Userid = @UserId ORDER BY Name
GO
