-- Schema of the Rajasthan VAT forms' database (SoftId 61, named in CalriMex..tblAppDatabases for every year), loaded
-- by the SQL Server stand-in at start: the forms' rows and grids as the 034 VAT pages call them.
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
        INSERT INTO tbl_rvt_67 (ClientId, SrNo, AssYear, PartyCode, opt1, OutTax, Stayed, dt1, dt2, dt3, dt4)
        VALUES (@CLIENTID, @SrNo, @AssYear, @PartyCode, @opt1, @OutTax, @Stayed, @dt1, @dt2, @dt3, @dt4)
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
        addresstyp = ISNULL(@addresstyp, addresstyp), oldadrid = ISNULL(@oldadrid, oldadrid) WHERE Id = @Id
    SELECT @Id
END
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_01_Encloser WHERE Id = @Id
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
-- WT-01's enclosures (grid Wt1_grid2): the key columns, then its one column.
CREATE TABLE tbl_rvt_formWt1_Grid2 (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClientId varchar(20) NOT NULL, UserId varchar(20) NULL, SrNo int NULL, MasterId int NULL, GridName varchar(50) NULL, RowIndex int NULL,
    Particulars varchar(500) NULL
)
GO
-- @QryType 1: the grid's rows of the form's entry (@MasterId); 11: those of form @SrNo (the preview).
CREATE PROCEDURE usp_Rvat_formWt1_Grid2 @QryType int, @ClientId varchar(20), @UserId varchar(20) = NULL, @SrNo int = NULL,
    @MasterId int = NULL, @GridName varchar(50) = NULL AS
IF @QryType = 1
    SELECT * FROM tbl_rvt_formWt1_Grid2 WHERE ClientId = @ClientId AND MasterId = @MasterId ORDER BY RowIndex, Id
ELSE IF @QryType = 11
    SELECT * FROM tbl_rvt_formWt1_Grid2 WHERE ClientId = @ClientId AND SrNo = @SrNo ORDER BY RowIndex, Id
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
    DELETE FROM tbl_rvt_MastCSTADetail WHERE RowId = @RowId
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
        Extent_Interest = @Extent_Interest, Presant_Add = @Presant_Add, Permanent_Add = @Permanent_Add WHERE RowId = @RowId
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_MastCSTA_Signatory WHERE RowId = @RowId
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
-- Form VAT-01 (its master row is not in this schema yet): @QryType 3, the verification of form @SrNo, by its signatories.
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
    addressid int NULL
)
GO
-- @QryType 12: the managers of form @SrNO, as the preview reads them (Vat02; 16 for Form VAT-05's preview).
CREATE PROCEDURE usp_rvt_MastRvat02 @QryType int, @CLIENTID varchar(20), @SrNO int = NULL AS
IF @QryType = 12 OR @QryType = 16
    SELECT * FROM tbl_rvt_MastRvat02 WHERE ClientId = @CLIENTID AND SrNo = @SrNO ORDER BY Mngr_No, EntryId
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
-- answers its number (the page's address id comes as text, '' when none); 1: the form; 5: its EntryId; 6: the party's address @addressid (pmadd); 7: all the party's
-- addresses (the preview's Address); 8: saves the form's C.S.T. details (RVAT_FormCST05_WhollyDetails; its date as text,
-- '' when none), 9: reads them; 10: the party's forms (the security pages take the last).
CREATE PROCEDURE usp_rvt_05 @QryType int = 2, @CLIENTID varchar(20), @SrNo int = 0, @PartyCode varchar(20) = NULL,
    @AssYear varchar(10) = NULL, @Amendment varchar(200) = NULL, @addressid varchar(20) = NULL, @VariDate1 datetime = NULL,
    @VariName1 varchar(200) = NULL, @VariPlace1 varchar(200) = NULL, @VariStatus1 varchar(100) = NULL, @VariDate2 datetime = NULL,
    @VariName2 varchar(200) = NULL, @VariPlace2 varchar(200) = NULL, @VariStatus2 varchar(100) = NULL, @Amendment1 varchar(100) = NULL,
    @LinkVAT02 varchar(20) = NULL, @city varchar(100) = NULL, @ward varchar(100) = NULL, @mode varchar(20) = NULL,
    @cst_reg_licence varchar(200) = NULL, @cst_Chamber varchar(200) = NULL, @cst_lang varchar(50) = NULL,
    @cst_inter_state varchar(20) = NULL, @cst_ac_sale varchar(20) = NULL AS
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
    SELECT @SrNo
END
ELSE IF @QryType = 1
    SELECT * FROM tbl_rvt_05 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
ELSE IF @QryType = 5
    SELECT EntryId FROM tbl_rvt_05 WHERE ClientId = @CLIENTID AND SrNo = @SrNo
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
GO
-- Form VAT-05's places of business (the additional ones, CloserPlace 0, and those closed, 1) of form MasterSrNo, as the
-- preview reads them: @QryType 0 the additional places, 3 (usp_rvt_05_CloserPlace) the places of @CloserPlace.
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
CREATE PROCEDURE usp_rvt_05_AdditionalPlace @QryType int, @ClientId varchar(20), @AssYear int = NULL, @SrNo int = 0 AS
IF @QryType = 0
    SELECT * FROM tbl_rvt_05_Place WHERE ClientId = @ClientId AND MasterSrNo = @SrNo AND CloserPlace = 0 ORDER BY RowIndex, EntryId
GO
CREATE PROCEDURE usp_rvt_05_CloserPlace @QryType int, @ClientId varchar(20), @AssYear int = NULL, @srNo int = 0, @CloserPlace bit = 1 AS
IF @QryType = 3
    SELECT * FROM tbl_rvt_05_Place WHERE ClientId = @ClientId AND MasterSrNo = @srNo AND CloserPlace = @CloserPlace ORDER BY RowIndex, EntryId
GO
-- Form VAT-05's businesses amalgamated (Type 6) or taken over (7) by form EditSrNo; @QryType 6: all of the form's.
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
    @Type int = NULL AS
IF @QryType = 6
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
-- Form VAT-05's persons (FormId 10 the partners coming in, 14 the incoming of item 14) of form EditSrNo; @QryType 6: the form's.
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
    addressid int NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE usp_rvt_05_Partner @QryType int, @ClientId varchar(20), @MasterId int = NULL, @SrNo int = NULL, @EditSrNo int = 0,
    @FormId int = NULL AS
IF @QryType = 6
    SELECT * FROM tbl_rvt_05_Partner WHERE ClientId = @ClientId AND EditSrNo = @EditSrNo ORDER BY FormId, SrNo
GO
-- The other businesses of a partner (MasterSrNo, his row) of the form MasterId (its EntryId); @QryType 5: the form's.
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
CREATE PROCEDURE usp_rvt_05_OtherBusiness @QryType int, @ClientId varchar(20) = NULL, @MasterId int = 0 AS
IF @QryType = 5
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
    DELETE FROM tbl_rvt_05_Outgoing WHERE EntryId = @RowNo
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
        Description1 = ISNULL(@Description1, Description1), date1 = ISNULL(@date1, date1) WHERE Id = @Id
    SELECT @Id
END
ELSE IF @QryType = 4
    DELETE FROM tbl_rvt_05_Encloser WHERE Id = @Id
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
