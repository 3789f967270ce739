-- The GST software's database (SoftId 16, one for every year; registered in CalriMex.sql): the client's registration,
-- RegOpt its kind (Regular, Composition_Scheme, TDS, TCS) and isOptQtr 1 when he files quarterly, which the DMS GST
-- download page (018 DocDownLoadClientGST, 028 Controller.GST) reads through usp_gst_ginfo GETALLDATA; Qtr1Opt..Qtr4Opt
-- ('Q' a quarter filed quarterly) read by 005's GST challan entry.
CREATE TABLE tbl_gst_ginfo (codeno varchar(20) NOT NULL PRIMARY KEY, RegOpt varchar(30) NULL, isOptQtr int NULL,
    Qtr1Opt varchar(1) NULL, Qtr2Opt varchar(1) NULL, Qtr3Opt varchar(1) NULL, Qtr4Opt varchar(1) NULL)
GO
CREATE PROCEDURE usp_gst_ginfo @QryType varchar(20), @codeno varchar(20), @AssYear int = NULL AS
IF @QryType = 'GETALLDATA'
    SELECT * FROM tbl_gst_ginfo WHERE codeno = @codeno
GO
