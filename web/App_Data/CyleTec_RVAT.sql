-- Schema of the Rajasthan VAT forms' database (SoftId 61, named in CalriMex..tblAppDatabases for every year), loaded
-- by the SQL Server stand-in at start: the forms' rows and grids as the 034 VAT pages call them.
-- The Rajasthan forms' setup of a user: the place his returns are filed at, which the forms' entry pages put in their place
-- box (ReturnPlace), and the tax rounding the old VAT software's import carries over (TaxAmtFormat, ImportRVatSetup).
CREATE TABLE tbl_rvt_Setup (UserId varchar(20) NULL, ReturnPlace varchar(100) NULL, TaxAmtFormat int NULL)
GO
-- Form VAT-67 (CyleTec_RVAT_FormVat67): one row per party and form number.
CREATE TABLE tbl_rvt_67 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    SrNo int NOT NULL,
    AssYear varchar(10) NULL,
    PartyCode varchar(20) NULL,
    AddressId int NULL,
    opt1 int NULL,
    OutTax decimal(18,2) NULL,
    Stayed varchar(200) NULL,
    dt1 datetime NULL,
    dt2 datetime NULL,
    dt3 varchar(100) NULL,
    dt4 datetime NULL
)
GO
-- @QryType 1: the form; 2: saves it (a new number, the next of the party's, when @SrNo is 0).
CREATE PROCEDURE usp_rvt_67 @QryType int, @CLIENTID varchar(20), @AssYear varchar(10) = NULL, @SrNo int = 0,
    @PartyCode varchar(20) = NULL, @opt1 int = NULL, @OutTax decimal(18,2) = NULL, @Stayed varchar(200) = NULL,
    @dt1 datetime = NULL, @dt2 datetime = NULL, @dt3 varchar(100) = NULL, @dt4 datetime = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_67 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 2
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_67 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_67 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_67 SET AssYear = @AssYear, PartyCode = @PartyCode, opt1 = @opt1, OutTax = @OutTax, Stayed = @Stayed,
            dt1 = @dt1, dt2 = @dt2, dt3 = @dt3, dt4 = @dt4 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
    BEGIN
        INSERT INTO tbl_rvt_67 (ClientId, SrNo, AssYear, PartyCode, opt1, OutTax, Stayed, dt1, dt2, dt3, dt4)
        VALUES (@CLIENTID, @SrNo, @AssYear, @PartyCode, @opt1, @OutTax, @Stayed, @dt1, @dt2, @dt3, @dt4)
        -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
        IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_67')
            INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
            VALUES (@SrNo, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_67', 'Form VAT 67', GETDATE())
    END
END
GO
-- The annexures of Forms VAT-18, 19, 28 and 32 (grids of co_grid, saved cell by cell through ITFormsAnnexSave):
-- nine key columns, then the grid's own (the grid shows from the tenth column on; a cell's column id is its name).
CREATE TABLE tbl_rvt_18Annex (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CodeNo varchar(20) NOT NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL,
    UserID varchar(20) NULL,
    RowIndex int NOT NULL,
    CSType int NULL,
    EntryDate datetime NULL,
    Reasons varchar(1000) NULL
)
GO
-- @QType 0: the annexure's rows; 1: a cell of a row (added when the row is new); 4: a cell of a row that is there;
-- 3: deletes a row. The table and column come from the page (its annexure and the grid's column id).
CREATE PROCEDURE usp_rvt_AnnexSave @QType int, @CodeNo varchar(20) = NULL, @SrNo int = 0, @TableName varchar(50) = NULL,
    @PartyCode varchar(20) = NULL, @AssYear varchar(10) = NULL, @UserID varchar(20) = NULL, @ColId varchar(50) = NULL,
    @DType varchar(20) = NULL, @Value varchar(4000) = NULL, @RowIndex int = 0, @CSType int = NULL AS
DECLARE @sql nvarchar(4000)
IF @Value = 'NULL' SET @Value = NULL
IF @QType = 0
BEGIN
    SET @sql = N'SELECT * FROM ' + @TableName + N' WHERE CodeNo = @c AND SrNo = @s ORDER BY RowIndex'
    EXEC sp_executesql @sql, N'@c varchar(20), @s int', @CodeNo, @SrNo
END
ELSE IF @QType = 3
BEGIN
    SET @sql = N'DELETE FROM ' + @TableName + N' WHERE CodeNo = @c AND SrNo = @s AND RowIndex = @r'
    EXEC sp_executesql @sql, N'@c varchar(20), @s int, @r int', @CodeNo, @SrNo, @RowIndex
END
ELSE IF @QType = 1 OR @QType = 4
BEGIN
    SET @sql = N'IF NOT EXISTS (SELECT * FROM ' + @TableName + N' WHERE CodeNo = @c AND SrNo = @s AND RowIndex = @r) '
        + N'INSERT INTO ' + @TableName + N' (CodeNo, SrNo, PartyCode, AssYear, UserID, RowIndex, CSType, EntryDate) VALUES (@c, @s, @p, @y, @u, @r, @t, GETDATE())'
    EXEC sp_executesql @sql, N'@c varchar(20), @s int, @p varchar(20), @y varchar(10), @u varchar(20), @r int, @t int',
        @CodeNo, @SrNo, @PartyCode, @AssYear, @UserID, @RowIndex, @CSType
    SET @sql = N'UPDATE ' + @TableName + N' SET [' + @ColId + N'] = @v WHERE CodeNo = @c AND SrNo = @s AND RowIndex = @r'
    EXEC sp_executesql @sql, N'@v varchar(4000), @c varchar(20), @s int, @r int', @Value, @CodeNo, @SrNo, @RowIndex
END
GO
-- The lists of Form VAT-01's enclosures and details (grids of co_grid, by grid name and master row), saved row by row
-- through ~/ITForms/SaveGrid_RVAT.aspx (the procedure named in the grid's parameters): the commodities (01.aspx), the
-- business wholly/mainly/partly of Form CST-01 and the additional places of business (with their address ids).
CREATE TABLE tbl_rvt_01_Encloser (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId int NULL,
    SrNo int NULL,
    AssYear int NULL,
    GridRowIndex int NULL,
    GridName varchar(50) NULL,
    MasterId int NULL,
    Encloser varchar(500) NULL,
    CommCode varchar(200) NULL,
    Description1 varchar(500) NULL,
    addressid int NULL,
    addresstyp int NULL,
    oldadrid int NULL
)
GO
-- @QryType 12: a grid's rows (its id, then the text); 13: with the CST-01 columns; 16: the additional places of form
-- @SrNo; 11, 15: the enclosures, the additional places (name, registration, address) of form @SrNo as the preview reads them; 2: adds a row, 3: changes row @Id (both answer the row's id; a column the grid doesn't send is kept);
-- 4: deletes row @Id.
CREATE PROCEDURE usp_Rvat_01_Encloser @QryType int, @ClientId varchar(20) = NULL, @PartyCode varchar(20) = NULL, @UserId int = NULL,
    @SrNo int = NULL, @AssYear int = NULL, @GridRowIndex int = NULL, @GridName varchar(50) = NULL, @MasterId int = NULL,
    @Encloser varchar(500) = NULL, @CommCode varchar(200) = NULL, @Description1 varchar(500) = NULL, @addressid int = NULL,
    @addresstyp int = NULL, @oldadrid int = NULL, @Id int = NULL AS
IF @QryType = 12
    SELECT Id, Encloser FROM tbl_rvt_01_Encloser WHERE ClientId = @ClientId AND GridName = @GridName AND MasterId = @MasterId ORDER BY GridRowIndex, Id
ELSE IF @QryType = 13
    SELECT Id, Encloser, CommCode, Description1 FROM tbl_rvt_01_Encloser WHERE ClientId = @ClientId AND GridName = @GridName AND MasterId = @MasterId ORDER BY GridRowIndex, Id
ELSE IF @QryType = 11
    SELECT Id, Encloser FROM tbl_rvt_01_Encloser WHERE ClientId = @ClientId AND GridName = 'Grid01_Encloser' AND SrNo = @SrNo ORDER BY GridRowIndex, Id
ELSE IF @QryType = 15
    SELECT Encloser, Description1, CommCode FROM tbl_rvt_01_Encloser WHERE ClientId = @ClientId AND GridName = 'Grid01_Additional' AND SrNo = @SrNo
    ORDER BY GridRowIndex, Id
ELSE IF @QryType = 16
    SELECT Id, Encloser, Description1, CommCode, addressid, addresstyp, oldadrid FROM tbl_rvt_01_Encloser
    WHERE ClientId = @ClientId AND GridName = @GridName AND MasterId = @MasterId AND SrNo = @SrNo ORDER BY GridRowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_01_Encloser (ClientId, UserId, SrNo, AssYear, GridRowIndex, GridName, MasterId, Encloser, CommCode, Description1, addressid, addresstyp, oldadrid)
    VALUES (@PartyCode, @UserId, @SrNo, @AssYear, @GridRowIndex, @GridName, @MasterId, @Encloser, @CommCode, @Description1, @addressid, @addresstyp, @oldadrid)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
BEGIN
    UPDATE tbl_rvt_01_Encloser SET Encloser = @Encloser, GridRowIndex = @GridRowIndex, CommCode = ISNULL(@CommCode, CommCode),
        Description1 = ISNULL(@Description1, Description1), addressid = ISNULL(@addressid, addressid),
        addresstyp = ISNULL(@addresstyp, addresstyp), oldadrid = ISNULL(@oldadrid, oldadrid) WHERE Id = @Id AND ClientId = @PartyCode
    SELECT @Id
END
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_01_Encloser WHERE Id = @Id AND ClientId = @PartyCode
GO
-- A party's permanent info by form type (005's VAT challan: 'Transfer'/'A' with the opening advances and demands; the
-- forms: 'P', 'R' with its bank): QryType 1 reads it.
CREATE TABLE tbl_rvt_PermanentInfo (
    ClientId varchar(20) NOT NULL, AssYear int NOT NULL DEFAULT 0, FormType varchar(20) NOT NULL, BankId int NULL,
    VAT_advance decimal(18,2) NULL, VAT_Demand decimal(18,2) NULL, CST_advance decimal(18,2) NULL, CST_Demand decimal(18,2) NULL,
    ETax_advance decimal(18,2) NULL, ETax_Demand decimal(18,2) NULL, LTH_advance decimal(18,2) NULL, LTH_Demand decimal(18,2) NULL,
    -- The registration (FormType 'R'): the ward and circle and the LTH and ETLA numbers the challans print.
    WardNo varchar(50) NULL, Circle varchar(100) NULL, LthNo varchar(50) NULL, ETLARegNO varchar(50) NULL
)
GO
CREATE PROCEDURE usp_rvt_PermanentInfo @QryType int, @ClientId varchar(20), @FormType varchar(20) = NULL, @AssYear int = 0 AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_PermanentInfo WHERE ClientId = @ClientId AND FormType = @FormType AND (@AssYear = 0 OR AssYear = @AssYear)
GO
-- Form CST-09 (ITForms_Rvat_09, ~/ITForms/RVAT/09.aspx): one row per party and form number; the wording choices are the
-- indexes of the page's lists, the addresses the ids of its hidden fields (empty when the party has none).
CREATE TABLE tbl_rvt_09 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, Addressid1 varchar(10) NULL, Circle varchar(200) NULL, OptIwe int NULL, OptIwe1 int NULL, Stylebusiness varchar(200) NULL,
    DealerName varchar(200) NULL, vrn varchar(20) NULL, vrnWith varchar(20) NULL, GIRno varchar(50) NULL, Optmyour int NULL,
    OptIwe2 int NULL, DealerName1 varchar(200) NULL, Optmeous int NULL, OptIwe3 int NULL, OptIwe4 int NULL, BearingNo varchar(50) NULL,
    Rs decimal(18,2) NULL, OptIwe5 int NULL, Optmyour1 int NULL, OptIwe6 int NULL, SigningName varchar(200) NULL, Optmyour2 int NULL,
    Optmyour3 int NULL, SignatureStatus int NULL, Received varchar(100) NULL, FormNo varchar(50) NULL, BooksTo varchar(50) NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its number); otherwise (the page saves without a @QryType) saves it, a
-- new number, the next of the party's, when @SrNo is 0.
CREATE PROCEDURE usp_rvt_09 @QryType int = 2, @ClientId varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @Addressid1 varchar(10) = NULL, @Circle varchar(200) = NULL, @OptIwe int = NULL,
    @OptIwe1 int = NULL, @Stylebusiness varchar(200) = NULL, @DealerName varchar(200) = NULL, @vrn varchar(20) = NULL,
    @vrnWith varchar(20) = NULL, @GIRno varchar(50) = NULL, @Optmyour int = NULL, @OptIwe2 int = NULL, @DealerName1 varchar(200) = NULL,
    @Optmeous int = NULL, @OptIwe3 int = NULL, @OptIwe4 int = NULL, @BearingNo varchar(50) = NULL, @Rs decimal(18,2) = NULL,
    @OptIwe5 int = NULL, @Optmyour1 int = NULL, @OptIwe6 int = NULL, @SigningName varchar(200) = NULL, @Optmyour2 int = NULL,
    @Optmyour3 int = NULL, @SignatureStatus int = NULL, @Received varchar(100) = NULL, @FormNo varchar(50) = NULL,
    @BooksTo varchar(50) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_09 WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 11
    SELECT TOP 1 SrNo FROM tbl_rvt_09 WHERE ClientId = @ClientId ORDER BY SrNo DESC
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_09 WHERE ClientId = @ClientId
    IF NOT EXISTS (SELECT * FROM tbl_rvt_09 WHERE ClientId = @ClientId AND SrNo = @SrNo)
        INSERT INTO tbl_rvt_09 (ClientId, SrNo) VALUES (@ClientId, @SrNo)
    UPDATE tbl_rvt_09 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid, Addressid1 = @Addressid1,
        Circle = @Circle, OptIwe = @OptIwe, OptIwe1 = @OptIwe1, Stylebusiness = @Stylebusiness, DealerName = @DealerName, vrn = @vrn,
        vrnWith = @vrnWith, GIRno = @GIRno, Optmyour = @Optmyour, OptIwe2 = @OptIwe2, DealerName1 = @DealerName1, Optmeous = @Optmeous,
        OptIwe3 = @OptIwe3, OptIwe4 = @OptIwe4, BearingNo = @BearingNo, Rs = @Rs, OptIwe5 = @OptIwe5, Optmyour1 = @Optmyour1,
        OptIwe6 = @OptIwe6, SigningName = @SigningName, Optmyour2 = @Optmyour2, Optmyour3 = @Optmyour3, SignatureStatus = @SignatureStatus,
        Received = @Received, FormNo = @FormNo, BooksTo = @BooksTo
    WHERE ClientId = @ClientId AND SrNo = @SrNo
END
GO
-- Form VAT WT-01, the works contractor's application for exemption fee (CyleTec_RVAT_WorkContract_FrmRvatWt1,
-- ~/ITForms/RVAT/FrmRvatWt1.aspx, and ITForms_Rvat_Wt01, Wt01.aspx): one row per party and form number; the wording
-- choices are the indexes of the pages' lists, the addresses the ids of the party's addresses (pmadd); VarWef is kept as
-- the pages give it (FrmRvatWt1 as typed, Wt01.aspx as a date).
CREATE TABLE tbl_rvt_W1 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AddressId2 varchar(10) NULL, DealerName varchar(200) NULL, vrn varchar(20) NULL,
    ApplicantName varchar(200) NULL, Status1 varchar(100) NULL, Status2 varchar(100) NULL, VarWef varchar(50) NULL,
    PeriodForExemp varchar(100) NULL, NatureOfWorkContract varchar(500) NULL, NotiFiNo varchar(100) NULL, NotiFyDate datetime NULL,
    ExemptAmt decimal(18,2) NULL, ChallanNo varchar(50) NULL, BankName varchar(200) NULL, Treasury varchar(200) NULL,
    OptI_We int NULL, Circle varchar(200) NULL, OptI_We1 int NULL, OptI_We2 int NULL, OptI_We3 int NULL, OptI_We4 int NULL,
    DateOfChallan datetime NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise (the pages save without a @QryType)
-- saves it, a new number, the next of the party's, when @SrNo is 0.
CREATE PROCEDURE usp_rvt_W1 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AddressId2 varchar(10) = NULL, @DealerName varchar(200) = NULL,
    @vrn varchar(20) = NULL, @ApplicantName varchar(200) = NULL, @Status1 varchar(100) = NULL, @Status2 varchar(100) = NULL,
    @VarWef varchar(50) = NULL, @PeriodForExemp varchar(100) = NULL, @NatureOfWorkContract varchar(500) = NULL, @NotiFiNo varchar(100) = NULL,
    @NotiFyDate datetime = NULL, @ExemptAmt decimal(18,2) = NULL, @ChallanNo varchar(50) = NULL, @BankName varchar(200) = NULL,
    @Treasury varchar(200) = NULL, @OptI_We int = NULL, @Circle varchar(200) = NULL, @OptI_We1 int = NULL, @OptI_We2 int = NULL,
    @OptI_We3 int = NULL, @OptI_We4 int = NULL, @DateOfChallan datetime = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_W1 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_W1 WHERE ClientId = @CLIENTID ORDER BY EntryId DESC
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_W1 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_W1 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        INSERT INTO tbl_rvt_W1 (ClientId, SrNo) VALUES (@CLIENTID, @SrNo)
    UPDATE tbl_rvt_W1 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid, AddressId2 = @AddressId2,
        DealerName = @DealerName, vrn = @vrn, ApplicantName = @ApplicantName, Status1 = @Status1, Status2 = @Status2, VarWef = @VarWef,
        PeriodForExemp = @PeriodForExemp, NatureOfWorkContract = @NatureOfWorkContract, NotiFiNo = @NotiFiNo, NotiFyDate = @NotiFyDate,
        ExemptAmt = @ExemptAmt, ChallanNo = @ChallanNo, BankName = @BankName, Treasury = @Treasury, OptI_We = @OptI_We, Circle = @Circle,
        OptI_We1 = @OptI_We1, OptI_We2 = @OptI_We2, OptI_We3 = @OptI_We3, OptI_We4 = @OptI_We4, DateOfChallan = @DateOfChallan
    WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_W1')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_W1', 'Wt01', GETDATE())
