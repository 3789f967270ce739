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

-- What 005's GST challan (ChallanEntryGSTAjax) reads of the software's GSTR-3B. The return's summary of a
-- month (Period 1-12, the calendar month; this database is the year's): the tax on outward supplies (tag 'taxl_os'),
-- on inward supplies liable to reverse charge ('tloi') and the input tax credit ('tiitc'), by IGST, CGST, SGST and cess.
CREATE TABLE tbl_gst_3BSummary (codeno varchar(20) NOT NULL, Period int NOT NULL, tag varchar(20) NOT NULL,
    iamt decimal(18,2) NULL, camt decimal(18,2) NULL, samt decimal(18,2) NULL, csamt decimal(18,2) NULL)
GO
-- The return's payment of tax (its offset): each liability (trans_typ 30002 other than reverse charge, 30003 reverse
-- charge) paid by credit or in cash (tx_pmt_type 'pd_cash'), by IGST, CGST, SGST and cess.
CREATE TABLE tbl_gst_3BOffset_Tx_Pmt (codeno varchar(20) NOT NULL, period int NOT NULL, trans_typ int NULL, tx_pmt_type varchar(20) NULL,
    ipd decimal(18,2) NULL, cpd decimal(18,2) NULL, spd decimal(18,2) NULL, cspd decimal(18,2) NULL)
GO
-- The month's account (GETGST_SWDATA): the liabilities, the other rows (reverse charge, credit), and what is already
-- paid in cash (igst, cgst, sgst, cess), which the page takes off the tax payable.
CREATE PROCEDURE usp_gst_AccountSummary @Period int, @codeno varchar(20), @year int = NULL AS
SELECT tag, iamt, camt, samt, csamt FROM tbl_gst_3BSummary WHERE codeno = @codeno AND Period = @Period AND tag LIKE 'taxl%'
SELECT tag, iamt, camt, samt, csamt FROM tbl_gst_3BSummary WHERE codeno = @codeno AND Period = @Period AND tag NOT LIKE 'taxl%'
SELECT ISNULL(SUM(ipd), 0) AS igst, ISNULL(SUM(cpd), 0) AS cgst, ISNULL(SUM(spd), 0) AS sgst, ISNULL(SUM(cspd), 0) AS cess
FROM tbl_gst_3BOffset_Tx_Pmt WHERE codeno = @codeno AND period = @Period AND tx_pmt_type = 'pd_cash'
GO
-- The party's GST portal login (@action 'get_gstnCredential'), as the common database keeps it.
CREATE PROCEDURE usp_gst_OnlineActivity @codeno varchar(20), @action varchar(50) AS
IF @action = 'get_gstnCredential'
    SELECT Username, Password FROM CalriMex..tbl_co_gst_onlineinfo WHERE codeno = @codeno
GO
-- The interest of a GSTR-3B month paid late (getintrate_new, @action 'getintrstduedatedtl'): the common setup's periods
-- of interest of the month (CompuData's tbl_co_gst_datesetupNew) begun by the filing date @fldt, each with its days.
CREATE PROCEDURE usp_gst_G3BIntrst_Reports @action varchar(50), @codeno varchar(20) = NULL, @dudt datetime = NULL, @fldt datetime = NULL,
    @Period int = NULL, @year int = NULL, @stcodelike varchar(50) = '%', @qrmp int = NULL, @trnover int = NULL AS
IF @action = 'getintrstduedatedtl'
    SELECT *, CASE WHEN fromdate3b IS NULL THEN DATEDIFF(dd, @dudt, todate3b) WHEN todate3b IS NULL THEN DATEDIFF(dd, fromdate3b, @fldt) + 1
            WHEN todate3b <= @fldt THEN DATEDIFF(dd, fromdate3b, todate3b) + (CASE WHEN irate3b = 0 THEN 0 ELSE 1 END)
            ELSE DATEDIFF(dd, fromdate3b, @fldt) + 1 END AS days_int
    FROM CompuData..tbl_co_gst_datesetupNew
    WHERE formtype = 1 AND finyear = @year AND [month] = @Period AND statecd LIKE @stcodelike
        AND (turnover IS NULL OR turnover = @trnover) AND (qrmp IS NULL OR qrmp = @qrmp) AND ISNULL(fromdate3b, @dudt) <= @fldt
GO
-- The objects' versions of the database, written by the software's update files (035's version list and download).
CREATE TABLE tblobjectversions (object_name varchar(100) NULL, object_version int NULL, object_tdversion int NULL, object_type varchar(10) NULL)
GO
