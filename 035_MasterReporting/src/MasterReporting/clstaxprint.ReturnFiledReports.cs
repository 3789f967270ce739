/*
 * Produces the return-filed reports. The main method and the Form 35 method each run a stored
 * procedure built from their arguments and from session and company settings. They then either
 * write the rows as an RTF table at filepath and return what CloseRTFweb gives, or build a
 * DataTable and leave it in session state, with a title and column widths, for a later Excel
 * export. The SMS method runs the same procedure as the main method with an SMS-list flag and
 * returns the raw DataSet. All three turn the session assessment year into a "year-nextyear"
 * label, and they set page, table and font options through class members passed by ref, so those
 * values persist after each call.
 */
#region

using System;
using System.Data;
using System.Web;
using CalriMex;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Returns the RTF result, or "" in Excel mode and on any exception inside the try block.
        /// Before building anything it may hand the whole request to one of three other report
        /// methods, chosen by swstr, Rpttype and mflag in that order.
        /// </summary>
        public string Print_ReturnFiledReport(string filepath, int Rpttype, string extpara, Boolean bDoss, short mflag, short bid, string swstr, Boolean bPrintexcel, int entrytype, short modeRet, string sMonthQuar, short qtr)
        {
            int Width = 15800;
            string sRes = "";
            // A software list with no comma is handled by the single-software report. This test
            // sits outside the try block, so a null swstr throws to the caller instead of
            // returning "".
            if ((swstr.IndexOf(',') == -1))
            {
                sRes = Print_ReturnFiledReportOneSoft(filepath, Rpttype, extpara, bDoss, mflag, bid, swstr, bPrintexcel, entrytype, modeRet, qtr, sMonthQuar);
                return sRes;
            }
            try
            {                
                // Both of these hand-offs happen before any file at filepath is deleted, so those
                // methods get the path untouched.
                if ((Rpttype == 7))
                {
                    sRes = Print_ReturnRegister(filepath, Rpttype, extpara, bDoss, mflag, swstr, bPrintexcel);
                    return sRes;
                }
                if ((mflag == 3))
                {
                    sRes = Print_ReturnFiledWithVReport(filepath, Rpttype, extpara, bDoss, mflag, bid, swstr, bPrintexcel);
                    return sRes;
                }
                // An existing file at filepath is deleted even in Excel mode, where the RTF object
                // is never opened on it.
                if (System.IO.File.Exists(filepath))
                {
                    System.IO.File.Delete(filepath);
                }
                // Serial number shown in the first column, counting from 1 for each data row
                // returned by the procedure.
                int cntr = 1;
                RTFDoc.RTF rtf1 = new RTFDoc.RTF();
                string ip = "", user = "", panno = "";
                string strSno = "", strCode = "", strName = "", strMode = "", strStatus = "", strFilingDate = "", strSoftware = "", strTranno = "", strCpcDate = "";
                // Page, header and font setup only happen for RTF output. The margins and
                // orientation are class members passed by ref, so the values set here stay in
                // place after the call.
                if ((bPrintexcel == false))
                {
                    rtf1.Add(ref filepath);

                    LeftMargin = "0.25";
                    RightMargin = "0.25";
                    TopMargin = "0.25";
                    BotMargin = "0.25";
                    pageorientation = 1;
                    rtf1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                    // The header/footer routine is called twice, once with true and once with
                    // false, before the body font is set.
                    headerFooter_ReturnFiledReport(ref rtf1, mflag, true, Width, Rpttype, extpara, swstr, sMonthQuar);
                    headerFooter_ReturnFiledReport(ref rtf1, mflag, false, Width, Rpttype, extpara, swstr, sMonthQuar);

                    FontSizeRTF = "9";
                    rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    rtf1.FontName(ref FontName);
                    // pageorientation is set back to 0 once the page settings have been applied,
                    // so later code that reads this shared member sees 0 again.
                    pageorientation = 0;
                }


                DataSet ds1 = null;
                // Builds the year label from the session value. For example, an AssYear of "10"
                // gives yr1 = 11 and yr = "10-11". A value that is not a number or does not fit in
                // Int16 throws and ends in the catch.
                string yr = HttpContext.Current.Session["AssYear"].ToString();
                int yr1 = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;
                yr = yr + "-" + yr1;
                yr1 = 0;
                string[] inpara=null;

                // The first eleven parameters are always sent. The ones below are added only when
                // their condition holds, so in every other case they are left off the command.
                cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT");
                DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
                DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CoSettings.IsOnline);
                DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CoSettings.IsTMPLApplicable);
                DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
                
                DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
                DbTax.AddInParameter(cmd2, "@yr", DbType.String, yr);
                DbTax.AddInParameter(cmd2, "@mflag", DbType.String, mflag);
                DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
                DbTax.AddInParameter(cmd2, "@EntryType", DbType.Int16, entrytype);
                DbTax.AddInParameter(cmd2, "@modeRet", DbType.Int16, modeRet);
                DbTax.AddInParameter(cmd2, "@qtr", DbType.Int16, qtr);

                // The software codes are matched as listed codes anywhere in swstr. If "20"
                // appears anywhere, the @tds check is skipped entirely, so a list holding "20"
                // never sends @tds even if it also holds "2" or "6". The SMS list below does not
                // make this "20" exception.
                if ((swstr.IndexOf("20") == -1))
                {
                    if ((HasSoftCode(swstr, "2") || HasSoftCode(swstr, "6")))
                    {
                        DbTax.AddInParameter(cmd2, "@tds", DbType.Int16, 1);
                    }
                }
                if ((HasSoftCode(swstr, "5")))
                {
                    DbTax.AddInParameter(cmd2, "@serve", DbType.Int16, 1);
                }
                // Report types 3 and 8 pass extpara through whole as @alpha.
                if ((Rpttype == 3 || Rpttype == 8))
                {
                    DbTax.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
                }

                // For report type 6, extpara must hold at least four '~'-separated parts. Parts 2
                // and 3 go to the procedure as from/to dates, and parts 0 and 1 appear later in
                // the Excel title. Fewer parts throw IndexOutOfRangeException, which the catch
                // turns into "".
                if (Rpttype == 6)
                {
                    inpara = extpara.Split('~');
                    DbTax.AddInParameter(cmd2, "@fromdate", DbType.String, inpara[2]);
                    DbTax.AddInParameter(cmd2, "@todate", DbType.String, inpara[3]);
                    DbTax.AddInParameter(cmd2, "@bid", DbType.Int16, bid);
                }
                // @nOffline = 0 is sent for any SoftType other than "OFFLINE". A missing SoftType
                // session value throws here.
                if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                {
                    DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
                }
                
                ds1 = new GF().ExeDsQuery(ref DbTax, ref cmd2);

                #region Print Heading

                if (bPrintexcel == false)
                {
                    // Both width sets add up to 15800, the Width passed to the header. Showing
                    // user and IP adds two columns (1000 and 1500), narrows the name column from
                    // 5500 to 3400 and the CPC-date column from 1500 to 1100, which keeps the
                    // total the same.
                    if ((mis_printUserSystemip))
                    {
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 3400, 500, 800, 1200, 1100, 1900, 1600, 1100, 1000, 1500));
                    }
                    else
                    {
                        RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1000, 5500, 500, 800, 1200, 1100, 1900, 1600, 1500));
                    }
                    TopBorder = false;
                    BottomBorder = false;

                    rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    FontSizeRTF = "9";
                    rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                }
                #endregion

                #region

                int k = 0;
                DataTable dt = new DataTable("TblGrd");
                // In Excel mode the grid uses generic column names z1..z10, or z1..z12 when user
                // and IP are shown, and its first row carries the header labels instead of the
                // column names.
                if ((bPrintexcel))
                {
                    for (k = 1; k <= 10; k++)
                    {
                        dt.Columns.Add("z" + k.ToString());
                    }
                    if ((mis_printUserSystemip))
                    {
                        dt.Columns.Add("z11");
                        dt.Columns.Add("z12");
                    }
                    strSno = "S.No.";
                    strCode = "Code";
                    // Report types 4 and 5 show group names too, so the name header changes for
                    // them.
                    strName = ((Rpttype == 4) || (Rpttype == 5) ? "Group Name/Name of Assessee" : "Name of Assessee");
                    strMode = "# Mode Of Filing ";
                    strStatus = "Status";
                    // mflag 2 lists Form V filings, so both the date header and the serial-number
                    // header switch to their Form V wording.
                    strFilingDate = ((mflag != 2) ? "Date of Return Filing" : "Date of Form V Filing");
                    strSoftware = "Software";
                    strTranno = ((mflag!=2)?"Return Serial Number": "Return V Serial Number");

                    panno = "PAN";
                    strCpcDate = "Date of Form V send to CPC";
                    if ((mis_printUserSystemip == false))
                    {
                        dt.Rows.Add(strSno, strCode, strName, strMode, strStatus, strFilingDate, strSoftware, strTranno, panno, strCpcDate);
                    }
                    else
                    {
                        user = "User";
                        ip = "System IP";
                        dt.Rows.Add(strSno, strCode, strName, strMode, strStatus, strFilingDate, strSoftware, strTranno, panno, strCpcDate, user, ip);
                    }
                }
                #endregion

                // Each result row is read into the same set of strings, which then feed either an
                // RTF table row or a DataTable row, never both.
                for (k = 0; k < ds1.Tables[0].Rows.Count; k++)
                {
                    
                    strSno = cntr.ToString();
                    strCode = ds1.Tables[0].Rows[k]["RefCodeno"].ToString(); ;
                    strName = ds1.Tables[0].Rows[k]["name"].ToString();
                    strMode = "";
                    // Filing mode codes map as 1 to "P", 2 to "ED" and 3 to "EW". Any other value
                    // leaves the column blank.
                    if (ds1.Tables[0].Rows[k]["modeoffiling"].ToString() == "1")
                    {
                        strMode = "P";
                    }
                    else if (ds1.Tables[0].Rows[k]["modeoffiling"].ToString() == "2")
                    {
                        strMode = "ED";
                    }
                    else if ((ds1.Tables[0].Rows[k]["modeoffiling"].ToString() == "3"))
                    {

                        strMode = "EW";
                    }
                    strStatus = ds1.Tables[0].Rows[k]["Statu"].ToString();
                    // A non-blank filing date is parsed and shown as a short date in the current
                    // culture. Text that cannot be parsed throws and ends the whole report in the
                    // catch.
                    string sDate = ds1.Tables[0].Rows[k]["filingdate"].ToString().Trim();
                    if ((sDate == null))
                    {
                        sDate = "";
                    }
                    if (sDate != "")
                    {
                        strFilingDate = Convert.ToDateTime(ds1.Tables[0].Rows[k]["filingdate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        strFilingDate = "";
                    }
                    // Every occurrence of "Compu" is removed from the software name, wherever it
                    // appears.
                    strSoftware = ds1.Tables[0].Rows[k]["SoftwareName"].ToString().Replace("Compu", "");
                    strTranno = ds1.Tables[0].Rows[k]["sno"].ToString();
                    panno = ds1.Tables[0].Rows[k]["panno"].ToString();

                    sDate = ds1.Tables[0].Rows[k]["cpcdate"].ToString().Trim();
                    if ((sDate == null))
                    {
                        sDate = "";
                    }
                    if (sDate != "")
                    {
                        strCpcDate = Convert.ToDateTime(ds1.Tables[0].Rows[k]["cpcdate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        strCpcDate = "";
                    }
                    // A CPC date of 1 Jan 1900 stands for "not sent" and is blanked. The match is
                    // against that date's short-date text in the current culture.
                    if (strCpcDate == new DateTime(1900, 1, 1).ToShortDateString())
                    {
                        strCpcDate = "";
                    }
                    // User and IP are read only when those columns are shown. Otherwise they keep
                    // their initial "" and are never output.
                    if ((mis_printUserSystemip))
                    {
                        user = ds1.Tables[0].Rows[k]["username"].ToString();
                        ip = ds1.Tables[0].Rows[k]["userip"].ToString();
                    }


                    #region Table

                    // Alignment codes go in pairs before each value, centring serial, mode and
                    // status and left-aligning the rest, and each call fills one table row before
                    // moving to the next.
                    if ((bPrintexcel == false))
                    {
                        if ((mis_printUserSystemip))
                        {

                            RTFFunc.PrintInTable11(ref rtf1, "\\C", strSno, "\\L", strCode, "\\L", strName, "\\C", strMode, "\\C", strStatus, "\\L", strFilingDate, "\\L", strSoftware, "\\L", strTranno, "\\L", panno, "\\L", strCpcDate, "\\L", user, "\\L", ip);
                        }
                        else
                        {

                            RTFFunc.PrintInTable11(ref rtf1, "\\C", strSno, "\\L", strCode, "\\L", strName, "\\C", strMode, "\\C", strStatus, "\\L", strFilingDate, "\\L", strSoftware, "\\L", strTranno, "\\L", panno, "\\L", strCpcDate);
                        }
                        rtf1.MoveNextRow();

                    }
                    #endregion

                    if ((bPrintexcel))
                    {
                        if ((mis_printUserSystemip))
                        {
                            dt.Rows.Add(strSno, strCode, strName, strMode, strStatus, strFilingDate, strSoftware, strTranno, panno, strCpcDate, user, ip);

                        }
                        else
                        {
                            dt.Rows.Add(strSno, strCode, strName, strMode, strStatus, strFilingDate, strSoftware, strTranno, panno, strCpcDate);

                        }
                    }
                    cntr = cntr + 1;
                }

                sRes = "";
                // Only the RTF path produces a return value. In Excel mode sRes stays "" and the
                // caller must read the session keys set below.
                if ((bPrintexcel == false))
                {
                    rtf1.EndTable();
                    sRes = CloseRTFweb(ref rtf1);
                }

                if ((bPrintexcel))
                {
                    // The Excel title depends on mflag: the default wording, the Form V wording
                    // for 2, or the "Form V not filed" wording for 4.
                    strSno = "DETAILS OF THE RETURN FILED WITH DEPARTMENT FOR A.Y./ F.Y. " + yr;
                    if ((mflag == 2))
                    {
                        strSno = "DETAILS OF THE FORM V WITH DEPARTMENT FOR A.Y./ F.Y. " + yr;
                    }
                    else if ((mflag == 4))
                    {
                        strSno = "DETAILS OF THE RETURN FILED WITH DEPARTMENT BUT FORM V NOT FILED FOR A.Y./ F.Y. " + yr;
                    }

                    // extpara is split for every Excel export, so it must be non-null here, or the
                    // report ends in the catch with "". Only report type 6 uses the parts, and its
                    // date-range title replaces the mflag-based one, keeping the "Form V not
                    // filed" wording for mflag 4.
                    inpara = extpara.Split('~');
                    if ((Rpttype == 6))
                    {
                        strSno = "RETURN FILED BETWEEN " + inpara[0] + " TO " + inpara[1] + " FOR A.Y./ F.Y. " + yr;
                        if ((mflag == 4))
                        {
                            strSno = "RETURN FILED BETWEEN " + inpara[0] + " TO " + inpara[1] + " BUT FORM V NOT FILED FOR A.Y./ F.Y. " + yr;
                        }
                    }

                    // These session keys pass the title, '~'-separated column widths, the grid, a
                    // file name and a marker value to whatever code performs the Excel export.
                    HttpContext.Current.Session["exheader"] = strSno;
                    HttpContext.Current.Session["exColwidth"] = "8~10~30~15~15~15~15~15~15~15~15~15";
                    HttpContext.Current.Session["DtChln"] = dt;
                    HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                    HttpContext.Current.Session["sRtfVal"] = "mm";
                }

                return sRes;

            }
            catch (Exception e)
            {
                // Any failure inside the try block, such as bad dates, missing session values or a
                // failing procedure call, is swallowed and reported only as an empty string.
                return "";
            }
        }

        /// <summary>
        /// Form 35 variant. It follows the same RTF-or-Excel flow with six columns and its own
        /// procedure, but it runs no dispatch checks, sends no software or settings parameters, and
        /// sorts the rows itself after the query.
        /// </summary>
        public string Print_ReturnFiledReportform35(string filepath, Int32 Rpttype, string extpara, Boolean bPrintexcel)
        {
            int Width = 10800;
            string sRes = "";
            try
            {
                if (System.IO.File.Exists(filepath))
                {
                    System.IO.File.Delete(filepath);
                }
                int cntr = 1;
                RTFDoc.RTF rtf1 = new RTFDoc.RTF();
                string panno = "", ret3rd = "", retSearch = "", strcode = "", strname = "", strTranno = "";
                if ((bPrintexcel == false))
                {
                    rtf1.Add(ref filepath);

                    LeftMargin = "0.25";
                    RightMargin = "0.25";
                    TopMargin = "0.25";
                    BotMargin = "0.25";
                    // This report keeps orientation 0 throughout, unlike the main method, which
                    // sets 1 during its page setup.
                    pageorientation = 0;
                    rtf1.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                    headerFooter_ReturnFiledReportForm35(ref rtf1,  true, Width, Rpttype, extpara);
                    headerFooter_ReturnFiledReportForm35(ref rtf1,  false, Width, Rpttype, extpara);

                    FontSizeRTF = "9";
                    rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    rtf1.FontName(ref FontName);
                }


                DataSet ds1 = null;
                string yr = HttpContext.Current.Session["AssYear"].ToString();
                int yr1 = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;
                yr = yr + "-" + yr1;
                yr1 = 0;
                string[] inpara=null;
                
                // Only the user, report type and year are always sent. @alpha goes only for type
                // 3, and the type 6 date range uses extpara parts 2 and 3, with no @bid.
                cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT_35");
                DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
                
                DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
                DbTax.AddInParameter(cmd2, "@yr", DbType.String, yr);
                if ((Rpttype == 3))
                {
                    DbTax.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
                }
                if (Rpttype == 6)
                {
                    inpara = extpara.Split('~');
                    DbTax.AddInParameter(cmd2, "@fromdate", DbType.String, inpara[2]);
                    DbTax.AddInParameter(cmd2, "@todate", DbType.String, inpara[3]);
                }
                
                ds1 = new GF().ExeDsQuery(ref DbTax, ref cmd2);
                
                #region Print Heading

                if (bPrintexcel == false)
                {
                    // The six widths add up to 10800, matching the Width given to the header
                    // routine.
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(700, 1500, 3600, 1000, 1500, 2500));
                    TopBorder = false;
                    BottomBorder = false;

                    rtf1.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    FontSizeRTF = "9";
                    rtf1.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                }
                #endregion

                #region

                int k = 0;
                // Rows are ordered by code by default, by name for types 2 and 3, and by filing
                // date for type 1.
                string sortby="codeno";
                if (Rpttype == 2 || Rpttype == 3) {
                    sortby = "name";
                }
                if (Rpttype == 1)
                {
                    sortby = "FilingDate";
                }
                // An empty filter selects every row of the first table, returned in the chosen
                // sort order.
                DataRow[] dr = ds1.Tables[0].Select("", sortby);
                DataTable dt = new DataTable("TblGrd");
                if ((bPrintexcel))
                {
                    for (k = 1; k <= 6; k++)
                    {
                        dt.Columns.Add("z" + k.ToString());
                    }
                    retSearch = "S.No.";
                    strcode = "Code";
                    strname = "Name of Assessee";
                    panno = "St.";
                    ret3rd = "Date of Return Filing";
                    strTranno = "Tran No.";
                    dt.Rows.Add(retSearch, strcode, strname, panno, ret3rd, strTranno);
                }
                #endregion
                // The header labels set at the top of each pass are overwritten by the row values
                // before use, so each output row carries only data.
                for (k = 0; k < dr.Length; k++)
                {
                    retSearch = "S.No.";
                    strcode = "Code";
                    strname = "Name of Assessee";
                    panno = "St.";
                    ret3rd = "Date of Return Filing";
                    strTranno = "Tran No.";
                    retSearch = cntr.ToString();
                    strcode = dr[k]["RefCodeno"].ToString();
                    ;
                    strname = dr[k]["name"].ToString();
                    // The variable named panno holds the Statu column here, shown under the "St."
                    // header.
                    panno = dr[k]["Statu"].ToString();
                    string sDate = dr[k]["FilingDate"].ToString().Trim();
                    if ((sDate == null))
                    {
                        sDate = "";
                    }
                    if (sDate != "")
                    {
                        ret3rd = Convert.ToDateTime(dr[k]["FilingDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        ret3rd = "";
                    }
                    strTranno = dr[k]["FilingTranNo"].ToString();

                    #region Table

                    // Each row goes to the DataTable in Excel mode or to the RTF table otherwise.
                    // MoveNextRow runs after either.
                    if ((bPrintexcel))
                    {
                        dt.Rows.Add(retSearch, strcode, strname, panno, ret3rd, strTranno);
                    }
                    else
                    {
                        RTFFunc.PrintInTable11(ref rtf1, "\\C", retSearch, "\\L", strcode, "\\L", strname, "\\L", panno, "\\L", ret3rd, "\\L", strTranno);
                    }
                    rtf1.MoveNextRow();
                    #endregion
                    cntr = cntr + 1;
                }

                sRes = "";
                if ((bPrintexcel == false))
                {
                    rtf1.EndTable();
                    sRes = CloseRTFweb(ref rtf1);
                }

                if ((bPrintexcel))
                {
                    // Excel mode hands its output through the same session keys as the main
                    // report, with six column widths.
                    retSearch = "Appeal Form 35 Filling Report FOR A.Y. " + yr;

                    HttpContext.Current.Session["exheader"] = retSearch;
                    HttpContext.Current.Session["exColwidth"] = "8~10~30~15~15~15";
                    HttpContext.Current.Session["DtChln"] = dt;
                    HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                    HttpContext.Current.Session["sRtfVal"] = "mm";
                }
                return sRes;

            }
            catch (Exception e)
            {
                return "";
            }
        }


        public DataSet Print_ReturnFiledReportSMS( int Rpttype, string extpara, Boolean bDoss, short mflag, short bid, string swstr, Boolean bPrintexcel, int entrytype, short modeRet,string sMonthQuar,short qtr)
        {
            DataSet ds1 = null;
            string yr = HttpContext.Current.Session["AssYear"].ToString();
            int yr1 = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;
            yr = yr + "-" + yr1;
            yr1 = 0;
            string[] inpara;

            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnFiledRPT");
                DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
                DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CoSettings.IsOnline);
                DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CoSettings.IsTMPLApplicable);
                DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
                
                DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
                DbTax.AddInParameter(cmd2, "@yr", DbType.String, yr);
                DbTax.AddInParameter(cmd2, "@mflag", DbType.String, mflag);
                DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
                DbTax.AddInParameter(cmd2, "@EntryType", DbType.Int16, entrytype);
                DbTax.AddInParameter(cmd2, "@modeRet", DbType.Int16, modeRet);
                DbTax.AddInParameter(cmd2, "@Issmslist", DbType.Int16, 1);
                // For report type 5, extpara is sent as @grpno. For type 3 it goes as @alpha, and
                // for type 6 it must have at least four '~' parts.
                if ((Rpttype == 5))
                {
                    DbTax.AddInParameter(cmd2, "@grpno", DbType.String, extpara);
                }
                DbTax.AddInParameter(cmd2, "@qtr", DbType.Int16, qtr);
                // Here the code 2 or 6 anywhere in the list sets @tds, with no exception for "20".
                if ((HasSoftCode(swstr, "2") || HasSoftCode(swstr, "6")))
                {
                    DbTax.AddInParameter(cmd2, "@tds", DbType.Int16, 1);
                }
                if ((HasSoftCode(swstr, "5")))
                {
                    DbTax.AddInParameter(cmd2, "@serve", DbType.Int16, 1);
                }
                if ((Rpttype == 3))
                {
                    DbTax.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
                }

                if (Rpttype == 6)
                {
                    inpara = extpara.Split('~');
                    DbTax.AddInParameter(cmd2, "@fromdate", DbType.String, inpara[2]);
                    DbTax.AddInParameter(cmd2, "@todate", DbType.String, inpara[3]);
                    DbTax.AddInParameter(cmd2, "@bid", DbType.Int16, bid);
                }
                // As in the main report, @nOffline = 0 is added for any SoftType other than
                // "OFFLINE".
                if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                {
                    DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
                }
                
                ds1 = new GF().ExeDsQuery(ref DbTax, ref cmd2);

            // The DataSet is returned as the query produced it, with no filtering, sorting or
            // formatting applied here.
            return ds1;
        }
    }
}