END
GO
-- WT-01's works contracts (grid Wt1_grid1, saved row by row through ~/ITForms/RVAT/FormVATWt1_save.aspx): seven key
-- columns, then the grid's own (it shows from the eighth column on).
CREATE TABLE tbl_rvt_formWt1_Grid1 (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Name_Awarder varchar(200) NULL, Add_Awarder varchar(500) NULL, Desc_Contractor varchar(500) NULL, Date_Contract datetime NULL,
    Period_Contract varchar(100) NULL, Tot_value decimal(18,2) NULL, Place_Execution varchar(200) NULL, Rate varchar(500) NULL,
    Exemption_fee decimal(18,2) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNo (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_formWt1_Grid1 @QryType int, @ClientId varchar(20), @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Name_Awarder varchar(200) = NULL,
    @Add_Awarder varchar(500) = NULL, @Desc_Contractor varchar(500) = NULL, @Date_Contract datetime = NULL,
    @Period_Contract varchar(100) = NULL, @Tot_value decimal(18,2) = NULL, @Place_Execution varchar(200) = NULL, @Rate varchar(500) = NULL,
    @Exemption_fee decimal(18,2) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_formWt1_Grid1 WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_formWt1_Grid1 WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_formWt1_Grid1 (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Awarder, Add_Awarder, Desc_Contractor,
        Date_Contract, Period_Contract, Tot_value, Place_Execution, Rate, Exemption_fee)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, @Name_Awarder, @Add_Awarder, @Desc_Contractor,
        @Date_Contract, @Period_Contract, @Tot_value, @Place_Execution, @Rate, @Exemption_fee)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_formWt1_Grid1 SET RowIndex = @RowIndex, Name_Awarder = @Name_Awarder, Add_Awarder = @Add_Awarder,
        Desc_Contractor = @Desc_Contractor, Date_Contract = @Date_Contract, Period_Contract = @Period_Contract, Tot_value = @Tot_value,
        Place_Execution = @Place_Execution, Rate = @Rate, Exemption_fee = @Exemption_fee WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_formWt1_Grid1 WHERE Id = @RowId AND ClientId = @ClientId
GO
-- WT-01's enclosures (grid Wt1_grid2, saved through ~/ITForms/RVAT/FormVATWt1_grid2_save.aspx): the key columns, then its one column.
CREATE TABLE tbl_rvt_formWt1_Grid2 (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Particulars varchar(500) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNo (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_formWt1_Grid2 @QryType int, @ClientId varchar(20), @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Particulars varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_formWt1_Grid2 WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_formWt1_Grid2 WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_formWt1_Grid2 (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Particulars)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, @Particulars)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_formWt1_Grid2 SET RowIndex = @RowIndex, Particulars = @Particulars WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_formWt1_Grid2 WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form VAT WT-02 (CyleTec_RVAT_WorkContract_FrmRvatWt2, ~/ITForms/RVAT/FrmRvatWt2.aspx, and ITForms_Rvat_Wt02, Wt02.aspx):
-- as WT-01, with whether it was filed (Filed, read by FrmRvatWt2).
CREATE TABLE tbl_rvt_W2 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AddressId2 varchar(10) NULL, DealerName varchar(200) NULL, vrn varchar(20) NULL,
    ApplicantName varchar(200) NULL, Status1 varchar(100) NULL, Status2 varchar(100) NULL, VarWef varchar(50) NULL,
    PeriodForExemp varchar(100) NULL, NatureOfWorkContract varchar(500) NULL, NotiFiNo varchar(100) NULL, NotiFyDate datetime NULL,
    ExemptAmt decimal(18,2) NULL, ChallanNo varchar(50) NULL, BankName varchar(200) NULL, Treasury varchar(200) NULL,
    OptI_We int NULL, Circle varchar(200) NULL, OptI_We1 int NULL, OptI_We2 int NULL, OptI_We3 int NULL, OptI_We4 int NULL,
    DateOfChallan datetime NULL, Filed bit NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise saves it (as usp_rvt_W1).
CREATE PROCEDURE usp_rvt_W2 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AddressId2 varchar(10) = NULL, @DealerName varchar(200) = NULL,
    @vrn varchar(20) = NULL, @ApplicantName varchar(200) = NULL, @Status1 varchar(100) = NULL, @Status2 varchar(100) = NULL,
    @VarWef varchar(50) = NULL, @PeriodForExemp varchar(100) = NULL, @NatureOfWorkContract varchar(500) = NULL, @NotiFiNo varchar(100) = NULL,
    @NotiFyDate datetime = NULL, @ExemptAmt decimal(18,2) = NULL, @ChallanNo varchar(50) = NULL, @BankName varchar(200) = NULL,
    @Treasury varchar(200) = NULL, @OptI_We int = NULL, @Circle varchar(200) = NULL, @OptI_We1 int = NULL, @OptI_We2 int = NULL,
    @OptI_We3 int = NULL, @OptI_We4 int = NULL, @DateOfChallan datetime = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_W2 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_W2 WHERE ClientId = @CLIENTID ORDER BY EntryId DESC
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_W2 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_W2 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        INSERT INTO tbl_rvt_W2 (ClientId, SrNo) VALUES (@CLIENTID, @SrNo)
    UPDATE tbl_rvt_W2 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid, AddressId2 = @AddressId2,
        DealerName = @DealerName, vrn = @vrn, ApplicantName = @ApplicantName, Status1 = @Status1, Status2 = @Status2, VarWef = @VarWef,
        PeriodForExemp = @PeriodForExemp, NatureOfWorkContract = @NatureOfWorkContract, NotiFiNo = @NotiFiNo, NotiFyDate = @NotiFyDate,
        ExemptAmt = @ExemptAmt, ChallanNo = @ChallanNo, BankName = @BankName, Treasury = @Treasury, OptI_We = @OptI_We, Circle = @Circle,
        OptI_We1 = @OptI_We1, OptI_We2 = @OptI_We2, OptI_We3 = @OptI_We3, OptI_We4 = @OptI_We4, DateOfChallan = @DateOfChallan
    WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_W2')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_W2', 'Wt02', GETDATE())
END
GO
-- WT-02's works contracts (grid Wt2_grid1, saved through ~/ITForms/RVAT/FormVATWt2_save.aspx): as WT-01's.
CREATE TABLE tbl_rvt_formWt2_Grid1 (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Name_Awarder varchar(200) NULL, Add_Awarder varchar(500) NULL, Desc_Contractor varchar(500) NULL, Date_Contract datetime NULL,
    Period_Contract varchar(100) NULL, Tot_value decimal(18,2) NULL, Place_Execution varchar(200) NULL, Rate varchar(500) NULL,
    Exemption_fee decimal(18,2) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNo (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_formWt2_Grid1 @QryType int, @ClientId varchar(20), @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Name_Awarder varchar(200) = NULL,
    @Add_Awarder varchar(500) = NULL, @Desc_Contractor varchar(500) = NULL, @Date_Contract datetime = NULL,
    @Period_Contract varchar(100) = NULL, @Tot_value decimal(18,2) = NULL, @Place_Execution varchar(200) = NULL, @Rate varchar(500) = NULL,
    @Exemption_fee decimal(18,2) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_formWt2_Grid1 WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_formWt2_Grid1 WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_formWt2_Grid1 (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Awarder, Add_Awarder, Desc_Contractor,
        Date_Contract, Period_Contract, Tot_value, Place_Execution, Rate, Exemption_fee)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, @Name_Awarder, @Add_Awarder, @Desc_Contractor,
        @Date_Contract, @Period_Contract, @Tot_value, @Place_Execution, @Rate, @Exemption_fee)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_formWt2_Grid1 SET RowIndex = @RowIndex, Name_Awarder = @Name_Awarder, Add_Awarder = @Add_Awarder,
        Desc_Contractor = @Desc_Contractor, Date_Contract = @Date_Contract, Period_Contract = @Period_Contract, Tot_value = @Tot_value,
        Place_Execution = @Place_Execution, Rate = @Rate, Exemption_fee = @Exemption_fee WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_formWt2_Grid1 WHERE Id = @RowId AND ClientId = @ClientId
GO
-- WT-02's enclosures (grid Wt2_grid2, saved through ~/ITForms/RVAT/FormVATWt2_grid2_save.aspx).
CREATE TABLE tbl_rvt_formWt2_Grid2 (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Particulars varchar(500) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNo (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_formWt2_Grid2 @QryType int, @ClientId varchar(20), @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Particulars varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_formWt2_Grid2 WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_formWt2_Grid2 WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_formWt2_Grid2 (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Particulars)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, @Particulars)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_formWt2_Grid2 SET RowIndex = @RowIndex, Particulars = @Particulars WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_formWt2_Grid2 WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form C.S.T.-A of Rajasthan (034 ITForms_Rvat_CSTA, made from VAT-01; its grids CSTA_BusinessPlace, CSTA_Signatory): one
-- row per party and form number (EntryId the master id its grids keep; Is_Sign: the signatories' grid closed).
CREATE TABLE tbl_rvt_MastCSTA (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    AssYear int NULL,
    Addressid varchar(10) NULL, DealerName varchar(200) NULL, [To] varchar(200) NULL, I varchar(200) NULL, sonof varchar(200) NULL,
    state varchar(100) NULL, Mangername varchar(200) NULL, relationship_person varchar(200) NULL, PrincipalPlaceName varchar(200) NULL,
    wholly varchar(200) NULL, Mainly varchar(200) NULL, partly1 varchar(200) NULL, partly2 varchar(200) NULL, partly3 varchar(200) NULL,
    Particulars_license varchar(500) NULL, Memberof varchar(200) NULL, account_Language varchar(100) NULL,
    Business_firststarted datetime NULL, firstSale datetime NULL, Optaccountmakeup varchar(20) NULL, TxtAccountMakeup varchar(200) NULL,
    Resale varchar(200) NULL, manufacture varchar(200) NULL, mining varchar(200) NULL, generation varchar(200) NULL,
    packing_good varchar(200) NULL, class_goods varchar(200) NULL, applicantname varchar(200) NULL, status_dealer varchar(100) NULL,
    [date] datetime NULL, RegisType varchar(50) NULL, Is_Sign varchar(5) NULL
)
GO
-- @QryType 0 (none given): saves the form (a new number, the next of the party's, when @SRNO is 0) and answers its master
-- id; 1: the form @SrNO; 12: the same, as the dashboard's preview reads it (CSTADetails); 11: the user's form last saved;
-- 111: the number of the form of master id @EntryId.
CREATE PROCEDURE usp_rvt_MastCSTA @QryType int = 0, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @EntryId int = NULL, @PartyCode varchar(20) = NULL, @AssYear int = NULL, @Addressid varchar(10) = NULL,
    @DealerName varchar(200) = NULL, @To varchar(200) = NULL, @I varchar(200) = NULL, @sonof varchar(200) = NULL,
    @state varchar(100) = NULL, @Mangername varchar(200) = NULL, @relationship_person varchar(200) = NULL,
    @PrincipalPlaceName varchar(200) = NULL, @wholly varchar(200) = NULL, @Mainly varchar(200) = NULL, @partly1 varchar(200) = NULL,
    @partly2 varchar(200) = NULL, @partly3 varchar(200) = NULL, @Particulars_license varchar(500) = NULL, @Memberof varchar(200) = NULL,
    @account_Language varchar(100) = NULL, @Business_firststarted datetime = NULL, @firstSale datetime = NULL,
    @Optaccountmakeup varchar(20) = NULL, @TxtAccountMakeup varchar(200) = NULL, @Resale varchar(200) = NULL,
    @manufacture varchar(200) = NULL, @mining varchar(200) = NULL, @generation varchar(200) = NULL, @packing_good varchar(200) = NULL,
    @class_goods varchar(200) = NULL, @applicantname varchar(200) = NULL, @status_dealer varchar(100) = NULL, @date datetime = NULL,
    @RegisType varchar(50) = NULL AS
IF @QryType IN (1, 12)
    SELECT * FROM tbl_rvt_MastCSTA WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 * FROM tbl_rvt_MastCSTA WHERE ClientId = @CLIENTID AND UserId = @UserId ORDER BY EntryId DESC
ELSE IF @QryType = 111
    SELECT SrNo, EntryId FROM tbl_rvt_MastCSTA WHERE ClientId = @CLIENTID AND EntryId = @EntryId
ELSE
BEGIN
    IF ISNULL(@SRNO, 0) = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_MastCSTA WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_MastCSTA WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_MastCSTA (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    UPDATE tbl_rvt_MastCSTA SET UserId = @UserId, PartyCode = @PartyCode, AssYear = @AssYear, Addressid = @Addressid,
        DealerName = @DealerName, [To] = @To, I = @I, sonof = @sonof, state = @state, Mangername = @Mangername,
        relationship_person = @relationship_person, PrincipalPlaceName = @PrincipalPlaceName, wholly = @wholly, Mainly = @Mainly,
        partly1 = @partly1, partly2 = @partly2, partly3 = @partly3, Particulars_license = @Particulars_license, Memberof = @Memberof,
        account_Language = @account_Language, Business_firststarted = @Business_firststarted, firstSale = @firstSale,
        Optaccountmakeup = @Optaccountmakeup, TxtAccountMakeup = @TxtAccountMakeup, Resale = @Resale, manufacture = @manufacture,
        mining = @mining, generation = @generation, packing_good = @packing_good, class_goods = @class_goods,
        applicantname = @applicantname, status_dealer = @status_dealer, [date] = @date, RegisType = @RegisType
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    SELECT EntryId FROM tbl_rvt_MastCSTA WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form C.S.T.-A's places of business in other states (grid CSTA_BusinessPlace): their registration numbers.
CREATE TABLE tbl_rvt_MastCSTADetail (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NULL,
    MasterId int NULL,
    GridName varchar(50) NULL,
    RowIndex int NULL,
    RegistrationNo varchar(100) NULL
)
GO
-- @QryType 1: the grid's rows of the form's master id; 2: adds a row (answers its id); 3: changes a row; 4: deletes a row;
-- 11: the rows of the form @SrNO.
CREATE PROCEDURE usp_rvt_MastCSTADetail @QryType int, @CLIENTID varchar(20) = NULL, @SrNO int = NULL, @UserId varchar(20) = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowIndex int = NULL, @RowId int = NULL, @RegistrationNo varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastCSTADetail WHERE ClientId = @CLIENTID AND GridName = @GridName AND MasterId = @MasterId ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_MastCSTADetail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, RegistrationNo)
    VALUES (@CLIENTID, @UserId, @SrNO, @MasterId, @GridName, @RowIndex, @RegistrationNo)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_MastCSTADetail SET RowIndex = @RowIndex, RegistrationNo = @RegistrationNo WHERE RowId = @RowId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_MastCSTADetail WHERE RowId = @RowId AND ClientId = @CLIENTID
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_MastCSTADetail WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY RowIndex, RowId
GO
-- Form C.S.T.-A's persons authorised to sign (grid CSTA_Signatory).
CREATE TABLE tbl_rvt_MastCSTA_Signatory (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NULL,
    MasterId int NULL,
    GridName varchar(50) NULL,
    RowIndex int NULL,
    Name_Authorize varchar(200) NULL,
    FName varchar(200) NULL,
    Presant_Add varchar(500) NULL,
    Permanent_Add varchar(500) NULL,
    Age varchar(10) NULL,
    Extent_Interest varchar(100) NULL
)
GO
-- @QryType 1: the grid's rows of the form's master id (its columns from the eighth on in the grid's order); 2: adds a row
-- (answers its id); 3: changes a row; 4: deletes a row; 5: the form's signatories closed or not (Is_Sign); 11: the rows of
-- the form @SrNO.
CREATE PROCEDURE usp_rvt_MastCSTA_Signatory @QryType int, @CLIENTID varchar(20) = NULL, @SrNO int = NULL, @UserId varchar(20) = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowIndex int = NULL, @RowId int = NULL, @Name_Authorize varchar(200) = NULL,
    @FName varchar(200) = NULL, @Age varchar(10) = NULL, @Extent_Interest varchar(100) = NULL, @Presant_Add varchar(500) = NULL,
    @Permanent_Add varchar(500) = NULL, @Is_Sign varchar(5) = NULL AS
IF @QryType = 1
    SELECT RowId, ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Authorize, FName, Presant_Add, Permanent_Add, Age, Extent_Interest
    FROM tbl_rvt_MastCSTA_Signatory WHERE ClientId = @CLIENTID AND GridName = @GridName AND MasterId = @MasterId ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_MastCSTA_Signatory (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Authorize, FName, Age,
        Extent_Interest, Presant_Add, Permanent_Add)
    VALUES (@CLIENTID, @UserId, @SrNO, @MasterId, @GridName, @RowIndex, @Name_Authorize, @FName, @Age, @Extent_Interest,
        @Presant_Add, @Permanent_Add)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_MastCSTA_Signatory SET RowIndex = @RowIndex, Name_Authorize = @Name_Authorize, FName = @FName, Age = @Age,
        Extent_Interest = @Extent_Interest, Presant_Add = @Presant_Add, Permanent_Add = @Permanent_Add WHERE RowId = @RowId AND ClientId = @CLIENTID
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_MastCSTA_Signatory WHERE RowId = @RowId AND ClientId = @CLIENTID
ELSE IF @QryType = 5
    UPDATE tbl_rvt_MastCSTA SET Is_Sign = @Is_Sign WHERE ClientId = @CLIENTID AND SrNo = @SrNO
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_MastCSTA_Signatory WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY RowIndex, RowId
GO
-- Form VAT-01's other grids as the preview of VAT-01 and C.S.T.-A reads them (ITForms_RVAT_Preview): rows of form @SRNO
-- by grid id (GridView1, GridView2, GrvBankAcInfo, GrvVerif).
CREATE TABLE tbl_rvt_01_Grid (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NULL,
    GridId varchar(50) NULL,
    RowIndex int NULL
)
GO
-- @QryType 11: the rows of grid @GridId of form @SRNO.
CREATE PROCEDURE usp_rvt_01_Grid @QryType int, @CLIENTID varchar(20), @SRNO int = NULL, @GridId varchar(50) = NULL AS
IF @QryType = 11
    SELECT * FROM tbl_rvt_01_Grid WHERE ClientId = @CLIENTID AND SrNo = @SRNO AND GridId = @GridId ORDER BY RowIndex, Id
GO
-- Form VAT-01's securities (grid Grid01_Security, Form1_Security_save), by the form's master id.
CREATE TABLE tbl_rvt_01_Security (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NULL,
    MasterId int NULL,
    GridName varchar(50) NULL,
    RowIndex int NULL,
    Amount money NULL,
    Chno varchar(50) NULL,
    Maturitydt datetime NULL,
    SecurityDt datetime NULL,
    BankName varchar(200) NULL,
    SecType varchar(50) NULL,
    TaxType varchar(50) NULL
)
GO
-- @QryType 11: the securities of master id @MasterId.
CREATE PROCEDURE usp_Rvat_01_Security @QryType int, @CLIENTID varchar(20), @MasterId int = NULL AS
IF @QryType = 11
    SELECT * FROM tbl_rvt_01_Security WHERE ClientId = @CLIENTID AND MasterId = @MasterId ORDER BY RowIndex, Id
GO
-- Form VAT-01's signatories (CyleTec_RVAT_FormVAT01_Detail): SrNo the signatory's number within form EditSrNo; addressid
-- the permanent address, addressid1 the present one (the party's address ids).
CREATE TABLE tbl_rvt_01_Signatory (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    MasterId int NULL,
    SrNo int NULL,
    EditSrNo int NULL,
    addressid int NULL,
    PersonName varchar(200) NULL,
    FatherHusband int NULL,
    FHName varchar(200) NULL,
    Age varchar(10) NULL,
    Status varchar(100) NULL,
    ExtentInterest varchar(20) NULL,
    Pan varchar(20) NULL,
    PId varchar(100) NULL,
    PersonDetail varchar(500) NULL,
    witName varchar(200) NULL,
    witAddress varchar(500) NULL,
    Phone varchar(50) NULL,
    Email varchar(100) NULL,
    Dob datetime NULL,
    addressid1 int NULL,
    copyaddr varchar(5) NULL
)
GO
-- @QryType 5: the signatories of form @EditSrNo, then their contacts.
CREATE PROCEDURE usp_Rvat_01_Signatory @QryType int, @ClientId varchar(20), @EditSrNo int = NULL AS
IF @QryType = 5
BEGIN
    SELECT * FROM tbl_rvt_01_Signatory WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo ORDER BY SrNo, Id
    SELECT SrNo, PersonName, Phone, Email FROM tbl_rvt_01_Signatory WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo ORDER BY SrNo, Id
END
GO
-- Form VAT-01, the application for registration: the party's form @SrNo as the dashboard's preview reads it
-- (usp_itf_GetFormData) and its print (Cls_RVAT_01_New) prints it; usp_rvt_64 112 reads its two sureties.
CREATE TABLE tbl_rvt_01 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NULL,
    AssYear int NULL,
    PartyCode varchar(20) NULL,
    AddressId int NULL,
    DealerName varchar(200) NULL,
    PanNo varchar(20) NULL,
    ToAdd varchar(500) NULL,
    DtComencOfBusi datetime NULL,
    DtLiableToBRegis datetime NULL,
    RegisType varchar(10) NULL,
    DealerType varchar(200) NULL,
    rdo61 int NULL, rdo62 int NULL, rdo63 int NULL, rdo64 int NULL, rdo65 int NULL, rdo66 int NULL,
    Pt7Others varchar(500) NULL,
    TurnovExpec varchar(50) NULL,
    NatureOfBusi varchar(50) NULL,
    Pt9Others varchar(500) NULL,
    ConstiOfBusi varchar(10) NULL,
    SecBondName1 varchar(200) NULL,
    SecBondTIN1 varchar(20) NULL,
    SecBondName2 varchar(200) NULL,
    SecBondTIN2 varchar(20) NULL,
    RsInFig14 varchar(50) NULL,
    SecMode14 varchar(100) NULL,
    Date16 datetime NULL,
    Place16 varchar(100) NULL,
    Name16 varchar(200) NULL,
    status16 varchar(100) NULL,
    VIWe varchar(20) NULL,
    VMeUs varchar(20) NULL,
    VDate datetime NULL,
    VPlace varchar(100) NULL,
    VStatus varchar(100) NULL,
    Resident_status tinyint NULL
)
GO
-- Form VAT-01's other businesses (Form01_other_save) and closed businesses (Form01_close_save) of its persons: rows of
-- master id @MasterId by the person's number @MasterSrNo.
CREATE TABLE tbl_rvt_01_OtherBusiness (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    MasterId int NULL,
    MasterSrNo int NULL,
    RowIndex int NULL,
    Name_Business varchar(200) NULL,
    Address varchar(500) NULL,
    TIN varchar(20) NULL,
    CSTNo varchar(20) NULL,
    Interest varchar(100) NULL,
    Extent varchar(100) NULL,
    Area varchar(100) NULL,
    City varchar(100) NULL,
    Dist varchar(100) NULL,
    States varchar(100) NULL,
    Mobile varchar(50) NULL
)
GO
CREATE TABLE tbl_rvt_01_CloseBusiness (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    MasterId int NULL,
    MasterSrNo int NULL,
    RowIndex int NULL,
    Name_Business varchar(200) NULL,
    Address varchar(500) NULL,
    RCno varchar(50) NULL,
    Date_Closer datetime NULL,
    Interest varchar(100) NULL,
    Extent varchar(100) NULL,
    Area varchar(100) NULL,
    City varchar(100) NULL,
    Dist varchar(100) NULL,
    States varchar(100) NULL,
    Mobile varchar(50) NULL
)
GO
-- @QryType 1: the other businesses of person @MasterSrNo of master id @MasterId.
CREATE PROCEDURE usp_Rvat_01_OtherBusiness @QryType int, @ClientId varchar(20) = NULL, @MasterId int = NULL, @MasterSrNo int = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_01_OtherBusiness WHERE ClientId = @ClientId AND MasterId = @MasterId AND MasterSrNo = @MasterSrNo ORDER BY RowIndex, RowId
GO
-- @QryType 1: the closed businesses of person @MasterSrNo of master id @MasterId.
CREATE PROCEDURE usp_Rvat_01_closeBusiness @QryType int, @ClientId varchar(20) = NULL, @MasterId int = NULL, @MasterSrNo int = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_01_CloseBusiness WHERE ClientId = @ClientId AND MasterId = @MasterId AND MasterSrNo = @MasterSrNo ORDER BY RowIndex, RowId
GO
-- Form VAT-01: @QryType 3, the verification of form @SrNo, by its signatories.
CREATE PROCEDURE usp_rvt_01 @QryType int, @ClientId varchar(20), @UserId varchar(20) = NULL, @SrNo int = NULL AS
IF @QryType = 3
    SELECT PersonName AS Name, Status FROM tbl_rvt_01_Signatory WHERE ClientId = @ClientId AND EditSrNo = @SrNo ORDER BY SrNo, Id
GO
-- Form VAT-02's business managers (CyleTec_RVAT_RegistrationForms_FormVAT02): one row per party, form and manager.
CREATE TABLE tbl_rvt_MastRvat02 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NULL,
    Mngr_No int NULL,
    Busi_Manager_Name varchar(200) NULL,
    addressid varchar(10) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, addressid1 varchar(10) NULL, DealerName varchar(200) NULL,
    VAT_Regi_No varchar(50) NULL, PAN varchar(20) NULL, Date_authorised datetime NULL, decl_filedregis int NULL,
    decl_iwe int NULL, decl_meus int NULL, Place varchar(200) NULL, Date1 datetime NULL, Name varchar(200) NULL,
    Status varchar(100) NULL, regdate datetime NULL
)
GO
-- @QryType 0 (the page's save, no type given): saves manager @Mngr_No of form @SrNO (a new form, the party's next number,
-- when @SrNO is 0) and answers its EntryId; 111: the form number of entry @EntryId; 1: manager @Mngr_No of form @SrNO;
-- 13: the form's manager numbers; 14: deletes manager @Mngr_No (the later ones move up); 15: deletes all the form's
-- managers; 12: the managers of form @SrNO, as the preview reads them (Vat02; 16 for Form VAT-05's preview).
CREATE PROCEDURE usp_rvt_MastRvat02 @QryType int = 0, @CLIENTID varchar(20), @SrNO int = NULL, @EntryId int = NULL,
    @UserId varchar(20) = NULL, @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @addressid varchar(10) = NULL,
    @addressid1 varchar(10) = NULL, @DealerName varchar(200) = NULL, @VAT_Regi_No varchar(50) = NULL, @PAN varchar(20) = NULL,
    @Busi_Manager_Name varchar(200) = NULL, @Date_authorised datetime = NULL, @decl_filedregis int = NULL,
    @decl_iwe int = NULL, @decl_meus int = NULL, @Place varchar(200) = NULL, @Date1 datetime = NULL, @Name varchar(200) = NULL,
    @Status varchar(100) = NULL, @Mngr_No int = NULL, @regdate varchar(30) = NULL AS
IF @QryType = 12 OR @QryType = 16
    SELECT * FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY Mngr_No, EntryId
ELSE IF @QryType = 0
BEGIN
    IF ISNULL(@SrNO, 0) = 0
        SELECT @SrNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID
    SET @Mngr_No = ISNULL(NULLIF(@Mngr_No, 0), 1)
    IF EXISTS (SELECT * FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND SrNo = @SrNO AND Mngr_No = @Mngr_No)
        UPDATE tbl_rvt_MastRvat02 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, addressid = @addressid,
            addressid1 = @addressid1, DealerName = @DealerName, VAT_Regi_No = @VAT_Regi_No, PAN = @PAN,
            Busi_Manager_Name = @Busi_Manager_Name, Date_authorised = @Date_authorised, decl_filedregis = @decl_filedregis,
            decl_iwe = @decl_iwe, decl_meus = @decl_meus, Place = @Place, Date1 = @Date1, Name = @Name, Status = @Status,
            regdate = CONVERT(datetime, NULLIF(@regdate, ''), 103)
        WHERE ClientId = @CLIENTID AND SrNo = @SrNO AND Mngr_No = @Mngr_No
    ELSE
        INSERT INTO tbl_rvt_MastRvat02 (ClientId, UserId, SrNo, Mngr_No, Busi_Manager_Name, addressid, AssYear, PartyCode,
            addressid1, DealerName, VAT_Regi_No, PAN, Date_authorised, decl_filedregis, decl_iwe, decl_meus, Place, Date1, Name,
            Status, regdate)
        VALUES (@CLIENTID, @UserId, @SrNO, @Mngr_No, @Busi_Manager_Name, @addressid, @AssYear, @PartyCode, @addressid1,
            @DealerName, @VAT_Regi_No, @PAN, @Date_authorised, @decl_filedregis, @decl_iwe, @decl_meus, @Place, @Date1, @Name,
            @Status, CONVERT(datetime, NULLIF(@regdate, ''), 103))
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_MastRvat02')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_MastRvat02', 'FormVAT02', GETDATE())
    SELECT EntryId FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND SrNo = @SrNO AND Mngr_No = @Mngr_No
END
ELSE IF @QryType = 111
    SELECT SrNo FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND EntryId = @EntryId
ELSE IF @QryType = 1
    SELECT * FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND SrNo = @SrNO AND Mngr_No = @Mngr_No
ELSE IF @QryType = 13
    SELECT Mngr_No FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY Mngr_No
ELSE IF @QryType = 14
BEGIN
    DELETE FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND SrNo = @SrNO AND Mngr_No = @Mngr_No
    UPDATE tbl_rvt_MastRvat02 SET Mngr_No = Mngr_No - 1 WHERE ClientId = @CLIENTID AND SrNo = @SrNO AND Mngr_No > @Mngr_No
END
ELSE IF @QryType = 15
    DELETE FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND SrNo = @SrNO
GO
-- Form VAT-13 (FormVat13, its preview Cls_RVAT_13): one row per party and form number; @QryType 'Select' (or none) the form,
-- 'Insert' saves it (a new number, the next of the party's, when @SrNo is 0); the taxable turnover is gross less deductions.
CREATE TABLE tbl_rvt_13 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    PeriodFrom varchar(500) NULL, PeriodTo varchar(500) NULL, PPBId varchar(500) NULL, APBId varchar(500) NULL,
    GrossTurnover decimal(18,2) NULL, TotalDeduction decimal(18,2) NULL, PurchaseTax decimal(18,2) NULL,
    ReverseTax decimal(18,2) NULL, Place varchar(500) NULL, veriDt varchar(500) NULL, veriName varchar(500) NULL,
    veriStatus varchar(500) NULL, TaxTurn decimal(18,2) NULL
)
GO
CREATE PROCEDURE usp_rvt_13 @QryType varchar(10) = 'Select', @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL,
    @SrNo int = 0, @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL,
    @PeriodFrom varchar(500) = NULL, @PeriodTo varchar(500) = NULL, @PPBId varchar(500) = NULL,
    @APBId varchar(500) = NULL, @GrossTurnover decimal(18,2) = NULL,
    @TotalDeduction decimal(18,2) = NULL, @PurchaseTax decimal(18,2) = NULL,
    @ReverseTax decimal(18,2) = NULL, @Place varchar(500) = NULL, @veriDt varchar(500) = NULL,
    @veriName varchar(500) = NULL, @veriStatus varchar(500) = NULL AS
IF @QryType = 'Select'
    SELECT * FROM tbl_rvt_13 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_13 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_13 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_13 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, PeriodFrom = @PeriodFrom,
            PeriodTo = @PeriodTo, PPBId = @PPBId, APBId = @APBId, GrossTurnover = @GrossTurnover,
            TotalDeduction = @TotalDeduction, PurchaseTax = @PurchaseTax, ReverseTax = @ReverseTax,
            Place = @Place, veriDt = @veriDt, veriName = @veriName, veriStatus = @veriStatus
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_13 (ClientId, SrNo, UserId, AssYear, PartyCode, PeriodFrom, PeriodTo, PPBId, APBId,
            GrossTurnover, TotalDeduction, PurchaseTax, ReverseTax, Place, veriDt, veriName,
            veriStatus)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @PeriodFrom, @PeriodTo, @PPBId, @APBId,
            @GrossTurnover, @TotalDeduction, @PurchaseTax, @ReverseTax, @Place, @veriDt, @veriName,
            @veriStatus)
    UPDATE tbl_rvt_13 SET TaxTurn = ISNULL(GrossTurnover, 0) - ISNULL(TotalDeduction, 0) WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_13')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_13', 'Form VAT 13', GETDATE())
    SELECT SrNo FROM tbl_rvt_13 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-16 (ApplicationVAT16; the dashboard's preview prints it with ITForms.Form16): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_16 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    ChallanDepositDate varchar(500) NULL, Place1 varchar(500) NULL, Date1 varchar(500) NULL, Name1 varchar(500) NULL,
    Status1 varchar(500) NULL, Place2 varchar(500) NULL, Date2 varchar(500) NULL, Name2 varchar(500) NULL,
    Status2 varchar(500) NULL, To16 varchar(500) NULL, DeclarationNAme varchar(500) NULL, NOofBooks varchar(500) NULL,
    ChallanDepositAmount decimal(18,2) NULL, Dec_IWe varchar(500) NULL, Dec_MyOur varchar(500) NULL,
    Dec2_IWe varchar(500) NULL, a_IWe varchar(500) NULL, a_MeUs varchar(500) NULL, b_IWe varchar(500) NULL,
    b_MeUs varchar(500) NULL, c_IWe varchar(500) NULL, c_MyOur varchar(500) NULL, d_IWe varchar(500) NULL,
    e_Iwe varchar(500) NULL, Shri_IWe varchar(500) NULL, ShriName varchar(500) NULL, Shri_MyOur1 varchar(500) NULL,
    Shri_MyOur2 varchar(500) NULL, DealerName varchar(500) NULL, TIN varchar(500) NULL, Filed varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_16 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(20) = NULL,
    @ChallanDepositDate varchar(500) = NULL, @Place1 varchar(500) = NULL, @Date1 varchar(500) = NULL,
    @Name1 varchar(500) = NULL, @Status1 varchar(500) = NULL, @Place2 varchar(500) = NULL,
    @Date2 varchar(500) = NULL, @Name2 varchar(500) = NULL, @Status2 varchar(500) = NULL,
    @To16 varchar(500) = NULL, @DeclarationNAme varchar(500) = NULL, @NOofBooks varchar(500) = NULL,
    @ChallanDepositAmount decimal(18,2) = NULL, @Dec_IWe varchar(500) = NULL,
    @Dec_MyOur varchar(500) = NULL, @Dec2_IWe varchar(500) = NULL, @a_IWe varchar(500) = NULL,
    @a_MeUs varchar(500) = NULL, @b_IWe varchar(500) = NULL, @b_MeUs varchar(500) = NULL,
    @c_IWe varchar(500) = NULL, @c_MyOur varchar(500) = NULL, @d_IWe varchar(500) = NULL,
    @e_Iwe varchar(500) = NULL, @Shri_IWe varchar(500) = NULL, @ShriName varchar(500) = NULL,
    @Shri_MyOur1 varchar(500) = NULL, @Shri_MyOur2 varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_16 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_16 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_16 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_16 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
            ChallanDepositDate = @ChallanDepositDate, Place1 = @Place1, Date1 = @Date1,
            Name1 = @Name1, Status1 = @Status1, Place2 = @Place2, Date2 = @Date2, Name2 = @Name2,
            Status2 = @Status2, To16 = @To16, DeclarationNAme = @DeclarationNAme,
            NOofBooks = @NOofBooks, ChallanDepositAmount = @ChallanDepositAmount, Dec_IWe = @Dec_IWe,
            Dec_MyOur = @Dec_MyOur, Dec2_IWe = @Dec2_IWe, a_IWe = @a_IWe, a_MeUs = @a_MeUs,
            b_IWe = @b_IWe, b_MeUs = @b_MeUs, c_IWe = @c_IWe, c_MyOur = @c_MyOur, d_IWe = @d_IWe,
            e_Iwe = @e_Iwe, Shri_IWe = @Shri_IWe, ShriName = @ShriName, Shri_MyOur1 = @Shri_MyOur1,
            Shri_MyOur2 = @Shri_MyOur2
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_16 (ClientId, SrNo, UserId, AssYear, PartyCode, Addressid, ChallanDepositDate, Place1, Date1,
            Name1, Status1, Place2, Date2, Name2, Status2, To16, DeclarationNAme, NOofBooks,
            ChallanDepositAmount, Dec_IWe, Dec_MyOur, Dec2_IWe, a_IWe, a_MeUs, b_IWe, b_MeUs, c_IWe,
            c_MyOur, d_IWe, e_Iwe, Shri_IWe, ShriName, Shri_MyOur1, Shri_MyOur2)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @Addressid, @ChallanDepositDate, @Place1,
            @Date1, @Name1, @Status1, @Place2, @Date2, @Name2, @Status2, @To16, @DeclarationNAme,
            @NOofBooks, @ChallanDepositAmount, @Dec_IWe, @Dec_MyOur, @Dec2_IWe, @a_IWe, @a_MeUs,
            @b_IWe, @b_MeUs, @c_IWe, @c_MyOur, @d_IWe, @e_Iwe, @Shri_IWe, @ShriName, @Shri_MyOur1,
            @Shri_MyOur2)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_16')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_16', 'Application VAT 16', GETDATE())
    SELECT SrNo FROM tbl_rvt_16 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-16A (ApplicationVAT16A; the dashboard's preview prints it with ITForms.Form16A): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_16A (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    ChallanDepositDate varchar(500) NULL, DtReturn varchar(500) NULL, Place1 varchar(500) NULL,
    Date1 varchar(500) NULL, Name1 varchar(500) NULL, Status1 varchar(500) NULL, Place2 varchar(500) NULL,
    Date2 varchar(500) NULL, Name2 varchar(500) NULL, Status2 varchar(500) NULL, To16 varchar(500) NULL,
    DeclarationNAme varchar(500) NULL, NOofBooks varchar(500) NULL, ChallanDepositAmount decimal(18,2) NULL,
    Dec_IWe varchar(500) NULL, Dec_MyOur varchar(500) NULL, Dec2_IWe varchar(500) NULL, a_IWe varchar(500) NULL,
    a_MeUs varchar(500) NULL, b_IWe varchar(500) NULL, b_MeUs varchar(500) NULL, c_IWe varchar(500) NULL,
    c_MyOur varchar(500) NULL, d_IWe varchar(500) NULL, e_Iwe varchar(500) NULL, Shri_IWe varchar(500) NULL,
    ShriName varchar(500) NULL, Shri_MyOur1 varchar(500) NULL, Shri_MyOur2 varchar(500) NULL,
    DealerName varchar(500) NULL, TIN varchar(500) NULL, Filed varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_16A @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(20) = NULL,
    @ChallanDepositDate varchar(500) = NULL, @DtReturn varchar(500) = NULL, @Place1 varchar(500) = NULL,
    @Date1 varchar(500) = NULL, @Name1 varchar(500) = NULL, @Status1 varchar(500) = NULL,
    @Place2 varchar(500) = NULL, @Date2 varchar(500) = NULL, @Name2 varchar(500) = NULL,
    @Status2 varchar(500) = NULL, @To16 varchar(500) = NULL, @DeclarationNAme varchar(500) = NULL,
    @NOofBooks varchar(500) = NULL, @ChallanDepositAmount decimal(18,2) = NULL,
    @Dec_IWe varchar(500) = NULL, @Dec_MyOur varchar(500) = NULL, @Dec2_IWe varchar(500) = NULL,
    @a_IWe varchar(500) = NULL, @a_MeUs varchar(500) = NULL, @b_IWe varchar(500) = NULL,
    @b_MeUs varchar(500) = NULL, @c_IWe varchar(500) = NULL, @c_MyOur varchar(500) = NULL,
    @d_IWe varchar(500) = NULL, @e_Iwe varchar(500) = NULL, @Shri_IWe varchar(500) = NULL,
    @ShriName varchar(500) = NULL, @Shri_MyOur1 varchar(500) = NULL, @Shri_MyOur2 varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_16A WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_16A WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_16A WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_16A SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
            ChallanDepositDate = @ChallanDepositDate, DtReturn = @DtReturn, Place1 = @Place1,
            Date1 = @Date1, Name1 = @Name1, Status1 = @Status1, Place2 = @Place2, Date2 = @Date2,
            Name2 = @Name2, Status2 = @Status2, To16 = @To16, DeclarationNAme = @DeclarationNAme,
            NOofBooks = @NOofBooks, ChallanDepositAmount = @ChallanDepositAmount, Dec_IWe = @Dec_IWe,
            Dec_MyOur = @Dec_MyOur, Dec2_IWe = @Dec2_IWe, a_IWe = @a_IWe, a_MeUs = @a_MeUs,
            b_IWe = @b_IWe, b_MeUs = @b_MeUs, c_IWe = @c_IWe, c_MyOur = @c_MyOur, d_IWe = @d_IWe,
            e_Iwe = @e_Iwe, Shri_IWe = @Shri_IWe, ShriName = @ShriName, Shri_MyOur1 = @Shri_MyOur1,
            Shri_MyOur2 = @Shri_MyOur2
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_16A (ClientId, SrNo, UserId, AssYear, PartyCode, Addressid, ChallanDepositDate, DtReturn,
            Place1, Date1, Name1, Status1, Place2, Date2, Name2, Status2, To16, DeclarationNAme,
            NOofBooks, ChallanDepositAmount, Dec_IWe, Dec_MyOur, Dec2_IWe, a_IWe, a_MeUs, b_IWe,
            b_MeUs, c_IWe, c_MyOur, d_IWe, e_Iwe, Shri_IWe, ShriName, Shri_MyOur1, Shri_MyOur2)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @Addressid, @ChallanDepositDate,
            @DtReturn, @Place1, @Date1, @Name1, @Status1, @Place2, @Date2, @Name2, @Status2, @To16,
            @DeclarationNAme, @NOofBooks, @ChallanDepositAmount, @Dec_IWe, @Dec_MyOur, @Dec2_IWe,
            @a_IWe, @a_MeUs, @b_IWe, @b_MeUs, @c_IWe, @c_MyOur, @d_IWe, @e_Iwe, @Shri_IWe, @ShriName,
            @Shri_MyOur1, @Shri_MyOur2)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_16A')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_16A', 'Application VAT 16A', GETDATE())
    SELECT SrNo FROM tbl_rvt_16A WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-19 (CyleTec_RVAT_ApplicationForms_ApplicationVAT19; the dashboard's preview prints it with ITForms.Form19): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_19 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    ToName varchar(500) NULL, Sections varchar(500) NULL, PeriodOrder varchar(500) NULL,
    DemandCreated varchar(500) NULL, Demanddeposited varchar(500) NULL, BalanceDemand varchar(500) NULL,
    PeriodNoOfInst varchar(500) NULL, AFullNameFirst varchar(500) NULL, ARvat20Place varchar(500) NULL,
    ARvat20Date varchar(500) NULL, AStatus varchar(500) NULL, VarFullNameFirst varchar(500) NULL,
    VarRvat20Place varchar(500) NULL, VarRvat20Date varchar(500) NULL, VarStatus varchar(500) NULL,
    Annexure varchar(500) NULL, Filed varchar(500) NULL, NameChange varchar(500) NULL,
    AddressChange varchar(500) NULL, Grounds varchar(500) NULL, PClient_1 varchar(500) NULL,
    PClient_2 varchar(500) NULL, PNameChange1 varchar(500) NULL, PNameChange2 varchar(500) NULL,
    PNameId_1 varchar(500) NULL, PNameId_2 varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_19 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @ToName varchar(500) = NULL,
    @AddressId varchar(20) = NULL, @Sections varchar(500) = NULL, @PeriodOrder varchar(500) = NULL,
    @DemandCreated varchar(500) = NULL, @Demanddeposited varchar(500) = NULL,
    @BalanceDemand varchar(500) = NULL, @PeriodNoOfInst varchar(500) = NULL,
    @AFullNameFirst varchar(500) = NULL, @ARvat20Place varchar(500) = NULL,
    @ARvat20Date varchar(500) = NULL, @AStatus varchar(500) = NULL,
    @VarFullNameFirst varchar(500) = NULL, @VarRvat20Place varchar(500) = NULL,
    @VarRvat20Date varchar(500) = NULL, @VarStatus varchar(500) = NULL, @Annexure varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_19 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_19 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_19 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_19 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, ToName = @ToName,
            AddressId = @AddressId, Sections = @Sections, PeriodOrder = @PeriodOrder,
            DemandCreated = @DemandCreated, Demanddeposited = @Demanddeposited,
            BalanceDemand = @BalanceDemand, PeriodNoOfInst = @PeriodNoOfInst,
            AFullNameFirst = @AFullNameFirst, ARvat20Place = @ARvat20Place,
            ARvat20Date = @ARvat20Date, AStatus = @AStatus, VarFullNameFirst = @VarFullNameFirst,
            VarRvat20Place = @VarRvat20Place, VarRvat20Date = @VarRvat20Date, VarStatus = @VarStatus,
            Annexure = @Annexure
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_19 (ClientId, SrNo, UserId, AssYear, PartyCode, ToName, AddressId, Sections, PeriodOrder,
            DemandCreated, Demanddeposited, BalanceDemand, PeriodNoOfInst, AFullNameFirst,
            ARvat20Place, ARvat20Date, AStatus, VarFullNameFirst, VarRvat20Place, VarRvat20Date,
            VarStatus, Annexure)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @ToName, @AddressId, @Sections,
            @PeriodOrder, @DemandCreated, @Demanddeposited, @BalanceDemand, @PeriodNoOfInst,
            @AFullNameFirst, @ARvat20Place, @ARvat20Date, @AStatus, @VarFullNameFirst,
            @VarRvat20Place, @VarRvat20Date, @VarStatus, @Annexure)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_19')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_19', 'Application VAT 19', GETDATE())
    SELECT SrNo FROM tbl_rvt_19 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-19's annexure (the grounds; Form19Annex's grid, saved cell by cell through ITFormsAnnexSave, read by usp_rvt_AnnexSave):
