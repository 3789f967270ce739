/*
 * Builds a report of pending returns from the stored procedure usp_Mst_GetReturnPendingRPT, either
 * as an RTF file through the RTF library or as a DataTable placed in session for a spreadsheet
 * export, chosen by bPrintexcel. Both print methods take the same path: delete any old file, set
 * up the page, header, footer and font (RTF only), build the command from session values and the
 * swstr code list, run it, open a five-column table, then walk result table 0 and take contact
 * details from tables 3 to 6. The groupwise method also writes a bold, underlined header row each
 * time the gpname value changes, and it numbers rows as group.item. The SMS method only runs the
 * query with @Issmslist set and returns the raw DataSet. Layout values and the command object cmd2
 * are members of the partial class, so each call overwrites them.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using CalriMex;
using CalriMex.Function;
using ICSharpCode.SharpZipLib.Zip;
using Ionic.Zip;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace MasterReporting
{
    public partial class clstaxprint
    {

        /// <summary>
        /// Returns the string from CloseRTFweb in RTF mode, an empty string in Excel mode, and the
        /// exception text if anything in the try block throws, so callers get a string in every
        /// case.
        /// </summary>
        public string Print_ReturnPendingReport(string filepath, int Rpttype, string extpara, bool bDoss, string swstr, bool bPrintexcel, string fromdate, string todate, string sMonthQuar, short qtr, int assyear)
        {
            string retval = "";
            try
            {
                // Column widths for the five report columns: serial, code, name, contact person
                // and phone.
                int ncol1 = 800;
                int ncol2 = 1000;
                int ncol3 = 5200;
                int ncol4 = 1500;
                int ncol5 = 2000;



                // The five widths add up to 800+1000+5200+1500+2000 = 10500, and this total is
                // passed to the header and footer builder.
                int pwidth = ncol1 + ncol2 + ncol3 + ncol4 + ncol5;


                // Any earlier output at filepath is removed first, even in Excel mode where
                // nothing is written to that path afterwards.
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }


                // Serial number printed in the first column. It starts at 1 and goes up once per
                // data row, so numbering runs on across the whole report.
                short rwnocol = 1;
                int col1, col2, col3, col4, col5;
                // The table wants each column's right edge rather than its width, so the widths
                // are summed: 800, 1800, 7000, 8500, 10500.
                col1 = ncol1;
                col2 = ncol1 + ncol2;
                col3 = ncol1 + ncol2 + ncol3;
                col4 = ncol1 + ncol2 + ncol3 + ncol4;
                col5 = ncol1 + ncol2 + ncol3 + ncol4 + ncol5;

                RTF rtfTax = new RTF();

                // Page setup, header, footer and font apply only to RTF output. In Excel mode
                // rtfTax is constructed but never used.
                if (bPrintexcel == false)
                {

                    rtfTax.Add(ref filepath);
                    LeftMargin = "0.25";
                    RightMargin = "0.25";
                    TopMargin = "0.25";
                    BotMargin = "0.25";
                    pageorientation = 0;
                    rtfTax.PageSettings(ref pageorientation, ref  LeftMargin, ref  RightMargin,
                        ref  TopMargin, ref  BotMargin, ref  FirstPage, ref col136printer, ref  samefontforwhole, ref shirnk);


                    // The header and footer builder is called once with true and once with false.
                    // Both calls get the same column widths, total width and filter arguments, so
                    // the header columns line up with the table.
                    headerFooter_ReturnPendingReport(ref rtfTax, true, ncol1, ncol2, ncol3, ncol4, ncol5, pwidth, Rpttype, extpara, swstr, sMonthQuar, assyear);
                    headerFooter_ReturnPendingReport(ref rtfTax, false, ncol1, ncol2, ncol3, ncol4, ncol5, pwidth, Rpttype, extpara, swstr, sMonthQuar, assyear);
                    FontSizeRTF = "9";
                    rtfTax.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    rtfTax.FontName(ref FontName);
                    pageorientation = 0;
                }

                DataSet dsRTFs = null;

                // The assessment year label comes from session: a value N becomes "N-(N+1)". A
                // missing or non-numeric session value throws, and the catch block below returns
                // it as text.
                string asyr = HttpContext.Current.Session["AssYear"].ToString();
                int asyrto = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;
                asyr = asyr + "-" + asyrto;

                
                int rowno = 0;

                // Shared parameters. Each call creates a fresh command in the cmd2 field, so
                // earlier parameters are never carried over.
                cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnPendingRPT");
                DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
                DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CoSettings.IsOnline);
                DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CoSettings.IsTMPLApplicable);
                DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
                DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
                DbTax.AddInParameter(cmd2, "@yr", DbType.String, asyr);
                DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
                DbTax.AddInParameter(cmd2, "@fromdate", DbType.String, fromdate);
                DbTax.AddInParameter(cmd2, "@todate", DbType.String, todate);
                DbTax.AddInParameter(cmd2, "@qtr", DbType.Int16, qtr);

                // Each tax-type flag is added only when its code appears in swstr. Codes that are
                // absent leave the parameter off the command entirely rather than sending 0.
                if (HasSoftCode(swstr, "1"))
                {
                    DbTax.AddInParameter(cmd2, "@tax", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "2"))
                {
                    DbTax.AddInParameter(cmd2, "@tds", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "4"))
                {
                    DbTax.AddInParameter(cmd2, "@fbt", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "5"))
                {
                    DbTax.AddInParameter(cmd2, "@serve", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "6"))
                {
                    DbTax.AddInParameter(cmd2, "@vat", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "7"))
                {
                    DbTax.AddInParameter(cmd2, "@roc", DbType.Int16, 1);
                }
                // Code 16 adds @gst in this method only; the groupwise and SMS methods never send
                // it.
                if (HasSoftCode(swstr, "16"))
                {
                    DbTax.AddInParameter(cmd2, "@gst", DbType.Int16, 1);
                }


                // For report type 2, extpara is sent as the @alpha filter.
                if (Rpttype == 2)// alphabetic
                {
                    DbTax.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
                }

                // @nOffline = 0 is sent for every SoftType value except exactly "OFFLINE".
                if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                {
                    DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
                }


                // Timeout set to int.MaxValue here; the other two methods keep the command's
                // default timeout.
                cmd2.CommandTimeout = int.MaxValue;

                // The code below reads tables 0, 3, 4, 5 and 6, so the procedure must return at
                // least seven result sets. Fewer makes the indexing throw, and the exception ends
                // up as the returned text.
                dsRTFs = new CalriMex.Function.GF().ExeDsQuery(ref DbTax, ref cmd2);

                
                if (bPrintexcel == false)
                {

                    // The table is defined with the five cumulative edges computed above, and the
                    // borders are turned off before AddTable reads them by reference.
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, col1, col2, col3, col4, col5);
                    BottomBorder = false;
                    TopBorder = false;
                    rtfTax.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    FontSizeRTF = "9";
                    rtfTax.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                }

                rowno = 0;

                // In Excel mode the first row of dt holds the column captions, not data. The
                // export reads dt from session as is.
                DataTable dt = new DataTable("TblGrd");
                if (bPrintexcel == true)
                {
                    dt.Columns.Add("z1"); dt.Columns.Add("z2"); dt.Columns.Add("z3");
                    dt.Columns.Add("z4"); dt.Columns.Add("z5");
                    string str2, strz1, strz2, strz3, strz4;                    
                    str2 = "S.No.";
                    strz1 = "Code";
                    // Report types 3 and 4 use the wider caption that covers group names as well
                    // as assessee names.
                    if (Rpttype == 3 || Rpttype == 4)
                    {
                        strz2 = "Group Name/Name of Assessee";
                    }
                    else
                    {
                        strz2 = "Name of Assessee";
                    }
                    strz3 = "Contact Person";
                    strz4 = "Phone";
                    dt.Rows.Add(str2, strz1, strz2, strz3, strz4);
                }


                // Tables 3 to 6 are contact lookups keyed by codeno. Each is read for a Mobile
                // column, and table 3 is also read for Name.
                DataTable dt1ft = dsRTFs.Tables[3],
                        dt1tds = dsRTFs.Tables[4],
                            dt1fbt = dsRTFs.Tables[5],
                                dt1serv = dsRTFs.Tables[6];

                rowno = 0;
                for (; rowno < dsRTFs.Tables[0].Rows.Count; rowno++)
                {                    
                    // Each lookup matches codeno against this row's RefCodeno, and only the first
                    // match from each table is used below.
                    DataRow[] foundft = dt1ft.Select("codeno='" + dsRTFs.Tables[0].Rows[rowno]["RefCodeno"].ToString() + "'", "");
                    DataRow[] foundtds = dt1tds.Select("codeno='" + dsRTFs.Tables[0].Rows[rowno]["RefCodeno"].ToString() + "'", "");
                    DataRow[] foundfbt = dt1fbt.Select("codeno='" + dsRTFs.Tables[0].Rows[rowno]["RefCodeno"].ToString() + "'", "");
                    DataRow[] foundserv = dt1serv.Select("codeno='" + dsRTFs.Tables[0].Rows[rowno]["RefCodeno"].ToString() + "'", "");

                    string glcol1, glcol2, glcol3, glcol4, glcol5;

                    glcol1 = rwnocol.ToString();
                    glcol2 = dsRTFs.Tables[0].Rows[rowno]["RefCodeno"].ToString();
                    glcol3 = dsRTFs.Tables[0].Rows[rowno]["name"].ToString();

                    // Defaults come from table 0 itself: the contact name from namecont and the
                    // phone from cphone passed through Return_Mobileno.
                    glcol4 = "";
                    glcol5 = "";
                    glcol4 = dsRTFs.Tables[0].Rows[rowno]["namecont"].ToString();
                    glcol5 = Return_Mobileno(dsRTFs.Tables[0].Rows[rowno]["cphone"].ToString());

                    // Table 3 wins and replaces both name and phone. Otherwise the first of tables
                    // 4, 5 and 6 with a match replaces only the phone. For example, a code found
                    // only in tables 4 and 6 takes its phone from table 4 and keeps namecont as
                    // the contact.
                    if (foundft.Length > 0)
                    {
                        glcol4 = foundft[0]["Name"].ToString();
                        glcol5 = foundft[0]["Mobile"].ToString();
                    }
                    else if (foundtds.Length > 0)
                    {
                        glcol5 = foundtds[0]["Mobile"].ToString();
                    }
                    else if (foundfbt.Length > 0)
                    {
                        glcol5 = foundfbt[0]["Mobile"].ToString();
                    }
                    else if (foundserv.Length > 0)
                    {
                        glcol5 = foundserv[0]["Mobile"].ToString();
                    }



                    if (bPrintexcel == false)
                    {

                        // Writes the five cells, each preceded by its alignment code, then
                        // advances to the next table row.
                        RTFFunc.PrintInTable11(ref rtfTax, "\\C", glcol1, "\\L", glcol2, "\\L", glcol3,
                            "\\L", glcol4, "\\L", glcol5);
                        rtfTax.MoveNextRow();
                    }

                    if (bPrintexcel == true)
                    {
                        dt.Rows.Add(glcol1, glcol2, glcol3, glcol4, glcol5);
                    }


                    // Incremented after the row is written, so the first data row shows 1.
                    rwnocol++;


                }

                retval = "";


                // RTF output must be closed with EndTable before CloseRTFweb, and CloseRTFweb's
                // result becomes the return value.
                if (bPrintexcel == false)
                {
                    rtfTax.EndTable();
                    retval = CloseRTFweb(ref rtfTax);
                }
                // Parentheses are stripped from swstr, so "(2)" becomes "2". GetSoftname is
                // consulted only when a single code remains (no comma), so a multi-code selection
                // gets the generic title.
                if (bPrintexcel == true)
                {
                    string glcol1;
                    swstr = swstr.Replace("(", "");
                    swstr = swstr.Replace(")", "").Trim();
                    string softstr = "";
                    if (swstr.IndexOf(",") == -1)
                        softstr = GetSoftname(swstr, DbTax);

                    if (softstr == "")
                    {
                        glcol1 = "DETAILS OF THE PENDING RETURN WITH DEPARTMENT FOR A.Y./ F.Y. " + asyr;
                    }
                    else
                    {
                        glcol1 = "DETAILS OF THE PENDING RETURN " + softstr + " WITH DEPARTMENT FOR A.Y./ F.Y. " + asyr;
                    }

                    // A non-empty sMonthQuar replaces the whole title with one naming the period.
                    // softstr is still inserted and may be empty, which leaves extra spaces.
                    if (sMonthQuar != "")
                    {
                        glcol1 = "DETAILS OF THE PENDING RETURN " + softstr + " FOR ";
                        glcol1 = glcol1 + " " + sMonthQuar;
                        glcol1 = glcol1 + "  WITH DEPARTMENT FOR A.Y./ F.Y. " + asyr;
                    }
                    // The Excel path hands everything to a later step through session: the title,
                    // the column widths "8~10~100~35~35", the table, the file name and the marker
                    // value. The method itself returns "".
                    HttpContext.Current.Session["exheader"] = glcol1;
                    HttpContext.Current.Session["exColwidth"] = "8~10~100~35~35";
                    HttpContext.Current.Session["DtChln"] = dt;
                    HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                    HttpContext.Current.Session["sRtfVal"] = "mm";
                }

            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; their full text becomes the returned string.
                string errmsg = ex.ToString();
                retval = errmsg;
            }
            return retval;

        }



        /// <summary>
        /// Splits on '(', ')' and ',' and compares each trimmed piece for exact equality. For "(1,
        /// 16)" the pieces are "", "1", " 16" and "", so codes 1 and 16 match but 6 does not.
        /// </summary>
        private static bool HasSoftCode(string swstr, string code)
        {
            foreach (string part in swstr.Split('(', ')', ','))
            {
                if (part.Trim() == code)
                    return true;
            }
            return false;
        }

        public DataSet Print_ReturnPendingReportSMS(int Rpttype, string extpara, bool bDoss, string swstr, bool bPrintexcel, string fromdate, string todate, string sMonthQuar, short qtr)
        {
            DataSet dsRTFs = null;
            string asyr = HttpContext.Current.Session["AssYear"].ToString();
            int asyrto = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;
            asyr = asyr + "-" + asyrto;

            cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnPendingRPT");
            DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
            DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CoSettings.IsOnline);
            DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
            DbTax.AddInParameter(cmd2, "@yr", DbType.String, asyr);
            DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
            DbTax.AddInParameter(cmd2, "@fromdate", DbType.String, fromdate);
            DbTax.AddInParameter(cmd2, "@todate", DbType.String, todate);
            DbTax.AddInParameter(cmd2, "@qtr", DbType.Int16, qtr);
            // This flag is sent only from this method. Report type 4 also sends extpara as @grpno,
            // as the groupwise method does.
            DbTax.AddInParameter(cmd2, "@Issmslist", DbType.Int16, 1);

            if (Rpttype == 4)
            {
                DbTax.AddInParameter(cmd2, "@grpno", DbType.String, extpara);
            }

            if (HasSoftCode(swstr, "1"))
            {
                DbTax.AddInParameter(cmd2, "@tax", DbType.Int16, 1);
            }
            if (HasSoftCode(swstr, "2"))
            {
                DbTax.AddInParameter(cmd2, "@tds", DbType.Int16, 1);
            }
            if (HasSoftCode(swstr, "4"))
            {
                DbTax.AddInParameter(cmd2, "@fbt", DbType.Int16, 1);
            }
            if (HasSoftCode(swstr, "5"))
            {
                DbTax.AddInParameter(cmd2, "@serve", DbType.Int16, 1);
            }
            if (HasSoftCode(swstr, "6"))
            {
                DbTax.AddInParameter(cmd2, "@vat", DbType.Int16, 1);
            }
            if (HasSoftCode(swstr, "7"))
            {
                DbTax.AddInParameter(cmd2, "@roc", DbType.Int16, 1);
            }


            // Type 2 sends extpara as @alpha as well, so for types 2 and 4 the same argument fills
            // different filters.
            if (Rpttype == 2)// alphabetic
            {
                DbTax.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
            }

            // Same offline rule as in the flat report: only a SoftType of exactly "OFFLINE" omits
            // @nOffline.
            if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
            }


            dsRTFs = new CalriMex.Function.GF().ExeDsQuery(ref DbTax, ref cmd2);

           
            return dsRTFs;
        }




        /// <summary>
        /// Like the flat report, but rows are grouped by gpname. A header row numbered "g." starts
        /// each group, and its members are numbered "g.n.". Because a header is written whenever
        /// gpname differs from the previous row, table 0 must arrive ordered by gpname or one group
        /// will be split into several headers.
        /// </summary>
        public string Print_ReturnPendingReportGroupwise(string filepath, int Rpttype, string extpara, bool bDoss, string swstr, bool bPrintexcel, string fromdate, string todate, string sMonthQuar, int qtr, int assyear)
        {
            string retval = "";
            string curgroup = "";
            try
            {
                int ncol1 = 800;
                int ncol2 = 1000;
                int ncol3 = 5200;
                int ncol4 = 1500;
                int ncol5 = 2000;


                int pwidth = ncol1 + ncol2 + ncol3 + ncol4 + ncol5;


                // As in the flat report, the old file is deleted before either output mode runs.
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }

                int col3;

                int col1, col2, col4, col5;
                // Right edges of the five columns again: 800, 1800, 7000, 8500, 10500.
                col1 = ncol1;
                col2 = ncol1 + ncol2;
                col3 = ncol1 + ncol2 + ncol3;
                col4 = ncol1 + ncol2 + ncol3 + ncol4;
                col5 = ncol1 + ncol2 + ncol3 + ncol4 + ncol5;

                RTF rtfTax = new RTF();

                if (bPrintexcel == false)
                {

                    rtfTax.Add(ref filepath);
                    LeftMargin = "0.25";
                    RightMargin = "0.25";
                    TopMargin = "0.25";
                    BotMargin = "0.25";
                    pageorientation = 0;
                    rtfTax.PageSettings(ref pageorientation, ref  LeftMargin, ref  RightMargin,
                        ref  TopMargin, ref  BotMargin, ref  FirstPage, ref col136printer, ref  samefontforwhole, ref shirnk);


                    headerFooter_ReturnPendingReport(ref rtfTax, true, ncol1, ncol2, ncol3, ncol4, ncol5, pwidth, Rpttype, extpara, swstr, sMonthQuar, assyear);
                    headerFooter_ReturnPendingReport(ref rtfTax, false, ncol1, ncol2, ncol3, ncol4, ncol5, pwidth, Rpttype, extpara, swstr, sMonthQuar, assyear);
                    FontSizeRTF = "9";
                    rtfTax.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    rtfTax.FontName(ref FontName);
                    pageorientation = 0;
                }

                DataSet dsRTFs = null;

                string asyr = HttpContext.Current.Session["AssYear"].ToString();
                int asyrto = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;
                asyr = asyr + "-" + asyrto;

                
                int rowno = 0;

                cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetReturnPendingRPT");
                DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
                DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte, CoSettings.IsOnline);
                DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CoSettings.IsTMPLApplicable);
                DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
                DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, Rpttype);
                DbTax.AddInParameter(cmd2, "@yr", DbType.String, asyr);
                DbTax.AddInParameter(cmd2, "@softstr", DbType.String, swstr);
                DbTax.AddInParameter(cmd2, "@fromdate", DbType.String, fromdate);
                DbTax.AddInParameter(cmd2, "@todate", DbType.String, todate);
                DbTax.AddInParameter(cmd2, "@qtr", DbType.Int16, qtr);


                // Report type 4 limits the query to the group passed in extpara.
                if (Rpttype == 4)
                {
                    
                    DbTax.AddInParameter(cmd2, "@grpno", DbType.String, extpara);
                }

                if (HasSoftCode(swstr, "1"))
                {
                    DbTax.AddInParameter(cmd2, "@tax", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "2"))
                {
                    DbTax.AddInParameter(cmd2, "@tds", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "4"))
                {
                    DbTax.AddInParameter(cmd2, "@fbt", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "5"))
                {
                    DbTax.AddInParameter(cmd2, "@serve", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "6"))
                {
                    DbTax.AddInParameter(cmd2, "@vat", DbType.Int16, 1);
                }
                if (HasSoftCode(swstr, "7"))
                {
                    DbTax.AddInParameter(cmd2, "@roc", DbType.Int16, 1);
                }


                if (Rpttype == 2)// alphabetic
                {
                    DbTax.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
                }

                if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                {
                    DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
                }


                // No CommandTimeout is set here, so the query runs under the command's default
                // timeout.
                dsRTFs = new CalriMex.Function.GF().ExeDsQuery(ref DbTax, ref cmd2);

                
                if (bPrintexcel == false)
                {

                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, col1, col2, col3, col4, col5);
                    BottomBorder = false;
                    TopBorder = false;
                    rtfTax.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    FontSizeRTF = "9";
                    rtfTax.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                }

                rowno = 0;

                // hdrrowno counts groups and rownofordisplay counts members within the current
                // group. curgroup starts as the text "Nothing", so the first row always opens a
                // group unless its gpname is exactly that text.
                int hdrrowno = 0;
                int rownofordisplay = 1;
                curgroup = "Nothing";


                // Same caption row as the flat report; group header rows are added to dt as
                // ordinary rows.
                DataTable dt = new DataTable("TblGrd");
                if (bPrintexcel == true)
                {
                    dt.Columns.Add("z1"); dt.Columns.Add("z2"); dt.Columns.Add("z3");
                    dt.Columns.Add("z4"); dt.Columns.Add("z5");

                    string str2, strz1, strz2, strz3, strz4;
                    str2 = "S.No.";
                    strz1 = "Code";
                    if (Rpttype == 3 || Rpttype == 4)
                    {
                        strz2 = "Group Name/Name of Assessee";
                    }
                    else
                    {
                        strz2 = "Name of Assessee";
                    }
                    strz3 = "Contact Person";
                    strz4 = "Phone";
                    dt.Rows.Add(str2, strz1, strz2, strz3, strz4);
                }
                DataTable dt1ft = dsRTFs.Tables[3],
                        dt1tds = dsRTFs.Tables[4],
                            dt1fbt = dsRTFs.Tables[5],
                                dt1serv = dsRTFs.Tables[6];

                rowno = 0;
                for (; rowno < dsRTFs.Tables[0].Rows.Count; rowno++)
                {
                    // These lookups match on table 0's codeno column, while the printed code comes
                    // from RefCodeno.
                    DataRow[] foundft = dt1ft.Select("codeno='" + dsRTFs.Tables[0].Rows[rowno]["codeno"].ToString() + "'", "");
                    DataRow[] foundds = dt1tds.Select("codeno='" + dsRTFs.Tables[0].Rows[rowno]["codeno"].ToString() + "'", "");
                    DataRow[] foundfbt = dt1fbt.Select("codeno='" + dsRTFs.Tables[0].Rows[rowno]["codeno"].ToString() + "'", "");
                    DataRow[] foundserv = dt1serv.Select("codeno='" + dsRTFs.Tables[0].Rows[rowno]["codeno"].ToString() + "'", "");


                    string glcol1, glcol2, glcol3, glcol4, glcol5;
                    // Same group as the previous row: for example, the third member of group 2
                    // gets "2.3.".
                    if (curgroup == dsRTFs.Tables[0].Rows[rowno]["gpname"].ToString())
                    {
                        glcol1 = hdrrowno.ToString() + "." + rownofordisplay.ToString() + ".";
                        rownofordisplay++;
                    }
                    else
                    {
                        // New group: gpname is split on '~', with the first part in the code
                        // column and the second in the name column, so "A~B" prints A and B. An
                        // empty gpname gives a header row with only its number. A non-empty gpname
                        // without '~' throws on index 1, which ends the report with the exception
                        // text.
                        hdrrowno++;
                        glcol1 = hdrrowno.ToString() + ".";
                        if (dsRTFs.Tables[0].Rows[rowno]["gpname"].ToString() == "")
                        {
                            glcol2 = "";
                            glcol3 = "";
                            glcol4 = "";
                            glcol5 = "";
                        }
                        else
                        {
                            glcol2 = dsRTFs.Tables[0].Rows[rowno]["gpname"].ToString().Split('~')[0];
                            glcol3 = dsRTFs.Tables[0].Rows[rowno]["gpname"].ToString().Split('~')[1];
                            glcol4 = "";
                            glcol5 = "";
                        }
                        if (bPrintexcel == false)
                        {
                            // Bold and underline are switched on just for the header row's five
                            // cells and then off again. TypeTableText writes the cells without the
                            // alignment codes used for data rows.
                            bool isbold = true;
                            rtfTax.FontBold(ref isbold);
                            rtfTax.FontUnderline(ref isbold);
                            rtfTax.TypeTableText(ref glcol1);
                            rtfTax.TypeTableText(ref glcol2);
                            rtfTax.TypeTableText(ref glcol3);
                            rtfTax.TypeTableText(ref glcol4);
                            rtfTax.TypeTableText(ref glcol5);
                            isbold = false;
                            rtfTax.FontBold(ref isbold);
                            rtfTax.FontUnderline(ref isbold);
                            rtfTax.MoveNextRow();
                        }
                        if (bPrintexcel == true)
                        {
                            dt.Rows.Add(glcol1, glcol2, glcol3, glcol4, glcol5);
                        }
                        // After the header, the current row becomes the group's first member
                        // ("g.1.") and the counter moves to 2 for the next member.
                        rownofordisplay = 1;
                        curgroup = dsRTFs.Tables[0].Rows[rowno]["gpname"].ToString();
                        glcol1 = hdrrowno.ToString() + "." + rownofordisplay.ToString() + ".";
                        rownofordisplay++;
                    }
                    // The member row's code, name and default contact fields come from the same
                    // columns as in the flat report.
                    glcol2 = dsRTFs.Tables[0].Rows[rowno]["RefCodeno"].ToString();
                    glcol3 = dsRTFs.Tables[0].Rows[rowno]["name"].ToString();

                    glcol4 = "";
                    glcol5 = "";
                    glcol4 = dsRTFs.Tables[0].Rows[rowno]["namecont"].ToString();
                    glcol5 = Return_Mobileno(dsRTFs.Tables[0].Rows[rowno]["cphone"].ToString());

                    // Same priority as the flat report: table 3 replaces name and phone, otherwise
                    // the first match among tables 4 to 6 replaces the phone only.
                    if (foundft.Length > 0)
                    {
                        glcol4 = foundft[0]["Name"].ToString();
                        glcol5 = foundft[0]["Mobile"].ToString();
                    }
                    else if (foundds.Length > 0)
                    {
                        glcol5 = foundds[0]["Mobile"].ToString();
                    }
                    else if (foundfbt.Length > 0)
                    {
                        glcol5 = foundfbt[0]["Mobile"].ToString();
                    }
                    else if (foundserv.Length > 0)
                    {
                        glcol5 = foundserv[0]["Mobile"].ToString();
                    }



                    if (bPrintexcel == false)
                    {

                        RTFFunc.PrintInTable11(ref rtfTax, "\\C", glcol1, "\\L", glcol2, "\\L", glcol3,
                            "\\L", glcol4, "\\L", glcol5);
                        rtfTax.MoveNextRow();
                    }

                    if (bPrintexcel == true)
                    {
                        dt.Rows.Add(glcol1, glcol2, glcol3, glcol4, glcol5);
                    }


                }

                retval = "";

                // RTF output: close the table, then the document, and return CloseRTFweb's result.
                if (bPrintexcel == false)
                {
                    rtfTax.EndTable();
                    retval = CloseRTFweb(ref rtfTax);
                }


                if (bPrintexcel == true)
                {
                    string glcol1;
                    // Unlike the flat report, this title never includes a software name from
                    // swstr.
                    glcol1 = "DETAILS OF THE PENDING RETURN WITH DEPARTMENT FOR A.Y./ F.Y. " + asyr;

                    if (sMonthQuar != "")
                    {
                        glcol1 = "DETAILS OF THE PENDING RETURN FOR ";
                        glcol1 = glcol1 + " " + sMonthQuar;
                        glcol1 = glcol1 + "  WITH DEPARTMENT FOR A.Y./ F.Y. " + asyr;
                    }
                    // Same session handoff for the spreadsheet step; the method returns "" in this
                    // mode.
                    HttpContext.Current.Session["exheader"] = glcol1;
                    HttpContext.Current.Session["exColwidth"] = "8~10~100~35~35";
                    HttpContext.Current.Session["DtChln"] = dt;
                    HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                    HttpContext.Current.Session["sRtfVal"] = "mm";
                }

            }
            catch (Exception ex)
            {
                // Errors are returned as text rather than thrown, as in the flat report.
                string errmsg = ex.ToString();
                retval = errmsg;
            }
            return retval;

        }


    }
}