-- the nine key columns of the annexures, then the grid's one column.
CREATE TABLE tbl_rvt_19Annex (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL, UserID varchar(20) NULL, RowIndex int NOT NULL, CSType int NULL, EntryDate datetime NULL,
    Grounds varchar(1000) NULL
)
GO
-- Form VAT-20 (FormVat20; the dashboard's preview prints it with ITForms.Cls_RVAT_20): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_20 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    Amount varchar(500) NULL, Reason_Refund varchar(500) NULL, PeriodFrom varchar(500) NULL,
    PeriodTo varchar(500) NULL, Date_of_order varchar(500) NULL, ChkOrder varchar(500) NULL,
    NameAuthority varchar(500) NULL, Date_of_order2 varchar(500) NULL, Date1 varchar(500) NULL,
    Place1 varchar(500) NULL, Name1 varchar(500) NULL, Status1 varchar(500) NULL, Date2 varchar(500) NULL,
    Place2 varchar(500) NULL, Name2 varchar(500) NULL, Status2 varchar(500) NULL, BankIFSCNo varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_20 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(20) = NULL,
    @Amount varchar(500) = NULL, @Reason_Refund varchar(500) = NULL, @PeriodFrom varchar(500) = NULL,
    @PeriodTo varchar(500) = NULL, @Date_of_order varchar(500) = NULL, @ChkOrder varchar(500) = NULL,
    @NameAuthority varchar(500) = NULL, @Date_of_order2 varchar(500) = NULL, @Date1 varchar(500) = NULL,
    @Place1 varchar(500) = NULL, @Name1 varchar(500) = NULL, @Status1 varchar(500) = NULL,
    @Date2 varchar(500) = NULL, @Place2 varchar(500) = NULL, @Name2 varchar(500) = NULL,
    @Status2 varchar(500) = NULL, @BankIFSCNo varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_20 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_20 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_20 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_20 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
            Amount = @Amount, Reason_Refund = @Reason_Refund, PeriodFrom = @PeriodFrom,
            PeriodTo = @PeriodTo, Date_of_order = @Date_of_order, ChkOrder = @ChkOrder,
            NameAuthority = @NameAuthority, Date_of_order2 = @Date_of_order2, Date1 = @Date1,
            Place1 = @Place1, Name1 = @Name1, Status1 = @Status1, Date2 = @Date2, Place2 = @Place2,
            Name2 = @Name2, Status2 = @Status2, BankIFSCNo = @BankIFSCNo
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_20 (ClientId, SrNo, UserId, AssYear, PartyCode, Addressid, Amount, Reason_Refund, PeriodFrom,
            PeriodTo, Date_of_order, ChkOrder, NameAuthority, Date_of_order2, Date1, Place1, Name1,
            Status1, Date2, Place2, Name2, Status2, BankIFSCNo)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @Addressid, @Amount, @Reason_Refund,
            @PeriodFrom, @PeriodTo, @Date_of_order, @ChkOrder, @NameAuthority, @Date_of_order2,
            @Date1, @Place1, @Name1, @Status1, @Date2, @Place2, @Name2, @Status2, @BankIFSCNo)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_20')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_20', 'Form VAT 20', GETDATE())
    SELECT SrNo FROM tbl_rvt_20 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-22 (FormVat22; the dashboard's preview prints it with ITForms.Cls_RVAT_22): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_22 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    Name_To varchar(500) NULL, Amount varchar(500) NULL, Reason_Refund varchar(500) NULL,
    PeriodFrom varchar(500) NULL, PeriodTo varchar(500) NULL, Date_of_order varchar(500) NULL,
    ChkOrder varchar(500) NULL, NameAuthority varchar(500) NULL, Date_of_order2 varchar(500) NULL,
    Date1 varchar(500) NULL, Place1 varchar(500) NULL, Name1 varchar(500) NULL, Status1 varchar(500) NULL,
    Date2 varchar(500) NULL, Place2 varchar(500) NULL, Name2 varchar(500) NULL, Status2 varchar(500) NULL,
    BankIFSCNo varchar(500) NULL, P5AI varchar(500) NULL, P5AII varchar(500) NULL, P5AIII varchar(500) NULL,
    P5BI varchar(500) NULL, P5BII varchar(500) NULL, P5BIII varchar(500) NULL, P5BIV varchar(500) NULL,
    P5BV varchar(500) NULL, P5BVI varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_22 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(20) = NULL,
    @Name_To varchar(500) = NULL, @Amount varchar(500) = NULL, @Reason_Refund varchar(500) = NULL,
    @PeriodFrom varchar(500) = NULL, @PeriodTo varchar(500) = NULL, @Date_of_order varchar(500) = NULL,
    @ChkOrder varchar(500) = NULL, @NameAuthority varchar(500) = NULL,
    @Date_of_order2 varchar(500) = NULL, @Date1 varchar(500) = NULL, @Place1 varchar(500) = NULL,
    @Name1 varchar(500) = NULL, @Status1 varchar(500) = NULL, @Date2 varchar(500) = NULL,
    @Place2 varchar(500) = NULL, @Name2 varchar(500) = NULL, @Status2 varchar(500) = NULL,
    @BankIFSCNo varchar(500) = NULL, @P5AI varchar(500) = NULL, @P5AII varchar(500) = NULL,
    @P5AIII varchar(500) = NULL, @P5BI varchar(500) = NULL, @P5BII varchar(500) = NULL,
    @P5BIII varchar(500) = NULL, @P5BIV varchar(500) = NULL, @P5BV varchar(500) = NULL,
    @P5BVI varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_22 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_22 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_22 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_22 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
            Name_To = @Name_To, Amount = @Amount, Reason_Refund = @Reason_Refund,
            PeriodFrom = @PeriodFrom, PeriodTo = @PeriodTo, Date_of_order = @Date_of_order,
            ChkOrder = @ChkOrder, NameAuthority = @NameAuthority, Date_of_order2 = @Date_of_order2,
            Date1 = @Date1, Place1 = @Place1, Name1 = @Name1, Status1 = @Status1, Date2 = @Date2,
            Place2 = @Place2, Name2 = @Name2, Status2 = @Status2, BankIFSCNo = @BankIFSCNo,
            P5AI = @P5AI, P5AII = @P5AII, P5AIII = @P5AIII, P5BI = @P5BI, P5BII = @P5BII,
            P5BIII = @P5BIII, P5BIV = @P5BIV, P5BV = @P5BV, P5BVI = @P5BVI
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_22 (ClientId, SrNo, UserId, AssYear, PartyCode, Addressid, Name_To, Amount, Reason_Refund,
            PeriodFrom, PeriodTo, Date_of_order, ChkOrder, NameAuthority, Date_of_order2, Date1,
            Place1, Name1, Status1, Date2, Place2, Name2, Status2, BankIFSCNo, P5AI, P5AII, P5AIII,
            P5BI, P5BII, P5BIII, P5BIV, P5BV, P5BVI)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @Addressid, @Name_To, @Amount,
            @Reason_Refund, @PeriodFrom, @PeriodTo, @Date_of_order, @ChkOrder, @NameAuthority,
            @Date_of_order2, @Date1, @Place1, @Name1, @Status1, @Date2, @Place2, @Name2, @Status2,
            @BankIFSCNo, @P5AI, @P5AII, @P5AIII, @P5BI, @P5BII, @P5BIII, @P5BIV, @P5BV, @P5BVI)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_22')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_22', 'Form VAT 22', GETDATE())
    SELECT SrNo FROM tbl_rvt_22 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-26 (FormVat26; the dashboard's preview prints it with ITForms.Cls_RVAT_26, the table's name the preview's): one row per
-- party and form number. @QryType 1: the form; 2: the form number of entry @EntryId; none (0): saves it (a new number, the
-- next of the party's, when @SrNo is 0) and answers its EntryId.
CREATE TABLE tbl_rvt_26New (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    rbl1 varchar(500) NULL, PeriodFrom varchar(500) NULL, PeriodTo varchar(500) NULL, rbl3 varchar(500) NULL,
    chk1 bit NULL, rbl5 varchar(500) NULL, chk2 bit NULL, chk3 bit NULL, rbl6 varchar(500) NULL, chk4 bit NULL,
    rbl8 varchar(500) NULL, rbl9 varchar(500) NULL, rbl11 varchar(500) NULL, rbl14 varchar(500) NULL,
    place varchar(500) NULL, name varchar(500) NULL, membershipNo varchar(500) NULL, date varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_26 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @rbl1 varchar(500) = NULL,
    @PeriodFrom varchar(500) = NULL, @PeriodTo varchar(500) = NULL, @rbl3 varchar(500) = NULL,
    @chk1 bit = NULL, @rbl5 varchar(500) = NULL, @chk2 bit = NULL, @chk3 bit = NULL,
    @rbl6 varchar(500) = NULL, @chk4 bit = NULL, @rbl8 varchar(500) = NULL, @rbl9 varchar(500) = NULL,
    @rbl11 varchar(500) = NULL, @rbl14 varchar(500) = NULL, @place varchar(500) = NULL,
    @name varchar(500) = NULL, @membershipNo varchar(500) = NULL, @date varchar(500) = NULL,
    @EntryId int = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_26New WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 2
    SELECT SrNo FROM tbl_rvt_26New WHERE EntryId = @EntryId
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_26New WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_26New WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_26New SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, rbl1 = @rbl1,
            PeriodFrom = @PeriodFrom, PeriodTo = @PeriodTo, rbl3 = @rbl3, chk1 = @chk1, rbl5 = @rbl5,
            chk2 = @chk2, chk3 = @chk3, rbl6 = @rbl6, chk4 = @chk4, rbl8 = @rbl8, rbl9 = @rbl9,
            rbl11 = @rbl11, rbl14 = @rbl14, place = @place, name = @name,
            membershipNo = @membershipNo, date = @date
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_26New (ClientId, SrNo, UserId, AssYear, PartyCode, rbl1, PeriodFrom, PeriodTo, rbl3, chk1, rbl5,
            chk2, chk3, rbl6, chk4, rbl8, rbl9, rbl11, rbl14, place, name, membershipNo, date)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @rbl1, @PeriodFrom, @PeriodTo, @rbl3,
            @chk1, @rbl5, @chk2, @chk3, @rbl6, @chk4, @rbl8, @rbl9, @rbl11, @rbl14, @place, @name,
            @membershipNo, @date)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_26New')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_26New', 'FormVat26', GETDATE())
    SELECT EntryId FROM tbl_rvt_26New WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-26's goods exported (FormVAT26_Detail's grid, saved a row at a time through FormVAT26_Detail_save): the key
-- columns, then the grid's own (it shows from the seventh column on).
CREATE TABLE tbl_rvt_26_Detail (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, MasterSrNo int NULL,
    MasterId int NULL, RowIndex int NULL, Period varchar(200) NULL, GoodsExported varchar(500) NULL, ValueAsPerInvoice decimal(18,2) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 5: those of form @MasterSrNo (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_rvt_26_Detail @QryType int, @ClientId varchar(20) = NULL, @MasterSrNo int = NULL, @MasterId int = NULL,
    @RowId int = NULL, @Period varchar(200) = NULL, @GoodsExported varchar(500) = NULL, @ValueAsPerInvoice decimal(18,2) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_26_Detail WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowId
ELSE IF @QryType = 5
    SELECT * FROM tbl_rvt_26_Detail WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo ORDER BY RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_26_Detail (ClientId, MasterSrNo, MasterId, Period, GoodsExported, ValueAsPerInvoice)
    VALUES (@ClientId, @MasterSrNo, @MasterId, @Period, @GoodsExported, @ValueAsPerInvoice)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_26_Detail SET Period = @Period, GoodsExported = @GoodsExported, ValueAsPerInvoice = @ValueAsPerInvoice
        WHERE RowId = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_26_Detail WHERE RowId = @RowId
GO
-- Form VAT-27 (FrmRvat27; the dashboard's preview prints it with ITForms.Cls_RVAT_27): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_27 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    OrderDated varchar(500) NULL, PassedBy varchar(500) NULL, To_1 varchar(500) NULL,
    Dealer_person_Name varchar(500) NULL, ServiceDate varchar(500) NULL, SectionOnWhichOrderPassed varchar(500) NULL,
    DisputePeriod_From varchar(500) NULL, DisputePeriod_To varchar(500) NULL, Row_6_a_1 varchar(500) NULL,
    Row_6_a_2 varchar(500) NULL, Row_6_a_3 varchar(500) NULL, Row_6_b_1 varchar(500) NULL,
    Row_6_b_2 varchar(500) NULL, Row_6_c_1 varchar(500) NULL, Row_6_c_2 varchar(500) NULL,
    Row_6_d_1 varchar(500) NULL, Row_6_d_2 varchar(500) NULL, Row_6_d_3 varchar(500) NULL,
    AnyOth_RelifClaimed varchar(500) NULL, AppealGrounds varchar(500) NULL, AppealGrounds_Annexure varchar(500) NULL,
    Date1 varchar(500) NULL, Name1 varchar(500) NULL, Place1 varchar(500) NULL, Status1 varchar(500) NULL,
    Date2 varchar(500) NULL, Name2 varchar(500) NULL, Place2 varchar(500) NULL, Status2 varchar(500) NULL,
    Opt_IWe varchar(500) NULL, YesNo_8 varchar(500) NULL, YesNo_9 varchar(500) NULL, Opt_myour varchar(500) NULL,
    Amount varchar(500) NULL, DepositDate varchar(500) NULL, cin varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_27 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(20) = NULL,
    @OrderDated varchar(500) = NULL, @PassedBy varchar(500) = NULL, @To_1 varchar(500) = NULL,
    @Dealer_person_Name varchar(500) = NULL, @ServiceDate varchar(500) = NULL,
    @SectionOnWhichOrderPassed varchar(500) = NULL, @DisputePeriod_From varchar(500) = NULL,
    @DisputePeriod_To varchar(500) = NULL, @Row_6_a_1 varchar(500) = NULL,
    @Row_6_a_2 varchar(500) = NULL, @Row_6_a_3 varchar(500) = NULL, @Row_6_b_1 varchar(500) = NULL,
    @Row_6_b_2 varchar(500) = NULL, @Row_6_c_1 varchar(500) = NULL, @Row_6_c_2 varchar(500) = NULL,
    @Row_6_d_1 varchar(500) = NULL, @Row_6_d_2 varchar(500) = NULL, @Row_6_d_3 varchar(500) = NULL,
    @AnyOth_RelifClaimed varchar(500) = NULL, @AppealGrounds varchar(500) = NULL,
    @AppealGrounds_Annexure varchar(500) = NULL, @Date1 varchar(500) = NULL, @Name1 varchar(500) = NULL,
    @Place1 varchar(500) = NULL, @Status1 varchar(500) = NULL, @Date2 varchar(500) = NULL,
    @Name2 varchar(500) = NULL, @Place2 varchar(500) = NULL, @Status2 varchar(500) = NULL,
    @Opt_IWe varchar(500) = NULL, @YesNo_8 varchar(500) = NULL, @YesNo_9 varchar(500) = NULL,
    @Opt_myour varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_27 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_27 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_27 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_27 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
            OrderDated = @OrderDated, PassedBy = @PassedBy, To_1 = @To_1,
            Dealer_person_Name = @Dealer_person_Name, ServiceDate = @ServiceDate,
            SectionOnWhichOrderPassed = @SectionOnWhichOrderPassed,
            DisputePeriod_From = @DisputePeriod_From, DisputePeriod_To = @DisputePeriod_To,
            Row_6_a_1 = @Row_6_a_1, Row_6_a_2 = @Row_6_a_2, Row_6_a_3 = @Row_6_a_3,
            Row_6_b_1 = @Row_6_b_1, Row_6_b_2 = @Row_6_b_2, Row_6_c_1 = @Row_6_c_1,
            Row_6_c_2 = @Row_6_c_2, Row_6_d_1 = @Row_6_d_1, Row_6_d_2 = @Row_6_d_2,
            Row_6_d_3 = @Row_6_d_3, AnyOth_RelifClaimed = @AnyOth_RelifClaimed,
            AppealGrounds = @AppealGrounds, AppealGrounds_Annexure = @AppealGrounds_Annexure,
            Date1 = @Date1, Name1 = @Name1, Place1 = @Place1, Status1 = @Status1, Date2 = @Date2,
            Name2 = @Name2, Place2 = @Place2, Status2 = @Status2, Opt_IWe = @Opt_IWe,
            YesNo_8 = @YesNo_8, YesNo_9 = @YesNo_9, Opt_myour = @Opt_myour
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_27 (ClientId, SrNo, UserId, AssYear, PartyCode, Addressid, OrderDated, PassedBy, To_1,
            Dealer_person_Name, ServiceDate, SectionOnWhichOrderPassed, DisputePeriod_From,
            DisputePeriod_To, Row_6_a_1, Row_6_a_2, Row_6_a_3, Row_6_b_1, Row_6_b_2, Row_6_c_1,
            Row_6_c_2, Row_6_d_1, Row_6_d_2, Row_6_d_3, AnyOth_RelifClaimed, AppealGrounds,
            AppealGrounds_Annexure, Date1, Name1, Place1, Status1, Date2, Name2, Place2, Status2,
            Opt_IWe, YesNo_8, YesNo_9, Opt_myour)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @Addressid, @OrderDated, @PassedBy,
            @To_1, @Dealer_person_Name, @ServiceDate, @SectionOnWhichOrderPassed, @DisputePeriod_From,
            @DisputePeriod_To, @Row_6_a_1, @Row_6_a_2, @Row_6_a_3, @Row_6_b_1, @Row_6_b_2, @Row_6_c_1,
            @Row_6_c_2, @Row_6_d_1, @Row_6_d_2, @Row_6_d_3, @AnyOth_RelifClaimed, @AppealGrounds,
            @AppealGrounds_Annexure, @Date1, @Name1, @Place1, @Status1, @Date2, @Name2, @Place2,
            @Status2, @Opt_IWe, @YesNo_8, @YesNo_9, @Opt_myour)
    SELECT SrNo FROM tbl_rvt_27 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_27')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_27', 'FrmRvat27', GETDATE())
END
GO
-- Form VAT-28 (ApplicationVAT28; the dashboard's preview prints it with ITForms.Form28): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_28 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    DismissalDate varchar(500) NULL, ServiceDate varchar(500) NULL, Place1 varchar(500) NULL, Date1 varchar(500) NULL,
    Name1 varchar(500) NULL, Status1 varchar(500) NULL, Place2 varchar(500) NULL, Date2 varchar(500) NULL,
    Name2 varchar(500) NULL, Status2 varchar(500) NULL, DealerName varchar(500) NULL, To_1 varchar(500) NULL,
    TIN varchar(500) NULL, AppealedDate varchar(500) NULL, MentionDelay varchar(500) NULL, Name1ID varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_28 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @DismissalDate varchar(500) = NULL,
    @ServiceDate varchar(500) = NULL, @Place1 varchar(500) = NULL, @Date1 varchar(500) = NULL,
    @Name1 varchar(500) = NULL, @Status1 varchar(500) = NULL, @Place2 varchar(500) = NULL,
    @Date2 varchar(500) = NULL, @Name2 varchar(500) = NULL, @Status2 varchar(500) = NULL,
    @DealerName varchar(500) = NULL, @To_1 varchar(500) = NULL, @TIN varchar(500) = NULL,
    @AppealedDate varchar(500) = NULL, @MentionDelay varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_28 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_28 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_28 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_28 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode,
            DismissalDate = @DismissalDate, ServiceDate = @ServiceDate, Place1 = @Place1,
            Date1 = @Date1, Name1 = @Name1, Status1 = @Status1, Place2 = @Place2, Date2 = @Date2,
            Name2 = @Name2, Status2 = @Status2, DealerName = @DealerName, To_1 = @To_1, TIN = @TIN,
            AppealedDate = @AppealedDate, MentionDelay = @MentionDelay
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_28 (ClientId, SrNo, UserId, AssYear, PartyCode, DismissalDate, ServiceDate, Place1, Date1,
            Name1, Status1, Place2, Date2, Name2, Status2, DealerName, To_1, TIN, AppealedDate,
            MentionDelay)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @DismissalDate, @ServiceDate, @Place1,
            @Date1, @Name1, @Status1, @Place2, @Date2, @Name2, @Status2, @DealerName, @To_1, @TIN,
            @AppealedDate, @MentionDelay)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_28')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_28', 'Application VAT 28', GETDATE())
    SELECT SrNo FROM tbl_rvt_28 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-28's annexure (the reasons; Form28Annex's grid, saved cell by cell through ITFormsAnnexSave, read by usp_rvt_AnnexSave):
-- the nine key columns of the annexures, then the grid's one column.
CREATE TABLE tbl_rvt_28Annex (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL, UserID varchar(20) NULL, RowIndex int NOT NULL, CSType int NULL, EntryDate datetime NULL,
    Reason varchar(1000) NULL
)
GO
-- Form VAT-29 (frmRvatVAT29; the dashboard's preview prints it with ITForms.Cls_RVAT_29): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_29 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    Addressid1 varchar(500) NULL, DealerName varchar(500) NULL, AppealNo varchar(500) NULL,
    OrderDated varchar(500) NULL, PassedBy varchar(500) NULL, Appelants varchar(500) NULL,
    Respondents varchar(500) NULL, RespondentName varchar(500) NULL, ServiceDate varchar(500) NULL,
    SectionOnWhichOrderPassed varchar(500) NULL, DisputePeriod_From varchar(500) NULL,
    DisputePeriod_To varchar(500) NULL, Row_8_a_1 varchar(500) NULL, Row_8_a_2 varchar(500) NULL,
    Row_8_a_3 varchar(500) NULL, Row_8_b_1 varchar(500) NULL, Row_8_b_2 varchar(500) NULL,
    Row_8_c_1 varchar(500) NULL, Row_8_c_2 varchar(500) NULL, Row_8_d_1 varchar(500) NULL,
    Row_8_d_2 varchar(500) NULL, Row_8_d_3 varchar(500) NULL, AnyOth_RelifClaimed varchar(500) NULL,
    OptPanalityInterest1 varchar(500) NULL, OptPanalityInterest2 varchar(500) NULL, AppealGrounds varchar(500) NULL,
    AppealGroundsCaption varchar(500) NULL, AppealGrounds_Annexure varchar(500) NULL, Date1 varchar(500) NULL,
    Name1 varchar(500) NULL, Place1 varchar(500) NULL, Status1 varchar(500) NULL, Date2 varchar(500) NULL,
    Name2 varchar(500) NULL, Place2 varchar(500) NULL, Status2 varchar(500) NULL, Opt_IWe varchar(500) NULL,
    IWeName varchar(500) NULL, DateOfFiling varchar(500) NULL, bunm varchar(500) NULL, taluka varchar(500) NULL,
    area varchar(500) NULL, pin varchar(500) NULL, city varchar(500) NULL, phone varchar(500) NULL,
    state varchar(500) NULL, fax varchar(500) NULL, mailid varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_29 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid1 varchar(500) = NULL,
    @DealerName varchar(500) = NULL, @AppealNo varchar(500) = NULL, @OrderDated varchar(500) = NULL,
    @PassedBy varchar(500) = NULL, @Appelants varchar(500) = NULL, @Respondents varchar(500) = NULL,
    @RespondentName varchar(500) = NULL, @ServiceDate varchar(500) = NULL,
    @SectionOnWhichOrderPassed varchar(500) = NULL, @DisputePeriod_From varchar(500) = NULL,
    @DisputePeriod_To varchar(500) = NULL, @Row_8_a_1 varchar(500) = NULL,
    @Row_8_a_2 varchar(500) = NULL, @Row_8_a_3 varchar(500) = NULL, @Row_8_b_1 varchar(500) = NULL,
    @Row_8_b_2 varchar(500) = NULL, @Row_8_c_1 varchar(500) = NULL, @Row_8_c_2 varchar(500) = NULL,
    @Row_8_d_1 varchar(500) = NULL, @Row_8_d_2 varchar(500) = NULL, @Row_8_d_3 varchar(500) = NULL,
    @AnyOth_RelifClaimed varchar(500) = NULL, @OptPanalityInterest1 varchar(500) = NULL,
    @OptPanalityInterest2 varchar(500) = NULL, @AppealGrounds varchar(500) = NULL,
    @AppealGroundsCaption varchar(500) = NULL, @AppealGrounds_Annexure varchar(500) = NULL,
    @Date1 varchar(500) = NULL, @Name1 varchar(500) = NULL, @Place1 varchar(500) = NULL,
    @Status1 varchar(500) = NULL, @Date2 varchar(500) = NULL, @Name2 varchar(500) = NULL,
    @Place2 varchar(500) = NULL, @Status2 varchar(500) = NULL, @Opt_IWe varchar(500) = NULL,
    @IWeName varchar(500) = NULL, @DateOfFiling varchar(500) = NULL, @bunm varchar(500) = NULL,
    @taluka varchar(500) = NULL, @area varchar(500) = NULL, @pin varchar(500) = NULL,
    @city varchar(500) = NULL, @phone varchar(500) = NULL, @state varchar(500) = NULL,
    @fax varchar(500) = NULL, @mailid varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_29 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_29 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_29 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_29 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid1 = @Addressid1,
            DealerName = @DealerName, AppealNo = @AppealNo, OrderDated = @OrderDated,
            PassedBy = @PassedBy, Appelants = @Appelants, Respondents = @Respondents,
            RespondentName = @RespondentName, ServiceDate = @ServiceDate,
            SectionOnWhichOrderPassed = @SectionOnWhichOrderPassed,
            DisputePeriod_From = @DisputePeriod_From, DisputePeriod_To = @DisputePeriod_To,
            Row_8_a_1 = @Row_8_a_1, Row_8_a_2 = @Row_8_a_2, Row_8_a_3 = @Row_8_a_3,
            Row_8_b_1 = @Row_8_b_1, Row_8_b_2 = @Row_8_b_2, Row_8_c_1 = @Row_8_c_1,
            Row_8_c_2 = @Row_8_c_2, Row_8_d_1 = @Row_8_d_1, Row_8_d_2 = @Row_8_d_2,
            Row_8_d_3 = @Row_8_d_3, AnyOth_RelifClaimed = @AnyOth_RelifClaimed,
            OptPanalityInterest1 = @OptPanalityInterest1,
            OptPanalityInterest2 = @OptPanalityInterest2, AppealGrounds = @AppealGrounds,
            AppealGroundsCaption = @AppealGroundsCaption,
            AppealGrounds_Annexure = @AppealGrounds_Annexure, Date1 = @Date1, Name1 = @Name1,
            Place1 = @Place1, Status1 = @Status1, Date2 = @Date2, Name2 = @Name2, Place2 = @Place2,
            Status2 = @Status2, Opt_IWe = @Opt_IWe, IWeName = @IWeName, DateOfFiling = @DateOfFiling,
            bunm = @bunm, taluka = @taluka, area = @area, pin = @pin, city = @city, phone = @phone,
            state = @state, fax = @fax, mailid = @mailid
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_29 (ClientId, SrNo, UserId, AssYear, PartyCode, Addressid1, DealerName, AppealNo, OrderDated,
            PassedBy, Appelants, Respondents, RespondentName, ServiceDate, SectionOnWhichOrderPassed,
            DisputePeriod_From, DisputePeriod_To, Row_8_a_1, Row_8_a_2, Row_8_a_3, Row_8_b_1,
            Row_8_b_2, Row_8_c_1, Row_8_c_2, Row_8_d_1, Row_8_d_2, Row_8_d_3, AnyOth_RelifClaimed,
            OptPanalityInterest1, OptPanalityInterest2, AppealGrounds, AppealGroundsCaption,
            AppealGrounds_Annexure, Date1, Name1, Place1, Status1, Date2, Name2, Place2, Status2,
            Opt_IWe, IWeName, DateOfFiling, bunm, taluka, area, pin, city, phone, state, fax, mailid)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @Addressid1, @DealerName, @AppealNo,
            @OrderDated, @PassedBy, @Appelants, @Respondents, @RespondentName, @ServiceDate,
            @SectionOnWhichOrderPassed, @DisputePeriod_From, @DisputePeriod_To, @Row_8_a_1,
            @Row_8_a_2, @Row_8_a_3, @Row_8_b_1, @Row_8_b_2, @Row_8_c_1, @Row_8_c_2, @Row_8_d_1,
            @Row_8_d_2, @Row_8_d_3, @AnyOth_RelifClaimed, @OptPanalityInterest1,
            @OptPanalityInterest2, @AppealGrounds, @AppealGroundsCaption, @AppealGrounds_Annexure,
            @Date1, @Name1, @Place1, @Status1, @Date2, @Name2, @Place2, @Status2, @Opt_IWe, @IWeName,
            @DateOfFiling, @bunm, @taluka, @area, @pin, @city, @phone, @state, @fax, @mailid)
    SELECT SrNo FROM tbl_rvt_29 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_29')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_29', 'FrmRvatVAT29', GETDATE())
END
GO
-- Form VAT-31 (CyleTec_RVAT_ApplicationForms_ApplicationVAT31; the dashboard's preview prints it with ITForms.Form31): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_31 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    Petitioner varchar(500) NULL, Respondents varchar(500) NULL, Shri varchar(500) NULL, BenchName varchar(500) NULL,
    AppelNo1 varchar(500) NULL, Of1 varchar(500) NULL, Year_20 varchar(500) NULL, Appllents1 varchar(500) NULL,
    Respondents1 varchar(500) NULL, DecidedBy1 varchar(500) NULL, BoardName1 varchar(500) NULL,
    PetitionerOn2 varchar(500) NULL, Dated13 varchar(500) NULL, Dated23 varchar(500) NULL, Dated33 varchar(500) NULL,
    a4 varchar(500) NULL, b4 varchar(500) NULL, c4 varchar(500) NULL, d4 varchar(500) NULL,
    HumbleName varchar(500) NULL, HumbleStatus varchar(500) NULL, VarPlace varchar(500) NULL,
    VarDate varchar(500) NULL, VarName varchar(500) NULL, VarStatus varchar(500) NULL, OptStatus varchar(500) NULL,
    P1_I varchar(500) NULL, P1_OptSonDtr varchar(500) NULL, P1_SonDtrOf varchar(500) NULL, P1_Age varchar(500) NULL,
    P1_Year varchar(500) NULL, P1_OptWard varchar(500) NULL, P1_Annex varchar(500) NULL, P1_ToAnnex varchar(500) NULL,
    P1_OptZerox varchar(500) NULL, P1_Place varchar(500) NULL, P1_Name varchar(500) NULL, P1_Date varchar(500) NULL,
    P1_OptStatusA1 varchar(500) NULL, P1_Status varchar(500) NULL, P1_VOn varchar(500) NULL,
    P1_VDay varchar(500) NULL, P1_VMonth varchar(500) NULL, P1_VPlace varchar(500) NULL, P1_VName varchar(500) NULL,
    P1_VDate varchar(500) NULL, P1_OptStatusA2 varchar(500) NULL, P1_VStatus varchar(500) NULL,
    P2_I varchar(500) NULL, P2_SO varchar(500) NULL, P2_Aged varchar(500) NULL, P2_ChkAppl varchar(500) NULL,
    P2_Place varchar(500) NULL, P2_Name varchar(500) NULL, P2_Date varchar(500) NULL,
    P2_OptStatusB1 varchar(500) NULL, P2_Status varchar(500) NULL, P2_VOn varchar(500) NULL,
    P2_VDay varchar(500) NULL, P2_VMonth varchar(500) NULL, P2_VPlace varchar(500) NULL, P2_VName varchar(500) NULL,
    P2_VDate varchar(500) NULL, P2_OptStatusB2 varchar(500) NULL, P2_VStatus varchar(500) NULL,
    Filed varchar(500) NULL, HumbleNameChange varchar(500) NULL, HumbleNameID varchar(500) NULL,
    OptStatus2 varchar(500) NULL, VarNameChange varchar(500) NULL, VarNameID varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_31 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Petitioner varchar(500) = NULL,
    @Respondents varchar(500) = NULL, @Shri varchar(500) = NULL, @BenchName varchar(500) = NULL,
    @AppelNo1 varchar(500) = NULL, @Of1 varchar(500) = NULL, @Year_20 varchar(500) = NULL,
    @Appllents1 varchar(500) = NULL, @Respondents1 varchar(500) = NULL, @DecidedBy1 varchar(500) = NULL,
    @BoardName1 varchar(500) = NULL, @PetitionerOn2 varchar(500) = NULL, @Dated13 varchar(500) = NULL,
    @Dated23 varchar(500) = NULL, @Dated33 varchar(500) = NULL, @a4 varchar(500) = NULL,
    @b4 varchar(500) = NULL, @c4 varchar(500) = NULL, @d4 varchar(500) = NULL,
    @HumbleName varchar(500) = NULL, @HumbleStatus varchar(500) = NULL, @VarPlace varchar(500) = NULL,
    @VarDate varchar(500) = NULL, @VarName varchar(500) = NULL, @VarStatus varchar(500) = NULL,
    @OptStatus varchar(500) = NULL, @P1_I varchar(500) = NULL, @P1_OptSonDtr varchar(500) = NULL,
    @P1_SonDtrOf varchar(500) = NULL, @P1_Age varchar(500) = NULL, @P1_Year varchar(500) = NULL,
    @P1_OptWard varchar(500) = NULL, @P1_Annex varchar(500) = NULL, @P1_ToAnnex varchar(500) = NULL,
    @P1_OptZerox varchar(500) = NULL, @P1_Place varchar(500) = NULL, @P1_Name varchar(500) = NULL,
    @P1_Date varchar(500) = NULL, @P1_OptStatusA1 varchar(500) = NULL, @P1_Status varchar(500) = NULL,
    @P1_VOn varchar(500) = NULL, @P1_VDay varchar(500) = NULL, @P1_VMonth varchar(500) = NULL,
    @P1_VPlace varchar(500) = NULL, @P1_VName varchar(500) = NULL, @P1_VDate varchar(500) = NULL,
    @P1_OptStatusA2 varchar(500) = NULL, @P1_VStatus varchar(500) = NULL, @P2_I varchar(500) = NULL,
    @P2_SO varchar(500) = NULL, @P2_Aged varchar(500) = NULL, @P2_ChkAppl varchar(500) = NULL,
    @P2_Place varchar(500) = NULL, @P2_Name varchar(500) = NULL, @P2_Date varchar(500) = NULL,
    @P2_OptStatusB1 varchar(500) = NULL, @P2_Status varchar(500) = NULL, @P2_VOn varchar(500) = NULL,
    @P2_VDay varchar(500) = NULL, @P2_VMonth varchar(500) = NULL, @P2_VPlace varchar(500) = NULL,
    @P2_VName varchar(500) = NULL, @P2_VDate varchar(500) = NULL, @P2_OptStatusB2 varchar(500) = NULL,
    @P2_VStatus varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_31 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_31 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_31 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_31 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Petitioner = @Petitioner,
            Respondents = @Respondents, Shri = @Shri, BenchName = @BenchName, AppelNo1 = @AppelNo1,
            Of1 = @Of1, Year_20 = @Year_20, Appllents1 = @Appllents1, Respondents1 = @Respondents1,
            DecidedBy1 = @DecidedBy1, BoardName1 = @BoardName1, PetitionerOn2 = @PetitionerOn2,
            Dated13 = @Dated13, Dated23 = @Dated23, Dated33 = @Dated33, a4 = @a4, b4 = @b4, c4 = @c4,
            d4 = @d4, HumbleName = @HumbleName, HumbleStatus = @HumbleStatus, VarPlace = @VarPlace,
            VarDate = @VarDate, VarName = @VarName, VarStatus = @VarStatus, OptStatus = @OptStatus,
            P1_I = @P1_I, P1_OptSonDtr = @P1_OptSonDtr, P1_SonDtrOf = @P1_SonDtrOf, P1_Age = @P1_Age,
            P1_Year = @P1_Year, P1_OptWard = @P1_OptWard, P1_Annex = @P1_Annex,
            P1_ToAnnex = @P1_ToAnnex, P1_OptZerox = @P1_OptZerox, P1_Place = @P1_Place,
            P1_Name = @P1_Name, P1_Date = @P1_Date, P1_OptStatusA1 = @P1_OptStatusA1,
            P1_Status = @P1_Status, P1_VOn = @P1_VOn, P1_VDay = @P1_VDay, P1_VMonth = @P1_VMonth,
            P1_VPlace = @P1_VPlace, P1_VName = @P1_VName, P1_VDate = @P1_VDate,
            P1_OptStatusA2 = @P1_OptStatusA2, P1_VStatus = @P1_VStatus, P2_I = @P2_I, P2_SO = @P2_SO,
            P2_Aged = @P2_Aged, P2_ChkAppl = @P2_ChkAppl, P2_Place = @P2_Place, P2_Name = @P2_Name,
            P2_Date = @P2_Date, P2_OptStatusB1 = @P2_OptStatusB1, P2_Status = @P2_Status,
            P2_VOn = @P2_VOn, P2_VDay = @P2_VDay, P2_VMonth = @P2_VMonth, P2_VPlace = @P2_VPlace,
            P2_VName = @P2_VName, P2_VDate = @P2_VDate, P2_OptStatusB2 = @P2_OptStatusB2,
            P2_VStatus = @P2_VStatus
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_31 (ClientId, SrNo, UserId, AssYear, PartyCode, Petitioner, Respondents, Shri, BenchName,
            AppelNo1, Of1, Year_20, Appllents1, Respondents1, DecidedBy1, BoardName1, PetitionerOn2,
            Dated13, Dated23, Dated33, a4, b4, c4, d4, HumbleName, HumbleStatus, VarPlace, VarDate,
            VarName, VarStatus, OptStatus, P1_I, P1_OptSonDtr, P1_SonDtrOf, P1_Age, P1_Year,
            P1_OptWard, P1_Annex, P1_ToAnnex, P1_OptZerox, P1_Place, P1_Name, P1_Date, P1_OptStatusA1,
            P1_Status, P1_VOn, P1_VDay, P1_VMonth, P1_VPlace, P1_VName, P1_VDate, P1_OptStatusA2,
            P1_VStatus, P2_I, P2_SO, P2_Aged, P2_ChkAppl, P2_Place, P2_Name, P2_Date, P2_OptStatusB1,
            P2_Status, P2_VOn, P2_VDay, P2_VMonth, P2_VPlace, P2_VName, P2_VDate, P2_OptStatusB2,
            P2_VStatus)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @Petitioner, @Respondents, @Shri,
            @BenchName, @AppelNo1, @Of1, @Year_20, @Appllents1, @Respondents1, @DecidedBy1,
            @BoardName1, @PetitionerOn2, @Dated13, @Dated23, @Dated33, @a4, @b4, @c4, @d4,
            @HumbleName, @HumbleStatus, @VarPlace, @VarDate, @VarName, @VarStatus, @OptStatus, @P1_I,
            @P1_OptSonDtr, @P1_SonDtrOf, @P1_Age, @P1_Year, @P1_OptWard, @P1_Annex, @P1_ToAnnex,
            @P1_OptZerox, @P1_Place, @P1_Name, @P1_Date, @P1_OptStatusA1, @P1_Status, @P1_VOn,
            @P1_VDay, @P1_VMonth, @P1_VPlace, @P1_VName, @P1_VDate, @P1_OptStatusA2, @P1_VStatus,
            @P2_I, @P2_SO, @P2_Aged, @P2_ChkAppl, @P2_Place, @P2_Name, @P2_Date, @P2_OptStatusB1,
            @P2_Status, @P2_VOn, @P2_VDay, @P2_VMonth, @P2_VPlace, @P2_VName, @P2_VDate,
            @P2_OptStatusB2, @P2_VStatus)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_31')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_31', 'Application VAT 31', GETDATE())
    SELECT SrNo FROM tbl_rvt_31 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-32 (Application_VAT32; the dashboard's preview prints it with ITForms.Form32): one row per party and form number.
-- @QryType 1: the form; none (0): saves it (a new number, the next of the party's, when @SrNo is 0) and answers its SrNo.
CREATE TABLE tbl_rvt_32 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NOT NULL, SrNo int NOT NULL, UserId varchar(20) NULL,
    AssYear varchar(10) NULL, PartyCode varchar(20) NULL, AddressId int NULL,
    DismissalDate varchar(500) NULL, ServiceDate varchar(500) NULL, Place1 varchar(500) NULL, Date1 varchar(500) NULL,
    Name1 varchar(500) NULL, Status1 varchar(500) NULL, Place2 varchar(500) NULL, Date2 varchar(500) NULL,
    Name2 varchar(500) NULL, Status2 varchar(500) NULL, DealerName varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_32 @QryType int = 0, @CLIENTID varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @DismissalDate varchar(500) = NULL,
    @ServiceDate varchar(500) = NULL, @Place1 varchar(500) = NULL, @Date1 varchar(500) = NULL,
    @Name1 varchar(500) = NULL, @Status1 varchar(500) = NULL, @Place2 varchar(500) = NULL,
    @Date2 varchar(500) = NULL, @Name2 varchar(500) = NULL, @Status2 varchar(500) = NULL,
    @DealerName varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_32 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_32 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_32 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_32 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode,
            DismissalDate = @DismissalDate, ServiceDate = @ServiceDate, Place1 = @Place1,
            Date1 = @Date1, Name1 = @Name1, Status1 = @Status1, Place2 = @Place2, Date2 = @Date2,
            Name2 = @Name2, Status2 = @Status2, DealerName = @DealerName
            WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_32 (ClientId, SrNo, UserId, AssYear, PartyCode, DismissalDate, ServiceDate, Place1, Date1,
            Name1, Status1, Place2, Date2, Name2, Status2, DealerName)
        VALUES (@CLIENTID, @SrNo, @UserId, @AssYear, @PartyCode, @DismissalDate, @ServiceDate, @Place1,
            @Date1, @Name1, @Status1, @Place2, @Date2, @Name2, @Status2, @DealerName)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_32')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_32', 'Application VAT 32', GETDATE())
    SELECT SrNo FROM tbl_rvt_32 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-32's annexure (the reasons; Form32Annex's grid, saved cell by cell through ITFormsAnnexSave, read by usp_rvt_AnnexSave):
-- the nine key columns of the annexures, then the grid's one column.
CREATE TABLE tbl_rvt_32Annex (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY, CodeNo varchar(20) NOT NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL, UserID varchar(20) NULL, RowIndex int NOT NULL, CSType int NULL, EntryDate datetime NULL,
    Reason varchar(1000) NULL
)
GO
-- Form VAT-30, memorandum of appeal (CyleTec_RVAT_OtherForms_FrmRvat30, ~/ITForms/RVAT/FormVAT30.aspx): a row per party
-- and form number; its "any other relief" lines are the grid Grid30_Detail (tbl_rvt_30Detail).
CREATE TABLE tbl_rvt_30 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    AddressId varchar(10) NULL, DealerName varchar(200) NULL, Appellants varchar(200) NULL, Appellant_s varchar(500) NULL,
    Respondent_s varchar(500) NULL, ReciptDate datetime NULL, DisputeRelease_From datetime NULL, DisputeRelease_To datetime NULL,
    G_4_a_1 decimal(18,2) NULL, G_4_a_2 decimal(18,2) NULL, G_4_b_1 decimal(18,2) NULL, G_4_b_2 decimal(18,2) NULL,
    G_4_c_1 decimal(18,2) NULL, G_4_c_2 decimal(18,2) NULL, G_4_c_3 varchar(500) NULL, G_4_D_All_Desc varchar(500) NULL,
    G_4_D_All_Value varchar(50) NULL, Summary_CrossObjectio_Annexure varchar(4000) NULL, Date1 datetime NULL, Name1 varchar(200) NULL,
    Place1 varchar(100) NULL, Status1 varchar(100) NULL, Date2 datetime NULL, Name2 varchar(200) NULL, Place2 varchar(100) NULL,
    Status2 varchar(100) NULL, [of] varchar(200) NULL, Value_20 varchar(50) NULL, Summary_CrossObjectio varchar(4000) NULL,
    I_CrossObjector varchar(4000) NULL, II_Appellant varchar(4000) NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise (the page saves without a @QryType)
-- saves it, a new number, the next of the party's, when @SRNO is 0.
CREATE PROCEDURE usp_rvt_30 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @AddressId varchar(10) = NULL, @DealerName varchar(200) = NULL, @Appellants varchar(200) = NULL,
    @Appellant_s varchar(500) = NULL, @Respondent_s varchar(500) = NULL, @ReciptDate datetime = NULL, @DisputeRelease_From datetime = NULL,
    @DisputeRelease_To datetime = NULL, @G_4_a_1 decimal(18,2) = NULL, @G_4_a_2 decimal(18,2) = NULL, @G_4_b_1 decimal(18,2) = NULL,
    @G_4_b_2 decimal(18,2) = NULL, @G_4_c_1 decimal(18,2) = NULL, @G_4_c_2 decimal(18,2) = NULL, @G_4_c_3 varchar(500) = NULL,
    @Summary_CrossObjectio_Annexure varchar(4000) = NULL, @Date1 datetime = NULL, @Name1 varchar(200) = NULL, @Place1 varchar(100) = NULL,
    @Status1 varchar(100) = NULL, @Date2 datetime = NULL, @Name2 varchar(200) = NULL, @Place2 varchar(100) = NULL, @Status2 varchar(100) = NULL,
    @of varchar(200) = NULL, @Value_20 varchar(50) = NULL, @Summary_CrossObjectio varchar(4000) = NULL, @I_CrossObjector varchar(4000) = NULL,
    @II_Appellant varchar(4000) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_30 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_30 WHERE ClientId = @CLIENTID ORDER BY EntryId DESC
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_30 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_30 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_30 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_30')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_30', 'Form VAT 30', GETDATE())
    UPDATE tbl_rvt_30 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, AddressId = @AddressId, DealerName = @DealerName,
        Appellants = @Appellants, Appellant_s = @Appellant_s, Respondent_s = @Respondent_s, ReciptDate = @ReciptDate,
        DisputeRelease_From = @DisputeRelease_From, DisputeRelease_To = @DisputeRelease_To, G_4_a_1 = @G_4_a_1, G_4_a_2 = @G_4_a_2,
        G_4_b_1 = @G_4_b_1, G_4_b_2 = @G_4_b_2, G_4_c_1 = @G_4_c_1, G_4_c_2 = @G_4_c_2, G_4_c_3 = @G_4_c_3,
        Summary_CrossObjectio_Annexure = @Summary_CrossObjectio_Annexure, Date1 = @Date1, Name1 = @Name1, Place1 = @Place1, Status1 = @Status1,
        Date2 = @Date2, Name2 = @Name2, Place2 = @Place2, Status2 = @Status2, [of] = @of, Value_20 = @Value_20,
        Summary_CrossObjectio = @Summary_CrossObjectio, I_CrossObjector = @I_CrossObjector, II_Appellant = @II_Appellant
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-30's relief lines (grid Grid30_Detail, saved row by row through ~/ITForms/RVAT/FormVAT30_save.aspx): eight key
-- columns, then the grid's own (it shows from the ninth column on).
CREATE TABLE tbl_rvt_30Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    EntryDate datetime NULL, Particular varchar(500) NULL, Amount decimal(18,2) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNo (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_form30_Detail @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Particular varchar(500) = NULL,
    @Amount decimal(18,2) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_30Detail WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_30Detail WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_30Detail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, EntryDate, Particular, Amount)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, GETDATE(), @Particular, @Amount)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_30Detail SET RowIndex = @RowIndex, Particular = @Particular, Amount = @Amount WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_30Detail WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form VAT-34, the register of goods (CyleTec_RVAT_Register_FrmRvat34, ~/ITForms/RVAT/FormVAT34.aspx): a row per party and
-- form number; its entries are the grid Grid34_Detail (tbl_rvt_34Detail).
CREATE TABLE tbl_rvt_34 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    QuantityWeightIn varchar(100) NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise (the page saves without a @QryType)
-- saves it, a new number, the next of the party's, when @SRNO is 0.
CREATE PROCEDURE usp_rvt_34 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @QuantityWeightIn varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_34 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_34 WHERE ClientId = @CLIENTID ORDER BY EntryId DESC
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_34 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_34 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_34 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_34')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_34', 'Form VAT 34', GETDATE())
    UPDATE tbl_rvt_34 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, QuantityWeightIn = @QuantityWeightIn
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-34's entries (grid Grid34_Detail, saved row by row through ~/ITForms/RVAT/FormVAT34_save.aspx): seven key
-- columns, then the grid's own (it shows from the eighth column on).
CREATE TABLE tbl_rvt_34Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    [Date] datetime NULL, Ope_Bal decimal(18,2) NULL, Goods_Receive decimal(18,2) NULL, sales decimal(18,2) NULL,
    Sales_Return decimal(18,2) NULL, Closing_Bal decimal(18,2) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNo (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_form34_Detail @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Date datetime = NULL,
    @Ope_Bal decimal(18,2) = NULL, @Goods_Receive decimal(18,2) = NULL, @sales decimal(18,2) = NULL, @Sales_Return decimal(18,2) = NULL,
    @Closing_Bal decimal(18,2) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_34Detail WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_34Detail WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_34Detail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, [Date], Ope_Bal, Goods_Receive, sales, Sales_Return, Closing_Bal)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, @Date, @Ope_Bal, @Goods_Receive, @sales, @Sales_Return, @Closing_Bal)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_34Detail SET RowIndex = @RowIndex, [Date] = @Date, Ope_Bal = @Ope_Bal, Goods_Receive = @Goods_Receive, sales = @sales,
        Sales_Return = @Sales_Return, Closing_Bal = @Closing_Bal WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_34Detail WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form VAT-35, the delivery note of goods sent through an agent (CyleTec_RVAT_Register_FrmRvat35, ~/ITForms/RVAT/FormVAT35.aspx):
-- a row per party and form number; its goods are the grid Grid35_Detail (tbl_rvt_35Detail).
CREATE TABLE tbl_rvt_35 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, DealerName varchar(200) NULL, vrn varchar(20) NULL, ORIGINALDUPLICATE int NULL, AGENTNAME varchar(200) NULL,
    AGENTREGNO varchar(50) NULL, AgentAddressText0 varchar(200) NULL, AgentAddressText1 varchar(200) NULL, AgentAddressText2 varchar(200) NULL,
    AgentAddressText3 varchar(100) NULL, AgentAddressText4 varchar(20) NULL, AgentAddressText5 varchar(100) NULL, AgentAddressText6 varchar(50) NULL,
    AgentAddressText7 varchar(50) NULL, AgentAddressText8 varchar(100) NULL, DATEOFDISPATCHOFGOOD datetime NULL, TRANSPORTERNAME varchar(200) NULL,
    TransPorterAddressText0 varchar(200) NULL, TransPorterAddressText1 varchar(200) NULL, TransPorterAddressText2 varchar(200) NULL,
    TransPorterAddressText3 varchar(100) NULL, TransPorterAddressText4 varchar(20) NULL, TransPorterAddressText5 varchar(100) NULL,
    TransPorterAddressText6 varchar(50) NULL, TransPorterAddressText7 varchar(50) NULL, TransPorterAddressText8 varchar(100) NULL,
    VEHICLEREGNO varchar(50) NULL, DISPATCHPLACE varchar(100) NULL, DISPATCHDATE datetime NULL, DISPATCHNAME varchar(200) NULL,
    DISPATCHSTATUS varchar(100) NULL, VERIFYPLACE varchar(100) NULL, VERIFYDATE datetime NULL, VERIFYNAME varchar(200) NULL,
    VERIFYSTATUS varchar(100) NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise (the page saves without a @QryType)
-- saves it, a new number, the next of the party's, when @SrNo is 0.
CREATE PROCEDURE usp_rvt_35 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @DealerName varchar(200) = NULL, @vrn varchar(20) = NULL,
    @ORIGINALDUPLICATE int = NULL, @AGENTNAME varchar(200) = NULL, @AGENTREGNO varchar(50) = NULL, @AgentAddressText0 varchar(200) = NULL,
    @AgentAddressText1 varchar(200) = NULL, @AgentAddressText2 varchar(200) = NULL, @AgentAddressText3 varchar(100) = NULL,
    @AgentAddressText4 varchar(20) = NULL, @AgentAddressText5 varchar(100) = NULL, @AgentAddressText6 varchar(50) = NULL,
    @AgentAddressText7 varchar(50) = NULL, @AgentAddressText8 varchar(100) = NULL, @DATEOFDISPATCHOFGOOD datetime = NULL,
    @TRANSPORTERNAME varchar(200) = NULL, @TransPorterAddressText0 varchar(200) = NULL, @TransPorterAddressText1 varchar(200) = NULL,
    @TransPorterAddressText2 varchar(200) = NULL, @TransPorterAddressText3 varchar(100) = NULL, @TransPorterAddressText4 varchar(20) = NULL,
    @TransPorterAddressText5 varchar(100) = NULL, @TransPorterAddressText6 varchar(50) = NULL, @TransPorterAddressText7 varchar(50) = NULL,
    @TransPorterAddressText8 varchar(100) = NULL, @VEHICLEREGNO varchar(50) = NULL, @DISPATCHPLACE varchar(100) = NULL,
    @DISPATCHDATE datetime = NULL, @DISPATCHNAME varchar(200) = NULL, @DISPATCHSTATUS varchar(100) = NULL, @VERIFYPLACE varchar(100) = NULL,
    @VERIFYDATE datetime = NULL, @VERIFYNAME varchar(200) = NULL, @VERIFYSTATUS varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_35 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_35 WHERE ClientId = @CLIENTID ORDER BY EntryId DESC
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_35 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_35 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        INSERT INTO tbl_rvt_35 (ClientId, SrNo) VALUES (@CLIENTID, @SrNo)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_35')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_35', 'Form VAT 35', GETDATE())
    UPDATE tbl_rvt_35 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid, DealerName = @DealerName,
        vrn = @vrn, ORIGINALDUPLICATE = @ORIGINALDUPLICATE, AGENTNAME = @AGENTNAME, AGENTREGNO = @AGENTREGNO,
        AgentAddressText0 = @AgentAddressText0, AgentAddressText1 = @AgentAddressText1, AgentAddressText2 = @AgentAddressText2,
        AgentAddressText3 = @AgentAddressText3, AgentAddressText4 = @AgentAddressText4, AgentAddressText5 = @AgentAddressText5,
        AgentAddressText6 = @AgentAddressText6, AgentAddressText7 = @AgentAddressText7, AgentAddressText8 = @AgentAddressText8,
        DATEOFDISPATCHOFGOOD = @DATEOFDISPATCHOFGOOD, TRANSPORTERNAME = @TRANSPORTERNAME, TransPorterAddressText0 = @TransPorterAddressText0,
        TransPorterAddressText1 = @TransPorterAddressText1, TransPorterAddressText2 = @TransPorterAddressText2,
        TransPorterAddressText3 = @TransPorterAddressText3, TransPorterAddressText4 = @TransPorterAddressText4,
        TransPorterAddressText5 = @TransPorterAddressText5, TransPorterAddressText6 = @TransPorterAddressText6,
        TransPorterAddressText7 = @TransPorterAddressText7, TransPorterAddressText8 = @TransPorterAddressText8, VEHICLEREGNO = @VEHICLEREGNO,
        DISPATCHPLACE = @DISPATCHPLACE, DISPATCHDATE = @DISPATCHDATE, DISPATCHNAME = @DISPATCHNAME, DISPATCHSTATUS = @DISPATCHSTATUS,
        VERIFYPLACE = @VERIFYPLACE, VERIFYDATE = @VERIFYDATE, VERIFYNAME = @VERIFYNAME, VERIFYSTATUS = @VERIFYSTATUS
    WHERE ClientId = @CLIENTID AND SrNo = @SrNo
END
GO
-- Form VAT-35's goods (grid Grid35_Detail, saved row by row through ~/ITForms/RVAT/FormVAT35_save.aspx): seven key columns,
-- then the grid's own (it shows from the eighth column on).
CREATE TABLE tbl_rvt_35Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    ChNo varchar(50) NULL, ChDate datetime NULL, Name_Commo varchar(200) NULL, Quenty_Weight varchar(50) NULL, Value_goods varchar(50) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNo (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_form35_Detail @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @ChNo varchar(50) = NULL,
    @ChDate datetime = NULL, @Name_Commo varchar(200) = NULL, @Quenty_Weight varchar(50) = NULL, @Value_goods varchar(50) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_35Detail WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_35Detail WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_35Detail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, ChNo, ChDate, Name_Commo, Quenty_Weight, Value_goods)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, @ChNo, @ChDate, @Name_Commo, @Quenty_Weight, @Value_goods)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_35Detail SET ChNo = @ChNo, ChDate = @ChDate, Name_Commo = @Name_Commo, Quenty_Weight = @Quenty_Weight,
        Value_goods = @Value_goods WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_35Detail WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form VAT-36, the bill of a commission agent (FrmRvat36, ~/ITForms/RVAT/FormVAT36.aspx): a row per party and form number;
-- its goods are the grid Grid36_Detail (tbl_rvt_36Detail), its other charges the grid Grid36_other (tbl_rvt_36Other).
CREATE TABLE tbl_rvt_36 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    addressid varchar(10) NULL, Copy int NULL, NAME varchar(200) NULL, REGNO varchar(20) NULL, Building varchar(200) NULL, Area varchar(200) NULL,
    Locality varchar(200) NULL, City varchar(100) NULL, Pin varchar(20) NULL, State varchar(100) NULL, Tel varchar(50) NULL, Fax varchar(50) NULL,
    Email varchar(100) NULL, Place1 varchar(100) NULL, Date1 datetime NULL, Name1 varchar(200) NULL, Status1 varchar(100) NULL,
    Place2 varchar(100) NULL, Date2 datetime NULL, Name2 varchar(200) NULL, Status2 varchar(100) NULL, Freight decimal(18,2) NULL,
    Gaushala decimal(18,2) NULL, ShiftingCharge decimal(18,2) NULL, weighingCharge decimal(18,2) NULL, DeliveryCharge decimal(18,2) NULL,
    LabourCharge decimal(18,2) NULL, Cartage decimal(18,2) NULL, OtherCharge decimal(18,2) NULL, Commision decimal(18,2) NULL,
    Enclosures varchar(500) NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise (the page saves without a @QryType)
-- saves it, a new number, the next of the party's, when @SRNO is 0.
CREATE PROCEDURE usp_rvt_36 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @addressid varchar(10) = NULL, @Copy int = NULL, @NAME varchar(200) = NULL, @REGNO varchar(20) = NULL,
    @Building varchar(200) = NULL, @Area varchar(200) = NULL, @Locality varchar(200) = NULL, @City varchar(100) = NULL, @Pin varchar(20) = NULL,
    @State varchar(100) = NULL, @Tel varchar(50) = NULL, @Fax varchar(50) = NULL, @Email varchar(100) = NULL, @Place1 varchar(100) = NULL,
    @Date1 datetime = NULL, @Name1 varchar(200) = NULL, @Status1 varchar(100) = NULL, @Place2 varchar(100) = NULL, @Date2 datetime = NULL,
    @Name2 varchar(200) = NULL, @Status2 varchar(100) = NULL, @Freight decimal(18,2) = NULL, @Gaushala decimal(18,2) = NULL,
    @ShiftingCharge decimal(18,2) = NULL, @weighingCharge decimal(18,2) = NULL, @DeliveryCharge decimal(18,2) = NULL,
    @LabourCharge decimal(18,2) = NULL, @Cartage decimal(18,2) = NULL, @OtherCharge decimal(18,2) = NULL, @Commision decimal(18,2) = NULL,
    @Enclosures varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_36 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_36 WHERE ClientId = @CLIENTID ORDER BY EntryId DESC
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_36 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_36 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_36 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_36')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_36', 'Form VAT 36', GETDATE())
    UPDATE tbl_rvt_36 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, addressid = @addressid, Copy = @Copy, NAME = @NAME,
        REGNO = @REGNO, Building = @Building, Area = @Area, Locality = @Locality, City = @City, Pin = @Pin, State = @State, Tel = @Tel,
        Fax = @Fax, Email = @Email, Place1 = @Place1, Date1 = @Date1, Name1 = @Name1, Status1 = @Status1, Place2 = @Place2, Date2 = @Date2,
        Name2 = @Name2, Status2 = @Status2, Freight = @Freight, Gaushala = @Gaushala, ShiftingCharge = @ShiftingCharge,
        weighingCharge = @weighingCharge, DeliveryCharge = @DeliveryCharge, LabourCharge = @LabourCharge, Cartage = @Cartage,
        OtherCharge = @OtherCharge, Commision = @Commision, Enclosures = @Enclosures
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-36's goods (grid Grid36_Detail, saved row by row through ~/ITForms/RVAT/FormVAT36_save.aspx): eight key columns,
-- then the grid's own (it shows from the ninth column on).
CREATE TABLE tbl_rvt_36Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    EntryDate datetime NULL, VatNo varchar(50) NULL, VatDate datetime NULL, Name_Goods varchar(200) NULL, GoodsReceived_No varchar(50) NULL,
    GoodsReceived_Date datetime NULL, Bags_No varchar(50) NULL, Weight decimal(18,3) NULL, Rate decimal(18,2) NULL, Amount decimal(18,2) NULL,
    Expences decimal(18,2) NULL, Vat varchar(50) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNO (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_form36_Detail @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @VatNo varchar(50) = NULL,
    @VatDate datetime = NULL, @Name_Goods varchar(200) = NULL, @GoodsReceived_No varchar(50) = NULL, @GoodsReceived_Date datetime = NULL,
    @Bags_No varchar(50) = NULL, @Weight decimal(18,3) = NULL, @Rate decimal(18,2) = NULL, @Amount decimal(18,2) = NULL,
    @Expences decimal(18,2) = NULL, @Vat varchar(50) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_36Detail WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_36Detail WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_36Detail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, EntryDate, VatNo, VatDate, Name_Goods,
        GoodsReceived_No, GoodsReceived_Date, Bags_No, Weight, Rate, Amount, Expences, Vat)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, GETDATE(), @VatNo, @VatDate, @Name_Goods,
        @GoodsReceived_No, @GoodsReceived_Date, @Bags_No, @Weight, @Rate, @Amount, @Expences, @Vat)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_36Detail SET RowIndex = @RowIndex, VatNo = @VatNo, VatDate = @VatDate, Name_Goods = @Name_Goods,
        GoodsReceived_No = @GoodsReceived_No, GoodsReceived_Date = @GoodsReceived_Date, Bags_No = @Bags_No, Weight = @Weight, Rate = @Rate,
        Amount = @Amount, Expences = @Expences, Vat = @Vat WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_36Detail WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form VAT-36's other charges (grid Grid36_other, saved row by row through ~/ITForms/RVAT/FormVAT36_other_save.aspx): eight
-- key columns, then the grid's own.
CREATE TABLE tbl_rvt_36Other (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    EntryDate datetime NULL, Othercharges varchar(200) NULL, Amount decimal(18,2) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 2: adds a row (answers its id); 3: changes row @RowId;
-- 4: deletes it; 5: the total of the other charges of form @SrNO (the form's "other charges").
CREATE PROCEDURE usp_Rvat_form36_other @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Othercharges varchar(200) = NULL,
    @Amount decimal(18,2) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_36Other WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 5
    SELECT SUM(Amount) AS Amount FROM tbl_rvt_36Other WHERE ClientId = @ClientId AND SrNo = @SrNo HAVING COUNT(*) > 0
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_36Other (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, EntryDate, Othercharges, Amount)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, GETDATE(), @Othercharges, @Amount)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_36Other SET RowIndex = @RowIndex, Othercharges = @Othercharges, Amount = @Amount WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_36Other WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form VAT-43 (FrmVat43, ~/ITForms/RVAT/FormVAT43.aspx): a row per party and form number; its goods are the grid Grid43_Detail
-- (tbl_rvt_MastRvat43Detail).
CREATE TABLE tbl_rvt_MastRvat43 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    addressid varchar(10) NULL, addressid1 varchar(10) NULL, DealerName varchar(200) NULL, vrn varchar(20) NULL, To43 varchar(200) NULL,
    BussinessDate datetime NULL, FromDate datetime NULL, ToDate datetime NULL, Name1 varchar(200) NULL, Status1 varchar(100) NULL,
    Date1 datetime NULL, Place1 varchar(100) NULL, Name2 varchar(200) NULL, Status2 varchar(100) NULL, Date2 datetime NULL, Place2 varchar(100) NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise (the page saves without a @QryType)
-- saves it, a new number, the next of the party's, when @SRNO is 0.
CREATE PROCEDURE usp_rvt_MastRvat43 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @PartyCode varchar(20) = NULL, @AssYear varchar(10) = NULL, @addressid varchar(10) = NULL, @addressid1 varchar(10) = NULL,
    @DealerName varchar(200) = NULL, @vrn varchar(20) = NULL, @To43 varchar(200) = NULL, @BussinessDate datetime = NULL,
    @FromDate datetime = NULL, @ToDate datetime = NULL, @Name1 varchar(200) = NULL, @Status1 varchar(100) = NULL, @Date1 datetime = NULL,
    @Place1 varchar(100) = NULL, @Name2 varchar(200) = NULL, @Status2 varchar(100) = NULL, @Date2 datetime = NULL, @Place2 varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastRvat43 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_MastRvat43 WHERE ClientId = @CLIENTID ORDER BY EntryId DESC
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_MastRvat43 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_MastRvat43 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_MastRvat43 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    UPDATE tbl_rvt_MastRvat43 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, addressid = @addressid,
        addressid1 = @addressid1, DealerName = @DealerName, vrn = @vrn, To43 = @To43, BussinessDate = @BussinessDate, FromDate = @FromDate,
        ToDate = @ToDate, Name1 = @Name1, Status1 = @Status1, Date1 = @Date1, Place1 = @Place1, Name2 = @Name2, Status2 = @Status2,
        Date2 = @Date2, Place2 = @Place2
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_MastRvat43')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_MastRvat43', 'FormVAT43', GETDATE())
END
GO
-- Form VAT-43's goods (grid Grid43_Detail, saved row by row through ~/ITForms/RVAT/FormVAT43_save.aspx): seven key columns,
-- then the grid's own (it shows from the eighth column on).
CREATE TABLE tbl_rvt_MastRvat43Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Description_Goods varchar(500) NULL, Quantity varchar(50) NULL, Value varchar(50) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SRNO (the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_form43_Detail @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SRNO int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Description_Goods varchar(500) = NULL,
    @Quantity varchar(50) = NULL, @Value varchar(50) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastRvat43Detail WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_MastRvat43Detail WHERE ClientId = @ClientId AND SrNo = @SRNO ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_MastRvat43Detail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Description_Goods, Quantity, Value)
    VALUES (@ClientId, @UserId, @SRNO, @MasterId, @GridName, @RowIndex, @Description_Goods, @Quantity, @Value)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_MastRvat43Detail SET Description_Goods = @Description_Goods, Quantity = @Quantity, Value = @Value
    WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_MastRvat43Detail WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form VAT-02's persons of a business manager's row (grid Grid02_Detail, saved row by row through
-- ~/ITForms/RVAT/Form02_save.aspx): seven key columns, then the grid's own.
CREATE TABLE tbl_rvt_MastRvat02Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Name varchar(200) NULL, Status varchar(100) NULL, Interest varchar(100) NULL
)
GO
-- @QryType 1: the grid's rows of the manager's entry (@MasterId); 11: those of the entries of manager number @SrNo (the
-- preview prints each manager's row with its persons); 2: adds a row (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_form02_Detail @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Name varchar(200) = NULL,
    @Status varchar(100) = NULL, @Interest varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastRvat02Detail WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_MastRvat02Detail WHERE ClientId = @ClientId
        AND MasterId IN (SELECT EntryId FROM tbl_rvt_MastRvat02 WHERE ClientId = @ClientId AND Mngr_No = @SrNo) ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_MastRvat02Detail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name, Status, Interest)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, @Name, @Status, @Interest)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_MastRvat02Detail SET RowIndex = @RowIndex, Name = @Name, Status = @Status, Interest = @Interest
    WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_MastRvat02Detail WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form VAT-53, application for enrolment as a tax practitioner (ApplicationVAT53, ~/ITForms/RVAT/ApplicationVAT53.aspx): a row
-- per party and form number (EntryId first: the page and the preview read the master id as the row's first column); the
-- qualifications of its grid are in tbl_rvt_53Detail, written by the page's own SQL.
CREATE TABLE tbl_rvt_53 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    AddressId varchar(10) NULL, Applicant_Name varchar(200) NULL, Father_Name varchar(200) NULL, Age varchar(10) NULL,
    BldgNo_Area varchar(300) NULL, Town_City varchar(100) NULL, District varchar(100) NULL, PinCode varchar(20) NULL, EMail varchar(100) NULL,
    Phone varchar(50) NULL, Fax varchar(50) NULL, Is_IncomeTax bit NULL, Is_SalesTax bit NULL, Is_Retired bit NULL, Fhflag bit NULL,
    VarRvatPlace varchar(100) NULL, VarRvatDate datetime NULL, VarRvatName varchar(200) NULL, Filed bit NULL
)
GO
CREATE TABLE tbl_rvt_53Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MasterId int NULL, ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, ExamPassed varchar(200) NULL,
    University varchar(200) NULL, nYear varchar(20) NULL
)
GO
-- @QryType 1: the form; otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0.
CREATE PROCEDURE usp_rvt_53 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @Applicant_Name varchar(200) = NULL, @Father_Name varchar(200) = NULL, @Age varchar(10) = NULL,
    @BldgNo_Area varchar(300) = NULL, @Town_City varchar(100) = NULL, @District varchar(100) = NULL, @PinCode varchar(20) = NULL,
    @EMail varchar(100) = NULL, @Phone varchar(50) = NULL, @Fax varchar(50) = NULL, @Is_IncomeTax bit = NULL, @Is_SalesTax bit = NULL,
    @Is_Retired bit = NULL, @Fhflag bit = NULL, @VarRvatPlace varchar(100) = NULL, @VarRvatDate datetime = NULL,
    @VarRvatName varchar(200) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_53 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_53 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_53 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_53 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_53')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_53', 'Application VAT 53', GETDATE())
    UPDATE tbl_rvt_53 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Applicant_Name = @Applicant_Name,
        Father_Name = @Father_Name, Age = @Age, BldgNo_Area = @BldgNo_Area, Town_City = @Town_City, District = @District,
        PinCode = @PinCode, EMail = @EMail, Phone = @Phone, Fax = @Fax, Is_IncomeTax = @Is_IncomeTax, Is_SalesTax = @Is_SalesTax,
        Is_Retired = @Is_Retired, Fhflag = @Fhflag, VarRvatPlace = @VarRvatPlace, VarRvatDate = @VarRvatDate, VarRvatName = @VarRvatName
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-56, application for stay of recovery (ApplicationVAT56, ~/ITForms/RVAT/ApplicationVAT56.aspx): a row per party and
-- form number (the print also reads the petition kinds is_*, and the name and address changes, which no page writes).
CREATE TABLE tbl_rvt_56 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AddressChange int NULL, NameChange int NULL, PClient_1 varchar(200) NULL, PClient_2 varchar(200) NULL,
    PNameChange1 varchar(200) NULL, PNameChange2 varchar(200) NULL, PNameId_1 varchar(20) NULL, is_apeal varchar(10) NULL,
    is_complaint varchar(10) NULL, is_revision varchar(10) NULL, is_writ varchar(10) NULL, ToName varchar(200) NULL,
    DateOfOrder datetime NULL, Period_order varchar(100) NULL, Sections varchar(100) NULL, Authority_concerned varchar(200) NULL,
    Ground_for varchar(4000) NULL, DateOffiling datetime NULL, ChkVal varchar(100) NULL, Point9 int NULL, Point10 int NULL,
    Point11_a1 decimal(18,2) NULL, Point11_a2 decimal(18,2) NULL, Point11_a3 decimal(18,2) NULL, Point11_b1 decimal(18,2) NULL,
    Point11_b2 decimal(18,2) NULL, Point11_b3 decimal(18,2) NULL, Point12 int NULL, AFullNameFirst varchar(200) NULL,
    ARvatPlace varchar(100) NULL, ARvatDate datetime NULL, AStatus varchar(100) NULL, VarFullNameFirst varchar(200) NULL,
    VarRvatPlace varchar(100) NULL, VarRvatDate datetime NULL, VarStatus varchar(100) NULL, Filed bit NULL
)
GO
-- @QryType 1: the form; otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0.
CREATE PROCEDURE usp_rvt_56 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AddressChanged int = NULL, @ToName varchar(200) = NULL,
    @DateOfOrder datetime = NULL, @Period_order varchar(100) = NULL, @Sections varchar(100) = NULL, @Authority_concerned varchar(200) = NULL,
    @Ground_for varchar(4000) = NULL, @DateOffiling datetime = NULL, @ChkVal varchar(100) = NULL, @Point9 int = NULL, @Point10 int = NULL,
    @Point11_a1 decimal(18,2) = NULL, @Point11_a2 decimal(18,2) = NULL, @Point11_a3 decimal(18,2) = NULL, @Point11_b1 decimal(18,2) = NULL,
    @Point11_b2 decimal(18,2) = NULL, @Point11_b3 decimal(18,2) = NULL, @Point12 int = NULL, @AFullNameFirst varchar(200) = NULL,
    @ARvatPlace varchar(100) = NULL, @ARvatDate datetime = NULL, @AStatus varchar(100) = NULL, @VarFullNameFirst varchar(200) = NULL,
    @VarRvatPlace varchar(100) = NULL, @VarRvatDate datetime = NULL, @VarStatus varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_56 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_56 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_56 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_56 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_56')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_56', 'Application VAT 56', GETDATE())
    UPDATE tbl_rvt_56 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid, AddressChange = @AddressChanged,
        ToName = @ToName, DateOfOrder = @DateOfOrder, Period_order = @Period_order, Sections = @Sections,
        Authority_concerned = @Authority_concerned, Ground_for = @Ground_for, DateOffiling = @DateOffiling, ChkVal = @ChkVal, Point9 = @Point9,
        Point10 = @Point10, Point11_a1 = @Point11_a1, Point11_a2 = @Point11_a2, Point11_a3 = @Point11_a3, Point11_b1 = @Point11_b1,
        Point11_b2 = @Point11_b2, Point11_b3 = @Point11_b3, Point12 = @Point12, AFullNameFirst = @AFullNameFirst, ARvatPlace = @ARvatPlace,
        ARvatDate = @ARvatDate, AStatus = @AStatus, VarFullNameFirst = @VarFullNameFirst, VarRvatPlace = @VarRvatPlace,
        VarRvatDate = @VarRvatDate, VarStatus = @VarStatus
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-57, application for rectification of a mistake (ApplicationVAT57, ~/ITForms/RVAT/ApplicationVAT57.aspx): a row per
-- party and form number (the print also reads whether the declaring and verifying persons' names changed, which no page writes).
CREATE TABLE tbl_rvt_57 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AddressChanged int NULL, DATEOFORDER datetime NULL, SECTION varchar(100) NULL,
    AUTHORITY int NULL, GROUNDFORRECTIFICATION varchar(4000) NULL, DECLAREPLACE varchar(100) NULL,
    DECLARENAME varchar(200) NULL, DECLAREDATE datetime NULL, DECLARESTATUS varchar(100) NULL, VERIFYName varchar(200) NULL,
    VERIFYPlace varchar(100) NULL, VERIFYDate datetime NULL, VERIFYStatus varchar(100) NULL, TO57 varchar(200) NULL,
    AY varchar(20) NULL, DECLARENAMECHANGED int NULL, DECLARENAMECLIENTID varchar(20) NULL, DECLARENAMEID varchar(20) NULL,
    VERIFYNAMECHANGED int NULL, VERIFYNAMECLIENTID varchar(20) NULL, VERIFYNAMEID varchar(20) NULL, Filed bit NULL
)
GO
-- @QryType 1: the form; otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0.
CREATE PROCEDURE usp_rvt_57 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AddressChanged int = NULL,
    @DATEOFORDER datetime = NULL, @SECTION varchar(100) = NULL, @AUTHORITY int = NULL,
    @GROUNDFORRECTIFICATION varchar(4000) = NULL, @DECLAREPLACE varchar(100) = NULL, @DECLARENAME varchar(200) = NULL,
    @DECLAREDATE datetime = NULL, @DECLARESTATUS varchar(100) = NULL, @VERIFYName varchar(200) = NULL,
    @VERIFYPlace varchar(100) = NULL, @VERIFYDate datetime = NULL, @VERIFYStatus varchar(100) = NULL,
    @TO57 varchar(200) = NULL, @AY varchar(20) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_57 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_57 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_57 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_57 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_57')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_57', 'Application VAT 57', GETDATE())
    UPDATE tbl_rvt_57 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
        AddressChanged = @AddressChanged, DATEOFORDER = @DATEOFORDER, SECTION = @SECTION, AUTHORITY = @AUTHORITY,
        GROUNDFORRECTIFICATION = @GROUNDFORRECTIFICATION, DECLAREPLACE = @DECLAREPLACE, DECLARENAME = @DECLARENAME,
        DECLAREDATE = @DECLAREDATE, DECLARESTATUS = @DECLARESTATUS, VERIFYName = @VERIFYName, VERIFYPlace = @VERIFYPlace,
        VERIFYDate = @VERIFYDate, VERIFYStatus = @VERIFYStatus, TO57 = @TO57, AY = @AY
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-58, application for rectification of a tax board's order (ApplicationVAT58, ~/ITForms/RVAT/ApplicationVAT58.aspx): as
-- Form VAT-57, with the dates of service and filing.
CREATE TABLE tbl_rvt_58 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AddressChanged int NULL, DATEOFORDER datetime NULL, DATEOFSERVICE datetime NULL,
    SECTION varchar(100) NULL, AUTHORITY int NULL, DATEOFFILLING datetime NULL, GROUNDFORRECTIFICATION varchar(4000) NULL,
    DECLAREPLACE varchar(100) NULL, DECLARENAME varchar(200) NULL, DECLAREDATE datetime NULL, DECLARESTATUS varchar(100) NULL,
    VERIFYName varchar(200) NULL, VERIFYPlace varchar(100) NULL, VERIFYDate datetime NULL, VERIFYStatus varchar(100) NULL,
    TO58 varchar(200) NULL, DECLARENAMECHANGED int NULL, DECLARENAMECLIENTID varchar(20) NULL, DECLARENAMEID varchar(20) NULL,
    VERIFYNAMECHANGED int NULL, VERIFYNAMECLIENTID varchar(20) NULL, VERIFYNAMEID varchar(20) NULL, Filed bit NULL
)
GO
-- @QryType 1: the form; otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0.
CREATE PROCEDURE usp_rvt_58 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AddressChanged int = NULL,
    @DATEOFORDER datetime = NULL, @DATEOFSERVICE datetime = NULL, @SECTION varchar(100) = NULL, @AUTHORITY int = NULL,
    @DATEOFFILLING datetime = NULL, @GROUNDFORRECTIFICATION varchar(4000) = NULL, @DECLAREPLACE varchar(100) = NULL,
    @DECLARENAME varchar(200) = NULL, @DECLAREDATE datetime = NULL, @DECLARESTATUS varchar(100) = NULL,
    @VERIFYName varchar(200) = NULL, @VERIFYPlace varchar(100) = NULL, @VERIFYDate datetime = NULL,
    @VERIFYStatus varchar(100) = NULL, @TO58 varchar(200) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_58 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_58 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_58 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_58 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_58')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_58', 'Application VAT 58', GETDATE())
    UPDATE tbl_rvt_58 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
        AddressChanged = @AddressChanged, DATEOFORDER = @DATEOFORDER, DATEOFSERVICE = @DATEOFSERVICE, SECTION = @SECTION,
        AUTHORITY = @AUTHORITY, DATEOFFILLING = @DATEOFFILLING, GROUNDFORRECTIFICATION = @GROUNDFORRECTIFICATION,
        DECLAREPLACE = @DECLAREPLACE, DECLARENAME = @DECLARENAME, DECLAREDATE = @DECLAREDATE, DECLARESTATUS = @DECLARESTATUS,
        VERIFYName = @VERIFYName, VERIFYPlace = @VERIFYPlace, VERIFYDate = @VERIFYDate, VERIFYStatus = @VERIFYStatus,
        TO58 = @TO58
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-59, application for determination of disputed questions (ApplicationVAT59, ~/ITForms/RVAT/ApplicationVAT59.aspx): a row
-- per party and form number.
CREATE TABLE tbl_rvt_59 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AddressChanged int NULL, CourtProcedings3NO int NULL, CourtProcedings3 varchar(4000) NULL,
    AnyProceding4NO int NULL, AnyProceding4 varchar(4000) NULL, OrderPassed5NO int NULL, OrderPassed5 varchar(4000) NULL,
    WhetherQuestions varchar(100) NULL, TransactionQuestion7NO int NULL, TransactionPlace7NO int NULL,
    TransactionFrom datetime NULL, TransactionTO datetime NULL, DisputedQuestions8 varchar(4000) NULL,
    Determination9NO int NULL, Determination varchar(4000) NULL, DeclarationPlace varchar(100) NULL,
    DeclarationName varchar(200) NULL, DeclarationDate datetime NULL, DeclarationStatus varchar(100) NULL,
    VerifyDate datetime NULL, VerifyNames varchar(200) NULL, VerifyPlace varchar(100) NULL, VerifyStatu varchar(100) NULL,
    Filed bit NULL
)
GO
-- @QryType 1: the form; otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0, and answers the row saved.
CREATE PROCEDURE usp_rvt_59 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AddressChanged int = NULL,
    @CourtProcedings3NO int = NULL, @CourtProcedings3 varchar(4000) = NULL, @AnyProceding4NO int = NULL,
    @AnyProceding4 varchar(4000) = NULL, @OrderPassed5NO int = NULL, @OrderPassed5 varchar(4000) = NULL,
    @WhetherQuestions varchar(100) = NULL, @TransactionQuestion7NO int = NULL, @TransactionPlace7NO int = NULL,
    @TransactionFrom datetime = NULL, @TransactionTO datetime = NULL, @DisputedQuestions8 varchar(4000) = NULL,
    @Determination9NO int = NULL, @Determination varchar(4000) = NULL, @DeclarationPlace varchar(100) = NULL,
    @DeclarationName varchar(200) = NULL, @DeclarationDate datetime = NULL, @DeclarationStatus varchar(100) = NULL,
    @VerifyDate datetime = NULL, @VerifyNames varchar(200) = NULL, @VerifyPlace varchar(100) = NULL,
    @VerifyStatu varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_59 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_59 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_59 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_59 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_59')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_59', 'Application VAT 59', GETDATE())
    UPDATE tbl_rvt_59 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
        AddressChanged = @AddressChanged, CourtProcedings3NO = @CourtProcedings3NO, CourtProcedings3 = @CourtProcedings3,
        AnyProceding4NO = @AnyProceding4NO, AnyProceding4 = @AnyProceding4, OrderPassed5NO = @OrderPassed5NO,
        OrderPassed5 = @OrderPassed5, WhetherQuestions = @WhetherQuestions, TransactionQuestion7NO = @TransactionQuestion7NO,
        TransactionPlace7NO = @TransactionPlace7NO, TransactionFrom = @TransactionFrom, TransactionTO = @TransactionTO,
        DisputedQuestions8 = @DisputedQuestions8, Determination9NO = @Determination9NO, Determination = @Determination,
        DeclarationPlace = @DeclarationPlace, DeclarationName = @DeclarationName, DeclarationDate = @DeclarationDate,
        DeclarationStatus = @DeclarationStatus, VerifyDate = @VerifyDate, VerifyNames = @VerifyNames,
        VerifyPlace = @VerifyPlace, VerifyStatu = @VerifyStatu
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    SELECT SrNo, Addressid FROM tbl_rvt_59 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-60, reply to a notice of penalty or prosecution (CyleTec_RVAT_ApplicationForms_ApplicationVAT60,
-- ~/ITForms/RVAT/ApplicationVAT60.aspx): a row per party and form number (the print also reads whether the dealer's person's
-- name changed, which no page writes).
CREATE TABLE tbl_rvt_60 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AddressChanged int NULL, TO60 varchar(200) NULL, US int NULL, NATURE varchar(4000) NULL,
    Penalty61 varchar(100) NULL, prosecution67 varchar(100) NULL, SurveyDate datetime NULL, DetectionDate datetime NULL,
    LastNoticeDate datetime NULL, RegNoifAny varchar(50) NULL, Issue int NULL, DesignationofIssuing varchar(200) NULL,
    DeclarationPlace varchar(100) NULL, DeclarationDate datetime NULL, DealerPerson int NULL,
    DealerPersonName varchar(200) NULL, DealerPersonNameChanged int NULL, DealerPersonNameClientID varchar(20) NULL,
    DealerPersonNameID varchar(20) NULL, Filed bit NULL
)
GO
-- @QryType 1: the form; otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0.
CREATE PROCEDURE usp_rvt_60 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AddressChanged int = NULL,
    @TO60 varchar(200) = NULL, @US int = NULL, @NATURE varchar(4000) = NULL, @Penalty61 varchar(100) = NULL,
    @prosecution67 varchar(100) = NULL, @SurveyDate datetime = NULL, @DetectionDate datetime = NULL,
    @LastNoticeDate datetime = NULL, @RegNoifAny varchar(50) = NULL, @Issue int = NULL,
    @DesignationofIssuing varchar(200) = NULL, @DeclarationPlace varchar(100) = NULL, @DeclarationDate datetime = NULL,
    @DealerPerson int = NULL, @DealerPersonName varchar(200) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_60 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_60 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_60 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_60 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_60')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_60', 'Application VAT 60', GETDATE())
    UPDATE tbl_rvt_60 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
        AddressChanged = @AddressChanged, TO60 = @TO60, US = @US, NATURE = @NATURE, Penalty61 = @Penalty61,
        prosecution67 = @prosecution67, SurveyDate = @SurveyDate, DetectionDate = @DetectionDate,
        LastNoticeDate = @LastNoticeDate, RegNoifAny = @RegNoifAny, Issue = @Issue,
        DesignationofIssuing = @DesignationofIssuing, DeclarationPlace = @DeclarationPlace, DeclarationDate = @DeclarationDate,
        DealerPerson = @DealerPerson, DealerPersonName = @DealerPersonName
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-64, the security bond (FormVAT64, ~/ITForms/RVAT/FormVAT64.aspx, also opened from another form with ?FormName=..&SrNo=..&SrNo1=<its
-- bond's entry>): a row per party and form number.
CREATE TABLE tbl_rvt_64 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, DealerName1 varchar(200) NULL, DealerName varchar(200) NULL, OptIWe int NULL,
    F_Name varchar(200) NULL, Age varchar(10) NULL, TxtAmt1 decimal(18,2) NULL, Opt_2 int NULL, Opt_By int NULL,
    Opt_2_II int NULL, Opt_Security int NULL, Opt_andOr int NULL, Opt_UnderThe int NULL, Opt_goods int NULL, varDay int NULL,
    VatMonth varchar(20) NULL, VarYear varchar(10) NULL, varpresence1 varchar(200) NULL, varpresence2 varchar(200) NULL,
    varStatus varchar(200) NULL, varWe_7 varchar(200) NULL, VarAnd_7 varchar(200) NULL, Var7 varchar(200) NULL,
    VarAmt7 decimal(18,2) NULL, VarSuretiesName1 varchar(200) NULL, varSuretiesAddress1 varchar(500) NULL,
    txtSuretiesName2 varchar(200) NULL, varSuretiesAddress2 varchar(500) NULL, VarImmovable1 varchar(500) NULL,
    VarImmovable2 varchar(500) NULL, VarWitness1 varchar(200) NULL, VarWitness2 varchar(200) NULL, Var2_IV varchar(200) NULL,
    OrderDesignation varchar(200) NULL, VarAmt2_III decimal(18,2) NULL, VarAmt2_II decimal(18,2) NULL
)
GO
-- @QryType 1: the form; 111: the number of the form of entry @EntryId; 112: the sureties named in the party's Form VAT-01 number
-- @SRNO (the form the bond is given for); otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0, and answers its entry.
CREATE PROCEDURE usp_rvt_64 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @EntryId int = NULL, @Addressid varchar(10) = NULL,
    @DealerName1 varchar(200) = NULL, @DealerName varchar(200) = NULL, @OptIWe int = NULL, @F_Name varchar(200) = NULL,
    @Age varchar(10) = NULL, @TxtAmt1 decimal(18,2) = NULL, @Opt_2 int = NULL, @Opt_By int = NULL, @Opt_2_II int = NULL,
    @Opt_Security int = NULL, @Opt_andOr int = NULL, @Opt_UnderThe int = NULL, @Opt_goods int = NULL, @varDay int = NULL,
    @VatMonth varchar(20) = NULL, @VarYear varchar(10) = NULL, @varpresence1 varchar(200) = NULL,
    @varpresence2 varchar(200) = NULL, @varStatus varchar(200) = NULL, @varWe_7 varchar(200) = NULL,
    @VarAnd_7 varchar(200) = NULL, @Var7 varchar(200) = NULL, @VarAmt7 decimal(18,2) = NULL,
    @VarSuretiesName1 varchar(200) = NULL, @varSuretiesAddress1 varchar(500) = NULL, @txtSuretiesName2 varchar(200) = NULL,
    @varSuretiesAddress2 varchar(500) = NULL, @VarImmovable1 varchar(500) = NULL, @VarImmovable2 varchar(500) = NULL,
    @VarWitness1 varchar(200) = NULL, @VarWitness2 varchar(200) = NULL, @Var2_IV varchar(200) = NULL,
    @OrderDesignation varchar(200) = NULL, @VarAmt2_III decimal(18,2) = NULL, @VarAmt2_II decimal(18,2) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_64 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 111
    SELECT SrNo FROM tbl_rvt_64 WHERE ClientId = @CLIENTID AND EntryId = @EntryId
ELSE IF @QryType = 112
    SELECT SecBondName1, SecBondName2 FROM tbl_rvt_01 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_64 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_64 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_64 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_64')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_64', 'Form VAT 64', GETDATE())
    UPDATE tbl_rvt_64 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
        DealerName1 = @DealerName1, DealerName = @DealerName, OptIWe = @OptIWe, F_Name = @F_Name, Age = @Age,
        TxtAmt1 = @TxtAmt1, Opt_2 = @Opt_2, Opt_By = @Opt_By, Opt_2_II = @Opt_2_II, Opt_Security = @Opt_Security,
        Opt_andOr = @Opt_andOr, Opt_UnderThe = @Opt_UnderThe, Opt_goods = @Opt_goods, varDay = @varDay, VatMonth = @VatMonth,
        VarYear = @VarYear, varpresence1 = @varpresence1, varpresence2 = @varpresence2, varStatus = @varStatus,
        varWe_7 = @varWe_7, VarAnd_7 = @VarAnd_7, Var7 = @Var7, VarAmt7 = @VarAmt7, VarSuretiesName1 = @VarSuretiesName1,
        varSuretiesAddress1 = @varSuretiesAddress1, txtSuretiesName2 = @txtSuretiesName2,
        varSuretiesAddress2 = @varSuretiesAddress2, VarImmovable1 = @VarImmovable1, VarImmovable2 = @VarImmovable2,
        VarWitness1 = @VarWitness1, VarWitness2 = @VarWitness2, Var2_IV = @Var2_IV, OrderDesignation = @OrderDesignation,
        VarAmt2_III = @VarAmt2_III, VarAmt2_II = @VarAmt2_II
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    SELECT EntryId FROM tbl_rvt_64 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
END
GO
-- Form VAT-66, application for information about a dealer (ApplicationVAT66, ~/ITForms/RVAT/ApplicationVAT66.aspx): a row per party
-- and form number, with the address of the dealer asked about (DealerAddressID; the print also reads his name and number,
-- which no page writes).
CREATE TABLE tbl_rvt_66 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AddressChanged int NULL, DealerAddressID varchar(10) NULL,
    ReturnInformation varchar(4000) NULL, MattersInformation varchar(4000) NULL, RequireInformation varchar(4000) NULL,
    DeclarationStatus varchar(100) NULL, DeclarationName varchar(200) NULL, RegistractionInformation varchar(4000) NULL,
    RelatingDealerName varchar(200) NULL, RelatingDealerRegNo varchar(50) NULL, Filed bit NULL
)
GO
-- @QryType 1: the form; otherwise (the page saves without a @QryType) saves it, a new number, the next of the party's, when
-- @SRNO is 0.
CREATE PROCEDURE usp_rvt_66 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AddressChanged int = NULL,
    @DealerAddressID varchar(10) = NULL, @ReturnInformation varchar(4000) = NULL, @MattersInformation varchar(4000) = NULL,
    @RequireInformation varchar(4000) = NULL, @DeclarationStatus varchar(100) = NULL, @DeclarationName varchar(200) = NULL,
    @RegistractionInformation varchar(4000) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_66 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_66 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_66 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_66 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_66')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_66', 'Application VAT 66', GETDATE())
    UPDATE tbl_rvt_66 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
        AddressChanged = @AddressChanged, DealerAddressID = @DealerAddressID, ReturnInformation = @ReturnInformation,
        MattersInformation = @MattersInformation, RequireInformation = @RequireInformation,
        DeclarationStatus = @DeclarationStatus, DeclarationName = @DeclarationName,
        RegistractionInformation = @RegistractionInformation
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
GO
-- Form CST-03, the register of declaration forms (FormVATcst03, ~/ITForms/RVAT/FormVATCST_03.aspx, and its sibling
-- FormVATcst_03, FormVATcst_03.aspx): the form's entry, made when a new form opens; its rows are the grid's below.
CREATE TABLE tbl_rvt_CST03 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    AddressId varchar(10) NULL
)
GO
-- @QryType 11: the party's entries (the latest last); otherwise (the pages save without a @QryType) saves the form, a new
-- number, the next of the party's, when @SRNO is 0.
CREATE PROCEDURE usp_rvt_CST03 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL AS
IF @QryType = 11
    SELECT EntryId, SrNo FROM tbl_rvt_CST03 WHERE ClientId = @CLIENTID ORDER BY EntryId
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_CST03 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_CST03 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_CST03 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    UPDATE tbl_rvt_CST03 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_CST03')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_CST03', 'FormVATCST_03', GETDATE())
END
GO
-- CST-03's register rows (grid grid_cst03, saved a row at a time through ~/ITForms/RVAT/FormVATCST_03_save.aspx): seven key
-- columns, then the grid's own (it shows from the eighth column on).
CREATE TABLE tbl_rvt_CST03Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Date_receipt datetime NULL, Authority varchar(200) NULL, BookNo varchar(50) NULL, SerialNo varchar(50) NULL, Date_Issue datetime NULL,
    BookNo1 varchar(50) NULL, SerialNo1 varchar(50) NULL, Name_Seller varchar(200) NULL, Add_Seller varchar(500) NULL,
    No_Order varchar(50) NULL, Date_Order datetime NULL, Description_Goods varchar(500) NULL, Value_Goods varchar(50) NULL,
    ChallanNo varchar(50) NULL, No_railway_receipt varchar(50) NULL, Date_railway_receipt datetime NULL, Surrendered varchar(200) NULL,
    Remarks varchar(500) NULL
)
GO
-- @QryType 1: the rows of the form's entry (@MasterId); 6: those of form @SrNo (the page and the preview); 2: adds a row
-- (answers its id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_Rvat_CST03Detail @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL, @RowId int = NULL, @RowIndex int = NULL, @Date_receipt datetime = NULL,
    @Authority varchar(200) = NULL, @BookNo varchar(50) = NULL, @SerialNo varchar(50) = NULL, @Date_Issue datetime = NULL,
    @BookNo1 varchar(50) = NULL, @SerialNo1 varchar(50) = NULL, @Name_Seller varchar(200) = NULL, @Add_Seller varchar(500) = NULL,
    @No_Order varchar(50) = NULL, @Date_Order datetime = NULL, @Description_Goods varchar(500) = NULL, @Value_Goods varchar(50) = NULL,
    @ChallanNo varchar(50) = NULL, @No_railway_receipt varchar(50) = NULL, @Date_railway_receipt datetime = NULL,
    @Surrendered varchar(200) = NULL, @Remarks varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_CST03Detail WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 6
    SELECT * FROM tbl_rvt_CST03Detail WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_CST03Detail (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Date_receipt, Authority, BookNo, SerialNo,
        Date_Issue, BookNo1, SerialNo1, Name_Seller, Add_Seller, No_Order, Date_Order, Description_Goods, Value_Goods, ChallanNo,
        No_railway_receipt, Date_railway_receipt, Surrendered, Remarks)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, @GridName, @RowIndex, @Date_receipt, @Authority, @BookNo, @SerialNo,
        @Date_Issue, @BookNo1, @SerialNo1, @Name_Seller, @Add_Seller, @No_Order, @Date_Order, @Description_Goods, @Value_Goods, @ChallanNo,
        @No_railway_receipt, @Date_railway_receipt, @Surrendered, @Remarks)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_CST03Detail SET RowIndex = @RowIndex, Date_receipt = @Date_receipt, Authority = @Authority, BookNo = @BookNo,
        SerialNo = @SerialNo, Date_Issue = @Date_Issue, BookNo1 = @BookNo1, SerialNo1 = @SerialNo1, Name_Seller = @Name_Seller,
        Add_Seller = @Add_Seller, No_Order = @No_Order, Date_Order = @Date_Order, Description_Goods = @Description_Goods,
        Value_Goods = @Value_Goods, ChallanNo = @ChallanNo, No_railway_receipt = @No_railway_receipt,
        Date_railway_receipt = @Date_railway_receipt, Surrendered = @Surrendered, Remarks = @Remarks
    WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_CST03Detail WHERE Id = @RowId AND ClientId = @ClientId
GO
-- Form CST-9A (ITForms_Rvat_09A, ~/ITForms/RVAT/09A.aspx): one row per party and form number, as CST-09's.
CREATE TABLE tbl_rvt_CST9A (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, Addressid1 varchar(10) NULL, Circle varchar(200) NULL, OptIwe int NULL, OptIwe1 int NULL, Stylebusiness varchar(200) NULL,
    DealerName varchar(200) NULL, vrn varchar(20) NULL, vrnWith varchar(20) NULL, GIRno varchar(50) NULL, Optmyour int NULL,
    OptIwe2 int NULL, DealerName1 varchar(200) NULL, Optmeous int NULL, OptIwe3 int NULL, OptIwe4 int NULL, BearingNo varchar(50) NULL,
    Rs decimal(18,2) NULL, OptIwe5 int NULL, Optmyour1 int NULL, Optmyour3 int NULL, SignatureStatus int NULL, SigningName varchar(200) NULL,
    Received varchar(100) NULL, FormNo varchar(50) NULL, BooksTo varchar(50) NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its number); otherwise (the page saves without a @QryType) saves it, a
-- new number, the next of the party's, when @SrNo is 0.
CREATE PROCEDURE usp_rvt_CST9A @QryType int = 2, @ClientId varchar(20), @UserId varchar(20) = NULL, @SrNo int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @Addressid1 varchar(10) = NULL, @Circle varchar(200) = NULL, @OptIwe int = NULL,
    @OptIwe1 int = NULL, @Stylebusiness varchar(200) = NULL, @DealerName varchar(200) = NULL, @vrn varchar(20) = NULL,
    @vrnWith varchar(20) = NULL, @GIRno varchar(50) = NULL, @Optmyour int = NULL, @OptIwe2 int = NULL, @DealerName1 varchar(200) = NULL,
    @Optmeous int = NULL, @OptIwe3 int = NULL, @OptIwe4 int = NULL, @BearingNo varchar(50) = NULL, @Rs decimal(18,2) = NULL,
    @OptIwe5 int = NULL, @Optmyour1 int = NULL, @Optmyour3 int = NULL, @SignatureStatus int = NULL, @Received varchar(100) = NULL,
    @FormNo varchar(50) = NULL, @BooksTo varchar(50) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_CST9A WHERE ClientId = @ClientId AND SrNo = @SrNo
ELSE IF @QryType = 11
    SELECT TOP 1 SrNo FROM tbl_rvt_CST9A WHERE ClientId = @ClientId ORDER BY SrNo DESC
ELSE
BEGIN
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_CST9A WHERE ClientId = @ClientId
    IF NOT EXISTS (SELECT * FROM tbl_rvt_CST9A WHERE ClientId = @ClientId AND SrNo = @SrNo)
        INSERT INTO tbl_rvt_CST9A (ClientId, SrNo) VALUES (@ClientId, @SrNo)
    UPDATE tbl_rvt_CST9A SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid, Addressid1 = @Addressid1,
        Circle = @Circle, OptIwe = @OptIwe, OptIwe1 = @OptIwe1, Stylebusiness = @Stylebusiness, DealerName = @DealerName, vrn = @vrn,
        vrnWith = @vrnWith, GIRno = @GIRno, Optmyour = @Optmyour, OptIwe2 = @OptIwe2, DealerName1 = @DealerName1, Optmeous = @Optmeous,
        OptIwe3 = @OptIwe3, OptIwe4 = @OptIwe4, BearingNo = @BearingNo, Rs = @Rs, OptIwe5 = @OptIwe5, Optmyour1 = @Optmyour1,
        Optmyour3 = @Optmyour3, SignatureStatus = @SignatureStatus, Received = @Received, FormNo = @FormNo, BooksTo = @BooksTo
    WHERE ClientId = @ClientId AND SrNo = @SrNo
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @ClientId AND SoftId = 61 AND TableName = 'tbl_rvt_CST9A')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @UserId, @ClientId, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_CST9A', '09A', GETDATE())
END
GO
-- Form CST-14, the appeal (ITForm_CST14, ~/ITForms/RVAT/ITForm_CST14.aspx, and ITForm_CST_14, 14.aspx): one row per party
-- and form number; the address the id of the party's (pmadd).
CREATE TABLE tbl_rvt_CST14 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, AppelNo varchar(50) NULL, AppealOf datetime NULL, Name_Appealant varchar(200) NULL, Athority varchar(200) NULL,
    Date_Order datetime NULL, Date_Service datetime NULL, Amount_Security decimal(18,2) NULL, Date_Amount datetime NULL,
    Ground varchar(2000) NULL, Veri_Name varchar(200) NULL, Date1 datetime NULL, Name1 varchar(200) NULL
)
GO
-- @QryType 1: the form; otherwise (the pages save without a @QryType) saves it, a new number, the next of the party's,
-- when @SRNO is 0.
CREATE PROCEDURE usp_rvt_CST14 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0, @AssYear varchar(10) = NULL,
    @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @AppelNo varchar(50) = NULL, @AppealOf datetime = NULL,
    @Name_Appealant varchar(200) = NULL, @Athority varchar(200) = NULL, @Date_Order datetime = NULL, @Date_Service datetime = NULL,
    @Amount_Security decimal(18,2) = NULL, @Date_Amount datetime = NULL, @Ground varchar(2000) = NULL, @Veri_Name varchar(200) = NULL,
    @Date1 datetime = NULL, @Name1 varchar(200) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_CST14 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_CST14 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_CST14 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_CST14 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    UPDATE tbl_rvt_CST14 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid, AppelNo = @AppelNo,
        AppealOf = @AppealOf, Name_Appealant = @Name_Appealant, Athority = @Athority, Date_Order = @Date_Order, Date_Service = @Date_Service,
        Amount_Security = @Amount_Security, Date_Amount = @Date_Amount, Ground = @Ground, Veri_Name = @Veri_Name, Date1 = @Date1, Name1 = @Name1
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_CST14')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_CST14', 'ITForm_CST14', GETDATE())
END
GO
-- Form ETLA-05, the return of entry tax (ITForms_Form_ETLA_5, ~/ITForms/RVAT/Form_ETLA_5.aspx): one row per party and form
-- number (the page keeps the party's code in ClientId); Amount the balance, TAXFORYear the tax payable, BALANCEDUE the due.
CREATE TABLE tbl_rvt_ETLA05 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL, AssYear varchar(10) NULL,
    Addressid varchar(10) NULL, Amount decimal(18,2) NULL, ReturnFrom datetime NULL, ReturnTo datetime NULL, RegCertNo varchar(50) NULL,
    DealerName varchar(200) NULL, BUSINESSSTYLE varchar(100) NULL, STATUS varchar(50) NULL, TAXFORYear decimal(18,2) NULL,
    BALANCEDUE decimal(18,2) NULL, DeclareName varchar(200) NULL, DeclareFrom datetime NULL, DeclareTo datetime NULL, Place varchar(100) NULL,
    [Date] datetime NULL, SignatoryName varchar(200) NULL, ETLA03Import bit NOT NULL DEFAULT 0
)
GO
-- @QryType 1: the form; 11: the party's latest form (its number); 3: the tax of the party's ETLA-03 returns, for the form to
-- import (PayAmt, TaxAmt, BalanceDue): no part of the code base keeps those returns, so none; otherwise (the page saves without a
-- @QryType) saves it, a new number, the next of the party's, when @SRNO is 0, and answers its number.
CREATE PROCEDURE usp_rvt_ETLA05 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @PartyCode varchar(20) = NULL, @AssYear varchar(10) = NULL, @Addressid varchar(10) = NULL, @Amount decimal(18,2) = NULL,
    @ReturnFrom datetime = NULL, @ReturnTo datetime = NULL, @RegCertNo varchar(50) = NULL, @DealerName varchar(200) = NULL,
    @BUSINESSSTYLE varchar(100) = NULL, @STATUS varchar(50) = NULL, @TAXFORYear decimal(18,2) = NULL, @BALANCEDUE decimal(18,2) = NULL,
    @DeclareName varchar(200) = NULL, @DeclareFrom datetime = NULL, @DeclareTo datetime = NULL, @Place varchar(100) = NULL,
    @Date datetime = NULL, @SignatoryName varchar(200) = NULL, @ETLA03Import bit = 0 AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_ETLA05 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 SrNo FROM tbl_rvt_ETLA05 WHERE ClientId = @CLIENTID ORDER BY SrNo DESC
ELSE IF @QryType = 3
    SELECT CAST(0 AS decimal(18,2)) AS PayAmt, CAST(0 AS decimal(18,2)) AS TaxAmt, CAST(0 AS decimal(18,2)) AS BalanceDue WHERE 1 = 0
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_ETLA05 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_ETLA05 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_ETLA05 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    UPDATE tbl_rvt_ETLA05 SET UserId = @UserId, PartyCode = @PartyCode, AssYear = @AssYear, Addressid = @Addressid, Amount = @Amount,
        ReturnFrom = @ReturnFrom, ReturnTo = @ReturnTo, RegCertNo = @RegCertNo, DealerName = @DealerName, BUSINESSSTYLE = @BUSINESSSTYLE,
        STATUS = @STATUS, TAXFORYear = @TAXFORYear, BALANCEDUE = @BALANCEDUE, DeclareName = @DeclareName, DeclareFrom = @DeclareFrom,
        DeclareTo = @DeclareTo, Place = @Place, [Date] = @Date, SignatoryName = @SignatoryName, ETLA03Import = @ETLA03Import
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    SELECT @SRNO AS SrNo
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_ETLA05')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_ETLA05', 'Form_ETLA_5', GETDATE())
END
GO
-- ETLA-05's tax paid (grid GridEtla of ~/ITForms/RVAT/TaxPaidDetail.aspx, saved a row at a time by its place in the grid
-- through ETLA05TaxPaidDetailSave.aspx): six key columns, then the grid's own.
CREATE TABLE tbl_rvt_ETLA05Detail (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, SrNo int NOT NULL, PartyCode varchar(20) NULL, AssYear varchar(10) NULL, RowIndex int NOT NULL,
    TaxPaid varchar(50) NULL, [No] varchar(50) NULL, Amount decimal(18,2) NULL, [Date] datetime NULL
)
GO
-- @QryType 1: the rows of form @SrNo, then whether its tax comes from ETLA-03; 11: the form's tax payable (AmountPay), the
-- tax paid (Amount) and the balance (BalAmount); 2: adds the row at @RowIndex; 3: changes it; 4: deletes it.
CREATE PROCEDURE usp_rvt_ETLA05Detail @QryType int, @ClientId varchar(20), @SrNo int = 0, @PartyCode varchar(20) = NULL,
    @AssYear varchar(10) = NULL, @Taxpaid varchar(50) = NULL, @No varchar(50) = NULL, @Amount decimal(18,2) = NULL, @Date datetime = NULL,
    @RowIndex int = NULL AS
IF @QryType = 1
BEGIN
    SELECT * FROM tbl_rvt_ETLA05Detail WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex
    SELECT ISNULL((SELECT ETLA03Import FROM tbl_rvt_ETLA05 WHERE ClientId = @ClientId AND SrNo = @SrNo), 0) AS ETLA03Import
END
ELSE IF @QryType = 11
    SELECT p.AmountPay, p.Amount, p.AmountPay - p.Amount AS BalAmount FROM (
        SELECT ISNULL((SELECT TAXFORYear FROM tbl_rvt_ETLA05 WHERE ClientId = @ClientId AND SrNo = @SrNo), 0) AS AmountPay,
            ISNULL((SELECT SUM(Amount) FROM tbl_rvt_ETLA05Detail WHERE ClientId = @ClientId AND SrNo = @SrNo), 0) AS Amount) p
ELSE IF @QryType = 2
    INSERT INTO tbl_rvt_ETLA05Detail (ClientId, SrNo, PartyCode, AssYear, RowIndex, TaxPaid, [No], Amount, [Date])
    VALUES (@ClientId, @SrNo, @PartyCode, @AssYear, @RowIndex, @Taxpaid, @No, @Amount, @Date)
ELSE IF @QryType = 3
    UPDATE tbl_rvt_ETLA05Detail SET TaxPaid = @Taxpaid, [No] = @No, Amount = @Amount, [Date] = @Date
    WHERE ClientId = @ClientId AND SrNo = @SrNo AND RowIndex = @RowIndex
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_ETLA05Detail WHERE ClientId = @ClientId AND SrNo = @SrNo AND RowIndex = @RowIndex
GO
-- Form ETLA-01, the application for entry-tax registration (ITForms_Rvat_ETLA01, ~/ITForms/RVAT/ETLA01.aspx, and
-- CyleTec_RVAT_RegistrationForms_FrmRvatETLA01, FrmRvatETLA01.aspx): one row per party and form number; the addresses the ids
-- of the party's (pmadd); ChkPrecedingYearAmount the page's two boxes as "True~False".
CREATE TABLE tbl_rvt_MastETLA01 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    Addressid varchar(10) NULL, Addressid1 varchar(10) NULL, Addressid2 varchar(10) NULL, Addressid3 varchar(10) NULL, Addressid4 varchar(10) NULL,
    manager varchar(200) NULL, person varchar(200) NULL, [To] varchar(200) NULL, I varchar(200) NULL, sonof varchar(200) NULL,
    Applicant varchar(200) NULL, TradeName varchar(200) NULL, applicantaddress varchar(500) NULL, managername varchar(200) NULL,
    manageraddress varchar(500) NULL, personsign varchar(200) NULL, personstatus varchar(100) NULL, personaddress varchar(500) NULL,
    principalplacename varchar(200) NULL, commencementdate datetime NULL, language varchar(100) NULL, applicanttype varchar(100) NULL,
    applicantdescription varchar(500) NULL, businesstype varchar(200) NULL, Precedingyearamount varchar(50) NULL,
    ChkPrecedingYearAmount varchar(20) NULL, uptoyearamount varchar(50) NULL, Registrationamount decimal(18,2) NULL,
    registrationreceiptno varchar(50) NULL, registrationchallanno varchar(50) NULL, registrationdate datetime NULL,
    certificateamount decimal(18,2) NULL, certificatereceiptno varchar(50) NULL, certificatechallanno varchar(50) NULL,
    certficatedate datetime NULL, decli varchar(200) NULL, place varchar(100) NULL, name varchar(200) NULL, address varchar(500) NULL,
    status varchar(100) NULL, Filed bit NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise (the pages save without a @QryType)
-- saves it, a new number, the next of the party's, when @SRNO is 0.
CREATE PROCEDURE usp_rvt_MastETLA01 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @Addressid varchar(10) = NULL, @Addressid1 varchar(10) = NULL,
    @Addressid2 varchar(10) = NULL, @Addressid3 varchar(10) = NULL, @Addressid4 varchar(10) = NULL, @manager varchar(200) = NULL,
    @person varchar(200) = NULL, @To varchar(200) = NULL, @I varchar(200) = NULL, @sonof varchar(200) = NULL, @Applicant varchar(200) = NULL,
    @TradeName varchar(200) = NULL, @applicantaddress varchar(500) = NULL, @managername varchar(200) = NULL,
    @manageraddress varchar(500) = NULL, @personsign varchar(200) = NULL, @personstatus varchar(100) = NULL,
    @personaddress varchar(500) = NULL, @principalplacename varchar(200) = NULL, @commencementdate datetime = NULL,
    @language varchar(100) = NULL, @applicanttype varchar(100) = NULL, @applicantdescription varchar(500) = NULL,
    @businesstype varchar(200) = NULL, @Precedingyearamount varchar(50) = NULL, @ChkPrecedingYearAmount varchar(20) = NULL,
    @uptoyearamount varchar(50) = NULL, @Registrationamount decimal(18,2) = NULL, @registrationreceiptno varchar(50) = NULL,
    @registrationchallanno varchar(50) = NULL, @registrationdate datetime = NULL, @certificateamount decimal(18,2) = NULL,
    @certificatereceiptno varchar(50) = NULL, @certificatechallanno varchar(50) = NULL, @certficatedate datetime = NULL,
    @decli varchar(200) = NULL, @place varchar(100) = NULL, @name varchar(200) = NULL, @address varchar(500) = NULL,
    @status varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastETLA01 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_MastETLA01 WHERE ClientId = @CLIENTID ORDER BY EntryId DESC
ELSE
BEGIN
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_MastETLA01 WHERE ClientId = @CLIENTID
    IF NOT EXISTS (SELECT * FROM tbl_rvt_MastETLA01 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        INSERT INTO tbl_rvt_MastETLA01 (ClientId, SrNo) VALUES (@CLIENTID, @SRNO)
    UPDATE tbl_rvt_MastETLA01 SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, Addressid = @Addressid,
        Addressid1 = @Addressid1, Addressid2 = @Addressid2, Addressid3 = @Addressid3, Addressid4 = @Addressid4, manager = @manager,
        person = @person, [To] = @To, I = @I, sonof = @sonof, Applicant = @Applicant, TradeName = @TradeName,
        applicantaddress = @applicantaddress, managername = @managername, manageraddress = @manageraddress, personsign = @personsign,
        personstatus = @personstatus, personaddress = @personaddress, principalplacename = @principalplacename,
        commencementdate = @commencementdate, language = @language, applicanttype = @applicanttype,
        applicantdescription = @applicantdescription, businesstype = @businesstype, Precedingyearamount = @Precedingyearamount,
        ChkPrecedingYearAmount = @ChkPrecedingYearAmount, uptoyearamount = @uptoyearamount, Registrationamount = @Registrationamount,
        registrationreceiptno = @registrationreceiptno, registrationchallanno = @registrationchallanno, registrationdate = @registrationdate,
        certificateamount = @certificateamount, certificatereceiptno = @certificatereceiptno, certificatechallanno = @certificatechallanno,
        certficatedate = @certficatedate, decli = @decli, place = @place, name = @name, address = @address, status = @status
    WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_MastETLA01')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_MastETLA01', 'FrmRvatETLA01', GETDATE())
END
GO
-- FrmRvatETLA01's grids (GrdPoint2, GrdPoint7, GrdPoint10, by GridName): the rows the page writes, cell j in Data(j+1) (point 10's
-- twelve cells the widest).
CREATE TABLE tbl_rvt_MastETLA01Detail (
    MasterId int NOT NULL, CLIENTID varchar(20) NULL, UserId varchar(20) NULL, SRNO int NULL, Row_no int NULL, GridName varchar(50) NULL,
    Data1 varchar(200) NULL, Data2 varchar(200) NULL, Data3 varchar(200) NULL, Data4 varchar(200) NULL, Data5 varchar(200) NULL,
    Data6 varchar(200) NULL, Data7 varchar(200) NULL, Data8 varchar(200) NULL, Data9 varchar(200) NULL, Data10 varchar(200) NULL,
    Data11 varchar(200) NULL, Data12 varchar(200) NULL
)
GO
-- ETLA-01's persons having interest in the business (grid ETLA01_Signatory of ~/ITForms/RVAT/FormVATETLA01_Signatory.aspx,
-- saved a row at a time through FormVATETLA01_Signatory_save.aspx): seven key columns, then the grid's own.
CREATE TABLE tbl_rvt_MastETLA01_Signatory (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Name_Authorize varchar(200) NULL, FName varchar(200) NULL, Permanent_Add varchar(500) NULL, Age varchar(10) NULL,
    Extent_Interest varchar(100) NULL, WitName varchar(200) NULL, WitAddress varchar(500) NULL
)
GO
-- @QryType 1: the rows of the form's entry (@MasterId); 11: those of form @SrNO (the preview); 2: adds a row (answers its
-- id); 3: changes row @RowId; 4: deletes it.
CREATE PROCEDURE usp_rvt_MastETLA01_Signatory @QryType int, @ClientId varchar(20) = NULL, @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @RowIndex int = NULL, @RowId int = NULL, @Name_Authorize varchar(200) = NULL, @FName varchar(200) = NULL,
    @Age varchar(10) = NULL, @Extent_Interest varchar(100) = NULL, @Permanent_Add varchar(500) = NULL, @WitName varchar(200) = NULL,
    @WitAddress varchar(500) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastETLA01_Signatory WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, RowId
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_MastETLA01_Signatory WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_MastETLA01_Signatory (ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Name_Authorize, FName, Permanent_Add,
        Age, Extent_Interest, WitName, WitAddress)
    VALUES (@ClientId, @UserId, @SrNo, @MasterId, 'ETLA01_Signatory', @RowIndex, @Name_Authorize, @FName, @Permanent_Add, @Age,
        @Extent_Interest, @WitName, @WitAddress)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_MastETLA01_Signatory SET RowIndex = @RowIndex, Name_Authorize = @Name_Authorize, FName = @FName, Age = @Age,
        Extent_Interest = @Extent_Interest, Permanent_Add = @Permanent_Add, WitName = @WitName, WitAddress = @WitAddress WHERE RowId = @RowId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_MastETLA01_Signatory WHERE RowId = @RowId AND ClientId = @ClientId
GO
-- Form VAT WT-01 (online), the works contractor's application for exemption fee from 01-Oct-2013 (ITForms_Rvat_FormWT1online,
-- ~/ITForms/RVAT/FormWT1online.aspx): one row per party and form number; the proofs the names of the files sent with it.
CREATE TABLE tbl_rvt_wt1_online (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NOT NULL, AssYear varchar(10) NULL, PartyCode varchar(20) NULL,
    AddressId varchar(10) NULL, DealerName varchar(200) NULL, Status varchar(100) NULL, periodFrom datetime NULL, periodTo datetime NULL,
    WOdt datetime NULL, NameAW varchar(200) NULL, AddAW varchar(500) NULL, descCont varchar(20) NULL, dtAW datetime NULL,
    Period_Contract varchar(100) NULL, Tot_value decimal(18,2) NULL, Place_Execution varchar(200) NULL, Rate varchar(50) NULL,
    Exemption_fee decimal(18,2) NULL, LateFee decimal(18,2) NULL, ChallanNo varchar(50) NULL, dtChallan datetime NULL,
    BankName varchar(200) NULL, Treasury varchar(200) NULL, isSubmitP int NOT NULL DEFAULT 0, Proof1 varchar(200) NULL,
    Proof2 varchar(200) NULL, Proof3 varchar(200) NULL, Proof4 varchar(200) NULL, IsManualProof bit NOT NULL DEFAULT 0,
    workO varchar(200) NULL, payMode varchar(50) NULL, WOC varchar(200) NULL, optwc varchar(20) NULL
)
GO
-- @QryType 1: the form; 11: the party's latest form (its entry and number); otherwise (the page saves without a @QryType)
-- saves it, a new number, the next of the party's, when @Srno is 0.
CREATE PROCEDURE usp_rvt_wt1_online @QryType int = 2, @ClientId varchar(20), @UserId varchar(20) = NULL, @Srno int = 0,
    @AssYear varchar(10) = NULL, @PartyCode varchar(20) = NULL, @AddressId varchar(10) = NULL, @DealerName varchar(200) = NULL,
    @Status varchar(100) = NULL, @periodFrom datetime = NULL, @periodTo datetime = NULL, @WOdt datetime = NULL, @NameAW varchar(200) = NULL,
    @AddAW varchar(500) = NULL, @descCont varchar(20) = NULL, @dtAW datetime = NULL, @Period_Contract varchar(100) = NULL,
    @Tot_value decimal(18,2) = NULL, @Place_Execution varchar(200) = NULL, @Rate varchar(50) = NULL, @Exemption_fee decimal(18,2) = NULL,
    @LateFee decimal(18,2) = NULL, @ChallanNo varchar(50) = NULL, @dtChallan datetime = NULL, @BankName varchar(200) = NULL,
    @Treasury varchar(200) = NULL, @isSubmitP int = 0, @Proof1 varchar(200) = NULL, @Proof2 varchar(200) = NULL,
    @Proof3 varchar(200) = NULL, @Proof4 varchar(200) = NULL, @IsManualProof bit = 0, @workO varchar(200) = NULL,
    @payMode varchar(50) = NULL, @WOC varchar(200) = NULL, @optwc varchar(20) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_wt1_online WHERE ClientId = @ClientId AND SrNo = @Srno
ELSE IF @QryType = 11
    SELECT TOP 1 EntryId, SrNo FROM tbl_rvt_wt1_online WHERE ClientId = @ClientId ORDER BY EntryId DESC
ELSE
BEGIN
    IF @Srno = 0
        SELECT @Srno = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_wt1_online WHERE ClientId = @ClientId
    IF NOT EXISTS (SELECT * FROM tbl_rvt_wt1_online WHERE ClientId = @ClientId AND SrNo = @Srno)
        INSERT INTO tbl_rvt_wt1_online (ClientId, SrNo) VALUES (@ClientId, @Srno)
    UPDATE tbl_rvt_wt1_online SET UserId = @UserId, AssYear = @AssYear, PartyCode = @PartyCode, AddressId = @AddressId,
        DealerName = @DealerName, Status = @Status, periodFrom = @periodFrom, periodTo = @periodTo, WOdt = @WOdt, NameAW = @NameAW,
        AddAW = @AddAW, descCont = @descCont, dtAW = @dtAW, Period_Contract = @Period_Contract, Tot_value = @Tot_value,
        Place_Execution = @Place_Execution, Rate = @Rate, Exemption_fee = @Exemption_fee, LateFee = @LateFee, ChallanNo = @ChallanNo,
        dtChallan = @dtChallan, BankName = @BankName, Treasury = @Treasury, isSubmitP = ISNULL(@isSubmitP, 0), Proof1 = @Proof1,
        Proof2 = @Proof2, Proof3 = @Proof3, Proof4 = @Proof4, IsManualProof = ISNULL(@IsManualProof, 0), workO = @workO,
        payMode = @payMode, WOC = @WOC, optwc = @optwc
    WHERE ClientId = @ClientId AND SrNo = @Srno
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @Srno AND PartyCode = @ClientId AND SoftId = 61 AND TableName = 'tbl_rvt_wt1_online')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@Srno, @UserId, @ClientId, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_wt1_online', 'FormWT1online', GETDATE())
END
GO
-- Form VAT-05, the amendment of the registration (CyleTec_RVAT_RegistrationForms_FormVAT05, ~/ITForms/RVAT/FormVAT05.aspx):
-- one row per party and form number; the ticked items are kept as '~1~4~' (the page's CheckBoxSave).
CREATE TABLE tbl_rvt_05 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL,
    Amendment varchar(200) NULL,
    Amendment1 varchar(100) NULL,
    AddressId int NULL,
    VariDate1 datetime NULL,
    VariName1 varchar(200) NULL,
    VariPlace1 varchar(200) NULL,
    VariStatus1 varchar(100) NULL,
    VariDate2 datetime NULL,
    VariName2 varchar(200) NULL,
    VariPlace2 varchar(200) NULL,
    VariStatus2 varchar(100) NULL,
    LinkVAT02 varchar(20) NULL,
    city varchar(100) NULL,
    ward varchar(100) NULL,
    mode varchar(20) NULL,
    dtChangeDealer datetime NULL,
    newNameDealer varchar(200) NULL,
    dtAddPPB datetime NULL,
    description varchar(500) NULL,
    dtBusiness datetime NULL,
    nature_Business varchar(100) NULL,
    other_Business varchar(200) NULL,
    dtGoodsDealt datetime NULL,
    cst_reg_licence varchar(200) NULL,
    cst_Chamber varchar(200) NULL,
    cst_lang varchar(50) NULL,
    cst_inter_state datetime NULL,
    cst_ac_sale varchar(20) NULL
)
GO
-- @QryType 2 (the page's save, which names no type): saves form @SrNo (a new one, the party's next number, when 0) and
-- answers its number (the page's address id comes as text, '' when none); 1: the form; 3: a field of the form; 5: its EntryId; 6: the party's address @addressid (pmadd); 7: all the party's
-- addresses (the preview's Address); 8: saves the form's C.S.T. details (RVAT_FormCST05_WhollyDetails; its date as text,
-- '' when none), 9: reads them; 10: the party's forms (the security pages take the last).
CREATE PROCEDURE usp_rvt_05 @QryType int = 2, @CLIENTID varchar(20), @SrNo int = 0, @PartyCode varchar(20) = NULL,
    @AssYear varchar(10) = NULL, @Amendment varchar(200) = NULL, @addressid varchar(20) = NULL, @VariDate1 datetime = NULL,
    @VariName1 varchar(200) = NULL, @VariPlace1 varchar(200) = NULL, @VariStatus1 varchar(100) = NULL, @VariDate2 datetime = NULL,
    @VariName2 varchar(200) = NULL, @VariPlace2 varchar(200) = NULL, @VariStatus2 varchar(100) = NULL, @Amendment1 varchar(100) = NULL,
    @LinkVAT02 varchar(20) = NULL, @city varchar(100) = NULL, @ward varchar(100) = NULL, @mode varchar(20) = NULL,
    @cst_reg_licence varchar(200) = NULL, @cst_Chamber varchar(200) = NULL, @cst_lang varchar(50) = NULL,
    @cst_inter_state varchar(20) = NULL, @cst_ac_sale varchar(20) = NULL, @QryString varchar(600) = NULL AS
DECLARE @col varchar(100), @v varchar(500), @sql nvarchar(500)
IF @QryType = 2
BEGIN
    SET NOCOUNT ON
    SET @addressid = NULLIF(@addressid, '')
    IF @SrNo = 0
        SELECT @SrNo = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_05 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_05 WHERE ClientId = @CLIENTID AND SrNo = @SrNo)
        UPDATE tbl_rvt_05 SET PartyCode = @PartyCode, AssYear = @AssYear, Amendment = @Amendment, AddressId = @addressid,
            VariDate1 = @VariDate1, VariName1 = @VariName1, VariPlace1 = @VariPlace1, VariStatus1 = @VariStatus1,
            VariDate2 = @VariDate2, VariName2 = @VariName2, VariPlace2 = @VariPlace2, VariStatus2 = @VariStatus2,
            Amendment1 = @Amendment1, LinkVAT02 = @LinkVAT02, city = @city, ward = @ward, mode = @mode
        WHERE ClientId = @CLIENTID AND SrNo = @SrNo
    ELSE
        INSERT INTO tbl_rvt_05 (ClientId, SrNo, PartyCode, AssYear, Amendment, AddressId, VariDate1, VariName1, VariPlace1, VariStatus1,
            VariDate2, VariName2, VariPlace2, VariStatus2, Amendment1, LinkVAT02, city, ward, mode)
        VALUES (@CLIENTID, @SrNo, @PartyCode, @AssYear, @Amendment, @addressid, @VariDate1, @VariName1, @VariPlace1, @VariStatus1,
            @VariDate2, @VariName2, @VariPlace2, @VariStatus2, @Amendment1, @LinkVAT02, @city, @ward, @mode)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61; the page names no user)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SrNo AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_05')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SrNo, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_05', 'FormVAT05', GETDATE())
    SELECT @SrNo
END
ELSE IF @QryType = 1
    SELECT * FROM tbl_rvt_05 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 5
    SELECT EntryId FROM tbl_rvt_05 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 3
BEGIN
    -- a field typed on the page (its UpdateFields, Ajax_FormVAT05.aspx): 'column~d|s~value' (a date 'd' empty is none)
    SET @col = LEFT(@QryString, CHARINDEX('~', @QryString) - 1)
    SET @v = SUBSTRING(@QryString, LEN(@col) + 4, 500)
    IF SUBSTRING(@QryString, LEN(@col) + 2, 1) = 'd' SET @v = NULLIF(@v, '')
    IF CHARINDEX('~' + @col + '~', '~dtChangeDealer~newNameDealer~dtAddPPB~dtGoodsDealt~description~dtBusiness~other_Business~nature_Business~') = 0
        RAISERROR('Unknown column %s.', 16, 1, @col)
    SET @sql = N'UPDATE tbl_rvt_05 SET [' + @col + N'] = @v WHERE ClientId = @c AND SrNo = @s'
    EXEC sp_executesql @sql, N'@v varchar(500), @c varchar(20), @s int', @v, @CLIENTID, @SrNo
END
ELSE IF @QryType = 6
    SELECT * FROM CalriMex..pmadd WHERE CodeNo = @CLIENTID AND Addressid = @addressid
ELSE IF @QryType = 7
    SELECT * FROM CalriMex..pmadd WHERE CodeNo = @CLIENTID
ELSE IF @QryType = 8
    UPDATE tbl_rvt_05 SET cst_reg_licence = @cst_reg_licence, cst_Chamber = @cst_Chamber, cst_lang = @cst_lang,
        cst_inter_state = NULLIF(@cst_inter_state, ''), cst_ac_sale = @cst_ac_sale WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 9
    SELECT cst_reg_licence, cst_Chamber, cst_lang, cst_inter_state, cst_ac_sale FROM tbl_rvt_05 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 10
    SELECT SrNo AS SRNO FROM tbl_rvt_05 WHERE ClientId = @CLIENTID ORDER BY SrNo
GO
-- Form VAT-05's sureties (grids 1, the sureties, and 2, the new ones) and goods (3/4 the goods intended, 5/6 those
-- deleted), rows of the form @MasterSrNo. @QryType 1: the grid's rows; 3 (sureties) / 5 (goods): all the form's rows.
CREATE TABLE tbl_rvt_05_Surety (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    AssYear int NULL,
    MasterSrNo int NOT NULL,
    GridNo int NOT NULL,
    SrNo int NOT NULL,
    Name varchar(200) NULL,
    RCno varchar(50) NULL,
    withdraw bit NULL
)
GO
CREATE PROCEDURE usp_rvt_05_Surety @QryType int, @ClientId varchar(20), @AssYear int = NULL, @Gridno int = NULL, @MasterSrNo int = 0,
    @SrNo int = NULL, @FieldType varchar(5) = NULL, @QString varchar(500) = NULL AS
IF @QryType = 1
    SELECT SrNo, Name, RCno, withdraw FROM tbl_rvt_05_Surety WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo AND GridNo = @Gridno ORDER BY SrNo
-- a surety's box left or ticked (the page's UpdateField, Ajax_FormVAT05.aspx): @QString 'Name~value', 'RCno~value' or
-- 'withdraw~true|false' of row @SrNo of grid @Gridno (1 the sureties withdrawn, 2 the new ones)
ELSE IF @QryType = 2
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_rvt_05_Surety WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo AND GridNo = @Gridno AND SrNo = @SrNo)
        INSERT INTO tbl_rvt_05_Surety (ClientId, AssYear, MasterSrNo, GridNo, SrNo) VALUES (@ClientId, @AssYear, @MasterSrNo, @Gridno, @SrNo)
    UPDATE tbl_rvt_05_Surety SET Name = CASE WHEN @QString LIKE 'Name~%' THEN SUBSTRING(@QString, 6, 500) ELSE Name END,
        RCno = CASE WHEN @QString LIKE 'RCno~%' THEN SUBSTRING(@QString, 6, 500) ELSE RCno END,
        withdraw = CASE WHEN @QString LIKE 'withdraw~%' THEN CASE WHEN @QString = 'withdraw~true' THEN 1 ELSE 0 END ELSE withdraw END
    WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo AND GridNo = @Gridno AND SrNo = @SrNo
END
ELSE IF @QryType = 3
    SELECT GridNo, SrNo, Name, RCno, withdraw FROM tbl_rvt_05_Surety WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo ORDER BY GridNo, SrNo
GO
CREATE TABLE tbl_rvt_05_Intend (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    AssYear int NULL,
    MasterSrNo int NOT NULL,
    GridNo int NOT NULL,
    SrNo int NOT NULL,
    Goods varchar(200) NULL,
    Code varchar(50) NULL
)
GO
CREATE PROCEDURE usp_rvt_05_Intend @QryType int, @ClientId varchar(20), @AssYear int = NULL, @Gridno int = NULL, @MasterSrNo int = 0,
    @SrNo int = NULL, @FieldType varchar(5) = NULL, @QString varchar(500) = NULL, @GridNo1 int = NULL AS
IF @QryType = 1
    SELECT SrNo, Goods, Code FROM tbl_rvt_05_Intend WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo AND GridNo = @Gridno ORDER BY SrNo
ELSE IF @QryType = 5
    SELECT GridNo, SrNo, Goods, Code FROM tbl_rvt_05_Intend WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo ORDER BY GridNo, SrNo
-- a list's cell typed (the page's UpdateField): @QString 'Goods~value' or 'Code~value' of row @SrNo of list @Gridno
ELSE IF @QryType = 2
BEGIN
    IF NOT EXISTS (SELECT * FROM tbl_rvt_05_Intend WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo AND GridNo = @Gridno AND SrNo = @SrNo)
        INSERT INTO tbl_rvt_05_Intend (ClientId, AssYear, MasterSrNo, GridNo, SrNo) VALUES (@ClientId, @AssYear, @MasterSrNo, @Gridno, @SrNo)
    UPDATE tbl_rvt_05_Intend SET Goods = CASE WHEN @QString LIKE 'Goods~%' THEN SUBSTRING(@QString, 7, 500) ELSE Goods END,
        Code = CASE WHEN @QString LIKE 'Code~%' THEN SUBSTRING(@QString, 6, 500) ELSE Code END
    WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo AND GridNo = @Gridno AND SrNo = @SrNo
END
-- the page's goods lists' buttons (Ajax_FormVAT05.aspx): 3 and 4 clear lists 3 and 4, or 5 and 6; 6 moves list @GridNo's goods
-- after those of list @GridNo1
ELSE IF @QryType IN (3, 4)
    DELETE FROM tbl_rvt_05_Intend WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo
        AND (@QryType = 3 AND GridNo IN (3, 4) OR @QryType = 4 AND GridNo IN (5, 6))
ELSE IF @QryType = 6
    UPDATE tbl_rvt_05_Intend SET GridNo = @GridNo1, SrNo = SrNo + (SELECT ISNULL(MAX(SrNo), 0) FROM tbl_rvt_05_Intend
        WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo AND GridNo = @GridNo1)
    WHERE ClientId = @ClientId AND MasterSrNo = @MasterSrNo AND GridNo = @Gridno
GO
-- Form VAT-05's places of business (the additional ones, CloserPlace 0, and those closed, 1) of form MasterSrNo, the grids of
-- FormVAT05_AdditionalPlace.aspx and FormVAT05_CloserPlace.aspx saved row by row through FormVAT05_AdditionPlaceSave.aspx and
-- FormVAT05_CloserPlaceSave.aspx: @QryType 0 the grid's rows (five key columns, the row id first, then the grid's; the
-- additional places' also the preview's), 1 adds a row (answers its id; @RowNo '') or changes row @RowNo, 2 deletes it;
-- 3 (usp_rvt_05_CloserPlace) the places of @CloserPlace (the preview).
CREATE TABLE tbl_rvt_05_Place (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    AssYear int NULL,
    MasterSrNo int NOT NULL,
    CloserPlace bit NOT NULL DEFAULT 0,
    RowIndex int NULL,
    dtChange datetime NULL,
    Factory int NOT NULL DEFAULT 0,
    Godown int NOT NULL DEFAULT 0,
    Branch int NOT NULL DEFAULT 0,
    Other int NOT NULL DEFAULT 0,
    flatno varchar(100) NULL,
    bname varchar(200) NULL,
    bno varchar(100) NULL,
    area varchar(200) NULL,
    street varchar(200) NULL,
    taluka varchar(100) NULL,
    district varchar(100) NULL,
    state varchar(100) NULL,
    pin numeric(8,0) NULL,
    mail varchar(200) NULL,
    phone varchar(50) NULL,
    fax varchar(50) NULL
)
GO
CREATE PROCEDURE usp_rvt_05_AdditionalPlace @QryType int, @ClientId varchar(20), @AssYear int = NULL, @SrNo int = 0,
    @RowNo varchar(20) = NULL, @flatno varchar(100) = NULL, @bname varchar(200) = NULL, @bno varchar(100) = NULL, @area varchar(200) = NULL,
    @street varchar(200) = NULL, @taluka varchar(100) = NULL, @district varchar(100) = NULL, @state varchar(100) = NULL, @pin numeric(8,0) = NULL,
    @mail varchar(200) = NULL, @phone varchar(50) = NULL, @fax varchar(50) = NULL, @dtChange datetime = NULL, @Factory bit = NULL, @Godown bit = NULL,
    @Branch bit = NULL, @Other bit = NULL AS
IF @QryType = 0
    SELECT EntryId AS RowNo, ClientId, AssYear, MasterSrNo, RowIndex, dtChange, flatno, bname, bno, area, street, taluka, district, state, pin, mail, phone, fax, Factory, Godown, Branch, Other
    FROM tbl_rvt_05_Place WHERE ClientId = @ClientId AND MasterSrNo = @SrNo AND CloserPlace = 0 ORDER BY RowIndex, EntryId
ELSE IF @QryType = 1
BEGIN
    IF ISNULL(@RowNo, '') = ''
    BEGIN
        INSERT INTO tbl_rvt_05_Place (ClientId, AssYear, MasterSrNo, CloserPlace, dtChange, flatno, bname, bno, area, street, taluka, district, state, pin, mail, phone, fax, Factory, Godown, Branch, Other)
        VALUES (@ClientId, @AssYear, @SrNo, 0, @dtChange, @flatno, @bname, @bno, @area, @street, @taluka, @district, @state, @pin, @mail, @phone, @fax,
            ISNULL(@Factory, 0), ISNULL(@Godown, 0), ISNULL(@Branch, 0), ISNULL(@Other, 0))
        SELECT SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE tbl_rvt_05_Place SET dtChange = @dtChange, flatno = @flatno, bname = @bname, bno = @bno, area = @area,
            street = @street, taluka = @taluka, district = @district, state = @state, pin = @pin, mail = @mail, phone = @phone, fax = @fax,
            Factory = ISNULL(@Factory, 0), Godown = ISNULL(@Godown, 0), Branch = ISNULL(@Branch, 0), Other = ISNULL(@Other, 0)
        WHERE EntryId = @RowNo AND ClientId = @ClientId
        SELECT @RowNo
    END
END
ELSE IF @QryType = 2
    DELETE FROM tbl_rvt_05_Place WHERE EntryId = @RowNo AND ClientId = @ClientId
GO
CREATE PROCEDURE usp_rvt_05_CloserPlace @QryType int, @ClientId varchar(20), @AssYear int = NULL, @srNo int = 0, @CloserPlace bit = 1,
    @RowNo varchar(20) = NULL, @flatno varchar(100) = NULL, @bname varchar(200) = NULL, @bno varchar(100) = NULL, @area varchar(200) = NULL,
    @street varchar(200) = NULL, @taluka varchar(100) = NULL, @district varchar(100) = NULL, @state varchar(100) = NULL, @pin numeric(8,0) = NULL,
    @mail varchar(200) = NULL, @phone varchar(50) = NULL, @fax varchar(50) = NULL, @dtChange datetime = NULL, @Factory bit = NULL, @Godown bit = NULL,
    @Branch bit = NULL, @Other bit = NULL AS
IF @QryType = 0
    SELECT EntryId AS RowNo, ClientId, AssYear, MasterSrNo, RowIndex, CloserPlace, dtChange, flatno, bname, bno, area, street, taluka, district, state, pin, mail, phone, fax, Factory, Godown, Branch, Other
    FROM tbl_rvt_05_Place WHERE ClientId = @ClientId AND MasterSrNo = @srNo ORDER BY RowIndex, EntryId
ELSE IF @QryType = 1
BEGIN
    IF ISNULL(@RowNo, '') = ''
    BEGIN
        INSERT INTO tbl_rvt_05_Place (ClientId, AssYear, MasterSrNo, CloserPlace, dtChange, flatno, bname, bno, area, street, taluka, district, state, pin, mail, phone, fax, Factory, Godown, Branch, Other)
        VALUES (@ClientId, @AssYear, @srNo, ISNULL(@CloserPlace, 0), @dtChange, @flatno, @bname, @bno, @area, @street, @taluka, @district, @state, @pin, @mail, @phone, @fax,
            ISNULL(@Factory, 0), ISNULL(@Godown, 0), ISNULL(@Branch, 0), ISNULL(@Other, 0))
        SELECT SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE tbl_rvt_05_Place SET CloserPlace = ISNULL(@CloserPlace, 0), dtChange = @dtChange, flatno = @flatno, bname = @bname, bno = @bno, area = @area,
            street = @street, taluka = @taluka, district = @district, state = @state, pin = @pin, mail = @mail, phone = @phone, fax = @fax,
            Factory = ISNULL(@Factory, 0), Godown = ISNULL(@Godown, 0), Branch = ISNULL(@Branch, 0), Other = ISNULL(@Other, 0)
        WHERE EntryId = @RowNo AND ClientId = @ClientId
        SELECT @RowNo
    END
END
ELSE IF @QryType = 2
    DELETE FROM tbl_rvt_05_Place WHERE EntryId = @RowNo AND ClientId = @ClientId
ELSE IF @QryType = 3
    SELECT * FROM tbl_rvt_05_Place WHERE ClientId = @ClientId AND MasterSrNo = @srNo AND CloserPlace = @CloserPlace ORDER BY RowIndex, EntryId
GO
-- Form VAT-05's businesses acquired or amalgamated (Type 6) or sold or disposed of (7; Btype the kind) by form EditSrNo (its master
-- id MasterId), entry SrNo of FormVAT05_Amalgamation.aspx?id=Type: @QryType 1 the entry, 2 adds it, 3 changes it, 5 the form's
-- entry numbers of @Type, 22 those by MasterId; 6 all of the form's (the preview). @addressid comes as the page's hidden field's text.
CREATE TABLE tbl_rvt_05_Amalgamation (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    MasterId int NULL,
    EditSrNo int NOT NULL,
    SrNo int NULL,
    Type int NULL,
    addressid int NOT NULL DEFAULT 0,
    Btype varchar(50) NULL,
    date datetime NULL,
    bName varchar(200) NULL,
    nBusiness varchar(100) NULL,
    nature_other varchar(200) NULL,
    TIN varchar(20) NULL
)
GO
CREATE PROCEDURE usp_rvt_05_Amalgamation @QryType int, @ClientId varchar(20), @MasterId int = NULL, @SrNo int = NULL, @EditSrNo int = 0,
    @Type int = NULL, @addressid varchar(20) = NULL, @Btype varchar(50) = NULL, @date datetime = NULL, @bName varchar(200) = NULL, @nBusiness varchar(100) = NULL,
    @nature_other varchar(200) = NULL, @TIN varchar(20) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_05_Amalgamation WHERE ClientId = @ClientId AND MasterId = @MasterId AND SrNo = @SrNo AND Type = @Type
ELSE IF @QryType = 2
    INSERT INTO tbl_rvt_05_Amalgamation (ClientId, MasterId, EditSrNo, SrNo, Type, addressid, Btype, date, bName, nBusiness, nature_other, TIN)
    VALUES (@ClientId, @MasterId, @EditSrNo, @SrNo, @Type, ISNULL(CONVERT(int, NULLIF(@addressid, '')), 0), @Btype, @date, @bName, @nBusiness, @nature_other, @TIN)
ELSE IF @QryType = 3
    UPDATE tbl_rvt_05_Amalgamation SET MasterId = @MasterId, addressid = ISNULL(CONVERT(int, NULLIF(@addressid, '')), 0), Btype = @Btype, date = @date, bName = @bName,
        nBusiness = @nBusiness, nature_other = @nature_other, TIN = @TIN
    WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo AND SrNo = @SrNo AND Type = @Type
ELSE IF @QryType = 5
    SELECT SrNo FROM tbl_rvt_05_Amalgamation WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo AND Type = @Type ORDER BY SrNo
ELSE IF @QryType = 22
    SELECT SrNo FROM tbl_rvt_05_Amalgamation WHERE ClientId = @ClientId AND MasterId = @MasterId AND Type = @Type ORDER BY SrNo
ELSE IF @QryType = 6
    SELECT * FROM tbl_rvt_05_Amalgamation WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo ORDER BY Type, SrNo
GO
-- Form VAT-05's bank accounts added or closed (Description 'Add'/'Close') of form MasterSrNo; @QryType 3: the form's.
CREATE TABLE tbl_rvt_05_Bnk (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    AssYear int NULL,
    MasterSrNo int NOT NULL,
    SrNo int NULL,
    Description varchar(20) NULL,
    NameBnk varchar(200) NULL,
    AddBnk varchar(500) NULL,
    AccontNo varchar(50) NULL
)
GO
CREATE PROCEDURE usp_rvt_05_Bnk @QryType int, @ClientId varchar(20), @AssYear int = NULL, @SrNo int = 0 AS
IF @QryType = 3
    SELECT * FROM tbl_rvt_05_Bnk WHERE ClientId = @ClientId AND MasterSrNo = @SrNo ORDER BY Description, SrNo
GO
-- Form VAT-05's persons (FormId 10 the partners coming in, 14 the incoming of item 14) of form EditSrNo, entered one by one on
-- FormVAT05_Partner.aspx; @QryType 6: the form's; 11 and 22 the numbers of those of form MasterId and @FormId (11 for
-- FormVAT05_other_save.aspx's partner when none is chosen); 5 those of form EditSrNo and @FormId; 1 the person SrNo; 2 adds him,
-- 3 changes him; 4 deletes him, the later ones moving up a number (the page then picks the last number left).
CREATE TABLE tbl_rvt_05_Partner (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    MasterId int NULL,
    EditSrNo int NOT NULL,
    SrNo int NOT NULL,
    FormId int NULL,
    PersonName varchar(200) NULL,
    FHName varchar(200) NULL,
    Age varchar(10) NULL,
    status varchar(100) NULL,
    ExtentInterest varchar(100) NULL,
    Phone varchar(50) NULL,
    Pan varchar(20) NULL,
    PersonDetail varchar(500) NULL,
    witName varchar(200) NULL,
    witAddress varchar(500) NULL,
    addressid int NOT NULL DEFAULT 0,
    addressid1 int NULL,
    copyaddr varchar(10) NULL,
    FatherHusband int NULL,
    StatusLst int NULL,
    chngdate datetime NULL
)
GO
CREATE PROCEDURE usp_rvt_05_Partner @QryType int, @ClientId varchar(20), @MasterId int = NULL, @SrNo int = NULL, @EditSrNo int = 0,
    @FormId int = NULL, @addressid varchar(20) = NULL, @addressid1 varchar(20) = NULL, @copyaddr varchar(10) = NULL,
    @PersonName varchar(200) = NULL, @FatherHusband int = NULL, @FHName varchar(200) = NULL, @Age varchar(10) = NULL,
    @Status varchar(100) = NULL, @ExtentInterest varchar(100) = NULL, @Phone varchar(50) = NULL, @Pan varchar(20) = NULL,
    @PersonDetail varchar(500) = NULL, @witName varchar(200) = NULL, @witAddress varchar(500) = NULL, @StatusLst int = NULL,
    @chngdate varchar(30) = NULL AS
IF @QryType = 6
    SELECT * FROM tbl_rvt_05_Partner WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo ORDER BY FormId, SrNo
ELSE IF @QryType = 11 OR @QryType = 22
    SELECT SrNo FROM tbl_rvt_05_Partner WHERE ClientId = @ClientId AND MasterId = @MasterId AND FormId = @FormId ORDER BY SrNo
ELSE IF @QryType = 5
    SELECT SrNo FROM tbl_rvt_05_Partner WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo AND FormId = @FormId ORDER BY SrNo
ELSE IF @QryType = 1
    SELECT * FROM tbl_rvt_05_Partner WHERE ClientId = @ClientId AND MasterId = @MasterId AND SrNo = @SrNo AND FormId = @FormId
ELSE IF @QryType = 2
    INSERT INTO tbl_rvt_05_Partner (ClientId, MasterId, EditSrNo, SrNo, FormId, addressid, addressid1, copyaddr, PersonName, FatherHusband,
        FHName, Age, status, ExtentInterest, Phone, Pan, PersonDetail, witName, witAddress, StatusLst, chngdate)
    VALUES (@ClientId, @MasterId, @EditSrNo, @SrNo, @FormId, ISNULL(NULLIF(@addressid, ''), 0), NULLIF(@addressid1, ''), @copyaddr, @PersonName,
        @FatherHusband, @FHName, @Age, @Status, @ExtentInterest, @Phone, @Pan, @PersonDetail, @witName, @witAddress, @StatusLst, NULLIF(@chngdate, ''))
ELSE IF @QryType = 3
    UPDATE tbl_rvt_05_Partner SET MasterId = @MasterId, addressid = ISNULL(NULLIF(@addressid, ''), 0), addressid1 = NULLIF(@addressid1, ''),
        copyaddr = @copyaddr, PersonName = @PersonName, FatherHusband = @FatherHusband, FHName = @FHName, Age = @Age, status = @Status,
        ExtentInterest = @ExtentInterest, Phone = @Phone, Pan = @Pan, PersonDetail = @PersonDetail, witName = @witName,
        witAddress = @witAddress, StatusLst = @StatusLst, chngdate = NULLIF(@chngdate, '')
    WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo AND SrNo = @SrNo AND FormId = @FormId
ELSE IF @QryType = 4
BEGIN
    DELETE FROM tbl_rvt_05_Partner WHERE ClientId = @ClientId AND MasterId = @MasterId AND SrNo = @SrNo AND FormId = @FormId
    UPDATE tbl_rvt_05_Partner SET SrNo = SrNo - 1 WHERE ClientId = @ClientId AND MasterId = @MasterId AND SrNo > @SrNo AND FormId = @FormId
END
GO
-- The other businesses of a partner (MasterSrNo, his row) of the form MasterId (its EntryId), the grid of FormVAT05_otherBusiness.aspx
-- saved row by row through FormVAT05_other_save.aspx: @QryType 1 the partner's rows (six key columns, the row id first, then the
-- grid's twelve), 2 adds a row (answers its id), 3 changes row @RowId, 4 deletes it; 5 the form's (the preview).
CREATE TABLE tbl_rvt_05_OtherBusiness (
    RowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    MasterId int NOT NULL,
    MasterSrNo int NULL,
    FormId int NULL,
    RowIndex int NULL,
    Name_Business varchar(200) NULL,
    Address varchar(500) NULL,
    TIN varchar(20) NULL,
    CSTNo varchar(20) NULL,
    Interest varchar(100) NULL,
    Extent varchar(100) NULL,
    Area varchar(200) NULL,
    City varchar(100) NULL,
    Dist varchar(100) NULL,
    Mobile varchar(50) NULL,
    States varchar(100) NULL,
    email varchar(200) NULL
)
GO
CREATE PROCEDURE usp_rvt_05_OtherBusiness @QryType int, @ClientId varchar(20) = NULL, @MasterId int = 0, @MasterSrNo int = NULL, @FormId int = NULL,
    @RowIndex int = NULL, @RowId int = NULL, @Name_Business varchar(200) = NULL, @Address varchar(500) = NULL, @TIN varchar(20) = NULL,
    @CSTNo varchar(20) = NULL, @Interest varchar(100) = NULL, @Extent varchar(100) = NULL, @Area varchar(200) = NULL, @City varchar(100) = NULL,
    @Dist varchar(100) = NULL, @Mobile varchar(50) = NULL, @States varchar(100) = NULL, @email varchar(200) = NULL AS
IF @QryType = 1
    SELECT RowId, ClientId, MasterId, MasterSrNo, FormId, RowIndex, Name_Business, Address, Area, City, Dist, Mobile, States, TIN, CSTNo, Interest,
        Extent, email FROM tbl_rvt_05_OtherBusiness
    WHERE ClientId = @ClientId AND MasterId = @MasterId AND FormId = @FormId AND MasterSrNo = @MasterSrNo ORDER BY RowIndex, RowId
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_05_OtherBusiness (ClientId, MasterId, MasterSrNo, FormId, RowIndex, Name_Business, Address, TIN, CSTNo, Interest, Extent,
        Area, City, Dist, Mobile, States, email)
    VALUES (@ClientId, @MasterId, @MasterSrNo, @FormId, @RowIndex, @Name_Business, @Address, @TIN, @CSTNo, @Interest, @Extent, @Area, @City,
        @Dist, @Mobile, @States, @email)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_05_OtherBusiness SET RowIndex = @RowIndex, Name_Business = @Name_Business, Address = @Address, TIN = @TIN, CSTNo = @CSTNo,
        Interest = @Interest, Extent = @Extent, Area = @Area, City = @City, Dist = @Dist, Mobile = @Mobile, States = @States, email = @email
    WHERE RowId = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_05_OtherBusiness WHERE RowId = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 5
    SELECT * FROM tbl_rvt_05_OtherBusiness WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY MasterSrNo, RowIndex
GO
-- Form VAT-05's persons going out (Outgoing 1) or not of form MasterSrNo (its master id MasterId), the grid of
-- FormVAT05_Outgoing.aspx saved row by row through FormVAT05_OutgoingSave.aspx: @QryType 0 the grid's rows (five key
-- columns, its row id first, then the grid's seven); 1 adds a row (answers its id; @RowNo '') or changes row @RowNo; 2 deletes it; 3 those of @Outgoing (the preview).
CREATE TABLE tbl_rvt_05_Outgoing (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    AssYear int NULL,
    MasterId int NULL,
    MasterSrNo int NOT NULL,
    Outgoing bit NOT NULL DEFAULT 1,
    RowIndex int NULL,
    Name varchar(200) NULL,
    Father bit NULL,
    Husband bit NULL,
    FName varchar(200) NULL,
    Age varchar(10) NULL,
    status varchar(100) NULL
)
GO
CREATE PROCEDURE usp_rvt_05_Outgoing @QryType int, @ClientId varchar(20) = NULL, @AssYear int = NULL, @SrNo int = 0, @MasterId int = NULL,
    @RowNo varchar(20) = NULL, @Outgoing bit = 1, @Name varchar(200) = NULL, @Father bit = NULL, @Husband bit = NULL,
    @FName varchar(200) = NULL, @Age int = NULL, @status varchar(100) = NULL AS
IF @QryType = 0
    SELECT EntryId AS RowNo, ClientId, MasterId, MasterSrNo, AssYear, Outgoing, Name, Father, Husband, FName, Age, status FROM tbl_rvt_05_Outgoing
    WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY EntryId
ELSE IF @QryType = 1
BEGIN
    IF ISNULL(@RowNo, '') = ''
    BEGIN
        INSERT INTO tbl_rvt_05_Outgoing (ClientId, AssYear, MasterId, MasterSrNo, Outgoing, Name, Father, Husband, FName, Age, status)
        VALUES (@ClientId, @AssYear, @MasterId, @SrNo, ISNULL(@Outgoing, 0), @Name, @Father, @Husband, @FName, @Age, @status)
        SELECT SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        UPDATE tbl_rvt_05_Outgoing SET Outgoing = ISNULL(@Outgoing, 0), Name = @Name, Father = @Father, Husband = @Husband, FName = @FName,
            Age = @Age, status = @status WHERE EntryId = @RowNo
        SELECT @RowNo
    END
END
ELSE IF @QryType = 2
    DELETE FROM tbl_rvt_05_Outgoing WHERE EntryId = @RowNo AND ClientId = @ClientId AND MasterId = @MasterId
ELSE IF @QryType = 3
    SELECT * FROM tbl_rvt_05_Outgoing WHERE ClientId = @ClientId AND MasterSrNo = @SrNo AND Outgoing = @Outgoing ORDER BY RowIndex, EntryId
GO
-- Form VAT-05's CST lists (grids grdCSTCom5, grdCSTWholly of RVAT_FormCST05_WhollyDetails, by the form's EntryId), saved
-- row by row through ~/ITForms/SaveGrid_RVAT.aspx: @QryType 13 a grid's rows; 2 adds a row, 3 changes row @Id (both
-- answer its id), 4 deletes it.
CREATE TABLE tbl_rvt_05_Encloser (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId int NULL,
    SrNo int NULL,
    AssYear int NULL,
    GridRowIndex int NULL,
    GridName varchar(50) NULL,
    MasterId int NULL,
    Encloser varchar(500) NULL,
    CommCode varchar(200) NULL,
    Description1 varchar(500) NULL,
    date1 datetime NULL
)
GO
CREATE PROCEDURE usp_Rvat_05_Encloser @QryType int, @ClientId varchar(20) = NULL, @PartyCode varchar(20) = NULL, @UserId int = NULL,
    @SrNo int = NULL, @AssYear int = NULL, @GridRowIndex int = NULL, @GridName varchar(50) = NULL, @MasterId int = NULL,
    @Encloser varchar(500) = NULL, @CommCode varchar(200) = NULL, @Description1 varchar(500) = NULL, @date1 datetime = NULL, @Id int = NULL AS
IF @QryType = 13
    SELECT Id, Encloser, CommCode, Description1, date1 FROM tbl_rvt_05_Encloser WHERE ClientId = @ClientId AND GridName = @GridName AND MasterId = @MasterId
    ORDER BY GridRowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_05_Encloser (ClientId, UserId, SrNo, AssYear, GridRowIndex, GridName, MasterId, Encloser, CommCode, Description1, date1)
    VALUES (@PartyCode, @UserId, @SrNo, @AssYear, @GridRowIndex, @GridName, @MasterId, @Encloser, @CommCode, @Description1, @date1)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
BEGIN
    UPDATE tbl_rvt_05_Encloser SET Encloser = @Encloser, GridRowIndex = @GridRowIndex, CommCode = ISNULL(@CommCode, CommCode),
        Description1 = ISNULL(@Description1, Description1), date1 = ISNULL(@date1, date1) WHERE Id = @Id AND ClientId = @PartyCode
    SELECT @Id
END
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_05_Encloser WHERE Id = @Id AND ClientId = @PartyCode
GO
-- Form VAT-04, the application for a duplicate certificate of registration (CyleTec_RVAT_RegistrationForms_FormVAT04):
-- one row per party and form number; reason_duplicate 0 misplaced, 1 lost, 2 destroyed.
CREATE TABLE tbl_rvt_MastRvat04 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL,
    AddressId int NULL,
    date_certificate datetime NULL,
    date_registered datetime NULL,
    reason_duplicate int NOT NULL DEFAULT 0,
    place varchar(200) NULL,
    date1 datetime NULL,
    name varchar(200) NULL,
    status varchar(100) NULL,
    veri_name varchar(200) NULL,
    veri_place varchar(200) NULL,
    veri_date datetime NULL,
    veri_status varchar(100) NULL,
    Filed bit NULL
)
GO
-- @QryType 2 (the page's save, which names no type): saves form @SRNO (a new one, the party's next number, when 0; the
-- address id comes as text); 1: the form.
CREATE PROCEDURE Usp_rvt_MastRvat04 @QryType int = 2, @CLIENTID varchar(20), @UserId varchar(20) = NULL, @SRNO int = 0,
    @PartyCode varchar(20) = NULL, @AssYear varchar(10) = NULL, @Addressid varchar(20) = NULL, @date_certificate datetime = NULL,
    @date_registered datetime = NULL, @reason_duplicate int = 0, @place varchar(200) = NULL, @date1 datetime = NULL,
    @name varchar(200) = NULL, @status varchar(100) = NULL, @veri_name varchar(200) = NULL, @veri_place varchar(200) = NULL,
    @veri_date datetime = NULL, @veri_status varchar(100) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastRvat04 WHERE ClientId = @CLIENTID AND SrNo = @SRNO
ELSE IF @QryType = 2
BEGIN
    SET @Addressid = NULLIF(@Addressid, '')
    IF @SRNO = 0
        SELECT @SRNO = ISNULL(MAX(SrNo), 0) + 1 FROM tbl_rvt_MastRvat04 WHERE ClientId = @CLIENTID
    IF EXISTS (SELECT * FROM tbl_rvt_MastRvat04 WHERE ClientId = @CLIENTID AND SrNo = @SRNO)
        UPDATE tbl_rvt_MastRvat04 SET UserId = @UserId, PartyCode = @PartyCode, AssYear = @AssYear, AddressId = @Addressid,
            date_certificate = @date_certificate, date_registered = @date_registered, reason_duplicate = @reason_duplicate,
            place = @place, date1 = @date1, name = @name, status = @status, veri_name = @veri_name, veri_place = @veri_place,
            veri_date = @veri_date, veri_status = @veri_status
        WHERE ClientId = @CLIENTID AND SrNo = @SRNO
    ELSE
        INSERT INTO tbl_rvt_MastRvat04 (ClientId, UserId, SrNo, PartyCode, AssYear, AddressId, date_certificate, date_registered,
            reason_duplicate, place, date1, name, status, veri_name, veri_place, veri_date, veri_status)
        VALUES (@CLIENTID, @UserId, @SRNO, @PartyCode, @AssYear, @Addressid, @date_certificate, @date_registered,
            @reason_duplicate, @place, @date1, @name, @status, @veri_name, @veri_place, @veri_date, @veri_status)
    -- the party's forms the dashboard lists (Rajasthan VAT: software 61)
    IF NOT EXISTS (SELECT * FROM CalriMex..tbl_itf_PartyForms WHERE SrNo = @SRNO AND PartyCode = @CLIENTID AND SoftId = 61 AND TableName = 'tbl_rvt_MastRvat04')
        INSERT INTO CalriMex..tbl_itf_PartyForms (SrNo, UserId, PartyCode, AssYear, SoftId, TableName, FormName, CreationDate)
        VALUES (@SRNO, @UserId, @CLIENTID, CAST(LEFT(@AssYear, 4) AS int), 61, 'tbl_rvt_MastRvat04', 'FormVAT04', GETDATE())
END
GO
-- Form VAT-06 (its entry page, FormVAT06.aspx, is in no file): one row per party and form number, as the preview prints it.
CREATE TABLE tbl_rvt_MastRvat06 (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    UserId varchar(20) NULL,
    SrNo int NOT NULL,
    PartyCode varchar(20) NULL,
    AssYear varchar(10) NULL,
    AddressId int NULL,
    Date1 datetime NULL,
    place varchar(200) NULL,
    name_applicant varchar(200) NULL,
    status varchar(100) NULL,
    veri_nameapplicant varchar(200) NULL,
    veri_place varchar(200) NULL,
    veri_date datetime NULL,
    veri_status varchar(100) NULL
)
GO
-- @QryType 11: the party's forms (Form01_Add goes on with the last).
CREATE PROCEDURE usp_rvt_MastRvat06 @QryType int, @ClientId varchar(20), @UserId varchar(20) = NULL AS
IF @QryType = 11
    SELECT SrNo AS SRNO FROM tbl_rvt_MastRvat06 WHERE ClientId = @ClientId ORDER BY SrNo
GO
-- Form VAT-06's addresses (Form01_Add's grid: the type of address and the address) of form SrNo; @QryType 1: the form's.
CREATE TABLE tbl_rvt_MastRvat06Detail (
    EntryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    SrNo int NOT NULL,
    RowIndex int NULL,
    AddressOf varchar(100) NULL,
    Address varchar(500) NULL
)
GO
CREATE PROCEDURE usp_rvt_MastRvat06Detail @QryType int, @CLIENTID varchar(20), @SrNO int = 0 AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_MastRvat06Detail WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY RowIndex, EntryId
GO
-- Form VAT-05's securities (Security.aspx's grid Grid05_Security, saved row by row through FormVAT05_Security_save.aspx):
-- @QryType 1 the grid's rows of the form's master id (its id, then the cells); 2 adds a row (answers its id), 3 changes
-- row @RowId, 4 deletes it.
CREATE TABLE tbl_rvt_05_Security (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL,
    SrNo int NULL,
    MasterId int NULL,
    GridName varchar(50) NULL,
    RowIndex int NULL,
    Amount decimal(18,2) NULL,
    Chno varchar(50) NULL,
    SecurityDt datetime NULL,
    Maturitydt datetime NULL,
    BankName varchar(200) NULL,
    SecType varchar(50) NULL,
    TaxType varchar(20) NULL
)
GO
CREATE PROCEDURE usp_Rvat_05_Security @QryType int, @ClientId varchar(20) = NULL, @SrNo int = NULL, @MasterId int = NULL,
    @GridName varchar(50) = NULL, @RowIndex int = NULL, @RowId int = NULL, @Amount decimal(18,2) = NULL, @Chno varchar(50) = NULL,
    @Maturitydt datetime = NULL, @SecurityDt datetime = NULL, @BankName varchar(200) = NULL, @SecType varchar(50) = NULL,
    @TaxType varchar(20) = NULL AS
IF @QryType = 1
    SELECT Id, Amount, Chno, SecurityDt, Maturitydt, BankName, SecType, TaxType FROM tbl_rvt_05_Security
    WHERE ClientId = @ClientId AND GridName = @GridName AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 2
BEGIN
    INSERT INTO tbl_rvt_05_Security (ClientId, SrNo, MasterId, GridName, RowIndex, Amount, Chno, SecurityDt, Maturitydt, BankName, SecType, TaxType)
    VALUES (@ClientId, @SrNo, @MasterId, @GridName, @RowIndex, @Amount, @Chno, @SecurityDt, @Maturitydt, @BankName, @SecType, @TaxType)
    SELECT SCOPE_IDENTITY()
END
ELSE IF @QryType = 3
    UPDATE tbl_rvt_05_Security SET RowIndex = @RowIndex, Amount = @Amount, Chno = @Chno, SecurityDt = @SecurityDt, Maturitydt = @Maturitydt,
        BankName = @BankName, SecType = @SecType, TaxType = @TaxType WHERE Id = @RowId AND ClientId = @ClientId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_05_Security WHERE Id = @RowId AND ClientId = @ClientId
GO

-- The Rajasthan VAT challans that 005's register passes on once cleared (ClearingEntry: usp_rvt_InsertChallanFromRegister,
-- keyed by the register's challan id ChSrNo; a challan cleared again changes its row).
CREATE TABLE tbl_rvt_Challan (ChallanId int IDENTITY(1,1) NOT NULL PRIMARY KEY, ClientId varchar(20) NULL, IntervalNo int NULL,
    MonthId int NULL, QuarterType int NULL, DepositDate datetime NULL, ChallanNo varchar(20) NULL, BankName varchar(200) NULL,
    BsrCode varchar(20) NULL, Amount decimal(18,2) NULL, ChallanType int NULL, ChSrNo int NULL)
GO
CREATE PROCEDURE usp_rvt_InsertChallanFromRegister @ClientId varchar(20), @IntervalNo int = 0, @MonthId int = 0, @QuarterType int = 0,
    @DepositDate datetime = NULL, @ChallanNo varchar(20) = NULL, @BankName varchar(200) = NULL, @BsrCode varchar(20) = NULL,
    @Amount decimal(18,2) = NULL, @ChallanType int = NULL, @ChSrNo int = NULL AS
IF EXISTS (SELECT ChallanId FROM tbl_rvt_Challan WHERE ChSrNo = @ChSrNo)
    UPDATE tbl_rvt_Challan SET ClientId = @ClientId, IntervalNo = @IntervalNo, MonthId = @MonthId, QuarterType = @QuarterType,
        DepositDate = @DepositDate, ChallanNo = @ChallanNo, BankName = @BankName, BsrCode = @BsrCode, Amount = @Amount,
        ChallanType = @ChallanType
    WHERE ChSrNo = @ChSrNo
ELSE
    INSERT INTO tbl_rvt_Challan (ClientId, IntervalNo, MonthId, QuarterType, DepositDate, ChallanNo, BankName, BsrCode, Amount, ChallanType, ChSrNo)
    VALUES (@ClientId, @IntervalNo, @MonthId, @QuarterType, @DepositDate, @ChallanNo, @BankName, @BsrCode, @Amount, @ChallanType, @ChSrNo)
GO

-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
